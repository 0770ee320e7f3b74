/*
 * Hosts the table editor: a navigation bar on the left switches a single tab page between five
 * field property pages and one table property page, each kept alive in a dictionary keyed by its
 * bar item. LoadTable fills the field list and initialises every page, and selecting a field in
 * the list pushes that field into all field pages. A value change on any page is relayed to the
 * other pages so they stay in step. The navigator buttons reorder, duplicate, export and import
 * fields. Export writes the ordered field list with BinaryFormatter, and Import reads it back
 * through a binder that limits which types may appear.
 */
#region NameSpace Using

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraNavBar;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookCore.Book;
using DevExpress.XtraEditors;

using EvlaVia.BookWindows.Utils;
using System.Text.RegularExpressions;

#endregion

namespace EvlaVia.BookWindows.BookControl
{
    using Table = EvlaVia.BookCore.Book.TableObject;
    using Field = EvlaVia.BookCore.Book.FieldObject;
    using FileDialog = EvlaVia.BookWindows.Utils.FileDialog;
    using Registry = EvlaVia.BookWindows.General.Registry;
    public partial class TablePropertyPage : LayoutUserControl, IDisposable
    {
        #region Private Field

        /// <summary>
        /// The table being edited. It is set by LoadTable and stays null until then, so the title
        /// handler ignores edits made before a table is loaded.
        /// </summary>
        Table _Table = null;
        /// <summary>
        /// Maps each bar item of the fields group to its page instance. RefreshPropertyPage uses
        /// these keys to find the control to show.
        /// </summary>
        Dictionary<NavBarItem, IFieldPropertyPage> _FieldPropertyPages = new Dictionary<NavBarItem, IFieldPropertyPage>();
        Dictionary<NavBarItem, ITablePropertyPage> _TablePropertyPages = new Dictionary<NavBarItem, ITablePropertyPage>();
        /// <summary>
        /// True only while LoadTable is filling controls. Handlers that fire during that fill check
        /// it and return early, so a half-loaded table is not written back or pushed to the pages.
        /// </summary>
        bool _Loading = false;
        string _ExternalBookPath = "";
        private Regex _Reg;
        /// <summary>
        /// Character class used by CheckFieldListValidation: a field name matching any single one
        /// of these characters is rejected.
        /// </summary>
        private string _RegPattern = @"[!@#$%^&*()\-+=\'"",.<>?\\/\[\]{}]";
        /// <summary>
        /// The same characters without regex escaping, used only as the text shown to the user in
        /// the rejection message.
        /// </summary>
        private string _ActualPattern = @"!@#$%^&*()-+='"",.<>?\/[]{}";

        #endregion

        #region Constructor

        public TablePropertyPage()
        {
            InitializeComponent();

            // Each page instance is created once and reused. Switching pages only detaches and
            // reattaches the same control.
            _FieldPropertyPages[aFieldsGeneralBarItem] = new FieldGeneralPage();
            _FieldPropertyPages[aFieldsControlBarItem] = new FieldControlPage();
            _FieldPropertyPages[aFieldsLookupBarItem] = new FieldLookupPage();
            _FieldPropertyPages[aFieldsExpressionBarItem] = new FieldExpressionPage();
            _FieldPropertyPages[aFieldsDefaultBarItem] = new FieldDefaultPage();

            _TablePropertyPages[aOptionsGeneralBarItem] = new TableGeneralPage();

            // Value changes are relayed by OnTablePropertyPageValueChanged and
            // OnFieldPropertyPageValueChanged, which notify every page except the sender.
            foreach (ITablePropertyPage tbpp in _TablePropertyPages.Values)
            {
                tbpp.ValueChanged += new EventHandler(OnTablePropertyPageValueChanged);
            }

            foreach (IFieldPropertyPage fpp in _FieldPropertyPages.Values)
            {
                fpp.ValueChanged += new EventHandler(OnFieldPropertyPageValueChanged);
            }

            // Field pages that need the full field list (for example to pick a related field)
            // raise FieldListRequest, and the handler fills the list from aFieldList.
            foreach (IFieldPropertyPage fpp in _FieldPropertyPages.Values)
            {
                fpp.FieldListRequest += new EventHandler<FieldListRequestArgs>(OnFieldPropertyPageFieldListRequest);
            }

            // Shows the general field page before OnLoad runs, so the tab page is never empty.
            ChangePage(aFieldsGeneralBarItem.Caption, aFieldsGeneralBarItem.SmallImageIndex);
            RefreshPropertyPage(aFieldsGeneralBarItem);
        }

        /// <summary>
        /// The finalizer and the explicit IDisposable.Dispose both call DisposeImage.
        /// </summary>
        ~TablePropertyPage()
        {
            DisposeImage();
        }

        #endregion

        #region Overriding Methods

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            aCommandPanel.ActiveGroup = aFieldsGroup;
            // The handler is called directly after setting ActiveGroup, so that the first page of
            // the fields group and the visibility of the field list are applied at load.
            aCommandPanel_ActiveGroupChanged(aCommandPanel, new NavBarGroupEventArgs(aFieldsGroup));            
            // The title is selected and focused, so the user can type a table name straight away.
            aTableTitle.SelectAll();
            aTableTitle.Focus();
        }

        #endregion

        #region Event Handlers

        void OnFieldPropertyPageFieldListRequest(object sender, FieldListRequestArgs e)
        {
            // Fields are added in the list's display order, one by one, into the list supplied by
            // the requesting page.
            List<Field> fl = aFieldList.GetAllOrderedFieldList();
            foreach (Field field in fl)
            {
                e.FieldList.Add(field);
            }
        }

        void OnTablePropertyPageValueChanged(object sender, EventArgs e)
        {
            foreach (ITablePropertyPage tpp in _TablePropertyPages.Values)
            {
                // The sender already holds the new value. Only the other table pages are told that
                // the table changed.
                if (sender != tpp)
                {
                    tpp.TableValueChanged();
                }
            }
        }

        /// <summary>
        /// A field edit on one page is pushed to the other field pages, then to every table page,
        /// and the list row of the selected field is redrawn so the list shows the edited values.
        /// </summary>
        void OnFieldPropertyPageValueChanged(object sender, EventArgs e)
        {

            foreach (IFieldPropertyPage fpp in _FieldPropertyPages.Values)
            {
                if (sender != fpp)
                {
                    fpp.FieldValueChanged();
                }
            }

            foreach (ITablePropertyPage tpp in _TablePropertyPages.Values)
            {
                tpp.FieldValueChanged();
            }

            aFieldList.RefreshSelectedField();
        }

        void OnClicked(object sender, NavBarLinkEventArgs e)
        {
            ChangePage(e.Link.Caption, e.Link.Item.SmallImageIndex);
            RefreshPropertyPage(e.Link.Item);
        }

        /// <summary>
        /// Clears the tab page first. A bar item found in neither dictionary, or null, leaves the
        /// tab page empty.
        /// </summary>
        private void RefreshPropertyPage(NavBarItem pBarItem)
        {
            aMainTabPage.Controls.Clear();
            if (pBarItem != null)
            {
                if (_FieldPropertyPages.ContainsKey(pBarItem))
                {
                    // Pages are stored as interfaces and cast to Control here to be docked, added
                    // and focused.
                    Control c = _FieldPropertyPages[pBarItem] as Control;
                    c.Dock = DockStyle.Fill;
                    aMainTabPage.Controls.Add(c);
                    c.Focus();
                }
                else if (_TablePropertyPages.ContainsKey(pBarItem))
                {
                    Control c = _TablePropertyPages[pBarItem] as Control;
                    c.Dock = DockStyle.Fill;
                    aMainTabPage.Controls.Add(c);
                    c.Focus();
                }
            }
        }

        private void ChangePage(string pCaption, int pImageIndex)
        {
            aMainTabPage.ImageIndex = pImageIndex;
            aMainTabPage.Text = pCaption;
        }

        /// <summary>
        /// A group with links opens its first link's page. A group with no links shows the group's
        /// own caption and image with an empty tab page.
        /// </summary>
        private void aCommandPanel_ActiveGroupChanged(object sender, NavBarGroupEventArgs e)
        {
            if (e.Group.ItemLinks.Count > 0)
            {
                ChangePage(e.Group.ItemLinks[0].Caption, e.Group.ItemLinks[0].Item.SmallImageIndex);
                RefreshPropertyPage(e.Group.ItemLinks[0].Item);
            }
            else
            {
                ChangePage(e.Group.Caption, e.Group.SmallImageIndex);
                RefreshPropertyPage(null);
            }

            // The field list and its splitter are visible only while the fields group is active,
            // because the table pages do not depend on a selected field.
            aFieldListGroup.Visibility = (e.Group == aFieldsGroup) ? LayoutVisibility.Always : LayoutVisibility.Never;
            aFieldListSplitter.Visibility = aFieldListGroup.Visibility;
        }

        void aFieldList_ItemSelectedChanged(object sender, Common.ItemSelectedArgs e)
        {
            RefreshAllFieldPropertyPage();
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Loads the selected field into every field page and enables them. With no selection,
        /// every field page is disabled instead. During loading it does nothing, and LoadTable
        /// calls it once at the end.
        /// </summary>
        private void RefreshAllFieldPropertyPage()
        {
            if (_Loading == true)
            {
                return;
            }
            Field fld = aFieldList.GetSelectedField();

            if (fld == null)
            {
                foreach (IFieldPropertyPage fpp in _FieldPropertyPages.Values)
                {
                    (fpp as Control).Enabled = false;
                }
            }
            else
            {
                foreach (IFieldPropertyPage fpp in _FieldPropertyPages.Values)
                {
                    if (fld != null)
                    {
                        fpp.LoadField(fld);
                    }
                    (fpp as Control).Enabled = (fld == null) ? false : true;
                }
            }
        }

        #endregion

        #region Public Method

        /// <summary>
        /// Order matters: _Loading is raised first so that list and title events are ignored, every
        /// page is initialised, and only then is the selected field pushed to the field pages.
        /// </summary>
        public void LoadTable(Table pTable)
        {
            _Table = pTable;
            _Loading = true;            

            // The lookup folder saved in the user's registry settings wins. When it is empty, the
            // folder of the owning book's file is used, e.g. a book at C:\Books\a.book gives
            // C:\Books.
            string path = Registry.GetUserKey("General", "LookupFolder", "");
            if (string.IsNullOrEmpty(path))
            {
                path = new System.IO.FileInfo(pTable.Owner.FileFullName).DirectoryName;
            }
            // Set through the property, so the lookup page receives the path as well.
            ExternalBookPath = path;

            aFieldList.ClearFieldList();
            // The list is cleared and its counter reset before the fields are added, so fields
            // from a previously loaded table do not remain.
            aFieldList.ResetFieldCount();   
            aFieldList.AddFieldList(pTable, true);
            aFieldList.RefreshNavigator();

            aTableTitle.Text = pTable.Caption;

            foreach (IFieldPropertyPage fpp in _FieldPropertyPages.Values)
            {
                fpp.Init(pTable);
            }

            foreach (ITablePropertyPage tpp in _TablePropertyPages.Values)
            {
                // Table pages are initialised with the owning book before they load the table
                // itself.
                tpp.Init(pTable.Owner);
                tpp.LoadTable(pTable);
            }

            _Loading = false;

            RefreshAllFieldPropertyPage();
        }

        public Table GetTable()
        {
            return _Table;
        }

        public void ClearFieldList()
        {
            aFieldList.ClearFieldList();
        }

        public List<Field> GetFieldList()
        {
            return aFieldList.GetAllOrderedFieldList();
        }

        public void SaveAllFieldsValue()
        {
            foreach (IFieldPropertyPage fpp in _FieldPropertyPages.Values)
            {
                fpp.SaveValue();
            }
        }

        /// <summary>
        /// Shows one alert and returns false at the first failure. The checks run in this order:
        /// empty table caption, empty field list, then for each field in display order an empty
        /// name, a forbidden character or a repeated name.
        /// </summary>
        public bool CheckFieldListValidation()
        {
            if (string.IsNullOrEmpty(_Table.Caption))
            {
                Common.ShowMessage("Please input the table name!", Common.MessageType.Alert);
                return false;
            }

            _Reg = new Regex(_RegPattern);
            List<string> names = new List<string>();

            List<Field> fieldList = aFieldList.GetAllOrderedFieldList();
            if (fieldList.Count <= 0)
            {
                Common.ShowMessage("Please add a new field!", Common.MessageType.Alert);
                return false;
            }

            foreach (Field fld in fieldList)
            {
                if (string.IsNullOrEmpty(fld.Name))
                {
                    Common.ShowMessage("Please input the field name!", Common.MessageType.Alert);
                    return false;
                }
                if (_Reg.IsMatch(fld.Name))
                {
                    Common.ShowMessage(string.Format("The field name [{0}] is invalid!\n\nIt should not include any one of the following characters:\n{1}",
                             fld.Name, _ActualPattern), Common.MessageType.Alert);
                    return false;
                }
                // Names are compared lower-cased, so "Amount" followed by "amount" is reported as
                // a duplicate on the second field.
                if (names.Contains(fld.Name.ToLower()))
                {
                    Common.ShowMessage(string.Format("The field [{0}] is already existed. Please input a new field name.", fld.Name),
                        Common.MessageType.Alert);
                    return false;
                }
                names.Add(fld.Name.ToLower());
            }
            return true;
        }

        #endregion

        #region Public Property

        [Browsable(false)]
        [Category("Book.General")]
        public string ExternalBookPath
        {
            get { return _ExternalBookPath; }
            set
            {
                // Assigning the same path again returns early and is not forwarded to the lookup
                // page.
                if (_ExternalBookPath == value)
                {
                    return;
                }
                _ExternalBookPath = value;
                // The lookup page keeps its own copy of the path, so each new path is forwarded to
                // it.
                if (_FieldPropertyPages.ContainsKey(aFieldsLookupBarItem))
                {
                    (_FieldPropertyPages[aFieldsLookupBarItem] as FieldLookupPage).ExternalBookPath = value;
                }
            }
        }

        #endregion

        private void aTableTitle_EditValueChanged(object sender, EventArgs e)
        {
            if (_Loading == true)
                return;
            if (_Table == null)
                return;

            // The caption is written to the table as the user types, and then every table page is
            // told that the table changed.
            _Table.Caption = aTableTitle.Text;

            foreach (ITablePropertyPage tpp in _TablePropertyPages.Values)
            {
                tpp.TableValueChanged();
            }
        }

        private void aFieldListNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // Button tags are matched without regard to case. A button whose tag is not a string,
            // or whose tag matches none of these words, does nothing.
            if (e.Button.Tag is string)
            {
                string t = (string)e.Button.Tag;
                if (string.Compare(t,"up",true) == 0)
                {
                    aFieldList.MoveSelectedFieldUp();
                }
                else if (string.Compare(t, "down", true) == 0)
                {
                    aFieldList.MoveSelectedFieldDown();
                }
                else if (string.Compare(t, "export", true) == 0)
                {
                    Export();
                }
                else if (string.Compare(t, "import", true) == 0)
                {
                    Import();
                }
                else if (string.Compare(t, "duplicate", true) == 0)
                {
                    aFieldList.DuplicateField();
                }
            }
        }

        /// <summary>
        /// Any failure in the dialog, file or serialization step is caught and shown as an alert
        /// instead of being thrown to the caller.
        /// </summary>
        public void Export()
        {
            try
            {
                FileDialog.FileDialogResult fdResult = FileDialog.SaveFile(FileDialog.FileType.Table);
                if (fdResult != null)
                {
                    string fileName = fdResult.File;
                    if (!string.IsNullOrEmpty(fileName))
                    {
                        List<Field> fieldList = aFieldList.GetAllOrderedFieldList();

                        // The old file is deleted first because FileMode.OpenOrCreate does not
                        // truncate: writing a shorter list over a longer file would otherwise
                        // leave its trailing bytes.
                        if (System.IO.File.Exists(fileName))
                        {
                            System.IO.File.Delete(fileName);
                        }

                        using (System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.OpenOrCreate))
                        {
                            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                            // The whole ordered List<Field> is written as one object graph, which
                            // Import reads back as a single object.
                            formatter.Serialize(fs, fieldList);
                        }

                        Common.ShowMessage("Export Completed.", Common.MessageType.Information);
                    }
                }
            }
            catch (Exception e)
            {
                Common.ShowMessage("Export Fail!\n" + e.Message, Common.MessageType.Alert);
            }
        }

        /// <summary>
        /// The dialog accepts table files and other files. Only a book or a table file leads to a
        /// field selection dialog, and every other file type does nothing.
        /// </summary>
        public void Import()
        {
            try
            {
                TableFieldSelectionForm form = new TableFieldSelectionForm();

                FileDialog.FileDialogResult fdResult = 
                    FileDialog.OpenFile(FileDialog.FileType.All | FileDialog.FileType.Table);

                if (fdResult != null)
                {
                    switch (fdResult.Type)
                    {
                        case FileDialog.SelectedFileType.None: break;
                        case FileDialog.SelectedFileType.Package: break;
                        case FileDialog.SelectedFileType.Plugin: break;
                        case FileDialog.SelectedFileType.Workspace: break;
                        case FileDialog.SelectedFileType.Unknown: break;
                        case FileDialog.SelectedFileType.Book:

                            // For a book, the selection form reads the fields from the chosen book
                            // file.
                            form.LoadBook(fdResult.File, "");

                            if (form.ShowDialog() == DialogResult.OK)
                            {
                                // Only the fields the user checked are added, and only if the form
                                // closes with OK. Their UniqueID is set to -1 before they reach
                                // AddFieldList.
                                List<Field> fields = form.GetCheckedFields();
                                foreach (Field fld in fields)
                                {
                                    fld.UniqueID = -1;
                                }
                                aFieldList.AddFieldList(fields, true);
                            }

                            break;
                        case FileDialog.SelectedFileType.Table:

                            string fileName = fdResult.File;
    
                            if (!string.IsNullOrEmpty(fileName))
                            {
                                using (System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Open))
                                {
                                    fs.Position = 0;
                                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                                    // The binder is set before deserialization, so each type named
                                    // in the file is checked as it is resolved. A rejected type
                                    // throws, and the catch below reports it as an import failure.
                                    formatter.Binder = new FieldListBinder();
                                    object obj = formatter.Deserialize(fs);
                                    // If the stream holds an object of another type, the as cast
                                    // yields null, and null is what goes to the form.
                                    List<Field> fieldList = obj as List<Field>;

                                    form.LoadBook(fieldList);

                                    if (form.ShowDialog() == DialogResult.OK)
                                    {
                                        List<Field> fields = form.GetCheckedFields();
                                        foreach (Field fld in fields)
                                        {
                                            fld.UniqueID = -1;
                                        }
                                        aFieldList.AddFieldList(fields, true);
                                    }
                                }
                            }
            
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                Common.ShowMessage("Import Fail!\n" + e.Message, Common.MessageType.Alert);
            }
        }

        /// <summary>
        /// Restricts a table file to what Export writes: the fields with the book objects they hold (types of the core
        /// and of this assembly), their lists and dictionaries, plain values, filter images, and each field's
        /// auto-increment event handlers with the holders in which the runtime stores a handler.
        /// </summary>
        private sealed class FieldListBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// The type is resolved from its assembly-qualified name without throwing. A name that
            /// cannot be resolved, or a resolved type that fails IsAllowed, ends deserialization
            /// with a SerializationException.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type t = Type.GetType(typeName + ", " + assemblyName, false);
                if (t == null || !IsAllowed(t))
                {
                    throw new System.Runtime.Serialization.SerializationException("Unexpected type in a table file: " + typeName);
                }
                return t;
            }

            /// <summary>
            /// Checks types recursively. An array passes if its element type passes, and a generic
            /// type passes if its definition is one of the listed ones and every type argument
            /// passes. For example, List&lt;FieldObject&gt; passes through List&lt;&gt; and the
            /// core assembly, while Dictionary&lt;string, Type&gt; fails on Type.
            /// </summary>
            private static bool IsAllowed(Type t)
            {
                if (t.IsArray)
                {
                    return IsAllowed(t.GetElementType());
                }
                if (t.IsGenericType)
                {
                    Type def = t.GetGenericTypeDefinition();
                    // The equality comparer is matched by name because it is an internal runtime
                    // type that a serialized Dictionary carries with it.
                    return (def == typeof(List<>) || def == typeof(Dictionary<,>) || def == typeof(KeyValuePair<,>) || def == typeof(EventHandler<>)
                        || def.FullName == "System.Collections.Generic.GenericEqualityComparer`1") && Array.TrueForAll(t.GetGenericArguments(), IsAllowed);
                }
                // Non-generic types pass if they are primitives, enums, string, decimal or
                // DateTime, Image or a subclass of it, any type from the core or this assembly, or
                // one of the runtime holders that a serialized delegate uses.
                return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || typeof(System.Drawing.Image).IsAssignableFrom(t)
                    || t.Assembly == typeof(Field).Assembly || t.Assembly == typeof(TablePropertyPage).Assembly
                    || t.FullName == "System.DelegateSerializationHolder" || t.FullName == "System.DelegateSerializationHolder+DelegateEntry" || t.FullName == "System.Reflection.MemberInfoSerializationHolder";
            }
        }

        /// <summary>
        /// Explicit implementation, so DisposeImage runs only when the control is disposed through
        /// IDisposable.
        /// </summary>
        void IDisposable.Dispose()
        {
            DisposeImage();
        }
    }
}
