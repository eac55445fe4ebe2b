/*
 * Shows the camera's colour settings in a tab and writes changes back through
 * ClassCL_RegCon.Instance. Reading runs through output format, gamma, masking, R gain and B gain
 * in that order. It stops at the first nonzero return, leaving later controls untouched. RAW
 * output disables the gamma and masking groups, and RGB enables them. Each gain can be set by
 * scrollbar or by typed value, and the one-push button re-reads both gains afterwards.
 */
using System;
using System.Windows.Forms;

namespace CL_RegCon
{
    public partial class TabPageColor : UserControl
    {
        public TabPageColor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Public and not attached in this control's designer code, so the owning code must wire
        /// it. Each call re-reads every value from the camera.
        /// </summary>
        public void TabPageColor_Enter(object sender, EventArgs e)
        {
            GetColorTabsParameter();
        }

        private void GetColorTabsParameter()
        {
            // val is reused for every read, and each Get call overwrites it by ref.
            int val = 0, ret = 0;

            //Output Format
            ret = ClassCL_RegCon.Instance.GetOutputFormat(ref val);
            if (ret != 0) return;
            // A value other than 0 or 1 leaves the radios and the groups' enabled state as they
            // were.
            if (val == 0)
            {
                rdoFormatRaw.Checked = true;
                groupBoxGamma.Enabled = false;
                groupBoxMasking.Enabled = false;
            }
            else if (val == 1)
            {
                rdoFormatRGB.Checked = true;
                groupBoxGamma.Enabled = true;
                groupBoxMasking.Enabled = true;
            }


            //Gamma
            ret = ClassCL_RegCon.Instance.GetGamma(ref val);
            if (ret != 0) return;
            if (val == 0) rdoGammaOFF.Checked = true;
            else if (val == 1) rdoGammaPreset.Checked = true;


            //Masking
            ret = ClassCL_RegCon.Instance.GetMasking(ref val);
            if (ret != 0) return;
            if (val == 0) rdoMaskingOFF.Checked = true;
            else if (val == 1) rdoMaskingON.Checked = true;

            //WbRGain
            ret = ClassCL_RegCon.Instance.GetWbRGain(ref val);
            if (ret != 0) return;
            tbWbRGain.Text = val.ToString();
            // Assigning Value throws ArgumentOutOfRangeException for a value outside 0..129, and
            // nothing here catches it.
            hsbWbRGain.Value = val;

            //WbBGain
            ret = ClassCL_RegCon.Instance.GetWbBGain(ref val);
            if (ret != 0) return;
            tbWbBGain.Text = val.ToString();
            hsbWbBGain.Value = val;
        }





        /// <summary>
        /// Click fires even on an already-checked radio, so the same value is written again.
        /// </summary>
        private void rdoFormat_Click(object sender, EventArgs e)
        {
            if (rdoFormatRaw.Checked)
            {
                ClassCL_RegCon.Instance.SetOutputFormat(0); //RAW
                groupBoxGamma.Enabled = false;
                groupBoxMasking.Enabled = false;
            }
            else if (rdoFormatRGB.Checked)
            {
                ClassCL_RegCon.Instance.SetOutputFormat(1); //RGB
                groupBoxGamma.Enabled = true;
                groupBoxMasking.Enabled = true;
            }
        }

        private void rdoGamma_Click(object sender, EventArgs e)
        {
            if (rdoGammaOFF.Checked)
            {
                ClassCL_RegCon.Instance.SetGamma(0); //OFF
            }
            else if (rdoGammaPreset.Checked)
            {
                ClassCL_RegCon.Instance.SetGamma(1); //Preset
            }
        }

        private void rdoMasking_Click(object sender, EventArgs e)
        {
            if (rdoMaskingOFF.Checked)
            {
                ClassCL_RegCon.Instance.SetMasking(0); //OFF
            }
            else if (rdoMaskingON.Checked)
            {
                ClassCL_RegCon.Instance.SetMasking(1); //ON
            }
        }

        private void buttonOPWB_Click(object sender, EventArgs e)
        {
            // Gains are re-read only when OpwbExec returns 0. A failing R read skips the B read.
            if (ClassCL_RegCon.Instance.OpwbExec() == 0)
            {
                int val = 0;

                //WbRGain
                if (ClassCL_RegCon.Instance.GetWbRGain(ref val) != 0) return;
                tbWbRGain.Text = val.ToString();
                hsbWbRGain.Value = val;

                //WbBGain
                if (ClassCL_RegCon.Instance.GetWbBGain(ref val) != 0) return;
                tbWbBGain.Text = val.ToString();
                hsbWbBGain.Value = val;

            }
        }

        private void hsbWbRGain_Scroll(object sender, ScrollEventArgs e)
        {
            int ret = 0;

            tbWbRGain.Text = e.NewValue.ToString();
            // The text follows the thumb while dragging, but the register is written only on
            // EndScroll. A failed write shows "--" in the text box while the scrollbar keeps its
            // position.
            if (e.Type == ScrollEventType.EndScroll)
            {
                ret = ClassCL_RegCon.Instance.SetWbRGain(hsbWbRGain.Value);
                if (ret != 0) tbWbRGain.Text = "--";
            }
        }

        private void hsbWbBGain_Scroll(object sender, ScrollEventArgs e)
        {
            int ret = 0;

            tbWbBGain.Text = e.NewValue.ToString();
            if (e.Type == ScrollEventType.EndScroll)
            {
                ret = ClassCL_RegCon.Instance.SetWbBGain(hsbWbBGain.Value);
                if (ret != 0) tbWbBGain.Text = "--";
            }
        }


        private void tbWbRGain_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (13) parses and applies the typed value. Other keys fall through to the digit
            // filter below.
            if (e.KeyChar == 13) //Enter
            {
                try
                {
                    int val = int.Parse(tbWbRGain.Text);
                    // With the default LargeChange of 10, the highest value a user can scroll to
                    // is 129 - 10 + 1 = 120, matching the "120" label. So typed values are capped
                    // at Maximum - 9.
                    if (val < hsbWbRGain.Minimum || val > hsbWbRGain.Maximum - 9)
                    {
                        MessageBox.Show("Set value is outside the range. ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    hsbWbRGain.Value = val;
                    ClassCL_RegCon.Instance.SetWbRGain(val);
                }
                catch (Exception ex)
                {
                    // An empty box or a number too large for int makes int.Parse throw, and the
                    // message is shown here.
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

            }
            else if (!((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar == 8)))
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Same flow as the R gain handler, applied to the B gain box and scrollbar.
        /// </summary>
        private void tbWbBGain_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) //Enter
            {
                try
                {
                    int val = int.Parse(tbWbBGain.Text);
                    if (val < hsbWbBGain.Minimum || val > hsbWbBGain.Maximum - 9)
                    {
                        MessageBox.Show("Set value is outside the range. ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    hsbWbBGain.Value = val;
                    ClassCL_RegCon.Instance.SetWbBGain(val);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else if (!((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar == 8)))
            {
                e.Handled = true;
                return;
            }
        }

    }
}
