namespace EvlaVia.BookWindows.General.BookOptions
{
    partial class ConstantOptions
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.aMainLayout = new DevExpress.XtraLayout.LayoutControl();
            this.aNote = new DevExpress.XtraEditors.LabelControl();
            this.aCheckUpdate = new DevExpress.XtraEditors.CheckEdit();
            this.aDescription = new DevExpress.XtraEditors.MemoEdit();
            this.aMainGrid = new DevExpress.XtraGrid.GridControl();
            this.aMainGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.acolName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.acolType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.aTypeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.acolValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.aMainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemMainGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemCheckUpdate = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemNote = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).BeginInit();
            this.aMainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aCheckUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTypeEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemMainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCheckUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemNote)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainLayout
            // 
            this.aMainLayout.AllowCustomizationMenu = false;
            this.aMainLayout.Controls.Add(this.aNote);
            this.aMainLayout.Controls.Add(this.aCheckUpdate);
            this.aMainLayout.Controls.Add(this.aDescription);
            this.aMainLayout.Controls.Add(this.aMainGrid);
            this.aMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainLayout.Location = new System.Drawing.Point(0, 0);
            this.aMainLayout.Name = "aMainLayout";
            this.aMainLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(558, 149, 354, 350);
            this.aMainLayout.Root = this.aMainLayoutGroup;
            this.aMainLayout.Size = new System.Drawing.Size(450, 380);
            this.aMainLayout.TabIndex = 0;
            this.aMainLayout.Text = "layoutControl1";
            // 
            // aNote
            // 
            this.aNote.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.aNote.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.aNote.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.aNote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.aNote.Location = new System.Drawing.Point(12, 334);
            this.aNote.Name = "aNote";
            this.aNote.Size = new System.Drawing.Size(426, 34);
            this.aNote.StyleController = this.aMainLayout;
            this.aNote.TabIndex = 15;
            // 
            // aCheckUpdate
            // 
            this.aCheckUpdate.AutoSizeInLayoutControl = true;
            this.aCheckUpdate.Location = new System.Drawing.Point(378, 10);
            this.aCheckUpdate.Name = "aCheckUpdate";
            this.aCheckUpdate.Properties.AllowFocused = false;
            this.aCheckUpdate.Properties.Caption = "Unlock";
            this.aCheckUpdate.Size = new System.Drawing.Size(60, 19);
            this.aCheckUpdate.StyleController = this.aMainLayout;
            this.aCheckUpdate.TabIndex = 14;
            this.aCheckUpdate.TabStop = false;
            this.aCheckUpdate.ToolTip = "Check to unlock the constant list table";
            this.aCheckUpdate.CheckedChanged += new System.EventHandler(this.aCheckUpdate_CheckedChanged);
            // 
            // aDescription
            // 
            this.aDescription.Location = new System.Drawing.Point(12, 215);
            this.aDescription.Name = "aDescription";
            this.aDescription.Properties.ReadOnly = true;
            this.aDescription.Size = new System.Drawing.Size(426, 115);
            this.aDescription.StyleController = this.aMainLayout;
            this.aDescription.TabIndex = 13;
            this.aDescription.EditValueChanged += new System.EventHandler(this.aDescription_EditValueChanged);
            // 
            // aMainGrid
            // 
            this.aMainGrid.Location = new System.Drawing.Point(12, 48);
            this.aMainGrid.MainView = this.aMainGridView;
            this.aMainGrid.Name = "aMainGrid";
            this.aMainGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.aTypeEdit});
            this.aMainGrid.Size = new System.Drawing.Size(426, 146);
            this.aMainGrid.TabIndex = 12;
            this.aMainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.aMainGridView});
            // 
            // aMainGridView
            // 
            this.aMainGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.acolName,
            this.acolType,
            this.acolValue});
            this.aMainGridView.GridControl = this.aMainGrid;
            this.aMainGridView.Name = "aMainGridView";
            this.aMainGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.aMainGridView.OptionsBehavior.Editable = false;
            this.aMainGridView.OptionsCustomization.AllowColumnMoving = false;
            this.aMainGridView.OptionsCustomization.AllowFilter = false;
            this.aMainGridView.OptionsCustomization.AllowGroup = false;
            this.aMainGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.aMainGridView.OptionsCustomization.AllowSort = false;
            this.aMainGridView.OptionsMenu.EnableColumnMenu = false;
            this.aMainGridView.OptionsMenu.EnableFooterMenu = false;
            this.aMainGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.aMainGridView.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.aMainGridView.OptionsMenu.ShowAutoFilterRowItem = false;
            this.aMainGridView.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.aMainGridView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.aMainGridView.OptionsMenu.ShowSplitItem = false;
            this.aMainGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.aMainGridView.OptionsView.ShowGroupPanel = false;
            this.aMainGridView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.aMainGridView_InitNewRow);
            this.aMainGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.aMainGridView_FocusedRowChanged);
            // 
            // acolName
            // 
            this.acolName.Caption = "Name";
            this.acolName.FieldName = "Name";
            this.acolName.Name = "acolName";
            this.acolName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.acolName.OptionsColumn.AllowMove = false;
            this.acolName.OptionsColumn.AllowSize = false;
            this.acolName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.acolName.Visible = true;
            this.acolName.VisibleIndex = 0;
            this.acolName.Width = 141;
            // 
            // acolType
            // 
            this.acolType.Caption = "Type";
            this.acolType.ColumnEdit = this.aTypeEdit;
            this.acolType.FieldName = "Type";
            this.acolType.Name = "acolType";
            this.acolType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.acolType.OptionsColumn.AllowMove = false;
            this.acolType.OptionsColumn.AllowSize = false;
            this.acolType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.acolType.OptionsColumn.FixedWidth = true;
            this.acolType.Visible = true;
            this.acolType.VisibleIndex = 1;
            this.acolType.Width = 120;
            // 
            // aTypeEdit
            // 
            this.aTypeEdit.AutoHeight = false;
            this.aTypeEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aTypeEdit.Name = "aTypeEdit";
            this.aTypeEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // acolValue
            // 
            this.acolValue.Caption = "Value";
            this.acolValue.FieldName = "Value";
            this.acolValue.Name = "acolValue";
            this.acolValue.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.acolValue.OptionsColumn.AllowMove = false;
            this.acolValue.OptionsColumn.AllowSize = false;
            this.acolValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.acolValue.Visible = true;
            this.acolValue.VisibleIndex = 2;
            this.acolValue.Width = 163;
            // 
            // aMainLayoutGroup
            // 
            this.aMainLayoutGroup.CustomizationFormText = "aMainLayoutGroup";
            this.aMainLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.aMainLayoutGroup.GroupBordersVisible = false;
            this.aMainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemMainGrid,
            this.aItemDescription,
            this.aItemCheckUpdate,
            this.aItemNote});
            this.aMainLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.aMainLayoutGroup.Name = "Root";
            this.aMainLayoutGroup.Size = new System.Drawing.Size(450, 380);
            this.aMainLayoutGroup.Text = "Root";
            this.aMainLayoutGroup.TextVisible = false;
            // 
            // aItemMainGrid
            // 
            this.aItemMainGrid.Control = this.aMainGrid;
            this.aItemMainGrid.CustomizationFormText = "Global Constant List";
            this.aItemMainGrid.Location = new System.Drawing.Point(0, 19);
            this.aItemMainGrid.MaxSize = new System.Drawing.Size(0, 167);
            this.aItemMainGrid.MinSize = new System.Drawing.Size(111, 167);
            this.aItemMainGrid.Name = "aItemMainGrid";
            this.aItemMainGrid.Size = new System.Drawing.Size(430, 167);
            this.aItemMainGrid.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemMainGrid.Text = "Global Constant List";
            this.aItemMainGrid.TextLocation = DevExpress.Utils.Locations.Top;
            this.aItemMainGrid.TextSize = new System.Drawing.Size(107, 14);
            // 
            // aItemDescription
            // 
            this.aItemDescription.Control = this.aDescription;
            this.aItemDescription.CustomizationFormText = "Description";
            this.aItemDescription.Location = new System.Drawing.Point(0, 186);
            this.aItemDescription.Name = "aItemDescription";
            this.aItemDescription.Size = new System.Drawing.Size(430, 136);
            this.aItemDescription.Text = "Description";
            this.aItemDescription.TextLocation = DevExpress.Utils.Locations.Top;
            this.aItemDescription.TextSize = new System.Drawing.Size(107, 14);
            // 
            // aItemCheckUpdate
            // 
            this.aItemCheckUpdate.Control = this.aCheckUpdate;
            this.aItemCheckUpdate.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.aItemCheckUpdate.CustomizationFormText = "aItemCheckUpdate";
            this.aItemCheckUpdate.Location = new System.Drawing.Point(0, 0);
            this.aItemCheckUpdate.Name = "aItemCheckUpdate";
            this.aItemCheckUpdate.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.aItemCheckUpdate.Size = new System.Drawing.Size(430, 19);
            this.aItemCheckUpdate.Text = "aItemCheckUpdate";
            this.aItemCheckUpdate.TextSize = new System.Drawing.Size(0, 0);
            this.aItemCheckUpdate.TextToControlDistance = 0;
            this.aItemCheckUpdate.TextVisible = false;
            // 
            // aItemNote
            // 
            this.aItemNote.Control = this.aNote;
            this.aItemNote.CustomizationFormText = "aItemNote";
            this.aItemNote.Location = new System.Drawing.Point(0, 322);
            this.aItemNote.Name = "aItemNote";
            this.aItemNote.Size = new System.Drawing.Size(430, 38);
            this.aItemNote.Text = "aItemNote";
            this.aItemNote.TextSize = new System.Drawing.Size(0, 0);
            this.aItemNote.TextToControlDistance = 0;
            this.aItemNote.TextVisible = false;
            // 
            // ConstantOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainLayout);
            this.Name = "ConstantOptions";
            this.Size = new System.Drawing.Size(450, 380);
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).EndInit();
            this.aMainLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aCheckUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTypeEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemMainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCheckUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemNote)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl aMainLayout;
        private DevExpress.XtraLayout.LayoutControlGroup aMainLayoutGroup;
        private DevExpress.XtraGrid.GridControl aMainGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView aMainGridView;
        private DevExpress.XtraGrid.Columns.GridColumn acolName;
        private DevExpress.XtraGrid.Columns.GridColumn acolType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox aTypeEdit;
        private DevExpress.XtraGrid.Columns.GridColumn acolValue;
        private DevExpress.XtraLayout.LayoutControlItem aItemMainGrid;
        private DevExpress.XtraEditors.MemoEdit aDescription;
        private DevExpress.XtraLayout.LayoutControlItem aItemDescription;
        private DevExpress.XtraEditors.CheckEdit aCheckUpdate;
        private DevExpress.XtraLayout.LayoutControlItem aItemCheckUpdate;
        private DevExpress.XtraEditors.LabelControl aNote;
        private DevExpress.XtraLayout.LayoutControlItem aItemNote;
    }
}
