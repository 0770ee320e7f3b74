using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.Plugin;
using EvlaVia.BookCore.Common;
using EvlaVia.BookCore.License;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Book;
using EvlaVia.BookWindows.Layout;
using EvlaVia.BookWindows.Plugin;
using EvlaVia.BookWindows.Plugin.Report;
using Xunit;

namespace EvlaVia.Tests
{
    /// <summary>
    /// Plugins (views, charts, reports...) added to a table from the main window and from the table panel, behind the
    /// licence: the core key and a registered Professional edition, both reported by the test's own calls.
    /// </summary>
    public class PluginTests : IDisposable
    {
        private readonly string _Folder = TestBooks.NewFolder("evlavia-plugin-");
        private readonly Dictionary<string, string> _Recent = TestBooks.SaveRecent();
        private readonly List<Control> _Controls = new List<Control>();

        public PluginTests()
        {
            License.UpdateInfo(TestBooks.Key);
            BookLicense.RequestLicense += TestBooks.RegisteredProfessional;
        }

        public void Dispose()
        {
            BookLicense.RequestLicense -= TestBooks.RegisteredProfessional;
            TestBooks.Clean(_Folder, _Recent, _Controls);
        }

        // A book with the table Sales (Region, Product, Amount as a number, Email) and three records.
        private string NewSalesBook()
        {
            return TestBooks.NewBook(_Folder, "Shop", _Book =>
            {
                var _Table = TestBooks.AddTable(_Book, "Sales", TestBooks.NewField(null, "Region", FieldBaseType.String), TestBooks.NewField(null, "Product", FieldBaseType.String),
                    TestBooks.NewField(null, "Amount", FieldBaseType.Number), TestBooks.NewField(null, "Email", FieldBaseType.String));
                TestBooks.AddRecords(_Table, "|North|Pen|10|n@example.com", "|South|Ink|25|s@example.com", "|North|Pad|5|p@example.com");
            }).FileFullName;
        }

        // The plugins of the book's table Sales as the book file holds them, read through a new connection.
        private static List<BasePluginObject> ReadPlugins(string pPath)
        {
            return TestBooks.ReadBook(pPath).TableCollection.Single(_Table => _Table.Caption == "Sales").PluginDataCollection.ToList();
        }

        // Runs pAction with the plugin designer window saved as the user saves it (its Save button, pSave), and the name
        // asked for answered pName. Returns the captions of the modal windows that opened.
        private static List<string> SaveThroughDesigner(Action pAction, Action<IPluginDesigner> pSave, string pName)
        {
            var _Seen = new List<string>();
            TestBooks.AnswerModals(pAction, _Modal =>
            {
                _Seen.Add(_Modal.GetType().Name);
                if (_Modal is BasePluginForm)
                {
                    pSave(((BasePluginForm)_Modal).Designer);
                }
                else if (_Modal is RenameForm)
                {
                    ((RenameForm)_Modal).NameText = pName;
                    TestBooks.Get<SimpleButton>(_Modal, "aSave").PerformClick();
                }
                else
                {
                    _Modal.DialogResult = DialogResult.Cancel;
                }
            });
            return _Seen;
        }

        [Fact]
        public void MainRibbon_AddChart_AddsToTheTableSelectedInTheBookPanelOnly()
        {
            string _Path = NewSalesBook();
            var _Form = TestBooks.OpenBookForm(_Path, _Controls);
            var _Table = _Form.BookObject.TableCollection.Single();
            var _Chart = TestBooks.Get<BarButtonItem>(_Form, "aChart");
            Action<IPluginDesigner> _Save = _Designer => TestBooks.Get<BarButtonItem>(_Designer, "aSave").PerformClick();

            // Nothing selected in the book panel: no designer opens.
            Assert.Empty(SaveThroughDesigner(() => _Chart.PerformClick(), _Save, "Nothing"));

            // The table Sales selected: the chart designer opens on it, is saved and named.
            TestBooks.Field(_Form, "_PanelItem").SetValue(_Form, new BookPanel.PanelItem(_Table));
            Assert.Equal(new[] { "BasePluginForm", "RenameForm" }, SaveThroughDesigner(() => _Chart.PerformClick(), _Save, "Sales Chart"));
            var _Added = Assert.Single(_Table.PluginDataCollection);
            Assert.Equal(PluginKind.Chart, _Added.Kind);

            // The new chart selected (not a table): nothing is added.
            TestBooks.Field(_Form, "_PanelItem").SetValue(_Form, new BookPanel.PanelItem(_Added));
            Assert.Empty(SaveThroughDesigner(() => _Chart.PerformClick(), _Save, "Other"));

            var _Stored = Assert.Single(ReadPlugins(_Path));
            Assert.Equal("Sales Chart", _Stored.Caption);
            Assert.Equal(PluginKind.Chart, _Stored.Kind);
            Assert.Equal(_Table.ID, _Stored.TableIndex);
        }

        [Fact]
        public void ScheduleDesigner_DefaultLabelsAndStatuses_SavedOnceAfterARefresh()
        {
            var _Form = TestBooks.OpenBookForm(NewSalesBook(), _Controls);
            var _Schedule = new BookWindows.Plugin.Schedule.ScheduleObject();
            _Schedule.Init(_Form.BookObject.TableCollection.Single());
            var _Designer = (BookWindows.Plugin.Schedule.ScheduleDesigner)_Schedule.GetDesigner();
            _Controls.Add(_Designer);
            _Designer.LoadData(_Schedule);
            // The user loads the default labels, then on the status page the default statuses, and saves.
            TestBooks.Get<BarButtonItem>(_Designer, "aLoadDefault").PerformClick();
            TestBooks.Get<DevExpress.XtraLayout.TabbedControlGroup>(_Designer, "aMainTabGroup").SelectedTabPage = TestBooks.Get<DevExpress.XtraLayout.LayoutControlGroup>(_Designer, "aStatusGroup");
            TestBooks.Get<BarButtonItem>(_Designer, "aLoadDefault").PerformClick();
            var _Saved = Utilities.Deserialize<BookWindows.Plugin.Schedule.ScheduleObject.ScheduleOptions>(_Designer.GetData().DesignerData, null, false);

            // The source data refreshed: the next save holds each label and status once, as before.
            _Designer.RefreshSourceData(_Schedule);
            var _Again = Utilities.Deserialize<BookWindows.Plugin.Schedule.ScheduleObject.ScheduleOptions>(_Designer.GetData().DesignerData, null, false);
            Assert.NotEmpty(_Saved.CustomLabel);
            Assert.NotEmpty(_Saved.CustomStatus);
            Assert.Equal(_Saved.CustomLabel.Select(_Item => _Item.Caption), _Again.CustomLabel.Select(_Item => _Item.Caption));
            Assert.Equal(_Saved.CustomStatus.Select(_Item => _Item.Caption), _Again.CustomStatus.Select(_Item => _Item.Caption));
        }

        [Fact]
        public void TablePanel_AddReport_ListedAfterReopen_ViewerOnCheckedRecordsPrintsTheirValues()
        {
            string _Path = NewSalesBook();
            var _Form = TestBooks.OpenBookForm(_Path, _Controls);
            var _Table = _Form.BookObject.TableCollection.Single();
            var _Child = TestBooks.OpenTableWindow(_Form, _Table, _Controls);
            var _Panel = (TableControlPanel)_Child.GetBaseControl();

            // The table panel's Add Report: the report designer opens, Save & Close, the name.
            Assert.Equal(new[] { "BasePluginForm", "RenameForm" }, SaveThroughDesigner(() => TestBooks.Get<BarButtonItem>(_Panel, "aReportAdd").PerformClick(),
                _Designer => TestBooks.FindButton((Control)_Designer, "Save && Close").PerformClick(), "Sales Report"));
            _Child.Dispose();
            _Form.Dispose();

            // Reopened, the book lists the report under Sales, and the table panel offers it.
            _Form = TestBooks.OpenBookForm(_Path, _Controls);
            _Table = _Form.BookObject.TableCollection.Single();
            var _Report = Assert.Single(_Table.PluginDataCollection);
            Assert.IsType<ReportObject>(_Report);
            Assert.Equal("Sales Report", _Report.Caption);
            _Child = TestBooks.OpenTableWindow(_Form, _Table, _Controls);
            _Panel = (TableControlPanel)_Child.GetBaseControl();
            var _Item = TestBooks.Get<BarSubItem>(_Panel, "aReportList").ItemLinks.Cast<BarItemLink>().Select(_Link => _Link.Item).Single(_Each => _Each.Caption == "Sales Report");

            // The two North records checked, the report opened on them.
            var _Grid = TestBooks.Get<GridLayoutControl>(_Panel, "aMainGrid");
            var _View = TestBooks.Get<DevExpress.XtraGrid.Views.Grid.GridView>(_Grid, "aMainGridView");
            foreach (string _Product in new[] { "Pen", "Pad" })
            {
                _View.FocusedRowHandle = _Grid.GetFilteredRows().FindIndex(_Row => (string)_Row["Product"] == _Product);
                _Grid.CheckFocusedRow();
            }
            _Item.PerformClick();

            var _Window = PluginHandler.PluginFormList.Values.Single(_Each => _Each.PluginData.Caption == "Sales Report");
            _Controls.Add(_Window);
            Assert.False(_Window.IsDesigner);
            var _Printout = TestBooks.Get<DefaultReport>(_Window.Viewer, "_Report");
            var _Printed = (DataView)_Printout.DataSource;
            Assert.Equal(new[] { "North Pen 10", "North Pad 5" }, _Printed.Cast<DataRowView>().Select(_Row => string.Format("{0} {1} {2}", _Row["Region"], _Row["Product"], _Row["Amount"])));
            // Its Preview lays them out in the preview window.
            TestBooks.FindButton((Control)_Window.Viewer, "Preview").PerformClick();
            _Controls.Add(Application.OpenForms.Cast<Form>().Single(_Each => _Each.Text == "Print Preview"));
            // The detail line it printed last is the Pad record's, its string fields bound as well as its number.
            Assert.Equal(new[] { "North", "Pad", "5", "p@example.com" }, TestBooks.Get<DevExpress.XtraReports.UI.DetailBand>(_Printout, "Detail").Controls.Cast<DevExpress.XtraReports.UI.XRControl>().Select(_Control => _Control.Text));
        }
    }
}
