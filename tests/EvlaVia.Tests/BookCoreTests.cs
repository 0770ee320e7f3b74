/*
 * End-to-end xUnit tests of the book core library on real book files. Each test instance gets its
 * own temporary folder, which Dispose removes afterwards. The constructor clears the license info,
 * and books only open once TestBooks.Key has been set. Most tests copy the Default.esb template,
 * add a table through TestBooks.AddTable and fill it with AddRecord. They then close and reopen
 * the book through Reopen, so the later checks read what was written to the file. One test works
 * only on in-memory table and field objects, and one opens a path that has no file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookCore.Book.BookDB.VistaDBBook;
using EvlaVia.BookCore.Common;
using Xunit;

namespace EvlaVia.Tests
{
    /// <summary>
    /// The core library's book job: a new book from the Default.esb template, a table, records, and back again.
    /// </summary>
    public class BookCoreTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test gets a fresh folder of
        /// its own, and Dispose cleans it afterwards.
        /// </summary>
        private readonly string _Folder = TestBooks.NewFolder("evlavia-tests-");

        public BookCoreTests()
        {
            // Clears the license so each test starts without the key. The first test depends on
            // this to see Open return null before it sets TestBooks.Key.
            License.UpdateInfo("");
        }

        public void Dispose()
        {
            TestBooks.Clean(_Folder);
        }

        /// <summary>
        /// Closes the old connection before a new one is made on the same connection string. The
        /// returned book and connection therefore show only what was stored through the first
        /// connection.
        /// </summary>
        private static VistaDBBookConnection Reopen(BaseBookDBConnection pConnection, out BookObject pBook)
        {
            pConnection.Close();
            var _Connection = TestBooks.Connect(pConnection.ConnectionString);
            pBook = _Connection.Open();
            return _Connection;
        }

        /// <summary>
        /// As the table panel's new record: default row, identity, then one update per field value.
        /// </summary>
        private static long AddRecord(BookObject pBook, TableObject pTable, params object[] pValues)
        {
            var _Connection = pBook.Connection;
            using (_Connection.OpenConnection())
            {
                var _Helper = _Connection.GetHelper();
                // The default insert must report exactly one affected row. If it does not, the
                // assertion message joins the descriptions from LastDBError.
                int _Count = _Helper.GetInsertDefault(pTable.FieldCollection.ToList(), pTable.GetRealTableName(), -1, null, true, null).ExecuteNonQuery(_Connection);
                Assert.True(_Count == 1, string.Join("; ", _Connection.LastDBError.Select(_Error => _Error.Description)));
                // Asks the same connection for the identity of the row just inserted, before any
                // other insert. The value has to be a long, because it is cast to long for the
                // updates and for the return value.
                object _Identity = _Connection.GetCommand(_Helper.GetIdentity()).ExecuteScalar(_Connection);
                Assert.IsType<long>(_Identity);
                // Values are matched to fields by position, so pValues[i] goes to
                // FieldCollection[i]. Fields beyond the values given keep their defaults. For
                // example, the Orders table passes three values for four fields, which leaves the
                // computed Double field alone.
                for (int i = 0; i < pValues.Length; i++)
                {
                    _Helper.GetUpdateValue(pTable.FieldCollection[i], pTable.GetRealTableName(), (long)_Identity, pValues[i]).ExecuteNonQuery(_Connection);
                }
                // The update results are not checked one by one. Any error they leave in
                // LastDBError makes this assertion fail.
                Assert.Empty(_Connection.LastDBError);
                return (long)_Identity;
            }
        }

        private static DataTable Select(BaseBookDBConnection pConnection, TableObject pTable, string pWhere = "")
        {
            // Ordered on _auto_id, which the tests rely on to compare rows in the order they were
            // added.
            return pConnection.GetCommand(pConnection.GetHelper().GetSelect(pTable.FieldCollection, pTable.GetRealTableName(), pWhere, "_auto_id", true)).ExecuteDataTable(pConnection);
        }

        private BookObject OpenNewBook(string pName, out VistaDBBookConnection pConnection)
        {
            // The key is set only after the template copy is connected and just before Open,
            // because without it Open gives null.
            pConnection = TestBooks.Connect(TestBooks.CopyTemplate(_Folder, pName));
            License.UpdateInfo(TestBooks.Key);
            return pConnection.Open();
        }

        [Fact]
        public void NewBook_TableAndTwoRecords_ComeBackAfterReopen()
        {
            var _Connection = TestBooks.Connect(TestBooks.CopyTemplate(_Folder, "Job"));
            // Without the license key Open gives null. The same connection then opens the book
            // once the key is set.
            Assert.Null(_Connection.Open());
            License.UpdateInfo(TestBooks.Key);
            var _Book = _Connection.Open();
            Assert.NotNull(_Book);
            Assert.Equal("Job", _Book.BookName);
            Assert.Empty(_Book.TableCollection);

            var _Table = TestBooks.AddTable(_Book, "Contacts", TestBooks.NewField(null, "Name", FieldBaseType.String), TestBooks.NewField(null, "Born", FieldBaseType.DateTime));
            long _First = AddRecord(_Book, _Table, "Ada", new DateTime(1815, 12, 10));
            long _Second = AddRecord(_Book, _Table, "Alan", new DateTime(1912, 6, 23));
            // Each default insert must get its own identity value.
            Assert.NotEqual(_First, _Second);

            BookObject _Reopened;
            _Connection = Reopen(_Connection, out _Reopened);
            var _Stored = _Reopened.TableCollection.Single();
            Assert.Equal("Contacts", _Stored.Caption);
            // The table's creation time must equal today's date with no time part.
            Assert.Equal(DateTime.Today, _Stored.CreatedTime);
            // The field list is checked on the table fetched through GetTableObject, not on the
            // entry taken from TableCollection.
            _Stored = _Reopened.GetTableObject(_Connection, _Stored.ID);
            Assert.Equal(new[] { "Name", "Born" }, _Stored.FieldCollection.Select(_Field => _Field.Name));
            Assert.Equal(FieldBaseType.DateTime, _Stored.FieldCollection[1].BaseType);

            // The rows are sorted here by auto id, so the order ReadTableData returns them in does
            // not matter. The ids must then equal the two values AddRecord returned.
            var _Rows = _Connection.ReadTableData(_Stored).Rows.Cast<DataRow>().OrderBy(_Row => (long)_Row[BookObject.FieldNameAutoID]).ToList();
            Assert.Equal(new object[] { "Ada", "Alan" }, _Rows.Select(_Row => _Row["Name"]));
            Assert.Equal(new DateTime(1912, 6, 23), (DateTime)_Rows[1]["Born"]);
            Assert.Equal(new[] { _First, _Second }, _Rows.Select(_Row => (long)_Row[BookObject.FieldNameAutoID]));
            // A new record's check field reads false, even though AddRecord never sets it.
            Assert.False((bool)_Rows[0][BookObject.FieldNameCheck]);
        }

        [Fact]
        public void MissingFile_OpensNothing()
        {
            License.UpdateInfo(TestBooks.Key);
            var _Connection = TestBooks.Connect(Path.Combine(_Folder, "none.esb"));
            // For a path with no file, Open gives null and OpenConnectionOnly leaves the
            // connection unopened. Neither call creates the file.
            Assert.Null(_Connection.Open());
            _Connection.OpenConnectionOnly();
            Assert.False(_Connection.IsOpened());
            Assert.False(File.Exists(Path.Combine(_Folder, "none.esb")));
        }

        [Fact]
        public void Upgrade_BookWithoutUserRightsTable_OpensAfterwards()
        {
            License.UpdateInfo(TestBooks.Key);
            var _Connection = TestBooks.Connect(TestBooks.CopyTemplate(_Folder, "Old"));
            _Connection.OpenConnectionOnly();
            // Dropping _users_table from a fresh template copy makes it a book that needs an
            // upgrade. After Upgrade, the check reports nothing left to do and Open succeeds.
            _Connection.GetCommand("drop table _users_table").ExecuteNonQuery(_Connection);
            Assert.True(_Connection.IsUpgradeRequired());
            _Connection.Upgrade();
            Assert.False(_Connection.IsUpgradeRequired());
            Assert.NotNull(_Connection.Open());
        }

        [Fact]
        public void PrepareFieldSchemaUpdate_MarksNewRenamedAndMovedFields()
        {
            // Only in-memory objects are used here; no book file is opened.
            var _Table = new TableObject(new BookObject(), 1, 0, "T", "", "", DateTime.Today);
            var _Kept = new FieldObject(_Table, 10, "A", "A", FieldBaseType.String, 50, "", "", "", "", "");
            var _Renamed = new FieldObject(_Table, 11, "B", "B", FieldBaseType.Number, 0, "", "", "", "", "");
            _Table.FieldCollection.AddRange(new[] { _Kept, _Renamed });

            // The new list is matched to the old fields by ID. ID 11 keeps its ID but is renamed
            // from B to B2, ID 10 is unchanged, and ID -1 is a new field. Both matched fields come
            // out as Update and the new one as Insert. Afterwards the table's field collection
            // carries orders 0, 1 and 2, one per position.
            var _NewRenamed = new FieldObject(_Table, 11, "B2", "B", FieldBaseType.Number, 0, "", "", "", "", "");
            var _NewKept = new FieldObject(_Table, 10, "A", "A", FieldBaseType.String, 50, "", "", "", "", "");
            var _Added = new FieldObject(_Table, -1, "C", "C", FieldBaseType.String, 50, "", "", "", "", "");
            _Table.PrepareFieldSchemaUpdate(new List<FieldObject> { _NewRenamed, _NewKept, _Added });

            Assert.Equal(RequireAction.Update, _NewRenamed.Action);
            Assert.Equal(RequireAction.Update, _NewKept.Action);
            Assert.Equal(RequireAction.Insert, _Added.Action);
            Assert.Equal(new[] { 0, 1, 2 }, _Table.FieldCollection.Select(_Field => _Field.Order));
        }

        [Fact]
        public void UpdateTableSchema_RenamesAddsAndRemovesFields_KeepingData()
        {
            VistaDBBookConnection _Connection;
            var _Book = OpenNewBook("Schema", out _Connection);
            var _Table = TestBooks.AddTable(_Book, "Stock", TestBooks.NewField(null, "Item", FieldBaseType.String), TestBooks.NewField(null, "Qty", FieldBaseType.Number), TestBooks.NewField(null, "Note", FieldBaseType.Memo));
            // One row is stored before the schema change, so the rename and removal below must
            // carry its data over.
            AddRecord(_Book, _Table, "bolt", 12m, "x");

            var _Original = _Book.GetTableObject(_Connection, _Table.ID, true);
            // The designed table is a clone of the stored one. Only its first two fields are
            // cloned into the new list, so Note is left out and must disappear. Item is renamed to
            // Article, and Price is added as a new field.
            var _Designed = Utilities.Clone<TableObject, BookObject>(_Original, false, true);
            var _Fields = _Designed.FieldCollection.Take(2).Select(_Field => Utilities.Clone<FieldObject, TableObject>(_Field, false, true)).ToList();
            _Fields[0].Name = "Article";
            _Fields.Add(TestBooks.NewField(_Designed, "Price", FieldBaseType.Number));
            _Designed.PrepareFieldSchemaUpdate(_Fields);
            Assert.True(_Connection.UpdateTableSchema(_Designed, _Original));
            Assert.Empty(_Connection.LastDBError);

            BookObject _Reopened;
            _Connection = Reopen(_Connection, out _Reopened);
            var _Stored = _Reopened.GetTableObject(_Connection, _Table.ID);
            Assert.Equal(new[] { "Article", "Qty", "Price" }, _Stored.FieldCollection.Select(_Field => _Field.Name));
            var _Row = Select(_Connection, _Stored).Rows.Cast<DataRow>().Single();
            Assert.Equal("bolt", _Row["Article"]);
            Assert.Equal(12m, Convert.ToDecimal(_Row["Qty"]));
            // Reads the physical columns directly. The two system columns come first, then the
            // fields in their new order, and Note is gone: _auto_id, _auto_id_parent, Article,
            // Qty, Price.
            var _Physical = _Connection.GetCommand("select * from " + _Stored.GetRealTableName()).ExecuteDataTable(_Connection).Columns.Cast<DataColumn>().Select(_Column => _Column.ColumnName).ToList();
            Assert.Equal(new[] { "_auto_id", "_auto_id_parent", "Article", "Qty", "Price" }, _Physical);
        }

        [Fact]
        public void Records_UpdateDeleteAndExpressionWhere()
        {
            VistaDBBookConnection _Connection;
            var _Book = OpenNewBook("Records", out _Connection);
            // Double is a computed field, [Qty] * 2. The first item contains an apostrophe, so
            // quoting of text values is exercised too.
            var _Table = TestBooks.AddTable(_Book, "Orders", TestBooks.NewField(null, "Item", FieldBaseType.String), TestBooks.NewField(null, "Qty", FieldBaseType.Number), TestBooks.NewField(null, "Paid", FieldBaseType.Boolean), TestBooks.NewField(null, "Double", FieldBaseType.Number, "[Qty] * 2"));
            long _A = AddRecord(_Book, _Table, "it's", 1m, true);
            long _B = AddRecord(_Book, _Table, "b", 5m, false);
            long _C = AddRecord(_Book, _Table, "c", 7m, false);

            var _Helper = _Connection.GetHelper();
            // Record b's Qty goes from 5 to 3. That makes the Double values 2, 6 and 14, so
            // "[Double] > 5" keeps b and c, and b's Double reads 6.
            _Helper.GetUpdateValue(_Table.FieldCollection[1], _Table.GetRealTableName(), _B, 3m).ExecuteNonQuery(_Connection);
            // The field-name expression is turned into a where clause for this table before it is
            // passed to Select.
            string _Where = _Helper.TransformSQLExpression("[Double] > 5", _Table);
            var _Rows = Select(_Connection, _Table, _Where).Rows.Cast<DataRow>().ToList();
            Assert.Equal(new object[] { "b", "c" }, _Rows.Select(_Row => _Row["Item"]));
            Assert.Equal(6m, Convert.ToDecimal(_Rows[0]["Double"]));
            // The Boolean field set to true on the first record must come back as a bool true.
            Assert.True((bool)Select(_Connection, _Table, "_auto_id = " + _A).Rows[0]["Paid"]);

            // One delete command takes both ids and must remove both rows, leaving only record b.
            Assert.Equal(2, _Helper.GetDeleteValue(_Table.GetRealTableName(), _A, _C).ExecuteNonQuery(_Connection));
            Assert.Equal(new[] { _B }, Select(_Connection, _Table).Rows.Cast<DataRow>().Select(_Row => (long)_Row[BookObject.FieldNameAutoID]));
        }

        [Fact]
        public void Settings_SaveAndLoadWithQuotes()
        {
            VistaDBBookConnection _Connection;
            var _Book = OpenNewBook("Settings", out _Connection);
            // Both the setting name and its value contain apostrophes. Saving the same name a
            // second time must overwrite it, so "changed" is what comes back after reopening.
            _Book.AddProperty<string>("owner's note", "it's mine");
            // A byte array setting must come back byte for byte after reopening.
            _Book.AddProperty<byte[]>("blob", new byte[] { 1, 2, 3 });
            _Connection.SaveBookSetting(_Book, "owner's note");
            _Connection.SaveBookSetting(_Book, "blob");
            _Book.AddProperty<string>("owner's note", "changed");
            _Connection.SaveBookSetting(_Book, "owner's note");

            BookObject _Reopened;
            Reopen(_Connection, out _Reopened);
            Assert.Equal("changed", _Reopened.GetProperty("owner's note", ""));
            Assert.Equal(new byte[] { 1, 2, 3 }, _Reopened.GetProperty<byte[]>("blob", null));
        }

        [Fact]
        public void Pack_ReportsEveryTable_AndKeepsData()
        {
            VistaDBBookConnection _Connection;
            var _Book = OpenNewBook("Pack", out _Connection);
            var _Table = TestBooks.AddTable(_Book, "T", "Name");
            for (int i = 0; i < 3; i++) AddRecord(_Book, _Table, "row" + i);
            // Deletes the record with id 1, taking the first identity of this fresh table to be 1.
            // Two of the three rows are expected to remain after packing.
            _Connection.GetHelper().GetDeleteValue(_Table.GetRealTableName(), 1).ExecuteNonQuery(_Connection);
            // The connection is closed before Pack is called, and Pack is run on that closed
            // connection.
            _Connection.Close();

            var _Progress = new List<BaseBookDBConnection.PackingProgress>();
            bool _Finished = false;
            // Pack takes a progress callback and a finish callback. Progress must name the new
            // table and the book's own _tables table, and its last report must be 100.
            _Connection.Pack((_Sender, _Info) => _Progress.Add(_Info), (_Sender, _Info) => _Finished = true);

            Assert.True(_Finished);
            Assert.Contains(_Progress, _Info => _Info.TableName == _Table.GetRealTableName());
            Assert.Contains(_Progress, _Info => _Info.TableName == "_tables");
            Assert.Equal(100, _Progress.Last().Progress);
            BookObject _Reopened;
            _Connection = Reopen(_Connection, out _Reopened);
            Assert.Equal(2, _Connection.ReadTableData(_Reopened.GetTableObject(_Connection, _Table.ID)).Rows.Count);
        }
    }
}
