using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Common;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Book;
using EvlaVia.BookWindows.General;
using Xunit;

namespace EvlaVia.Tests
{
    /// <summary>
    /// The table window and its designer in the program's main window: the designer's field type buttons, delete checked
    /// and the status bar, the print preview, the field pages' table file export and import, and the main window's Pack window.
    /// </summary>
    public class TableDesignerTests : IDisposable
    {
        private readonly string _Folder = TestBooks.NewFolder("evlavia-designer-");
        private readonly Dictionary<string, string> _Recent = TestBooks.SaveRecent();
        private readonly List<Control> _Controls = new List<Control>();

        public TableDesignerTests()
        {
            License.UpdateInfo(TestBooks.Key);
        }

        public void Dispose()
        {
            TestBooks.Clean(_Folder, _Recent, _Controls);
        }

        // The main window, shown, on a book from the template with the table Items (Name, Qty:Number; bolt 5, nut 7, washer 12).
        private BaseBookRibbonForm OpenBookForm()
        {
            var _Book = TestBooks.NewBook(_Folder, "Store", _New => TestBooks.AddItems(_New));
            var _Form = TestBooks.OpenBookForm(_Book.FileFullName, _Controls);
            _Form.Show();
            return _Form;
        }

        // Opens Items as a click in the book panel does and returns its window.
        private BaseNormalRibbonForm OpenItems(BaseBookRibbonForm pForm)
        {
            return TestBooks.OpenTableWindow(pForm, pForm.BookObject.TableCollection.Single(_Item => _Item.Caption == "Items"), _Controls);
        }

        [Fact]
        public void AddTable_NumberTypeThenAddField_GivesNumberField()
        {
            var _Form = OpenBookForm();

            // In the designer the user presses Number, names a field, adds it and saves; the table's name is asked and left as given.
            TestBooks.AnswerModals(() => TestBooks.Get<BarButtonItem>(_Form, "aTableAdd").PerformClick(), _Modal =>
            {
                var _Designer = (_Modal as BaseNormalRibbonForm)?.GetBaseControl() as TablePropertyPanel;
                if (_Designer == null)
                {
                    _Modal.DialogResult = DialogResult.OK;
                    return;
                }
                TestBooks.Get<BarCheckItem>(_Designer, "aTypeNumber").PerformClick();
                TestBooks.Get<BarEditItem>(_Designer, "aFieldName").EditValue = "Weight";
                TestBooks.Get<BarButtonItem>(_Designer, "aAddField").PerformClick();
                TestBooks.Get<BarButtonItem>(_Designer, "aSave").PerformClick();
            });

            var _Table = _Form.BookObject.GetTableObject(_Form.Connection, _Form.BookObject.TableCollection.Single(_Item => _Item.Caption == "New Table").ID, true);
            Assert.Equal(FieldBaseType.Number, _Table.FieldCollection.Single(_Field => _Field.Name == "Weight").BaseType);
        }

        [Fact]
        public void DeleteChecked_StatusBarCountsNoCheckedRow()
        {
            var _Form = OpenBookForm();
            var _Child = OpenItems(_Form);
            var _Panel = (TableControlPanel)_Child.GetBaseControl();
            TestBooks.Get<BarButtonItem>(_Panel, "aCheckAll").PerformClick();
            Assert.Equal("3 Row(s) Checked", TestBooks.Get<BarStaticItem>(_Child, "aPath").Caption);

            TestBooks.AnswerModals(() => TestBooks.Get<BarButtonItem>(_Panel, "aDeleteCheck").PerformClick(), _Modal => _Modal.DialogResult = DialogResult.OK);

            Assert.Empty(_Form.Connection.ReadTableData(_Form.BookObject.GetTableObject(_Form.Connection, TestBooks.Get<TableObject>(_Panel, "_Table").ID, true)).Rows);
            Assert.Equal("0 Row(s) Checked", TestBooks.Get<BarStaticItem>(_Child, "aPath").Caption);
        }

        [Fact]
        public void PrintPreview_ShowsThePagesAndReturns()
        {
            var _Form = OpenBookForm();
            var _Panel = (TableControlPanel)OpenItems(_Form).GetBaseControl();

            // The preview window is noted (its title and page count) and closed.
            string _Shown = null;
            TestBooks.AnswerModals(() => TestBooks.Get<BarButtonItem>(_Panel, "aPrintPreview").PerformClick(), _Modal =>
            {
                _Shown = _Modal.Text + ": " + string.Join(" ", _Modal.Controls.OfType<ToolStrip>().SelectMany(_Bar => _Bar.Items.Cast<ToolStripItem>()).Select(_Item => _Item.Text));
                _Modal.Close();
            });

            Assert.Equal("Print Preview: Print Export... 1 page(s)", _Shown);
        }

        [Fact]
        public void TableFile_ExportedThenImported_GivesTheFieldsAgain_ForeignFileMakesNothing()
        {
            var _Form = OpenBookForm();
            var _Page = new BookWindows.BookControl.TablePropertyPage();
            _Controls.Add(_Page);
            _Page.LoadTable(_Form.BookObject.GetTableObject(_Form.Connection, _Form.BookObject.TableCollection.Single(_Item => _Item.Caption == "Items").ID, true));
            string _File = System.IO.Path.Combine(_Folder, "Items.esbs");
            var _Messages = new List<string>();
            // A message is noted and closed; the file window takes _File under the structure-file filter (at place pType of its list); the field window imports all.
            Action<Form, int> _Answer = (pModal, pType) =>
            {
                if (pModal is BookWindows.Utils.MessageBox)
                {
                    _Messages.Add(((BookWindows.Utils.MessageBox)pModal).Message);
                    pModal.DialogResult = DialogResult.OK;
                }
                else if (pModal is BookWindows.BookControl.TableFieldSelectionForm) TestBooks.Get<SimpleButton>(pModal, "aImport").PerformClick();
                else
                {
                    var _Dialog = TestBooks.Get<CommonDialog>(pModal, "owner");
                    TestBooks.Get<ComboBox>(_Dialog, "fileTypeComboBox").SelectedIndex = pType;
                    // The dialog goes to the test's folder first, as it may still stand in an earlier test's folder that is gone.
                    var _View = TestBooks.Get<object>(_Dialog, "mwfFileView");
                    _View.GetType().GetMethod("ChangeDirectory", new[] { typeof(object), typeof(string) }).Invoke(_View, new object[] { null, _Folder });
                    TestBooks.Get<ComboBox>(_Dialog, "fileNameComboBox").Text = _File;
                    TestBooks.Get<Button>(_Dialog, "openSaveButton").PerformClick();
                }
            };

            TestBooks.AnswerModals(_Page.Export, _Modal => _Answer(_Modal, 0));
            TestBooks.AnswerModals(_Page.Import, _Modal => _Answer(_Modal, 1));
            Assert.Equal(new[] { "Export Completed." }, _Messages);
            Assert.Equal(new[] { "Name", "Qty", "Name", "Qty" }, TestBooks.Get<BookWindows.BookControl.FieldList>(_Page, "aFieldList").GetAllOrderedFieldList().Select(_Field => _Field.Name));

            // A file from elsewhere that holds another type: none of it is made, and the import says it failed.
            var _Foreign = new TestBooks.Foreign();
            System.IO.File.WriteAllBytes(_File, _Foreign.Bytes());
            TestBooks.AnswerModals(_Page.Import, _Modal => _Answer(_Modal, 1));
            Assert.False(_Foreign.Made);
            Assert.StartsWith("Import Fail!", _Messages.Last());
        }

        [Fact]
        public void PackWindow_ShowsTheBookAndPacksWithTheMessageLoopRunning()
        {
            var _Form = OpenBookForm();
            string _Path = _Form.BookObject.SourcePath;
            string _Size = string.Format("{0:N2} MB", new System.IO.FileInfo(_Path).Length / 1048576m);
            var _Shown = new List<string>();
            int _Resized = 0;
            // The Pack window's values are noted (" (cut)" where a label is lower than a line of its text and its padding), its labels
            // watched for resizing, and Pack pressed, its question answered OK; once packed, the size after is noted and the window closed.
            var _Watch = TestBooks.WatchModals(100, _Modal =>
            {
                var _Pack = _Modal.Tag as PackingControl;
                if (_Pack == null)
                {
                    _Modal.BeginInvoke(new Action(() => _Modal.DialogResult = DialogResult.OK));
                }
                else if (_Shown.Count == 0)
                {
                    var _Labels = new[] { "aBookName", "aBookPath", "aBookSize", "aBookSizeAfter" }.Select(_Name => TestBooks.Get<LabelControl>(_Pack, _Name)).ToList();
                    _Shown.AddRange(_Labels.Select(_Label => _Label.Text + (_Label.Height >= _Label.Font.Height + _Label.Padding.Vertical ? "" : " (cut)")));
                    _Labels.ForEach(_Label => _Label.SizeChanged += (_Sender, _Args) => _Resized++);
                    _Modal.BeginInvoke(new Action(() => TestBooks.Get<SimpleButton>(_Modal, "aSave").PerformClick()));
                }
                else if (TestBooks.Get<LabelControl>(_Pack, "aBookSizeAfter").Text != "-")
                {
                    _Shown.Add(TestBooks.Get<LabelControl>(_Pack, "aBookSizeAfter").Text);
                    _Modal.BeginInvoke(new Action(() => _Modal.Close()));
                }
            });
            try
            {
                TestBooks.Get<BarButtonItem>(_Form, "aPack").PerformClick();
            }
            finally
            {
                _Watch.Dispose();
            }

            Assert.Equal(new[] { "Store", _Path, _Size, "-", string.Format("{0:N2} MB", new System.IO.FileInfo(_Path).Length / 1048576m) }, _Shown);
            // Once shown, the labels keep their size: none goes on resizing.
            Assert.Equal(0, _Resized);
        }
    }
}
