/*
 * Manages one serial link to a device, either a .NET SerialPort (COM) or a port opened through
 * clallserial.dll, with PortParameter.iSelectPort choosing the path on every call. Run creates the
 * SerialPort, lists the native ports, loads settings from PortParameter.xml, may show the settings
 * dialog, and opens the port; each successful open writes the settings back to that file.
 * HandShake frames a text command with the optional prefix and the suffix, sends it, waits until
 * the reply contains the suffix or the timeout passes, then strips the framing and checks for NAK.
 * The Get/Set value methods build hex address commands on top of HandShake. The COM reply is
 * handed over through m_bRcvFlg, m_strRcv and m_strRcvBuffer, which the DataReceived event thread
 * and the waiting loops share.
 */
using System;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;

namespace PortControl
{
    /// <summary>
    /// Used through the Instance singleton; Run must come before PortOpen, PortClose, IsPortOpen or
    /// a COM handshake, because they use m_serialPort1 and only Run creates it.
    /// </summary>
    public class ClassPortControl
    {
        //COMポート操作

        //本クラスでは通信データの最後に'\r'を付加し、データ末端を判断する


        //------------------------------
        //ClAllSerial用
        // ノンマネージDLLから値を取得するための配列
        public string[] m_strAllManufacture = new string[256];
        /// <summary>
        /// Together with m_strAllManufacture, filled by InitClallserialData at indices 0 to
        /// m_iNumPorts-1, one slot per port the DLL reports, holding its manufacturer name and port
        /// ID.
        /// </summary>
        public string[] m_strAllPortId = new string[256];
        /// <summary>
        /// Native port handle from clSerialInit; IntPtr.Zero means no native port is open, which
        /// IsPortOpen and PortClose test.
        /// </summary>
        public IntPtr m_serialRefPtr = IntPtr.Zero;
        // ClAllSerial使用ポート数
        public int m_iNumPorts;
        /// <summary>
        /// Active settings, replaced whole by XmlFileLoad, the Param setter or PortOpen(pm); each
        /// handshake reads its suffix, prefix, separator and timeout at the time of the call.
        /// </summary>
        private PortParameter m_PortParam = new PortParameter();

        //------------------------------
        //ComPort用
        private SerialPort m_serialPort1;

        /// <summary>
        /// Set true by DataReceived once a complete COM frame is in m_strRcv; the handshake methods
        /// clear it before sending and after finishing, and their wait loops poll it.
        /// </summary>
        private bool m_bRcvFlg;
        /// <summary>
        /// Completed reply: for COM, copied from m_strRcvBuffer by DataReceived; for the native
        /// path, the ClAll handshake methods append decoded bytes to it directly.
        /// </summary>
        private string m_strRcv;
        private static ClassPortControl _Instance = null;
        /// <summary>
        /// Collects COM text across DataReceived calls until the suffix appears, since one reply
        /// can arrive in several events.
        /// </summary>
        private string m_strRcvBuffer;
        /// <summary>
        /// Counts DataReceived calls for the current frame and is reset to 0 when a frame
        /// completes.
        /// </summary>
        private int m_iRcvCount;

        //------------------------------

        // シングルトンパターン
        //ポートの接続は1つのアプリケーションで1つしか繋がらない
        public static ClassPortControl Instance
        {
            get
            {
                // Created on first access and returned unchanged afterwards, so all callers share
                // one port, one settings object and one receive state.
                if (_Instance == null)
                {
                    _Instance = new ClassPortControl();
                }
                return _Instance;
            }
        }

        /// <summary>
        /// Same as Run(true): settings are loaded, the dialog is shown if they cannot be, and the
        /// port is opened.
        /// </summary>
        public void Run()
        {
            Run(true);
        }

        public void Run(bool bPortOpenFlg)
        {
            // COMPortイベントハンドラー定義
            if (m_serialPort1 == null)
            {
                // The SerialPort is created only once, so the DataReceived handler is attached
                // once even when Run is called again.
                m_serialPort1 = new SerialPort();
                m_serialPort1.DataReceived += new
                    SerialDataReceivedEventHandler(DataReceived);
            }
            // ClAllSerial初期化処理
            InitClallserialData();

            // Only the COM port is checked, so while a native handle is open the settings are
            // still reloaded and, with bPortOpenFlg, PortOpen closes that handle and reopens.
            if (!m_serialPort1.IsOpen)
            {
                // XMLファイルを読み込む
                if (!XmlFileLoad())
                {
                    //ファイルに保存したポートパラメータ取得できない場合
                    if (bPortOpenFlg)
                    {
                        // The dialog is offered only when the file could not be read and the
                        // caller wants the port opened; with false, the defaults set by
                        // XmlFileLoad stay in effect.
                        this.ShowDialog();
                    }
                }
                FormPortLogWindow.Instance.AddLog("\r\n", -1);
                if (bPortOpenFlg)
                {
                    // Port OPEN
                    this.PortOpen();
                }
            }
        }


        /// <summary>
        /// Returns true only when the file was read and deserialized; any exception, such as a
        /// missing file or bad XML, leads to defaults and false.
        /// </summary>
        public bool XmlFileLoad()
        {
            //設定ファイルのクラスを生成、ファイルを読み込む
            //ポート情報をXmlファイルに記録
            //ファイルパス 共通アプリケーションデータ\アプリケーション名\xmlファイル名
            try
            {
                // XmlFileSave builds the same path, so loading and saving always address one file.
                String strPath = System.Windows.Forms.Application.CommonAppDataPath + "\\PortParameter.xml";
                XmlSerializer serializer = new XmlSerializer(typeof(PortParameter));

                // FileMode.Open throws when the file does not exist, which sends control to the
                // catch block below.
                using (FileStream fs = new FileStream(strPath, FileMode.Open))
                {
                    m_PortParam =
                        (PortParameter)serializer.Deserialize(fs);//xmlから生成
                }

                return true;
            }
            catch
            {
                //設定ファイルが見つけられない場合
                m_PortParam.iSelectPort = PortParameter.COMM;
                // The defaults are written into the existing m_PortParam, since the failed
                // deserialization never replaced it; fields not set here (prefix, suffix,
                // separator, manufacturer name) keep their earlier values.
                m_PortParam.strPortName = "COM1";
                m_PortParam.iBaudRate = 9600;
                m_PortParam.iHsTimeOut = 3000;

                // iIndex must be set to a non-negative value before a CL_ALL_SERIAL open, because
                // PortOpen passes it to Convert.ToUInt32, which throws OverflowException for -1.
                m_PortParam.iIndex = -1;
                m_PortParam.iCamera = 0;
                return false;
            }
        }

        /// <summary>
        /// Called by PortOpen after each successful open, so the file holds the last settings that
        /// opened a port; FileMode.Create replaces any earlier file, and no exception is caught
        /// here.
        /// </summary>
        public void XmlFileSave()
        {
            //設定ファイルのクラスを生成、ファイルに書き込む
            //ポート情報をXmlファイルに記録
            //ファイルパス 共通アプリケーションデータ\アプリケーション名\xmlファイル名
            String strPath = System.Windows.Forms.Application.CommonAppDataPath + "\\PortParameter.xml";
            XmlSerializer serializer = new XmlSerializer(typeof(PortParameter));

            FileStream fs = new FileStream(strPath, FileMode.Create);

            serializer.Serialize(fs, m_PortParam);
            fs.Close();

        }


        /// <summary>
        /// If clGetNumPorts fails, the method returns at once and leaves the port arrays as they
        /// were.
        /// </summary>
        private void InitClallserialData()
        {
            //  ClAllSerialに接続されているポートの情報を取得する。

            // ポート数を取得する
            int err = WrapperClAllSerial.clGetNumPorts(ref m_iNumPorts);
            if (err != ErrorCode.SUCCESS)
            {
                return;
            }

            for (int i = 0; i < m_iNumPorts; i++)
            {
                // nameBytes and idBytes go to the DLL by ref, so they are reset to the
                // 256-character builder capacity on every pass and each call starts with the full
                // size.
                int nameBytes = 256;
                int idBytes = 256;
                int version = 0;

                StringBuilder strManufacture = new StringBuilder(256);
                StringBuilder strPortId = new StringBuilder(256);

                //接続されている情報を取得する
                err = WrapperClAllSerial.clGetPortInfo(i, strManufacture, ref nameBytes, strPortId, ref idBytes, ref version);
                m_strAllManufacture[i] = strManufacture.ToString();
                m_strAllPortId[i] = strPortId.ToString();
            }
        }


        /// <summary>
        /// The getter returns the live object itself, so fields a caller changes through it take
        /// effect on the next open or handshake without any setter call.
        /// </summary>
        public PortParameter Param
        {
            //ポート情報へのアクセス
            get
            {
                return m_PortParam;
            }
            set
            {
                m_PortParam = value;
            }
        }
        /// <summary>
        /// pm is stored as the active settings before opening, so it remains in use, and is saved
        /// to the file, even if the open then fails.
        /// </summary>
        public bool PortOpen(PortParameter pm)
        {
            //ポートを接続する
            //ポートIDが設定されていない場合はエラー終了

            m_PortParam = pm;

            return this.PortOpen();
        }

        /// <summary>
        /// Always closes whatever is open first, so switching between COM and native or changing
        /// the port name takes a single call; returns false on failure, after reporting it.
        /// </summary>
        public bool PortOpen()
        {
            //ポートを接続する
            //ポートIDが設定されていない場合はエラー終了
            //接続中のポートが選択されていたら、初めに閉じる

            int Err;

            // 接続中のポートを閉じる
            PortClose();

            // After PortClose the COM port is closed, so this inner check passes and the name and
            // baud rate can be set, which SerialPort only allows while closed.
            if (m_PortParam.iSelectPort == PortParameter.COMM)
            {
                //------------------------
                // COMポート
                // COMポートが開いていなかったら
                if (!m_serialPort1.IsOpen)
                {
                    // ポート名を設定（選択された文字列）
                    m_serialPort1.PortName = m_PortParam.strPortName;
                    // Baudを設定
                    m_serialPort1.BaudRate = m_PortParam.iBaudRate;

                    try
                    {
                        // ポートを開く
                        m_serialPort1.Open();

                        FormPortLogWindow.Instance.AddLog("Port open sucess.", (int)LogWindow.FORMAT_ID.ST_ERR);
                        FormPortLogWindow.Instance.AddLog("\r\n", -1);
                    }
                    catch (Exception ex)
                    {
                        // On a failed Open, such as a port name that does not exist or is in use,
                        // the exception text is shown and the method returns false before
                        // XmlFileSave, so the file keeps its old settings.
                        MessageBox.Show(ex.Message, "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        FormPortLogWindow.Instance.AddLog("Failed to open port.", (int)LogWindow.FORMAT_ID.ST_ERR);
                        FormPortLogWindow.Instance.AddLog("\r\n", -1);
                        return false;
                    }
                }
            }
            else
            {
                //------------------------
                // CL_ALL_SERIALポート
                Err = WrapperClAllSerial.clSerialInit(Convert.ToUInt32(m_PortParam.iIndex), ref m_serialRefPtr);
                // ErrorProc is called with message display on, so an init failure always shows a
                // message box besides the log lines.
                if (Err != ErrorCode.SUCCESS)
                {
                    ErrorProc(Err, true);

                    FormPortLogWindow.Instance.AddLog("Failed to open port.", (int)LogWindow.FORMAT_ID.ST_ERR);
                    FormPortLogWindow.Instance.AddLog("\r\n", -1);
                    return false;
                }

                // The DLL takes a bit flag, not the rate; for example 115200 maps to
                // CL_BAUDRATE_115200 (16). A rate missing from the list leaves BaudRate at 0,
                // which is passed on as it is.
                int BaudRate = 0;

                switch (m_PortParam.iBaudRate)
                {
                    case 9600:
                        BaudRate = ClAllSerialConstant.CL_BAUDRATE_9600;
                        break;
                    case 19200:
                        BaudRate = ClAllSerialConstant.CL_BAUDRATE_19200;
                        break;
                    case 38400:
                        BaudRate = ClAllSerialConstant.CL_BAUDRATE_38400;
                        break;
                    case 57600:
                        BaudRate = ClAllSerialConstant.CL_BAUDRATE_57600;
                        break;
                    case 115200:
                        BaudRate = ClAllSerialConstant.CL_BAUDRATE_115200;
                        break;
                    case 230400:
                        BaudRate = ClAllSerialConstant.CL_BAUDRATE_230400;
                        break;
                    case 460800:
                        BaudRate = ClAllSerialConstant.CL_BAUDRATE_460800;
                        break;
                    case 921600:
                        BaudRate = ClAllSerialConstant.CL_BAUDRATE_921600;
                        break;
                }

                Err = WrapperClAllSerial.clSetBaudRate(m_serialRefPtr, BaudRate);
                // clSerialInit already returned a handle, so on a baud rate failure PortClose
                // releases it and resets m_serialRefPtr before returning false.
                if (Err != ErrorCode.SUCCESS)
                {
                    ErrorProc(Err, true);
                    PortClose();
                    return false;
                }

                FormPortLogWindow.Instance.AddLog("Port open sucess.", (int)LogWindow.FORMAT_ID.ST_ERR);
                FormPortLogWindow.Instance.AddLog("\r\n", -1);
            }
            // Reached only after either branch succeeds, so the settings file records only
            // parameters that opened a port.
            XmlFileSave();

            return true;
        }

        /// <summary>
        /// Closes both kinds of port if open, logging each, and does not touch the settings file.
        /// </summary>
        public void PortClose()
        {
            //ポートを閉じる
            //設定ファイルは起動時を読み込みのため、
            //切り替え時に都度変更しない
            if (m_serialPort1.IsOpen)
            {
                m_serialPort1.Close();
                FormPortLogWindow.Instance.AddLog("Port close.", (int)LogWindow.FORMAT_ID.ST_ERR);
                FormPortLogWindow.Instance.AddLog("\r\n", -1);
            }
            // Resetting the handle to IntPtr.Zero makes a second PortClose a no-op and makes
            // IsPortOpen report closed on the native path.
            if (m_serialRefPtr != IntPtr.Zero)
            {
                WrapperClAllSerial.clSerialClose(m_serialRefPtr);
                FormPortLogWindow.Instance.AddLog("Port close.", (int)LogWindow.FORMAT_ID.ST_ERR);
                FormPortLogWindow.Instance.AddLog("\r\n", -1);
                m_serialRefPtr = IntPtr.Zero;
            }
        }


        /// <summary>
        /// The answer depends on the currently selected port type; if iSelectPort is changed after
        /// an open, it reports the state of the newly chosen type.
        /// </summary>
        public bool IsPortOpen()
        {
            bool Ret;
            if (m_PortParam.iSelectPort == PortParameter.COMM)
            {
                //------------------------
                // COMポート
                Ret = m_serialPort1.IsOpen;
            }
            else
            {

                //------------------------
                // CL_ALL_SERIALポート
                Ret = m_serialRefPtr != IntPtr.Zero;
            }
            return Ret;
        }

        /// <summary>
        /// Shows the settings dialog modally, centred on owner, and disposes it once it closes.
        /// </summary>
        public void ShowDialog(Form owner)
        {
            //COM情報画面 ダイアログ画面 呼出
            FormPortControl form = new FormPortControl();
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowDialog(owner);
            form.Dispose();
        }

        /// <summary>
        /// Same as the overload above but without an owner; Run uses it when no settings file could
        /// be read.
        /// </summary>
        public void ShowDialog()
        {
            //COM情報画面 ダイアログ画面 呼出
            FormPortControl form = new FormPortControl();
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// Toggles the shared log window: shows it and scrolls to the caret if hidden, otherwise
        /// hides it.
        /// </summary>
        public void LogWindowShow(Form owner)
        {
            //LogWindow画面 ダイアログ画面 呼出
            if (!FormPortLogWindow.Instance.Visible)
            {
                FormPortLogWindow.Instance.Show(owner);
                FormPortLogWindow.Instance.LogTextBox.ScrollToCaret();
            }
            else
            {
                FormPortLogWindow.Instance.Hide();
            }
        }

        /// <summary>
        /// Reports the visibility of the same shared log window that LogWindowShow toggles.
        /// </summary>
        public bool IsLogWindowShow()
        {
            return (FormPortLogWindow.Instance.Visible);
        }

        //-------------------------
        //パラメータ処理
        //-------------------------
        private void DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            //データ受信のイベント
            m_iRcvCount++;
            // ReadExisting returns all text now buffered, so one event may deliver part of a
            // frame, a whole frame, or more.
            m_strRcvBuffer += m_serialPort1.ReadExisting();

            // DataReceived runs on a SerialPort worker thread, not on the caller's thread. A frame
            // counts as complete as soon as the accumulated text contains the suffix anywhere, so
            // any bytes after the suffix in the same read are discarded when m_strRcvBuffer is
            // reset.
            if (m_strRcvBuffer.Contains(m_PortParam.cSufFix.ToString()))
            {
                // While m_bRcvFlg is still true, a newly completed frame does not overwrite
                // m_strRcv, so the waiting loop gets the first frame completed since the flag was
                // cleared.
                if (!m_bRcvFlg)
                {
                    m_strRcv = m_strRcvBuffer;
                }
                m_strRcvBuffer = "";
                m_iRcvCount = 0;
                m_bRcvFlg = true;
            }
        }


        /// <summary>
        /// Sends raw bytes with no prefix or suffix added, yet still waits for the suffix in the
        /// reply; returns the lower method's code unchanged and never calls ErrorProc, so no
        /// message box is shown. The timeout is m_PortParam.iHsTimeOut.
        /// </summary>
        public int HandShakeByteBuffer(Byte[] bySend, ref string strRcv, int iCount)
        {
            //標準の通信処理(バイトデータ ハンドシェイク)

            //必ず、文字列の送信はHANDSHAKEを使用してください。
             m_bRcvFlg = false;
            // Receive state is cleared before dispatch because the native path appends to m_strRcv
            // and the COM path waits on the flag.
            m_strRcv = "";
            m_strRcvBuffer = "";
            int Ret;
            if (m_PortParam.iSelectPort == PortParameter.COMM)
            {
                Ret = CommHandShakeByteBuffer(bySend, ref strRcv, iCount);
            }
            else
            {
                Ret = ClallHandShakeByteBuffer(bySend, ref strRcv, iCount);
            }
            // Cleared again so the flag does not stay set between exchanges.
            m_bRcvFlg = false;
            return Ret;
        }

        /// <summary>
        /// Public, so it resets the receive state itself as well; sends bySend[0] to
        /// bySend[iCount-1] and returns the full received text, suffix included, with nothing
        /// stripped.
        /// </summary>
        public int CommHandShakeByteBuffer(Byte[] bySend, ref string strRcv, int iCount)
        {
            //通信ポートにデータを送信し、受信データの取得

            m_bRcvFlg = false;
            m_strRcv = "";
            m_strRcvBuffer = "";

            if (!m_serialPort1.IsOpen)
            {
                //接続チェック
                return ErrorCode.PORT_NOT_OPEN;
            }

            //新規送信前に受信バッファをクリア
            m_serialPort1.DiscardInBuffer();

            //データを送信
            m_serialPort1.Write(bySend,0, iCount);
            // Only the words "Send data." are logged, not the bytes sent.
            FormPortLogWindow.Instance.logBeginInvoke("Send data.", (int)LogWindow.FORMAT_ID.ST_TRANSMIT);

            //タイムアウト判定用に時間計測
            Stopwatch sw = new Stopwatch();
            sw.Start();
            //受信待ち
            while (!m_bRcvFlg)
            {
                // With iHsTimeOut 3000 the loop gives up after more than 3000 ms with RCV_TIMEOUT,
                // and strRcv keeps the value the caller passed in.
                if (sw.ElapsedMilliseconds > m_PortParam.iHsTimeOut)
                {
                    //タイムアウト エラー終了
                    return ErrorCode.RCV_TIMEOUT;
                }
                // Sleep(0) gives up the rest of the time slice without a fixed delay, so the wait
                // polls m_bRcvFlg at high frequency until DataReceived sets it.
                Thread.Sleep(0);
            }
            // m_strRcv holds the text DataReceived saw when the suffix first appeared, including
            // the suffix.
            strRcv = m_strRcv;

            FormPortLogWindow.Instance.logBeginInvoke(strRcv, (int)LogWindow.FORMAT_ID.ST_RECEIVE);
            return ErrorCode.SUCCESS;
        }

        /// <summary>
        /// Polls the DLL instead of using an event; m_strRcv serves as the accumulator, which
        /// relies on the caller having cleared it.
        /// </summary>
        private int ClallHandShakeByteBuffer(Byte[] bySend, ref string strRcv, int iCount)
        {
            // Flushing first discards any earlier unread bytes, so they are not taken as part of
            // this reply.
            int Err = WrapperClAllSerial.clFlushPort(m_serialRefPtr);
            if (Err != ErrorCode.SUCCESS)
            {
                FormPortLogWindow.Instance.logBeginInvoke(
                    "Debug- Error to \"clFlushPort\"", (int)LogWindow.FORMAT_ID.ST_ERR);
                return Err;
            }

            // データ送信
            Err = WrapperClAllSerial.clSerialWrite(m_serialRefPtr, bySend, ref iCount, 1000);
            if (Err != ErrorCode.SUCCESS)
            {
                FormPortLogWindow.Instance.logBeginInvoke(
                    "Debug- Error to \"clSerialWrite\"", (int)LogWindow.FORMAT_ID.ST_ERR);
                return Err;
            }
            FormPortLogWindow.Instance.logBeginInvoke("Send data.", (int)LogWindow.FORMAT_ID.ST_TRANSMIT);

            //タイムアウト判定用に時間計測
            Stopwatch sw = new Stopwatch();
            sw.Start();

            // データ受信
            int numBytes = 0;
            // Reads at most 256 bytes per pass, so longer replies are gathered over several
            // passes.
            byte[] readBuff = new byte[256];

            while (true)
            {
                Err = WrapperClAllSerial.clGetNumBytesAvail(m_serialRefPtr, ref numBytes);
                if (Err != ErrorCode.SUCCESS)
                {
                    FormPortLogWindow.Instance.logBeginInvoke(
                        "Debug- Error to \"clGetNumBytesAvail\"", (int)LogWindow.FORMAT_ID.ST_ERR);
                    return Err;
                }
                if (numBytes > 0)
                {
                    // No more than the buffer holds is read at a time; the rest comes next pass.
                    if (numBytes > readBuff.Length) numBytes = readBuff.Length;
                    Err = WrapperClAllSerial.clSerialRead(m_serialRefPtr, readBuff, ref numBytes, 1000);
                    if (Err != ErrorCode.SUCCESS)
                    {
                        FormPortLogWindow.Instance.logBeginInvoke(
                            "Debug- Error to \"clSerialRead\"", (int)LogWindow.FORMAT_ID.ST_ERR);
                        return Err;
                    }
                    // Encoding.ASCII turns each byte above 0x7F into '?', so only 7-bit replies
                    // come through unchanged.
                    m_strRcv += Encoding.ASCII.GetString(readBuff, 0, numBytes);
                    // The loop ends on the first pass whose accumulated text contains the suffix
                    // anywhere; bytes after it in the same read stay in m_strRcv.
                    if (m_strRcv.Contains(m_PortParam.cSufFix.ToString()))
                    {
                        break;
                    }
                }
                // The timeout is checked on every pass, including after a partial read, so a reply
                // slower than iHsTimeOut fails even if data is still arriving.
                if (sw.ElapsedMilliseconds > m_PortParam.iHsTimeOut)
                {
                    //タイムアウト エラー終了
                    return ErrorCode.RCV_TIMEOUT;
                }
                Thread.Sleep(0);
            }
            strRcv = m_strRcv;
            FormPortLogWindow.Instance.logBeginInvoke(strRcv, (int)LogWindow.FORMAT_ID.ST_RECEIVE);

            return ErrorCode.SUCCESS;
        }


        /// <summary>
        /// Main text exchange: it frames the command, sends it, unframes the reply, and sets
        /// strStatusMessage to "Success." or to ErrorProc's message. Returns SUCCESS, REPLY_NAK,
        /// COMMAND_ERROR or a lower error code.
        /// </summary>
        public int HandShake(string strSend, ref string strRcv, ref string strStatusMessage,
                                int hsTimeOut, bool bFlgErrMesShow)
        {
            //標準の通信処理(固定長テータ)

            //必ず、文字列の送信はHANDSHAKEを使用してください。

            //受信データの通信制御データは切り落として、ステータスメッセージを返します。

            m_bRcvFlg = false;
            m_strRcv = "";
            m_strRcvBuffer = "";

            // A prefix value of 0 means none; for example, with no prefix and suffix '\r', "0A,RQ"
            // is sent as "0A,RQ\r".
            if (m_PortParam.cPreFix != 0)
            {
                strSend = m_PortParam.cPreFix + strSend;
            }
            strSend += m_PortParam.cSufFix;


            int iRet = 0;
            //ポートを使用して通信
            if (m_PortParam.iSelectPort == PortParameter.COMM)
                iRet = CommHandShake(strSend, ref strRcv, hsTimeOut);
            else
                iRet = ClallHandShake(strSend, ref strRcv, hsTimeOut);

            m_bRcvFlg = false;

            // On a lower-level failure strRcv is not unframed; after a timeout it still holds the
            // caller's value.
            if (iRet != ErrorCode.SUCCESS)
            {
                strStatusMessage = ErrorProc(iRet, bFlgErrMesShow);
            }
            else
            {
                //PreFix文字は受信処理から消す。
                if (m_PortParam.cPreFix != 0 && strRcv[0] == m_PortParam.cPreFix)
                {
                    // The reply is assumed to echo the prefix as its first character, so exactly
                    // one character is removed when the reply starts with it.
                    strRcv = strRcv.Remove(0, 1);
                }
                // SufFix文字位置までを受信データとする。
                strRcv = strRcv.Remove(strRcv.IndexOf(m_PortParam.cSufFix));
                // Both lower methods succeed only once the text contains the suffix, so the
                // IndexOf above finds it. A reply "1F\r" leaves "1F"; a bare "\r", or prefix plus
                // suffix, leaves "" and becomes COMMAND_ERROR.
                if (strRcv.Length <= 0)
                {
                    iRet = ErrorCode.COMMAND_ERROR;
                    strStatusMessage = ErrorProc(iRet, bFlgErrMesShow);
                }
                else
                {
                    // A first character of 0x15, the ASCII NAK code, means the device rejected the
                    // command, e.g. "\x15" + "\r" gives REPLY_NAK. Otherwise strRcv now holds the
                    // payload without prefix or suffix.
                    char[] bin = strRcv.ToCharArray();
                    if (bin[0] == 0x15)
                    {
                        //NGの場合
                        iRet = ErrorCode.REPLY_NAK;
                        strStatusMessage = ErrorProc(iRet, bFlgErrMesShow);
                    }
                    else
                    {
                        strStatusMessage = "Success.";
                        //正常送受信
                    }
                }
            }

            // A line break is logged after every exchange, whatever its outcome.
            FormPortLogWindow.Instance.logBeginInvoke("\r\n", -1);
            return iRet;
        }

        /// <summary>
        /// Uses the saved timeout and shows message boxes on error, discarding the status text; the
        /// Get/Set value methods all call this overload.
        /// </summary>
        public int HandShake(string strSend, ref string strRcv)
        {
            //ポートを使用して通信
            //HANDSHAKE時のパラメータは本クラス定義Definitionsから取得
            string strStatusMessage = "";
            return HandShake(strSend, ref strRcv, ref strStatusMessage, m_PortParam.iHsTimeOut, true);
            
        }
        /// <summary>
        /// Same as above but with a caller-chosen timeout and message-box setting, e.g. a longer
        /// wait for a slow command.
        /// </summary>
        public int HandShake(string strSend, ref string strRcv, int hsTimeOut, bool bFlgErrMesShow)
        {
            //ポートを使用して通信
            //HANDSHAKEを用いて通信を行うタイムアウト値はiHsTimeOut
            string strStatusMessage = "";
            return HandShake(strSend, ref strRcv, ref strStatusMessage, hsTimeOut, bFlgErrMesShow);
        }

        /// <summary>
        /// Uses the saved timeout with message boxes on, and returns the status text to the caller.
        /// </summary>
        public int HandShake(string strSend, ref string strRcv, ref string strStatusMessage)
        {
            //標準の通信処理(固定長テータ)

            //必ず、文字列の送信はHANDSHAKEを使用してください。

            //受信データの通信制御データは切り落として、ステータスメッセージを返します。

            return HandShake(strSend, ref strRcv, ref strStatusMessage, m_PortParam.iHsTimeOut, true);

        }

        /// <summary>
        /// Receives the already framed string and waits with the timeout passed in, not the saved
        /// one; the COM reply arrives through DataReceived and m_bRcvFlg.
        /// </summary>
        private int CommHandShake(string strSend, ref string strRcv, int iHsTimeOut)
        {
            //通信ポートにデータを送信し、受信データの取得

            if (!m_serialPort1.IsOpen)
            {
                //接続チェック
                return ErrorCode.PORT_NOT_OPEN;
            }

            //新規送信前に受信バッファをクリア
            m_serialPort1.DiscardInBuffer();

            //データを送信
            m_serialPort1.Write(strSend);
            // The full framed command is logged, prefix and suffix included.
            FormPortLogWindow.Instance.logBeginInvoke(strSend, (int)LogWindow.FORMAT_ID.ST_TRANSMIT);

            //タイムアウト判定用に時間計測
            Stopwatch sw = new Stopwatch();
            sw.Start();
            //受信待ち
            while (!m_bRcvFlg)
            {
                if (sw.ElapsedMilliseconds > iHsTimeOut)
                {
                    //タイムアウト エラー終了
                    return ErrorCode.RCV_TIMEOUT;
                }
                Thread.Sleep(0);
            }
            strRcv = m_strRcv;

            FormPortLogWindow.Instance.logBeginInvoke(strRcv, (int)LogWindow.FORMAT_ID.ST_RECEIVE);
            return ErrorCode.SUCCESS;
        }

        /// <summary>
        /// Native counterpart of CommHandShake; the receive loop matches ClallHandShakeByteBuffer
        /// except that the timeout comes from the parameter.
        /// </summary>
        private int ClallHandShake(string strSend, ref string strRcv, int iHsTimeOut)
        {
            int Err = WrapperClAllSerial.clFlushPort(m_serialRefPtr);
            if (Err != ErrorCode.SUCCESS)
            {
                FormPortLogWindow.Instance.logBeginInvoke(
                    "Debug- Error to \"clFlushPort\"", (int)LogWindow.FORMAT_ID.ST_ERR);
                return Err;
            }

            //文字数を取得
            int strLength = strSend.Length;
            // データ送信
            Err = WrapperClAllSerial.clSerialWrite(m_serialRefPtr, strSend, ref strLength, 1000);
            if (Err != ErrorCode.SUCCESS)
            {
                FormPortLogWindow.Instance.logBeginInvoke(
                    "Debug- Error to \"clSerialWrite\"", (int)LogWindow.FORMAT_ID.ST_ERR);
                return Err;
            }
            FormPortLogWindow.Instance.logBeginInvoke(strSend, (int)LogWindow.FORMAT_ID.ST_TRANSMIT);

            //タイムアウト判定用に時間計測
            Stopwatch sw = new Stopwatch();
            sw.Start();

            // データ受信
            int numBytes = 0;
            byte[] readBuff = new byte[256];

            while (true)
            {
                Err = WrapperClAllSerial.clGetNumBytesAvail(m_serialRefPtr, ref numBytes);
                if (Err != ErrorCode.SUCCESS)
                {
                    FormPortLogWindow.Instance.logBeginInvoke(
                        "Debug- Error to \"clGetNumBytesAvail\"", (int)LogWindow.FORMAT_ID.ST_ERR);
                    return Err;
                }
                if (numBytes > 0)
                {
                    // No more than the buffer holds is read at a time; the rest comes next pass.
                    if (numBytes > readBuff.Length) numBytes = readBuff.Length;
                    Err = WrapperClAllSerial.clSerialRead(m_serialRefPtr, readBuff, ref numBytes, 1000);
                    if (Err != ErrorCode.SUCCESS)
                    {
                        FormPortLogWindow.Instance.logBeginInvoke(
                            "Debug- Error to \"clSerialRead\"", (int)LogWindow.FORMAT_ID.ST_ERR);
                        return Err;
                    }
                    m_strRcv += Encoding.ASCII.GetString(readBuff, 0, numBytes);
                    if (m_strRcv.Contains(m_PortParam.cSufFix.ToString()))
                    {
                        break;
                    }
                }
                // Uses the iHsTimeOut argument, so a caller of the four-argument HandShake
                // overload controls this limit.
                if (sw.ElapsedMilliseconds > iHsTimeOut)
                {
                    //タイムアウト エラー終了
                    return ErrorCode.RCV_TIMEOUT;
                }
                Thread.Sleep(0);
            }
            strRcv = m_strRcv;
            FormPortLogWindow.Instance.logBeginInvoke(strRcv, (int)LogWindow.FORMAT_ID.ST_RECEIVE);

            return ErrorCode.SUCCESS;
        }


        /// <summary>
        /// Turns a code into a message, shows it in a box when bFlgErrMesShow is true, logs it, and
        /// returns the text for strStatusMessage. The four handshake codes are matched first; DLL
        /// codes fall to default.
        /// </summary>
        private string ErrorProc(int err, bool bFlgErrMesShow)
        {
            //エラー戻り値の処理 一部


            String sErr = "";

            switch(err)
            {
                case ErrorCode.RCV_TIMEOUT:
                    sErr = "RCV Time out.";
                    // メッセージ表示
                    if (bFlgErrMesShow)
                    {
                        MessageBox.Show(sErr + "\t", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    FormPortLogWindow.Instance.logBeginInvoke(sErr, (int)LogWindow.FORMAT_ID.ST_ERR);
                    break;
                case ErrorCode.REPLY_NAK:
                    sErr = "[NAK] Received.";
                    // メッセージ表示
                    if (bFlgErrMesShow)
                    {
                        MessageBox.Show(sErr + "\t", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    FormPortLogWindow.Instance.logBeginInvoke(sErr, (int)LogWindow.FORMAT_ID.ST_ERR);
                    break;
                case ErrorCode.COMMAND_ERROR:
                    sErr = "Receive command is error.";
                    // メッセージ表示
                    if (bFlgErrMesShow)
                    {
                        MessageBox.Show(sErr + "\t", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    FormPortLogWindow.Instance.logBeginInvoke(sErr, (int)LogWindow.FORMAT_ID.ST_ERR);
                    break;
                case ErrorCode.PORT_NOT_OPEN:
                    sErr = "Port is not open.";
                    // メッセージ表示
                    if (bFlgErrMesShow)
                    {
                        MessageBox.Show(sErr + "\t", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    FormPortLogWindow.Instance.AddLog(sErr, (int)LogWindow.FORMAT_ID.ST_ERR);
                    break;
                default:
                    // The DLL error codes are negative, so the range runs from -10099 up to
                    // -10001. Only codes inside it are passed to clGetErrorText, and anything else
                    // is reported as unknown.
                    if ((ErrorCode.CL_ERR_BUFFER_TOO_SMALL >= err) &&
                        (err >= ErrorCode.CL_ERR_FUNCTION_NOT_FOUND))
                    {
                        // err_len is passed by ref as the builder's capacity.
                        int err_len = 256;
                        StringBuilder errText = new StringBuilder(256);
                        // strManuName from the settings selects whose error text clGetErrorText
                        // returns; e.g. CL_ERR_TIMEOUT (-10004) yields "Camera Link Error Code :
                        // -10004" followed by that text.
                        WrapperClAllSerial.clGetErrorText(m_PortParam.strManuName, err, errText, ref err_len);
                        sErr = string.Format("Camera Link Error Code : {0:D}\r\n\r\n", err) + errText;

                        // メッセージ表示
                        if (bFlgErrMesShow)
                        {
                            MessageBox.Show(sErr + "\t", "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        FormPortLogWindow.Instance.AddLog(sErr, (int)LogWindow.FORMAT_ID.ST_ERR);
                    }
                    else
                    {
                        // Codes outside the DLL range, such as 5, are reported with "Unknown
                        // Error." and no DLL call.
                        sErr = string.Format("Camera Link Error code : {0:D}\r\n\r\nUnknown Error.", err);
                        // メッセージ表示
                        if (bFlgErrMesShow)
                        {
                            MessageBox.Show(sErr + "\t", "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        FormPortLogWindow.Instance.AddLog(sErr, (int)LogWindow.FORMAT_ID.ST_ERR);
                    }
                    break;
            }
            return sErr;
        }


        // Separatorを付けた文字列を作る
        private string addSeparator(string str1, string str2)
        {
            // A separator of 0 joins the parts directly: with ',' the parts "0A" and "RQ" give
            // "0A,RQ", with 0 they give "0ARQ".
            if (m_PortParam.cSeparator != 0)
                return str1 + m_PortParam.cSeparator + str2;
            return str1 + str2;
        }

        //--------------------------------------------
        // Get値　と　Set値
        //--------------------------------------------

        public int GetBoolValue(ref bool value, int address)
        {
            string strSend, strRcv = "";
            int retVal;

            // The address becomes at least two uppercase hex digits (10 gives "0A", 300 gives
            // "12C"); "RQ" asks the device to report the value at that address.
            strSend = addSeparator(String.Format("{0:X2}", address), "RQ");

	        retVal = HandShake(strSend, ref strRcv);
	        if(retVal == ErrorCode.SUCCESS){
		        // The reply is read as hex and any nonzero value means true ("00" false, "01"
		        // true); a reply that is not hex text makes Convert.ToInt32 throw.
		        value =  Convert.ToBoolean(Convert.ToInt32(strRcv, 16));
	        }
	        return retVal;
        }
        public int SetBoolValue(bool value, int address)
        {
	        string strSend, strRcv = "";
	        int retVal;

            // Convert.ToUInt32 maps true to 1 and false to 0, so for address 5 the command is
            // "05,01" or "05,00" with the default separator.
            strSend = addSeparator(String.Format("{0:X2}", address), String.Format("{0:X2}", Convert.ToUInt32(value)));

	        retVal = HandShake(strSend, ref strRcv);
	        return retVal;
        }

        public int GetIntValue(ref int value, int address)
        {
	        string strSend, strRcv = "";
	        int retVal;

            strSend = addSeparator(String.Format("{0:X2}", address), "RQ");

	        retVal = HandShake(strSend, ref strRcv);
	        if(retVal == ErrorCode.SUCCESS){
                // Convert.ToInt32 with base 16 accepts up to 8 hex digits and reads them as two's
                // complement, so "FFFFFFFF" gives -1; value is left unchanged on failure.
                value = Convert.ToInt32(strRcv, 16);
	        }
	        return retVal;
        }
        public int SetIntValue(int value, int address)
        {
	        string strSend, strRcv = "";
	        int retVal;

            // A negative value formats as eight hex digits, e.g. -1 gives "FFFFFFFF"; 255 gives
            // "FF".
            strSend = addSeparator(String.Format("{0:X2}",address), String.Format("{0:X2}", value));

            retVal = HandShake(strSend, ref strRcv);
	        return retVal;
        }

        public int GetUintValue(ref uint value, int address)
        {
	        string strSend, strRcv = "";
	        int retVal;

            strSend = addSeparator(String.Format("{0:X2}", address), "RQ");

	        retVal = HandShake(strSend, ref strRcv);
	        if(retVal == ErrorCode.SUCCESS){
                // "FFFFFFFF" gives 4294967295 here, since the reply is read as unsigned.
                value = Convert.ToUInt32(strRcv, 16);
	        }
	        return retVal;
        }
        public int SetUintValue(uint value, int address)
        {
	        string strSend, strRcv = "";
	        int retVal;

            strSend = addSeparator(String.Format("{0:X2}", address), String.Format("{0:X2}", value));

	        retVal = HandShake(strSend, ref strRcv);
	        return retVal;
        }

        /// <summary>
        /// Reads one character per address, starting at address, and stops on a failed handshake, a
        /// NUL character or maxLength reads; returns the last handshake's code, or SUCCESS (0) when
        /// maxLength is 0.
        /// </summary>
        public int GetStringValue(ref string value, int address,  int maxLength)
        {
	        value ="";

	        string strSend, strRcv = "";
	        char c;
	        int retVal  =0;

            for (int i = 0; i < maxLength; i++)
            {
                strSend = addSeparator(String.Format("{0:X2}", address + i), "RQ");

                retVal = HandShake(strSend, ref strRcv);
		        if(retVal != ErrorCode.SUCCESS) break;

                // Each reply is a hex character code; with replies "41", "42", "00" value becomes
                // "AB" plus the NUL, since the NUL is appended before the loop stops.
                c = (char)Convert.ToInt32(strRcv, 16);
                value = value + c.ToString();

	            if(c == 0)  break;
	        }
	        return retVal;
        }

        /// <summary>
        /// Writes one character per address and then a NUL terminator when there is room; the
        /// result of the terminator write is not returned.
        /// </summary>
        public int SetStringValue(string value, int address, int maxLength)
        {
	        string strSend, strRcv = "";
	        int retVal = 0;
	        int i = 0;

	        char[] valueChars = value.ToCharArray();

            for (; i < valueChars.Length && i < maxLength;i++ )
            {
                // "X" gives no padding, so 'A' is sent as "41" but a tab as "9".
                strSend = addSeparator(String.Format("{0:X2}", address + i), String.Format("{0:X}", Convert.ToInt32(valueChars[i])));

                retVal = HandShake(strSend, ref strRcv);
                if (retVal != ErrorCode.SUCCESS) break;
	        }
            // For "AB" at 0x10 with maxLength 8, addresses 10 and 11 get 41 and 42 and address 12
            // gets "0". If the loop stopped on an error, i is the failed index, so the terminator
            // goes to that address; a value of maxLength or more characters gets no terminator.
            if (i < maxLength)
            {
                strSend = addSeparator(String.Format("{0:X2}", address + i), "0");	// 最後はNull文字で終了
                HandShake(strSend, ref strRcv);
            }
	        return retVal;
        }

    }


    //------------------------------------------------------
    // PortParameterクラス
    // xmlファイルとして保存できるように
    // これらのプロパティを含む
    // シリアライズするにはpublicパブリックで継続するヒューズを含んでいなければならない

    /// <summary>
    /// ポートパラメータ
    /// </summary>
    public class PortParameter
    {
        //ポート情報とXMLファイルを使用したシリアル通信の取得の定義
        // CL_ALL_SERIALポートのパラメータ
        //PortControLから以下の値を受け渡しますので、一時的な変更を行って再ダイアログ呼び出しなどすれば、
        //それが適用されます。
        public int iCamera = 0;
        /// <summary>
        /// COMM and CL_ALL_SERIAL are the values for iSelectPort; the port control code tests only
        /// for COMM, so any other value takes the native path.
        /// </summary>
        public const int COMM = 0;
        public const int CL_ALL_SERIAL = 1;

        public int iSelectPort = 0;//上記2つのコンスタントから一つを呼び出す
        public string strPortName;
        public int iBaudRate;
        public int iHsTimeOut;
        public int iIndex;
        public string strManuName;
        public string strPortID;

        //プリフィックスをAscii値で列挙文字列で動作できるように
        public char cPreFix  = (char)0;
        //終端文字列を扱う
        public char cSufFix = '\r';//初期に代入する
        /// <summary>
        /// The three framing characters are public fields and so are saved to the XML file; a
        /// prefix or separator of 0 disables it, and the suffix marks the end of a frame in both
        /// directions.
        /// </summary>
        public char cSeparator = ',';
    }

    /// <summary>
    /// Dllで定義された関数のWrapperClass
    /// アクセスは複数スレッドでできない。
    /// ※Multi-thread access is unsupported
    /// </summary>
    public class WrapperClAllSerial
    {
        // Multi-thread access is unsupported

        // clallserial.dllのclFlushPort関数
        [DllImport("clallserial.dll")]
        public static extern int clFlushPort(IntPtr serialRefPtr);
        // clallserial.dllの clGetErrorText関数
        [DllImport("clallserial.dll")]
        public static extern int clGetErrorText(string manuName ,int errorCode, StringBuilder errorText, ref int errorTextSize);
        // clallserial.dllの clGetNumPorts関数
        [DllImport("clallserial.dll")]
        public static extern int clGetNumPorts(ref int numPorts);
        // clallserial.dllの clGetNumBytesAvail関数
        [DllImport("clallserial.dll")]
        public static extern int clGetNumBytesAvail(IntPtr serialRefPtr, ref int numBytes);
        // clallserial.dllの   clGetPortInfo関数
        [DllImport("clallserial.dll")]
        public static extern int clGetPortInfo(int index, StringBuilder manufacture, ref int nameBytes, StringBuilder portID, ref int IdBytes, ref int version);
        // clallserial.dllの  clSerialInit関数
        [DllImport("clallserial.dll")]
        public static extern int clSerialInit(UInt32 index, ref IntPtr serialRefPtr);
        // clallserial.dllの  clSerialClose関数
        [DllImport("clallserial.dll")]
        public static extern void clSerialClose(IntPtr serialRefPtr);
        // clallserial.dllの  clSerialRead関数
        [DllImport("clallserial.dll")]
        public static extern int clSerialRead(IntPtr serialRefPtr, Byte[] buffer, ref int numBytes, int serialTimeout);
        // clallserial.dllの  clSerialWrite関数
        [DllImport("clallserial.dll")]
        public static extern int clSerialWrite(IntPtr serialRefPtr, string buffer, ref int bufferSize, int serialTimeout);
        /// <summary>
        /// Byte-array overload used by ClallHandShakeByteBuffer; the string overload above is used
        /// by ClallHandShake.
        /// </summary>
        [DllImport("clallserial.dll")]
        public static extern int clSerialWrite(IntPtr serialRefPtr, Byte[] buffer, ref int bufferSize, int serialTimeout);

        // clallserial.dllの    clSetBaudRate関数
        [DllImport("clallserial.dll")]
        public static extern int clSetBaudRate(IntPtr serialRefPtr, Int32 baudRate);

    }

    public static class ClAllSerialConstant
    {
        // CL Serial Definitions

        public const int CL_DLL_VERSION_NO_VERSION = 0x01;
        public const int CL_DLL_VERSION_1_0 = 0x02;
        public const int CL_DLL_VERSION_1_1 = 0x03;

        /// <summary>
        /// Each rate is a distinct bit from 1 to 128, and PortOpen maps the numeric baud rate in
        /// the settings to one of them.
        /// </summary>
        public const int CL_BAUDRATE_9600 = 1;
        public const int CL_BAUDRATE_19200 = 2;
        public const int CL_BAUDRATE_38400 = 4;
        public const int CL_BAUDRATE_57600 = 8;
        public const int CL_BAUDRATE_115200 = 16;
        public const int CL_BAUDRATE_230400 = 32;
        public const int CL_BAUDRATE_460800 = 64;
        public const int CL_BAUDRATE_921600 = 128;
    }


    /// <summary>
    /// ポートエラーコード
    /// </summary>
    public static class ErrorCode{
        // 通信操作が成功した場合のコード
        public const int SUCCESS = 0x00;

        // 通信が出来なかった時　NGが返されたコード
        public const int REPLY_NAK = 0x01;

        // HANDSHAKEのコマンドエラーで、数値検索で値が見つからなかった時のコード
        public const int COMMAND_ERROR = 0x02;

        //送信時にポートが開いて居なかった時　ポートパラメータなどを見返す
        public const int PORT_NOT_OPEN = -1;

        // 通信がタイムアウトした時のコード  ケーブルが抜けてるかも
        public const int RCV_TIMEOUT = -2;

        // Dllで定義されているエラー
        //発生しそうなもので、現場での対応策優先度順に示しています

        // 無し
        public const int CL_ERR_NO_ERR = 0;
        // バッファが小さいです。インテグレーションマニュアルを見返してください
        public const int CL_ERR_BUFFER_TOO_SMALL = -10001;
        // Dllが見つけられませんでした。適正な場所に配置しているか再度見ていただきたいです。
        public const int CL_ERR_MANU_DOES_NOT_EXIST = -10002;
        // 開くポートが複数のシリアルICから複数の値があったときとかに内部エラーログで表示するとかかな。
        // Maximum serial ports already opened.
        public const int CL_ERR_PORT_IN_USE = -10003;
        // Timeout occurred before any data was read.
        public const int CL_ERR_TIMEOUT = -10004;
        // 基本、以下のエラーは発生しません。アプリケーション側のソースコードミスとか
        // 開くポートは0番ポートからだけどもっと広げてもらうことも可能です。
        // Invalid portIndex parameter.
        public const int CL_ERR_INVALID_INDEX = -10005;
        // Invalid serialRefPtr parameter.
        public const int CL_ERR_INVALID_REFERENCE = -10006;
        // Invalid errorCode parameter
        // 別のメーカが独自番号を発行しているとかかな
        public const int CL_ERR_ERROR_NOT_FOUND = -10007;

        /// <summary>
        /// ErrorProc passes codes from CL_ERR_FUNCTION_NOT_FOUND (-10099) to
        /// CL_ERR_BUFFER_TOO_SMALL (-10001) to clGetErrorText. PORT_NOT_OPEN (-1) and RCV_TIMEOUT
        /// (-2) lie outside that range and have their own cases.
        /// </summary>
        public const int CL_ERR_BAUD_RATE_NOT_SUPPORTED = -10008;
        // システムのメモリがないとか発生しないです。

        public const int CL_ERR_OUT_OF_MEMORY = -10009;
        // Dllが壊れているとかしかない

        public const int CL_ERR_UNABLE_TO_LOAD_DLL = -10098;
        // Dllが間違って居たら出る
        public const int CL_ERR_FUNCTION_NOT_FOUND = -10099;
    }
}
