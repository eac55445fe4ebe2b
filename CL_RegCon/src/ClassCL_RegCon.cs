/*
 * Wraps one camera settings window and the register reads and writes for it behind a single
 * instance created on first use. The window is used in one of two ways. FormShowDialog runs it
 * modally and disposes it afterwards, so CreateForm must run before it is shown again. FormInit
 * prepares it for modeless FormShow and FormHide, and a user close then only hides it. Every
 * register method is a one-line call on ClassPortControl.Instance that passes a RegisterNumber
 * constant and returns the int status of that call, with Get methods filling their ref argument.
 */
using System;
using PortControl;

using System.Windows.Forms;

namespace CL_RegCon
{
    /// <summary>
    /// CLシリーズ(機種コード 0x100 未満)のレジスタアクセスと設定ウインドウを持つ。
    /// レジスタは ClassPortControl.Instance が開いているポートで読み書きする。
    /// </summary>
    public class ClassCL_RegCon
    {
        // Singleton
        private static ClassCL_RegCon _Instance;

        /// <summary>
        /// The getter creates the object on the first access and returns that same object on every
        /// later access. The constructor is public, so code that calls new gets a separate object
        /// with its own form.
        /// </summary>
        public static ClassCL_RegCon Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new ClassCL_RegCon();
                }
                return _Instance;
            }
        }

        public int m_iCam;
        /// <summary>
        /// Set by FormShowDialog to where the form was when the dialog closed. Passing it back to
        /// FormShowDialog(str, pos) reopens the dialog at the same place.
        /// </summary>
        public System.Drawing.Point m_WindowPos;

        /// <summary>
        /// Created together with this object. FormShowDialog disposes it, and CreateForm replaces
        /// it only when it has been disposed.
        /// </summary>
        private FormCL_RegCon _form = new FormCL_RegCon();
        /// <summary>
        /// _FTP and _CTP stay null until AddFreeAccessTab or InsertColorTab runs. Each call creates
        /// a new control and overwrites the reference.
        /// </summary>
        public TabPageFreeAccess _FTP;
        public TabPageColor _CTP;

        public ClassCL_RegCon()
        {
        }

        /*
         *  Form 監視、操作ファンクション
         */
        public void CreateForm()
        {
            // The IsDisposed test means a live form and its tabs are kept. A new form starts
            // without the tabs, menu items and FormClosing handler that were added to the old one.
            if (_form.IsDisposed)
            {
                _form = new FormCL_RegCon();
            }
        }

        public void FormShowDialog(string str)
        {
            // Chooses the system default position and passes (-1, -1) as the marker for "no
            // explicit location".
            _form.StartPosition = FormStartPosition.WindowsDefaultLocation;
            System.Drawing.Point point = new System.Drawing.Point(-1, -1);
            FormShowDialog(str, point);
        }

        public void FormShowDialog(string str, System.Drawing.Point pos)
        {
            // Run is called on the port control before its Param is read for the status bar;
            // FormInit keeps the same order.
            ClassPortControl.Instance.Run();

            _form.Text = str;
            _form.SetStatusbarText(ClassPortControl.Instance.Param);
            // Only X is compared with the marker, so a point such as (-1, 200) also leaves
            // Location alone. A saved m_WindowPos of (300, 150) places the form at (300, 150).
            if (pos.X != -1)
            {
                _form.Location = pos;
            }
            // Blocks until the dialog closes. The location is read before Dispose, and from here
            // on _form stays disposed until CreateForm is called.
            _form.ShowDialog();
            m_WindowPos = _form.Location;
            _form.Dispose();
        }

        public void FormInit(string str)
        {
            // Sets the form up for modeless use. The FormClosing handler is attached to the
            // current _form object only, and each call to FormInit attaches it once more.
            ClassPortControl.Instance.Run();

            _form.Text = str;
            _form.SetStatusbarText(ClassPortControl.Instance.Param);
            _form.MinimizeBox = false;
            _form.MaximizeBox = false;
            _form.FormClosing += new FormClosingEventHandler(this.Form_FormClosing);
        }

        /// <summary>
        /// ×ボタンで閉じたときは隠すだけにして、もう一度表示できるようにする。
        /// </summary>
        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close (title bar button, system menu, Alt+F4) is cancelled and turned
            // into a hide. Closes for other reasons, such as application exit or Windows shutdown,
            // go through.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                FormHide();
            }
        }

        public void FormShow()
        {
            // A null owner shows the form without an owner window.
            FormShow(null);
        }

        public void FormShow(IWin32Window f)
        {
            // With an owner f, the form stays in front of f and is minimized and closed along with
            // it.
            _form.Show(f);
        }

        public void FormHide()
        {
            // The port log and error status windows are hidden as well, so neither stays on screen
            // after the main form is hidden.
            _form.Hide();

            PortControl.FormPortLogWindow.Instance.Visible = false;
            FormErrorStatus.Instance.Visible = false;
        }

        public bool IsFormShow()
        {
            return _form.Visible;
        }

        public void AddTabPage(TabPage TP)
        {
            _form.AddTabPage(TP);
        }

        public void InsertTabPage(int index, TabPage TP)
        {
            // The index is passed unchanged to the form; InsertColorTab uses 1.
            _form.InsertTabPage(index, TP);
        }

        public void AddFreeAccessTab()
        {
            // Hosts the TabPageFreeAccess control at the top-left of a new "Free Access" page that
            // is appended after any existing tabs. AutoScroll adds scroll bars when the control is
            // larger than the page.
            _FTP = new TabPageFreeAccess();
            TabPage TP = new TabPage("Free Access");
            TP.Controls.Add(_FTP);
            _FTP.Location = new System.Drawing.Point(0, 0);
            TP.BackColor = System.Drawing.Color.Transparent;
            // With UseVisualStyleBackColor set, the page is painted with the visual-style tab
            // background.
            TP.UseVisualStyleBackColor = true;
            TP.AutoScroll = true;
            AddTabPage(TP);
        }

        public void InsertColorTab()
        {
            // Places the Color page at index 1, directly after the first tab rather than at the
            // end. The name ColorTabPage lets the page be found by name.
            _CTP = new TabPageColor();
            TabPage TP = new TabPage("Color");
            TP.Controls.Add(_CTP);
            _CTP.Location = new System.Drawing.Point(0, 0);
            TP.BackColor = System.Drawing.Color.Transparent;
            TP.UseVisualStyleBackColor = true;
            TP.Name = "ColorTabPage";
            // Enter is raised each time the page becomes active, so TabPageColor_Enter runs on
            // every visit and not just the first.
            TP.Enter += new System.EventHandler(_CTP.TabPageColor_Enter);
            InsertTabPage(1, TP);
        }

        public void AddVersionMenuItem(ToolStripMenuItem item)
        {
            // The item goes into the form's help menu through AddHelpMenuItem.
            _form.AddHelpMenuItem(item);
        }

        /*
         * レジスタアクセス用ファンクション
         */

        public int GetVendorName(ref string str)
        {
            // Each string read passes a fixed third argument to GetStringValue: 0x10 for vendor
            // name and serial number, 0x20 for camera name and 0x08 for each version register. The
            // text comes back through ref str.
            return ClassPortControl.Instance.GetStringValue(ref str, RegisterNumber.REG_VENDOR_NAME, 0x10);
        }

        public int GetCameraName(ref string str)
        {
            return ClassPortControl.Instance.GetStringValue(ref str, RegisterNumber.REG_CAMERA_NAME, 0x20);
        }

        public int GetSerialNumber(ref string str)
        {
            return ClassPortControl.Instance.GetStringValue(ref str, RegisterNumber.REG_SERIAL_NUMBER, 0x10);
        }

        public int GetFirmVersion(ref string str)
        {
            return ClassPortControl.Instance.GetStringValue(ref str, RegisterNumber.REG_FIRM_VERSION, 0x08);
        }

        public int GetFPGA1Version(ref string str)
        {
            return ClassPortControl.Instance.GetStringValue(ref str, RegisterNumber.REG_FPGA1_VERSION, 0x08);
        }

        public int GetFPGA2Version(ref string str)
        {
            return ClassPortControl.Instance.GetStringValue(ref str, RegisterNumber.REG_FPGA2_VERSION, 0x08);
        }

        public int GetCPLD1Version(ref string str)
        {
            return ClassPortControl.Instance.GetStringValue(ref str, RegisterNumber.REG_CPLD1_VERSION, 0x08);
        }

        public int GetRegmapVersion(ref string str)
        {
            return ClassPortControl.Instance.GetStringValue(ref str, RegisterNumber.REG_REGMAP_VERSION, 0x08);
        }

        public int GetErrorStatus(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_ERROR_STATUS);
        }

        public int GetExStatus(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_EX_STATUS);
        }

        public int SetSetup(int value)
        {
            // Set methods pass value through unchanged, with no range check in this class, and
            // return the status from SetIntValue.
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_SETUP);
        }

        public int GetSetup(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_SETUP);
        }

        public int SetGain(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_GAIN);
        }

        public int GetGain(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_GAIN);
        }

        public int SetImageOutput(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_IMAGE_OUTPUT);
        }

        public int GetImageOutput(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_IMAGE_OUTPUT);
        }

        public int SetBitDepth(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_BITDEPTH);
        }

        public int GetBitDepth(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_BITDEPTH);
        }

        public int SetOutputFormat(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_OUTPUT_FORMAT);
        }

        public int GetOutputFormat(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_OUTPUT_FORMAT);
        }

        public int SetGamma(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_GAMMA);
        }

        public int GetGamma(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_GAMMA);
        }

        public int SetMasking(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_MASKING);
        }

        public int GetMasking(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_MASKING);
        }

        public int SetShutterMode(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_SHUTTER_MODE);
        }

        public int GetShutterMode(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_SHUTTER_MODE);
        }

        public int SetRtsMode(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_SHUTTER_RTS_MODE);
        }

        public int GetRtsMode(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_SHUTTER_RTS_MODE);
        }

        public int SetTriggerPolarity(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_SHUTTER_POLARITY);
        }

        public int GetTriggerPolarity(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_SHUTTER_POLARITY);
        }

        public int SetScanMode(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_SCAN_MODE);
        }

        public int GetScanMode(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_SCAN_MODE);
        }

        public int SetWoiVStart(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_WOI_V_START);
        }

        public int GetWoiVStart(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_WOI_V_START);
        }

        public int SetWoiHeight(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_WOI_HEIGHT);
        }

        public int GetWoiHeight(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_WOI_HEIGHT);
        }

        public int SetWbRGain(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_WB_RGAIN);
        }

        public int GetWbRGain(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_WB_RGAIN);
        }

        public int SetWbBGain(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_WB_BGAIN);
        }

        public int GetWbBGain(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_WB_BGAIN);
        }

        /// <summary>
        /// Loadレジスタを読むので、最後にロードしたバンク番号が返る。
        /// </summary>
        public int GetMemBankNumber(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_MEMBANK_LOAD);
        }

        public int GetMemBankInfo(ref int value)
        {
            // Read-only here: this class has no setter for REG_MEMBANK_INFO.
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_MEMBANK_INFO);
        }

        public int SaveMemBank(int value)
        {
            // Save, load and reset each write the caller's value to their own register. The load
            // register is the one that GetMemBankNumber reads back.
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_MEMBANK_SAVE);
        }

        public int LoadMemBank(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_MEMBANK_LOAD);
        }

        public int ResetMemBank(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_MEMBANK_RESET);
        }

        public int SetShutterSpeedDenominator(UInt32 value)
        {
            // Shutter speed is held in two registers, denominator and numerator, each moved as
            // UInt32 through the Uint calls. Changing both takes two separate writes.
            return ClassPortControl.Instance.SetUintValue(value, RegisterNumber.REG_SHUTTER_SPEED_DENO);
        }

        public int GetShutterSpeedDenominator(ref UInt32 value)
        {
            return ClassPortControl.Instance.GetUintValue(ref value, RegisterNumber.REG_SHUTTER_SPEED_DENO);
        }

        public int SetShutterSpeedNumerator(UInt32 value)
        {
            return ClassPortControl.Instance.SetUintValue(value, RegisterNumber.REG_SHUTTER_SPEED_NUME);
        }

        public int GetShutterSpeedNumerator(ref UInt32 value)
        {
            return ClassPortControl.Instance.GetUintValue(ref value, RegisterNumber.REG_SHUTTER_SPEED_NUME);
        }

        public int WoiUpdate()
        {
            // Takes no argument and always writes 1. In this class only the WOI V start and height
            // have setters.
            return ClassPortControl.Instance.SetIntValue(1, RegisterNumber.REG_WOI_UPDATE);
        }

        public int OpwbExec()
        {
            // Writes the constant 1 to REG_WB_OPWB and returns the write status; nothing is read
            // back.
            return ClassPortControl.Instance.SetIntValue(1, RegisterNumber.REG_WB_OPWB);
        }
    }
}
