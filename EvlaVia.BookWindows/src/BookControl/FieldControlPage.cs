/*
 * Lets the user choose, for one database field at a time, between the default editor and an
 * advanced editor control, pick that editor from the types that EditorType.EditorList lists for
 * the field's base type, preview it, and edit its options object in a property grid. Options are
 * kept per field in _FieldControlSetting, keyed by editor type full name. They are read from the
 * field's "control_options" binary setting the first time LoadField sees that field and written
 * back by SaveValue. LoadField and FieldValueChanged set the radio buttons and list with _Loading
 * raised, so the change handlers skip writing to the field. RefreshEditorList fills the list, and
 * RefreshEditorControl creates or reuses an editor and binds its options. User changes update the
 * field and raise ValueChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraVerticalGrid.Rows;

using EvlaVia.BookCore.Common;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Editor;
using EvlaVia.BookWindows.Editor.String;

namespace EvlaVia.BookWindows.BookControl {
    using Table = EvlaVia.BookCore.Book.TableObject;
    using Field = EvlaVia.BookCore.Book.FieldObject;
    /// <summary>
    /// Database field value editor properties page.
    /// </summary>
    public partial class FieldControlPage : LayoutUserControl, IFieldPropertyPage {

        /// <summary>
        /// Put on a property of an editor options class; RefreshEditorControl reads the first
        /// instance found and uses it to pick the repository editor for that property's grid row.
        /// </summary>
        [AttributeUsage(AttributeTargets.Property)]
        public class FieldControlOptionsEditor: Attribute {
            /// <summary>
            /// RefreshEditorControl acts only on Folder, File, Integer, Decimal, DateOnly and
            /// DropDownList; any other value leaves the row's default editor in place.
            /// </summary>
            public FieldControlOptionsEditorType Type;
            /// <summary>
            /// For File, the strings are joined with "|" to form the open-file dialog filter; for
            /// DropDownList, they become the combo items. Null when the single-argument constructor
            /// is used.
            /// </summary>
            public Object[] Data;
            public FieldControlOptionsEditor(FieldControlOptionsEditorType pType) {
                Type = pType;
            }
            public FieldControlOptionsEditor(FieldControlOptionsEditorType pType, params Object[] pData) {
                Type = pType;
                Data = pData;
            }
        }

        public enum FieldControlOptionsEditorType {
            None,
        Folder,
            File,
            Integer,
            Decimal,
            DateOnly,
            TimeOnly,
            DateTime,
            DropDownList,
            Boolean,
            Image
        }

        #region Variable declaration

        /// <summary>
        /// True while LoadField or FieldValueChanged set the controls from the field, so the change
        /// handlers neither write back to the field nor raise ValueChanged.
        /// </summary>
        private Boolean _Loading;

        // XtraController
        private Dictionary<Type, IEditorBase> _Cache = new Dictionary<Type, IEditorBase>();
        // Data
        private Field _Field = null;
        private Table _Table = null;

        /// <summary>
        /// Per field, maps an editor type's full name to that editor's options object. Because it
        /// is keyed by field object and kept across LoadField calls, unsaved option edits survive
        /// switching fields until SaveValue persists them.
        /// </summary>
        private Dictionary<Field, Dictionary<String, Object>> _FieldControlSetting = new Dictionary<Field, Dictionary<string, object>>();

        #endregion
        #region Constructor/Destructor

        public FieldControlPage() {
            InitializeComponent();
        }
        /// <summary>
        /// Finalizer; calls DisposeImage when the object is collected.
        /// </summary>
        ~FieldControlPage() {
            DisposeImage();
        }

        #endregion
        #region Editor events

        [Browsable(true)]
        [Category("Book.General")]
        public event EventHandler ValueChanged = delegate { };

        [Category("Book.General")]
        [Browsable(true)]
        public event EventHandler<FieldListRequestArgs> FieldListRequest = delegate { };

        #endregion
        #region Methods

        /// <summary>
        /// Only stores the table; loading a field is done separately through LoadField.
        /// </summary>
        public void Init(Table pTable) {
            _Table = pTable;
        }

        /// <summary>
        /// Shows the settings of pField, or resets to the default choice when it is null; the null
        /// path does not rebuild the editor list.
        /// </summary>
        public void LoadField(Field pField) {
            _Field = pField;

            _Loading = true;

            if (pField == null) {
                aDefaultControl.Checked = true;
            } else {
                // Deserializes the stored options only the first time a field is seen; later loads
                // reuse the in-memory dictionary, including edits not yet saved.
                if (!_FieldControlSetting.ContainsKey(pField)) {
                    _FieldControlSetting[pField] = new Dictionary<String, object>();

                    if (pField.BinarySettings.ContainsKey("control_options") && pField.BinarySettings["control_options"] != null) {
                        // Any failure in deserializing or converting is swallowed; if Deserialize
                        // throws, the field keeps the empty dictionary created above.
                        try {
                            using (MemoryStream x = new MemoryStream(1024)) {
                                x.Write(pField.BinarySettings["control_options"], 0, pField.BinarySettings["control_options"].Length);
                                x.Position = 0;

                                BinaryFormatter y = new BinaryFormatter();
                                // Type binding during deserialization is routed through this
                                // binder from the card viewer layout.
                                y.Binder = new EvlaVia.BookWindows.Layout.CardViewer.ControlOptionsBinder();
                                _FieldControlSetting[pField] = y.Deserialize(x) as Dictionary<String, Object>;
                            }

                            // Iterates over a copy of the keys because replacing values while
                            // enumerating the dictionary's own Keys would invalidate the
                            // enumerator.
                            foreach (String z in new List<String>(_FieldControlSetting[pField].Keys)) {
                                // Keys are compared case-insensitively with editor full names; a
                                // stored value that is not already the editor-specific options
                                // type is rebuilt from its StringListEditorOption content with
                                // CopyStringListOptions.
                                if (String.Compare(z, typeof(ComboBoxEditor).FullName, true) == 0) {
                                    if (!(_FieldControlSetting[pField][z] is ComboBoxEditor.ComboBoxEditorOptions)) {
                                        _FieldControlSetting[pField][z] = CopyStringListOptions<ComboBoxEditor.ComboBoxEditorOptions>(_FieldControlSetting[pField][z] as StringListEditorOption);
                                    }
                                } else if (String.Compare(z, typeof(RadioGroupEditor).FullName, true) == 0) {
                                    if (!(_FieldControlSetting[pField][z] is RadioGroupEditor.RadioGroupEditorOptions)) {
                                        _FieldControlSetting[pField][z] = CopyStringListOptions<RadioGroupEditor.RadioGroupEditorOptions>(_FieldControlSetting[pField][z] as StringListEditorOption);
                                    }
                                } else if (String.Compare(z, typeof(CheckedListEditor).FullName, true) == 0) {
                                    if (!(_FieldControlSetting[pField][z] is CheckedListEditor.CheckedListEditorOptions)) {
                                        _FieldControlSetting[pField][z] = CopyStringListOptions<CheckedListEditor.CheckedListEditorOptions>(_FieldControlSetting[pField][z] as StringListEditorOption);
                                    }
                                }
                            }
                        } catch (Exception) {
                        }
                    }
                }

                // Setting Checked fires OnValueChecked, which enables or disables the list;
                // because _Loading is true, the field itself is not changed there.
                if (pField.ControlEnabled) {
                    aAdvanceControl.Checked = true;
                } else {
                    aDefaultControl.Checked = true;
                }

                // Selecting the stored class name fires the list handler, which returns early
                // while loading, so the explicit RefreshEditorControl call below is what builds
                // the preview and options grid.
                RefreshEditorList(pField.ControlClassName);
                RefreshEditorControl();
            }

            _Loading = false;
        }
        /// <summary>
        /// Re-syncs the page after the current field was changed elsewhere; _Field is dereferenced
        /// without a check, so LoadField must first have been called with a non-null field.
        /// </summary>
        public void FieldValueChanged() {
            _Loading = true;

            if (_Field.ControlEnabled) {
                aAdvanceControl.Checked = true;
            } else {
                aDefaultControl.Checked = true;
            }

            RefreshEditorList(_Field.ControlClassName);
            RefreshEditorControl();

            _Loading = false;
        }
        public void FieldListChanged() {
        }
        /// <summary>
        /// Writes back only dictionaries that hold at least one entry, and only for fields seen
        /// through LoadField; a field with an empty dictionary keeps its existing "control_options"
        /// bytes.
        /// </summary>
        public void SaveValue() {
            foreach (Field x in _FieldControlSetting.Keys) {
                if (_FieldControlSetting[x].Count > 0) {
                    using (MemoryStream y = new MemoryStream(1024)) {
                        BinaryFormatter z = new BinaryFormatter();
                        z.Serialize(y, _FieldControlSetting[x]);

                        x.BinarySettings["control_options"] = y.ToArray();
                    }
                }
            }
        }

        #endregion
        #region Event handler

        /// <summary>
        /// Rebuilds the editor choices for the current field and selects pSelectedType, matched
        /// case-insensitively by full name. If several enabled types are marked Default, the last
        /// one wins. Example: items [A (default), B] with pSelectedType equal to B's name give
        /// xIndex 1; an unknown name selects index 0; with no default and no match the selection
        /// becomes -1.
        /// </summary>
        public void RefreshEditorList(String pSelectedType) {
            // Find the type index
            Int32 xIndex = -1;
            Int32 xDefault = -1;

            // Compose the combo list
            aAdvanceControlList.Properties.Items.Clear();
            if (_Field != null) {
                if (EditorType.EditorList.ContainsKey(_Field.BaseType)) {
                    foreach (Type x in EditorType.EditorList[_Field.BaseType]) {
                        EditorType xEditorType = EditorType.GetEditorType(x);
                        if (xEditorType != null && xEditorType.Enabled) {
                            // The item value is the editor Type itself; the handlers read it back
                            // with "as Type".
                            DevExpress.XtraEditors.Controls.RadioGroupItem xItem = new DevExpress.XtraEditors.Controls.RadioGroupItem(x, xEditorType.Name);
                            aAdvanceControlList.Properties.Items.Add(xItem);
                            if (String.Compare(pSelectedType, x.FullName, true) == 0) {
                                xIndex = aAdvanceControlList.Properties.Items.Count - 1;
                            }
                            if (xEditorType.Default) {
                                xDefault = aAdvanceControlList.Properties.Items.Count - 1;
                            }
                        }
                    }
                }
            }

            if (aAdvanceControlList.Properties.Items.Count > 0) {
                if (xIndex == -1) {
                    aAdvanceControlList.SelectedIndex = xDefault;
                } else {
                    // Reselecting the same index would not raise SelectedIndexChanged, so the
                    // editor is refreshed directly in that case.
                    if (aAdvanceControlList.SelectedIndex == xIndex) {
                        RefreshEditorControl();
                    } else {
                        aAdvanceControlList.SelectedIndex = xIndex;
                    }
                }
            }
        }
        /// <summary>
        /// ControlClassName is updated before the _Loading check. When a stored name is not found
        /// and RefreshEditorList falls back to the default, the field's class name is replaced even
        /// during loading.
        /// </summary>
        private void aAdvanceControlList_SelectedIndexChanged(object sender, EventArgs e) {
            // No selection
            if (_Field == null) {
                return;
            }

            // Selected
            if (aAdvanceControlList.SelectedIndex >= 0) {
                Type xTypeLink = aAdvanceControlList.Properties.Items[aAdvanceControlList.SelectedIndex].Value as Type;
                _Field.ControlClassName = xTypeLink.FullName;
            }

            // OneLoad
            if (_Loading) {
                return;
            }

            // Notify
            if (_Field == null) {
                return;
            }

            // Save Change
            ValueChanged(this, new EventArgs());

            // Refresh Control
            this.RefreshEditorControl();
        }
        /// <summary>
        /// Puts the selected editor in the preview panel and points the options grid at that
        /// editor's options object for the current field, creating and storing a default options
        /// instance when none exists yet.
        /// </summary>
        private void RefreshEditorControl() {
            // Variable Declaration
            Type xOptionType = null;
            String xKey = "";

            // No selection
            if (_Field == null) {
                return;
            }

            // xAdvanceControlBinder
            if (aAdvanceControlList.SelectedIndex >= 0) {
                // Clear the control panel
                aControlPanel.Controls.Clear();

                // Find Type
                Type xTypeLink = aAdvanceControlList.Properties.Items[aAdvanceControlList.SelectedIndex].Value as Type;

                // xEditor
                if (xTypeLink != null) {
                    // Key
                    xKey = xTypeLink.FullName;

                    // Create
                    if (_Cache.ContainsKey(xTypeLink)) {
                        // Editors are cached per type and shared across fields; only the options
                        // passed in by SetOptions below change between fields.
                        aControlPanel.Controls.Add(_Cache[xTypeLink] as Control);
                    } else {
                        // Listed types are expected to be Controls with a parameterless
                        // constructor that implement IEditorBase. Only such editors enter _Cache,
                        // and the lines below index _Cache directly.
                        Control xControl = Activator.CreateInstance(xTypeLink) as Control;
                        xControl.Dock = DockStyle.Fill;

                        IEditorBase xEditor = xControl as IEditorBase;
                        if (xEditor != null) {
                            xEditor.Init();
                            _Cache[xTypeLink] = xEditor;
                        }

                        aControlPanel.Controls.Add(xControl);
                    }

                    // Set the feild as param
                    if (_Field != null) {
                        if (_FieldControlSetting.ContainsKey(_Field)) {
                            if (_FieldControlSetting[_Field].ContainsKey(xKey)) {
                                // The stored options object for this editor is handed to the
                                // editor, so grid edits to it affect the preview.
                                _Cache[xTypeLink].SetOptions("", "", _FieldControlSetting[_Field][xKey]);
                            } else {
                                if (_Cache[xTypeLink].GetOptionsType() != null) {
                                    // Without a stored entry the editor receives a fresh options
                                    // instance; the instance recorded in _FieldControlSetting is
                                    // created separately below.
                                    Object xInstance = Activator.CreateInstance(_Cache[xTypeLink].GetOptionsType());
                                    _Cache[xTypeLink].SetOptions("", "", xInstance);
                                }
                            }
                        }
                    }

                    // Check for options property
                    xOptionType = _Cache[xTypeLink].GetOptionsType();
                }
            }

            // No option
            if (xOptionType != null && !String.IsNullOrEmpty(xKey)) {

                Object xInstanceLink = null;
                // Create an instance
                if (!_FieldControlSetting[_Field].ContainsKey(xKey)) {
                    xInstanceLink = Activator.CreateInstance(xOptionType);
                    _FieldControlSetting[_Field][xKey] = xInstanceLink;
                } else {
                    // When the grid already shows this same object, the reference check below
                    // skips reassigning it and rebinding the row editors.
                    xInstanceLink = _FieldControlSetting[_Field][xKey];
                }

                // No need to refresh
                if (aOptions.SelectedObject != xInstanceLink) {
                    // Set the instance
                    aOptions.SelectedObject = xInstanceLink;

                    // Find the property
                    foreach (MemberInfo xOption in xOptionType.FindMembers(MemberTypes.Property, BindingFlags.Public | BindingFlags.SetProperty | BindingFlags.Instance, null, null)) {
                        // Only public instance properties that carry FieldControlOptionsEditor get
                        // a custom row editor; GetRowByFieldName with true also searches nested
                        // rows.
                        if (xOption.IsDefined(typeof(FieldControlOptionsEditor), true)) {
                            object[] aAttributeList = xOption.GetCustomAttributes(typeof(FieldControlOptionsEditor), true);
                            if (aAttributeList.Length > 0) {
                                FieldControlOptionsEditor xAttribute = aAttributeList[0] as FieldControlOptionsEditor;
                                if (xAttribute != null) {
                                    switch (xAttribute.Type) {
                                        case FieldControlOptionsEditorType.Folder:
                                            aOptions.Rows.GetRowByFieldName(xOption.Name, true).Properties.RowEdit = aFolderBrowseEditor;
                                            break;
                                        case FieldControlOptionsEditorType.File:
                                            if (xAttribute.Data != null) {
                                                // The filter strings travel in the shared repository
                                                // item's Tag to aFileBrowseEditor_ButtonClick. With
                                                // several File properties, the last one processed
                                                // sets the Tag for all of them.
                                                aFileBrowseEditor.Tag = xAttribute.Data;
                                            } else {
                                                aFileBrowseEditor.Tag = null;
                                            }
                                            aOptions.Rows.GetRowByFieldName(xOption.Name, true).Properties.RowEdit = aFileBrowseEditor;
                                            break;
                                        case FieldControlOptionsEditorType.Integer:
                                            aOptions.Rows.GetRowByFieldName(xOption.Name, true).Properties.RowEdit = aNumberEditor;
                                            break;
                                        case FieldControlOptionsEditorType.Decimal:
                                            aOptions.Rows.GetRowByFieldName(xOption.Name, true).Properties.RowEdit = aDecimalEditor;
                                            break;
                                        case FieldControlOptionsEditorType.DateOnly:
                                            aOptions.Rows.GetRowByFieldName(xOption.Name, true).Properties.RowEdit = aDateEditor;
                                            break;
                                        case FieldControlOptionsEditorType.DropDownList:
                                            // The combo repository item is shared, so its items
                                            // are cleared and refilled; with several DropDownList
                                            // properties, the last one processed sets the items
                                            // for all.
                                            aDropDownList.Items.Clear();
                                            if (xAttribute.Data != null) {
                                                foreach (Object x in xAttribute.Data) {
                                                    aDropDownList.Items.Add(x);
                                                }
                                            }

                                            aOptions.Rows.GetRowByFieldName(xOption.Name, true).Properties.RowEdit = aDropDownList;
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }

                // Enabled
                aOptions.Enabled = true;
            } else {
                // Set the instance
                aOptions.SelectedObject = null;

                // Diabled
                aOptions.Enabled = false;
            }

            // Control Visible
            aOptionGroup.Visibility = (aOptions.SelectedObject == null) ? LayoutVisibility.Never : LayoutVisibility.Always;
        }
        /// <summary>
        /// Handles CheckedChanged of both radio-style check edits. The list is enabled only in
        /// advanced mode, and choosing the default mode selects the first item marked Default,
        /// unlike RefreshEditorList, where the last Default wins.
        /// </summary>
        private void OnValueChecked(object sender, EventArgs e) {
            // Advance Control
            aAdvanceControlList.Enabled = aAdvanceControl.Checked;

            // Default Checked
            if (aDefaultControl.Checked) {
                Int32 xIndex = 0;
                foreach (RadioGroupItem xItem in aAdvanceControlList.Properties.Items) {
                    Type xType = xItem.Value as Type;
                    if (xType != null) {
                        EditorType xEditorType = EditorType.GetEditorType(xType);
                        if (xEditorType != null) {
                            if (xEditorType.Default) {
                                // This selection fires aAdvanceControlList_SelectedIndexChanged;
                                // outside loading, that handler also raises ValueChanged and
                                // refreshes the preview before this method raises the event again.
                                aAdvanceControlList.SelectedIndex = xIndex;
                                break;
                            }
                        }
                    }
                    xIndex++;
                }
            }

            // OneLoad
            if (_Loading) {
                return;
            }

            // Notify
            if (_Field == null) {
                return;
            }

            // Save Change
            _Field.ControlEnabled = aAdvanceControl.Checked;

            // xAdvanceControlBinder
            if (aAdvanceControlList.SelectedIndex >= 0) {
                Type xTypeLink = aAdvanceControlList.Properties.Items[aAdvanceControlList.SelectedIndex].Value as Type;
                _Field.ControlClassName = xTypeLink.FullName;
            }

            // Event
            ValueChanged(this, new EventArgs());
        }
        /// <summary>
        /// Opens a folder picker seeded with the grid's current value. If the value is not a
        /// string, or seeding or showing the dialog throws, the dialog is shown again starting from
        /// an empty path. CloseEditor commits the chosen path into the options object.
        /// </summary>
        private void aFolderBrowseEditor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            FolderBrowserDialog xDialog = new FolderBrowserDialog();
            xDialog.ShowNewFolderButton = false;

            try{
                xDialog.SelectedPath = (String) aOptions.EditingValue;

                if (xDialog.ShowDialog() == DialogResult.OK) {
                    aOptions.EditingValue = xDialog.SelectedPath;
                    aOptions.CloseEditor();
                }
            } catch (Exception) {
                xDialog.SelectedPath = "";

                if (xDialog.ShowDialog() == DialogResult.OK) {
                    aOptions.EditingValue = xDialog.SelectedPath;
                    aOptions.CloseEditor();
                }
            }
        }
        /// <summary>
        /// Switching tabs re-runs the refresh so the options grid matches the currently selected
        /// editor.
        /// </summary>
        private void aControlMainTab_SelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e) {
            this.RefreshEditorControl();
        }
        /// <summary>
        /// Opens a file picker for a File option. Tag strings are joined with "|" into description
        /// and pattern pairs, e.g. {"Text (*.txt)", "*.txt"} gives "Text (*.txt)|*.txt". Each
        /// element is cast to String outside the try block. Without a Tag, all files are allowed.
        /// </summary>
        private void aFileBrowseEditor_ButtonClick(object sender, ButtonPressedEventArgs e) {
            Object[] xFilter = null;
            if (aFileBrowseEditor.Tag != null) {
                xFilter = aFileBrowseEditor.Tag as Object[];
            }
            
            OpenFileDialog xDialog = new OpenFileDialog();
            xDialog.Filter = "All Files (*.*)|*.*";
            xDialog.ShowReadOnly = false;
            xDialog.CheckFileExists = true;
            xDialog.CheckPathExists = true;
            xDialog.Multiselect = false;

            if (xFilter != null) {
                // Prepare the filter arg
                List<String> xList = new List<String>();
                foreach (Object x in xFilter) {
                    xList.Add((String)x);
                }

                // Apply the filter
                String xJoinFilter = String.Join("|", xList.ToArray());
                xDialog.Filter = xJoinFilter;
            }

            // Same fallback as the folder picker: if the current value cannot seed the dialog, it
            // is reopened with an empty file name, and CloseEditor commits the selection.
            try {
                xDialog.FileName = (String)aOptions.EditingValue;

                if (xDialog.ShowDialog() == DialogResult.OK) {
                    aOptions.EditingValue = xDialog.FileName;
                    aOptions.CloseEditor();
                }
            } catch (Exception) {
                xDialog.FileName = "";

                if (xDialog.ShowDialog() == DialogResult.OK) {
                    aOptions.EditingValue = xDialog.FileName;
                    aOptions.CloseEditor();
                }
            }
        }

        #endregion
    }
}
