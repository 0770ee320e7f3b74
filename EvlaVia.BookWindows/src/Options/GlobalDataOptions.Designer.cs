namespace EvlaVia.BookWindows.Options {
  partial class GlobalDataOptions {
    /// <summary> 
    /// 必需的设计器变量。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// 清理所有正在使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region 组件设计器生成的代码

    /// <summary> 
    /// 设计器支持所需的方法 - 不要
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    private void InitializeComponent() {
      this.aMainLayout = new EvlaVia.BookWindows.DevControl.LayoutControl();
      this.aLookupFilterShortkey = new EvlaVia.BookWindows.DevControl.EnumCombo();
      this.aLookupShortkey = new EvlaVia.BookWindows.DevControl.EnumCombo();
      this.aPressEnter = new DevExpress.XtraEditors.CheckEdit();
      this.aDoubleClick = new DevExpress.XtraEditors.CheckEdit();
      this.aAddNewDialog = new DevExpress.XtraEditors.CheckEdit();
      this.aWarnDelete = new DevExpress.XtraEditors.CheckEdit();
      this.aMainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.aMainTabGroup = new DevExpress.XtraLayout.TabbedControlGroup();
      this.aGridViewGroup = new DevExpress.XtraLayout.LayoutControlGroup();
      this.aItemWarnDelete = new DevExpress.XtraLayout.LayoutControlItem();
      this.aItemAddNewDialog = new DevExpress.XtraLayout.LayoutControlItem();
      this.aItemDoubleClick = new DevExpress.XtraLayout.LayoutControlItem();
      this.aItemPressEnter = new DevExpress.XtraLayout.LayoutControlItem();
      this.aCardViewGroup = new DevExpress.XtraLayout.LayoutControlGroup();
      this.aItemLookupShortkey = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.aItemLookupFilterShortkey = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).BeginInit();
      this.aMainLayout.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.aLookupFilterShortkey.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aLookupShortkey.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aPressEnter.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aDoubleClick.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aAddNewDialog.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aWarnDelete.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aMainTabGroup)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aGridViewGroup)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemWarnDelete)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemAddNewDialog)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemDoubleClick)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemPressEnter)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aCardViewGroup)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemLookupShortkey)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemLookupFilterShortkey)).BeginInit();
      this.SuspendLayout();
      // 
      // aMainLayout
      // 
      this.aMainLayout.AllowCustomizationMenu = false;
      this.aMainLayout.Controls.Add(this.aLookupFilterShortkey);
      this.aMainLayout.Controls.Add(this.aLookupShortkey);
      this.aMainLayout.Controls.Add(this.aPressEnter);
      this.aMainLayout.Controls.Add(this.aDoubleClick);
      this.aMainLayout.Controls.Add(this.aAddNewDialog);
      this.aMainLayout.Controls.Add(this.aWarnDelete);
      this.aMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
      this.aMainLayout.IsCustomizationFormShown = false;
      this.aMainLayout.Location = new System.Drawing.Point(0, 0);
      this.aMainLayout.Name = "aMainLayout";
      this.aMainLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(594, 208, 500, 350);
      this.aMainLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInLayoutControl;
      this.aMainLayout.Root = this.aMainLayoutGroup;
      this.aMainLayout.ShowCustomMenu = false;
      this.aMainLayout.Size = new System.Drawing.Size(552, 417);
      this.aMainLayout.TabIndex = 0;
      this.aMainLayout.Text = "layoutControl1";
      // 
      // aLookupFilterShortkey
      // 
      this.aLookupFilterShortkey.Location = new System.Drawing.Point(151, 71);
      this.aLookupFilterShortkey.Name = "aLookupFilterShortkey";
      this.aLookupFilterShortkey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.aLookupFilterShortkey.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.aLookupFilterShortkey.Size = new System.Drawing.Size(99, 20);
      this.aLookupFilterShortkey.StyleController = this.aMainLayout;
      this.aLookupFilterShortkey.TabIndex = 9;
      // 
      // aLookupShortkey
      // 
      this.aLookupShortkey.Location = new System.Drawing.Point(151, 47);
      this.aLookupShortkey.Name = "aLookupShortkey";
      this.aLookupShortkey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.aLookupShortkey.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.aLookupShortkey.Size = new System.Drawing.Size(99, 20);
      this.aLookupShortkey.StyleController = this.aMainLayout;
      this.aLookupShortkey.TabIndex = 8;
      // 
      // aPressEnter
      // 
      this.aPressEnter.Location = new System.Drawing.Point(24, 116);
      this.aPressEnter.Name = "aPressEnter";
      this.aPressEnter.Properties.Caption = "Press \'Enter\' to edit a record";
      this.aPressEnter.Size = new System.Drawing.Size(504, 19);
      this.aPressEnter.StyleController = this.aMainLayout;
      this.aPressEnter.TabIndex = 7;
      // 
      // aDoubleClick
      // 
      this.aDoubleClick.Location = new System.Drawing.Point(24, 93);
      this.aDoubleClick.Name = "aDoubleClick";
      this.aDoubleClick.Properties.Caption = "Double click to edit a record";
      this.aDoubleClick.Size = new System.Drawing.Size(504, 19);
      this.aDoubleClick.StyleController = this.aMainLayout;
      this.aDoubleClick.TabIndex = 6;
      // 
      // aAddNewDialog
      // 
      this.aAddNewDialog.Location = new System.Drawing.Point(24, 70);
      this.aAddNewDialog.Name = "aAddNewDialog";
      this.aAddNewDialog.Properties.Caption = "Always use dialog to add a new record";
      this.aAddNewDialog.Size = new System.Drawing.Size(504, 19);
      this.aAddNewDialog.StyleController = this.aMainLayout;
      this.aAddNewDialog.TabIndex = 5;
      // 
      // aWarnDelete
      // 
      this.aWarnDelete.Location = new System.Drawing.Point(24, 47);
      this.aWarnDelete.Name = "aWarnDelete";
      this.aWarnDelete.Properties.Caption = "Warning before delete a record";
      this.aWarnDelete.Size = new System.Drawing.Size(504, 19);
      this.aWarnDelete.StyleController = this.aMainLayout;
      this.aWarnDelete.TabIndex = 4;
      // 
      // aMainLayoutGroup
      // 
      this.aMainLayoutGroup.CustomizationFormText = "Home";
      this.aMainLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.aMainLayoutGroup.GroupBordersVisible = false;
      this.aMainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.aMainTabGroup});
      this.aMainLayoutGroup.Location = new System.Drawing.Point(0, 0);
      this.aMainLayoutGroup.Name = "aMainLayoutGroup";
      this.aMainLayoutGroup.Size = new System.Drawing.Size(552, 417);
      this.aMainLayoutGroup.Text = "Home";
      this.aMainLayoutGroup.TextVisible = false;
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.AllowHotTrack = false;
      this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 139);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(532, 258);
      this.emptySpaceItem1.Text = "emptySpaceItem1";
      this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // aMainTabGroup
      // 
      this.aMainTabGroup.CustomizationFormText = "aMainTabGroup";
      this.aMainTabGroup.Location = new System.Drawing.Point(0, 0);
      this.aMainTabGroup.Name = "aMainTabGroup";
      this.aMainTabGroup.SelectedTabPage = this.aGridViewGroup;
      this.aMainTabGroup.SelectedTabPageIndex = 0;
      this.aMainTabGroup.Size = new System.Drawing.Size(532, 139);
      this.aMainTabGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aGridViewGroup,
            this.aCardViewGroup});
      this.aMainTabGroup.Text = "aMainTabGroup";
      // 
      // aGridViewGroup
      // 
      this.aGridViewGroup.CustomizationFormText = "Grid View";
      this.aGridViewGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemWarnDelete,
            this.aItemAddNewDialog,
            this.aItemDoubleClick,
            this.aItemPressEnter});
      this.aGridViewGroup.Location = new System.Drawing.Point(0, 0);
      this.aGridViewGroup.Name = "aGridViewGroup";
      this.aGridViewGroup.Size = new System.Drawing.Size(508, 92);
      this.aGridViewGroup.Text = "Grid View";
      // 
      // aItemWarnDelete
      // 
      this.aItemWarnDelete.Control = this.aWarnDelete;
      this.aItemWarnDelete.CustomizationFormText = "aItemWarnDelete";
      this.aItemWarnDelete.Location = new System.Drawing.Point(0, 0);
      this.aItemWarnDelete.Name = "aItemWarnDelete";
      this.aItemWarnDelete.Size = new System.Drawing.Size(508, 23);
      this.aItemWarnDelete.Text = "aItemWarnDelete";
      this.aItemWarnDelete.TextSize = new System.Drawing.Size(0, 0);
      this.aItemWarnDelete.TextToControlDistance = 0;
      this.aItemWarnDelete.TextVisible = false;
      // 
      // aItemAddNewDialog
      // 
      this.aItemAddNewDialog.Control = this.aAddNewDialog;
      this.aItemAddNewDialog.CustomizationFormText = "aItemAddNewDialog";
      this.aItemAddNewDialog.Location = new System.Drawing.Point(0, 23);
      this.aItemAddNewDialog.Name = "aItemAddNewDialog";
      this.aItemAddNewDialog.Size = new System.Drawing.Size(508, 23);
      this.aItemAddNewDialog.Text = "aItemAddNewDialog";
      this.aItemAddNewDialog.TextSize = new System.Drawing.Size(0, 0);
      this.aItemAddNewDialog.TextToControlDistance = 0;
      this.aItemAddNewDialog.TextVisible = false;
      // 
      // aItemDoubleClick
      // 
      this.aItemDoubleClick.Control = this.aDoubleClick;
      this.aItemDoubleClick.CustomizationFormText = "aItemDoubleClick";
      this.aItemDoubleClick.Location = new System.Drawing.Point(0, 46);
      this.aItemDoubleClick.Name = "aItemDoubleClick";
      this.aItemDoubleClick.Size = new System.Drawing.Size(508, 23);
      this.aItemDoubleClick.Text = "aItemDoubleClick";
      this.aItemDoubleClick.TextSize = new System.Drawing.Size(0, 0);
      this.aItemDoubleClick.TextToControlDistance = 0;
      this.aItemDoubleClick.TextVisible = false;
      // 
      // aItemPressEnter
      // 
      this.aItemPressEnter.Control = this.aPressEnter;
      this.aItemPressEnter.CustomizationFormText = "aItemPressEnter";
      this.aItemPressEnter.Location = new System.Drawing.Point(0, 69);
      this.aItemPressEnter.Name = "aItemPressEnter";
      this.aItemPressEnter.Size = new System.Drawing.Size(508, 23);
      this.aItemPressEnter.Text = "aItemPressEnter";
      this.aItemPressEnter.TextSize = new System.Drawing.Size(0, 0);
      this.aItemPressEnter.TextToControlDistance = 0;
      this.aItemPressEnter.TextVisible = false;
      // 
      // aCardViewGroup
      // 
      this.aCardViewGroup.CustomizationFormText = "Card View";
      this.aCardViewGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemLookupShortkey,
            this.emptySpaceItem2,
            this.aItemLookupFilterShortkey});
      this.aCardViewGroup.Location = new System.Drawing.Point(0, 0);
      this.aCardViewGroup.Name = "aCardViewGroup";
      this.aCardViewGroup.Size = new System.Drawing.Size(508, 92);
      this.aCardViewGroup.Text = "Card View";
      this.aCardViewGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      // 
      // aItemLookupShortkey
      // 
      this.aItemLookupShortkey.Control = this.aLookupShortkey;
      this.aItemLookupShortkey.CustomizationFormText = "Lookup Shortkey";
      this.aItemLookupShortkey.Location = new System.Drawing.Point(0, 0);
      this.aItemLookupShortkey.Name = "aItemLookupShortkey";
      this.aItemLookupShortkey.Size = new System.Drawing.Size(230, 24);
      this.aItemLookupShortkey.Text = "Lookup Shortkey";
      this.aItemLookupShortkey.TextSize = new System.Drawing.Size(123, 14);
      // 
      // emptySpaceItem2
      // 
      this.emptySpaceItem2.AllowHotTrack = false;
      this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
      this.emptySpaceItem2.Location = new System.Drawing.Point(230, 0);
      this.emptySpaceItem2.Name = "emptySpaceItem2";
      this.emptySpaceItem2.Size = new System.Drawing.Size(278, 92);
      this.emptySpaceItem2.Text = "emptySpaceItem2";
      this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
      // 
      // aItemLookupFilterShortkey
      // 
      this.aItemLookupFilterShortkey.Control = this.aLookupFilterShortkey;
      this.aItemLookupFilterShortkey.CustomizationFormText = "Lookup Filter Shortkey";
      this.aItemLookupFilterShortkey.Location = new System.Drawing.Point(0, 24);
      this.aItemLookupFilterShortkey.Name = "aItemLookupFilterShortkey";
      this.aItemLookupFilterShortkey.Size = new System.Drawing.Size(230, 68);
      this.aItemLookupFilterShortkey.Text = "Lookup Filter Shortkey";
      this.aItemLookupFilterShortkey.TextSize = new System.Drawing.Size(123, 14);
      // 
      // GlobalDataOptions
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Caption = "Data";
      this.Controls.Add(this.aMainLayout);
      this.Name = "GlobalDataOptions";
      this.Size = new System.Drawing.Size(552, 417);
      ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).EndInit();
      this.aMainLayout.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.aLookupFilterShortkey.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aLookupShortkey.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aPressEnter.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aDoubleClick.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aAddNewDialog.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aWarnDelete.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aMainTabGroup)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aGridViewGroup)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemWarnDelete)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemAddNewDialog)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemDoubleClick)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemPressEnter)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aCardViewGroup)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemLookupShortkey)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemLookupFilterShortkey)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private DevControl.LayoutControl aMainLayout;
    private DevExpress.XtraLayout.LayoutControlGroup aMainLayoutGroup;
    private DevExpress.XtraEditors.CheckEdit aWarnDelete;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraEditors.CheckEdit aAddNewDialog;
    private DevExpress.XtraEditors.CheckEdit aPressEnter;
    private DevExpress.XtraEditors.CheckEdit aDoubleClick;
    private DevExpress.XtraLayout.TabbedControlGroup aMainTabGroup;
    private DevExpress.XtraLayout.LayoutControlGroup aGridViewGroup;
    private DevExpress.XtraLayout.LayoutControlItem aItemWarnDelete;
    private DevExpress.XtraLayout.LayoutControlItem aItemAddNewDialog;
    private DevExpress.XtraLayout.LayoutControlItem aItemDoubleClick;
    private DevExpress.XtraLayout.LayoutControlItem aItemPressEnter;
    private DevExpress.XtraLayout.LayoutControlGroup aCardViewGroup;
    private DevControl.EnumCombo aLookupShortkey;
    private DevExpress.XtraLayout.LayoutControlItem aItemLookupShortkey;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    private DevControl.EnumCombo aLookupFilterShortkey;
    private DevExpress.XtraLayout.LayoutControlItem aItemLookupFilterShortkey;
  }
}
