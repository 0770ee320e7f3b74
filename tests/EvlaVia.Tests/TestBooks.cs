using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.BookDB.VistaDBBook;
using EvlaVia.BookCore.Common;
using EvlaVia.BookCore.License;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Book;
using EvlaVia.es_Builder;
using Xunit;
using Registry = EvlaVia.BookWindows.General.Registry;

namespace EvlaVia.Tests
{
    /// <summary>
    /// The set-up that the test classes share: a scratch folder, books made from the Default.esb template through the
    /// core, the main window opened on a book, the user's recent-book settings, modal windows answered from a timer.
    /// </summary>
    internal static class TestBooks
    {
        /// <summary>The key that the tests hand to the core's licence gate.</summary>
        internal const string Key = "LICENSE-KEY-PLACEHOLDER";

        private const BindingFlags _Fields = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly;

        // Opening a book records it in the user's recent list: the tests that open one put the list back afterwards.
        private static readonly string[] _RecentKeys = new[] { "LastOpenBookv2" }.Concat(Enumerable.Range(1, 10).Select(i => string.Format("Recent_{0:00}", i))).ToArray();

        /// <summary>A new empty folder in the temp path, named pPrefix and a fresh guid.</summary>
        internal static string NewFolder(string pPrefix)
        {
            string _Folder = Path.Combine(Path.GetTempPath(), pPrefix + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_Folder);
            return _Folder;
        }

        /// <summary>The user's recent-book settings as they are now, for <see cref="Clean"/> to put back.</summary>
        internal static Dictionary<string, string> SaveRecent()
        {
            return _RecentKeys.ToDictionary(_Key => _Key, _Key => Registry.GetUserKey("Main", _Key, ""));
        }

        /// <summary>
        /// The test's own licence handler: a registered Professional edition. A test class subscribes it to
        /// BookLicense.RequestLicense and takes it off again at its end.
        /// </summary>
        internal static void RegisteredProfessional(object pSender, BookLicense.RequestLicenseArgs pArgs)
        {
            pArgs.IsRegistered = true;
            pArgs.Edition = BookLicense.Edition.Professional;
        }

        /// <summary>
        /// A test class's end: pDisposables' program windows leave the channel's events and the panels of its table windows
        /// are closed (they leave the book's static events), as their FormClosed handlers have them do; pDisposables (if any)
        /// disposed, the licence key cleared, the recent-book settings pRecent (if any) put back, pFolder deleted.
        /// </summary>
        internal static void Clean(string pFolder, Dictionary<string, string> pRecent = null, IEnumerable<IDisposable> pDisposables = null)
        {
            pDisposables?.OfType<BookForm>().ToList().ForEach(_Form => Call(_Form, "OnBookFormClosed", _Form, new FormClosedEventArgs(CloseReason.None)));
            pDisposables?.OfType<BaseNormalRibbonForm>().ToList().ForEach(_Child => _Child.GetBaseControl().Close());
            pDisposables?.ToList().ForEach(_Item => _Item.Dispose());
            License.UpdateInfo("");
            foreach (var _Item in pRecent ?? new Dictionary<string, string>()) Registry.SaveUserKey("Main", _Item.Key, _Item.Value);
            try { Directory.Delete(pFolder, true); } catch (IOException) { }
        }

        /// <summary>As "Create Blank Book": the Default.esb template copied to pFolder as pName.esb; returns its path.</summary>
        internal static string CopyTemplate(string pFolder, string pName)
        {
            string _Path = Path.Combine(pFolder, pName + ".esb");
            new FileInfo(Utilities.GetAppPath("Default.esb")).CopyTo(_Path, true);
            return _Path;
        }

        /// <summary>A connection initialised on the book file pPath (ConnectionType.BookPath), neither opened nor read-only.</summary>
        internal static VistaDBBookConnection Connect(string pPath)
        {
            var _Connection = new VistaDBBookConnection();
            _Connection.Init(pPath, "", "", "", false);
            return _Connection;
        }

        /// <summary>The book file at pPath read anew through the core (opened and closed again).</summary>
        internal static BookObject ReadBook(string pPath)
        {
            var _Connection = Connect(pPath);
            var _Book = _Connection.Open();
            _Connection.Close();
            return _Book;
        }

        /// <summary>A book made from the template, opened, designed by pDesign through the core and closed again.</summary>
        internal static BookObject NewBook(string pFolder, string pName, Action<BookObject> pDesign)
        {
            var _Connection = Connect(CopyTemplate(pFolder, pName));
            var _Book = _Connection.Open();
            pDesign(_Book);
            _Connection.Close();
            return _Book;
        }

        /// <summary>
        /// A book with one table of pFields (as <see cref="AddTable(BookObject, string, string[])"/>) and its records
        /// (as <see cref="AddRecords"/>).
        /// </summary>
        internal static BookObject NewBook(string pFolder, string pName, string pTable, string pFields, params string[] pRecords)
        {
            return NewBook(pFolder, pName, _Book => AddRecords(AddTable(_Book, pTable, pFields.Split(',')), pRecords));
        }

        /// <summary>A field as the table designer prepares a new one; a non-empty pExpression makes it an SQL expression field.</summary>
        internal static FieldObject NewField(TableObject pTable, string pName, FieldBaseType pType, string pExpression = "")
        {
            var _Field = new FieldObject(pTable) { Name = pName, Caption = pName, BaseType = pType, Action = RequireAction.Insert };
            _Field.FieldExpression.ExpressionString = pExpression;
            if (pExpression != "") _Field.FieldExpression.ExpressionType = FieldExpressType.SQLExpression;
            return _Field;
        }

        /// <summary>As the table designer: fields are prepared, the table takes the next free index, then the schema is added.</summary>
        internal static TableObject AddTable(BookObject pBook, string pCaption, params FieldObject[] pFields)
        {
            var _Table = new TableObject(pBook, -1, 0, pCaption, "", "tester", DateTime.Today);
            foreach (var _Field in pFields) _Field.Owner = _Table;
            _Table.PrepareFieldSchemaUpdate(pFields.ToList());
            _Table.ID = pBook.Connection.GetNextTableIndex();
            while (pBook.Connection.CheckActualTableExist(_Table.ID)) _Table.ID++;
            Assert.True(pBook.Connection.AddNewTableSchema(_Table));
            pBook.TableCollection.Add(_Table);
            return _Table;
        }

        /// <summary>A table of string fields named in pFields ("Note:Memo" gives a memo field).</summary>
        internal static TableObject AddTable(BookObject pBook, string pCaption, params string[] pFields)
        {
            return AddTable(pBook, pCaption, pFields.Select(_Name => NewField(null, _Name.Split(':')[0], _Name.EndsWith(":Memo") ? FieldBaseType.Memo : FieldBaseType.String)).ToArray());
        }

        /// <summary>The table Items (Name, Qty:Number) with bolt 5, nut 7, washer 12.</summary>
        internal static TableObject AddItems(BookObject pBook)
        {
            var _Items = AddTable(pBook, "Items", NewField(null, "Name", FieldBaseType.String), NewField(null, "Qty", FieldBaseType.Number));
            AddRecords(_Items, "|bolt|5", "|nut|7", "|washer|12");
            return _Items;
        }

        /// <summary>
        /// Records written as "tag|value|value" (an empty tag gives none), each as the table panel's new record:
        /// default row, identity, one update per value.
        /// </summary>
        internal static void AddRecords(TableObject pTable, params string[] pRecords)
        {
            var _Connection = pTable.Owner.Connection;
            var _Helper = _Connection.GetHelper();
            using (_Connection.OpenConnection())
            {
                foreach (var _Record in pRecords.Select(_Item => _Item.Split('|')))
                {
                    _Helper.GetInsertDefault(pTable.FieldCollection.ToList(), pTable.GetRealTableName(), -1, null, true, null).ExecuteNonQuery(_Connection);
                    long _ID = Convert.ToInt64(_Connection.GetCommand(_Helper.GetIdentity()).ExecuteScalar(_Connection));
                    for (int i = 1; i < _Record.Length; i++) _Helper.GetUpdateValue(pTable.FieldCollection[i - 1], pTable.GetRealTableName(), _ID, _Record[i]).ExecuteNonQuery(_Connection);
                    if (_Record[0] != "") _Connection.GetCommand(_Helper.GetTagInsert(pTable.ID, _ID, _Record[0])).ExecuteNonQuery(_Connection);
                }
            }
        }

        /// <summary>
        /// The program's main window with the book at pPath opened as OpenBookTable opens it; the window goes to pControls
        /// for the test to dispose.
        /// </summary>
        internal static BaseBookRibbonForm OpenBookForm(string pPath, List<Control> pControls)
        {
            var _Form = new BaseBookRibbonForm();
            pControls.Add(_Form);
            _Form.OpenBook(Connect(pPath));
            return _Form;
        }

        /// <summary>
        /// Opens pTable in pForm as a click in the book panel does; its window goes to pControls for the test to dispose and is
        /// returned.
        /// </summary>
        internal static BaseNormalRibbonForm OpenTableWindow(BaseBookRibbonForm pForm, TableObject pTable, List<Control> pControls)
        {
            pForm.OpenTable(pTable);
            var _Child = pForm.GetChildForm(new BookPanel.PanelItem(pTable).GetMD5String());
            pControls.Add(_Child);
            return _Child;
        }

        /// <summary>The records of pForm's table pCaption as its book holds them, in the order they were added.</summary>
        internal static List<DataRow> ReadRows(BaseBookRibbonForm pForm, string pCaption)
        {
            var _Table = pForm.BookObject.GetTableObject(pForm.Connection, pForm.BookObject.TableCollection.Single(_Item => _Item.Caption == pCaption).ID, true);
            return pForm.Connection.ReadTableData(_Table).Rows.Cast<DataRow>().OrderBy(_Row => (long)_Row[BookObject.FieldNameAutoID]).ToList();
        }

        /// <summary>
        /// A started timer that hands every modal window open at its tick (each pInterval ms) to pAnswer, so that none
        /// blocks the test; the test disposes it.
        /// </summary>
        internal static Timer WatchModals(int pInterval, Action<Form> pAnswer)
        {
            var _Timer = new Timer { Interval = pInterval };
            _Timer.Tick += (_Sender, _Args) => Application.OpenForms.Cast<Form>().Where(_Form => _Form.Modal).ToList().ForEach(pAnswer);
            _Timer.Start();
            return _Timer;
        }

        /// <summary>
        /// Runs pAction with every modal window that it opens handed once to pAnswer, from the message loop (not inside the
        /// watch's tick, so that the watch still runs under a window that the answer opens).
        /// </summary>
        internal static void AnswerModals(Action pAction, Action<Form> pAnswer)
        {
            var _Answered = new HashSet<Form>();
            using (WatchModals(100, _Modal => { if (_Modal.Visible && _Answered.Add(_Modal)) _Modal.BeginInvoke(new Action(() => pAnswer(_Modal))); }))
            {
                pAction();
            }
        }

        /// <summary>The controls inside pParent at any depth, each before its own children.</summary>
        internal static IEnumerable<Control> Descendants(Control pParent)
        {
            return pParent.Controls.Cast<Control>().SelectMany(_Child => new[] { _Child }.Concat(Descendants(_Child)));
        }

        /// <summary>The one button inside pParent (at any depth) with the text pText.</summary>
        internal static Button FindButton(Control pParent, string pText)
        {
            return Descendants(pParent).OfType<Button>().Single(_Button => _Button.Text == pText);
        }

        /// <summary>Runs the message loop until pDone, for 10 s at most.</summary>
        internal static void WaitFor(Func<bool> pDone, int pSleep = 20)
        {
            for (var _Until = DateTime.Now.AddSeconds(10); !pDone() && DateTime.Now < _Until; System.Threading.Thread.Sleep(pSleep)) Application.DoEvents();
        }

        /// <summary>
        /// A serializable type of the tests' own, not one of the program's, as a file from elsewhere may hold: it notes
        /// when a read makes it.
        /// </summary>
        [Serializable]
        internal sealed class Foreign
        {
            private static readonly System.Collections.Concurrent.ConcurrentDictionary<string, bool> _Made = new System.Collections.Concurrent.ConcurrentDictionary<string, bool>();
            private readonly string _Key = Guid.NewGuid().ToString("N");

            [System.Runtime.Serialization.OnDeserialized]
            private void OnRead(System.Runtime.Serialization.StreamingContext pContext) => _Made[_Key] = true;

            /// <summary>Whether a read has made a copy of this object.</summary>
            internal bool Made => _Made.ContainsKey(_Key);

            /// <summary>This object as BinaryFormatter writes it.</summary>
            internal byte[] Bytes()
            {
                using (var _Stream = new MemoryStream())
                {
                    new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(_Stream, this);
                    return _Stream.ToArray();
                }
            }
        }

        /// <summary>The field pName of pOwner, declared on its type or the nearest base type that has it.</summary>
        internal static FieldInfo Field(object pOwner, string pName)
        {
            var _Type = pOwner.GetType();
            while (_Type.GetField(pName, _Fields) == null) _Type = _Type.BaseType;
            return _Type.GetField(pName, _Fields);
        }

        /// <summary>The value of pOwner's (private) field pName.</summary>
        internal static T Get<T>(object pOwner, string pName)
        {
            return (T)Field(pOwner, pName).GetValue(pOwner);
        }

        /// <summary>Calls pOwner's (private) method pMethod.</summary>
        internal static object Call(object pOwner, string pMethod, params object[] pArgs)
        {
            return pOwner.GetType().GetMethod(pMethod, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(pOwner, pArgs);
        }
    }
}
