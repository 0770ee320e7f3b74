/*
 * Edits one field's lookup settings. The lookup can be off, can point at another table of the same
 * book, or can point at a table in a book file found under ExternalBookPath. The page also sets
 * the key field, the checked display fields, an optional filter and per-field replacement
 * expressions. Init supplies the owner table, and LoadField shows a field with _Loading set, so
 * control events raised meanwhile only rebuild lists. Outside loading, each control event writes
 * into _Field.Lookup at once and raises ValueChanged. Owner-table fields arrive through
 * FieldListRequest and feed both the replacement grid rows and the shared combo editor used by
 * those rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.VistaDBBook;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.ScriptEngine;


namespace EvlaVia.BookWindows.BookControl
{
    using LookupReplacement = EvlaVia.BookCore.Book.FieldObject.LookupObject.LookupReplacement;
    using Book = EvlaVia.BookCore.Book.BookObject;
    using Table = EvlaVia.BookCore.Book.TableObject;
    using Field = EvlaVia.BookCore.Book.FieldObject;
    using BookDB = EvlaVia.BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection;
    /// <summary>
    /// There is no separate save step. SaveValue and FieldListChanged are empty, and every edit
    /// reaches _Field.Lookup from the handler of the control that changed.
    /// </summary>
    public class FieldLookupPage : EvlaVia.BookWindows.Base.LayoutUserControl, IFieldPropertyPage
    {
		#region Designer
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.ComboBoxEdit aLookupList;
		private DevExpress.XtraLayout.LayoutControlItem aItemLookupList;
		private DevExpress.XtraEditors.ComboBoxEdit aTableList;
		private DevExpress.XtraLayout.LayoutControlItem aItemTableList;
		/// <summary>
		/// A check-box list of the selected lookup table's fields. aLookupFieldList_ItemChecked
		/// turns the checked entries into the field's FieldMappings.
		/// </summary>
		private FieldList aLookupFieldList;
		private DevExpress.XtraEditors.ComboBoxEdit aLookupKeyField;
		private DevExpress.XtraLayout.LayoutControlItem aItemLookupKeyField;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		/// <summary>
		/// Its layout item sits in the layout's hidden items, so this box is not shown. It is still
		/// enabled with the filter check box, filled by LoadField, and written to FilterString when
		/// edited.
		/// </summary>
		private DevExpress.XtraEditors.ButtonEdit aFilterString;
		private DevExpress.XtraEditors.CheckEdit aFilterEnabled;
		private DevExpress.XtraLayout.LayoutControlItem aItemFilterEnabled;
		private DevExpress.XtraLayout.LayoutControlItem aItemFilterString;
		private DevExpress.XtraLayout.LayoutControlGroup aLookupGroup;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraEditors.ComboBoxEdit aExternalBookList;
		private DevExpress.XtraLayout.LayoutControlItem aItemExternalBookList;
		private DevExpress.XtraLayout.TabbedControlGroup aMainTab;
		private DevExpress.XtraLayout.LayoutControlGroup aDisplayFieldGroup;
		private DevExpress.XtraLayout.LayoutControlItem aItemLookupFieldList;
		private DevExpress.XtraLayout.LayoutControlGroup aReplacementGroup;
		/// <summary>
		/// A vertical grid with one editor row per owner-table field. Each cell holds a replacement
		/// expression, and the rows are read back by GetLookupReplacement.
		/// </summary>
		private DevExpress.XtraVerticalGrid.VGridControl aFieldMapping;
		private DevExpress.XtraLayout.LayoutControlItem aItemFieldMapping;
		/// <summary>
		/// Holds the advanced filter expression. Toolbar selections are inserted into it at the
		/// caret by OnSEToolbarItemSelected.
		/// </summary>
		private DevExpress.XtraEditors.MemoEdit aAdvanceFilter;
		private DevExpress.XtraLayout.LayoutControlGroup aAdvanceFilterGroup;
		private DevExpress.XtraLayout.LayoutControlItem aItemAdvancedFilter;
		/// <summary>
		/// Offers Name, Value and Function items for building expressions. RefreshFieldListEditor
		/// clears only the Name and Value lists.
		/// </summary>
		private EvlaVia.BookWindows.ScriptEngine.SEToolbar aSEToolbar;
		private DevExpress.XtraLayout.LayoutControlItem aItemSEToolbar;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraEditors.LabelControl aAdvanceFilterLabel;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a top row with the lookup-kind combo and the external book combo, plus a group
		/// holding the table and key-field combos over three tabs. The tabs are the display field
		/// list, the replacement grid and the advanced filter. Every control's change event is
		/// wired to its handler here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FieldLookupPage));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			this.aLookupList = new DevExpress.XtraEditors.ComboBoxEdit();
			this.aItemLookupList = new DevExpress.XtraLayout.LayoutControlItem();
			this.aTableList = new DevExpress.XtraEditors.ComboBoxEdit();
			this.aItemTableList = new DevExpress.XtraLayout.LayoutControlItem();
			this.aLookupFieldList = new FieldList();
			this.aLookupKeyField = new DevExpress.XtraEditors.ComboBoxEdit();
			this.aItemLookupKeyField = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.aFilterEnabled = new DevExpress.XtraEditors.CheckEdit();
			this.aItemFilterEnabled = new DevExpress.XtraLayout.LayoutControlItem();
			this.aFilterString = new DevExpress.XtraEditors.ButtonEdit();
			this.aItemFilterString = new DevExpress.XtraLayout.LayoutControlItem();
			this.aLookupGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.aMainTab = new DevExpress.XtraLayout.TabbedControlGroup();
			this.aReplacementGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.aItemFieldMapping = new DevExpress.XtraLayout.LayoutControlItem();
			this.aFieldMapping = new DevExpress.XtraVerticalGrid.VGridControl();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.aDisplayFieldGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.aItemLookupFieldList = new DevExpress.XtraLayout.LayoutControlItem();
			this.aAdvanceFilterGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.aItemAdvancedFilter = new DevExpress.XtraLayout.LayoutControlItem();
			this.aAdvanceFilter = new DevExpress.XtraEditors.MemoEdit();
			this.aItemSEToolbar = new DevExpress.XtraLayout.LayoutControlItem();
			this.aSEToolbar = new EvlaVia.BookWindows.ScriptEngine.SEToolbar();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.aAdvanceFilterLabel = new DevExpress.XtraEditors.LabelControl();
			this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.aExternalBookList = new DevExpress.XtraEditors.ComboBoxEdit();
			this.aItemExternalBookList = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.aLayout)).BeginInit();
			this.aLayout.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aLookupList.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemLookupList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aTableList.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemTableList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aLookupKeyField.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemLookupKeyField)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aFilterEnabled.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemFilterEnabled)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aFilterString.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemFilterString)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aLookupGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aMainTab)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aReplacementGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemFieldMapping)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aFieldMapping)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aDisplayFieldGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemLookupFieldList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aAdvanceFilterGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemAdvancedFilter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aAdvanceFilter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemSEToolbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aExternalBookList.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemExternalBookList)).BeginInit();
			this.SuspendLayout();
			// 
			// aLayout
			// 
			this.aLayout.Controls.Add(this.labelControl1);
			this.aLayout.Controls.Add(this.aSEToolbar);
			this.aLayout.Controls.Add(this.aAdvanceFilter);
			this.aLayout.Controls.Add(this.aFieldMapping);
			this.aLayout.Controls.Add(this.aExternalBookList);
			this.aLayout.Controls.Add(this.aAdvanceFilterLabel);
			this.aLayout.Controls.Add(this.aFilterString);
			this.aLayout.Controls.Add(this.aFilterEnabled);
			this.aLayout.Controls.Add(this.aLookupKeyField);
			this.aLayout.Controls.Add(this.aLookupFieldList);
			this.aLayout.Controls.Add(this.aTableList);
			this.aLayout.Controls.Add(this.aLookupList);
			this.aLayout.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemFilterString});
			this.aLayout.OptionsFocus.AllowFocusGroups = false;
			this.aLayout.OptionsFocus.AllowFocusTabbedGroups = false;
			this.aLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
			this.aLayout.Size = new System.Drawing.Size(583, 314);
			// 
			// aLayoutGroup
			// 
			this.aLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemLookupList,
            this.emptySpaceItem1,
            this.aLookupGroup,
            this.aItemExternalBookList});
			this.aLayoutGroup.Name = "Root";
			this.aLayoutGroup.Size = new System.Drawing.Size(583, 314);
			// 
			// SmallResourcesImageList
			// 
			this.SmallResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallResourcesImageList.ImageStream")));
			// 
			// LargeResourcesImageList
			// 
			this.LargeResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeResourcesImageList.ImageStream")));
			// 
			// aLookupList
			// 
			this.aLookupList.Location = new System.Drawing.Point(48, 2);
			this.aLookupList.Name = "aLookupList";
			this.aLookupList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.aLookupList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.aLookupList.Size = new System.Drawing.Size(129, 20);
			this.aLookupList.StyleController = this.aLayout;
			this.aLookupList.TabIndex = 4;
			this.aLookupList.SelectedValueChanged += new System.EventHandler(this.aLookupList_SelectedValueChanged);
			// 
			// aItemLookupList
			// 
			this.aItemLookupList.Control = this.aLookupList;
			this.aItemLookupList.CustomizationFormText = "Lookup :";
			this.aItemLookupList.Location = new System.Drawing.Point(0, 0);
			this.aItemLookupList.MaxSize = new System.Drawing.Size(179, 24);
			this.aItemLookupList.MinSize = new System.Drawing.Size(179, 24);
			this.aItemLookupList.Name = "aItemLookupList";
			this.aItemLookupList.Size = new System.Drawing.Size(179, 24);
			this.aItemLookupList.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.aItemLookupList.Text = "Lookup :";
			this.aItemLookupList.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.aItemLookupList.TextSize = new System.Drawing.Size(41, 13);
			this.aItemLookupList.TextToControlDistance = 5;
			// 
			// aTableList
			// 
			this.aTableList.Location = new System.Drawing.Point(48, 34);
			this.aTableList.Name = "aTableList";
			this.aTableList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.aTableList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.aTableList.Size = new System.Drawing.Size(204, 20);
			this.aTableList.StyleController = this.aLayout;
			this.aTableList.TabIndex = 5;
			this.aTableList.SelectedValueChanged += new System.EventHandler(this.aTableList_SelectedValueChanged);
			// 
			// aItemTableList
			// 
			this.aItemTableList.Control = this.aTableList;
			this.aItemTableList.CustomizationFormText = "Table :";
			this.aItemTableList.Location = new System.Drawing.Point(0, 0);
			this.aItemTableList.MaxSize = new System.Drawing.Size(246, 24);
			this.aItemTableList.MinSize = new System.Drawing.Size(246, 24);
			this.aItemTableList.Name = "aItemTableList";
			this.aItemTableList.Size = new System.Drawing.Size(246, 24);
			this.aItemTableList.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.aItemTableList.Text = "Table :";
			this.aItemTableList.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.aItemTableList.TextSize = new System.Drawing.Size(33, 13);
			this.aItemTableList.TextToControlDistance = 5;
			// 
			// aLookupFieldList
			// 
			this.aLookupFieldList.FormWindowState = System.Windows.Forms.FormWindowState.Normal;
			this.aLookupFieldList.Location = new System.Drawing.Point(17, 97);
			this.aLookupFieldList.MainTable = null;
			this.aLookupFieldList.Name = "aLookupFieldList";
			this.aLookupFieldList.ShowCheckBox = true;
			this.aLookupFieldList.ShowNewIndicator = false;
			this.aLookupFieldList.Size = new System.Drawing.Size(549, 200);
			this.aLookupFieldList.TabIndex = 6;
			this.aLookupFieldList.ItemChecked += new System.EventHandler(this.aLookupFieldList_ItemChecked);
			// 
			// aLookupKeyField
			// 
			this.aLookupKeyField.Location = new System.Drawing.Point(311, 34);
			this.aLookupKeyField.Name = "aLookupKeyField";
			this.aLookupKeyField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.aLookupKeyField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.aLookupKeyField.Size = new System.Drawing.Size(187, 20);
			this.aLookupKeyField.StyleController = this.aLayout;
			this.aLookupKeyField.TabIndex = 6;
			this.aLookupKeyField.SelectedValueChanged += new System.EventHandler(this.aLookupKeyField_SelectedValueChanged);
			// 
			// aItemLookupKeyField
			// 
			this.aItemLookupKeyField.Control = this.aLookupKeyField;
			this.aItemLookupKeyField.CustomizationFormText = "Key Field :";
			this.aItemLookupKeyField.Location = new System.Drawing.Point(246, 0);
			this.aItemLookupKeyField.MaxSize = new System.Drawing.Size(246, 24);
			this.aItemLookupKeyField.MinSize = new System.Drawing.Size(246, 24);
			this.aItemLookupKeyField.Name = "aItemLookupKeyField";
			this.aItemLookupKeyField.Size = new System.Drawing.Size(246, 24);
			this.aItemLookupKeyField.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.aItemLookupKeyField.Text = "Key Field :";
			this.aItemLookupKeyField.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.aItemLookupKeyField.TextSize = new System.Drawing.Size(50, 13);
			this.aItemLookupKeyField.TextToControlDistance = 5;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			this.emptySpaceItem1.Location = new System.Drawing.Point(495, 0);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(88, 24);
			this.emptySpaceItem1.Text = "emptySpaceItem1";
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// aFilterEnabled
			// 
			this.aFilterEnabled.AutoSizeInLayoutControl = true;
			this.aFilterEnabled.Location = new System.Drawing.Point(17, 97);
			this.aFilterEnabled.Name = "aFilterEnabled";
			this.aFilterEnabled.Properties.Caption = "Use Filter";
			this.aFilterEnabled.Size = new System.Drawing.Size(549, 19);
			this.aFilterEnabled.StyleController = this.aLayout;
			this.aFilterEnabled.TabIndex = 7;
			this.aFilterEnabled.CheckedChanged += new System.EventHandler(this.aFilterEnabled_CheckedChanged);
			// 
			// aItemFilterEnabled
			// 
			this.aItemFilterEnabled.Control = this.aFilterEnabled;
			this.aItemFilterEnabled.CustomizationFormText = "aItemFilterEnabled";
			this.aItemFilterEnabled.Location = new System.Drawing.Point(0, 0);
			this.aItemFilterEnabled.Name = "aItemFilterEnabled";
			this.aItemFilterEnabled.Size = new System.Drawing.Size(553, 23);
			this.aItemFilterEnabled.Text = "aItemFilterEnabled";
			this.aItemFilterEnabled.TextSize = new System.Drawing.Size(0, 0);
			this.aItemFilterEnabled.TextToControlDistance = 0;
			this.aItemFilterEnabled.TextVisible = false;
			// 
			// aFilterString
			// 
			this.aFilterString.Enabled = false;
			this.aFilterString.Location = new System.Drawing.Point(10, 284);
			this.aFilterString.Name = "aFilterString";
			this.aFilterString.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
			this.aFilterString.Size = new System.Drawing.Size(563, 20);
			this.aFilterString.StyleController = this.aLayout;
			this.aFilterString.TabIndex = 8;
			this.aFilterString.EditValueChanged += new System.EventHandler(this.aFilterString_EditValueChanged);
			// 
			// aItemFilterString
			// 
			this.aItemFilterString.Control = this.aFilterString;
			this.aItemFilterString.CustomizationFormText = "aItemFilterString";
			this.aItemFilterString.Location = new System.Drawing.Point(0, 250);
			this.aItemFilterString.Name = "aItemFilterString";
			this.aItemFilterString.Size = new System.Drawing.Size(567, 24);
			this.aItemFilterString.Text = "aItemFilterString";
			this.aItemFilterString.TextSize = new System.Drawing.Size(0, 0);
			this.aItemFilterString.TextToControlDistance = 0;
			this.aItemFilterString.TextVisible = false;
			// 
			// aLookupGroup
			// 
			this.aLookupGroup.CustomizationFormText = "aLookupGroup";
			this.aLookupGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemTableList,
            this.aItemLookupKeyField,
            this.emptySpaceItem2,
            this.aMainTab,
            this.emptySpaceItem3});
			this.aLookupGroup.Location = new System.Drawing.Point(0, 24);
			this.aLookupGroup.Name = "aLookupGroup";
			this.aLookupGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.aLookupGroup.Size = new System.Drawing.Size(583, 290);
			this.aLookupGroup.Text = "aLookupGroup";
			this.aLookupGroup.TextVisible = false;
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
			this.emptySpaceItem2.Location = new System.Drawing.Point(492, 0);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(75, 24);
			this.emptySpaceItem2.Text = "emptySpaceItem2";
			this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// aMainTab
			// 
			this.aMainTab.CustomizationFormText = "aMainTab";
			this.aMainTab.Location = new System.Drawing.Point(0, 34);
			this.aMainTab.Name = "aMainTab";
			this.aMainTab.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
			this.aMainTab.SelectedTabPage = this.aDisplayFieldGroup;
			this.aMainTab.SelectedTabPageIndex = 0;
			this.aMainTab.Size = new System.Drawing.Size(567, 240);
			this.aMainTab.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aDisplayFieldGroup,
            this.aReplacementGroup,
            this.aAdvanceFilterGroup});
			this.aMainTab.Text = "aMainTab";
			// 
			// aReplacementGroup
			// 
			this.aReplacementGroup.CustomizationFormText = "Replacement";
			this.aReplacementGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemFieldMapping,
            this.layoutControlItem2});
			this.aReplacementGroup.Location = new System.Drawing.Point(0, 0);
			this.aReplacementGroup.Name = "aReplacementGroup";
			this.aReplacementGroup.Size = new System.Drawing.Size(553, 204);
			this.aReplacementGroup.Text = "Replacement";
			// 
			// aItemFieldMapping
			// 
			this.aItemFieldMapping.Control = this.aFieldMapping;
			this.aItemFieldMapping.CustomizationFormText = "aItemFieldMapping";
			this.aItemFieldMapping.Location = new System.Drawing.Point(0, 0);
			this.aItemFieldMapping.Name = "aItemFieldMapping";
			this.aItemFieldMapping.Size = new System.Drawing.Size(553, 181);
			this.aItemFieldMapping.Text = "aItemFieldMapping";
			this.aItemFieldMapping.TextSize = new System.Drawing.Size(0, 0);
			this.aItemFieldMapping.TextToControlDistance = 0;
			this.aItemFieldMapping.TextVisible = false;
			// 
			// aFieldMapping
			// 
			this.aFieldMapping.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.aFieldMapping.Location = new System.Drawing.Point(17, 97);
			this.aFieldMapping.Name = "aFieldMapping";
			this.aFieldMapping.OptionsView.AutoScaleBands = true;
			this.aFieldMapping.RecordWidth = 250;
			this.aFieldMapping.RowHeaderWidth = 250;
			this.aFieldMapping.Size = new System.Drawing.Size(549, 177);
			this.aFieldMapping.TabIndex = 1;
			this.aFieldMapping.KeyDown += new System.Windows.Forms.KeyEventHandler(this.aFieldMapping_KeyDown);
			this.aFieldMapping.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.aFieldMapping_CellValueChanged);
			this.aFieldMapping.HiddenEditor += new System.EventHandler(this.aFieldMapping_HiddenEditor);
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.labelControl1;
			this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 181);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(553, 23);
			this.layoutControlItem2.Text = "layoutControlItem2";
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextToControlDistance = 0;
			this.layoutControlItem2.TextVisible = false;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Options.UseTextOptions = true;
			this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl1.Location = new System.Drawing.Point(17, 278);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Padding = new System.Windows.Forms.Padding(3);
			this.labelControl1.Size = new System.Drawing.Size(549, 19);
			this.labelControl1.StyleController = this.aLayout;
			this.labelControl1.TabIndex = 13;
			this.labelControl1.Text = "[] : Name    {} : Value    # : Lookup Table    @ : Owner Table    ~ : Master Table    $ : Function";
			// 
			// aDisplayFieldGroup
			// 
			this.aDisplayFieldGroup.CustomizationFormText = "Display Field List";
			this.aDisplayFieldGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemLookupFieldList});
			this.aDisplayFieldGroup.Location = new System.Drawing.Point(0, 0);
			this.aDisplayFieldGroup.Name = "aDisplayFieldGroup";
			this.aDisplayFieldGroup.Size = new System.Drawing.Size(553, 204);
			this.aDisplayFieldGroup.Text = "Display Field List";
			// 
			// aItemLookupFieldList
			// 
			this.aItemLookupFieldList.Control = this.aLookupFieldList;
			this.aItemLookupFieldList.CustomizationFormText = "Display Field List";
			this.aItemLookupFieldList.Location = new System.Drawing.Point(0, 0);
			this.aItemLookupFieldList.Name = "aItemLookupFieldList";
			this.aItemLookupFieldList.Size = new System.Drawing.Size(553, 204);
			this.aItemLookupFieldList.Text = "Display Field List";
			this.aItemLookupFieldList.TextLocation = DevExpress.Utils.Locations.Top;
			this.aItemLookupFieldList.TextSize = new System.Drawing.Size(0, 0);
			this.aItemLookupFieldList.TextToControlDistance = 0;
			this.aItemLookupFieldList.TextVisible = false;
			// 
			// aAdvanceFilterGroup
			// 
			this.aAdvanceFilterGroup.CustomizationFormText = "Advance Filter";
			this.aAdvanceFilterGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemAdvancedFilter,
            this.aItemSEToolbar,
            this.layoutControlItem1,
            this.aItemFilterEnabled});
			this.aAdvanceFilterGroup.Location = new System.Drawing.Point(0, 0);
			this.aAdvanceFilterGroup.Name = "aAdvanceFilterGroup";
			this.aAdvanceFilterGroup.Size = new System.Drawing.Size(553, 204);
			this.aAdvanceFilterGroup.Text = "Advance Filter";
			// 
			// aItemAdvancedFilter
			// 
			this.aItemAdvancedFilter.Control = this.aAdvanceFilter;
			this.aItemAdvancedFilter.CustomizationFormText = "aItemAdvancedFilter";
			this.aItemAdvancedFilter.Location = new System.Drawing.Point(0, 55);
			this.aItemAdvancedFilter.Name = "aItemAdvancedFilter";
			this.aItemAdvancedFilter.Size = new System.Drawing.Size(553, 126);
			this.aItemAdvancedFilter.Text = "aItemAdvancedFilter";
			this.aItemAdvancedFilter.TextSize = new System.Drawing.Size(0, 0);
			this.aItemAdvancedFilter.TextToControlDistance = 0;
			this.aItemAdvancedFilter.TextVisible = false;
			// 
			// aAdvanceFilter
			// 
			this.aAdvanceFilter.Location = new System.Drawing.Point(17, 152);
			this.aAdvanceFilter.Name = "aAdvanceFilter";
			this.aAdvanceFilter.Properties.HideSelection = false;
			this.aAdvanceFilter.Size = new System.Drawing.Size(549, 122);
			this.aAdvanceFilter.StyleController = this.aLayout;
			this.aAdvanceFilter.TabIndex = 10;
			this.aAdvanceFilter.EditValueChanged += new System.EventHandler(this.aAdvanceFilter_EditValueChanged);
			// 
			// aItemSEToolbar
			// 
			this.aItemSEToolbar.Control = this.aSEToolbar;
			this.aItemSEToolbar.CustomizationFormText = "aItemSEToolbar";
			this.aItemSEToolbar.Location = new System.Drawing.Point(0, 23);
			this.aItemSEToolbar.MaxSize = new System.Drawing.Size(0, 32);
			this.aItemSEToolbar.MinSize = new System.Drawing.Size(104, 32);
			this.aItemSEToolbar.Name = "aItemSEToolbar";
			this.aItemSEToolbar.Size = new System.Drawing.Size(553, 32);
			this.aItemSEToolbar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.aItemSEToolbar.Text = "aItemSEToolbar";
			this.aItemSEToolbar.TextSize = new System.Drawing.Size(0, 0);
			this.aItemSEToolbar.TextToControlDistance = 0;
			this.aItemSEToolbar.TextVisible = false;
			// 
			// aSEToolbar
			// 
			this.aSEToolbar.FormWindowState = System.Windows.Forms.FormWindowState.Normal;
			this.aSEToolbar.Location = new System.Drawing.Point(17, 120);
			this.aSEToolbar.Name = "aSEToolbar";
			this.aSEToolbar.Size = new System.Drawing.Size(549, 28);
			this.aSEToolbar.TabIndex = 11;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.aAdvanceFilterLabel;
			this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 181);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(553, 23);
			this.layoutControlItem1.Text = "layoutControlItem1";
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextToControlDistance = 0;
			this.layoutControlItem1.TextVisible = false;
			// 
			// aAdvanceFilterLabel
			// 
			this.aAdvanceFilterLabel.Appearance.Options.UseTextOptions = true;
			this.aAdvanceFilterLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.aAdvanceFilterLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.aAdvanceFilterLabel.Location = new System.Drawing.Point(17, 278);
			this.aAdvanceFilterLabel.Name = "aAdvanceFilterLabel";
			this.aAdvanceFilterLabel.Padding = new System.Windows.Forms.Padding(3);
			this.aAdvanceFilterLabel.Size = new System.Drawing.Size(549, 19);
			this.aAdvanceFilterLabel.StyleController = this.aLayout;
			this.aAdvanceFilterLabel.TabIndex = 12;
			this.aAdvanceFilterLabel.Text = "[] : Name    {} : Value    # : Lookup Table    @ : Owner Table    ~ : Master Table    $ : Function";
			// 
			// emptySpaceItem3
			// 
			this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
			this.emptySpaceItem3.Location = new System.Drawing.Point(0, 24);
			this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 10);
			this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 10);
			this.emptySpaceItem3.Name = "emptySpaceItem3";
			this.emptySpaceItem3.Size = new System.Drawing.Size(567, 10);
			this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.emptySpaceItem3.Text = "emptySpaceItem3";
			this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
			// 
			// aExternalBookList
			// 
			this.aExternalBookList.Enabled = false;
			this.aExternalBookList.Location = new System.Drawing.Point(258, 2);
			this.aExternalBookList.Name = "aExternalBookList";
			this.aExternalBookList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.aExternalBookList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.aExternalBookList.Size = new System.Drawing.Size(235, 20);
			this.aExternalBookList.StyleController = this.aLayout;
			this.aExternalBookList.TabIndex = 9;
			this.aExternalBookList.SelectedValueChanged += new System.EventHandler(this.aExternalBookList_SelectedValueChanged);
			// 
			// aItemExternalBookList
			// 
			this.aItemExternalBookList.Control = this.aExternalBookList;
			this.aItemExternalBookList.CustomizationFormText = "External Book :";
			this.aItemExternalBookList.Location = new System.Drawing.Point(179, 0);
			this.aItemExternalBookList.MaxSize = new System.Drawing.Size(316, 24);
			this.aItemExternalBookList.MinSize = new System.Drawing.Size(316, 24);
			this.aItemExternalBookList.Name = "aItemExternalBookList";
			this.aItemExternalBookList.Size = new System.Drawing.Size(316, 24);
			this.aItemExternalBookList.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.aItemExternalBookList.Text = "External Book :";
			this.aItemExternalBookList.TextSize = new System.Drawing.Size(73, 13);
			// 
			// FieldLookupPage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Name = "FieldLookupPage";
			this.Size = new System.Drawing.Size(589, 320);
			((System.ComponentModel.ISupportInitialize)(this.aLayout)).EndInit();
			this.aLayout.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aLookupList.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemLookupList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aTableList.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemTableList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aLookupKeyField.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemLookupKeyField)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aFilterEnabled.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemFilterEnabled)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aFilterString.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemFilterString)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aLookupGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aMainTab)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aReplacementGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemFieldMapping)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aFieldMapping)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aDisplayFieldGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemLookupFieldList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aAdvanceFilterGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemAdvancedFilter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aAdvanceFilter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemSEToolbar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aExternalBookList.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemExternalBookList)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region Event
		/// <summary>
		/// Raised after a control writes a new value into _Field.Lookup. It is never raised while
		/// _Loading is true or while _Field is null.
		/// </summary>
		[Browsable(true), Category("Book.General")]
		public event EventHandler ValueChanged;

		/// <summary>
		/// The handler is expected to add the owner table's fields to e.FieldList.
		/// RefreshFieldMapping raises it, and so does RefreshFieldListEditor when it is given no
		/// owner list.
		/// </summary>
		[Browsable(true), Category("Book.General")]
        public event EventHandler<FieldListRequestArgs> FieldListRequest;
		#endregion
		
		#region Variable
		/// <summary>
		/// Set during LoadField and FieldValueChanged. Every write-back handler returns early while
		/// it is true.
		/// </summary>
		private bool _Loading = false;
		/// <summary>
		/// The field being edited. It is null before the first LoadField and after LoadField(null),
		/// and then no handler writes anything.
		/// </summary>
		private Field _Field;
		/// <summary>
		/// The owner table set by Init. It is left out, by reference, of the internal and external
		/// table lists, and a null value means no internal tables and no mapping rows.
		/// </summary>
		private Table _Table;
		
		private string _ExternalBookPath = "";
        /// <summary>
        /// Maps a book file's full path to the book read from it. Only books that were read without
        /// error are stored.
        /// </summary>
        private Dictionary<string, Book> _ExternalBookCache = new Dictionary<string, Book>();
        /// <summary>
        /// A single combo repository item shared by every mapping row. Because its style is
        /// Standard, a user can type an expression that is not in the list.
        /// </summary>
        private RepositoryItemComboBox _FieldListEditor = new RepositoryItemComboBox();
        /// <summary>
        /// Holds the insert text the toolbar returned for each script function. It is appended to
        /// the combo items on every refresh, because those items are cleared first.
        /// </summary>
        private List<string> _FunctionList = new List<string>();
		#endregion

		#region Contructor
		public FieldLookupPage()
		{
			InitializeComponent();

			// The order sets the index meanings that every SelectedIndex test here relies on: 0 is
			// None, 1 is Internal Table, 2 is External Table.
			aLookupList.Properties.Items.Add("None");
			aLookupList.Properties.Items.Add("Internal Table");
			aLookupList.Properties.Items.Add("External Table");
			// This fires aLookupList_SelectedValueChanged while _Field and _Table are null, so
			// only the enabled state of the controls is set.
			aLookupList.SelectedIndex = 0;

            _FieldListEditor.TextEditStyle = TextEditStyles.Standard;
            _FieldListEditor.Items.Clear();
            // _FunctionList is still empty here, so function names reach the combo box only
            // through RefreshFieldListEditor.
            _FieldListEditor.Items.AddRange(_FunctionList);
            _FieldListEditor.EditValueChanging += OnFieldListEditorEditValueChanging;
            _FieldListEditor.EditValueChanged += OnFieldListEditorEditValueChanged;

            // Each script function is registered once as a toolbar Function item. The text the
            // toolbar returns is what gets offered in the combo box.
            foreach (string vName in EvlaVia.BookWindows.ScriptEngine.SEExpression.FunctionList.Keys)
            {
                _FunctionList.Add(aSEToolbar.AddItem(null, EvlaVia.BookWindows.ScriptEngine.SEExpression.FunctionList[vName].Name, "", SEPrefix.Function, SEToolbar.ListType.Function));
            }
            // A toolbar pick is routed into the advanced filter memo.
            aSEToolbar.ItemSelected += new EventHandler<Common.ItemSelectedArgs<string>>(OnSEToolbarItemSelected);
            // When Common.Registered returns false, both legend labels are replaced by
            // Common.BuyLicenseString in red.
            if (!Common.Registered())
            {
                labelControl1.Text = Common.BuyLicenseString;
                labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;

                aAdvanceFilterLabel.Text = Common.BuyLicenseString;
                aAdvanceFilterLabel.Appearance.ForeColor = System.Drawing.Color.Red;
            }
		}

		//디스트럭
		~FieldLookupPage()
		{
			DisposeImage();
		}
		#endregion

		#region Prop
		[Browsable(false), Category("Book.General")]
		public string ExternalBookPath
		{
			get { return _ExternalBookPath; }
			set
			{
				// The folder is rescanned only when the path changes. Files added under an
				// unchanged path do not appear until it is set to something else.
				if (_ExternalBookPath != value)
				{
					_ExternalBookPath = value;
					// Refilling the list also reselects the loaded field's book when its file name
					// is found there.
					RefreshExternalBookList();
				}
			}
		}
		#endregion

        private void aFilterEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // The enabled states are applied even while loading, so a loaded field shows its
            // filter controls correctly. Only the write-back is skipped.
            aFilterString.Enabled = aFilterEnabled.Checked;
            aSEToolbar.Enabled = aFilterEnabled.Checked;
            aAdvanceFilter.Enabled = aFilterEnabled.Checked;
            if (_Loading) return;

            if (_Field == null)
                return;

            _Field.Lookup.FilterEnabled = aFilterEnabled.Checked;
            if (ValueChanged != null)
            {
				ValueChanged(this, new EventArgs());
            }
        }

		/// <summary>
		/// Rebuilds the external book combo from the .esb files directly in ExternalBookPath, not
		/// in its subfolders. An empty path or a missing folder leaves the list empty.
		/// </summary>
		private void RefreshExternalBookList()
		{
			aExternalBookList.Properties.Items.Clear();
			aExternalBookList.SelectedItem = null;

			if (!string.IsNullOrEmpty(this.ExternalBookPath) && System.IO.Directory.Exists(this.ExternalBookPath))
			{
				// The EndsWith check is case-sensitive, so a file whose extension is written in
				// upper case is not listed.
				foreach (string vPath in System.IO.Directory.GetFiles(this.ExternalBookPath, "*.esb"))
				{
					// A three-letter pattern such as "*.esb" can also match longer extensions on
					// Windows, so the suffix is checked again.
					if (vPath.EndsWith(".esb"))
					{
						//bookfile 정보
						BookFileInfo vInfo = new BookFileInfo(vPath);
						int vIndex = aExternalBookList.Properties.Items.Add(vInfo);

						if (_Field != null && string.Compare(vInfo.FileInfo.Name, _Field.Lookup.FilePath, true) == 0)
						{
							// Changing the selection here fires
							// aExternalBookList_SelectedValueChanged, which reads that book and
							// fills the table list.
							aExternalBookList.SelectedIndex = vIndex;
						}
					}
				}
				if (aExternalBookList.Properties.Items.Count > 0 && aExternalBookList.SelectedIndex < 0)
				{
					aExternalBookList.SelectedIndex = -1;
				}
			}
		}

		#region public method
		/// <summary>
		/// Call this before LoadField. The internal table list and the mapping grid are both built
		/// from _Table.
		/// </summary>
		public void Init(Table pTable)
		{
			_Table = pTable;
			RefreshFieldMapping();
		}

		//Field 초기화
		// FieldPropertyPage
		public void LoadField(Field pField)
		{
			// _Loading stays true from here to the end, so every control event raised while the
			// field is shown only rebuilds the UI and never writes back to _Field or raises
			// ValueChanged. RefreshFieldMapping runs first so the replacement rows exist before
			// LoadLookupReplacement fills them.
			_Field = pField;
			_Loading = true;
			RefreshFieldMapping();

			// A null field resets the kind to None, unchecks the filter, clears the filter text
			// and blanks every replacement row.
			if (pField == null)
			{
				//로드
				aLookupList.SelectedIndex = 0;
				aFilterEnabled.Checked = false;
				aFilterString.Text = "";

				LoadLookupReplacement(null);
			}
			else
			{
				// The three branches follow the item order added in the constructor.
				// Lookup.Enabled plus an empty FilePath means an internal table, and a non-empty
				// FilePath means an external book. Setting SelectedIndex fires
				// aLookupList_SelectedValueChanged, which refills aTableList before the loops
				// below search it.
				if (!pField.Lookup.Enabled)
				{
					aLookupList.SelectedIndex = 0;
				}
				else if (pField.Lookup.Enabled && string.IsNullOrEmpty(pField.Lookup.FilePath))
				{
					aLookupList.SelectedIndex = 1;
				}
				else if (pField.Lookup.Enabled && !string.IsNullOrEmpty(pField.Lookup.FilePath))
				{
					aLookupList.SelectedIndex = 2;
				}
				else
				{
					aLookupList.SelectedIndex = 0;
				}

				//external book 리스트
				foreach (BookFileInfo vInfo in aExternalBookList.Properties.Items)
				{
					if (string.Compare(vInfo.NameWithExtension, pField.Lookup.FilePath, true) == 0)
					{
						aExternalBookList.SelectedItem = vInfo;
						break;
					}
				}

				// Tables are matched by Index, not by name, because Lookup stores only TableIndex.
				foreach (Table vTable in aTableList.Properties.Items)
				{
					if (vTable.Index == pField.Lookup.TableIndex)
					{
						aTableList.SelectedItem = vTable;
						break;
					}
				}
				// This is called explicitly because aTableList may already hold the matching
				// table, in which case SelectedValueChanged would not fire.
				RefreshLookupKeyFieldList();

				foreach (Field vField in aLookupKeyField.Properties.Items)
				{
					if (string.Compare(vField.Name, pField.Lookup.LookupKeyField, true) == 0)
					{
						aLookupKeyField.SelectedItem = vField;
						break;
					}
				}

				// Setting Checked fires aFilterEnabled_CheckedChanged, which enables the filter
				// controls to match even while loading.
				aFilterEnabled.Checked = pField.Lookup.FilterEnabled;
				aFilterString.Text = pField.Lookup.FilterString;

				aLookupFieldList.SetCheckedLookupField(pField);

				//advance filter
				aAdvanceFilter.Text = pField.Lookup.AdvanceFilter;

				//replacement
				LoadLookupReplacement(pField.Lookup.ReplacementList);
			}
			// The flag is cleared only once every control holds the loaded values.
			_Loading = false;
		}

		//Field Value 가  변경
		//FieldPropertyPage
		public void FieldValueChanged()
		{
			// _Field must already be loaded. The key field and checked display fields are re-read
			// from it without writing anything back.
			_Loading = true;

			// With _Loading true, the rebuild neither writes TableIndex nor raises ValueChanged,
			// and neither does its fallback to the first key field.
			this.RefreshLookupKeyFieldList();

			foreach (Field vField in aLookupKeyField.Properties.Items)
			{
				if (string.Compare(vField.Name, _Field.Lookup.LookupKeyField, true) == 0)
				{
					aLookupKeyField.SelectedItem = vField;
					break;
				}
			}

			aLookupFieldList.SetCheckedLookupField(_Field);

			_Loading = false;
		}
		public void FieldListChanged()
		{
		}

		/// <summary>
		/// Nothing is left to save, because the handlers write to _Field.Lookup as each control
		/// changes.
		/// </summary>
		public void SaveValue()
		{
		}
		#endregion

		#region event

		//lookup 사용/사용안함/external book 선택
		private void aLookupList_SelectedValueChanged(object sender, EventArgs e)
		{
			// The table list is emptied for every kind. A branch below refills it for Internal,
			// and aExternalBookList_SelectedValueChanged refills it for External.
			aTableList.SelectedItem = null;
			aTableList.Properties.Items.Clear();

			if (aLookupList.SelectedIndex == 0)
			{
				aExternalBookList.Enabled = false;
				aExternalBookList.SelectedItem = null;
			}
			else if (aLookupList.SelectedIndex == 1)
			{
				aExternalBookList.Enabled = false;
				aExternalBookList.SelectedItem = null;

				// Only tables of the owner's book other than _Table itself are offered. Selecting
				// the first one fires aTableList_SelectedValueChanged, which fills the key and
				// display lists.
				if (_Table != null)
				{
					foreach (Table vTable in _Table.Owner.Tables.Values)
					{
						if (vTable != _Table)
						{
							aTableList.Properties.Items.Add(vTable);
						}
					}
					if (aTableList.Properties.Items.Count > 0)
					{
						aTableList.SelectedIndex = 0;
					}
				}
			}
			else if (aLookupList.SelectedIndex == 2)
			{
				// Selecting the first book fires aExternalBookList_SelectedValueChanged, which
				// reads that book and fills the table list from it.
				aExternalBookList.Enabled = true;
				if (aExternalBookList.Properties.Items.Count > 0)
				{
					aExternalBookList.SelectedIndex = 0;
				}
			}

			// The enabled states follow the new kind whether or not a field is loaded.
			RefreshTableEnabled();
			if (!_Loading)
			{
				if (_Field != null)
				{
					// FilePath is cleared for None and Internal because LoadField tells internal
					// and external lookups apart only by whether FilePath is empty. For External
					// with no book selected, the previous FilePath is kept.
					if (aLookupList.SelectedIndex == 0)
					{
						_Field.Lookup.Enabled = false;
						_Field.Lookup.FilePath = "";
					}
					else if (aLookupList.SelectedIndex == 1)
					{
						_Field.Lookup.Enabled = true;
						_Field.Lookup.FilePath = "";
					}
					else if (aLookupList.SelectedIndex == 2)
					{
						_Field.Lookup.Enabled = true;
						BookFileInfo vFileInfo = (aExternalBookList.SelectedItem as BookFileInfo);
						if (vFileInfo != null)
						{
							_Field.Lookup.FilePath = vFileInfo.NameWithExtension;
						}
					}

					if (ValueChanged != null)
					{
						ValueChanged(this, new EventArgs());
					}
				}
			}
		}

		//테이블 리스트 선택
		private void aTableList_SelectedValueChanged(object sender, EventArgs e)
		{
			this.RefreshLookupKeyFieldList();
			this.RefreshFieldListEditor(aTableList.SelectedItem as Table);
		}

		/// <summary>
		/// Rebuilds the key-field combo and the display list from the table selected in aTableList.
		/// Outside loading, it then stores that table's Index as TableIndex, or -1 when no table is
		/// selected. The fallback key selection raises its own ValueChanged, so one table change
		/// can raise ValueChanged twice.
		/// </summary>
		public void RefreshLookupKeyFieldList()
		{
			//KeyField 리스트
			aLookupKeyField.SelectedIndex = -1;
			aLookupKeyField.SelectedItem = null;
			aLookupKeyField.Properties.Items.Clear();
			// The display list is cleared along with the key fields, so it always shows the fields
			// of the current table only.
			aLookupFieldList.ClearFieldList();

			Table vTable = aTableList.SelectedItem as Table;
			if (vTable != null)
			{
				foreach (Field vField in vTable.Fields.Values)
				{
					// With no field loaded, no key fields are offered. Only fields of the same
					// BaseType are offered as key fields, but the stored key name is matched
					// against every field in the table.
					if (_Field != null && vField.BaseType == _Field.BaseType)
					{
						aLookupKeyField.Properties.Items.Add(vField);
					}

					if (_Field != null && string.Compare(vField.Name, _Field.Lookup.LookupKeyField, true) == 0)
					{
						aLookupKeyField.SelectedItem = vField;
					}

				}
				if (aLookupKeyField.SelectedItem == null)
				{
					if (aLookupKeyField.Properties.Items.Count > 0)
					{
						// Falling back to the first candidate fires
						// aLookupKeyField_SelectedValueChanged. Outside loading, that also writes
						// LookupKeyField and raises ValueChanged.
						aLookupKeyField.SelectedIndex = 0;
					}
				}

				//lookup field list 
				aLookupFieldList.AddFieldList(vTable, true);
			}

			if (_Loading) return;

			if (_Field == null)
				return;

			//lookup table 
			if (vTable == null)
				_Field.Lookup.TableIndex = -1;
			else
				_Field.Lookup.TableIndex = (int)vTable.Index;

			if (ValueChanged != null)
			{
				ValueChanged(this, new EventArgs());
			}
		}

		private void aLookupKeyField_SelectedValueChanged(object sender, EventArgs e)
		{
			this.RefreshLookupKeyFieldValue();
		}

		/// <summary>
		/// Stores the selected key field's name, or "" when nothing is selected. It is public, so a
		/// caller can push the current key selection into the field directly.
		/// </summary>
		public void RefreshLookupKeyFieldValue()			
		{
			if (_Loading) return;
			if (_Field == null)
				return;

			Field vField = aLookupKeyField.SelectedItem as Field;
			if (vField == null)
				_Field.Lookup.LookupKeyField = "";
			else
				_Field.Lookup.LookupKeyField = vField.Name;

			if (ValueChanged != null)
			{
				ValueChanged(this, new EventArgs());
			}
		}

		private void aFilterString_EditValueChanged(object sender, EventArgs e)
		{
			if (_Loading) return;

			if (_Field == null)
				return;
			// The text is stored as typed, and an empty box stores "".
			_Field.Lookup.FilterString = aFilterString.Text;
			if (ValueChanged != null)
			{
				ValueChanged(this, new EventArgs());
			}
		}

		private void aLookupFieldList_ItemChecked(object sender, EventArgs e)
		{
			if (_Loading) return;

			if (_Field == null)
				return;

			// The mappings are rebuilt from scratch, so unchecking a field removes its entry. Each
			// checked field maps its name to its caption, and a repeated name keeps the last
			// caption.
			_Field.Lookup.FieldMappings.Clear();

			foreach (Field vField in aLookupFieldList.GetCheckedFieldList(true))
			{
				_Field.Lookup.FieldMappings[vField.Name] = vField.Caption;
			}

			if (ValueChanged != null)
			{
				ValueChanged(this, new EventArgs());
			}
		}

		private void aExternalBookList_SelectedValueChanged(object sender, EventArgs e)
		{
			BookFileInfo vInfo = aExternalBookList.SelectedItem as BookFileInfo;
			if (vInfo != null)
			{
				Book vBook = null;
				// The cache is keyed by full path, so each book file is read at most once for the
				// life of this page. Files that fail to read are not cached and are retried on the
				// next selection.
				if (_ExternalBookCache.ContainsKey(vInfo.FileInfo.FullName))
				{
					vBook = _ExternalBookCache[vInfo.FileInfo.FullName];
				}
				else
				{
					try
					{

						// The connection is only used to read the schema and is disposed right
						// after. The book object it produced is kept in the cache.
						using (BookDB db = new BookDB(vInfo.FileInfo.FullName, "", true))
						{
							vBook = BookSchema.ReadBook(db);
							_ExternalBookCache[vInfo.FileInfo.FullName] = vBook;
						}
					}
					catch (Exception)
					{
						// On a read failure, the table and key lists are emptied and the method
						// returns before FilePath is written, so the field keeps its previous
						// external book.
						ClearTableFieldList();
						return;
					}
				}

				ClearTableFieldList();
				// Selecting the first table fires aTableList_SelectedValueChanged, which loads its
				// key fields and display fields.
				foreach (Table vTable in vBook.Tables.Values)
				{
					if (vTable != _Table)
					{
						aTableList.Properties.Items.Add(vTable);
					}
				}
				if (aTableList.Properties.Items.Count > 0)
				{
					aTableList.SelectedIndex = 0;
				}
			}

			// During loading the table list has still been refilled above. Only the write to
			// FilePath and the event are skipped.
			if (_Loading)
				return;

			if (_Field == null)
				return;

			if (vInfo != null)
			{
				// Only the file name with extension is stored, not the full path.
				// RefreshExternalBookList and LoadField match it case-insensitively against files
				// in ExternalBookPath.
				_Field.Lookup.FilePath = vInfo.NameWithExtension;
			}

			if (ValueChanged != null)
			{
				ValueChanged(this, new EventArgs());
			}
		}

		/// <summary>
		/// Empties the table and key-field combos and their selections. The display field list is
		/// not touched here.
		/// </summary>
		private void ClearTableFieldList()
		{
			aTableList.SelectedIndex = -1;
			aTableList.SelectedItem = null;
			aTableList.Properties.Items.Clear();

			aLookupKeyField.SelectedIndex = -1;
			aLookupKeyField.SelectedItem = null;
			aLookupKeyField.Properties.Items.Clear();
		}
		#endregion

		#region private method
		//table 변경에 따른 UI Enabled 값 갱신
		private void RefreshTableEnabled()
		{
			// Each control below depends on SelectedIndex != 0, meaning any lookup kind other than
			// None.
			aLookupKeyField.Enabled = aLookupList.SelectedIndex != 0;
			aTableList.Enabled = aLookupList.SelectedIndex != 0;
			aLookupFieldList.Enabled = aLookupList.SelectedIndex != 0;

			aFilterEnabled.Enabled = aLookupList.SelectedIndex != 0;
			// Filter inputs are usable only when a lookup is active and the filter box is checked.
			aFilterString.Enabled = aFilterEnabled.Checked && aLookupList.SelectedIndex != 0;

			aFieldMapping.Enabled = aLookupList.SelectedIndex != 0;

            aSEToolbar.Enabled = aFilterEnabled.Checked && aLookupList.SelectedIndex != 0;
            aAdvanceFilter.Enabled = aFilterEnabled.Checked && aLookupList.SelectedIndex != 0;
		}

		/// <summary>
		/// A null list blanks every row. Rows with no entry for their field's name are also set to
		/// "", so no value from the previously shown field remains.
		/// </summary>
		public void LoadLookupReplacement(Dictionary<string, LookupReplacement> pReplacementList)
		{
			foreach (BaseRow vBaseRow in aFieldMapping.Rows)
			{
				if (vBaseRow is PGridEditorRow)
				{
					if (pReplacementList == null)
					{
						vBaseRow.Properties.Value = "";
					}
					else
					{
						// Rows are matched by the Name of the field in their Tag. For example,
						// with a list holding only "Price", the Price row shows that entry's
						// Expression and every other row shows "".
						Field vField = vBaseRow.Tag as Field;
						if (vField != null && pReplacementList.ContainsKey(vField.Name))
						{
							vBaseRow.Properties.Value = pReplacementList[vField.Name].Expression;
						}
						else
						{
							vBaseRow.Properties.Value = "";
						}
					}
				}
			}
		}

		/// <summary>
		/// Every editor row tagged with a Field yields an entry, including rows left as "". The
		/// result always has one key per row field, not just the filled ones.
		/// </summary>
		public Dictionary<string, LookupReplacement> GetLookupReplacement()
		{
			Dictionary<string, LookupReplacement> vList = new Dictionary<string, LookupReplacement>();

			foreach (BaseRow vBaseRow in aFieldMapping.Rows)
			{
				if (vBaseRow is PGridEditorRow)
				{
					Field vField = vBaseRow.Tag as Field;
					if (vField != null)
					{
						// If two rows carry fields with the same Name, the later row overwrites
						// the earlier one.
						vList[vField.Name] = new LookupReplacement(vField.Name, (string)vBaseRow.Properties.Value);
					}
				}
			}

			return vList;
		}

        /// <summary>
        /// Passing null makes the other overload fetch the owner table's fields through
        /// FieldListRequest.
        /// </summary>
        public void RefreshFieldListEditor(Table pTable)
        {
            this.RefreshFieldListEditor(pTable, null);
        }

        /// <summary>
        /// Rebuilds the toolbar's Name and Value lists and the shared combo items for pTable plus
        /// the owner table. A null pTable offers only owner values and functions.
        /// </summary>
        public void RefreshFieldListEditor(Table pTable, List<Field> pOwnerTableFieldList)
        {
            //RepositoryItemComboBox
            string vName = "";

            // Only the Name and Value lists are cleared, because the Function list is filled once
            // in the constructor and must survive table changes.
            aSEToolbar.Clear(SEToolbar.ListType.Name);
            aSEToolbar.Clear(SEToolbar.ListType.Value);

            // The toolbar and the combo item list are updated in batches and closed with EndUpdate
            // at the end, so each is redrawn once.
            aSEToolbar.BeginUpdate(); 

            _FieldListEditor.BeginUpdate();
            _FieldListEditor.Items.Clear();

            if (pTable != null)
            {
                // Lookup-table fields go to both toolbar lists, but only their Value form goes
                // into the combo box. Combo items end up ordered as lookup-table values, then
                // owner-table values, then functions.
                foreach (Field vField in pTable.Fields.Values)
                {
                    // Image fields are left out of both the toolbar and the combo box.
                    if (vField.BaseType != FieldBaseType.Image)
                    {
                        aSEToolbar.AddItem(vField, "", "", SEPrefix.LookupTable, SEToolbar.ListType.Name);
                        vName = aSEToolbar.AddItem(vField, "", "", SEPrefix.LookupTable, SEToolbar.ListType.Value);
                        _FieldListEditor.Items.Add(vName);
                    }
                }
            }

            // Called without an owner list, this method asks the host itself.
            if (pOwnerTableFieldList == null)
            {
                FieldListRequestArgs e = new FieldListRequestArgs(new List<Field>());
                if (FieldListRequest != null)
                {
                    FieldListRequest(this, e);

                    foreach (Field vField in e.FieldList)
                    {
                        if (vField.BaseType != FieldBaseType.Image)
                        {
                            vName = aSEToolbar.AddItem(vField, "", "", SEPrefix.OwnerTable, SEToolbar.ListType.Value);
                            _FieldListEditor.Items.Add(vName);
                        }
                    }
                }
            }
            else
            {
                foreach (Field vField in pOwnerTableFieldList)
                {
                    if (vField.BaseType != FieldBaseType.Image)
                    {
                        vName = aSEToolbar.AddItem(vField, "", "", SEPrefix.OwnerTable, SEToolbar.ListType.Value);
                        _FieldListEditor.Items.Add(vName);
                    }
                }
            }

            // Function texts go last, after the field values added above.
            _FieldListEditor.Items.AddRange(_FunctionList);
            _FieldListEditor.EndUpdate();

            aSEToolbar.EndUpdate();
        }

		//aReplacement field grid나  ReplaceValue RepositoryItemComboBox ComboBoxEdits 를 채운다
		public void RefreshFieldMapping()
		{
			// The owner table's fields come from the host through FieldListRequest. With no
			// handler attached, the grid gets only its category row.
			FieldListRequestArgs vArgs = new FieldListRequestArgs(new List<Field>());
			if (FieldListRequest != null)
			{
				FieldListRequest(this, vArgs);
			}

			aFieldMapping.BeginUpdate();
			aFieldMapping.Rows.Clear();

			if (_Table != null)
			{
				// A fixed header row that cannot be focused or resized. It is added whenever
				// _Table is set, even if no field rows follow.
				CategoryRow vCategory = new CategoryRow("Field List");
				vCategory.OptionsRow.AllowSize = false;
				vCategory.OptionsRow.AllowFocus = false;
				aFieldMapping.Rows.Add(vCategory);

				//FieldList
				int vIndex = 0;
				foreach (Field vField in vArgs.FieldList)
				{
					// File fields and the field being edited get no replacement row. All rows
					// share the single _FieldListEditor, so refilling its items changes the
					// choices in every row.
					if (vField.BaseType != FieldBaseType.Image && vField != _Field)
					{
						// vIndex counts only the rows added, so skipped fields leave no gaps. For
						// example, owner fields A, B (Image) and C give rows A at 0 and C at 1.
						PGridEditorRow vEditRow = new PGridEditorRow(vField.Name, vIndex++);
						vEditRow.Properties.Caption = vField.ToString();
						vEditRow.Properties.RowEdit = _FieldListEditor;
						// The Tag is what LoadLookupReplacement and GetLookupReplacement use to
						// find each row's field.
						vEditRow.Tag = vField;
						// Rows start blank. After a rebuild, LoadLookupReplacement must run to
						// show a field's stored expressions.
						vEditRow.Properties.Value = "";
						vEditRow.OptionsRow.AllowSize = false;
						aFieldMapping.Rows.Add(vEditRow);
					}
				}
			}

			aFieldMapping.EndUpdate();

            // The list already fetched is passed on so RefreshFieldListEditor does not raise
            // FieldListRequest a second time.
            RefreshFieldListEditor(aTableList.SelectedItem as Table, vArgs.FieldList);
		}

		/// <summary>
		/// Each cell edit replaces the field's whole ReplacementList with a fresh read of every
		/// row, including the rows left blank.
		/// </summary>
		private void aFieldMapping_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			if (_Loading) return;

			if (_Field == null)
				return;

			_Field.Lookup.ReplacementList = GetLookupReplacement();

			if (ValueChanged != null)
			{
				ValueChanged(this, new EventArgs());
			}
		}

		private void aFieldMapping_KeyDown(object sender, KeyEventArgs e)
		{

		}

		private void aFieldMapping_HiddenEditor(object sender, EventArgs e)
		{

		}
		#endregion
        private void OnFieldListEditorEditValueChanged(object sender, EventArgs e)
        {
        }
        private void OnFieldListEditorEditValueChanging(object sender, ChangingEventArgs e)
        {
        }

        private void aAdvanceFilter_EditValueChanged(object sender, EventArgs e)
        {
            if (_Loading) return;

            if (_Field == null)
                return;
            // The memo text is stored as is, and an empty memo stores "".
            _Field.Lookup.AdvanceFilter = aAdvanceFilter.Text;
            if (ValueChanged != null)
            {
                ValueChanged(this, new EventArgs());
            }
        }

        private void OnSEToolbarItemSelected(object sender, Common.ItemSelectedArgs<string> e)
        {
            try
            {
                // An empty or null item inserts nothing and leaves the caret where it is.
                if (!string.IsNullOrEmpty(e.Item))
                {
                    //마지막 caret 에 텅스트 넣기
                    int vCaret = aAdvanceFilter.SelectionStart;
                    // The item replaces any selection at the caret. The caret is then moved just
                    // past the inserted text. For example, a caret at 5 and an inserted item of
                    // length 6 leave the caret at 11.
                    aAdvanceFilter.SelectedText = e.Item;
                    // Focus is taken after the insert because clicking the toolbar moved it away
                    // from the memo.
                    aAdvanceFilter.Focus();
                    //마지막 caret 으로 커서 이동
                    aAdvanceFilter.SelectionStart = vCaret + e.Item.Length;
                    aAdvanceFilter.SelectionLength = 0;
                }
            }
            catch (Exception) { }
        }
    }
}
