/*
 * Edits the lookup settings of one FieldObject through a chain of combos: lookup type, external
 * book file, table, key field, then a checked list of display fields. LoadFieldObject fills the
 * controls from the field's Lookup while _Loading is set, and each selection's
 * SelectedIndexChanged handler fills the next combo in the chain. Any edit afterwards goes through
 * OnEditValueChanged, which rewrites the whole Lookup from the current selections and raises
 * FieldChanged. Internal tables and fields come from the host through the RequestCommand event.
 * External books are .esb files that are opened on demand and kept in _ExternalBookList for reuse.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookCore.Book.BookDB.VistaDBBook;
using EvlaVia.BookWindows.Base;
using System.IO;

namespace EvlaVia.BookWindows.Book
{
    public partial class FieldLookupPage : BaseThreadUserControl, IFieldPage
    {
        /// <summary>
        /// Field whose Lookup is edited; while it is null, OnEditValueChanged writes nothing and
        /// InitBookList does nothing.
        /// </summary>
        private FieldObject _FieldObject = null;
        /// <summary>
        /// Set while controls are filled from code, so the change handlers do not write half-loaded
        /// selections back into the field.
        /// </summary>
        private bool _Loading = false;
        /// <summary>
        /// Book files found by InitBookList, each mapped to its opened BookObject or to null until
        /// it is opened. LookupFileInfo does not override Equals or GetHashCode, so keys match by
        /// reference and only the same instances placed in aBookList find their entry.
        /// </summary>
        private Dictionary<LookupFileInfo, BookObject> _ExternalBookList = null;
        public FieldLookupPage()
        {
            // Init uses the designer-created controls, so it must run after InitializeComponent.
            this.InitializeComponent();
            this.Init();
        }
        private void Init()
        {
            _Loading = true;
            this.aDisplayField.HideDetailInfo();
            this.aDisplayField.HideCustomButton();
            // Fills the type combo with every LookupType name; GetLookType parses this text back,
            // so it must stay an exact enum name.
            this.aLookupType.Properties.Items.AddRange(Enum.GetNames(typeof(LookupType)));
            this.aLookupType.SelectedIndex = 0;
            _Loading = false;
        }

        /// <summary>
        /// Each event starts with an empty delegate so it can be invoked without a null check even
        /// when nobody subscribed.
        /// </summary>
        private EventHandler _FieldChanged = delegate { };
        [Category("GENERAL")]
        public event EventHandler FieldChanged
        {
            add { this._FieldChanged += value; }
            remove { this._FieldChanged -= value; }
        }

        private EventHandler<FieldChangingArgs> _FieldChanging = delegate { };
        [Category("GENERAL")]
        public event EventHandler<FieldChangingArgs> FieldChanging
        {
            add { this._FieldChanging += value; }
            remove { this._FieldChanging -= value; }
        }
        private EventHandler<RequestCommandArgs> _RequestCommand = delegate { };
        [Category("GENERAL")]
        public event EventHandler<RequestCommandArgs> RequestCommand
        {
            add { this._RequestCommand += value; }
            remove { this._RequestCommand -= value; }
        }
        private LookupType GetLookType()
        {
            // Enum.Parse throws ArgumentException if the combo text is not a LookupType name; Init
            // selects index 0 so there is always valid text.
            return (LookupType)Enum.Parse(typeof(LookupType), this.aLookupType.Text);
        }
        /// <summary>
        /// Items are selected in cascade order because each selection's handler loads the items the
        /// next loop searches: book, then tables, then key fields and display fields.
        /// </summary>
        public void LoadFieldObject(FieldObject pFieldObject)
        {
            this._FieldObject = pFieldObject;

            this._Loading = true;
            // Needs _FieldObject already set, because the scan folder falls back to the directory
            // of that field's source book.
            this.InitBookList();
            this.RefreshLookupInfo();
            if (pFieldObject == null)
            {
                this.aLookupType.Text = LookupType.None.ToString();
            }
            else
            {
                this.aLookupType.Text = pFieldObject.Lookup.SourceType.ToString();
                // The loops do not stop at a match, so if names repeat, the last matching item
                // stays selected.
                foreach (LookupFileInfo v_Item in this.aBookList.Properties.Items)
                {
                    // Books are matched by file name only, case-insensitively, since
                    // SourceLocation stores no folder.
                    if (string.Compare(v_Item.GetFileNameOnly(), pFieldObject.Lookup.SourceLocation, true) == 0)
                    {
                        this.aBookList.SelectedItem = v_Item;
                    }
                }
                foreach (TableObject v_Item in this.aTableList.Properties.Items)
                {
                    if (v_Item.ID == pFieldObject.Lookup.TableID)
                    {
                        this.aTableList.SelectedItem = v_Item;
                    }
                }
                foreach (FieldObject v_Item in this.aKeyField.Properties.Items)
                {
                    if (string.Compare(v_Item.Name, pFieldObject.Lookup.KeyField, true) == 0)
                    {
                        this.aKeyField.SelectedItem = v_Item;
                    }
                }
                // Display fields are checked by name; names that are not in the loaded table are
                // passed to SetChecked as well.
                foreach (string v_Item in pFieldObject.Lookup.DisplayFieldCollection.Keys)
                {
                    this.aDisplayField.SetChecked(v_Item, true);
                }
            }
            this._Loading = false;
        }
        public void ReloadFieldObject()
        {
            this.LoadFieldObject(this._FieldObject);
        }
        /// <summary>
        /// Shared by all four combos and the display list. It rebuilds every part of the Lookup
        /// from the controls, not just the one that changed.
        /// </summary>
        private void OnEditValueChanged(object sender, EventArgs e)
        {
            if (this._Loading || this._FieldObject == null) return;

            this._FieldObject.Lookup.SourceType = (LookupType)Enum.Parse(typeof(LookupType), this.aLookupType.Text);
            LookupFileInfo v_LookupFileInfo = this.aBookList.SelectedItem as LookupFileInfo;
            // An empty SourceLocation means no external book is selected.
            if (v_LookupFileInfo == null) this._FieldObject.Lookup.SourceLocation = "";
            else this._FieldObject.Lookup.SourceLocation = v_LookupFileInfo.GetFileNameOnly();

            TableObject v_TableObject = this.aTableList.SelectedItem as TableObject;
            // -1 stores "no table"; for example, a table with ID 7 is stored as 7 through
            // Convert.ToInt32.
            if (v_TableObject == null) this._FieldObject.Lookup.TableID = -1;
            else this._FieldObject.Lookup.TableID = Convert.ToInt32(v_TableObject.ID);
            FieldObject v_FieldObject = this.aKeyField.SelectedItem as FieldObject;
            if (v_FieldObject == null) this._FieldObject.Lookup.KeyField = "";
            else this._FieldObject.Lookup.KeyField = v_FieldObject.Name;

            // The collection is cleared first so unchecked fields drop out; each checked field
            // name is stored as both key and value, in the list's checked order.
            this._FieldObject.Lookup.DisplayFieldCollection.Clear();
            List<FieldObject> v_FieldObjectList = this.aDisplayField.GetCheckedOrderedFieldObjectList();
            foreach (FieldObject v_Item in v_FieldObjectList)
            {
                this._FieldObject.Lookup.DisplayFieldCollection[v_Item.Name] = v_Item.Name;
            }

            this._FieldChanged(this, new EventArgs());
        }
        /// <summary>
        /// Scans for book files only once per control; later calls return at once, even for another
        /// field, so files added later are not listed.
        /// </summary>
        public void InitBookList()
        {
            if (this._ExternalBookList != null) return;
            if (this._FieldObject == null) return;
            string v_LookupPath = "";
            FileInfo v_FileInFo = new FileInfo(this._FieldObject.Owner.Owner.SourcePath);//Owner:Field->Table
            string v_FileInFoDirectoryName = v_FileInFo.DirectoryName;
            this._ExternalBookList = new Dictionary<LookupFileInfo, BookObject>();
            // A configured Common.Path.Lookup takes precedence over the folder of the book that
            // owns this field.
            if (!string.IsNullOrEmpty(Common.Path.Lookup))
            {
                v_LookupPath = Common.Path.Lookup;
            }
            else
            {
                v_LookupPath = v_FileInFo.DirectoryName;
            }
            if (!string.IsNullOrEmpty(v_LookupPath))
            {
                if (Directory.Exists(v_LookupPath))
                {
                    string[] v_FileList = Directory.GetFiles(v_LookupPath, "*.esb", SearchOption.TopDirectoryOnly);
                    for (int i = 0; i < v_FileList.Length; i++)
                    {
                        string v_File = v_FileList[i];
                        // The book being edited is excluded by a case-insensitive path comparison,
                        // so it can't be offered as its own external source.
                        if (string.Compare(v_File, this._FieldObject.Owner.Owner.SourcePath, true) == 0)
                        {
                            continue;
                        }
                        // A null value marks the book as found but not yet opened.
                        this._ExternalBookList[new LookupFileInfo(new FileInfo(v_File))] = null;
                    }
                }
            }
        }
        /// <summary>
        /// Replaces the table combo with the top-level tables of the selected external book,
        /// opening and caching that book the first time it is chosen.
        /// </summary>
        public void LoadExternalTableList()
        {
            this.aTableList.Properties.Items.Clear();
            this.aTableList.Text = "";
            if (this.aBookList.SelectedItem != null)
            {
                LookupFileInfo v_LookupFileInfo = this.aBookList.SelectedItem as LookupFileInfo;
                if (v_LookupFileInfo != null)
                {
                    IEnumerable<TableObject> v_TableListTemp;
                    // A cached BookObject is reused; a null entry means the book was never opened
                    // or its last open failed.
                    if (this._ExternalBookList.ContainsKey(v_LookupFileInfo) && this._ExternalBookList[v_LookupFileInfo] != null)
                    {
                        // Only tables whose ParentTableID is zero or below are offered; a table
                        // with ParentTableID 3 is left out.
                        v_TableListTemp = from _TableObject in this._ExternalBookList[v_LookupFileInfo].TableCollection where _TableObject.ParentTableID <= 0 select _TableObject;
                        this.aTableList.Properties.Items.AddRange(v_TableListTemp.ToArray());
                    }
                    else
                    {
                        if (v_LookupFileInfo.FileInfo.Exists)
                        {
                            try
                            {
                                VistaDBBookConnection v_VistaDBBookConnection = new VistaDBBookConnection();
                                v_VistaDBBookConnection.Init(v_LookupFileInfo.FileInfo.FullName, "", "", "", true);
                                BookObject v_BookObject = v_VistaDBBookConnection.Open();
                                if (v_BookObject != null)
                                {
                                    v_TableListTemp = from _TableObject in v_BookObject.TableCollection where _TableObject.ParentTableID <= 0 select _TableObject;
                                    this.aTableList.Properties.Items.AddRange(v_TableListTemp.ToArray());
                                    // Cached only after a successful open, so a failed book is
                                    // tried again the next time it is selected.
                                    this._ExternalBookList[v_LookupFileInfo] = v_BookObject;
                                }
                            }
                            catch (Exception ex)
                            {
                                // On failure the error is shown and the table combo stays empty.
                                MessageDialog.GetErrorMessageDialog("Fail to open Book!", ex.Message, "")
                                    .ShowDialog();
                            }
                        }
                    }
                }
            }
        }
        public void LoadTableList()
        {
            // Keeps an already-filled list; RefreshLookupInfo clears the items before calling, so
            // a type change always requests a fresh list.
            if (this.aTableList.Properties.Items.Count > 0) return;
            this.aTableList.Properties.Items.Clear();
            this.aTableList.Text = "";

            // The host fills Result; anything other than a List<TableObject> leaves the combo
            // empty.
            RequestCommandArgs v_RequestCommandArgs = new RequestCommandArgs(RequestTableObjectList);
            this._RequestCommand(this, v_RequestCommandArgs);
            if (v_RequestCommandArgs.Result != null)
            {
                if (v_RequestCommandArgs.Result is List<TableObject>)
                    this.aTableList.Properties.Items.AddRange((from _TableObject in (v_RequestCommandArgs.Result as List<TableObject>) where _TableObject.ParentTableID <= 0 select _TableObject).ToArray());
            }
        }
        public void LoadFieldList(TableObject pTableObject)
        {
            this.aKeyField.Properties.Items.Clear();
            this.aKeyField.Text = "";

            // Asks the host for the table's fields; only a TableObject result is used.
            RequestCommandArgs v_RequestCommandArgs = new RequestCommandArgs(RequestFieldObjectList, pTableObject);
            this._RequestCommand(this, v_RequestCommandArgs);
            if (v_RequestCommandArgs.Result != null)
            {
                if (v_RequestCommandArgs.Result is TableObject)
                {
                    List<FieldObject> v_FieldList = ((TableObject)v_RequestCommandArgs.Result).FieldCollection;
                    // Key field candidates are limited to fields with the same BaseType as the
                    // field being edited. Without a field, every field is offered.
                    IEnumerable<FieldObject> v_FieldListTemp = from _FieldItem in v_FieldList where this._FieldObject == null || _FieldItem.BaseType == this._FieldObject.BaseType select _FieldItem;
                    this.aKeyField.Properties.Items.AddRange(v_FieldListTemp.ToArray());
                }
            }
        }
        /// <summary>
        /// Clears every dependent selection, then enables the controls and loads tables according
        /// to the current lookup type.
        /// </summary>
        private void RefreshLookupInfo()
        {
            this.aBookList.SelectedIndex = -1;
            this.aBookList.Properties.Items.Clear();
            this.aTableList.SelectedIndex = -1;
            this.aTableList.Properties.Items.Clear();
            this.aKeyField.SelectedIndex = -1;
            this.aKeyField.Properties.Items.Clear();
            this.aDisplayField.ClearAllField();

            switch (this.GetLookType())
            {
                case LookupType.None:
                    this.aBookList.Enabled = false;
                    this.aTableList.Enabled = false;
                    this.aKeyField.Enabled = false;
                    this.aDisplayField.Enabled = false;
                    break;
                // Internal lookups use tables of the current book, so the book combo is disabled.
                case LookupType.Internal:
                    this.aBookList.Enabled = false;
                    this.aTableList.Enabled = true;
                    this.aKeyField.Enabled = true;
                    this.aDisplayField.Enabled = true;
                    this.LoadTableList();
                    break;
                // Refills the book combo from the cached keys, so the dictionary entries and the
                // combo items are the same objects.
                case LookupType.External:
                    this.aBookList.Enabled = true;
                    this.aTableList.Enabled = true;
                    this.aKeyField.Enabled = true;
                    this.aDisplayField.Enabled = true;
                    this.aBookList.Properties.Items.Clear();
                    if (this._ExternalBookList != null)
                    {
                        int v_Length;
                        foreach (LookupFileInfo v_Item in this._ExternalBookList.Keys)
                        {
                            v_Length = this.aBookList.Properties.Items.Add(v_Item);
                        }
                    }
                    // No book is selected right after the refill, so this only clears the table
                    // combo until a book is chosen.
                    this.LoadExternalTableList();
                    break;
            }
        }
        public TableObject GetLookupTableObject()
        {
            // Null when no table is selected.
            return this.aTableList.SelectedItem as TableObject;
        }
        private void aTableList_SelectedIndexChanged(object sender, EventArgs e)
        {
            TableObject v_TableObject = this.aTableList.SelectedItem as TableObject;
            // Clearing the table also empties the key field combo and the display field list.
            if (v_TableObject == null)
            {
                this.aKeyField.Properties.Items.Clear();
                this.aKeyField.Text = "";
                this.aDisplayField.ClearAllField();
                this.aDisplayField.LoadTable(null, false);
                return;
            }

            if (this.GetLookType() == LookupType.External)
            {
                // External tables bypass the host; their fields are reloaded from the opened book,
                // and key field candidates are filtered by the same BaseType rule as
                // LoadFieldList.
                v_TableObject.ReloadFieldList();
                List<FieldObject> v_FieldList = v_TableObject.FieldCollection;
                IEnumerable<FieldObject> v_FieldListTemp = from _FieldItem in v_FieldList where this._FieldObject == null || _FieldItem.BaseType == this._FieldObject.BaseType select _FieldItem;
                this.aKeyField.Properties.Items.Clear();
                this.aKeyField.Properties.Items.AddRange(v_FieldListTemp.ToArray());
            }
            else
            {
                this.LoadFieldList(v_TableObject);
            }
            // The display list always shows every field of the chosen table, whatever its type.
            this.aDisplayField.ClearAllField();
            this.aDisplayField.LoadTable(v_TableObject, false);

        }
        private void aLookupType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the type discards the book, table, key and display selections.
            this.RefreshLookupInfo();
        }
        private void aKeyField_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void aBookList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting a book replaces the table list, which in turn clears the key and display
            // fields.
            this.LoadExternalTableList();
        }
    }
}
