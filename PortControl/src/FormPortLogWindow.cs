/*
 * A read-only rich text box that appends colour-coded entries, and a single log window hosting it.
 * Send and receive entries get a prefix, visible control characters and a line break, while error
 * and unformatted text are appended as given. Instance rebuilds the window once it has been
 * disposed. logBeginInvoke moves calls from other threads onto the window, and a user close only
 * hides it, so its text survives.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PortControl
{
    /// <summary>
    /// 通信ログの表示欄。送信・受信・エラーを色分けして追記する。
    /// </summary>
    public class LogWindow : RichTextBox
    {
        public enum FORMAT_ID
        {
            ST_ERR,
            ST_TRANSMIT,
            ST_RECEIVE
        }

        public LogWindow()
        {
            this.ReadOnly = true;
            this.BackColor = Color.White;
            this.Font = new Font(FontFamily.GenericMonospace, 9F);
        }

        /// <summary>
        /// formatId -1 は書式なしの文字列。制御文字は &lt;CR&gt; のように見える形で追記する。
        /// </summary>
        public void AddLog(string text, int formatId)
        {
            string strText = text;
            Color color = Color.Black;
            // Any id not listed, such as -1, keeps black and leaves the text unchanged with no
            // line break added; ST_ERR turns red but is otherwise also unchanged.
            switch (formatId)
            {
                case (int)FORMAT_ID.ST_ERR:
                    color = Color.Red;
                    break;
                case (int)FORMAT_ID.ST_TRANSMIT:
                    color = Color.Blue;
                    strText = "Send : " + VisibleText(text);
                    break;
                case (int)FORMAT_ID.ST_RECEIVE:
                    color = Color.Green;
                    strText = "Recv : " + VisibleText(text);
                    break;
            }
            // Collapsing the selection at the end before setting SelectionColor makes the colour
            // apply only to the appended text, not to earlier lines.
            this.SelectionStart = this.TextLength;
            this.SelectionLength = 0;
            this.SelectionColor = color;
            this.AppendText(strText);
            this.SelectionStart = this.TextLength;
        }

        private static string VisibleText(string text)
        {
            // For example "AB\r" becomes "AB<CR>\r\n", so a raw CR does not split the entry and
            // each entry ends with exactly one line break.
            return text.Replace("\r", "<CR>").Replace("\x06", "<ACK>").Replace("\x15", "<NAK>") + "\r\n";
        }
    }

    /// <summary>
    /// 通信ログウインドウ。アプリケーションで1つ。×ボタンでは閉じずに隠す。
    /// </summary>
    public class FormPortLogWindow : Form
    {
        private static FormPortLogWindow _Instance;
        private Point m_WindowPos = new Point();
        private LogWindow logWindow1;

        public static FormPortLogWindow Instance
        {
            get
            {
                // A disposed form cannot be shown again, so a new one with an empty log replaces
                // it.
                if ((_Instance == null) || (_Instance.IsDisposed))
                    _Instance = new FormPortLogWindow();
                return _Instance;
            }
        }

        public FormPortLogWindow()
        {
            this.logWindow1 = new LogWindow();
            this.logWindow1.Dock = DockStyle.Fill;
            this.logWindow1.Name = "logWindow1";
            this.Controls.Add(this.logWindow1);
            this.ClientSize = new Size(360, 300);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Log Window";
            this.FormClosing += new FormClosingEventHandler(this.FormPortLogWindow_FormClosing);
            this.Move += new EventHandler(this.FormPortLogWindow_Move);
        }

        public RichTextBox LogTextBox
        {
            get { return logWindow1; }
        }

        public void AddLog(string text, int formatId)
        {
            logWindow1.AddLog(text, formatId);
        }

        /// <summary>
        /// 別スレッドからも呼べる AddLog。ウインドウのハンドルができる前はそのまま追記する。
        /// </summary>
        public void logBeginInvoke(string text, int formatId)
        {
            // BeginInvoke needs a window handle, so before the handle exists the text is appended
            // directly. The queued call returns before the text appears.
            if (this.IsHandleCreated && this.InvokeRequired)
                this.BeginInvoke(new Action<string, int>(AddLog), text, formatId);
            else
                AddLog(text, formatId);
        }

        public Point GetWindowPos()
        {
            return m_WindowPos;
        }

        private void FormPortLogWindow_Move(object sender, EventArgs e)
        {
            // The offset from the owner's top-left corner is recorded only while an owner is set.
            // GetWindowPos returns the last value, or 0,0 if the window never moved with an owner.
            if (this.Owner != null)
            {
                //メインフォームとの位置関係を保存
                m_WindowPos.X = this.Location.X - this.Owner.Location.X;
                m_WindowPos.Y = this.Location.Y - this.Owner.Location.Y;
            }
        }

        private void FormPortLogWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user is turned into Hide; closes for other reasons, such as
            // application exit, go ahead.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
