using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace EvlaVia.BookCore.Common.Net
{
    /// <summary>
    /// 通訊客戶端的父類別, 實作大部分Function(但還是有些Funciton需要SubClass實作, 如:Send).
    /// </summary>
    public class CommunicationBase
    {
        #region public operators
        /// <summary>
        /// This always returns the loopback address, whatever the method name suggests.
        /// </summary>
        public static IPAddress GetLocalIPAddressAny()
        {
            return IPAddress.Parse("127.0.0.1");
        }
        #endregion
        #region public events.
        /// <summary>
        /// Each event starts with an empty delegate, so it can be raised without a null check.
        /// </summary>
        private EventHandler<DataReceivedArgs> _DataReceived = delegate { };
        public event EventHandler<DataReceivedArgs> DataReceived
        {
            add { _DataReceived += value; }
            remove { _DataReceived -= value; }
        }

        private EventHandler _ReceiveTimeout = delegate { };
        public event EventHandler ReceiveTimeout
        {
            add { _ReceiveTimeout += value; }
            remove { _ReceiveTimeout -= value; }
        }

        private EventHandler _ReceiveStopped = delegate { };
        public event EventHandler ReceiveStopped
        {
            add { _ReceiveStopped += value; }
            remove { _ReceiveStopped -= value; }
        }
        #endregion
        #region public properties
        private bool _IsStop;
        public bool IsStop
        {
            get { return _IsStop; }
            private set { _IsStop = value; }
        }

        private int _Timeout;
        public int Timeout
        {
            get { return _Timeout; }
            set { _Timeout = value; }
        }

        private TcpClient _ClientSocket;
        public TcpClient ClientSocket
        {
            get { return _ClientSocket; }
            set { _ClientSocket = value; }
        }

        private bool _Enabled;
        public bool Enabled
        {
            get { return _Enabled; }
            set { _Enabled = value; }
        }

        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private DateTime _StartTimestamp;
        public DateTime StartTimestamp
        {
            get { return _StartTimestamp; }
            set { _StartTimestamp = value; }
        }

        private Queue<string> _BufferCollection;
        public Queue<string> BufferCollection
        {
            get { return _BufferCollection; }
            set { _BufferCollection = value; }
        }
        #endregion
        #region members
        /// <summary>
        /// This stays zero until BeginReceive sets it. A zero span means receiving never times out.
        /// </summary>
        private TimeSpan _TimeoutSpan = new TimeSpan();
        private Thread _MainThread = null;
        public AutoResetEvent ResetEvent = new AutoResetEvent(false);
        #endregion
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="_ClientSocket"></param>
        public CommunicationBase(TcpClient _ClientSocket)
        {
            ClientSocket = _ClientSocket;
            IsStop = false;
            // Timeout is only stored here; the receive loop uses the span passed to BeginReceive.
            Timeout = 10000;
            Enabled = false;
            Name = "";
            StartTimestamp = DateTime.Now;
            BufferCollection = new Queue<string>();
        }
        #region privates
        /// <summary>
        /// 檢查目前Timeout狀態
        /// </summary>
        /// <param name="pStartDateTime"></param>
        /// <returns></returns>
        private bool CheckTimeout(DateTime pStartDateTime)
        {
            bool _tmpResult = false;
            if (_TimeoutSpan != TimeSpan.Zero)//若_TimeoutSpan為Zero表示不Timeout
            {
                // With a 5-second span, the check turns true on the first pass 5 s or more after
                // the thread started.
                if (DateTime.Now.Subtract(pStartDateTime).CompareTo(_TimeoutSpan) >= 0)
                    _tmpResult = true;
            }
            return _tmpResult;
        }
        #endregion
        #region publics methods.
        /// <summary>
        /// try to send data
        /// </summary>
        /// <param name="pData"></param>
        public void SendData(string pData)
        {
            try
            {
                // Each message is UTF-8 followed by a single zero byte, which the receiving side
                // splits on. All send failures, including a null socket, are swallowed.
                Byte[] data = Encoding.UTF8.GetBytes(pData + "\0");
                NetworkStream streamWriter = ClientSocket.GetStream();
                streamWriter.Write(data, 0, data.Length);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 開始接收
        /// </summary>
        /// <param name="pTimeOut"></param>
        public void BeginReceive(TimeSpan pTimeOut)
        {
            // A running receive thread is aborted and waited for, so two threads never read the same
            // stream; called from a DataReceived handler on the receive thread itself, that thread
            // keeps receiving.
            _TimeoutSpan = pTimeOut;
            if (_MainThread == Thread.CurrentThread) return;
            //如果之前的MainThread還在執行，則Abort()並等它結束(Join)，否則會造成 Multipul threads to read
            if (IsRunning()) { _MainThread.Abort(); _MainThread.Join(); }
            // IsStop is cleared only after the old thread is gone, so a new thread does not
            // inherit an earlier Stop.
            IsStop = false;
            _MainThread = new Thread(new ParameterizedThreadStart(OnReceiveThread));
            _MainThread.Start(ClientSocket);
        }
        /// <summary>
        /// indicate whether this main thread is alive.
        /// </summary>
        /// <returns></returns>
        public bool IsRunning()
        {
            if (_MainThread != null)
                return _MainThread.IsAlive;
            else
                return false;
        }
        #endregion
        /// <summary>
        /// stoping monitor.
        /// </summary>
        public void Stop()
        {
            // This only sets a flag. The thread notices it within about one 10 ms cycle, or after
            // the current batch of handlers finishes.
            IsStop = true;
        }
        #region private method
        /// <summary>
        /// data received thread proc.
        /// </summary>
        private void OnReceiveThread(object pData)
        {
            // The timeout counts from thread start, not from the last data received, so a busy
            // connection still times out.
            DateTime _StartDateTime = DateTime.Now;
            TcpClient _tmpClientSocket = pData as TcpClient;
            if (_tmpClientSocket != null)
            {
                NetworkStream _tmp_NetworkStream = _tmpClientSocket.GetStream();
                bool _tmpTimeOutResult = false;
                // Bytes after the last zero byte belong to a message still arriving; they stay here
                // for the next polling cycle.
                List<byte> _bs = new List<byte>();
                while (!IsStop)//is IsStop false?
                {
                    _tmpTimeOutResult = CheckTimeout(_StartDateTime);
                    if (_tmpTimeOutResult) //if is timeout
                    {
                        break;
                    }
                    else
                    {
                        //wait Data.
                        try
                        {
                            // DataAvailable is polled instead of blocking on Read, so the loop can
                            // keep checking IsStop and the timeout. A socket that is readable with no
                            // data means the peer has closed the connection, which ends the loop as a
                            // stop.
                            if (_tmpClientSocket.Client.Poll(0, SelectMode.SelectRead) && !_tmp_NetworkStream.DataAvailable)
                            {
                                IsStop = true;
                                break;
                            }
                            while (_tmp_NetworkStream.DataAvailable)//has arrived data
                            {
                                byte[] _ReceiveBuffer = new byte[_tmpClientSocket.ReceiveBufferSize];
                                int _length_of_Receive = _tmp_NetworkStream.Read(_ReceiveBuffer, 0, _tmpClientSocket.ReceiveBufferSize);
                                if (_length_of_Receive > 0)
                                {
                                    // Only the bytes actually read are kept, so unused buffer
                                    // space is never decoded as data.
                                    Array.Resize(ref _ReceiveBuffer, _length_of_Receive);//important
                                    _bs.AddRange(_ReceiveBuffer);
                                }
                                else //length_of_receive <=0 錯誤
                                {
                                    break;
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // Any read error ends the loop as a stop, which raises ReceiveStopped.
                            IsStop = true;
                            break ;
                        }
                        if (_bs.Count > 0)
                        {
                            // Only whole messages, up to and including the last zero byte, are
                            // decoded and raised, so a message that spans two polling cycles is
                            // raised once, whole, with no character split.
                            int _End = _bs.LastIndexOf(0) + 1;
                            string _tmpDataReceived = Encoding.UTF8.GetString(_bs.GetRange(0, _End).ToArray());
                            _bs.RemoveRange(0, _End);
                            #region 正常數據接收proc.
                            if (!string.IsNullOrEmpty(_tmpDataReceived))
                            {
                                // Empty pieces are dropped, so consecutive zero bytes produce no
                                // events.
                                List<string> _tmpCollection = new List<string>(_tmpDataReceived.Split("\0".ToCharArray(), StringSplitOptions.RemoveEmptyEntries));
                                foreach (string t in _tmpCollection)
                                {

                                    string w = t.ToString();

                                    //從這裡處理接收到的資料。                            
                                    DataReceivedArgs _DataReceivedArgs = new DataReceivedArgs(w);
                                    _DataReceived(this, _DataReceivedArgs);

                                    // A handler can reply by setting DataSend, which is sent on
                                    // this same thread before the next message is handled.
                                    if (!string.IsNullOrEmpty(_DataReceivedArgs.DataSend))
                                    {
                                        SendData(_DataReceivedArgs.DataSend);
                                    }

                                    // A handler setting Stop skips the remaining messages from
                                    // this batch.
                                    if (_DataReceivedArgs.Stop) IsStop = true;
                                    if (IsStop) { break; }
                                }
                            }
                            #endregion
                        }
                    }
                    // This sleep stops the polling loop from spinning a core.
                    Thread.Sleep(10);
                }//執行緒迴圈結束

                //處理TimeOut事件
                if (_tmpTimeOutResult) _ReceiveTimeout(this, new EventArgs());

                //IsStop為true
                if (IsStop) _ReceiveStopped(this, new EventArgs()) ;
            }
        }
        #endregion
        #region public Class.
        /// <summary>
        /// Data receive thread 參數
        /// </summary>
        public class DataReceivedArgs : EventArgs
        {
            /// <summary>
            /// 從Client端收到的資料
            /// </summary>
            public string DataReceived = "";
            /// <summary>
            /// 從Server端要送到Client端資料
            /// </summary>
            public string DataSend = "";
            /// <summary>
            /// 是否要結束Client端與Server的連結
            /// </summary>
            public bool Stop = false;

            public DataReceivedArgs(string pDataReceived)
            {
                DataReceived = pDataReceived;
            }
        }
        #endregion
    }
}
