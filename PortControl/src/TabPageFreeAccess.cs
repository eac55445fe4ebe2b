/*
 * A panel of ROW_COUNT rows, each with a hex address box, a hex value box, and Read and Write
 * buttons that go through the ClassPortControl singleton. Every button carries its row index in
 * Tag, so one pair of handlers serves all rows. FreeRegParameter_Save and FreeRegParameter_Load
 * keep the box contents in a comma-separated text file under the common application data folder,
 * one line per row.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace PortControl
{
    /// <summary>
    /// Free Access タブ。任意のレジスタを16進アドレスで読み書きする。
    /// </summary>
    public class TabPageFreeAccess : UserControl
    {
        public const int ROW_COUNT = 8;
        private TextBox[] m_tbAddress = new TextBox[ROW_COUNT];
        private TextBox[] m_tbValue = new TextBox[ROW_COUNT];

        public TabPageFreeAccess()
        {
            Label labelAddress = new Label();
            labelAddress.Text = "Address (hex)";
            labelAddress.Location = new Point(12, 8);
            labelAddress.Size = new Size(90, 16);
            Label labelValue = new Label();
            labelValue.Text = "Value (hex)";
            labelValue.Location = new Point(110, 8);
            labelValue.Size = new Size(90, 16);
            this.Controls.Add(labelAddress);
            this.Controls.Add(labelValue);

            for (int i = 0; i < ROW_COUNT; i++)
            {
                // Rows are 28 pixels apart starting at 28, so row 7 sits at y = 224; the control
                // height 40 + 8 * 28 = 264 leaves room below the last row.
                int y = 28 + i * 28;
                m_tbAddress[i] = new TextBox();
                m_tbAddress[i].Name = "tbAddress" + i;
                m_tbAddress[i].Location = new Point(12, y);
                m_tbAddress[i].Size = new Size(90, 20);
                m_tbValue[i] = new TextBox();
                m_tbValue[i].Name = "tbValue" + i;
                m_tbValue[i].Location = new Point(110, y);
                m_tbValue[i].Size = new Size(90, 20);
                Button btnRead = new Button();
                btnRead.Name = "btnRead" + i;
                btnRead.Text = "Read";
                // The row index is boxed into Tag and unboxed in the click handlers to pick the
                // matching text boxes.
                btnRead.Tag = i;
                btnRead.Location = new Point(210, y - 1);
                btnRead.Click += new EventHandler(this.btnRead_Click);
                Button btnWrite = new Button();
                btnWrite.Name = "btnWrite" + i;
                btnWrite.Text = "Write";
                btnWrite.Tag = i;
                btnWrite.Location = new Point(290, y - 1);
                btnWrite.Click += new EventHandler(this.btnWrite_Click);
                this.Controls.AddRange(new Control[] { m_tbAddress[i], m_tbValue[i], btnRead, btnWrite });
            }
            this.Name = "TabPageFreeAccess";
            this.Size = new Size(380, 40 + ROW_COUNT * 28);
        }

        private bool ParseAddress(int row, out int address)
        {
            // AllowHexSpecifier accepts hex digits only, so "76" parses as 0x76 = 118, while a
            // "0x76" prefix or an empty box is rejected with a message.
            if (!int.TryParse(m_tbAddress[row].Text.Trim(), NumberStyles.AllowHexSpecifier, null, out address))
            {
                MessageBox.Show("Address is invalid.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            int row = (int)((Control)sender).Tag;
            int address;
            if (!ParseAddress(row, out address)) return;

            uint value = 0;
            // The value box is cleared first, so a failed read leaves it empty rather than showing
            // an old value.
            m_tbValue[row].Text = "";
            if (ClassPortControl.Instance.GetUintValue(ref value, address) != ErrorCode.SUCCESS) return;
            // The value is shown in upper-case hex without a prefix, e.g. a register holding 33
            // displays "21".
            m_tbValue[row].Text = string.Format("{0:X}", value);
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            int row = (int)((Control)sender).Tag;
            int address;
            uint value;
            if (!ParseAddress(row, out address)) return;
            // The value is parsed as unsigned hex, so values up to FFFFFFFF are accepted and a
            // minus sign is not.
            if (!uint.TryParse(m_tbValue[row].Text.Trim(), NumberStyles.AllowHexSpecifier, null, out value))
            {
                MessageBox.Show("Value is invalid.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ClassPortControl.Instance.SetUintValue(value, address);
        }

        private static string FilePath
        {
            get { return System.Windows.Forms.Application.CommonAppDataPath + "\\FreeRegParameter.txt"; }
        }

        /// <summary>
        /// 入力したアドレスと値を PortParameter.xml と同じフォルダのファイルに保存する。
        /// </summary>
        public void FreeRegParameter_Save()
        {
            // false overwrites any earlier file. All rows are written as "address,value",
            // including empty ones.
            using (StreamWriter sw = new StreamWriter(FilePath, false))
            {
                for (int i = 0; i < ROW_COUNT; i++)
                {
                    sw.WriteLine(m_tbAddress[i].Text + "," + m_tbValue[i].Text);
                }
            }
        }

        public void FreeRegParameter_Load()
        {
            if (!File.Exists(FilePath)) return;
            string[] lines = File.ReadAllLines(FilePath);
            // Missing lines leave the later rows as they are, and lines beyond ROW_COUNT are
            // ignored.
            for (int i = 0; i < ROW_COUNT && i < lines.Length; i++)
            {
                // A line without a comma sets only the address and clears the value; text after a
                // second comma is dropped.
                string[] item = lines[i].Split(',');
                m_tbAddress[i].Text = item[0];
                m_tbValue[i].Text = item.Length > 1 ? item[1] : "";
            }
        }
    }
}
