namespace EvlaVia.BookWindows.Book.Template {
  partial class TemplateFileControl {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent() {
      this.aMainList = new DevExpress.XtraTreeList.TreeList();
      this.acolName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.acolPath = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.acolDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.acolTableCount = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.aMainSplit = new DevExpress.XtraEditors.SplitContainerControl();
      this.aMainTab = new DevExpress.XtraTab.XtraTabControl();
      this.aBookObjectPage = new DevExpress.XtraTab.XtraTabPage();
      this.aTableObjectList = new EvlaVia.BookWindows.Book.Security.TableAuthorizationControl();
      this.aBookStatisticPage = new DevExpress.XtraTab.XtraTabPage();
      this.aBookStatistic = new DevExpress.XtraTreeList.TreeList();
      this.acolInfoName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.acolInfoValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.aBookDescriptionPage = new DevExpress.XtraTab.XtraTabPage();
      this.aBookDescription = new DevExpress.XtraEditors.LabelControl();
      this.aBookInformationPanel = new DevExpress.XtraEditors.PanelControl();
      this.aBookSizeValue = new DevExpress.XtraEditors.LabelControl();
      this.aBookSnapshot = new DevExpress.XtraEditors.PictureEdit();
      this.aBookSize = new DevExpress.XtraEditors.LabelControl();
      this.aBookName = new DevExpress.XtraEditors.LabelControl();
      this.aBookAuthorValue = new DevExpress.XtraEditors.LabelControl();
      this.aBookNameValue = new DevExpress.XtraEditors.LabelControl();
      this.aBookPath = new DevExpress.XtraEditors.LabelControl();
      this.aBookAuthor = new DevExpress.XtraEditors.LabelControl();
      this.aBookPathValue = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(this.aMainList)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).BeginInit();
      this.aMainSplit.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.aMainTab)).BeginInit();
      this.aMainTab.SuspendLayout();
      this.aBookObjectPage.SuspendLayout();
      this.aBookStatisticPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.aBookStatistic)).BeginInit();
      this.aBookDescriptionPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.aBookInformationPanel)).BeginInit();
      this.aBookInformationPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.aBookSnapshot.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // aMainList
      // 
      this.aMainList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.acolName,
            this.acolPath,
            this.acolDate,
            this.acolTableCount});
      this.aMainList.Dock = System.Windows.Forms.DockStyle.Fill;
      this.aMainList.Location = new System.Drawing.Point(3, 3);
      this.aMainList.Name = "aMainList";
      this.aMainList.OptionsBehavior.Editable = false;
      this.aMainList.OptionsMenu.EnableColumnMenu = false;
      this.aMainList.OptionsMenu.EnableFooterMenu = false;
      this.aMainList.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.aMainList.OptionsView.AutoWidth = false;
      this.aMainList.OptionsView.ShowFocusedFrame = false;
      this.aMainList.OptionsView.ShowIndicator = false;
      this.aMainList.OptionsView.ShowRoot = false;
      this.aMainList.Size = new System.Drawing.Size(327, 326);
      this.aMainList.TabIndex = 0;
      this.aMainList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.aMainList_FocusedNodeChanged);
      this.aMainList.DoubleClick += new System.EventHandler(this.aMainList_DoubleClick);
      this.aMainList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.aMainList_KeyDown);
      // 
      // acolName
      // 
      this.acolName.Caption = "Name";
      this.acolName.FieldName = "Name";
      this.acolName.MinWidth = 150;
      this.acolName.Name = "acolName";
      this.acolName.OptionsColumn.AllowMove = false;
      this.acolName.OptionsColumn.AllowMoveToCustomizationForm = false;
      this.acolName.OptionsColumn.FixedWidth = true;
      this.acolName.Visible = true;
      this.acolName.VisibleIndex = 0;
      this.acolName.Width = 150;
      // 
      // acolPath
      // 
      this.acolPath.Caption = "Path";
      this.acolPath.FieldName = "Path";
      this.acolPath.MinWidth = 50;
      this.acolPath.Name = "acolPath";
      this.acolPath.OptionsColumn.AllowMove = false;
      this.acolPath.OptionsColumn.AllowMoveToCustomizationForm = false;
      this.acolPath.Visible = true;
      this.acolPath.VisibleIndex = 1;
      this.acolPath.Width = 325;
      // 
      // acolDate
      // 
      this.acolDate.Caption = "Date";
      this.acolDate.FieldName = "Date";
      this.acolDate.Name = "acolDate";
      this.acolDate.Width = 100;
      // 
      // acolTableCount
      // 
      this.acolTableCount.Caption = "Table Count";
      this.acolTableCount.FieldName = "Table Count";
      this.acolTableCount.Name = "acolTableCount";
      this.acolTableCount.Width = 100;
      // 
      // aMainSplit
      // 
      this.aMainSplit.Dock = System.Windows.Forms.DockStyle.Fill;
      this.aMainSplit.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
      this.aMainSplit.Location = new System.Drawing.Point(0, 0);
      this.aMainSplit.Name = "aMainSplit";
      this.aMainSplit.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.aMainSplit.Panel1.Controls.Add(this.aMainList);
      this.aMainSplit.Panel1.MinSize = 250;
      this.aMainSplit.Panel1.Padding = new System.Windows.Forms.Padding(3);
      this.aMainSplit.Panel1.ShowCaption = true;
      this.aMainSplit.Panel1.Text = "Book List";
      this.aMainSplit.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.aMainSplit.Panel2.Controls.Add(this.aMainTab);
      this.aMainSplit.Panel2.Controls.Add(this.aBookInformationPanel);
      this.aMainSplit.Panel2.MinSize = 400;
      this.aMainSplit.Panel2.Padding = new System.Windows.Forms.Padding(3);
      this.aMainSplit.Panel2.ShowCaption = true;
      this.aMainSplit.Panel2.Text = "Book Information";
      this.aMainSplit.Size = new System.Drawing.Size(742, 356);
      this.aMainSplit.SplitterPosition = 300;
      this.aMainSplit.TabIndex = 1;
      this.aMainSplit.Text = "splitContainerControl1";
      this.aMainSplit.SplitGroupPanelCollapsed += new DevExpress.XtraEditors.SplitGroupPanelCollapsedEventHandler(this.aMainSplit_SplitGroupPanelCollapsed);
      // 
      // aMainTab
      // 
      this.aMainTab.AppearancePage.Header.Options.UseTextOptions = true;
      this.aMainTab.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.aMainTab.Dock = System.Windows.Forms.DockStyle.Fill;
      this.aMainTab.Location = new System.Drawing.Point(3, 122);
      this.aMainTab.Name = "aMainTab";
      this.aMainTab.SelectedTabPage = this.aBookObjectPage;
      this.aMainTab.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
      this.aMainTab.Size = new System.Drawing.Size(390, 207);
      this.aMainTab.TabIndex = 0;
      this.aMainTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.aBookObjectPage,
            this.aBookStatisticPage,
            this.aBookDescriptionPage});
      this.aMainTab.TabPageWidth = 80;
      // 
      // aBookObjectPage
      // 
      this.aBookObjectPage.Controls.Add(this.aTableObjectList);
      this.aBookObjectPage.Name = "aBookObjectPage";
      this.aBookObjectPage.Size = new System.Drawing.Size(384, 178);
      this.aBookObjectPage.Text = "Table List";
      // 
      // aTableObjectList
      // 
      this.aTableObjectList.AutoIDList = null;
      this.aTableObjectList.BufferCommandCollection = null;
      this.aTableObjectList.BufferCommandMode = false;
      this.aTableObjectList.Caption = null;
      this.aTableObjectList.Dock = System.Windows.Forms.DockStyle.Fill;
      this.aTableObjectList.FilterInfo = EvlaVia.BookCore.Book.FilterType.None;
      this.aTableObjectList.FormKey = null;
      this.aTableObjectList.Image = null;
      this.aTableObjectList.InfoText = null;
      this.aTableObjectList.IsLoading = false;
      this.aTableObjectList.LargeImage = null;
      this.aTableObjectList.Location = new System.Drawing.Point(0, 0);
      this.aTableObjectList.Name = "aTableObjectList";
      this.aTableObjectList.OwnerForm = null;
      this.aTableObjectList.PathText = null;
      this.aTableObjectList.Size = new System.Drawing.Size(384, 178);
      this.aTableObjectList.StatusText = null;
      this.aTableObjectList.TabIndex = 0;
      this.aTableObjectList.TitleText = null;
      // 
      // aBookStatisticPage
      // 
      this.aBookStatisticPage.Controls.Add(this.aBookStatistic);
      this.aBookStatisticPage.Name = "aBookStatisticPage";
      this.aBookStatisticPage.Size = new System.Drawing.Size(384, 178);
      this.aBookStatisticPage.Text = "Statistic";
      // 
      // aBookStatistic
      // 
      this.aBookStatistic.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.acolInfoName,
            this.acolInfoValue});
      this.aBookStatistic.Dock = System.Windows.Forms.DockStyle.Fill;
      this.aBookStatistic.Location = new System.Drawing.Point(0, 0);
      this.aBookStatistic.Name = "aBookStatistic";
      this.aBookStatistic.OptionsBehavior.Editable = false;
      this.aBookStatistic.OptionsMenu.EnableColumnMenu = false;
      this.aBookStatistic.OptionsMenu.EnableFooterMenu = false;
      this.aBookStatistic.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.aBookStatistic.OptionsView.ShowFocusedFrame = false;
      this.aBookStatistic.OptionsView.ShowIndicator = false;
      this.aBookStatistic.OptionsView.ShowRoot = false;
      this.aBookStatistic.Size = new System.Drawing.Size(384, 178);
      this.aBookStatistic.TabIndex = 3;
      // 
      // acolInfoName
      // 
      this.acolInfoName.Caption = "Name";
      this.acolInfoName.FieldName = "Name";
      this.acolInfoName.Name = "acolInfoName";
      this.acolInfoName.OptionsColumn.AllowMove = false;
      this.acolInfoName.OptionsColumn.AllowMoveToCustomizationForm = false;
      this.acolInfoName.OptionsColumn.AllowSort = false;
      this.acolInfoName.OptionsColumn.ShowInCustomizationForm = false;
      this.acolInfoName.Visible = true;
      this.acolInfoName.VisibleIndex = 0;
      // 
      // acolInfoValue
      // 
      this.acolInfoValue.Caption = "Value";
      this.acolInfoValue.FieldName = "Value";
      this.acolInfoValue.Name = "acolInfoValue";
      this.acolInfoValue.OptionsColumn.AllowMove = false;
      this.acolInfoValue.OptionsColumn.AllowMoveToCustomizationForm = false;
      this.acolInfoValue.OptionsColumn.AllowSort = false;
      this.acolInfoValue.OptionsColumn.ShowInCustomizationForm = false;
      this.acolInfoValue.Visible = true;
      this.acolInfoValue.VisibleIndex = 1;
      // 
      // aBookDescriptionPage
      // 
      this.aBookDescriptionPage.Controls.Add(this.aBookDescription);
      this.aBookDescriptionPage.Name = "aBookDescriptionPage";
      this.aBookDescriptionPage.PageVisible = false;
      this.aBookDescriptionPage.Size = new System.Drawing.Size(384, 178);
      this.aBookDescriptionPage.Text = "Description";
      // 
      // aBookDescription
      // 
      this.aBookDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.aBookDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.aBookDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
      this.aBookDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.aBookDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.aBookDescription.Location = new System.Drawing.Point(6, 6);
      this.aBookDescription.Name = "aBookDescription";
      this.aBookDescription.Padding = new System.Windows.Forms.Padding(5);
      this.aBookDescription.Size = new System.Drawing.Size(372, 167);
      this.aBookDescription.TabIndex = 1;
      this.aBookDescription.Text = "-";
      // 
      // aBookInformationPanel
      // 
      this.aBookInformationPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.aBookInformationPanel.Controls.Add(this.aBookSizeValue);
      this.aBookInformationPanel.Controls.Add(this.aBookSnapshot);
      this.aBookInformationPanel.Controls.Add(this.aBookSize);
      this.aBookInformationPanel.Controls.Add(this.aBookName);
      this.aBookInformationPanel.Controls.Add(this.aBookAuthorValue);
      this.aBookInformationPanel.Controls.Add(this.aBookNameValue);
      this.aBookInformationPanel.Controls.Add(this.aBookPath);
      this.aBookInformationPanel.Controls.Add(this.aBookAuthor);
      this.aBookInformationPanel.Controls.Add(this.aBookPathValue);
      this.aBookInformationPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.aBookInformationPanel.Location = new System.Drawing.Point(3, 3);
      this.aBookInformationPanel.Name = "aBookInformationPanel";
      this.aBookInformationPanel.Size = new System.Drawing.Size(390, 119);
      this.aBookInformationPanel.TabIndex = 1;
      this.aBookInformationPanel.Visible = false;
      // 
      // aBookSizeValue
      // 
      this.aBookSizeValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.aBookSizeValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.aBookSizeValue.Location = new System.Drawing.Point(171, 59);
      this.aBookSizeValue.Name = "aBookSizeValue";
      this.aBookSizeValue.Size = new System.Drawing.Size(195, 14);
      this.aBookSizeValue.TabIndex = 2;
      this.aBookSizeValue.Text = "Book Size";
      // 
      // aBookSnapshot
      // 
      this.aBookSnapshot.Location = new System.Drawing.Point(7, 3);
      this.aBookSnapshot.Name = "aBookSnapshot";
      this.aBookSnapshot.Properties.NullText = "No Image";
      this.aBookSnapshot.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
      this.aBookSnapshot.Properties.ReadOnly = true;
      this.aBookSnapshot.Properties.ShowMenu = false;
      this.aBookSnapshot.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
      this.aBookSnapshot.Size = new System.Drawing.Size(100, 100);
      this.aBookSnapshot.TabIndex = 0;
      // 
      // aBookSize
      // 
      this.aBookSize.Location = new System.Drawing.Point(123, 59);
      this.aBookSize.Name = "aBookSize";
      this.aBookSize.Size = new System.Drawing.Size(25, 14);
      this.aBookSize.TabIndex = 2;
      this.aBookSize.Text = "Size:";
      // 
      // aBookName
      // 
      this.aBookName.Location = new System.Drawing.Point(123, 3);
      this.aBookName.Name = "aBookName";
      this.aBookName.Size = new System.Drawing.Size(35, 14);
      this.aBookName.TabIndex = 2;
      this.aBookName.Text = "Name:";
      // 
      // aBookAuthorValue
      // 
      this.aBookAuthorValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.aBookAuthorValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.aBookAuthorValue.Location = new System.Drawing.Point(171, 87);
      this.aBookAuthorValue.Name = "aBookAuthorValue";
      this.aBookAuthorValue.Size = new System.Drawing.Size(195, 14);
      this.aBookAuthorValue.TabIndex = 2;
      this.aBookAuthorValue.Text = "Book Author";
      // 
      // aBookNameValue
      // 
      this.aBookNameValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.aBookNameValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.aBookNameValue.Location = new System.Drawing.Point(171, 3);
      this.aBookNameValue.Name = "aBookNameValue";
      this.aBookNameValue.Size = new System.Drawing.Size(195, 14);
      this.aBookNameValue.TabIndex = 2;
      this.aBookNameValue.Text = "Book Name";
      // 
      // aBookPath
      // 
      this.aBookPath.Location = new System.Drawing.Point(123, 31);
      this.aBookPath.Name = "aBookPath";
      this.aBookPath.Size = new System.Drawing.Size(29, 14);
      this.aBookPath.TabIndex = 2;
      this.aBookPath.Text = "Path:";
      // 
      // aBookAuthor
      // 
      this.aBookAuthor.Location = new System.Drawing.Point(123, 87);
      this.aBookAuthor.Name = "aBookAuthor";
      this.aBookAuthor.Size = new System.Drawing.Size(42, 14);
      this.aBookAuthor.TabIndex = 2;
      this.aBookAuthor.Text = "Author:";
      // 
      // aBookPathValue
      // 
      this.aBookPathValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.aBookPathValue.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisPath;
      this.aBookPathValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.aBookPathValue.Location = new System.Drawing.Point(171, 31);
      this.aBookPathValue.Name = "aBookPathValue";
      this.aBookPathValue.Size = new System.Drawing.Size(195, 14);
      this.aBookPathValue.TabIndex = 2;
      this.aBookPathValue.Text = "Book Path";
      // 
      // TemplateFileControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.aMainSplit);
      this.Name = "TemplateFileControl";
      this.Size = new System.Drawing.Size(742, 356);
      ((System.ComponentModel.ISupportInitialize)(this.aMainList)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).EndInit();
      this.aMainSplit.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.aMainTab)).EndInit();
      this.aMainTab.ResumeLayout(false);
      this.aBookObjectPage.ResumeLayout(false);
      this.aBookStatisticPage.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.aBookStatistic)).EndInit();
      this.aBookDescriptionPage.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.aBookInformationPanel)).EndInit();
      this.aBookInformationPanel.ResumeLayout(false);
      this.aBookInformationPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.aBookSnapshot.Properties)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraTreeList.TreeList aMainList;
    private DevExpress.XtraTreeList.Columns.TreeListColumn acolName;
    private DevExpress.XtraTreeList.Columns.TreeListColumn acolPath;
    private DevExpress.XtraEditors.SplitContainerControl aMainSplit;
    private DevExpress.XtraTab.XtraTabControl aMainTab;
    private DevExpress.XtraTab.XtraTabPage aBookDescriptionPage;
    private DevExpress.XtraEditors.PictureEdit aBookSnapshot;
    private DevExpress.XtraEditors.LabelControl aBookDescription;
    private DevExpress.XtraTab.XtraTabPage aBookStatisticPage;
    private DevExpress.XtraTreeList.TreeList aBookStatistic;
    private DevExpress.XtraTreeList.Columns.TreeListColumn acolInfoName;
    private DevExpress.XtraTreeList.Columns.TreeListColumn acolInfoValue;
    private DevExpress.XtraEditors.LabelControl aBookPath;
    private DevExpress.XtraEditors.LabelControl aBookName;
    private DevExpress.XtraEditors.LabelControl aBookSize;
    private DevExpress.XtraEditors.LabelControl aBookAuthor;
    private DevExpress.XtraEditors.LabelControl aBookSizeValue;
    private DevExpress.XtraEditors.LabelControl aBookAuthorValue;
    private DevExpress.XtraEditors.LabelControl aBookPathValue;
    private DevExpress.XtraEditors.LabelControl aBookNameValue;
    private DevExpress.XtraEditors.PanelControl aBookInformationPanel;
    private DevExpress.XtraTreeList.Columns.TreeListColumn acolDate;
    private DevExpress.XtraTreeList.Columns.TreeListColumn acolTableCount;
    private DevExpress.XtraTab.XtraTabPage aBookObjectPage;
    private EvlaVia.BookWindows.Book.Security.TableAuthorizationControl aTableObjectList;
  }
}
