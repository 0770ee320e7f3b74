namespace EvlaVia.BookWindows.Layout
{
    partial class GridLayoutControl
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
            this.aMainGrid = new DevExpress.XtraGrid.GridControl();
            this.aMainGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.aStringEditor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.aNumberEditor = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.aBooleanEditor = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.aDateTimeEditor = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.aMemoEditor = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.aImageEditor = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.aProgressEditor = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aStringEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aNumberEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aBooleanEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDateTimeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDateTimeEditor.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMemoEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aImageEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aProgressEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainGrid
            // 
            this.aMainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.aMainGrid.Location = new System.Drawing.Point(0, 0);
            this.aMainGrid.MainView = this.aMainGridView;
            this.aMainGrid.Name = "aMainGrid";
            this.aMainGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.aStringEditor,
            this.aNumberEditor,
            this.aBooleanEditor,
            this.aDateTimeEditor,
            this.aMemoEditor,
            this.aImageEditor,
            this.aProgressEditor});
            this.aMainGrid.Size = new System.Drawing.Size(654, 381);
            this.aMainGrid.TabIndex = 0;
            this.aMainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.aMainGridView});
            // 
            // aMainGridView
            // 
            this.aMainGridView.FixedLineWidth = 1;
            this.aMainGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.aMainGridView.GridControl = this.aMainGrid;
            this.aMainGridView.Name = "aMainGridView";
            this.aMainGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.aMainGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.aMainGridView.OptionsBehavior.AutoPopulateColumns = false;
            this.aMainGridView.OptionsBehavior.Editable = false;
            this.aMainGridView.OptionsFind.AllowFindPanel = false;
            this.aMainGridView.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.FindClick;
            this.aMainGridView.OptionsFind.ShowCloseButton = false;
            this.aMainGridView.OptionsNavigation.UseTabKey = false;
            this.aMainGridView.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.aMainGridView.OptionsView.ShowAutoFilterRow = true;
            this.aMainGridView.OptionsView.ShowFooter = true;
            this.aMainGridView.OptionsView.ShowIndicator = false;
            this.aMainGridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.aMainGridView_RowClick);
            this.aMainGridView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.aMainGridView_RowCellClick);
            this.aMainGridView.GridMenuItemClick += new DevExpress.XtraGrid.Views.Grid.GridMenuItemClickEventHandler(this.aMainGridView_GridMenuItemClick);
            this.aMainGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.aMainGridView_PopupMenuShowing);
            this.aMainGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.aMainGridView_FocusedRowChanged);
            this.aMainGridView.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.aMainGridView_BeforeLeaveRow);
            this.aMainGridView.ColumnFilterChanged += new System.EventHandler(this.aMainGridView_ColumnFilterChanged);
            this.aMainGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.aMainGridView_KeyDown);
            this.aMainGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.aMainGridView_MouseDown);
            this.aMainGridView.DoubleClick += new System.EventHandler(this.aMainGridView_DoubleClick);
            this.aMainGridView.Layout += new System.EventHandler(this.aMainGridView_Layout);
            // 
            // aStringEditor
            // 
            this.aStringEditor.AutoHeight = false;
            this.aStringEditor.Name = "aStringEditor";
            // 
            // aNumberEditor
            // 
            this.aNumberEditor.AutoHeight = false;
            this.aNumberEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.aNumberEditor.Name = "aNumberEditor";
            // 
            // aBooleanEditor
            // 
            this.aBooleanEditor.AutoHeight = false;
            this.aBooleanEditor.Name = "aBooleanEditor";
            // 
            // aDateTimeEditor
            // 
            this.aDateTimeEditor.AutoHeight = false;
            this.aDateTimeEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aDateTimeEditor.Name = "aDateTimeEditor";
            this.aDateTimeEditor.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // aMemoEditor
            // 
            this.aMemoEditor.Name = "aMemoEditor";
            this.aMemoEditor.ShowCaretInReadOnly = false;
            // 
            // aImageEditor
            // 
            this.aImageEditor.Name = "aImageEditor";
            this.aImageEditor.NullText = " ";
            this.aImageEditor.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // aProgressEditor
            // 
            this.aProgressEditor.Name = "aProgressEditor";
            this.aProgressEditor.ShowTitle = true;
            // 
            // GridLayoutControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainGrid);
            this.Name = "GridLayoutControl";
            this.Size = new System.Drawing.Size(654, 381);
            ((System.ComponentModel.ISupportInitialize)(this.aMainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aStringEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aNumberEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aBooleanEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDateTimeEditor.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDateTimeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMemoEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aImageEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aProgressEditor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl aMainGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView aMainGridView;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit aStringEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit aNumberEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit aBooleanEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit aDateTimeEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit aMemoEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit aImageEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar aProgressEditor;
    }
}
