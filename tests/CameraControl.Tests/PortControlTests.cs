/*
 * Tests the single shared ClassPortControl instance against the camera that Camera.Connect
 * prepares. Connect writes register seeds to a temp file, saves port settings and opens the port.
 * The tests cover opening from saved settings or from the port dialog, cancelling the dialog,
 * register reads and writes, NAK replies, a refused baud rate, a missing COM port and the log
 * window. Modal timers answer dialogs and message boxes from inside their message loops, so each
 * blocking call sits inside its using block. Every test calls Connect first to reset the shared
 * port, settings and log.
 */
using System.IO;
using System.Windows.Forms;
using PortControl;
using Xunit;

namespace CameraControl.Tests
{
    public class PortControlTests
    {
        [Fact]
        public void Run_WithSettingsFile_OpensCameraLinkPortAndLogs()
        {
            // Connect leaves the port open, so closing it and clearing the log makes the following
            // Run reopen it from the saved file and log a fresh open.
            Camera.Connect();
            ClassPortControl.Instance.PortClose();
            FormPortLogWindow.Instance.LogTextBox.Clear();

            ClassPortControl.Instance.Run();

            Assert.True(ClassPortControl.Instance.IsPortOpen());
            Assert.Equal(PortParameter.CL_ALL_SERIAL, ClassPortControl.Instance.Param.iSelectPort);
            Assert.Contains("Port open sucess.", Camera.Log);
        }

        [Fact]
        public void Run_WithoutSettingsFile_PortDialogOpensChosenPortAndSavesIt()
        {
            Camera.Connect();
            ClassPortControl.Instance.PortClose();
            // With the file deleted, Run falls back to the dialog. Setting COMM beforehand means
            // the CL_ALL_SERIAL read back later can only have come from the dialog's choice.
            File.Delete(Camera.SettingsFile);
            ClassPortControl.Instance.Param.iSelectPort = PortParameter.COMM;

            // The timer starts before Run because Run blocks in the dialog's message loop until
            // btnOK closes it.
            using (Modal dialog = Modal.Of<FormPortControl>(f =>
            {
                Ui.Find<RadioButton>(f, "rdoClAllSerial").Checked = true;
                Ui.Find<ComboBox>(f, "cmbClPort").SelectedIndex = 0;
                Ui.Find<ComboBox>(f, "cmbBaudRate").SelectedItem = "9600";
                Ui.Find<Button>(f, "btnOK").PerformClick();
            }))
            {
                ClassPortControl.Instance.Run();
                Assert.True(dialog.Handled);
            }

            Assert.True(ClassPortControl.Instance.IsPortOpen());
            Assert.True(File.Exists(Camera.SettingsFile));
            // Closing the port and replacing Param with a new object before XmlFileLoad ensures
            // the asserted values come from the saved file, not from memory.
            ClassPortControl.Instance.PortClose();
            ClassPortControl.Instance.Param = new PortParameter();
            Assert.True(ClassPortControl.Instance.XmlFileLoad());
            PortParameter saved = ClassPortControl.Instance.Param;
            Assert.Equal(PortParameter.CL_ALL_SERIAL, saved.iSelectPort);
            Assert.Equal(0, saved.iIndex);
            Assert.Equal(9600, saved.iBaudRate);
            Assert.Equal("CLSerialStandIn", saved.strManuName);
        }

        [Fact]
        public void PortDialog_Cancel_KeepsPortAndSettings()
        {
            Camera.Connect();
            // After cancelling, the 19200 picked in the combo must not replace the 9600 set by
            // Connect, and the port stays open.
            using (Modal.Of<FormPortControl>(f =>
            {
                Ui.Find<ComboBox>(f, "cmbBaudRate").SelectedItem = "19200";
                Ui.Find<Button>(f, "btnCancel").PerformClick();
            }))
            {
                ClassPortControl.Instance.ShowDialog();
            }
            Assert.True(ClassPortControl.Instance.IsPortOpen());
            Assert.Equal(9600, ClassPortControl.Instance.Param.iBaudRate);
        }

        [Fact]
        public void RegisterValues_RoundTripThroughTheCamera()
        {
            // Each seed is an address and a value in hex, or a quoted string, so register 0x76
            // starts at 0x1F (31) and 0xA0 reads back as 0xFFFFFFF0.
            Camera.Connect("76=1F", "10=\"CAM-X\"", "A0=FFFFFFF0");
            ClassPortControl pc = ClassPortControl.Instance;

            Assert.Equal(0x1F, Camera.Read(0x76));
            Assert.Equal(ErrorCode.SUCCESS, pc.SetIntValue(0x2A, 0x76));
            Assert.Equal(0x2A, Camera.Read(0x76));

            uint u = 0;
            Assert.Equal(ErrorCode.SUCCESS, pc.GetUintValue(ref u, 0xA0));
            Assert.Equal(0xFFFFFFF0u, u);

            bool b = false;
            Assert.Equal(ErrorCode.SUCCESS, pc.SetBoolValue(true, 0x05));
            Assert.Equal(ErrorCode.SUCCESS, pc.GetBoolValue(ref b, 0x05));
            Assert.True(b);

            string s = "";
            Assert.Equal(ErrorCode.SUCCESS, pc.GetStringValue(ref s, 0x10, 0x20));
            // Strings read back keep a terminating NUL, and the same holds for "AB" written with
            // length 8 at 0x40.
            Assert.Equal("CAM-X\0", s);
            Assert.Equal(ErrorCode.SUCCESS, pc.SetStringValue("AB", 0x40, 8));
            Assert.Equal(ErrorCode.SUCCESS, pc.GetStringValue(ref s, 0x40, 8));
            Assert.Equal("AB\0", s);
        }

        [Fact]
        public void NakReply_IsReportedAndLogged()
        {
            Camera.Connect();
            string rcv = "", status = "";
            // The camera answers "ZZ" with NAK, so HandShake returns REPLY_NAK, puts the status
            // text in status and also writes it to the log.
            int ret = ClassPortControl.Instance.HandShake("ZZ", ref rcv, ref status, 3000, false);
            Assert.Equal(ErrorCode.REPLY_NAK, ret);
            Assert.Equal("[NAK] Received.", status);
            Assert.Contains("[NAK] Received.", Camera.Log);
        }

        [Fact]
        public void UnsupportedBaudRate_IsRefusedWithCameraLinkErrorText()
        {
            Camera.Connect();
            PortParameter pm = ClassPortControl.Instance.Param;
            // PortOpen refuses 4800 and shows a message box carrying error code -10008 and its
            // text, which Modal.MessageBox captures.
            pm.iBaudRate = 4800;
            string message = null;
            using (Modal.MessageBox(m => message = m))
            {
                Assert.False(ClassPortControl.Instance.PortOpen(pm));
            }
            Assert.Contains("-10008", message);
            Assert.Contains("The baud rate is not supported.", message);
        }

        [Fact]
        public void MissingComPort_FailsAndLogs()
        {
            Camera.Connect();
            PortParameter pm = new PortParameter();
            pm.iSelectPort = PortParameter.COMM;
            pm.strPortName = "/dev/ttyNOSUCHPORT";
            pm.iBaudRate = 9600;
            pm.iHsTimeOut = 500;
            // The message box from the failed open is dismissed unread, and only the log line is
            // checked.
            using (Modal.MessageBox(m => { }))
            {
                Assert.False(ClassPortControl.Instance.PortOpen(pm));
            }
            Assert.False(ClassPortControl.Instance.IsPortOpen());
            Assert.Contains("Failed to open port.", Camera.Log);
        }

        [Fact]
        public void LogWindow_TogglesAndShowsEachExchange()
        {
            Camera.Connect("76=05");
            using (Form owner = new Form())
            {
                owner.Show();
                // LogWindowShow toggles: this call shows the log window, and the second call with
                // the same owner hides it again.
                ClassPortControl.Instance.LogWindowShow(owner);
                Assert.True(ClassPortControl.Instance.IsLogWindowShow());

                FormPortLogWindow.Instance.LogTextBox.Clear();
                Camera.Read(0x76);
                // DoEvents processes pending window messages before the log text is read, and Read
                // logs both the request sent and the reply received.
                Application.DoEvents();
                Assert.Contains("Send : 76,RQ<CR>", Camera.Log);
                Assert.Contains("Recv : 05<CR>", Camera.Log);

                ClassPortControl.Instance.LogWindowShow(owner);
                Assert.False(ClassPortControl.Instance.IsLogWindowShow());
            }
        }
    }
}
