/*
 * Runs a small window that reads two status values on button clicks and shows each as hex. The
 * static Instance property hands out one shared form and recreates it only when none exists or the
 * old one was disposed. A user close only hides the form, so the same form and its state survive.
 * Moving the form records its offset from the owner, and showing it docks it beside the owner.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CL_RegCon
{
    public partial class FormErrorStatus : Form
    {
        public static FormErrorStatus _Instance;
        private Point m_WindowPos = new Point();
        public FormErrorStatus()
        {
            InitializeComponent();

        }
        public static FormErrorStatus Instance
        {
            get
            {
                // Closes for reasons other than the user's, such as the owner closing, dispose the
                // form, so the next Instance access builds a new one.
                if ((_Instance == null) || (_Instance.IsDisposed))
                    _Instance = new FormErrorStatus();
                return _Instance;
            }

        }




        private void FormErrorStatus_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                //Formの×を押したときキャンセルしてHide()
                e.Cancel = true;
                this.Hide();

            }
        }
        /// <summary>
        /// Returns the offset from the owner recorded on the last move. It stays (0,0) until the
        /// form moves with an Owner set. Example: form at (900,300) and owner at (100,50) gives
        /// (800,250).
        /// </summary>
        public Point GetWindowPos()
        {
            return m_WindowPos;
        }

        private void FormErrorStatus_Move(object sender, EventArgs e)
        {
            if (this.Owner != null)
            {
                try
                {
                    //メインフォームとの位置関係を保存
                    m_WindowPos.X = this.Location.X - this.Owner.Location.X;
                    m_WindowPos.Y = this.Location.Y - this.Owner.Location.Y;
                }
                catch { }
            }
        }

        private void FormErrorStatus_Shown(object sender, EventArgs e)
        {

            // Requires Owner to be set before showing. The form's left edge meets the owner's
            // right edge, and the two bottoms line up.
            this.Left = this.Owner.Left + this.Owner.Width;
            this.Top = this.Owner.Bottom - this.Height;
        }

        private void buttonStatus_Click(object sender, EventArgs e)
        {
            int val = 0;

            // The box is cleared and repainted before the read, so a failed read (a nonzero
            // return) leaves it empty rather than showing an old value.
            textBoxStatus.Text = "";
            this.Update();
            if (ClassCL_RegCon.Instance.GetErrorStatus(ref val) != 0) return;

            // X2 pads to at least two digits, so 5 shows as 0x05, and larger values print more
            // digits.
            textBoxStatus.Text = string.Format("0x{0:X2}", val);

        }

        private void buttonExStatus_Click(object sender, EventArgs e)
        {
            int val = 0;

            textBoxExStatus.Text = "";
            this.Update();
            if (ClassCL_RegCon.Instance.GetExStatus(ref val) != 0) return;

            textBoxExStatus.Text = string.Format("0x{0:X2}", val);

        }
    }
}
