/*
 * xUnit tests that open the ClassCam5M15fpsRegCtrl window for model codes 512 and 513 (0x200 and
 * 0x201), work its controls, and check register values through the Camera helper. Each test seeds
 * registers as hex "address=value" pairs before the window is built. For example, "70=20" puts
 * 0x20 in register 0x70, which the Setup box then shows as 32. The singleton's private _form field
 * is read by reflection so each test can dispose the previous window and start from a new one; the
 * Start test goes through Program.Main instead.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cam5M15fpsRegCtrl;
using CL_RegCon;
using PortControl;
using Xunit;

namespace CameraControl.Tests
{
    public class Cam5M15fpsRegCtrlTests
    {
        /// <summary>
        /// The field is looked up once by name, so renaming _form in ClassCam5M15fpsRegCtrl breaks
        /// every test here.
        /// </summary>
        private static readonly FieldInfo FormField =
            typeof(ClassCam5M15fpsRegCtrl).GetField("_form", BindingFlags.NonPublic | BindingFlags.Instance);

        private static FormCam5M15fpsRegCtrl Current
        {
            get { return (FormCam5M15fpsRegCtrl)FormField.GetValue(ClassCam5M15fpsRegCtrl.Instance); }
        }

        /// <summary>Opens the window for a model as a host does: Free Access tab, FormInit, FormShow.</summary>
        private static FormCam5M15fpsRegCtrl Open(int cam, params string[] seed)
        {
            // Seeding comes before the form is created, and the initial assertions in each test
            // expect the seeded values on screen.
            Camera.Connect(seed);
            ClassCam5M15fpsRegCtrl host = ClassCam5M15fpsRegCtrl.Instance;
            // The previous window is disposed and a new one created, so no state carries over
            // between tests. The steps after that follow the order Program.Main uses, with
            // FormShow in place of the modal call.
            Current.Dispose();
            host.CreateForm();
            host.m_iCam = cam;
            host.AddFreeAccessTab();
            host.FormInit("Cam5M15fps");
            host.FormShow();
            // Pending messages are processed so the shown window has finished loading before the
            // test reads it.
            Application.DoEvents();
            return Ui.Focused(Current);
        }

        private static void SelectTab(Form f, TabPage page)
        {
            Ui.Field<TabControl>(f, "tabControl1").SelectedTab = page;
            Application.DoEvents();
        }

        [Fact]
        public void Start_OpensTheWindowWithColourTabFor201Only()
        {
            Camera.Connect();
            // The colour model 0x201 runs first and 0x200 last, so the final m_iCam check sees the
            // last run.
            foreach (string code in new[] { "201", "200" })
            {
                Current.Dispose();
                ClassCam5M15fpsRegCtrl.Instance.CreateForm();
                bool colour = false, gamma = false;
                // Program.Main blocks in the modal dialog, so the checks run in this callback
                // while the window is open, and closing it lets Main return.
                using (Modal.Of<FormCam5M15fpsRegCtrl>(f =>
                {
                    // IndexOfKey finds tabs by Name; an absent tab (-1) and any index other than 1
                    // both count as no colour tab.
                    colour = Ui.Field<TabControl>(f, "tabControl1").TabPages.IndexOfKey("ColorTabPage") == 1;
                    gamma = Ui.Field<GroupBox>(f, "groupBoxGamma").Visible;
                    f.Close();
                }))
                {
                    Program.Main(new[] { code });
                }
                Assert.Equal(code == "201", colour);
                Assert.Equal(code == "201", gamma);
            }
            Assert.Equal(0x200, ClassCam5M15fpsRegCtrl.Instance.m_iCam);
        }

        [Fact]
        public void BasicTab_ReadsReloadsAndWritesItsRegisters()
        {
            // 513 is 0x201, the colour model. The seeds are hex: 20 gives Setup 32, C gives the
            // 12-bit radio, 2 at 6C lights bank 2, and 3E8 gives shutter 1000.
            FormCam5M15fpsRegCtrl f = Open(513, "70=20", "76=30", "87=C", "86=1", "6E=1", "6C=2", "91=2", "A0=3E8", "A4=1", "92=1", "93=1", "8D=1", "8A=2");
            Assert.Equal("32", Ui.Field<TextBox>(f, "textBoxSetup").Text);
            Assert.True(Ui.Field<RadioButton>(f, "rdoBit12").Checked);
            Assert.False(Ui.Field<GroupBox>(f, "groupBoxBitDepth").Enabled);
            Assert.True(Ui.Field<RadioButton>(f, "rdoImageON").Checked);
            Assert.Equal(Color.LimeGreen, Ui.Field<Button>(f, "btnMemBankInfo2").BackColor);
            Assert.Equal(2, Ui.Field<ComboBox>(f, "comboBoxShutterMode").SelectedIndex);
            Assert.Equal("1000", Ui.Field<TextBox>(f, "tbShutterSpeedDeno").Text);
            Assert.True(Ui.Field<RadioButton>(f, "rdoTriggerPolarityPosi").Checked);
            Assert.Equal(2, Ui.Field<ComboBox>(f, "comboBoxGamma").SelectedIndex);

            // The register is changed without the window knowing, so only the Reload menu item can
            // bring 0x10 = 16 into the gain box.
            Camera.Write(0x76, 0x10);
            Ui.ContextMenuClick(f, "contextMenuStrip1", "tabPage1", "reloadToolStripMenuItem");
            Assert.Equal("16", Ui.Field<TextBox>(f, "textBoxGain").Text);

            Ui.Scroll(f, "hScrollBarGain", "hScrollBarGain_Scroll", 50);
            Assert.Equal(50, Camera.Read(0x76));
            Ui.Enter(f, "textBoxSetup", "textBoxSetup_KeyPress", "300");
            Assert.Equal(300, Camera.Read(0x70));
            Ui.Field<RadioButton>(f, "rdoBit10").PerformClick();
            Assert.Equal(10, Camera.Read(0x87));
            Ui.Field<RadioButton>(f, "rdoImageOFF").PerformClick();
            Assert.Equal(0, Camera.Read(0x86));
            Ui.Pick(f, "comboBoxMemBank", "comboBoxMemBank_SelectionChangeCommitted", 4);
            // 0x08 is placed in 6C before Save, so the refreshed indicators light bank 4, just as
            // the seeded 0x02 lit bank 2.
            Camera.Write(0x6C, 0x08);
            Ui.Field<Button>(f, "buttonMemSave").PerformClick();
            Assert.Equal(4, Camera.Read(0x6D));
            Assert.Equal(Color.LimeGreen, Ui.Field<Button>(f, "btnMemBankInfo4").BackColor);
            Ui.Field<Button>(f, "buttonMemLoad").PerformClick();
            Assert.Equal(4, Camera.Read(0x6E));
            Ui.Field<Button>(f, "buttonMemReset").PerformClick();
            Assert.Equal(4, Camera.Read(0x6F));
            Ui.Pick(f, "comboBoxShutterMode", "comboBoxShutterMode_SelectionChangeCommitted", 3);
            Assert.Equal(3, Camera.Read(0x91));
            // The numerator box is set without Enter; Enter on the denominator then writes both, 2
            // to A4 and 500 to A0.
            Ui.Field<TextBox>(f, "tbShutterSpeedDeno").Focus();
            Ui.Field<TextBox>(f, "tbShutterSpeedNume").Text = "2";
            Ui.Enter(f, "tbShutterSpeedDeno", "tbShutterSpeed_KeyPress", "500");
            Assert.Equal(2, Camera.Read(0xA4));
            Assert.Equal(500, Camera.Read(0xA0));
            Ui.Field<RadioButton>(f, "rdoRtsModeFix").PerformClick();
            Assert.Equal(0, Camera.Read(0x92));
            Ui.Field<RadioButton>(f, "rdoTriggerPolarityNega").PerformClick();
            Assert.Equal(0, Camera.Read(0x93));
            Ui.Pick(f, "comboBoxGamma", "comboBoxGamma_SelectionChangeCommitted", 1);
            Assert.Equal(1, Camera.Read(0x8A));
        }

        [Fact]
        public void ScanWoiTab_ScanModeAndSixteenAreas()
        {
            // Seeds: scan mode 1, WOI enable mask 0x8001 (areas 0 and 15), and 0x40 and 0x100 at
            // C4 and C8; area 15's height box shows 0x100 = 256.
            FormCam5M15fpsRegCtrl f = Open(512, "90=1", "CC=8001", "C4=40", "C8=100");
            SelectTab(f, Ui.Field<TabPage>(f, "tabPage2"));
            Assert.Equal(1, Ui.Field<ComboBox>(f, "cmbScanMode").SelectedIndex);
            Assert.True(Ui.Field<CheckBox>(f, "chkWoiNumber15").Checked);
            Assert.Equal("256", Ui.Field<TextBox>(f, "tbWoiHeight15").Text);

            Ui.Field<TextBox>(f, "tbWoiVStart7").Text = "12";
            Ui.Field<TextBox>(f, "tbWoiHeight7").Text = "34";
            // C0 is cleared first, so the check after the click shows that Write set it to 1,
            // along with area number 7 in C1 and the start and height in C4 and C8.
            Camera.Write(0xC0, 0);
            Ui.Field<Button>(f, "btnWoiWrite7").PerformClick();
            Assert.Equal(new[] { 7, 12, 34, 1 }, new[] { Camera.Read(0xC1), Camera.Read(0xC4), Camera.Read(0xC8), Camera.Read(0xC0) });
            // The box is emptied before Read, so the restored "12" must come from the register.
            Ui.Field<TextBox>(f, "tbWoiVStart7").Text = "";
            Ui.Field<Button>(f, "btnWoiRead7").PerformClick();
            Assert.Equal("12", Ui.Field<TextBox>(f, "tbWoiVStart7").Text);

            CheckBox chk = Ui.Field<CheckBox>(f, "chkWoiNumber7");
            chk.Checked = true;
            // Setting Checked does not run the Click handler, so the handler is called by name;
            // bit 7 (0x80) added to 0x8001 gives 0x8081.
            Ui.Call(f, "checkWoiEnable_Click", chk, EventArgs.Empty);
            Assert.Equal(0x8081, Camera.Read(0xCC));

            Ui.Pick(f, "cmbScanMode", "cmbScanMode_SelectionChangeCommitted", 2);
            Assert.Equal(2, Camera.Read(0x90));
            Assert.False(Ui.Field<GroupBox>(f, "groupBoxWoi").Enabled);
        }

        [Fact]
        public void ExtraTab_CalibrationModeGainAndOnePush()
        {
            // E0=0 gives a mode with the manual group enabled; E2 = 0x80 shows as 128.
            FormCam5M15fpsRegCtrl f = Open(512, "E0=0", "E2=80");
            SelectTab(f, Ui.Field<TabPage>(f, "tabPage3"));
            Assert.Equal("128", Ui.Field<TextBox>(f, "textBoxCalibGain").Text);
            Assert.True(Ui.Field<GroupBox>(f, "groupBoxCalibManual").Enabled);

            Ui.Scroll(f, "hScrollBarCalibGain", "hScrollBarCalibGain_Scroll", 200);
            Assert.Equal(200, Camera.Read(0xE2));
            // Mode 2 enables One Push, whose click writes 1 to E1.
            Ui.Pick(f, "cmbCalibMode", "cmbCalibMode_SelectionChangeCommitted", 2);
            Assert.Equal(2, Camera.Read(0xE0));
            Assert.True(Ui.Field<Button>(f, "btnOnePushCalibExec").Enabled);
            Ui.Field<Button>(f, "btnOnePushCalibExec").PerformClick();
            Assert.Equal(1, Camera.Read(0xE1));
        }

        [Fact]
        public void ColourTab_FormatWhiteBalanceAndMasking()
        {
            // The seeds are hex: 8D=1 selects RGB, B2=40 gives red gain 64, 8C=1 turns masking on,
            // and BD=20 gives masking BG 32.
            FormCam5M15fpsRegCtrl f = Open(513, "8D=1", "B0=0", "B1=FF", "B2=40", "B4=50", "8C=1", "B8=10", "BD=20");
            Cam5M15fpsRegCtrl.TabPageColor color = ClassCam5M15fpsRegCtrl.Instance._CTP;
            SelectTab(f, (TabPage)color.Parent);
            // The Enter handler is called directly, and the colour tab's initial values are
            // checked only after it has run.
            color.TabPageColor_Enter(color, EventArgs.Empty);
            Assert.True(Ui.Field<RadioButton>(color, "rdoFormatRGB").Checked);
            Assert.True(Ui.Field<RadioButton>(color, "rdoWbUserGain").Checked);
            Assert.Equal("64", Ui.Field<TextBox>(color, "textWbRGain").Text);
            Assert.True(Ui.Field<RadioButton>(color, "rdoMaskingOn").Checked);
            Assert.Equal("32", Ui.Field<TextBox>(color, "textMaskingBG").Text);

            Ui.Scroll(color, "hsbWbRGain", "hScrollBarWbGain_Scroll", 70);
            Assert.Equal(70, Camera.Read(0xB2));
            Ui.Enter(color, "textWbBGain", "textGain_KeyPress", "90");
            Assert.Equal(90, Camera.Read(0xB4));
            string message = null;
            // 121 is expected to be rejected: the message box is captured and closed, and B4 keeps
            // the earlier 90.
            using (Modal.MessageBox(m => message = m))
            {
                Ui.Enter(color, "textWbBGain", "textGain_KeyPress", "121");
            }
            Assert.Equal("Set value is outside the range. ", message);
            Assert.Equal(90, Camera.Read(0xB4));

            // Colour temperature writes 30 to B1, and combo index 5 writes 65; the test pins these
            // exact values.
            Ui.Field<RadioButton>(color, "rdoWbColorTemp").PerformClick();
            Assert.Equal(30, Camera.Read(0xB1));
            Ui.Pick(color, "comboBoxTemp", "comboBoxTemp_SelectionChangeCommitted", 5);
            Assert.Equal(65, Camera.Read(0xB1));
            Ui.Pick(color, "cmbWbMode", "cmbWbMode_SelectionChangeCommitted", 1);
            Assert.Equal(1, Camera.Read(0xB0));
            Ui.Field<Button>(color, "buttonOpwb").PerformClick();
            Assert.Equal(1, Camera.Read(0xB6));

            // The masking boxes, in the order RG, RB, GR, GB, BR and BG, map to B8 through BD;
            // each is given 200 plus its index.
            string[] names = { "RG", "RB", "GR", "GB", "BR", "BG" };
            int[] addresses = { 0xB8, 0xB9, 0xBA, 0xBB, 0xBC, 0xBD };
            for (int i = 0; i < 6; i++)
            {
                Ui.Enter(color, "textMasking" + names[i], "tbMasking_KeyPress", (200 + i).ToString());
                Assert.Equal(200 + i, Camera.Read(addresses[i]));
            }
            Ui.Scroll(color, "hsbMaskingGB", "hScrollBarMasking_Scroll", 7);
            Assert.Equal(7, Camera.Read(0xBB));
            Ui.Field<RadioButton>(color, "rdoMaskingOff").PerformClick();
            Assert.Equal(0, Camera.Read(0x8C));
            // Raw format writes 0 to 8D and disables the white balance group.
            Ui.Field<RadioButton>(color, "rdoFormatRaw").PerformClick();
            Assert.Equal(0, Camera.Read(0x8D));
            Assert.False(Ui.Field<GroupBox>(color, "groupBoxWb").Enabled);
        }

        [Fact]
        public void HostCallsAndSharedWindows()
        {
            // 6A=7 feeds the error status box (shown as "0x07"). The quoted seed is a string at 30
            // that the camera information dialog reads. 76=21 is read back on Free Access as "21".
            FormCam5M15fpsRegCtrl f = Open(512, "6A=7", "30=\"SN-0042\"", "76=21");
            ClassCam5M15fpsRegCtrl host = ClassCam5M15fpsRegCtrl.Instance;
            TabControl tabs = Ui.Field<TabControl>(f, "tabControl1");
            host.InsertTabPage(1, new TabPage("Inserted"));
            host.AddTabPage(new TabPage("Added"));
            Assert.Equal("Inserted", tabs.TabPages[1].Text);
            Assert.Equal("Added", tabs.TabPages[tabs.TabPages.Count - 1].Text);
            host.AddVersionMenuItem(new ToolStripMenuItem("Version 2.0"));
            Assert.Contains(Ui.Field<ToolStripMenuItem>(f, "helpToolStripMenuItem").DropDownItems.Cast<ToolStripItem>(), i => i.Text == "Version 2.0");
            host.VisiblePortControlItem(false);
            Assert.False(Ui.Field<ToolStripMenuItem>(f, "portSettingToolStripMenuItem").Available);

            // Opening the error status and log windows here lets the close at the end check that
            // closing the main window hides both.
            Ui.Field<ToolStripMenuItem>(f, "errorStatusToolStripMenuItem").PerformClick();
            Ui.Field<Button>(FormErrorStatus.Instance, "buttonExStatus").PerformClick();
            Assert.Equal("0x07", Ui.Field<TextBox>(FormErrorStatus.Instance, "textBoxExStatus").Text);
            Ui.Field<ToolStripMenuItem>(f, "LogWindowToolStripMenuItem").PerformClick();
            Assert.True(ClassPortControl.Instance.IsLogWindowShow());

            string serial = null;
            using (Modal.Of<FormCamInformation>(d => { serial = Ui.Find<TextBox>(d, "tbItem2").Text; d.Close(); }))
            {
                Ui.Field<ToolStripMenuItem>(f, "cameraInformationToolStripMenuItem").PerformClick();
            }
            Assert.Equal("SN-0042", serial);

            TabPageFreeAccess fa = host._FTP;
            SelectTab(f, (TabPage)fa.Parent);
            Ui.Find<TextBox>(fa, "tbAddress0").Text = "76";
            Ui.Find<Button>(fa, "btnRead0").PerformClick();
            Assert.Equal("21", Ui.Find<TextBox>(fa, "tbValue0").Text);

            // Close hides the window rather than disposing it, so FormShow can bring the same
            // instance back.
            f.Close();
            Assert.False(f.IsDisposed);
            Assert.False(host.IsFormShow());
            Assert.False(FormErrorStatus.Instance.Visible);
            Assert.False(ClassPortControl.Instance.IsLogWindowShow());
            host.FormShow();
            Assert.True(host.IsFormShow());
            host.FormHide();
            Assert.False(host.IsFormShow());
        }
    }
}
