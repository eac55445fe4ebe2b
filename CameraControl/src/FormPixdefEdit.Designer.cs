namespace CameraControl
{
    partial class FormPixdefEdit
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelPixelDefect = new System.Windows.Forms.Panel();
            this.btnPixelDefectSend = new System.Windows.Forms.Button();
            this.btnPixelDefectRead = new System.Windows.Forms.Button();
            this.btnPixelDefectReset = new System.Windows.Forms.Button();
            this.prgPixelDefect = new System.Windows.Forms.ProgressBar();
            this.dgvPixelDefect = new System.Windows.Forms.DataGridView();
            this.X = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Y = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelPixelDefect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPixelDefect)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelPixelDefect
            // 
            this.panelPixelDefect.Controls.Add(this.btnPixelDefectSend);
            this.panelPixelDefect.Controls.Add(this.btnPixelDefectRead);
            this.panelPixelDefect.Controls.Add(this.btnPixelDefectReset);
            this.panelPixelDefect.Location = new System.Drawing.Point(14, 321);
            this.panelPixelDefect.Name = "panelPixelDefect";
            this.panelPixelDefect.Size = new System.Drawing.Size(188, 38);
            this.panelPixelDefect.TabIndex = 5;
            // 
            // btnPixelDefectSend
            // 
            this.btnPixelDefectSend.Enabled = false;
            this.btnPixelDefectSend.Location = new System.Drawing.Point(66, 8);
            this.btnPixelDefectSend.Name = "btnPixelDefectSend";
            this.btnPixelDefectSend.Size = new System.Drawing.Size(54, 23);
            this.btnPixelDefectSend.TabIndex = 1;
            this.btnPixelDefectSend.Text = "Send";
            this.btnPixelDefectSend.UseVisualStyleBackColor = true;
            this.btnPixelDefectSend.Click += new System.EventHandler(this.btnPixelDefectSend_Click);
            // 
            // btnPixelDefectRead
            // 
            this.btnPixelDefectRead.Location = new System.Drawing.Point(2, 8);
            this.btnPixelDefectRead.Name = "btnPixelDefectRead";
            this.btnPixelDefectRead.Size = new System.Drawing.Size(54, 23);
            this.btnPixelDefectRead.TabIndex = 1;
            this.btnPixelDefectRead.Text = "Read";
            this.btnPixelDefectRead.UseVisualStyleBackColor = true;
            this.btnPixelDefectRead.Click += new System.EventHandler(this.btnPixelDefectRead_Click);
            // 
            // btnPixelDefectReset
            // 
            this.btnPixelDefectReset.Location = new System.Drawing.Point(130, 8);
            this.btnPixelDefectReset.Name = "btnPixelDefectReset";
            this.btnPixelDefectReset.Size = new System.Drawing.Size(54, 23);
            this.btnPixelDefectReset.TabIndex = 1;
            this.btnPixelDefectReset.Text = "Reset";
            this.btnPixelDefectReset.UseVisualStyleBackColor = true;
            this.btnPixelDefectReset.Click += new System.EventHandler(this.btnPixelDefectReset_Click);
            // 
            // prgPixelDefect
            // 
            this.prgPixelDefect.Location = new System.Drawing.Point(14, 307);
            this.prgPixelDefect.Name = "prgPixelDefect";
            this.prgPixelDefect.Size = new System.Drawing.Size(184, 10);
            this.prgPixelDefect.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.prgPixelDefect.TabIndex = 6;
            // 
            // dgvPixelDefect
            // 
            this.dgvPixelDefect.AllowUserToResizeColumns = false;
            this.dgvPixelDefect.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPixelDefect.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllHeaders;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPixelDefect.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPixelDefect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPixelDefect.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.X,
            this.Y,
            this.dataGridViewTextBoxColumn3});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPixelDefect.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPixelDefect.Location = new System.Drawing.Point(16, 15);
            this.dgvPixelDefect.Name = "dgvPixelDefect";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPixelDefect.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPixelDefect.RowHeadersWidth = 45;
            this.dgvPixelDefect.RowTemplate.Height = 21;
            this.dgvPixelDefect.Size = new System.Drawing.Size(182, 283);
            this.dgvPixelDefect.TabIndex = 4;
            this.dgvPixelDefect.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvPixelDefect_RowPostPaint);
            this.dgvPixelDefect.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPixelDefect_RowHeaderMouseClick);
            this.dgvPixelDefect.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgvPixelDefect_SortCompare);
            // 
            // X
            // 
            this.X.HeaderText = "X";
            this.X.Name = "X";
            // 
            // Y
            // 
            this.Y.HeaderText = "Y";
            this.Y.Name = "Y";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Column";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Visible = false;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.ShowImageMargin = false;
            this.contextMenuStrip2.Size = new System.Drawing.Size(79, 26);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(78, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // FormPixdefEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(216, 365);
            this.Controls.Add(this.panelPixelDefect);
            this.Controls.Add(this.prgPixelDefect);
            this.Controls.Add(this.dgvPixelDefect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPixdefEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pixel defect Edit";
            this.panelPixelDefect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPixelDefect)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelPixelDefect;
        private System.Windows.Forms.Button btnPixelDefectSend;
        private System.Windows.Forms.Button btnPixelDefectRead;
        private System.Windows.Forms.Button btnPixelDefectReset;
        private System.Windows.Forms.ProgressBar prgPixelDefect;
        private System.Windows.Forms.DataGridView dgvPixelDefect;
        private System.Windows.Forms.DataGridViewTextBoxColumn X;
        private System.Windows.Forms.DataGridViewTextBoxColumn Y;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
    }
}
