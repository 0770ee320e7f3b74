/*
 * Runs the record and settings jobs straight through the core's VistaDB connection, without any
 * window, on copies of the Default.esb template placed in a scratch folder. Each test opens its
 * own connections on its copy and checks what a later read gives back. The constructor sets the
 * licence key before any connection is made, and Dispose clears it and deletes the folder through
 * TestBooks.Clean.
 */
using System;
using System.Linq;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookCore.Book.BookDB.VistaDBBook;
using EvlaVia.BookCore.Common;
using EvlaVia.BookCore.VistaDBBook;
using Xunit;

// The licence key is process-wide and BookCoreTests clears it, so the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvlaVia.Tests
{
    /// <summary>
    /// The record job (table browser, card viewer) through the core's BookDB, BookSchema, BookData, BookSettings.
    /// </summary>
    public class TableRecordTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own folder and book
        /// copies.
        /// </summary>
        private readonly string _Folder = TestBooks.NewFolder("evlavia-records-");

        public TableRecordTests()
        {
            License.UpdateInfo(TestBooks.Key);
        }

        public void Dispose()
        {
            TestBooks.Clean(_Folder);
        }

        [Fact]
        public void Record_AddEditTagDelete_AndTableSetting_ThroughBookData()
        {
            string _Path = TestBooks.CopyTemplate(_Folder, "Records");
            long _Index;
            // The table is added through one connection and checked through a second one, so the
            // checks see the schema as the file holds it.
            using (var _DB = new VistaDBBookConnection(_Path, "", false))
            {
                BookObject _Book = BookSchema.ReadBook(_DB);
                // The ID is set only after the fields are prepared, from the connection's next
                // table index.
                var _New = new TableObject(_Book, -1, -1, "People", "", "tester", DateTime.Today);
                _New.PrepareFieldSchemaUpdate(new[] { new FieldObject(_New) { Name = "Name", Caption = "Name", Action = RequireAction.Insert } }.ToList());
                _New.ID = _DB.GetNextTableIndex();
                Assert.True(_DB.AddNewTableSchema(_New));
                _Index = _New.ID;
            }
            using (var _DB = new VistaDBBookConnection(_Path, "", false))
            {
                BookObject _Book = BookSchema.ReadBook(_DB);
                Assert.Equal(_Path, _Book.FileFullName);
                TableObject _Table = _Book.Tables[_Index];
                // The field is stored as "Name", so this lookup by "name" passes only if Fields
                // ignores case.
                Assert.True(_Table.Fields.ContainsKey("name"));

                // The returned table's first row is the new record; it carries the auto ID that
                // the later calls use.
                var _Row = BookData.WriteEmptyRecord(_DB, _Table, -1).Rows[0];
                BookData.UpdateField(_DB, _Table.Fields["Name"], "Ada", _Row);
                BookData.WriteTag(_DB, _Table, _Row, "first");
                Assert.Equal("first", BookData.ReadTag(_DB, _Table, _Row));
                var _Read = BookData.ReadTable(_DB, _Table, "", "");
                Assert.Equal("Ada", _Read.Rows.Cast<System.Data.DataRow>().Single()["Name"]);

                // The setting is saved here and read back only through the third connection, where
                // "0" is the fallback if the key is missing.
                _Table.StringSettings["layout_mode"] = "2";
                using (var _Sql = _DB.GetBookSql(true))
                {
                    BookSettings.SaveTableSettings(_Table, _Sql);
                }
                BookData.DeleteRecord(_DB, _Table, _Row);
                // After the delete, a lookup by the row's auto ID must find nothing.
                Assert.False(BookData.CheckRecordExist(_DB, _Table, Convert.ToInt64(_Row[BookObject.FieldNameAutoID])));
            }
            using (var _DB = new VistaDBBookConnection(_Path, "", true))
            {
                Assert.Equal("2", BookSchema.ReadBook(_DB).Tables[_Index].StringSettings["layout_mode", "0"]);
            }
        }

        [Fact]
        public void Schedule_AddedThroughBookData_IsReadBackUnderItsGuidAndID()
        {
            using (var _DB = new VistaDBBookConnection(TestBooks.CopyTemplate(_Folder, "Rota"), "", false))
            {
                BookObject _Book = BookSchema.ReadBook(_DB);
                var _Rows = new System.Data.DataTable();
                // The column order matches the values in Rows.Add below: five ints, six strings,
                // two dates, then AllDay.
                foreach (string _Name in new[] { "UniqueID", "Type", "Status", "Label", "ResourceID" }) _Rows.Columns.Add(_Name, typeof(int));
                foreach (string _Name in new[] { "Subject", "Location", "Description", "ReminderInfo", "RecurrenceInfo", "GUID" }) _Rows.Columns.Add(_Name, typeof(string));
                _Rows.Columns.Add("StartDate", typeof(DateTime));
                _Rows.Columns.Add("EndDate", typeof(DateTime));
                _Rows.Columns.Add("AllDay", typeof(bool));
                var _Row = _Rows.Rows.Add(0, 0, 0, 0, DBNull.Value, "Meeting", "", "", "", "", "", DateTime.Today, DateTime.Today.AddHours(1), false);

                // One result per row: Exception stays null on success and Identity holds the new
                // record's ID, which the read below must show as UniqueID.
                var _Result = BookData.WriteSchedule(_DB, new[] { _Row }.ToList(), "add", "rota").Single();
                Assert.Null(_Result.Exception);

                // Only the "rota" argument is given here, and the single row that comes back must
                // be the one just added.
                var _Read = _DB.ReadSchedule(_Book, null, "", "", "", "rota", "", false, "").Tables["Schedules"].Rows.Cast<System.Data.DataRow>().Single();
                Assert.Equal("Meeting", _Read["Subject"]);
                Assert.Equal(_Result.Identity, Convert.ToInt64(_Read["UniqueID"]));
            }
        }

        [Fact]
        public void CommandResult_WithTable_IsRebuiltFromItsSerializableForm()
        {
            using (var _DB = new VistaDBBookConnection(TestBooks.CopyTemplate(_Folder, "Transfer"), "", false))
            {
                // Opens the connection without reading the book, since only a raw command is run.
                _DB.OpenConnectionOnly();
                var _Command = _DB.GetCommand("select 'Ada' as Name, 1.5 as Price");
                Assert.True(_DB.Execute(_Command));
                // The VistaDB command's table is named "Table"; the MSSql command's table has no name.
                foreach (string _Name in new[] { "Table", "" })
                {
                    // The same result is copied once under each name, so both naming styles are
                    // rebuilt.
                    _Command.Result.ResultDataTable.TableName = _Name;
                    var _Copy = _DB.GetCommand("");
                    // The parameter callback returns null; the select has no parameters to
                    // resolve.
                    new BaseBookDBCommandSerializable(_Command).ToBaseBookDBCommand(_Copy, _Parameter => null);
                    Assert.Equal("Ada", _Copy.Result.ResultDataTable.Rows[0]["Name"]);
                    // The literal 1.5 comes back as a decimal, so the copy must keep that column
                    // type.
                    Assert.Equal(1.5m, _Copy.Result.ResultDataTable.Rows[0]["Price"]);
                }
            }
        }
    }
}
