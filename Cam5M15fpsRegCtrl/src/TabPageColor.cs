/*
 * Keeps the controls on this page in step with the camera's color registers through the
 * ClassCam5M15fpsRegCtrl singleton. GetColorTabsParameter reads output format, white-balance mode,
 * temperature, R/B gains, masking on/off and six masking coefficients, then sets the controls to
 * match. The event handlers write single values back as the user changes them. Each scroll bar and
 * text box pair is linked only by name (hsbXxx and textXxx), and the enabled state of the groups
 * follows the format, WB mode, temperature and masking selections.
 */
using System;
using System.Windows.Forms;

namespace Cam5M15fpsRegCtrl
{
    public partial class TabPageColor : UserControl
    {
        public TabPageColor()
        {
            InitializeComponent();

            // Starts with a selected item so comboBoxTemp.Text is "3000K" rather than empty.
            // radioButtonManualMode_Click can then parse it even if the camera was never read.
            comboBoxTemp.SelectedIndex = 0; //3000K
        }

        /// <summary>
        /// Reloads every register each time it runs, so the page shows the camera's current state
        /// rather than values cached from an earlier visit.
        /// </summary>
        public void TabPageColor_Enter(object sender, EventArgs e)
        {
            GetColorTabsParameter();
        }

        /// <summary>
        /// Reads the registers in a fixed order and stops at the first nonzero return code.
        /// Controls after that point keep whatever they showed before. The single val is reused as
        /// the ref target for every call.
        /// </summary>
        private void GetColorTabsParameter()
        {
            int val = 0;
          
            //出力フォーマット
            if(ClassCam5M15fpsRegCtrl.Instance.GetColorFormat(ref val) != 0){
                return;
            }
            // Only 0 (RAW) and 1 (RGB) are handled; any other value leaves the radio buttons and
            // group states as they were.
            if (val == 0)
            {
                rdoFormatRaw.Checked = true;
                groupBoxMasking.Enabled = false;
                groupBoxWb.Enabled = false;
            }
            else if (val == 1)
            {
                rdoFormatRGB.Checked = true;
                groupBoxMasking.Enabled = true;
                groupBoxWb.Enabled = true;
            }

            //WbMode
            if (ClassCam5M15fpsRegCtrl.Instance.GetWbMode(ref val) != 0)
            {
                return;
            }
            // The item order ("Manual", "One Push") is taken to equal the register value, so val
            // must be 0 or 1 here.
            cmbWbMode.SelectedIndex = val;
            if (val == 0)
            {
                groupBoxWbManual.Enabled = true;
                buttonOpwb.Enabled = false;
            }
            else
            {
                groupBoxWbManual.Enabled = false;
                buttonOpwb.Enabled = true;
            }

            //Wb Temperature
            if (ClassCam5M15fpsRegCtrl.Instance.GetWbTemp(ref val) != 0)
            {
                return;
            }
            // 255 marks user-gain mode. Any other value is a color temperature in hundreds of
            // kelvin.
            if (val == 255)
            {
                rdoWbUserGain.Checked = true;
                panelWbGain.Enabled = true;
                comboBoxTemp.Enabled = false;
            }
            else
            {
                rdoWbColorTemp.Checked = true;
                // Example: val 45 gives "4500K", and FindString returns index 3. An unlisted
                // temperature returns -1, which clears the selection.
                string s = string.Format("{0:D}K",val * 100);
                comboBoxTemp.SelectedIndex = comboBoxTemp.FindString(s);
                panelWbGain.Enabled = false;
                comboBoxTemp.Enabled = true;
            }

            //WB GAIN R
            if (ClassCam5M15fpsRegCtrl.Instance.GetWbRGain(ref val) != 0)
            {
                return;
            }
            textWbRGain.Text = val.ToString();
            // The bar accepts 0..129. A register value outside that range makes the Value setter
            // throw ArgumentOutOfRangeException.
            hsbWbRGain.Value = val;

            //WB GAIN B
            if (ClassCam5M15fpsRegCtrl.Instance.GetWbBGain(ref val) != 0)
            {
                return;
            }
            textWbBGain.Text = val.ToString();
            hsbWbBGain.Value = val;

            // Masking ON/OFF
            if (ClassCam5M15fpsRegCtrl.Instance.GetMaskingOnOff(ref val) != 0)
            {
                return;
            }
            if (val == 0)
            {
                rdoMaskingOff.Checked = true;
                panelMaskingGain.Enabled = false;
            }
            else if (val == 1)
            {
                rdoMaskingOn.Checked = true;
                panelMaskingGain.Enabled = true;
            }

            //Masking R-G
            if (ClassCam5M15fpsRegCtrl.Instance.GetMaskingRG(ref val) != 0)
            {
                return;
            }
            textMaskingRG.Text = val.ToString();
            hsbMaskingRG.Value = val;

            //Masking R-B
            if (ClassCam5M15fpsRegCtrl.Instance.GetMaskingRB(ref val) != 0)
            {
                return;
            }
            textMaskingRB.Text = val.ToString();
            hsbMaskingRB.Value = val;

            //Masking G-R
            if (ClassCam5M15fpsRegCtrl.Instance.GetMaskingGR(ref val) != 0)
            {
                return;
            }
            textMaskingGR.Text = val.ToString();
            hsbMaskingGR.Value = val;
            //Masking G-B
            if (ClassCam5M15fpsRegCtrl.Instance.GetMaskingGB(ref val) != 0)
            {
                return;
            }
            textMaskingGB.Text = val.ToString();
            hsbMaskingGB.Value = val;

            //Masking B-R
            if (ClassCam5M15fpsRegCtrl.Instance.GetMaskingBR(ref val) != 0)
            {
                return;
            }
            textMaskingBR.Text = val.ToString();
            hsbMaskingBR.Value = val;

            //Masking B-G
            if (ClassCam5M15fpsRegCtrl.Instance.GetMaskingBG(ref val) != 0)
            {
                return;
            }
            textMaskingBG.Text = val.ToString();
            hsbMaskingBG.Value = val;

        }

        // 出力フォーマット（ラジオボタン）
        private void rdoFormat_Click(object sender, EventArgs e)
        {
            // Click runs after the clicked button is checked. Selecting RAW sends 0 and disables
            // both the WB and masking groups; RGB sends 1 and enables them.
            if (rdoFormatRaw.Checked)
            {
                ClassCam5M15fpsRegCtrl.Instance.SetColorFormat(0);
                groupBoxMasking.Enabled = false;
                groupBoxWb.Enabled = false;
            }
            else if (rdoFormatRGB.Checked)
            {
                ClassCam5M15fpsRegCtrl.Instance.SetColorFormat(1);
                groupBoxMasking.Enabled = true;
                groupBoxWb.Enabled = true;
            }
        }

        // White Balance(R/B Gain)
        private void hScrollBarWbGain_Scroll(object sender, ScrollEventArgs e)
        {
            HScrollBar hsb = sender as HScrollBar;
            // Example: hsbWbBGain gives prefix "WbBGain" and text box "textWbBGain". Renaming
            // either control breaks the pairing, and control[0] then has no element.
            string prefix = hsb.Name.Replace("hsb", "");    // hsbXxx → Xxx

            // hsbNameから対応するtbNameへ
            string tbName = "text" + prefix;
            // The search covers all children because the text boxes sit inside panelWbGain, not
            // directly on this control.
            Control[] control =
                this.Controls.Find(tbName, true);
            TextBox tb = (TextBox)control[0];

            // tbNameにセット
            tb.Text = e.NewValue.ToString();

            // EndScroll のときだけ設定
            if (e.Type == ScrollEventType.EndScroll)
            {
                // The text box follows every scroll step. The register is written only on
                // EndScroll, so a drag sends one write, and a nonzero return shows "--".
                if (prefix == "WbRGain")
                {
                    if (ClassCam5M15fpsRegCtrl.Instance.SetWbRGain(hsb.Value) != 0)
                    {
                        tb.Text = "--";
                    }
                }
                else if (prefix == "WbBGain")
                {
                    if (ClassCam5M15fpsRegCtrl.Instance.SetWbBGain(hsb.Value) != 0)
                    {
                        tb.Text = "--";
                    }
                }

            }
        }

        private void textGain_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = sender as TextBox;
            string prefix = tb.Name.Replace("text", "");    // textXxx → Xxx

            // tbNameから対応するhsbNameへ
            string hsbName = "hsb" + prefix;
            Control[] control =
                this.Controls.Find(hsbName, true);
            HScrollBar hsb = (HScrollBar)control[0];

            // Enter commits the typed value. Digits and backspace pass through, and every other
            // key is swallowed by Handled = true.
            if (e.KeyChar == '\r')  // キーがエンターキーなら
            {
                try
                {
                    // Empty text throws FormatException and oversized digits throw
                    // OverflowException; both land in the catch. The limit of 120 matches the bar:
                    // Maximum 129 minus the default LargeChange 10 plus 1 is the highest value a
                    // user can scroll to.
                    int val = int.Parse(tb.Text);

                    // 値の入力エラー
                    if ((val < 0) || (val > 120))
                    {
                        MessageBox.Show("Set value is outside the range. ",
                            "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // 入力された値が正しかった場合、
                    hsb.Value = val;

                    if (prefix == "WbRGain")
                    {
                        ClassCam5M15fpsRegCtrl.Instance.SetWbRGain(val);
                    }
                    else if (prefix == "WbBGain")
                    {
                        ClassCam5M15fpsRegCtrl.Instance.SetWbBGain(val);
                    }
                }
                catch (Exception ex)
                {
                    // 値の入力エラー
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // 入力された文字が、数字，backspaceでない場合、入力をキャンセル
            else if (!(('0' <= e.KeyChar && e.KeyChar <= '9') || (e.KeyChar == '\b')))
            {
                e.Handled = true;
            }
        }

        // Wb手動モードので値の変更(ラジオボタン）
        private void radioButtonManualMode_Click(object sender, EventArgs e)
        {
            // Choosing user gain writes the 255 marker. Color temperature writes the current combo
            // entry, e.g. "4500K" becomes "4500" and then 4500 / 100 = 45.
            if (rdoWbUserGain.Checked)
            {
                ClassCam5M15fpsRegCtrl.Instance.SetWbTemp(255);
                panelWbGain.Enabled = true;
                comboBoxTemp.Enabled = false;
            }
            else if (rdoWbColorTemp.Checked)
            {
                string s = comboBoxTemp.Text.Replace("K", "");
                int val = int.Parse(s) / 100;
                ClassCam5M15fpsRegCtrl.Instance.SetWbTemp(val);
                panelWbGain.Enabled = false;
                comboBoxTemp.Enabled = true;
            }
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on a user selection, not when GetColorTabsParameter
        /// sets SelectedIndex, so loading the page causes no writes.
        /// </summary>
        private void comboBoxTemp_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string s = comboBoxTemp.Text.Replace("K", "");
            int val = int.Parse(s) / 100;
            ClassCam5M15fpsRegCtrl.Instance.SetWbTemp(val);
        }

        /// <summary>
        /// The index is sent as the mode value. Mode 0 enables the manual settings and disables the
        /// One Push button; any other mode does the reverse.
        /// </summary>
        private void cmbWbMode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int mode = cmbWbMode.SelectedIndex;
            ClassCam5M15fpsRegCtrl.Instance.SetWbMode(mode);
            if (mode == 0)
            {
                groupBoxWbManual.Enabled = true;
                buttonOpwb.Enabled = false;
            }
            else
            {
                groupBoxWbManual.Enabled = false;
                buttonOpwb.Enabled = true;
            }
        }

        private void buttonOpwb_Click(object sender, EventArgs e)
        {
            // Starts a one-push white balance on the camera. The gain and temperature controls are
            // not reread afterwards.
            ClassCam5M15fpsRegCtrl.Instance.OpwbExec();
        }


        // Masking（R-G,R-B,G-R,G-B,B-R,B-G）
        private void hScrollBarMasking_Scroll(object sender, ScrollEventArgs e)
        {
            HScrollBar hsb = sender as HScrollBar;
            // Uses the same name pairing as the WB gains, e.g. hsbMaskingGR gives textMaskingGR,
            // found inside panelMaskingGain.
            string prefix = hsb.Name.Replace("hsb", "");    // hsbXxx → Xxx

            // hsbNameから対応するtbNameへ
            string tbName = "text" + prefix;
            Control[] control =
                this.Controls.Find(tbName, true);
            TextBox tb = (TextBox)control[0];

            // tbNameにセット
            tb.Text = e.NewValue.ToString();

            // EndScroll のときだけ設定
            if (e.Type == ScrollEventType.EndScroll)
            {
                // Each of the six coefficients has its own setter, chosen by prefix. A prefix
                // matching none of them writes nothing.
                if (prefix == "MaskingRG")
                {
                    if (ClassCam5M15fpsRegCtrl.Instance.SetMaskingRG(hsb.Value) != 0)
                    {
                        tb.Text = "--";
                    }
                }
                else if (prefix == "MaskingRB")
                {
                    if (ClassCam5M15fpsRegCtrl.Instance.SetMaskingRB(hsb.Value) != 0)
                    {
                        tb.Text = "--";
                    }
                }
                else if (prefix == "MaskingGR")
                {
                    if (ClassCam5M15fpsRegCtrl.Instance.SetMaskingGR(hsb.Value) != 0)
                    {
                        tb.Text = "--";
                    }
                }
                else if (prefix == "MaskingGB")
                {
                    if (ClassCam5M15fpsRegCtrl.Instance.SetMaskingGB(hsb.Value) != 0)
                    {
                        tb.Text = "--";
                    }
                }
                else if (prefix == "MaskingBR")
                {
                    if (ClassCam5M15fpsRegCtrl.Instance.SetMaskingBR(hsb.Value) != 0)
                    {
                        tb.Text = "--";
                    }
                }
                else if (prefix == "MaskingBG")
                {
                    if (ClassCam5M15fpsRegCtrl.Instance.SetMaskingBG(hsb.Value) != 0)
                    {
                        tb.Text = "--";
                    }
                }
             }
        }

        // textbox Enterキーを押したとき
        private void tbMasking_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = sender as TextBox;
            string prefix = tb.Name.Replace("text", "");    // textXxx → Xxx

            // tbNameから対応するhsbNameへ
            string hsbName = "hsb" + prefix;
            Control[] control =
                this.Controls.Find(hsbName, true);
            HScrollBar hsb = (HScrollBar)control[0];

            if (e.KeyChar == '\r')  // キーがエンターキーなら
            {
                try
                {
                    // The limit of 255 matches the bars: Maximum 264 minus the default LargeChange
                    // 10 plus 1 gives 255 as the top scrollable value.
                    int val = int.Parse(tb.Text);

                    // 値の入力エラー
                    if ((val < 0) || (val > 255))
                    {
                        MessageBox.Show("Set value is outside the range. ",
                            "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // 入力された値が正しかった場合、
                    hsb.Value = val;

                    if (prefix == "MaskingRG")
                    {
                        ClassCam5M15fpsRegCtrl.Instance.SetMaskingRG(val);
                    }
                    else if (prefix == "MaskingRB")
                    {
                        ClassCam5M15fpsRegCtrl.Instance.SetMaskingRB(val);
                    }
                    else if (prefix == "MaskingGR")
                    {
                        ClassCam5M15fpsRegCtrl.Instance.SetMaskingGR(val);
                    }
                    else if (prefix == "MaskingGB")
                    {
                        ClassCam5M15fpsRegCtrl.Instance.SetMaskingGB(val);
                    }
                    else if (prefix == "MaskingBR")
                    {
                        ClassCam5M15fpsRegCtrl.Instance.SetMaskingBR(val);
                    }
                    else if (prefix == "MaskingBG")
                    {
                        ClassCam5M15fpsRegCtrl.Instance.SetMaskingBG(val);
                    }
                }
                catch (Exception ex)
                {
                    // 値の入力エラー
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // 入力された文字が、数字，backspaceでない場合、入力をキャンセル
            else if (!(('0' <= e.KeyChar && e.KeyChar <= '9') || (e.KeyChar == '\b')))
            {
                e.Handled = true;
            }
        }

        // マスキングON/OFF（ラジオボタン）
        private void rdoMasking_Click(object sender, EventArgs e)
        {
            // Off sends 0 and locks the coefficient panel; On sends 1 and unlocks it. The
            // coefficients themselves are not rewritten.
            if (rdoMaskingOff.Checked)
            {
                ClassCam5M15fpsRegCtrl.Instance.SetMaskingOnOff(0);
                panelMaskingGain.Enabled = false;
            }
            else if (rdoMaskingOn.Checked)
            {
                ClassCam5M15fpsRegCtrl.Instance.SetMaskingOnOff(1);
                panelMaskingGain.Enabled = true;
            }
        }
    }
}
