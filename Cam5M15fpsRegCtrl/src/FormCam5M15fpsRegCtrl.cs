using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using CL_RegCon;

namespace Cam5M15fpsRegCtrl
{
    public class FormCam5M15fpsRegCtrl : Form
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer created it, so the check is needed on every
            // dispose path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.portSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.portSettingToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.WindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LogWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.errorStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usersManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.japaneseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cameraInformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.reloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btnOnePushCalibExec = new System.Windows.Forms.Button();
            this.groupBoxCalibManual = new System.Windows.Forms.GroupBox();
            this.textBoxCalibGain = new System.Windows.Forms.TextBox();
            this.hScrollBarCalibGain = new System.Windows.Forms.HScrollBar();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.cmbCalibMode = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.cmbScanMode = new System.Windows.Forms.ComboBox();
            this.groupBoxWoi = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.chkWoiNumber15 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber7 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber11 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber3 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber14 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber6 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber10 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber2 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber13 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber5 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber9 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber1 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber12 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber4 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber8 = new System.Windows.Forms.CheckBox();
            this.chkWoiNumber0 = new System.Windows.Forms.CheckBox();
            this.tbWoiVStart0 = new System.Windows.Forms.TextBox();
            this.tbWoiVStart1 = new System.Windows.Forms.TextBox();
            this.tbWoiVStart2 = new System.Windows.Forms.TextBox();
            this.tbWoiVStart3 = new System.Windows.Forms.TextBox();
            this.tbWoiVStart4 = new System.Windows.Forms.TextBox();
            this.tbWoiVStart5 = new System.Windows.Forms.TextBox();
            this.tbWoiVStart6 = new System.Windows.Forms.TextBox();
            this.tbWoiVStart7 = new System.Windows.Forms.TextBox();
            this.tbWoiVStart8 = new System.Windows.Forms.TextBox();
            this.tbWoiVStart9 = new System.Windows.Forms.TextBox();
            this.tbWoiVStart10 = new System.Windows.Forms.TextBox();
            this.tbWoiVStart11 = new System.Windows.Forms.TextBox();
            this.tbWoiVStart12 = new System.Windows.Forms.TextBox();
            this.tbWoiVStart13 = new System.Windows.Forms.TextBox();
            this.tbWoiVStart14 = new System.Windows.Forms.TextBox();
            this.tbWoiVStart15 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight0 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight1 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight2 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight3 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight4 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight5 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight6 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight7 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight8 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight9 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight10 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight11 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight12 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight13 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight14 = new System.Windows.Forms.TextBox();
            this.tbWoiHeight15 = new System.Windows.Forms.TextBox();
            this.btnWoiRead0 = new System.Windows.Forms.Button();
            this.btnWoiRead1 = new System.Windows.Forms.Button();
            this.btnWoiRead2 = new System.Windows.Forms.Button();
            this.btnWoiRead3 = new System.Windows.Forms.Button();
            this.btnWoiRead4 = new System.Windows.Forms.Button();
            this.btnWoiRead5 = new System.Windows.Forms.Button();
            this.btnWoiRead6 = new System.Windows.Forms.Button();
            this.btnWoiRead7 = new System.Windows.Forms.Button();
            this.btnWoiRead8 = new System.Windows.Forms.Button();
            this.btnWoiRead9 = new System.Windows.Forms.Button();
            this.btnWoiRead10 = new System.Windows.Forms.Button();
            this.btnWoiRead11 = new System.Windows.Forms.Button();
            this.btnWoiRead12 = new System.Windows.Forms.Button();
            this.btnWoiRead13 = new System.Windows.Forms.Button();
            this.btnWoiRead14 = new System.Windows.Forms.Button();
            this.btnWoiRead15 = new System.Windows.Forms.Button();
            this.btnWoiWrite0 = new System.Windows.Forms.Button();
            this.btnWoiWrite1 = new System.Windows.Forms.Button();
            this.btnWoiWrite2 = new System.Windows.Forms.Button();
            this.btnWoiWrite3 = new System.Windows.Forms.Button();
            this.btnWoiWrite4 = new System.Windows.Forms.Button();
            this.btnWoiWrite5 = new System.Windows.Forms.Button();
            this.btnWoiWrite6 = new System.Windows.Forms.Button();
            this.btnWoiWrite7 = new System.Windows.Forms.Button();
            this.btnWoiWrite8 = new System.Windows.Forms.Button();
            this.btnWoiWrite9 = new System.Windows.Forms.Button();
            this.btnWoiWrite10 = new System.Windows.Forms.Button();
            this.btnWoiWrite11 = new System.Windows.Forms.Button();
            this.btnWoiWrite12 = new System.Windows.Forms.Button();
            this.btnWoiWrite13 = new System.Windows.Forms.Button();
            this.btnWoiWrite14 = new System.Windows.Forms.Button();
            this.btnWoiWrite15 = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBoxBitDepth = new System.Windows.Forms.GroupBox();
            this.rdoBit12 = new System.Windows.Forms.RadioButton();
            this.rdoBit10 = new System.Windows.Forms.RadioButton();
            this.rdoBit8 = new System.Windows.Forms.RadioButton();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.tbShutterSpeedNume = new System.Windows.Forms.TextBox();
            this.tbShutterSpeedDeno = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnShutterSpeedApply = new System.Windows.Forms.Button();
            this.comboBoxShutterMode = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.rdoTriggerPolarityPosi = new System.Windows.Forms.RadioButton();
            this.rdoTriggerPolarityNega = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rdoRtsModePulse = new System.Windows.Forms.RadioButton();
            this.rdoRtsModeFix = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdoImageON = new System.Windows.Forms.RadioButton();
            this.rdoImageOFF = new System.Windows.Forms.RadioButton();
            this.groupBoxGamma = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.comboBoxGamma = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxSetup = new System.Windows.Forms.TextBox();
            this.hScrollBarSetup = new System.Windows.Forms.HScrollBar();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.textBoxGain = new System.Windows.Forms.TextBox();
            this.hScrollBarGain = new System.Windows.Forms.HScrollBar();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.btnMemBankInfo6 = new System.Windows.Forms.Button();
            this.buttonMemReset = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.buttonMemLoad = new System.Windows.Forms.Button();
            this.buttonMemSave = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.btnMemBankInfo8 = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBoxMemBank = new System.Windows.Forms.ComboBox();
            this.btnMemBankInfo2 = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.btnMemBankInfo4 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.btnMemBankInfo7 = new System.Windows.Forms.Button();
            this.btnMemBankInfo5 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.btnMemBankInfo1 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.btnMemBankInfo3 = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBoxCalibManual.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBoxWoi.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBoxBitDepth.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBoxGamma.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.portSettingToolStripMenuItem,
            this.WindowToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(457, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // portSettingToolStripMenuItem
            // 
            this.portSettingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.portSettingToolStripMenuItem1});
            this.portSettingToolStripMenuItem.Name = "portSettingToolStripMenuItem";
            this.portSettingToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
            this.portSettingToolStripMenuItem.Text = "Port";
            // 
            // portSettingToolStripMenuItem1
            // 
            this.portSettingToolStripMenuItem1.Name = "portSettingToolStripMenuItem1";
            this.portSettingToolStripMenuItem1.Size = new System.Drawing.Size(131, 22);
            this.portSettingToolStripMenuItem1.Text = "Port Setting";
            this.portSettingToolStripMenuItem1.Click += new System.EventHandler(this.portSettingToolStripMenuItem_Click);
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
            this.japaneseToolStripMenuItem.Name = "japaneseToolStripMenuItem";
            this.japaneseToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.japaneseToolStripMenuItem.Text = "Japanese";
            this.japaneseToolStripMenuItem.Click += new System.EventHandler(this.japaneseToolStripMenuItem_Click);
            // 
            // englishToolStripMenuItem
            // 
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
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Controls.Add(this.groupBox7);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(449, 410);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Extra Function";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Enter += new System.EventHandler(this.tabPage3_Enter);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btnOnePushCalibExec);
            this.groupBox7.Controls.Add(this.groupBoxCalibManual);
            this.groupBox7.Controls.Add(this.cmbCalibMode);
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Location = new System.Drawing.Point(11, 10);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(269, 139);
            this.groupBox7.TabIndex = 8;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Calibration";
            // 
            // btnOnePushCalibExec
            // 
            this.btnOnePushCalibExec.Location = new System.Drawing.Point(173, 22);
            this.btnOnePushCalibExec.Name = "btnOnePushCalibExec";
            this.btnOnePushCalibExec.Size = new System.Drawing.Size(75, 23);
            this.btnOnePushCalibExec.TabIndex = 4;
            this.btnOnePushCalibExec.Text = "One Push";
            this.btnOnePushCalibExec.UseVisualStyleBackColor = true;
            this.btnOnePushCalibExec.Click += new System.EventHandler(this.OnePushCalibExec_Click);
            // 
            // groupBoxCalibManual
            // 
            this.groupBoxCalibManual.Controls.Add(this.textBoxCalibGain);
            this.groupBoxCalibManual.Controls.Add(this.hScrollBarCalibGain);
            this.groupBoxCalibManual.Controls.Add(this.label25);
            this.groupBoxCalibManual.Controls.Add(this.label26);
            this.groupBoxCalibManual.Location = new System.Drawing.Point(9, 59);
            this.groupBoxCalibManual.Name = "groupBoxCalibManual";
            this.groupBoxCalibManual.Size = new System.Drawing.Size(240, 62);
            this.groupBoxCalibManual.TabIndex = 3;
            this.groupBoxCalibManual.TabStop = false;
            this.groupBoxCalibManual.Text = "Manual";
            // 
            // textBoxCalibGain
            // 
            this.textBoxCalibGain.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxCalibGain.Location = new System.Drawing.Point(18, 33);
            this.textBoxCalibGain.Name = "textBoxCalibGain";
            this.textBoxCalibGain.Size = new System.Drawing.Size(34, 19);
            this.textBoxCalibGain.TabIndex = 2;
            // 
            // hScrollBarCalibGain
            // 
            this.hScrollBarCalibGain.Location = new System.Drawing.Point(60, 33);
            this.hScrollBarCalibGain.Maximum = 264;
            this.hScrollBarCalibGain.Name = "hScrollBarCalibGain";
            this.hScrollBarCalibGain.Size = new System.Drawing.Size(166, 17);
            this.hScrollBarCalibGain.TabIndex = 3;
            this.hScrollBarCalibGain.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarCalibGain_Scroll);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(60, 19);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(11, 12);
            this.label25.TabIndex = 2;
            this.label25.Text = "0";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(204, 19);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(23, 12);
            this.label26.TabIndex = 2;
            this.label26.Text = "255";
            // 
            // cmbCalibMode
            // 
            this.cmbCalibMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCalibMode.DropDownWidth = 90;
            this.cmbCalibMode.FormattingEnabled = true;
            this.cmbCalibMode.Items.AddRange(new object[] {
            "Manual",
            "Auto",
            "One Push"});
            this.cmbCalibMode.Location = new System.Drawing.Point(47, 22);
            this.cmbCalibMode.Name = "cmbCalibMode";
            this.cmbCalibMode.Size = new System.Drawing.Size(90, 20);
            this.cmbCalibMode.TabIndex = 1;
            this.cmbCalibMode.SelectionChangeCommitted += new System.EventHandler(this.cmbCalibMode_SelectionChangeCommitted);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "Mode";
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Controls.Add(this.groupBox20);
            this.tabPage2.Controls.Add(this.groupBoxWoi);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(449, 410);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Scan & WOI";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Enter += new System.EventHandler(this.tabPage2_Enter);
            // 
            // groupBox20
            // 
            this.groupBox20.BackColor = System.Drawing.Color.Transparent;
            this.groupBox20.Controls.Add(this.cmbScanMode);
            this.groupBox20.Location = new System.Drawing.Point(8, 6);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(165, 42);
            this.groupBox20.TabIndex = 1;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Scan Mode";
            // 
            // cmbScanMode
            // 
            this.cmbScanMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScanMode.FormattingEnabled = true;
            this.cmbScanMode.Items.AddRange(new object[] {
            "Normal",
            "Partial",
            "Draft"});
            this.cmbScanMode.Location = new System.Drawing.Point(17, 14);
            this.cmbScanMode.Name = "cmbScanMode";
            this.cmbScanMode.Size = new System.Drawing.Size(128, 20);
            this.cmbScanMode.TabIndex = 1;
            this.cmbScanMode.SelectionChangeCommitted += new System.EventHandler(this.cmbScanMode_SelectionChangeCommitted);
            // 
            // groupBoxWoi
            // 
            this.groupBoxWoi.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxWoi.Controls.Add(this.label14);
            this.groupBoxWoi.Controls.Add(this.label12);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber15);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber7);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber11);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber3);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber14);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber6);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber10);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber2);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber13);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber5);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber9);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber1);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber12);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber4);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber8);
            this.groupBoxWoi.Controls.Add(this.chkWoiNumber0);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart0);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart1);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart2);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart3);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart4);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart5);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart6);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart7);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart8);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart9);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart10);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart11);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart12);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart13);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart14);
            this.groupBoxWoi.Controls.Add(this.tbWoiVStart15);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight0);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight1);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight2);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight3);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight4);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight5);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight6);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight7);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight8);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight9);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight10);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight11);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight12);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight13);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight14);
            this.groupBoxWoi.Controls.Add(this.tbWoiHeight15);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead0);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead1);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead2);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead3);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead4);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead5);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead6);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead7);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead8);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead9);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead10);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead11);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead12);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead13);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead14);
            this.groupBoxWoi.Controls.Add(this.btnWoiRead15);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite0);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite1);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite2);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite3);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite4);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite5);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite6);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite7);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite8);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite9);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite10);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite11);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite12);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite13);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite14);
            this.groupBoxWoi.Controls.Add(this.btnWoiWrite15);
            this.groupBoxWoi.Enabled = false;
            this.groupBoxWoi.Location = new System.Drawing.Point(7, 59);
            this.groupBoxWoi.Name = "groupBoxWoi";
            this.groupBoxWoi.Size = new System.Drawing.Size(410, 336);
            this.groupBoxWoi.TabIndex = 5;
            this.groupBoxWoi.TabStop = false;
            this.groupBoxWoi.Text = "Partial Area Setting";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(168, 14);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(38, 12);
            this.label14.TabIndex = 5;
            this.label14.Text = "Height";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(100, 14);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(30, 12);
            this.label12.TabIndex = 5;
            this.label12.Text = "Start";
            // 
            // chkWoiNumber15
            // 
            this.chkWoiNumber15.AutoSize = true;
            this.chkWoiNumber15.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber15.Location = new System.Drawing.Point(23, 299);
            this.chkWoiNumber15.Name = "chkWoiNumber15";
            this.chkWoiNumber15.Size = new System.Drawing.Size(36, 16);
            this.chkWoiNumber15.TabIndex = 4;
            this.chkWoiNumber15.TabStop = false;
            this.chkWoiNumber15.Text = "15";
            this.chkWoiNumber15.UseVisualStyleBackColor = true;
            this.chkWoiNumber15.Click += new System.EventHandler(this.checkWoiEnable_Click);
            // 
            // chkWoiNumber7
            // 
            this.chkWoiNumber7.AutoSize = true;
            this.chkWoiNumber7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber7.Location = new System.Drawing.Point(29, 155);
            this.chkWoiNumber7.Name = "chkWoiNumber7";
            this.chkWoiNumber7.Size = new System.Drawing.Size(30, 16);
            this.chkWoiNumber7.TabIndex = 4;
            this.chkWoiNumber7.TabStop = false;
            this.chkWoiNumber7.Text = "7";
            this.chkWoiNumber7.UseVisualStyleBackColor = true;
            this.chkWoiNumber7.Click += new System.EventHandler(this.checkWoiEnable_Click);
            // 
            // chkWoiNumber11
            // 
            this.chkWoiNumber11.AutoSize = true;
            this.chkWoiNumber11.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber11.Location = new System.Drawing.Point(23, 227);
            this.chkWoiNumber11.Name = "chkWoiNumber11";
            this.chkWoiNumber11.Size = new System.Drawing.Size(36, 16);
            this.chkWoiNumber11.TabIndex = 4;
            this.chkWoiNumber11.TabStop = false;
            this.chkWoiNumber11.Text = "11";
            this.chkWoiNumber11.UseVisualStyleBackColor = true;
            this.chkWoiNumber11.Click += new System.EventHandler(this.checkWoiEnable_Click);
            // 
            // chkWoiNumber3
            // 
            this.chkWoiNumber3.AutoSize = true;
            this.chkWoiNumber3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber3.Location = new System.Drawing.Point(29, 83);
            this.chkWoiNumber3.Name = "chkWoiNumber3";
            this.chkWoiNumber3.Size = new System.Drawing.Size(30, 16);
            this.chkWoiNumber3.TabIndex = 4;
            this.chkWoiNumber3.TabStop = false;
            this.chkWoiNumber3.Text = "3";
            this.chkWoiNumber3.UseVisualStyleBackColor = true;
            this.chkWoiNumber3.Click += new System.EventHandler(this.checkWoiEnable_Click);
            // 
            // chkWoiNumber14
            // 
            this.chkWoiNumber14.AutoSize = true;
            this.chkWoiNumber14.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber14.Location = new System.Drawing.Point(23, 281);
            this.chkWoiNumber14.Name = "chkWoiNumber14";
            this.chkWoiNumber14.Size = new System.Drawing.Size(36, 16);
            this.chkWoiNumber14.TabIndex = 4;
            this.chkWoiNumber14.TabStop = false;
            this.chkWoiNumber14.Text = "14";
            this.chkWoiNumber14.UseVisualStyleBackColor = true;
            this.chkWoiNumber14.Click += new System.EventHandler(this.checkWoiEnable_Click);
            // 
            // chkWoiNumber6
            // 
            this.chkWoiNumber6.AutoSize = true;
            this.chkWoiNumber6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber6.Location = new System.Drawing.Point(29, 137);
            this.chkWoiNumber6.Name = "chkWoiNumber6";
            this.chkWoiNumber6.Size = new System.Drawing.Size(30, 16);
            this.chkWoiNumber6.TabIndex = 4;
            this.chkWoiNumber6.TabStop = false;
            this.chkWoiNumber6.Text = "6";
            this.chkWoiNumber6.UseVisualStyleBackColor = true;
            this.chkWoiNumber6.Click += new System.EventHandler(this.checkWoiEnable_Click);
            // 
            // chkWoiNumber10
            // 
            this.chkWoiNumber10.AutoSize = true;
            this.chkWoiNumber10.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber10.Location = new System.Drawing.Point(23, 209);
            this.chkWoiNumber10.Name = "chkWoiNumber10";
            this.chkWoiNumber10.Size = new System.Drawing.Size(36, 16);
            this.chkWoiNumber10.TabIndex = 4;
            this.chkWoiNumber10.TabStop = false;
            this.chkWoiNumber10.Text = "10";
            this.chkWoiNumber10.UseVisualStyleBackColor = true;
            this.chkWoiNumber10.Click += new System.EventHandler(this.checkWoiEnable_Click);
            // 
            // chkWoiNumber2
            // 
            this.chkWoiNumber2.AutoSize = true;
            this.chkWoiNumber2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber2.Location = new System.Drawing.Point(29, 65);
            this.chkWoiNumber2.Name = "chkWoiNumber2";
            this.chkWoiNumber2.Size = new System.Drawing.Size(30, 16);
            this.chkWoiNumber2.TabIndex = 4;
            this.chkWoiNumber2.TabStop = false;
            this.chkWoiNumber2.Text = "2";
            this.chkWoiNumber2.UseVisualStyleBackColor = true;
            this.chkWoiNumber2.Click += new System.EventHandler(this.checkWoiEnable_Click);
            // 
            // chkWoiNumber13
            // 
            this.chkWoiNumber13.AutoSize = true;
            this.chkWoiNumber13.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber13.Location = new System.Drawing.Point(23, 263);
            this.chkWoiNumber13.Name = "chkWoiNumber13";
            this.chkWoiNumber13.Size = new System.Drawing.Size(36, 16);
            this.chkWoiNumber13.TabIndex = 4;
            this.chkWoiNumber13.TabStop = false;
            this.chkWoiNumber13.Text = "13";
            this.chkWoiNumber13.UseVisualStyleBackColor = true;
            this.chkWoiNumber13.Click += new System.EventHandler(this.checkWoiEnable_Click);
            // 
            // chkWoiNumber5
            // 
            this.chkWoiNumber5.AutoSize = true;
            this.chkWoiNumber5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber5.Location = new System.Drawing.Point(29, 119);
            this.chkWoiNumber5.Name = "chkWoiNumber5";
            this.chkWoiNumber5.Size = new System.Drawing.Size(30, 16);
            this.chkWoiNumber5.TabIndex = 4;
            this.chkWoiNumber5.TabStop = false;
            this.chkWoiNumber5.Text = "5";
            this.chkWoiNumber5.UseVisualStyleBackColor = true;
            this.chkWoiNumber5.Click += new System.EventHandler(this.checkWoiEnable_Click);
            // 
            // chkWoiNumber9
            // 
            this.chkWoiNumber9.AutoSize = true;
            this.chkWoiNumber9.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber9.Location = new System.Drawing.Point(29, 191);
            this.chkWoiNumber9.Name = "chkWoiNumber9";
            this.chkWoiNumber9.Size = new System.Drawing.Size(30, 16);
            this.chkWoiNumber9.TabIndex = 4;
            this.chkWoiNumber9.TabStop = false;
            this.chkWoiNumber9.Text = "9";
            this.chkWoiNumber9.UseVisualStyleBackColor = true;
            this.chkWoiNumber9.Click += new System.EventHandler(this.checkWoiEnable_Click);
            // 
            // chkWoiNumber1
            // 
            this.chkWoiNumber1.AutoSize = true;
            this.chkWoiNumber1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber1.Location = new System.Drawing.Point(29, 47);
            this.chkWoiNumber1.Name = "chkWoiNumber1";
            this.chkWoiNumber1.Size = new System.Drawing.Size(30, 16);
            this.chkWoiNumber1.TabIndex = 4;
            this.chkWoiNumber1.TabStop = false;
            this.chkWoiNumber1.Text = "1";
            this.chkWoiNumber1.UseVisualStyleBackColor = true;
            this.chkWoiNumber1.Click += new System.EventHandler(this.checkWoiEnable_Click);
            // 
            // chkWoiNumber12
            // 
            this.chkWoiNumber12.AutoSize = true;
            this.chkWoiNumber12.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber12.Location = new System.Drawing.Point(23, 245);
            this.chkWoiNumber12.Name = "chkWoiNumber12";
            this.chkWoiNumber12.Size = new System.Drawing.Size(36, 16);
            this.chkWoiNumber12.TabIndex = 4;
            this.chkWoiNumber12.TabStop = false;
            this.chkWoiNumber12.Text = "12";
            this.chkWoiNumber12.UseVisualStyleBackColor = true;
            this.chkWoiNumber12.Click += new System.EventHandler(this.checkWoiEnable_Click);
            // 
            // chkWoiNumber4
            // 
            this.chkWoiNumber4.AutoSize = true;
            this.chkWoiNumber4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber4.Location = new System.Drawing.Point(29, 101);
            this.chkWoiNumber4.Name = "chkWoiNumber4";
            this.chkWoiNumber4.Size = new System.Drawing.Size(30, 16);
            this.chkWoiNumber4.TabIndex = 4;
            this.chkWoiNumber4.TabStop = false;
            this.chkWoiNumber4.Text = "4";
            this.chkWoiNumber4.UseVisualStyleBackColor = true;
            this.chkWoiNumber4.Click += new System.EventHandler(this.checkWoiEnable_Click);
            // 
            // chkWoiNumber8
            // 
            this.chkWoiNumber8.AutoSize = true;
            this.chkWoiNumber8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber8.Location = new System.Drawing.Point(29, 173);
            this.chkWoiNumber8.Name = "chkWoiNumber8";
            this.chkWoiNumber8.Size = new System.Drawing.Size(30, 16);
            this.chkWoiNumber8.TabIndex = 4;
            this.chkWoiNumber8.TabStop = false;
            this.chkWoiNumber8.Text = "8";
            this.chkWoiNumber8.UseVisualStyleBackColor = true;
            this.chkWoiNumber8.Click += new System.EventHandler(this.checkWoiEnable_Click);
            // 
            // chkWoiNumber0
            // 
            this.chkWoiNumber0.AutoSize = true;
            this.chkWoiNumber0.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWoiNumber0.Location = new System.Drawing.Point(29, 29);
            this.chkWoiNumber0.Name = "chkWoiNumber0";
            this.chkWoiNumber0.Size = new System.Drawing.Size(30, 16);
            this.chkWoiNumber0.TabIndex = 4;
            this.chkWoiNumber0.TabStop = false;
            this.chkWoiNumber0.Text = "0";
            this.chkWoiNumber0.UseVisualStyleBackColor = true;
            this.chkWoiNumber0.Click += new System.EventHandler(this.checkWoiEnable_Click);
            // 
            // tbWoiVStart0
            // 
            this.tbWoiVStart0.Location = new System.Drawing.Point(91, 27);
            this.tbWoiVStart0.Name = "tbWoiVStart0";
            this.tbWoiVStart0.Size = new System.Drawing.Size(56, 19);
            this.tbWoiVStart0.TabIndex = 2;
            // 
            // tbWoiVStart1
            // 
            this.tbWoiVStart1.Location = new System.Drawing.Point(91, 45);
            this.tbWoiVStart1.Name = "tbWoiVStart1";
            this.tbWoiVStart1.Size = new System.Drawing.Size(56, 19);
            this.tbWoiVStart1.TabIndex = 8;
            // 
            // tbWoiVStart2
            // 
            this.tbWoiVStart2.Location = new System.Drawing.Point(91, 63);
            this.tbWoiVStart2.Name = "tbWoiVStart2";
            this.tbWoiVStart2.Size = new System.Drawing.Size(56, 19);
            this.tbWoiVStart2.TabIndex = 14;
            // 
            // tbWoiVStart3
            // 
            this.tbWoiVStart3.Location = new System.Drawing.Point(91, 81);
            this.tbWoiVStart3.Name = "tbWoiVStart3";
            this.tbWoiVStart3.Size = new System.Drawing.Size(56, 19);
            this.tbWoiVStart3.TabIndex = 20;
            // 
            // tbWoiVStart4
            // 
            this.tbWoiVStart4.Location = new System.Drawing.Point(91, 99);
            this.tbWoiVStart4.Name = "tbWoiVStart4";
            this.tbWoiVStart4.Size = new System.Drawing.Size(56, 19);
            this.tbWoiVStart4.TabIndex = 26;
            // 
            // tbWoiVStart5
            // 
            this.tbWoiVStart5.Location = new System.Drawing.Point(91, 117);
            this.tbWoiVStart5.Name = "tbWoiVStart5";
            this.tbWoiVStart5.Size = new System.Drawing.Size(56, 19);
            this.tbWoiVStart5.TabIndex = 32;
            // 
            // tbWoiVStart6
            // 
            this.tbWoiVStart6.Location = new System.Drawing.Point(91, 135);
            this.tbWoiVStart6.Name = "tbWoiVStart6";
            this.tbWoiVStart6.Size = new System.Drawing.Size(56, 19);
            this.tbWoiVStart6.TabIndex = 38;
            // 
            // tbWoiVStart7
            // 
            this.tbWoiVStart7.Location = new System.Drawing.Point(91, 153);
            this.tbWoiVStart7.Name = "tbWoiVStart7";
            this.tbWoiVStart7.Size = new System.Drawing.Size(56, 19);
            this.tbWoiVStart7.TabIndex = 44;
            // 
            // tbWoiVStart8
            // 
            this.tbWoiVStart8.Location = new System.Drawing.Point(91, 171);
            this.tbWoiVStart8.Name = "tbWoiVStart8";
            this.tbWoiVStart8.Size = new System.Drawing.Size(56, 19);
            this.tbWoiVStart8.TabIndex = 50;
            // 
            // tbWoiVStart9
            // 
            this.tbWoiVStart9.Location = new System.Drawing.Point(91, 189);
            this.tbWoiVStart9.Name = "tbWoiVStart9";
            this.tbWoiVStart9.Size = new System.Drawing.Size(56, 19);
            this.tbWoiVStart9.TabIndex = 56;
            // 
            // tbWoiVStart10
            // 
            this.tbWoiVStart10.Location = new System.Drawing.Point(91, 207);
            this.tbWoiVStart10.Name = "tbWoiVStart10";
            this.tbWoiVStart10.Size = new System.Drawing.Size(56, 19);
            this.tbWoiVStart10.TabIndex = 62;
            // 
            // tbWoiVStart11
            // 
            this.tbWoiVStart11.Location = new System.Drawing.Point(91, 225);
            this.tbWoiVStart11.Name = "tbWoiVStart11";
            this.tbWoiVStart11.Size = new System.Drawing.Size(56, 19);
            this.tbWoiVStart11.TabIndex = 68;
            // 
            // tbWoiVStart12
            // 
            this.tbWoiVStart12.Location = new System.Drawing.Point(91, 243);
            this.tbWoiVStart12.Name = "tbWoiVStart12";
            this.tbWoiVStart12.Size = new System.Drawing.Size(56, 19);
            this.tbWoiVStart12.TabIndex = 74;
            // 
            // tbWoiVStart13
            // 
            this.tbWoiVStart13.Location = new System.Drawing.Point(91, 261);
            this.tbWoiVStart13.Name = "tbWoiVStart13";
            this.tbWoiVStart13.Size = new System.Drawing.Size(56, 19);
            this.tbWoiVStart13.TabIndex = 80;
            // 
            // tbWoiVStart14
            // 
            this.tbWoiVStart14.Location = new System.Drawing.Point(91, 279);
            this.tbWoiVStart14.Name = "tbWoiVStart14";
            this.tbWoiVStart14.Size = new System.Drawing.Size(56, 19);
            this.tbWoiVStart14.TabIndex = 86;
            // 
            // tbWoiVStart15
            // 
            this.tbWoiVStart15.Location = new System.Drawing.Point(91, 297);
            this.tbWoiVStart15.Name = "tbWoiVStart15";
            this.tbWoiVStart15.Size = new System.Drawing.Size(56, 19);
            this.tbWoiVStart15.TabIndex = 92;
            // 
            // tbWoiHeight0
            // 
            this.tbWoiHeight0.Location = new System.Drawing.Point(164, 27);
            this.tbWoiHeight0.Name = "tbWoiHeight0";
            this.tbWoiHeight0.Size = new System.Drawing.Size(56, 19);
            this.tbWoiHeight0.TabIndex = 4;
            // 
            // tbWoiHeight1
            // 
            this.tbWoiHeight1.Location = new System.Drawing.Point(164, 45);
            this.tbWoiHeight1.Name = "tbWoiHeight1";
            this.tbWoiHeight1.Size = new System.Drawing.Size(56, 19);
            this.tbWoiHeight1.TabIndex = 10;
            // 
            // tbWoiHeight2
            // 
            this.tbWoiHeight2.Location = new System.Drawing.Point(164, 63);
            this.tbWoiHeight2.Name = "tbWoiHeight2";
            this.tbWoiHeight2.Size = new System.Drawing.Size(56, 19);
            this.tbWoiHeight2.TabIndex = 16;
            // 
            // tbWoiHeight3
            // 
            this.tbWoiHeight3.Location = new System.Drawing.Point(164, 81);
            this.tbWoiHeight3.Name = "tbWoiHeight3";
            this.tbWoiHeight3.Size = new System.Drawing.Size(56, 19);
            this.tbWoiHeight3.TabIndex = 22;
            // 
            // tbWoiHeight4
            // 
            this.tbWoiHeight4.Location = new System.Drawing.Point(164, 99);
            this.tbWoiHeight4.Name = "tbWoiHeight4";
            this.tbWoiHeight4.Size = new System.Drawing.Size(56, 19);
            this.tbWoiHeight4.TabIndex = 28;
            // 
            // tbWoiHeight5
            // 
            this.tbWoiHeight5.Location = new System.Drawing.Point(164, 117);
            this.tbWoiHeight5.Name = "tbWoiHeight5";
            this.tbWoiHeight5.Size = new System.Drawing.Size(56, 19);
            this.tbWoiHeight5.TabIndex = 34;
            // 
            // tbWoiHeight6
            // 
            this.tbWoiHeight6.Location = new System.Drawing.Point(164, 135);
            this.tbWoiHeight6.Name = "tbWoiHeight6";
            this.tbWoiHeight6.Size = new System.Drawing.Size(56, 19);
            this.tbWoiHeight6.TabIndex = 40;
            // 
            // tbWoiHeight7
            // 
            this.tbWoiHeight7.Location = new System.Drawing.Point(164, 153);
            this.tbWoiHeight7.Name = "tbWoiHeight7";
            this.tbWoiHeight7.Size = new System.Drawing.Size(56, 19);
            this.tbWoiHeight7.TabIndex = 46;
            // 
            // tbWoiHeight8
            // 
            this.tbWoiHeight8.Location = new System.Drawing.Point(164, 171);
            this.tbWoiHeight8.Name = "tbWoiHeight8";
            this.tbWoiHeight8.Size = new System.Drawing.Size(56, 19);
            this.tbWoiHeight8.TabIndex = 52;
            // 
            // tbWoiHeight9
            // 
            this.tbWoiHeight9.Location = new System.Drawing.Point(164, 189);
            this.tbWoiHeight9.Name = "tbWoiHeight9";
            this.tbWoiHeight9.Size = new System.Drawing.Size(56, 19);
            this.tbWoiHeight9.TabIndex = 58;
            // 
            // tbWoiHeight10
            // 
            this.tbWoiHeight10.Location = new System.Drawing.Point(164, 207);
            this.tbWoiHeight10.Name = "tbWoiHeight10";
            this.tbWoiHeight10.Size = new System.Drawing.Size(56, 19);
            this.tbWoiHeight10.TabIndex = 64;
            // 
            // tbWoiHeight11
            // 
            this.tbWoiHeight11.Location = new System.Drawing.Point(164, 225);
            this.tbWoiHeight11.Name = "tbWoiHeight11";
            this.tbWoiHeight11.Size = new System.Drawing.Size(56, 19);
            this.tbWoiHeight11.TabIndex = 70;
            // 
            // tbWoiHeight12
            // 
            this.tbWoiHeight12.Location = new System.Drawing.Point(164, 243);
            this.tbWoiHeight12.Name = "tbWoiHeight12";
            this.tbWoiHeight12.Size = new System.Drawing.Size(56, 19);
            this.tbWoiHeight12.TabIndex = 76;
            // 
            // tbWoiHeight13
            // 
            this.tbWoiHeight13.Location = new System.Drawing.Point(164, 261);
            this.tbWoiHeight13.Name = "tbWoiHeight13";
            this.tbWoiHeight13.Size = new System.Drawing.Size(56, 19);
            this.tbWoiHeight13.TabIndex = 82;
            // 
            // tbWoiHeight14
            // 
            this.tbWoiHeight14.Location = new System.Drawing.Point(164, 279);
            this.tbWoiHeight14.Name = "tbWoiHeight14";
            this.tbWoiHeight14.Size = new System.Drawing.Size(56, 19);
            this.tbWoiHeight14.TabIndex = 88;
            // 
            // tbWoiHeight15
            // 
            this.tbWoiHeight15.Location = new System.Drawing.Point(164, 297);
            this.tbWoiHeight15.Name = "tbWoiHeight15";
            this.tbWoiHeight15.Size = new System.Drawing.Size(56, 19);
            this.tbWoiHeight15.TabIndex = 94;
            // 
            // btnWoiRead0
            // 
            this.btnWoiRead0.Location = new System.Drawing.Point(247, 27);
            this.btnWoiRead0.Name = "btnWoiRead0";
            this.btnWoiRead0.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead0.TabIndex = 5;
            this.btnWoiRead0.Text = "Read";
            this.btnWoiRead0.UseVisualStyleBackColor = true;
            this.btnWoiRead0.Click += new System.EventHandler(this.buttonWoiAreaRead_Click);
            // 
            // btnWoiRead1
            // 
            this.btnWoiRead1.Location = new System.Drawing.Point(247, 45);
            this.btnWoiRead1.Name = "btnWoiRead1";
            this.btnWoiRead1.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead1.TabIndex = 11;
            this.btnWoiRead1.Text = "Read";
            this.btnWoiRead1.UseVisualStyleBackColor = true;
            this.btnWoiRead1.Click += new System.EventHandler(this.buttonWoiAreaRead_Click);
            // 
            // btnWoiRead2
            // 
            this.btnWoiRead2.Location = new System.Drawing.Point(247, 63);
            this.btnWoiRead2.Name = "btnWoiRead2";
            this.btnWoiRead2.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead2.TabIndex = 17;
            this.btnWoiRead2.Text = "Read";
            this.btnWoiRead2.UseVisualStyleBackColor = true;
            this.btnWoiRead2.Click += new System.EventHandler(this.buttonWoiAreaRead_Click);
            // 
            // btnWoiRead3
            // 
            this.btnWoiRead3.Location = new System.Drawing.Point(247, 81);
            this.btnWoiRead3.Name = "btnWoiRead3";
            this.btnWoiRead3.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead3.TabIndex = 23;
            this.btnWoiRead3.Text = "Read";
            this.btnWoiRead3.UseVisualStyleBackColor = true;
            this.btnWoiRead3.Click += new System.EventHandler(this.buttonWoiAreaRead_Click);
            // 
            // btnWoiRead4
            // 
            this.btnWoiRead4.Location = new System.Drawing.Point(247, 99);
            this.btnWoiRead4.Name = "btnWoiRead4";
            this.btnWoiRead4.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead4.TabIndex = 29;
            this.btnWoiRead4.Text = "Read";
            this.btnWoiRead4.UseVisualStyleBackColor = true;
            this.btnWoiRead4.Click += new System.EventHandler(this.buttonWoiAreaRead_Click);
            // 
            // btnWoiRead5
            // 
            this.btnWoiRead5.Location = new System.Drawing.Point(247, 117);
            this.btnWoiRead5.Name = "btnWoiRead5";
            this.btnWoiRead5.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead5.TabIndex = 35;
            this.btnWoiRead5.Text = "Read";
            this.btnWoiRead5.UseVisualStyleBackColor = true;
            this.btnWoiRead5.Click += new System.EventHandler(this.buttonWoiAreaRead_Click);
            // 
            // btnWoiRead6
            // 
            this.btnWoiRead6.Location = new System.Drawing.Point(247, 135);
            this.btnWoiRead6.Name = "btnWoiRead6";
            this.btnWoiRead6.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead6.TabIndex = 41;
            this.btnWoiRead6.Text = "Read";
            this.btnWoiRead6.UseVisualStyleBackColor = true;
            this.btnWoiRead6.Click += new System.EventHandler(this.buttonWoiAreaRead_Click);
            // 
            // btnWoiRead7
            // 
            this.btnWoiRead7.Location = new System.Drawing.Point(247, 153);
            this.btnWoiRead7.Name = "btnWoiRead7";
            this.btnWoiRead7.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead7.TabIndex = 47;
            this.btnWoiRead7.Text = "Read";
            this.btnWoiRead7.UseVisualStyleBackColor = true;
            this.btnWoiRead7.Click += new System.EventHandler(this.buttonWoiAreaRead_Click);
            // 
            // btnWoiRead8
            // 
            this.btnWoiRead8.Location = new System.Drawing.Point(247, 171);
            this.btnWoiRead8.Name = "btnWoiRead8";
            this.btnWoiRead8.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead8.TabIndex = 53;
            this.btnWoiRead8.Text = "Read";
            this.btnWoiRead8.UseVisualStyleBackColor = true;
            this.btnWoiRead8.Click += new System.EventHandler(this.buttonWoiAreaRead_Click);
            // 
            // btnWoiRead9
            // 
            this.btnWoiRead9.Location = new System.Drawing.Point(247, 189);
            this.btnWoiRead9.Name = "btnWoiRead9";
            this.btnWoiRead9.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead9.TabIndex = 59;
            this.btnWoiRead9.Text = "Read";
            this.btnWoiRead9.UseVisualStyleBackColor = true;
            this.btnWoiRead9.Click += new System.EventHandler(this.buttonWoiAreaRead_Click);
            // 
            // btnWoiRead10
            // 
            this.btnWoiRead10.Location = new System.Drawing.Point(247, 207);
            this.btnWoiRead10.Name = "btnWoiRead10";
            this.btnWoiRead10.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead10.TabIndex = 65;
            this.btnWoiRead10.Text = "Read";
            this.btnWoiRead10.UseVisualStyleBackColor = true;
            this.btnWoiRead10.Click += new System.EventHandler(this.buttonWoiAreaRead_Click);
            // 
            // btnWoiRead11
            // 
            this.btnWoiRead11.Location = new System.Drawing.Point(247, 225);
            this.btnWoiRead11.Name = "btnWoiRead11";
            this.btnWoiRead11.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead11.TabIndex = 71;
            this.btnWoiRead11.Text = "Read";
            this.btnWoiRead11.UseVisualStyleBackColor = true;
            this.btnWoiRead11.Click += new System.EventHandler(this.buttonWoiAreaRead_Click);
            // 
            // btnWoiRead12
            // 
            this.btnWoiRead12.Location = new System.Drawing.Point(247, 243);
            this.btnWoiRead12.Name = "btnWoiRead12";
            this.btnWoiRead12.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead12.TabIndex = 77;
            this.btnWoiRead12.Text = "Read";
            this.btnWoiRead12.UseVisualStyleBackColor = true;
            this.btnWoiRead12.Click += new System.EventHandler(this.buttonWoiAreaRead_Click);
            // 
            // btnWoiRead13
            // 
            this.btnWoiRead13.Location = new System.Drawing.Point(247, 261);
            this.btnWoiRead13.Name = "btnWoiRead13";
            this.btnWoiRead13.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead13.TabIndex = 83;
            this.btnWoiRead13.Text = "Read";
            this.btnWoiRead13.UseVisualStyleBackColor = true;
            this.btnWoiRead13.Click += new System.EventHandler(this.buttonWoiAreaRead_Click);
            // 
            // btnWoiRead14
            // 
            this.btnWoiRead14.Location = new System.Drawing.Point(247, 279);
            this.btnWoiRead14.Name = "btnWoiRead14";
            this.btnWoiRead14.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead14.TabIndex = 89;
            this.btnWoiRead14.Text = "Read";
            this.btnWoiRead14.UseVisualStyleBackColor = true;
            this.btnWoiRead14.Click += new System.EventHandler(this.buttonWoiAreaRead_Click);
            // 
            // btnWoiRead15
            // 
            this.btnWoiRead15.Location = new System.Drawing.Point(247, 297);
            this.btnWoiRead15.Name = "btnWoiRead15";
            this.btnWoiRead15.Size = new System.Drawing.Size(60, 19);
            this.btnWoiRead15.TabIndex = 95;
            this.btnWoiRead15.Text = "Read";
            this.btnWoiRead15.UseVisualStyleBackColor = true;
            this.btnWoiRead15.Click += new System.EventHandler(this.buttonWoiAreaRead_Click);
            // 
            // btnWoiWrite0
            // 
            this.btnWoiWrite0.Location = new System.Drawing.Point(317, 27);
            this.btnWoiWrite0.Name = "btnWoiWrite0";
            this.btnWoiWrite0.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite0.TabIndex = 6;
            this.btnWoiWrite0.Text = "Write";
            this.btnWoiWrite0.UseVisualStyleBackColor = true;
            this.btnWoiWrite0.Click += new System.EventHandler(this.buttonWoiAreaWrite_Click);
            // 
            // btnWoiWrite1
            // 
            this.btnWoiWrite1.Location = new System.Drawing.Point(317, 45);
            this.btnWoiWrite1.Name = "btnWoiWrite1";
            this.btnWoiWrite1.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite1.TabIndex = 12;
            this.btnWoiWrite1.Text = "Write";
            this.btnWoiWrite1.UseVisualStyleBackColor = true;
            this.btnWoiWrite1.Click += new System.EventHandler(this.buttonWoiAreaWrite_Click);
            // 
            // btnWoiWrite2
            // 
            this.btnWoiWrite2.Location = new System.Drawing.Point(317, 63);
            this.btnWoiWrite2.Name = "btnWoiWrite2";
            this.btnWoiWrite2.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite2.TabIndex = 18;
            this.btnWoiWrite2.Text = "Write";
            this.btnWoiWrite2.UseVisualStyleBackColor = true;
            this.btnWoiWrite2.Click += new System.EventHandler(this.buttonWoiAreaWrite_Click);
            // 
            // btnWoiWrite3
            // 
            this.btnWoiWrite3.Location = new System.Drawing.Point(317, 81);
            this.btnWoiWrite3.Name = "btnWoiWrite3";
            this.btnWoiWrite3.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite3.TabIndex = 24;
            this.btnWoiWrite3.Text = "Write";
            this.btnWoiWrite3.UseVisualStyleBackColor = true;
            this.btnWoiWrite3.Click += new System.EventHandler(this.buttonWoiAreaWrite_Click);
            // 
            // btnWoiWrite4
            // 
            this.btnWoiWrite4.Location = new System.Drawing.Point(317, 99);
            this.btnWoiWrite4.Name = "btnWoiWrite4";
            this.btnWoiWrite4.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite4.TabIndex = 30;
            this.btnWoiWrite4.Text = "Write";
            this.btnWoiWrite4.UseVisualStyleBackColor = true;
            this.btnWoiWrite4.Click += new System.EventHandler(this.buttonWoiAreaWrite_Click);
            // 
            // btnWoiWrite5
            // 
            this.btnWoiWrite5.Location = new System.Drawing.Point(317, 117);
            this.btnWoiWrite5.Name = "btnWoiWrite5";
            this.btnWoiWrite5.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite5.TabIndex = 36;
            this.btnWoiWrite5.Text = "Write";
            this.btnWoiWrite5.UseVisualStyleBackColor = true;
            this.btnWoiWrite5.Click += new System.EventHandler(this.buttonWoiAreaWrite_Click);
            // 
            // btnWoiWrite6
            // 
            this.btnWoiWrite6.Location = new System.Drawing.Point(317, 135);
            this.btnWoiWrite6.Name = "btnWoiWrite6";
            this.btnWoiWrite6.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite6.TabIndex = 42;
            this.btnWoiWrite6.Text = "Write";
            this.btnWoiWrite6.UseVisualStyleBackColor = true;
            this.btnWoiWrite6.Click += new System.EventHandler(this.buttonWoiAreaWrite_Click);
            // 
            // btnWoiWrite7
            // 
            this.btnWoiWrite7.Location = new System.Drawing.Point(317, 153);
            this.btnWoiWrite7.Name = "btnWoiWrite7";
            this.btnWoiWrite7.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite7.TabIndex = 48;
            this.btnWoiWrite7.Text = "Write";
            this.btnWoiWrite7.UseVisualStyleBackColor = true;
            this.btnWoiWrite7.Click += new System.EventHandler(this.buttonWoiAreaWrite_Click);
            // 
            // btnWoiWrite8
            // 
            this.btnWoiWrite8.Location = new System.Drawing.Point(317, 171);
            this.btnWoiWrite8.Name = "btnWoiWrite8";
            this.btnWoiWrite8.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite8.TabIndex = 54;
            this.btnWoiWrite8.Text = "Write";
            this.btnWoiWrite8.UseVisualStyleBackColor = true;
            this.btnWoiWrite8.Click += new System.EventHandler(this.buttonWoiAreaWrite_Click);
            // 
            // btnWoiWrite9
            // 
            this.btnWoiWrite9.Location = new System.Drawing.Point(317, 189);
            this.btnWoiWrite9.Name = "btnWoiWrite9";
            this.btnWoiWrite9.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite9.TabIndex = 60;
            this.btnWoiWrite9.Text = "Write";
            this.btnWoiWrite9.UseVisualStyleBackColor = true;
            this.btnWoiWrite9.Click += new System.EventHandler(this.buttonWoiAreaWrite_Click);
            // 
            // btnWoiWrite10
            // 
            this.btnWoiWrite10.Location = new System.Drawing.Point(317, 207);
            this.btnWoiWrite10.Name = "btnWoiWrite10";
            this.btnWoiWrite10.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite10.TabIndex = 66;
            this.btnWoiWrite10.Text = "Write";
            this.btnWoiWrite10.UseVisualStyleBackColor = true;
            this.btnWoiWrite10.Click += new System.EventHandler(this.buttonWoiAreaWrite_Click);
            // 
            // btnWoiWrite11
            // 
            this.btnWoiWrite11.Location = new System.Drawing.Point(317, 225);
            this.btnWoiWrite11.Name = "btnWoiWrite11";
            this.btnWoiWrite11.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite11.TabIndex = 72;
            this.btnWoiWrite11.Text = "Write";
            this.btnWoiWrite11.UseVisualStyleBackColor = true;
            this.btnWoiWrite11.Click += new System.EventHandler(this.buttonWoiAreaWrite_Click);
            // 
            // btnWoiWrite12
            // 
            this.btnWoiWrite12.Location = new System.Drawing.Point(317, 243);
            this.btnWoiWrite12.Name = "btnWoiWrite12";
            this.btnWoiWrite12.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite12.TabIndex = 78;
            this.btnWoiWrite12.Text = "Write";
            this.btnWoiWrite12.UseVisualStyleBackColor = true;
            this.btnWoiWrite12.Click += new System.EventHandler(this.buttonWoiAreaWrite_Click);
            // 
            // btnWoiWrite13
            // 
            this.btnWoiWrite13.Location = new System.Drawing.Point(317, 261);
            this.btnWoiWrite13.Name = "btnWoiWrite13";
            this.btnWoiWrite13.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite13.TabIndex = 84;
            this.btnWoiWrite13.Text = "Write";
            this.btnWoiWrite13.UseVisualStyleBackColor = true;
            this.btnWoiWrite13.Click += new System.EventHandler(this.buttonWoiAreaWrite_Click);
            // 
            // btnWoiWrite14
            // 
            this.btnWoiWrite14.Location = new System.Drawing.Point(317, 279);
            this.btnWoiWrite14.Name = "btnWoiWrite14";
            this.btnWoiWrite14.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite14.TabIndex = 90;
            this.btnWoiWrite14.Text = "Write";
            this.btnWoiWrite14.UseVisualStyleBackColor = true;
            this.btnWoiWrite14.Click += new System.EventHandler(this.buttonWoiAreaWrite_Click);
            // 
            // btnWoiWrite15
            // 
            this.btnWoiWrite15.Location = new System.Drawing.Point(317, 297);
            this.btnWoiWrite15.Name = "btnWoiWrite15";
            this.btnWoiWrite15.Size = new System.Drawing.Size(60, 19);
            this.btnWoiWrite15.TabIndex = 96;
            this.btnWoiWrite15.Text = "Write";
            this.btnWoiWrite15.UseVisualStyleBackColor = true;
            this.btnWoiWrite15.Click += new System.EventHandler(this.buttonWoiAreaWrite_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.ContextMenuStrip = this.contextMenuStrip1;
            this.tabPage1.Controls.Add(this.groupBoxBitDepth);
            this.tabPage1.Controls.Add(this.groupBox10);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBoxGamma);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(449, 410);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Basic Function";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Enter += new System.EventHandler(this.tabPage1_Enter);
            // 
            // groupBoxBitDepth
            // 
            this.groupBoxBitDepth.Controls.Add(this.rdoBit12);
            this.groupBoxBitDepth.Controls.Add(this.rdoBit10);
            this.groupBoxBitDepth.Controls.Add(this.rdoBit8);
            this.groupBoxBitDepth.Location = new System.Drawing.Point(7, 149);
            this.groupBoxBitDepth.Name = "groupBoxBitDepth";
            this.groupBoxBitDepth.Size = new System.Drawing.Size(252, 42);
            this.groupBoxBitDepth.TabIndex = 7;
            this.groupBoxBitDepth.TabStop = false;
            this.groupBoxBitDepth.Text = "Bit Depth";
            // 
            // rdoBit12
            // 
            this.rdoBit12.AutoSize = true;
            this.rdoBit12.Location = new System.Drawing.Point(161, 18);
            this.rdoBit12.Name = "rdoBit12";
            this.rdoBit12.Size = new System.Drawing.Size(48, 16);
            this.rdoBit12.TabIndex = 1;
            this.rdoBit12.TabStop = true;
            this.rdoBit12.Text = "12bit";
            this.rdoBit12.UseVisualStyleBackColor = true;
            this.rdoBit12.Click += new System.EventHandler(this.radioButtonBitDepth_Click);
            // 
            // rdoBit10
            // 
            this.rdoBit10.AutoSize = true;
            this.rdoBit10.Location = new System.Drawing.Point(92, 18);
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
            this.rdoBit8.Location = new System.Drawing.Point(28, 18);
            this.rdoBit8.Name = "rdoBit8";
            this.rdoBit8.Size = new System.Drawing.Size(42, 16);
            this.rdoBit8.TabIndex = 0;
            this.rdoBit8.TabStop = true;
            this.rdoBit8.Text = "8bit";
            this.rdoBit8.UseVisualStyleBackColor = true;
            this.rdoBit8.Click += new System.EventHandler(this.radioButtonBitDepth_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.BackColor = System.Drawing.Color.Transparent;
            this.groupBox10.Controls.Add(this.groupBox12);
            this.groupBox10.Controls.Add(this.comboBoxShutterMode);
            this.groupBox10.Controls.Add(this.label2);
            this.groupBox10.Controls.Add(this.groupBox11);
            this.groupBox10.Controls.Add(this.groupBox6);
            this.groupBox10.Location = new System.Drawing.Point(268, 16);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(172, 205);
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
            this.groupBox12.Location = new System.Drawing.Point(11, 42);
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
            this.comboBoxShutterMode.DropDownWidth = 108;
            this.comboBoxShutterMode.FormattingEnabled = true;
            this.comboBoxShutterMode.Items.AddRange(new object[] {
            "Shutter OFF",
            "Normal",
            "Random Trigger",
            "Multiple Shutter"});
            this.comboBoxShutterMode.Location = new System.Drawing.Point(51, 16);
            this.comboBoxShutterMode.Name = "comboBoxShutterMode";
            this.comboBoxShutterMode.Size = new System.Drawing.Size(108, 20);
            this.comboBoxShutterMode.TabIndex = 1;
            this.comboBoxShutterMode.SelectionChangeCommitted += new System.EventHandler(this.comboBoxShutterMode_SelectionChangeCommitted);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "Mode";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.rdoTriggerPolarityPosi);
            this.groupBox11.Controls.Add(this.rdoTriggerPolarityNega);
            this.groupBox11.Location = new System.Drawing.Point(11, 160);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(150, 34);
            this.groupBox11.TabIndex = 4;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Trigger Polarity";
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
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.rdoRtsModePulse);
            this.groupBox6.Controls.Add(this.rdoRtsModeFix);
            this.groupBox6.Location = new System.Drawing.Point(11, 120);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(150, 34);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Random Trigger Mode";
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
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.rdoImageON);
            this.groupBox3.Controls.Add(this.rdoImageOFF);
            this.groupBox3.Location = new System.Drawing.Point(9, 206);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(177, 42);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Image Output";
            // 
            // rdoImageON
            // 
            this.rdoImageON.AutoSize = true;
            this.rdoImageON.Location = new System.Drawing.Point(95, 18);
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
            this.rdoImageOFF.Location = new System.Drawing.Point(26, 18);
            this.rdoImageOFF.Name = "rdoImageOFF";
            this.rdoImageOFF.Size = new System.Drawing.Size(45, 16);
            this.rdoImageOFF.TabIndex = 0;
            this.rdoImageOFF.TabStop = true;
            this.rdoImageOFF.Text = "OFF";
            this.rdoImageOFF.UseVisualStyleBackColor = true;
            this.rdoImageOFF.Click += new System.EventHandler(this.radioButtonImageOutput_Click);
            // 
            // groupBoxGamma
            // 
            this.groupBoxGamma.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxGamma.Controls.Add(this.button1);
            this.groupBoxGamma.Controls.Add(this.comboBoxGamma);
            this.groupBoxGamma.Controls.Add(this.label3);
            this.groupBoxGamma.Location = new System.Drawing.Point(270, 234);
            this.groupBoxGamma.Name = "groupBoxGamma";
            this.groupBoxGamma.Size = new System.Drawing.Size(168, 92);
            this.groupBoxGamma.TabIndex = 1;
            this.groupBoxGamma.TabStop = false;
            this.groupBoxGamma.Text = "Gamma";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(27, 56);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(122, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "Send Gamma Table";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            // 
            // comboBoxGamma
            // 
            this.comboBoxGamma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGamma.DropDownWidth = 108;
            this.comboBoxGamma.FormattingEnabled = true;
            this.comboBoxGamma.Items.AddRange(new object[] {
            "OFF",
            "PRESET",
            "USER LUT"});
            this.comboBoxGamma.Location = new System.Drawing.Point(50, 19);
            this.comboBoxGamma.Name = "comboBoxGamma";
            this.comboBoxGamma.Size = new System.Drawing.Size(108, 20);
            this.comboBoxGamma.TabIndex = 1;
            this.comboBoxGamma.SelectionChangeCommitted += new System.EventHandler(this.comboBoxGamma_SelectionChangeCommitted);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "Mode";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.textBoxSetup);
            this.groupBox1.Controls.Add(this.hScrollBarSetup);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Location = new System.Drawing.Point(6, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(254, 56);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Black Level";
            // 
            // textBoxSetup
            // 
            this.textBoxSetup.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxSetup.Location = new System.Drawing.Point(27, 29);
            this.textBoxSetup.Name = "textBoxSetup";
            this.textBoxSetup.Size = new System.Drawing.Size(34, 19);
            this.textBoxSetup.TabIndex = 2;
            this.textBoxSetup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSetup_KeyPress);
            // 
            // hScrollBarSetup
            // 
            this.hScrollBarSetup.Location = new System.Drawing.Point(69, 29);
            this.hScrollBarSetup.Maximum = 537;
            this.hScrollBarSetup.Name = "hScrollBarSetup";
            this.hScrollBarSetup.Size = new System.Drawing.Size(166, 17);
            this.hScrollBarSetup.TabIndex = 3;
            this.hScrollBarSetup.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarSetup_Scroll);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(213, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "528";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(69, 15);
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
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Location = new System.Drawing.Point(6, 78);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(254, 56);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Gain";
            // 
            // textBoxGain
            // 
            this.textBoxGain.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxGain.Location = new System.Drawing.Point(27, 29);
            this.textBoxGain.Name = "textBoxGain";
            this.textBoxGain.Size = new System.Drawing.Size(36, 19);
            this.textBoxGain.TabIndex = 2;
            this.textBoxGain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGain_KeyPress);
            // 
            // hScrollBarGain
            // 
            this.hScrollBarGain.Location = new System.Drawing.Point(69, 29);
            this.hScrollBarGain.Maximum = 69;
            this.hScrollBarGain.Name = "hScrollBarGain";
            this.hScrollBarGain.Size = new System.Drawing.Size(166, 17);
            this.hScrollBarGain.TabIndex = 3;
            this.hScrollBarGain.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarGain_Scroll);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(218, 15);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 12);
            this.label19.TabIndex = 2;
            this.label19.Text = "60";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(69, 15);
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
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.btnMemBankInfo6);
            this.groupBox5.Controls.Add(this.buttonMemReset);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.buttonMemLoad);
            this.groupBox5.Controls.Add(this.buttonMemSave);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.btnMemBankInfo8);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.comboBoxMemBank);
            this.groupBox5.Controls.Add(this.btnMemBankInfo2);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.btnMemBankInfo4);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.btnMemBankInfo7);
            this.groupBox5.Controls.Add(this.btnMemBankInfo5);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.btnMemBankInfo1);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.btnMemBankInfo3);
            this.groupBox5.Location = new System.Drawing.Point(6, 260);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(254, 94);
            this.groupBox5.TabIndex = 5;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Momory Bank";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(104, 31);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(24, 12);
            this.label24.TabIndex = 14;
            this.label24.Text = "Info";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 29);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(21, 12);
            this.label11.TabIndex = 14;
            this.label11.Text = "No.";
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label23.Location = new System.Drawing.Point(223, 15);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(10, 12);
            this.label23.TabIndex = 13;
            this.label23.Text = "8";
            // 
            // btnMemBankInfo6
            // 
            this.btnMemBankInfo6.BackColor = System.Drawing.Color.White;
            this.btnMemBankInfo6.Enabled = false;
            this.btnMemBankInfo6.Location = new System.Drawing.Point(195, 28);
            this.btnMemBankInfo6.Name = "btnMemBankInfo6";
            this.btnMemBankInfo6.Size = new System.Drawing.Size(14, 18);
            this.btnMemBankInfo6.TabIndex = 12;
            this.btnMemBankInfo6.TabStop = false;
            this.btnMemBankInfo6.UseVisualStyleBackColor = false;
            // 
            // buttonMemReset
            // 
            this.buttonMemReset.Location = new System.Drawing.Point(177, 58);
            this.buttonMemReset.Name = "buttonMemReset";
            this.buttonMemReset.Size = new System.Drawing.Size(58, 23);
            this.buttonMemReset.TabIndex = 4;
            this.buttonMemReset.Text = "Reset";
            this.buttonMemReset.UseVisualStyleBackColor = true;
            this.buttonMemReset.Click += new System.EventHandler(this.buttonMemReset_Click);
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label22.Location = new System.Drawing.Point(210, 15);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(10, 12);
            this.label22.TabIndex = 13;
            this.label22.Text = "7";
            // 
            // buttonMemLoad
            // 
            this.buttonMemLoad.Location = new System.Drawing.Point(101, 58);
            this.buttonMemLoad.Name = "buttonMemLoad";
            this.buttonMemLoad.Size = new System.Drawing.Size(58, 23);
            this.buttonMemLoad.TabIndex = 3;
            this.buttonMemLoad.Text = "Load";
            this.buttonMemLoad.UseVisualStyleBackColor = true;
            this.buttonMemLoad.Click += new System.EventHandler(this.buttonMemLoad_Click);
            // 
            // buttonMemSave
            // 
            this.buttonMemSave.Location = new System.Drawing.Point(24, 58);
            this.buttonMemSave.Name = "buttonMemSave";
            this.buttonMemSave.Size = new System.Drawing.Size(58, 23);
            this.buttonMemSave.TabIndex = 2;
            this.buttonMemSave.Text = "Save";
            this.buttonMemSave.UseVisualStyleBackColor = true;
            this.buttonMemSave.Click += new System.EventHandler(this.buttonMemSave_Click);
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label21.Location = new System.Drawing.Point(198, 15);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(10, 12);
            this.label21.TabIndex = 13;
            this.label21.Text = "6";
            // 
            // btnMemBankInfo8
            // 
            this.btnMemBankInfo8.BackColor = System.Drawing.Color.White;
            this.btnMemBankInfo8.Enabled = false;
            this.btnMemBankInfo8.Location = new System.Drawing.Point(221, 28);
            this.btnMemBankInfo8.Name = "btnMemBankInfo8";
            this.btnMemBankInfo8.Size = new System.Drawing.Size(14, 18);
            this.btnMemBankInfo8.TabIndex = 12;
            this.btnMemBankInfo8.TabStop = false;
            this.btnMemBankInfo8.UseVisualStyleBackColor = false;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label18.Location = new System.Drawing.Point(185, 15);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(10, 12);
            this.label18.TabIndex = 13;
            this.label18.Text = "5";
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
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBoxMemBank.Location = new System.Drawing.Point(36, 25);
            this.comboBoxMemBank.Name = "comboBoxMemBank";
            this.comboBoxMemBank.Size = new System.Drawing.Size(46, 20);
            this.comboBoxMemBank.TabIndex = 1;
            this.comboBoxMemBank.SelectionChangeCommitted += new System.EventHandler(this.comboBoxMemBank_SelectionChangeCommitted);
            // 
            // btnMemBankInfo2
            // 
            this.btnMemBankInfo2.BackColor = System.Drawing.Color.White;
            this.btnMemBankInfo2.Enabled = false;
            this.btnMemBankInfo2.Location = new System.Drawing.Point(143, 28);
            this.btnMemBankInfo2.Name = "btnMemBankInfo2";
            this.btnMemBankInfo2.Size = new System.Drawing.Size(14, 18);
            this.btnMemBankInfo2.TabIndex = 12;
            this.btnMemBankInfo2.TabStop = false;
            this.btnMemBankInfo2.UseVisualStyleBackColor = false;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label16.Location = new System.Drawing.Point(171, 15);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(10, 12);
            this.label16.TabIndex = 13;
            this.label16.Text = "4";
            // 
            // btnMemBankInfo4
            // 
            this.btnMemBankInfo4.BackColor = System.Drawing.Color.White;
            this.btnMemBankInfo4.Enabled = false;
            this.btnMemBankInfo4.Location = new System.Drawing.Point(169, 28);
            this.btnMemBankInfo4.Name = "btnMemBankInfo4";
            this.btnMemBankInfo4.Size = new System.Drawing.Size(14, 18);
            this.btnMemBankInfo4.TabIndex = 12;
            this.btnMemBankInfo4.TabStop = false;
            this.btnMemBankInfo4.UseVisualStyleBackColor = false;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label15.Location = new System.Drawing.Point(158, 15);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(10, 12);
            this.label15.TabIndex = 13;
            this.label15.Text = "3";
            // 
            // btnMemBankInfo7
            // 
            this.btnMemBankInfo7.BackColor = System.Drawing.Color.White;
            this.btnMemBankInfo7.Enabled = false;
            this.btnMemBankInfo7.Location = new System.Drawing.Point(208, 28);
            this.btnMemBankInfo7.Name = "btnMemBankInfo7";
            this.btnMemBankInfo7.Size = new System.Drawing.Size(14, 18);
            this.btnMemBankInfo7.TabIndex = 12;
            this.btnMemBankInfo7.TabStop = false;
            this.btnMemBankInfo7.UseVisualStyleBackColor = false;
            // 
            // btnMemBankInfo5
            // 
            this.btnMemBankInfo5.BackColor = System.Drawing.Color.White;
            this.btnMemBankInfo5.Enabled = false;
            this.btnMemBankInfo5.Location = new System.Drawing.Point(182, 28);
            this.btnMemBankInfo5.Name = "btnMemBankInfo5";
            this.btnMemBankInfo5.Size = new System.Drawing.Size(14, 18);
            this.btnMemBankInfo5.TabIndex = 12;
            this.btnMemBankInfo5.TabStop = false;
            this.btnMemBankInfo5.UseVisualStyleBackColor = false;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.Location = new System.Drawing.Point(145, 15);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(10, 12);
            this.label10.TabIndex = 13;
            this.label10.Text = "2";
            // 
            // btnMemBankInfo1
            // 
            this.btnMemBankInfo1.BackColor = System.Drawing.Color.White;
            this.btnMemBankInfo1.Enabled = false;
            this.btnMemBankInfo1.Location = new System.Drawing.Point(130, 28);
            this.btnMemBankInfo1.Name = "btnMemBankInfo1";
            this.btnMemBankInfo1.Size = new System.Drawing.Size(14, 18);
            this.btnMemBankInfo1.TabIndex = 12;
            this.btnMemBankInfo1.TabStop = false;
            this.btnMemBankInfo1.UseVisualStyleBackColor = false;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(131, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(10, 12);
            this.label4.TabIndex = 13;
            this.label4.Text = "1";
            // 
            // btnMemBankInfo3
            // 
            this.btnMemBankInfo3.BackColor = System.Drawing.Color.White;
            this.btnMemBankInfo3.Enabled = false;
            this.btnMemBankInfo3.Location = new System.Drawing.Point(156, 28);
            this.btnMemBankInfo3.Name = "btnMemBankInfo3";
            this.btnMemBankInfo3.Size = new System.Drawing.Size(14, 18);
            this.btnMemBankInfo3.TabIndex = 12;
            this.btnMemBankInfo3.TabStop = false;
            this.btnMemBankInfo3.UseVisualStyleBackColor = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(457, 435);
            this.tabControl1.TabIndex = 2;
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
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(360, 17);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.Text = "Port = --, Baudrate = --";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 459);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(457, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // FormCam5M15fpsRegCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(457, 481);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.statusStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormCam5M15fpsRegCtrl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FormCam5M15fpsRegCtrl";
            this.Load += new System.EventHandler(this.FormCam5M15fpsRegCtrl_Load);
            this.Shown += new System.EventHandler(this.FormCam5M15fpsRegCtrl_Shown);
            this.Move += new System.EventHandler(this.FormCam5M15fpsRegCtrl_Move);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCam5M15fpsRegCtrl_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBoxCalibManual.ResumeLayout(false);
            this.groupBoxCalibManual.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox20.ResumeLayout(false);
            this.groupBoxWoi.ResumeLayout(false);
            this.groupBoxWoi.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.groupBoxBitDepth.ResumeLayout(false);
            this.groupBoxBitDepth.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBoxGamma.ResumeLayout(false);
            this.groupBoxGamma.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem portSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cameraInformationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem WindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LogWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem errorStatusToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem reloadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem portSettingToolStripMenuItem1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.ComboBox cmbScanMode;
        private System.Windows.Forms.GroupBox groupBoxWoi;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox chkWoiNumber15;
        private System.Windows.Forms.CheckBox chkWoiNumber7;
        private System.Windows.Forms.CheckBox chkWoiNumber11;
        private System.Windows.Forms.CheckBox chkWoiNumber3;
        private System.Windows.Forms.CheckBox chkWoiNumber14;
        private System.Windows.Forms.CheckBox chkWoiNumber6;
        private System.Windows.Forms.CheckBox chkWoiNumber10;
        private System.Windows.Forms.CheckBox chkWoiNumber2;
        private System.Windows.Forms.CheckBox chkWoiNumber13;
        private System.Windows.Forms.CheckBox chkWoiNumber5;
        private System.Windows.Forms.CheckBox chkWoiNumber9;
        private System.Windows.Forms.CheckBox chkWoiNumber1;
        private System.Windows.Forms.CheckBox chkWoiNumber12;
        private System.Windows.Forms.CheckBox chkWoiNumber4;
        private System.Windows.Forms.CheckBox chkWoiNumber8;
        private System.Windows.Forms.CheckBox chkWoiNumber0;
        private System.Windows.Forms.Button btnWoiWrite15;
        private System.Windows.Forms.Button btnWoiRead15;
        private System.Windows.Forms.Button btnWoiWrite7;
        private System.Windows.Forms.Button btnWoiRead7;
        private System.Windows.Forms.Button btnWoiWrite11;
        private System.Windows.Forms.Button btnWoiRead11;
        private System.Windows.Forms.Button btnWoiWrite3;
        private System.Windows.Forms.Button btnWoiRead3;
        private System.Windows.Forms.Button btnWoiWrite13;
        private System.Windows.Forms.Button btnWoiRead13;
        private System.Windows.Forms.Button btnWoiWrite5;
        private System.Windows.Forms.Button btnWoiRead5;
        private System.Windows.Forms.Button btnWoiWrite9;
        private System.Windows.Forms.Button btnWoiRead9;
        private System.Windows.Forms.Button btnWoiWrite1;
        private System.Windows.Forms.Button btnWoiRead1;
        private System.Windows.Forms.TextBox tbWoiVStart0;
        private System.Windows.Forms.TextBox tbWoiVStart8;
        private System.Windows.Forms.Button btnWoiWrite14;
        private System.Windows.Forms.TextBox tbWoiVStart4;
        private System.Windows.Forms.Button btnWoiRead14;
        private System.Windows.Forms.TextBox tbWoiVStart12;
        private System.Windows.Forms.Button btnWoiWrite6;
        private System.Windows.Forms.TextBox tbWoiVStart2;
        private System.Windows.Forms.Button btnWoiRead6;
        private System.Windows.Forms.TextBox tbWoiVStart10;
        private System.Windows.Forms.TextBox tbWoiVStart6;
        private System.Windows.Forms.Button btnWoiWrite10;
        private System.Windows.Forms.Button btnWoiRead10;
        private System.Windows.Forms.TextBox tbWoiVStart14;
        private System.Windows.Forms.Button btnWoiWrite2;
        private System.Windows.Forms.Button btnWoiRead2;
        private System.Windows.Forms.TextBox tbWoiVStart1;
        private System.Windows.Forms.TextBox tbWoiVStart9;
        private System.Windows.Forms.Button btnWoiWrite12;
        private System.Windows.Forms.TextBox tbWoiVStart5;
        private System.Windows.Forms.Button btnWoiRead12;
        private System.Windows.Forms.TextBox tbWoiVStart13;
        private System.Windows.Forms.TextBox tbWoiVStart3;
        private System.Windows.Forms.TextBox tbWoiVStart11;
        private System.Windows.Forms.Button btnWoiWrite4;
        private System.Windows.Forms.Button btnWoiRead4;
        private System.Windows.Forms.TextBox tbWoiVStart7;
        private System.Windows.Forms.Button btnWoiWrite8;
        private System.Windows.Forms.Button btnWoiRead8;
        private System.Windows.Forms.TextBox tbWoiVStart15;
        private System.Windows.Forms.Button btnWoiWrite0;
        private System.Windows.Forms.Button btnWoiRead0;
        private System.Windows.Forms.TextBox tbWoiHeight15;
        private System.Windows.Forms.TextBox tbWoiHeight7;
        private System.Windows.Forms.TextBox tbWoiHeight11;
        private System.Windows.Forms.TextBox tbWoiHeight3;
        private System.Windows.Forms.TextBox tbWoiHeight13;
        private System.Windows.Forms.TextBox tbWoiHeight5;
        private System.Windows.Forms.TextBox tbWoiHeight9;
        private System.Windows.Forms.TextBox tbWoiHeight1;
        private System.Windows.Forms.TextBox tbWoiHeight14;
        private System.Windows.Forms.TextBox tbWoiHeight6;
        private System.Windows.Forms.TextBox tbWoiHeight10;
        private System.Windows.Forms.TextBox tbWoiHeight2;
        private System.Windows.Forms.TextBox tbWoiHeight12;
        private System.Windows.Forms.TextBox tbWoiHeight4;
        private System.Windows.Forms.TextBox tbWoiHeight0;
        private System.Windows.Forms.TextBox tbWoiHeight8;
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
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton rdoTriggerPolarityPosi;
        private System.Windows.Forms.RadioButton rdoTriggerPolarityNega;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton rdoRtsModePulse;
        private System.Windows.Forms.RadioButton rdoRtsModeFix;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rdoImageON;
        private System.Windows.Forms.RadioButton rdoImageOFF;
        private System.Windows.Forms.RadioButton rdoBit10;
        private System.Windows.Forms.RadioButton rdoBit8;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBoxSetup;
        private System.Windows.Forms.HScrollBar hScrollBarSetup;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox textBoxGain;
        private System.Windows.Forms.HScrollBar hScrollBarGain;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btnMemBankInfo6;
        private System.Windows.Forms.Button buttonMemReset;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button buttonMemLoad;
        private System.Windows.Forms.Button buttonMemSave;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button btnMemBankInfo8;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox comboBoxMemBank;
        private System.Windows.Forms.Button btnMemBankInfo2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button btnMemBankInfo4;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button btnMemBankInfo7;
        private System.Windows.Forms.Button btnMemBankInfo5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnMemBankInfo1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnMemBankInfo3;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.ToolStripMenuItem usersManualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem japaneseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.GroupBox groupBoxGamma;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button btnOnePushCalibExec;
        private System.Windows.Forms.GroupBox groupBoxCalibManual;
        private System.Windows.Forms.TextBox textBoxCalibGain;
        private System.Windows.Forms.HScrollBar hScrollBarCalibGain;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cmbCalibMode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBoxBitDepth;
        private System.Windows.Forms.RadioButton rdoBit12;
        private System.Windows.Forms.ComboBox comboBoxGamma;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button1;

        public FormCam5M15fpsRegCtrl()
        {
            // Every control field is null until this runs, so no other member may be called before
            // it.
            InitializeComponent();
        }
        public void AddTabPage(TabPage TP)
        {
            // Lets other code add extra tab pages after the built-in ones.
            this.tabControl1.TabPages.Add(TP);
        }
        public void InsertTabPage(int index, TabPage TP)
        {
            // The index must be between 0 and the current page count.
            this.tabControl1.TabPages.Insert(index, TP);
        }

        public void AddHelpMenuItem(ToolStripMenuItem item)
        {
            // Added items appear after Camera Information in the Help menu.
            this.helpToolStripMenuItem.DropDownItems.Add(item);
        }
        //-------------------------------
        public void VisiblePortControlItem(bool bFlg)
        {
            // Hides or shows the whole Port menu, including Port Setting.
            this.portSettingToolStripMenuItem.Visible = bFlg;
        }
        //-------------------------------
        public void SetStatusbarText(PortControl.PortParameter param)
        {
            string strText;

            // COMM ports show the port name. Any other selection is treated as Camera Link and
            // shows the manufacturer name plus the port ID.
            if (param.iSelectPort == PortControl.PortParameter.COMM)
            {   // Com
                strText = "Port = " + param.strPortName 
                         + ",  Baudrate = " + param.iBaudRate.ToString();
            }
            else
            {   // Camera Link
                strText = "Port = " + param.strManuName + " " + param.strPortID 
                         + ",  Baudrate = " + param.iBaudRate.ToString();
            }
            toolStripStatusLabel1.Text = strText;

            // Port Open / close
            if (PortControl.ClassPortControl.Instance.IsPortOpen())
            {   //Open
                toolStripStatusLabel2.Text = "Open";
                toolStripStatusLabel2.BackColor = Color.LightGreen;
            }
            else
            {   //Close
                toolStripStatusLabel2.Text = "Close";
                toolStripStatusLabel2.BackColor = Color.LightPink;
            }
        }

        //------------------------------------------------------------
        private void FormCam5M15fpsRegCtrl_Move(object sender, EventArgs e)
        {
            System.Drawing.Point p;

            //ダイアログ位置調整
            p = new System.Drawing.Point();
            // GetWindowPos is added to this form's location as an offset, so the log window and
            // the error window follow this form when it moves.
            p.X = this.Location.X + PortControl.FormPortLogWindow.Instance.GetWindowPos().X;
            p.Y = this.Location.Y + PortControl.FormPortLogWindow.Instance.GetWindowPos().Y;
            PortControl.FormPortLogWindow.Instance.Location = p;

            p.X = this.Location.X + FormErrorStatus.Instance.GetWindowPos().X;
            p.Y = this.Location.Y + FormErrorStatus.Instance.GetWindowPos().Y;
            FormErrorStatus.Instance.Location = p;
        }
        #region toolstripMenu
        //-------------------------------
        private void portSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Port configuration
            PortControl.ClassPortControl.Instance.ShowDialog(this);

            //Status bar Update
            SetStatusbarText(PortControl.ClassPortControl.Instance.Param);
        }
        //-------------------------------
        private void cameraInformationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A modal dialog created for each click and disposed once it closes.
            FormCamInformation frm = new FormCamInformation();
            frm.ShowDialog();
            frm.Dispose();
        }
        //-------------------------------
        private void logWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PortControl.ClassPortControl.Instance.LogWindowShow(this);
        }
        //-------------------------------
        private void errorStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item toggles the shared error window. It is shown owned by this form so it
            // stays above it.
            if (!FormErrorStatus.Instance.Visible)
            {
                FormErrorStatus.Instance.Show(this);
            }
            else
            {
                FormErrorStatus.Instance.Hide();
            }
        }
        //-------------------------------
        private void WindowToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            // The check marks are refreshed on hover because the windows can be closed from
            // elsewhere.
            this.LogWindowToolStripMenuItem.Checked = PortControl.ClassPortControl.Instance.IsLogWindowShow();
            this.errorStatusToolStripMenuItem.Checked = FormErrorStatus.Instance.Visible;
        }

        //-------------------------------
        // Single page update
        private void reloadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The sender is assumed to be an item of a ContextMenuStrip. A cast failure throws
            // here.
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            ContextMenuStrip cms = (ContextMenuStrip)menuItem.Owner;
            String name;

            name = cms.SourceControl.Name;
            // The context menu is attached only to tabPage1, so SourceControl is that page. Other
            // names fall through and nothing happens.
            switch (name)
            {
                case "tabPage1":
                    GetBasicRegisterTabsParameter();
                    break;
			}
        }
        #endregion

        #region statusStrip




        //-------------------------------
        // Port Open/Close switch
        private void toolStripStatusLabel2_Click(object sender, EventArgs e)
        {
            if (PortControl.ClassPortControl.Instance.IsPortOpen())
            {
                PortControl.ClassPortControl.Instance.PortClose();
                toolStripStatusLabel2.Text = "Close";
                toolStripStatusLabel2.BackColor = Color.LightPink;
            }
            else
            {
                // If opening fails, the label keeps "Close".
                if (PortControl.ClassPortControl.Instance.PortOpen())
                {
                    toolStripStatusLabel2.Text = "Open";
                    toolStripStatusLabel2.BackColor = Color.LightGreen;
                }
            }
        }
        #endregion

        //-------------------------------
        public void InitDialogItem()
        {
            // Only CAM_CSCQS15CC23 gets the colour tab and the gamma group.
            if (ClassCam5M15fpsRegCtrl.Instance.m_iCam == CameraSelect.CAM_CSCQS15CC23)
            {
                // The key check keeps repeated calls from inserting the colour tab twice.
                if (!tabControl1.TabPages.ContainsKey("ColorTabPage"))
                    ClassCam5M15fpsRegCtrl.Instance.InsertColorTab();
                this.groupBoxGamma.Visible = true;
            }
            else
                this.groupBoxGamma.Visible = false;
        }
   
     
        #region Basic register tab page
        //-------------------------------
        private void tabPage1_Enter(object sender, EventArgs e)
        {
            // The cursor is restored after the register reads, which block the UI thread.
            Cursor backCursor = System.Windows.Forms.Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            GetBasicRegisterTabsParameter();

            System.Windows.Forms.Cursor.Current = backCursor;
        }
        //-------------------------------
        private void GetBasicRegisterTabsParameter()
        {
            int iValue = 0;
            UInt32 u32Value = 0;

            // The placeholders are set first, so a failed read leaves "--" instead of a stale
            // value.
            this.textBoxGain.Text = "--";
            this.textBoxSetup.Text = "--";

            try{
                // Each failed read returns at once, so every control after that point keeps
                // whatever it showed before.
                if (ClassCam5M15fpsRegCtrl.Instance.GetSetup(ref iValue) != 0)
                    return;
                this.textBoxSetup.Text = iValue.ToString();
                // A register value outside 0 to Maximum makes the Value setter throw. The catch
                // below then shows the message and skips every later field.
                this.hScrollBarSetup.Value = iValue;

                if (ClassCam5M15fpsRegCtrl.Instance.GetGain(ref iValue) != 0)
                    return;
                this.textBoxGain.Text = iValue.ToString();
                this.hScrollBarGain.Value = iValue;

                if (ClassCam5M15fpsRegCtrl.Instance.GetImageOutput(ref iValue) != 0)
                    return;
                if (iValue == 0)
                    this.rdoImageOFF.Checked = true;
                else if (iValue == 1)
                    this.rdoImageON.Checked = true;

                if (ClassCam5M15fpsRegCtrl.Instance.GetBitDepth(ref iValue) != 0)
                    return;
                // Only the literal depths 8, 10 and 12 are recognised. Any other value leaves the
                // radio buttons as they were.
                if (iValue == 8)
                    this.rdoBit8.Checked = true;
                else if (iValue == 10)
                    this.rdoBit10.Checked = true;
                else if (iValue == 12)
                    this.rdoBit12.Checked = true;

                if (ClassCam5M15fpsRegCtrl.Instance.GetMemBankNumber(ref iValue) != 0)
                    return;
                // The bank number is used directly as the combo index, where 0 to 8 are valid.
                // Bank 0 disables Save and Reset, and Load stays available.
                this.comboBoxMemBank.SelectedIndex = iValue;
                if (iValue == 0)
                {
                    this.buttonMemSave.Enabled = false;
                    this.buttonMemReset.Enabled = false;
                }
                else
                {
                    this.buttonMemSave.Enabled = true;
                    this.buttonMemReset.Enabled = true;
                }
                GetMemBankInfo();

                if (ClassCam5M15fpsRegCtrl.Instance.GetShutterMode(ref iValue) != 0)
                    return;
                // The mode register is used as the combo index, where 0 is Shutter OFF and 3 is
                // Multiple Shutter. An index outside 0 to 3 throws into the catch.
                this.comboBoxShutterMode.SelectedIndex = iValue;

                if (ClassCam5M15fpsRegCtrl.Instance.GetShutterSpeedDenominator(ref u32Value) != 0)
                    return;
                this.tbShutterSpeedDeno.Text = u32Value.ToString();
                if (ClassCam5M15fpsRegCtrl.Instance.GetShutterSpeedNumerator(ref u32Value) != 0)
                    return;
                this.tbShutterSpeedNume.Text = u32Value.ToString();

                if (ClassCam5M15fpsRegCtrl.Instance.GetRtsMode(ref iValue) != 0)
                    return;
                if (iValue == 0)
                    this.rdoRtsModeFix.Checked = true;
                else if (iValue == 1)
                    this.rdoRtsModePulse.Checked = true;

                if (ClassCam5M15fpsRegCtrl.Instance.GetTriggerPolarity(ref iValue) != 0)
                    return;
                if (iValue == 0)
                    this.rdoTriggerPolarityNega.Checked = true;
                else if (iValue == 1)
                    this.rdoTriggerPolarityPosi.Checked = true;

                // Colour format and gamma are read only for the CAM_CSCQS15CC23 camera, the only
                // one that shows the gamma group.
                if (ClassCam5M15fpsRegCtrl.Instance.m_iCam == CameraSelect.CAM_CSCQS15CC23)
                {
                    // Format 0 enables bit depth and disables gamma, and format 1 does the
                    // reverse. Any other value leaves both groups as they were.
                    ClassCam5M15fpsRegCtrl.Instance.GetColorFormat(ref iValue);
                    if (iValue == 0)
                    {
                        this.groupBoxBitDepth.Enabled = true;
                        this.groupBoxGamma.Enabled = false;
                    }
                    else if (iValue == 1)
                    {
                        this.groupBoxBitDepth.Enabled = false;
                        this.groupBoxGamma.Enabled = true;
                        
                    }
                    if (ClassCam5M15fpsRegCtrl.Instance.GetGamma(ref iValue) != 0)
                        return;
                    this.comboBoxGamma.SelectedIndex = iValue;
                }
            }
            catch ( Exception e )
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //-------------------------------
        private void GetMemBankInfo()
        {
            int i, iValue = 0;
            int iRet;

            iRet = ClassCam5M15fpsRegCtrl.Instance.GetMemBankInfo(ref iValue);
            if (iRet != 0)
                return;
            // Bit i of the bank-info register drives button btnMemBankInfo(i+1), so banks 1 to 8
            // get an indicator and bank 0 has none. For example, a value of 0x05 turns banks 1 and
            // 3 green and leaves the rest white.
            for (i = 0; i < 8; i++)
            {
                String strName = String.Format("btnMemBankInfo{0:D}", i + 1);
                // The search is recursive because the buttons sit inside a group box. c[0] assumes
                // the named button exists, so renaming one throws here.
                Control[] c = this.Controls.Find(strName, true);
                int bit = iValue & (0x01 << i);
                if (bit == 0)
                {		// Display Color White
                    ((Button)c[0]).BackColor = Color.White;
                }
                else
                {
                    ((Button)c[0]).BackColor = Color.LimeGreen;
                }
            }
        }
        //-------------------------------
        private void hScrollBarGain_Scroll(object sender, ScrollEventArgs e)
        {
            // Same pattern as the black level. Maximum 69 gives a reachable top of 69 - 9 = 60. On
            // a failed write the box shows "--" while the bar keeps its position.
            this.textBoxGain.Text = e.NewValue.ToString();
            if (e.Type == ScrollEventType.EndScroll)
            {
                if (ClassCam5M15fpsRegCtrl.Instance.SetGain(this.hScrollBarGain.Value) != 0)
                    this.textBoxGain.Text = "--";
            }
        }
        //-------------------------------
        private void hScrollBarSetup_Scroll(object sender, ScrollEventArgs e)
        {
            // The text follows every scroll event, but the register is written only on EndScroll,
            // once per drag. With the default LargeChange of 10 a drag can reach only Maximum - 10
            // + 1, which is 537 - 9 = 528, the figure on the scale label.
            this.textBoxSetup.Text = e.NewValue.ToString();
            if (e.Type == ScrollEventType.EndScroll)
            {
                if (ClassCam5M15fpsRegCtrl.Instance.SetSetup(this.hScrollBarSetup.Value) != 0)
                    this.textBoxSetup.Text = "--";
            }
        }
        //-------------------------------
        private void textBoxGain_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 0x0D is Enter, which commits the value. Other keys are limited to '0' to '9' (0x30
            // to 0x39) and backspace (8).
            if (e.KeyChar == 0xD)
            {
                try
                {
                    int i = int.Parse(this.textBoxGain.Text);
                    // Values typed in the box are bounded by Maximum, not by the top a drag can
                    // reach. The Value setter accepts 0 to 69. Anything above that throws before
                    // SetGain runs, and the catch reports it.
                    this.hScrollBarGain.Value = i;
                    ClassCam5M15fpsRegCtrl.Instance.SetGain(i);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if ((0x30 > e.KeyChar) || (0x39 < e.KeyChar))
            {
                // Backspace is let through so the user can still delete digits.
                if (e.KeyChar != 8)
                    e.Handled = true;
            }
        }
        //-------------------------------
        private void textBoxSetup_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xD)
            {
                try
                {
                    int i = int.Parse(this.textBoxSetup.Text);
                    // Typed values from 0 to 537 pass the Value setter, including 529 to 537,
                    // which a drag cannot reach. Larger values throw, and the catch shows the
                    // message.
                    this.hScrollBarSetup.Value = i;
                    ClassCam5M15fpsRegCtrl.Instance.SetSetup(i);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if ((0x30 > e.KeyChar) || (0x39 < e.KeyChar))
            {
                if (e.KeyChar != 8)
                    e.Handled = true;
            }
        }
        //-------------------------------
        private void radioButtonImageOutput_Click(object sender, EventArgs e)
        {
            if (this.rdoImageOFF.Checked == true)
            {
                // 0 turns image output off and 1 turns it on, the same codes the read path
                // expects.
                ClassCam5M15fpsRegCtrl.Instance.SetImageOutput(0);
            }
            else if (this.rdoImageON.Checked == true)
            {
                ClassCam5M15fpsRegCtrl.Instance.SetImageOutput(1);
            }
        }
        //-------------------------------
        private void radioButtonBitDepth_Click(object sender, EventArgs e)
        {
            if (this.rdoBit8.Checked == true)
            {
                ClassCam5M15fpsRegCtrl.Instance.SetBitDepth(8);
            }
            else if (this.rdoBit10.Checked == true)
            {
                ClassCam5M15fpsRegCtrl.Instance.SetBitDepth(10);
            }
            else if (this.rdoBit12.Checked == true)
            {
                ClassCam5M15fpsRegCtrl.Instance.SetBitDepth(12);
            }
         }
        //-------------------------------
        private void comboBoxMemBank_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Bank 0 cannot be saved to or reset, so only Load stays enabled for it.
            if (this.comboBoxMemBank.SelectedIndex == 0)
            {
                this.buttonMemSave.Enabled = false;
                this.buttonMemReset.Enabled = false;
            }
            else
            {
                this.buttonMemSave.Enabled = true;
                this.buttonMemReset.Enabled = true;
            }
        }
        //-------------------------------
        private void buttonMemSave_Click(object sender, EventArgs e)
        {
            int iNumber = this.comboBoxMemBank.SelectedIndex;
            // The bank indicators are refreshed only after a successful save, because the save
            // changes which banks hold data.
            if( ClassCam5M15fpsRegCtrl.Instance.SaveMemBank(iNumber) == 0 )
                GetMemBankInfo();
        }
        //-------------------------------
        private void buttonMemLoad_Click(object sender, EventArgs e)
        {
            int iNumber = this.comboBoxMemBank.SelectedIndex;
            // A load changes the camera registers, so both the bank indicators and every field on
            // this tab are read again.
            if( ClassCam5M15fpsRegCtrl.Instance.LoadMemBank(iNumber) == 0 )
            {
                GetMemBankInfo();
                GetBasicRegisterTabsParameter();
            }
        }
        //-------------------------------
        private void buttonMemReset_Click(object sender, EventArgs e)
        {
            int iNumber = this.comboBoxMemBank.SelectedIndex;
            if( ClassCam5M15fpsRegCtrl.Instance.ResetMemBank(iNumber) == 0 )
                GetMemBankInfo();
        }
        //-------------------------------
        private void comboBoxShutterMode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int iMode = this.comboBoxShutterMode.SelectedIndex;
            // The combo index is sent as the mode code and follows the item order.
            ClassCam5M15fpsRegCtrl.Instance.SetShutterMode(iMode);
        }
        //-------------------------------
        private void btnShutterSpeedApply_Click(object sender, EventArgs e)
        {
            uint u32Numerator;
            uint u32Denominator;
            // If either box is empty or not a UInt32, nothing is written.
            if (!UInt32.TryParse(this.tbShutterSpeedNume.Text, out u32Numerator)
                || !UInt32.TryParse(this.tbShutterSpeedDeno.Text, out u32Denominator))
                return;

            // The numerator is written first. If it fails, the denominator is not sent.
            if (ClassCam5M15fpsRegCtrl.Instance.SetShutterSpeedNumerator(u32Numerator) != 0)
                return;
            ClassCam5M15fpsRegCtrl.Instance.SetShutterSpeedDenominator(u32Denominator);
        }
        //-------------------------------
        private void tbShutterSpeed_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xD)
            {
                // Focus moves to the Apply button before the same handler that the button uses is
                // run.
                this.btnShutterSpeedApply.Focus();
                btnShutterSpeedApply_Click(sender, e);
            }
            else if ((0x30 > e.KeyChar) || (0x39 < e.KeyChar))
            {
                if (e.KeyChar != 8)
                    e.Handled = true;
            }
        }

        //-------------------------------
        private void radioButtonRtsMode_Click(object sender, EventArgs e)
        {
            if (this.rdoRtsModeFix.Checked == true)
            {
                // 0 is Fix and 1 is Pulse, matching the read path.
                ClassCam5M15fpsRegCtrl.Instance.SetRtsMode(0);
            }
            else if (this.rdoRtsModePulse.Checked == true)
            {
                ClassCam5M15fpsRegCtrl.Instance.SetRtsMode(1);
            }
        }
        //-------------------------------
        private void radioButtonTriggerPolarity_Click(object sender, EventArgs e)
        {
            if (this.rdoTriggerPolarityNega.Checked == true)
            {
                // 0 is negative polarity and 1 is positive, matching the read path.
                ClassCam5M15fpsRegCtrl.Instance.SetTriggerPolarity(0);
            }
            else if (this.rdoTriggerPolarityPosi.Checked == true)
            {
                ClassCam5M15fpsRegCtrl.Instance.SetTriggerPolarity(1);
            }
        }
        //-------------------------------
        private void comboBoxGamma_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int iItem = this.comboBoxGamma.SelectedIndex;
            // The combo index is sent as the gamma code, where 0 is OFF, 1 is PRESET and 2 is USER
            // LUT.
            ClassCam5M15fpsRegCtrl.Instance.SetGamma(iItem);
        }
        #endregion

        #region Scan mode & WOI

        private void tabPage2_Enter(object sender, EventArgs e)
        {
            // The text boxes are cleared first, so areas that are not read in this pass show as
            // empty, not stale.
            Cursor backCursor = System.Windows.Forms.Cursor.Current;
            this.Cursor = Cursors.WaitCursor;

            ClearWoiTextBox();
            GetScanTabsParameter(); 

            this.Cursor = backCursor;
        }
        private void ClearWoiTextBox()
        {
            tbWoiVStart0.Text = "";
            tbWoiVStart1.Text = "";
            tbWoiVStart2.Text = "";
            tbWoiVStart3.Text = "";
            tbWoiVStart4.Text = "";
            tbWoiVStart5.Text = "";
            tbWoiVStart6.Text = "";
            tbWoiVStart7.Text = "";
            tbWoiVStart8.Text = "";
            tbWoiVStart9.Text = "";
            tbWoiVStart10.Text = "";
            tbWoiVStart11.Text = "";
            tbWoiVStart12.Text = "";
            tbWoiVStart13.Text = "";
            tbWoiVStart14.Text = "";
            tbWoiVStart15.Text = "";

            tbWoiHeight0.Text = "";
            tbWoiHeight1.Text = "";
            tbWoiHeight2.Text = "";
            tbWoiHeight3.Text = "";
            tbWoiHeight4.Text = "";
            tbWoiHeight5.Text = "";
            tbWoiHeight6.Text = "";
            tbWoiHeight7.Text = "";
            tbWoiHeight8.Text = "";
            tbWoiHeight9.Text = "";
            tbWoiHeight10.Text = "";
            tbWoiHeight11.Text = "";
            tbWoiHeight12.Text = "";
            tbWoiHeight13.Text = "";
            tbWoiHeight14.Text = "";
            tbWoiHeight15.Text = "";
        }
        //-------------------------------
        private void GetScanTabsParameter()
        {
            int value = 0;

            if (ClassCam5M15fpsRegCtrl.Instance.GetScanMode(ref value) != 0)
                return;
            this.cmbScanMode.SelectedIndex = value;
            ScanModeGuiEnable(value);
            // Index 1 is "Partial". In the other modes the WOI group stays disabled and its boxes
            // stay empty.
            if (value == 1)
                GetWoiParameter();
        }
        private void GetWoiParameter()
        {
            int i, iValue = 0;

            if (ClassCam5M15fpsRegCtrl.Instance.GetWoiAreaEnable(ref iValue) != 0)
                return;
            // Bit i of the enable register maps to check box chkWoiNumber(i) and i runs 0 to 15.
            // For example, 0x0003 checks areas 0 and 1 and reads only those two from the camera.
            for (i = 0; i < 16; i++)
            {
                String strName = String.Format("chkWoiNumber{0:D}", i);
                Control[] c = this.Controls.Find(strName, true);
                int bit = iValue & (0x01 << i);
                if (bit != 0)
                {
                    ((CheckBox)c[0]).Checked = true;
                    ReadWoiArea(i);
                    changeTextBoxColor(i, true);
                }
                else
                {
                    ((CheckBox)c[0]).Checked = false;
                    changeTextBoxColor(i, false);
                }
            }
        }
        //-------------------------------
        private void cmbScanMode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The combo is disabled while the mode is written, so a second selection cannot start
            // during the port access. It is re-enabled on both the failure path and the success
            // path.
            this.cmbScanMode.Enabled = false;

            int iMode = this.cmbScanMode.SelectedIndex;
            if (ClassCam5M15fpsRegCtrl.Instance.SetScanMode(iMode) != 0)
            {
                this.cmbScanMode.Enabled = true;
                return;
            }
            ScanModeGuiEnable(iMode);
            // Mode 1 is "Partial", the only mode that uses the WOI areas. Their values are loaded
            // only then.
            if (iMode == 1)
                GetWoiParameter();

            this.cmbScanMode.Enabled = true;
            // Disabling the combo moved focus away from it, and this puts focus back.
            cmbScanMode.Focus();                // Focus change
        }
        //-------------------------------
        private void ScanModeGuiEnable(int value)
        {
 
            // Only mode 1 enables the WOI group. Normal and Draft keep it disabled.
            if (value == 1)
                this.groupBoxWoi.Enabled = true;
            else
                this.groupBoxWoi.Enabled = false;
        }
        //-------------------------------
        private void ReadWoiArea(int Number)
        {
            String strName = String.Format("tbWoiVStart{0:D}", Number);
            Control[] c = this.Controls.Find(strName, true);
            ((TextBox)c[0]).Text = "---";

            strName = String.Format("tbWoiHeight{0:D}", Number);
            Control[] cc = this.Controls.Find(strName, true);
            ((TextBox)cc[0]).Text = "---";

            // Forces a repaint so the "---" placeholders are visible while the port read blocks
            // the UI thread.
            this.Update();

            // The area number must be selected before GetWoiVStart and GetWoiHeight, because both
            // read whichever area was selected last. If any step fails, the "---" placeholder
            // stays in the box.
            if (ClassCam5M15fpsRegCtrl.Instance.SetWoiAreaNumber(Number) != 0)
                return;

            int iValue = 0;
            if (ClassCam5M15fpsRegCtrl.Instance.GetWoiVStart(ref iValue) != 0)
                return;
            ((TextBox)c[0]).Text = iValue.ToString();

            if (ClassCam5M15fpsRegCtrl.Instance.GetWoiHeight(ref iValue) != 0)
                return;
            ((TextBox)cc[0]).Text = iValue.ToString();
        }
        //-------------------------------
        private void WriteWoiArea(int Number)
        {
            try
            {
                // The order is select area, then start, then height, then WoiUpdate. Any failed
                // write returns before WoiUpdate is called. If the height text does not parse, the
                // start value has already been written and the catch only shows the message.
                if (ClassCam5M15fpsRegCtrl.Instance.SetWoiAreaNumber(Number) != 0)
                    return;

                int iValue = 0;
                String strName = String.Format("tbWoiVStart{0:D}", Number);
                Control[] c = this.Controls.Find(strName, true);
                iValue = int.Parse(((TextBox)c[0]).Text);
                if (ClassCam5M15fpsRegCtrl.Instance.SetWoiVStart(iValue) != 0)
                    return;

                strName = String.Format("tbWoiHeight{0:D}", Number);
                Control[] cc = this.Controls.Find(strName, true);
                iValue = int.Parse(((TextBox)cc[0]).Text);
                if (ClassCam5M15fpsRegCtrl.Instance.SetWoiHeight(iValue) != 0)
                    return;
                // Called only after both values were accepted for the selected area.
                ClassCam5M15fpsRegCtrl.Instance.WoiUpdate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //-------------------------------
        private void buttonWoiAreaRead_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            // The area index comes from the control name. For example, "btnWoiRead12" becomes "12"
            // and then 12. Renaming the buttons breaks Int32.Parse here.
            string num = btn.Name.Replace("btnWoiRead", "");
            int no = Int32.Parse(num);

            ReadWoiArea(no);
        }
        //-------------------------------
        private void buttonWoiAreaWrite_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            // Same name-to-index rule as the Read buttons. For example, "btnWoiWrite3" gives area
            // 3.
            string num = btn.Name.Replace("btnWoiWrite", "");
            int no = Int32.Parse(num);

            WriteWoiArea(no);
        }
        //-------------------------------
        private void checkWoiEnable_Click(object sender, EventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            // Same rule for the check boxes. For example, "chkWoiNumber15" gives bit 15.
            string num = chk.Name.Replace("chkWoiNumber", "");
            int no = Int32.Parse(num);

            if (chk.Checked)
            {
                // The area is read back before the new enable mask is written, so the boxes show
                // the stored start and height as soon as the area is switched on.
                ReadWoiArea(no);
                changeTextBoxColor(no, true);
            }
            else
            {
                changeTextBoxColor(no, false);
            }

            // The mask is rebuilt from all 16 check boxes rather than by flipping the clicked bit,
            // so the camera always receives the state the dialog shows. For example, boxes 0 and 3
            // checked give 0x0009.
            int i, value = 0;

            for (i = 0; i < 16; i++)
            {
                String strName = String.Format("chkWoiNumber{0:D}", i);
                Control[] c = this.Controls.Find(strName, true);
                if (((CheckBox)c[0]).Checked)
                    value |= (0x01 << i);
            }
            ClassCam5M15fpsRegCtrl.Instance.SetWoiAreaEnable(value);
        }
        //-------------------------------
        private void changeTextBoxColor(int number, bool flg)
        {
        }
        #endregion
        #region Extra function

        private void tabPage3_Enter(object sender, EventArgs e)
        {
            // Re-read on every entry so the tab reflects the current calibration state.
            GetExFunctionTabsParameter();
        }
        //-------------------------------
        private void GetExFunctionTabsParameter()
        {
            int value = 0;

            if (ClassCam5M15fpsRegCtrl.Instance.GetCalibrationMode(ref value) != 0)
                return;
            this.cmbCalibMode.SelectedIndex = value;
            // Mode 0 is Manual and allows the manual gain, 1 is Auto, and any other value is
            // treated as One Push. This follows the order of the cmbCalibMode items.
            if (value == 0)
            {   // Manual
                this.btnOnePushCalibExec.Enabled = false;
                this.groupBoxCalibManual.Enabled = true;
            }
            else if (value == 1)
            {   // Auto
                this.btnOnePushCalibExec.Enabled = false;
                this.groupBoxCalibManual.Enabled = false;
            }
            else
            {   // One Push
                this.btnOnePushCalibExec.Enabled = true;
                this.groupBoxCalibManual.Enabled = false;
            }
            // If the mode read fails, the gain is not read either.
            if (ClassCam5M15fpsRegCtrl.Instance.GetCalibrationGain(ref value) != 0)
                return;
            this.textBoxCalibGain.Text = value.ToString();
            this.hScrollBarCalibGain.Value = value;
        }
        //-------------------------------
        private void hScrollBarCalibGain_Scroll(object sender, ScrollEventArgs e)
        {
            // Maximum 264 gives a reachable top of 264 - 9 = 255, matching the scale label.
            this.textBoxCalibGain.Text = e.NewValue.ToString();
            if (e.Type == ScrollEventType.EndScroll)
            {
                if (ClassCam5M15fpsRegCtrl.Instance.SetCalibrationGain(this.hScrollBarCalibGain.Value) != 0)
                    this.textBoxCalibGain.Text = "--";
            }
        }

        private void OnePushCalibExec_Click(object sender, EventArgs e)
        {
            ClassCam5M15fpsRegCtrl.Instance.OnePushCalibrationExec();
        }

        private void cmbCalibMode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.cmbCalibMode.Enabled = false;

            // Same disable-write-re-enable sequence as the scan mode. The enabling of the controls
            // below repeats the mapping used when the tab is entered.
            int mode = this.cmbCalibMode.SelectedIndex;
            if (ClassCam5M15fpsRegCtrl.Instance.SetCalibrationMode(mode) != 0)
            {
                this.cmbCalibMode.Enabled = true;
                return;
            }
            if (mode == 0)
            {
                this.btnOnePushCalibExec.Enabled = false;
                this.groupBoxCalibManual.Enabled = true;
            }
            else if (mode == 1)
            {   // Auto
                this.btnOnePushCalibExec.Enabled = false;
                this.groupBoxCalibManual.Enabled = false;
            }
            else
            {   // One Push
                this.btnOnePushCalibExec.Enabled = true;
                this.groupBoxCalibManual.Enabled = false;
            }
            this.cmbCalibMode.Enabled = true;
            cmbCalibMode.Focus();                // Focus change
        }
        #endregion

        private void FormCam5M15fpsRegCtrl_FormClosing(object sender, FormClosingEventArgs e)
        {
            // _FTP is optional. When present, its parameters are saved on closing and loaded again
            // in the Shown handler.
            if (ClassCam5M15fpsRegCtrl.Instance._FTP != null)
                ClassCam5M15fpsRegCtrl.Instance._FTP.FreeRegParameter_Save();

            // CloseMainWindow asks each open manual viewer to close without killing it. HasExited
            // guards against a viewer the user already closed.
            if ((m_processManual != null) && (!m_processManual.HasExited))
                m_processManual.CloseMainWindow();
            if ((m_processManualEnglish != null ) && ( !m_processManualEnglish.HasExited ))
                m_processManualEnglish.CloseMainWindow();
        }
        private void FormCam5M15fpsRegCtrl_Shown(object sender, EventArgs e)
        {
            // Paired with the save in FormClosing.
            if (ClassCam5M15fpsRegCtrl.Instance._FTP != null)
                ClassCam5M15fpsRegCtrl.Instance._FTP.FreeRegParameter_Load();
        }

        private Process m_processManual;
        private Process m_processManualEnglish;

        /// <summary>
        /// Win32 calls used to bring an already running manual viewer to the front.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool IsIconic(IntPtr hWnd);

        /// <summary>
        /// The ShowWindow command value that restores a minimised window.
        /// </summary>
        private const int SW_RESTORE = 9;

        private void japaneseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start can return null when no new process is started. The field then
                // stays null and the next click starts the viewer again.
                if (m_processManual == null)
                {   // Null
                    String strPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                    // The .chm file is expected next to the executing assembly.
                    m_processManual = Process.Start(strPath + @"\Cam5M15fpsRegCtrl_Manual_jp.chm");
                }
                else
                {
                    if (m_processManual.HasExited)
                    {   // Exited
                        // The exited Process object is started again with the StartInfo it was
                        // first created with.
                        m_processManual.Start();
                    }
                    else
                    {   // Start-up ends
                        // A minimised viewer must be restored before SetForegroundWindow can show
                        // it.
                        if (IsIconic(m_processManual.MainWindowHandle))
                        {   // Return to original size when minimized
                            ShowWindowAsync(m_processManual.MainWindowHandle, SW_RESTORE);
                        }

                        // Put it in the foreground
                        SetForegroundWindow(m_processManual.MainWindowHandle);
                    }
                }
            }
            catch (Exception eP)
            {
                MessageBox.Show(eP.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Same lifecycle as the Japanese manual, kept in a separate Process field so both
                // viewers can be open at once.
                if (m_processManualEnglish == null)
                {   // Null
                    String strPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                    m_processManualEnglish = Process.Start(strPath + @"\Cam5M15fpsRegCtrl_Manual_en.chm");
                }
                else
                {
                    if (m_processManualEnglish.HasExited)
                    {   // Exited
                        m_processManualEnglish.Start();
                    }
                    else
                    {   // Start-up ends
                        if (IsIconic(m_processManualEnglish.MainWindowHandle))
                        {   // Return to original size when minimized
                            ShowWindowAsync(m_processManualEnglish.MainWindowHandle, SW_RESTORE);
                        }

                        // Put it in the foreground
                        SetForegroundWindow(m_processManualEnglish.MainWindowHandle);
                    }
                }
            }
            catch (Exception eP)
            {
                MessageBox.Show(eP.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FormCam5M15fpsRegCtrl_Load(object sender, EventArgs e)
        {
            // The camera-specific parts of the dialog are set up on Load, before the form is first
            // shown.
            InitDialogItem();
        }

      
    }
}
