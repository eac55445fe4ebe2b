/*
 * Reads camera registers through the ClassCSC6M100BMP11 singleton to fill the Basic and Scan tabs,
 * and sends each user change on those tabs back as a single register write. The readers call
 * getters in a fixed order, treat a zero return as success, and stop at the first non-zero return,
 * so controls further down keep whatever state they had before. Packed registers are split into
 * bits or rebuilt from bits, with per-item controls found by name through a numeric suffix: the
 * test pattern, memory bank info and window enable mask. Scan mode values are translated between
 * combo index and register code depending on m_iCam. Loading a memory bank or window bank re-runs
 * the matching reader so the form shows the camera's new state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CameraControl
{
	public partial class CameraForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// 全レジスタを取得しGUIを更新
        /// </summary>
        private void GetBasicRegisterTabsParameter()
        {
            // These placeholders stay on screen if the setup read fails, because the method
            // returns before either box is written again.
            this.textBoxGain.Text = "--";
            this.textBoxSetup.Text = "--";

            // iTemp is reused for every int register below, and each value is consumed before the
            // next getter call.
            int iTemp = 0;                                      // 取得レジスタ値(int)
            uint uiTemp = 0;                                    // 取得レジスタ値(uint)
            bool bTemp = false;                                 // 取得レジスタ値(bool)

            // Every read below follows this shape. A zero return updates the controls. Any other
            // return exits at once, so the remaining registers are not read and their controls are
            // left as they were.
            if (ClassCSC6M100BMP11.Instance.GetSetup(ref iTemp) == 0)
            {
                this.textBoxSetup.Text = iTemp.ToString();
                // Assigning a ScrollBar.Value outside Minimum..Maximum throws
                // ArgumentOutOfRangeException, and nothing here catches it, so the exception
                // reaches the caller.
                this.hScrollBarSetup.Value = iTemp;
            }
            else
            {
                return;
            }

            if (ClassCSC6M100BMP11.Instance.GetGain(ref iTemp) == 0)
            {
                this.textBoxGain.Text = iTemp.ToString();
                this.hScrollBarGain.Value = iTemp;
            }
            else
            {
                return;
            }

            // Register values 0, 1 and 2 map to OFF, ON and TP. Any other value leaves all three
            // radio buttons as they were.
            if (ClassCSC6M100BMP11.Instance.GetImageOutput(ref iTemp) == 0)
            {
                if (iTemp == 0)
                {
                    this.rdoImageOFF.Checked = true;
                }
                else if (iTemp == 1)
                {
                    this.rdoImageON.Checked = true;
                }
                else if (iTemp == 2)
                {
                    this.rdoImageTP.Checked = true;
                }
            }
            else
            {
                return;
            }
            // The test pattern group follows the radio state after the read. If the register held
            // an unmapped value, the previously checked radio decides.
            if ((this.rdoImageTP.Checked) == true)
            {
                this.groupBoxTestPattern.Enabled = true;
            }
            else
            {
                this.groupBoxTestPattern.Enabled = false;
            }

            // Only 8 and 10 are recognised. Any other depth leaves both radio buttons unchanged.
            if (ClassCSC6M100BMP11.Instance.GetBitDepth(ref iTemp) == 0)
            {
                if (iTemp == 8)
                {
                    this.rdoBit8.Checked = true;
                }
                else if (iTemp == 10)
                {
                    this.rdoBit10.Checked = true;
                }
            }
            else
            {
                return;
            }
            // The bank number is used directly as the combo index, so a value outside the item
            // range throws. Bank 0 disables Save and Reset, which is the same rule
            // comboBoxMemBank_SelectionChangeCommitted applies.
            if (ClassCSC6M100BMP11.Instance.GetMemBankNumber(ref iTemp) == 0)
            {
                this.comboBoxMemBank.SelectedIndex = iTemp;
                if (iTemp == 0)
                {
                    this.buttonMemSave.Enabled = false;
                    this.buttonMemReset.Enabled = false;
                }
                else
                {
                    this.buttonMemSave.Enabled = true;
                    this.buttonMemReset.Enabled = true;
                }
            }
            else
            {
                return;
            }
            // This runs only after the bank number read succeeded. GetMemBankInfo returns nothing,
            // so its own failure does not stop the reads that follow.
            this.GetMemBankInfo();

            // The enable rules here match comboBoxShutterMode_SelectionChangeCommitted. Mode 0
            // disables the speed group, and only mode 2 enables the RTS mode, trigger polarity and
            // trigger source groups.
            if (ClassCSC6M100BMP11.Instance.GetShutterMode(ref iTemp) == 0)
            {
                this.comboBoxShutterMode.SelectedIndex = iTemp;
                if (iTemp == 0)                                         // シャッタモード = Off
                {
                    this.groupBoxShutterSpeed.Enabled = false;
                }
                else                                                                    // シャッタモード = Setting or RTS
                {
                    this.groupBoxShutterSpeed.Enabled = true;
                }
                if (iTemp == 2)                                         // シャッタモード = RTS
                {
                    this.groupBoxRtsMode.Enabled = true;
                    this.groupBoxTrgPol.Enabled = true;
                    this.groupBoxTrgSource.Enabled = true;
                }
                else                                                                    // シャッタモード = Off or Setting
                {
                    this.groupBoxRtsMode.Enabled = false;
                    this.groupBoxTrgPol.Enabled = false;
                    this.groupBoxTrgSource.Enabled = false;
                }
            }
            else
            {
                return;
            }
            // The denominator and numerator are shown as separate raw unsigned values and are not
            // reduced or combined.
            if (ClassCSC6M100BMP11.Instance.GetShutterSpeedDenominator(ref uiTemp) == 0)
            {
                this.tbShutterSpeedDeno.Text = uiTemp.ToString();
            }
            else
            {
                return;
            }
            if (ClassCSC6M100BMP11.Instance.GetShutterSpeedNumerator(ref uiTemp) == 0)
            {
                this.tbShutterSpeedNume.Text = uiTemp.ToString();
            }
            else
            {
                return;
            }
            // Values 0 and 1 map to Fix and Pulse. Other values leave both radio buttons
            // unchanged.
            if (ClassCSC6M100BMP11.Instance.GetRtsMode(ref iTemp) == 0)
            {
                if (iTemp == 0)
                {
                    this.rdoRtsModeFix.Checked = true;
                }
                else if (iTemp == 1)
                {
                    this.rdoRtsModePulse.Checked = true;
                }
            }
            else
            {
                return;
            }
            // Values 0 and 1 map to negative and positive polarity. Other values change nothing.
            if (ClassCSC6M100BMP11.Instance.GetTriggerPolarity(ref iTemp) == 0)
            {
                if (iTemp == 0)
                {
                    this.rdoTriggerPolarityNega.Checked = true;
                }
                else if (iTemp == 1)
                {
                    this.rdoTriggerPolarityPosi.Checked = true;
                }
            }
            else
            {
                return;
            }
            // Values 0 and 1 map to the CC and IO sources. Other values change nothing.
            if (ClassCSC6M100BMP11.Instance.GetTriggerSource(ref iTemp) == 0)
            {
                if (iTemp == 0)
                {
                    this.rdoTriggerSourceCC.Checked = true;
                }
                else if (iTemp == 1)
                {
                    this.rdoTriggerSourceIO.Checked = true;
                }
            }
            else
            {
                return;
            }

            // The layout is the one controlTestPattern_Click builds: bits 0-2 give the mode index,
            // and bits 3 to 7 give V direction, line, center, char and reverse. Example: 0xB3
            // gives mode 3, H direction, line on, center on, char off, reverse on.
            if (ClassCSC6M100BMP11.Instance.GetTestPattern(ref iTemp) == 0)
            {
                int i0 = iTemp & 0x07;
                // i1 to i5 are masked but not shifted, so they are only ever compared with zero.
                int i1 = iTemp & 0x08;
                int i2 = iTemp & 0x10;
                int i3 = iTemp & 0x20;
                int i4 = iTemp & 0x40;
                int i5 = iTemp & 0x80;

                this.cmbTestPatternMode.SelectedIndex = i0;
                if(i1 == 0)
                {
                    this.rdoTestPatternDirectionH.Checked = true;
                }
                else
                {
                    this.rdoTestPatternDirectionV.Checked = true;
                }
                if (i2 == 0)
                {
                    this.chkTestPatternLine.Checked = false;
                }
                else
                {
                    this.chkTestPatternLine.Checked = true;
                }
                if (i3 == 0)
                {
                    this.chkTestPatternCenter.Checked = false;
                }
                else
                {
                    this.chkTestPatternCenter.Checked = true;
                }
                if (i4 == 0)
                {
                    this.chkTestPatternChar.Checked = false;
                }
                else
                {
                    this.chkTestPatternChar.Checked = true;
                }
                if (i5 == 0)
                {
                    this.rdoTestPatternReverseOFF.Checked = true;
                }
                else
                {
                    this.rdoTestPatternReverseON.Checked = true;
                }
            }
            else
            {
                return;
            }

            // Gamma uses the same text-plus-scrollbar pattern as gain and setup, including the
            // throw on an out-of-range scrollbar value.
            if (ClassCSC6M100BMP11.Instance.GetGamma(ref iTemp) == 0)
            {
                this.textBoxGamma.Text = iTemp.ToString();
                this.hScrollBarGamma.Value = iTemp;
            }
            else
            {
                return;
            }

            // Pixel defect is read only when m_iCam equals 257. For any other value the checkbox
            // and edit button keep their current state.
            if (ClassCSC6M100BMP11.Instance.m_iCam == 257)
            {
                if (ClassCSC6M100BMP11.Instance.GetPixelDefect(ref bTemp) == 0)
                {
                    this.chkPixelDefect.Checked = bTemp;
                    // The edit button is enabled only while correction is off, which is the same
                    // rule chkPixelDefect_Click applies after a write.
                    if (bTemp == true)
                    {
                        this.btnPixdefEdit.Enabled = false;
                    }
                    else
                    {
                        this.btnPixdefEdit.Enabled = true;
                    }
                }
                else
                {
                    return;
                }
            }

        }

        /// <summary>
        /// MemBank信息取得
        /// </summary>
        private void GetMemBankInfo()
        {
            // Bit i of the info value colours button btnMemBankInfo(i+1). Example: 0x05 turns
            // buttons 1 and 3 LimeGreen and the rest white.
            int iTemp = 0;

            // If the read fails, every indicator keeps its previous colour.
            if (ClassCSC6M100BMP11.Instance.GetMemBankInfo(ref iTemp) == 0)
            {
                for (int i = 0; i < 8; i++)
                {
                    string strControlName = string.Format("btnMemBankInfo{0:D}", i + 1);
                    // Find searches nested containers because its second argument is true.
                    // Indexing cons[0] requires a control with that exact name to exist.
                    Control[] cons = this.Controls.Find(strControlName, true);
                    // Only the low eight bits are examined; higher bits of the value are ignored.
                    int nTemp = iTemp & (0x01 << i);
                    if (nTemp == 0)
                    {
                        ((Button)cons[0]).BackColor = System.Drawing.Color.White;
                    }
                    else
                    {
                        ((Button)cons[0]).BackColor = System.Drawing.Color.LimeGreen;
                    }
                }
            }
        }

        /// <summary>
        /// Basicタブ操作イベント
        /// </summary>
        private void hScrollBarGain_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            // The text follows the thumb on every scroll event, but the register is written only
            // once, on EndScroll, using the scrollbar's final Value.
            this.textBoxGain.Text = e.NewValue.ToString();
            if (e.Type == System.Windows.Forms.ScrollEventType.EndScroll)
            {
                int iRV = ClassCSC6M100BMP11.Instance.SetGain(hScrollBarGain.Value);
                if (iRV != 0)
                {
                    // On a failed write the scrollbar stays at its new position while the text
                    // shows "--".
                    this.textBoxGain.Text = "--";
                }
            }
        }
        /// <summary>
        /// This handler works like hScrollBarGain_Scroll, but for the setup register.
        /// </summary>
        private void hScrollBarSetup_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            this.textBoxSetup.Text = e.NewValue.ToString();
            if (e.Type == System.Windows.Forms.ScrollEventType.EndScroll)
            {
                int iRV = ClassCSC6M100BMP11.Instance.SetSetup(hScrollBarSetup.Value);
                if (iRV != 0)
                {
                    this.textBoxSetup.Text = "--";
                }
            }
        }
        /// <summary>
        /// This handler works like hScrollBarGain_Scroll, but for the gamma register.
        /// </summary>
        private void hScrollBarGamma_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            this.textBoxGamma.Text = e.NewValue.ToString();
            if (e.Type == System.Windows.Forms.ScrollEventType.EndScroll)
            {
                int iRV = ClassCSC6M100BMP11.Instance.SetGamma(hScrollBarGamma.Value);
                if (iRV != 0)
                {
                    this.textBoxGamma.Text = "--";
                }
            }
        }

        /// <summary>
        /// Enter parses the text, moves the scrollbar, and then writes the register. An empty or
        /// overflowing text, or an out-of-range scrollbar value, throws before SetGain is reached,
        /// and the catch shows the message. SetGain's own return value is not checked.
        /// </summary>
        private void textBoxGain_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    string strTemp = this.textBoxGain.Text;
                    int n = System.Int32.Parse(strTemp);
                    hScrollBarGain.Value = n;
                    ClassCSC6M100BMP11.Instance.SetGain(n);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Please input a value within the limits. ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (e.KeyChar < '0' || e.KeyChar > '9')       // 数値以外の入力を無効
            {
                // Character code 8 is Backspace, so only digits, Enter and Backspace reach the
                // box.
                if (e.KeyChar != 8)                                             // Back Spaceを除く
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// This handler repeats textBoxGain_KeyPress for the setup register. Because the scrollbar
        /// assignment comes first, an out-of-range number never reaches SetSetup.
        /// </summary>
        private void textBoxSetup_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    string strTemp = this.textBoxSetup.Text;
                    int n = System.Int32.Parse(strTemp);
                    hScrollBarSetup.Value = n;
                    ClassCSC6M100BMP11.Instance.SetSetup(n);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Please input a value within the limits. ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (e.KeyChar < '0' || e.KeyChar > '9')       // 数値以外の入力を無効
            {
                if (e.KeyChar != 8)                                             // Back Spaceを除く
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// This handler repeats textBoxGain_KeyPress for the gamma register.
        /// </summary>
        private void textBoxGamma_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    string strTemp = this.textBoxGamma.Text;
                    int n = System.Int32.Parse(strTemp);
                    hScrollBarGamma.Value = n;
                    ClassCSC6M100BMP11.Instance.SetGamma(n);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Please input a value within the limits. ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (e.KeyChar < '0' || e.KeyChar > '9')       // 数値以外の入力を無効
            {
                if (e.KeyChar != 8)                                             // Back Spaceを除く
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Click is raised after Checked has toggled, so bTemp already holds the state the user
        /// chose.
        /// </summary>
        private void chkPixelDefect_Click(object sender, System.EventArgs e)
        {
            bool bTemp = this.chkPixelDefect.Checked;
            // If the write fails, the checkbox keeps the user's new state and the edit button is
            // left untouched.
            if (ClassCSC6M100BMP11.Instance.SetPixelDefect(bTemp) != 0)
            {
                return;
            }
            if (bTemp == true)
            {
                this.btnPixdefEdit.Enabled = false;
            }
            else
            {
                this.btnPixdefEdit.Enabled = true;
            }
        }
        private void btnPixdefEdit_Click(object sender, System.EventArgs e)
        {
            // A modally shown form is hidden rather than disposed when it closes, so Dispose is
            // called explicitly after ShowDialog returns.
            FormPixdefEdit Form = new FormPixdefEdit();

            Form.ShowDialog();
            Form.Dispose();
        }

        /// <summary>
        /// This handler is shared by all three radio buttons, so it checks which one is checked
        /// instead of using sender. The group's enabled state is set whatever SetImageOutput
        /// returns.
        /// </summary>
        private void radioButtonImageOutput_Click(object sender, System.EventArgs e)
        {
            if (this.rdoImageOFF.Checked == true)
            {
                ClassCSC6M100BMP11.Instance.SetImageOutput(0);
                this.groupBoxTestPattern.Enabled = false;
            }
            else if (this.rdoImageON.Checked == true)
            {
                ClassCSC6M100BMP11.Instance.SetImageOutput(1);
                this.groupBoxTestPattern.Enabled = false;
            }
            else if (this.rdoImageTP.Checked == true)
            {
                ClassCSC6M100BMP11.Instance.SetImageOutput(2); 
                this.groupBoxTestPattern.Enabled = true;
            }
        }

        /// <summary>
        /// This is a shared handler. Only 8 and 10 are ever sent, matching the two values
        /// GetBasicRegisterTabsParameter recognises.
        /// </summary>
        private void radioButtonBitDepth_Click(object sender, System.EventArgs e)
        {
            if (this.rdoBit8.Checked == true)
            {
                ClassCSC6M100BMP11.Instance.SetBitDepth(8);
            }
            else if (this.rdoBit10.Checked == true)
            {
                ClassCSC6M100BMP11.Instance.SetBitDepth(10);
            }
        }

        /// <summary>
        /// Nothing is sent to the camera here. SelectionChangeCommitted fires only on user
        /// selection, so setting SelectedIndex in code while reading registers does not trigger it.
        /// </summary>
        private void comboBoxMemBank_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            if (this.comboBoxMemBank.SelectedIndex == 0)
            {
                this.buttonMemSave.Enabled = false;
                this.buttonMemReset.Enabled = false;
            }
            else
            {
                this.buttonMemSave.Enabled = true;
                this.buttonMemReset.Enabled = true;
            }
        }

        /// <summary>
        /// The combo index is passed as the bank number, and the info indicators are refreshed only
        /// when the save reports success.
        /// </summary>
        private void buttonMemSave_Click(object sender, System.EventArgs e)
        {
            int iTemp = this.comboBoxMemBank.SelectedIndex;
            if (ClassCSC6M100BMP11.Instance.SaveMemBank(iTemp) == 0)
            {
                this.GetMemBankInfo();
            }
        }

        /// <summary>
        /// After a successful load the whole Basic tab is re-read. That re-read calls
        /// GetMemBankInfo again, so the indicators are read twice.
        /// </summary>
        private void buttonMemLoad_Click(object sender, System.EventArgs e)
        {
            int iTemp = this.comboBoxMemBank.SelectedIndex;
            if (ClassCSC6M100BMP11.Instance.LoadMemBank(iTemp) == 0)
            {
                this.GetMemBankInfo();
                this.GetBasicRegisterTabsParameter();
            }
        }

        /// <summary>
        /// The reset result is shown only through the refreshed info indicators; the other controls
        /// are not re-read.
        /// </summary>
        private void buttonMemReset_Click(object sender, System.EventArgs e)
        {
            int iTemp = this.comboBoxMemBank.SelectedIndex;
            if (ClassCSC6M100BMP11.Instance.ResetMemBank(iTemp) == 0)
            {
                this.GetMemBankInfo();
            }
        }

        /// <summary>
        /// The register is written first, and the groups are then enabled from the selected index
        /// whatever SetShutterMode returns.
        /// </summary>
        private void comboBoxShutterMode_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            int iTemp = this.comboBoxShutterMode.SelectedIndex;
            ClassCSC6M100BMP11.Instance.SetShutterMode(iTemp);
            if (iTemp == 0)                                         // シャッタモード = Off
            {
                this.groupBoxShutterSpeed.Enabled = false;
            }
            else                                                                    // シャッタモード = Setting or RTS
            {
                this.groupBoxShutterSpeed.Enabled = true;
            }
            if (iTemp == 2)                                         // シャッタモード = RTS
            {
                this.groupBoxRtsMode.Enabled = true;
                this.groupBoxTrgPol.Enabled = true;
                this.groupBoxTrgSource.Enabled = true;
            }
            else                                                                    // シャッタモード = Off or Setting
            {
                this.groupBoxRtsMode.Enabled = false;
                this.groupBoxTrgPol.Enabled = false;
                this.groupBoxTrgSource.Enabled = false;
            }
        }

        private void btnShutterSpeedApply_Click(object sender, System.EventArgs e)
        {
            try
            {
                // uint.Parse throws on an empty box; the catch reports it and nothing is sent.
                uint uiNume = uint.Parse(this.tbShutterSpeedNume.Text);
                // A negative or too-large value throws OverflowException, which the same catch
                // reports before anything is sent.
                uint uiDeno = uint.Parse(this.tbShutterSpeedDeno.Text);
                // The numerator is written before the denominator. A failed numerator write
                // returns, so the denominator is not sent.
                if (ClassCSC6M100BMP11.Instance.SetShutterSpeedNumerator(uiNume) != 0)
                {
                    return;
                }
                ClassCSC6M100BMP11.Instance.SetShutterSpeedDenominator(uiDeno);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Please input a value within the limits. ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// This handler is shared by the numerator and denominator boxes. Enter moves focus to
        /// Apply and calls its handler directly, passing the key event args as plain EventArgs.
        /// </summary>
        private void tbShutterSpeed_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnShutterSpeedApply.Focus();
                btnShutterSpeedApply_Click(sender, e);
            }
            else if (e.KeyChar < '0' || e.KeyChar > '9')       // 数値以外の入力を無効
            {
                if (e.KeyChar != 8)                                             // Back Spaceを除く
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// This is a shared handler. Fix sends 0 and Pulse sends 1, the inverse of the mapping used
        /// when reading.
        /// </summary>
        private void radioButtonRtsMode_Click(object sender, System.EventArgs e)
        {
            if (this.rdoRtsModeFix.Checked == true)
            {
                ClassCSC6M100BMP11.Instance.SetRtsMode(0);
            }
            else if (this.rdoRtsModePulse.Checked == true)
            {
                ClassCSC6M100BMP11.Instance.SetRtsMode(1);
            }
        }

        /// <summary>
        /// This is a shared handler. Negative sends 0 and positive sends 1, the inverse of the
        /// mapping used when reading.
        /// </summary>
        private void radioButtonTriggerPolarity_Click(object sender, System.EventArgs e)
        {
            if (this.rdoTriggerPolarityNega.Checked == true)
            {
                ClassCSC6M100BMP11.Instance.SetTriggerPolarity(0);
            }
            else if (this.rdoTriggerPolarityPosi.Checked == true)
            {
                ClassCSC6M100BMP11.Instance.SetTriggerPolarity(1);
            }
        }

        /// <summary>
        /// This is a shared handler. CC sends 0 and IO sends 1, the inverse of the mapping used
        /// when reading.
        /// </summary>
        private void radioButtonTriggerSelect_Click(object sender, System.EventArgs e)
        {
            if (this.rdoTriggerSourceCC.Checked == true)
            {
                ClassCSC6M100BMP11.Instance.SetTriggerSource(0);
            }
            else if (this.rdoTriggerSourceIO.Checked == true)
            {
                ClassCSC6M100BMP11.Instance.SetTriggerSource(1);
            }
        }

        /// <summary>
        /// The register value is rebuilt from every test pattern control on each click. Example:
        /// mode 2 with V direction and char on gives 2 + 0x08 + 0x40 = 0x4A.
        /// </summary>
        private void controlTestPattern_Click(object sender, System.EventArgs e)
        {
            int iTemp = 0;
            // Adding the flags acts like a bitwise OR only while the mode index stays within 0..7,
            // the three bits GetBasicRegisterTabsParameter masks with 0x07.
            iTemp += this.cmbTestPatternMode.SelectedIndex;
            if (this.rdoTestPatternDirectionV.Checked == true)
            {
                iTemp += 0x08;
            }
            if (this.chkTestPatternLine.Checked == true)
            {
                iTemp += 0x10;
            }
            if (this.chkTestPatternCenter.Checked == true)
            {
                iTemp += 0x20;
            }
            if (this.chkTestPatternChar.Checked == true)
            {
                iTemp += 0x40;
            }
            if(this.rdoTestPatternReverseON.Checked == true)
            {
                iTemp += 0x80;
            }
            ClassCSC6M100BMP11.Instance.SetTestPattern(iTemp);
        }
        
        /// <summary>
        /// Scanタブ操作イベント
        /// </summary>
        private void tabPage2_Enter(object sender, System.EventArgs e)
        {
            Cursor CrsLast = System.Windows.Forms.Cursor.Current;
            Cursor = Cursors.WaitCursor;
            // Clearing first means that windows which are not re-read afterwards show empty boxes
            // instead of stale values.
            this.ClearWoiTextBox();
            this.GetScanTabsParameter();
            Cursor = CrsLast;
        }
        /// <summary>
        /// This blanks all four boxes of windows 0 to 31. Only enabled windows are refilled later,
        /// through GetWoiParameter and ReadWoiArea.
        /// </summary>
        private void ClearWoiTextBox()
        {
            this.tbWoiHStart0.Text = "";
            this.tbWoiHStart1.Text = "";
            this.tbWoiHStart2.Text = "";
            this.tbWoiHStart3.Text = "";
            this.tbWoiHStart4.Text = "";
            this.tbWoiHStart5.Text = "";
            this.tbWoiHStart6.Text = "";
            this.tbWoiHStart7.Text = "";
            this.tbWoiHStart8.Text = "";
            this.tbWoiHStart9.Text = "";
            this.tbWoiHStart10.Text = "";
            this.tbWoiHStart11.Text = "";
            this.tbWoiHStart12.Text = "";
            this.tbWoiHStart13.Text = "";
            this.tbWoiHStart14.Text = "";
            this.tbWoiHStart15.Text = "";
            this.tbWoiHStart16.Text = "";
            this.tbWoiHStart17.Text = "";
            this.tbWoiHStart18.Text = "";
            this.tbWoiHStart19.Text = "";
            this.tbWoiHStart20.Text = "";
            this.tbWoiHStart21.Text = "";
            this.tbWoiHStart22.Text = "";
            this.tbWoiHStart23.Text = "";
            this.tbWoiHStart24.Text = "";
            this.tbWoiHStart25.Text = "";
            this.tbWoiHStart26.Text = "";
            this.tbWoiHStart27.Text = "";
            this.tbWoiHStart28.Text = "";
            this.tbWoiHStart29.Text = "";
            this.tbWoiHStart30.Text = "";
            this.tbWoiHStart31.Text = "";
            this.tbWoiVStart0.Text = "";
            this.tbWoiVStart1.Text = "";
            this.tbWoiVStart2.Text = "";
            this.tbWoiVStart3.Text = "";
            this.tbWoiVStart4.Text = "";
            this.tbWoiVStart5.Text = "";
            this.tbWoiVStart6.Text = "";
            this.tbWoiVStart7.Text = "";
            this.tbWoiVStart8.Text = "";
            this.tbWoiVStart9.Text = "";
            this.tbWoiVStart10.Text = "";
            this.tbWoiVStart11.Text = "";
            this.tbWoiVStart12.Text = "";
            this.tbWoiVStart13.Text = "";
            this.tbWoiVStart14.Text = "";
            this.tbWoiVStart15.Text = "";
            this.tbWoiVStart16.Text = "";
            this.tbWoiVStart17.Text = "";
            this.tbWoiVStart18.Text = "";
            this.tbWoiVStart19.Text = "";
            this.tbWoiVStart20.Text = "";
            this.tbWoiVStart21.Text = "";
            this.tbWoiVStart22.Text = "";
            this.tbWoiVStart23.Text = "";
            this.tbWoiVStart24.Text = "";
            this.tbWoiVStart25.Text = "";
            this.tbWoiVStart26.Text = "";
            this.tbWoiVStart27.Text = "";
            this.tbWoiVStart28.Text = "";
            this.tbWoiVStart29.Text = "";
            this.tbWoiVStart30.Text = "";
            this.tbWoiVStart31.Text = "";
            this.tbWoiWidth0.Text = "";
            this.tbWoiWidth1.Text = "";
            this.tbWoiWidth2.Text = "";
            this.tbWoiWidth3.Text = "";
            this.tbWoiWidth4.Text = "";
            this.tbWoiWidth5.Text = "";
            this.tbWoiWidth6.Text = "";
            this.tbWoiWidth7.Text = "";
            this.tbWoiWidth8.Text = "";
            this.tbWoiWidth9.Text = "";
            this.tbWoiWidth10.Text = "";
            this.tbWoiWidth11.Text = "";
            this.tbWoiWidth12.Text = "";
            this.tbWoiWidth13.Text = "";
            this.tbWoiWidth14.Text = "";
            this.tbWoiWidth15.Text = "";
            this.tbWoiWidth16.Text = "";
            this.tbWoiWidth17.Text = "";
            this.tbWoiWidth18.Text = "";
            this.tbWoiWidth19.Text = "";
            this.tbWoiWidth20.Text = "";
            this.tbWoiWidth21.Text = "";
            this.tbWoiWidth22.Text = "";
            this.tbWoiWidth23.Text = "";
            this.tbWoiWidth24.Text = "";
            this.tbWoiWidth25.Text = "";
            this.tbWoiWidth26.Text = "";
            this.tbWoiWidth27.Text = "";
            this.tbWoiWidth28.Text = "";
            this.tbWoiWidth29.Text = "";
            this.tbWoiWidth30.Text = "";
            this.tbWoiWidth31.Text = "";
            this.tbWoiHeight0.Text = "";
            this.tbWoiHeight1.Text = "";
            this.tbWoiHeight2.Text = "";
            this.tbWoiHeight3.Text = "";
            this.tbWoiHeight4.Text = "";
            this.tbWoiHeight5.Text = "";
            this.tbWoiHeight6.Text = "";
            this.tbWoiHeight7.Text = "";
            this.tbWoiHeight8.Text = "";
            this.tbWoiHeight9.Text = "";
            this.tbWoiHeight10.Text = "";
            this.tbWoiHeight11.Text = "";
            this.tbWoiHeight12.Text = "";
            this.tbWoiHeight13.Text = "";
            this.tbWoiHeight14.Text = "";
            this.tbWoiHeight15.Text = "";
            this.tbWoiHeight16.Text = "";
            this.tbWoiHeight17.Text = "";
            this.tbWoiHeight18.Text = "";
            this.tbWoiHeight19.Text = "";
            this.tbWoiHeight20.Text = "";
            this.tbWoiHeight21.Text = "";
            this.tbWoiHeight22.Text = "";
            this.tbWoiHeight23.Text = "";
            this.tbWoiHeight24.Text = "";
            this.tbWoiHeight25.Text = "";
            this.tbWoiHeight26.Text = "";
            this.tbWoiHeight27.Text = "";
            this.tbWoiHeight28.Text = "";
            this.tbWoiHeight29.Text = "";
            this.tbWoiHeight30.Text = "";
            this.tbWoiHeight31.Text = "";
        }
        /// <summary>
        /// The scan mode is read first. ScanModeGuiEnable receives the raw register code, and it
        /// can load the window parameters before the combo index is set.
        /// </summary>
        private void GetScanTabsParameter()
        {
            int iTemp = 0;
            
            // scanMode
            if (ClassCSC6M100BMP11.Instance.GetScanMode(ref iTemp) == 0)
            {
                ScanModeGuiEnable(iTemp);

                // When m_iCam is 256 or 257, register 4 shows as index 3. Otherwise 0x12 shows as
                // index 5 and 0x14 as index 6. All other codes are used as the index directly,
                // which is the inverse of cmbScanMode_SelectionChangeCommitted.
                if (ClassCSC6M100BMP11.Instance.m_iCam == 256 ||
                    ClassCSC6M100BMP11.Instance.m_iCam == 257)
                {
                    if (iTemp == 0x04)                            // Doorへセットした時だけ例外
                    {
                        this.cmbScanMode.SelectedIndex = 3;
                    }
                    else
                    {
                        this.cmbScanMode.SelectedIndex = iTemp;
                    }
                }
                else
                {
                    if (iTemp == 0x12)                            // Multi-WindowへセットしSingleする
                    {
                        this.cmbScanMode.SelectedIndex = 5;
                    }
                    else if (iTemp == 0x14)                       // Multi-WindowへセットしCrossする
                    {
                        this.cmbScanMode.SelectedIndex = 6;
                    }
                    else
                    {
                        this.cmbScanMode.SelectedIndex = iTemp;
                    }
                }
            }
            else
            {
                return;
            }
            // Only 2 and 4 are recognised. Other values leave both binning radio buttons
            // unchanged.
            if (ClassCSC6M100BMP11.Instance.GetBinning(ref iTemp) == 0)
            {
                if (iTemp == 2)
                {
                    this.rdoBinning2.Checked = true;
                }
                else if (iTemp == 4)
                {
                    this.rdoBinning4.Checked = true;
                }
            }
            else
            {
                return;
            }
            // The reverse mode value is used directly as the combo index.
            if (ClassCSC6M100BMP11.Instance.GetReverseMode(ref iTemp) == 0)
            {
                this.cmbReverseMode.SelectedIndex = iTemp;
            }
            else
            {
                return;
            }
        }
        /// <summary>
        /// Reads the window enable mask, then the window bank, and, only when m_iCam is 257, the
        /// bank mode. Each step stops at the first failed read.
        /// </summary>
        private void GetWoiParameter()
        {
            int iTemp = 0;

            if (ClassCSC6M100BMP11.Instance.GetWoiAreaEnable(ref iTemp) == 0)
            {
                // Bit i of the mask drives chkWoiNumber(i), with no +1 offset as used for the
                // memory bank buttons. Example: mask 0x5 checks windows 0 and 2 and reads both
                // from the camera.
                for (int i = 0; i < 32; i++)
                {
                    string strControlName = string.Format("chkWoiNumber{0:D}", i);
                    Control[] cons = this.Controls.Find(strControlName, true);
                    // 0x01 << 31 is int.MinValue, and the test is != 0 rather than > 0, so bit 31
                    // is still detected correctly.
                    int nTemp = iTemp & (0x01 << i);
                    if (nTemp != 0)
                    {
                        ((CheckBox)cons[0]).Checked = true;
                        this.ReadWoiArea(i);
                        this.changeTextBoxColor(i, true);
                    }
                    else
                    {
                        ((CheckBox)cons[0]).Checked = false;
                        this.changeTextBoxColor(i, false);
                    }
                }
            }
            else
            {
                return;
            }

            // The bank value is used as the combo index. Bank 0 disables Save, matching
            // cmbWoiBank_SelectionChangeCommitted.
            if (ClassCSC6M100BMP11.Instance.GetWoiBank(ref iTemp) == 0)
            {
                this.cmbWoiBank.SelectedIndex = iTemp;
                if (iTemp == 0)
                {
                    this.btnWoiBankSave.Enabled = false;
                }
                else
                {
                    this.btnWoiBankSave.Enabled = true;
                }
            }
            else
            {
                return;
            }

            if (ClassCSC6M100BMP11.Instance.m_iCam == 257)
            {
                // Bank mode 0 (Reg) enables the bank group and 1 (CC) disables it. Other values
                // change nothing.
                if (ClassCSC6M100BMP11.Instance.GetWoiBankMode(ref iTemp) == 0)
                {
                    if (iTemp == 0)
                    {
                        this.rdoWoiBankModeReg.Checked = true;
                        this.groupBoxWoiBank.Enabled = true;
                    }
                    else if (iTemp == 1)
                    {
                        this.rdoWoiBankModeCC.Checked = true;
                        this.groupBoxWoiBank.Enabled = false;
                    }
                }
                else
                {
                    return;
                }
            }

        }

        /// <summary>
        /// Converts the combo index to the register code before writing. Example: when m_iCam is
        /// 256 or 257, index 3 is sent as 4; otherwise index 5 is sent as 0x12 and index 6 as 0x14.
        /// </summary>
        private void cmbScanMode_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            int iTemp = this.cmbScanMode.SelectedIndex;

            if (ClassCSC6M100BMP11.Instance.m_iCam == 256 ||
                ClassCSC6M100BMP11.Instance.m_iCam == 257)
            {
                if (iTemp == 3)                         		// Scan Mode "Door"への変更は例外
                {
                    iTemp = 4;
                }
            }
            else
            {
                if (iTemp == 5)                    				// Scan Mode "Multi-Window Single"への変更は例外
                {
                    iTemp = 0x12;
                }
                else if (iTemp == 6)               				// Scan Mode "Multi-Window Cross"への変更は例外
                {
                    iTemp = 0x14;
                }
            }
            // The group enable states change only after a successful write, and they use the
            // register code so the cases in ScanModeGuiEnable match.
            int iRV = ClassCSC6M100BMP11.Instance.SetScanMode(iTemp);
            if (iRV != 0)
            {
                this.cmbScanMode.Enabled = true;
                return;
            }
            ScanModeGuiEnable(iTemp);
        }

        /// <summary>
        /// The combo is disabled while the write runs and re-enabled on both paths. Focus returns
        /// to it only on success.
        /// </summary>
        private void cmbReverseMode_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            this.cmbReverseMode.Enabled = false;
            int iTemp = this.cmbReverseMode.SelectedIndex;
            int iRV = ClassCSC6M100BMP11.Instance.SetReverseMode(iTemp);
            if (iRV != 0)
            {
                this.cmbReverseMode.Enabled = true;
                return;
            }
            this.cmbReverseMode.Enabled = true;
            this.cmbReverseMode.Focus();
        }

        /// <summary>
        /// This takes register codes, not combo indices. The window group is enabled, and its
        /// parameters re-read, for 1, 4 and 0x14, while binning is enabled for 2, 4, 0x12 and 0x14.
        /// Example: 0x12 disables the window group and enables binning.
        /// </summary>
        private void ScanModeGuiEnable(int value)
        {
            switch (value)
            {
                case 1:                         // n-th OneFrame
                case 4:                         // Door
                case 0x14:						// Multi-Window Cross
                    this.groupBoxWoi.Enabled = true;
                    this.GetWoiParameter();
                    break;
                default:
                    this.groupBoxWoi.Enabled = false;
                    break;
            }

            switch (value)
            {
                case 2:                         // n-th CatchTrigger
                case 4:                         // Door
                case 0x12:						// Multi-Window Single
                case 0x14:						// Multi-Window Cross
                    this.groupBoxBinning.Enabled = true;
                    break;
                default:
                    this.groupBoxBinning.Enabled = false;
                    break;
            }
        }

        private void ReadWoiArea(int Number)
        {
            // Placeholders go into all four boxes first. If the read fails they remain as "---".
            string strControlName = string.Format("tbWoiHStart{0:D}", Number);
            Control[] consHStart = this.Controls.Find(strControlName, true);
            ((TextBox)consHStart[0]).Text = "---";

            strControlName = string.Format("tbWoiVStart{0:D}", Number);
            Control[] consVStart = this.Controls.Find(strControlName, true);
            ((TextBox)consVStart[0]).Text = "---";

            strControlName = string.Format("tbWoiWidth{0:D}", Number);
            Control[] consWidth = this.Controls.Find(strControlName, true);
            ((TextBox)consWidth[0]).Text = "---";

            strControlName = string.Format("tbWoiHeight{0:D}", Number);
            Control[] consHeight = this.Controls.Find(strControlName, true);
            ((TextBox)consHeight[0]).Text = "---";

            // Update forces a synchronous repaint so the placeholders are visible while the camera
            // read below blocks the UI thread.
            Update();

            Rectangle Woi = new Rectangle();
            // Rectangle X, Y, Width and Height map to horizontal start, vertical start, width and
            // height.
            if (ClassCSC6M100BMP11.Instance.GetWoiArea(Number, ref Woi) == 0)
            {
                ((TextBox)consHStart[0]).Text = Woi.X.ToString();
                ((TextBox)consVStart[0]).Text = Woi.Y.ToString();
                ((TextBox)consWidth[0]).Text = Woi.Width.ToString();
                ((TextBox)consHeight[0]).Text = Woi.Height.ToString();
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Parses the four boxes of one window into a Rectangle, writes it, and then calls
        /// WoiUpdate. The update is issued only when SetWoiArea returns zero, and its own return
        /// value is not checked.
        /// </summary>
        private void WriteWoiArea(int Number)
        {
            try
            {
                Rectangle Woi = new Rectangle();
                string strControlName = string.Format("tbWoiHStart{0:D}", Number);
                Control[] consHStart = this.Controls.Find(strControlName, true);
                // Parse throws on an empty or non-numeric box, and the catch reports it. In that
                // case nothing is written to the camera.
                Woi.X = System.Int32.Parse(((TextBox)consHStart[0]).Text);

                strControlName = string.Format("tbWoiVStart{0:D}", Number);
                Control[] consVStart = this.Controls.Find(strControlName, true);
                // Fields are parsed in order, so the first box that fails to parse stops the
                // method before SetWoiArea is called.
                Woi.Y = System.Int32.Parse(((TextBox)consVStart[0]).Text);

                strControlName = string.Format("tbWoiWidth{0:D}", Number);
                Control[] consWidth = this.Controls.Find(strControlName, true);
                Woi.Width = System.Int32.Parse(((TextBox)consWidth[0]).Text);

                strControlName = string.Format("tbWoiHeight{0:D}", Number);
                Control[] consHeight = this.Controls.Find(strControlName, true);
                Woi.Height = System.Int32.Parse(((TextBox)consHeight[0]).Text);

                if (ClassCSC6M100BMP11.Instance.SetWoiArea(Number, Woi) != 0)
                {
                    return;
                }
                ClassCSC6M100BMP11.Instance.WoiUpdate();
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Please input a value within the limits. ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This handler is shared by every read button. The window number comes from the button
        /// name. Example: "btnWoiRead12" becomes "12" and then 12, which requires the sender to be
        /// a Button whose name ends in digits.
        /// </summary>
        private void buttonWoiAreaRead_Click(object sender, System.EventArgs e)
        {
            Button Btn = sender as Button;
            string strFullName = Btn.Name;
            string strNumber = strFullName.Replace("btnWoiRead", "");

            int iNumber = int.Parse(strNumber);
            ReadWoiArea(iNumber);
        }

        /// <summary>
        /// This handler is shared by every write button and parses the window number from its name
        /// in the same way.
        /// </summary>
        private void buttonWoiAreaWrite_Click(object sender, System.EventArgs e)
        {
            Button Btn = sender as Button;
            string strFullName = Btn.Name;
            string strNumber = strFullName.Replace("btnWoiWrite", "");

            int iNumber = int.Parse(strNumber);
            WriteWoiArea(iNumber);
        }

        /// <summary>
        /// The window number comes from the checkbox name. A newly checked window is read from the
        /// camera before the mask is sent.
        /// </summary>
        private void checkWoiEnable_Click(object sender, System.EventArgs e)
        {
            CheckBox Chk = sender as CheckBox;
            string strFullName = Chk.Name;
            string strNumber = strFullName.Replace("chkWoiNumber", "");
            int iNumber = int.Parse(strNumber);

            if(Chk.Checked)
            {
                this.ReadWoiArea(iNumber);
                this.changeTextBoxColor(iNumber, true);
            }
            else
            {
                this.changeTextBoxColor(iNumber, false);
            }

            int i;
            int iValue = 0;
            // The mask is rebuilt from all 32 checkboxes rather than by toggling one bit, so it
            // always matches the screen. Example: windows 0 and 5 checked give 0x21.
            for (i = 0; i < 32; i++)
            {
                string strControlName = string.Format("chkWoiNumber{0:D}", i);
                Control[] cons = this.Controls.Find(strControlName, true);

                if (((CheckBox)cons[0]).Checked == true)
                {
                    iValue = iValue | (0x01 << i);
                }
            }

            ClassCSC6M100BMP11.Instance.SetWoiAreaEnable(iValue);
        }

        /// <summary>
        /// Reg sends 0 and enables the bank group, and CC sends 1 and disables it. The group is
        /// updated whatever the write returns.
        /// </summary>
        private void rdoWoiBankMode_Click(object sender, System.EventArgs e)
        {
            if (this.rdoWoiBankModeReg.Checked == true)
            {
                ClassCSC6M100BMP11.Instance.SetWoiBankMode(0);
                this.groupBoxWoiBank.Enabled = true;
            }
            else if (this.rdoWoiBankModeCC.Checked == true)
            {
                ClassCSC6M100BMP11.Instance.SetWoiBankMode(1);
                this.groupBoxWoiBank.Enabled = false;
            }
        }

        /// <summary>
        /// Nothing is sent here. Only the Save button state follows the selection, and bank 0
        /// cannot be saved to.
        /// </summary>
        private void cmbWoiBank_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            int iTemp = this.cmbWoiBank.SelectedIndex;
            if (iTemp == 0)
            {
                this.btnWoiBankSave.Enabled = false;
            }
            else
            {
                this.btnWoiBankSave.Enabled = true;
            }
        }

        private void btnWoiBankSave_Click(object sender, System.EventArgs e)
        {
            // A save and a load go through the same SetWoiBank call. A save is marked by adding
            // 0x80, so saving bank 3 sends 0x83.
            int iTemp = this.cmbWoiBank.SelectedIndex + 0x80;
            ClassCSC6M100BMP11.Instance.SetWoiBank(iTemp);
        }

        private void btnWoiBankLoad_Click(object sender, System.EventArgs e)
        {
            // A load sends the plain index and then re-reads the whole Scan tab, including the
            // window boxes, even though SetWoiBank's return value is not checked.
            int iTemp = this.cmbWoiBank.SelectedIndex;
            ClassCSC6M100BMP11.Instance.SetWoiBank(iTemp);
            this.ClearWoiTextBox();
            this.GetScanTabsParameter();
        }

        private void changeTextBoxColor(int number, bool flg)
        {
        }

        /// <summary>
        /// This is a shared handler. Only 2 and 4 are sent, the same two values
        /// GetScanTabsParameter recognises.
        /// </summary>
        private void rdoBinning_Click(object sender, System.EventArgs e)
        {
            if (this.rdoBinning2.Checked == true)
            {
                ClassCSC6M100BMP11.Instance.SetBinning(2);
            }
            else if (this.rdoBinning4.Checked == true)
            {
                ClassCSC6M100BMP11.Instance.SetBinning(4);
            }
        }

        /// <summary>
        /// Interfaceタブ操作イベント
        /// </summary>
        private void tabPage3_Enter(object sender, System.EventArgs e)
        {
            // Unlike tabPage2_Enter, this handler reads the tab's registers without switching to
            // the wait cursor.
            this.GetExFunctionTabsParameter();
        }

    }
}
