using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.Plugin;
using EvlaVia.BookCore.Common;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Book;
using EvlaVia.BookWindows.Book.Template;
using EvlaVia.BookWindows.General.Database.Access;
using EvlaVia.BookWindows.Options;
using EvlaVia.BookWindows.Plugin.View;
using EvlaVia.es_Builder;
using Xunit;

namespace EvlaVia.Tests
{
    /// <summary>
    /// Jobs of the main window's ribbon on an open book: a book exported as a template, the recycle bin of tables, and
    /// a dashboard widget's filter kept over a reopening.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        private readonly string _Folder = TestBooks.NewFolder("evlavia-main-");
        private readonly Dictionary<string, string> _Recent = TestBooks.SaveRecent();
        private readonly List<Control> _Controls = new List<Control>();
        private readonly Timer _Guard;
        private string _Stuck = null;

        public MainWindowTests()
        {
            License.UpdateInfo(TestBooks.Key);
            // A dialog that no step answers is closed after 15 s, and the test fails instead of hanging.
            _Guard = TestBooks.WatchModals(15000, _Modal =>
            {
                _Stuck = _Modal is MessageDialog ? ((MessageDialog)_Modal).Message : _Modal.Text;
                _Modal.Close();
            });
        }

        public void Dispose()
        {
            _Guard.Dispose();
            // The template folder goes back to the options'.
            BookWindows.Common.Path.ChangePath();
            TestBooks.Clean(_Folder, _Recent, _Controls);
            Assert.True(_Stuck == null, "a dialog was left open: " + _Stuck);
        }

        // A book Alpha made from the template with tables Items and Tags (and pDesign's additions), opened in the main window.
        private string NewAlpha(Action<BookObject> pDesign = null)
        {
            return TestBooks.NewBook(_Folder, "Alpha", _Book =>
            {
                TestBooks.AddTable(_Book, "Items", "Name");
                TestBooks.AddTable(_Book, "Tags", "Name");
                pDesign?.Invoke(_Book);
            }).FileFullName;
        }

        // Clicks the window's ribbon item pName with every modal window it opens noted (its text, or a message dialog's
        // message) and answered by pAnswer; returns the notes.
        private static List<string> Click(BaseBookRibbonForm pForm, string pName, Func<Form, DialogResult> pAnswer)
        {
            var _Notes = new List<string>();
            TestBooks.AnswerModals(() => TestBooks.Get<BarItem>(pForm, pName).PerformClick(), _Modal =>
            {
                _Notes.Add(_Modal is MessageDialog ? ((MessageDialog)_Modal).Message : _Modal.Text);
                _Modal.DialogResult = pAnswer(_Modal);
            });
            return _Notes;
        }

        // The tables that the book panel lists.
        private static IEnumerable<string> PanelTables(BaseBookRibbonForm pForm)
        {
            var _Group = TestBooks.Get<NavBarGroup>(TestBooks.Get<BookPanel>(pForm, "aBookPanel"), "aTableGroup");
            return _Group.ItemLinks.Cast<NavBarItemLink>().Select(_Link => _Link.Caption);
        }

        // The book file read anew through the core: its tables and those in its recycle bin.
        private static string[][] ReadBook(string pPath)
        {
            var _Book = TestBooks.ReadBook(pPath);
            return new[] { _Book.TableCollection.Select(_Table => _Table.Caption).ToArray(), _Book.RecycleTableCollection.Select(_Table => _Table.Caption).ToArray() };
        }

        // Right-clicks the table in the book panel and clicks Put In on its menu.
        private static void PutIn(BaseBookRibbonForm pForm, string pCaption)
        {
            var _Item = new BookPanel.PanelItem(pForm.BookObject.TableCollection.Single(_Table => _Table.Caption == pCaption));
            TestBooks.Call(pForm, "aBookPanel_PopupMenuRequest", TestBooks.Get<BookPanel>(pForm, "aBookPanel"), new BookPanel.PopupMenuRequestArgs(Point.Empty, _Item, BookPanel.PanelSection.Item));
            var _Menu = TestBooks.Get<PopupMenu>(pForm, "aBookPanelItemMenu");
            _Menu.HidePopup();
            _Menu.ItemLinks.Cast<BarItemLink>().Single(_Link => _Link.Item.Caption == "Put In" && _Link.Item.Visibility == BarItemVisibility.Always).PerformClick();
        }

        [Fact]
        public void ExportTemplate_ListedInNewBook_NewBookHasItsTablesAndData_ExistingOneReplacedOnlyWhenAsked()
        {
            string _Templates = Path.Combine(_Folder, "templates");
            Directory.CreateDirectory(_Templates);
            BookWindows.Common.Path.Template = _Templates;
            string _Path = NewAlpha();
            Directory.CreateDirectory(Path.Combine(_Folder, "Alpha.data", "img"));
            File.WriteAllText(Path.Combine(_Folder, "Alpha.data", "img", "logo.txt"), "logo");

            var _Options = new OptionsGlobal();
            string _Saved = _Options.GetStringValue("OpenLastBook", "1");
            _Options.SetBooleanValue("OpenLastBook", false);
            var _Form = new BookForm();
            _Options.SetStringValue("OpenLastBook", _Saved);
            _Controls.Add(_Form);
            _Form.OpenBook(TestBooks.Connect(_Path));
            _Form.Show();
            Assert.Equal(new[] { "The Book [Alpha] is exported as a template!" }, Click(_Form, "aExportTemplate", _Modal => DialogResult.OK));

            // The New Book window lists the template folder; the book made from the exported one has its tables and data.
            var _Chooser = new TemplateBookControl { Kind = TemplateBookControl.ControlKind.CreateBook };
            _Controls.Add(_Chooser);
            _Chooser.LoadTemplate();
            var _List = TestBooks.Get<DevExpress.XtraTreeList.TreeList>(TestBooks.Get<TemplateFileControl>(_Chooser, "aFileControl"), "aMainList");
            _List.FocusedNode = _List.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Single(_Node => ((FileInfo)_Node.Tag).Name == "Alpha.esb");
            string _Target = Path.Combine(_Folder, "Beta.esb");
            Assert.True(BookWindows.General.Utilities.CopyBookFiles(_Chooser.GetFocusedFileInfo().FullName, _Target));
            Assert.Equal(new[] { "Items", "Tags" }, ReadBook(_Target)[0]);
            Assert.Equal("logo", File.ReadAllText(Path.Combine(_Folder, "Beta.data", "img", "logo.txt")));

            // Exported again over it: the question answered Cancel keeps the template as it was, OK replaces it.
            TestBooks.AddTable(_Form.BookObject, "Notes", "Name");
            Assert.Equal(new[] { "The template [Alpha] exists. Do you want to replace it?" }, Click(_Form, "aExportTemplate", _Modal => DialogResult.Cancel));
            Assert.Equal(new[] { "Items", "Tags" }, ReadBook(Path.Combine(_Templates, "Alpha.esb"))[0]);
            Click(_Form, "aExportTemplate", _Modal => DialogResult.OK);
            Assert.Equal(new[] { "Items", "Tags", "Notes" }, ReadBook(Path.Combine(_Templates, "Alpha.esb"))[0]);
        }

        [Fact]
        public void RecycleBin_PutIn_Restore_Cleanup_ReadBackFromTheBook()
        {
            string _Path = NewAlpha();
            var _Form = TestBooks.OpenBookForm(_Path, _Controls);
            _Form.Show();

            PutIn(_Form, "Items");
            Assert.Equal(new[] { "Tags" }, PanelTables(_Form));
            Assert.Equal(new[] { new[] { "Tags" }, new[] { "Items" } }, ReadBook(_Path));

            // The bin lists its tables; the one picked comes back.
            string[] _Listed = null;
            Assert.Equal(new[] { "Recycle Bin" }, Click(_Form, "aRecycleBin", _Modal =>
            {
                var _Selection = TestBooks.Get<DevExpress.XtraEditors.PanelControl>(_Modal, "aMainPanel").Controls.OfType<TableSelectionControl>().Single();
                _Listed = TestBooks.Get<DevExpress.XtraEditors.ComboBoxEdit>(_Selection, "aTableList").Properties.Items.Cast<object>().Select(_Item => _Item.ToString()).ToArray();
                return DialogResult.OK;
            }));
            Assert.Equal(new[] { "Items" }, _Listed);
            Assert.Equal(new[] { "Items", "Tags" }, PanelTables(_Form).OrderBy(_Caption => _Caption));
            Assert.Equal(new[] { "Items", "Tags" }, ReadBook(_Path)[0].OrderBy(_Caption => _Caption));
            Assert.Empty(ReadBook(_Path)[1]);

            // Cleanup asks, then deletes the bin's tables from the book.
            PutIn(_Form, "Tags");
            long _ID = _Form.BookObject.RecycleTableCollection.Single().ID;
            Assert.Single(Click(_Form, "aRecycleOut", _Modal => DialogResult.OK));
            Assert.Equal(new[] { new[] { "Items" }, new string[0] }, ReadBook(_Path));
            Assert.False(_Form.Connection.CheckActualTableExist(_ID));
        }

        [Fact]
        public void RecycleBin_EmptyBinSaysSo_CleanupCancelledKeepsTheTables()
        {
            string _Path = NewAlpha();
            var _Form = TestBooks.OpenBookForm(_Path, _Controls);
            _Form.Show();

            Assert.Equal(new[] { "The recycle bin is empty!" }, Click(_Form, "aRecycleBin", _Modal => DialogResult.OK));
            Assert.Equal(new[] { "The recycle bin is empty!" }, Click(_Form, "aRecycleOut", _Modal => DialogResult.OK));

            PutIn(_Form, "Tags");
            Assert.Equal(new[] { "Do you want to delete the tables in the recycle bin?" }, Click(_Form, "aRecycleOut", _Modal => DialogResult.Cancel));
            Assert.Equal(new[] { new[] { "Items" }, new[] { "Tags" } }, ReadBook(_Path));
        }

        [Fact]
        public void DashboardWidget_FilterBackAfterTheWindowIsReopened()
        {
            string _Path = TestBooks.NewBook(_Folder, "Alpha", _Book =>
            {
                var _View = new ViewObject { Caption = "Titles" };
                _View.DesignerData = Utilities.Serialize(new ViewObject.ViewFieldCollection { SelectFieldCollection = { new ViewObject.ViewAggregateData("Title", "Title", AggregateType.None, "") } });
                _View.Init(TestBooks.AddTable(_Book, "Books", "Title"));
                Assert.True(_Book.Connection.SavePluginData(_Book, _View));
            }).FileFullName;

            // The widget is added from the view's menu in the book panel and its filter set as its property window sets it.
            var _Form = TestBooks.OpenBookForm(_Path, _Controls);
            _Form.Show();
            var _View1 = _Form.BookObject.TableCollection.Single().PluginDataCollection.Single();
            TestBooks.Field(_Form, "_PanelItem").SetValue(_Form, new BookPanel.PanelItem(_View1));
            TestBooks.Get<BarItem>(_Form, "aAddDashboard").PerformClick();
            var _Dashboards = TestBooks.Get<Dictionary<BasePluginObject, IPluginDashboard>>(_Form, "_DashboardCollection");
            _Dashboards[_View1].DataFilter = "[Title] = 'Iliad'";
            _Form.Close();

            var _Reopened = TestBooks.OpenBookForm(_Path, _Controls);
            var _Widget = TestBooks.Get<Dictionary<BasePluginObject, IPluginDashboard>>(_Reopened, "_DashboardCollection").Single();
            Assert.Equal("Titles", _Widget.Key.Caption);
            Assert.Equal("[Title] = 'Iliad'", _Widget.Value.DataFilter);
        }
    }
}
