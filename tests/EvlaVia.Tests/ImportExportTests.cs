using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Common;
using EvlaVia.BookCore.License;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Book;
using EvlaVia.BookWindows.General;
using EvlaVia.BookWindows.Layout;
using EvlaVia.BookWindows.Module.Import;
using Xunit;

namespace EvlaVia.Tests
{
    /// <summary>
    /// Import and export behind the licence (a registered Professional edition): the table panel's package export read
    /// back by the import window of another book, the CSV import module with its automatic mapping, and the
    /// Send to menus listing the book's plugins.
    /// </summary>
    public class ImportExportTests : IDisposable
    {
        private readonly string _Folder = TestBooks.NewFolder("evlavia-io-");
        private readonly Dictionary<string, string> _Recent = TestBooks.SaveRecent();
        private readonly List<Control> _Controls = new List<Control>();

        public ImportExportTests()
        {
            License.UpdateInfo(TestBooks.Key);
            BookLicense.RequestLicense += TestBooks.RegisteredProfessional;
        }

        public void Dispose()
        {
            BookLicense.RequestLicense -= TestBooks.RegisteredProfessional;
            TestBooks.Clean(_Folder, _Recent, _Controls);
        }

        // The book of the issue: Items (Name, City), Contacts (Name, Email) and an empty table, opened in the main window.
        private BaseBookRibbonForm OpenBookForm(string pName)
        {
            string _Path = TestBooks.NewBook(_Folder, pName, _Book =>
            {
                TestBooks.AddRecords(TestBooks.AddTable(_Book, "Items", "Name", "City"), "|Ann|Oslo", "|Ben|Rome", "|Cid|Lima");
                TestBooks.AddRecords(TestBooks.AddTable(_Book, "Contacts", "Name", "Email"), "|Ada", "|Bob", "|Cy");
                TestBooks.AddTable(_Book, "Empty", "Note");
            }).FileFullName;
            var _Form = TestBooks.OpenBookForm(_Path, _Controls);
            _Form.Show();
            return _Form;
        }

        // Opens the table as a click in the book panel does and returns the panel of its window.
        private TableControlPanel OpenTablePanel(BaseBookRibbonForm pForm, string pCaption)
        {
            var _Table = pForm.BookObject.TableCollection.Single(_Item => _Item.Caption == pCaption);
            TestBooks.Field(pForm, "_PanelItem").SetValue(pForm, new BookPanel.PanelItem(_Table));
            return (TableControlPanel)TestBooks.OpenTableWindow(pForm, _Table, _Controls).GetBaseControl();
        }

        // Runs pAction with every modal window it opens handed to pAnswer once (as TestBooks.AnswerModals); the messages
        // of the program's message windows are noted and returned.
        private static List<string> AnswerModals(Action pAction, Action<Form> pAnswer)
        {
            var _Messages = new List<string>();
            TestBooks.AnswerModals(pAction, _Modal =>
            {
                if (_Modal is MessageDialog) _Messages.Add(((MessageDialog)_Modal).Message);
                if (_Modal is BookWindows.Utils.MessageBox) _Messages.Add(((BookWindows.Utils.MessageBox)_Modal).Message);
                pAnswer(_Modal);
            });
            return _Messages;
        }

        // Opens the main window's menus along pPath (the ribbon's page, then an item found under it, each dropped down
        // as a click does) and returns the last.
        private static ToolStripDropDownItem OpenMenu(Form pForm, params string[] pPath)
        {
            Func<IEnumerable<ToolStripItem>, IEnumerable<ToolStripItem>> _All = null;
            _All = _Items => _Items.SelectMany(_Item => new[] { _Item }.Concat(_Item is ToolStripDropDownItem ? _All(((ToolStripDropDownItem)_Item).DropDownItems.Cast<ToolStripItem>()) : new ToolStripItem[0]));
            IEnumerable<ToolStripItem> _Current = TestBooks.Descendants(pForm).OfType<ToolStrip>().SelectMany(_Strip => _Strip.Items.Cast<ToolStripItem>());
            ToolStripDropDownItem _Menu = null;
            foreach (string _Text in pPath)
            {
                _Menu = _All(_Current).OfType<ToolStripDropDownItem>().First(_Item => _Item.Text == _Text);
                _Menu.ShowDropDown();
                _Current = _Menu.DropDownItems.Cast<ToolStripItem>();
            }
            return _Menu;
        }

        // The user's OK: the window's accept button (Save in the save dialog), else the OK result.
        private static void Accept(Form pModal)
        {
            if (pModal.AcceptButton != null) pModal.AcceptButton.PerformClick();
            else pModal.DialogResult = DialogResult.OK;
        }

        [Fact]
        public void ExportPackage_CheckedRows_WrittenAndImportedIntoAnotherBook()
        {
            var _Form = OpenBookForm("Source");
            var _Panel = OpenTablePanel(_Form, "Items");
            TestBooks.Get<BarButtonItem>(_Panel, "aCheckAll").PerformClick();

            // The save dialog is answered with the file name the panel offers (its last package).
            string _File = Path.Combine(_Folder, "items.esbp");
            TestBooks.Field(_Panel, "_LastPackage").SetValue(_Panel, _File);
            var _Messages = AnswerModals(() => TestBooks.Get<BarButtonItem>(_Panel, "aExportPackage").PerformClick(), Accept);
            Assert.Equal(new[] { string.Format("Saved to the file [{0}].", _File) }, _Messages);

            // Another book's import window, joined to its table panel as the panel's Import item joins it, reads the package:
            // its columns are the tag and the fields, without the book's own.
            var _Other = OpenBookForm("Target");
            var _Target = OpenTablePanel(_Other, "Items");
            var _Import = new DataImportControl();
            _Controls.Add(_Import);
            _Import.Open(TestBooks.Get<BookCore.Book.BookDB.BaseBookDBConnection>(_Target, "_Connection"));
            _Import.Init(_Other.BookObject, TestBooks.Get<TableObject>(_Target, "_Table"));
            // On its blank sheet the user fills in one row: that row alone is imported, not the untouched ones.
            TestBooks.Get<DataTable>(_Import, "_MainDataTable").Rows[1]["Name"] = "Dee";
            Assert.Equal(new[] { "Import finished. Total 1 record(s) imported." }, AnswerModals(() => TestBooks.Call(_Import, "StartImport"), Accept));
            TestBooks.Call(_Import, "ImportPackage", _File);
            var _Read = TestBooks.Get<DataTable>(_Import, "_MainDataTable");
            Assert.Equal(new[] { BookObject.FieldNameTag, "Name", "City" }, _Read.Columns.Cast<DataColumn>().Select(_Column => _Column.ColumnName));
            _Messages = AnswerModals(() => TestBooks.Call(_Import, "StartImport"), Accept);
            Assert.Equal(new[] { "Import finished. Total 3 record(s) imported." }, _Messages);
            Assert.Equal(new[] { "Ann Oslo", "Ben Rome", "Cid Lima", "Dee ", "Ann Oslo", "Ben Rome", "Cid Lima" }, TestBooks.ReadRows(_Other, "Items").Select(_Row => _Row["Name"] + " " + _Row["City"]));
        }

        [Fact]
        public void ImportModule_CsvByRegularExpressions_MappedByNameAndStored()
        {
            var _Form = OpenBookForm("Import");
            string _File = Path.Combine(_Folder, "people.csv");
            File.WriteAllText(_File, "Name,Mail,Email\r\nDee,dee@example.org,old@example.org\r\nEve,eve@example.org,old@example.org\r\n", Encoding.UTF8);
            TestBooks.Field(_Form, "_PanelItem").SetValue(_Form, new BookPanel.PanelItem(_Form.BookObject.TableCollection.Single(_Item => _Item.Caption == "Contacts")));

            // The user loads the file by regular expressions, picks Mail for the field Email in the mapping editor and,
            // with that editor still open, presses Import and agrees.
            var _Item = _Form.Ribbon.Pages["Tools"].Groups["Modules"].ItemLinks.Cast<BarItemLink>().Select(_Link => _Link.Item).Single(_Each => _Each.Caption == "Import from CSV file...");
            var _Messages = AnswerModals(() => _Item.PerformClick(), _Modal =>
            {
                if (_Modal is ImportForm)
                {
                    TestBooks.Get<Control>(_Modal, "aCSVFile").Text = _File;
                    TestBooks.Get<DevExpress.XtraEditors.ComboBoxEdit>(_Modal, "aImportMethod").SelectedIndex = 2;
                    TestBooks.Get<Button>(_Modal, "aLoadData").PerformClick();
                    var _Mapping = TestBooks.Get<DevExpress.XtraVerticalGrid.VGridControl>(_Modal, "aFieldMapping");
                    _Mapping.FocusedRow = _Mapping.Rows.GetRowByFieldName("Email");
                    _Mapping.ShowEditor();
                    ((ComboBox)TestBooks.Descendants(_Mapping).OfType<DataGridView>().Single().EditingControl).SelectedItem = "Mail";
                    TestBooks.Get<Button>(_Modal, "aImport").PerformClick();
                }
                else
                {
                    _Modal.DialogResult = DialogResult.OK;
                }
            });

            Assert.Equal(new[] { "Do you want to import the data?", "Import data is successful!" }, _Messages);
            Assert.Equal(new[] { "Ada|", "Bob|", "Cy|", "Dee|dee@example.org", "Eve|eve@example.org" }, TestBooks.ReadRows(_Form, "Contacts").Select(_Row => _Row["Name"] + "|" + _Row["Email"]));
        }

        [Fact]
        public void SendToCharts_ChartMadeInTablePanel_ListedAndOpensOnTheCheckedRows()
        {
            var _Form = OpenBookForm("Charts");
            var _Panel = OpenTablePanel(_Form, "Items");
            // The user adds a chart in the table panel (its designer closed with OK), then checks Ben's record.
            AnswerModals(() => TestBooks.Get<BarButtonItem>(_Panel, "aChartAdd").PerformClick(), Accept);
            var _Grid = TestBooks.Get<GridLayoutControl>(_Panel, "aMainGrid");
            TestBooks.Get<DevExpress.XtraGrid.Views.Grid.GridView>(_Grid, "aMainGridView").FocusedRowHandle = _Grid.GetFilteredRows().FindIndex(_Row => (string)_Row["Name"] == "Ben");
            _Grid.CheckFocusedRow();

            // Tools > Modules > Charts opens on the main window's menu and lists the chart.
            var _Menu = OpenMenu(_Form, "Tools", "Charts");
            Assert.Equal(new[] { "New Chart" }, _Menu.DropDownItems.Cast<ToolStripItem>().Select(_Item => _Item.Text));

            // Its entry opens the chart in a window of its own, on the checked record.
            _Menu.DropDownItems[0].PerformClick();
            var _Window = Application.OpenForms.Cast<Form>().Single(_Open => _Open.Text == "New Chart");
            _Controls.Add(_Window);
            var _Viewer = Assert.IsType<BookWindows.Plugin.Chart.ChartViewer>(_Window.Controls.Cast<Control>().Single());
            Assert.Equal(new object[] { "Ben" }, TestBooks.Get<DataTable>(_Viewer, "_DataTable").Rows.Cast<DataRow>().Select(_Row => _Row["Name"]));

            // The user closes the window, and it closes.
            _Window.Close();
            Assert.DoesNotContain(_Window, Application.OpenForms.Cast<Form>());
        }

        [Fact]
        public void SendTo_ChartAndScheduleItemFiles_OpenInWindowsThatClose()
        {
            var _Form = OpenBookForm("Items");
            var _Table = _Form.BookObject.TableCollection.Single(_Each => _Each.Caption == "Items");
            // A chart and a schedule of Items saved as item files in the book's folders, as the modules save them.
            var _Chart = new BookWindows.BookItem.Chart.Chart { Name = "Saved Chart" };
            _Chart.Init(_Table);
            _Chart.Data = new BookWindows.BookItem.Chart.ChartData { TableIndex = (int)_Table.ID }.Serialize();
            var _Schedule = new BookWindows.BookItem.Schedule.Schedule { Name = "Saved Schedule" };
            _Schedule.Init(_Table);
            _Schedule.Data = new BookWindows.BookItem.Schedule.ScheduleData { TableIndex = (int)_Table.ID }.Serialize();
            new BookMainPanel().SaveBaseData(_Form.BookObject, Path.Combine(BookWindows.Common.GetChartsPath(_Form.BookObject), "Saved.chart"), _Chart, false);
            new BookMainPanel().SaveBaseData(_Form.BookObject, Path.Combine(BookWindows.Common.GetSchedulesPath(_Form.BookObject), "Saved.schedule"), _Schedule, false);
            // Beside them a chart file from elsewhere that holds another type.
            var _Foreign = new TestBooks.Foreign();
            File.WriteAllBytes(Path.Combine(BookWindows.Common.GetChartsPath(_Form.BookObject), "Foreign.chart"), _Foreign.Bytes());
            var _Panel = OpenTablePanel(_Form, "Items");
            var _Grid = TestBooks.Get<GridLayoutControl>(_Panel, "aMainGrid");
            TestBooks.Get<DevExpress.XtraGrid.Views.Grid.GridView>(_Grid, "aMainGridView").FocusedRowHandle = _Grid.GetFilteredRows().FindIndex(_Row => (string)_Row["Name"] == "Ben");
            _Grid.CheckFocusedRow();

            // Each opens from its Send to menu in a window of its own, which closes when the user closes it.
            foreach (var _Entry in new[] { new[] { "Charts", "Saved Chart" }, new[] { "Schedules", "Saved Schedule" } })
            {
                OpenMenu(_Form, "Tools", _Entry[0]).DropDownItems.Cast<ToolStripItem>().Single(_Item => _Item.Text == _Entry[1]).PerformClick();
                var _Window = Application.OpenForms.Cast<Form>().Single(_Open => _Open.Text == _Entry[1]);
                _Controls.Add(_Window);
                _Window.Close();
                Assert.DoesNotContain(_Window, Application.OpenForms.Cast<Form>());
            }

            // The template list shows the saved chart too; the foreign file is listed nowhere, and none of it is made.
            var _Templates = new TemplateList();
            _Controls.Add(_Templates);
            TestBooks.Call(_Templates, "LoadBaseDataList", _Form.BookObject);
            Assert.Equal(new[] { "Saved.chart" }, TestBooks.Get<DropPanel>(_Templates, "aChartDropPanel").GetDragItemList().Select(_Item => _Item.Key));
            Assert.False(_Foreign.Made);
        }
    }
}
