/*
 * Tests that drive the program's windows as a user would, then check the results in the stored
 * book. Each test builds a book in its own temporary folder through the TestBooks helpers and
 * opens it in the main window or a single control. It then clicks ribbon items or calls private
 * handlers, reaching private members through TestBooks.Get, Call and Field. Finally it reads rows
 * and tags back from the connection. Every control a test creates goes into _Controls. Dispose
 * hands those controls, the folder and the saved recent-book list to TestBooks.Clean.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Common;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Book;
using EvlaVia.BookWindows.Book.Template;
using EvlaVia.BookWindows.Dashboard;
using EvlaVia.BookWindows.Editor;
using EvlaVia.BookWindows.General.ImportOptions;
using EvlaVia.BookWindows.Layout;
using EvlaVia.BookWindows.Layout.Search;
using EvlaVia.BookWindows.Options;
using ICSharpCode.SharpZipLib.Zip;
using NPOI.HSSF.UserModel;
using Xunit;

namespace EvlaVia.Tests
{
    /// <summary>
    /// The UI assembly's jobs over the core, driven through the program's main window, its table
    /// panels and the handlers their ribbon items call.
    /// </summary>
    public class BookWindowsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so every test gets a folder of
        /// its own and its books never meet another test's.
        /// </summary>
        private readonly string _Folder = TestBooks.NewFolder("evlavia-ui-");
        /// <summary>
        /// Taken when the instance is built, before any book is opened, and handed back to Clean in
        /// Dispose.
        /// </summary>
        private readonly Dictionary<string, string> _Recent = TestBooks.SaveRecent();
        /// <summary>
        /// The helpers below add each window or control they create here, so Dispose can pass them
        /// all to Clean even when an assertion fails midway.
        /// </summary>
        private readonly List<Control> _Controls = new List<Control>();

        public BookWindowsTests()
        {
            // Runs before every test body, because xUnit constructs the class once per test.
            License.UpdateInfo(TestBooks.Key);
        }

        public void Dispose()
        {
            TestBooks.Clean(_Folder, _Recent, _Controls);
        }

        // A book with one table of string fields ("Note:Memo" gives a memo field) and records written as "tag|value|value".
        private string NewBook(string pName, string pTable, string pFields, params string[] pRecords)
        {
            // Only the file path is kept. The main window opens its own book object from that
            // path.
            return TestBooks.NewBook(_Folder, pName, pTable, pFields, pRecords).FileFullName;
        }

        // The program's main window with the book opened as OpenBookTable opens it.
        private BaseBookRibbonForm OpenBookForm(string pPath)
        {
            var _Form = TestBooks.OpenBookForm(pPath, _Controls);
            // A null BookObject would mean the window stayed empty, and every later step would
            // fail far from the cause.
            Assert.NotNull(_Form.BookObject);
            return _Form;
        }

        // Opens the table as a click in the book panel does and returns the panel of its window.
        private TableControlPanel OpenTablePanel(BaseBookRibbonForm pForm, string pCaption)
        {
            // Single throws when no table, or more than one, has the caption. The cast throws if
            // the window's base control is of another kind.
            return (TableControlPanel)TestBooks.OpenTableWindow(pForm, pForm.BookObject.TableCollection.Single(_Item => _Item.Caption == pCaption), _Controls).GetBaseControl();
        }

        // The Find/Replace window of a panel. Its ribbon item is behind the Professional licence check, which a trial refuses (with a dialog), so the window is joined to the panel as that item's handler joins it.
        private FindReplaceControl OpenSearch(BaseBookRibbonForm pForm, TableControlPanel pPanel, string pFind, string pReplace)
        {
            // The window is added to _Controls straight away, so Dispose still gets it if a later
            // step throws.
            var _Search = new FindReplaceControl();
            _Controls.Add(_Search);
            // Open receives the form's connection before Init receives the book and the panel's
            // private table.
            _Search.Open(pForm.Connection);
            _Search.Init(pForm.BookObject, TestBooks.Get<TableObject>(pPanel, "_Table"));
            // Results are forwarded to the panel's private handler, so the panel reacts to the
            // window as if its own item had opened it.
            _Search.FindReplaceResult += (_Sender, _Args) => TestBooks.Call(pPanel, "OnSearchControlFindReplaceResult", _Sender, _Args);
            // The panel's _SearchControl field is pointed at this window, so the panel treats the
            // window as its own search window.
            TestBooks.Field(pPanel, "_SearchControl").SetValue(pPanel, _Search);
            // The search texts are typed last, after the window is fully joined to the panel.
            TestBooks.Get<TextBox>(_Search, "aFindText").Text = pFind;
            TestBooks.Get<TextBox>(_Search, "aReplaceText").Text = pReplace;
            return _Search;
        }

        // A protected book (the admin password stored as the password job stores it), a user who may only read the table, and a user switched off as the Authorization window's Enable item does.
        private string NewProtectedBook()
        {
            return TestBooks.NewBook(_Folder, "Secure", _Book =>
            {
                var _Table = TestBooks.AddTable(_Book, "Stock", "Item");
                // The admin is stored as a serialized book property, and SaveBookSetting writes
                // that property into the book file.
                _Book.AddProperty("authentication_admin", Utilities.Serialize(new AuthenticationObject("admin", "root"), false));
                _Book.Connection.SaveBookSetting(_Book, "authentication_admin");
                var _Connection = _Book.Connection;
                var _Helper = _Connection.GetHelper();
                // The connection stays open across all the inserts, so each identity read follows
                // its own insert on the same connection.
                using (_Connection.OpenConnection())
                {
                    foreach (var _Login in new[] { "clerk", "temp" })
                    {
                        // Both users get the MD5 of "pw" as their password, matching the
                        // Utilities.GetMD5String that the login tests compare against.
                        _Connection.GetCommand(_Helper.GetUserInsert(_Login, _Login, Utilities.GetMD5String("pw"))).ExecuteNonQuery(_Connection);
                        long _User = Convert.ToInt64(_Connection.GetCommand(_Helper.GetIdentity()).ExecuteScalar(_Connection));
                        // Example: "clerk" gets a Readonly right on the table's real name, while
                        // "temp" gets no table right and is switched off.
                        _Connection.GetCommand(_Login == "clerk" ? _Helper.GetUserTableInsert(_User, -1, _Table.GetRealTableName(), AuthenticationObject.AuthenticationRight.Readonly) : _Helper.GetUserEnabled(_User, false)).ExecuteNonQuery(_Connection);
                    }
                }
            }).FileFullName;
        }

        [Fact]
        public void TablePanel_AddNewThenTypeValueAndTag_StoredInBook()
        {
            var _Form = OpenBookForm(NewBook("Add", "Contacts", "Name,City"));
            var _Panel = OpenTablePanel(_Form, "Contacts");

            // Clicking the item starts a new blank record in the panel's card.
            TestBooks.Get<BarButtonItem>(_Panel, "aAddNew").PerformClick();
            // As the user types into the card's editors and leaves them (which saves the buffered edit).
            var _Card = TestBooks.Get<CardLayoutControl>(_Panel, "aMainCard");
            // Picks the editor of the Name field out of the card's private editor dictionary.
            // Single throws if the card holds no such field, or more than one.
            var _Name = TestBooks.Get<Dictionary<FieldObject, IEditorBase>>(_Card, "_EditorCollection").Single(_Item => _Item.Key.Name == "Name").Value;
            foreach (var _Editor in new[] { _Name, TestBooks.Get<IEditorBase>(_Card, "_TagEditor") })
            {
                ((IEditor<string>)_Editor).SetEditValue(_Editor == _Name ? "Ada" : "friend", true);
                // SaveEdit writes each buffered value; without it, only the editor would hold
                // "Ada" and "friend".
                _Editor.SaveEdit();
            }

            // Assert.Single also proves that Add New created exactly one record.
            var _Row = Assert.Single(TestBooks.ReadRows(_Form, "Contacts"));
            Assert.Equal("Ada", _Row["Name"]);
            // The tag list is keyed by tag. The entry for "friend" has one value, the ids of the
            // tagged records, and it must be exactly the new record's AutoID.
            Assert.Equal(new[] { (long)_Row[BookObject.FieldNameAutoID] }, _Form.Connection.GetTagList()["friend"].Values.Single());
        }

        [Fact]
        public void Export_CheckedRows_CsvWithHeaderQuotesAndTag_ExcelSheetNamedAfterTable()
        {
            // Each record is "tag|Item|Note". The first is tagged "red", and the second has no tag
            // and a Note holding a quote and a comma.
            var _Form = OpenBookForm(NewBook("Export", "Items", "Item,Note:Memo", "red|bolt|m6", "|nut|say \"hi\", ok"));
            var _Panel = OpenTablePanel(_Form, "Items");
            // Every row is checked, so the export takes both records.
            TestBooks.Get<BarButtonItem>(_Panel, "aCheckAll").PerformClick();

            // The work of the CSV and Excel items behind their licence check and save dialog. A quote inside a value is doubled.
            string _Csv = (string)TestBooks.Call(_Panel, "GetExportResult");
            // Worked example: the header ends with the tag column, each value is quoted, rows are
            // split by CRLF with no trailing newline, and the empty tag becomes "".
            Assert.Equal("Item,Note,tag\r\n\"bolt\",\"m6\",\"red\"\r\n\"nut\",\"say \"\"hi\"\", ok\",\"\"", _Csv);
            // The program's CSV imports read that value back as it was.
            string _CsvFile = Path.Combine(_Folder, "items.csv");
            File.WriteAllText(_CsvFile, _Csv);
            // Rows[1] is the second record, because the header flag makes the first line column
            // names rather than data.
            Assert.Equal("say \"hi\", ok", CSVRegexImport.Import(_CsvFile, true, ",", System.Text.Encoding.UTF8).Rows[1]["Note"]);
            Assert.Equal("say \"hi\", ok", BookWindows.Import.CSVManualImport.Import(_CsvFile, true, ",", System.Text.Encoding.UTF8).Rows[1]["Note"]);
            string _File = Path.Combine(_Folder, "items.xls");
            // The rows come from the panel's private GetDataRowList, the same rows the CSV took.
            ExcelExport.Export(_File, TestBooks.Get<TableObject>(_Panel, "_Table"), (List<DataRow>)TestBooks.Call(_Panel, "GetDataRowList"), false, null);
            using (var _Stream = File.OpenRead(_File))
            {
                // The sheet is looked up by the table's caption, so a sheet under any other name
                // fails this line.
                var _Sheet = new HSSFWorkbook(_Stream).GetSheet("Items");
                // A memo (rich text) goes to Excel as an empty cell.
                Assert.Equal(new[] { "Item|Note", "bolt|", "nut|" }, Enumerable.Range(0, 3).Select(i => string.Join("|", _Sheet.GetRow(i).Cells)));
            }
        }

        [Fact]
        public void SearchReplaceAll_FieldsAndTags_StoredInBook()
        {
            // Records as "tag|Text": only the second has a tag, "boldold", and the third starts
            // with a capital "Old".
            var _Form = OpenBookForm(NewBook("Replace", "Notes", "Text", "|old road, old town", "boldold|new", "|Old town"));
            var _Search = OpenSearch(_Form, OpenTablePanel(_Form, "Notes"), "old", "main");
            TestBooks.Get<CheckBox>(_Search, "aSearchTag").Checked = true;
            // With aSearchTag checked, Replace All changes tags as well as field text.
            TestBooks.FindButton(_Search, "Replace All").PerformClick();

            // "Old town" becomes "main town", so the match ignores case. "new" holds no match and
            // stays as it is.
            Assert.Equal(new object[] { "main road, main town", "new", "main town" }, TestBooks.ReadRows(_Form, "Notes").Select(_Row => _Row["Text"]));
            // Both "old" parts of the tag are replaced: "boldold" becomes "bmainmain".
            Assert.Equal(new[] { "bmainmain" }, _Form.Connection.GetTagList().Keys);
        }

        [Fact]
        public void SearchReplaceAll_FieldAndTagInOneRow_BothReplaced()
        {
            // The record's tag field "older old" holds two tags, since a space separates them.
            var _Form = OpenBookForm(NewBook("ReplaceRow", "Notes", "Text", "older old|old road old"));
            var _Search = OpenSearch(_Form, OpenTablePanel(_Form, "Notes"), "old", "main");
            TestBooks.Get<CheckBox>(_Search, "aSearchTag").Checked = true;
            TestBooks.FindButton(_Search, "Replace All").PerformClick();

            Assert.Equal(new object[] { "main road main" }, TestBooks.ReadRows(_Form, "Notes").Select(_Row => _Row["Text"]));
            // Example: tag "older" becomes "mainer" and tag "old" becomes "main", while the text's
            // two matches both become "main".
            Assert.Equal(new[] { "mainer", "main" }, _Form.Connection.GetTagList().Keys);

            // A pattern replaces every match too.
            TestBooks.Get<CheckBox>(_Search, "aRegularExpression").Checked = true;
            // The pattern "ma.n" matches each "main" left by the first replace, in the text and in
            // the tags alike.
            TestBooks.Get<TextBox>(_Search, "aFindText").Text = "ma.n";
            TestBooks.Get<TextBox>(_Search, "aReplaceText").Text = "to";
            TestBooks.FindButton(_Search, "Replace All").PerformClick();
            Assert.Equal(new object[] { "to road to" }, TestBooks.ReadRows(_Form, "Notes").Select(_Row => _Row["Text"]));
            Assert.Equal(new[] { "toer", "to" }, _Form.Connection.GetTagList().Keys);
        }

        [Fact]
        public void Login_ReadonlyUser_TableOpensLockedWithoutImport()
        {
            var _Form = OpenBookForm(NewProtectedBook());
            // Rights are keyed by the table's real name, not by its caption.
            string _Key = _Form.BookObject.TableCollection.Single().GetRealTableName();
            // Before any login, even the Readonly right is refused.
            Assert.False(_Form.CheckAuthenticationRight(_Key, AuthenticationObject.AuthenticationRight.Readonly, false));

            // "Clerk" is stored as "clerk", yet the login succeeds, so user names are matched
            // without regard to case.
            _Form.Login("Clerk", "pw");
            Assert.True(_Form.CheckAuthenticationRight(_Key, AuthenticationObject.AuthenticationRight.Readonly, false));
            // Holding Readonly does not grant Writable.
            Assert.False(_Form.CheckAuthenticationRight(_Key, AuthenticationObject.AuthenticationRight.Writable, false));
            var _Panel = OpenTablePanel(_Form, "Stock");
            // A read-only user gets the table opened locked, and the import item is hidden
            // entirely, not just disabled.
            Assert.True(TestBooks.Get<BarCheckItem>(_Panel, "aLock").Checked);
            Assert.Equal(BarItemVisibility.Never, TestBooks.Get<BarButtonItem>(_Panel, "aImportData").Visibility);
        }

        [Fact]
        public void Authorization_CheckedRowsSetToReadonly_OnlyTheTableTakesAndReportsIt()
        {
            // This overload returns the book object itself, which LoadBook takes directly, with no
            // window involved.
            var _Book = TestBooks.NewBook(_Folder, "Rights", "Stock", "Item");
            var _List = new BookWindows.Book.Security.TableAuthorizationControl();
            _Controls.Add(_List);
            var _Changed = new List<string>();
            _List.RightChanged += (_Sender, _Args) => _Changed.Add(_Args.Key + "=" + _Args.Right);
            _List.LoadBook(_Book);
            // A fresh, default AuthenticationObject stands for the user whose rights are edited.
            _List.LoadUser(new AuthenticationObject());
            // Every row is checked, including the Book row and its system items, so the filter in
            // ChangeCheckedRight is what the test exercises.
            _List.CheckAll(true);

            // The Book row and its system items take only None, Writable or Default.
            _List.ChangeCheckedRight(AuthenticationObject.AuthenticationRight.Readonly);
            // RightChanged fires only for the table, as "key=right", so the other checked rows
            // stayed silent.
            Assert.Equal(new[] { _Book.TableCollection.Single().GetRealTableName() + "=Readonly" }, _Changed);
        }

        [Fact]
        public void Drawing_ProgressBarBrickAndSearchHighlight_ShowTheValueAndTheMatchOnly()
        {
            // A report's progress bar of 50 out of 100 prints 50, not the brick's default maximum 10.
            var _Bar = new BookWindows.Editor.Number.ProgressBarControl { MaxValue = 100, Value = 50 };
            var _Panel = new DevExpress.XtraPrinting.PanelBrick(_Bar);
            // The private PutStateToBrick is called with a null second argument, as reflection
            // allows.
            TestBooks.Call(_Bar, "PutStateToBrick", _Panel, null);
            // The brick's value is the decimal 50, the bar's own value under its maximum of 100.
            Assert.Equal(50m, TestBooks.Call(_Panel.Bricks.Single(), "get_Value"));

            // The match "a" of a cell's text is drawn red, and nothing after it.
            var _Search = new SearchReplaceControl();
            _Controls.Add(_Search);
            // Draws a text into a white 200×20 bitmap through the window's private cell-draw
            // handler. It then counts the pixels whose red exceeds their green by more than 100.
            Func<string, int> _RedPixels = _Text =>
            {
                using (var _Bitmap = new System.Drawing.Bitmap(200, 20))
                using (var _Graphics = System.Drawing.Graphics.FromImage(_Bitmap))
                {
                    _Graphics.Clear(System.Drawing.Color.White);
                    TestBooks.Call(_Search, "aMainGridView_CustomDrawCell", null, new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs(new DevExpress.Utils.Drawing.GraphicsCache(_Graphics), new System.Drawing.Rectangle(0, 0, 200, 20), new DevExpress.Utils.AppearanceObject(), 0, null, _Text));
                    return Enumerable.Range(0, 200 * 20).Select(i => _Bitmap.GetPixel(i % 200, i / 200)).Count(_Pixel => _Pixel.R - _Pixel.G > 100);
                }
            };
            // Some red must appear when the text is exactly the match.
            Assert.True(_RedPixels("a") > 0);
            // Equal counts mean the trailing "bbb" adds no red pixels.
            Assert.Equal(_RedPixels("a"), _RedPixels("abbb"));
        }

        [Fact]
        public void CloseBook_WithAutoBackupOn_ZipsTheBook()
        {
            var _Options = new OptionsGlobal();
            // All three options are read as strings, even the boolean one, so the finally block
            // can write each back with SetStringValue.
            var _Saved = new[] { "BackupEnabled", "BackupPath", "BackupFilePattern" }.ToDictionary(_Key => _Key, _Key => _Options.GetStringValue(_Key, ""));
            // Should the progress window not close itself, it is closed after 20 s and the test fails instead of hanging.
            bool _Stuck = false;
            // Declared before being assigned, so the callback can stop the very timer that calls
            // it.
            Timer _Guard = null;
            try
            {
                _Options.SetBooleanValue("BackupEnabled", true);
                _Options.SetStringValue("BackupPath", Path.Combine(_Folder, "backup"));
                // The pattern's {0} takes the book name, so the book "Daily" is zipped to
                // "Daily-copy.zip".
                _Options.SetStringValue("BackupFilePattern", "{0}-copy.zip");
                var _Form = OpenBookForm(NewBook("Daily", "Log", "Line", "|kept"));
                _Form.Show();
                _Guard = TestBooks.WatchModals(20000, _Modal =>
                {
                    // Only a BaseNormalForm still open when the guard fires counts as a stuck
                    // progress window.
                    if (_Modal is BaseNormalForm)
                    {
                        _Guard.Stop();
                        _Stuck = true;
                        // The private _IsSave flag is set before Close.
                        typeof(BaseNormalForm).GetField("_IsSave", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(_Modal, true);
                        _Modal.Close();
                    }
                });

                // Closing the book is what starts the automatic backup.
                TestBooks.Get<BarButtonItem>(_Form, "aCloseBook").PerformClick();

                Assert.False(_Stuck, "the backup progress window did not close itself");
                // A null BookObject shows the close went through once the backup finished.
                Assert.Null(_Form.BookObject);
                using (var _Zip = new ZipFile(Path.Combine(_Folder, "backup", "Daily-copy.zip")))
                {
                    // The zip must hold the book file under its own name, and the entry must not
                    // be empty.
                    Assert.True(_Zip.GetEntry("Daily.esb").Size > 0);
                }
            }
            finally
            {
                _Guard?.Dispose();
                // The saved options are written back even when the test fails, so later tests
                // don't back up.
                foreach (var _Item in _Saved) _Options.SetStringValue(_Item.Key, _Item.Value);
            }
        }

        [Fact]
        public void TagCloud_TagThenTable_OpensTableFilteredToTaggedRecords()
        {
            // The tags are "sea", "war" and "sea war", so "sea" marks Moby Dick and Odyssey.
            var _Form = OpenBookForm(NewBook("Tags", "Books", "Title", "sea|Moby Dick", "war|Iliad", "sea war|Odyssey"));
            _Form.Show();
            // The aTag toggle shows the tag cloud panel, which starts reading the tags.
            TestBooks.Get<BarCheckItem>(_Form, "aTag").PerformClick();
            var _Cloud = TestBooks.Get<TagItemCloudPanel>(_Form, "_TagCloud");
            try
            {
                // The tags are read in the background; the cloud's timer builds them and opens the first one ("sea").
                var _Tags = TestBooks.Get<DataTable>(_Cloud, "_MainDataTable");
                TestBooks.WaitFor(() => _Tags.Rows.Count > 0, 50);
                var _Row = Assert.Single(_Tags.Rows.Cast<DataRow>());
                // Example: the cloud opened "sea", and its one table row counts the two records
                // that carry it.
                Assert.Equal(new object[] { "sea", "Books", 2 }, new[] { _Row["Key"], _Row["Table"], _Row["Count"] });

                // The user picks the table's row and double-clicks it.
                TestBooks.Get<DevExpress.XtraGrid.Views.Grid.GridView>(_Cloud, "aMainGridView").FocusedRowHandle = 0;
                // TagTableClicked, called privately, is the double-click's handler and opens the
                // table filtered to the tag.
                TestBooks.Call(_Cloud, "TagTableClicked");
                // Child windows are looked up by the MD5 string of the table's panel item.
                var _Child = _Form.GetChildForm(new BookPanel.PanelItem(_Form.BookObject.TableCollection.Single()).GetMD5String());
                _Controls.Add(_Child);
                var _Grid = TestBooks.Get<GridLayoutControl>(_Child.GetBaseControl(), "aMainGrid");
                // The titles are sorted because the grid's own order is not part of the check.
                Assert.Equal(new[] { "Moby Dick", "Odyssey" }, _Grid.GetFilteredRows().Select(_Item => (string)_Item["Title"]).OrderBy(_Title => _Title));
            }
            finally
            {
                // Closing the cloud sits in finally, so it is closed even when an assertion fails.
                _Cloud.Close();
            }
        }

        [Fact]
        public void NewBookFromTemplate_PickedBookCopiedWithDataFolderAndOpened()
        {
            string _Templates = Path.Combine(_Folder, "templates");
            // A template is a book file with a ".data" folder beside it of the same base name.
            // Here that folder holds img/logo.txt.
            Directory.CreateDirectory(Path.Combine(_Templates, "Shop.data", "img"));
            File.Move(NewBook("Shop", "Products", "Name"), Path.Combine(_Templates, "Shop.esb"));
            File.WriteAllText(Path.Combine(_Templates, "Shop.data", "img", "logo.txt"), "logo");

            // As the "New Book" window: a category's folder is listed and the user picks its book.
            var _Chooser = new TemplateBookControl { Kind = TemplateBookControl.ControlKind.CreateBook };
            _Controls.Add(_Chooser);
            _Chooser.LoadCategory(new Category(_Templates, "Mine", ""));
            var _List = TestBooks.Get<DevExpress.XtraTreeList.TreeList>(TestBooks.Get<TemplateFileControl>(_Chooser, "aFileControl"), "aMainList");
            // The category's folder holds exactly one book, so Single picks it, the way a user's
            // pick would.
            _List.FocusedNode = _List.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Single();
            Assert.Equal("Products", _Chooser.GetFocusedBookObject().TableCollection.Single().Caption);

            // What the main window does once that window closes with OK.
            string _Target = Path.Combine(_Folder, "MyShop.esb");
            // The copy is expected to carry the data folder too, renamed after the target:
            // MyShop.data.
            Assert.True(BookWindows.General.Utilities.CopyBookFiles(_Chooser.GetFocusedFileInfo().FullName, _Target));
            var _Form = OpenBookForm(_Target);
            // The book name follows the new file name, not the template's "Shop".
            Assert.Equal("MyShop", _Form.BookObject.BookName);
            Assert.Equal("Products", _Form.BookObject.TableCollection.Single().Caption);
            Assert.Equal("logo", File.ReadAllText(Path.Combine(_Folder, "MyShop.data", "img", "logo.txt")));
        }

        [Fact]
        public void ExportCsv_MemoAndTagUnticked_LeftOut_FocusedRowWhenNoneChecked()
        {
            var _Form = OpenBookForm(NewBook("Memo", "Items", "Item,Note:Memo", "red|bolt|long text"));
            var _Panel = OpenTablePanel(_Form, "Items");
            // Both options are switched off, and no row is checked before the export.
            TestBooks.Get<BarEditItem>(_Panel, "aIncludeMemo").EditValue = false;
            TestBooks.Get<BarEditItem>(_Panel, "aIncludeTag").EditValue = false;

            // Only the Item column remains, and the focused record "bolt" is exported because no
            // row is checked.
            Assert.Equal("Item\r\n\"bolt\"", (string)TestBooks.Call(_Panel, "GetExportResult"));
        }

        [Fact]
        public void Login_WrongPasswordUnknownOrDisabledUser_FailsAndStaysLoggedOut()
        {
            var _Form = OpenBookForm(NewProtectedBook());
            string _Key = _Form.BookObject.TableCollection.Single().GetRealTableName();
            // Assert.Throws requires exactly Exception, not a subtype. The wrong admin password
            // gives the administrator's message.
            Assert.Equal("Administrator Login Fail!", Assert.Throws<Exception>(() => _Form.Login("ADMIN", "pw")).Message);
            // A wrong-case password, an unknown user and a disabled user are each refused. The
            // first shows that passwords are matched with case.
            foreach (var _Login in new[] { new[] { "clerk", "PW" }, new[] { "nobody", "pw" }, new[] { "temp", "pw" } })
            {
                Assert.Equal("User Login Fail!", Assert.Throws<Exception>(() => _Form.Login(_Login[0], _Login[1])).Message);
            }
            // The failed attempts left no rights behind.
            Assert.False(_Form.CheckAuthenticationRight(_Key, AuthenticationObject.AuthenticationRight.Readonly, false));

            _Form.Login("admin", "root");
            // The admin login grants Customizable on the table.
            Assert.True(_Form.CheckAuthenticationRight(_Key, AuthenticationObject.AuthenticationRight.Customizable, false));
        }

        [Fact]
        public void Search_FindThenReplace_ChangesOnlyThePendingMatch_BadPatternIsLogged()
        {
            var _Form = OpenBookForm(NewBook("Find", "Notes", "Text", "|old road", "|Old town"));
            var _Search = OpenSearch(_Form, OpenTablePanel(_Form, "Notes"), "old", "new");
            // Find Next marks "old road" as the pending match, which Replace then changes.
            TestBooks.FindButton(_Search, "Find Next").PerformClick();
            TestBooks.FindButton(_Search, "Replace").PerformClick();

            Assert.Equal(new object[] { "new road", "Old town" }, TestBooks.ReadRows(_Form, "Notes").Select(_Row => _Row["Text"]));
            var _Log = TestBooks.Get<ListBox>(_Search, "aLog").Items;
            // After replacing, the search goes on and finds "Old town", but leaves it unchanged.
            Assert.Equal(new[] { "Found - Text: old road", "Replaced - Text: old road", "Found - Text: Old town" }, _Log.Cast<string>());

            TestBooks.Get<CheckBox>(_Search, "aRegularExpression").Checked = true;
            // "([" is not a valid pattern, so Find Next logs an error and does not throw.
            TestBooks.Get<TextBox>(_Search, "aFindText").Text = "([";
            TestBooks.FindButton(_Search, "Find Next").PerformClick();
            // Skip(3) looks only at the entries added after the first search.
            Assert.Contains(_Log.Cast<string>().Skip(3), _Line => _Line.StartsWith("Regular Expression Error:"));
        }
    }
}
