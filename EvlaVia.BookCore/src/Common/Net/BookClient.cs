/*
 * A TCP client that connects to a book server, does a short handshake and then exchanges text
 * lines through CommunicationBase. The server opens with "init,<value>", the client answers
 * "init," plus the MD5 string of that value, and the server's "ready" marks the client ready and
 * flushes any lines queued in BufferCollection. After that, every other line is raised through
 * DataReceived. One wait handle, ResetEvent, is shared by Connect and Send(pWait: true). It is
 * released by the handshake's end, any received data, a receive timeout or a stop.
 */
using System;
using System.Net.Sockets;
using System.Net;
using System.Security.Cryptography;
using System.Diagnostics;
using System.Runtime.Serialization.Formatters.Soap;
using System.Threading;
using EvlaVia.BookCore.Common;
using System.Collections.Generic;

namespace EvlaVia.BookCore.Common.Net
{
    public class BookClient
    {
        /// <summary>
        /// The events start with empty delegates, so raising them needs no null check.
        /// </summary>
        public event EventHandler<CommunicationBase.DataReceivedArgs> DataReceived = delegate(object sender, CommunicationBase.DataReceivedArgs e) { };
        public event EventHandler ReceiveTimeout = delegate(object sender, EventArgs e) { };
        public event EventHandler ReceiveStopped = delegate(object sender, EventArgs e) { };
        //===============================================================================================
        public bool     IsReady { get; private set; }
        public bool     IsStop { get; private set; }
        //===============================================================================================
        private int     _Port = 6171;
        private IPAddress _Address = null;
        private TcpClient _TcpClient = null;
        private CommunicationBase _CommunicationBase = null;
        private string  _Key = "";
        public Dictionary<string, string> _DBCollection = new Dictionary<string, string>();
        /// <summary>
        /// Milliseconds, default 10000. The same value bounds each receive and each wait on
        /// ResetEvent.
        /// </summary>
        public int      Timeout { get; set; }
        //===============================================================================================
        public BookClient()
        {
            Timeout = 10000;
            IsStop = false;
            IsReady = false;
        }
        //===============================================================================================
        /// <summary>
        /// 取得連線狀態
        /// </summary>
        public bool IsConnected
        {
            // TcpClient.Connected reflects the socket state as of its last I/O, and reads false
            // before Connect.
            get
            {
                if (_TcpClient != null)
                    return _TcpClient.Connected;
                else
                    return false;
            }
        }
        //===============================================================================================
        /// <summary>
        /// 停止接收
        /// </summary>
        public void Stop()
        {
            // Needs Connect to have run first, because _CommunicationBase is created there.
            _CommunicationBase.Stop();
            IsStop = true;
        }
        //===============================================================================================
        /// <summary>
        /// 對服務端進行連線
        /// </summary>
        /// <param name="pAddress"></param>
        /// <param name="pPort"></param>
        public void Connect(IPAddress pAddress, int pPort)
        {
            _Address = pAddress;
            _Port = pPort;
            _TcpClient = new TcpClient();
            _CommunicationBase = new CommunicationBase(_TcpClient);
            _CommunicationBase.Name = "Book Client";
            _CommunicationBase.DataReceived += new EventHandler<CommunicationBase.DataReceivedArgs>(OnCommunicationBaseDataReceived);
            _CommunicationBase.ReceiveTimeout += new EventHandler(OnCommunicationBaseReceiveTimeout);
            _CommunicationBase.ReceiveStopped += new EventHandler(OnCommunicationBaseReceiveStopped);
            // Receiving starts once the TCP connect is made (the receive thread reads the connected
            // stream); the server's first "init," message waits in the socket until then. Each Connect
            // call makes a new TcpClient, and the earlier one is not closed here. Connect returns
            // once the server's "ready" has come, or after Timeout milliseconds.
            _TcpClient.Connect(new IPEndPoint(_Address, _Port));
            _CommunicationBase.BeginReceive(TimeSpan.FromMilliseconds(Timeout));
            _CommunicationBase.ResetEvent.WaitOne(TimeSpan.FromMilliseconds(Timeout));
        }
        //===============================================================================================
        void OnCommunicationBaseReceiveStopped(object sender, EventArgs e)
        {
            // Setting the event after a stop or timeout releases a waiting Connect or Send at
            // once, instead of leaving it waiting out the full Timeout.
            ReceiveStopped(this, new EventArgs());
            _CommunicationBase.ResetEvent.Set();
        }
        //===============================================================================================
        void OnCommunicationBaseReceiveTimeout(object sender, EventArgs e)
        {
            ReceiveTimeout(this, new EventArgs());
            _CommunicationBase.ResetEvent.Set();
        }
        //===============================================================================================
        void OnCommunicationBaseDataReceived(object sender, CommunicationBase.DataReceivedArgs e)
        {
            CommunicationBase _Communication = sender as CommunicationBase;
            string _ReceiveCommand = e.DataReceived;
            Debug.WriteLine("client data:" + _ReceiveCommand);
            if (_ReceiveCommand.StartsWith("init,"))
            {
                // Only the second comma-separated part is used, so "init,abc" sends back the MD5
                // string of "abc", and "init,a,b" uses only "a".
                SendInit(_ReceiveCommand.Split(",".ToCharArray())[1]);
                Debug.WriteLine("init send back:" + DateTime.Now.ToString());
            }
            else if (_ReceiveCommand.StartsWith("ready"))
            {
                IsReady = true;
                Debug.WriteLine("ready:" + DateTime.Now.ToString());
                // Queued lines go out before waiters are released, so they reach the server ahead
                // of anything sent after Connect returns.
                SendBuffer();
                // Releases Connect, which waits for the handshake.
                _Communication.ResetEvent.Set();
            }
            else
            {
                // Any line other than the handshake goes to subscribers and then releases a caller
                // blocked in Send or Connect.
                DataReceived(this, e);
                _Communication.ResetEvent.Set();
            }
        }
        //===============================================================================================
        private void SendBuffer()
        {
            // Each dequeued line is sent through Send without waiting, which also restarts
            // receiving after each line.
            while (_CommunicationBase.BufferCollection.Count > 0)
            {
                Send(_CommunicationBase.BufferCollection.Dequeue());
            }
        }
        //===============================================================================================
        private void SendInit(string pData)
        {
            if (_CommunicationBase != null)
            {
                // SendInit runs on the receive thread (from the server's "init,"), so BeginReceive
                // keeps that thread receiving, and it reads the server's "ready".
                _CommunicationBase.SendData("init," + Utilities.GetMD5String(pData));
                _CommunicationBase.BeginReceive(TimeSpan.FromMilliseconds(Timeout));
                // _Key keeps the raw value the server sent, while only its MD5 string went back.
                _Key = pData;
            }
        }
        //===============================================================================================
        /// <summary>
        /// 送出命令
        /// </summary>
        /// <param name="pData"></param>
        public void Send(string pData, bool pWait = false)
        {
            if (_CommunicationBase != null)
            {
                // The wait is reset before the line goes out, so a reply that comes back at once
                // still releases it.
                _CommunicationBase.ResetEvent.Reset();
                _CommunicationBase.SendData(pData);
                // Receiving restarts after every send, so the reply is read whether or not the
                // caller waits.
                _CommunicationBase.BeginReceive(TimeSpan.FromMilliseconds(Timeout));
                //
                if (pWait)
                {
                    //執行暫停等待動作
                    // The WaitOne result is ignored, so the caller cannot tell a reply from a
                    // timeout.
                    _CommunicationBase.ResetEvent.WaitOne(TimeSpan.FromMilliseconds(Timeout));
                }
            }
        }
        //===============================================================================================
    }
}
