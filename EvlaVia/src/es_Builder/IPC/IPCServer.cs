using System;
using System.IO;
using System.IO.Pipes;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace EvlaVia.es_Builder.IPC
{
    /// <summary>
    /// A named channel on this machine (a named pipe). The first process that registers the name
    /// serves it on a background thread and raises IPCData's events; any process can send to it.
    /// </summary>
    public class IPCServer
    {
        /// <summary>
        /// One request or reply on the channel, sent as one line of JSON.
        /// </summary>
        private class IPCMessage
        {
            public string Command = "";
            public string Path = "";
            public object Data = null;
            public string SkinName = "";
        }

        private const int _ConnectTimeout = 200;
        private readonly string _Name;
        private Thread _ListenThread = null;

        /// <summary>
        /// IPCServer
        /// </summary>
        public IPCServer(string pName)
        {
            _Name = pName;
        }

        /// <summary>
        /// Serves the name in this process unless another process answers on it already.
        /// </summary>
        public bool TryRegisterServer()
        {
            if (_ListenThread != null) return true;

            // Some platforms hand the name to the newest server, so ask first whether one answers.
            if (Send(new IPCMessage { Command = "ping" }) != null) return false;

            NamedPipeServerStream _Stream;
            try
            {
                _Stream = CreateStream();
            }
            catch (IOException)
            {
                return false;
            }

            _ListenThread = new Thread(Listen);
            _ListenThread.IsBackground = true;
            _ListenThread.Name = "IPC " + _Name;
            _ListenThread.Start(_Stream);
            return true;
        }

        /// <summary>
        /// Asks the server of this name to open a book; does nothing when none answers.
        /// </summary>
        public void SendRequestOpenItem(string pPath, object pData)
        {
            Send(new IPCMessage { Command = "open", Path = pPath ?? "", Data = pData });
        }

        /// <summary>
        /// The book that the server of this name has open, or "" (also when none answers).
        /// </summary>
        public string GetBookPath()
        {
            IPCMessage _Reply = Send(new IPCMessage { Command = "path" });
            return _Reply == null || _Reply.Path == null ? "" : _Reply.Path;
        }

        /// <summary>
        /// Asks the server of this name to switch to the skin, without waiting for it.
        /// </summary>
        public void RefreshTheme(string pSkinName)
        {
            ThreadPool.QueueUserWorkItem(delegate (object pState)
            {
                Send(new IPCMessage { Command = "theme", SkinName = pSkinName ?? "" });
            });
        }

        /// <summary>
        /// CreateStream
        /// </summary>
        private NamedPipeServerStream CreateStream()
        {
            return new NamedPipeServerStream(_Name, PipeDirection.InOut, 2, PipeTransmissionMode.Byte);
        }

        /// <summary>
        /// Answers one client after another for as long as the process lives. The next stream is
        /// made before the answered one closes, so the name is never without a listener.
        /// </summary>
        private void Listen(object pFirstStream)
        {
            NamedPipeServerStream _Stream = (NamedPipeServerStream)pFirstStream;
            while (_Stream != null)
            {
                NamedPipeServerStream _Next = null;
                try
                {
                    _Stream.WaitForConnection();
                    _Next = CreateStream();
                    StreamReader _Reader = new StreamReader(_Stream, new UTF8Encoding(false));
                    string _Line = _Reader.ReadLine();
                    if (_Line != null)
                    {
                        IPCMessage _Reply = Handle(JsonConvert.DeserializeObject<IPCMessage>(_Line));
                        StreamWriter _Writer = new StreamWriter(_Stream, new UTF8Encoding(false));
                        _Writer.WriteLine(JsonConvert.SerializeObject(_Reply));
                        _Writer.Flush();
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    _Stream.Dispose();
                }

                _Stream = _Next;
            }
        }

        /// <summary>
        /// Raises the event of a request and builds its reply.
        /// </summary>
        private IPCMessage Handle(IPCMessage pRequest)
        {
            IPCMessage _Reply = new IPCMessage { Command = "ok" };
            if (pRequest == null) return _Reply;

            try
            {
                switch (pRequest.Command)
                {
                    case "open":
                        IPCData.OnRequestOpenItem(this, new IPCData.RequestOpenItemArgs(pRequest.Path, pRequest.Data));
                        break;
                    case "path":
                        IPCData.RequestBookPathArgs _Args = new IPCData.RequestBookPathArgs();
                        IPCData.OnRequestBookPath(this, _Args);
                        _Reply.Path = _Args.Path;
                        break;
                    case "theme":
                        IPCData.OnRequestRefreshTheme(this, new IPCData.RequestRefreshThemeArgs(pRequest.SkinName));
                        break;
                }
            }
            catch (Exception)
            {
            }

            return _Reply;
        }

        /// <summary>
        /// Sends one request to the server of this name and returns its reply, or null when none
        /// answers.
        /// </summary>
        private IPCMessage Send(IPCMessage pRequest)
        {
            try
            {
                using (NamedPipeClientStream _Client = new NamedPipeClientStream(".", _Name, PipeDirection.InOut))
                {
                    _Client.Connect(_ConnectTimeout);
                    StreamWriter _Writer = new StreamWriter(_Client, new UTF8Encoding(false));
                    _Writer.WriteLine(JsonConvert.SerializeObject(pRequest));
                    _Writer.Flush();
                    string _Line = new StreamReader(_Client, new UTF8Encoding(false)).ReadLine();
                    return _Line == null ? null : JsonConvert.DeserializeObject<IPCMessage>(_Line);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
