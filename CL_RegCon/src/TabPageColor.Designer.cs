namespace CL_RegCon
{
    partial class TabPageColor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdoFormatRGB = new System.Windows.Forms.RadioButton();
            this.rdoFormatRaw = new System.Windows.Forms.RadioButton();
            this.groupBoxGamma = new System.Windows.Forms.GroupBox();
            this.rdoGammaPreset = new System.Windows.Forms.RadioButton();
            this.rdoGammaOFF = new System.Windows.Forms.RadioButton();
            this.groupBoxMasking = new System.Windows.Forms.GroupBox();
            this.rdoMaskingON = new System.Windows.Forms.RadioButton();
            this.rdoMaskingOFF = new System.Windows.Forms.RadioButton();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.buttonOPWB = new System.Windows.Forms.Button();
            this.tbWbBGain = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.tbWbRGain = new System.Windows.Forms.TextBox();
            this.hsbWbBGain = new System.Windows.Forms.HScrollBar();
            this.hsbWbRGain = new System.Windows.Forms.HScrollBar();
            this.label3 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBoxGamma.SuspendLayout();
            this.groupBoxMasking.SuspendLayout();
            this.groupBox13.SuspendLayout();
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
            // groupBoxGamma
            // 
            this.groupBoxGamma.Controls.Add(this.rdoGammaPreset);
            this.groupBoxGamma.Controls.Add(this.rdoGammaOFF);
            this.groupBoxGamma.Location = new System.Drawing.Point(14, 77);
            this.groupBoxGamma.Name = "groupBoxGamma";
            this.groupBoxGamma.Size = new System.Drawing.Size(162, 51);
            this.groupBoxGamma.TabIndex = 0;
            this.groupBoxGamma.TabStop = false;
            this.groupBoxGamma.Text = "Gamma";
            // 
            // rdoGammaPreset
            // 
            this.rdoGammaPreset.AutoSize = true;
            this.rdoGammaPreset.Location = new System.Drawing.Point(81, 22);
            this.rdoGammaPreset.Name = "rdoGammaPreset";
            this.rdoGammaPreset.Size = new System.Drawing.Size(39, 16);
            this.rdoGammaPreset.TabIndex = 0;
            this.rdoGammaPreset.TabStop = true;
            this.rdoGammaPreset.Text = "ON";
            this.rdoGammaPreset.UseVisualStyleBackColor = true;
            this.rdoGammaPreset.Click += new System.EventHandler(this.rdoGamma_Click);
            // 
            // rdoGammaOFF
            // 
            this.rdoGammaOFF.AutoSize = true;
            this.rdoGammaOFF.Location = new System.Drawing.Point(15, 22);
            this.rdoGammaOFF.Name = "rdoGammaOFF";
            this.rdoGammaOFF.Size = new System.Drawing.Size(45, 16);
            this.rdoGammaOFF.TabIndex = 0;
            this.rdoGammaOFF.TabStop = true;
            this.rdoGammaOFF.Text = "OFF";
            this.rdoGammaOFF.UseVisualStyleBackColor = true;
            this.rdoGammaOFF.Click += new System.EventHandler(this.rdoGamma_Click);
            // 
            // groupBoxMasking
            // 
            this.groupBoxMasking.Controls.Add(this.rdoMaskingON);
            this.groupBoxMasking.Controls.Add(this.rdoMaskingOFF);
            this.groupBoxMasking.Location = new System.Drawing.Point(191, 77);
            this.groupBoxMasking.Name = "groupBoxMasking";
            this.groupBoxMasking.Size = new System.Drawing.Size(162, 51);
            this.groupBoxMasking.TabIndex = 0;
            this.groupBoxMasking.TabStop = false;
            this.groupBoxMasking.Text = "Masking";
            // 
            // rdoMaskingON
            // 
            this.rdoMaskingON.AutoSize = true;
            this.rdoMaskingON.Location = new System.Drawing.Point(81, 22);
            this.rdoMaskingON.Name = "rdoMaskingON";
            this.rdoMaskingON.Size = new System.Drawing.Size(39, 16);
            this.rdoMaskingON.TabIndex = 0;
            this.rdoMaskingON.TabStop = true;
            this.rdoMaskingON.Text = "ON";
            this.rdoMaskingON.UseVisualStyleBackColor = true;
            this.rdoMaskingON.Click += new System.EventHandler(this.rdoMasking_Click);
            // 
            // rdoMaskingOFF
            // 
            this.rdoMaskingOFF.AutoSize = true;
            this.rdoMaskingOFF.Location = new System.Drawing.Point(15, 22);
            this.rdoMaskingOFF.Name = "rdoMaskingOFF";
            this.rdoMaskingOFF.Size = new System.Drawing.Size(45, 16);
            this.rdoMaskingOFF.TabIndex = 0;
            this.rdoMaskingOFF.TabStop = true;
            this.rdoMaskingOFF.Text = "OFF";
            this.rdoMaskingOFF.UseVisualStyleBackColor = true;
            this.rdoMaskingOFF.Click += new System.EventHandler(this.rdoMasking_Click);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.buttonOPWB);
            this.groupBox13.Controls.Add(this.tbWbBGain);
            this.groupBox13.Controls.Add(this.label26);
            this.groupBox13.Controls.Add(this.label25);
            this.groupBox13.Controls.Add(this.tbWbRGain);
            this.groupBox13.Controls.Add(this.hsbWbBGain);
            this.groupBox13.Controls.Add(this.hsbWbRGain);
            this.groupBox13.Controls.Add(this.label3);
            this.groupBox13.Controls.Add(this.label17);
            this.groupBox13.Location = new System.Drawing.Point(13, 139);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(292, 140);
            this.groupBox13.TabIndex = 10;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "White Balance";
            // 
            // buttonOPWB
            // 
            this.buttonOPWB.Location = new System.Drawing.Point(22, 26);
            this.buttonOPWB.Name = "buttonOPWB";
            this.buttonOPWB.Size = new System.Drawing.Size(75, 23);
            this.buttonOPWB.TabIndex = 15;
            this.buttonOPWB.Text = "One Push";
            this.buttonOPWB.UseVisualStyleBackColor = true;
            this.buttonOPWB.Click += new System.EventHandler(this.buttonOPWB_Click);
            // 
            // tbWbBGain
            // 
            this.tbWbBGain.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbWbBGain.Location = new System.Drawing.Point(67, 105);
            this.tbWbBGain.Name = "tbWbBGain";
            this.tbWbBGain.Size = new System.Drawing.Size(32, 19);
            this.tbWbBGain.TabIndex = 2;
            this.tbWbBGain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbWbBGain_KeyPress);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(20, 108);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(40, 12);
            this.label26.TabIndex = 14;
            this.label26.Text = "B Gain";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(20, 74);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(40, 12);
            this.label25.TabIndex = 14;
            this.label25.Text = "R Gain";
            // 
            // tbWbRGain
            // 
            this.tbWbRGain.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbWbRGain.Location = new System.Drawing.Point(67, 71);
            this.tbWbRGain.Name = "tbWbRGain";
            this.tbWbRGain.Size = new System.Drawing.Size(32, 19);
            this.tbWbRGain.TabIndex = 2;
            this.tbWbRGain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbWbRGain_KeyPress);
            // 
            // hsbWbBGain
            // 
            this.hsbWbBGain.Location = new System.Drawing.Point(110, 105);
            this.hsbWbBGain.Maximum = 129;
            this.hsbWbBGain.Name = "hsbWbBGain";
            this.hsbWbBGain.Size = new System.Drawing.Size(163, 17);
            this.hsbWbBGain.TabIndex = 3;
            this.hsbWbBGain.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsbWbBGain_Scroll);
            // 
            // hsbWbRGain
            // 
            this.hsbWbRGain.Location = new System.Drawing.Point(110, 71);
            this.hsbWbRGain.Maximum = 129;
            this.hsbWbRGain.Name = "hsbWbRGain";
            this.hsbWbRGain.Size = new System.Drawing.Size(163, 17);
            this.hsbWbRGain.TabIndex = 3;
            this.hsbWbRGain.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsbWbRGain_Scroll);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(114, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "0";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(252, 57);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(23, 12);
            this.label17.TabIndex = 2;
            this.label17.Text = "120";
            // 
            // TabPageColor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox13);
            this.Controls.Add(this.groupBoxMasking);
            this.Controls.Add(this.groupBoxGamma);
            this.Controls.Add(this.groupBox1);
            this.Name = "TabPageColor";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(437, 380);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxGamma.ResumeLayout(false);
            this.groupBoxGamma.PerformLayout();
            this.groupBoxMasking.ResumeLayout(false);
            this.groupBoxMasking.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdoFormatRGB;
        private System.Windows.Forms.RadioButton rdoFormatRaw;
        private System.Windows.Forms.GroupBox groupBoxGamma;
        private System.Windows.Forms.RadioButton rdoGammaPreset;
        private System.Windows.Forms.RadioButton rdoGammaOFF;
        private System.Windows.Forms.GroupBox groupBoxMasking;
        private System.Windows.Forms.RadioButton rdoMaskingON;
        private System.Windows.Forms.RadioButton rdoMaskingOFF;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Button buttonOPWB;
        private System.Windows.Forms.TextBox tbWbBGain;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox tbWbRGain;
        private System.Windows.Forms.HScrollBar hsbWbBGain;
        private System.Windows.Forms.HScrollBar hsbWbRGain;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label17;
    }
}
