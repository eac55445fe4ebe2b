namespace Cam5M15fpsRegCtrl
{
    partial class TabPageColor
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdoFormatRGB = new System.Windows.Forms.RadioButton();
            this.rdoFormatRaw = new System.Windows.Forms.RadioButton();
            this.groupBoxWb = new System.Windows.Forms.GroupBox();
            this.buttonOpwb = new System.Windows.Forms.Button();
            this.groupBoxWbManual = new System.Windows.Forms.GroupBox();
            this.panelWbGain = new System.Windows.Forms.Panel();
            this.hsbWbRGain = new System.Windows.Forms.HScrollBar();
            this.textWbBGain = new System.Windows.Forms.TextBox();
            this.hsbWbBGain = new System.Windows.Forms.HScrollBar();
            this.textWbRGain = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxTemp = new System.Windows.Forms.ComboBox();
            this.rdoWbUserGain = new System.Windows.Forms.RadioButton();
            this.rdoWbColorTemp = new System.Windows.Forms.RadioButton();
            this.cmbWbMode = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxMasking = new System.Windows.Forms.GroupBox();
            this.panelMaskingGain = new System.Windows.Forms.Panel();
            this.hsbMaskingBG = new System.Windows.Forms.HScrollBar();
            this.hsbMaskingRG = new System.Windows.Forms.HScrollBar();
            this.textMaskingBG = new System.Windows.Forms.TextBox();
            this.hsbMaskingRB = new System.Windows.Forms.HScrollBar();
            this.hsbMaskingGR = new System.Windows.Forms.HScrollBar();
            this.textMaskingGB = new System.Windows.Forms.TextBox();
            this.textMaskingRG = new System.Windows.Forms.TextBox();
            this.textMaskingRB = new System.Windows.Forms.TextBox();
            this.textMaskingGR = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textMaskingBR = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.hsbMaskingGB = new System.Windows.Forms.HScrollBar();
            this.label13 = new System.Windows.Forms.Label();
            this.hsbMaskingBR = new System.Windows.Forms.HScrollBar();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdoMaskingOff = new System.Windows.Forms.RadioButton();
            this.rdoMaskingOn = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBoxWb.SuspendLayout();
            this.groupBoxWbManual.SuspendLayout();
            this.panelWbGain.SuspendLayout();
            this.groupBoxMasking.SuspendLayout();
            this.panelMaskingGain.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdoFormatRGB);
            this.groupBox1.Controls.Add(this.rdoFormatRaw);
            this.groupBox1.Location = new System.Drawing.Point(14, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(162, 51);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Output Format";
            // 
            // rdoFormatRGB
            // 
            this.rdoFormatRGB.AutoSize = true;
            this.rdoFormatRGB.Location = new System.Drawing.Point(81, 22);
            this.rdoFormatRGB.Name = "rdoFormatRGB";
            this.rdoFormatRGB.Size = new System.Drawing.Size(47, 16);
            this.rdoFormatRGB.TabIndex = 0;
            this.rdoFormatRGB.TabStop = true;
            this.rdoFormatRGB.Text = "RGB";
            this.rdoFormatRGB.UseVisualStyleBackColor = true;
            this.rdoFormatRGB.Click += new System.EventHandler(this.rdoFormat_Click);
            // 
            // rdoFormatRaw
            // 
            this.rdoFormatRaw.AutoSize = true;
            this.rdoFormatRaw.Location = new System.Drawing.Point(15, 22);
            this.rdoFormatRaw.Name = "rdoFormatRaw";
            this.rdoFormatRaw.Size = new System.Drawing.Size(48, 16);
            this.rdoFormatRaw.TabIndex = 0;
            this.rdoFormatRaw.TabStop = true;
            this.rdoFormatRaw.Text = "RAW";
            this.rdoFormatRaw.UseVisualStyleBackColor = true;
            this.rdoFormatRaw.Click += new System.EventHandler(this.rdoFormat_Click);
            // 
            // groupBoxWb
            // 
            this.groupBoxWb.Controls.Add(this.buttonOpwb);
            this.groupBoxWb.Controls.Add(this.groupBoxWbManual);
            this.groupBoxWb.Controls.Add(this.cmbWbMode);
            this.groupBoxWb.Controls.Add(this.label1);
            this.groupBoxWb.Location = new System.Drawing.Point(14, 72);
            this.groupBoxWb.Name = "groupBoxWb";
            this.groupBoxWb.Size = new System.Drawing.Size(413, 139);
            this.groupBoxWb.TabIndex = 0;
            this.groupBoxWb.TabStop = false;
            this.groupBoxWb.Text = "White Balance";
            // 
            // buttonOpwb
            // 
            this.buttonOpwb.Location = new System.Drawing.Point(15, 84);
            this.buttonOpwb.Name = "buttonOpwb";
            this.buttonOpwb.Size = new System.Drawing.Size(75, 23);
            this.buttonOpwb.TabIndex = 6;
            this.buttonOpwb.Text = "One Push";
            this.buttonOpwb.UseVisualStyleBackColor = true;
            this.buttonOpwb.Click += new System.EventHandler(this.buttonOpwb_Click);
            // 
            // groupBoxWbManual
            // 
            this.groupBoxWbManual.Controls.Add(this.panelWbGain);
            this.groupBoxWbManual.Controls.Add(this.comboBoxTemp);
            this.groupBoxWbManual.Controls.Add(this.rdoWbUserGain);
            this.groupBoxWbManual.Controls.Add(this.rdoWbColorTemp);
            this.groupBoxWbManual.Location = new System.Drawing.Point(114, 10);
            this.groupBoxWbManual.Name = "groupBoxWbManual";
            this.groupBoxWbManual.Size = new System.Drawing.Size(291, 118);
            this.groupBoxWbManual.TabIndex = 1;
            this.groupBoxWbManual.TabStop = false;
            this.groupBoxWbManual.Text = "Manual Setting";
            // 
            // panelWbGain
            // 
            this.panelWbGain.Controls.Add(this.hsbWbRGain);
            this.panelWbGain.Controls.Add(this.textWbBGain);
            this.panelWbGain.Controls.Add(this.hsbWbBGain);
            this.panelWbGain.Controls.Add(this.textWbRGain);
            this.panelWbGain.Controls.Add(this.label2);
            this.panelWbGain.Controls.Add(this.label4);
            this.panelWbGain.Controls.Add(this.label5);
            this.panelWbGain.Controls.Add(this.label3);
            this.panelWbGain.Location = new System.Drawing.Point(92, 11);
            this.panelWbGain.Name = "panelWbGain";
            this.panelWbGain.Size = new System.Drawing.Size(192, 65);
            this.panelWbGain.TabIndex = 3;
            // 
            // hsbWbRGain
            // 
            this.hsbWbRGain.Location = new System.Drawing.Point(59, 18);
            this.hsbWbRGain.Maximum = 129;
            this.hsbWbRGain.Name = "hsbWbRGain";
            this.hsbWbRGain.Size = new System.Drawing.Size(128, 17);
            this.hsbWbRGain.TabIndex = 4;
            this.hsbWbRGain.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarWbGain_Scroll);
            // 
            // textWbBGain
            // 
            this.textWbBGain.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textWbBGain.Location = new System.Drawing.Point(20, 40);
            this.textWbBGain.Name = "textWbBGain";
            this.textWbBGain.Size = new System.Drawing.Size(34, 19);
            this.textWbBGain.TabIndex = 6;
            this.textWbBGain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textGain_KeyPress);
            // 
            // hsbWbBGain
            // 
            this.hsbWbBGain.Location = new System.Drawing.Point(59, 42);
            this.hsbWbBGain.Maximum = 129;
            this.hsbWbBGain.Name = "hsbWbBGain";
            this.hsbWbBGain.Size = new System.Drawing.Size(128, 17);
            this.hsbWbBGain.TabIndex = 4;
            this.hsbWbBGain.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarWbGain_Scroll);
            // 
            // textWbRGain
            // 
            this.textWbRGain.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textWbRGain.Location = new System.Drawing.Point(20, 17);
            this.textWbRGain.Name = "textWbRGain";
            this.textWbRGain.Size = new System.Drawing.Size(34, 19);
            this.textWbRGain.TabIndex = 6;
            this.textWbRGain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textGain_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "R";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(60, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(164, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "120";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "B";
            // 
            // comboBoxTemp
            // 
            this.comboBoxTemp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTemp.DropDownWidth = 90;
            this.comboBoxTemp.FormattingEnabled = true;
            this.comboBoxTemp.Items.AddRange(new object[] {
            "3000K",
            "3700K",
            "4000K",
            "4500K",
            "5500K",
            "6500K"});
            this.comboBoxTemp.Location = new System.Drawing.Point(117, 93);
            this.comboBoxTemp.Name = "comboBoxTemp";
            this.comboBoxTemp.Size = new System.Drawing.Size(77, 20);
            this.comboBoxTemp.TabIndex = 3;
            this.comboBoxTemp.SelectionChangeCommitted += new System.EventHandler(this.comboBoxTemp_SelectionChangeCommitted);
            // 
            // rdoWbUserGain
            // 
            this.rdoWbUserGain.AutoSize = true;
            this.rdoWbUserGain.Location = new System.Drawing.Point(10, 30);
            this.rdoWbUserGain.Name = "rdoWbUserGain";
            this.rdoWbUserGain.Size = new System.Drawing.Size(74, 16);
            this.rdoWbUserGain.TabIndex = 5;
            this.rdoWbUserGain.TabStop = true;
            this.rdoWbUserGain.Text = "User Gain";
            this.rdoWbUserGain.UseVisualStyleBackColor = true;
            this.rdoWbUserGain.Click += new System.EventHandler(this.radioButtonManualMode_Click);
            // 
            // rdoWbColorTemp
            // 
            this.rdoWbColorTemp.AutoSize = true;
            this.rdoWbColorTemp.Location = new System.Drawing.Point(10, 95);
            this.rdoWbColorTemp.Name = "rdoWbColorTemp";
            this.rdoWbColorTemp.Size = new System.Drawing.Size(82, 16);
            this.rdoWbColorTemp.TabIndex = 5;
            this.rdoWbColorTemp.TabStop = true;
            this.rdoWbColorTemp.Text = "Color Temp";
            this.rdoWbColorTemp.UseVisualStyleBackColor = true;
            this.rdoWbColorTemp.Click += new System.EventHandler(this.radioButtonManualMode_Click);
            // 
            // cmbWbMode
            // 
            this.cmbWbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWbMode.DropDownWidth = 90;
            this.cmbWbMode.FormattingEnabled = true;
            this.cmbWbMode.Items.AddRange(new object[] {
            "Manual",
            "One Push"});
            this.cmbWbMode.Location = new System.Drawing.Point(10, 32);
            this.cmbWbMode.Name = "cmbWbMode";
            this.cmbWbMode.Size = new System.Drawing.Size(94, 20);
            this.cmbWbMode.TabIndex = 3;
            this.cmbWbMode.SelectionChangeCommitted += new System.EventHandler(this.cmbWbMode_SelectionChangeCommitted);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "Mode";
            // 
            // groupBoxMasking
            // 
            this.groupBoxMasking.Controls.Add(this.panelMaskingGain);
            this.groupBoxMasking.Controls.Add(this.groupBox2);
            this.groupBoxMasking.Location = new System.Drawing.Point(14, 220);
            this.groupBoxMasking.Name = "groupBoxMasking";
            this.groupBoxMasking.Size = new System.Drawing.Size(413, 181);
            this.groupBoxMasking.TabIndex = 0;
            this.groupBoxMasking.TabStop = false;
            this.groupBoxMasking.Text = "Masking";
            // 
            // panelMaskingGain
            // 
            this.panelMaskingGain.Controls.Add(this.hsbMaskingBG);
            this.panelMaskingGain.Controls.Add(this.hsbMaskingRG);
            this.panelMaskingGain.Controls.Add(this.textMaskingBG);
            this.panelMaskingGain.Controls.Add(this.hsbMaskingRB);
            this.panelMaskingGain.Controls.Add(this.hsbMaskingGR);
            this.panelMaskingGain.Controls.Add(this.textMaskingGB);
            this.panelMaskingGain.Controls.Add(this.textMaskingRG);
            this.panelMaskingGain.Controls.Add(this.textMaskingRB);
            this.panelMaskingGain.Controls.Add(this.textMaskingGR);
            this.panelMaskingGain.Controls.Add(this.label11);
            this.panelMaskingGain.Controls.Add(this.textMaskingBR);
            this.panelMaskingGain.Controls.Add(this.label12);
            this.panelMaskingGain.Controls.Add(this.hsbMaskingGB);
            this.panelMaskingGain.Controls.Add(this.label13);
            this.panelMaskingGain.Controls.Add(this.hsbMaskingBR);
            this.panelMaskingGain.Controls.Add(this.label8);
            this.panelMaskingGain.Controls.Add(this.label6);
            this.panelMaskingGain.Controls.Add(this.label10);
            this.panelMaskingGain.Controls.Add(this.label9);
            this.panelMaskingGain.Controls.Add(this.label7);
            this.panelMaskingGain.Location = new System.Drawing.Point(140, 12);
            this.panelMaskingGain.Name = "panelMaskingGain";
            this.panelMaskingGain.Size = new System.Drawing.Size(255, 162);
            this.panelMaskingGain.TabIndex = 1;
            // 
            // hsbMaskingBG
            // 
            this.hsbMaskingBG.Location = new System.Drawing.Point(82, 138);
            this.hsbMaskingBG.Maximum = 264;
            this.hsbMaskingBG.Name = "hsbMaskingBG";
            this.hsbMaskingBG.Size = new System.Drawing.Size(166, 17);
            this.hsbMaskingBG.TabIndex = 4;
            this.hsbMaskingBG.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarMasking_Scroll);
            // 
            // hsbMaskingRG
            // 
            this.hsbMaskingRG.Location = new System.Drawing.Point(82, 18);
            this.hsbMaskingRG.Maximum = 264;
            this.hsbMaskingRG.Name = "hsbMaskingRG";
            this.hsbMaskingRG.Size = new System.Drawing.Size(166, 17);
            this.hsbMaskingRG.TabIndex = 4;
            this.hsbMaskingRG.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarMasking_Scroll);
            // 
            // textMaskingBG
            // 
            this.textMaskingBG.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textMaskingBG.Location = new System.Drawing.Point(40, 137);
            this.textMaskingBG.Name = "textMaskingBG";
            this.textMaskingBG.Size = new System.Drawing.Size(34, 19);
            this.textMaskingBG.TabIndex = 6;
            this.textMaskingBG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbMasking_KeyPress);
            // 
            // hsbMaskingRB
            // 
            this.hsbMaskingRB.Location = new System.Drawing.Point(82, 42);
            this.hsbMaskingRB.Maximum = 264;
            this.hsbMaskingRB.Name = "hsbMaskingRB";
            this.hsbMaskingRB.Size = new System.Drawing.Size(166, 17);
            this.hsbMaskingRB.TabIndex = 4;
            this.hsbMaskingRB.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarMasking_Scroll);
            // 
            // hsbMaskingGR
            // 
            this.hsbMaskingGR.Location = new System.Drawing.Point(82, 66);
            this.hsbMaskingGR.Maximum = 264;
            this.hsbMaskingGR.Name = "hsbMaskingGR";
            this.hsbMaskingGR.Size = new System.Drawing.Size(166, 17);
            this.hsbMaskingGR.TabIndex = 4;
            this.hsbMaskingGR.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarMasking_Scroll);
            // 
            // textMaskingGB
            // 
            this.textMaskingGB.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textMaskingGB.Location = new System.Drawing.Point(40, 89);
            this.textMaskingGB.Name = "textMaskingGB";
            this.textMaskingGB.Size = new System.Drawing.Size(34, 19);
            this.textMaskingGB.TabIndex = 6;
            this.textMaskingGB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbMasking_KeyPress);
            // 
            // textMaskingRG
            // 
            this.textMaskingRG.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textMaskingRG.Location = new System.Drawing.Point(40, 17);
            this.textMaskingRG.Name = "textMaskingRG";
            this.textMaskingRG.Size = new System.Drawing.Size(34, 19);
            this.textMaskingRG.TabIndex = 6;
            this.textMaskingRG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbMasking_KeyPress);
            // 
            // textMaskingRB
            // 
            this.textMaskingRB.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textMaskingRB.Location = new System.Drawing.Point(40, 41);
            this.textMaskingRB.Name = "textMaskingRB";
            this.textMaskingRB.Size = new System.Drawing.Size(34, 19);
            this.textMaskingRB.TabIndex = 6;
            this.textMaskingRB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbMasking_KeyPress);
            // 
            // textMaskingGR
            // 
            this.textMaskingGR.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textMaskingGR.Location = new System.Drawing.Point(40, 65);
            this.textMaskingGR.Name = "textMaskingGR";
            this.textMaskingGR.Size = new System.Drawing.Size(34, 19);
            this.textMaskingGR.TabIndex = 6;
            this.textMaskingGR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbMasking_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 140);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(27, 12);
            this.label11.TabIndex = 4;
            this.label11.Text = "B-G";
            // 
            // textMaskingBR
            // 
            this.textMaskingBR.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textMaskingBR.Location = new System.Drawing.Point(40, 113);
            this.textMaskingBR.Name = "textMaskingBR";
            this.textMaskingBR.Size = new System.Drawing.Size(34, 19);
            this.textMaskingBR.TabIndex = 6;
            this.textMaskingBR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbMasking_KeyPress);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(82, 3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(11, 12);
            this.label12.TabIndex = 4;
            this.label12.Text = "0";
            // 
            // hsbMaskingGB
            // 
            this.hsbMaskingGB.Location = new System.Drawing.Point(82, 90);
            this.hsbMaskingGB.Maximum = 264;
            this.hsbMaskingGB.Name = "hsbMaskingGB";
            this.hsbMaskingGB.Size = new System.Drawing.Size(166, 17);
            this.hsbMaskingGB.TabIndex = 4;
            this.hsbMaskingGB.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarMasking_Scroll);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(225, 3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(23, 12);
            this.label13.TabIndex = 4;
            this.label13.Text = "255";
            // 
            // hsbMaskingBR
            // 
            this.hsbMaskingBR.Location = new System.Drawing.Point(82, 114);
            this.hsbMaskingBR.Maximum = 264;
            this.hsbMaskingBR.Name = "hsbMaskingBR";
            this.hsbMaskingBR.Size = new System.Drawing.Size(166, 17);
            this.hsbMaskingBR.TabIndex = 4;
            this.hsbMaskingBR.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarMasking_Scroll);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 68);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(27, 12);
            this.label8.TabIndex = 4;
            this.label8.Text = "G-R";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(27, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "R-G";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 116);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(27, 12);
            this.label10.TabIndex = 4;
            this.label10.Text = "B-R";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 92);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(27, 12);
            this.label9.TabIndex = 4;
            this.label9.Text = "G-B";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 44);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(27, 12);
            this.label7.TabIndex = 4;
            this.label7.Text = "R-B";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdoMaskingOff);
            this.groupBox2.Controls.Add(this.rdoMaskingOn);
            this.groupBox2.Location = new System.Drawing.Point(9, 17);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(119, 41);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Masking ON/OFF";
            // 
            // rdoMaskingOff
            // 
            this.rdoMaskingOff.AutoSize = true;
            this.rdoMaskingOff.Location = new System.Drawing.Point(11, 18);
            this.rdoMaskingOff.Name = "rdoMaskingOff";
            this.rdoMaskingOff.Size = new System.Drawing.Size(45, 16);
            this.rdoMaskingOff.TabIndex = 0;
            this.rdoMaskingOff.TabStop = true;
            this.rdoMaskingOff.Text = "OFF";
            this.rdoMaskingOff.UseVisualStyleBackColor = true;
            this.rdoMaskingOff.Click += new System.EventHandler(this.rdoMasking_Click);
            // 
            // rdoMaskingOn
            // 
            this.rdoMaskingOn.AutoSize = true;
            this.rdoMaskingOn.Location = new System.Drawing.Point(66, 18);
            this.rdoMaskingOn.Name = "rdoMaskingOn";
            this.rdoMaskingOn.Size = new System.Drawing.Size(39, 16);
            this.rdoMaskingOn.TabIndex = 0;
            this.rdoMaskingOn.TabStop = true;
            this.rdoMaskingOn.Text = "ON";
            this.rdoMaskingOn.UseVisualStyleBackColor = true;
            this.rdoMaskingOn.Click += new System.EventHandler(this.rdoMasking_Click);
            // 
            // TabPageColor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBoxMasking);
            this.Controls.Add(this.groupBoxWb);
            this.Controls.Add(this.groupBox1);
            this.Name = "TabPageColor";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(437, 414);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxWb.ResumeLayout(false);
            this.groupBoxWb.PerformLayout();
            this.groupBoxWbManual.ResumeLayout(false);
            this.groupBoxWbManual.PerformLayout();
            this.panelWbGain.ResumeLayout(false);
            this.panelWbGain.PerformLayout();
            this.groupBoxMasking.ResumeLayout(false);
            this.panelMaskingGain.ResumeLayout(false);
            this.panelMaskingGain.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdoFormatRGB;
        private System.Windows.Forms.RadioButton rdoFormatRaw;
        private System.Windows.Forms.GroupBox groupBoxWb;
        private System.Windows.Forms.GroupBox groupBoxMasking;
        private System.Windows.Forms.ComboBox cmbWbMode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.HScrollBar hsbMaskingBG;
        private System.Windows.Forms.HScrollBar hsbMaskingBR;
        private System.Windows.Forms.HScrollBar hsbMaskingGB;
        private System.Windows.Forms.HScrollBar hsbMaskingGR;
        private System.Windows.Forms.HScrollBar hsbMaskingRB;
        private System.Windows.Forms.HScrollBar hsbMaskingRG;
        private System.Windows.Forms.RadioButton rdoWbColorTemp;
        private System.Windows.Forms.RadioButton rdoWbUserGain;
        private System.Windows.Forms.HScrollBar hsbWbRGain;
        private System.Windows.Forms.TextBox textWbRGain;
        private System.Windows.Forms.TextBox textWbBGain;
        private System.Windows.Forms.HScrollBar hsbWbBGain;
        private System.Windows.Forms.ComboBox comboBoxTemp;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panelWbGain;

        private System.Windows.Forms.Button buttonOpwb;
        private System.Windows.Forms.GroupBox groupBoxWbManual;
        private System.Windows.Forms.TextBox textMaskingBG;
        private System.Windows.Forms.TextBox textMaskingGB;
        private System.Windows.Forms.TextBox textMaskingRB;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textMaskingBR;
        private System.Windows.Forms.TextBox textMaskingGR;
        private System.Windows.Forms.TextBox textMaskingRG;
        private System.Windows.Forms.Panel panelMaskingGain;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rdoMaskingOff;
        private System.Windows.Forms.RadioButton rdoMaskingOn;
    }
}
