/*
 * Runs a TCP server that accepts clients on a background thread and wraps each one in a
 * CommunicationBase, stored in a dictionary keyed by its socket. Each Start makes a new key, and
 * accepted clients are greeted with "init," followed by that key. A client stays disabled until it
 * answers with "init," plus Utilities.GetMD5String of the key; it then gets "ready", and its later
 * data is raised through DataReceived. Stopping the listener ends the accept loop, which then
 * stops and closes all clients, and Start waits for the previous thread before listening again.
 */
#region Using Directives

using System;
using System.Timers;
using System.Net.Sockets;
using System.IO.Compression;
using System.Threading;
using System.Collections.Generic;
using System.Diagnostics;
using ICSharpCode.SharpZipLib.Zip;
using EvlaVia.BookCore.Common;
using Newtonsoft.Json;

#endregion

namespace EvlaVia.BookCore.Common.Net
{
    public class BookServer
    {

        #region Private Members

        private Int32 _Port = 6171;

        private Thread _MainThread = null;
        private TcpListener _TcpListener = null;
        private Boolean _IsStop = false;

        private string _Key = "";

        /// <summary>
        /// Written by the accept thread and by the ReceiveStopped handler, and emptied by
        /// StopAllClient when the loop ends.
        /// </summary>
        private Dictionary<TcpClient, CommunicationBase> _CommunicationBaseList = new Dictionary<TcpClient, CommunicationBase>();

        /// <summary>
        /// Milliseconds, applied as each accepted socket's ReceiveTimeout.
        /// </summary>
        private Int32 _Timeout = 10000;

        #endregion

        /// <summary>
        /// Maps a name to a file; AddDB replaces any entry with the same name.
        /// </summary>
        public Dictionary<string, string> _DBCollection = new Dictionary<string, string>();
        #region Public Properties

        public Boolean IsStop
        {
            get { return _IsStop; }
            private set { _IsStop = value; }
        }

        public Int32 Timeout
        {
            get { return _Timeout; }
            set { _Timeout = value; }
        }
        #endregion

        #region BookServer Events

        /// <summary>
        /// Each event starts with an empty handler, so raising it never meets a null delegate.
        /// </summary>
        public event EventHandler<CommunicationBase.DataReceivedArgs> DataReceived = (sender, e) => { };
        public event EventHandler ReceiveTimeout = (sender, e) => { };
        public event EventHandler ReceiveStopped = (sender, e) => { };

        #endregion

        #region Constructor

        public BookServer()
        {
            Timeout = 10000; // default 10 seconds
        }

        public BookServer(Int32 pPort)
        {
            Timeout = 10000; // default 10 seconds
            _Port = pPort;
        }

        #endregion

        #region Public Methods

        public void Start(Int32 pPort)
        {
            _Port = pPort;
            Start();
        }

        public void Start()
        {
            // Stopping the old listener makes its blocking accept fail, so the old thread leaves
            // its loop. Join then waits until that thread has closed its clients, and only after
            // that is the flag cleared.
            Stop();
            if (_MainThread != null) _MainThread.Join();
            IsStop = false;

            // A fresh key on each start, so replies computed from an earlier run's key no longer
            // match.
            _Key = System.Guid.NewGuid().ToString("n");

            // The listener is started here, so a client can connect as soon as Start returns.
            _TcpListener = new TcpListener(CommunicationBase.GetLocalIPAddressAny(), _Port);
            _TcpListener.Start();
            _MainThread = new Thread(new ParameterizedThreadStart(OnMainThread));
            _MainThread.Start(_TcpListener);
        }

        public void Stop()
        {
            if (_TcpListener != null) _TcpListener.Stop();
            IsStop = true;
        }

        public void AddDB(string pName, string pFile)
        {
            _DBCollection[pName] = pFile;
        }
        public void RemoveDB(string pName)
        {
            if (_DBCollection.ContainsKey(pName)) _DBCollection.Remove(pName);
        }
        public void ClearDB()
        {
            _DBCollection.Clear();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Loops until IsStop is set or an accept fails, and sets up, stores and greets each
        /// accepted client before accepting the next.
        /// </summary>
        private void OnMainThread(Object pData)
        {
            TcpListener _TcpListener = pData as TcpListener;

            while (!IsStop)
            {
                TcpClient _ClientSocket = null;
                try
                {
                    _ClientSocket = _TcpListener.AcceptTcpClient();
                    _ClientSocket.ReceiveTimeout = Timeout;
                }
                catch (Exception ex)
                {
                    // An accept failure, such as the one Stop causes, ends the loop and leads to
                    // closing all clients.
                    break;
                }

                try
                {
                    CommunicationBase _CommunicationBase = new CommunicationBase(_ClientSocket);
                    _CommunicationBase.DataReceived += new EventHandler<CommunicationBase.DataReceivedArgs>(OnCommunicationBaseDataReceived);
                    _CommunicationBase.ReceiveTimeout += new EventHandler(OnCommunicationBaseReceiveTimeout);
                    _CommunicationBase.ReceiveStopped += new EventHandler(OnCommunicationBaseReceiveStopped);
                    _CommunicationBase.Name = "Client";
                    // New clients start disabled, so OnCommunicationBaseDataReceived treats their
                    // data as handshake input until the key reply arrives.
                    _CommunicationBase.Enabled = false;

                    // The client is stored and receiving before the greeting goes out, so its
                    // reply finds it registered and listened to.
                    _CommunicationBaseList[_ClientSocket] = _CommunicationBase;
                    _CommunicationBase.BeginReceive(TimeSpan.Zero);

                    _CommunicationBase.SendData("init," + _Key);

                }
                catch (Exception e)
                {
                }

                Thread.Sleep(10);
            } /* while (!IsStop) */
            
            StopAllClient();
            
            _TcpListener.Stop();
        }

        /// <summary>
        /// While this is true, OnCommunicationBaseReceiveStopped leaves the dictionary alone, so a
        /// stop raised while StopAllClient enumerates it does not change the collection mid-loop.
        /// </summary>
        public Boolean _Stopping = false;
        private void StopAllClient()
        {
            _Stopping = true;
            foreach (TcpClient _Key in _CommunicationBaseList.Keys)
            {
                _CommunicationBaseList[_Key].Stop();
                _Key.Close();
            }
            _CommunicationBaseList.Clear();
            _Stopping = false;
        }

        #endregion

        /// <summary>
        /// Removes the stopped client from the dictionary unless StopAllClient is running, then
        /// forwards the event in both cases.
        /// </summary>
        private void OnCommunicationBaseReceiveStopped(object sender, EventArgs e)
        {
            if (!_Stopping)
            {
                CommunicationBase _CommunicationBase = sender as CommunicationBase;
                if (_CommunicationBase != null)
                {
                    if (_CommunicationBaseList.ContainsKey(_CommunicationBase.ClientSocket)) _CommunicationBaseList.Remove(_CommunicationBase.ClientSocket);
                }
            }
            ReceiveStopped(this, new EventArgs());
        }

        private void OnCommunicationBaseReceiveTimeout(object sender, EventArgs e)
        {
            ReceiveTimeout(this, new EventArgs());
        }

        private void OnCommunicationBaseDataReceived(object sender, CommunicationBase.DataReceivedArgs e)
        {
            CommunicationBase _CommunicationBase = sender as CommunicationBase;
            String _Data = e.DataReceived;

            if (_CommunicationBase != null)
            {
                if (!_CommunicationBase.Enabled)
                {
                    // Case-sensitive exact match against "init," plus the key passed through
                    // Utilities.GetMD5String; only a match enables the client and sends it
                    // "ready".
                    if (String.Compare(_Data, "init," + Utilities.GetMD5String(_Key), false) == 0)
                    {
                        _CommunicationBase.Enabled = true;
                        _CommunicationBase.SendData("ready");
                        Debug.WriteLine("init send:" + DateTime.Now.ToString());
                    }
                    else
                    {
                        Debug.WriteLine("data send:" + _Data);
                        // Data from a client that has not passed the handshake is queued in its
                        // BufferCollection rather than raised through DataReceived.
                        _CommunicationBase.BufferCollection.Enqueue(_Data);
                    }
                }
                else
                {
                    DataReceived(this, e);

                }
            }

        }

    }

}
