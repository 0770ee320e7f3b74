using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Common;
using EvlaVia.BookCore.License;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Book;
using EvlaVia.BookWindows.Editor;
using EvlaVia.BookWindows.General.BookOptions;
using EvlaVia.BookWindows.Layout;
using Xunit;

namespace EvlaVia.Tests
{
    /// <summary>
    /// The jobs of a table window's panel in the main window: table constants, detail tables designed and removed,
    /// a record added through the card dialog, the grid's filter after a clear. Behind the licence: the core key and a
    /// registered Professional edition, both reported by the test's own calls.
    /// </summary>
    public class TablePanelTests : IDisposable
    {
        private readonly string _Folder = TestBooks.NewFolder("evlavia-panel-");
        private readonly Dictionary<string, string> _Recent = TestBooks.SaveRecent();
        private readonly List<Control> _Controls = new List<Control>();

        public TablePanelTests()
        {
            License.UpdateInfo(TestBooks.Key);
            BookLicense.RequestLicense += TestBooks.RegisteredProfessional;
            BookObject.GlobalConstantList = null;
            BookObject.TableConstantList = new Dictionary<long, List<ConstantObject>>();
        }

        public void Dispose()
        {
            BookLicense.RequestLicense -= TestBooks.RegisteredProfessional;
            TestBooks.Clean(_Folder, _Recent, _Controls);
            BookObject.GlobalConstantList = null;
            BookObject.TableConstantList = new Dictionary<long, List<ConstantObject>>();
        }

        // The main window on a book of pDesign, with the table pCaption opened as a click in the book panel opens it; returns that table's panel.
        private TableControlPanel OpenTablePanel(string pName, string pCaption, Action<BookObject> pDesign, out BaseBookRibbonForm pForm)
        {
            pForm = TestBooks.OpenBookForm(TestBooks.NewBook(_Folder, pName, pDesign).FileFullName, _Controls);
            pForm.Show();
            return (TableControlPanel)TestBooks.OpenTableWindow(pForm, pForm.BookObject.TableCollection.Single(_Item => _Item.Caption == pCaption), _Controls).GetBaseControl();
        }

        // The first control of type T inside pParent.
        private static T Find<T>(Control pParent) where T : Control
        {
            return pParent as T ?? pParent.Controls.Cast<Control>().Select(Find<T>).FirstOrDefault(_Found => _Found != null);
        }

        // The table pID as the book file holds it, read through a new connection.
        private static TableObject ReadTable(BaseBookRibbonForm pForm, long pID)
        {
            var _Connection = TestBooks.Connect(pForm.BookObject.FileFullName);
            var _Book = _Connection.Open();
            var _Table = _Book.GetTableObject(_Connection, pID, true);
            _Connection.Close();
            return _Table;
        }

        private static List<string> Names(GridLayoutControl pGrid)
        {
            return pGrid.GetFilteredRows().Select(_Row => (string)_Row["Name"]).ToList();
        }

        [Fact]
        public void ConstantPanel_ApplyThenReset_TableValueUsedInExpressionThenBookValue()
        {
            var _Panel = OpenTablePanel("Constants", "Products", _Book =>
            {
                var _Products = TestBooks.AddTable(_Book, "Products", TestBooks.NewField(null, "Name", FieldBaseType.String), TestBooks.NewField(null, "Price", FieldBaseType.Number), TestBooks.NewField(null, "Note", FieldBaseType.String), TestBooks.NewField(null, "Total", FieldBaseType.Number, "[Price] * _RATE_"));
                TestBooks.AddRecords(_Products, "|pen|2|");
                // The book's constant RATE = 3, saved as the Constant Options window saves it.
                _Book.AddProperty("Constant_Options", Utilities.Serialize(new List<ConstantObject> { new ConstantObject("RATE", -1, FieldBaseType.Number, "3") }, false));
                using (_Book.Connection.OpenConnection()) _Book.Connection.SaveBookSetting(_Book, "Constant_Options");
            }, out _);
            var _Grid = TestBooks.Get<GridLayoutControl>(_Panel, "aMainGrid");
            Func<object> _Total = () => _Grid.GetFilteredRows().Single()["Total"];
            Assert.Equal(6m, Convert.ToDecimal(_Total()));

            // In the table's Constant Panel the user types RATE = 5 and presses Apply (or Reset), then closes the window.
            Action<string> _Press = pButton => TestBooks.AnswerModals(() => TestBooks.Get<BarButtonItem>(_Panel, "aConstantPanel").PerformClick(), _Modal =>
            {
                var _Input = Find<ConstantInputPanel>(_Modal);
                TestBooks.Get<DataTable>(TestBooks.Get<ConstantOptions>(_Input, "aConstantOption"), "_MainDataTable").Rows[0]["Value"] = "5";
                TestBooks.Get<SimpleButton>(_Input, pButton).PerformClick();
                _Modal.DialogResult = DialogResult.Cancel;
            });
            _Press("aApply");
            Assert.Equal(10m, Convert.ToDecimal(_Total()));

            _Press("aReset");
            TestBooks.Get<BarButtonItem>(_Panel, "aRefresh").PerformClick();
            Assert.Equal(6m, Convert.ToDecimal(_Total()));
        }

        [Fact]
        public void DetailTable_DesignThenRemove_FieldAddedThenTableUnlinked()
        {
            long _PartsID = 0;
            var _Panel = OpenTablePanel("Detail", "Items", _Book =>
            {
                var _Items = TestBooks.AddItems(_Book);
                _PartsID = TestBooks.AddTable(_Book, "Parts", "Part").ID;
                using (_Book.Connection.OpenConnection()) Assert.True(_Book.ChangeParentTable(_Book.Connection, _PartsID, _Items.ID));
            }, out var _Form);
            Func<string, BarItemLink> _Link = pMenu => TestBooks.Get<BarSubItem>(_Panel, pMenu).ItemLinks.Cast<BarItemLink>().Single(_Item => (_Item.Item.Tag as TableObject)?.ID == _PartsID);

            // In the table designer the user types a field name, adds the field and saves.
            TestBooks.AnswerModals(() => _Link("aDesignDetailTableMenu").PerformClick(), _Modal =>
            {
                var _Designer = Find<TablePropertyPanel>(_Modal);
                TestBooks.Get<BarEditItem>(_Designer, "aFieldName").EditValue = "Weight";
                TestBooks.Get<BarButtonItem>(_Designer, "aAddField").PerformClick();
                TestBooks.Get<BarButtonItem>(_Designer, "aSave").PerformClick();
            });
            Assert.Equal(new[] { "Part", "Weight" }, ReadTable(_Form, _PartsID).FieldCollection.Select(_Field => _Field.Name));
            var _Details = TestBooks.Get<System.Collections.IDictionary>(TestBooks.Get<CardLayoutControl>(_Panel, "aMainCard"), "_DetailTableCollection");
            var _Columns = TestBooks.Get<DevExpress.XtraGrid.Views.Grid.GridView>(_Details.Values.Cast<object>().Single(), "aMainGridView").Columns;
            Assert.Contains("Weight", _Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(_Column => _Column.FieldName));

            // Remove asks first: the question is answered OK.
            TestBooks.AnswerModals(() => _Link("aRemoveDetailTableMenu").PerformClick(), _Modal => _Modal.DialogResult = DialogResult.OK);
            Assert.Equal(0, ReadTable(_Form, _PartsID).ParentTableID);
            Assert.Empty(_Details);
        }

        [Fact]
        public void Filter_ClearThenNewFilter_NewFilterApplies()
        {
            var _Panel = OpenTablePanel("Filter", "Items", _Book => TestBooks.AddItems(_Book), out _);
            var _Grid = TestBooks.Get<GridLayoutControl>(_Panel, "aMainGrid");
            // The user opens the filter editor, types the filter and presses OK.
            Action<string> _Filter = pFilter => TestBooks.AnswerModals(() => TestBooks.Get<BarButtonItem>(_Panel, "aFilter").PerformClick(), _Modal =>
            {
                Find<TextBox>(_Modal).Text = pFilter;
                _Modal.DialogResult = DialogResult.OK;
            });

            _Filter("[Qty] > 6");
            Assert.Equal(new[] { "nut", "washer" }, Names(_Grid));
            TestBooks.Get<BarButtonItem>(_Panel, "aFilterClear").PerformClick();
            Assert.Equal(new[] { "bolt", "nut", "washer" }, Names(_Grid));
            _Filter("[Qty] < 6");
            Assert.Equal(new[] { "bolt" }, Names(_Grid));
        }

        [Fact]
        public void AddNewRecord_NameTheTableRefuses_ErrorShownAndFalse()
        {
            var _Table = TestBooks.Get<TableObject>(OpenTablePanel("AddNew", "Contacts", _Book =>
            {
                // The book's SQL table holds Ada and takes each name once.
                var _Contacts = TestBooks.AddTable(_Book, "Contacts", "Name");
                TestBooks.AddRecords(_Contacts, "|Ada");
                using (_Book.Connection.OpenConnection()) _Book.Connection.GetCommand("CREATE UNIQUE INDEX OneName ON [" + _Contacts.GetRealTableName() + "] ([Name])").ExecuteNonQuery(_Book.Connection);
            }, out _), "_Table");
            // The user types pName into the card's Name editor and presses OK; an error message is counted and answered OK.
            int _Messages = 0;
            Func<string, bool> _Add = pName =>
            {
                bool _Result = false;
                TestBooks.AnswerModals(() => _Result = CardLayoutForm.AddNewRecord(_Table, "Contacts"), _Modal =>
                {
                    if (!(_Modal is CardLayoutForm)) { _Messages++; _Modal.DialogResult = DialogResult.OK; return; }
                    var _Name = TestBooks.Get<Dictionary<FieldObject, IEditorBase>>(TestBooks.Get<CardLayoutControl>(_Modal, "_CardLayout"), "_EditorCollection").Single().Value;
                    ((IEditor<string>)_Name).SetEditValue(pName, true);
                    _Name.SaveEdit();
                    TestBooks.Get<SimpleButton>(_Modal, "aSave").PerformClick();
                });
                return _Result;
            };
            Assert.True(_Add("Bob"));
            Assert.False(_Add("Ada"));
            Assert.Equal(1, _Messages);
        }

        [Fact]
        public void FormatConditions_ReadBackAsSaved_ForeignBytesMakeNothing()
        {
            var _Panel = OpenTablePanel("Format", "Items", _Book => TestBooks.AddItems(_Book), out _);
            var _Grid = TestBooks.Get<GridLayoutControl>(_Panel, "aMainGrid");
            var _View = TestBooks.Get<DevExpress.XtraGrid.Views.Grid.GridView>(_Grid, "aMainGridView");
            // A red condition on Qty, stored as the table's layout stores it, then cleared and read back.
            var _Condition = new DevExpress.XtraGrid.StyleFormatCondition(DevExpress.XtraGrid.FormatConditionEnum.Expression, _View.Columns.ColumnByFieldName("Qty"), null, null) { Expression = "[Qty] > 6" };
            _Condition.Appearance.BackColor = System.Drawing.Color.Red;
            _View.FormatConditions.Add(_Condition);
            byte[] _Stored = _Grid.GetFormatConditionByte();
            _View.FormatConditions.Clear();
            _Grid.SetFormatConditionByte(_Stored);
            var _Read = Assert.Single(_View.FormatConditions);
            Assert.Equal(("[Qty] > 6", "Qty", System.Drawing.Color.Red.ToArgb()), (_Read.Expression, _Read.Column.FieldName, _Read.Appearance.BackColor.ToArgb()));

            // Bytes from elsewhere that hold another type: none of it is made.
            var _Foreign = new TestBooks.Foreign();
            _Grid.SetFormatConditionByte(_Foreign.Bytes());
            Assert.False(_Foreign.Made);
        }
    }
}
