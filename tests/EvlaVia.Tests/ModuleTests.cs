using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.BookDB.VistaDBBook;
using EvlaVia.BookCore.Common;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Book;
using EvlaVia.BookWindows.Document;
using EvlaVia.BookWindows.Layout;
using EvlaVia.BookWindows.Module.Import;
using Xunit;
using Registry = EvlaVia.BookWindows.General.Registry;

namespace EvlaVia.Tests
{
    /// <summary>
    /// The 005 modules joined to the program's main window: the Modules group of its Tools page runs a module on the
    /// open book.
    /// </summary>
    public class ModuleTests : IDisposable
    {
        // Opening a book records it in the user's recent list: the list is put back afterwards.
        private static readonly string[] _RecentKeys = new[] { "LastOpenBookv2" }.Concat(Enumerable.Range(1, 10).Select(i => string.Format("Recent_{0:00}", i))).ToArray();
        private readonly Dictionary<string, string> _Recent;
        private readonly string _Folder = Path.Combine(Path.GetTempPath(), "evlavia-module-" + Guid.NewGuid().ToString("N"));
        private readonly List<Control> _Controls = new List<Control>();

        public ModuleTests()
        {
            Directory.CreateDirectory(_Folder);
            _Recent = _RecentKeys.ToDictionary(_Key => _Key, _Key => Registry.GetUserKey("Main", _Key, ""));
            License.UpdateInfo("LICENSE-KEY-PLACEHOLDER");
        }

        public void Dispose()
        {
            _Controls.ForEach(_Control => _Control.Dispose());
            License.UpdateInfo("");
            foreach (var _Item in _Recent) Registry.SaveUserKey("Main", _Item.Key, _Item.Value);
            try { Directory.Delete(_Folder, true); } catch (IOException) { }
        }

        // A book from the Default.esb template with one table of pNames, opened in the main window as the program opens it.
        private BaseBookRibbonForm OpenBookForm(params string[] pNames)
        {
            string _Path = Path.Combine(_Folder, "Modules.esb");
            new FileInfo(Utilities.GetAppPath("Default.esb")).CopyTo(_Path, true);
            var _Maker = new VistaDBBookConnection();
            _Maker.Init(_Path, "", "", "", false);
            var _Made = _Maker.Open();
            var _New = new TableObject(_Made, -1, 0, "Contacts", "", "tester", DateTime.Today);
            _New.PrepareFieldSchemaUpdate(new List<FieldObject> { new FieldObject(_New) { Name = "Name", Caption = "Name", BaseType = FieldBaseType.String, Action = RequireAction.Insert } });
            _New.ID = _Maker.GetNextTableIndex();
            Assert.True(_Maker.AddNewTableSchema(_New));
            var _Helper = _Maker.GetHelper();
            using (_Maker.OpenConnection())
            {
                foreach (string _Name in pNames)
                {
                    _Helper.GetInsertDefault(_New.FieldCollection.ToList(), _New.GetRealTableName(), -1, null, true, null).ExecuteNonQuery(_Maker);
                    long _ID = Convert.ToInt64(_Maker.GetCommand(_Helper.GetIdentity()).ExecuteScalar(_Maker));
                    _Helper.GetUpdateValue(_New.FieldCollection[0], _New.GetRealTableName(), _ID, _Name).ExecuteNonQuery(_Maker);
                }
            }
            _Maker.Close();
            var _Form = new BaseBookRibbonForm();
            _Controls.Add(_Form);
            var _Connection = new VistaDBBookConnection();
            _Connection.Init(_Path, "", "", "", false, ConnectionType.BookPath);
            _Form.OpenBook(_Connection);
            _Form.Show();
            return _Form;
        }

        // Clicks pItem with every modal window it opens noted by pNote, then cancelled (OK for a question), so that none blocks.
        private static void ClickThroughModals(BarItem pItem, Action<Form> pNote)
        {
            var _Answered = new HashSet<Form>();
            var _Guard = new Timer { Interval = 100 };
            _Guard.Tick += (_Sender, _Args) => Application.OpenForms.Cast<Form>().Where(_Item => _Item.Modal && _Item.Visible && _Answered.Add(_Item)).ToList().ForEach(_Modal =>
            {
                pNote(_Modal);
                // Closed from the message loop, not inside this tick, so that the timer still runs under the question.
                _Modal.BeginInvoke(new Action(() => _Modal.DialogResult = _Modal is ImportForm || _Modal is MailMergeWriterForm ? DialogResult.Cancel : DialogResult.OK));
            });
            _Guard.Start();
            try
            {
                pItem.PerformClick();
            }
            finally
            {
                _Guard.Dispose();
            }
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
            typeof(BaseBookRibbonForm).GetField("_PanelItem", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(_Form, new BookPanel.PanelItem(_Table));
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
            typeof(BaseBookRibbonForm).GetField("_PanelItem", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(_Form, new BookPanel.PanelItem(_Table));
            _Form.OpenTable(_Table);
            var _Child = _Form.GetChildForm(new BookPanel.PanelItem(_Table).GetMD5String());
            _Controls.Add(_Child);
            var _Grid = (GridLayoutControl)typeof(TableControlPanel).GetField("aMainGrid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_Child.GetBaseControl());
            var _View = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(GridLayoutControl).GetField("aMainGridView", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_Grid);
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
