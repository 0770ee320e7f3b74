namespace EvlaVia.BookWindows.Book.Security
{
    partial class UserListControl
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserListControl));
            this.aMainList = new DevExpress.XtraTreeList.TreeList();
            this.acolLogin = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.acolName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.acolEnabled = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.acolObject = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.SmallImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.aMainList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainList
            // 
            this.aMainList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.acolLogin,
            this.acolName,
            this.acolEnabled,
            this.acolObject});
            this.aMainList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainList.Location = new System.Drawing.Point(0, 0);
            this.aMainList.Name = "aMainList";
            this.aMainList.BeginUnboundLoad();
            this.aMainList.AppendNode(new object[] {
            null,
            null,
            null,
            null}, -1);
            this.aMainList.EndUnboundLoad();
            this.aMainList.OptionsBehavior.Editable = false;
            this.aMainList.OptionsMenu.EnableColumnMenu = false;
            this.aMainList.OptionsMenu.EnableFooterMenu = false;
            this.aMainList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.aMainList.OptionsView.ShowIndicator = false;
            this.aMainList.OptionsView.ShowRoot = false;
            this.aMainList.Size = new System.Drawing.Size(482, 252);
            this.aMainList.StateImageList = this.SmallImageCollection;
            this.aMainList.TabIndex = 0;
            this.aMainList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.aMainList_FocusedNodeChanged);
            this.aMainList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.aMainList_MouseDown);
            // 
            // acolLogin
            // 
            this.acolLogin.Caption = "Login";
            this.acolLogin.FieldName = "Login";
            this.acolLogin.MinWidth = 33;
            this.acolLogin.Name = "acolLogin";
            this.acolLogin.OptionsColumn.AllowEdit = false;
            this.acolLogin.OptionsColumn.AllowMove = false;
            this.acolLogin.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.acolLogin.OptionsColumn.ShowInCustomizationForm = false;
            this.acolLogin.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.acolLogin.Visible = true;
            this.acolLogin.VisibleIndex = 0;
            this.acolLogin.Width = 100;
            // 
            // acolName
            // 
            this.acolName.Caption = "Display Name";
            this.acolName.FieldName = "Display Name";
            this.acolName.MinWidth = 51;
            this.acolName.Name = "acolName";
            this.acolName.OptionsColumn.AllowEdit = false;
            this.acolName.OptionsColumn.AllowMove = false;
            this.acolName.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.acolName.OptionsColumn.ShowInCustomizationForm = false;
            this.acolName.Visible = true;
            this.acolName.VisibleIndex = 1;
            this.acolName.Width = 139;
            // 
            // acolEnabled
            // 
            this.acolEnabled.AppearanceHeader.Options.UseTextOptions = true;
            this.acolEnabled.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.acolEnabled.Caption = "Enabled";
            this.acolEnabled.FieldName = "Enabled";
            this.acolEnabled.Name = "acolEnabled";
            this.acolEnabled.OptionsColumn.AllowEdit = false;
            this.acolEnabled.OptionsColumn.AllowMove = false;
            this.acolEnabled.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.acolEnabled.OptionsColumn.FixedWidth = true;
            this.acolEnabled.OptionsColumn.ShowInCustomizationForm = false;
            this.acolEnabled.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Boolean;
            this.acolEnabled.Visible = true;
            this.acolEnabled.VisibleIndex = 2;
            this.acolEnabled.Width = 80;
            // 
            // acolObject
            // 
            this.acolObject.Caption = "Object";
            this.acolObject.FieldName = "Object";
            this.acolObject.Name = "acolObject";
            // 
            // SmallImageCollection
            // 
            this.SmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallImageCollection.ImageStream")));
            this.SmallImageCollection.Images.SetKeyName(0, "schedule_res_16.png");
            // 
            // UserListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainList);
            this.Name = "UserListControl";
            this.Size = new System.Drawing.Size(482, 252);
            ((System.ComponentModel.ISupportInitialize)(this.aMainList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTreeList.TreeList aMainList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn acolName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn acolLogin;
        private DevExpress.XtraTreeList.Columns.TreeListColumn acolEnabled;
        private DevExpress.Utils.ImageCollection SmallImageCollection;
        private DevExpress.XtraTreeList.Columns.TreeListColumn acolObject;
    }
}
