/*
 * Lets the user read, edit and send the camera's defect-pixel list through
 * ClassCSC6M100BMP11.Instance. Read fills the grid from up to 2048 device words, each split into X
 * (bits 12-23) and Y (bits 0-11), and enables Send only when the last device call succeeded. Send
 * checks the rows, builds a hidden key column, sorts by it and drops duplicates. It then writes
 * the packed words from address 0 and saves them. Reset clears the device list after confirmation,
 * and a row-header right-click offers Delete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CameraControl
{
    /// <summary>
    /// Summary description for FormPixdefEdit.
    /// </summary>
    public partial class FormPixdefEdit : Form
    {
        /// <summary>
        /// Send starts disabled in the designer, so a Read must finish before anything can be sent.
        /// </summary>
        public FormPixdefEdit()
        {
            //
            // Windows Form Designer support
            //
            InitializeComponent();
        }

        private void dgvPixelDefect_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The brush is made and disposed on every row paint; the zero-based row index is drawn
            // 15 px right and 4 px down inside the row header.
            Brush foreColor = new SolidBrush(dgvPixelDefect.RowHeadersDefaultCellStyle.ForeColor);
            e.Graphics.DrawString(e.RowIndex.ToString(), dgvPixelDefect.DefaultCellStyle.Font, foreColor,
                e.RowBounds.X + 15, e.RowBounds.Y + 4);
            foreColor.Dispose();
        }

        /// <summary>
        /// Readボタンを押したときの処理//
        /// </summary>
        private void btnPixelDefectRead_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            int res = 0;
            int i;

            dgvPixelDefect.Rows.Clear();
            dgvPixelDefect.Update();
            prgPixelDefect.Minimum = 0;
            // Addresses 0 to 2047 are read, so the bar runs in the same range.
            prgPixelDefect.Maximum = 2048;

            for (i = 0; i < 2048; i++)
            {
                // アドレス
                res = ClassCSC6M100BMP11.Instance.SetPixdefAddress(i);
                if (res != 0) break;

                // データ
                uint getdata = 0;
                res = ClassCSC6M100BMP11.Instance.GetPixdefData(ref getdata);
                // A word of 0xFFFFFFFF ends the list with res still 0, so this stop counts as
                // success.
                if (res != 0 || getdata == 0xFFFFFFFF) break;

                // position
                getdata = getdata & 0xffffff;
                // The top byte is masked off first; for example, 0x0300500A becomes 0x00500A,
                // giving X = 5 and Y = 10.
                uint X = getdata >> 12;
                uint Y = getdata & 0x0fff;

                // An out-of-range word also stops the read with res 0, so Send is still enabled.
                if (X > 2559 || Y > 2559) break;

                // ビューへ反映
                dgvPixelDefect.Rows.Add(X.ToString(), Y.ToString());
                dgvPixelDefect.Update();
                prgPixelDefect.Value = (i + 1);
            }
            // Fills the bar wherever the loop stopped.
            prgPixelDefect.Value = prgPixelDefect.Maximum;
            this.Enabled = true;
            // A read that failed leaves a partial list, which must not be sent over the stored one.
            btnPixelDefectSend.Enabled = (res == 0);
        }

        /// <summary>
        /// Sendボタンを押したときの処理//
        /// </summary>
        private void btnPixelDefectSend_Click(object sender, EventArgs e)
        {
            int res;

            // 行数チェック※ブランクあり
            if (dgvPixelDefect.RowCount <= 1)
            {
                MessageBox.Show("No data.\t", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // RowCount includes the blank new-entry row, so this allows at most 2048 real rows.
            if (dgvPixelDefect.RowCount > 2048 + 1)
            {
                MessageBox.Show("Max 2048 pixels.\t", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Text -> Column & Valueに格納
            for (int count = 0; count < dgvPixelDefect.RowCount - 1; count++)
            {
                try
                {
                    // An empty cell has a null Value, so ToString throws; this and non-integer
                    // text both land in the catch below.
                    int X = int.Parse(dgvPixelDefect[0, count].Value.ToString());
                    int Y = int.Parse(dgvPixelDefect[1, count].Value.ToString());

                    if(X < 0 || X > 2559 || Y < 0 || Y > 2559)
                    {
                        MessageBox.Show("Please input the value within the following ranges. \r\nX: 0-2559, Y: 0-2559 ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        dgvPixelDefect.CurrentCell = dgvPixelDefect.Rows[count].Cells[0];
                        dgvPixelDefect.Rows[count].Selected = true;
                        return;
                    }
                    else
                    {
                        // The key orders rows by Y, then X; for example, X = 5, Y = 10 gives
                        // 25605, and the largest key, 2559 + 2560 * 2559 = 6553599, fits in an
                        // int.
                        dgvPixelDefect[2, count].Value = X + 2560 * Y;
                    }
                }
                catch
                {
                    MessageBox.Show("There is a cell to which data is not input or things except the integer value are input. ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dgvPixelDefect.CurrentCell = dgvPixelDefect.Rows[count].Cells[0];
                    dgvPixelDefect.Rows[count].Selected = true;
                    return;
                }
            }

            DataGridViewColumn column = dgvPixelDefect.Columns[2];
            // Sorting calls dgvPixelDefect_SortCompare, so keys compare as numbers rather than
            // text.
            dgvPixelDefect.Sort(column, ListSortDirection.Ascending);

            dgvPixelDefect.Update();

            int dgvcnt = dgvPixelDefect.RowCount-1;
            int before = -1;
            
            // After sorting, equal keys are adjacent; removing row i and stepping i back re-checks
            // the row that moved into its place.
            for (int i = 0; i < dgvcnt; i++)
            {
                int current = int.Parse(dgvPixelDefect[2, i].Value.ToString());
                if (before == current)
                {
                    dgvPixelDefect.Rows.RemoveAt(i);
                    dgvcnt--;
                    i--;
                }
                before = current;
            }

            // Every entry starts with flag bit 0 set; later steps clear it for all but the first
            // pixel of a same-Y run and set bit 1 on the last.
            uint[] end = new uint[dgvcnt];
            for (int i = 0; i< dgvcnt;i++ ) 
            {
                end[i] = 1;
            }


            // The loop below lets other events run, so the window takes no input until the
            // list is sent.
            this.Enabled = false;
            try
            {
                // アドレス
                res = ClassCSC6M100BMP11.Instance.SetPixdefAddress(0);
                // A failed call returns without any message; the finally block still re-enables
                // the form.
                if (res != 0) return;

                prgPixelDefect.Minimum = 0;
                prgPixelDefect.Maximum = dgvcnt;

                for (int i = 0; i < dgvcnt; i++)
                {
                    uint x = uint.Parse(dgvPixelDefect[0, i].Value.ToString());
                    uint y = uint.Parse(dgvPixelDefect[1, i].Value.ToString());

                    if (i == dgvcnt-1)
                    {
                        end[i] |= 0x02;
                    }
                    else
                    {
                        uint nextY = uint.Parse(dgvPixelDefect[1, i+1].Value.ToString());//次のｙ座標と比較
                        if (y == nextY)
                        {
                            // With Y values 10, 10, 11, the flags come out as 1, 2, 3: first of a
                            // run, last of a run, and a lone pixel with both bits set.
                            end[i + 1] = 0;
                        }
                        else
                        {
                            end[i] |= 0x02;
                        }

                    }

                    // X and Y are at most 2559, so each fits in its 12-bit field below the flag
                    // byte that Read masks off.
                    uint data = (end[i] << 24) + (x << 12) + y;
                    res = ClassCSC6M100BMP11.Instance.SetPixdefData(data);
                    if (res != 0) return;

                    prgPixelDefect.Value = (i+1);
                    Application.DoEvents();
                }
                // Save is called only after every word has been written without error.
                res = ClassCSC6M100BMP11.Instance.SetPixdefSave();
                if (res != 0) return;
            }
            finally
            {
                this.Enabled = true;
            }

            MessageBox.Show("Sorting and transmission of data were completed. ", "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Resetボタンを押したときの処理//
        /// </summary>
        private void btnPixelDefectReset_Click(object sender, EventArgs e)
        {
            int res;
            // Reset runs only when the user confirms with OK.
            if(DialogResult.OK == MessageBox.Show("The defect data is reset. ", "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
            {
                res = ClassCSC6M100BMP11.Instance.SetPixdefReset();
                if (res != 0) return;

                MessageBox.Show("Reset done. ", "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 右クリックでコンテキストメニューを表示//
        /// </summary>
        private void dgvPixelDefect_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && dgvPixelDefect.SelectedRows.Count != 0)
            {
                // The menu appears only when the clicked header belongs to a selected row.
                if(dgvPixelDefect.Rows[e.RowIndex].Selected)
                {
                    contextMenuStrip2.Show(Cursor.Position);
                }
            }
        }

        /// <summary>
        /// コンテキストメニューの削除を選択//
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow item in dgvPixelDefect.SelectedRows)
            {
                // The blank new-entry row cannot be removed, so it is skipped.
                if (!item.IsNewRow)
                {
                    dgvPixelDefect.Rows.Remove(item);
                }
            }
        }

        private void dgvPixelDefect_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            // Subtraction cannot overflow here because every key is at most 6553599; without this
            // handler, the grid's own text ordering would put "100" before "25".
            int cell1 = int.Parse(e.CellValue1.ToString());
            int cell2 = int.Parse(e.CellValue2.ToString());

            //比較結果を設定
            e.SortResult = cell1 - cell2;
            //これで完了であることを設定
            e.Handled = true;
        }
    }
}
