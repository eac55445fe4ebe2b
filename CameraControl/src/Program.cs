/*
 * Picks a register-control window from a hex model code in the first argument and shows it
 * modally, returning when it closes. The code must appear in CAMERA_CODES; otherwise a usage box
 * lists every code in hex and the program exits. Accepted codes are routed by range: 0x200-0x2FF,
 * 0x100-0x1FF, and everything else each go to their own singleton.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using CL_RegCon;

namespace CameraControl
{
    /// <summary>
    /// 起動処理。コマンドラインの機種コード(16進)で設定ウインドウを選んで開く。
    /// </summary>
    public static class Program
    {
        // 0x100 = 256, 0x101 = 257 (CameraForm)
        private static readonly int[] CAMERA_CODES = {
            CameraSelect.CAM_CSCV90BC3, CameraSelect.CAM_CSCX30BC3, CameraSelect.CAM_CSCS20BC2,
            CameraSelect.CAM_CSCU15BC18, CameraSelect.CAM_CSCV125BC3, CameraSelect.CAM_CSCV125CC3,
            CameraSelect.CAM_CSCLV90BC3, 0x100, 0x101,
            Cam5M15fpsRegCtrl.CameraSelect.CAM_CSCQS15BC23, Cam5M15fpsRegCtrl.CameraSelect.CAM_CSCQS15CC23 };

        /// <summary>
        /// Windows Forms and the common file dialogs need a single-threaded apartment on the main
        /// thread.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();

            int iCam = 0;
            // The code is parsed as hex with no "0x" prefix, so "201" gives 0x201 = 513. A
            // well-formed number that is missing from the list is rejected the same way as a parse
            // failure.
            if (args.Length < 1 ||
                !int.TryParse(args[0], NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out iCam) ||
                Array.IndexOf(CAMERA_CODES, iCam) < 0)
            {
                string codes = string.Join(", ", Array.ConvertAll(CAMERA_CODES, c => c.ToString("X")));
                MessageBox.Show("Usage: CameraControl.exe <camera model code in hex>\r\nCodes: " + codes,
                    "Camera Control", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string title = string.Format("Camera Control [{0:X}]", iCam);
            if (iCam >= 0x200 && iCam <= 0x2FF)
            {
                // Each branch stores the code, adds the Free Access tab, then blocks in the modal
                // dialog, in that order.
                Cam5M15fpsRegCtrl.ClassCam5M15fpsRegCtrl.Instance.m_iCam = iCam;
                Cam5M15fpsRegCtrl.ClassCam5M15fpsRegCtrl.Instance.AddFreeAccessTab();
                Cam5M15fpsRegCtrl.ClassCam5M15fpsRegCtrl.Instance.FormShowDialog(title);
            }
            else if (iCam >= 0x100 && iCam <= 0x1FF)
            {
                ClassCSC6M100BMP11.Instance.m_iCam = iCam;
                ClassCSC6M100BMP11.Instance.AddFreeAccessTab();
                ClassCSC6M100BMP11.Instance.FormShowDialog(title);
            }
            else
            {
                ClassCL_RegCon.Instance.m_iCam = iCam;
                ClassCL_RegCon.Instance.AddFreeAccessTab();
                ClassCL_RegCon.Instance.FormShowDialog(title);
            }
        }
    }
}
