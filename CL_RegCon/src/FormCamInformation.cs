/*
 * Shows a fixed-size dialog listing camera identity and version strings that are read when the
 * form loads. The constructor builds one label and one read-only text box for each entry of
 * ITEM_NAMES. The Load handler fills the boxes in the same order through delegates bound to the
 * ClassCL_RegCon singleton and stops at the first failed read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CL_RegCon
{
    /// <summary>
    /// カメラ情報ダイアログ。開いたときにカメラからベンダー名、機種名、シリアル番号と
    /// 各バージョンを読み出して表示する。3つのウインドウで共用する。
    /// </summary>
    public class FormCamInformation : Form
    {
        private delegate int GetString(ref string str);

        private static readonly string[] ITEM_NAMES = { "Vendor Name", "Camera Name", "Serial Number",
            "Firmware Version", "FPGA1 Version", "FPGA2 Version", "CPLD1 Version", "Register Map Version" };
        private TextBox[] m_tbItems = new TextBox[ITEM_NAMES.Length];

        public FormCamInformation()
        {
            for (int i = 0; i < ITEM_NAMES.Length; i++)
            {
                Label label = new Label();
                label.Text = ITEM_NAMES[i];
                // Rows are 28 pixels apart, and each label sits 3 pixels lower than its text box.
                label.Location = new Point(12, 15 + i * 28);
                label.Size = new Size(140, 20);
                m_tbItems[i] = new TextBox();
                m_tbItems[i].Name = "tbItem" + i;
                m_tbItems[i].ReadOnly = true;
                m_tbItems[i].Location = new Point(160, 12 + i * 28);
                m_tbItems[i].Size = new Size(220, 20);
                this.Controls.Add(label);
                this.Controls.Add(m_tbItems[i]);
            }
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.DialogResult = DialogResult.OK;
            // With 8 items the button lands at y = 20 + 8 * 28 = 244 and the client height is 55 +
            // 224 = 279. DialogResult OK makes the button close the dialog, and AcceptButton maps
            // Enter to it.
            btnOK.Location = new Point(305, 20 + ITEM_NAMES.Length * 28);
            this.Controls.Add(btnOK);
            this.AcceptButton = btnOK;
            this.ClientSize = new Size(392, 55 + ITEM_NAMES.Length * 28);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Camera Information";
            this.Load += new EventHandler(this.FormCamInformation_Load);
        }

        private void FormCamInformation_Load(object sender, EventArgs e)
        {
            ClassCL_RegCon cam = ClassCL_RegCon.Instance;
            // The order must match ITEM_NAMES because reads[i] fills m_tbItems[i]. A reads array
            // longer than ITEM_NAMES would index past the text boxes.
            GetString[] reads = { cam.GetVendorName, cam.GetCameraName, cam.GetSerialNumber, cam.GetFirmVersion,
                cam.GetFPGA1Version, cam.GetFPGA2Version, cam.GetCPLD1Version, cam.GetRegmapVersion };

            Cursor.Current = Cursors.WaitCursor;
            for (int i = 0; i < reads.Length; i++)
            {
                string str = "";
                // 読み出しに失敗したら以降の項目は空欄のまま
                if (reads[i](ref str) != 0) break;
                // TrimEnd strips trailing NUL characters from the string returned by the read.
                m_tbItems[i].Text = str.TrimEnd('\0');
            }
            Cursor.Current = Cursors.Default;
        }
    }
}
