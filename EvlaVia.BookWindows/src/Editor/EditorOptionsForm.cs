/*
 * Shows a property grid for editing an object, either as-is or as an EditorOptions instance whose
 * rows get editors picked from the properties' EditorOptionsInfo attributes. For EditorOptions,
 * RefreshGridEditor reflects over the public instance properties and gives each marked row a clone
 * of one of the designer-built template editors: folder or file browse buttons, integer or decimal
 * spinners, a date picker, a drop-down list, or a collection button. Collection rows open a
 * BaseCollectionForm for a List<StringListOption> or List<FileFilter> value. That form's add,
 * import and export buttons are handled here, and import and export read or write a serialized
 * list through BookCore.Common.Utilities. Browse buttons seed a dialog from the grid's current
 * editing value and commit the chosen path back to the row.
 */
namespace EvlaVia.BookWindows.Editor
{
    using System;
    using EvlaVia.BookWindows.Base;
    using DevExpress.XtraVerticalGrid;
    using System.Reflection;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Linq;
    using System.IO;
    using EvlaVia.BookCore.Common;
    using EvlaVia.BookWindows.General;
    using EvlaVia.BookWindows.Editor.String;
    using static EvlaVia.BookWindows.Editor.String.FileEditor;

    /// <summary>
    /// Editor Option Form
    /// </summary>
    public partial class EditorOptionsForm : BaseNormalForm
    {
        #region Constructor and Destructor
        /// <summary>
        /// Construct an <c>EditorOptionsForm</c>
        /// </summary>
        public EditorOptionsForm()
        {
            // Builds the grid and the template repository items, which the load methods below rely
            // on, so it must run before either of them.
            InitializeComponent();
        }
        #endregion

        #region Load Object
        /// <summary>
        /// Load general object
        /// </summary>
        /// <param name="pCaption">caption</param>
        /// <param name="pObject">object</param>
        public void LoadGeneralObject(string pCaption, object pObject)
        {
            // The caption becomes the window title and the object goes into the grid with no
            // per-row editor assignment, so every row keeps the grid's own default editor.
            Text = pCaption;
            aMainProperty.SelectedObject = pObject;
            aMainProperty.RetrieveFields(true);

        }

        /// <summary>
        /// Load options.
        /// </summary>
        /// <param name="pField">field</param>
        /// <param name="pEditorType">editor type</param>
        /// <param name="pOptions">options</param>
        public void LoadOptions(BookCore.Book.FieldObject pField, EditorType pEditorType, EditorOptions pOptions)
        {
            // The title joins the field name and editor type name; for example, a field "Title"
            // with an editor type named "Text" gives "Title [Text]".
            Text = string.Format("{0} [{1}]", pField.Name, (pEditorType.Name));
            // The options object must be selected before RefreshGridEditor runs, because that
            // method finds each row by field name among the rows the grid built for this object.
            aMainProperty.SelectedObject = pOptions;
            RefreshGridEditor(pOptions);
        }

        /// <summary>
        /// Each row gets a clone rather than the template itself, so per-row changes such as a file
        /// button's tag, combo items or an added click handler stay on that row and never alter the
        /// shared templates. Types None, TimeOnly, DateTime, Boolean and Image fall through without
        /// a change and keep the grid's default editor.
        /// </summary>
        private void RefreshGridEditor(EditorOptions pOptions)
        {
            // Retrieve property info of EditorOptions object.
            Type _Type = pOptions.GetType();
            // With a null filter, FindMembers returns every public instance property that matches
            // the binding flags, including inherited ones, since DeclaredOnly is not set.
            MemberInfo[] _Properties = _Type.FindMembers(MemberTypes.Property, BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty, null, null);

            foreach (var _PropertyInfo in _Properties)
            {
                if (_PropertyInfo.IsDefined(typeof(EditorOptions.EditorOptionsInfo), true))
                {
                    // The inherit flag is true, so an attribute declared on an overridden base
                    // property also counts; if several are present, only the first is used.
                    object[] _Attrs = _PropertyInfo.GetCustomAttributes(typeof(EditorOptions.EditorOptionsInfo), true);
                    if (_Attrs.Length > 0)
                    {
                        EditorOptions.EditorOptionsInfo _Attr = _Attrs[0] as EditorOptions.EditorOptionsInfo;
                        if (_Attr != null)
                        {
                            switch (_Attr.Type)
                            {
                                case EditorOptions.EditorOptionsType.None:
                                    break;
                                case EditorOptions.EditorOptionsType.Folder:
                                    // The second argument makes GetRowByFieldName search nested
                                    // rows too, not just the top level.
                                    aMainProperty.Rows.GetRowByFieldName(_PropertyInfo.Name, true).Properties.RowEdit
                                        = aFolderBrowseEditor.Clone() as RepositoryItem;
                                    break;
                                case EditorOptions.EditorOptionsType.File:
                                    RepositoryItemButtonEdit _FileEditor = aFileBrowseEditor.Clone() as RepositoryItemButtonEdit;
                                    // The attribute data is parked on the first button's Tag;
                                    // aFileBrowseEditor_ButtonClick reads it back from the pressed
                                    // button as an object array of filter strings.
                                    if (_Attr.Data != null) _FileEditor.Buttons[0].Tag = _Attr.Data;
                                    else _FileEditor.Buttons[0].Tag = null;
                                    aMainProperty.Rows.GetRowByFieldName(_PropertyInfo.Name, true).Properties.RowEdit
                                        = _FileEditor;
                                    break;
                                case EditorOptions.EditorOptionsType.Integer:
                                    aMainProperty.Rows.GetRowByFieldName(_PropertyInfo.Name, true).Properties.RowEdit
                                        = aNumberEditor.Clone() as RepositoryItem;
                                    break;
                                case EditorOptions.EditorOptionsType.Decimal:
                                    aMainProperty.Rows.GetRowByFieldName(_PropertyInfo.Name, true).Properties.RowEdit
                                        = aDecimalEditor.Clone() as RepositoryItem;
                                    break;
                                case EditorOptions.EditorOptionsType.DateOnly:
                                    aMainProperty.Rows.GetRowByFieldName(_PropertyInfo.Name, true).Properties.RowEdit
                                        = aDateEditor.Clone() as RepositoryItem;
                                    break;
                                case EditorOptions.EditorOptionsType.TimeOnly:
                                    break;
                                case EditorOptions.EditorOptionsType.DateTime:
                                    break;
                                case EditorOptions.EditorOptionsType.DropDownList:
                                    RepositoryItemComboBox _ComboBox = aDropDownList.Clone() as RepositoryItemComboBox;
                                    // The combo starts empty, so its items come only from this
                                    // property's attribute data; with null data the list stays
                                    // empty.
                                    _ComboBox.Items.Clear();
                                    if (_Attr.Data != null)
                                    {
                                        foreach (var _DropDownListItem in _Attr.Data)
                                        {
                                            _ComboBox.Items.Add(_DropDownListItem);
                                        }
                                    }
                                    aMainProperty.Rows.GetRowByFieldName(_PropertyInfo.Name, true).Properties.RowEdit
                                        = _ComboBox;
                                    break;
                                case EditorOptions.EditorOptionsType.Boolean:
                                    break;
                                case EditorOptions.EditorOptionsType.Image:
                                    break;
                                case EditorOptions.EditorOptionsType.Collection:
                                    RepositoryItemButtonEdit _CollectionEditor = aCollectionEditor.Clone() as RepositoryItemButtonEdit;
                                    // The handler is attached to each clone here, and it later
                                    // tells string options from file filters by the runtime type
                                    // of the row's value.
                                    _CollectionEditor.ButtonClick += OnCollectionEditorButtonClick;
                                    aMainProperty.Rows.GetRowByFieldName(_PropertyInfo.Name, true).Properties.RowEdit
                                        = _CollectionEditor;
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Dispatches on the runtime type of the row's value: a List&lt;StringListOption&gt; opens
        /// an "Options" collection form, and a List&lt;FileFilter&gt; opens a "Filter" one. A null
        /// value or any other type does nothing. Only an OK result writes back, replacing the value
        /// with a new list built from the form's items; Cancel leaves the original list untouched.
        /// </summary>
        private void OnCollectionEditorButtonClick(System.Object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ButtonEdit _Editor = sender as ButtonEdit;
            if (_Editor != null)
            {
                if (_Editor.EditValue as List<StringListOption> != null)
                {
                    List<StringListOption> _Options = _Editor.EditValue as List<StringListOption>;
                    var _Form = new BaseCollectionForm
                    {
                        Text = "Options",
                    };
                    try
                    {
                        // Items are upcast to object because the collection form works on
                        // List<object>.
                        var _Col = from _Item in _Options
                                   select (object)_Item;
                        _Form.LoadCollection(_Col.ToList());
                        _Form.AddNewItemButtonClicked += OnFormAddNewItemButtonClicked;
                        _Form.ImportButtonClicked += OnFormImportButtonClicked;
                        _Form.ExportButtonClicked += OnFormExportButtonClicked;

                        if (_Form.ShowDialog() == DialogResult.OK)
                        {
                            List<object> _ResultColl = _Form.GetCollection();
                            // The as cast turns any item that is not a StringListOption into a
                            // null entry rather than throwing.
                            var _StringListOptions = from _Item in _ResultColl
                                                     select _Item as StringListOption;
                            _Editor.EditValue = _StringListOptions.ToList();
                        }
                    }
                    finally
                    {
                        // Disposing in finally releases the dialog even when loading, showing or
                        // reading back the collection throws.
                        if (_Form != null) _Form.Dispose();
                    }
                }
                else if (_Editor.EditValue as List<FileFilter> != null)
                {
                    List<FileFilter> _Options = _Editor.EditValue as List<FileFilter>;
                    var _Form = new BaseCollectionForm
                    {
                        Text = "Filter",
                    };
                    try
                    {
                        var _Col = from _Item in _Options
                                   select (object)_Item;
                        _Form.LoadCollection(_Col.ToList());
                        // The filter form gets the FileFilter-specific handlers, so its add,
                        // import and export buttons create, read and write FileFilter lists
                        // instead of StringListOption lists.
                        _Form.AddNewItemButtonClicked += OnFilterAddNewItemButtonClicked;
                        _Form.ImportButtonClicked += OnFilterImportButtonClicked;
                        _Form.ExportButtonClicked += OnFilterExportButtonClicked;

                        if (_Form.ShowDialog() == DialogResult.OK)
                        {
                            List<object> _ResultColl = _Form.GetCollection();
                            var _FileFilters = from _Item in _ResultColl
                                               select _Item as FileFilter;
                            _Editor.EditValue = _FileFilters.ToList();
                        }
                    }
                    finally
                    {
                        if (_Form != null) _Form.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Exports the items currently shown in the collection form, including edits not yet
        /// confirmed with OK, to the file the user picks. A null result from Serialize is reported
        /// as a failure, and any exception from serializing or writing is caught and shown with its
        /// message.
        /// </summary>
        private void OnFormExportButtonClicked(object pSender, EventArgs pArgs)
        {
            string _FileName = General.Utilities.ShowSaveFileDialog("", "Option Files (*.esbo)|*.esbo|All Files (*.*)|*.*");
            if (!string.IsNullOrEmpty(_FileName))
            {
                // The sender is the BaseCollectionForm whose ExportButtonClicked event was wired
                // in OnCollectionEditorButtonClick, which is why this cast applies.
                BaseCollectionForm _ColForm = pSender as BaseCollectionForm;
                var _Objs = _ColForm.GetCollection();
                var _Options = from _Item in _Objs
                               select _Item as StringListOption;
                try
                {
                    byte[] _Data = BookCore.Common.Utilities.Serialize(_Options.ToList(), false);
                    if (_Data != null)
                    {
                        File.WriteAllBytes(_FileName, _Data);
                        MessageDialog.GetInformationMessageDialog("The option exported.", false).ShowDialog();
                    }
                    else
                    {
                        MessageDialog.GetErrorMessageDialog("Fail to export the option!", "", "").ShowDialog();
                    }
                }
                catch (Exception _Ex)
                {
                    MessageDialog.GetErrorMessageDialog("Cannot export the option!", _Ex.Message, "").ShowDialog();
                }
            }
        }

        /// <summary>
        /// Imports a serialized List&lt;StringListOption&gt; and appends each item to the open
        /// collection form, keeping the items already there. A read or deserialization failure,
        /// including a null list reaching ForEach, ends in the catch and shows the exception
        /// message.
        /// </summary>
        private void OnFormImportButtonClicked(object pSender, EventArgs pArgs)
        {
            string _FileName = General.Utilities.ShowOpenFileDialog("", "Option Files (*.esbo)|*.esbo|All Files (*.*)|*.*");
            if (!string.IsNullOrEmpty(_FileName))
            {
                try
                {
                    byte[] _Data = File.ReadAllBytes(_FileName);
                    if (_Data != null)
                    {
                        BaseCollectionForm _Form = pSender as BaseCollectionForm;
                        var _Options = BookCore.Common.Utilities.Deserialize<List<StringListOption>>(_Data, null, false);
                        // Items are added one at a time through AddNewItem, the same path the add
                        // button uses.
                        _Options.ForEach(_Item => _Form.AddNewItem(_Item));
                        MessageDialog.GetInformationMessageDialog("The option imported.", false).ShowDialog();
                    }
                    else
                    {
                        MessageDialog.GetErrorMessageDialog("Fail to import the option!", "", "").ShowDialog();
                    }
                }
                catch (Exception _Ex)
                {
                    MessageDialog.GetErrorMessageDialog("Cannot import the option!", _Ex.Message, "").ShowDialog();
                }
            }
        }

        /// <summary>
        /// New string options start with fixed constructor values; the user then edits them in the
        /// collection form.
        /// </summary>
        private void OnFormAddNewItemButtonClicked(object pSender, EventArgs pArgs)
        {
            StringListOption _StrListOption = new StringListOption("New", "", false);
            BaseCollectionForm _ColForm = pSender as BaseCollectionForm;
            _ColForm.AddNewItem(_StrListOption);
        }

        /// <summary>
        /// Same export flow as OnFormExportButtonClicked, but for FileFilter items and a separate
        /// filter file extension, so option and filter files are offered separately in the dialogs.
        /// </summary>
        private void OnFilterExportButtonClicked(object pSender, EventArgs pArgs)
        {
            string _FileName = General.Utilities.ShowSaveFileDialog("", "Filter Files (*.esbf)|*.esbf|All Files (*.*)|*.*");
            if (!string.IsNullOrEmpty(_FileName))
            {
                BaseCollectionForm _ColForm = pSender as BaseCollectionForm;
                var _Objs = _ColForm.GetCollection();
                var _Filters = from _Item in _Objs
                               select _Item as FileFilter;
                try
                {
                    byte[] _Data = BookCore.Common.Utilities.Serialize(_Filters.ToList(), false);
                    if (_Data != null)
                    {
                        File.WriteAllBytes(_FileName, _Data);
                        MessageDialog.GetInformationMessageDialog("The filter exported.", false).ShowDialog();
                    }
                    else
                    {
                        MessageDialog.GetErrorMessageDialog("Fail to export the filter!", "", "").ShowDialog();
                    }
                }
                catch (Exception _Ex)
                {
                    MessageDialog.GetErrorMessageDialog("Cannot export the filter!", _Ex.Message, "").ShowDialog();
                }
            }
        }

        /// <summary>
        /// Same import flow as OnFormImportButtonClicked, but it deserializes a
        /// List&lt;FileFilter&gt; and appends those items to the open form.
        /// </summary>
        private void OnFilterImportButtonClicked(object pSender, EventArgs pArgs)
        {
            string _FileName = General.Utilities.ShowOpenFileDialog("", "Filter Files (*.esbf)|*.esbf|All Files (*.*)|*.*");
            if (!string.IsNullOrEmpty(_FileName))
            {
                try
                {
                    byte[] _Data = File.ReadAllBytes(_FileName);
                    if (_Data != null)
                    {
                        BaseCollectionForm _Form = pSender as BaseCollectionForm;
                        var _Filters = BookCore.Common.Utilities.Deserialize<List<FileFilter>>(_Data, null, false);
                        _Filters.ForEach(_Item => _Form.AddNewItem(_Item));
                        MessageDialog.GetInformationMessageDialog("The filter imported.", false).ShowDialog();
                    }
                    else
                    {
                        MessageDialog.GetErrorMessageDialog("Fail to import the filter!", "", "").ShowDialog();
                    }
                }
                catch (Exception _Ex)
                {
                    MessageDialog.GetErrorMessageDialog("Cannot import the filter!", _Ex.Message, "").ShowDialog();
                }
            }
        }

        /// <summary>
        /// Each new filter starts as an all-files entry that the user can then edit.
        /// </summary>
        private void OnFilterAddNewItemButtonClicked(object pSender, EventArgs pArgs)
        {
            FileFilter _Filter = new FileFilter("All Files", "*.*");
            BaseCollectionForm _ColForm = pSender as BaseCollectionForm;
            _ColForm.AddNewItem(_Filter);
        }
        #endregion

        #region Editor Event
        /// <summary>
        /// Seeds the folder dialog with the row's current editing value; if that value is rejected
        /// or the dialog throws, the catch shows the dialog again with an empty path. After OK,
        /// CloseEditor commits the chosen path from the in-place editor to the bound property.
        /// </summary>
        private void aFolderBrowseEditor_ButtonClick(System.Object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FolderBrowserDialog _FolderDlg = new FolderBrowserDialog();
            _FolderDlg.Description = "Select a folder";
            _FolderDlg.ShowNewFolderButton = false;
            try
            {
                // A non-string editing value becomes null through the as cast instead of throwing.
                _FolderDlg.SelectedPath = aMainProperty.EditingValue as string;
                if (_FolderDlg.ShowDialog() == DialogResult.OK)
                {
                    aMainProperty.EditingValue = _FolderDlg.SelectedPath;
                    aMainProperty.CloseEditor();
                }
            }
            catch (Exception)
            {
                _FolderDlg.SelectedPath = "";
                if (_FolderDlg.ShowDialog() == DialogResult.OK)
                {
                    aMainProperty.EditingValue = _FolderDlg.SelectedPath;
                    aMainProperty.CloseEditor();
                }
            }
        }

        private void aFileBrowseEditor_ButtonClick(System.Object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            object[] _Filters = null;
            // The tag holds the file type filter set from the attribute data in RefreshGridEditor;
            // a tag of any other type leaves _Filters null, so the all-files default stays.
            if (e.Button.Tag != null) _Filters = e.Button.Tag as object[];
            OpenFileDialog _FileDlg = new OpenFileDialog();
            _FileDlg.Filter = "All Files (*.*)|*.*";
            _FileDlg.ShowReadOnly = false;
            _FileDlg.CheckFileExists = true;
            _FileDlg.CheckPathExists = true;
            _FileDlg.Multiselect = false;
            if (_Filters != null)
            {
                List<string> _Strs = new List<string>();
                foreach (var _Filter in _Filters) 
                {
                    _Strs.Add((string)_Filter);
                }
                // The strings are joined with "|" into one dialog filter; for example, {"Text",
                // "*.txt", "All", "*.*"} becomes "Text|*.txt|All|*.*".
                var _RetStr = string.Join("|", _Strs.ToArray());
                _FileDlg.Filter = _RetStr;
            }
            try
            {
                // As with folders, the dialog is seeded with the current path and, if seeding or
                // showing throws, the catch shows it again with an empty file name. Only an OK
                // result writes back and commits the value.
                _FileDlg.FileName = aMainProperty.EditingValue as string;
                if (_FileDlg.ShowDialog() == DialogResult.OK)
                {
                    aMainProperty.EditingValue = _FileDlg.FileName;
                    aMainProperty.CloseEditor();
                }
            }
            catch (Exception)
            {
                _FileDlg.FileName = "";
                if (_FileDlg.ShowDialog() == DialogResult.OK)
                {
                    aMainProperty.EditingValue = _FileDlg.FileName;
                    aMainProperty.CloseEditor();
                }
            }
        }
        #endregion
    }
}
