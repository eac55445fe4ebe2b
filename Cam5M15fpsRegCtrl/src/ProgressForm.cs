/*
 * Defines a fixed-size dialog holding a label, a progress bar and a button laid out by
 * InitializeComponent, with no control box and no minimize or maximize buttons.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Cam5M15fpsRegCtrl
{
	/// <summary>
	/// ProgressForm の概要の説明です。
	/// </summary>
	public class ProgressForm : System.Windows.Forms.Form
	{

		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.ProgressBar ProgressBar1;
		internal System.Windows.Forms.Button Button1;

		/// <summary> 必要なデザイナ変数です。</summary>
		private System.ComponentModel.Container components = null;

		public ProgressForm()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// 使用されているすべてのリソースをクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only on managed disposal; the base call runs in
			// both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.Label1 = new System.Windows.Forms.Label();
			this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
			this.Button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(16, 8);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(240, 40);
			this.Label1.TabIndex = 0;
			// 
			// ProgressBar1
			// 
			this.ProgressBar1.Location = new System.Drawing.Point(16, 32);
			this.ProgressBar1.Name = "ProgressBar1";
			this.ProgressBar1.Size = new System.Drawing.Size(240, 15);
			this.ProgressBar1.TabIndex = 1;
			// 
			// Button1
			// 
			this.Button1.Location = new System.Drawing.Point(232, 48);
			this.Button1.Name = "Button1";
			this.Button1.TabIndex = 2;
			this.Button1.Text = "キャンセル";
			// 
			// ProgressForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(270, 65);
			this.Controls.Add(this.ProgressBar1);
			this.Controls.Add(this.Label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.ControlBox = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ProgressForm";
			this.Text = "ProgressForm";
			this.ResumeLayout(false);

		}
		#endregion

	}
}
