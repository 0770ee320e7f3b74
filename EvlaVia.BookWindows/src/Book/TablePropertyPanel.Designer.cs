namespace EvlaVia.BookWindows.Book
{
    partial class TablePropertyPanel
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TablePropertyPanel));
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
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem25 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem26 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem27 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem27 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem28 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip29 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem29 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem29 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip30 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem30 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem30 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip31 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem31 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem31 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip32 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem32 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem32 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip33 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem33 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem33 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip34 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem34 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem34 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip35 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem35 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem35 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip36 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem36 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem36 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip37 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem37 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem37 = new DevExpress.Utils.ToolTipItem();
            this.aRibbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.aSmallImages = new DevExpress.Utils.ImageCollection(this.components);
            this.aTypeString = new DevExpress.XtraBars.BarCheckItem();
            this.aTypeNumber = new DevExpress.XtraBars.BarCheckItem();
            this.aTypeBoolean = new DevExpress.XtraBars.BarCheckItem();
            this.aTypeDateTime = new DevExpress.XtraBars.BarCheckItem();
            this.aTypeImage = new DevExpress.XtraBars.BarCheckItem();
            this.aTypeMemo = new DevExpress.XtraBars.BarCheckItem();
            this.aAddField = new DevExpress.XtraBars.BarButtonItem();
            this.aCloneField = new DevExpress.XtraBars.BarButtonItem();
            this.aAddFieldFromMenu = new DevExpress.XtraBars.BarSubItem();
            this.aFieldName = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.aFieldCaption = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.aFieldGroupName = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.aFieldNameCaption = new DevExpress.XtraBars.BarStaticItem();
            this.aFieldCaptionCaption = new DevExpress.XtraBars.BarStaticItem();
            this.aFieldGroupCaption = new DevExpress.XtraBars.BarStaticItem();
            this.aFieldGroupCombo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.aFieldDefault = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.aFieldInputMask = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.aFieldDisplayFormat = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.aFieldDefaultValueCaption = new DevExpress.XtraBars.BarStaticItem();
            this.aFieldInputMaskCaption = new DevExpress.XtraBars.BarStaticItem();
            this.aFieldDisplayFormatCaption = new DevExpress.XtraBars.BarStaticItem();
            this.aFieldControlMenu = new DevExpress.XtraBars.BarSubItem();
            this.aRemoveField = new DevExpress.XtraBars.BarButtonItem();
            this.aSave = new DevExpress.XtraBars.BarButtonItem();
            this.aImportField = new DevExpress.XtraBars.BarButtonItem();
            this.aExportField = new DevExpress.XtraBars.BarButtonItem();
            this.aExpressionEditor = new DevExpress.XtraBars.BarButtonItem();
            this.aControlEditor = new DevExpress.XtraBars.BarButtonItem();
            this.aControlEditorOptions = new DevExpress.XtraBars.BarButtonItem();
            this.aLookupReplacement = new DevExpress.XtraBars.BarButtonItem();
            this.aLookupFilter = new DevExpress.XtraBars.BarButtonItem();
            this.aOptions = new DevExpress.XtraBars.BarButtonItem();
            this.aRename = new DevExpress.XtraBars.BarButtonItem();
            this.aMoveUp = new DevExpress.XtraBars.BarButtonItem();
            this.aMoveDown = new DevExpress.XtraBars.BarButtonItem();
            this.aDefaultValueEditor = new DevExpress.XtraBars.BarButtonItem();
            this.aLargeImages = new DevExpress.Utils.ImageCollection(this.components);
            this.aDesignPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.aTableGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aFieldGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aExtensionPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.aGeneralGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aControlGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aLookupGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aExpressionGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aDefaultValueGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aSummaryGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aValidationGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aAddMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.aFieldList = new EvlaVia.BookWindows.Book.FieldList();
            this.aFieldProperty = new EvlaVia.BookWindows.Book.FieldPropertyPanel();
            this.aMainTab = new DevExpress.XtraTab.XtraTabControl();
            this.aFieldPage = new DevExpress.XtraTab.XtraTabPage();
            this.aOptionsPage = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.aRibbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSmallImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLargeImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aAddMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainTab)).BeginInit();
            this.aMainTab.SuspendLayout();
            this.aFieldPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // aRibbon
            // 
            this.aRibbon.ApplicationButtonText = null;
            this.aRibbon.ExpandCollapseItem.Id = 0;
            this.aRibbon.ExpandCollapseItem.Name = "";
            this.aRibbon.Images = this.aSmallImages;
            this.aRibbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.aRibbon.ExpandCollapseItem,
            this.aTypeString,
            this.aTypeNumber,
            this.aTypeBoolean,
            this.aTypeDateTime,
            this.aTypeImage,
            this.aTypeMemo,
            this.aAddField,
            this.aCloneField,
            this.aAddFieldFromMenu,
            this.aFieldName,
            this.aFieldCaption,
            this.aFieldGroupName,
            this.aFieldNameCaption,
            this.aFieldCaptionCaption,
            this.aFieldGroupCaption,
            this.aFieldGroupCombo,
            this.aFieldDefault,
            this.aFieldInputMask,
            this.aFieldDisplayFormat,
            this.aFieldDefaultValueCaption,
            this.aFieldInputMaskCaption,
            this.aFieldDisplayFormatCaption,
            this.aFieldControlMenu,
            this.aRemoveField,
            this.aSave,
            this.aImportField,
            this.aExportField,
            this.aExpressionEditor,
            this.aControlEditor,
            this.aControlEditorOptions,
            this.aLookupReplacement,
            this.aLookupFilter,
            this.aOptions,
            this.aRename,
            this.aMoveUp,
            this.aMoveDown,
            this.aDefaultValueEditor});
            this.aRibbon.LargeImages = this.aLargeImages;
            this.aRibbon.Location = new System.Drawing.Point(0, 0);
            this.aRibbon.MaxItemId = 42;
            this.aRibbon.Name = "aRibbon";
            this.aRibbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.aDesignPage,
            this.aExtensionPage});
            this.aRibbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2,
            this.repositoryItemComboBox3,
            this.repositoryItemComboBox4});
            this.aRibbon.Size = new System.Drawing.Size(950, 145);
            // 
            // aSmallImages
            // 
            this.aSmallImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("aSmallImages.ImageStream")));
            this.aSmallImages.Images.SetKeyName(0, "first");
            this.aSmallImages.Images.SetKeyName(1, "previous");
            this.aSmallImages.Images.SetKeyName(2, "next");
            this.aSmallImages.Images.SetKeyName(3, "last");
            this.aSmallImages.Images.SetKeyName(4, "refresh");
            this.aSmallImages.Images.SetKeyName(5, "check_all");
            this.aSmallImages.Images.SetKeyName(6, "uncheck_all");
            this.aSmallImages.Images.SetKeyName(7, "print_preview");
            this.aSmallImages.Images.SetKeyName(8, "print");
            this.aSmallImages.Images.SetKeyName(9, "add");
            this.aSmallImages.Images.SetKeyName(10, "delete");
            this.aSmallImages.Images.SetKeyName(11, "rollback");
            this.aSmallImages.Images.SetKeyName(12, "duplicate");
            this.aSmallImages.Images.SetKeyName(13, "delete_check_all");
            this.aSmallImages.Images.SetKeyName(14, "printer_options");
            this.aSmallImages.Images.SetKeyName(15, "filter");
            this.aSmallImages.Images.SetKeyName(16, "trash_can");
            this.aSmallImages.Images.SetKeyName(17, "lookup");
            this.aSmallImages.Images.SetKeyName(18, "lock");
            this.aSmallImages.Images.SetKeyName(19, "unlock");
            this.aSmallImages.Images.SetKeyName(20, "filter_manager");
            this.aSmallImages.Images.SetKeyName(21, "filter_clear");
            this.aSmallImages.Images.SetKeyName(22, "report");
            this.aSmallImages.Images.SetKeyName(23, "mail");
            this.aSmallImages.Images.SetKeyName(24, "chart");
            this.aSmallImages.Images.SetKeyName(25, "schedule");
            this.aSmallImages.Images.SetKeyName(26, "mining");
            this.aSmallImages.Images.SetKeyName(27, "view");
            this.aSmallImages.Images.SetKeyName(28, "book");
            this.aSmallImages.Images.SetKeyName(29, "csv_file");
            this.aSmallImages.Images.SetKeyName(30, "package");
            this.aSmallImages.Images.SetKeyName(31, "export");
            this.aSmallImages.Images.SetKeyName(32, "import");
            this.aSmallImages.Images.SetKeyName(33, "logo");
            this.aSmallImages.Images.SetKeyName(34, "clipboard");
            this.aSmallImages.Images.SetKeyName(35, "spreadsheet");
            this.aSmallImages.Images.SetKeyName(36, "book");
            this.aSmallImages.Images.SetKeyName(37, "uncheck_all2");
            this.aSmallImages.Images.SetKeyName(38, "check_all2");
            this.aSmallImages.Images.SetKeyName(39, "delete_uncheck_all2");
            this.aSmallImages.Images.SetKeyName(40, "delete_check_all2");
            this.aSmallImages.Images.SetKeyName(41, "report2");
            this.aSmallImages.Images.SetKeyName(42, "duplicate2");
            this.aSmallImages.Images.SetKeyName(43, "string");
            this.aSmallImages.Images.SetKeyName(44, "number");
            this.aSmallImages.Images.SetKeyName(45, "boolean");
            this.aSmallImages.Images.SetKeyName(46, "date");
            this.aSmallImages.Images.SetKeyName(47, "image");
            this.aSmallImages.Images.SetKeyName(48, "memo");
            this.aSmallImages.Images.SetKeyName(49, "template");
            this.aSmallImages.Images.SetKeyName(50, "control");
            this.aSmallImages.Images.SetKeyName(51, "save");
            this.aSmallImages.Images.SetKeyName(52, "expression");
            this.aSmallImages.Images.SetKeyName(53, "control_options");
            this.aSmallImages.Images.SetKeyName(54, "lookup_replacement");
            this.aSmallImages.Images.SetKeyName(55, "lookup_filter");
            this.aSmallImages.Images.SetKeyName(56, "close");
            this.aSmallImages.Images.SetKeyName(57, "table_options");
            this.aSmallImages.Images.SetKeyName(58, "table_rename");
            this.aSmallImages.Images.SetKeyName(59, "move_down");
            this.aSmallImages.Images.SetKeyName(60, "move_up");
            this.aSmallImages.Images.SetKeyName(61, "up");
            this.aSmallImages.Images.SetKeyName(62, "down");
            this.aSmallImages.Images.SetKeyName(63, "sql_editor");
            this.aSmallImages.Images.SetKeyName(64, "expression_edit");
            this.aSmallImages.Images.SetKeyName(65, "pattern_edit");
            // 
            // aTypeString
            // 
            this.aTypeString.Caption = "String";
            this.aTypeString.Checked = true;
            this.aTypeString.Description = "Add a new string type field";
            this.aTypeString.GroupIndex = 1;
            this.aTypeString.Id = 2;
            this.aTypeString.ImageIndex = 43;
            this.aTypeString.LargeImageIndex = 43;
            this.aTypeString.Name = "aTypeString";
            this.aTypeString.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem1.Text = "String";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Add a new string type field";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.aTypeString.SuperTip = superToolTip1;
            this.aTypeString.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFieldTypeCheckedChanged);
            // 
            // aTypeNumber
            // 
            this.aTypeNumber.Caption = "Number";
            this.aTypeNumber.Description = "Add a new number type field";
            this.aTypeNumber.GroupIndex = 1;
            this.aTypeNumber.Id = 3;
            this.aTypeNumber.ImageIndex = 44;
            this.aTypeNumber.LargeImageIndex = 44;
            this.aTypeNumber.Name = "aTypeNumber";
            this.aTypeNumber.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem2.Text = "Number";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Add a new number type field";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.aTypeNumber.SuperTip = superToolTip2;
            this.aTypeNumber.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFieldTypeCheckedChanged);
            // 
            // aTypeBoolean
            // 
            this.aTypeBoolean.Caption = "Boolean";
            this.aTypeBoolean.Description = "Add a new boolean type field";
            this.aTypeBoolean.GroupIndex = 1;
            this.aTypeBoolean.Id = 4;
            this.aTypeBoolean.ImageIndex = 45;
            this.aTypeBoolean.LargeImageIndex = 45;
            this.aTypeBoolean.Name = "aTypeBoolean";
            this.aTypeBoolean.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem3.Text = "Boolean";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Add a new boolean type field";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.aTypeBoolean.SuperTip = superToolTip3;
            this.aTypeBoolean.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFieldTypeCheckedChanged);
            // 
            // aTypeDateTime
            // 
            this.aTypeDateTime.Caption = "DateTime";
            this.aTypeDateTime.Description = "Add a new date/time type field";
            this.aTypeDateTime.GroupIndex = 1;
            this.aTypeDateTime.Id = 5;
            this.aTypeDateTime.ImageIndex = 46;
            this.aTypeDateTime.LargeImageIndex = 46;
            this.aTypeDateTime.Name = "aTypeDateTime";
            this.aTypeDateTime.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem4.Text = "DateTime";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Add a new date/time type field";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.aTypeDateTime.SuperTip = superToolTip4;
            this.aTypeDateTime.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFieldTypeCheckedChanged);
            // 
            // aTypeImage
            // 
            this.aTypeImage.Caption = "Image";
            this.aTypeImage.Description = "Add a new image type field";
            this.aTypeImage.GroupIndex = 1;
            this.aTypeImage.Id = 6;
            this.aTypeImage.ImageIndex = 47;
            this.aTypeImage.LargeImageIndex = 47;
            this.aTypeImage.Name = "aTypeImage";
            this.aTypeImage.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem5.Text = "Image";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Add a new image type field";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.aTypeImage.SuperTip = superToolTip5;
            this.aTypeImage.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFieldTypeCheckedChanged);
            // 
            // aTypeMemo
            // 
            this.aTypeMemo.Caption = "Memo";
            this.aTypeMemo.Description = "Add a new memo type field";
            this.aTypeMemo.GroupIndex = 1;
            this.aTypeMemo.Id = 7;
            this.aTypeMemo.ImageIndex = 48;
            this.aTypeMemo.LargeImageIndex = 48;
            this.aTypeMemo.Name = "aTypeMemo";
            this.aTypeMemo.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem6.Text = "Memo";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Add a new memo type field";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.aTypeMemo.SuperTip = superToolTip6;
            this.aTypeMemo.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFieldTypeCheckedChanged);
            // 
            // aAddField
            // 
            this.aAddField.Caption = "Add";
            this.aAddField.Description = "Add a new field";
            this.aAddField.Id = 8;
            this.aAddField.ImageIndex = 9;
            this.aAddField.LargeImageIndex = 9;
            this.aAddField.Name = "aAddField";
            this.aAddField.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem7.Text = "Add";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Add a new field";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.aAddField.SuperTip = superToolTip7;
            this.aAddField.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aAddField_ItemClick);
            // 
            // aCloneField
            // 
            this.aCloneField.Caption = "Clone";
            this.aCloneField.Description = "Clone the selected field";
            this.aCloneField.Id = 10;
            this.aCloneField.ImageIndex = 42;
            this.aCloneField.LargeImageIndex = 42;
            this.aCloneField.Name = "aCloneField";
            this.aCloneField.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem8.Text = "Clone";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Clone the selected field";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.aCloneField.SuperTip = superToolTip8;
            this.aCloneField.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aCloneField_ItemClick);
            // 
            // aAddFieldFromMenu
            // 
            this.aAddFieldFromMenu.Caption = "Add Field From Template";
            this.aAddFieldFromMenu.Description = "Add a new field from template";
            this.aAddFieldFromMenu.Id = 11;
            this.aAddFieldFromMenu.ImageIndex = 49;
            this.aAddFieldFromMenu.LargeImageIndex = 49;
            this.aAddFieldFromMenu.Name = "aAddFieldFromMenu";
            toolTipTitleItem9.Text = "Add Field From Template";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Add a new field from template";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.aAddFieldFromMenu.SuperTip = superToolTip9;
            // 
            // aFieldName
            // 
            this.aFieldName.Description = "Input the name of the field";
            this.aFieldName.Edit = this.repositoryItemTextEdit1;
            this.aFieldName.Id = 12;
            this.aFieldName.Name = "aFieldName";
            toolTipTitleItem10.Text = "Name";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Input the name of the field";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.aFieldName.SuperTip = superToolTip10;
            this.aFieldName.Width = 100;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // aFieldCaption
            // 
            this.aFieldCaption.Description = "Input the caption of the field";
            this.aFieldCaption.Edit = this.repositoryItemTextEdit2;
            this.aFieldCaption.Id = 14;
            this.aFieldCaption.Name = "aFieldCaption";
            toolTipTitleItem11.Text = "Caption";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Input the caption of the field";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipItem11);
            this.aFieldCaption.SuperTip = superToolTip11;
            this.aFieldCaption.Width = 100;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // aFieldGroupName
            // 
            this.aFieldGroupName.Description = "Input the group of the field";
            this.aFieldGroupName.Edit = this.repositoryItemTextEdit3;
            this.aFieldGroupName.Id = 15;
            this.aFieldGroupName.Name = "aFieldGroupName";
            toolTipTitleItem12.Text = "Group";
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Input the group of the field";
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipItem12);
            this.aFieldGroupName.SuperTip = superToolTip12;
            this.aFieldGroupName.Width = 100;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // aFieldNameCaption
            // 
            this.aFieldNameCaption.Caption = "Name";
            this.aFieldNameCaption.Description = "Input the name of the field";
            this.aFieldNameCaption.Id = 16;
            this.aFieldNameCaption.Name = "aFieldNameCaption";
            toolTipTitleItem13.Text = "Name";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Input the name of the field";
            superToolTip13.Items.Add(toolTipTitleItem13);
            superToolTip13.Items.Add(toolTipItem13);
            this.aFieldNameCaption.SuperTip = superToolTip13;
            this.aFieldNameCaption.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // aFieldCaptionCaption
            // 
            this.aFieldCaptionCaption.Caption = "Caption";
            this.aFieldCaptionCaption.Description = "Input the caption of the field";
            this.aFieldCaptionCaption.Id = 17;
            this.aFieldCaptionCaption.Name = "aFieldCaptionCaption";
            toolTipTitleItem14.Text = "Caption";
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "Input the caption of the field";
            superToolTip14.Items.Add(toolTipTitleItem14);
            superToolTip14.Items.Add(toolTipItem14);
            this.aFieldCaptionCaption.SuperTip = superToolTip14;
            this.aFieldCaptionCaption.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // aFieldGroupCaption
            // 
            this.aFieldGroupCaption.Caption = "Group";
            this.aFieldGroupCaption.Description = "Input the Group of the field";
            this.aFieldGroupCaption.Id = 18;
            this.aFieldGroupCaption.Name = "aFieldGroupCaption";
            toolTipTitleItem15.Text = "Group";
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = "Input the group of the field";
            superToolTip15.Items.Add(toolTipTitleItem15);
            superToolTip15.Items.Add(toolTipItem15);
            this.aFieldGroupCaption.SuperTip = superToolTip15;
            this.aFieldGroupCaption.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // aFieldGroupCombo
            // 
            this.aFieldGroupCombo.Description = "Input the group of the field";
            this.aFieldGroupCombo.Edit = this.repositoryItemComboBox1;
            this.aFieldGroupCombo.Id = 19;
            this.aFieldGroupCombo.Name = "aFieldGroupCombo";
            toolTipTitleItem16.Text = "Group";
            toolTipItem16.LeftIndent = 6;
            toolTipItem16.Text = "Input the group of the field";
            superToolTip16.Items.Add(toolTipTitleItem16);
            superToolTip16.Items.Add(toolTipItem16);
            this.aFieldGroupCombo.SuperTip = superToolTip16;
            this.aFieldGroupCombo.Width = 100;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // aFieldDefault
            // 
            this.aFieldDefault.Description = "Input the default value of the field";
            this.aFieldDefault.Edit = this.repositoryItemComboBox2;
            this.aFieldDefault.Id = 20;
            this.aFieldDefault.Name = "aFieldDefault";
            toolTipTitleItem17.Text = "Default Value";
            toolTipItem17.LeftIndent = 6;
            toolTipItem17.Text = "Input the default value of the field";
            superToolTip17.Items.Add(toolTipTitleItem17);
            superToolTip17.Items.Add(toolTipItem17);
            this.aFieldDefault.SuperTip = superToolTip17;
            this.aFieldDefault.Width = 100;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // aFieldInputMask
            // 
            this.aFieldInputMask.Description = "Input the input mask of the field";
            this.aFieldInputMask.Edit = this.repositoryItemComboBox3;
            this.aFieldInputMask.Id = 21;
            this.aFieldInputMask.Name = "aFieldInputMask";
            toolTipTitleItem18.Text = "Input Mask";
            toolTipItem18.LeftIndent = 6;
            toolTipItem18.Text = "Input the input mask of the field";
            superToolTip18.Items.Add(toolTipTitleItem18);
            superToolTip18.Items.Add(toolTipItem18);
            this.aFieldInputMask.SuperTip = superToolTip18;
            this.aFieldInputMask.Width = 100;
            // 
            // repositoryItemComboBox3
            // 
            this.repositoryItemComboBox3.AutoHeight = false;
            this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            // 
            // aFieldDisplayFormat
            // 
            this.aFieldDisplayFormat.Description = "Input the display format of the field";
            this.aFieldDisplayFormat.Edit = this.repositoryItemComboBox4;
            this.aFieldDisplayFormat.Id = 22;
            this.aFieldDisplayFormat.Name = "aFieldDisplayFormat";
            toolTipTitleItem19.Text = "Display Format";
            toolTipItem19.LeftIndent = 6;
            toolTipItem19.Text = "Input the display format of the field";
            superToolTip19.Items.Add(toolTipTitleItem19);
            superToolTip19.Items.Add(toolTipItem19);
            this.aFieldDisplayFormat.SuperTip = superToolTip19;
            this.aFieldDisplayFormat.Width = 100;
            // 
            // repositoryItemComboBox4
            // 
            this.repositoryItemComboBox4.AutoHeight = false;
            this.repositoryItemComboBox4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox4.Name = "repositoryItemComboBox4";
            // 
            // aFieldDefaultValueCaption
            // 
            this.aFieldDefaultValueCaption.Caption = "Default Value";
            this.aFieldDefaultValueCaption.Description = "Input the default value of the field";
            this.aFieldDefaultValueCaption.Id = 23;
            this.aFieldDefaultValueCaption.Name = "aFieldDefaultValueCaption";
            toolTipTitleItem20.Text = "Default Value";
            toolTipItem20.LeftIndent = 6;
            toolTipItem20.Text = "Input the default value of the field";
            superToolTip20.Items.Add(toolTipTitleItem20);
            superToolTip20.Items.Add(toolTipItem20);
            this.aFieldDefaultValueCaption.SuperTip = superToolTip20;
            this.aFieldDefaultValueCaption.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // aFieldInputMaskCaption
            // 
            this.aFieldInputMaskCaption.Caption = "Input Mask";
            this.aFieldInputMaskCaption.Description = "Input the input mask of the field";
            this.aFieldInputMaskCaption.Id = 24;
            this.aFieldInputMaskCaption.Name = "aFieldInputMaskCaption";
            toolTipTitleItem21.Text = "Input Mask";
            toolTipItem21.LeftIndent = 6;
            toolTipItem21.Text = "Input the input mask of the field";
            superToolTip21.Items.Add(toolTipTitleItem21);
            superToolTip21.Items.Add(toolTipItem21);
            this.aFieldInputMaskCaption.SuperTip = superToolTip21;
            this.aFieldInputMaskCaption.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // aFieldDisplayFormatCaption
            // 
            this.aFieldDisplayFormatCaption.Caption = "Display Format";
            this.aFieldDisplayFormatCaption.Description = "Input the display format of the field";
            this.aFieldDisplayFormatCaption.Id = 25;
            this.aFieldDisplayFormatCaption.Name = "aFieldDisplayFormatCaption";
            toolTipTitleItem22.Text = "Display Format";
            toolTipItem22.LeftIndent = 6;
            toolTipItem22.Text = "Input the display format of the field";
            superToolTip22.Items.Add(toolTipTitleItem22);
            superToolTip22.Items.Add(toolTipItem22);
            this.aFieldDisplayFormatCaption.SuperTip = superToolTip22;
            this.aFieldDisplayFormatCaption.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // aFieldControlMenu
            // 
            this.aFieldControlMenu.Caption = "Editor";
            this.aFieldControlMenu.Description = "The editor control of the field";
            this.aFieldControlMenu.Id = 26;
            this.aFieldControlMenu.ImageIndex = 50;
            this.aFieldControlMenu.LargeImageIndex = 50;
            this.aFieldControlMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.aFieldControlMenu.Name = "aFieldControlMenu";
            this.aFieldControlMenu.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            toolTipTitleItem23.Text = "Editor";
            toolTipItem23.LeftIndent = 6;
            toolTipItem23.Text = "The editor control of the field";
            superToolTip23.Items.Add(toolTipTitleItem23);
            superToolTip23.Items.Add(toolTipItem23);
            this.aFieldControlMenu.SuperTip = superToolTip23;
            // 
            // aRemoveField
            // 
            this.aRemoveField.Caption = "Remove";
            this.aRemoveField.Description = "Remove the selected field";
            this.aRemoveField.Id = 27;
            this.aRemoveField.ImageIndex = 56;
            this.aRemoveField.LargeImageIndex = 56;
            this.aRemoveField.Name = "aRemoveField";
            this.aRemoveField.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem24.Text = "Remove";
            toolTipItem24.LeftIndent = 6;
            toolTipItem24.Text = "Remove the selected field";
            superToolTip24.Items.Add(toolTipTitleItem24);
            superToolTip24.Items.Add(toolTipItem24);
            this.aRemoveField.SuperTip = superToolTip24;
            this.aRemoveField.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aRemoveField_ItemClick);
            // 
            // aSave
            // 
            this.aSave.Caption = "Save";
            this.aSave.Description = "Save the table structure";
            this.aSave.Id = 28;
            this.aSave.ImageIndex = 51;
            this.aSave.LargeImageIndex = 51;
            this.aSave.Name = "aSave";
            this.aSave.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem25.Text = "Save";
            toolTipItem25.LeftIndent = 6;
            toolTipItem25.Text = "Save the table structure";
            superToolTip25.Items.Add(toolTipTitleItem25);
            superToolTip25.Items.Add(toolTipItem25);
            this.aSave.SuperTip = superToolTip25;
            this.aSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aSave_ItemClick);
            // 
            // aImportField
            // 
            this.aImportField.Caption = "Import";
            this.aImportField.Description = "Import fields from a file";
            this.aImportField.Id = 29;
            this.aImportField.ImageIndex = 32;
            this.aImportField.LargeImageIndex = 32;
            this.aImportField.Name = "aImportField";
            this.aImportField.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            toolTipTitleItem26.Text = "Import";
            toolTipItem26.LeftIndent = 6;
            toolTipItem26.Text = "Import fields from a file";
            superToolTip26.Items.Add(toolTipTitleItem26);
            superToolTip26.Items.Add(toolTipItem26);
            this.aImportField.SuperTip = superToolTip26;
            this.aImportField.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aImportField_ItemClick);
            // 
            // aExportField
            // 
            this.aExportField.Caption = "Export";
            this.aExportField.Description = "Export fields to a file";
            this.aExportField.Id = 30;
            this.aExportField.ImageIndex = 31;
            this.aExportField.LargeImageIndex = 31;
            this.aExportField.Name = "aExportField";
            this.aExportField.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            toolTipTitleItem27.Text = "Export";
            toolTipItem27.LeftIndent = 6;
            toolTipItem27.Text = "Export fields to a file";
            superToolTip27.Items.Add(toolTipTitleItem27);
            superToolTip27.Items.Add(toolTipItem27);
            this.aExportField.SuperTip = superToolTip27;
            this.aExportField.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aExportField_ItemClick);
            // 
            // aExpressionEditor
            // 
            this.aExpressionEditor.Caption = "Editor";
            this.aExpressionEditor.Description = "Show the expression editor";
            this.aExpressionEditor.Id = 31;
            this.aExpressionEditor.ImageIndex = 64;
            this.aExpressionEditor.LargeImageIndex = 64;
            this.aExpressionEditor.Name = "aExpressionEditor";
            toolTipTitleItem28.Text = "Editor";
            toolTipItem28.LeftIndent = 6;
            toolTipItem28.Text = "Show the expression editor";
            superToolTip28.Items.Add(toolTipTitleItem28);
            superToolTip28.Items.Add(toolTipItem28);
            this.aExpressionEditor.SuperTip = superToolTip28;
            this.aExpressionEditor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aExpressionEditor_ItemClick);
            // 
            // aControlEditor
            // 
            this.aControlEditor.Caption = "Preview";
            this.aControlEditor.Description = "Preview the control editor";
            this.aControlEditor.Id = 32;
            this.aControlEditor.ImageIndex = 50;
            this.aControlEditor.LargeImageIndex = 50;
            this.aControlEditor.Name = "aControlEditor";
            toolTipTitleItem29.Text = "Preview";
            toolTipItem29.LeftIndent = 6;
            toolTipItem29.Text = "Preview the control editor";
            superToolTip29.Items.Add(toolTipTitleItem29);
            superToolTip29.Items.Add(toolTipItem29);
            this.aControlEditor.SuperTip = superToolTip29;
            this.aControlEditor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aControlEditor_ItemClick);
            // 
            // aControlEditorOptions
            // 
            this.aControlEditorOptions.Caption = "Options";
            this.aControlEditorOptions.Description = "Show the options of the control editor";
            this.aControlEditorOptions.Id = 33;
            this.aControlEditorOptions.ImageIndex = 53;
            this.aControlEditorOptions.LargeImageIndex = 53;
            this.aControlEditorOptions.Name = "aControlEditorOptions";
            toolTipTitleItem30.Text = "Options";
            toolTipItem30.LeftIndent = 6;
            toolTipItem30.Text = "Show the options of the control editor";
            superToolTip30.Items.Add(toolTipTitleItem30);
            superToolTip30.Items.Add(toolTipItem30);
            this.aControlEditorOptions.SuperTip = superToolTip30;
            this.aControlEditorOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aControlEditorOptions_ItemClick);
            // 
            // aLookupReplacement
            // 
            this.aLookupReplacement.Caption = "Replacement";
            this.aLookupReplacement.Description = "Show the replacement of the lookup";
            this.aLookupReplacement.Id = 34;
            this.aLookupReplacement.ImageIndex = 54;
            this.aLookupReplacement.LargeImageIndex = 54;
            this.aLookupReplacement.Name = "aLookupReplacement";
            toolTipTitleItem31.Text = "Replacement";
            toolTipItem31.LeftIndent = 6;
            toolTipItem31.Text = "Show the replacement of the lookup";
            superToolTip31.Items.Add(toolTipTitleItem31);
            superToolTip31.Items.Add(toolTipItem31);
            this.aLookupReplacement.SuperTip = superToolTip31;
            this.aLookupReplacement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aLookupReplacement_ItemClick);
            // 
            // aLookupFilter
            // 
            this.aLookupFilter.Caption = "Filter";
            this.aLookupFilter.Description = "Show the filter of the lookup";
            this.aLookupFilter.Id = 35;
            this.aLookupFilter.ImageIndex = 55;
            this.aLookupFilter.LargeImageIndex = 55;
            this.aLookupFilter.Name = "aLookupFilter";
            toolTipTitleItem32.Text = "Filter";
            toolTipItem32.LeftIndent = 6;
            toolTipItem32.Text = "Show the filter of the lookup";
            superToolTip32.Items.Add(toolTipTitleItem32);
            superToolTip32.Items.Add(toolTipItem32);
            this.aLookupFilter.SuperTip = superToolTip32;
            this.aLookupFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aLookupFilter_ItemClick);
            // 
            // aOptions
            // 
            this.aOptions.Caption = "Options";
            this.aOptions.Description = "Edit the table options";
            this.aOptions.Id = 36;
            this.aOptions.ImageIndex = 57;
            this.aOptions.LargeImageIndex = 57;
            this.aOptions.Name = "aOptions";
            toolTipTitleItem33.Text = "Options";
            toolTipItem33.LeftIndent = 6;
            toolTipItem33.Text = "Edit the table options";
            superToolTip33.Items.Add(toolTipTitleItem33);
            superToolTip33.Items.Add(toolTipItem33);
            this.aOptions.SuperTip = superToolTip33;
            // 
            // aRename
            // 
            this.aRename.Caption = "Rename";
            this.aRename.Description = "Rename the table";
            this.aRename.Id = 37;
            this.aRename.ImageIndex = 58;
            this.aRename.LargeImageIndex = 58;
            this.aRename.Name = "aRename";
            this.aRename.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            toolTipTitleItem34.Text = "Rename";
            toolTipItem34.LeftIndent = 6;
            toolTipItem34.Text = "Rename the table";
            superToolTip34.Items.Add(toolTipTitleItem34);
            superToolTip34.Items.Add(toolTipItem34);
            this.aRename.SuperTip = superToolTip34;
            this.aRename.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aRename_ItemClick);
            // 
            // aMoveUp
            // 
            this.aMoveUp.Caption = "Move Up";
            this.aMoveUp.Description = "Move up the selected field";
            this.aMoveUp.Id = 38;
            this.aMoveUp.ImageIndex = 61;
            this.aMoveUp.LargeImageIndex = 61;
            this.aMoveUp.Name = "aMoveUp";
            this.aMoveUp.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem35.Text = "Move Up";
            toolTipItem35.LeftIndent = 6;
            toolTipItem35.Text = "Move up the selected field";
            superToolTip35.Items.Add(toolTipTitleItem35);
            superToolTip35.Items.Add(toolTipItem35);
            this.aMoveUp.SuperTip = superToolTip35;
            this.aMoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMoveUp_ItemClick);
            // 
            // aMoveDown
            // 
            this.aMoveDown.Caption = "Move Down";
            this.aMoveDown.Description = "Move down the selected field";
            this.aMoveDown.Id = 39;
            this.aMoveDown.ImageIndex = 62;
            this.aMoveDown.LargeImageIndex = 62;
            this.aMoveDown.Name = "aMoveDown";
            this.aMoveDown.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem36.Text = "Move Down";
            toolTipItem36.LeftIndent = 6;
            toolTipItem36.Text = "Move down the selected field";
            superToolTip36.Items.Add(toolTipTitleItem36);
            superToolTip36.Items.Add(toolTipItem36);
            this.aMoveDown.SuperTip = superToolTip36;
            this.aMoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMoveDown_ItemClick);
            // 
            // aDefaultValueEditor
            // 
            this.aDefaultValueEditor.Caption = "Pattern";
            this.aDefaultValueEditor.Description = "Show the pattern editor";
            this.aDefaultValueEditor.Id = 41;
            this.aDefaultValueEditor.ImageIndex = 65;
            this.aDefaultValueEditor.LargeImageIndex = 65;
            this.aDefaultValueEditor.Name = "aDefaultValueEditor";
            toolTipTitleItem37.Text = "Pattern";
            toolTipItem37.LeftIndent = 6;
            toolTipItem37.Text = "Show the pattern editor";
            superToolTip37.Items.Add(toolTipTitleItem37);
            superToolTip37.Items.Add(toolTipItem37);
            this.aDefaultValueEditor.SuperTip = superToolTip37;
            this.aDefaultValueEditor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aDefaultValueEditor_ItemClick);
            // 
            // aLargeImages
            // 
            this.aLargeImages.ImageSize = new System.Drawing.Size(32, 32);
            this.aLargeImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("aLargeImages.ImageStream")));
            this.aLargeImages.Images.SetKeyName(0, "first");
            this.aLargeImages.Images.SetKeyName(1, "previous");
            this.aLargeImages.Images.SetKeyName(2, "next");
            this.aLargeImages.Images.SetKeyName(3, "last");
            this.aLargeImages.Images.SetKeyName(4, "refresh");
            this.aLargeImages.Images.SetKeyName(5, "check_all");
            this.aLargeImages.Images.SetKeyName(6, "uncheck_all");
            this.aLargeImages.Images.SetKeyName(7, "print_preview");
            this.aLargeImages.Images.SetKeyName(8, "print");
            this.aLargeImages.Images.SetKeyName(9, "add");
            this.aLargeImages.Images.SetKeyName(10, "delete");
            this.aLargeImages.Images.SetKeyName(11, "rollback");
            this.aLargeImages.Images.SetKeyName(12, "duplicate");
            this.aLargeImages.Images.SetKeyName(13, "delete_check_all");
            this.aLargeImages.Images.SetKeyName(14, "printer_options");
            this.aLargeImages.Images.SetKeyName(15, "filter");
            this.aLargeImages.Images.SetKeyName(16, "trash_can");
            this.aLargeImages.Images.SetKeyName(17, "lookup");
            this.aLargeImages.Images.SetKeyName(18, "lock");
            this.aLargeImages.Images.SetKeyName(19, "unlock");
            this.aLargeImages.Images.SetKeyName(20, "filter_manager");
            this.aLargeImages.Images.SetKeyName(21, "filter_clear");
            this.aLargeImages.Images.SetKeyName(22, "report");
            this.aLargeImages.Images.SetKeyName(23, "mail");
            this.aLargeImages.Images.SetKeyName(24, "chart");
            this.aLargeImages.Images.SetKeyName(25, "schedule");
            this.aLargeImages.Images.SetKeyName(26, "mining");
            this.aLargeImages.Images.SetKeyName(27, "view");
            this.aLargeImages.Images.SetKeyName(28, "full_page");
            this.aLargeImages.Images.SetKeyName(29, "csv_file");
            this.aLargeImages.Images.SetKeyName(30, "package");
            this.aLargeImages.Images.SetKeyName(31, "export");
            this.aLargeImages.Images.SetKeyName(32, "import");
            this.aLargeImages.Images.SetKeyName(33, "logo");
            this.aLargeImages.Images.SetKeyName(34, "clipboard");
            this.aLargeImages.Images.SetKeyName(35, "spreadsheet");
            this.aLargeImages.Images.SetKeyName(36, "book");
            this.aLargeImages.Images.SetKeyName(37, "uncheck_all2");
            this.aLargeImages.Images.SetKeyName(38, "check_all2");
            this.aLargeImages.Images.SetKeyName(39, "delete_uncheck_all2");
            this.aLargeImages.Images.SetKeyName(40, "delete_check_all2");
            this.aLargeImages.Images.SetKeyName(41, "report2");
            this.aLargeImages.Images.SetKeyName(42, "duplicate2");
            this.aLargeImages.Images.SetKeyName(43, "string");
            this.aLargeImages.Images.SetKeyName(44, "number");
            this.aLargeImages.Images.SetKeyName(45, "boolean");
            this.aLargeImages.Images.SetKeyName(46, "date");
            this.aLargeImages.Images.SetKeyName(47, "image");
            this.aLargeImages.Images.SetKeyName(48, "memo");
            this.aLargeImages.Images.SetKeyName(49, "template");
            this.aLargeImages.Images.SetKeyName(50, "control");
            this.aLargeImages.Images.SetKeyName(51, "save");
            this.aLargeImages.Images.SetKeyName(52, "expression");
            this.aLargeImages.Images.SetKeyName(53, "control_options");
            this.aLargeImages.Images.SetKeyName(54, "lookup_replacement");
            this.aLargeImages.Images.SetKeyName(55, "lookup_filter");
            this.aLargeImages.Images.SetKeyName(56, "close");
            this.aLargeImages.Images.SetKeyName(57, "table_options");
            this.aLargeImages.Images.SetKeyName(58, "table_rename");
            this.aLargeImages.Images.SetKeyName(59, "move_down");
            this.aLargeImages.Images.SetKeyName(60, "move_up");
            this.aLargeImages.Images.SetKeyName(61, "up");
            this.aLargeImages.Images.SetKeyName(62, "down");
            this.aLargeImages.Images.SetKeyName(63, "sql_editor");
            this.aLargeImages.Images.SetKeyName(64, "expression_edit");
            this.aLargeImages.Images.SetKeyName(65, "pattern_edit");
            // 
            // aDesignPage
            // 
            this.aDesignPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.aTableGroup,
            this.aFieldGroup});
            this.aDesignPage.Name = "aDesignPage";
            this.aDesignPage.Text = "Design";
            // 
            // aTableGroup
            // 
            this.aTableGroup.AllowMinimize = false;
            this.aTableGroup.AllowTextClipping = false;
            this.aTableGroup.ItemLinks.Add(this.aSave);
            this.aTableGroup.ItemLinks.Add(this.aExportField, true);
            this.aTableGroup.ItemLinks.Add(this.aImportField);
            this.aTableGroup.ItemLinks.Add(this.aRename);
            this.aTableGroup.Name = "aTableGroup";
            this.aTableGroup.ShowCaptionButton = false;
            this.aTableGroup.Text = "Table";
            // 
            // aFieldGroup
            // 
            this.aFieldGroup.AllowMinimize = false;
            this.aFieldGroup.AllowTextClipping = false;
            this.aFieldGroup.ItemLinks.Add(this.aAddField, true);
            this.aFieldGroup.ItemLinks.Add(this.aCloneField);
            this.aFieldGroup.ItemLinks.Add(this.aMoveUp, true);
            this.aFieldGroup.ItemLinks.Add(this.aMoveDown);
            this.aFieldGroup.ItemLinks.Add(this.aRemoveField, true);
            this.aFieldGroup.ItemLinks.Add(this.aFieldNameCaption, true);
            this.aFieldGroup.ItemLinks.Add(this.aFieldCaptionCaption);
            this.aFieldGroup.ItemLinks.Add(this.aFieldGroupCaption);
            this.aFieldGroup.ItemLinks.Add(this.aFieldName, true);
            this.aFieldGroup.ItemLinks.Add(this.aFieldCaption);
            this.aFieldGroup.ItemLinks.Add(this.aFieldGroupCombo);
            this.aFieldGroup.ItemLinks.Add(this.aFieldDefaultValueCaption, true);
            this.aFieldGroup.ItemLinks.Add(this.aFieldInputMaskCaption);
            this.aFieldGroup.ItemLinks.Add(this.aFieldDisplayFormatCaption);
            this.aFieldGroup.ItemLinks.Add(this.aFieldDefault, true);
            this.aFieldGroup.ItemLinks.Add(this.aFieldInputMask);
            this.aFieldGroup.ItemLinks.Add(this.aFieldDisplayFormat);
            this.aFieldGroup.ItemLinks.Add(this.aTypeString, true);
            this.aFieldGroup.ItemLinks.Add(this.aTypeNumber);
            this.aFieldGroup.ItemLinks.Add(this.aTypeBoolean);
            this.aFieldGroup.ItemLinks.Add(this.aTypeDateTime);
            this.aFieldGroup.ItemLinks.Add(this.aTypeImage);
            this.aFieldGroup.ItemLinks.Add(this.aTypeMemo);
            this.aFieldGroup.Name = "aFieldGroup";
            this.aFieldGroup.ShowCaptionButton = false;
            this.aFieldGroup.Text = "Field";
            // 
            // aExtensionPage
            // 
            this.aExtensionPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.aGeneralGroup,
            this.aControlGroup,
            this.aLookupGroup,
            this.aExpressionGroup,
            this.aDefaultValueGroup,
            this.aSummaryGroup,
            this.aValidationGroup});
            this.aExtensionPage.Name = "aExtensionPage";
            this.aExtensionPage.Text = "Extension";
            // 
            // aGeneralGroup
            // 
            this.aGeneralGroup.Name = "aGeneralGroup";
            this.aGeneralGroup.ShowCaptionButton = false;
            this.aGeneralGroup.Text = "General";
            this.aGeneralGroup.Visible = false;
            // 
            // aControlGroup
            // 
            this.aControlGroup.ItemLinks.Add(this.aControlEditorOptions);
            this.aControlGroup.ItemLinks.Add(this.aControlEditor);
            this.aControlGroup.Name = "aControlGroup";
            this.aControlGroup.ShowCaptionButton = false;
            this.aControlGroup.Text = "Control";
            // 
            // aLookupGroup
            // 
            this.aLookupGroup.ItemLinks.Add(this.aLookupReplacement);
            this.aLookupGroup.ItemLinks.Add(this.aLookupFilter);
            this.aLookupGroup.Name = "aLookupGroup";
            this.aLookupGroup.ShowCaptionButton = false;
            this.aLookupGroup.Text = "Lookup";
            // 
            // aExpressionGroup
            // 
            this.aExpressionGroup.ItemLinks.Add(this.aExpressionEditor);
            this.aExpressionGroup.Name = "aExpressionGroup";
            this.aExpressionGroup.ShowCaptionButton = false;
            this.aExpressionGroup.Text = "Expression";
            // 
            // aDefaultValueGroup
            // 
            this.aDefaultValueGroup.ItemLinks.Add(this.aDefaultValueEditor);
            this.aDefaultValueGroup.Name = "aDefaultValueGroup";
            this.aDefaultValueGroup.ShowCaptionButton = false;
            this.aDefaultValueGroup.Text = "Default";
            // 
            // aSummaryGroup
            // 
            this.aSummaryGroup.Name = "aSummaryGroup";
            this.aSummaryGroup.ShowCaptionButton = false;
            this.aSummaryGroup.Text = "Summary";
            this.aSummaryGroup.Visible = false;
            // 
            // aValidationGroup
            // 
            this.aValidationGroup.Name = "aValidationGroup";
            this.aValidationGroup.ShowCaptionButton = false;
            this.aValidationGroup.Text = "Validation";
            this.aValidationGroup.Visible = false;
            // 
            // aAddMenu
            // 
            this.aAddMenu.ItemLinks.Add(this.aAddFieldFromMenu);
            this.aAddMenu.ItemLinks.Add(this.aCloneField);
            this.aAddMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.aAddMenu.Name = "aAddMenu";
            this.aAddMenu.Ribbon = this.aRibbon;
            // 
            // aFieldList
            // 
            this.aFieldList.AutoIDList = null;
            this.aFieldList.BufferCommandCollection = null;
            this.aFieldList.BufferCommandMode = false;
            this.aFieldList.Caption = null;
            this.aFieldList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aFieldList.FilterInfo = EvlaVia.BookCore.Book.FilterType.None;
            this.aFieldList.FocusedField = null;
            this.aFieldList.FormKey = null;
            this.aFieldList.Image = null;
            this.aFieldList.InfoText = null;
            this.aFieldList.IsLoading = false;
            this.aFieldList.LargeImage = null;
            this.aFieldList.Location = new System.Drawing.Point(0, 0);
            this.aFieldList.Name = "aFieldList";
            this.aFieldList.OwnerForm = null;
            this.aFieldList.PathText = null;
            this.aFieldList.ShowCheckbox = false;
            this.aFieldList.ShowIsNew = true;
            this.aFieldList.Size = new System.Drawing.Size(572, 326);
            this.aFieldList.StatusText = null;
            this.aFieldList.TabIndex = 1;
            this.aFieldList.TitleText = null;
            this.aFieldList.FocusedFieldChanged += new System.EventHandler(this.OnFocusedFieldChanged);
            // 
            // aFieldProperty
            // 
            this.aFieldProperty.AutoIDList = null;
            this.aFieldProperty.BufferCommandCollection = null;
            this.aFieldProperty.BufferCommandMode = false;
            this.aFieldProperty.Caption = null;
            this.aFieldProperty.Dock = System.Windows.Forms.DockStyle.Right;
            this.aFieldProperty.FilterInfo = EvlaVia.BookCore.Book.FilterType.None;
            this.aFieldProperty.FormKey = null;
            this.aFieldProperty.Image = null;
            this.aFieldProperty.InfoText = null;
            this.aFieldProperty.IsLoading = false;
            this.aFieldProperty.LargeImage = null;
            this.aFieldProperty.Location = new System.Drawing.Point(572, 0);
            this.aFieldProperty.Name = "aFieldProperty";
            this.aFieldProperty.OwnerForm = null;
            this.aFieldProperty.PathText = null;
            this.aFieldProperty.Size = new System.Drawing.Size(372, 326);
            this.aFieldProperty.StatusText = null;
            this.aFieldProperty.TabIndex = 2;
            this.aFieldProperty.TitleText = null;
            this.aFieldProperty.FieldChanging += new System.EventHandler<FieldChangingArgs>(this.OnFieldChanging);
            this.aFieldProperty.FieldChanged += new System.EventHandler(this.OnFieldChanged);
            // 
            // aMainTab
            // 
            this.aMainTab.AppearancePage.Header.Options.UseTextOptions = true;
            this.aMainTab.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aMainTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainTab.Location = new System.Drawing.Point(0, 145);
            this.aMainTab.Name = "aMainTab";
            this.aMainTab.SelectedTabPage = this.aFieldPage;
            this.aMainTab.Size = new System.Drawing.Size(950, 355);
            this.aMainTab.TabIndex = 4;
            this.aMainTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.aFieldPage,
            this.aOptionsPage});
            this.aMainTab.TabPageWidth = 100;
            this.aMainTab.TabStop = false;
            // 
            // aFieldPage
            // 
            this.aFieldPage.Controls.Add(this.aFieldList);
            this.aFieldPage.Controls.Add(this.aFieldProperty);
            this.aFieldPage.Name = "aFieldPage";
            this.aFieldPage.Size = new System.Drawing.Size(944, 326);
            this.aFieldPage.Text = "Field List";
            // 
            // aOptionsPage
            // 
            this.aOptionsPage.Name = "aOptionsPage";
            this.aOptionsPage.PageVisible = false;
            this.aOptionsPage.Size = new System.Drawing.Size(944, 326);
            this.aOptionsPage.Text = "Options";
            // 
            // TablePropertyPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainTab);
            this.Controls.Add(this.aRibbon);
            this.Name = "TablePropertyPanel";
            this.Size = new System.Drawing.Size(950, 500);
            ((System.ComponentModel.ISupportInitialize)(this.aRibbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSmallImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLargeImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aAddMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainTab)).EndInit();
            this.aMainTab.ResumeLayout(false);
            this.aFieldPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl aRibbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage aDesignPage;
        private DevExpress.Utils.ImageCollection aSmallImages;
        private DevExpress.Utils.ImageCollection aLargeImages;
        private DevExpress.XtraBars.BarCheckItem aTypeString;
        private DevExpress.XtraBars.BarCheckItem aTypeNumber;
        private DevExpress.XtraBars.BarCheckItem aTypeBoolean;
        private DevExpress.XtraBars.BarCheckItem aTypeDateTime;
        private DevExpress.XtraBars.BarCheckItem aTypeImage;
        private DevExpress.XtraBars.BarCheckItem aTypeMemo;
        private DevExpress.XtraBars.BarButtonItem aAddField;
        private DevExpress.XtraBars.BarButtonItem aCloneField;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aFieldGroup;
        private DevExpress.XtraBars.PopupMenu aAddMenu;
        private DevExpress.XtraBars.BarSubItem aAddFieldFromMenu;
        private DevExpress.XtraBars.BarEditItem aFieldName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarEditItem aFieldCaption;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.BarEditItem aFieldGroupName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraBars.BarStaticItem aFieldNameCaption;
        private DevExpress.XtraBars.BarStaticItem aFieldCaptionCaption;
        private DevExpress.XtraBars.BarStaticItem aFieldGroupCaption;
        private DevExpress.XtraBars.BarEditItem aFieldGroupCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarEditItem aFieldDefault;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraBars.BarEditItem aFieldInputMask;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraBars.BarEditItem aFieldDisplayFormat;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox4;
        private DevExpress.XtraBars.BarStaticItem aFieldDefaultValueCaption;
        private DevExpress.XtraBars.BarStaticItem aFieldInputMaskCaption;
        private DevExpress.XtraBars.BarStaticItem aFieldDisplayFormatCaption;
        private DevExpress.XtraBars.BarSubItem aFieldControlMenu;
        private DevExpress.XtraBars.BarButtonItem aRemoveField;
        private DevExpress.XtraBars.BarButtonItem aSave;
        private FieldList aFieldList;
        private FieldPropertyPanel aFieldProperty;
        private DevExpress.XtraBars.Ribbon.RibbonPage aExtensionPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aSummaryGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aControlGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aExpressionGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aLookupGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aDefaultValueGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aTableGroup;
        private DevExpress.XtraBars.BarButtonItem aImportField;
        private DevExpress.XtraBars.BarButtonItem aExportField;
        private DevExpress.XtraBars.BarButtonItem aExpressionEditor;
        private DevExpress.XtraBars.BarButtonItem aControlEditor;
        private DevExpress.XtraBars.BarButtonItem aControlEditorOptions;
        private DevExpress.XtraBars.BarButtonItem aLookupReplacement;
        private DevExpress.XtraBars.BarButtonItem aLookupFilter;
        private DevExpress.XtraBars.BarButtonItem aOptions;
        private DevExpress.XtraTab.XtraTabControl aMainTab;
        private DevExpress.XtraTab.XtraTabPage aFieldPage;
        private DevExpress.XtraTab.XtraTabPage aOptionsPage;
        private DevExpress.XtraBars.BarButtonItem aRename;
        private DevExpress.XtraBars.BarButtonItem aMoveUp;
        private DevExpress.XtraBars.BarButtonItem aMoveDown;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aGeneralGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aValidationGroup;
        private DevExpress.XtraBars.BarButtonItem aDefaultValueEditor;
    }
}
