namespace EvlaVia.BookWindows.Module.Import {
	partial class ImportForm {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportForm));
            this.aClose = new DevExpress.XtraEditors.SimpleButton();
            this.aImport = new DevExpress.XtraEditors.SimpleButton();
            this.aLoadData = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.aDelimiter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aQuote = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aIncludeFieldHeader = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.aCSVFile = new DevExpress.XtraEditors.ButtonEdit();
            this.aMainTab = new DevExpress.XtraTab.XtraTabControl();
            this.aCSVPage = new DevExpress.XtraTab.XtraTabPage();
            this.aImportMethod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.aBookPage = new DevExpress.XtraTab.XtraTabPage();
            this.aLoadBook = new DevExpress.XtraEditors.SimpleButton();
            this.aTableList = new EvlaVia.BookWindows.BookControl.TableComboBox();
            this.aBookPath = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.aPackagePage = new DevExpress.XtraTab.XtraTabPage();
            this.aTablePath = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.aSpreadSheetPage = new DevExpress.XtraTab.XtraTabPage();
            this.aLoadSpreadSheet = new DevExpress.XtraEditors.SimpleButton();
            this.aRows = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.aColumns = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.aMainGrid = new DevExpress.XtraGrid.GridControl();
            this.aMainGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.aMainNavigator = new DevExpress.XtraEditors.ControlNavigator();
            this.SmallResourcesImageList = new EvlaVia.BookWindows.Utils.SmallResourcesImageList(this.components);
            this.aDataTab = new DevExpress.XtraTab.XtraTabControl();
            this.aDataPage = new DevExpress.XtraTab.XtraTabPage();
            this.aMappingPage = new DevExpress.XtraTab.XtraTabPage();
            this.aFieldMapping = new DevExpress.XtraVerticalGrid.VGridControl();
            this.aFieldsMappingMessage = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.aDelimiter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aQuote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aIncludeFieldHeader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCSVFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainTab)).BeginInit();
            this.aMainTab.SuspendLayout();
            this.aCSVPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aImportMethod.Properties)).BeginInit();
            this.aBookPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aTableList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aBookPath.Properties)).BeginInit();
            this.aPackagePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aTablePath.Properties)).BeginInit();
            this.aSpreadSheetPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aRows.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aColumns.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDataTab)).BeginInit();
            this.aDataTab.SuspendLayout();
            this.aDataPage.SuspendLayout();
            this.aMappingPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aFieldMapping)).BeginInit();
            this.SuspendLayout();
            // 
            // aClose
            // 
            this.aClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.aClose.Location = new System.Drawing.Point(432, 432);
            this.aClose.Name = "aClose";
            this.aClose.Size = new System.Drawing.Size(98, 27);
            this.aClose.TabIndex = 3;
            this.aClose.Text = "Close";
            this.aClose.Click += new System.EventHandler(this.aClose_Click);
            // 
            // aImport
            // 
            this.aImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.aImport.Location = new System.Drawing.Point(328, 432);
            this.aImport.Name = "aImport";
            this.aImport.Size = new System.Drawing.Size(98, 27);
            this.aImport.TabIndex = 2;
            this.aImport.Text = "Import";
            this.aImport.Click += new System.EventHandler(this.aImport_Click);
            // 
            // aLoadData
            // 
            this.aLoadData.Location = new System.Drawing.Point(410, 85);
            this.aLoadData.Name = "aLoadData";
            this.aLoadData.Size = new System.Drawing.Size(98, 27);
            this.aLoadData.TabIndex = 5;
            this.aLoadData.Text = "Load Data";
            this.aLoadData.Click += new System.EventHandler(this.aLoadData_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(23, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "File :";
            // 
            // aDelimiter
            // 
            this.aDelimiter.EditValue = ",";
            this.aDelimiter.Location = new System.Drawing.Point(67, 50);
            this.aDelimiter.Name = "aDelimiter";
            this.aDelimiter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aDelimiter.Properties.Items.AddRange(new object[] {
            " ",
            ",",
            ";"});
            this.aDelimiter.Size = new System.Drawing.Size(53, 20);
            this.aDelimiter.TabIndex = 1;
            // 
            // aQuote
            // 
            this.aQuote.EditValue = "\'";
            this.aQuote.Location = new System.Drawing.Point(364, 49);
            this.aQuote.Name = "aQuote";
            this.aQuote.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aQuote.Properties.Items.AddRange(new object[] {
            "\'",
            "\""});
            this.aQuote.Size = new System.Drawing.Size(53, 20);
            this.aQuote.TabIndex = 2;
            this.aQuote.Visible = false;
            // 
            // aIncludeFieldHeader
            // 
            this.aIncludeFieldHeader.EditValue = true;
            this.aIncludeFieldHeader.Location = new System.Drawing.Point(136, 51);
            this.aIncludeFieldHeader.Name = "aIncludeFieldHeader";
            this.aIncludeFieldHeader.Properties.Caption = "Include Field Header";
            this.aIncludeFieldHeader.Size = new System.Drawing.Size(128, 19);
            this.aIncludeFieldHeader.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 54);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Delimiter :";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(321, 53);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(37, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Quote :";
            this.labelControl3.Visible = false;
            // 
            // aCSVFile
            // 
            this.aCSVFile.Location = new System.Drawing.Point(67, 20);
            this.aCSVFile.Name = "aCSVFile";
            this.aCSVFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.aCSVFile.Size = new System.Drawing.Size(445, 20);
            this.aCSVFile.TabIndex = 0;
            this.aCSVFile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.aCSVFile_ButtonClick);
            // 
            // aMainTab
            // 
            this.aMainTab.AppearancePage.Header.Options.UseTextOptions = true;
            this.aMainTab.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aMainTab.AppearancePage.HeaderActive.Options.UseTextOptions = true;
            this.aMainTab.AppearancePage.HeaderActive.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aMainTab.AppearancePage.HeaderDisabled.Options.UseTextOptions = true;
            this.aMainTab.AppearancePage.HeaderDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aMainTab.AppearancePage.HeaderHotTracked.Options.UseTextOptions = true;
            this.aMainTab.AppearancePage.HeaderHotTracked.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aMainTab.AppearancePage.PageClient.Options.UseTextOptions = true;
            this.aMainTab.AppearancePage.PageClient.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aMainTab.Dock = System.Windows.Forms.DockStyle.Top;
            this.aMainTab.Location = new System.Drawing.Point(5, 5);
            this.aMainTab.Name = "aMainTab";
            this.aMainTab.SelectedTabPage = this.aCSVPage;
            this.aMainTab.Size = new System.Drawing.Size(532, 153);
            this.aMainTab.TabIndex = 0;
            this.aMainTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.aCSVPage,
            this.aBookPage,
            this.aPackagePage,
            this.aSpreadSheetPage});
            this.aMainTab.TabPageWidth = 80;
            this.aMainTab.TabStop = false;
            // 
            // aCSVPage
            // 
            this.aCSVPage.Controls.Add(this.aImportMethod);
            this.aCSVPage.Controls.Add(this.aCSVFile);
            this.aCSVPage.Controls.Add(this.aLoadData);
            this.aCSVPage.Controls.Add(this.aDelimiter);
            this.aCSVPage.Controls.Add(this.labelControl1);
            this.aCSVPage.Controls.Add(this.aQuote);
            this.aCSVPage.Controls.Add(this.labelControl6);
            this.aCSVPage.Controls.Add(this.labelControl2);
            this.aCSVPage.Controls.Add(this.aIncludeFieldHeader);
            this.aCSVPage.Controls.Add(this.labelControl3);
            this.aCSVPage.Name = "aCSVPage";
            this.aCSVPage.Size = new System.Drawing.Size(525, 124);
            this.aCSVPage.Text = "CSV File";
            // 
            // aImportMethod
            // 
            this.aImportMethod.EditValue = "Microsoft Text Driver (*.txt; *.csv)";
            this.aImportMethod.Location = new System.Drawing.Point(67, 86);
            this.aImportMethod.Name = "aImportMethod";
            this.aImportMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aImportMethod.Properties.Items.AddRange(new object[] {
            "Microsoft Text Driver (*.txt; *.csv)",
            "Microsoft Text-Treiber (*.txt; *.csv)",
            "Regular Expressions"});
            this.aImportMethod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aImportMethod.Size = new System.Drawing.Size(251, 20);
            this.aImportMethod.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(13, 89);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(43, 13);
            this.labelControl6.TabIndex = 3;
            this.labelControl6.Text = "Method :";
            // 
            // aBookPage
            // 
            this.aBookPage.Controls.Add(this.aLoadBook);
            this.aBookPage.Controls.Add(this.aTableList);
            this.aBookPage.Controls.Add(this.aBookPath);
            this.aBookPage.Controls.Add(this.labelControl5);
            this.aBookPage.Controls.Add(this.labelControl4);
            this.aBookPage.Name = "aBookPage";
            this.aBookPage.Size = new System.Drawing.Size(525, 124);
            this.aBookPage.Text = "Book";
            // 
            // aLoadBook
            // 
            this.aLoadBook.Location = new System.Drawing.Point(410, 85);
            this.aLoadBook.Name = "aLoadBook";
            this.aLoadBook.Size = new System.Drawing.Size(98, 27);
            this.aLoadBook.TabIndex = 2;
            this.aLoadBook.Text = "Load Data";
            this.aLoadBook.Click += new System.EventHandler(this.aLoadBook_Click);
            // 
            // aTableList
            // 
            this.aTableList.Location = new System.Drawing.Point(67, 50);
            this.aTableList.Name = "aTableList";
            this.aTableList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aTableList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aTableList.ShowDetailTablesOnly = false;
            this.aTableList.Size = new System.Drawing.Size(155, 20);
            this.aTableList.TabIndex = 1;
            // 
            // aBookPath
            // 
            this.aBookPath.Location = new System.Drawing.Point(67, 20);
            this.aBookPath.Name = "aBookPath";
            this.aBookPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.aBookPath.Properties.ReadOnly = true;
            this.aBookPath.Size = new System.Drawing.Size(445, 20);
            this.aBookPath.TabIndex = 0;
            this.aBookPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.aBookPath_ButtonClick);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(13, 54);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(33, 13);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Text = "Table :";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(13, 23);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(30, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "Book :";
            // 
            // aPackagePage
            // 
            this.aPackagePage.Controls.Add(this.aTablePath);
            this.aPackagePage.Controls.Add(this.labelControl7);
            this.aPackagePage.Name = "aPackagePage";
            this.aPackagePage.Size = new System.Drawing.Size(525, 124);
            this.aPackagePage.Text = "Package File";
            // 
            // aTablePath
            // 
            this.aTablePath.Location = new System.Drawing.Point(81, 20);
            this.aTablePath.Name = "aTablePath";
            this.aTablePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.aTablePath.Properties.ReadOnly = true;
            this.aTablePath.Size = new System.Drawing.Size(431, 20);
            this.aTablePath.TabIndex = 1;
            this.aTablePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.aTablePath_ButtonClick);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(9, 23);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(66, 13);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Package File :";
            // 
            // aSpreadSheetPage
            // 
            this.aSpreadSheetPage.Controls.Add(this.aLoadSpreadSheet);
            this.aSpreadSheetPage.Controls.Add(this.aRows);
            this.aSpreadSheetPage.Controls.Add(this.labelControl9);
            this.aSpreadSheetPage.Controls.Add(this.aColumns);
            this.aSpreadSheetPage.Controls.Add(this.labelControl8);
            this.aSpreadSheetPage.Name = "aSpreadSheetPage";
            this.aSpreadSheetPage.Size = new System.Drawing.Size(525, 124);
            this.aSpreadSheetPage.Text = "Spreadsheet";
            // 
            // aLoadSpreadSheet
            // 
            this.aLoadSpreadSheet.Location = new System.Drawing.Point(410, 85);
            this.aLoadSpreadSheet.Name = "aLoadSpreadSheet";
            this.aLoadSpreadSheet.Size = new System.Drawing.Size(98, 27);
            this.aLoadSpreadSheet.TabIndex = 8;
            this.aLoadSpreadSheet.Text = "Load Data";
            this.aLoadSpreadSheet.Click += new System.EventHandler(this.aLoadSpreadSheet_Click);
            // 
            // aRows
            // 
            this.aRows.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.aRows.Location = new System.Drawing.Point(67, 50);
            this.aRows.Name = "aRows";
            this.aRows.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.aRows.Properties.IsFloatValue = false;
            this.aRows.Properties.Mask.EditMask = "N00";
            this.aRows.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.aRows.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aRows.Size = new System.Drawing.Size(63, 20);
            this.aRows.TabIndex = 7;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(13, 54);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(33, 13);
            this.labelControl9.TabIndex = 6;
            this.labelControl9.Text = "Rows :";
            // 
            // aColumns
            // 
            this.aColumns.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.aColumns.Location = new System.Drawing.Point(67, 20);
            this.aColumns.Name = "aColumns";
            this.aColumns.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.aColumns.Properties.IsFloatValue = false;
            this.aColumns.Properties.Mask.EditMask = "N00";
            this.aColumns.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.aColumns.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aColumns.Size = new System.Drawing.Size(63, 20);
            this.aColumns.TabIndex = 5;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(13, 23);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(47, 13);
            this.labelControl8.TabIndex = 4;
            this.labelControl8.Text = "Columns :";
            // 
            // aMainGrid
            // 
            this.aMainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainGrid.Location = new System.Drawing.Point(0, 0);
            this.aMainGrid.MainView = this.aMainGridView;
            this.aMainGrid.Name = "aMainGrid";
            this.aMainGrid.Size = new System.Drawing.Size(525, 201);
            this.aMainGrid.TabIndex = 0;
            this.aMainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.aMainGridView});
            // 
            // aMainGridView
            // 
            this.aMainGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aMainGridView.GridControl = this.aMainGrid;
            this.aMainGridView.Name = "aMainGridView";
            this.aMainGridView.OptionsCustomization.AllowColumnMoving = false;
            this.aMainGridView.OptionsCustomization.AllowFilter = false;
            this.aMainGridView.OptionsCustomization.AllowGroup = false;
            this.aMainGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.aMainGridView.OptionsCustomization.AllowSort = false;
            this.aMainGridView.OptionsMenu.EnableColumnMenu = false;
            this.aMainGridView.OptionsMenu.EnableFooterMenu = false;
            this.aMainGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.aMainGridView.OptionsView.ColumnAutoWidth = false;
            this.aMainGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.aMainGridView.OptionsView.ShowGroupPanel = false;
            // 
            // aMainNavigator
            // 
            this.aMainNavigator.Buttons.Append.Hint = "Add New Data";
            this.aMainNavigator.Buttons.Append.ImageIndex = 4;
            this.aMainNavigator.Buttons.CancelEdit.Visible = false;
            this.aMainNavigator.Buttons.Edit.Visible = false;
            this.aMainNavigator.Buttons.EndEdit.Visible = false;
            this.aMainNavigator.Buttons.First.Hint = "First";
            this.aMainNavigator.Buttons.First.ImageIndex = 0;
            this.aMainNavigator.Buttons.ImageList = this.SmallResourcesImageList;
            this.aMainNavigator.Buttons.Last.Hint = "Last";
            this.aMainNavigator.Buttons.Last.ImageIndex = 3;
            this.aMainNavigator.Buttons.Next.Hint = "Next";
            this.aMainNavigator.Buttons.Next.ImageIndex = 2;
            this.aMainNavigator.Buttons.NextPage.Visible = false;
            this.aMainNavigator.Buttons.Prev.Hint = "Previous";
            this.aMainNavigator.Buttons.Prev.ImageIndex = 1;
            this.aMainNavigator.Buttons.PrevPage.Visible = false;
            this.aMainNavigator.Buttons.Remove.Hint = "Delete Selected Data";
            this.aMainNavigator.Buttons.Remove.ImageIndex = 5;
            this.aMainNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 69, true, true, "Add New Column", "add_column"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 8, true, true, "Clear All Data", "clear")});
            this.aMainNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.aMainNavigator.Location = new System.Drawing.Point(0, 201);
            this.aMainNavigator.MaximumSize = new System.Drawing.Size(550, 30);
            this.aMainNavigator.Name = "aMainNavigator";
            this.aMainNavigator.NavigatableControl = this.aMainGrid;
            this.aMainNavigator.ShowToolTips = true;
            this.aMainNavigator.Size = new System.Drawing.Size(525, 30);
            this.aMainNavigator.TabIndex = 1;
            this.aMainNavigator.Text = "controlNavigator1";
            this.aMainNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.aMainNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.aMainNavigtor_ButtonClick);
            // 
            // SmallResourcesImageList
            // 
            this.SmallResourcesImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.SmallResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallResourcesImageList.ImageStream")));
            this.SmallResourcesImageList.SizeType = EvlaVia.BookWindows.Utils.ResourcesImageList.ImageSizeType.Small;
            this.SmallResourcesImageList.TransparentColor = System.Drawing.Color.Empty;
            this.SmallResourcesImageList.Images.SetKeyName(0, "first");
            this.SmallResourcesImageList.Images.SetKeyName(1, "previous");
            this.SmallResourcesImageList.Images.SetKeyName(2, "next");
            this.SmallResourcesImageList.Images.SetKeyName(3, "last");
            this.SmallResourcesImageList.Images.SetKeyName(4, "plus");
            this.SmallResourcesImageList.Images.SetKeyName(5, "min");
            this.SmallResourcesImageList.Images.SetKeyName(6, "print");
            this.SmallResourcesImageList.Images.SetKeyName(7, "private");
            this.SmallResourcesImageList.Images.SetKeyName(8, "delete");
            this.SmallResourcesImageList.Images.SetKeyName(9, "chart");
            this.SmallResourcesImageList.Images.SetKeyName(10, "grid");
            this.SmallResourcesImageList.Images.SetKeyName(11, "card");
            this.SmallResourcesImageList.Images.SetKeyName(12, "grid_selected");
            this.SmallResourcesImageList.Images.SetKeyName(13, "card_selected");
            this.SmallResourcesImageList.Images.SetKeyName(14, "design");
            this.SmallResourcesImageList.Images.SetKeyName(15, "card_wizard");
            this.SmallResourcesImageList.Images.SetKeyName(16, "view");
            this.SmallResourcesImageList.Images.SetKeyName(17, "report");
            this.SmallResourcesImageList.Images.SetKeyName(18, "trash_empty");
            this.SmallResourcesImageList.Images.SetKeyName(19, "trash_full");
            this.SmallResourcesImageList.Images.SetKeyName(20, "up");
            this.SmallResourcesImageList.Images.SetKeyName(21, "down");
            this.SmallResourcesImageList.Images.SetKeyName(22, "favorites");
            this.SmallResourcesImageList.Images.SetKeyName(23, "shortcut");
            this.SmallResourcesImageList.Images.SetKeyName(24, "setup");
            this.SmallResourcesImageList.Images.SetKeyName(25, "app");
            this.SmallResourcesImageList.Images.SetKeyName(26, "book");
            this.SmallResourcesImageList.Images.SetKeyName(27, "info");
            this.SmallResourcesImageList.Images.SetKeyName(28, "idea");
            this.SmallResourcesImageList.Images.SetKeyName(29, "run_app");
            this.SmallResourcesImageList.Images.SetKeyName(30, "question");
            this.SmallResourcesImageList.Images.SetKeyName(31, "alert");
            this.SmallResourcesImageList.Images.SetKeyName(32, "warning");
            this.SmallResourcesImageList.Images.SetKeyName(33, "home");
            this.SmallResourcesImageList.Images.SetKeyName(34, "internet");
            this.SmallResourcesImageList.Images.SetKeyName(35, "check_internet");
            this.SmallResourcesImageList.Images.SetKeyName(36, "exchange");
            this.SmallResourcesImageList.Images.SetKeyName(37, "download");
            this.SmallResourcesImageList.Images.SetKeyName(38, "desktop");
            this.SmallResourcesImageList.Images.SetKeyName(39, "book_open");
            this.SmallResourcesImageList.Images.SetKeyName(40, "note");
            this.SmallResourcesImageList.Images.SetKeyName(41, "copy");
            this.SmallResourcesImageList.Images.SetKeyName(42, "paste");
            this.SmallResourcesImageList.Images.SetKeyName(43, "search");
            this.SmallResourcesImageList.Images.SetKeyName(44, "bookmark");
            this.SmallResourcesImageList.Images.SetKeyName(45, "table_private");
            this.SmallResourcesImageList.Images.SetKeyName(46, "edit");
            this.SmallResourcesImageList.Images.SetKeyName(47, "expression");
            this.SmallResourcesImageList.Images.SetKeyName(48, "field");
            this.SmallResourcesImageList.Images.SetKeyName(49, "import_field");
            this.SmallResourcesImageList.Images.SetKeyName(50, "export_field");
            this.SmallResourcesImageList.Images.SetKeyName(51, "lookup");
            this.SmallResourcesImageList.Images.SetKeyName(52, "duplicate");
            this.SmallResourcesImageList.Images.SetKeyName(53, "harddisk");
            this.SmallResourcesImageList.Images.SetKeyName(54, "upload");
            this.SmallResourcesImageList.Images.SetKeyName(55, "unpack");
            this.SmallResourcesImageList.Images.SetKeyName(56, "refresh");
            this.SmallResourcesImageList.Images.SetKeyName(57, "mydoc");
            this.SmallResourcesImageList.Images.SetKeyName(58, "child_table");
            this.SmallResourcesImageList.Images.SetKeyName(59, "tag");
            this.SmallResourcesImageList.Images.SetKeyName(60, "layout");
            this.SmallResourcesImageList.Images.SetKeyName(61, "indexer");
            this.SmallResourcesImageList.Images.SetKeyName(62, "image");
            this.SmallResourcesImageList.Images.SetKeyName(63, "open");
            this.SmallResourcesImageList.Images.SetKeyName(64, "key");
            this.SmallResourcesImageList.Images.SetKeyName(65, "mail_merge");
            this.SmallResourcesImageList.Images.SetKeyName(66, "send_mail");
            this.SmallResourcesImageList.Images.SetKeyName(67, "write_mail");
            this.SmallResourcesImageList.Images.SetKeyName(68, "import");
            this.SmallResourcesImageList.Images.SetKeyName(69, "column_add");
            // 
            // aDataTab
            // 
            this.aDataTab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.aDataTab.AppearancePage.Header.Options.UseTextOptions = true;
            this.aDataTab.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aDataTab.Location = new System.Drawing.Point(5, 164);
            this.aDataTab.Name = "aDataTab";
            this.aDataTab.SelectedTabPage = this.aDataPage;
            this.aDataTab.Size = new System.Drawing.Size(532, 260);
            this.aDataTab.TabIndex = 1;
            this.aDataTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.aDataPage,
            this.aMappingPage});
            this.aDataTab.TabPageWidth = 80;
            this.aDataTab.TabStop = false;
            // 
            // aDataPage
            // 
            this.aDataPage.Controls.Add(this.aMainGrid);
            this.aDataPage.Controls.Add(this.aMainNavigator);
            this.aDataPage.Name = "aDataPage";
            this.aDataPage.Size = new System.Drawing.Size(525, 231);
            this.aDataPage.Text = "Data";
            // 
            // aMappingPage
            // 
            this.aMappingPage.Controls.Add(this.aFieldMapping);
            this.aMappingPage.Controls.Add(this.aFieldsMappingMessage);
            this.aMappingPage.Name = "aMappingPage";
            this.aMappingPage.Size = new System.Drawing.Size(525, 231);
            this.aMappingPage.Text = "Fields Mapping";
            // 
            // aFieldMapping
            // 
            this.aFieldMapping.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aFieldMapping.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aFieldMapping.Location = new System.Drawing.Point(0, 0);
            this.aFieldMapping.Name = "aFieldMapping";
            this.aFieldMapping.OptionsView.AutoScaleBands = true;
            this.aFieldMapping.RecordWidth = 150;
            this.aFieldMapping.RowHeaderWidth = 300;
            this.aFieldMapping.Size = new System.Drawing.Size(525, 218);
            this.aFieldMapping.TabIndex = 0;
            this.aFieldMapping.Enter += new System.EventHandler(this.aFieldMapping_Enter);
            // 
            // aFieldsMappingMessage
            // 
            this.aFieldsMappingMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.aFieldsMappingMessage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.aFieldsMappingMessage.Location = new System.Drawing.Point(0, 218);
            this.aFieldsMappingMessage.Name = "aFieldsMappingMessage";
            this.aFieldsMappingMessage.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.aFieldsMappingMessage.Size = new System.Drawing.Size(525, 13);
            this.aFieldsMappingMessage.TabIndex = 1;
            this.aFieldsMappingMessage.Text = "Press \'Ctrl-Up\' and \'Ctrl-Down\' to change the field.";
            // 
            // ImportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(542, 466);
            this.Controls.Add(this.aDataTab);
            this.Controls.Add(this.aMainTab);
            this.Controls.Add(this.aImport);
            this.Controls.Add(this.aClose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(550, 500);
            this.Name = "ImportForm";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Import Data";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImportForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.aDelimiter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aQuote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aIncludeFieldHeader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCSVFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainTab)).EndInit();
            this.aMainTab.ResumeLayout(false);
            this.aCSVPage.ResumeLayout(false);
            this.aCSVPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aImportMethod.Properties)).EndInit();
            this.aBookPage.ResumeLayout(false);
            this.aBookPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aTableList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aBookPath.Properties)).EndInit();
            this.aPackagePage.ResumeLayout(false);
            this.aPackagePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aTablePath.Properties)).EndInit();
            this.aSpreadSheetPage.ResumeLayout(false);
            this.aSpreadSheetPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aRows.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aColumns.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDataTab)).EndInit();
            this.aDataTab.ResumeLayout(false);
            this.aDataPage.ResumeLayout(false);
            this.aMappingPage.ResumeLayout(false);
            this.aMappingPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aFieldMapping)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraEditors.SimpleButton aClose;
		private DevExpress.XtraEditors.SimpleButton aImport;
		private DevExpress.XtraEditors.SimpleButton aLoadData;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.ComboBoxEdit aDelimiter;
		private DevExpress.XtraEditors.ComboBoxEdit aQuote;
		private DevExpress.XtraEditors.CheckEdit aIncludeFieldHeader;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.ButtonEdit aCSVFile;
		private DevExpress.XtraTab.XtraTabControl aMainTab;
		private DevExpress.XtraTab.XtraTabPage aCSVPage;
		private DevExpress.XtraGrid.GridControl aMainGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView aMainGridView;
		private DevExpress.XtraEditors.ControlNavigator aMainNavigator;
		private Utils.SmallResourcesImageList SmallResourcesImageList;
		private DevExpress.XtraTab.XtraTabControl aDataTab;
		private DevExpress.XtraTab.XtraTabPage aDataPage;
		private DevExpress.XtraTab.XtraTabPage aMappingPage;
		private DevExpress.XtraVerticalGrid.VGridControl aFieldMapping;
		private DevExpress.XtraEditors.LabelControl aFieldsMappingMessage;

		private DevExpress.XtraTab.XtraTabPage aBookPage;
		private DevExpress.XtraEditors.ButtonEdit aBookPath;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private BookControl.TableComboBox aTableList;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.SimpleButton aLoadBook;
		private DevExpress.XtraEditors.ComboBoxEdit aImportMethod;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraTab.XtraTabPage aPackagePage;
		private DevExpress.XtraEditors.ButtonEdit aTablePath;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraTab.XtraTabPage aSpreadSheetPage;
		private DevExpress.XtraEditors.SpinEdit aRows;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.SpinEdit aColumns;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.SimpleButton aLoadSpreadSheet;
	}
}
