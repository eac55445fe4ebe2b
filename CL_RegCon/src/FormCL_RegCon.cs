/*
 * Builds and drives the main window of a camera register tool: it reads camera settings through
 * the ClassCL_RegCon singleton into the "Basic Function" tab and writes each user change back one
 * register at a time. Every getter and setter returns an int status, and a nonzero value stops the
 * current read or refresh. Load runs InitDialogItem to set per-camera ranges, bank count and the
 * color tab before the form first appears. Shown then calls FreeRegParameter_Load, and FormClosing
 * calls FreeRegParameter_Save, on _FTP when it is set. The form also keeps the log and
 * error-status windows at fixed offsets from itself, shows the port's open state in the status
 * bar, and starts or reuses the help-file viewer processes.
 */
using PortControl;

using System;
using System.IO;
using System.Drawing;
using System.IO.Ports;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Diagnostics;

namespace CL_RegCon
{
	/// <summary>
	/// FormCL_RegCon の概要の説明です。
	/// </summary>
	public class FormCL_RegCon : System.Windows.Forms.Form
	{
		/// <summary>
		/// Keeps the process started by the Japanese "Main" help item, so a later click can reuse
		/// or raise it and FormClosing can close it; it stays null until that item is first
		/// clicked.
		/// </summary>
		private System.Diagnostics.Process m_processManualMain = null;
		private System.Diagnostics.Process m_processManualControl = null;
		private System.Diagnostics.Process m_processManualEnglish = null;
		/// <summary>
		/// These user32 imports let the help handlers restore a minimized viewer: IsIconic detects
		/// the minimized state, ShowWindowAsync with 9 (SW_RESTORE) restores it, and
		/// SetForegroundWindow brings it to the front.
		/// </summary>
		[DllImport("user32.dll")]
		 private static extern bool SetForegroundWindow(IntPtr hWnd);
		[DllImport("user32.dll")]
		 private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);
		[DllImport("user32.dll")]
		 private static extern bool IsIconic(IntPtr hWnd);




		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem cameraInformationToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem WindowToolStripMenuItem;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ToolStripMenuItem LogWindowToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem errorStatusToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem reloadToolStripMenuItem;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.TextBox tbShutterSpeedNume;
		private System.Windows.Forms.TextBox tbShutterSpeedDeno;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button btnShutterSpeedApply;
		private System.Windows.Forms.ComboBox comboBoxShutterMode;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBoxRtsPolarity;
		private System.Windows.Forms.RadioButton rdoTriggerPolarityPosi;
		private System.Windows.Forms.RadioButton rdoTriggerPolarityNega;
		private System.Windows.Forms.GroupBox groupBoxRtsMode;
		private System.Windows.Forms.RadioButton rdoRtsModePulse;
		private System.Windows.Forms.RadioButton rdoRtsModeFix;
		private System.Windows.Forms.GroupBox groupBoxImageOut;
		private System.Windows.Forms.RadioButton rdoImageON;
		private System.Windows.Forms.RadioButton rdoImageOFF;
		private System.Windows.Forms.GroupBox groupBoxBitdepth;
		private System.Windows.Forms.RadioButton rdoBit10;
		private System.Windows.Forms.RadioButton rdoBit8;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox textBoxSetup;
		private System.Windows.Forms.HScrollBar hScrollBarSetup;
		private System.Windows.Forms.Label labelSetupMax;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.TextBox textBoxGain;
		private System.Windows.Forms.HScrollBar hScrollBarGain;
		private System.Windows.Forms.Label labelGainMax;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label labelMemBank8;
		private System.Windows.Forms.Button btnMemBankInfo6;
		private System.Windows.Forms.Button buttonMemReset;
		private System.Windows.Forms.Label labelMemBank7;
		private System.Windows.Forms.Button buttonMemLoad;
		private System.Windows.Forms.Button buttonMemSave;
		private System.Windows.Forms.Label labelMemBank6;
		private System.Windows.Forms.Button btnMemBankInfo8;
		private System.Windows.Forms.Label labelMemBank5;
		private System.Windows.Forms.ComboBox comboBoxMemBank;
		private System.Windows.Forms.Button btnMemBankInfo2;
		private System.Windows.Forms.Label labelMemBank4;
		private System.Windows.Forms.Button btnMemBankInfo4;
		private System.Windows.Forms.Label labelMemBank3;
		private System.Windows.Forms.Button btnMemBankInfo7;
		private System.Windows.Forms.Button btnMemBankInfo5;
		private System.Windows.Forms.Label labelMemBank2;
		private System.Windows.Forms.Button btnMemBankInfo1;
		private System.Windows.Forms.Label labelMemBank1;
		private System.Windows.Forms.Button btnMemBankInfo3;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.ToolStripMenuItem usersManualToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem japaneseToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
		private System.Windows.Forms.GroupBox groupBox20;
		private System.Windows.Forms.ComboBox cmbScanMode;
		private System.Windows.Forms.TextBox tbPartialVStart;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBoxPartial;
		private System.Windows.Forms.TextBox tbPartialHeight;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btnPartialApply;
		private System.Windows.Forms.ToolStripMenuItem mainToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem controlToolStripMenuItem;

		public FormCL_RegCon()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// Public hooks let other code extend this form with extra pages and help entries; Insert
		/// places the page before the one at that index, so index 0 puts it ahead of Basic
		/// Function.
		/// </summary>
		public void AddTabPage( TabPage TP)
		{
			tabControl1.TabPages.Add(TP);
		}
		public void InsertTabPage( int index, TabPage TP)
		{
			tabControl1.TabPages.Insert(index, TP);
		}
		public void AddHelpMenuItem( ToolStripMenuItem item )
		{
			this.helpToolStripMenuItem.DropDownItems.Add( item );
		}
		/// <summary>
		/// The port description comes from param, but the Open/Close badge is read from the live
		/// ClassPortControl state. A COMM selection shows the port name, and any other selection
		/// shows the manufacturer name and port ID; the baud rate is appended in both cases.
		/// </summary>
		public void SetStatusbarText( PortControl.PortParameter param )
		{
			string strText;
			if( param.iSelectPort == PortParameter.COMM){
				strText = "Port = " + param.strPortName + ",  Baudrate = " + param.iBaudRate.ToString();
			}else{
				strText = "Port = " + param.strManuName + " " + param.strPortID + ",  Baudrate = " + param.iBaudRate.ToString();
			}
			this.toolStripStatusLabel1.Text = strText;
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

		/// <summary>
		/// GetWindowPos returns an offset that is added to this form's location, so both satellite
		/// windows move with the form; for example, form (100,50) plus offset (450,0) puts the log
		/// window at (550,50).
		/// </summary>
		private void FormCL_RegCon_Move(object sender, System.EventArgs e)
		{
			Point point = new Point();
			point.X = this.Location.X + PortControl.FormPortLogWindow.Instance.GetWindowPos().X;
			point.Y = this.Location.Y + PortControl.FormPortLogWindow.Instance.GetWindowPos().Y;
			PortControl.FormPortLogWindow.Instance.Location = point;

			point.X = this.Location.X + FormErrorStatus.Instance.GetWindowPos().X;
			point.Y = this.Location.Y + FormErrorStatus.Instance.GetWindowPos().Y;
			FormErrorStatus.Instance.Location = point;
		}

		/// <summary>
		/// After the modal port dialog closes, the status bar is rebuilt from Param, because the
		/// dialog may have changed the port or opened and closed it.
		/// </summary>
		private void portSettingToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// ポート設定ダイアログの表示
			PortControl.ClassPortControl.Instance.ShowDialog(this);

			// ステータスバー文字列の設定
			this.SetStatusbarText(PortControl.ClassPortControl.Instance.Param);
		}

		private void cameraInformationToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The camera information dialog is modal and is disposed as soon as it returns.
			FormCamInformation form = new FormCamInformation();
			form.ShowDialog();
			form.Dispose();
		}

		private void logWindowToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			PortControl.ClassPortControl.Instance.LogWindowShow(this);
		}

		private void errorStatusToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The error status window is shown with this form as its owner, or hidden if it is
			// already visible.
			if (!FormErrorStatus.Instance.Visible)
				FormErrorStatus.Instance.Show(this);
			else
				FormErrorStatus.Instance.Hide();
		}

		private void WindowToolStripMenuItem_MouseEnter(object sender, System.EventArgs e)
		{
			// The check marks are not updated when the windows open or close; they are recomputed
			// from the current window state each time the pointer enters the Window menu.
			LogWindowToolStripMenuItem.Checked = PortControl.ClassPortControl.Instance.IsLogWindowShow();
			errorStatusToolStripMenuItem.Checked = FormErrorStatus.Instance.Visible;
		}

		private void reloadToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The menu is found through the clicked item's Owner, and SourceControl is the control
			// on which the menu was opened. Only tabPage1 has a reload action, so any other page
			// that uses this menu does nothing here.
			ToolStripMenuItem toolMenu = (ToolStripMenuItem)sender;
			ContextMenuStrip menu = (ContextMenuStrip)toolMenu.Owner;
			if(menu.SourceControl.Name=="tabPage1"){
				GetBasicRegisterTabsParameter();
			}
		}

		private void toolStripStatusLabel2_Click(object sender, System.EventArgs e)
		{
			// Clicking the status badge toggles the port. If PortOpen returns false, the badge
			// keeps showing "Close".
			if(PortControl.ClassPortControl.Instance.IsPortOpen())
			{
				PortControl.ClassPortControl.Instance.PortClose();
				toolStripStatusLabel2.Text = "Close";
				toolStripStatusLabel2.BackColor = Color.LightPink;
			}else
				if(PortControl.ClassPortControl.Instance.PortOpen()){
				toolStripStatusLabel2.Text = "Open";
				toolStripStatusLabel2.BackColor = Color.LightGreen;
			}
		}


		/// <summary>
		/// Adjusts the controls to the connected camera; it must run before the first read, or
		/// scroll bar values above the designer maximum will throw.
		/// </summary>
		public void InitDialogItem()
		{
			if(ClassCL_RegCon.Instance.m_iCam==CameraSelect.CAM_CSCV125BC3 || ClassCL_RegCon.Instance.m_iCam==CameraSelect.CAM_CSCV125CC3)
			{
				// Each scroll Maximum is the shown maximum plus 9, because a scroll bar with the
				// default LargeChange of 10 can only reach Maximum - 10 + 1; for example, 314 - 9
				// = 305. Cameras that match neither branch keep the designer values 255/264 and
				// 90/99.
				labelSetupMax.Text = "305";
				hScrollBarSetup.Maximum = 314;
				labelGainMax.Text = "240";
				hScrollBarGain.Maximum = 249;
			}
			if(ClassCL_RegCon.Instance.m_iCam==CameraSelect.CAM_CSCLV90BC3)
			{
				labelSetupMax.Text = "255";
				hScrollBarSetup.Maximum = 264;
				labelGainMax.Text = "120";
				hScrollBarGain.Maximum = 129;
			}
			// Cameras whose id has a low nibble of zero get eight banks: "2" to "8" are appended
			// after the designer's "0" and "1", so the combo index equals the bank number, and the
			// bank 2–8 labels and info buttons are shown. All other cameras lose the Image Output
			// group.
			if( (ClassCL_RegCon.Instance.m_iCam & 0x000F) == 0){
				comboBoxMemBank.Items.Add("2");
				comboBoxMemBank.Items.Add("3");
				comboBoxMemBank.Items.Add("4");
				comboBoxMemBank.Items.Add("5");
				comboBoxMemBank.Items.Add("6");
				comboBoxMemBank.Items.Add("7");
				comboBoxMemBank.Items.Add("8");
				labelMemBank2.Visible = true;
				labelMemBank3.Visible = true;
				labelMemBank4.Visible = true;
				labelMemBank5.Visible = true;
				labelMemBank6.Visible = true;
				labelMemBank7.Visible = true;
				labelMemBank8.Visible = true;
				btnMemBankInfo2.Visible = true;
				btnMemBankInfo3.Visible = true;
				btnMemBankInfo4.Visible = true;
				btnMemBankInfo5.Visible = true;
				btnMemBankInfo6.Visible = true;
				btnMemBankInfo7.Visible = true;
				btnMemBankInfo8.Visible = true;
			}else{
				groupBoxImageOut.Visible = false;
			}

			// The color tab exists only for CAM_CSCV125CC3 and is added through InsertColorTab
			// when it is missing. For any other camera a tab with that key is removed, so
			// switching cameras leaves no stale tab.
			if (ClassCL_RegCon.Instance.m_iCam == CameraSelect.CAM_CSCV125CC3)
			{
				if (!tabControl1.TabPages.ContainsKey("ColorTabPage"))
				{
					ClassCL_RegCon.Instance.InsertColorTab();
				}
			}else
				if (tabControl1.TabPages.ContainsKey("ColorTabPage"))
			{
				tabControl1.TabPages.RemoveByKey("ColorTabPage");
			}
		}

		private void tabPage1_Enter(object sender, System.EventArgs e)
		{
			// A wait cursor is shown while every register on the page is read; the old cursor is
			// restored afterwards.
			Cursor oldCursor = Cursor.Current;
			Cursor.Current = Cursors.WaitCursor;
			GetBasicRegisterTabsParameter();
			Cursor.Current = oldCursor;
		}

		/// <summary>
		/// Reads every Basic Function register in a fixed order and updates the matching controls.
		/// Gain and Black Level show "--" until their reads succeed. Any nonzero status returns at
		/// once, so controls after the failed read keep their earlier values. Exceptions are shown
		/// in a message box.
		/// </summary>
		private void GetBasicRegisterTabsParameter()
		{
			textBoxGain.Text = "--";
			textBoxSetup.Text = "--";

			int iValue = 0;
			uint duValue = 0;
			try 
			{
				// Black Level
				if (ClassCL_RegCon.Instance.GetSetup(ref iValue) != 0) return;
				textBoxSetup.Text = iValue.ToString();
				// Setting Value throws ArgumentOutOfRangeException when the camera returns a
				// number outside Minimum..Maximum; the catch below reports it.
				hScrollBarSetup.Value = iValue;

				// Gain
				if (ClassCL_RegCon.Instance.GetGain(ref iValue) != 0) return;
				textBoxGain.Text = iValue.ToString();
				hScrollBarGain.Value = iValue;

				// Image Output
				if ( (ClassCL_RegCon.Instance.m_iCam & 0x000F) == 0){
					if (ClassCL_RegCon.Instance.GetImageOutput(ref iValue) != 0) return;
					if (iValue == 0) {
						rdoImageOFF.Checked = true;
					} else if (iValue == 1) {
						rdoImageON.Checked = true;
					}
				}

				// Bit Depth
				if (ClassCL_RegCon.Instance.GetBitDepth(ref iValue) != 0) return;
				if (iValue == 8)  rdoBit8.Checked = true;
				else if (iValue == 10) rdoBit10.Checked = true;

				// Color Mode
				if( ClassCL_RegCon.Instance.m_iCam == CameraSelect.CAM_CSCV125CC3){
					ClassCL_RegCon.Instance.GetOutputFormat(ref iValue);
					if( iValue == 0 ){
						groupBoxBitdepth.Enabled = true;
					}else if( iValue == 1 ){
						groupBoxBitdepth.Enabled = false;
					}
				}

				// Memory Bank
				if (ClassCL_RegCon.Instance.GetMemBankNumber(ref iValue) != 0) return;
				// The bank number is used directly as the combo index. Bank 0 turns off Save and
				// Reset, matching comboBoxMemBank_SelectionChangeCommitted.
				comboBoxMemBank.SelectedIndex = iValue;
				if (iValue == 0) {
					buttonMemSave.Enabled = false;
					buttonMemReset.Enabled = false;
				} else {
					buttonMemSave.Enabled = true;
					buttonMemReset.Enabled = true;
				}
				GetMemBankInfo();

				// Shutter Mode
				if (ClassCL_RegCon.Instance.GetShutterMode(ref iValue) != 0) return;
				comboBoxShutterMode.SelectedIndex = iValue;
				// Index 1 is "Random Trigger" in the mode list. Only that mode enables the RTS
				// mode and polarity groups.
				if (iValue == 1) {
					groupBoxRtsMode.Enabled = true;
					groupBoxRtsPolarity.Enabled = true;
				} else {
					groupBoxRtsMode.Enabled = false;
					groupBoxRtsPolarity.Enabled = false;
				}

				// Shutter Speed
				if (ClassCL_RegCon.Instance.GetShutterSpeedDenominator(ref duValue) != 0) return;
				tbShutterSpeedDeno.Text = duValue.ToString();
				if (ClassCL_RegCon.Instance.GetShutterSpeedNumerator(ref duValue) != 0) return;
				tbShutterSpeedNume.Text = duValue.ToString();

				// Random Trigger Reset Mode
				if (ClassCL_RegCon.Instance.GetRtsMode(ref iValue) != 0) return;
				if (iValue == 0) {
					rdoRtsModeFix.Checked = true;
				} else if (iValue == 1) {
					rdoRtsModePulse.Checked = true;
				}

				// Trigger Polarity
				if (ClassCL_RegCon.Instance.GetTriggerPolarity(ref iValue) != 0) return;
				if (iValue == 0) {
					rdoTriggerPolarityNega.Checked = true;
				} else if (iValue == 1) {
					rdoTriggerPolarityPosi.Checked = true;
				}

				// Scan Mode
				if (ClassCL_RegCon.Instance.GetScanMode( ref iValue ) != 0) return;
				cmbScanMode.SelectedIndex = iValue;
				// Index 1 is "Partial"; only then can the V Start and Height boxes be edited.
				if(iValue == 1){
					groupBoxPartial.Enabled = true;
				}else{
					groupBoxPartial.Enabled = false;
				}
				//Partial VStart
				if (ClassCL_RegCon.Instance.GetWoiVStart(ref iValue) != 0)return;
				tbPartialVStart.Text = iValue.ToString();
				//Partial Height
				if (ClassCL_RegCon.Instance.GetWoiHeight(ref iValue) != 0)return;
				tbPartialHeight.Text = iValue.ToString();
			}
			catch (Exception ex) 
			{
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Colours the eight bank indicators from a bitmask: bit i lights btnMemBankInfo(i+1) lime
		/// green and a clear bit leaves it white. For example, 0x05 lights banks 1 and 3. Find
		/// searches recursively because the buttons sit inside groupBox5, tabPage1 and tabControl1.
		/// Hidden buttons are coloured too.
		/// </summary>
		private void GetMemBankInfo(){
			int iValue = 0;
			if (ClassCL_RegCon.Instance.GetMemBankInfo(ref iValue) != 0) return;
			for (int i = 0; i < 8; i++) {
				string strTemp = string.Format("btnMemBankInfo{0:D}", i + 1);
				Control[] c = Controls.Find(strTemp, true);
				int iTemp = iValue & (0x01 << i);
				if (iTemp == 0x00) {
					((Button)c[0]).BackColor = Color.White;
				} else {
					((Button)c[0]).BackColor = Color.LimeGreen;
				}
			}
		}

		private void hScrollBarGain_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// The text box follows every scroll step, but the register is written only once, on
			// EndScroll, when the drag or click ends; a failed write shows "--" instead of a
			// value.
			textBoxGain.Text = e.NewValue.ToString();
			if (e.Type == ScrollEventType.EndScroll) {
				int iStatus = ClassCL_RegCon.Instance.SetGain(hScrollBarGain.Value);
				if (iStatus != 0) {
					textBoxGain.Text = "--";
				}				
			}
		}

		private void hScrollBarSetup_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			textBoxSetup.Text = e.NewValue.ToString();
			if (e.Type == ScrollEventType.EndScroll) {
				int iStatus = ClassCL_RegCon.Instance.SetSetup(hScrollBarSetup.Value);
				if (iStatus != 0) {
					textBoxSetup.Text = "--";
				}				
			}
		}

		private void textBoxGain_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter (0x0D) parses the box and writes it, and any other key that is neither a digit
			// nor backspace (0x08) is swallowed. The upper bound Maximum - 9 is the highest value
			// the scroll bar can reach. An empty box makes int.Parse throw, and the message box
			// reports it. The SetGain status is not inspected here.
			if (e.KeyChar == 0x0D) {
				try 
				{
					int iValue = int.Parse( textBoxGain.Text);
					if(iValue < hScrollBarGain.Minimum || iValue > hScrollBarGain.Maximum-9) {
						MessageBox.Show("Set value is outside the range. ","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
						return;
					}
					hScrollBarGain.Value = iValue;
					ClassCL_RegCon.Instance.SetGain(iValue);
				}
				catch (Exception ex) 
				{
					MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			} else if (e.KeyChar < 0x30 || e.KeyChar > 0x39) {
				if (e.KeyChar != 0x08) {
					e.Handled = true;
				}
			}
		}

		private void textBoxSetup_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Works like the Gain key handler, with the same Maximum - 9 bound, for black level.
			if (e.KeyChar == 0x0D) {
				try 
				{
					int iValue = int.Parse( textBoxSetup.Text);
					if(iValue < hScrollBarSetup.Minimum || iValue > hScrollBarSetup.Maximum - 9) {
						MessageBox.Show("Set value is outside the range. ","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
						return;
					}
					hScrollBarSetup.Value = iValue;
					ClassCL_RegCon.Instance.SetSetup(iValue);
				}
				catch (Exception ex) 
				{
					MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			} else if (e.KeyChar < 0x30 || e.KeyChar > 0x39) {
				if (e.KeyChar != 0x08) {
					e.Handled = true;
				}
			}
		}

		private void radioButtonImageOutput_Click(object sender, System.EventArgs e)
		{
			// Writes 0 for OFF or 1 for ON, the same mapping GetBasicRegisterTabsParameter uses
			// when reading.
			if (rdoImageOFF.Checked) {
				ClassCL_RegCon.Instance.SetImageOutput(0);
			} else if (rdoImageON.Checked) {
				ClassCL_RegCon.Instance.SetImageOutput(1);
			}
		}

		private void radioButtonBitDepth_Click(object sender, System.EventArgs e)
		{
			// Bit depth is sent as the literal bit count, 8 or 10, not as an index.
			if (rdoBit8.Checked) {
				ClassCL_RegCon.Instance.SetBitDepth(8);
			} else if (rdoBit10.Checked) {
				ClassCL_RegCon.Instance.SetBitDepth(10);
			}
		}

		private void comboBoxMemBank_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			// Changing the selection only updates the buttons; nothing is written. Bank 0 can be
			// loaded but not saved or reset.
			if (comboBoxMemBank.SelectedIndex == 0) {
				buttonMemSave.Enabled = false;
				buttonMemReset.Enabled = false;
			} else {
				buttonMemSave.Enabled = true;
				buttonMemReset.Enabled = true;
			}
		}

		private void buttonMemSave_Click(object sender, System.EventArgs e)
		{
			// The selected index is the bank number, and the indicators are re-read only when the
			// save succeeds.
			int iValue = comboBoxMemBank.SelectedIndex;
			if (ClassCL_RegCon.Instance.SaveMemBank(iValue) == 0) {
				GetMemBankInfo();
			}
		}

		private void buttonMemLoad_Click(object sender, System.EventArgs e)
		{
			int iValue = comboBoxMemBank.SelectedIndex;
			// After a successful load, both the bank indicators and every register on the tab are
			// re-read so the controls match the loaded settings.
			if (ClassCL_RegCon.Instance.LoadMemBank(iValue) == 0) {
				GetMemBankInfo();
				GetBasicRegisterTabsParameter();
			}
		}

		private void buttonMemReset_Click(object sender, System.EventArgs e)
		{
			// Resets the selected bank; the indicators are re-read only when the reset succeeds.
			int iValue = comboBoxMemBank.SelectedIndex;
			if (ClassCL_RegCon.Instance.ResetMemBank(iValue) == 0) {
				GetMemBankInfo();
			}
		}

		private void comboBoxShutterMode_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			int iValue = comboBoxShutterMode.SelectedIndex;
			// The RTS groups are toggled only after the camera accepts the new mode; index 1 is
			// "Random Trigger".
			if (ClassCL_RegCon.Instance.SetShutterMode(iValue) == 0) {
				if (iValue == 1) {
					groupBoxRtsMode.Enabled = true;
					groupBoxRtsPolarity.Enabled = true;
				} else {
					groupBoxRtsMode.Enabled = false;
					groupBoxRtsPolarity.Enabled = false;
				}
			}
		}

		/// <summary>
		/// The numerator is written first. If that write fails, the denominator is not sent.
		/// An empty or overlong box is reported and nothing is sent.
		/// </summary>
		private void btnShutterSpeedApply_Click(object sender, System.EventArgs e)
		{
			try
			{
				uint iValueNume = uint.Parse(tbShutterSpeedNume.Text);
				uint iValueDeno = uint.Parse(tbShutterSpeedDeno.Text);
				if (ClassCL_RegCon.Instance.SetShutterSpeedNumerator(iValueNume) != 0) return;
				ClassCL_RegCon.Instance.SetShutterSpeedDenominator(iValueDeno);
			}
			catch (Exception ex) 
			{
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		private void tbShutterSpeed_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter in either box moves focus to Apply and runs the same handler, so both values
			// are sent together. Other keys are filtered to digits and backspace, as in the gain
			// box.
			if (e.KeyChar == 0x0D) {
				btnShutterSpeedApply.Focus();
				btnShutterSpeedApply_Click(sender, e);
			} else if (e.KeyChar < 0x30 || e.KeyChar > 0x39) {
				if (e.KeyChar != 0x08) {
					e.Handled = true;
				}
			}
		}

		private void radioButtonRtsMode_Click(object sender, System.EventArgs e)
		{
			// 0 is Fix and 1 is Pulse, matching the read in GetBasicRegisterTabsParameter.
			if (rdoRtsModeFix.Checked) {
				ClassCL_RegCon.Instance.SetRtsMode(0);
			} else if (rdoRtsModePulse.Checked) {
				ClassCL_RegCon.Instance.SetRtsMode(1);
			}
		}

		private void radioButtonTriggerPolarity_Click(object sender, System.EventArgs e)
		{
			// 0 is Negative and 1 is Positive, matching the read in GetBasicRegisterTabsParameter.
			if (rdoTriggerPolarityNega.Checked) {
				ClassCL_RegCon.Instance.SetTriggerPolarity(0);
			} else if (rdoTriggerPolarityPosi.Checked) {
				ClassCL_RegCon.Instance.SetTriggerPolarity(1);
			}
		}

		private void cmbScanMode_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			int iValue = cmbScanMode.SelectedIndex;
			// A failed write returns before the Partial Area group is touched; only index 1,
			// "Partial", enables it.
			if (ClassCL_RegCon.Instance.SetScanMode(iValue) != 0) return;
			if(iValue == 1){
				groupBoxPartial.Enabled = true;
			}else{
				groupBoxPartial.Enabled = false;
			}
		}

		/// <summary>
		/// V start and height are written in that order. WoiUpdate runs only when both writes
		/// succeed. An empty or overlong box is reported and nothing is sent.
		/// </summary>
		private void btnPartialApply_Click(object sender, System.EventArgs e)
		{
			try
			{
				int iValueVstart = int.Parse(tbPartialVStart.Text);
				int iValueHeight = int.Parse(tbPartialHeight.Text);
				if (ClassCL_RegCon.Instance.SetWoiVStart(iValueVstart) != 0) return;
				if (ClassCL_RegCon.Instance.SetWoiHeight(iValueHeight) != 0) return;
				ClassCL_RegCon.Instance.WoiUpdate();
			}
			catch (Exception ex) 
			{
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		private void tbPartial_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Both partial boxes share this handler: Enter focuses Apply and runs
			// btnPartialApply_Click with the current values of both boxes.
			if (e.KeyChar == 0x0D) {
				btnPartialApply.Focus();
				btnPartialApply_Click(sender, e);
			} else if (e.KeyChar < 0x30 || e.KeyChar > 0x39) {
				if (e.KeyChar != 0x08) {
					e.Handled = true;
				}
			}
		}

		private void FormCL_RegCon_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Free register parameters are saved before the form closes. Each help viewer still
			// running is then sent a close request; CloseMainWindow only asks the window to close
			// and does not wait.
			if( ClassCL_RegCon.Instance._FTP != null ){
				ClassCL_RegCon.Instance._FTP.FreeRegParameter_Save();
			}
			if( (m_processManualMain != null) && (m_processManualMain.HasExited == false) ){
				m_processManualMain.CloseMainWindow();
			}
			if( (m_processManualControl != null) && (m_processManualControl.HasExited == false) ){
				m_processManualControl.CloseMainWindow();
			}
			if( (m_processManualEnglish != null) && (m_processManualEnglish.HasExited == false) ){
				m_processManualEnglish.CloseMainWindow();
			}
		}

		private void FormCL_RegCon_Shown(object sender, System.EventArgs e)
		{
			// Runs after Load, so InitDialogItem has already adjusted the controls when the free
			// register parameters are loaded.
			if( ClassCL_RegCon.Instance._FTP != null ){
				ClassCL_RegCon.Instance._FTP.FreeRegParameter_Load();
			}
		}

		private void tabPage1_Click(object sender, System.EventArgs e)
		{
		
		}

		private void FormCL_RegCon_Load(object sender, System.EventArgs e)
		{
			// Camera-specific limits and banks must be set before the form is shown and before
			// tabPage1_Enter reads values into the scroll bars.
			InitDialogItem();
		}


		/// <summary>
		/// Has three states: never started, where the .chm beside the executing assembly is opened
		/// through the shell; exited, where the same Process object is started again from its
		/// stored StartInfo; and running, where the viewer is restored if minimized and brought to
		/// the front. If Process.Start returns null, the field stays null and the next click opens
		/// the file again. The menu item is created disabled.
		/// </summary>
		private void englishToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (m_processManualEnglish == null)
				{
					string filePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\CL_RegCon_Manual_en.chm";
					m_processManualEnglish = Process.Start(filePath);
				}
				else if (m_processManualEnglish.HasExited)
				{
					m_processManualEnglish.Start();
				}
				else
				{
					if (IsIconic(m_processManualEnglish.MainWindowHandle))
					{
						ShowWindowAsync(m_processManualEnglish.MainWindowHandle, 9);
					}
					SetForegroundWindow(m_processManualEnglish.MainWindowHandle);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Same three-state launch as the English manual, for Manual_Main_jp.chm, using
		/// m_processManualMain.
		/// </summary>
		private void mainToolStripMenuItem_Click(object sender, EventArgs e)
		{
            try
            {
                if (m_processManualMain == null)
                {
                    string filePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\Manual_Main_jp.chm";
                    m_processManualMain = Process.Start(filePath);
                }
                else if (m_processManualMain.HasExited)
                {
                    m_processManualMain.Start();
                }
                else
                {
                    if (IsIconic(m_processManualMain.MainWindowHandle))
                    {
                        ShowWindowAsync(m_processManualMain.MainWindowHandle, 9);
                    }
                    SetForegroundWindow(m_processManualMain.MainWindowHandle);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

		/// <summary>
		/// Same three-state launch as the English manual, for Manual_Cube_jp.chm, using
		/// m_processManualControl.
		/// </summary>
		private void controlToolStripMenuItem_Click(object sender, EventArgs e)
		{
            try
            {
                if (m_processManualControl == null)
                {
                    string filePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\Manual_Cube_jp.chm";
                    m_processManualControl = Process.Start(filePath);
                }
                else if (m_processManualControl.HasExited)
                {
                    m_processManualControl.Start();
                }
                else
                {
                    if (IsIconic(m_processManualControl.MainWindowHandle))
                    {
                        ShowWindowAsync(m_processManualControl.MainWindowHandle, 9);
                    }
                    SetForegroundWindow(m_processManualControl.MainWindowHandle);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns contextMenuStrip1, which was created with it, so disposing the
			// container also disposes that menu.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.WindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.LogWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.errorStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.usersManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.japaneseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.controlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cameraInformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.reloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.groupBox20 = new System.Windows.Forms.GroupBox();
			this.groupBoxPartial = new System.Windows.Forms.GroupBox();
			this.tbPartialHeight = new System.Windows.Forms.TextBox();
			this.tbPartialVStart = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.btnPartialApply = new System.Windows.Forms.Button();
			this.cmbScanMode = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.tbShutterSpeedNume = new System.Windows.Forms.TextBox();
			this.tbShutterSpeedDeno = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.btnShutterSpeedApply = new System.Windows.Forms.Button();
			this.comboBoxShutterMode = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBoxRtsPolarity = new System.Windows.Forms.GroupBox();
			this.rdoTriggerPolarityPosi = new System.Windows.Forms.RadioButton();
			this.rdoTriggerPolarityNega = new System.Windows.Forms.RadioButton();
			this.groupBoxRtsMode = new System.Windows.Forms.GroupBox();
			this.rdoRtsModePulse = new System.Windows.Forms.RadioButton();
			this.rdoRtsModeFix = new System.Windows.Forms.RadioButton();
			this.groupBoxImageOut = new System.Windows.Forms.GroupBox();
			this.rdoImageON = new System.Windows.Forms.RadioButton();
			this.rdoImageOFF = new System.Windows.Forms.RadioButton();
			this.groupBoxBitdepth = new System.Windows.Forms.GroupBox();
			this.rdoBit10 = new System.Windows.Forms.RadioButton();
			this.rdoBit8 = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.textBoxSetup = new System.Windows.Forms.TextBox();
			this.hScrollBarSetup = new System.Windows.Forms.HScrollBar();
			this.labelSetupMax = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.textBoxGain = new System.Windows.Forms.TextBox();
			this.hScrollBarGain = new System.Windows.Forms.HScrollBar();
			this.labelGainMax = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label24 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.labelMemBank8 = new System.Windows.Forms.Label();
			this.btnMemBankInfo6 = new System.Windows.Forms.Button();
			this.buttonMemReset = new System.Windows.Forms.Button();
			this.labelMemBank7 = new System.Windows.Forms.Label();
			this.buttonMemLoad = new System.Windows.Forms.Button();
			this.buttonMemSave = new System.Windows.Forms.Button();
			this.labelMemBank6 = new System.Windows.Forms.Label();
			this.btnMemBankInfo8 = new System.Windows.Forms.Button();
			this.labelMemBank5 = new System.Windows.Forms.Label();
			this.comboBoxMemBank = new System.Windows.Forms.ComboBox();
			this.btnMemBankInfo2 = new System.Windows.Forms.Button();
			this.labelMemBank4 = new System.Windows.Forms.Label();
			this.btnMemBankInfo4 = new System.Windows.Forms.Button();
			this.labelMemBank3 = new System.Windows.Forms.Label();
			this.btnMemBankInfo7 = new System.Windows.Forms.Button();
			this.btnMemBankInfo5 = new System.Windows.Forms.Button();
			this.labelMemBank2 = new System.Windows.Forms.Label();
			this.btnMemBankInfo1 = new System.Windows.Forms.Button();
			this.labelMemBank1 = new System.Windows.Forms.Label();
			this.btnMemBankInfo3 = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.menuStrip1.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox20.SuspendLayout();
			this.groupBoxPartial.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.groupBoxRtsPolarity.SuspendLayout();
			this.groupBoxRtsMode.SuspendLayout();
			this.groupBoxImageOut.SuspendLayout();
			this.groupBoxBitdepth.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.WindowToolStripMenuItem,
            this.helpToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(445, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// WindowToolStripMenuItem
			// 
			this.WindowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LogWindowToolStripMenuItem,
            this.errorStatusToolStripMenuItem});
			this.WindowToolStripMenuItem.Name = "WindowToolStripMenuItem";
			this.WindowToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
			this.WindowToolStripMenuItem.Text = "Window";
			this.WindowToolStripMenuItem.MouseEnter += new System.EventHandler(this.WindowToolStripMenuItem_MouseEnter);
			// 
			// LogWindowToolStripMenuItem
			// 
			this.LogWindowToolStripMenuItem.Name = "LogWindowToolStripMenuItem";
			this.LogWindowToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
			this.LogWindowToolStripMenuItem.Text = "Log Window";
			this.LogWindowToolStripMenuItem.Click += new System.EventHandler(this.logWindowToolStripMenuItem_Click);
			// 
			// errorStatusToolStripMenuItem
			// 
			this.errorStatusToolStripMenuItem.Name = "errorStatusToolStripMenuItem";
			this.errorStatusToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
			this.errorStatusToolStripMenuItem.Text = "Error Status";
			this.errorStatusToolStripMenuItem.Click += new System.EventHandler(this.errorStatusToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.usersManualToolStripMenuItem,
            this.cameraInformationToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
			this.helpToolStripMenuItem.Text = "Help";
			// 
			// usersManualToolStripMenuItem
			// 
			this.usersManualToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.japaneseToolStripMenuItem,
            this.englishToolStripMenuItem});
			this.usersManualToolStripMenuItem.Name = "usersManualToolStripMenuItem";
			this.usersManualToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
			this.usersManualToolStripMenuItem.Text = "User\'s Manual";
			// 
			// japaneseToolStripMenuItem
			// 
			this.japaneseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainToolStripMenuItem,
            this.controlToolStripMenuItem});
			this.japaneseToolStripMenuItem.Name = "japaneseToolStripMenuItem";
			this.japaneseToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
			this.japaneseToolStripMenuItem.Text = "Japanese";
			// 
			// mainToolStripMenuItem
			// 
			this.mainToolStripMenuItem.Name = "mainToolStripMenuItem";
			this.mainToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
			this.mainToolStripMenuItem.Text = "Main";
			this.mainToolStripMenuItem.Click += new System.EventHandler(this.mainToolStripMenuItem_Click);
			// 
			// controlToolStripMenuItem
			// 
			this.controlToolStripMenuItem.Name = "controlToolStripMenuItem";
			this.controlToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
			this.controlToolStripMenuItem.Text = "Cam Control";
			this.controlToolStripMenuItem.Click += new System.EventHandler(this.controlToolStripMenuItem_Click);
			// 
			// englishToolStripMenuItem
			// 
			this.englishToolStripMenuItem.Enabled = false;
			this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
			this.englishToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
			this.englishToolStripMenuItem.Text = "English";
			this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
			// 
			// cameraInformationToolStripMenuItem
			// 
			this.cameraInformationToolStripMenuItem.Name = "cameraInformationToolStripMenuItem";
			this.cameraInformationToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
			this.cameraInformationToolStripMenuItem.Text = "Camera Information";
			this.cameraInformationToolStripMenuItem.Click += new System.EventHandler(this.cameraInformationToolStripMenuItem_Click);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reloadToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.ShowImageMargin = false;
			this.contextMenuStrip1.Size = new System.Drawing.Size(118, 26);
			// 
			// reloadToolStripMenuItem
			// 
			this.reloadToolStripMenuItem.Name = "reloadToolStripMenuItem";
			this.reloadToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
			this.reloadToolStripMenuItem.Text = "Page\'s Reload";
			this.reloadToolStripMenuItem.Click += new System.EventHandler(this.reloadToolStripMenuItem_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel1});
			this.statusStrip1.Location = new System.Drawing.Point(0, 442);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(445, 22);
			this.statusStrip1.TabIndex = 3;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStripStatusLabel2
			// 
			this.toolStripStatusLabel2.AutoSize = false;
			this.toolStripStatusLabel2.Margin = new System.Windows.Forms.Padding(2, 3, 10, 2);
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new System.Drawing.Size(40, 17);
			this.toolStripStatusLabel2.Text = "Close";
			this.toolStripStatusLabel2.Click += new System.EventHandler(this.toolStripStatusLabel2_Click);
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripStatusLabel1.Margin = new System.Windows.Forms.Padding(-1, 3, 0, 2);
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(348, 17);
			this.toolStripStatusLabel1.Spring = true;
			this.toolStripStatusLabel1.Text = "Port = --, Baudrate = --";
			this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tabPage1
			// 
			this.tabPage1.AutoScroll = true;
			this.tabPage1.BackColor = System.Drawing.Color.Transparent;
			this.tabPage1.ContextMenuStrip = this.contextMenuStrip1;
			this.tabPage1.Controls.Add(this.groupBox20);
			this.tabPage1.Controls.Add(this.groupBox10);
			this.tabPage1.Controls.Add(this.groupBoxImageOut);
			this.tabPage1.Controls.Add(this.groupBoxBitdepth);
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Controls.Add(this.groupBox4);
			this.tabPage1.Controls.Add(this.groupBox5);
			this.tabPage1.Location = new System.Drawing.Point(4, 21);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(437, 415);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Basic Function";
			this.tabPage1.UseVisualStyleBackColor = true;
			this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
			this.tabPage1.Enter += new System.EventHandler(this.tabPage1_Enter);
			// 
			// groupBox20
			// 
			this.groupBox20.BackColor = System.Drawing.Color.Transparent;
			this.groupBox20.Controls.Add(this.groupBoxPartial);
			this.groupBox20.Controls.Add(this.cmbScanMode);
			this.groupBox20.Controls.Add(this.label1);
			this.groupBox20.Location = new System.Drawing.Point(6, 160);
			this.groupBox20.Name = "groupBox20";
			this.groupBox20.Size = new System.Drawing.Size(241, 112);
			this.groupBox20.TabIndex = 7;
			this.groupBox20.TabStop = false;
			this.groupBox20.Text = "Scan";
			// 
			// groupBoxPartial
			// 
			this.groupBoxPartial.Controls.Add(this.tbPartialHeight);
			this.groupBoxPartial.Controls.Add(this.tbPartialVStart);
			this.groupBoxPartial.Controls.Add(this.label8);
			this.groupBoxPartial.Controls.Add(this.label3);
			this.groupBoxPartial.Controls.Add(this.btnPartialApply);
			this.groupBoxPartial.Location = new System.Drawing.Point(9, 45);
			this.groupBoxPartial.Name = "groupBoxPartial";
			this.groupBoxPartial.Size = new System.Drawing.Size(220, 58);
			this.groupBoxPartial.TabIndex = 3;
			this.groupBoxPartial.TabStop = false;
			this.groupBoxPartial.Text = "Partial Area";
			// 
			// tbPartialHeight
			// 
			this.tbPartialHeight.Location = new System.Drawing.Point(83, 30);
			this.tbPartialHeight.Name = "tbPartialHeight";
			this.tbPartialHeight.Size = new System.Drawing.Size(47, 19);
			this.tbPartialHeight.TabIndex = 8;
			this.tbPartialHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPartial_KeyPress);
			// 
			// tbPartialVStart
			// 
			this.tbPartialVStart.Location = new System.Drawing.Point(18, 30);
			this.tbPartialVStart.Name = "tbPartialVStart";
			this.tbPartialVStart.Size = new System.Drawing.Size(47, 19);
			this.tbPartialVStart.TabIndex = 8;
			this.tbPartialVStart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPartial_KeyPress);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(82, 17);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(38, 12);
			this.label8.TabIndex = 2;
			this.label8.Text = "Height";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(18, 17);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(42, 12);
			this.label3.TabIndex = 2;
			this.label3.Text = "V Start";
			// 
			// btnPartialApply
			// 
			this.btnPartialApply.Location = new System.Drawing.Point(148, 28);
			this.btnPartialApply.Name = "btnPartialApply";
			this.btnPartialApply.Size = new System.Drawing.Size(58, 23);
			this.btnPartialApply.TabIndex = 3;
			this.btnPartialApply.Text = "Apply";
			this.btnPartialApply.UseVisualStyleBackColor = true;
			this.btnPartialApply.Click += new System.EventHandler(this.btnPartialApply_Click);
			// 
			// cmbScanMode
			// 
			this.cmbScanMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbScanMode.FormattingEnabled = true;
			this.cmbScanMode.Items.AddRange(new object[] {
            "Normal",
            "Partial"});
			this.cmbScanMode.Location = new System.Drawing.Point(45, 15);
			this.cmbScanMode.Name = "cmbScanMode";
			this.cmbScanMode.Size = new System.Drawing.Size(108, 20);
			this.cmbScanMode.TabIndex = 1;
			this.cmbScanMode.SelectionChangeCommitted += new System.EventHandler(this.cmbScanMode_SelectionChangeCommitted);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 19);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(32, 12);
			this.label1.TabIndex = 2;
			this.label1.Text = "Mode";
			// 
			// groupBox10
			// 
			this.groupBox10.BackColor = System.Drawing.Color.Transparent;
			this.groupBox10.Controls.Add(this.groupBox12);
			this.groupBox10.Controls.Add(this.comboBoxShutterMode);
			this.groupBox10.Controls.Add(this.label2);
			this.groupBox10.Controls.Add(this.groupBoxRtsPolarity);
			this.groupBox10.Controls.Add(this.groupBoxRtsMode);
			this.groupBox10.Location = new System.Drawing.Point(259, 16);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(171, 210);
			this.groupBox10.TabIndex = 6;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Shutter";
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.tbShutterSpeedNume);
			this.groupBox12.Controls.Add(this.tbShutterSpeedDeno);
			this.groupBox12.Controls.Add(this.label7);
			this.groupBox12.Controls.Add(this.label9);
			this.groupBox12.Controls.Add(this.btnShutterSpeedApply);
			this.groupBox12.Location = new System.Drawing.Point(10, 42);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(150, 70);
			this.groupBox12.TabIndex = 2;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "Shutter Speed";
			// 
			// tbShutterSpeedNume
			// 
			this.tbShutterSpeedNume.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.tbShutterSpeedNume.Location = new System.Drawing.Point(6, 16);
			this.tbShutterSpeedNume.Name = "tbShutterSpeedNume";
			this.tbShutterSpeedNume.Size = new System.Drawing.Size(44, 19);
			this.tbShutterSpeedNume.TabIndex = 1;
			this.tbShutterSpeedNume.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbShutterSpeed_KeyPress);
			// 
			// tbShutterSpeedDeno
			// 
			this.tbShutterSpeedDeno.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.tbShutterSpeedDeno.Location = new System.Drawing.Point(70, 16);
			this.tbShutterSpeedDeno.Name = "tbShutterSpeedDeno";
			this.tbShutterSpeedDeno.Size = new System.Drawing.Size(44, 19);
			this.tbShutterSpeedDeno.TabIndex = 2;
			this.tbShutterSpeedDeno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbShutterSpeed_KeyPress);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(54, 20);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(11, 12);
			this.label7.TabIndex = 2;
			this.label7.Text = "/";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(120, 22);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(23, 12);
			this.label9.TabIndex = 2;
			this.label9.Text = "sec";
			// 
			// btnShutterSpeedApply
			// 
			this.btnShutterSpeedApply.Location = new System.Drawing.Point(84, 40);
			this.btnShutterSpeedApply.Name = "btnShutterSpeedApply";
			this.btnShutterSpeedApply.Size = new System.Drawing.Size(58, 23);
			this.btnShutterSpeedApply.TabIndex = 3;
			this.btnShutterSpeedApply.Text = "Apply";
			this.btnShutterSpeedApply.UseVisualStyleBackColor = true;
			this.btnShutterSpeedApply.Click += new System.EventHandler(this.btnShutterSpeedApply_Click);
			// 
			// comboBoxShutterMode
			// 
			this.comboBoxShutterMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxShutterMode.DropDownWidth = 125;
			this.comboBoxShutterMode.FormattingEnabled = true;
			this.comboBoxShutterMode.Items.AddRange(new object[] {
            "Normal",
            "Random Trigger",
            "Restart Reset"});
			this.comboBoxShutterMode.Location = new System.Drawing.Point(50, 16);
			this.comboBoxShutterMode.Name = "comboBoxShutterMode";
			this.comboBoxShutterMode.Size = new System.Drawing.Size(108, 20);
			this.comboBoxShutterMode.TabIndex = 1;
			this.comboBoxShutterMode.SelectionChangeCommitted += new System.EventHandler(this.comboBoxShutterMode_SelectionChangeCommitted);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(32, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "Mode";
			// 
			// groupBoxRtsPolarity
			// 
			this.groupBoxRtsPolarity.Controls.Add(this.rdoTriggerPolarityPosi);
			this.groupBoxRtsPolarity.Controls.Add(this.rdoTriggerPolarityNega);
			this.groupBoxRtsPolarity.Location = new System.Drawing.Point(10, 166);
			this.groupBoxRtsPolarity.Name = "groupBoxRtsPolarity";
			this.groupBoxRtsPolarity.Size = new System.Drawing.Size(150, 34);
			this.groupBoxRtsPolarity.TabIndex = 4;
			this.groupBoxRtsPolarity.TabStop = false;
			this.groupBoxRtsPolarity.Text = "Trigger Polarity";
			// 
			// rdoTriggerPolarityPosi
			// 
			this.rdoTriggerPolarityPosi.AutoSize = true;
			this.rdoTriggerPolarityPosi.Location = new System.Drawing.Point(83, 14);
			this.rdoTriggerPolarityPosi.Name = "rdoTriggerPolarityPosi";
			this.rdoTriggerPolarityPosi.Size = new System.Drawing.Size(64, 16);
			this.rdoTriggerPolarityPosi.TabIndex = 0;
			this.rdoTriggerPolarityPosi.TabStop = true;
			this.rdoTriggerPolarityPosi.Text = "Positive";
			this.rdoTriggerPolarityPosi.UseVisualStyleBackColor = true;
			this.rdoTriggerPolarityPosi.Click += new System.EventHandler(this.radioButtonTriggerPolarity_Click);
			// 
			// rdoTriggerPolarityNega
			// 
			this.rdoTriggerPolarityNega.AutoSize = true;
			this.rdoTriggerPolarityNega.Location = new System.Drawing.Point(13, 14);
			this.rdoTriggerPolarityNega.Name = "rdoTriggerPolarityNega";
			this.rdoTriggerPolarityNega.Size = new System.Drawing.Size(68, 16);
			this.rdoTriggerPolarityNega.TabIndex = 0;
			this.rdoTriggerPolarityNega.TabStop = true;
			this.rdoTriggerPolarityNega.Text = "Negative";
			this.rdoTriggerPolarityNega.UseVisualStyleBackColor = true;
			this.rdoTriggerPolarityNega.Click += new System.EventHandler(this.radioButtonTriggerPolarity_Click);
			// 
			// groupBoxRtsMode
			// 
			this.groupBoxRtsMode.Controls.Add(this.rdoRtsModePulse);
			this.groupBoxRtsMode.Controls.Add(this.rdoRtsModeFix);
			this.groupBoxRtsMode.Location = new System.Drawing.Point(10, 122);
			this.groupBoxRtsMode.Name = "groupBoxRtsMode";
			this.groupBoxRtsMode.Size = new System.Drawing.Size(150, 34);
			this.groupBoxRtsMode.TabIndex = 3;
			this.groupBoxRtsMode.TabStop = false;
			this.groupBoxRtsMode.Text = "Random Trigger Mode";
			// 
			// rdoRtsModePulse
			// 
			this.rdoRtsModePulse.AutoSize = true;
			this.rdoRtsModePulse.Location = new System.Drawing.Point(82, 14);
			this.rdoRtsModePulse.Name = "rdoRtsModePulse";
			this.rdoRtsModePulse.Size = new System.Drawing.Size(51, 16);
			this.rdoRtsModePulse.TabIndex = 0;
			this.rdoRtsModePulse.TabStop = true;
			this.rdoRtsModePulse.Text = "Pulse";
			this.rdoRtsModePulse.UseVisualStyleBackColor = true;
			this.rdoRtsModePulse.Click += new System.EventHandler(this.radioButtonRtsMode_Click);
			// 
			// rdoRtsModeFix
			// 
			this.rdoRtsModeFix.AutoSize = true;
			this.rdoRtsModeFix.Location = new System.Drawing.Point(13, 14);
			this.rdoRtsModeFix.Name = "rdoRtsModeFix";
			this.rdoRtsModeFix.Size = new System.Drawing.Size(39, 16);
			this.rdoRtsModeFix.TabIndex = 0;
			this.rdoRtsModeFix.TabStop = true;
			this.rdoRtsModeFix.Text = "Fix";
			this.rdoRtsModeFix.UseVisualStyleBackColor = true;
			this.rdoRtsModeFix.Click += new System.EventHandler(this.radioButtonRtsMode_Click);
			// 
			// groupBoxImageOut
			// 
			this.groupBoxImageOut.BackColor = System.Drawing.Color.Transparent;
			this.groupBoxImageOut.Controls.Add(this.rdoImageON);
			this.groupBoxImageOut.Controls.Add(this.rdoImageOFF);
			this.groupBoxImageOut.Location = new System.Drawing.Point(258, 286);
			this.groupBoxImageOut.Name = "groupBoxImageOut";
			this.groupBoxImageOut.Size = new System.Drawing.Size(171, 42);
			this.groupBoxImageOut.TabIndex = 3;
			this.groupBoxImageOut.TabStop = false;
			this.groupBoxImageOut.Text = "Image Output";
			// 
			// rdoImageON
			// 
			this.rdoImageON.AutoSize = true;
			this.rdoImageON.Location = new System.Drawing.Point(70, 16);
			this.rdoImageON.Name = "rdoImageON";
			this.rdoImageON.Size = new System.Drawing.Size(39, 16);
			this.rdoImageON.TabIndex = 1;
			this.rdoImageON.TabStop = true;
			this.rdoImageON.Text = "ON";
			this.rdoImageON.UseVisualStyleBackColor = true;
			this.rdoImageON.Click += new System.EventHandler(this.radioButtonImageOutput_Click);
			// 
			// rdoImageOFF
			// 
			this.rdoImageOFF.AutoSize = true;
			this.rdoImageOFF.Location = new System.Drawing.Point(12, 16);
			this.rdoImageOFF.Name = "rdoImageOFF";
			this.rdoImageOFF.Size = new System.Drawing.Size(45, 16);
			this.rdoImageOFF.TabIndex = 0;
			this.rdoImageOFF.TabStop = true;
			this.rdoImageOFF.Text = "OFF";
			this.rdoImageOFF.UseVisualStyleBackColor = true;
			this.rdoImageOFF.Click += new System.EventHandler(this.radioButtonImageOutput_Click);
			// 
			// groupBoxBitdepth
			// 
			this.groupBoxBitdepth.BackColor = System.Drawing.Color.Transparent;
			this.groupBoxBitdepth.Controls.Add(this.rdoBit10);
			this.groupBoxBitdepth.Controls.Add(this.rdoBit8);
			this.groupBoxBitdepth.Location = new System.Drawing.Point(258, 235);
			this.groupBoxBitdepth.Name = "groupBoxBitdepth";
			this.groupBoxBitdepth.Size = new System.Drawing.Size(171, 42);
			this.groupBoxBitdepth.TabIndex = 4;
			this.groupBoxBitdepth.TabStop = false;
			this.groupBoxBitdepth.Text = "Bit Depth";
			// 
			// rdoBit10
			// 
			this.rdoBit10.AutoSize = true;
			this.rdoBit10.Location = new System.Drawing.Point(70, 18);
			this.rdoBit10.Name = "rdoBit10";
			this.rdoBit10.Size = new System.Drawing.Size(48, 16);
			this.rdoBit10.TabIndex = 1;
			this.rdoBit10.TabStop = true;
			this.rdoBit10.Text = "10bit";
			this.rdoBit10.UseVisualStyleBackColor = true;
			this.rdoBit10.Click += new System.EventHandler(this.radioButtonBitDepth_Click);
			// 
			// rdoBit8
			// 
			this.rdoBit8.AutoSize = true;
			this.rdoBit8.Location = new System.Drawing.Point(12, 18);
			this.rdoBit8.Name = "rdoBit8";
			this.rdoBit8.Size = new System.Drawing.Size(42, 16);
			this.rdoBit8.TabIndex = 0;
			this.rdoBit8.TabStop = true;
			this.rdoBit8.Text = "8bit";
			this.rdoBit8.UseVisualStyleBackColor = true;
			this.rdoBit8.Click += new System.EventHandler(this.radioButtonBitDepth_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.textBoxSetup);
			this.groupBox1.Controls.Add(this.hScrollBarSetup);
			this.groupBox1.Controls.Add(this.labelSetupMax);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Location = new System.Drawing.Point(6, 16);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(241, 66);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Black Level";
			// 
			// textBoxSetup
			// 
			this.textBoxSetup.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxSetup.Location = new System.Drawing.Point(19, 33);
			this.textBoxSetup.Name = "textBoxSetup";
			this.textBoxSetup.Size = new System.Drawing.Size(34, 19);
			this.textBoxSetup.TabIndex = 2;
			this.textBoxSetup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSetup_KeyPress);
			// 
			// hScrollBarSetup
			// 
			this.hScrollBarSetup.Location = new System.Drawing.Point(61, 33);
			this.hScrollBarSetup.Maximum = 264;
			this.hScrollBarSetup.Name = "hScrollBarSetup";
			this.hScrollBarSetup.Size = new System.Drawing.Size(166, 17);
			this.hScrollBarSetup.TabIndex = 3;
			this.hScrollBarSetup.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarSetup_Scroll);
			// 
			// labelSetupMax
			// 
			this.labelSetupMax.AutoSize = true;
			this.labelSetupMax.Location = new System.Drawing.Point(207, 19);
			this.labelSetupMax.Name = "labelSetupMax";
			this.labelSetupMax.Size = new System.Drawing.Size(23, 12);
			this.labelSetupMax.TabIndex = 2;
			this.labelSetupMax.Text = "255";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(61, 19);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(11, 12);
			this.label6.TabIndex = 2;
			this.label6.Text = "0";
			// 
			// groupBox4
			// 
			this.groupBox4.BackColor = System.Drawing.Color.Transparent;
			this.groupBox4.Controls.Add(this.textBoxGain);
			this.groupBox4.Controls.Add(this.hScrollBarGain);
			this.groupBox4.Controls.Add(this.labelGainMax);
			this.groupBox4.Controls.Add(this.label20);
			this.groupBox4.Location = new System.Drawing.Point(6, 87);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(241, 66);
			this.groupBox4.TabIndex = 2;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Gain";
			// 
			// textBoxGain
			// 
			this.textBoxGain.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxGain.Location = new System.Drawing.Point(19, 33);
			this.textBoxGain.Name = "textBoxGain";
			this.textBoxGain.Size = new System.Drawing.Size(36, 19);
			this.textBoxGain.TabIndex = 2;
			this.textBoxGain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGain_KeyPress);
			// 
			// hScrollBarGain
			// 
			this.hScrollBarGain.Location = new System.Drawing.Point(61, 33);
			this.hScrollBarGain.Maximum = 99;
			this.hScrollBarGain.Name = "hScrollBarGain";
			this.hScrollBarGain.Size = new System.Drawing.Size(166, 17);
			this.hScrollBarGain.TabIndex = 3;
			this.hScrollBarGain.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarGain_Scroll);
			// 
			// labelGainMax
			// 
			this.labelGainMax.AutoSize = true;
			this.labelGainMax.Location = new System.Drawing.Point(207, 19);
			this.labelGainMax.Name = "labelGainMax";
			this.labelGainMax.Size = new System.Drawing.Size(17, 12);
			this.labelGainMax.TabIndex = 2;
			this.labelGainMax.Text = "90";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(61, 19);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(11, 12);
			this.label20.TabIndex = 2;
			this.label20.Text = "0";
			// 
			// groupBox5
			// 
			this.groupBox5.BackColor = System.Drawing.Color.Transparent;
			this.groupBox5.Controls.Add(this.label24);
			this.groupBox5.Controls.Add(this.label11);
			this.groupBox5.Controls.Add(this.labelMemBank8);
			this.groupBox5.Controls.Add(this.btnMemBankInfo6);
			this.groupBox5.Controls.Add(this.buttonMemReset);
			this.groupBox5.Controls.Add(this.labelMemBank7);
			this.groupBox5.Controls.Add(this.buttonMemLoad);
			this.groupBox5.Controls.Add(this.buttonMemSave);
			this.groupBox5.Controls.Add(this.labelMemBank6);
			this.groupBox5.Controls.Add(this.btnMemBankInfo8);
			this.groupBox5.Controls.Add(this.labelMemBank5);
			this.groupBox5.Controls.Add(this.comboBoxMemBank);
			this.groupBox5.Controls.Add(this.btnMemBankInfo2);
			this.groupBox5.Controls.Add(this.labelMemBank4);
			this.groupBox5.Controls.Add(this.btnMemBankInfo4);
			this.groupBox5.Controls.Add(this.labelMemBank3);
			this.groupBox5.Controls.Add(this.btnMemBankInfo7);
			this.groupBox5.Controls.Add(this.btnMemBankInfo5);
			this.groupBox5.Controls.Add(this.labelMemBank2);
			this.groupBox5.Controls.Add(this.btnMemBankInfo1);
			this.groupBox5.Controls.Add(this.labelMemBank1);
			this.groupBox5.Controls.Add(this.btnMemBankInfo3);
			this.groupBox5.Location = new System.Drawing.Point(6, 281);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(241, 94);
			this.groupBox5.TabIndex = 5;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Momory Bank";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(100, 31);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(24, 12);
			this.label24.TabIndex = 14;
			this.label24.Text = "Info";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(8, 29);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(21, 12);
			this.label11.TabIndex = 14;
			this.label11.Text = "No.";
			// 
			// labelMemBank8
			// 
			this.labelMemBank8.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelMemBank8.Location = new System.Drawing.Point(219, 15);
			this.labelMemBank8.Name = "labelMemBank8";
			this.labelMemBank8.Size = new System.Drawing.Size(10, 12);
			this.labelMemBank8.TabIndex = 13;
			this.labelMemBank8.Text = "8";
			this.labelMemBank8.Visible = false;
			// 
			// btnMemBankInfo6
			// 
			this.btnMemBankInfo6.BackColor = System.Drawing.Color.White;
			this.btnMemBankInfo6.Enabled = false;
			this.btnMemBankInfo6.Location = new System.Drawing.Point(191, 28);
			this.btnMemBankInfo6.Name = "btnMemBankInfo6";
			this.btnMemBankInfo6.Size = new System.Drawing.Size(14, 18);
			this.btnMemBankInfo6.TabIndex = 12;
			this.btnMemBankInfo6.TabStop = false;
			this.btnMemBankInfo6.UseVisualStyleBackColor = false;
			this.btnMemBankInfo6.Visible = false;
			// 
			// buttonMemReset
			// 
			this.buttonMemReset.Location = new System.Drawing.Point(173, 58);
			this.buttonMemReset.Name = "buttonMemReset";
			this.buttonMemReset.Size = new System.Drawing.Size(58, 23);
			this.buttonMemReset.TabIndex = 4;
			this.buttonMemReset.Text = "Reset";
			this.buttonMemReset.UseVisualStyleBackColor = true;
			this.buttonMemReset.Click += new System.EventHandler(this.buttonMemReset_Click);
			// 
			// labelMemBank7
			// 
			this.labelMemBank7.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelMemBank7.Location = new System.Drawing.Point(206, 15);
			this.labelMemBank7.Name = "labelMemBank7";
			this.labelMemBank7.Size = new System.Drawing.Size(10, 12);
			this.labelMemBank7.TabIndex = 13;
			this.labelMemBank7.Text = "7";
			this.labelMemBank7.Visible = false;
			// 
			// buttonMemLoad
			// 
			this.buttonMemLoad.Location = new System.Drawing.Point(97, 58);
			this.buttonMemLoad.Name = "buttonMemLoad";
			this.buttonMemLoad.Size = new System.Drawing.Size(58, 23);
			this.buttonMemLoad.TabIndex = 3;
			this.buttonMemLoad.Text = "Load";
			this.buttonMemLoad.UseVisualStyleBackColor = true;
			this.buttonMemLoad.Click += new System.EventHandler(this.buttonMemLoad_Click);
			// 
			// buttonMemSave
			// 
			this.buttonMemSave.Location = new System.Drawing.Point(22, 58);
			this.buttonMemSave.Name = "buttonMemSave";
			this.buttonMemSave.Size = new System.Drawing.Size(58, 23);
			this.buttonMemSave.TabIndex = 2;
			this.buttonMemSave.Text = "Save";
			this.buttonMemSave.UseVisualStyleBackColor = true;
			this.buttonMemSave.Click += new System.EventHandler(this.buttonMemSave_Click);
			// 
			// labelMemBank6
			// 
			this.labelMemBank6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelMemBank6.Location = new System.Drawing.Point(194, 15);
			this.labelMemBank6.Name = "labelMemBank6";
			this.labelMemBank6.Size = new System.Drawing.Size(10, 12);
			this.labelMemBank6.TabIndex = 13;
			this.labelMemBank6.Text = "6";
			this.labelMemBank6.Visible = false;
			// 
			// btnMemBankInfo8
			// 
			this.btnMemBankInfo8.BackColor = System.Drawing.Color.White;
			this.btnMemBankInfo8.Enabled = false;
			this.btnMemBankInfo8.Location = new System.Drawing.Point(217, 28);
			this.btnMemBankInfo8.Name = "btnMemBankInfo8";
			this.btnMemBankInfo8.Size = new System.Drawing.Size(14, 18);
			this.btnMemBankInfo8.TabIndex = 12;
			this.btnMemBankInfo8.TabStop = false;
			this.btnMemBankInfo8.UseVisualStyleBackColor = false;
			this.btnMemBankInfo8.Visible = false;
			// 
			// labelMemBank5
			// 
			this.labelMemBank5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelMemBank5.Location = new System.Drawing.Point(181, 15);
			this.labelMemBank5.Name = "labelMemBank5";
			this.labelMemBank5.Size = new System.Drawing.Size(10, 12);
			this.labelMemBank5.TabIndex = 13;
			this.labelMemBank5.Text = "5";
			this.labelMemBank5.Visible = false;
			// 
			// comboBoxMemBank
			// 
			this.comboBoxMemBank.DropDownHeight = 110;
			this.comboBoxMemBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxMemBank.DropDownWidth = 46;
			this.comboBoxMemBank.FormattingEnabled = true;
			this.comboBoxMemBank.IntegralHeight = false;
			this.comboBoxMemBank.Items.AddRange(new object[] {
            "0",
            "1"});
			this.comboBoxMemBank.Location = new System.Drawing.Point(34, 25);
			this.comboBoxMemBank.Name = "comboBoxMemBank";
			this.comboBoxMemBank.Size = new System.Drawing.Size(46, 20);
			this.comboBoxMemBank.TabIndex = 1;
			this.comboBoxMemBank.SelectionChangeCommitted += new System.EventHandler(this.comboBoxMemBank_SelectionChangeCommitted);
			// 
			// btnMemBankInfo2
			// 
			this.btnMemBankInfo2.BackColor = System.Drawing.Color.White;
			this.btnMemBankInfo2.Enabled = false;
			this.btnMemBankInfo2.Location = new System.Drawing.Point(139, 28);
			this.btnMemBankInfo2.Name = "btnMemBankInfo2";
			this.btnMemBankInfo2.Size = new System.Drawing.Size(14, 18);
			this.btnMemBankInfo2.TabIndex = 12;
			this.btnMemBankInfo2.TabStop = false;
			this.btnMemBankInfo2.UseVisualStyleBackColor = false;
			this.btnMemBankInfo2.Visible = false;
			// 
			// labelMemBank4
			// 
			this.labelMemBank4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelMemBank4.Location = new System.Drawing.Point(167, 15);
			this.labelMemBank4.Name = "labelMemBank4";
			this.labelMemBank4.Size = new System.Drawing.Size(10, 12);
			this.labelMemBank4.TabIndex = 13;
			this.labelMemBank4.Text = "4";
			this.labelMemBank4.Visible = false;
			// 
			// btnMemBankInfo4
			// 
			this.btnMemBankInfo4.BackColor = System.Drawing.Color.White;
			this.btnMemBankInfo4.Enabled = false;
			this.btnMemBankInfo4.Location = new System.Drawing.Point(165, 28);
			this.btnMemBankInfo4.Name = "btnMemBankInfo4";
			this.btnMemBankInfo4.Size = new System.Drawing.Size(14, 18);
			this.btnMemBankInfo4.TabIndex = 12;
			this.btnMemBankInfo4.TabStop = false;
			this.btnMemBankInfo4.UseVisualStyleBackColor = false;
			this.btnMemBankInfo4.Visible = false;
			// 
			// labelMemBank3
			// 
			this.labelMemBank3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelMemBank3.Location = new System.Drawing.Point(154, 15);
			this.labelMemBank3.Name = "labelMemBank3";
			this.labelMemBank3.Size = new System.Drawing.Size(10, 12);
			this.labelMemBank3.TabIndex = 13;
			this.labelMemBank3.Text = "3";
			this.labelMemBank3.Visible = false;
			// 
			// btnMemBankInfo7
			// 
			this.btnMemBankInfo7.BackColor = System.Drawing.Color.White;
			this.btnMemBankInfo7.Enabled = false;
			this.btnMemBankInfo7.Location = new System.Drawing.Point(204, 28);
			this.btnMemBankInfo7.Name = "btnMemBankInfo7";
			this.btnMemBankInfo7.Size = new System.Drawing.Size(14, 18);
			this.btnMemBankInfo7.TabIndex = 12;
			this.btnMemBankInfo7.TabStop = false;
			this.btnMemBankInfo7.UseVisualStyleBackColor = false;
			this.btnMemBankInfo7.Visible = false;
			// 
			// btnMemBankInfo5
			// 
			this.btnMemBankInfo5.BackColor = System.Drawing.Color.White;
			this.btnMemBankInfo5.Enabled = false;
			this.btnMemBankInfo5.Location = new System.Drawing.Point(178, 28);
			this.btnMemBankInfo5.Name = "btnMemBankInfo5";
			this.btnMemBankInfo5.Size = new System.Drawing.Size(14, 18);
			this.btnMemBankInfo5.TabIndex = 12;
			this.btnMemBankInfo5.TabStop = false;
			this.btnMemBankInfo5.UseVisualStyleBackColor = false;
			this.btnMemBankInfo5.Visible = false;
			// 
			// labelMemBank2
			// 
			this.labelMemBank2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelMemBank2.Location = new System.Drawing.Point(141, 15);
			this.labelMemBank2.Name = "labelMemBank2";
			this.labelMemBank2.Size = new System.Drawing.Size(10, 12);
			this.labelMemBank2.TabIndex = 13;
			this.labelMemBank2.Text = "2";
			this.labelMemBank2.Visible = false;
			// 
			// btnMemBankInfo1
			// 
			this.btnMemBankInfo1.BackColor = System.Drawing.Color.White;
			this.btnMemBankInfo1.Enabled = false;
			this.btnMemBankInfo1.Location = new System.Drawing.Point(126, 28);
			this.btnMemBankInfo1.Name = "btnMemBankInfo1";
			this.btnMemBankInfo1.Size = new System.Drawing.Size(14, 18);
			this.btnMemBankInfo1.TabIndex = 12;
			this.btnMemBankInfo1.TabStop = false;
			this.btnMemBankInfo1.UseVisualStyleBackColor = false;
			// 
			// labelMemBank1
			// 
			this.labelMemBank1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelMemBank1.Location = new System.Drawing.Point(127, 15);
			this.labelMemBank1.Name = "labelMemBank1";
			this.labelMemBank1.Size = new System.Drawing.Size(10, 12);
			this.labelMemBank1.TabIndex = 13;
			this.labelMemBank1.Text = "1";
			// 
			// btnMemBankInfo3
			// 
			this.btnMemBankInfo3.BackColor = System.Drawing.Color.White;
			this.btnMemBankInfo3.Enabled = false;
			this.btnMemBankInfo3.Location = new System.Drawing.Point(152, 28);
			this.btnMemBankInfo3.Name = "btnMemBankInfo3";
			this.btnMemBankInfo3.Size = new System.Drawing.Size(14, 18);
			this.btnMemBankInfo3.TabIndex = 12;
			this.btnMemBankInfo3.TabStop = false;
			this.btnMemBankInfo3.UseVisualStyleBackColor = false;
			this.btnMemBankInfo3.Visible = false;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 24);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(445, 440);
			this.tabControl1.TabIndex = 2;
			// 
			// FormCL_RegCon
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(445, 464);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "FormCL_RegCon";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "FormCL_RegCon";
			this.Load += new System.EventHandler(this.FormCL_RegCon_Load);
			this.Shown += new System.EventHandler(this.FormCL_RegCon_Shown);
			this.Move += new System.EventHandler(this.FormCL_RegCon_Move);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCL_RegCon_FormClosing);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.contextMenuStrip1.ResumeLayout(false);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.groupBox20.ResumeLayout(false);
			this.groupBox20.PerformLayout();
			this.groupBoxPartial.ResumeLayout(false);
			this.groupBoxPartial.PerformLayout();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.groupBox12.ResumeLayout(false);
			this.groupBox12.PerformLayout();
			this.groupBoxRtsPolarity.ResumeLayout(false);
			this.groupBoxRtsPolarity.PerformLayout();
			this.groupBoxRtsMode.ResumeLayout(false);
			this.groupBoxRtsMode.PerformLayout();
			this.groupBoxImageOut.ResumeLayout(false);
			this.groupBoxImageOut.PerformLayout();
			this.groupBoxBitdepth.ResumeLayout(false);
			this.groupBoxBitdepth.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
