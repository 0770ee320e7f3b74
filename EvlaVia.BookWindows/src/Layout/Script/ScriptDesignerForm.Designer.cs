namespace EvlaVia.BookWindows.Layout.Script
{
    partial class ScriptDesignerForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScriptDesignerForm));
            this.aCommandPanel = new DevExpress.XtraEditors.PanelControl();
            this.aCancel = new DevExpress.XtraEditors.SimpleButton();
            this.aOk = new DevExpress.XtraEditors.SimpleButton();
            this.aScriptDesigner = new EvlaVia.BookWindows.Layout.Script.ScriptDesigner();
            this.aMainSplit = new DevExpress.XtraEditors.SplitContainerControl();
            this.aMainSplitList = new DevExpress.XtraEditors.SplitContainerControl();
            this.aTableList = new EvlaVia.BookWindows.Layout.ItemListPanel();
            this.aLibraryList = new EvlaVia.BookWindows.Layout.ItemListPanel();
            this.aBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.aMenuBar = new DevExpress.XtraBars.Bar();
            this.aToolbar = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.aMenuFile = new DevExpress.XtraBars.BarSubItem();
            this.aMenuImportScript = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuSaveScriptAs = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuSaveAllAs = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuEdit = new DevExpress.XtraBars.BarSubItem();
            this.aMenuEditCut = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuEditCopy = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuEditPaste = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuEditUndo = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuEditRedo = new DevExpress.XtraBars.BarButtonItem();
            this.aMenuScript = new DevExpress.XtraBars.BarSubItem();
            ((System.ComponentModel.ISupportInitialize)(this.aCommandPanel)).BeginInit();
            this.aCommandPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).BeginInit();
            this.aMainSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplitList)).BeginInit();
            this.aMainSplitList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aBarManager)).BeginInit();
            this.SuspendLayout();
            // 
            // aCommandPanel
            // 
            this.aCommandPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aCommandPanel.Controls.Add(this.aCancel);
            this.aCommandPanel.Controls.Add(this.aOk);
            this.aCommandPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.aCommandPanel.Location = new System.Drawing.Point(0, 442);
            this.aCommandPanel.Name = "aCommandPanel";
            this.aCommandPanel.Size = new System.Drawing.Size(802, 33);
            this.aCommandPanel.TabIndex = 1;
            // 
            // aCancel
            // 
            this.aCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.aCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.aCancel.Location = new System.Drawing.Point(695, 5);
            this.aCancel.Name = "aCancel";
            this.aCancel.Size = new System.Drawing.Size(99, 22);
            this.aCancel.TabIndex = 1;
            this.aCancel.Text = "Cancel";
            this.aCancel.Click += new System.EventHandler(this.aCancel_Click);
            // 
            // aOk
            // 
            this.aOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.aOk.Location = new System.Drawing.Point(590, 5);
            this.aOk.Name = "aOk";
            this.aOk.Size = new System.Drawing.Size(99, 22);
            this.aOk.TabIndex = 0;
            this.aOk.Text = "Ok";
            this.aOk.Click += new System.EventHandler(this.aOk_Click);
            // 
            // aScriptDesigner
            // 
            this.aScriptDesigner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aScriptDesigner.FormWindowState = System.Windows.Forms.FormWindowState.Normal;
            this.aScriptDesigner.Location = new System.Drawing.Point(0, 0);
            this.aScriptDesigner.Name = "aScriptDesigner";
            this.aScriptDesigner.Padding = new System.Windows.Forms.Padding(5);
            this.aScriptDesigner.Size = new System.Drawing.Size(592, 371);
            this.aScriptDesigner.TabIndex = 0;
            // 
            // aMainSplit
            // 
            this.aMainSplit.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aMainSplit.AppearanceCaption.Options.UseFont = true;
            this.aMainSplit.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.aMainSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainSplit.Location = new System.Drawing.Point(0, 45);
            this.aMainSplit.Name = "aMainSplit";
            // 
            // aMainSplit.Panel1
            // 
            this.aMainSplit.Panel1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aMainSplit.Panel1.AppearanceCaption.Options.UseFont = true;
            this.aMainSplit.Panel1.Controls.Add(this.aMainSplitList);
            this.aMainSplit.Panel1.MinSize = 200;
            this.aMainSplit.Panel1.ShowCaption = true;
            this.aMainSplit.Panel1.Text = "Table List";
            // 
            // aMainSplit.Panel2
            // 
            this.aMainSplit.Panel2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aMainSplit.Panel2.AppearanceCaption.Options.UseFont = true;
            this.aMainSplit.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.aMainSplit.Panel2.Controls.Add(this.aScriptDesigner);
            this.aMainSplit.Panel2.MinSize = 250;
            this.aMainSplit.Panel2.ShowCaption = true;
            this.aMainSplit.Panel2.Text = "Table";
            this.aMainSplit.Size = new System.Drawing.Size(802, 397);
            this.aMainSplit.SplitterPosition = 200;
            this.aMainSplit.TabIndex = 0;
            this.aMainSplit.Text = "splitContainerControl1";
            // 
            // aMainSplitList
            // 
            this.aMainSplitList.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aMainSplitList.AppearanceCaption.Options.UseFont = true;
            this.aMainSplitList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainSplitList.Horizontal = false;
            this.aMainSplitList.Location = new System.Drawing.Point(0, 0);
            this.aMainSplitList.Name = "aMainSplitList";
            // 
            // aMainSplitList.Panel1
            // 
            this.aMainSplitList.Panel1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aMainSplitList.Panel1.AppearanceCaption.Options.UseFont = true;
            this.aMainSplitList.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.aMainSplitList.Panel1.Controls.Add(this.aTableList);
            this.aMainSplitList.Panel1.MinSize = 150;
            this.aMainSplitList.Panel1.ShowCaption = true;
            this.aMainSplitList.Panel1.Text = "Table List";
            // 
            // aMainSplitList.Panel2
            // 
            this.aMainSplitList.Panel2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aMainSplitList.Panel2.AppearanceCaption.Options.UseFont = true;
            this.aMainSplitList.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.aMainSplitList.Panel2.Controls.Add(this.aLibraryList);
            this.aMainSplitList.Panel2.MinSize = 150;
            this.aMainSplitList.Panel2.ShowCaption = true;
            this.aMainSplitList.Panel2.Text = "Global Library";
            this.aMainSplitList.Size = new System.Drawing.Size(200, 397);
            this.aMainSplitList.SplitterPosition = 280;
            this.aMainSplitList.TabIndex = 0;
            this.aMainSplitList.Text = "splitContainerControl1";
            // 
            // aTableList
            // 
            this.aTableList.AddNewEnabled = false;
            this.aTableList.AddNewText = "Add New Table";
            this.aTableList.AddNewVisible = false;
            this.aTableList.AllowMoveUpDown = false;
            this.aTableList.CurrentDragItem = null;
            this.aTableList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aTableList.FormWindowState = System.Windows.Forms.FormWindowState.Normal;
            this.aTableList.HighlightCurrentDragItem = true;
            this.aTableList.Location = new System.Drawing.Point(0, 0);
            this.aTableList.Name = "aTableList";
            this.aTableList.Padding = new System.Windows.Forms.Padding(3);
            this.aTableList.ShowMode = EvlaVia.BookWindows.Layout.DragItem.ImageShowMode.SmallImage;
            this.aTableList.Size = new System.Drawing.Size(196, 215);
            this.aTableList.TabIndex = 0;
            // 
            // aLibraryList
            // 
            this.aLibraryList.AddNewEnabled = true;
            this.aLibraryList.AddNewText = "Add New Library";
            this.aLibraryList.AddNewVisible = true;
            this.aLibraryList.AllowMoveUpDown = false;
            this.aLibraryList.CurrentDragItem = null;
            this.aLibraryList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aLibraryList.FormWindowState = System.Windows.Forms.FormWindowState.Normal;
            this.aLibraryList.HighlightCurrentDragItem = true;
            this.aLibraryList.Location = new System.Drawing.Point(0, 0);
            this.aLibraryList.Name = "aLibraryList";
            this.aLibraryList.Padding = new System.Windows.Forms.Padding(3);
            this.aLibraryList.ShowMode = EvlaVia.BookWindows.Layout.DragItem.ImageShowMode.SmallImage;
            this.aLibraryList.Size = new System.Drawing.Size(196, 124);
            this.aLibraryList.TabIndex = 0;
            // 
            // aBarManager
            // 
            this.aBarManager.AllowCustomization = false;
            this.aBarManager.AllowMoveBarOnToolbar = false;
            this.aBarManager.AllowQuickCustomization = false;
            this.aBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.aMenuBar,
            this.aToolbar});
            this.aBarManager.DockControls.Add(this.barDockControlTop);
            this.aBarManager.DockControls.Add(this.barDockControlBottom);
            this.aBarManager.DockControls.Add(this.barDockControlLeft);
            this.aBarManager.DockControls.Add(this.barDockControlRight);
            this.aBarManager.Form = this;
            this.aBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.aMenuFile,
            this.aMenuImportScript,
            this.aMenuSaveScriptAs,
            this.aMenuSaveAllAs,
            this.aMenuEdit,
            this.aMenuEditCut,
            this.aMenuEditCopy,
            this.aMenuEditPaste,
            this.aMenuEditUndo,
            this.aMenuEditRedo,
            this.aMenuScript});
            this.aBarManager.MainMenu = this.aMenuBar;
            this.aBarManager.MaxItemId = 11;
            // 
            // aMenuBar
            // 
            this.aMenuBar.BarName = "Main Menu";
            this.aMenuBar.DockCol = 0;
            this.aMenuBar.DockRow = 0;
            this.aMenuBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.aMenuBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuScript)});
            this.aMenuBar.OptionsBar.AllowQuickCustomization = false;
            this.aMenuBar.OptionsBar.DisableClose = true;
            this.aMenuBar.OptionsBar.DisableCustomization = true;
            this.aMenuBar.OptionsBar.DrawDragBorder = false;
            this.aMenuBar.OptionsBar.MultiLine = true;
            this.aMenuBar.OptionsBar.UseWholeRow = true;
            this.aMenuBar.Text = "aMenuBar";
            // 
            // aToolbar
            // 
            this.aToolbar.BarName = "Toolbar";
            this.aToolbar.DockCol = 0;
            this.aToolbar.DockRow = 1;
            this.aToolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.aToolbar.OptionsBar.AllowQuickCustomization = false;
            this.aToolbar.OptionsBar.DisableClose = true;
            this.aToolbar.OptionsBar.DisableCustomization = true;
            this.aToolbar.OptionsBar.DrawDragBorder = false;
            this.aToolbar.OptionsBar.UseWholeRow = true;
            this.aToolbar.Text = "Custom 2";
            // 
            // aMenuFile
            // 
            this.aMenuFile.Caption = "&File";
            this.aMenuFile.Id = 0;
            this.aMenuFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuImportScript),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuSaveScriptAs, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuSaveAllAs)});
            this.aMenuFile.Name = "aMenuFile";
            // 
            // aMenuImportScript
            // 
            this.aMenuImportScript.Caption = "&Import Script...";
            this.aMenuImportScript.Id = 1;
            this.aMenuImportScript.Name = "aMenuImportScript";
            // 
            // aMenuSaveScriptAs
            // 
            this.aMenuSaveScriptAs.Caption = "&Save Script As...";
            this.aMenuSaveScriptAs.Id = 2;
            this.aMenuSaveScriptAs.Name = "aMenuSaveScriptAs";
            // 
            // aMenuSaveAllAs
            // 
            this.aMenuSaveAllAs.Caption = "S&ave All As...";
            this.aMenuSaveAllAs.Id = 3;
            this.aMenuSaveAllAs.Name = "aMenuSaveAllAs";
            // 
            // aMenuEdit
            // 
            this.aMenuEdit.Caption = "&Edit";
            this.aMenuEdit.Id = 4;
            this.aMenuEdit.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuEditUndo),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuEditRedo),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuEditCut, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuEditCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMenuEditPaste)});
            this.aMenuEdit.Name = "aMenuEdit";
            // 
            // aMenuEditCut
            // 
            this.aMenuEditCut.Caption = "Cu&t";
            this.aMenuEditCut.Id = 5;
            this.aMenuEditCut.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control))));
            this.aMenuEditCut.Name = "aMenuEditCut";
            this.aMenuEditCut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuEditCut_ItemClick);
            // 
            // aMenuEditCopy
            // 
            this.aMenuEditCopy.Caption = "&Copy";
            this.aMenuEditCopy.Id = 6;
            this.aMenuEditCopy.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control))));
            this.aMenuEditCopy.Name = "aMenuEditCopy";
            this.aMenuEditCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuEditCopy_ItemClick);
            // 
            // aMenuEditPaste
            // 
            this.aMenuEditPaste.Caption = "&Paste";
            this.aMenuEditPaste.Id = 7;
            this.aMenuEditPaste.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control))));
            this.aMenuEditPaste.Name = "aMenuEditPaste";
            this.aMenuEditPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuEditPaste_ItemClick);
            // 
            // aMenuEditUndo
            // 
            this.aMenuEditUndo.Caption = "&Undo";
            this.aMenuEditUndo.Id = 8;
            this.aMenuEditUndo.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control))));
            this.aMenuEditUndo.Name = "aMenuEditUndo";
            this.aMenuEditUndo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuEditUndo_ItemClick);
            // 
            // aMenuEditRedo
            // 
            this.aMenuEditRedo.Caption = "&Redo";
            this.aMenuEditRedo.Id = 9;
            this.aMenuEditRedo.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Y | System.Windows.Forms.Keys.Control))));
            this.aMenuEditRedo.Name = "aMenuEditRedo";
            this.aMenuEditRedo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMenuEditRedo_ItemClick);
            // 
            // aMenuScript
            // 
            this.aMenuScript.Caption = "&Script";
            this.aMenuScript.Id = 10;
            this.aMenuScript.Name = "aMenuScript";
            // 
            // ScriptDesignerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(802, 475);
            this.Controls.Add(this.aMainSplit);
            this.Controls.Add(this.aCommandPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "ScriptDesignerForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Script Designer";
            ((System.ComponentModel.ISupportInitialize)(this.aCommandPanel)).EndInit();
            this.aCommandPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).EndInit();
            this.aMainSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplitList)).EndInit();
            this.aMainSplitList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aBarManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl aCommandPanel;
        private DevExpress.XtraEditors.SimpleButton aCancel;
        private DevExpress.XtraEditors.SimpleButton aOk;
        private EvlaVia.BookWindows.Layout.Script.ScriptDesigner aScriptDesigner;
        private DevExpress.XtraEditors.SplitContainerControl aMainSplit;
        private EvlaVia.BookWindows.Layout.ItemListPanel aTableList;
        private DevExpress.XtraEditors.SplitContainerControl aMainSplitList;
        private EvlaVia.BookWindows.Layout.ItemListPanel aLibraryList;
        private DevExpress.XtraBars.BarManager aBarManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar aMenuBar;
        private DevExpress.XtraBars.Bar aToolbar;
        private DevExpress.XtraBars.BarSubItem aMenuFile;
        private DevExpress.XtraBars.BarButtonItem aMenuImportScript;
        private DevExpress.XtraBars.BarButtonItem aMenuSaveScriptAs;
        private DevExpress.XtraBars.BarButtonItem aMenuSaveAllAs;
        private DevExpress.XtraBars.BarSubItem aMenuEdit;
        private DevExpress.XtraBars.BarButtonItem aMenuEditCut;
        private DevExpress.XtraBars.BarButtonItem aMenuEditCopy;
        private DevExpress.XtraBars.BarButtonItem aMenuEditPaste;
        private DevExpress.XtraBars.BarButtonItem aMenuEditUndo;
        private DevExpress.XtraBars.BarButtonItem aMenuEditRedo;
        private DevExpress.XtraBars.BarSubItem aMenuScript;
    }
}
