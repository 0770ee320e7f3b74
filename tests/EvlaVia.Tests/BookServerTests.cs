using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using EvlaVia.BookCore.Common;
using EvlaVia.BookCore.Common.Net;
using Xunit;

namespace EvlaVia.Tests
{
    /// <summary>
    /// The core's TCP book server and client (Common/Net), as a caller joins them: a BookServer on a free port of
    /// this machine, a BookClient that connects and sends lines, the server's DataReceived handler answering in DataSend.
    /// </summary>
    public class BookServerTests : IDisposable
    {
        private readonly string _Folder = TestBooks.NewFolder("evlavia-server-");
        private readonly int _Port = FreePort();
        private readonly BookServer _Server = new BookServer();
        private readonly BookClient _Client = new BookClient { Timeout = 2000 };
        private TcpClient _Socket;

        public BookServerTests()
        {
            License.UpdateInfo(TestBooks.Key);
        }

        public void Dispose()
        {
            if (_Client.IsConnected) _Client.Stop();
            TestBooks.Get<TcpClient>(_Client, "_TcpClient")?.Close();
            _Socket?.Close();
            _Server.Stop();
            TestBooks.Clean(_Folder);
        }

        /// <summary>A port of 127.0.0.1 that nothing listens on.</summary>
        private static int FreePort()
        {
            var _Listener = new TcpListener(IPAddress.Loopback, 0);
            _Listener.Start();
            int _Port = ((IPEndPoint)_Listener.LocalEndpoint).Port;
            _Listener.Stop();
            return _Port;
        }

        [Fact]
        public void Client_ConnectsReady_AndTwoLinesAreAnsweredByTheServersHandler()
        {
            _Server.AddDB("Job", TestBooks.CopyTemplate(_Folder, "Job"));
            _Server.DataReceived += (_Sender, _Args) => _Args.DataSend = "re:" + _Args.DataReceived;
            _Server.Start(_Port);
            var _Replies = new List<string>();
            _Client.DataReceived += (_Sender, _Args) => _Replies.Add(_Args.DataReceived);

            _Client.Connect(IPAddress.Loopback, _Port);
            Assert.True(_Client.IsReady);
            _Client.Send("first", true);
            _Client.Send("second", true);

            Assert.Equal(new[] { "re:first", "re:second" }, _Replies);
        }

        [Fact]
        public void Server_LineArrivingInTwoPollingCycles_IsHandledOnceWhole()
        {
            var _Handled = new List<string>();
            _Server.DataReceived += (_Sender, _Args) => _Handled.Add(_Args.DataReceived);
            _Server.Start(_Port);
            _Client.Connect(IPAddress.Loopback, _Port);
            Assert.True(_Client.IsReady);
            // The bytes SendData writes for "café", in two writes 200 ms apart that split the é's two bytes.
            byte[] _Bytes = Encoding.UTF8.GetBytes("café\0");
            NetworkStream _Stream = TestBooks.Get<TcpClient>(_Client, "_TcpClient").GetStream();
            _Stream.Write(_Bytes, 0, 4);
            Thread.Sleep(200);
            _Stream.Write(_Bytes, 4, _Bytes.Length - 4);
            SpinWait.SpinUntil(() => _Handled.Count > 0, 2000);
            Thread.Sleep(200);

            Assert.Equal(new[] { "café" }, _Handled);
        }

        [Fact]
        public void Server_WrongKey_NoReadyAndLinesNotHandled()
        {
            var _Handled = new List<string>();
            _Server.DataReceived += (_Sender, _Args) => { _Handled.Add(_Args.DataReceived); _Args.DataSend = "re"; };
            _Server.Start(_Port);
            _Socket = new TcpClient();
            _Socket.Connect(IPAddress.Loopback, _Port);
            // The server's init answered as BookClient does, but with the MD5 of a wrong key.
            var _Base = new CommunicationBase(_Socket);
            var _Received = new List<string>();
            _Base.DataReceived += (_Sender, _Args) =>
            {
                _Received.Add(_Args.DataReceived);
                if (_Args.DataReceived.StartsWith("init,")) _Args.DataSend = "init," + Utilities.GetMD5String("wrong key");
            };
            _Base.BeginReceive(TimeSpan.FromSeconds(2));
            Assert.True(SpinWait.SpinUntil(() => _Received.Count > 0, 2000));

            _Base.SendData("first");
            Thread.Sleep(500);
            _Base.Stop();

            Assert.Single(_Received);
            Assert.StartsWith("init,", _Received[0]);
            Assert.Empty(_Handled);
        }

        [Fact]
        public void Server_PeerClosesAfterInit_RaisesReceiveStopped()
        {
            bool _Stopped = false;
            _Server.ReceiveStopped += (_Sender, _Args) => _Stopped = true;
            _Server.Start(_Port);
            _Socket = new TcpClient();
            _Socket.Connect(IPAddress.Loopback, _Port);
            // The server's client thread (receiving with a zero span) is polling once its "init," has come.
            Assert.True(_Socket.GetStream().Read(new byte[64], 0, 64) > 0);
            _Socket.Close();

            Assert.True(SpinWait.SpinUntil(() => _Stopped, 2000));
        }

        [Fact]
        public void SecondBeginReceive_EndsTheFirstReceiveThreadFirst()
        {
            _Server.Start(_Port);
            _Socket = new TcpClient();
            _Socket.Connect(IPAddress.Loopback, _Port);
            var _Base = new CommunicationBase(_Socket);
            var _InHandler = new ManualResetEvent(false);
            // The runtime holds an abort back until a finally block ends, as it does while a handler is in native code.
            _Base.DataReceived += (_Sender, _Args) => { try { _InHandler.Set(); } finally { Thread.Sleep(500); } };
            _Base.BeginReceive(TimeSpan.Zero);
            Assert.True(_InHandler.WaitOne(2000));
            Thread _First = TestBooks.Get<Thread>(_Base, "_MainThread");

            _Base.BeginReceive(TimeSpan.Zero);
            bool _FirstAlive = _First.IsAlive;
            bool _Running = _Base.IsRunning();
            _Base.Stop();

            Assert.False(_FirstAlive);
            Assert.True(_Running);
            Assert.True(SpinWait.SpinUntil(() => !_Base.IsRunning() && !_First.IsAlive, 2000));
        }
    }
}
