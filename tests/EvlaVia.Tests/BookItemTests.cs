/*
 * Runs one test per UI item job on books that TestBooks creates in a folder of its own, and reads
 * private fields through TestBooks.Get where a result is only kept inside a window. xUnit makes a
 * new instance for each test, so the constructor applies the licence key before each test body
 * runs, and Dispose then clears that test's folder and every window or designer the test
 * registered. The two private helpers build the inputs that the tests share: a view item tied to a
 * table, and a one-row DataTable for the script engine.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Common;
using EvlaVia.BookWindows.BookItem.Schedule;
using EvlaVia.BookWindows.BookItem.View;
using EvlaVia.BookWindows.Import;
using EvlaVia.BookWindows.Pack;
using EvlaVia.BookWindows.ScriptEngine;
using EvlaVia.BookWindows.Search.Tag;
using Xunit;
using BookView = EvlaVia.BookCore.Book.View.View;
using ViewItem = EvlaVia.BookWindows.BookItem.View.View;
using FieldView = EvlaVia.BookCore.Book.View.FieldView;
using TableView = EvlaVia.BookCore.Book.View.TableView;

namespace EvlaVia.Tests
{
    /// <summary>
    /// The book item jobs of the UI assembly: view and schedule items, the script engine's lookup expressions,
    /// CSV import, the book's tag list and the pack window, each through its own classes on a real book.
    /// </summary>
    public class BookItemTests : IDisposable
    {
        /// <summary>
        /// Each test gets its own folder, so books and files from different tests never share a
        /// path.
        /// </summary>
        private readonly string _Folder = TestBooks.NewFolder("evlavia-items-");
        /// <summary>
        /// Tests add each designer, viewer, option panel or window they create here, so Dispose can
        /// hand them to TestBooks.Clean.
        /// </summary>
        private readonly List<IDisposable> _Disposables = new List<IDisposable>();

        public BookItemTests()
        {
            License.UpdateInfo(TestBooks.Key);
        }

        public void Dispose()
        {
            TestBooks.Clean(_Folder, null, _Disposables);
        }

        // A view item of the book's table, as the view designer saves it: its view serialised as the item's Data.
        private static ViewItem NewViewItem(TableObject pTable, BookView pView)
        {
            // The view travels only as serialised Data, the form the designer reads back;
            // TableIndexList ties the item to the table's ID, and the test with no table clears
            // it.
            var _Item = new ViewItem { OwnerBook = pTable.Owner, Data = pView.Serialize() };
            _Item.TableIndexList.Add(pTable.ID);
            return _Item;
        }

        // A one-row table from name/value pairs; a Type in place of a value gives an empty cell of that type.
        private static DataRow Row(params object[] pColumnsAndValues)
        {
            var _Table = new DataTable();
            // Walks the arguments in pairs, name at i and value at i + 1; a Type makes a column of
            // that type, and any other value makes a column of its own runtime type. An odd count
            // of arguments throws when it reads past the end.
            for (int i = 0; i < pColumnsAndValues.Length; i += 2) _Table.Columns.Add((string)pColumnsAndValues[i], pColumnsAndValues[i + 1] is Type ? (Type)pColumnsAndValues[i + 1] : pColumnsAndValues[i + 1].GetType());
            // Takes Length / 2 values and puts DBNull in place of each Type, so Row("Name",
            // "bolt", "Cost", 1.5m) gives a string column and a decimal column holding {"bolt",
            // 1.5m}.
            return _Table.Rows.Add(Enumerable.Range(0, pColumnsAndValues.Length / 2).Select(i => pColumnsAndValues[i * 2 + 1] is Type ? DBNull.Value : pColumnsAndValues[i * 2 + 1]).ToArray());
        }

        [Fact]
        public void ViewItem_DesignedViewFollowsTheTable_SavedAndShownWithItsRecords()
        {
            var _Book = TestBooks.NewBook(_Folder, "Views", "Contacts", "Name,City", "|Ada|London", "|Alan|Wilmslow");
            var _Table = _Book.TableCollection.Single();
            // Saved when the table had Name and Phone: Phone has gone since, City is new.
            var _Stored = new BookView { Caption = "People", TableView = new TableView { Table = _Table } };
            _Stored.TableView.Fields["Name"] = new FieldView(_Table.Fields["Name"]) { Caption = "Full name" };
            // Built from the Name field and renamed, so the stored view names a field the table no
            // longer has.
            _Stored.TableView.Fields["Phone"] = new FieldView(_Table.Fields["Name"]) { FieldName = "Phone" };
            var _Item = NewViewItem(_Table, _Stored);

            // The designer fits the stored view to the table: Phone is dropped, City is added and
            // Name keeps its designed caption.
            var _Designer = Assert.IsType<ViewDesigner>(_Item.DesignData());
            _Disposables.Add(_Designer);
            // Sorted because only the set of keys is checked, not their order.
            Assert.Equal(new[] { "City", "Name" }, _Designer.View.TableView.Fields.Keys.OrderBy(_Key => _Key));
            Assert.Equal("Full name", _Designer.View.TableView.Fields["Name"].Caption);

            // Saving writes the designer's view back into Data and takes its caption as the item's
            // name.
            _Item.SaveDesignerData(_Designer);
            var _Saved = (BookView)new BookView().Deserialize(_Item.Data);
            Assert.Equal("People", _Item.Name);
            Assert.Equal(new[] { "City", "Name" }, _Saved.TableView.Fields.Keys.OrderBy(_Key => _Key));
            Assert.Equal(_Table.ID, _Saved.TableView.TableIndex);

            var _Viewer = Assert.IsType<TableViewMainPanel>(_Item.ViewData(null));
            _Disposables.Add(_Viewer);
            // The viewer keeps its records in a private table inside its browser, so the test
            // reaches them in two reflection steps.
            var _Data = TestBooks.Get<DataTable>(TestBooks.Get<object>(_Viewer, "aMainTableBrowser"), "_MainTable");
            Assert.Equal(new[] { "Ada", "Alan" }, _Data.Rows.Cast<DataRow>().Select(_Row => (string)_Row["Name"]).OrderBy(_Name => _Name));
        }

        [Fact]
        public void ViewItem_TableGone_NoDesignerNorViewer()
        {
            var _Book = TestBooks.NewBook(_Folder, "Gone", "Notes", "Text");
            var _Table = _Book.TableCollection.Single();
            var _Item = NewViewItem(_Table, new BookView { TableView = new TableView(_Table) });
            // Both the item's link and the book's table are removed, and with neither left both
            // calls must return null.
            _Item.TableIndexList.Clear();
            _Book.TableCollection.Clear();
            Assert.Null(_Item.DesignData());
            Assert.Null(_Item.ViewData(null));
        }

        [Fact]
        public void ScheduleItem_DesignerFillsUnsetFieldsAndGuid_SavedBack()
        {
            var _Book = TestBooks.NewBook(_Folder, "Rota", "Staff", "Name,Team");
            var _Table = _Book.TableCollection.Single();
            // The stored schedule sets only a caption and a table index, which leaves the caption,
            // colour and GUID for the designer to fill.
            var _Item = new Schedule { OwnerBook = _Book, Data = new ScheduleData { Caption = "Rota", TableIndex = (int)_Table.ID }.Serialize() };

            var _Designer = Assert.IsType<ScheduleDesigner>(_Item.DesignData());
            _Disposables.Add(_Designer);
            _Designer.Caption = "Duty rota";
            _Item.SaveDesignerData(_Designer);

            var _Saved = (ScheduleData)new ScheduleData().Deserialize(_Item.Data);
            Assert.Equal("Duty rota", _Item.Name);
            Assert.Equal((int)_Table.ID, _Saved.TableIndex);
            // An unset caption field takes the table's first text field; an unset colour stays "[Not Set]".
            Assert.Equal("Name", _Saved.CaptionFieldName);
            Assert.Equal("[Not Set]", _Saved.ColorFieldName);
            // A fresh GUID is given on the way through the designer, since the stored data set
            // none.
            Assert.NotEqual(Guid.Empty, _Saved.GUID);
        }

        [Fact]
        public void ScheduleOptions_ICalendarImport_PutsTheAppointmentsOnTheChosenResource()
        {
            var _Resources = new DataTable();
            _Resources.Columns.Add("ID", typeof(int));
            _Resources.Columns.Add("Caption", typeof(string));
            _Resources.Rows.Add(7, "Ann");
            var _Storage = new DevExpress.XtraScheduler.SchedulerStorage();
            _Storage.Resources.Mappings.Id = "ID";
            _Storage.Resources.Mappings.Caption = "Caption";
            _Storage.Resources.DataSource = _Resources;
            var _Options = new ScheduleOptions();
            _Disposables.Add(_Options);
            // The storage has one resource, ID 7, so every imported appointment can only land on
            // it.
            _Options.SetAppointmentStorage("", _Storage);

            // The file the import button's dialog would hand over.
            string _File = Path.Combine(_Folder, "rota.ics");
            File.WriteAllLines(_File, new[] { "BEGIN:VCALENDAR", "BEGIN:VEVENT", "DTSTART:20240102T090000", "SUMMARY:Early shift", "END:VEVENT", "END:VCALENDAR" });
            // Calls the options' private importer directly with the file, which stands in for the
            // import button and its dialog.
            TestBooks.Get<DevExpress.XtraScheduler.iCalendar.iCalendarImporter>(_Options, "_Importer").Import(_File);

            Assert.Equal(7, _Storage.Appointments.Items.Single().ResourceId);
        }

        [Fact]
        public void Lookup_ReplacementCommand_AssignsFromLookupRowAsParameters()
        {
            var _Book = TestBooks.NewBook(_Folder, "Lookup", "Orders", "Item,Price,Note");
            var _Field = _Book.TableCollection.Single().Fields["Item"];
            // A fresh lookup on the Item field; its replacements below become the SET list of the
            // generated command.
            _Field.Lookup = new FieldObject.LookupObject(_Field);
            // As the field's lookup page fills it: one replacement a field.
            _Field.Lookup.ReplacementCollection.Add(new FieldObject.LookupObject.LookupReplacement("Item", "{#Name}"));
            _Field.Lookup.ReplacementCollection.Add(new FieldObject.LookupObject.LookupReplacement("Price", "{#Cost} * 2"));
            _Field.Lookup.ReplacementCollection.Add(new FieldObject.LookupObject.LookupReplacement("Note", "{~Note} + [#Name]"));
            // The lookup row supplies Name and Cost; the master row has an empty string cell for
            // Note.
            var _Lookup = Row("Name", "bolt", "Cost", 1.5m);
            var _Master = Row("Note", typeof(string));

            var _Results = new List<Dictionary<string, object>>();
            // The replacement for Item is skipped because it targets the field itself; the Cost
            // value 1.5 becomes @P1 and the empty Note becomes @P2.
            string _Command = new SEExpression().TransformReplacementCommand(_Field, new SEExpressionArgs(_Field, _Lookup, _Lookup, _Master), _Results);

            // The field itself is not assigned; a value token becomes a numbered parameter, a field token a plain name.
            Assert.Equal("[Price] = @P1 * 2 , [Note] = @P2 + [Name]", _Command);
            // Only entries 1 and 3 are checked here, and they hold the parameter values.
            Assert.Equal(7, _Results.Count);
            Assert.Equal(1.5m, _Results[1]["@P1"]);
            // An empty master cell takes its column type's empty value.
            Assert.Equal("", _Results[3]["@P2"]);
        }

        [Fact]
        public void ViewRowFilter_WritesLiterals_QuotesDoubled_EmptyCellsAndFunctions()
        {
            // Qty is an empty int cell and Born a date, so both the empty case and the date format
            // are exercised.
            var _Owner = Row("Name", "it's", "Qty", typeof(int), "Born", new DateTime(2020, 5, 17));
            var _Expression = new SEExpression();
            // Only the owner row is given, so tokens that read the master row find no row at all.
            var _Args = new SEExpressionArgs(null, null, _Owner, null);

            // The quote in "it's" is doubled inside the literal, the field tokens lose their
            // prefix, and the empty int cell becomes 0.
            Assert.Equal("[Name] = 'it''s' and [Qty] > 0", _Expression.TransformViewRowFilter("[@Name] = {@Name} and [~Qty] > {@Qty}", _Args));
            // A date is written as a quoted yyyy/MM/dd string, for example '2020/05/17'.
            Assert.Equal("[Born] = '" + new DateTime(2020, 5, 17).ToString("yyyy/MM/dd") + "'", _Expression.TransformViewRowFilter("[Born] = {@Born}", _Args));
            Assert.Equal("[Born] < '" + DateTime.Today.ToString("yyyy/MM/dd") + "'", _Expression.TransformViewRowFilter("[Born] < {$CurrentDate}", _Args));
            // The time of day is quoted like a date, so the filter parses.
            Assert.Matches(@"^\[Born\] < '[0-9:.]+'$", _Expression.TransformViewRowFilter("[Born] < {$CurrentTime}", _Args));
            // A column that the row lacks, or no row at all, leaves nothing in the token's place.
            Assert.Equal("[X] = ", _Expression.TransformViewRowFilter("[X] = {@Missing}", _Args));
            Assert.Equal("[X] = ", _Expression.TransformViewRowFilter("[X] = {~Name}", _Args));
        }

        [Fact]
        public void CsvImport_HeaderDelimiterQuotes_ShortAndLongRecords()
        {
            string _File = Path.Combine(_Folder, "in.csv");
            // The repeated City heading yields a single column. Values fill the columns by
            // position, so Alan's fourth and fifth values are dropped, and the double and single
            // quotes around Ada and London are stripped.
            File.WriteAllText(_File, "Name;City;City;Code\r\n\"Ada\";'London';7\r\nAlan;Wilmslow;9;x;extra\r\n", Encoding.UTF8);
            var _Table = CSVManualImport.Import(_File, true, ";", Encoding.UTF8);
            Assert.Equal(new[] { "Name", "City", "Code" }, _Table.Columns.Cast<DataColumn>().Select(_Column => _Column.ColumnName));
            Assert.Equal(new object[] { "Ada", "London", "7" }, _Table.Rows[0].ItemArray);
            Assert.Equal(new object[] { "Alan", "Wilmslow", "9" }, _Table.Rows[1].ItemArray);

            File.WriteAllText(_File, "a,b\r\nc\r\n", Encoding.UTF8);
            // With no header the columns are named f0, f1, and so on, and the short second record
            // is padded with DBNull.
            _Table = CSVManualImport.Import(_File, false, ",", Encoding.UTF8);
            Assert.Equal(new[] { "f0", "f1" }, _Table.Columns.Cast<DataColumn>().Select(_Column => _Column.ColumnName));
            Assert.Equal(new object[] { "a", "b" }, _Table.Rows[0].ItemArray);
            Assert.Equal(new object[] { "c", DBNull.Value }, _Table.Rows[1].ItemArray);

            // A header with an empty name, a quoted value holding the delimiter and an inch mark in a bare value.
            File.WriteAllText(_File, "Name,,City\r\n\"Lee, Ann\",5\" pipe,Oslo\r\n", Encoding.UTF8);
            _Table = CSVManualImport.Import(_File, true, ",", Encoding.UTF8);
            // The comma stays inside the quoted value, and the inch mark in the bare value is kept
            // as written.
            Assert.Equal(new object[] { "Lee, Ann", "5\" pipe", "Oslo" }, _Table.Rows[0].ItemArray);
        }

        [Fact]
        public void TagList_CountsEveryTagOfTheBook_CaseApart()
        {
            // The text before the bar holds a record's tags, separated by spaces; the last record
            // has none and adds nothing to the counts.
            var _Book = TestBooks.NewBook(_Folder, "Tags", "Books", "Title", "sea war|Odyssey", "sea|Moby Dick", "Sea|Sea Wolf", "|Untagged");
            var _Tags = TagCloud.GetTagList(_Book);
            // Ordinal order puts "Sea" before "sea", so the check also shows that differently
            // cased tags are kept apart.
            Assert.Equal(new[] { "Sea", "sea", "war" }, _Tags.Keys.OrderBy(_Key => _Key, StringComparer.Ordinal));
            Assert.Equal(2, _Tags["sea"]);
            Assert.Equal(1, _Tags["Sea"]);
        }

        [Fact]
        public void PackWindow_ShowsBookAndSizesBeforeAndAfterPack()
        {
            // 300 records of about 500 characters make the file big enough that deleting them
            // leaves space for pack to reclaim.
            var _Book = TestBooks.NewBook(_Folder, "Packed", "Log", "Line", Enumerable.Range(0, 300).Select(i => "|" + new string('x', 500) + i).ToArray());
            var _Connection = TestBooks.Connect(_Book.FileFullName);
            _Connection.Open();
            using (_Connection.OpenConnection())
            {
                var _Table = _Book.TableCollection.Single();
                // Deletes every row through SQL on the table's real name, which shrinks the data
                // but not yet the file.
                _Connection.GetCommand("delete from " + _Table.GetRealTableName()).ExecuteNonQuery(_Connection);
            }
            _Connection.Close();

            var _Window = new PackBook();
            _Disposables.Add(_Window);
            _Window.LoadBook(_Book);
            long _Before = new FileInfo(_Book.FileFullName).Length;
            Assert.Equal(_Folder, TestBooks.Get<Control>(_Window, "aBookPath").Text);
            // Sizes are shown in MB of 1,048,576 bytes with two decimals; with en-US formatting,
            // 3,145,728 bytes shows as "3.00 MB".
            Assert.Equal(string.Format("{0:N2} MB", _Before / 1048576m), TestBooks.Get<Control>(_Window, "aSizeBefore").Text);

            // Progress callbacks feed the window's position and the completion callback sets its
            // message; the run must end with the position at 100.
            _Connection.Pack((_Sender, _Info) => _Window.ProgressPosition = _Info.Progress, (_Sender, _Info) => _Window.Message = "done");
            _Window.CheckSizeAfter();
            long _After = new FileInfo(_Book.FileFullName).Length;
            Assert.True(_After < _Before);
            Assert.Equal(string.Format("{0:N2} MB", _After / 1048576m), TestBooks.Get<Control>(_Window, "aSizeAfter").Text);
            Assert.Equal(100, _Window.ProgressPosition);
            // Out of range positions are dropped.
            _Window.ProgressPosition = 1000;
            Assert.Equal(100, _Window.ProgressPosition);
        }
    }
}
