namespace EvlaVia.BookWindows.Base
{
    partial class BaseCollectionForm : EvlaVia.BookWindows.Base.BaseNormalForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseCollectionForm));
            this.aMainLayout = new EvlaVia.BookWindows.DevControl.LayoutControl();
            this.aPropertyDescription = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            this.aProperty = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.aExport = new DevExpress.XtraEditors.SimpleButton();
            this.aImport = new DevExpress.XtraEditors.SimpleButton();
            this.aRemove = new DevExpress.XtraEditors.SimpleButton();
            this.aAdd = new DevExpress.XtraEditors.SimpleButton();
            this.aMoveDown = new DevExpress.XtraEditors.SimpleButton();
            this.aMoveUp = new DevExpress.XtraEditors.SimpleButton();
            this.aCollection = new DevExpress.XtraTreeList.TreeList();
            this.acolName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.aMainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemCollection = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemProperty = new DevExpress.XtraLayout.LayoutControlItem();
            this.aMiddleGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemMoveUp = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.aItemMoveDown = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemAdd = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.aItemRemove = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemImport = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.aItemExport = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemPropertyDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.aSummaryExpressEditor = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).BeginInit();
            this.aMainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).BeginInit();
            this.aMainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMiddleGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemMoveUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemMoveDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemPropertyDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSummaryExpressEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainPanel
            // 
            this.aMainPanel.Controls.Add(this.aMainLayout);
            this.aMainPanel.Size = new System.Drawing.Size(620, 379);
            // 
            // aMainLayout
            // 
            this.aMainLayout.AllowCustomizationMenu = false;
            this.aMainLayout.Controls.Add(this.aPropertyDescription);
            this.aMainLayout.Controls.Add(this.aExport);
            this.aMainLayout.Controls.Add(this.aImport);
            this.aMainLayout.Controls.Add(this.aRemove);
            this.aMainLayout.Controls.Add(this.aAdd);
            this.aMainLayout.Controls.Add(this.aMoveDown);
            this.aMainLayout.Controls.Add(this.aMoveUp);
            this.aMainLayout.Controls.Add(this.aProperty);
            this.aMainLayout.Controls.Add(this.aCollection);
            this.aMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainLayout.IsCustomizationFormShown = true;
            this.aMainLayout.Location = new System.Drawing.Point(0, 0);
            this.aMainLayout.Name = "aMainLayout";
            this.aMainLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(696, 130, 350, 300);
            this.aMainLayout.OptionsFocus.EnableAutoTabOrder = false;
            this.aMainLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AutoSize;
            this.aMainLayout.Root = this.aMainLayoutGroup;
            this.aMainLayout.ShowCustomMenu = false;
            this.aMainLayout.Size = new System.Drawing.Size(620, 379);
            this.aMainLayout.TabIndex = 0;
            this.aMainLayout.Text = "layoutControl1";
            // 
            // aPropertyDescription
            // 
            this.aPropertyDescription.Location = new System.Drawing.Point(252, 269);
            this.aPropertyDescription.Name = "aPropertyDescription";
            this.aPropertyDescription.PropertyGrid = this.aProperty;
            this.aPropertyDescription.Size = new System.Drawing.Size(356, 98);
            this.aPropertyDescription.TabIndex = 11;
            this.aPropertyDescription.TabStop = false;
            // 
            // aProperty
            // 
            this.aProperty.AutoGenerateRows = true;
            this.aProperty.Location = new System.Drawing.Point(252, 12);
            this.aProperty.Name = "aProperty";
            this.aProperty.OptionsBehavior.ResizeRowHeaders = false;
            this.aProperty.OptionsMenu.EnableContextMenu = true;
            this.aProperty.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.aSummaryExpressEditor});
            this.aProperty.Size = new System.Drawing.Size(356, 253);
            this.aProperty.TabIndex = 1;
            this.aProperty.CellValueChanging += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.aProperty_CellValueChanging);
            this.aProperty.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.aProperty_CellValueChanged);
            // 
            // aExport
            // 
            this.aExport.AllowFocus = false;
            this.aExport.AutoWidthInLayoutControl = true;
            this.aExport.Image = ((System.Drawing.Image)(resources.GetObject("aExport.Image")));
            this.aExport.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.aExport.Location = new System.Drawing.Point(222, 228);
            this.aExport.Name = "aExport";
            this.aExport.Size = new System.Drawing.Size(26, 22);
            this.aExport.StyleController = this.aMainLayout;
            this.aExport.TabIndex = 10;
            this.aExport.TabStop = false;
            this.aExport.ToolTip = "Export";
            this.aExport.Click += new System.EventHandler(this.aExport_Click);
            // 
            // aImport
            // 
            this.aImport.AllowFocus = false;
            this.aImport.AutoWidthInLayoutControl = true;
            this.aImport.Image = ((System.Drawing.Image)(resources.GetObject("aImport.Image")));
            this.aImport.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.aImport.Location = new System.Drawing.Point(222, 202);
            this.aImport.Name = "aImport";
            this.aImport.Size = new System.Drawing.Size(26, 22);
            this.aImport.StyleController = this.aMainLayout;
            this.aImport.TabIndex = 9;
            this.aImport.TabStop = false;
            this.aImport.ToolTip = "Import";
            this.aImport.Click += new System.EventHandler(this.aImport_Click);
            // 
            // aRemove
            // 
            this.aRemove.AllowFocus = false;
            this.aRemove.AutoWidthInLayoutControl = true;
            this.aRemove.Image = ((System.Drawing.Image)(resources.GetObject("aRemove.Image")));
            this.aRemove.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.aRemove.Location = new System.Drawing.Point(222, 146);
            this.aRemove.Name = "aRemove";
            this.aRemove.Size = new System.Drawing.Size(26, 22);
            this.aRemove.StyleController = this.aMainLayout;
            this.aRemove.TabIndex = 9;
            this.aRemove.TabStop = false;
            this.aRemove.ToolTip = "Delete";
            this.aRemove.Click += new System.EventHandler(this.aRemove_Click);
            // 
            // aAdd
            // 
            this.aAdd.AllowFocus = false;
            this.aAdd.AutoWidthInLayoutControl = true;
            this.aAdd.Image = ((System.Drawing.Image)(resources.GetObject("aAdd.Image")));
            this.aAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.aAdd.Location = new System.Drawing.Point(222, 120);
            this.aAdd.Name = "aAdd";
            this.aAdd.Size = new System.Drawing.Size(26, 22);
            this.aAdd.StyleController = this.aMainLayout;
            this.aAdd.TabIndex = 8;
            this.aAdd.TabStop = false;
            this.aAdd.ToolTip = "Add New";
            this.aAdd.Click += new System.EventHandler(this.aAdd_Click);
            // 
            // aMoveDown
            // 
            this.aMoveDown.AllowFocus = false;
            this.aMoveDown.AutoWidthInLayoutControl = true;
            this.aMoveDown.Image = ((System.Drawing.Image)(resources.GetObject("aMoveDown.Image")));
            this.aMoveDown.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.aMoveDown.Location = new System.Drawing.Point(222, 64);
            this.aMoveDown.Name = "aMoveDown";
            this.aMoveDown.Size = new System.Drawing.Size(26, 22);
            this.aMoveDown.StyleController = this.aMainLayout;
            this.aMoveDown.TabIndex = 7;
            this.aMoveDown.TabStop = false;
            this.aMoveDown.ToolTip = "Move Down";
            this.aMoveDown.Click += new System.EventHandler(this.aMoveDown_Click);
            // 
            // aMoveUp
            // 
            this.aMoveUp.AllowFocus = false;
            this.aMoveUp.AutoWidthInLayoutControl = true;
            this.aMoveUp.Image = ((System.Drawing.Image)(resources.GetObject("aMoveUp.Image")));
            this.aMoveUp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.aMoveUp.Location = new System.Drawing.Point(222, 38);
            this.aMoveUp.Name = "aMoveUp";
            this.aMoveUp.Size = new System.Drawing.Size(26, 22);
            this.aMoveUp.StyleController = this.aMainLayout;
            this.aMoveUp.TabIndex = 6;
            this.aMoveUp.TabStop = false;
            this.aMoveUp.ToolTip = "Move Up";
            this.aMoveUp.Click += new System.EventHandler(this.aMoveUp_Click);
            // 
            // aCollection
            // 
            this.aCollection.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.acolName});
            this.aCollection.Location = new System.Drawing.Point(12, 12);
            this.aCollection.Name = "aCollection";
            this.aCollection.BeginUnboundLoad();
            this.aCollection.AppendNode(new object[] {
            null}, -1);
            this.aCollection.EndUnboundLoad();
            this.aCollection.OptionsBehavior.Editable = false;
            this.aCollection.OptionsMenu.EnableColumnMenu = false;
            this.aCollection.OptionsMenu.EnableFooterMenu = false;
            this.aCollection.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.aCollection.OptionsView.ShowRoot = false;
            this.aCollection.Size = new System.Drawing.Size(206, 355);
            this.aCollection.TabIndex = 0;
            this.aCollection.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.aCollection_FocusedNodeChanged);
            // 
            // acolName
            // 
            this.acolName.Caption = "Item";
            this.acolName.FieldName = "Name";
            this.acolName.MinWidth = 34;
            this.acolName.Name = "acolName";
            this.acolName.OptionsColumn.AllowEdit = false;
            this.acolName.OptionsColumn.AllowMove = false;
            this.acolName.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.acolName.OptionsColumn.AllowSize = false;
            this.acolName.OptionsColumn.AllowSort = false;
            this.acolName.Visible = true;
            this.acolName.VisibleIndex = 0;
            // 
            // aMainLayoutGroup
            // 
            this.aMainLayoutGroup.CustomizationFormText = "Home";
            this.aMainLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.aMainLayoutGroup.GroupBordersVisible = false;
            this.aMainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemCollection,
            this.aItemProperty,
            this.aMiddleGroup,
            this.aItemPropertyDescription});
            this.aMainLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.aMainLayoutGroup.Name = "aMainLayoutGroup";
            this.aMainLayoutGroup.Size = new System.Drawing.Size(620, 379);
            this.aMainLayoutGroup.Text = "Home";
            this.aMainLayoutGroup.TextVisible = false;
            // 
            // aItemCollection
            // 
            this.aItemCollection.Control = this.aCollection;
            this.aItemCollection.CustomizationFormText = "aItemCollection";
            this.aItemCollection.Location = new System.Drawing.Point(0, 0);
            this.aItemCollection.Name = "aItemCollection";
            this.aItemCollection.Size = new System.Drawing.Size(210, 359);
            this.aItemCollection.Text = "aItemCollection";
            this.aItemCollection.TextSize = new System.Drawing.Size(0, 0);
            this.aItemCollection.TextToControlDistance = 0;
            this.aItemCollection.TextVisible = false;
            // 
            // aItemProperty
            // 
            this.aItemProperty.Control = this.aProperty;
            this.aItemProperty.CustomizationFormText = "aItemProperty";
            this.aItemProperty.Location = new System.Drawing.Point(240, 0);
            this.aItemProperty.Name = "aItemProperty";
            this.aItemProperty.Size = new System.Drawing.Size(360, 257);
            this.aItemProperty.Text = "aItemProperty";
            this.aItemProperty.TextSize = new System.Drawing.Size(0, 0);
            this.aItemProperty.TextToControlDistance = 0;
            this.aItemProperty.TextVisible = false;
            // 
            // aMiddleGroup
            // 
            this.aMiddleGroup.CustomizationFormText = "aMiddleGroup";
            this.aMiddleGroup.GroupBordersVisible = false;
            this.aMiddleGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemMoveUp,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.aItemMoveDown,
            this.aItemAdd,
            this.emptySpaceItem3,
            this.aItemRemove,
            this.aItemImport,
            this.emptySpaceItem4,
            this.aItemExport});
            this.aMiddleGroup.Location = new System.Drawing.Point(210, 0);
            this.aMiddleGroup.Name = "aMiddleGroup";
            this.aMiddleGroup.Size = new System.Drawing.Size(30, 359);
            this.aMiddleGroup.Text = "aMiddleGroup";
            // 
            // aItemMoveUp
            // 
            this.aItemMoveUp.Control = this.aMoveUp;
            this.aItemMoveUp.CustomizationFormText = "aItemMoveUp";
            this.aItemMoveUp.Location = new System.Drawing.Point(0, 26);
            this.aItemMoveUp.Name = "aItemMoveUp";
            this.aItemMoveUp.Size = new System.Drawing.Size(30, 26);
            this.aItemMoveUp.Text = "aItemMoveUp";
            this.aItemMoveUp.TextSize = new System.Drawing.Size(0, 0);
            this.aItemMoveUp.TextToControlDistance = 0;
            this.aItemMoveUp.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(30, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 78);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(30, 30);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(30, 30);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(30, 30);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // aItemMoveDown
            // 
            this.aItemMoveDown.Control = this.aMoveDown;
            this.aItemMoveDown.CustomizationFormText = "aItemMoveDown";
            this.aItemMoveDown.Location = new System.Drawing.Point(0, 52);
            this.aItemMoveDown.Name = "aItemMoveDown";
            this.aItemMoveDown.Size = new System.Drawing.Size(30, 26);
            this.aItemMoveDown.Text = "aItemMoveDown";
            this.aItemMoveDown.TextSize = new System.Drawing.Size(0, 0);
            this.aItemMoveDown.TextToControlDistance = 0;
            this.aItemMoveDown.TextVisible = false;
            // 
            // aItemAdd
            // 
            this.aItemAdd.Control = this.aAdd;
            this.aItemAdd.CustomizationFormText = "aItemAdd";
            this.aItemAdd.Location = new System.Drawing.Point(0, 108);
            this.aItemAdd.Name = "aItemAdd";
            this.aItemAdd.Size = new System.Drawing.Size(30, 26);
            this.aItemAdd.Text = "aItemAdd";
            this.aItemAdd.TextSize = new System.Drawing.Size(0, 0);
            this.aItemAdd.TextToControlDistance = 0;
            this.aItemAdd.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 160);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(30, 30);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(30, 30);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(30, 30);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // aItemRemove
            // 
            this.aItemRemove.Control = this.aRemove;
            this.aItemRemove.CustomizationFormText = "aItemRemove";
            this.aItemRemove.Location = new System.Drawing.Point(0, 134);
            this.aItemRemove.Name = "aItemRemove";
            this.aItemRemove.Size = new System.Drawing.Size(30, 26);
            this.aItemRemove.Text = "aItemRemove";
            this.aItemRemove.TextSize = new System.Drawing.Size(0, 0);
            this.aItemRemove.TextToControlDistance = 0;
            this.aItemRemove.TextVisible = false;
            // 
            // aItemImport
            // 
            this.aItemImport.Control = this.aImport;
            this.aItemImport.CustomizationFormText = "aItemImport";
            this.aItemImport.Location = new System.Drawing.Point(0, 190);
            this.aItemImport.Name = "aItemImport";
            this.aItemImport.Size = new System.Drawing.Size(30, 26);
            this.aItemImport.Text = "aItemImport";
            this.aItemImport.TextSize = new System.Drawing.Size(0, 0);
            this.aItemImport.TextToControlDistance = 0;
            this.aItemImport.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 242);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(30, 117);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // aItemExport
            // 
            this.aItemExport.Control = this.aExport;
            this.aItemExport.CustomizationFormText = "aItemExport";
            this.aItemExport.Location = new System.Drawing.Point(0, 216);
            this.aItemExport.Name = "aItemExport";
            this.aItemExport.Size = new System.Drawing.Size(30, 26);
            this.aItemExport.Text = "aItemExport";
            this.aItemExport.TextSize = new System.Drawing.Size(0, 0);
            this.aItemExport.TextToControlDistance = 0;
            this.aItemExport.TextVisible = false;
            // 
            // aItemPropertyDescription
            // 
            this.aItemPropertyDescription.Control = this.aPropertyDescription;
            this.aItemPropertyDescription.CustomizationFormText = "aItemPropertyDescription";
            this.aItemPropertyDescription.Location = new System.Drawing.Point(240, 257);
            this.aItemPropertyDescription.MaxSize = new System.Drawing.Size(0, 102);
            this.aItemPropertyDescription.MinSize = new System.Drawing.Size(104, 102);
            this.aItemPropertyDescription.Name = "aItemPropertyDescription";
            this.aItemPropertyDescription.Size = new System.Drawing.Size(360, 102);
            this.aItemPropertyDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemPropertyDescription.Text = "aItemPropertyDescription";
            this.aItemPropertyDescription.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.aItemPropertyDescription.TextSize = new System.Drawing.Size(0, 0);
            this.aItemPropertyDescription.TextToControlDistance = 0;
            this.aItemPropertyDescription.TextVisible = false;
            // 
            // aSummaryExpressEditor
            // 
            this.aSummaryExpressEditor.AutoHeight = false;
            this.aSummaryExpressEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.aSummaryExpressEditor.Name = "aSummaryExpressEditor";
            this.aSummaryExpressEditor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.aSummaryExpressEditor_ButtonClick);
            // 
            // BaseCollectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButtonVisible = true;
            this.ClientSize = new System.Drawing.Size(620, 419);
            this.CommandPanelVisible = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BaseCollectionForm";
            this.SaveButtonVisible = true;
            this.Text = "BaseCollectionForm";
            ((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).EndInit();
            this.aMainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).EndInit();
            this.aMainLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMiddleGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemMoveUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemMoveDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemPropertyDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSummaryExpressEditor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevControl.LayoutControl aMainLayout;
        private DevExpress.XtraLayout.LayoutControlGroup aMainLayoutGroup;
        private DevExpress.XtraTreeList.TreeList aCollection;
        private DevExpress.XtraTreeList.Columns.TreeListColumn acolName;
        private DevExpress.XtraLayout.LayoutControlItem aItemCollection;
        private DevExpress.XtraVerticalGrid.PropertyGridControl aProperty;
        private DevExpress.XtraLayout.LayoutControlItem aItemProperty;
        private DevExpress.XtraEditors.SimpleButton aMoveUp;
        private DevExpress.XtraLayout.LayoutControlGroup aMiddleGroup;
        private DevExpress.XtraLayout.LayoutControlItem aItemMoveUp;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton aMoveDown;
        private DevExpress.XtraLayout.LayoutControlItem aItemMoveDown;
        private DevExpress.XtraEditors.SimpleButton aRemove;
        private DevExpress.XtraEditors.SimpleButton aAdd;
        private DevExpress.XtraLayout.LayoutControlItem aItemAdd;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem aItemRemove;
        private DevExpress.XtraEditors.SimpleButton aExport;
        private DevExpress.XtraEditors.SimpleButton aImport;
        private DevExpress.XtraLayout.LayoutControlItem aItemImport;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem aItemExport;
        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl aPropertyDescription;
        private DevExpress.XtraLayout.LayoutControlItem aItemPropertyDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit aSummaryExpressEditor;
    }
}
