namespace EvlaVia.BookWindows.Editor.String
{
    partial class LinkEditorBrowseControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LinkEditorBrowseControl));
            this.aMainList = new DevExpress.XtraTreeList.TreeList();
            this.acolAddress = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.SmallImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.aMainList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).BeginInit();
            this.SuspendLayout();
            //
            // aMainList
            //
            this.aMainList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.acolAddress});
            this.aMainList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainList.Location = new System.Drawing.Point(0, 0);
            this.aMainList.Name = "aMainList";
            this.aMainList.OptionsBehavior.Editable = false;
            this.aMainList.OptionsMenu.EnableColumnMenu = false;
            this.aMainList.OptionsMenu.EnableFooterMenu = false;
            this.aMainList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.aMainList.OptionsView.ShowButtons = false;
            this.aMainList.OptionsView.ShowColumns = false;
            this.aMainList.OptionsView.ShowHorzLines = false;
            this.aMainList.OptionsView.ShowIndicator = false;
            this.aMainList.OptionsView.ShowRoot = false;
            this.aMainList.OptionsView.ShowVertLines = false;
            this.aMainList.Size = new System.Drawing.Size(481, 327);
            this.aMainList.StateImageList = this.SmallImageCollection;
            this.aMainList.TabIndex = 0;
            this.aMainList.StateChanged += new System.EventHandler(this.aMainList_StateChanged);
            this.aMainList.DoubleClick += new System.EventHandler(this.aMainList_DoubleClick);
            this.aMainList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.aMainList_KeyDown);
            this.aMainList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.aMainList_MouseDown);
            //
            // acolAddress
            //
            this.acolAddress.Caption = "URL";
            this.acolAddress.FieldName = "URL";
            this.acolAddress.MinWidth = 33;
            this.acolAddress.Name = "acolAddress";
            this.acolAddress.OptionsColumn.AllowEdit = false;
            this.acolAddress.OptionsColumn.AllowMove = false;
            this.acolAddress.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.acolAddress.OptionsColumn.AllowSort = false;
            this.acolAddress.OptionsColumn.ShowInCustomizationForm = false;
            this.acolAddress.Visible = true;
            this.acolAddress.VisibleIndex = 0;
            //
            // SmallImageCollection
            //
            this.SmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallImageCollection.ImageStream")));
            this.SmallImageCollection.Images.SetKeyName(0, "ie_16.png");
            this.SmallImageCollection.Images.SetKeyName(1, "folder_close");
            this.SmallImageCollection.Images.SetKeyName(2, "folder_open");
            //
            // LinkEditorBrowseControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainList);
            this.Name = "LinkEditorBrowseControl";
            this.Size = new System.Drawing.Size(481, 327);
            ((System.ComponentModel.ISupportInitialize)(this.aMainList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraTreeList.TreeList aMainList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn acolAddress;
        private DevExpress.Utils.ImageCollection SmallImageCollection;
    }
}
