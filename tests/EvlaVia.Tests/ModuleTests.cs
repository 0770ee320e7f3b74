using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Common;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Book;
using EvlaVia.BookWindows.Document;
using EvlaVia.BookWindows.Layout;
using EvlaVia.BookWindows.Module.Import;
using Xunit;

namespace EvlaVia.Tests
{
    /// <summary>
    /// The modules joined to the program's main window: the Modules group of its Tools page runs a module on the
    /// open book.
    /// </summary>
    public class ModuleTests : IDisposable
    {
        private readonly string _Folder = TestBooks.NewFolder("evlavia-module-");
        private readonly Dictionary<string, string> _Recent = TestBooks.SaveRecent();
        private readonly List<Control> _Controls = new List<Control>();

        public ModuleTests()
        {
            License.UpdateInfo(TestBooks.Key);
        }

        public void Dispose()
        {
            TestBooks.Clean(_Folder, _Recent, _Controls);
        }

        // A book from the Default.esb template with one table of pNames, opened in the main window as the program opens it.
        private BaseBookRibbonForm OpenBookForm(params string[] pNames)
        {
            var _Form = TestBooks.OpenBookForm(TestBooks.NewBook(_Folder, "Modules", "Contacts", "Name", pNames.Select(_Name => "|" + _Name).ToArray()).FileFullName, _Controls);
            _Form.Show();
            return _Form;
        }

        // Clicks pItem with every modal window it opens noted by pNote, then cancelled (OK for a question), so that none blocks.
        private static void ClickThroughModals(BarItem pItem, Action<Form> pNote)
        {
            TestBooks.AnswerModals(() => pItem.PerformClick(), _Modal =>
            {
                pNote(_Modal);
                _Modal.DialogResult = _Modal is ImportForm || _Modal is MailMergeWriterForm ? DialogResult.Cancel : DialogResult.OK;
            });
        }

        [Fact]
        public void ModuleMenu_ImportItem_OpensTheImportFormOnTheSelectedTable()
        {
            var _Form = OpenBookForm();

            var _Items = _Form.Ribbon.Pages["Tools"].Groups["Modules"].ItemLinks.Cast<BarItemLink>().Select(_Link => _Link.Item).ToList();
            Assert.Equal(new[] { "Charts", "Reports", "Schedules", "Write Mail", "Import from CSV file...", "Import from Book file...", "Import from Package file...", "Import from Spreadsheet..." }, _Items.Select(_Item => _Item.Caption));
            Assert.All(_Items, _Item => Assert.True(_Item.Enabled));

            // The table pressed in the book panel is the one the modules work on.
            var _Table = _Form.BookObject.TableCollection.Single();
            TestBooks.Field(_Form, "_PanelItem").SetValue(_Form, new BookPanel.PanelItem(_Table));
            // The import dialog is modal: it is noted and cancelled, and its "Do you want to close?" is answered OK.
            string _ShownCaption = null;
            TableObject _ShownTable = null;
            ClickThroughModals(_Items.Single(_Item => _Item.Caption == "Import from CSV file..."), _Modal =>
            {
                if (_Modal is ImportForm)
                {
                    _ShownCaption = _Modal.Text;
                    _ShownTable = ((ImportForm)_Modal).Table;
                }
            });

            Assert.Equal("Import Data - Contacts", _ShownCaption);
            Assert.Same(_Table, _ShownTable);
            Assert.Empty(Application.OpenForms.OfType<ImportForm>());
        }

        [Fact]
        public void ModuleMenu_WriteMail_MergesTheRecordCheckedInTheOpenedTable()
        {
            var _Form = OpenBookForm("Ada", "Bob");
            // The user opens the table from the book panel, checks Bob's record, then moves the focus back to Ada's.
            var _Table = _Form.BookObject.TableCollection.Single();
            TestBooks.Field(_Form, "_PanelItem").SetValue(_Form, new BookPanel.PanelItem(_Table));
            var _Grid = TestBooks.Get<GridLayoutControl>(TestBooks.OpenTableWindow(_Form, _Table, _Controls).GetBaseControl(), "aMainGrid");
            var _View = TestBooks.Get<DevExpress.XtraGrid.Views.Grid.GridView>(_Grid, "aMainGridView");
            _View.FocusedRowHandle = _Grid.GetFilteredRows().FindIndex(_Row => (string)_Row["Name"] == "Bob");
            _Grid.CheckFocusedRow();
            _View.FocusedRowHandle = _Grid.GetFilteredRows().FindIndex(_Row => (string)_Row["Name"] == "Ada");

            // Write Mail's modal form is noted (the records it merges, without the book's own columns) and cancelled.
            DataTable _Merged = null;
            var _Item = _Form.Ribbon.Pages["Tools"].Groups["Modules"].ItemLinks.Cast<BarItemLink>().Select(_Link => _Link.Item).Single(_Each => _Each.Caption == "Write Mail");
            ClickThroughModals(_Item, _Modal => _Merged = _Modal is MailMergeWriterForm ? ((MailMergeWriterForm)_Modal).DataSource : _Merged);

            Assert.NotNull(_Merged);
            Assert.Equal(new object[] { "Bob" }, _Merged.Rows.Cast<DataRow>().Select(_Row => _Row["Name"]));
            Assert.Equal(new[] { BookObject.FieldNameTag, "Name" }, _Merged.Columns.Cast<DataColumn>().Select(_Column => _Column.ColumnName));
        }
    }
}
