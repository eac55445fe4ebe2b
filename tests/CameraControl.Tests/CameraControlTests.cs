/*
 * Drives the model-specific camera window end to end through its host singleton. Each test opens a
 * fresh window for a model code with registers seeded, works its controls the way a user would,
 * and checks both the register values written back and the state of the controls. There are two
 * ways in: Open repeats the host's start order directly, while the Start tests go through
 * Program.Main and its check of the command-line code. Modal catches dialogs and message boxes so
 * they can be inspected and closed in-line. Seeds are address=hex value text, so "70=20" appears
 * as 32 in the Setup box.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CL_RegCon;
using PortControl;
using Xunit;

namespace CameraControl.Tests
{
    public class CameraControlTests
    {
        /// <summary>
        /// Handle on the host's private _form, read by reflection both to dispose the previous
        /// window and to fetch the one CreateForm builds.
        /// </summary>
        private static readonly FieldInfo FormField =
            typeof(ClassCSC6M100BMP11).GetField("_form", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>Opens the window for a model as a host does: Free Access tab, FormInit, FormShow.</summary>
        internal static CameraForm Open(int cam, params string[] seed)
        {
            // Registers are seeded before the window exists, so the values FormInit and FormShow
            // read are already in place.
            Camera.Connect(seed);
            ClassCSC6M100BMP11 host = ClassCSC6M100BMP11.Instance;
            ((Form)FormField.GetValue(host)).Dispose();
            // The window left by an earlier test is disposed first, so CreateForm starts from a
            // form whose controls carry nothing over.
            host.CreateForm();
            // The model code is assigned before the Free Access tab, FormInit and FormShow,
            // keeping the order the summary gives for a host.
            host.m_iCam = cam;
            host.AddFreeAccessTab();
            host.FormInit("CameraControl");
            host.FormShow();
            // Pumps pending messages so that load and show events have run before any control is
            // queried.
            Application.DoEvents();
            // The form is read back through the field because CreateForm replaced the instance
            // disposed above.
            return Ui.Focused((CameraForm)FormField.GetValue(host));
        }

        private static void SelectTab(CameraForm f, string page)
        {
            // Selecting the tab and then pumping messages lets the selection's events finish
            // before the caller checks that page.
            Ui.Field<TabControl>(f, "tabControl1").SelectedTab = Ui.Field<TabPage>(f, page);
            Application.DoEvents();
        }

        [Fact]
        public void Start_OpensTheWindowForTheModelCode()
        {
            // No seed is given, so these checks depend only on the model code passed to Main.
            Camera.Connect();
            ((Form)FormField.GetValue(ClassCSC6M100BMP11.Instance)).Dispose();
            ClassCSC6M100BMP11.Instance.CreateForm();
            bool shown = false;
            // The callback runs against the window that Main opens, and closing it there lets the
            // run started by Main come to an end.
            using (Modal.Of<CameraForm>(f =>
            {
                // The argument "101" is read as hex: 0x101 = 257.
                Assert.Equal(257, ClassCSC6M100BMP11.Instance.m_iCam);
                Assert.Contains(Ui.Field<TabControl>(f, "tabControl1").TabPages.Cast<TabPage>(), p => p.Text == "Free Access");
                Assert.Equal("Binning WOI", Ui.Field<ComboBox>(f, "cmbScanMode").Items[3]);
                Assert.Equal("Open", Ui.Field<ToolStripStatusLabel>(f, "toolStripStatusLabel2").Text);
                shown = true;
                f.Close();
            }))
            {
                Program.Main(new[] { "101" });
            }
            Assert.True(shown);

            // A new form is created before the second run, because the first window was closed.
            ClassCSC6M100BMP11.Instance.CreateForm();
            using (Modal.Of<CameraForm>(f =>
            {
                // "100" gives 0x100 = 256. That model loses the interface tab and the 10-bit
                // option and uses a different name for scan item 3.
                Assert.Equal(256, ClassCSC6M100BMP11.Instance.m_iCam);
                Assert.True(Ui.Field<TabPage>(f, "tabPage3").IsDisposed);
                Assert.False(Ui.Field<RadioButton>(f, "rdoBit10").Visible);
                Assert.Equal("Binning(FR) WOI", Ui.Field<ComboBox>(f, "cmbScanMode").Items[3]);
                f.Close();
            }))
            {
                Program.Main(new[] { "100" });
            }
        }

        [Fact]
        public void Start_RefusesMissingOrUnknownCode()
        {
            // Each of the three bad arguments (none, an unknown number, non-numeric text) is
            // expected to raise exactly one message box.
            var messages = new List<string>();
            using (Modal.MessageBox(messages.Add, DialogResult.OK, true))
            {
                Program.Main(new string[0]);
                Program.Main(new[] { "999" });
                Program.Main(new[] { "XYZ" });
            }
            Assert.Equal(3, messages.Count);
            // Each message lists the accepted model codes.
            Assert.All(messages, m => Assert.Contains("10, 20, 30, 100, 101, 200, 201", m));
        }

        [Fact]
        public void BasicTab_ReadsAndWritesItsRegisters()
        {
            // Per the assertions below, 0x20 shows as 32, 0x9D selects test-pattern mode 5, 0xD0=1
            // turns defect correction on, and 0x99=1 selects the IO trigger source.
            CameraForm f = Open(257, "70=20", "76=30", "86=2", "87=A", "91=2", "99=1", "88=9D", "8A=8", "D0=1");
            Assert.Equal("32", Ui.Field<TextBox>(f, "textBoxSetup").Text);
            Assert.True(Ui.Field<RadioButton>(f, "rdoImageTP").Checked);
            Assert.True(Ui.Field<GroupBox>(f, "groupBoxTestPattern").Enabled);
            Assert.True(Ui.Field<GroupBox>(f, "groupBoxTrgSource").Enabled);
            Assert.True(Ui.Field<RadioButton>(f, "rdoTriggerSourceIO").Checked);
            // 0x9D has 101 (5) in its low three bits, which matches the selected mode index.
            Assert.Equal(5, Ui.Field<ComboBox>(f, "cmbTestPatternMode").SelectedIndex);
            Assert.True(Ui.Field<RadioButton>(f, "rdoTestPatternDirectionV").Checked);
            Assert.True(Ui.Field<CheckBox>(f, "chkTestPatternLine").Checked);
            Assert.False(Ui.Field<CheckBox>(f, "chkTestPatternChar").Checked);
            Assert.True(Ui.Field<RadioButton>(f, "rdoTestPatternReverseON").Checked);
            // 0x8A=8 shows as "8".
            Assert.Equal("8", Ui.Field<TextBox>(f, "textBoxGamma").Text);
            Assert.True(Ui.Field<CheckBox>(f, "chkPixelDefect").Checked);
            // With defect correction on, the edit button is disabled; it becomes enabled again
            // once correction is turned off further down.
            Assert.False(Ui.Field<Button>(f, "btnPixdefEdit").Enabled);

            // Switching the image to ON writes 1 to 0x86 and disables the test-pattern group; TP
            // is then re-selected so the pattern mode can be changed.
            Ui.Field<RadioButton>(f, "rdoImageON").PerformClick();
            Assert.Equal(1, Camera.Read(0x86));
            Assert.False(Ui.Field<GroupBox>(f, "groupBoxTestPattern").Enabled);
            Ui.Field<RadioButton>(f, "rdoImageTP").PerformClick();
            // Only the low three bits are expected to change: 0x9D (…101) becomes 0x9B (…011) for
            // mode 3, and the other bits of 0x88 are kept.
            Ui.Pick(f, "cmbTestPatternMode", "controlTestPattern_Click", 3);
            Assert.Equal(0x9B, Camera.Read(0x88));
            // The seed 0x99=1 selected IO; choosing CC writes 0.
            Ui.Field<RadioButton>(f, "rdoTriggerSourceCC").PerformClick();
            Assert.Equal(0, Camera.Read(0x99));
            Ui.Scroll(f, "hScrollBarGamma", "hScrollBarGamma_Scroll", 12);
            Assert.Equal(12, Camera.Read(0x8A));
            Ui.Scroll(f, "hScrollBarGain", "hScrollBarGain_Scroll", 150);
            Assert.Equal(150, Camera.Read(0x76));
            // The seed 0x87=0xA (10 bits) is replaced by 8.
            Ui.Field<RadioButton>(f, "rdoBit8").PerformClick();
            Assert.Equal(8, Camera.Read(0x87));

            string message = null;
            using (Modal.MessageBox(m => message = m))
            {
                // 17 lies outside the gamma limits; the message is shown and 0x8A keeps the 12
                // written by the scroll.
                Ui.Enter(f, "textBoxGamma", "textBoxGamma_KeyPress", "17");
            }
            Assert.Equal("Please input a value within the limits. ", message);
            Assert.Equal(12, Camera.Read(0x8A));

            // Setting Checked does not raise Click in WinForms, so the handler is invoked directly
            // after the box is changed.
            Ui.Field<CheckBox>(f, "chkPixelDefect").Checked = false;
            Ui.Call(f, "chkPixelDefect_Click", null, EventArgs.Empty);
            Assert.Equal(0, Camera.Read(0xD0));
            Assert.True(Ui.Field<Button>(f, "btnPixdefEdit").Enabled);

            // Shutter mode 1 enables the speed inputs; an empty numerator is then refused and
            // 0xA0, never seeded, stays 0.
            Ui.Pick(f, "comboBoxShutterMode", "comboBoxShutterMode_SelectionChangeCommitted", 1);
            message = null;
            using (Modal.MessageBox(m => message = m))
            {
                Ui.Enter(f, "tbShutterSpeedNume", "tbShutterSpeed_KeyPress", "");
            }
            Assert.Equal("Please input a value within the limits. ", message);
            Assert.Equal(0, Camera.Read(0xA0));

            // Shutter mode 0 writes 0 to 0x91 and disables both the shutter-speed group and the
            // trigger-source group.
            Ui.Pick(f, "comboBoxShutterMode", "comboBoxShutterMode_SelectionChangeCommitted", 0);
            Assert.Equal(0, Camera.Read(0x91));
            Assert.False(Ui.Field<GroupBox>(f, "groupBoxShutterSpeed").Enabled);
            Assert.False(Ui.Field<GroupBox>(f, "groupBoxTrgSource").Enabled);
        }

        [Fact]
        public void ScanTab_ModeMappingBinningReverseWoiAreasAndBanks()
        {
            // Seeds: scan mode 0x90=4, binning 2, reverse 1, WOI enable mask 0xCC=5 (bits 0 and
            // 2), width 0x12C = 300, bank 1 in CC bank mode.
            CameraForm f = Open(257, "90=4", "96=2", "98=1", "CC=5", "C2=10", "C4=20", "C6=12C", "C8=200", "CB=1", "CA=1");
            SelectTab(f, "tabPage2");
            // Register value 4 maps to combo index 3, not 4, so the index-to-value mapping is not
            // one to one.
            Assert.Equal(3, Ui.Field<ComboBox>(f, "cmbScanMode").SelectedIndex);
            Assert.True(Ui.Field<GroupBox>(f, "groupBoxWoi").Enabled);
            Assert.True(Ui.Field<RadioButton>(f, "rdoBinning2").Checked);
            Assert.Equal(1, Ui.Field<ComboBox>(f, "cmbReverseMode").SelectedIndex);
            Assert.True(Ui.Field<CheckBox>(f, "chkWoiNumber2").Checked);
            Assert.False(Ui.Field<CheckBox>(f, "chkWoiNumber1").Checked);
            Assert.Equal("300", Ui.Field<TextBox>(f, "tbWoiWidth2").Text);
            Assert.Equal(1, Ui.Field<ComboBox>(f, "cmbWoiBank").SelectedIndex);
            Assert.True(Ui.Field<RadioButton>(f, "rdoWoiBankModeCC").Checked);
            Assert.False(Ui.Field<GroupBox>(f, "groupBoxWoiBank").Enabled);

            // Writing back index 3 gives 4 again; index 2 below writes 2.
            Ui.Pick(f, "cmbScanMode", "cmbScanMode_SelectionChangeCommitted", 3);
            Assert.Equal(4, Camera.Read(0x90));
            Ui.Pick(f, "cmbScanMode", "cmbScanMode_SelectionChangeCommitted", 2);
            Assert.Equal(2, Camera.Read(0x90));
            Assert.True(Ui.Field<GroupBox>(f, "groupBoxBinning").Enabled);
            Assert.False(Ui.Field<GroupBox>(f, "groupBoxWoi").Enabled);
            Ui.Field<RadioButton>(f, "rdoBinning4").PerformClick();
            Assert.Equal(4, Camera.Read(0x96));
            Ui.Pick(f, "cmbReverseMode", "cmbReverseMode_SelectionChangeCommitted", 0);
            Assert.Equal(0, Camera.Read(0x98));

            // Scan mode 1 is chosen before the WOI 31 boxes are filled and written.
            Ui.Pick(f, "cmbScanMode", "cmbScanMode_SelectionChangeCommitted", 1);
            Ui.Field<TextBox>(f, "tbWoiHStart31").Text = "8";
            Ui.Field<TextBox>(f, "tbWoiVStart31").Text = "16";
            Ui.Field<TextBox>(f, "tbWoiWidth31").Text = "640";
            Ui.Field<TextBox>(f, "tbWoiHeight31").Text = "480";
            // 0xC0 is cleared first so that the 1 read afterwards can only come from the Write
            // button.
            Camera.Write(0xC0, 0);
            Ui.Field<Button>(f, "btnWoiWrite31").PerformClick();
            // The Write button stores the WOI number in 0xC1, then H start, V start, width and
            // height in 0xC2, 0xC4, 0xC6 and 0xC8.
            Assert.Equal(31, Camera.Read(0xC1));
            Assert.Equal(new[] { 8, 16, 640, 480 }, new[] { Camera.Read(0xC2), Camera.Read(0xC4), Camera.Read(0xC6), Camera.Read(0xC8) });
            Assert.Equal(1, Camera.Read(0xC0));
            // The width box is emptied so that Read must restore 640 from the registers.
            Ui.Field<TextBox>(f, "tbWoiWidth31").Text = "";
            Ui.Field<Button>(f, "btnWoiRead31").PerformClick();
            Assert.Equal("640", Ui.Field<TextBox>(f, "tbWoiWidth31").Text);

            CheckBox chk = Ui.Field<CheckBox>(f, "chkWoiNumber31");
            chk.Checked = true;
            Ui.Call(f, "checkWoiEnable_Click", chk, EventArgs.Empty);
            // Bit n of 0xCC matches WOI number n: setting number 31 on top of the seed 5 gives
            // 0x80000005. The unchecked cast keeps the sign bit.
            Assert.Equal(unchecked((int)0x80000005), Camera.Read(0xCC));

            // Register bank mode writes 0 to 0xCA.
            Ui.Field<RadioButton>(f, "rdoWoiBankModeReg").PerformClick();
            Assert.Equal(0, Camera.Read(0xCA));
            Ui.Pick(f, "cmbWoiBank", "cmbWoiBank_SelectionChangeCommitted", 2);
            Ui.Field<Button>(f, "btnWoiBankSave").PerformClick();
            // Save writes the bank with bit 7 set, 0x80 | 2 = 0x82; Load writes the plain index,
            // 2.
            Assert.Equal(0x82, Camera.Read(0xCB));
            Ui.Field<Button>(f, "btnWoiBankLoad").PerformClick();
            Assert.Equal(2, Camera.Read(0xCB));

            // Model 256 keeps the same 4-to-index-3 scan mapping but hides the bank-mode group.
            f = Open(256, "90=4");
            SelectTab(f, "tabPage2");
            Assert.Equal(3, Ui.Field<ComboBox>(f, "cmbScanMode").SelectedIndex);
            Assert.False(Ui.Field<GroupBox>(f, "groupBoxWoiBankMode").Visible);
            Ui.Pick(f, "cmbScanMode", "cmbScanMode_SelectionChangeCommitted", 3);
            Assert.Equal(4, Camera.Read(0x90));
        }

        [Fact]
        public void InterfaceTab_ReadsAndWritesItsRegisters()
        {
            // Seeds: 0xF4=0x64 and 0xF6=0xC8 appear as 100 and 200; the four 1s select the second
            // item of each selector.
            CameraForm f = Open(257, "F0=1", "F1=1", "F2=1", "F3=1", "F4=64", "F6=C8");
            SelectTab(f, "tabPage3");
            Assert.Equal(1, Ui.Field<ComboBox>(f, "cmbBaudRate").SelectedIndex);
            Assert.Equal(1, Ui.Field<ComboBox>(f, "cmbClOutput").SelectedIndex);
            Assert.Equal(1, Ui.Field<ComboBox>(f, "cmbGpoMode").SelectedIndex);
            Assert.True(Ui.Field<RadioButton>(f, "rdoGpoPolarityPosi").Checked);
            Assert.Equal("100", Ui.Field<TextBox>(f, "textBoxStrobeDelay").Text);
            Assert.Equal("200", Ui.Field<TextBox>(f, "textBoxStrobeDuration").Text);

            Ui.Pick(f, "cmbBaudRate", "cmbBaudRate_SelectionChangeCommitted", 0);
            Assert.Equal(0, Camera.Read(0xF0));
            Ui.Pick(f, "cmbClOutput", "cmbClOutput_SelectionChangeCommitted", 0);
            Assert.Equal(0, Camera.Read(0xF1));
            Ui.Pick(f, "cmbGpoMode", "cmbGpoMode_SelectionChangeCommitted", 0);
            Assert.Equal(0, Camera.Read(0xF2));
            Ui.Field<RadioButton>(f, "rdoGpoPolarityNega").PerformClick();
            Assert.Equal(0, Camera.Read(0xF3));
            Ui.Scroll(f, "hScrollBarStrobeDelay", "hScrollBarStrobeDelay_Scroll", 500);
            Assert.Equal(500, Camera.Read(0xF4));
            Ui.Enter(f, "textBoxStrobeDuration", "textBoxStrobeDuration_KeyPress", "300");
            Assert.Equal(300, Camera.Read(0xF6));

            string message = null;
            using (Modal.MessageBox(m => message = m))
            {
                // 5000 is refused as out of range and 0xF4 keeps the 500 written by the scroll.
                Ui.Enter(f, "textBoxStrobeDelay", "textBoxStrobeDelay_KeyPress", "5000");
            }
            Assert.Equal("Please input a value within the limits. ", message);
            Assert.Equal(500, Camera.Read(0xF4));

            Ui.Field<Button>(f, "btnFpnCalibration").PerformClick();
            // The FPN calibration button is expected to write 1 to 0xE8.
            Assert.Equal(1, Camera.Read(0xE8));
        }

        [Fact]
        public void PixelDefectEdit_SendsSortedListReadsItBackAndResets()
        {
            // 0xD0=0 leaves defect correction off, so the edit button can open the dialog.
            CameraForm f = Open(257, "D0=0");
            var messages = new List<string>();
            string[][] shown = null;
            using (Modal.Of<FormPixdefEdit>(d =>
            {
                DataGridView dgv = Ui.Field<DataGridView>(d, "dgvPixelDefect");
                Ui.Field<Button>(d, "btnPixelDefectRead").PerformClick();
                // The rows include a duplicate pair (5,2) and are in no particular order.
                foreach (string[] row in new[] { new[] { "5", "2" }, new[] { "3", "2" }, new[] { "5", "2" }, new[] { "7", "1" }, new[] { "100", "5" } })
                    dgv.Rows.Add(row[0], row[1]);
                using (Modal.MessageBox(messages.Add, DialogResult.OK, true))
                {
                    Ui.Field<Button>(d, "btnPixelDefectSend").PerformClick();
                    // The grid is cleared so that the next Read shows only what came back from the
                    // camera.
                    dgv.Rows.Clear();
                    Ui.Field<Button>(d, "btnPixelDefectRead").PerformClick();
                    // The grid's trailing new-row placeholder holds no data and is skipped.
                    shown = dgv.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                        .Select(r => new[] { r.Cells[0].Value.ToString(), r.Cells[1].Value.ToString() }).ToArray();
                    Ui.Field<Button>(d, "btnPixelDefectReset").PerformClick();
                }
                d.Close();
            }))
            {
                Ui.Field<Button>(f, "btnPixdefEdit").PerformClick();
            }

            Assert.Equal("Sorting and transmission of data were completed. ", messages[0]);
            // The list comes back sorted by the second column and then by the first, with the
            // duplicate (5,2) dropped.
            Assert.Equal(new[] { "7,1", "3,2", "5,2", "100,5" }, shown.Select(r => r[0] + "," + r[1]));
            Assert.Equal(1, Camera.Read(0xD8));
            Assert.Equal("The defect data is reset. ", messages[1]);
            Assert.Equal("Reset done. ", messages[2]);
            // 0xD2 selects a table entry and 0xD4 reads it; after the reset, entry 0 reads as all
            // ones.
            Camera.Write(0xD2, 0);
            Assert.Equal(0xFFFFFFFFu, Camera.ReadUint(0xD4));
        }

        [Fact]
        public void PixelDefectEdit_SentTableHoldsRunFlags_AndBadCellsAreRefused()
        {
            CameraForm f = Open(257, "D0=0");
            var messages = new List<string>();
            bool clickedAgain = false;
            using (Modal.Of<FormPixdefEdit>(d =>
            {
                DataGridView dgv = Ui.Field<DataGridView>(d, "dgvPixelDefect");
                Ui.Field<Button>(d, "btnPixelDefectRead").PerformClick();
                using (Modal.MessageBox(messages.Add, DialogResult.OK, true))
                {
                    // An empty grid gives "No data.", a first column of 3000 is out of range, and
                    // a row with an empty cell is refused. None of these sends anything.
                    Ui.Field<Button>(d, "btnPixelDefectSend").PerformClick();
                    dgv.Rows.Add("3000", "1");
                    Ui.Field<Button>(d, "btnPixelDefectSend").PerformClick();
                    dgv.Rows.Clear();
                    dgv.Rows.Add("4", null);
                    Ui.Field<Button>(d, "btnPixelDefectSend").PerformClick();
                    dgv.Rows.Clear();
                    foreach (string[] row in new[] { new[] { "5", "2" }, new[] { "3", "2" }, new[] { "7", "1" }, new[] { "100", "5" } })
                        dgv.Rows.Add(row[0], row[1]);
                    // A second click on Send while the list is going out must not start another send.
                    using (Timer again = new Timer { Interval = 1 })
                    {
                        // The timer's tick clicks Send a second time, so that click lands while
                        // the first send is still running.
                        again.Tick += delegate { again.Stop(); clickedAgain = true; Ui.Field<Button>(d, "btnPixelDefectSend").PerformClick(); };
                        again.Start();
                        // Sleeping 20 ms, longer than the 1 ms interval, makes the tick due by the
                        // time the send processes messages.
                        System.Threading.Thread.Sleep(20);
                        Ui.Field<Button>(d, "btnPixelDefectSend").PerformClick();
                    }
                }
                d.Close();
            }))
            {
                Ui.Field<Button>(f, "btnPixdefEdit").PerformClick();
            }

            Assert.Equal("No data.\t", messages[0]);
            Assert.StartsWith("Please input the value within the following ranges.", messages[1]);
            Assert.StartsWith("There is a cell to which data is not input", messages[2]);
            // clickedAgain shows that the tick ran during the send, and the count of 4 shows that
            // only the first click produced a completion message.
            Assert.True(clickedAgain);
            Assert.Equal(4, messages.Count);
            Camera.Write(0xD2, 0);
            uint[] table = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                // Each index written to 0xD2 selects the entry that 0xD4 then returns.
                Camera.Write(0xD2, i);
                table[i] = Camera.ReadUint(0xD4);
            }
            // Each entry holds a flag byte, 12 bits of the first column and 12 bits of the second:
            // (7,1) is 0x03|007|001. The flag is 3 for a pair alone under its second value, and 1
            // and 2 for the first and last of a group. 0xFFFFFFFF ends the table.
            Assert.Equal(new uint[] { 0x03007001, 0x01003002, 0x02005002, 0x03064005, 0xFFFFFFFF }, table);
        }

        [Fact]
        public void FieldUpdate_SendsTheFileInBlocks_AndStopsAtARefusedBlock()
        {
            CameraForm f = Open(257);
            string firmware = Path.GetTempFileName();
            string received = Path.GetTempFileName();
            // Two full blocks plus 44 bytes make three blocks, which matches "of 3" in the failure
            // message.
            byte[] data = Enumerable.Range(0, FormFieldUpdate.BLOCK_SIZE * 2 + 44).Select(i => (byte)(0x30 + i % 40)).ToArray();
            File.WriteAllBytes(firmware, data);
            // Only the temporary name is kept; the file starts absent, so anything read from it
            // later came from the update.
            File.Delete(received);
            var messages = new List<string>();
            Action update = () =>
            {
                using (Modal.Of<FormFieldUpdate>(d =>
                {
                    using (Modal.MessageBox(messages.Add))
                    {
                        // These controls are looked up by name with Find rather than by field.
                        Ui.Find<TextBox>(d, "tbFilePath").Text = firmware;
                        Ui.Find<Button>(d, "btnUpdate").PerformClick();
                    }
                    d.Close();
                }))
                {
                    Ui.Field<ToolStripMenuItem>(f, "updateToolStripMenuItem").PerformClick();
                }
            };
            try
            {
                // With the variable naming the temporary file, the bytes sent are expected to
                // arrive there unchanged.
                Environment.SetEnvironmentVariable("CLALLSERIAL_RAWFILE", received);
                update();
                Assert.Equal("Field update completed.", messages[0]);
                Assert.Equal(data, File.ReadAllBytes(received));

                Environment.SetEnvironmentVariable("CLALLSERIAL_RAWFILE", null);
                // Without the variable, the first block is expected to be refused, and the update
                // stops there.
                update();
                Assert.Equal("Field update failed at block 1 of 3.", messages[1]);
            }
            finally
            {
                // The variable applies to the whole process, so it is cleared even when an
                // assertion fails.
                Environment.SetEnvironmentVariable("CLALLSERIAL_RAWFILE", null);
            }
        }

        [Fact]
        public void HostCallsAndSharedWindows()
        {
            // 0x69=3 is the status shown as "0x03", 0x10 holds a string, and 0xC4=0x77 is read
            // through Free Access.
            CameraForm f = Open(257, "69=3", "10=\"CAMERA-101\"", "C4=77");
            ClassCSC6M100BMP11 host = ClassCSC6M100BMP11.Instance;
            Assert.True(host.IsFormShow());
            host.AddTabPage(new TabPage("Extra"));
            // Index 4 means the added page follows the four pages already present.
            Assert.Equal("Extra", Ui.Field<TabControl>(f, "tabControl1").TabPages[4].Text);
            host.AddVersionMenuItem(new ToolStripMenuItem("Version 1.0"));
            Assert.Contains(Ui.Field<ToolStripMenuItem>(f, "helpToolStripMenuItem").DropDownItems.Cast<ToolStripItem>(), i => i.Text == "Version 1.0");
            host.VisiblePortControlItem(false);
            Assert.False(Ui.Field<ToolStripMenuItem>(f, "portSettingToolStripMenuItem").Available);
            host.VisibleFieldUpdateItem(false);
            Assert.False(Ui.Field<ToolStripMenuItem>(f, "toolToolStripMenuItem").Available);

            Ui.Field<ToolStripMenuItem>(f, "errorStatusToolStripMenuItem").PerformClick();
            // The error-status window is a shared instance, reached directly rather than through
            // the camera form.
            Ui.Field<Button>(FormErrorStatus.Instance, "buttonStatus").PerformClick();
            Assert.Equal("0x03", Ui.Field<TextBox>(FormErrorStatus.Instance, "textBoxStatus").Text);

            string name = null;
            using (Modal.Of<FormCamInformation>(d => { name = Ui.Find<TextBox>(d, "tbItem1").Text; d.Close(); }))
            {
                Ui.Field<ToolStripMenuItem>(f, "cameraInformationToolStripMenuItem").PerformClick();
            }
            Assert.Equal("CAMERA-101", name);

            // The Free Access tab's parent page is selected before reading, and the value appears
            // as the hex text "77".
            TabPageFreeAccess fa = host._FTP;
            Ui.Field<TabControl>(f, "tabControl1").SelectedTab = (TabPage)fa.Parent;
            Ui.Find<TextBox>(fa, "tbAddress0").Text = "C4";
            Ui.Find<Button>(fa, "btnRead0").PerformClick();
            Assert.Equal("77", Ui.Find<TextBox>(fa, "tbValue0").Text);

            f.Close();
            // Closing the camera form also hides the shared error-status window.
            Assert.False(host.IsFormShow());
            Assert.False(FormErrorStatus.Instance.Visible);
            host.FormShow();
            Assert.True(host.IsFormShow());
            // The window is hidden again before the next test runs.
            host.FormHide();
        }
    }
}
