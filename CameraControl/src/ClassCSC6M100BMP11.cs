/*
 * Holds the register address table for one camera family, plus a single instance that owns its
 * settings window and reads and writes those registers. Window handling follows the CL class:
 * FormShowDialog shows a CameraForm modally and disposes it, so CreateForm must run before it is
 * shown again, while FormInit prepares the form for FormShow and FormHide, with a user close
 * turned into a hide. Register methods call ClassPortControl.Instance with a RegisterNumber
 * constant and return its int status. GetWoiArea and SetWoiArea chain five accesses that first
 * select an area number and stop at the first status other than ErrorCode.SUCCESS.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PortControl;
using CL_RegCon;

namespace CameraControl
{
    /// <summary>
    /// 機種コード 0x100/0x101 のレジスタアドレス。他の機種と共通のレジスタは同じアドレスを使う。
    /// </summary>
    public static class RegisterNumber
    {
        /// <summary>
        /// SaveMemBank, LoadMemBank and ResetMemBank write the caller's value to the save, load and
        /// reset registers. GetMemBankNumber reads the load register back.
        /// </summary>
        public const int REG_MEMBANK_INFO = 0x6C;       // Memory Bank Information
        public const int REG_MEMBANK_SAVE = 0x6D;       // Memory Bank Save
        public const int REG_MEMBANK_LOAD = 0x6E;       // Memory Bank Load
        public const int REG_MEMBANK_RESET = 0x6F;      // Memory Bank Reset

        public const int REG_SETUP = 0x70;              // Setup (Black Level)
        public const int REG_GAIN = 0x76;               // Gain

        public const int REG_IMAGE_OUTPUT = 0x86;       // Image Output
        public const int REG_BITDEPTH = 0x87;           // Bit Depth
        public const int REG_TESTPATTERN = 0x88;        // Test Pattern
        public const int REG_GAMMA = 0x8A;              // Gamma

        public const int REG_SCAN_MODE = 0x90;          // Scan Mode
        public const int REG_SHUTTER_MODE = 0x91;       // Shutter Mode
        public const int REG_SHUTTER_RTS_MODE = 0x92;   // Shutter RTS Mode
        public const int REG_SHUTTER_POLARITY = 0x93;   // Shutter Polarity
        public const int REG_BINNING = 0x96;            // Binning
        public const int REG_REVERSE_MODE = 0x98;       // Reverse Mode
        public const int REG_TRIGGER_SOURCE = 0x99;     // Trigger Source

        /// <summary>
        /// Denominator and numerator are separate registers, accessed as unsigned 32-bit values
        /// through SetUintValue and GetUintValue.
        /// </summary>
        public const int REG_SHUTTER_SPEED_DENO = 0xA0; // Shutter Speed
        public const int REG_SHUTTER_SPEED_NUME = 0xA4; // Shutter Speed

        public const int REG_WOI_UPDATE = 0xC0;         // WOI Update
        /// <summary>
        /// The area number picks the area that the H start, V start, width and height registers
        /// refer to. GetWoiArea and SetWoiArea always write it before touching those four.
        /// </summary>
        public const int REG_WOI_AREA_NUMBER = 0xC1;    // WOI Area Number
        public const int REG_WOI_H_START = 0xC2;        // WOI H Start
        public const int REG_WOI_V_START = 0xC4;        // WOI V Start
        public const int REG_WOI_WIDTH = 0xC6;          // WOI Width
        public const int REG_WOI_HEIGHT = 0xC8;         // WOI Height
        /// <summary>
        /// Bank mode, bank and area enable each have a plain int setter and getter.
        /// </summary>
        public const int REG_WOI_BANK_MODE = 0xCA;      // WOI Bank Mode
        public const int REG_WOI_BANK = 0xCB;           // WOI Bank
        public const int REG_WOI_AREA_ENABLE = 0xCC;    // WOI Area Enable

        public const int REG_PIXDEF_ONOFF = 0xD0;       // Pixel Defect On/Off
        /// <summary>
        /// The address register sets the place in the pixel defect table that the data register
        /// reads or writes. Save and reset are written with the constant 1.
        /// </summary>
        public const int REG_PIXDEF_ADDRESS = 0xD2;     // Pixel Defect Address
        public const int REG_PIXDEF_DATA = 0xD4;        // Pixel Defect Data
        public const int REG_PIXDEF_SAVE = 0xD8;        // Pixel Defect Save
        public const int REG_PIXDEF_RESET = 0xD9;       // Pixel Defect Reset

        /// <summary>
        /// Written with the constant 1 by FpnCalibration.
        /// </summary>
        public const int REG_FPN_CALIBRATION = 0xE8;    // FPN Calibration

        /// <summary>
        /// Baud rate, CL output, GPO mode and polarity, and strobe delay and duration each have an
        /// int setter and getter below.
        /// </summary>
        public const int REG_CAMERA_BAUDRATE = 0xF0;    // Camera Baud Rate
        public const int REG_CL_OUTPUT = 0xF1;          // CL Output
        public const int REG_GPO_MODE = 0xF2;           // GPO Mode
        public const int REG_GPO_POLARITY = 0xF3;       // GPO Polarity
        public const int REG_STROBE_DELAY = 0xF4;       // Strobe Delay
        public const int REG_STROBE_DURATION = 0xF6;    // Strobe Duration
    }

    /// <summary>
    /// 機種コード 0x100/0x101 のレジスタアクセスと設定ウインドウを持つ。
    /// レジスタは ClassPortControl.Instance が開いているポートで読み書きする。
    /// </summary>
    public class ClassCSC6M100BMP11
    {
        // Singleton
        private static ClassCSC6M100BMP11 _Instance;

        /// <summary>
        /// The getter creates the object on first access and returns the same object afterwards.
        /// The public constructor still allows separate objects, each with its own CameraForm.
        /// </summary>
        public static ClassCSC6M100BMP11 Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new ClassCSC6M100BMP11();
                }
                return _Instance;
            }
        }

        public int m_iCam;
        /// <summary>
        /// Set by FormShowDialog to the form's location when the dialog closed, so it can be passed
        /// back to place the next dialog.
        /// </summary>
        public System.Drawing.Point m_WindowPos;

        /// <summary>
        /// Created with this object. It is disposed by FormShowDialog and rebuilt only by
        /// CreateForm.
        /// </summary>
        private CameraForm _form = new CameraForm();
        /// <summary>
        /// Null until AddFreeAccessTab runs, and replaced on every call.
        /// </summary>
        public TabPageFreeAccess _FTP;

        public ClassCSC6M100BMP11()
        {
        }

        /*
         *  Form 監視、操作ファンクション
         */
        public void CreateForm()
        {
            // A rebuilt form has none of the tabs, menu items, menu visibility settings or
            // FormClosing handler that were applied to the old one.
            if (_form.IsDisposed)
            {
                _form = new CameraForm();
            }
        }

        public void FormShowDialog(string str)
        {
            // (-1, -1) marks "no explicit location" for the overload below.
            _form.StartPosition = FormStartPosition.WindowsDefaultLocation;
            System.Drawing.Point point = new System.Drawing.Point(-1, -1);
            FormShowDialog(str, point);
        }

        public void FormShowDialog(string str, System.Drawing.Point pos)
        {
            ClassPortControl.Instance.Run();

            _form.Text = str;
            _form.SetStatusbarText(ClassPortControl.Instance.Param);
            // Only X is checked, so any point with X = -1 keeps the default position.
            if (pos.X != -1)
            {
                _form.Location = pos;
            }
            // Blocks until the dialog closes. The location is saved before Dispose, and _form
            // stays disposed until CreateForm.
            _form.ShowDialog();
            m_WindowPos = _form.Location;
            _form.Dispose();
        }

        public void FormInit(string str)
        {
            ClassPortControl.Instance.Run();

            _form.Text = str;
            _form.SetStatusbarText(ClassPortControl.Instance.Param);
            _form.MinimizeBox = false;
            _form.MaximizeBox = false;
            // The handler is attached to the current form object only. A form rebuilt by
            // CreateForm needs FormInit again, and a second call on the same form attaches the
            // handler twice.
            _form.FormClosing += new FormClosingEventHandler(this.Form_FormClosing);
        }

        /// <summary>
        /// ×ボタンで閉じたときは隠すだけにして、もう一度表示できるようにする。
        /// </summary>
        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close is cancelled and turned into FormHide. Closing for application
            // exit or Windows shutdown is let through.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                FormHide();
            }
        }

        public void FormShow()
        {
            FormShow(null);
        }

        public void FormShow(IWin32Window f)
        {
            _form.Show(f);
        }

        public void FormHide()
        {
            // The port log and error status windows are hidden together with the main form.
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
            // Tabs can only be appended here, so their order follows the order of the calls.
            _form.AddTabPage(TP);
        }

        public void AddFreeAccessTab()
        {
            // Builds a "Free Access" page around a TabPageFreeAccess control at its top-left
            // corner. AutoScroll adds scroll bars when the control is larger than the page.
            _FTP = new TabPageFreeAccess();
            TabPage TP = new TabPage("Free Access");
            TP.Controls.Add(_FTP);
            _FTP.Location = new System.Drawing.Point(0, 0);
            TP.BackColor = System.Drawing.Color.Transparent;
            TP.UseVisualStyleBackColor = true;
            TP.AutoScroll = true;
            AddTabPage(TP);
        }

        public void AddVersionMenuItem(ToolStripMenuItem item)
        {
            _form.AddHelpMenuItem(item);
        }

        /*=====================================================================
         *  メニュー表示関連
         *=====================================================================*/
        public void VisiblePortControlItem(bool bFlg)
        {
            // The flag is not stored in this class, so it must be passed again to a form rebuilt
            // by CreateForm.
            _form.VisiblePortControlItem(bFlg);
        }

        public void VisibleFieldUpdateItem(bool bFlg)
        {
            _form.VisibleFieldUpdateItem(bFlg);
        }

        /*
         * レジスタアクセス用ファンクション
         */

        public int SetSetup(int value)
        {
            // Set methods pass the value through with no range check in this class and return the
            // status from SetIntValue. Get methods write into the ref argument.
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

        public int SetTestPattern(int value)
        {
            // Test pattern, trigger source, binning and reverse mode are available here but not in
            // the CL class.
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_TESTPATTERN);
        }

        public int GetTestPattern(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_TESTPATTERN);
        }

        public int SetGamma(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_GAMMA);
        }

        public int GetGamma(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_GAMMA);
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

        public int SetTriggerSource(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_TRIGGER_SOURCE);
        }

        public int GetTriggerSource(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_TRIGGER_SOURCE);
        }

        public int SetScanMode(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_SCAN_MODE);
        }

        public int GetScanMode(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_SCAN_MODE);
        }

        public int SetBinning(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_BINNING);
        }

        public int GetBinning(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_BINNING);
        }

        public int SetReverseMode(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_REVERSE_MODE);
        }

        public int GetReverseMode(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_REVERSE_MODE);
        }

        public int SetWoiAreaEnable(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_WOI_AREA_ENABLE);
        }

        public int GetWoiAreaEnable(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_WOI_AREA_ENABLE);
        }

        public int SetWoiBank(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_WOI_BANK);
        }

        public int GetWoiBank(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_WOI_BANK);
        }

        public int SetWoiBankMode(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_WOI_BANK_MODE);
        }

        public int GetWoiBankMode(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_WOI_BANK_MODE);
        }

        public int SetCameraBaudrate(int value)
        {
            // Only the camera register is written. Nothing in this class changes the rate used by
            // ClassPortControl.
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_CAMERA_BAUDRATE);
        }

        public int GetCameraBaudrate(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_CAMERA_BAUDRATE);
        }

        public int SetClOutput(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_CL_OUTPUT);
        }

        public int GetClOutput(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_CL_OUTPUT);
        }

        public int SetGpoMode(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_GPO_MODE);
        }

        public int GetGpoMode(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_GPO_MODE);
        }

        public int SetGpoPolarity(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_GPO_POLARITY);
        }

        public int GetGpoPolarity(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_GPO_POLARITY);
        }

        public int SetStrobeDelay(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_STROBE_DELAY);
        }

        public int GetStrobeDelay(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_STROBE_DELAY);
        }

        public int SetStrobeDuration(int value)
        {
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_STROBE_DURATION);
        }

        public int GetStrobeDuration(ref int value)
        {
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_STROBE_DURATION);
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
            // This class has no setter for the information register.
            return ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_MEMBANK_INFO);
        }

        public int SaveMemBank(int value)
        {
            // Save, load and reset write the caller's value to their own registers. A later
            // GetMemBankNumber returns the value last written by LoadMemBank.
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
            // The two shutter speed parts are written by separate calls through the UInt32 path.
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

        public int SetPixelDefect(bool value)
        {
            // Goes through SetBoolValue and GetBoolValue, so callers pass true or false rather
            // than an int.
            return ClassPortControl.Instance.SetBoolValue(value, RegisterNumber.REG_PIXDEF_ONOFF);
        }

        public int GetPixelDefect(ref bool value)
        {
            return ClassPortControl.Instance.GetBoolValue(ref value, RegisterNumber.REG_PIXDEF_ONOFF);
        }

        /// <summary>
        /// 画素欠陥テーブルの読み書き位置。データを書くたびにカメラ側で1つ進む。
        /// </summary>
        public int SetPixdefAddress(int value)
        {
            // The address is written as an int, while the data goes through the Uint calls. This
            // class has no getter for the address.
            return ClassPortControl.Instance.SetIntValue(value, RegisterNumber.REG_PIXDEF_ADDRESS);
        }

        public int SetPixdefData(uint value)
        {
            return ClassPortControl.Instance.SetUintValue(value, RegisterNumber.REG_PIXDEF_DATA);
        }

        public int GetPixdefData(ref uint value)
        {
            // Reads the entry at the current table position.
            return ClassPortControl.Instance.GetUintValue(ref value, RegisterNumber.REG_PIXDEF_DATA);
        }

        public int SetPixdefSave()
        {
            // Save and reset take no argument and write the constant 1.
            return ClassPortControl.Instance.SetIntValue(1, RegisterNumber.REG_PIXDEF_SAVE);
        }

        public int SetPixdefReset()
        {
            return ClassPortControl.Instance.SetIntValue(1, RegisterNumber.REG_PIXDEF_RESET);
        }

        public int FpnCalibration()
        {
            // Writes the constant 1 and returns the status of that write.
            return ClassPortControl.Instance.SetIntValue(1, RegisterNumber.REG_FPN_CALIBRATION);
        }

        /// <summary>
        /// 1を書くとWOIの設定値が反映される。
        /// </summary>
        public int WoiUpdate()
        {
            return ClassPortControl.Instance.SetIntValue(1, RegisterNumber.REG_WOI_UPDATE);
        }

        /// <summary>
        /// エリア番号を選んでから H start, V start, 幅, 高さを読む。
        /// </summary>
        public int GetWoiArea(int number, ref Rectangle area)
        {
            // value is reused for all four reads, and ret holds the status of the latest access.
            int ret, value = 0;
            // The area number goes first because the four registers that follow act on the area it
            // selects. If this write fails, nothing is read and area is unchanged.
            ret = ClassPortControl.Instance.SetIntValue(number, RegisterNumber.REG_WOI_AREA_NUMBER);
            if (ret != ErrorCode.SUCCESS) return ret;
            ret = ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_WOI_H_START);
            if (ret != ErrorCode.SUCCESS) return ret;
            // area is filled one field at a time (X from H start, Y from V start). A failed width
            // read returns with X and Y already set and Width and Height untouched.
            area.X = value;
            ret = ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_WOI_V_START);
            if (ret != ErrorCode.SUCCESS) return ret;
            area.Y = value;
            ret = ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_WOI_WIDTH);
            if (ret != ErrorCode.SUCCESS) return ret;
            area.Width = value;
            ret = ClassPortControl.Instance.GetIntValue(ref value, RegisterNumber.REG_WOI_HEIGHT);
            if (ret != ErrorCode.SUCCESS) return ret;
            area.Height = value;
            // Reached only when all five accesses succeeded, so ret equals ErrorCode.SUCCESS.
            return ret;
        }

        /// <summary>
        /// エリア番号を選んでから H start, V start, 幅, 高さを書く。
        /// </summary>
        public int SetWoiArea(int number, Rectangle area)
        {
            int ret;
            // The area number is written first so the four writes below go to the selected area. A
            // failure here stops before any of them.
            ret = ClassPortControl.Instance.SetIntValue(number, RegisterNumber.REG_WOI_AREA_NUMBER);
            if (ret != ErrorCode.SUCCESS) return ret;
            // Writes go out one at a time with no rollback. If the width write fails, that area's
            // H start and V start have already been written, while width and height keep their
            // earlier values.
            ret = ClassPortControl.Instance.SetIntValue(area.X, RegisterNumber.REG_WOI_H_START);
            if (ret != ErrorCode.SUCCESS) return ret;
            ret = ClassPortControl.Instance.SetIntValue(area.Y, RegisterNumber.REG_WOI_V_START);
            if (ret != ErrorCode.SUCCESS) return ret;
            ret = ClassPortControl.Instance.SetIntValue(area.Width, RegisterNumber.REG_WOI_WIDTH);
            if (ret != ErrorCode.SUCCESS) return ret;
            // The status of the height write is the result of the whole call.
            return ClassPortControl.Instance.SetIntValue(area.Height, RegisterNumber.REG_WOI_HEIGHT);
        }
    }
}
