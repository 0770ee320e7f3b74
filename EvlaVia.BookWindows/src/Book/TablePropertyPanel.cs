using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Editor;
using System.IO;
using EvlaVia.BookCore.Book.BookDB.VistaDBBook;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookCore.Common;
using EvlaVia.BookCore.License;
using EvlaVia.BookCore.Book.BookDB;

namespace EvlaVia.BookWindows.Book
{
    /// <summary>
    /// TablePropertyPanel is the control to provide a design panel to design a table structure.
    /// </summary>
    public partial class TablePropertyPanel : BaseThreadUserControl
    {
        #region Event
        /// <summary>
        /// Event to request some operation
        /// </summary>
        [System.ComponentModel.Category("GENERAL")]
        public event EventHandler<RequestCommandArgs> RequestCommand = delegate { };

        /// <summary>
        /// Event to indicate the title is changed
        /// </summary>
        [System.ComponentModel.Category("GENERAL")]
        public event EventHandler TitleChanged = delegate { };
        #endregion

        #region Field
        /// <summary>
        /// the table object being designed
        /// </summary>
        TableObject _Table = null;

        /// <summary>
        /// is a new table or not
        /// </summary>
        bool _NewTable = false;
        #endregion

        #region Method -Static
        /// <summary>
        /// Show a table designer to let user to add or modify a table.
        /// </summary>
        /// <param name="pBookObject">the book object</param>
        /// <param name="pCloneTableObject">the table object for duplicating a new table. If null value is set, it will create a new table object</param>
        /// <param name="pParentTableObject">the masterdetail table's parent</param>
        /// <returns>the table object information</returns>
        public static TableObject ShowAddTableProperty(BookObject pBookObject, TableObject pCloneTableObject = null, TableObject pParentTableObject = null)
        {
            // Stays null when the designer is cancelled, so callers get null back and nothing is
            // added.
            TableObject wNewTableObject = null;

            string wActualTableName = "New Table";
            // Only the default caption differs for a detail table. The parent link is set after
            // the dialog returns OK.
            if (pParentTableObject != null) wActualTableName = "New Detail Table";

            if (pCloneTableObject != null)
            {
                // The copy is given its own caption and creation date. Its plugin and
                // authorization lists are emptied, so the new table does not carry over the source
                // table's plugin data or permissions.
                wNewTableObject = Utilities.Clone<TableObject, BookObject>(pCloneTableObject, true, true);
                wNewTableObject.Caption = wActualTableName;
                // DateTime.Today has no time part, so the creation time is midnight of the current
                // day.
                wNewTableObject.CreatedTime = DateTime.Today;
                wNewTableObject.PluginDataCollection = new List<EvlaVia.BookCore.Book.Plugin.BasePluginObject>();
                wNewTableObject.AuthorizationCollection = new List<TableAuthorizationObject>();
            }
            else
            {
                // The -1 ID is replaced after OK by the index from wRequestForNewTableIndex.
                wNewTableObject = new TableObject(pBookObject, -1, 0, wActualTableName, "", "", DateTime.Today);
            }

            // Runs only after the user confirms, so a cancelled dialog never uses an index. It
            // skips indexes whose physical table already exists. For example, if the next index is
            // 5 and tables 5 and 6 exist, it returns 7.
            Func<long> wRequestForNewTableIndex = () =>
            {
                long wNextTableIndex = pBookObject.Connection.GetNextTableIndex();
                while (pBookObject.Connection.CheckActualTableExist(wNextTableIndex))
                {
                    wNextTableIndex++;
                }

                return wNextTableIndex;
            };

            TableObject wAddedTable = ShowTableProperty(wNewTableObject, "Add New", wRequestForNewTableIndex, true, true);
            if (wAddedTable != null)
            {
                // The parent link is applied only to a confirmed table, after the ID has been
                // assigned.
                if (pParentTableObject != null) wAddedTable.ParentTableID = pParentTableObject.ID;
            }

            return wAddedTable;
        }

        /// <summary>
        /// Show a table designer to let user to modify an existing table.
        /// </summary>
        /// <param name="pBookObject">the book object</param>
        /// <param name="pTableObject">the existing table object</param>
        /// <returns>the modified table object</returns>
        public static TableObject ShowModifyTableProperty(BookObject pBookObject, TableObject pTableObject)
        {
            // Passing no index request keeps the existing table ID.
            return ShowTableProperty(pTableObject, "Modify", null);
        }

        /// <summary>
        /// Show a table form to let user to add or modify the table.
        /// </summary>
        /// <param name="pTable">the table object information</param>
        /// <param name="pInfoText">the information title of the table form</param>
        /// <param name="pAllNewField">is all field new or not</param>
        /// <param name="pNewTable">is a new table or not</param>
        /// <param name="pNewTableIndexRequest">the function to request for new table index id</param>
        /// <returns>the modified table</returns>
        static TableObject ShowTableProperty(TableObject pTable, string pInfoText, Func<long> pNewTableIndexRequest, bool pAllNewField = false, bool pNewTable = false)
        {
            // Shows the designer modally. Returns the edited copy on OK and null otherwise.
            TableObject wReturnTable = null;
            using (BaseNormalRibbonForm f = new BaseNormalRibbonForm())
            {
                TablePropertyPanel wPanel = new TablePropertyPanel();
                wPanel.InfoText = pInfoText;
                wPanel.StatusText = "Table";

                // LoadTable works on a clone, so pTable stays unchanged. The returned object is
                // the panel's copy.
                wPanel.LoadTable(pTable, pAllNewField, pNewTable);
                wPanel.RequestCommand += new EventHandler<RequestCommandArgs>(OnDesignRequestCommand);
                wPanel.TitleChanged += new EventHandler(OnTitleChanged);
                wPanel.FormKey = "$__TableDesign";

                f.AddPanel(wPanel);

                if (f.ShowDialog() == DialogResult.OK)
                {
                    TableObject wNewTableObject = wPanel.GetTableObject();

                    // A new ID is assigned only for added tables, and only after OK.
                    if (pNewTableIndexRequest != null)
                    {
                        long wNewTableIndex = pNewTableIndexRequest();
                        wNewTableObject.ID = wNewTableIndex;
                    }

                    wReturnTable = wNewTableObject;
                }
            }

            return wReturnTable;
        }

        /// <summary>
        /// Event handler of the OnTitleChanged
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">the event arguments</param>
        static void OnTitleChanged(object sender, EventArgs e)
        {
            ((Control)sender).FindForm().Text = ((TablePropertyPanel)sender).TitleText;
        }

        /// <summary>
        /// Event handler of the RequestCommand
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">the event arguments</param>
        static void OnDesignRequestCommand(object sender, RequestCommandArgs e)
        {
            // The command name is matched case-insensitively.
            if (string.Compare("save", e.Command, true) == 0)
            {
                Control wControl = sender as Control;

                // IsSave must be true before DialogResult starts closing the form, because Closing
                // reads it to decide whether to ask for a table name.
                BaseNormalRibbonForm wBookFormRibbon = wControl.FindForm() as BaseNormalRibbonForm;
                if (wBookFormRibbon != null)
                    wBookFormRibbon.IsSave = true;


                wControl.FindForm().DialogResult = DialogResult.OK;
            }
        }
        #endregion

        #region Constructure

        /// <summary>
        /// constructor
        /// </summary>
        public TablePropertyPanel()
        {
            InitializeComponent();

            aFieldList.HideCustomButton();
        }
        #endregion

        #region Override BaseControl

        /// <summary>
        /// handle the close operation
        /// </summary>
        public override void Close()
        {
            base.Close();
        }

        /// <summary>
        /// ask whether allow to close this panel
        /// </summary>
        /// <returns>return true to allow close. Otherwise, false.</returns>
        public override bool Closing()
        {
            // IsSave is set only by the "save" command, so closing without saving skips the name
            // prompt.
            BaseNormalRibbonForm wBookFormRibbon = this.FindForm() as BaseNormalRibbonForm;
            if (wBookFormRibbon != null && wBookFormRibbon.IsSave)
            {
                // Only a new table is asked for its name at save time. Existing tables keep their
                // caption.
                if (_NewTable)
                {
                    using (RenameForm wForm = new RenameForm())
                    {
                        // Unlike the Rename button, this prompt checks the name for file-name
                        // validity.
                        wForm.ShouldCheckFileNameValid = true;
                        wForm.NameText = _Table.Caption;
                        wForm.NameCaption = "Table Name";
                        wForm.Text = "Table";

                        // Cancelling the name prompt clears IsSave and returns true. Every other
                        // path returns false.
                        if (wForm.ShowDialog() != DialogResult.OK)
                        {
                            wBookFormRibbon.IsSave = false;
                            return true;
                        }

                        // The confirmed name is stored trimmed.
                        _Table.Caption = wForm.NameText.Trim();
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// get the ribbon control
        /// </summary>
        /// <returns>return the ribbon control</returns>
        public override DevExpress.XtraBars.Ribbon.RibbonControl GetRibbonMenu()
        {
            return aRibbon;
        }

        /// <summary>
        /// load the table object to the table panel
        /// </summary>
        /// <param name="pTable">the table object information</param>
        /// <param name="pAllNewField">is all field new or not</param>
        /// <param name="pNewTable">is a new table or not</param>
        public void LoadTable(TableObject pTable, bool pAllNewField = false, bool pNewTable = false)
        {
            _NewTable = pNewTable;
            // The panel edits a private clone of the table. Plugin data and authorizations are
            // emptied on that clone, so the table returned by GetTableObject has empty lists.
            _Table = Utilities.Clone<TableObject, BookObject>(pTable, false, true);
            _Table.AuthorizationCollection = new List<TableAuthorizationObject>();
            _Table.PluginDataCollection = new List<EvlaVia.BookCore.Book.Plugin.BasePluginObject>();

            // The title must be built after _Table is assigned. It reads _Table.Owner, so the
            // table needs an owner.
            RefreshTitle();

            // Loading the list last lets its focus events see a fully prepared _Table.
            aFieldList.LoadTable(_Table, pAllNewField);
        }

        /// <summary>
        /// Refresh the form title
        /// </summary>
        void RefreshTitle()
        {
            // For example, caption "Orders" in book "Sales" gives "Orders - Sales".
            TitleText = string.Format("{0} - {1}", _Table.Caption, _Table.Owner.BookName);
        }
        #endregion

        #region Event -Table Field List

        /// <summary>
        /// Event when the focused field is changed
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">the arguments of event</param>
        void OnFocusedFieldChanged(object sender, EventArgs e)
        {
            // Load the property panel first, so the menu state and combo lists reflect the newly
            // focused field.
            aFieldProperty.LoadFieldObject(aFieldList.GetCurrentFieldObject());
            RefreshMenu();
            ReloadFieldGroupList();
        }

        /// <summary>
        /// Event when a property of field is changed
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">the arguments of event</param>
        void OnFieldChanged(object sender, EventArgs e)
        {
            // The grid row is redrawn before the menu and combo lists, which read the edited
            // field.
            aFieldList.RefreshCurrentRow();
            RefreshMenu();
            ReloadFieldGroupList();
        }

        /// <summary>
        /// Event when the property of field is changing
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event argument of changing</param>
        void OnFieldChanging(object sender, FieldChangingArgs e)
        {

        }
        #endregion


        #region Field Message

        /// <summary>
        /// Get the field object list in order list
        /// </summary>
        /// <returns>return the field object list in order list</returns>
        public List<FieldObject> GetFieldList()
        {
            return aFieldList.GetOrderedFieldObjectList();
        }

        /// <summary>
        /// Reload the drop down list of the group,mask,format and default value
        /// </summary>
        public void ReloadFieldGroupList()
        {
            // Each list is rebuilt from the current field list and the selected ribbon type.
            ReloadComboBox(aFieldGroupCombo.Edit as RepositoryItemComboBox, "group");
            ReloadComboBox(aFieldDefault.Edit as RepositoryItemComboBox, "default");
            ReloadComboBox(aFieldDisplayFormat.Edit as RepositoryItemComboBox, "format");
            ReloadComboBox(aFieldInputMask.Edit as RepositoryItemComboBox, "input");

            // Image and memo fields cannot take a default value, display format or input mask from
            // the ribbon, so those boxes are disabled.
            if (aTypeImage.Checked || aTypeMemo.Checked)
            {
                aFieldDefault.Enabled = false;
                aFieldDisplayFormat.Enabled = false;
                aFieldInputMask.Enabled = false;
            }
            else
            {
                aFieldDefault.Enabled = true;
                aFieldDisplayFormat.Enabled = true;
                aFieldInputMask.Enabled = true;
            }
        }

        /// <summary>
        /// Reload the drop down list of the current group,default value,display format,input mask
        /// </summary>
        /// <param name="pComboBox">the current combo box to show</param>
        /// <param name="pType">the type in group ["group","default","format","input"]</param>
        void ReloadComboBox(RepositoryItemComboBox pComboBox, string pType)
        {
            // Skips an editor that is not a combo box.
            if (pComboBox == null) return;

            // Falls back to String when no type is checked. If several are checked, the last
            // matching check wins. GroupIndex 1 makes the type buttons exclusive.
            FieldBaseType wType = FieldBaseType.String;
            if (aTypeString.Checked) wType = FieldBaseType.String;
            if (aTypeNumber.Checked) wType = FieldBaseType.Number;
            if (aTypeDateTime.Checked) wType = FieldBaseType.DateTime;
            if (aTypeBoolean.Checked) wType = FieldBaseType.Boolean;
            if (aTypeImage.Checked) wType = FieldBaseType.Image;
            if (aTypeMemo.Checked) wType = FieldBaseType.Memo;

            // Cleared first, so an unknown pType leaves the combo empty.
            pComboBox.Items.Clear();
            List<FieldObject> wList = aFieldList.GetOrderedFieldObjectList();
            // The property panel gets every non-blank group across all types, unlike the ribbon
            // combo below.
            List<string> wGroupList = wList.Where(_GroupFieldObject => !String.IsNullOrEmpty(_GroupFieldObject.Group.Trim())).Select(_GroupFieldObject => _GroupFieldObject.Group).Distinct().ToList();
            aFieldProperty.SetGroupList(wGroupList);

            List<string> wAllGroupList = new List<string>(); ;
            if (pType == "group")
            {
                // Offers only values used by fields of the selected base type. Blank values are
                // dropped and duplicates are removed by exact text. For example, groups "A", "A",
                // "B" give "A", "B".
                wAllGroupList = wList.Where(_GroupFieldObject => !String.IsNullOrEmpty(_GroupFieldObject.Group.Trim()) && _GroupFieldObject.BaseType == wType).Select(_GroupFieldObject => _GroupFieldObject.Group).Distinct().ToList();


            }
            else if (pType == "default")
            {
                wAllGroupList = wList.Where(_GroupFieldObject => !String.IsNullOrEmpty(_GroupFieldObject.DefaultValue.Trim()) && _GroupFieldObject.BaseType == wType).Select(_GroupFieldObject => _GroupFieldObject.DefaultValue).Distinct().ToList();

            }
            else if (pType == "format")
            {
                wAllGroupList = wList.Where(_GroupFieldObject => !String.IsNullOrEmpty(_GroupFieldObject.DisplayFormat.Trim()) && _GroupFieldObject.BaseType == wType).Select(_GroupFieldObject => _GroupFieldObject.DisplayFormat).Distinct().ToList();

            }
            else if (pType == "input")
            {
                wAllGroupList = wList.Where(_GroupFieldObject => !String.IsNullOrEmpty(_GroupFieldObject.InputMask.Trim()) && _GroupFieldObject.BaseType == wType).Select(_GroupFieldObject => _GroupFieldObject.InputMask).Distinct().ToList();

            }

            // Adds values as stored, untrimmed, in field-list order.
            pComboBox.Items.AddRange(wAllGroupList);
        }
        #endregion

        /// <summary>
        /// refresh the menu
        /// </summary>
        public override void RefreshMenu()
        {
            // Every extension button depends on the focused field. With no field, all of them are
            // disabled.
            FieldObject wFieldObject = aFieldList.GetCurrentFieldObject();
            if (wFieldObject != null)
            {
                aControlEditor.Enabled = true;
                aControlEditorOptions.Enabled = true;

                // Filter and replacement apply only to a field whose lookup has a source.
                if (wFieldObject.Lookup.SourceType != LookupType.None)
                {
                    aLookupFilter.Enabled = true;
                    aLookupReplacement.Enabled = true;

                }
                else
                {
                    aLookupFilter.Enabled = false;
                    aLookupReplacement.Enabled = false;
                }

                // The expression editor is enabled only for a field that already has an expression
                // type.
                if (wFieldObject.FieldExpression.ExpressionType != FieldExpressType.None)
                {
                    aExpressionEditor.Enabled = true;
                }
                else
                {
                    aExpressionEditor.Enabled = false;
                }

                // The pattern editor is enabled only for auto-increment fields.
                if (wFieldObject.AutoIncrement.Enabled)
                {
                    aDefaultValueEditor.Enabled = true;
                }
                else
                {
                    aDefaultValueEditor.Enabled = false;
                }
            }
            else
            {
                aControlEditor.Enabled = false;
                aControlEditorOptions.Enabled = false;
                aLookupFilter.Enabled = false;
                aLookupReplacement.Enabled = false;
                aExpressionEditor.Enabled = false;
                aDefaultValueEditor.Enabled = false;
            }
        }

        //------------------------ Event -Ribbon Menu -------------------------

        #region Event -Ribbon Menu.Design

        /// <summary>
        /// Event raised when the operation of "Add field" is clicked.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        void aAddField_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The new field takes its name, caption, group, default, mask, format and type from
            // the ribbon inputs.
            FieldObject wNewField = new FieldObject(_Table);

            // The name typed in the ribbon is passed through GetNewFieldName rather than used
            // as-is.
            string wNewFieldName = _Table.GetNewFieldName((string)aFieldName.EditValue);
            wNewField.Name = wNewFieldName;
            // An empty caption falls back to the generated name. Other empty inputs become ""
            // rather than null.
            wNewField.Caption = String.IsNullOrEmpty((string)aFieldCaption.EditValue) ? wNewField.Name : (string)aFieldCaption.EditValue;
            wNewField.Group = String.IsNullOrEmpty((string)aFieldGroupCombo.EditValue) ? "" : (string)aFieldGroupCombo.EditValue;
            wNewField.DefaultValue = String.IsNullOrEmpty((string)aFieldDefault.EditValue) ? "" : (string)aFieldDefault.EditValue;
            wNewField.InputMask = String.IsNullOrEmpty((string)aFieldInputMask.EditValue) ? "" : (string)aFieldInputMask.EditValue;
            wNewField.DisplayFormat = String.IsNullOrEmpty((string)aFieldDisplayFormat.EditValue) ? "" : (string)aFieldDisplayFormat.EditValue;

            // Falls back to String when no type button is checked.
            if (aTypeString.Checked) wNewField.BaseType = FieldBaseType.String;
            else if (aTypeNumber.Checked) wNewField.BaseType = FieldBaseType.Number;
            else if (aTypeBoolean.Checked) wNewField.BaseType = FieldBaseType.Boolean;
            else if (aTypeDateTime.Checked) wNewField.BaseType = FieldBaseType.DateTime;
            else if (aTypeImage.Checked) wNewField.BaseType = FieldBaseType.Image;
            else if (aTypeMemo.Checked) wNewField.BaseType = FieldBaseType.Memo;
            else wNewField.BaseType = FieldBaseType.String;

            // The field is added to the table before the list, so the list shows a field the table
            // already owns.
            _Table.AddField(wNewField);
            aFieldList.AddNewField(wNewField, true);
        }

        /// <summary>
        /// Event raised when the operation of "Remove field" is clicked.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        void aRemoveField_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The property panel is reloaded with whatever field gets focus after removal. This
            // may be null.
            aFieldList.RemoveSelectedField();
            aFieldProperty.LoadFieldObject(aFieldList.GetCurrentFieldObject());
        }

        /// <summary>
        /// Event raised when the operation of "Clone field" is clicked.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        void aCloneField_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FieldObject wFieldObject = aFieldList.GetCurrentFieldObject();
            if (wFieldObject != null)
            {
                // The clone takes a new name from the ribbon rather than the source's name. Owner,
                // ID, Action and ActionType are reset so it is handled as a newly inserted column.
                FieldObject wNewFieldObject = Utilities.Clone<FieldObject, TableObject>(wFieldObject, true, false);
                string wNewFieldName = _Table.GetNewFieldName((string)aFieldName.EditValue);

                wNewFieldObject.Owner = _Table;
                wNewFieldObject.ID = -1;
                wNewFieldObject.Name = wNewFieldName;
                // An empty caption box falls back to the new name, not the source caption.
                wNewFieldObject.Caption = String.IsNullOrEmpty((string)aFieldCaption.EditValue) ? wNewFieldObject.Name : (string)aFieldCaption.EditValue;
                wNewFieldObject.Action = RequireAction.Insert;
                wNewFieldObject.ActionType = UpdateActionType.AddNewField | UpdateActionType.UpdateBeforeField;
                _Table.AddField(wNewFieldObject);
                aFieldList.AddNewField(wNewFieldObject, true);
            }
        }

        /// <summary>
        /// Event raised when the operation of "Show Editor Options" is clicked.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        void aControlEditorOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowOptions(false);
        }

        /// <summary>
        /// Event raised when the operation of "Edit Editor Type" is clicked.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        void aControlEditor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowOptions(true);
        }

        /// <summary>
        /// Event raised when the operation of "Show Lookup Replacement" is clicked.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        void aLookupReplacement_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowLookupReplacement();
        }

        /// <summary>
        /// Event raised when the operation of "Show Lookup Filter" is clicked.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        void aLookupFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowLookupFilter();
        }

        /// <summary>
        /// Event raised when the operation of "Show Expression Editor" is clicked.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        void aExpressionEditor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowExpressionEditor();
        }
        #endregion

        #region Method -Operation

        /// <summary>
        /// lookup expression editor to select editor options
        /// </summary>
        void ShowExpressionEditor()
        {
            using (BaseNormalRibbonForm f = new BaseNormalRibbonForm())
            {
                FieldObject wFieldObject = aFieldList.GetCurrentFieldObject();

                f.MinimizeBox = false;
                Book.Script.SqlExpressionEditor wPanel = new Script.SqlExpressionEditor();
                // The expression collection is set up for the field's expression type before the
                // book, table and lookup lists are loaded.
                wPanel.InitCollection(wFieldObject.FieldExpression.ExpressionType);
                wPanel.Init(this._Table.Owner, this._Table);
                wPanel.LoadLookupList(wFieldObject);
                if (wFieldObject != null)
                {
                    wPanel.Expression = wFieldObject.FieldExpression.ExpressionString;
                    f.AddPanel(wPanel);

                    f.Text = "Expression Editor";
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // The expression is written back only on OK. The property panel is then
                        // reloaded to show it.
                        wFieldObject.FieldExpression.ExpressionString = wPanel.Expression;
                        aFieldProperty.LoadFieldObject(wFieldObject);
                    }
                }
            }
        }

        /// <summary>
        /// lookup lookup option form to select lookup option
        /// </summary>
        /// <param name="pFocusAdvanceFilter">is advance filter focused</param>
        void ShowLookupOptions(bool pFocusAdvanceFilter)
        {
            // Lookup options need the Advance edition. Otherwise the method returns without
            // opening the form.
            if (!BaseBookRibbonForm.CheckLicense(BookLicense.Edition.Professional, true))
                return;

            FieldObject wFieldObject = aFieldList.GetCurrentFieldObject();
            if (wFieldObject != null)
            {
                using (Lookup.LookupForm f = new Lookup.LookupForm())
                {
                    // The lookup table must be set before LoadLookup, and the filter focus before
                    // LoadItems.
                    f.SetLookupTableObject(aFieldProperty.GetLookupTableObject());
                    f.LoadLookup(wFieldObject);

                    if (pFocusAdvanceFilter) f.FocusAdvanceFilter();

                    f.LoadItems();

                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // On OK the replacement list is replaced as a whole, not merged. The
                        // filter settings are overwritten too.
                        wFieldObject.Lookup.ReplacementCollectionEnabled = f.GetUseReplacement();
                        wFieldObject.Lookup.ReplacementCollection.Clear();
                        wFieldObject.Lookup.ReplacementCollection.AddRange(f.GetLookupReplacement());
                        wFieldObject.Lookup.AdvanceFilterEnabled = f.GetUseAdvanceFilter();
                        wFieldObject.Lookup.AdvanceFilter = f.GetFilter();
                    }
                }
            }
        }

        /// <summary>
        /// lookup replacement option form
        /// </summary>
        void ShowLookupReplacement()
        {
            ShowLookupOptions(false);
        }

        /// <summary>
        /// lookup filter option form
        /// </summary>
        void ShowLookupFilter()
        {
            ShowLookupOptions(true);
        }

        /// <summary>
        /// lookup field editor option form
        /// </summary>
        /// <param name="pPreviewEditor">is preview editor or not</param>
        void ShowOptions(bool pPreviewEditor)
        {
            FieldObject wFieldObject = aFieldList.GetCurrentFieldObject();
            if (wFieldObject != null)
            {
                // Resolves the editor type, its options and, for preview, an editor instance. A
                // stored ClassName takes precedence over the field's default editor type.
                Type wEditorType = EditorType.GetEditorDefaultType(wFieldObject);
                EditorOptions wLastEditorOptions = new EditorOptions();

                EditorType wEditorType2 = null;
                IEditorBase wEditorBase = null;
                Type wOrigianlType = wEditorType;

                // With no ClassName, the default editor type is used with fresh default options.
                if (String.IsNullOrEmpty(wFieldObject.AdvanceControl.ClassName))
                {
                    wEditorType2 = EditorType.GetEditorType(wEditorType);
                    wEditorBase = Activator.CreateInstance(wEditorType) as IEditorBase;
                    wLastEditorOptions = Activator.CreateInstance(wEditorBase.GetOptionsType()) as EditorOptions;
                }
                else
                {
                    // The type is looked up by name case-insensitively without throwing. An
                    // unknown name gives null.
                    wOrigianlType = Type.GetType(wFieldObject.AdvanceControl.ClassName, false, true);
                    wEditorType2 = EditorType.GetEditorType(wOrigianlType);
                    // Stored options are keyed by class name and matched case-insensitively. Only
                    // the first match is used.
                    IEnumerable<KeyValuePair<string, byte[]>> wClassOptions = wFieldObject.AdvanceControl.ClassOptions.Where(_FieldOption => String.Compare(wFieldObject.AdvanceControl.ClassName, _FieldOption.Key, true) == 0);

                    if (wClassOptions.Count() > 0)
                    {
                        byte[] wClassOption = wClassOptions.First().Value;

                        wLastEditorOptions = Utilities.Deserialize(wClassOption, new EditorOptions(), false);

                        // The editor instance is needed only to preview. The options form works
                        // from the options alone.
                        if (pPreviewEditor)
                        {
                            wEditorBase = Activator.CreateInstance(Type.GetType(wFieldObject.AdvanceControl.ClassName, false, true)) as IEditorBase;
                        }
                    }
                    else
                    {
                        // With no stored options, fresh options come from the editor's own options
                        // type.
                        wEditorBase = Activator.CreateInstance(Type.GetType(wFieldObject.AdvanceControl.ClassName, false, true)) as IEditorBase;
                        wLastEditorOptions = Activator.CreateInstance(wEditorBase.GetOptionsType()) as EditorOptions;
                    }
                }

                // Preview opens only when an editor instance exists. Otherwise nothing is shown.
                if (pPreviewEditor)
                {
                    if (wEditorBase != null)
                    {
                        EditorPreviewForm wPreviewForm = new EditorPreviewForm();


                        try
                        {
                            wPreviewForm.LoadEditor(wFieldObject, wEditorBase, wLastEditorOptions, wEditorType2);
                            wPreviewForm.ShowDialog();
                        }
                        finally
                        {
                            if (wPreviewForm != null) wPreviewForm.Dispose();
                        }
                    }
                }
                else
                {
                    EditorOptionsForm wEditorOptionsForm = new EditorOptionsForm();

                    try
                    {
                        // The options object passed here is the one serialized on OK.
                        wEditorOptionsForm.LoadOptions(wFieldObject, wEditorType2, wLastEditorOptions);

                        if (wEditorOptionsForm.ShowDialog() == DialogResult.OK)
                        {
                            //save the editor options
                            wFieldObject.AdvanceControl.ClassName = wOrigianlType.FullName;
                            // On OK the field records the full type name, and that name's options
                            // entry is overwritten.
                            wFieldObject.AdvanceControl.ClassOptions[wOrigianlType.FullName] = Utilities.Serialize(wLastEditorOptions, false);
                        }
                    }
                    finally
                    {
                        if (wEditorOptionsForm != null) wEditorOptionsForm.Dispose();
                    }
                }
            }
        }


        #endregion

        #region Event - File -Save
        /// <summary>
        /// Event when the save operation is clicked.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        void aSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<FieldObject> wFieldList = aFieldList.GetOrderedFieldObjectList();
            // Saving an empty table is refused with an error message.
            if (wFieldList.Count <= 0)
            {
                MessageDialog.GetErrorMessageDialog("Please add a field first!", "").ShowDialog();
            }
            else
            {
                if (CheckValidation(wFieldList))
                {
                    // Schema updates are prepared only after validation passes. The "save" command
                    // then closes the dialog with OK.
                    _Table.PrepareFieldSchemaUpdate(wFieldList);

                    RequestCommand(this, new RequestCommandArgs("save", _Table));
                }
            }
        }

        /// <summary>
        /// check the field list to ensure the name is valid and not empty.
        /// </summary>
        /// <param name="pFieldList">the list of field object</param>
        /// <returns>return true to indicate the validation is passed. Otherwise, false.</returns>
        bool CheckValidation(List<FieldObject> pFieldList)
        {
            // Checks run in order: empty name, duplicate name, invalid characters. Only the first
            // failure is reported.
            IEnumerable<FieldObject> wVoidNameFieldObject = pFieldList.Where(_FieldObject => String.IsNullOrEmpty(_FieldObject.Name.Trim()));
            if (wVoidNameFieldObject.Count() > 0)
            {
                MessageDialog.GetErrorMessageDialog("Please input the field name!", "").ShowDialog();
                return false;
            }

            // Names are grouped by exact, case-sensitive text. For example, "Price", "Price",
            // "Qty" reports Price, but "price" and "Price" do not collide.
            var wDuplicateFieldObject = pFieldList.GroupBy(_FieldObject => new { _FieldObject.Name })
                .Select(g => new { g, _FieldCount = g.Count() })
                .Where(e => e._FieldCount >= 2)
                .Select(e => new { e.g.Key.Name, _FieldCount = e._FieldCount });

            if (wDuplicateFieldObject.Count() > 0)
            {
                MessageDialog.GetErrorMessageDialog(String.Format("The field name [{0}] is duplicated. Please input a new field name.", wDuplicateFieldObject.First().Name), "").ShowDialog();
                return false;
            }

            IEnumerable<FieldObject> wInvalidNameFieldObject = pFieldList.Where(_FieldObject => !_FieldObject.IsValidFieldName());
            if (wInvalidNameFieldObject.Count() > 0)
            {
                MessageDialog.GetErrorMessageDialog(String.Format("The field name [{0}] is invalid!\n\nIt should not include any one of the following characters:\n{1}", wInvalidNameFieldObject.First().Name, Utilities.ActualPattern), "").ShowDialog();
                return false;
            }

            return true;
        }

        /// <summary>
        /// open default value auto increment editor
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        void aDefaultValueEditor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FieldObject wFieldObject = aFieldList.GetCurrentFieldObject();
            if (wFieldObject != null)
            {
                using (Book.DefaultValue.DefaultValueForm f = new DefaultValue.DefaultValueForm())
                {
                    f.LoadDefaultValue(wFieldObject);

                    if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Both patterns are replaced on OK. The property panel is then reloaded to
                        // show them.
                        wFieldObject.AutoIncrement.DefaultPattern = f.GetDefaultPattern();
                        wFieldObject.AutoIncrement.ResetPattern = f.GetResetPattern();
                        aFieldProperty.LoadFieldObject(aFieldList.GetCurrentFieldObject());
                    }
                }
            }
        }

        /// <summary>
        /// Get the table object from the design panel
        /// </summary>
        /// <returns>return the table object</returns>
        public TableObject GetTableObject()
        {
            return _Table;
        }
        #endregion

        #region Event - File -Save As
        /// <summary>
        /// Event when the operation of "Rename" is clicked.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        void aRename_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (RenameForm wForm = new RenameForm())
            {
                wForm.NameText = _Table.Caption;

                if (wForm.ShowDialog() == DialogResult.OK)
                {
                    // The name is stored trimmed. Unlike the save-time prompt, it is not checked
                    // as a file name.
                    _Table.Caption = wForm.NameText.Trim();

                    RefreshTitle();

                    // Raised after RefreshTitle, so the handler copies the updated TitleText to
                    // the form.
                    TitleChanged(this, new EventArgs());
                }
            }
        }

        #endregion

        #region Event -Move

        /// <summary>
        /// Event raised when the operation of "Move UP Field" is clicked.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        void aMoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            aFieldList.MoveUp();
        }

        /// <summary>
        /// Event raised when the operation of "Move Down Field" is clicked.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        void aMoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            aFieldList.MoveDown();
        }

        /// <summary>
        /// Event raised when the operation of "Field Type" is clicked.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        void OnFieldTypeCheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ReloadFieldGroupList();
        }
        #endregion

        #region Event -Import/Export
        /// <summary>
        /// Event raised when the operation of "Export" is clicked.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        void aExportField_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string wFilePath = General.Utilities.ShowSaveFileDialog("", "Structure Files (*.esbs)|*.esbs|All Files (*.*)|*.*");
            if (!String.IsNullOrEmpty(wFilePath))
            {
                List<FieldObject> wFieldList = GetFieldList();
                List<FieldObject> wCloneFieldList = new List<FieldObject>();
                FieldObject wCloneFieldObject;
                foreach (FieldObject wFieldObject in wFieldList)
                {
                    // The owner is detached for the clone and restored right after, so the
                    // exported copy does not drag in the table.
                    wFieldObject.Owner = null;
                    wCloneFieldObject = Utilities.Clone<FieldObject, TableObject>(wFieldObject, true, false);
                    wFieldObject.Owner = _Table;
                    // The export keeps the cloned field data but clears its properties.
                    // Auto-increment is rebuilt with only its enabled flag and the two patterns.
                    wCloneFieldObject.ClearAllProperties();
                    wCloneFieldObject.AutoIncrement = new FieldObject.AutoIncrementObject(wCloneFieldObject);
                    wCloneFieldObject.AutoIncrement.Enabled = wFieldObject.AutoIncrement.Enabled;
                    wCloneFieldObject.AutoIncrement.DefaultPattern = wFieldObject.AutoIncrement.DefaultPattern;
                    wCloneFieldObject.AutoIncrement.ResetPattern = wFieldObject.AutoIncrement.ResetPattern;


                    // Exported fields carry no owner. Import assigns the current table.
                    wCloneFieldObject.Owner = null;
                    wCloneFieldList.Add(wCloneFieldObject);
                }

                byte[] wFieldListBytes = Utilities.Serialize(wCloneFieldList, false);
                // If serialization gives null, nothing is written.
                if (wFieldListBytes != null)
                {
                    // An existing file is deleted first. If that fails, an error is shown and
                    // export stops.
                    if (File.Exists(wFilePath))
                    {
                        try
                        {
                            File.Delete(wFilePath);
                        }
                        catch (Exception)
                        {
                            MessageDialog.GetErrorMessageDialog("Fail to export field list!", "").ShowDialog();

                            return;
                        }
                    }

                    // File.OpenWrite does not truncate. Writing only to an absent file keeps
                    // leftover bytes from a longer old file out of the export.
                    if (!File.Exists(wFilePath))
                    {
                        using (FileStream wFs = File.OpenWrite(wFilePath))
                        {
                            wFs.Write(wFieldListBytes, 0, wFieldListBytes.Length);
                            wFs.Flush();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Event raised when the operation of "Import" is clicked.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        void aImportField_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string wFilePath = General.Utilities.ShowOpenFileDialog("", "es-Builder Files (*.esb)|*.esb|Structure Files (*.esbs)|*.esbs|All Files (*.*)|*.*");
            if (!String.IsNullOrEmpty(wFilePath))
            {
                if (File.Exists(wFilePath))
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    // Only a name ending in ".esbs" is read as an exported field list, compared
                    // case-insensitively. Every other file is opened as a book.
                    if (wFilePath.ToLower().EndsWith(".esbs"))
                    {
                        ImportFieldList(wFilePath);
                    }
                    else
                    {
                        ImportBook(wFilePath);
                    }

                    this.Cursor = System.Windows.Forms.Cursors.Default;

                }
            }
        }

        /// <summary>
        /// import book structure from an es-Builder file
        /// </summary>
        /// <param name="pFile">the target file path of the book</param>
        void ImportBook(string pFile)
        {
            try
            {
                VistaDBBookConnection wConnection = new VistaDBBookConnection();
                // The book is opened with empty credentials. Access is checked below through its
                // admin login.
                wConnection.Init(pFile, "", "", "", false);

                BookObject wReturnBook = wConnection.Open();
                if (wReturnBook != null)
                {
                    AuthenticationObject wAuthentication = null;

                    // A book without an admin login is used directly. Otherwise the user must log
                    // in, and a cancelled login imports nothing.
                    if (String.IsNullOrEmpty(wReturnBook.AdminAuthentication.Login))
                    {
                        wAuthentication = wReturnBook.AdminAuthentication;
                    }
                    else
                    {
                        wAuthentication = General.UserLoginControl.ShowLoginForm(wReturnBook, String.Format("(Book [{0}] requires user login. Please login to continue.)", wReturnBook.BookName));
                    }

                    if (wAuthentication != null)
                    {

                        using (BaseNormalForm f = new BaseNormalForm())
                        {
                            f.MinimizeBox = false;
                            f.MaximizeBox = false;
                            f.FormBorderStyle = FormBorderStyle.FixedSingle;
                            f.Text = "Import Field";
                            f.SaveButtonText = "Import";

                            FieldSelectionControl wSelectionCtrl = new FieldSelectionControl();
                            wSelectionCtrl.LoadBookObject(wReturnBook, false, wAuthentication);
                            f.AddBaseControl(wSelectionCtrl);

                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                List<FieldObject> wCheckedFieldList = wSelectionCtrl.GetCheckedFieldList();
                                // Imported fields are re-owned by this table and given ID -1, the
                                // same marker used for cloned fields.
                                foreach (FieldObject wFieldObject in wCheckedFieldList)
                                {
                                    wFieldObject.Owner = _Table;
                                    wFieldObject.ID = -1;
                                    _Table.AddField(wFieldObject);
                                    aFieldList.AddNewField(wFieldObject, true);
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception e)
            {
                // Any failure while opening or reading the book is shown with the exception text.
                MessageDialog.GetErrorMessageDialog("Cannot import the file!", e.Message).ShowDialog();
            }
        }

        /// <summary>
        /// import fields list from a esbs file
        /// </summary>
        /// <param name="pFile">the field list file</param>
        void ImportFieldList(string pFile)
        {
            byte[] wContent = null;
            using (FileStream wFs = File.OpenRead(pFile))
            {
                // The whole file is read into one buffer sized to its length.
                wContent = new byte[wFs.Length];
                wFs.Read(wContent, 0, wContent.Length);
            }

            if (wContent != null)
            {
                try
                {
                    // A null result shows no dialog and imports nothing.
                    List<FieldObject> wSerializeFieldList = Utilities.Deserialize<List<FieldObject>>(wContent, null, false);
                    if (wSerializeFieldList != null)
                    {
                        using (BaseNormalForm f = new BaseNormalForm())
                        {
                            f.MinimizeBox = false;
                            f.MaximizeBox = false;
                            f.FormBorderStyle = FormBorderStyle.FixedSingle;
                            f.Text = "Import Field";
                            f.SaveButtonText = "Import";

                            FieldSelectionControl wSelectionCtrl = new FieldSelectionControl();
                            wSelectionCtrl.LoadFieldList(wSerializeFieldList);
                            // A field-list file has no tables, so the table list is hidden.
                            wSelectionCtrl.HideTableList();
                            f.AddBaseControl(wSelectionCtrl);

                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                // Only the fields the user checked are added. Each is re-owned and
                                // given ID -1.
                                wSerializeFieldList = wSelectionCtrl.GetCheckedFieldList();
                                foreach (FieldObject wFieldObject in wSerializeFieldList)
                                {
                                    wFieldObject.Owner = _Table;
                                    wFieldObject.ID = -1;
                                    _Table.AddField(wFieldObject);
                                    aFieldList.AddNewField(wFieldObject, true);
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Deserialization errors are shown with the exception text. Read errors happen
                    // before this try block.
                    MessageDialog.GetErrorMessageDialog("Cannot import the file!", e.Message).ShowDialog();
                }
            }
        }
        #endregion
    }
}
