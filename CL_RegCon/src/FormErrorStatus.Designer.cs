namespace CL_RegCon
{
    partial class FormErrorStatus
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
            this.textBoxStatus = new System.Windows.Forms.TextBox();
            this.textBoxExStatus = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonStatus = new System.Windows.Forms.Button();
            this.buttonExStatus = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxStatus
            // 
            this.textBoxStatus.Location = new System.Drawing.Point(104, 26);
            this.textBoxStatus.Name = "textBoxStatus";
            this.textBoxStatus.Size = new System.Drawing.Size(46, 19);
            this.textBoxStatus.TabIndex = 2;
            this.textBoxStatus.TabStop = false;
            // 
            // textBoxExStatus
            // 
            this.textBoxExStatus.Location = new System.Drawing.Point(104, 58);
            this.textBoxExStatus.Name = "textBoxExStatus";
            this.textBoxExStatus.Size = new System.Drawing.Size(46, 19);
            this.textBoxExStatus.TabIndex = 2;
            this.textBoxExStatus.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "Error status";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "Expansion status";
            // 
            // buttonStatus
            // 
            this.buttonStatus.Location = new System.Drawing.Point(158, 24);
            this.buttonStatus.Name = "buttonStatus";
            this.buttonStatus.Size = new System.Drawing.Size(46, 23);
            this.buttonStatus.TabIndex = 0;
            this.buttonStatus.Text = "Read";
            this.buttonStatus.UseVisualStyleBackColor = true;
            this.buttonStatus.Click += new System.EventHandler(this.buttonStatus_Click);
            // 
            // buttonExStatus
            // 
            this.buttonExStatus.Location = new System.Drawing.Point(158, 56);
            this.buttonExStatus.Name = "buttonExStatus";
            this.buttonExStatus.Size = new System.Drawing.Size(46, 23);
            this.buttonExStatus.TabIndex = 1;
            this.buttonExStatus.Text = "Read";
            this.buttonExStatus.UseVisualStyleBackColor = true;
            this.buttonExStatus.Click += new System.EventHandler(this.buttonExStatus_Click);
            // 
            // FormErrorStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(212, 97);
            this.Controls.Add(this.buttonExStatus);
            this.Controls.Add(this.buttonStatus);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxExStatus);
            this.Controls.Add(this.textBoxStatus);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormErrorStatus";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Error Status";
            this.Shown += new System.EventHandler(this.FormErrorStatus_Shown);
            this.Move += new System.EventHandler(this.FormErrorStatus_Move);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormErrorStatus_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBoxStatus;
        private System.Windows.Forms.TextBox textBoxExStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonStatus;
        private System.Windows.Forms.Button buttonExStatus;
    }
}
