/*
 * Hosts tab pages and help menu items added from outside, shows the port settings and the open or
 * closed state in the status bar, and opens the port, camera information, field update, log and
 * error status windows from its menus. Port state and settings come from the ClassPortControl
 * singleton, and the FormPortLogWindow and FormErrorStatus singletons are companion windows that
 * follow the form when it moves. InitDialogItem adapts the controls to the camera type in
 * ClassCSC6M100BMP11.Instance.m_iCam as it stands when called. The basic register tabs are read
 * again whenever tabPage1 is entered or reloaded from its context menu.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using PortControl;
using CL_RegCon;

namespace CameraControl
{
    public partial class CameraForm : Form
    {
        private System.Diagnostics.Process m_processManualMain = null;
        private System.Diagnostics.Process m_processManualControl = null;
        private System.Diagnostics.Process m_processManualEnglish = null;


        /// <summary>
        /// Win32 declarations for showing a window, bringing it to the foreground and testing
        /// whether it is minimized.
        /// </summary>
        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);
        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        static extern bool IsIconic(IntPtr hWnd);
        public CameraForm()
        {
            InitializeComponent();
        }
        /// <param name="TP"></param>
        public void AddTabPage(TabPage TP)
        {
            tabControl1.TabPages.Add(TP);
        }
        /// <param name="item"></param>
        public void AddHelpMenuItem(ToolStripMenuItem item)
        {
            helpToolStripMenuItem.DropDownItems.Add(item);
        }

        public void VisiblePortControlItem(bool bFlg)
        {
            portSettingToolStripMenuItem.Visible = bFlg;
        }
        /// <param name="bFlg"></param>
        public void VisibleFieldUpdateItem(bool bFlg)
        {
            updateToolStripMenuItem.Visible = bFlg;
            toolToolStripMenuItem.Visible = bFlg;
        }

        /// <param name="param"></param>
        public void SetStatusbarText(PortControl.PortParameter param)
        {
            string strStatusbarText;
            // A COMM port is shown by name, for example "Port = COM1,  Baudrate = 9600"; any other
            // port type is shown by manufacturer name and port ID instead.
            if (param.iSelectPort == PortParameter.COMM)
            {
                strStatusbarText = "Port = " + param.strPortName + ",  Baudrate = " + param.iBaudRate.ToString();

            }
            else
            {
                strStatusbarText = "Port = " + param.strManuName + " " + param.strPortID + ",  Baudrate = " + param.iBaudRate.ToString();
            }
            toolStripStatusLabel1.Text = strStatusbarText;

            // The open or closed label comes from the live port state, not from param.
            if (PortControl.ClassPortControl.Instance.IsPortOpen())
            {
                toolStripStatusLabel2.Text = "Open";
                toolStripStatusLabel2.BackColor = Color.LightGreen;
            }
            else
            {
                toolStripStatusLabel2.Text = "Close";
                toolStripStatusLabel2.BackColor = Color.LightPink;
            }
        }

        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CameraForm_Move(object sender, EventArgs e)
        {
            // 移動先にウインドウを移動
            Point point = new Point();
            // The value from GetWindowPos is added to the form's location as an offset, so the
            // companion window keeps its place relative to the form. With the form at (100,50) and
            // an offset of (600,0), the window moves to (700,50).
            point.X = Location.X + PortControl.FormPortLogWindow.Instance.GetWindowPos().X;
            point.Y = Location.Y + PortControl.FormPortLogWindow.Instance.GetWindowPos().Y;
            PortControl.FormPortLogWindow.Instance.Location = point;

            point.X = Location.X + FormErrorStatus.Instance.GetWindowPos().X;
            point.Y = Location.Y + FormErrorStatus.Instance.GetWindowPos().Y;
            FormErrorStatus.Instance.Location = point;
        }

        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void portSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The status bar is refreshed after the dialog closes, so it shows any settings
            // changed there.
            PortControl.ClassPortControl.Instance.ShowDialog(this);
            SetStatusbarText(PortControl.ClassPortControl.Instance.Param);
        }

        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cameraInformationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new dialog is created for each click and disposed after it closes, because a form
            // shown with ShowDialog is not disposed when it closes.
            FormCamInformation DlgCamInfo = new FormCamInformation();
            DlgCamInfo.ShowDialog();
            DlgCamInfo.Dispose();
        }

        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFieldUpdate dlgFldUpd = new FormFieldUpdate();
            dlgFldUpd.ShowDialog();
            dlgFldUpd.Dispose();
        }

        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void logWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PortControl.ClassPortControl.Instance.LogWindowShow( this );
        }

        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void errorStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles the error status window, with this form as its owner when shown.
            if (FormErrorStatus.Instance.Visible)
            {
                FormErrorStatus.Instance.Hide();
            }
            else
            {
                FormErrorStatus.Instance.Show(this);
            }
        }

        private void WindowToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            // The check marks are refreshed on hover, so they also reflect windows that were
            // closed by other means.
            LogWindowToolStripMenuItem.Checked = PortControl.ClassPortControl.Instance.IsLogWindowShow();
            errorStatusToolStripMenuItem.Checked = FormErrorStatus.Instance.Visible;
        }

        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void reloadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The sender's owner is cast to ContextMenuStrip, and the cast throws if the item
            // belongs to any other kind of strip. Only a menu opened over tabPage1 reloads
            // anything; other source controls are ignored.
            ToolStripMenuItem TSMI = (ToolStripMenuItem)sender;
            ContextMenuStrip CMS = (ContextMenuStrip)TSMI.Owner;
            string strCtrlName = CMS.SourceControl.Name;

            if (strCtrlName == "tabPage1")
            {
                GetBasicRegisterTabsParameter();
            }
        }

        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripStatusLabel2_Click(object sender, EventArgs e)
        {
            // Clicking the label toggles the port. If PortOpen returns false, the label keeps
            // showing "Close".
            if (PortControl.ClassPortControl.Instance.IsPortOpen())
            {
                PortControl.ClassPortControl.Instance.PortClose();
                toolStripStatusLabel2.Text = "Close";
                toolStripStatusLabel2.BackColor = Color.LightPink;
            }
            else
            {
                if (PortControl.ClassPortControl.Instance.PortOpen())
                {
                    toolStripStatusLabel2.Text = "Open";
                    toolStripStatusLabel2.BackColor = Color.LightGreen;
                }
            }
        }

        public void InitDialogItem()
        {
            // Only the values 256 and 257 change the controls; any other value leaves the designer
            // defaults. For 256, tabPage3 is removed, the 10-bit option and two group boxes are
            // hidden, and the scan mode list is replaced.
            if (ClassCSC6M100BMP11.Instance.m_iCam == 256)
            {
                tabPage3.Dispose();
                rdoBit10.Visible = false;

                groupBoxPixDef.Visible = false;

                groupBoxWoiBankMode.Visible = false;

                cmbScanMode.Items.Clear();
                cmbScanMode.Items.Add("Normal");
                cmbScanMode.Items.Add("WOI");
                cmbScanMode.Items.Add("Binning(FR)");
                cmbScanMode.Items.Add("Binning(FR) WOI");
            }
            else if (ClassCSC6M100BMP11.Instance.m_iCam == 257)
            {
                // Replaces the scan mode list with entries that use plain "Binning" names.
                cmbScanMode.Items.Clear();
                cmbScanMode.Items.Add("Normal");
                cmbScanMode.Items.Add("WOI");
                cmbScanMode.Items.Add("Binning");
                cmbScanMode.Items.Add("Binning WOI");
            }
        }

        private void tabPage1_Enter(object sender, EventArgs e)
        {
            // A wait cursor is shown while the register values are read and is then set back to
            // the previous cursor.
            Cursor oldCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            GetBasicRegisterTabsParameter();

            Cursor.Current = oldCursor;
        }
    }
}
