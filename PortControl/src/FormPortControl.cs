/*
 * Port settings dialog. It reads the current PortParameter from the ClassPortControl singleton,
 * lets the user pick a COM port or a Camera Link port plus a baud rate, and on OK hands a new
 * parameter set to PortOpen. Both port lists are filled on Load. The radio buttons decide which
 * combo box is active and which port kind is written.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace PortControl
{
    /// <summary>
    /// ポート設定ダイアログ。COMポートかCamera Linkポートとボーレートを選び、OKで接続する。
    /// </summary>
    public class FormPortControl : Form
    {
        private RadioButton rdoComm;
        private RadioButton rdoClAllSerial;
        private ComboBox cmbCommPort;
        private ComboBox cmbClPort;
        private ComboBox cmbBaudRate;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// These are the only baud rates offered; a saved rate not in this list falls back to the
        /// first entry, 9600.
        /// </summary>
        private static readonly int[] BAUD_RATES = { 9600, 19200, 38400, 57600, 115200, 230400, 460800, 921600 };

        public FormPortControl()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.rdoComm = new RadioButton();
            this.rdoClAllSerial = new RadioButton();
            this.cmbCommPort = new ComboBox();
            this.cmbClPort = new ComboBox();
            this.cmbBaudRate = new ComboBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            Label labelBaud = new Label();

            this.rdoComm.Name = "rdoComm";
            this.rdoComm.Text = "COM Port";
            this.rdoComm.Location = new Point(12, 12);
            this.rdoComm.Size = new Size(120, 20);
            this.rdoComm.CheckedChanged += new EventHandler(this.rdoPort_CheckedChanged);
            this.cmbCommPort.Name = "cmbCommPort";
            this.cmbCommPort.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCommPort.Location = new Point(140, 12);
            this.cmbCommPort.Size = new Size(200, 20);

            this.rdoClAllSerial.Name = "rdoClAllSerial";
            this.rdoClAllSerial.Text = "Camera Link";
            this.rdoClAllSerial.Location = new Point(12, 42);
            this.rdoClAllSerial.Size = new Size(120, 20);
            this.cmbClPort.Name = "cmbClPort";
            this.cmbClPort.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbClPort.Location = new Point(140, 42);
            this.cmbClPort.Size = new Size(200, 20);

            labelBaud.Text = "Baudrate";
            labelBaud.Location = new Point(12, 74);
            labelBaud.Size = new Size(120, 20);
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBaudRate.Location = new Point(140, 72);
            this.cmbBaudRate.Size = new Size(200, 20);

            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.Location = new Point(184, 108);
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Location = new Point(265, 108);
            this.btnCancel.DialogResult = DialogResult.Cancel;

            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(352, 142);
            this.Controls.AddRange(new Control[] { this.rdoComm, this.cmbCommPort, this.rdoClAllSerial,
                this.cmbClPort, labelBaud, this.cmbBaudRate, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPortControl";
            this.Text = "Port Setting";
            this.Load += new EventHandler(this.FormPortControl_Load);
        }

        /// <summary>
        /// 現在のポートパラメータを画面に表示する。
        /// </summary>
        private void FormPortControl_Load(object sender, EventArgs e)
        {
            ClassPortControl pc = ClassPortControl.Instance;
            PortParameter param = pc.Param;

            // If the saved port name is no longer present, SelectedItem leaves the index at -1 and
            // the first listed port is chosen instead.
            cmbCommPort.Items.AddRange(SerialPort.GetPortNames());
            cmbCommPort.SelectedItem = param.strPortName;
            if (cmbCommPort.SelectedIndex < 0 && cmbCommPort.Items.Count > 0)
                cmbCommPort.SelectedIndex = 0;

            // Combo index i matches entry i of m_strAllManufacture and m_strAllPortId; btnOK_Click
            // relies on that to look the names back up.
            for (int i = 0; i < pc.m_iNumPorts; i++)
            {
                cmbClPort.Items.Add(pc.m_strAllManufacture[i] + " " + pc.m_strAllPortId[i]);
            }
            if (param.iIndex >= 0 && param.iIndex < cmbClPort.Items.Count)
                cmbClPort.SelectedIndex = param.iIndex;
            else if (cmbClPort.Items.Count > 0)
                cmbClPort.SelectedIndex = 0;

            foreach (int rate in BAUD_RATES)
            {
                cmbBaudRate.Items.Add(rate.ToString());
            }
            cmbBaudRate.SelectedItem = param.iBaudRate.ToString();
            if (cmbBaudRate.SelectedIndex < 0)
                cmbBaudRate.SelectedIndex = 0;

            if (param.iSelectPort == PortParameter.COMM)
                rdoComm.Checked = true;
            else
                rdoClAllSerial.Checked = true;
            // Only rdoComm raises CheckedChanged. Checking rdoClAllSerial on a fresh form, where
            // rdoComm is already unchecked, fires nothing, so the enabled states are synced by
            // hand.
            rdoPort_CheckedChanged(this, EventArgs.Empty);
        }

        private void rdoPort_CheckedChanged(object sender, EventArgs e)
        {
            cmbCommPort.Enabled = rdoComm.Checked;
            cmbClPort.Enabled = !rdoComm.Checked;
        }

        /// <summary>
        /// 選んだポートを開く。開けた場合はPortOpenが設定ファイルに保存する。
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            ClassPortControl pc = ClassPortControl.Instance;
            // A fresh parameter set seeded from the current one keeps the camera, the timeout and
            // the settings of the port kind not chosen. Only the chosen kind's fields and the baud
            // rate are replaced.
            PortParameter pm = new PortParameter();
            pm.iCamera = pc.Param.iCamera;
            pm.iHsTimeOut = pc.Param.iHsTimeOut;
            pm.strPortName = pc.Param.strPortName;
            pm.iIndex = pc.Param.iIndex;
            pm.strManuName = pc.Param.strManuName;
            pm.strPortID = pc.Param.strPortID;
            // The item is the rate's string, e.g. "115200", converted back to an int.
            pm.iBaudRate = Convert.ToInt32(cmbBaudRate.SelectedItem);

            if (rdoComm.Checked)
            {
                pm.iSelectPort = PortParameter.COMM;
                if (cmbCommPort.SelectedItem != null)
                    pm.strPortName = cmbCommPort.SelectedItem.ToString();
            }
            else
            {
                pm.iSelectPort = PortParameter.CL_ALL_SERIAL;
                pm.iIndex = cmbClPort.SelectedIndex;
                // SelectedIndex is -1 when no Camera Link ports are listed; the previous names are
                // then kept.
                if (pm.iIndex >= 0)
                {
                    pm.strManuName = pc.m_strAllManufacture[pm.iIndex];
                    pm.strPortID = pc.m_strAllPortId[pm.iIndex];
                }
            }
            // btnOK carries DialogResult.OK, so a modally shown dialog closes after this handler
            // returns.
            pc.PortOpen(pm);
        }
    }
}
