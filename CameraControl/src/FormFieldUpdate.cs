/*
 * Sends a file chosen in a small dialog to the camera in chunks of BLOCK_SIZE bytes, one handshake
 * per chunk, through the shared ClassPortControl instance. The Browse button only fills the path
 * box. Update reads the whole file, splits it, and advances a progress bar after each chunk
 * answered with ACK. The first failed handshake, empty reply or non-ACK reply stops the transfer
 * and reports the block number, counted from 1.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PortControl;

namespace CameraControl
{
    /// <summary>
    /// Tool > Field Update。ファームウェアファイルをブロックごとにカメラへ送る。
    /// ACK以外の応答が返ったところで中止する。
    /// </summary>
    public class FormFieldUpdate : Form
    {
        public const int BLOCK_SIZE = 128;
        /// <summary>
        /// 0x06 is the ASCII ACK control code; only the first character of a reply is compared with
        /// it.
        /// </summary>
        private const char ACK = (char)0x06;

        private TextBox tbFilePath;
        private Button btnBrowse;
        private Button btnUpdate;
        private ProgressBar prgUpdate;

        public FormFieldUpdate()
        {
            this.tbFilePath = new TextBox();
            this.btnBrowse = new Button();
            this.btnUpdate = new Button();
            this.prgUpdate = new ProgressBar();

            this.tbFilePath.Name = "tbFilePath";
            this.tbFilePath.Location = new Point(12, 14);
            this.tbFilePath.Size = new Size(280, 20);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Text = "...";
            this.btnBrowse.Location = new Point(300, 12);
            this.btnBrowse.Size = new Size(40, 23);
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            this.prgUpdate.Name = "prgUpdate";
            this.prgUpdate.Location = new Point(12, 46);
            this.prgUpdate.Size = new Size(328, 18);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Text = "Update";
            this.btnUpdate.Location = new Point(265, 74);
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);

            this.ClientSize = new Size(352, 108);
            this.Controls.AddRange(new Control[] { this.tbFilePath, this.btnBrowse, this.prgUpdate, this.btnUpdate });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Field Update";
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    tbFilePath.Text = dlg.FileName;
                }
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            byte[] data;
            try
            {
                // The whole file is read into memory before anything is sent, so a bad path lands
                // in the catch and nothing is transmitted.
                data = File.ReadAllBytes(tbFilePath.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Rounds up so that a short final chunk still counts as a block, e.g. 300 bytes give
            // (300 + 127) / 128 = 3 blocks. An empty file gives 0 blocks, so the loop is skipped
            // and the completion message is shown.
            int blocks = (data.Length + BLOCK_SIZE - 1) / BLOCK_SIZE;
            prgUpdate.Minimum = 0;
            prgUpdate.Maximum = blocks;
            prgUpdate.Value = 0;
            // Disabling the form keeps the buttons from being clicked again while DoEvents below
            // pumps messages between blocks.
            this.Enabled = false;
            for (int i = 0; i < blocks; i++)
            {
                // Only the last block can be shorter: for 300 bytes, index 2 takes Min(128, 300 -
                // 256) = 44 bytes.
                int count = Math.Min(BLOCK_SIZE, data.Length - i * BLOCK_SIZE);
                byte[] block = new byte[count];
                Array.Copy(data, i * BLOCK_SIZE, block, 0, count);

                string strRcv = "";
                int ret = ClassPortControl.Instance.HandShakeByteBuffer(block, ref strRcv, count);
                // The message numbers blocks from 1, so a failure at index 2 of 3 reads "block 3
                // of 3".
                if (ret != ErrorCode.SUCCESS || strRcv.Length == 0 || strRcv[0] != ACK)
                {
                    this.Enabled = true;
                    MessageBox.Show(string.Format("Field update failed at block {0} of {1}.", i + 1, blocks),
                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                prgUpdate.Value = i + 1;
                // The loop runs on the UI thread, so this lets the progress bar repaint between
                // blocks.
                Application.DoEvents();
            }
            this.Enabled = true;
            MessageBox.Show("Field update completed.", "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
