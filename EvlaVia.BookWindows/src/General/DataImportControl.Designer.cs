namespace EvlaVia.BookWindows.General
{
	partial class DataImportControl
	{
		private System.ComponentModel.IContainer components = null;
		
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Component Designer generated code
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataImportControl));
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
			this.aMainGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.aMainGrid = new DevExpress.XtraGrid.GridControl();
			this.SmallImageCollection = new DevExpress.Utils.ImageCollection(this.components);
			this.aRibbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.aSave = new DevExpress.XtraBars.BarButtonItem();
			this.aImport = new DevExpress.XtraBars.BarButtonItem();
			this.aAdd = new DevExpress.XtraBars.BarButtonItem();
			this.aOptionsCSVFile = new DevExpress.XtraBars.BarButtonItem();
			this.aOptionsBookFile = new DevExpress.XtraBars.BarButtonItem();
			this.aOptionsPackageFile = new DevExpress.XtraBars.BarButtonItem();
			this.aBlank = new DevExpress.XtraBars.BarButtonItem();
			this.aDuplicate = new DevExpress.XtraBars.BarButtonItem();
			this.aDelete = new DevExpress.XtraBars.BarButtonItem();
			this.aColumnAdd = new DevExpress.XtraBars.BarButtonItem();
			this.aClipboard = new DevExpress.XtraBars.BarButtonItem();
			this.aAccess = new DevExpress.XtraBars.BarButtonItem();
			this.aMSSql = new DevExpress.XtraBars.BarButtonItem();
			this.aExcel = new DevExpress.XtraBars.BarButtonItem();
			this.LargeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
			this.aHomePage = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.aCommonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.aFilePageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.aStringEditor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.aNumberEditor = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.aDateTimeEditor = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.aBooleanEditor = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.aMemoEditor = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
			this.aImageEditor = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
			this.aMainTab = new DevExpress.XtraTab.XtraTabControl();
			this.aDataTabPage = new DevExpress.XtraTab.XtraTabPage();
			this.aMainSplit = new DevExpress.XtraEditors.SplitContainerControl();
			this.aFieldTabPage = new DevExpress.XtraTab.XtraTabPage();
			this.aFieldMapping = new DevExpress.XtraVerticalGrid.VGridControl();
			this.aFieldMappingEditor = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.aInternalClipboard = new DevExpress.XtraBars.BarButtonItem();
			((System.ComponentModel.ISupportInitialize)(this.aMainGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aMainGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aRibbon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aStringEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aNumberEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aDateTimeEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aDateTimeEditor.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aBooleanEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aMemoEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aImageEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aMainTab)).BeginInit();
			this.aMainTab.SuspendLayout();
			this.aDataTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).BeginInit();
			this.aMainSplit.SuspendLayout();
			this.aFieldTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.aFieldMapping)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aFieldMappingEditor)).BeginInit();
			this.SuspendLayout();
			// 
			// aMainGridView
			// 
			this.aMainGridView.GridControl = this.aMainGrid;
			this.aMainGridView.Images = this.SmallImageCollection;
			this.aMainGridView.Name = "aMainGridView";
			this.aMainGridView.OptionsMenu.EnableColumnMenu = false;
			this.aMainGridView.OptionsMenu.EnableFooterMenu = false;
			this.aMainGridView.OptionsMenu.EnableGroupPanelMenu = false;
			this.aMainGridView.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
			this.aMainGridView.OptionsMenu.ShowAutoFilterRowItem = false;
			this.aMainGridView.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
			this.aMainGridView.OptionsMenu.ShowGroupSortSummaryItems = false;
			this.aMainGridView.OptionsMenu.ShowSplitItem = false;
			this.aMainGridView.OptionsView.ColumnAutoWidth = false;
			this.aMainGridView.OptionsView.ShowGroupPanel = false;
			// 
			// aMainGrid
			// 
			this.aMainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.aMainGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.aMainGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.aMainGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.aMainGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.aMainGrid.EmbeddedNavigator.Buttons.First.ImageIndex = 15;
			this.aMainGrid.EmbeddedNavigator.Buttons.ImageList = this.SmallImageCollection;
			this.aMainGrid.EmbeddedNavigator.Buttons.Last.ImageIndex = 16;
			this.aMainGrid.EmbeddedNavigator.Buttons.Next.ImageIndex = 18;
			this.aMainGrid.EmbeddedNavigator.Buttons.NextPage.Visible = false;
			this.aMainGrid.EmbeddedNavigator.Buttons.Prev.ImageIndex = 17;
			this.aMainGrid.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
			this.aMainGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.aMainGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
			this.aMainGrid.Location = new System.Drawing.Point(0, 0);
			this.aMainGrid.MainView = this.aMainGridView;
			this.aMainGrid.MenuManager = this.aRibbon;
			this.aMainGrid.Name = "aMainGrid";
			this.aMainGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.aStringEditor,
			this.aNumberEditor,
			this.aDateTimeEditor,
			this.aBooleanEditor,
			this.aMemoEditor,
			this.aImageEditor});
			this.aMainGrid.Size = new System.Drawing.Size(735, 260);
			this.aMainGrid.TabIndex = 0;
			this.aMainGrid.UseEmbeddedNavigator = true;
			this.aMainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.aMainGridView});
			// 
			// SmallImageCollection
			// 
			this.SmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallImageCollection.ImageStream")));
			this.SmallImageCollection.Images.SetKeyName(0, "save");
			this.SmallImageCollection.Images.SetKeyName(1, "import");
			this.SmallImageCollection.Images.SetKeyName(2, "add");
			this.SmallImageCollection.Images.SetKeyName(3, "csv");
			this.SmallImageCollection.Images.SetKeyName(4, "book_file");
			this.SmallImageCollection.Images.SetKeyName(5, "box");
			this.SmallImageCollection.Images.SetKeyName(6, "csv_file");
			this.SmallImageCollection.Images.SetKeyName(7, "clipboard");
			this.SmallImageCollection.Images.SetKeyName(8, "book");
			this.SmallImageCollection.Images.SetKeyName(9, "close");
			this.SmallImageCollection.Images.SetKeyName(10, "duplicate");
			this.SmallImageCollection.Images.SetKeyName(11, "down");
			this.SmallImageCollection.Images.SetKeyName(12, "xml");
			this.SmallImageCollection.Images.SetKeyName(13, "text");
			this.SmallImageCollection.Images.SetKeyName(14, "html");
			this.SmallImageCollection.Images.SetKeyName(15, "first_16.png");
			this.SmallImageCollection.Images.SetKeyName(16, "last_16.png");
			this.SmallImageCollection.Images.SetKeyName(17, "previous_16.png");
			this.SmallImageCollection.Images.SetKeyName(18, "next_16.png");
			this.SmallImageCollection.Images.SetKeyName(19, "ok");
			this.SmallImageCollection.Images.SetKeyName(20, "error");
			this.SmallImageCollection.Images.SetKeyName(21, "column_add");
			this.SmallImageCollection.Images.SetKeyName(22, "clipboard_excel");
			this.SmallImageCollection.Images.SetKeyName(23, "access");
			this.SmallImageCollection.Images.SetKeyName(24, "sql");
			this.SmallImageCollection.Images.SetKeyName(25, "excel");
			this.SmallImageCollection.Images.SetKeyName(26, "copypaste");
			// 
			// aRibbon
			// 
			this.aRibbon.ExpandCollapseItem.Id = 0;
			this.aRibbon.Images = this.SmallImageCollection;
			this.aRibbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.aRibbon.ExpandCollapseItem,
			this.aSave,
			this.aImport,
			this.aAdd,
			this.aOptionsCSVFile,
			this.aOptionsBookFile,
			this.aOptionsPackageFile,
			this.aBlank,
			this.aDuplicate,
			this.aDelete,
			this.aColumnAdd,
			this.aClipboard,
			this.aAccess,
			this.aMSSql,
			this.aExcel,
			this.aInternalClipboard});
			this.aRibbon.LargeImages = this.LargeImageCollection;
			this.aRibbon.Location = new System.Drawing.Point(0, 0);
			this.aRibbon.MaxItemId = 18;
			this.aRibbon.Name = "aRibbon";
			this.aRibbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
			this.aHomePage});
			this.aRibbon.Size = new System.Drawing.Size(741, 145);
			// 
			// aSave
			// 
			this.aSave.Caption = "Save";
			this.aSave.Description = "Save the input data";
			this.aSave.Id = 1;
			this.aSave.ImageIndex = 0;
			this.aSave.LargeImageIndex = 0;
			this.aSave.Name = "aSave";
			toolTipTitleItem1.Text = "Save";
			toolTipItem1.LeftIndent = 6;
			toolTipItem1.Text = "Save the input data";
			superToolTip1.Items.Add(toolTipTitleItem1);
			superToolTip1.Items.Add(toolTipItem1);
			this.aSave.SuperTip = superToolTip1;
			// 
			// aImport
			// 
			this.aImport.Caption = "Import";
			this.aImport.Description = "Import the input data";
			this.aImport.Id = 2;
			this.aImport.ImageIndex = 1;
			this.aImport.LargeImageIndex = 1;
			this.aImport.Name = "aImport";
			toolTipTitleItem2.Text = "Import";
			toolTipItem2.LeftIndent = 6;
			toolTipItem2.Text = "Import the input data";
			superToolTip2.Items.Add(toolTipTitleItem2);
			superToolTip2.Items.Add(toolTipItem2);
			this.aImport.SuperTip = superToolTip2;
			this.aImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aImport_ItemClick);
			// 
			// aAdd
			// 
			this.aAdd.Caption = "Add";
			this.aAdd.Description = "Add a new row";
			this.aAdd.Id = 3;
			this.aAdd.ImageIndex = 2;
			this.aAdd.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Insert));
			this.aAdd.LargeImageIndex = 2;
			this.aAdd.Name = "aAdd";
			toolTipTitleItem3.Text = "Add";
			toolTipItem3.LeftIndent = 6;
			toolTipItem3.Text = "Add a new row";
			superToolTip3.Items.Add(toolTipTitleItem3);
			superToolTip3.Items.Add(toolTipItem3);
			this.aAdd.SuperTip = superToolTip3;
			this.aAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aAdd_ItemClick);
			// 
			// aOptionsCSVFile
			// 
			this.aOptionsCSVFile.AllowAllUp = true;
			this.aOptionsCSVFile.Caption = "CSV";
			this.aOptionsCSVFile.Description = "Load a csv file";
			this.aOptionsCSVFile.Id = 5;
			this.aOptionsCSVFile.ImageIndex = 6;
			this.aOptionsCSVFile.LargeImageIndex = 6;
			this.aOptionsCSVFile.Name = "aOptionsCSVFile";
			toolTipTitleItem4.Text = "CSV";
			toolTipItem4.LeftIndent = 6;
			toolTipItem4.Text = "Load a csv file";
			superToolTip4.Items.Add(toolTipTitleItem4);
			superToolTip4.Items.Add(toolTipItem4);
			this.aOptionsCSVFile.SuperTip = superToolTip4;
			this.aOptionsCSVFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aOptionsCSVFile_ItemClick);
			// 
			// aOptionsBookFile
			// 
			this.aOptionsBookFile.AllowAllUp = true;
			this.aOptionsBookFile.Caption = "Book";
			this.aOptionsBookFile.Description = "Load a Book file";
			this.aOptionsBookFile.Id = 6;
			this.aOptionsBookFile.ImageIndex = 8;
			this.aOptionsBookFile.LargeImageIndex = 8;
			this.aOptionsBookFile.Name = "aOptionsBookFile";
			toolTipTitleItem5.Text = "Book";
			toolTipItem5.LeftIndent = 6;
			toolTipItem5.Text = "Load a Book file";
			superToolTip5.Items.Add(toolTipTitleItem5);
			superToolTip5.Items.Add(toolTipItem5);
			this.aOptionsBookFile.SuperTip = superToolTip5;
			this.aOptionsBookFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aOptionsBookFile_ItemClick);
			// 
			// aOptionsPackageFile
			// 
			this.aOptionsPackageFile.AllowAllUp = true;
			this.aOptionsPackageFile.Caption = "Package";
			this.aOptionsPackageFile.Description = "Load a package file";
			this.aOptionsPackageFile.Id = 7;
			this.aOptionsPackageFile.ImageIndex = 5;
			this.aOptionsPackageFile.LargeImageIndex = 5;
			this.aOptionsPackageFile.Name = "aOptionsPackageFile";
			toolTipTitleItem6.Text = "Package";
			toolTipItem6.LeftIndent = 6;
			toolTipItem6.Text = "Load a package file";
			superToolTip6.Items.Add(toolTipTitleItem6);
			superToolTip6.Items.Add(toolTipItem6);
			this.aOptionsPackageFile.SuperTip = superToolTip6;
			this.aOptionsPackageFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aOptionsPackageFile_ItemClick);
			// 
			// aBlank
			// 
			this.aBlank.Caption = "Blank";
			this.aBlank.Description = "Clear all records and show a blank sheet";
			this.aBlank.Id = 9;
			this.aBlank.ImageIndex = 3;
			this.aBlank.LargeImageIndex = 3;
			this.aBlank.Name = "aBlank";
			toolTipTitleItem7.Text = "Blank";
			toolTipItem7.LeftIndent = 6;
			toolTipItem7.Text = "Clear all records and show a blank sheet";
			superToolTip7.Items.Add(toolTipTitleItem7);
			superToolTip7.Items.Add(toolTipItem7);
			this.aBlank.SuperTip = superToolTip7;
			this.aBlank.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aBlank_ItemClick);
			// 
			// aDuplicate
			// 
			this.aDuplicate.Caption = "Duplicate";
			this.aDuplicate.Description = "Duplicate the focused row";
			this.aDuplicate.Id = 10;
			this.aDuplicate.ImageIndex = 10;
			this.aDuplicate.LargeImageIndex = 10;
			this.aDuplicate.Name = "aDuplicate";
			toolTipTitleItem8.Text = "Duplicate";
			toolTipItem8.LeftIndent = 6;
			toolTipItem8.Text = "Duplicate the focused row";
			superToolTip8.Items.Add(toolTipTitleItem8);
			superToolTip8.Items.Add(toolTipItem8);
			this.aDuplicate.SuperTip = superToolTip8;
			this.aDuplicate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aDuplicate_ItemClick);
			// 
			// aDelete
			// 
			this.aDelete.Caption = "Delete";
			this.aDelete.Description = "Delete the focused row";
			this.aDelete.Id = 11;
			this.aDelete.ImageIndex = 9;
			this.aDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete));
			this.aDelete.LargeImageIndex = 9;
			this.aDelete.Name = "aDelete";
			toolTipTitleItem9.Text = "Delete";
			toolTipItem9.LeftIndent = 6;
			toolTipItem9.Text = "Delete the focused row";
			superToolTip9.Items.Add(toolTipTitleItem9);
			superToolTip9.Items.Add(toolTipItem9);
			this.aDelete.SuperTip = superToolTip9;
			this.aDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aDelete_ItemClick);
			// 
			// aColumnAdd
			// 
			this.aColumnAdd.Caption = "Add Column";
			this.aColumnAdd.Description = "Add a new column";
			this.aColumnAdd.Id = 12;
			this.aColumnAdd.ImageIndex = 21;
			this.aColumnAdd.LargeImageIndex = 21;
			this.aColumnAdd.Name = "aColumnAdd";
			toolTipTitleItem10.Text = "Add Column";
			toolTipItem10.LeftIndent = 6;
			toolTipItem10.Text = "Add a new column";
			superToolTip10.Items.Add(toolTipTitleItem10);
			superToolTip10.Items.Add(toolTipItem10);
			this.aColumnAdd.SuperTip = superToolTip10;
			this.aColumnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aColumnAdd_ItemClick);
			// 
			// aClipboard
			// 
			this.aClipboard.Caption = "Clipboard";
			this.aClipboard.Description = "Select and copy a range of cells in an excel file. Then click this button to paste the data.";
			this.aClipboard.Id = 13;
			this.aClipboard.ImageIndex = 22;
			this.aClipboard.LargeImageIndex = 22;
			this.aClipboard.Name = "aClipboard";
			toolTipTitleItem11.Text = "Clipboard";
			toolTipItem11.LeftIndent = 6;
			toolTipItem11.Text = "Select and copy a range of cells in an excel file. Then click this button to paste the data.";
			superToolTip11.Items.Add(toolTipTitleItem11);
			superToolTip11.Items.Add(toolTipItem11);
			this.aClipboard.SuperTip = superToolTip11;
			this.aClipboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aClipboard_ItemClick);
			// 
			// aAccess
			// 
			this.aAccess.Caption = "MDB";
			this.aAccess.Description = "Load a mdb file";
			this.aAccess.Id = 14;
			this.aAccess.ImageIndex = 23;
			this.aAccess.LargeImageIndex = 23;
			this.aAccess.Name = "aAccess";
			toolTipTitleItem12.Text = "MDB";
			toolTipItem12.LeftIndent = 6;
			toolTipItem12.Text = "Load a mdb file";
			superToolTip12.Items.Add(toolTipTitleItem12);
			superToolTip12.Items.Add(toolTipItem12);
			this.aAccess.SuperTip = superToolTip12;
			this.aAccess.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aAccess_ItemClick);
			// 
			// aMSSql
			// 
			this.aMSSql.Caption = "MSSql";
			this.aMSSql.Description = "Load a MSSql server table";
			this.aMSSql.Id = 15;
			this.aMSSql.ImageIndex = 24;
			this.aMSSql.LargeImageIndex = 24;
			this.aMSSql.Name = "aMSSql";
			toolTipTitleItem13.Text = "MSSql";
			toolTipItem13.LeftIndent = 6;
			toolTipItem13.Text = "Load a MSSql server table";
			superToolTip13.Items.Add(toolTipTitleItem13);
			superToolTip13.Items.Add(toolTipItem13);
			this.aMSSql.SuperTip = superToolTip13;
			this.aMSSql.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMSSql_ItemClick);
			// 
			// aExcel
			// 
			this.aExcel.Caption = "Excel";
			this.aExcel.Description = "Load a xls file";
			this.aExcel.Id = 16;
			this.aExcel.ImageIndex = 25;
			this.aExcel.LargeImageIndex = 25;
			this.aExcel.Name = "aExcel";
			toolTipTitleItem14.Text = "XLS";
			toolTipItem14.LeftIndent = 6;
			toolTipItem14.Text = "Load a xls file";
			superToolTip14.Items.Add(toolTipTitleItem14);
			superToolTip14.Items.Add(toolTipItem14);
			this.aExcel.SuperTip = superToolTip14;
			this.aExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aExcel_ItemClick);
			// 
			// LargeImageCollection
			// 
			this.LargeImageCollection.ImageSize = new System.Drawing.Size(32, 32);
			this.LargeImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeImageCollection.ImageStream")));
			this.LargeImageCollection.Images.SetKeyName(0, "save");
			this.LargeImageCollection.Images.SetKeyName(1, "import");
			this.LargeImageCollection.Images.SetKeyName(2, "add");
			this.LargeImageCollection.Images.SetKeyName(3, "csv");
			this.LargeImageCollection.Images.SetKeyName(4, "book_file");
			this.LargeImageCollection.Images.SetKeyName(5, "box");
			this.LargeImageCollection.Images.SetKeyName(6, "csv_file");
			this.LargeImageCollection.Images.SetKeyName(7, "clipboard");
			this.LargeImageCollection.Images.SetKeyName(8, "book");
			this.LargeImageCollection.Images.SetKeyName(9, "close");
			this.LargeImageCollection.Images.SetKeyName(10, "duplicate");
			this.LargeImageCollection.Images.SetKeyName(11, "down");
			this.LargeImageCollection.Images.SetKeyName(12, "xml");
			this.LargeImageCollection.Images.SetKeyName(13, "text");
			this.LargeImageCollection.Images.SetKeyName(14, "html");
			this.LargeImageCollection.Images.SetKeyName(15, "first_32.png");
			this.LargeImageCollection.Images.SetKeyName(16, "last_32.png");
			this.LargeImageCollection.Images.SetKeyName(17, "previous_32.png");
			this.LargeImageCollection.Images.SetKeyName(18, "next_32.png");
			this.LargeImageCollection.Images.SetKeyName(19, "ok");
			this.LargeImageCollection.Images.SetKeyName(20, "error");
			this.LargeImageCollection.Images.SetKeyName(21, "column_add");
			this.LargeImageCollection.Images.SetKeyName(22, "clipboard_excel");
			this.LargeImageCollection.Images.SetKeyName(23, "access");
			this.LargeImageCollection.Images.SetKeyName(24, "sql");
			this.LargeImageCollection.Images.SetKeyName(25, "excel");
			this.LargeImageCollection.Images.SetKeyName(26, "copypaste");
			// 
			// aHomePage
			// 
			this.aHomePage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			this.aCommonPageGroup,
			this.aFilePageGroup});
			this.aHomePage.Name = "aHomePage";
			this.aHomePage.Text = "Home";
			// 
			// aCommonPageGroup
			// 
			this.aCommonPageGroup.ItemLinks.Add(this.aImport);
			this.aCommonPageGroup.ItemLinks.Add(this.aAdd, true);
			this.aCommonPageGroup.ItemLinks.Add(this.aDuplicate);
			this.aCommonPageGroup.ItemLinks.Add(this.aDelete);
			this.aCommonPageGroup.ItemLinks.Add(this.aBlank, true);
			this.aCommonPageGroup.ItemLinks.Add(this.aColumnAdd);
			this.aCommonPageGroup.Name = "aCommonPageGroup";
			this.aCommonPageGroup.ShowCaptionButton = false;
			this.aCommonPageGroup.Text = "Common";
			// 
			// aFilePageGroup
			// 
			this.aFilePageGroup.ItemLinks.Add(this.aInternalClipboard);
			this.aFilePageGroup.ItemLinks.Add(this.aClipboard);
			this.aFilePageGroup.ItemLinks.Add(this.aMSSql, true);
			this.aFilePageGroup.ItemLinks.Add(this.aExcel);
			this.aFilePageGroup.ItemLinks.Add(this.aAccess);
			this.aFilePageGroup.ItemLinks.Add(this.aOptionsCSVFile, true);
			this.aFilePageGroup.ItemLinks.Add(this.aOptionsBookFile);
			this.aFilePageGroup.ItemLinks.Add(this.aOptionsPackageFile);
			this.aFilePageGroup.Name = "aFilePageGroup";
			this.aFilePageGroup.ShowCaptionButton = false;
			this.aFilePageGroup.Text = "File";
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
			// aDateTimeEditor
			// 
			this.aDateTimeEditor.AutoHeight = false;
			this.aDateTimeEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.aDateTimeEditor.Name = "aDateTimeEditor";
			this.aDateTimeEditor.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// aBooleanEditor
			// 
			this.aBooleanEditor.AutoHeight = false;
			this.aBooleanEditor.Name = "aBooleanEditor";
			// 
			// aMemoEditor
			// 
			this.aMemoEditor.AutoHeight = false;
			this.aMemoEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.aMemoEditor.Name = "aMemoEditor";
			// 
			// aImageEditor
			// 
			this.aImageEditor.AutoHeight = false;
			this.aImageEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.aImageEditor.Name = "aImageEditor";
			this.aImageEditor.NullText = "[No Image]";
			this.aImageEditor.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
			// 
			// aMainTab
			// 
			this.aMainTab.AppearancePage.Header.Options.UseTextOptions = true;
			this.aMainTab.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.aMainTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.aMainTab.Location = new System.Drawing.Point(0, 145);
			this.aMainTab.Name = "aMainTab";
			this.aMainTab.SelectedTabPage = this.aDataTabPage;
			this.aMainTab.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
			this.aMainTab.Size = new System.Drawing.Size(741, 289);
			this.aMainTab.TabIndex = 1;
			this.aMainTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.aDataTabPage,
			this.aFieldTabPage});
			this.aMainTab.TabPageWidth = 100;
			this.aMainTab.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.aMainTab_SelectedPageChanged);
			// 
			// aDataTabPage
			// 
			this.aDataTabPage.Controls.Add(this.aMainSplit);
			this.aDataTabPage.Name = "aDataTabPage";
			this.aDataTabPage.Size = new System.Drawing.Size(735, 260);
			this.aDataTabPage.Text = "Data";
			// 
			// aMainSplit
			// 
			this.aMainSplit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.aMainSplit.Location = new System.Drawing.Point(0, 0);
			this.aMainSplit.Name = "aMainSplit";
			this.aMainSplit.Panel1.MinSize = 200;
			this.aMainSplit.Panel1.Text = "Panel1";
			this.aMainSplit.Panel2.Controls.Add(this.aMainGrid);
			this.aMainSplit.Panel2.MinSize = 200;
			this.aMainSplit.Panel2.Text = "Panel2";
			this.aMainSplit.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
			this.aMainSplit.Size = new System.Drawing.Size(735, 260);
			this.aMainSplit.SplitterPosition = 196;
			this.aMainSplit.TabIndex = 1;
			this.aMainSplit.Text = "splitContainerControl1";
			// 
			// aFieldTabPage
			// 
			this.aFieldTabPage.Controls.Add(this.aFieldMapping);
			this.aFieldTabPage.Name = "aFieldTabPage";
			this.aFieldTabPage.Size = new System.Drawing.Size(735, 260);
			this.aFieldTabPage.Text = "Fields Mapping";
			// 
			// aFieldMapping
			// 
			this.aFieldMapping.Dock = System.Windows.Forms.DockStyle.Fill;
			this.aFieldMapping.ImageList = this.SmallImageCollection;
			this.aFieldMapping.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
			this.aFieldMapping.Location = new System.Drawing.Point(0, 0);
			this.aFieldMapping.Name = "aFieldMapping";
			this.aFieldMapping.OptionsBehavior.ResizeRowHeaders = false;
			this.aFieldMapping.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.aFieldMappingEditor});
			this.aFieldMapping.Size = new System.Drawing.Size(735, 260);
			this.aFieldMapping.TabIndex = 0;
			// 
			// aFieldMappingEditor
			// 
			this.aFieldMappingEditor.AutoHeight = false;
			this.aFieldMappingEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.aFieldMappingEditor.Name = "aFieldMappingEditor";
			this.aFieldMappingEditor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// aInternalClipboard
			// 
			this.aInternalClipboard.Caption = "Internal Clipboard";
			this.aInternalClipboard.Description = "Paste data from the Internal Clipboard";
			this.aInternalClipboard.Id = 17;
			this.aInternalClipboard.ImageIndex = 26;
			this.aInternalClipboard.LargeImageIndex = 26;
			this.aInternalClipboard.Name = "aInternalClipboard";
			toolTipTitleItem15.Text = "Internal Clipboard";
			toolTipItem15.LeftIndent = 6;
			toolTipItem15.Text = "Paste data from the Internal Clipboard";
			superToolTip15.Items.Add(toolTipTitleItem15);
			superToolTip15.Items.Add(toolTipItem15);
			this.aInternalClipboard.SuperTip = superToolTip15;
			this.aInternalClipboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aInternalClipboard_ItemClick);
			// 
			// DataImportControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.aMainTab);
			this.Controls.Add(this.aRibbon);
			this.Name = "DataImportControl";
			this.Size = new System.Drawing.Size(741, 434);
			((System.ComponentModel.ISupportInitialize)(this.aMainGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aMainGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aRibbon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aStringEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aNumberEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aDateTimeEditor.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aDateTimeEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aBooleanEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aMemoEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aImageEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aMainTab)).EndInit();
			this.aMainTab.ResumeLayout(false);
			this.aDataTabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).EndInit();
			this.aMainSplit.ResumeLayout(false);
			this.aFieldTabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.aFieldMapping)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aFieldMappingEditor)).EndInit();
			this.ResumeLayout(false);
		}
		
		#endregion
		
		private DevExpress.XtraBars.Ribbon.RibbonControl aRibbon;
		private DevExpress.XtraBars.Ribbon.RibbonPage aHomePage;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup aCommonPageGroup;
		private DevExpress.Utils.ImageCollection SmallImageCollection;
		private DevExpress.Utils.ImageCollection LargeImageCollection;
		private DevExpress.XtraTab.XtraTabControl aMainTab;
		private DevExpress.XtraTab.XtraTabPage aDataTabPage;
		private DevExpress.XtraTab.XtraTabPage aFieldTabPage;
		private DevExpress.XtraBars.BarButtonItem aSave;
		private DevExpress.XtraBars.BarButtonItem aImport;
		private DevExpress.XtraGrid.GridControl aMainGrid;
		private DevExpress.XtraVerticalGrid.VGridControl aFieldMapping;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox aFieldMappingEditor;
		private DevExpress.XtraBars.BarButtonItem aAdd;
		private DevExpress.XtraBars.BarButtonItem aOptionsCSVFile;
		private DevExpress.XtraBars.BarButtonItem aOptionsBookFile;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup aFilePageGroup;
		private DevExpress.XtraBars.BarButtonItem aOptionsPackageFile;
		private DevExpress.XtraBars.BarButtonItem aBlank;
		private DevExpress.XtraBars.BarButtonItem aDuplicate;
		private DevExpress.XtraBars.BarButtonItem aDelete;
		private DevExpress.XtraEditors.SplitContainerControl aMainSplit;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit aStringEditor;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit aNumberEditor;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit aDateTimeEditor;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit aBooleanEditor;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit aMemoEditor;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit aImageEditor;
		private DevExpress.XtraGrid.Views.Grid.GridView aMainGridView;
		private DevExpress.XtraBars.BarButtonItem aColumnAdd;
		private DevExpress.XtraBars.BarButtonItem aClipboard;
		private DevExpress.XtraBars.BarButtonItem aAccess;
		private DevExpress.XtraBars.BarButtonItem aMSSql;
		private DevExpress.XtraBars.BarButtonItem aExcel;
		private DevExpress.XtraBars.BarButtonItem aInternalClipboard;
	}
}
