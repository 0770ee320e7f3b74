using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Common;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Book;
using EvlaVia.BookWindows.General.BookOptions;
using EvlaVia.BookWindows.Layout;
using EvlaVia.BookWindows.Plugin;
using EvlaVia.BookWindows.Plugin.Mail;
using Xunit;

namespace EvlaVia.Tests
{
    /// <summary>
    /// The mail plugin of a table: its viewer, opened from the table panel on the checked records, merges and sends
    /// one mail a record through the book's mail server.
    /// </summary>
    public class MailPluginTests : IDisposable
    {
        private readonly string _Folder = TestBooks.NewFolder("evlavia-mail-");
        private readonly Dictionary<string, string> _Recent = TestBooks.SaveRecent();
        private readonly List<Control> _Controls = new List<Control>();
        private readonly SmtpListener _Smtp = new SmtpListener();

        public MailPluginTests()
        {
            License.UpdateInfo(TestBooks.Key);
        }

        public void Dispose()
        {
            // The plugin windows opened close without their "Do you want to close?".
            PluginHandler.PluginFormList.Values.ToList().ForEach(_PluginForm => _PluginForm.ShowDialogClosing = false);
            PluginHandler.CloseAll();
            _Smtp.Dispose();
            TestBooks.Clean(_Folder, _Recent, _Controls);
        }

        // A minimal SMTP server on a free loopback port: it answers SmtpClient's dialogue and keeps each mail's
        // recipients and text; it waits 10 s at most for a line and stops at Dispose.
        private sealed class SmtpListener : IDisposable
        {
            private readonly TcpListener _Listener = new TcpListener(IPAddress.Loopback, 0);
            internal readonly List<Tuple<string, string>> Mails = new List<Tuple<string, string>>();

            internal SmtpListener()
            {
                _Listener.Start();
                new Thread(Serve) { IsBackground = true }.Start();
            }

            internal int Port
            {
                get { return ((IPEndPoint)_Listener.LocalEndpoint).Port; }
            }

            private void Serve()
            {
                try
                {
                    while (true)
                    {
                        using (var _Client = _Listener.AcceptTcpClient())
                        {
                            _Client.ReceiveTimeout = 10000;
                            var _Reader = new StreamReader(_Client.GetStream(), Encoding.ASCII);
                            var _Writer = new StreamWriter(_Client.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                            _Writer.WriteLine("220 localhost");
                            string _Line, _To = "";
                            while ((_Line = _Reader.ReadLine()) != null)
                            {
                                string _Verb = _Line.Split(' ')[0].ToUpperInvariant();
                                if (_Verb == "RCPT") _To += _Line.Substring(_Line.IndexOf(':') + 1).Trim(' ', '<', '>');
                                if (_Verb == "DATA")
                                {
                                    _Writer.WriteLine("354 end with .");
                                    var _Data = new StringBuilder();
                                    while ((_Line = _Reader.ReadLine()) != null && _Line != ".") _Data.Append(_Line + "\n");
                                    lock (Mails) Mails.Add(Tuple.Create(_To, _Data.ToString()));
                                }
                                _Writer.WriteLine(_Verb == "QUIT" ? "221 bye" : "250 OK");
                                if (_Verb == "QUIT") break;
                            }
                        }
                    }
                }
                catch (Exception _Error) when (_Error is SocketException || _Error is IOException || _Error is ObjectDisposedException || _Error is InvalidOperationException)
                {
                }
            }

            public void Dispose()
            {
                _Listener.Stop();
            }
        }

        // The body of a mail's text (base64 decoded where the mail says so).
        private static string Body(string pMail)
        {
            string _Body = pMail.Substring(pMail.IndexOf("\n\n") + 2);
            return pMail.Contains("Content-Transfer-Encoding: base64") ? Encoding.UTF8.GetString(Convert.FromBase64String(Regex.Replace(_Body, "\\s", ""))) : _Body;
        }

        [Fact]
        public void MailViewer_Send_MailsEachCheckedRecordMergedToItsAddress()
        {
            // The Sales book of the issue, its mail server the listener, a mail plugin saved as the table panel saves one.
            string _Path = TestBooks.NewBook(_Folder, "Mail", _Book =>
            {
                var _Table = TestBooks.AddTable(_Book, "Sales", TestBooks.NewField(null, "Region", FieldBaseType.String), TestBooks.NewField(null, "Product", FieldBaseType.String),
                    TestBooks.NewField(null, "Amount", FieldBaseType.Number), TestBooks.NewField(null, "Email", FieldBaseType.String));
                TestBooks.AddRecords(_Table, "|North|Pen|10|pen@example.test", "|South|Ink|25|ink@example.test", "|North|Pad|5|pad@example.test");
                var _Settings = new Dictionary<string, string> { { "MailMerge_Name", "Sales" }, { "MailMerge_Email", "sales@example.test" }, { "MailMerge_SMPT", "127.0.0.1" }, { "MailMerge_Port", _Smtp.Port.ToString() } };
                using (_Book.Connection.OpenConnection())
                {
                    foreach (var _Setting in _Settings)
                    {
                        _Book.AddProperty(_Setting.Key, _Setting.Value);
                        _Book.Connection.SaveBookSetting(_Book, _Setting.Key);
                    }
                }
                var _Mail = new MailObject();
                _Mail.Init(_Table);
                _Mail.Caption = "Offer";
                _Mail.Options.Recipient = "Email";
                _Mail.DesignerData = Encoding.UTF8.GetBytes("Dear <<Region>> buyer of <<Product>>: <<Amount>>");
                Assert.True(_Book.Connection.SavePluginData(_Book, _Mail));
            }).FileFullName;

            // The user opens Sales, checks Pen's and Ink's records, leaves the focus on Pad's and opens the mail from the panel.
            var _Form = TestBooks.OpenBookForm(_Path, _Controls);
            _Form.Show();
            var _Table = _Form.BookObject.TableCollection.Single();
            var _Panel = (TableControlPanel)TestBooks.OpenTableWindow(_Form, _Table, _Controls).GetBaseControl();
            var _Grid = TestBooks.Get<GridLayoutControl>(_Panel, "aMainGrid");
            var _View = TestBooks.Get<DevExpress.XtraGrid.Views.Grid.GridView>(_Grid, "aMainGridView");
            foreach (string _Product in new[] { "Pen", "Ink", "Pad" })
            {
                _View.FocusedRowHandle = _Grid.GetFilteredRows().FindIndex(_Row => (string)_Row["Product"] == _Product);
                if (_Product != "Pad") _Grid.CheckFocusedRow();
            }
            TestBooks.Get<BarSubItem>(_Panel, "aMailList").ItemLinks.Cast<BarItemLink>().Single(_Link => _Link.Item.Caption == "Offer").Item.PerformClick();
            var _Viewer = PluginHandler.PluginFormList.Values.Select(_PluginForm => _PluginForm.Viewer).OfType<MailViewer>().Single();

            // The viewer hides the customization and keeps the actions: Send mails the checked records.
            Assert.False(TestBooks.Get<Button>(_Viewer, "aRename").Visible);
            Assert.False(TestBooks.Get<Button>(_Viewer, "aSaveClose").Visible);
            Assert.False(TestBooks.Get<MailOptionsControl>(_Viewer, "aOptions").Visible);
            Assert.True(TestBooks.Get<Button>(_Viewer, "aPrint").Visible);
            TestBooks.Get<Button>(_Viewer, "aSend").PerformClick();

            var _Received = _Smtp.Mails.Select(_Mail => _Mail.Item1 + ": " + Regex.Replace(Body(_Mail.Item2), "<[^>]*>", "").Trim()).OrderBy(_Each => _Each);
            Assert.Equal(new[] { "ink@example.test: Dear South buyer of Ink: 25", "pen@example.test: Dear North buyer of Pen: 10" }, _Received);
        }

        [Fact]
        public void MailServerOptions_SaveThenOpen_ReadsBackNonLatinPassword()
        {
            // The user types a password with letters above code 255 in the Email Server Options of a book and saves them.
            var _Book = TestBooks.NewBook(_Folder, "Password", _ => { });
            Func<BookObject, MailServerOptions> _Options = pBook =>
            {
                var _Control = new MailServerOptions();
                _Controls.Add(_Control);
                _Control.Init(pBook, null);
                return _Control;
            };
            var _Saved = _Options(_Book);
            TestBooks.Get<TextEdit>(_Saved, "aPassword").Text = "pässwörд密";
            TestBooks.Call(_Saved, "SaveSetting");

            // Opened again, the book shows the same password; one stored as Latin-1 bytes by an older book reads as before.
            var _Read = TestBooks.ReadBook(_Book.FileFullName);
            Assert.Equal("pässwörд密", TestBooks.Get<TextEdit>(_Options(_Read), "aPassword").Text);
            _Read.AddProperty("MailMerge_Password", new byte[] { 0x70, 0xE4 });
            Assert.Equal("pä", TestBooks.Get<TextEdit>(_Options(_Read), "aPassword").Text);
        }
    }
}
