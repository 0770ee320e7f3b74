/*
 * Lets the user choose which fields of a plugin's table appear in a view, and give each one a
 * caption, an aggregate and a format. LoadData copies the plugin object's settings into private
 * fields and fills the field grid from them. GetData rebuilds the collection from the grid's rows
 * and writes it back to the plugin object, so LoadData must have set that object first. A checked
 * field whose aggregate is None goes to the select collection, and any other aggregate sends it to
 * the group collection. The filter and the name are kept locally until GetData writes them back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraScheduler;
using DevExpress.XtraReports.UI;

using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;

using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Common;
using EvlaVia.BookCore.License;
using EvlaVia.BookCore.Book.Plugin;
using EvlaVia.BookWindows.Base;

namespace EvlaVia.BookWindows.Plugin.View
{
    public partial class ViewDesigner : BaseThreadUserControl, IPluginDesigner
    {

        /// <summary>
        /// Replaced by the deserialized data on load and rebuilt from scratch on save; the grid
        /// only reads it in LoadPluginData.
        /// </summary>
        private ViewObject.ViewFieldCollection _ViewFieldCollection = new ViewObject.ViewFieldCollection();
        private BasePluginObject _PluginData = null;
        /// <summary>
        /// Working copies edited by the filter and rename dialogs; they reach the plugin object
        /// only through SavePluginData.
        /// </summary>
        private Boolean _FilterEnabled = true;
        private String _FilterString = "";
        private String _DataName = "";


        /// <summary>
        /// Each event starts with an empty delegate, so RefreshTitle and aSave_ItemClick can raise
        /// them without a null check.
        /// </summary>
        public override event EventHandler<FormCloseRequestArgs> FormCloseRequest = delegate { };
        public override event EventHandler TitleChanged = delegate { };
        public override event EventHandler StatusChanged = delegate { };
        public override event EventHandler InfoChanged = delegate { };
        public override event EventHandler PathChanged = delegate { };


        public ViewDesigner()
        {
            InitializeComponent();
            Image = EvlaVia.BookWindows.Plugin.PluginHandler.GetPluginImage(PluginKind.View, false);
            LargeImage = EvlaVia.BookWindows.Plugin.PluginHandler.GetPluginImage(PluginKind.View, true);
            StatusText = "View";

            aFieldList.HideCustomButton();
            aFieldList.SetFieldColumnAllowFocus(false);
            // HideTextEditor limits the aggregate cell to the listed names, which keeps the text
            // parseable by Enum.TryParse in SavePluginData.
            RepositoryItemComboBox aTypeEdit = new RepositoryItemComboBox();
            aTypeEdit.Items.AddRange(Enum.GetNames(typeof(AggregateType)));
            aTypeEdit.TextEditStyle = TextEditStyles.HideTextEditor;
            // The column names "View Caption", "View Aggregate" and "View Format" are the keys
            // used later with GetCustomValue, SetCustomValue and DataRow lookups. The aggregate
            // column defaults to None, so an untouched row counts as a select field.
            aFieldList.AddCustomColumn("View Caption", "Caption", typeof(string), "", true, null);
            aFieldList.AddCustomColumn("View Aggregate", "Aggregate", typeof(string), AggregateType.None.ToString(), true, aTypeEdit);
            aFieldList.AddCustomColumn("View Format", "Format", typeof(string), "", true, null);
        }


        #region BaseUserControl Method

        public override RibbonControl GetRibbonMenu()
        {
            return aRibbon;
        }

        public override Boolean Closing()
        {
            return base.Closing();
        }

        public override void Close()
        {
            base.Close();
        }

        #endregion BaseUserControl Method


        #region IPluginDesigner Method

        /// <summary>
        /// When DesignerData is null, the collection already held is kept. When pData is null,
        /// nothing is copied and LoadPluginData does nothing.
        /// </summary>
        public void LoadData(BasePluginObject pData)
        {
            _PluginData = pData;
            if (pData != null)
            {
                if (pData.DesignerData != null)
                {
                    _ViewFieldCollection = Utilities.Deserialize<ViewObject.ViewFieldCollection>(pData.DesignerData, new ViewObject.ViewFieldCollection(), false);
                }
                _FilterEnabled = pData.FilterEnabled;
                _FilterString = pData.Filter;
                _DataName = pData.Caption;
                RefreshTitle();
            }

            LoadPluginData();
        }

        public BasePluginObject GetData()
        {
            SavePluginData();
            return _PluginData;
        }

        /// <summary>
        /// Has no body, so a change to the source data has no effect on this designer.
        /// </summary>
        public void RefreshSourceData(BasePluginObject pData, List<Int64> pAutoIDList = null)
        {
        }

        public string GetNewName()
        {
            return _DataName;
        }

        /// <summary>
        /// Only the local name changes; the plugin's Caption follows on the next GetData.
        /// </summary>
        public void SetNewName(string pName)
        {
            _DataName = pName;
        }

        #endregion IPluginDesigner Method


        #region Private Method

        private void RefreshTitle()
        {
            // For example, a name "Sales" with table caption "Orders" gives "Sales - Orders"; with
            // no table it gives "Sales - Chart".
            TitleText = string.Format("{0} - {1}", _DataName, _PluginData.Table == null ? "Chart" : _PluginData.Table.Caption);
            TitleChanged(this, new EventArgs());
        }

        private void SavePluginData()
        {
            // Starting from an empty collection means unchecked rows drop out of the saved data.
            _ViewFieldCollection = new ViewObject.ViewFieldCollection();
            System.Data.DataTable tDataSource = aFieldList.GetDataTable();
            foreach (DataRow tDataRow in tDataSource.Rows)
            {
                if ((Boolean)tDataRow["checked"])
                {
                     FieldObject tFieldObject = tDataRow["instance"] as FieldObject;
                    if (tFieldObject != null)
                    {
                        // Null cells become empty strings.
                        String tCaption = tDataRow.IsNull("View Caption") ? "" : (String)tDataRow["View Caption"];
                        String tString = tDataRow.IsNull("View Aggregate") ? "" : (String)tDataRow["View Aggregate"];
                        String tFormat = tDataRow.IsNull("View Format") ? "" : (String)tDataRow["View Format"];
                        AggregateType tType = AggregateType.None;
                        // Empty or unknown text fails to parse, and tType then holds the enum's
                        // default value.
                        Enum.TryParse<AggregateType>(tString, out tType);
                        ViewObject.ViewAggregateData tViewData = new ViewObject.ViewAggregateData(
                           tFieldObject.Name,
                           tCaption,
                           tType,
                           tFormat);
                        // For example, a row with aggregate "Count" is added to
                        // GroupFieldCollection, and one with "None" is added to
                        // SelectFieldCollection.
                        if (tType == AggregateType.None)
                            _ViewFieldCollection.SelectFieldCollection.Add(tViewData);
                        else
                            _ViewFieldCollection.GroupFieldCollection.Add(tViewData);
                    }
                }
            }
            // The filter, flag and name are written together with the field data, so GetData
            // returns all pending edits at once.
            _PluginData.DesignerData = Utilities.Serialize(_ViewFieldCollection, false);
            _PluginData.Filter = _FilterString;
            _PluginData.FilterEnabled = _FilterEnabled;
            _PluginData.Caption = _DataName;
        }

        private void LoadPluginData()
        {
            if (_PluginData != null)
            {
                // Fetches the table again by ID through its owner's connection, so the grid lists
                // the table's current fields.
                TableObject tTableObject = _PluginData.Table.Owner.GetTableObject(_PluginData.Table.Owner.Connection, _PluginData.Table.ID, false);

                aFieldList.LoadTable(tTableObject, false);
                // Memo and Image fields are hidden, which matches the empty aggregate list that
                // aFieldList_FocusedFieldChanged gives those types.
                aFieldList.HideFieldTypeFilter(FieldBaseType.Memo, FieldBaseType.Image);

                // Reapplies the saved check marks and custom values by field name. Both
                // collections are restored the same way, because the aggregate value alone tells
                // them apart.
                _ViewFieldCollection.SelectFieldCollection.ForEach(_Data =>
                {
                    aFieldList.SetChecked(_Data.FieldName, true);
                    aFieldList.SetCustomValue(_Data.FieldName, "View Caption", _Data.FieldCaption);
                    aFieldList.SetCustomValue(_Data.FieldName, "View Aggregate", _Data.AggregateType.ToString());
                    aFieldList.SetCustomValue(_Data.FieldName, "View Format", _Data.Format);
                });

                _ViewFieldCollection.GroupFieldCollection.ForEach(_Data =>
                {
                    aFieldList.SetChecked(_Data.FieldName, true);
                    aFieldList.SetCustomValue(_Data.FieldName, "View Caption", _Data.FieldCaption);
                    aFieldList.SetCustomValue(_Data.FieldName, "View Aggregate", _Data.AggregateType.ToString());
                    aFieldList.SetCustomValue(_Data.FieldName, "View Format", _Data.Format);
                });
            }
        }

        private void aSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Counts the checked rows; the close request with OK is raised only when at least one
            // row is checked.
            int checkcount = 0;
            System.Data.DataTable tDataSource = aFieldList.GetDataTable();
            foreach (DataRow tDataRow in tDataSource.Rows)
            {
                if ((Boolean)tDataRow["checked"])
                {
                    checkcount++;
                }
            }

            if(checkcount <= 0)
            {
                MessageDialog.GetErrorMessageDialog("Please check a field first!").ShowDialog();
                return;
            }
            FormCloseRequest(this, new FormCloseRequestArgs(DialogResult.OK));
        }

        /// <summary>
        /// A Number field gets Count when checked and returns to None when unchecked. Other field
        /// types keep their aggregate. Together with SavePluginData, this means a newly checked
        /// number field is saved as a group field unless the user sets it back to None.
        /// </summary>
        private void aFieldList_CheckedFieldChanged(object sender, EventArgs e)
        {
            FieldObject tFocusedField = aFieldList.GetCurrentFieldObject();
            if(tFocusedField != null)
            {
                Boolean tChecked = aFieldList.GetCurrentRowChecked();
                String tString = (String)aFieldList.GetCustomValue(tFocusedField.Name, "View Aggregate");

                switch (tFocusedField.BaseType)
                {
                    case FieldBaseType.Boolean:
                        break;
                    case FieldBaseType.Number:
                        aFieldList.SetCustomValue(tFocusedField.Name, "View Aggregate", !tChecked ? AggregateType.None.ToString() : AggregateType.Count.ToString());
                        break;
                    case FieldBaseType.String:
                        break;
                    case FieldBaseType.DateTime:
                        break;
                    case FieldBaseType.Memo:
                        break;
                    case FieldBaseType.Image:
                        break;
                }
            }
        }

        /// <summary>
        /// The one combo box editor is shared by every row of the aggregate column, so its items
        /// are rebuilt on each focus change to fit the focused field's type. Boolean, String and
        /// DateTime get None, Count, Minimum and Maximum; Number gets every AggregateType name;
        /// Memo and Image get an empty list.
        /// </summary>
        private void aFieldList_FocusedFieldChanged(object sender, EventArgs e)
        {
            FieldObject tFocusedField = aFieldList.GetCurrentFieldObject();

            RepositoryItem tItem = aFieldList.GetColumnEditItem("View Aggregate");
            if (tItem != null && tFocusedField != null)
            {
                RepositoryItemComboBox tTypeEdit = tItem as RepositoryItemComboBox;
                if (tTypeEdit != null)
                {
                    tTypeEdit.Items.Clear();
                    switch (tFocusedField.BaseType)
                    {
                        case FieldBaseType.Boolean:
                        case FieldBaseType.String:
                        case FieldBaseType.DateTime:
                            tTypeEdit.Items.Add(AggregateType.None);
                            tTypeEdit.Items.Add(AggregateType.Count);
                            tTypeEdit.Items.Add(AggregateType.Minimum);
                            tTypeEdit.Items.Add(AggregateType.Maximum);
                            break;
                        case FieldBaseType.Number:
                            tTypeEdit.Items.AddRange(Enum.GetNames(typeof(AggregateType)));
                            break;
                        case FieldBaseType.Memo:
                        case FieldBaseType.Image:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Editing any custom cell checks the row when the caption or format is non-empty, or when
        /// the aggregate differs from "None" (compared ignoring case). For example, typing the
        /// format "0.00" checks the field. A null aggregate also differs from "None", so it checks
        /// the row too.
        /// </summary>
        private void aFieldList_CustomFieldValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            FieldObject tFocusedField = aFieldList.GetCurrentFieldObject();
            String tViewCaption = (String)aFieldList.GetCustomValue(tFocusedField.Name, "View Caption");
            String tViewType = (String)aFieldList.GetCustomValue(tFocusedField.Name, "View Aggregate");
            String tViewFormat = (String)aFieldList.GetCustomValue(tFocusedField.Name, "View Format");

            if (!String.IsNullOrEmpty(tViewCaption) || !String.IsNullOrEmpty(tViewFormat) || String.Compare(tViewType, AggregateType.None.ToString(), true) != 0)
            {
                aFieldList.SetChecked(tFocusedField.Name, true);
            }
        }

        private void aFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowFilter();
        }

        /// <summary>
        /// The dialog works on the local copies of the filter string and flag, and they are
        /// replaced only when it returns OK; Cancel leaves them unchanged.
        /// </summary>
        private void ShowFilter()
        {
            using (BaseNormalForm tFilterForm = new BaseNormalForm())
            {
                Book.Filter.FilterControl tFilterControl = new Book.Filter.FilterControl();
                tFilterControl.Init(_PluginData.Table.Owner, _PluginData.Table);
                tFilterControl.SetFilter(_FilterString);
                tFilterControl.SetFilterEnabled(_FilterEnabled);
                tFilterForm.AddBaseControl(tFilterControl);

                tFilterForm.MinimizeBox = false;
                tFilterForm.MaximizeBox = false;
                tFilterForm.FormBorderStyle = FormBorderStyle.FixedSingle;
                tFilterForm.Text = tFilterControl.TitleText;

                if (tFilterForm.ShowDialog() == DialogResult.OK)
                {
                    _FilterString = tFilterControl.GetFilterString();
                    _FilterEnabled = tFilterControl.GetFilterEnabled();
                }
            }
        }

        private void aRename_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (Book.RenameForm tRenameForm = new Book.RenameForm())
            {
                // An empty local name falls back to the plugin's current Caption, so the dialog
                // never opens blank while the plugin has a caption.
                tRenameForm.NameText = String.IsNullOrEmpty(_DataName) ? _PluginData.Caption : _DataName;
                tRenameForm.NameCaption = string.Format("{0} {1}", _PluginData.Kind.ToString(), "Name");
                tRenameForm.Text = _PluginData.Kind.ToString();
                // On OK the new name shows at once in the title, but reaches the plugin object
                // only when GetData saves.
                if (tRenameForm.ShowDialog() == DialogResult.OK)
                {
                    _DataName = tRenameForm.NameText;
                    RefreshTitle();
                }
            }
        }

        #endregion Private Method
    }
}
