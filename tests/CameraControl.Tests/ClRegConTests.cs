/*
 * Exercises the Camera Link register window through ClassCL_RegCon in the same way. Open disposes
 * the previous form, assigns a model code (0x10, 0x20, 0x30 or 0x01 here) and repeats the host's
 * start order; each test then seeds registers, drives controls and checks what is written and
 * shown. The first test pins how the model code changes ranges, bank count and tabs. Reload
 * triggers the tab's context-menu reload item, so values changed in registers after opening reach
 * the controls. Shared windows such as error status, the port log and Free Access are reached
 * through their singletons.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CL_RegCon;
using PortControl;
using Xunit;

namespace CameraControl.Tests
{
    public class ClRegConTests
    {
        /// <summary>Opens the CL window for a model as a host does: Free Access tab, FormInit, FormShow.</summary>
        internal static FormCL_RegCon Open(int cam, params string[] seed)
        {
            Camera.Connect(seed);
            ClassCL_RegCon cl = ClassCL_RegCon.Instance;
            // The private form field is reached by reflection so the previous window can be
            // disposed and the new one returned.
            FieldInfo field = typeof(ClassCL_RegCon).GetField("_form", BindingFlags.NonPublic | BindingFlags.Instance);
            ((Form)field.GetValue(cl)).Dispose();
            // Recreated after the dispose so the test gets a form holding no earlier state; the
            // model code follows before FormInit.
            cl.CreateForm();
            cl.m_iCam = cam;
            cl.AddFreeAccessTab();
            cl.FormInit("CL");
            cl.FormShow();
            Application.DoEvents();
            return Ui.Focused((FormCL_RegCon)field.GetValue(cl));
        }

        private static void Reload(Form form)
        {
            // Goes through the context menu of the first tab, as a user would, instead of calling
            // a reload method.
            Ui.ContextMenuClick(form, "contextMenuStrip1", "tabPage1", "reloadToolStripMenuItem");
        }

        [Fact]
        public void Window_PerModel_SetsRangesBanksAndColourTab()
        {
            // Model 0x10: gain up to 240, 9 memory banks and no colour tab.
            FormCL_RegCon f = Open(0x10);
            Assert.Equal("240", Ui.Field<Label>(f, "labelGainMax").Text);
            Assert.Equal(9, Ui.Field<ComboBox>(f, "comboBoxMemBank").Items.Count);
            Assert.False(Ui.Field<TabControl>(f, "tabControl1").TabPages.ContainsKey("ColorTabPage"));

            // Model 0x20 adds the colour tab at index 1, while Free Access stays last.
            f = Open(0x20);
            TabControl tabs = Ui.Field<TabControl>(f, "tabControl1");
            Assert.Equal(1, tabs.TabPages.IndexOfKey("ColorTabPage"));
            Assert.Equal("Free Access", tabs.TabPages[tabs.TabPages.Count - 1].Text);

            // Model 0x30 changes both ranges: setup up to 255 and gain up to 120.
            f = Open(0x30);
            Assert.Equal("255", Ui.Field<Label>(f, "labelSetupMax").Text);
            Assert.Equal("120", Ui.Field<Label>(f, "labelGainMax").Text);

            // Model 0x01 has 2 banks and hides the image-output group.
            f = Open(0x01);
            Assert.Equal(2, Ui.Field<ComboBox>(f, "comboBoxMemBank").Items.Count);
            Assert.False(Ui.Field<GroupBox>(f, "groupBoxImageOut").Visible);
        }

        [Fact]
        public void BasicTab_ShowsCameraRegisters_AndReloadReadsAgain()
        {
            FormCL_RegCon f = Open(0x10, "70=20", "76=30", "86=1", "87=A", "6E=2", "6C=5", "91=1",
                "A0=3E8", "A4=7", "92=1", "93=1", "90=1", "C4=10", "C8=200");
            // Reload makes the window read the seeded registers again before the checks.
            Reload(f);
            Assert.Equal("32", Ui.Field<TextBox>(f, "textBoxSetup").Text);
            Assert.Equal("48", Ui.Field<TextBox>(f, "textBoxGain").Text);
            Assert.True(Ui.Field<RadioButton>(f, "rdoImageON").Checked);
            Assert.True(Ui.Field<RadioButton>(f, "rdoBit10").Checked);
            // 0x6E=2 selects bank index 2.
            Assert.Equal(2, Ui.Field<ComboBox>(f, "comboBoxMemBank").SelectedIndex);
            // 0x6C=5 has bits 0 and 2 set; bank 3 is lit and bank 2 is not.
            Assert.Equal(Color.LimeGreen, Ui.Field<Button>(f, "btnMemBankInfo3").BackColor);
            Assert.Equal(Color.White, Ui.Field<Button>(f, "btnMemBankInfo2").BackColor);
            Assert.True(Ui.Field<GroupBox>(f, "groupBoxRtsMode").Enabled);
            // 0xA0=0x3E8 shows as 1000 and 0xC8=0x200 as 512.
            Assert.Equal("1000", Ui.Field<TextBox>(f, "tbShutterSpeedDeno").Text);
            Assert.Equal("7", Ui.Field<TextBox>(f, "tbShutterSpeedNume").Text);
            Assert.True(Ui.Field<RadioButton>(f, "rdoRtsModePulse").Checked);
            Assert.True(Ui.Field<RadioButton>(f, "rdoTriggerPolarityPosi").Checked);
            Assert.True(Ui.Field<GroupBox>(f, "groupBoxPartial").Enabled);
            Assert.Equal("512", Ui.Field<TextBox>(f, "tbPartialHeight").Text);

            // The register is changed behind the window, so 64 appears only after the second
            // Reload.
            Camera.Write(0x76, 0x40);
            Reload(f);
            Assert.Equal("64", Ui.Field<TextBox>(f, "textBoxGain").Text);
        }

        [Fact]
        public void BasicTab_LevelsWriteByScrollAndEnter_OutOfRangeIsRefused()
        {
            FormCL_RegCon f = Open(0x10);
            Ui.Scroll(f, "hScrollBarGain", "hScrollBarGain_Scroll", 100);
            Assert.Equal(100, Camera.Read(0x76));
            Ui.Scroll(f, "hScrollBarSetup", "hScrollBarSetup_Scroll", 200);
            Assert.Equal(200, Camera.Read(0x70));
            // 240 is the gain maximum for model 0x10, so it is accepted.
            Ui.Enter(f, "textBoxGain", "textBoxGain_KeyPress", "240");
            Assert.Equal(240, Camera.Read(0x76));

            string message = null;
            using (Modal.MessageBox(m => message = m))
            {
                // 306 is refused with a message and 0x70 keeps 200.
                Ui.Enter(f, "textBoxSetup", "textBoxSetup_KeyPress", "306");
            }
            Assert.Equal("Set value is outside the range. ", message);
            Assert.Equal(200, Camera.Read(0x70));
        }

        [Fact]
        public void BasicTab_MemoryBank_SaveLoadResetLightTheBanks()
        {
            FormCL_RegCon f = Open(0x10, "6C=1");
            Ui.Pick(f, "comboBoxMemBank", "comboBoxMemBank_SelectionChangeCommitted", 3);
            Assert.True(Ui.Field<Button>(f, "buttonMemSave").Enabled);
            // 0x6C is set to the state expected after saving bank 3, so the bank lighting can
            // follow it.
            Camera.Write(0x6C, 0x05);
            Ui.Field<Button>(f, "buttonMemSave").PerformClick();
            // Save writes the chosen bank index to 0x6D, Load writes it to 0x6E and Reset to 0x6F.
            Assert.Equal(3, Camera.Read(0x6D));
            Assert.Equal(Color.LimeGreen, Ui.Field<Button>(f, "btnMemBankInfo3").BackColor);

            Ui.Field<Button>(f, "buttonMemLoad").PerformClick();
            Assert.Equal(3, Camera.Read(0x6E));

            // 0x6C is put back to bit 0 only before Reset, so bank 3 goes back to white.
            Camera.Write(0x6C, 0x01);
            Ui.Field<Button>(f, "buttonMemReset").PerformClick();
            Assert.Equal(3, Camera.Read(0x6F));
            Assert.Equal(Color.White, Ui.Field<Button>(f, "btnMemBankInfo3").BackColor);

            Ui.Pick(f, "comboBoxMemBank", "comboBoxMemBank_SelectionChangeCommitted", 0);
            // Bank index 0 disables Save.
            Assert.False(Ui.Field<Button>(f, "buttonMemSave").Enabled);
        }

        [Fact]
        public void BasicTab_OutputShutterTriggerAndScanControlsWriteTheirRegisters()
        {
            FormCL_RegCon f = Open(0x10, "86=0", "87=8");
            Ui.Field<RadioButton>(f, "rdoImageON").PerformClick();
            Assert.Equal(1, Camera.Read(0x86));
            Ui.Field<RadioButton>(f, "rdoBit10").PerformClick();
            Assert.Equal(10, Camera.Read(0x87));

            // Shutter mode 1 writes 1 to 0x91 and enables the RTS polarity group; mode 2 then
            // disables the RTS mode group.
            Ui.Pick(f, "comboBoxShutterMode", "comboBoxShutterMode_SelectionChangeCommitted", 1);
            Assert.Equal(1, Camera.Read(0x91));
            Assert.True(Ui.Field<GroupBox>(f, "groupBoxRtsPolarity").Enabled);
            Ui.Field<RadioButton>(f, "rdoRtsModePulse").PerformClick();
            Assert.Equal(1, Camera.Read(0x92));
            Ui.Field<RadioButton>(f, "rdoTriggerPolarityPosi").PerformClick();
            Assert.Equal(1, Camera.Read(0x93));
            Ui.Pick(f, "comboBoxShutterMode", "comboBoxShutterMode_SelectionChangeCommitted", 2);
            Assert.False(Ui.Field<GroupBox>(f, "groupBoxRtsMode").Enabled);

            // The denominator box has focus and the numerator is set beforehand, so one Enter
            // writes both: 3 to 0xA4 and 2000 to 0xA0.
            Ui.Field<TextBox>(f, "tbShutterSpeedDeno").Focus();
            Ui.Field<TextBox>(f, "tbShutterSpeedNume").Text = "3";
            Ui.Enter(f, "tbShutterSpeedDeno", "tbShutterSpeed_KeyPress", "2000");
            Assert.Equal(3, Camera.Read(0xA4));
            Assert.Equal(2000, Camera.Read(0xA0));

            Ui.Pick(f, "cmbScanMode", "cmbScanMode_SelectionChangeCommitted", 1);
            Assert.Equal(1, Camera.Read(0x90));
            Assert.True(Ui.Field<GroupBox>(f, "groupBoxPartial").Enabled);
            // In the same way, one Enter writes V start 64 to 0xC4 and height 480 to 0xC8, then
            // sets 0xC0 to 1.
            Ui.Field<TextBox>(f, "tbPartialHeight").Focus();
            Ui.Field<TextBox>(f, "tbPartialVStart").Text = "64";
            Ui.Enter(f, "tbPartialHeight", "tbPartial_KeyPress", "480");
            Assert.Equal(64, Camera.Read(0xC4));
            Assert.Equal(480, Camera.Read(0xC8));
            Assert.Equal(1, Camera.Read(0xC0));

            var messages = new System.Collections.Generic.List<string>();
            // Each empty entry raises one message and leaves the registers written above as they
            // were.
            using (Modal.MessageBox(messages.Add, DialogResult.OK, true))
            {
                Ui.Enter(f, "tbShutterSpeedNume", "tbShutterSpeed_KeyPress", "");
                Ui.Enter(f, "tbPartialVStart", "tbPartial_KeyPress", "");
            }
            Assert.Equal(2, messages.Count);
            Assert.Equal(2000, Camera.Read(0xA0));
            Assert.Equal(480, Camera.Read(0xC8));
        }

        [Fact]
        public void ColourTab_ReadsAndWritesColourRegisters()
        {
            FormCL_RegCon f = Open(0x20, "8D=1", "8A=1", "8C=0", "B2=40", "B4=50");
            TabPageColor color = ClassCL_RegCon.Instance._CTP;
            // The Enter handler is called directly to load the colour registers without switching
            // tabs.
            color.TabPageColor_Enter(color, System.EventArgs.Empty);
            Assert.True(Ui.Field<RadioButton>(color, "rdoFormatRGB").Checked);
            Assert.True(Ui.Field<RadioButton>(color, "rdoGammaPreset").Checked);
            Assert.True(Ui.Field<RadioButton>(color, "rdoMaskingOFF").Checked);
            // 0xB2=0x40 shows as 64.
            Assert.Equal("64", Ui.Field<TextBox>(color, "tbWbRGain").Text);

            // Raw format writes 0 to 0x8D and disables the gamma group; RGB is then selected
            // again.
            Ui.Field<RadioButton>(color, "rdoFormatRaw").PerformClick();
            Assert.Equal(0, Camera.Read(0x8D));
            Assert.False(Ui.Field<GroupBox>(color, "groupBoxGamma").Enabled);
            Ui.Field<RadioButton>(color, "rdoFormatRGB").PerformClick();
            Ui.Field<RadioButton>(color, "rdoGammaOFF").PerformClick();
            Assert.Equal(0, Camera.Read(0x8A));
            Ui.Field<RadioButton>(color, "rdoMaskingON").PerformClick();
            Assert.Equal(1, Camera.Read(0x8C));

            Ui.Scroll(color, "hsbWbRGain", "hsbWbRGain_Scroll", 70);
            Assert.Equal(70, Camera.Read(0xB2));
            Ui.Enter(color, "tbWbBGain", "tbWbBGain_KeyPress", "90");
            Assert.Equal(90, Camera.Read(0xB4));

            // The gains are preset so the one-push white balance, which writes 1 to 0xB6, is
            // expected to show 11 and 22 afterwards.
            Camera.Write(0xB2, 11);
            Camera.Write(0xB4, 22);
            Ui.Call(color, "buttonOPWB_Click", null, System.EventArgs.Empty);
            Assert.Equal(1, Camera.Read(0xB6));
            Assert.Equal("11", Ui.Field<TextBox>(color, "tbWbRGain").Text);
            Assert.Equal("22", Ui.Field<TextBox>(color, "tbWbBGain").Text);
        }

        [Fact]
        public void WindowAndHelpMenus_ErrorStatusLogWindowCameraInformation()
        {
            // Status 0x69 and extended status 0x6A appear as "0x05" and "0xA2"; the string
            // registers fill the information items.
            FormCL_RegCon f = Open(0x10, "69=5", "6A=A2", "00=\"VENDOR\"", "10=\"CL-CAM\"", "60=\"1.2\"");
            Ui.Field<ToolStripMenuItem>(f, "errorStatusToolStripMenuItem").PerformClick();
            Assert.True(FormErrorStatus.Instance.Visible);
            Ui.Field<Button>(FormErrorStatus.Instance, "buttonStatus").PerformClick();
            Ui.Field<Button>(FormErrorStatus.Instance, "buttonExStatus").PerformClick();
            Assert.Equal("0x05", Ui.Field<TextBox>(FormErrorStatus.Instance, "textBoxStatus").Text);
            Assert.Equal("0xA2", Ui.Field<TextBox>(FormErrorStatus.Instance, "textBoxExStatus").Text);

            Ui.Field<ToolStripMenuItem>(f, "LogWindowToolStripMenuItem").PerformClick();
            Assert.True(ClassPortControl.Instance.IsLogWindowShow());

            string[] info = null;
            using (Modal.Of<FormCamInformation>(d =>
            {
                // All eight information boxes are collected; items 0, 1 and 7 come from 0x00, 0x10
                // and 0x60.
                info = Enumerable.Range(0, 8).Select(i => Ui.Find<TextBox>(d, "tbItem" + i).Text).ToArray();
                d.Close();
            }))
            {
                Ui.Field<ToolStripMenuItem>(f, "cameraInformationToolStripMenuItem").PerformClick();
            }
            Assert.Equal("VENDOR", info[0]);
            Assert.Equal("CL-CAM", info[1]);
            Assert.Equal("1.2", info[7]);

            // Hiding the register window also hides the error-status and log windows.
            ClassCL_RegCon.Instance.FormHide();
            Assert.False(FormErrorStatus.Instance.Visible);
            Assert.False(ClassPortControl.Instance.IsLogWindowShow());
        }

        [Fact]
        public void FreeAccess_ReadsWritesRefusesBadAddressAndKeepsEntries()
        {
            FormCL_RegCon f = Open(0x10, "C4=1234");
            TabPageFreeAccess fa = ClassCL_RegCon.Instance._FTP;
            Ui.Field<TabControl>(f, "tabControl1").SelectedTab = (TabPage)fa.Parent;
            Ui.Find<TextBox>(fa, "tbAddress0").Text = "C4";
            Ui.Find<Button>(fa, "btnRead0").PerformClick();
            // Free Access shows values as hex text, so 0x1234 appears as "1234".
            Assert.Equal("1234", Ui.Find<TextBox>(fa, "tbValue0").Text);
            Ui.Find<TextBox>(fa, "tbAddress1").Text = "C8";
            Ui.Find<TextBox>(fa, "tbValue1").Text = "ABCDEF";
            Ui.Find<Button>(fa, "btnWrite1").PerformClick();
            Assert.Equal(0xABCDEF, Camera.Read(0xC8));

            Ui.Find<TextBox>(fa, "tbAddress2").Text = "XY";
            // The log is cleared so the check below sees only what the bad address produced.
            FormPortLogWindow.Instance.LogTextBox.Clear();
            string message = null;
            using (Modal.MessageBox(m => message = m))
            {
                Ui.Find<Button>(fa, "btnRead2").PerformClick();
            }
            Assert.Equal("Address is invalid.", message);
            // The invalid address is refused before anything is sent.
            Assert.DoesNotContain("Send", Camera.Log);

            f.Close();
            // The reopened window still shows the entries typed before closing.
            f = Open(0x10);
            fa = ClassCL_RegCon.Instance._FTP;
            Assert.Equal("C8", Ui.Find<TextBox>(fa, "tbAddress1").Text);
            Assert.Equal("ABCDEF", Ui.Find<TextBox>(fa, "tbValue1").Text);
        }

        [Fact]
        public void StatusLabel_ClosesAndReopensThePort()
        {
            FormCL_RegCon f = Open(0x10);
            // Each click on the status label toggles the port, and the label reads "Close" or
            // "Open" to match.
            Ui.Call(f, "toolStripStatusLabel2_Click", null, System.EventArgs.Empty);
            Assert.False(ClassPortControl.Instance.IsPortOpen());
            Assert.Equal("Close", Ui.Field<ToolStripStatusLabel>(f, "toolStripStatusLabel2").Text);
            Ui.Call(f, "toolStripStatusLabel2_Click", null, System.EventArgs.Empty);
            Assert.True(ClassPortControl.Instance.IsPortOpen());
            Assert.Equal("Open", Ui.Field<ToolStripStatusLabel>(f, "toolStripStatusLabel2").Text);
        }
    }
}
