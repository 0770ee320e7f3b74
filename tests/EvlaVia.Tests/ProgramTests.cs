using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraNavBar;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Common;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Book;
using EvlaVia.BookWindows.Editor;
using EvlaVia.BookWindows.LIC;
using EvlaVia.BookWindows.Options;
using EvlaVia.es_Builder;
using EvlaVia.es_Builder.IPC;
using Xunit;
using Registry = EvlaVia.BookWindows.General.Registry;

namespace EvlaVia.Tests
{
    /// <summary>
    /// The program's own start: what Main does before Application.Run, its main window opening a book file, and the
    /// single-instance channel that hands a second start's book to the first.
    /// </summary>
    public class ProgramTests : IDisposable
    {
        // The string that Main hands to the core's licence gate.
        private const string _ProgramKey = "bf9ae356-b314q-47f4c-a2e98-c230c1e5260b";
        private readonly string _Folder = TestBooks.NewFolder("evlavia-program-");
        private readonly Dictionary<string, string> _Recent = TestBooks.SaveRecent();
        private readonly List<IDisposable> _Disposables = new List<IDisposable>();
        private readonly Timer _Guard;
        private string _Stuck = null;

        public ProgramTests()
        {
            // An error dialog that a failed open shows is closed after 15 s, and the test fails instead of hanging.
            _Guard = TestBooks.WatchModals(15000, _Modal =>
            {
                _Stuck = _Modal.GetType().Name + ": " + string.Join(" ", _Modal.Controls.Cast<Control>().Select(_Control => _Control.Text));
                _Modal.Close();
            });
        }

        public void Dispose()
        {
            _Guard.Dispose();
            // Disposed without closing: the windows leave the channel's events, and the table windows' panels the book's events, as their FormClosed handlers do.
            TestBooks.Clean(_Folder, _Recent, _Disposables);
            LoadingScreen.CloseScreen();
            Assert.True(_Stuck == null, "a modal dialog was left open: " + _Stuck);
        }

        // Main's calls before its window, in its order (the skin as Main picks it; the command line and channel aside).
        private static void StartAsMain()
        {
            DevExpress.UserSkins.BonusSkins.Register();
            BookWindows.DevControl.Skin.RemoveSkin();
            string _SkinName = Registry.GetUserKey("Main", "MainThemeStyle", "");
            UserLookAndFeel.Default.SkinName = !string.IsNullOrEmpty(_SkinName) ? _SkinName : SkinManager.Default.Skins[7].SkinName;
            SkinManager.EnableFormSkinsIfNotVista();
            EditorStyle.Instance.ChangeStyle();
            LicenseKey.InitLicenseKey();
            License.UpdateInfo(_ProgramKey);
        }

        // A book made from the Default.esb template, with the given tables, as "Create Blank Book" and the table designer make it.
        private string NewBook(string pName, params string[] pTables)
        {
            License.UpdateInfo(TestBooks.Key);
            return TestBooks.NewBook(_Folder, pName, _Book => pTables.ToList().ForEach(_Caption => TestBooks.AddTable(_Book, _Caption, "Name"))).FileFullName;
        }

        // The window reopens the last book when built: none, unless the test names one. Other runs share the user's
        // settings and may name theirs meanwhile, so the option itself is off while the window is built.
        private BookForm NewBookForm(string pLastBook = "")
        {
            var _Options = new OptionsGlobal();
            string _Saved = _Options.GetStringValue("OpenLastBook", "1");
            _Options.SetBooleanValue("OpenLastBook", pLastBook != "");
            Registry.SaveUserKey("Main", "LastOpenBookv2", pLastBook);
            BookForm _Form;
            try
            {
                _Form = new BookForm();
            }
            finally
            {
                _Options.SetStringValue("OpenLastBook", _Saved);
            }
            _Disposables.Add(_Form);
            return _Form;
        }

        // A book's tables read straight from the core, for the index that a second start sends.
        private static List<TableObject> ReadTables(string pPath)
        {
            return TestBooks.ReadBook(pPath).TableCollection.ToList();
        }

        [Fact]
        public void ProgramKey_DoesNotPassTheCoreGate()
        {
            StartAsMain();
            Assert.False(License.IsOk());
            var _Connection = TestBooks.Connect(NewBook("Gate"));
            License.UpdateInfo(_ProgramKey);
            Assert.Null(_Connection.Open());
        }

        [Fact]
        public void StartAsMain_OpenFile_BookTablesInFormAndPanel_ShownClosesLoadingScreen()
        {
            string _Path = NewBook("Office", "Contacts", "Invoices");
            StartAsMain();
            LoadingScreen.ShowScreen();
            var _Form = NewBookForm();
            // Behind the gate with the test's key: with the program's own, the open fails with an error dialog.
            License.UpdateInfo(TestBooks.Key);
            _Form.OpenFile(_Path, -1);

            Assert.Same(_Form, BaseBookRibbonForm.Instance);
            Assert.Equal(_Path, _Form.BookObject.SourcePath);
            Assert.Equal(new[] { "Contacts", "Invoices" }, _Form.BookObject.TableCollection.Select(_Table => _Table.Caption));
            Assert.Equal("Office", TestBooks.Get<RibbonControl>(_Form, "aRibbon").ApplicationDocumentCaption);
            var _Group = TestBooks.Get<NavBarGroup>(TestBooks.Get<BookPanel>(_Form, "aBookPanel"), "aTableGroup");
            Assert.Equal(new[] { "Contacts", "Invoices" }, _Group.ItemLinks.Cast<NavBarItemLink>().Select(_Link => _Link.Caption));
            Assert.Equal(_Path, Registry.GetUserKey("Main", "LastOpenBookv2", ""));
            Assert.Null(_Form.GetChildForm(new BookPanel.PanelItem(_Form.BookObject.TableCollection[0]).GetMD5String()));

            Assert.Single(Application.OpenForms.OfType<LoadingScreen>());
            _Form.Show();
            TestBooks.WaitFor(() => !Application.OpenForms.OfType<LoadingScreen>().Any());
            Assert.Empty(Application.OpenForms.OfType<LoadingScreen>());
        }

        [Fact]
        public void NewWindow_ReopensTheLastBook()
        {
            string _Path = NewBook("Last", "Notes");
            StartAsMain();
            License.UpdateInfo(TestBooks.Key);
            var _Form = NewBookForm(_Path);
            Assert.Equal(_Path, _Form.BookObject.SourcePath);
            Assert.Equal("Notes", _Form.BookObject.TableCollection.Single().Caption);
        }

        [Fact]
        public void SecondServerOnChannel_CannotRegister_ItsRequestReachesTheFirst()
        {
            string _Channel = "evlavia-test-" + Guid.NewGuid().ToString("N");
            var _Requests = new List<IPCData.RequestOpenItemArgs>();
            EventHandler<IPCData.RequestOpenItemArgs> _Handler = (_Sender, _Args) => { lock (_Requests) _Requests.Add(_Args); };
            IPCData.RequestOpenItem += _Handler;
            try
            {
                Assert.True(new IPCServer(_Channel).TryRegisterServer());
                var _Second = new IPCServer(_Channel);
                Assert.False(_Second.TryRegisterServer());
                _Second.SendRequestOpenItem("/books/a.esb", 3L);
                _Second.SendRequestOpenItem("", null);

                lock (_Requests)
                {
                    Assert.Equal(new[] { "/books/a.esb", "" }, _Requests.Select(_Args => _Args.Path));
                    Assert.Equal(3L, _Requests[0].Data);
                    Assert.Null(_Requests[1].Data);
                }
                // Nobody serves a fresh name: a request there reaches no one.
                new IPCServer(_Channel + "-none").SendRequestOpenItem("/books/b.esb", null);
                Assert.Equal(2, _Requests.Count);
            }
            finally
            {
                IPCData.RequestOpenItem -= _Handler;
            }
        }

        [Fact]
        public void IPCOpenRequest_ThroughProgramsHandler_OpensBookAndTableInRunningForm()
        {
            string _Path = NewBook("Shared", "Stock", "Orders");
            StartAsMain();
            var _Form = NewBookForm();
            _Form.Show();
            License.UpdateInfo(TestBooks.Key);
            string _Channel = "evlavia-test-" + Guid.NewGuid().ToString("N");
            // Main's own handler, on the first start's channel; the request comes on the channel's thread and is handed to the window's.
            var _Handler = (EventHandler<IPCData.RequestOpenItemArgs>)Delegate.CreateDelegate(typeof(EventHandler<IPCData.RequestOpenItemArgs>),
                typeof(BookForm).Assembly.GetType("EvlaVia.es_Builder.Program").GetMethod("OnIPCDataRequestOpenItem", BindingFlags.Static | BindingFlags.NonPublic));
            IPCData.RequestOpenItem += _Handler;
            try
            {
                Assert.True(new IPCServer(_Channel).TryRegisterServer());
                long _Orders = ReadTables(_Path).Single(_Table => _Table.Caption == "Orders").Index;
                new IPCServer(_Channel).SendRequestOpenItem(_Path, _Orders);
                TestBooks.WaitFor(() => _Form.BookObject != null && _Form.GetChildForm(new BookPanel.PanelItem(_Form.BookObject.TableCollection.Single(_Table => _Table.Caption == "Orders")).GetMD5String()) != null);

                Assert.Equal(_Path, _Form.BookObject.SourcePath);
                var _Opened = _Form.BookObject.TableCollection.Select(_Table => _Form.GetChildForm(new BookPanel.PanelItem(_Table).GetMD5String())).ToList();
                Assert.Null(_Opened[0]);
                _Disposables.Add(Assert.IsAssignableFrom<BaseNormalRibbonForm>(_Opened[1]));
                // The book path question is answered by the window (BookForm's handler).
                Assert.Equal(_Path, new IPCServer(_Channel).GetBookPath());
            }
            finally
            {
                IPCData.RequestOpenItem -= _Handler;
            }
        }
    }
}
