/*
 * Wraps register access and the settings window for one camera model behind a singleton created on
 * first use. RegisterNumber holds the register addresses, and each Get/Set method passes one
 * address to ClassPortControl.Instance, returning that call's int result unchanged and filling the
 * ref argument on reads. The window side owns a FormCam5M15fpsRegCtrl that is shown either
 * modally, after which it is disposed, or modelessly after FormInit, where a user close only hides
 * it. The Free Access and Color tab pages are wrapped and added to that form on request. Both
 * display paths call ClassPortControl.Instance.Run before the window appears.
 */
using System;
using PortControl;

using System.Windows.Forms;
using CL_RegCon;

namespace Cam5M15fpsRegCtrl
{
    /// <summary>
    /// Two camera identifiers that differ only in the low byte, 0x0200 and 0x0201.
    /// </summary>
    public static class CameraSelect 
    {
        public const int CAM_CSCQS15BC23 = 0x0200;
        public const int CAM_CSCQS15CC23 = 0x0201;
    }

    /// <summary>
    /// Register addresses handed to ClassPortControl; the string registers fill 0x00 to 0x67 and
    /// the numeric ones start at 0x68, directly after the register-map version string (0x60 +
    /// 0x08).
    /// </summary>
    public static class RegisterNumber
    {
        /// <summary>
        /// Each string register is spaced by the length its reader below passes, for example vendor
        /// name 0x00 + 0x10 reaches camera name at 0x10, and camera name 0x10 + 0x20 reaches serial
        /// number at 0x30.
        /// </summary>
        public const int REG_VENDOR_NAME = 0x00;        // String
        public const int REG_CAMERA_NAME = 0x10;        // String
        public const int REG_SERIAL_NUMBER = 0x30;       // String
        public const int REG_FIRM_VERSION = 0x40;       // String
        public const int REG_FPGA1_VERSION = 0x48;       // String
        public const int REG_FPGA2_VERSION = 0x50;       // String
        public const int REG_CPLD1_VERSION = 0x58;       // String
        public const int REG_REGMAP_VERSION = 0x60;       // String


        /// <summary>
        /// Three status registers on consecutive addresses; this class reads error status and ex
        /// status.
        /// </summary>
        public const int REG_SELFCHECK_STATUS = 0x68;    // Self Check Status
        public const int REG_ERROR_STATUS = 0x69;    // Error Status
        public const int REG_EX_STATUS = 0x6a;    // Ex Status            

        /// <summary>
        /// Info is only read, while save, load and reset are written with a caller-given value; the
        /// load register is also read back by GetMemBankNumber.
        /// </summary>
        public const int REG_MEMBANK_INFO = 0x6C;    // Memory Bank Information
        public const int REG_MEMBANK_SAVE = 0x6D;    // Memory Bank Save
        public const int REG_MEMBANK_LOAD = 0x6E;    // Memory Bank Load
        public const int REG_MEMBANK_RESET = 0x6F;    // Memory Bank Reset

        public const int REG_SETUP = 0x70;    // Setup

        public const int REG_GAIN = 0x76;    // Gain

        /// <summary>
        /// Frame rate and the two resolution registers are only read by this class, never written.
        /// </summary>
        public const int REG_FRAMERATE = 0x80;    // Frame Rate
        public const int REG_H_RESOLUTION = 0x82;    // H resolution
        public const int REG_V_RESOLUTION = 0x84;    // V resolution
        public const int REG_IMAGE_OUTPUT = 0x86;    // Image Output

        public const int REG_BITDEPTH = 0x87;    // Bit Depth

        public const int REG_GAMMA = 0x8A;    // Gamma

        public const int REG_MASKING = 0x8C;    // Masking

        public const int REG_COLOR_FORMAT = 0x8D;    // Color Format

        public const int REG_SCAN_MODE = 0x90;    // Scan Mode
        public const int REG_SHUTTER_MODE = 0x91;    // Shutter Mode
        public const int REG_SHUTTER_RTS_MODE = 0x92;    // Shutter RTS Mode
        public const int REG_SHUTTER_POLARITY = 0x93;    // Shutter Polarity
        public const int REG_SUBSAMPLING = 0x94;    // Subsampling
        public const int REG_BINNING = 0x96;    // Binning

        public const int REG_REVERSE_MODE = 0x98;    // Reverse Mode

        /// <summary>
        /// Denominator and numerator are four addresses apart and, unlike the other numeric
        /// registers, go through the unsigned 32-bit calls.
        /// </summary>
        public const int REG_SHUTTER_SPEED_DENO = 0xA0;    // Shutter Speed
        public const int REG_SHUTTER_SPEED_NUME = 0xA4;    // Shutter Speed

        /// <summary>
        /// Red and blue gain sit two addresses apart; the one-push register is written with a fixed
        /// 1 by OpwbExec.
        /// </summary>
        public const int REG_WB_MODE = 0xB0;    // WB Mode
        public const int REG_WB_TEMP = 0xB1;    // WB Temperature
        public const int REG_WB_RGAIN = 0xB2;    // WB Red Gain
        public const int REG_WB_BGAIN = 0xB4;    // WB Blue Gain
        public const int REG_WB_OPWB = 0xB6;    // One Push WB

        /// <summary>
        /// Six masking coefficients on consecutive single addresses, each with its own getter and
        /// setter below.
        /// </summary>
        public const int REG_MASKING_RG = 0xB8;    // Masking RG
        public const int REG_MASKING_RB = 0xB9;    // Masking RB
        public const int REG_MASKING_GR = 0xBA;    // Masking GR
        public const int REG_MASKING_GB = 0xBB;    // Masking GB
        public const int REG_MASKING_BR = 0xBC;    // Masking BR
        public const int REG_MASKING_BG = 0xBD;    // Masking BG

        /// <summary>
        /// Start, width and height registers are two addresses apart (0xC2, 0xC4, 0xC6, 0xC8); the
        /// update register is written with a fixed 1 by WoiUpdate.
        /// </summary>
        public const int REG_WOI_UPDATE = 0xC0;    // WOI Update
        public const int REG_WOI_AREA_NUMBER = 0xC1;    // WOI Area Number
        public const int REG_WOI_H_START = 0xc2;    // WOI H Start
        public const int REG_WOI_V_START = 0xc4;    // WOI V Start
        public const int REG_WOI_WIDTH = 0xc6;    // WOI Width
        public const int REG_WOI_HEIGHT = 0xc8;    // WOI Height

        public const int REG_WOI_AREA_ENABLE = 0xcc;    // WOI Area Enable Register

        /// <summary>
        /// Mode and gain are read and written; the one-push register is written with a fixed 1 by
        /// OnePushCalibrationExec.
        /// </summary>
        public const int REG_CALIB_MODE = 0xe0;    // Calibration Mode
        public const int REG_CALIB_ONEPUSH = 0xe1;    // One Push Calibration Execute
        public const int REG_CALIB_GAIN = 0xe2;    // Calibration Gain

    }

    /// <summary>
    /// Holds the settings form and the per-register accessors; callers reach it through Instance.
    /// </summary>
    public class ClassCam5M15fpsRegCtrl
    {
        // Singleton
        private static ClassCam5M15fpsRegCtrl _Instance;

        /// <summary>
        /// Creates the instance on the first read of this property and returns that same object on
        /// every later read.
        /// </summary>
        public static ClassCam5M15fpsRegCtrl Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new ClassCam5M15fpsRegCtrl();
                }
                return _Instance;
            }
        }

        public int m_iCam;
        /// <summary>
        /// Filled from the form's Location each time a modal FormShowDialog closes, so a caller can
        /// pass it back as pos to reopen the dialog at the same spot.
        /// </summary>
        public System.Drawing.Point m_WindowPos;

        /// <summary>
        /// Created together with this object; FormShowDialog disposes it, and CreateForm replaces
        /// it once disposed.
        /// </summary>
        private FormCam5M15fpsRegCtrl _form = new FormCam5M15fpsRegCtrl();
        /// <summary>
        /// Null until AddFreeAccessTab runs; then refers to the control placed on the Free Access
        /// tab.
        /// </summary>
        public TabPageFreeAccess _FTP;
        /// <summary>
        /// Null until InsertColorTab runs; then refers to the control placed on the Color tab.
        /// </summary>
        public TabPageColor _CTP;

        public ClassCam5M15fpsRegCtrl()
        {
        }

        /*
         *  Form 監視、操作ファンクション
         */
        public void CreateForm()
        {
            // Replaces the form only when it has been disposed, for example after FormShowDialog,
            // so call this before showing the form again; a live form is kept as is.
            if (_form.IsDisposed)
            {
                _form = new FormCam5M15fpsRegCtrl();
            }
        }

        public void FormShowDialog(string str)
        {
            // Lets Windows choose the start position, since the overload below will not set
            // Location.
            _form.StartPosition = FormStartPosition.WindowsDefaultLocation;
            // The (-1, -1) point tells the overload to leave Location alone; only its X is
            // checked.
            System.Drawing.Point point = new System.Drawing.Point(-1, -1);
            FormShowDialog(str, point);
        }   


        public void FormShowDialog(string str, System.Drawing.Point pos)
        {
            // Run is called before the status bar is filled from Param and before the dialog
            // appears.
            ClassPortControl.Instance.Run();

            _form.Text = str;
            _form.SetStatusbarText(ClassPortControl.Instance.Param);
            // Any X other than -1 moves the form, so a position whose X is -1 is treated as no
            // position.
            if (pos.X != -1)
            {
                _form.Location = pos;
            }
            // Blocks until the dialog closes; the position is read afterwards, then the form is
            // disposed, so later use of _form needs CreateForm first.
            _form.ShowDialog();
            m_WindowPos = _form.Location;
            _form.Dispose();
        }

        public void FormInit(string str)
        {
            // Same setup as the modal path, but the form is neither shown nor disposed here;
            // FormShow displays it later.
            ClassPortControl.Instance.Run();

            _form.Text = str;
            _form.SetStatusbarText(ClassPortControl.Instance.Param);
            _form.MinimizeBox = false;
            _form.MaximizeBox = false;
            // Hooks the close handler so a user close hides the form instead of destroying it,
            // which keeps it reusable by FormShow.
            _form.FormClosing += new FormClosingEventHandler(this.Form_FormClosing);

        }

        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close is cancelled and turned into a hide; other close reasons, such as
            // application exit, let the form close.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                FormHide();
            }
        }

        public void FormShow()
        {
            // Passing null shows the form without an owner window.
            FormShow(null);
        }

        public void FormShow(IWin32Window f)
        {
            _form.Show(f);
        }

        public void FormHide()
        {
            _form.Hide();

            // Hiding the main form also hides the port log window and the error status window, so
            // they do not stay open alone.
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
            _form.InsertTabPage(index, TP);
        }

        public void AddFreeAccessTab()
        {
            // Builds the Free Access tab by placing the control at the page's top-left corner,
            // with scrolling enabled for a control larger than the page, and appends the page
            // after the existing tabs.
            _FTP = new TabPageFreeAccess();
            TabPage TP = new TabPage("Free Access");
            TP.Controls.Add(_FTP);
            _FTP.Location = new System.Drawing.Point(0, 0);
            TP.BackColor = System.Drawing.Color.Transparent;
            TP.UseVisualStyleBackColor = true;
            TP.AutoScroll = true;
            AddTabPage(TP);
        }

        public void InsertColorTab()
        {
            // Builds the Color tab and keeps its control in _CTP so the Enter handler below can be
            // bound to it.
            _CTP = new TabPageColor();
            TabPage TP = new TabPage("Color");
            TP.Controls.Add(_CTP);
            _CTP.Location = new System.Drawing.Point(0, 0);
            TP.BackColor = System.Drawing.Color.Transparent;
            TP.UseVisualStyleBackColor = true;
            // The page name gives the form a way to find this tab by name.
            TP.Name = "ColorTabPage";
            // Each time the user enters this tab, the control's own Enter handler runs.
            TP.Enter += new System.EventHandler(_CTP.TabPageColor_Enter);
            // Index 1 puts the Color page second, after the first existing tab, rather than at the
            // end.
            InsertTabPage(1, TP);
        }

        public void AddVersionMenuItem(ToolStripMenuItem item)
        {
            // The item is placed in the form's Help menu.
            _form.AddHelpMenuItem(item);
        }

        /*=====================================================================
         *  ポート選択メニュー関連
         *=====================================================================*/
        public void VisiblePortControlItem(bool bFlg)
        {
            // Shows or hides the form's port selection menu items according to bFlg.
            _form.VisiblePortControlItem(bFlg);
        }

        /*
         * レジスタアクセス用ファンクション
         */

        public int GetVendorName(ref string str)
        {
            // The third argument matches the address span up to the next string register, 0x10
            // here; the result of ClassPortControl is returned as is and str receives the text.
            return ClassPortControl.Instance.GetStringValue(ref str, RegisterNumber.REG_VENDOR_NAME, 0x10);
        }

        public int GetCameraName(ref string str)
        {
            // Uses 0x20, the span from 0x10 up to the serial number register at 0x30.
            return ClassPortControl.Instance.GetStringValue(ref str, RegisterNumber.REG_CAMERA_NAME, 0x20);
        }

        public int GetSerialNumber(ref string str)
        {
            return ClassPortControl.Instance.GetStringValue(ref str, RegisterNumber.REG_SERIAL_NUMBER, 0x10);
        }

        public int GetFirmVersion(ref string str)
        {
            // The version strings each use 0x08, the spacing of the version registers from 0x40 to
            // 0x60.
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
            // Ends at 0x60 + 0x08 = 0x68, the self check status register, the first numeric one.
            return ClassPortControl.Instance.GetStringValue(ref str, RegisterNumber.REG_REGMAP_VERSION, 0x08);
        }

        public int GetErrorStatus(ref int value)
        {
            // Read pattern shared by the numeric getters: value receives the register contents and
            // the int from GetIntValue is passed straight back.
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_ERROR_STATUS);
        }

        public int GetExStatus(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_EX_STATUS);
        }

        public int SetGain(int value)
        {
            // Write pattern shared by the numeric setters: the value is sent unchanged with no
            // range check here, and GetIntValue's counterpart result is returned.
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_GAIN);
        }

        public int GetGain(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_GAIN);
        }
        public int SetSetup(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_SETUP);
        }

        public int GetSetup(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_SETUP);
        }

        public int SetGamma(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_GAMMA);
        }

        public int GetGamma(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_GAMMA);
        }
        public int SetImageOutput(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_IMAGE_OUTPUT);
        }

        public int GetImageOutput(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_IMAGE_OUTPUT);
        }

        public int SetColorFormat(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_COLOR_FORMAT);
        }

        public int GetColorFormat(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_COLOR_FORMAT);
        }

        public int SetBitDepth(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_BITDEPTH);
        }

        public int GetBitDepth(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_BITDEPTH);
        }

        public int GetMemBankNumber(ref int value)
        {
            // Reads the load register, the same address that LoadMemBank writes.
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_MEMBANK_LOAD);
        }
        public int GetMemBankInfo(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_MEMBANK_INFO);
        }
        /// <summary>
        /// The value goes to the save register unchanged; save, load and reset each take the
        /// caller's value rather than a fixed one.
        /// </summary>
        public int SaveMemBank(int value)
        {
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

        public int SetShutterMode(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_SHUTTER_MODE);
        }

        public int GetShutterMode(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_SHUTTER_MODE);
        }

        public int SetShutterSpeedDenominator(UInt32 value)
        {
            // Uses the unsigned 32-bit call, so the full UInt32 range is passed through.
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

        public int SetReverseMode(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_REVERSE_MODE);
        }

        public int GetReverseMode(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_REVERSE_MODE);
        }
        public int SetSubSampling(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_SUBSAMPLING);
        }
        public int GetSubSampling(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_SUBSAMPLING);
        }
        public int SetBinning(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_BINNING);
        }
        public int GetBinning(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_BINNING);
        }

        public int SetWoiAreaEnable(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_WOI_AREA_ENABLE);
        }

        public int GetWoiAreaEnable(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_WOI_AREA_ENABLE);
        }

        /// <summary>
        /// Write-only here: this class has no getter for the area number.
        /// </summary>
        public int SetWoiAreaNumber(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_WOI_AREA_NUMBER);
        }

        public int SetWoiHStart(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_WOI_H_START);
        }

        public int GetWoiHStart(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_WOI_H_START);
        }

        public int SetWoiVStart(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_WOI_V_START);
        }
        public int GetWoiVStart(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_WOI_V_START);
        }
        public int SetWoiWidth(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_WOI_WIDTH);
        }
        public int GetWoiWidth(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_WOI_WIDTH);
        }
        public int SetWoiHeight(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_WOI_HEIGHT);
        }
        public int GetWoiHeight(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_WOI_HEIGHT);
        }
        /// <summary>
        /// Takes no argument and always writes 1 to the update register.
        /// </summary>
        public int WoiUpdate()
        {
            return ClassPortControl.Instance.SetIntValue(1, RegisterNumber.REG_WOI_UPDATE);
        }
        /// <summary>
        /// Takes no argument and always writes 1 to the one-push white balance register.
        /// </summary>
        public int OpwbExec()
        {
            return ClassPortControl.Instance.SetIntValue(1, RegisterNumber.REG_WB_OPWB);
        }
        public int SetWbMode(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_WB_MODE);
        }

        public int GetWbMode(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_WB_MODE);
        }
        public int SetWbTemp(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_WB_TEMP);
        }
        public int GetWbTemp(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_WB_TEMP);
        }
        public int GetWbRGain(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_WB_RGAIN);
        }
        public int SetWbRGain(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_WB_RGAIN);
        }
        public int GetWbBGain(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_WB_BGAIN);
        }
        public int SetWbBGain(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_WB_BGAIN);
        }

        public int SetMaskingOnOff(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_MASKING);
        }

        public int GetMaskingOnOff(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_MASKING);
        }



        public int SetMaskingRG(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_MASKING_RG);
        }
        public int GetMaskingRG(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_MASKING_RG);
        }
        public int SetMaskingRB(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_MASKING_RB);
        }
        public int GetMaskingRB(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_MASKING_RB);
        }
        public int SetMaskingGB(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_MASKING_GB);
        }
        public int GetMaskingGB(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_MASKING_GB);
        }
        public int SetMaskingGR(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_MASKING_GR);
        }
        public int GetMaskingGR(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_MASKING_GR);
        }
        public int SetMaskingBR(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_MASKING_BR);
        }
        public int GetMaskingBR(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_MASKING_BR);
        }
        public int SetMaskingBG(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_MASKING_BG);
        }
        public int GetMaskingBG(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_MASKING_BG);
        }
        public int SetCalibrationMode(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_CALIB_MODE);
        }
        public int GetCalibrationMode(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_CALIB_MODE);
        }
        public int SetCalibrationGain(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_CALIB_GAIN);
        }
        public int GetCalibrationGain(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_CALIB_GAIN);
        }
        /// <summary>
        /// Takes no argument and always writes 1 to the one-push calibration register.
        /// </summary>
        public int OnePushCalibrationExec()
        {
            return ClassPortControl.Instance.SetIntValue(1, RegisterNumber.REG_CALIB_ONEPUSH);
        }

        /// <summary>
        /// Only getters exist for frame rate and resolution; this class offers no setter for them.
        /// </summary>
        public int GetFrameRate(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_FRAMERATE);
        }
        public int GetHResolution(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_H_RESOLUTION);
        }
        public int GetVResolution(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_V_RESOLUTION);
        }

    }
}
