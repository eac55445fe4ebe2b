/*
 * Manages the camera form's extra-function tab and its help menu. GetExFunctionTabsParameter
 * copies the camera's current settings from the shared ClassCSC6M100BMP11.Instance into the combo
 * boxes, radio buttons, text boxes and scroll bars. The event handlers send user changes back
 * through the matching setters. On Shown the _FTP free-register parameters are loaded, and on
 * FormClosing they are saved. Each manual is opened as its own process, which the closing handler
 * later asks to close.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace CameraControl
{
	public partial class CameraForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Reuses nNow for every getter and stops at the first non-zero result, so the controls
		/// after a failed read keep their previous values. Each value is used directly as a combo
		/// index or scroll position.
		/// </summary>
		private void GetExFunctionTabsParameter()
		{
			int nNow = 0;

			// Camera Baud Rate
			if( ClassCSC6M100BMP11.Instance.GetCameraBaudrate( ref nNow ) != 0 ){ return; }
			cmbBaudRate.SelectedIndex = nNow;

			// ClOutput
			if( ClassCSC6M100BMP11.Instance.GetClOutput( ref nNow ) != 0 ){ return; }
			cmbClOutput.SelectedIndex = nNow;

			// GpoMode
			if( ClassCSC6M100BMP11.Instance.GetGpoMode( ref nNow ) != 0 ){ return; }
			cmbGpoMode.SelectedIndex = nNow;

			// GpoPolarity
			if( ClassCSC6M100BMP11.Instance.GetGpoPolarity( ref nNow ) != 0 ){ return; }
			// Only 0 and 1 are mapped; any other value leaves both radio buttons as they were.
			if( nNow == 0 ) {
				rdoGpoPolarityNega.Checked = true;
			}else if( nNow == 1 ){
				rdoGpoPolarityPosi.Checked = true;
			}
			
			// StrobeDelay
			if( ClassCSC6M100BMP11.Instance.GetStrobeDelay( ref nNow ) != 0 ){ return; }
			// Sets the text box and the scroll bar together so the two views of the delay agree.
			textBoxStrobeDelay.Text = nNow.ToString();
			hScrollBarStrobeDelay.Value = nNow;

			// StrobeDuration
			if( ClassCSC6M100BMP11.Instance.GetStrobeDuration( ref nNow ) != 0 ){ return; }
			textBoxStrobeDuration.Text= nNow.ToString();			
			hScrollBarStrobeDuration.Value = nNow;			
		}

		/// <summary>
		/// SelectionChangeCommitted fires only on user selection, not when
		/// GetExFunctionTabsParameter assigns SelectedIndex, so loading values never writes them
		/// back. The setter's result is ignored.
		/// </summary>
		private void cmbBaudRate_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			int nNewSelectItem = cmbBaudRate.SelectedIndex;
			ClassCSC6M100BMP11.Instance.SetCameraBaudrate( nNewSelectItem );
		}


		private void cmbClOutput_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			int nNewSelectItem = cmbClOutput.SelectedIndex;
			ClassCSC6M100BMP11.Instance.SetClOutput( nNewSelectItem );
		}

		
		private void cmbGpoMode_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			int nNewSelectItem = cmbGpoMode.SelectedIndex;
			ClassCSC6M100BMP11.Instance.SetGpoMode( nNewSelectItem );
		}

		
		/// <summary>
		/// Runs after the click has updated the checked state, so it sends whichever polarity is
		/// now selected.
		/// </summary>
		private void rdoGpoPolarity_Click(object sender, System.EventArgs e)
		{
			if( rdoGpoPolarityNega.Checked ) {
				ClassCSC6M100BMP11.Instance.SetGpoPolarity( 0 );
			}else if( rdoGpoPolarityPosi.Checked ){
				ClassCSC6M100BMP11.Instance.SetGpoPolarity( 1 );
			}
		}

		/// <summary>
		/// The text follows every scroll step, but the camera is written only at EndScroll, so a
		/// drag sends one command instead of one per step. A non-zero result shows "--" in place of
		/// the number.
		/// </summary>
		private void hScrollBarStrobeDelay_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			textBoxStrobeDelay.Text = e.NewValue.ToString();

			if ( e.Type == ScrollEventType.EndScroll ) {
				int nResult = ClassCSC6M100BMP11.Instance.SetStrobeDelay( hScrollBarStrobeDelay.Value );
				if( nResult != 0 ) {
					textBoxStrobeDelay.Text = "--";
				}
			}
		}


		private void textBoxStrobeDelay_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// On Enter the scroll bar is set before the camera. A non-numeric entry (int.Parse) or
			// a value outside the scroll bar's range throws first, so the camera is never sent
			// that value and the catch shows the message instead.
			if( e.KeyChar == (int)Keys.Enter ) {
				try {
					int x = int.Parse(textBoxStrobeDelay.Text);
					hScrollBarStrobeDelay.Value = x;
					ClassCSC6M100BMP11.Instance.SetStrobeDelay( x );
				} catch {
					MessageBox.Show("Please input a value within the limits. ","Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
				}
			} else if( (e.KeyChar < (int)Keys.D0) || (e.KeyChar > (int)Keys.D9) ) {
				if( e.KeyChar != 8 ) {
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Same two-stage update as the strobe delay, applied to the strobe duration.
		/// </summary>
		private void hScrollBarStrobeDuration_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			textBoxStrobeDuration.Text = e.NewValue.ToString();

			if ( e.Type == ScrollEventType.EndScroll ) {
				int nResult = ClassCSC6M100BMP11.Instance.SetStrobeDuration( hScrollBarStrobeDuration.Value );
				if( nResult != 0 ) {
					textBoxStrobeDuration.Text = "--";
				}
			}
		}

		private void textBoxStrobeDuration_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Same Enter and key filtering as the strobe delay box, applied to the duration.
			if( e.KeyChar == (int)Keys.Enter ) {
				try {
					int x = int.Parse(textBoxStrobeDuration.Text);
					hScrollBarStrobeDuration.Value = x;
					ClassCSC6M100BMP11.Instance.SetStrobeDuration( x );
				} catch {
					MessageBox.Show("Please input a value within the limits. ","Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
				}
			} else if( (e.KeyChar < (int)Keys.D0) || (e.KeyChar > (int)Keys.D9) ) {
				if( e.KeyChar != 8 ) {
					e.Handled = true;
				}
			}
		}

		private void btnFpnCalibration_Click(object sender, System.EventArgs e)
		{
			ClassCSC6M100BMP11.Instance.FpnCalibration();			
		}




		private void CameraForm_Load(object sender, System.EventArgs e)
		{
			InitDialogItem();
		}

		private void CameraForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Free-register parameters are saved only when _FTP exists, before the manual viewers
			// are closed.
			if( ClassCSC6M100BMP11.Instance._FTP != null )
			{
				ClassCSC6M100BMP11.Instance._FTP.FreeRegParameter_Save();				
			}

			if ( m_processManualMain != null ) {
				if( m_processManualMain.HasExited == false ) {
					// CloseMainWindow only asks the viewer to close; it does not kill the process.
					m_processManualMain.CloseMainWindow();
				}
			}

			if ( m_processManualControl != null ) {
				if( m_processManualControl.HasExited == false ) {
					m_processManualControl.CloseMainWindow();
				}
			}

			if ( m_processManualEnglish != null ) {
				if( m_processManualEnglish.HasExited == false ) {
					m_processManualEnglish.CloseMainWindow();
				}
			}
		}

		/// <summary>
		/// Loads the parameters once the form is displayed, mirroring the save in FormClosing.
		/// </summary>
		private void CameraForm_Shown(object sender, System.EventArgs e)
		{
			if( ClassCSC6M100BMP11.Instance._FTP != null )
			{
				ClassCSC6M100BMP11.Instance._FTP.FreeRegParameter_Load();
			}			
		}
		

		private void englishToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try {
				if ( m_processManualEnglish == null ) {
					// The manual is looked up beside the running assembly. The first click starts
					// it, a later click restarts an exited process with the same start info, and a
					// live one is restored and brought forward.
					string m_ManualFilePath = System.IO.Path.GetDirectoryName( System.Reflection.Assembly.GetExecutingAssembly().Location ) + "\\CSC6M100BMP11_Manual_en.chm";
					m_processManualEnglish = System.Diagnostics.Process.Start( m_ManualFilePath );
				}else{
					// already started
					if( m_processManualEnglish.HasExited ) {
						// is closed
						m_processManualEnglish.Start();
					}else{
						// is alive

						// if minimized, restore
						if( IsIconic( m_processManualEnglish.MainWindowHandle ) ) {
							// 9 is the Win32 show command that restores a minimized window.
							ShowWindowAsync( m_processManualEnglish.MainWindowHandle, 9);
						}

						// to front
						SetForegroundWindow( m_processManualEnglish.MainWindowHandle );
					}
				}
			}catch( Exception err ){
				// Any failure, such as a missing .chm file, is reported rather than thrown from
				// the menu handler.
				MessageBox.Show( err.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
			}
		}

		private void mainToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try {
				if ( m_processManualMain == null ) {
					// Same start, restart or refocus logic as the English manual, using
					// m_processManualMain.
					string m_ManualFilePath = System.IO.Path.GetDirectoryName( System.Reflection.Assembly.GetExecutingAssembly().Location ) + "\\Manual_Main_jp.chm";
					m_processManualMain = System.Diagnostics.Process.Start( m_ManualFilePath );
				}else{
					// already started
					if( m_processManualMain.HasExited ) {
						// is closed
						m_processManualMain.Start();
					}else{
						// is alive

						// if minimized, restore
						if( IsIconic( m_processManualMain.MainWindowHandle ) ) {
							ShowWindowAsync( m_processManualMain.MainWindowHandle, 9);
						}

						// to front
						SetForegroundWindow( m_processManualMain.MainWindowHandle );
					}
				}
			}catch( Exception err ){
				MessageBox.Show( err.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
			}
		}

		private void controlToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try {
				if ( m_processManualControl == null ) {
					// Same logic again, tracked through m_processManualControl.
					string m_ManualFilePath = System.IO.Path.GetDirectoryName( System.Reflection.Assembly.GetExecutingAssembly().Location ) + "\\Manual_65_jp.chm";
					m_processManualControl = System.Diagnostics.Process.Start( m_ManualFilePath );
				}else{
					// already started
					if( m_processManualControl.HasExited ) {
						// is closed
						m_processManualControl.Start();
					}else{
						// is alive

						// if minimized, restore
						if( IsIconic( m_processManualControl.MainWindowHandle ) ) {
							ShowWindowAsync( m_processManualControl.MainWindowHandle, 9);
						}

						// to front
						SetForegroundWindow( m_processManualControl.MainWindowHandle );
					}
				}
			}catch( Exception err ){
				MessageBox.Show( err.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is disposed only on explicit disposal, not when called from
			// a finalizer.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

	}
}
