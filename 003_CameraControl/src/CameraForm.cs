using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using PortControl;

namespace CameraControl
{
    public partial class CameraForm : Form
    {
        /// <summary>
        /// Handles to manual viewer processes started from the Help menu, kept so an existing one
        /// can be brought forward instead of starting a second copy.
        /// </summary>
        private System.Diagnostics.Process m_processManualMain = null;
        private System.Diagnostics.Process m_processManualControl = null;
        private System.Diagnostics.Process m_processManualEnglish = null;

        private IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem portSettingToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem cameraInformationToolStripMenuItem;
        private ToolStripMenuItem WindowToolStripMenuItem;
        private ToolStripMenuItem LogWindowToolStripMenuItem;
        private ToolStripMenuItem errorStatusToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem reloadToolStripMenuItem;
        private ToolStripMenuItem portSettingToolStripMenuItem1;
        private TabPage tabPage3;
        private TabPage tabPage2;
        private GroupBox groupBox20;
        private ComboBox cmbScanMode;
        private GroupBox groupBoxWoi;
        private GroupBox groupBoxWoiBank;
        private Button btnWoiBankLoad;
        private Button btnWoiBankSave;
        private ComboBox cmbWoiBank;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label8;
        private CheckBox chkWoiNumber27;
        private CheckBox chkWoiNumber19;
        private CheckBox chkWoiNumber23;
        private CheckBox chkWoiNumber15;
        private CheckBox chkWoiNumber7;
        private CheckBox chkWoiNumber11;
        private CheckBox chkWoiNumber3;
        private CheckBox chkWoiNumber26;
        private CheckBox chkWoiNumber18;
        private CheckBox chkWoiNumber22;
        private CheckBox chkWoiNumber14;
        private CheckBox chkWoiNumber6;
        private CheckBox chkWoiNumber10;
        private CheckBox chkWoiNumber2;
        private CheckBox chkWoiNumber25;
        private CheckBox chkWoiNumber17;
        private CheckBox chkWoiNumber21;
        private CheckBox chkWoiNumber13;
        private CheckBox chkWoiNumber5;
        private CheckBox chkWoiNumber9;
        private CheckBox chkWoiNumber1;
        private CheckBox chkWoiNumber24;
        private CheckBox chkWoiNumber16;
        private CheckBox chkWoiNumber20;
        private CheckBox chkWoiNumber12;
        private CheckBox chkWoiNumber4;
        private CheckBox chkWoiNumber8;
        private CheckBox chkWoiNumber0;
        private TextBox tbWoiHStart0;
        private Button btnWoiWrite27;
        private TextBox tbWoiHStart8;
        private Button btnWoiRead27;
        private TextBox tbWoiHStart4;
        private Button btnWoiWrite15;
        private TextBox tbWoiHStart20;
        private Button btnWoiRead15;
        private TextBox tbWoiHStart16;
        private Button btnWoiWrite19;
        private TextBox tbWoiHStart12;
        private Button btnWoiRead19;
        private TextBox tbWoiHStart24;
        private Button btnWoiWrite7;
        private TextBox tbWoiHStart2;
        private Button btnWoiRead7;
        private TextBox tbWoiHStart10;
        private Button btnWoiWrite23;
        private TextBox tbWoiHStart22;
        private Button btnWoiRead23;
        private TextBox tbWoiHStart6;
        private Button btnWoiWrite11;
        private TextBox tbWoiHStart18;
        private Button btnWoiRead11;
        private TextBox tbWoiHStart14;
        private Button btnWoiWrite3;
        private TextBox tbWoiHStart26;
        private Button btnWoiRead3;
        private TextBox tbWoiHStart1;
        private Button btnWoiWrite25;
        private TextBox tbWoiHStart9;
        private Button btnWoiRead25;
        private TextBox tbWoiHStart21;
        private Button btnWoiWrite13;
        private TextBox tbWoiHStart5;
        private Button btnWoiRead13;
        private TextBox tbWoiHStart17;
        private Button btnWoiWrite17;
        private TextBox tbWoiHStart13;
        private Button btnWoiRead17;
        private TextBox tbWoiHStart25;
        private Button btnWoiWrite5;
        private TextBox tbWoiHStart3;
        private Button btnWoiRead5;
        private TextBox tbWoiHStart11;
        private Button btnWoiWrite21;
        private TextBox tbWoiHStart23;
        private Button btnWoiRead21;
        private TextBox tbWoiHStart7;
        private Button btnWoiWrite9;
        private TextBox tbWoiHStart19;
        private Button btnWoiRead9;
        private TextBox tbWoiHStart15;
        private Button btnWoiWrite1;
        private TextBox tbWoiHStart27;
        private Button btnWoiRead1;
        private TextBox tbWoiVStart0;
        private Button btnWoiWrite26;
        private TextBox tbWoiVStart8;
        private Button btnWoiRead26;
        private TextBox tbWoiVStart20;
        private Button btnWoiWrite14;
        private TextBox tbWoiVStart4;
        private Button btnWoiRead14;
        private TextBox tbWoiVStart16;
        private Button btnWoiWrite18;
        private TextBox tbWoiVStart12;
        private Button btnWoiRead18;
        private TextBox tbWoiVStart24;
        private Button btnWoiWrite6;
        private TextBox tbWoiVStart2;
        private Button btnWoiRead6;
        private TextBox tbWoiVStart10;
        private Button btnWoiWrite22;
        private TextBox tbWoiVStart22;
        private Button btnWoiRead22;
        private TextBox tbWoiVStart6;
        private Button btnWoiWrite10;
        private TextBox tbWoiVStart18;
        private Button btnWoiRead10;
        private TextBox tbWoiVStart14;
        private Button btnWoiWrite2;
        private TextBox tbWoiVStart26;
        private Button btnWoiRead2;
        private TextBox tbWoiVStart1;
        private Button btnWoiWrite24;
        private TextBox tbWoiVStart9;
        private Button btnWoiRead24;
        private TextBox tbWoiVStart21;
        private Button btnWoiWrite12;
        private TextBox tbWoiVStart5;
        private Button btnWoiRead12;
        private TextBox tbWoiVStart17;
        private Button btnWoiWrite16;
        private TextBox tbWoiVStart13;
        private Button btnWoiRead16;
        private TextBox tbWoiVStart25;
        private Button btnWoiWrite20;
        private TextBox tbWoiVStart3;
        private Button btnWoiRead20;
        private TextBox tbWoiVStart11;
        private Button btnWoiWrite4;
        private TextBox tbWoiVStart23;
        private Button btnWoiRead4;
        private TextBox tbWoiVStart7;
        private Button btnWoiWrite8;
        private TextBox tbWoiVStart19;
        private Button btnWoiRead8;
        private TextBox tbWoiVStart15;
        private Button btnWoiWrite0;
        private TextBox tbWoiVStart27;
        private Button btnWoiRead0;
        private TextBox tbWoiWidth0;
        private TextBox tbWoiWidth8;
        private TextBox tbWoiWidth20;
        private TextBox tbWoiHeight27;
        private TextBox tbWoiWidth4;
        private TextBox tbWoiHeight15;
        private TextBox tbWoiWidth16;
        private TextBox tbWoiHeight19;
        private TextBox tbWoiWidth12;
        private TextBox tbWoiHeight7;
        private TextBox tbWoiWidth24;
        private TextBox tbWoiHeight23;
        private TextBox tbWoiWidth2;
        private TextBox tbWoiHeight11;
        private TextBox tbWoiWidth10;
        private TextBox tbWoiHeight3;
        private TextBox tbWoiWidth22;
        private TextBox tbWoiHeight25;
        private TextBox tbWoiWidth6;
        private TextBox tbWoiHeight13;
        private TextBox tbWoiWidth18;
        private TextBox tbWoiHeight17;
        private TextBox tbWoiWidth14;
        private TextBox tbWoiHeight5;
        private TextBox tbWoiWidth26;
        private TextBox tbWoiHeight21;
        private TextBox tbWoiWidth1;
        private TextBox tbWoiHeight9;
        private TextBox tbWoiWidth9;
        private TextBox tbWoiHeight1;
        private TextBox tbWoiWidth21;
        private TextBox tbWoiHeight26;
        private TextBox tbWoiWidth5;
        private TextBox tbWoiHeight14;
        private TextBox tbWoiWidth17;
        private TextBox tbWoiHeight18;
        private TextBox tbWoiWidth13;
        private TextBox tbWoiHeight6;
        private TextBox tbWoiWidth25;
        private TextBox tbWoiHeight22;
        private TextBox tbWoiWidth3;
        private TextBox tbWoiHeight10;
        private TextBox tbWoiWidth11;
        private TextBox tbWoiHeight2;
        private TextBox tbWoiWidth23;
        private TextBox tbWoiHeight24;
        private TextBox tbWoiWidth7;
        private TextBox tbWoiHeight12;
        private TextBox tbWoiWidth19;
        private TextBox tbWoiHeight16;
        private TextBox tbWoiWidth15;
        private TextBox tbWoiHeight4;
        private TextBox tbWoiWidth27;
        private TextBox tbWoiHeight20;
        private TextBox tbWoiHeight0;
        private TextBox tbWoiHeight8;
        private TabPage tabPage1;
        private GroupBox groupBox10;
        private GroupBox groupBoxShutterSpeed;
        private TextBox tbShutterSpeedNume;
        private TextBox tbShutterSpeedDeno;
        private Label label7;
        private Label label9;
        private Button btnShutterSpeedApply;
        private ComboBox comboBoxShutterMode;
        private Label label2;
        private GroupBox groupBoxTrgPol;
        private RadioButton rdoTriggerPolarityPosi;
        private RadioButton rdoTriggerPolarityNega;
        private GroupBox groupBoxRtsMode;
        private RadioButton rdoRtsModePulse;
        private RadioButton rdoRtsModeFix;
        private GroupBox groupBoxTestPattern;
        private CheckBox chkTestPatternChar;
        private CheckBox chkTestPatternCenter;
        private CheckBox chkTestPatternLine;
        private GroupBox groupBox9;
        private RadioButton rdoTestPatternReverseON;
        private RadioButton rdoTestPatternReverseOFF;
        private GroupBox groupBox8;
        private RadioButton rdoTestPatternDirectionV;
        private RadioButton rdoTestPatternDirectionH;
        private ComboBox cmbTestPatternMode;
        private Label label1;
        private GroupBox groupBox3;
        private RadioButton rdoImageTP;
        private RadioButton rdoImageON;
        private RadioButton rdoImageOFF;
        private GroupBox groupBox2;
        private RadioButton rdoBit10;
        private RadioButton rdoBit8;
        private GroupBox groupBox1;
        private TextBox textBoxSetup;
        private HScrollBar hScrollBarSetup;
        private Label label5;
        private Label label6;
        private GroupBox groupBox4;
        private TextBox textBoxGain;
        private HScrollBar hScrollBarGain;
        private Label label19;
        private Label label20;
        private GroupBox groupBox5;
        private Label label24;
        private Label label11;
        private Label label23;
        private Button btnMemBankInfo6;
        private Button buttonMemReset;
        private Label label22;
        private Button buttonMemLoad;
        private Button buttonMemSave;
        private Label label21;
        private Button btnMemBankInfo8;
        private Label label18;
        private ComboBox comboBoxMemBank;
        private Button btnMemBankInfo2;
        private Label label16;
        private Button btnMemBankInfo4;
        private Label label15;
        private Button btnMemBankInfo7;
        private Button btnMemBankInfo5;
        private Label label10;
        private Button btnMemBankInfo1;
        private Label label4;
        private Button btnMemBankInfo3;
        private TabControl tabControl1;
        private GroupBox groupBoxPixDef;
        private Button btnPixdefEdit;
        private CheckBox chkPixelDefect;
        private ToolStripMenuItem usersManualToolStripMenuItem;
        private ToolStripMenuItem japaneseToolStripMenuItem;
        private ToolStripMenuItem englishToolStripMenuItem;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private StatusStrip statusStrip1;
        private CheckBox chkWoiNumber31;
        private CheckBox chkWoiNumber30;
        private CheckBox chkWoiNumber29;
        private CheckBox chkWoiNumber28;
        private TextBox tbWoiHStart28;
        private TextBox tbWoiHStart29;
        private TextBox tbWoiHStart30;
        private TextBox tbWoiHStart31;
        private TextBox tbWoiVStart28;
        private TextBox tbWoiVStart29;
        private TextBox tbWoiVStart30;
        private TextBox tbWoiVStart31;
        private TextBox tbWoiWidth28;
        private TextBox tbWoiWidth29;
        private TextBox tbWoiWidth30;
        private TextBox tbWoiWidth31;
        private TextBox tbWoiHeight28;
        private TextBox tbWoiHeight29;
        private TextBox tbWoiHeight30;
        private TextBox tbWoiHeight31;
        private Button btnWoiRead28;
        private Button btnWoiRead29;
        private Button btnWoiRead30;
        private Button btnWoiRead31;
        private Button btnWoiWrite28;
        private Button btnWoiWrite29;
        private Button btnWoiWrite30;
        private Button btnWoiWrite31;
        private GroupBox groupBox17;
        private TextBox textBoxGamma;
        private HScrollBar hScrollBarGamma;
        private Label label3;
        private Label label17;
        private GroupBox groupBox18;
        private ComboBox cmbReverseMode;
        private GroupBox groupBoxBinning;
        private RadioButton rdoBinning4;
        private RadioButton rdoBinning2;
        private ToolStripMenuItem toolToolStripMenuItem;
        private ToolStripMenuItem updateToolStripMenuItem;
        private GroupBox groupBoxTrgSorce;
        private RadioButton rdoTriggerSorceIO;
        private RadioButton rdoTriggerSorceCC;
        private ToolStripMenuItem mainToolStripMenuItem;
        private ToolStripMenuItem controlToolStripMenuItem;
        private ComboBox cmbBaudRate;
        private GroupBox groupBox6;
        private Label label25;
        private GroupBox groupBox7;
        private ComboBox cmbClOutput;
        private GroupBox groupBox11;
        private Label label26;
        private ComboBox cmbGpoMode;
        private GroupBox groupBox13;
        private RadioButton rdoGpoPolarityPosi;
        private RadioButton rdoGpoPolarityNega;
        private TextBox textBoxStrobeDelay;
        private HScrollBar hScrollBarStrobeDelay;
        private Label label27;
        private Label label28;
        private Label label29;
        private TextBox textBoxStrobeDuration;
        private HScrollBar hScrollBarStrobeDuration;
        private Label label30;
        private GroupBox groupBoxWoiBankMode;
        private RadioButton rdoWoiBankModeCC;
        private RadioButton rdoWoiBankModeReg;
        private GroupBox groupBox14;
        private Button btnFpnCalibration;

        /// <summary>
        /// Win32 calls used to restore a minimized window (IsIconic, ShowWindowAsync) and bring it
        /// to the front (SetForegroundWindow).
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

        /// <summary>
        /// Lets the host hide port settings, for example when the port is managed elsewhere.
        /// </summary>
        public void VisiblePortControlItem(bool bFlg)
        {
            if (bFlg)
            {
                portSettingToolStripMenuItem.Visible = true;
            }
            else
            {
                portSettingToolStripMenuItem.Visible = false;
            }
        }
        /// <param name="bFlg"></param>
        public void VisibleFieldUpdateItem(bool bFlg)
        {
            // The update item and its parent Tool menu are shown or hidden together, so the Tool
            // menu never appears empty.
            if (bFlg)
            {
                updateToolStripMenuItem.Visible = true;
                toolToolStripMenuItem.Visible = true;
            }
            else
            {
                updateToolStripMenuItem.Visible = false;
                toolToolStripMenuItem.Visible = false;
            }
        }

        /// <param name="param"></param>
        public void SetStatusbarText(PortControl.PortParameter param)
        {
            string strStatusbarText;
            // iSelectPort 0 shows the port by its name; any other value shows the manufacturer
            // name and port ID instead. Both forms end with the baud rate, for example "Port =
            // COM3,  Baudrate = 9600".
            if (param.iSelectPort == 0)
            {
                strStatusbarText = "Port = " + param.strPortName + ",  Baudrate = " + param.iBaudRate.ToString();

            }
            else
            {
                strStatusbarText = "Port = " + param.strManuName + " " + param.strPortID + ",  Baudrate = " + param.iBaudRate.ToString();
            }
            toolStripStatusLabel1.Text = strStatusbarText;

            // The Open/Close label reflects the real port state at call time, not the parameters
            // just shown, so it stays correct even if the dialog failed to open the port.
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
        private void FormCSC6M100BMP11_Move(object sender, EventArgs e)
        {
            // 移動先にウインドウを移動
            Point point = new Point();
            // The log and error windows are placed at the form's location plus an offset each
            // window reports, so they follow this form when it moves. Both use the singleton
            // instances, so the windows are created here on the first move if they do not exist
            // yet.
            point.X = Location.X + PortControl.FormPortLogWindow.Instance.GetWindowPos().X;
            point.Y = Location.Y + PortControl.FormPortLogWindow.Instance.GetWindowPos().Y;
            PortControl.FormPortLogWindow.Instance.Location = point;

            // Reuses the same Point; Location takes a copy of the struct, so changing point
            // afterwards does not move the log window again.
            point.X = Location.X + FormErrorStatus.Instance.GetWindowPos().X;
            point.Y = Location.Y + FormErrorStatus.Instance.GetWindowPos().Y;
            FormErrorStatus.Instance.Location = point;
        }

        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void portSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PortControl.ClassPortControl.Instance.ShowDialog(this);
            // Refresh the status bar after the modal dialog closes, because the dialog may have
            // changed the port, the baud rate or the open state.
            SetStatusbarText(PortControl.ClassPortControl.Instance.Param);
        }

        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cameraInformationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each dialog is created per click and disposed right after the modal call returns, so
            // no state is kept between openings.
            FormCamInformation DlgCamInfo = new FormCamInformation();
            DlgCamInfo.ShowDialog();
            DlgCamInfo.Dispose();
        }

        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The firmware update dialog runs modally, so the main form cannot send other commands
            // while an update is in progress.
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
            // Toggles the shared error window; Hide keeps the instance alive so its contents
            // survive until it is shown again.
            if (FormErrorStatus.Instance.Visible)
            {
                FormErrorStatus.Instance.Hide();
            }
            else
            {
                // Showing it owned by this form keeps it above the main window and lets it
                // minimize along with it.
                FormErrorStatus.Instance.Show((IWin32Window)this);
            }
        }

        /// <summary>
        /// Menu check marks are refreshed when the pointer enters the Window menu, because either
        /// window can be closed on its own without this form being told.
        /// </summary>
        private void WindowToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            LogWindowToolStripMenuItem.Checked = PortControl.ClassPortControl.Instance.IsLogWindowShow();
            errorStatusToolStripMenuItem.Checked = FormErrorStatus.Instance.Visible;
        }

        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void reloadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This handler assumes it is raised by an item owned directly by a ContextMenuStrip;
            // the casts throw if it is wired to a menu item elsewhere. SourceControl is the
            // control the menu was opened on.
            ToolStripMenuItem TSMI = (ToolStripMenuItem)sender;
            ContextMenuStrip CMS = (ContextMenuStrip)TSMI.Owner;
            string strCtrlName = CMS.SourceControl.Name;

            // Only the basic tab reloads from the camera; a reload chosen on any other page does
            // nothing.
            if (strCtrlName == "tabPage1")
            {
                GetBasicRegisterTabsParameter();
            }
        }

        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripStatusLabel2_Click(object sender, EventArgs e)
        {
            // Clicking the status label toggles the port. On close the label changes
            // unconditionally; on open it changes only when PortOpen reports success, so a failed
            // open leaves "Close" shown.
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
            // Camera model code 256 gets a reduced UI: the tab in tabPage3 is disposed rather than
            // hidden, so it cannot be brought back without recreating the form. Call this once,
            // after InitializeComponent and after m_iCam is known; a second call would touch a
            // disposed page.
            if (ClassCSC6M100BMP11.Instance.m_iCam == 256)
            {
                tabPage3.Dispose();
                rdoBit10.Visible = false;

                groupBoxPixDef.Visible = false;

                groupBoxWoiBankMode.Visible = false;

                // Clear before adding so the combo holds exactly these four entries; the item
                // order is the index the scan-mode handling relies on, so keep the order stable
                // across both camera branches.
                cmbScanMode.Items.Clear();
                cmbScanMode.Items.Add("Normal");
                cmbScanMode.Items.Add("WOI");
                cmbScanMode.Items.Add("Binning(FR)");
                cmbScanMode.Items.Add("Binning(FR) WOI");
            }
            else if (ClassCSC6M100BMP11.Instance.m_iCam == 257)
            {
                cmbScanMode.Items.Clear();
                cmbScanMode.Items.Add("Normal");
                cmbScanMode.Items.Add("WOI");
                cmbScanMode.Items.Add("Binning");
                cmbScanMode.Items.Add("Binning WOI");
            }
        }

        private void tabPage1_Enter(object sender, EventArgs e)
        {
            // Reading the registers over the serial link blocks the UI thread, so show a wait
            // cursor during the read and restore the previous cursor afterwards. If the read
            // throws, the wait cursor is not restored.
            Cursor oldCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            // Entering the tab re-reads every register on it, so each time the page is shown its
            // controls match the camera rather than stale values.
            GetBasicRegisterTabsParameter();

            Cursor.Current = oldCursor;
        }
    }
}
