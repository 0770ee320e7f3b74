namespace EvlaVia.BookWindows.Layout
{
    partial class ShortcutProperties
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShortcutProperties));
            this.SmallResourcesImageList = new EvlaVia.BookWindows.Utils.SmallResourcesImageList(this.components);
            this.LargeResourcesImageList = new EvlaVia.BookWindows.Utils.LargeResourcesImageList(this.components);
            this.aSmallImage = new DevExpress.XtraEditors.LabelControl();
            this.aLargeImage = new DevExpress.XtraEditors.LabelControl();
            this.aLoadIcon = new DevExpress.XtraEditors.SimpleButton();
            this.aImageList = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.aDefault = new DevExpress.XtraEditors.SimpleButton();
            this.aMainTab = new DevExpress.XtraTab.XtraTabControl();
            this.aIconPage = new DevExpress.XtraTab.XtraTabPage();
            this.aParameterPage = new DevExpress.XtraTab.XtraTabPage();
            this.aDragItemParameterControl = new DragItemParameterControl();
            this.aName = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aImageList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainTab)).BeginInit();
            this.aMainTab.SuspendLayout();
            this.aIconPage.SuspendLayout();
            this.aParameterPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // SmallResourcesImageList
            // 
            this.SmallResourcesImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.SmallResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallResourcesImageList.ImageStream")));
            this.SmallResourcesImageList.SizeType = EvlaVia.BookWindows.Utils.ResourcesImageList.ImageSizeType.Small;
            this.SmallResourcesImageList.TransparentColor = System.Drawing.Color.Empty;
            this.SmallResourcesImageList.Images.SetKeyName(0, "print");
            this.SmallResourcesImageList.Images.SetKeyName(1, "private");
            this.SmallResourcesImageList.Images.SetKeyName(2, "chart");
            this.SmallResourcesImageList.Images.SetKeyName(3, "grid");
            this.SmallResourcesImageList.Images.SetKeyName(4, "card");
            this.SmallResourcesImageList.Images.SetKeyName(5, "grid_selected");
            this.SmallResourcesImageList.Images.SetKeyName(6, "card_selected");
            this.SmallResourcesImageList.Images.SetKeyName(7, "design");
            this.SmallResourcesImageList.Images.SetKeyName(8, "view");
            this.SmallResourcesImageList.Images.SetKeyName(9, "report");
            this.SmallResourcesImageList.Images.SetKeyName(10, "trash_empty");
            this.SmallResourcesImageList.Images.SetKeyName(11, "trash_full");
            this.SmallResourcesImageList.Images.SetKeyName(12, "favorites");
            this.SmallResourcesImageList.Images.SetKeyName(13, "shortcut");
            this.SmallResourcesImageList.Images.SetKeyName(14, "setup");
            this.SmallResourcesImageList.Images.SetKeyName(15, "app");
            this.SmallResourcesImageList.Images.SetKeyName(16, "book");
            this.SmallResourcesImageList.Images.SetKeyName(17, "info");
            this.SmallResourcesImageList.Images.SetKeyName(18, "idea");
            this.SmallResourcesImageList.Images.SetKeyName(19, "run_app");
            this.SmallResourcesImageList.Images.SetKeyName(20, "question");
            this.SmallResourcesImageList.Images.SetKeyName(21, "alert");
            this.SmallResourcesImageList.Images.SetKeyName(22, "warning");
            this.SmallResourcesImageList.Images.SetKeyName(23, "home");
            this.SmallResourcesImageList.Images.SetKeyName(24, "internet");
            this.SmallResourcesImageList.Images.SetKeyName(25, "check_internet");
            this.SmallResourcesImageList.Images.SetKeyName(26, "exchange");
            this.SmallResourcesImageList.Images.SetKeyName(27, "download");
            this.SmallResourcesImageList.Images.SetKeyName(28, "desktop");
            this.SmallResourcesImageList.Images.SetKeyName(29, "book_open");
            this.SmallResourcesImageList.Images.SetKeyName(30, "note");
            this.SmallResourcesImageList.Images.SetKeyName(31, "bookmark");
            this.SmallResourcesImageList.Images.SetKeyName(32, "table_private");
            this.SmallResourcesImageList.Images.SetKeyName(33, "edit");
            this.SmallResourcesImageList.Images.SetKeyName(34, "expression");
            this.SmallResourcesImageList.Images.SetKeyName(35, "harddisk");
            this.SmallResourcesImageList.Images.SetKeyName(36, "upload");
            this.SmallResourcesImageList.Images.SetKeyName(37, "unpack");
            this.SmallResourcesImageList.Images.SetKeyName(38, "mydoc");
            this.SmallResourcesImageList.Images.SetKeyName(39, "child_table");
            this.SmallResourcesImageList.Images.SetKeyName(40, "tag");
            this.SmallResourcesImageList.Images.SetKeyName(41, "layout");
            this.SmallResourcesImageList.Images.SetKeyName(42, "indexer");
            this.SmallResourcesImageList.Images.SetKeyName(43, "image");
            this.SmallResourcesImageList.Images.SetKeyName(44, "open");
            this.SmallResourcesImageList.Images.SetKeyName(45, "key");
            this.SmallResourcesImageList.Images.SetKeyName(46, "mail_merge");
            this.SmallResourcesImageList.Images.SetKeyName(47, "send_mail");
            this.SmallResourcesImageList.Images.SetKeyName(48, "write_mail");
            this.SmallResourcesImageList.Images.SetKeyName(49, "import");
            this.SmallResourcesImageList.Images.SetKeyName(50, "mail_print");
            this.SmallResourcesImageList.Images.SetKeyName(51, "mail_save");
            this.SmallResourcesImageList.Images.SetKeyName(52, "search");
            this.SmallResourcesImageList.Images.SetKeyName(53, "barcode1");
            this.SmallResourcesImageList.Images.SetKeyName(54, "book1");
            this.SmallResourcesImageList.Images.SetKeyName(55, "book2");
            this.SmallResourcesImageList.Images.SetKeyName(56, "book3");
            this.SmallResourcesImageList.Images.SetKeyName(57, "book4");
            this.SmallResourcesImageList.Images.SetKeyName(58, "bookcase1");
            this.SmallResourcesImageList.Images.SetKeyName(59, "calculator1");
            this.SmallResourcesImageList.Images.SetKeyName(60, "candy1");
            this.SmallResourcesImageList.Images.SetKeyName(61, "candy2");
            this.SmallResourcesImageList.Images.SetKeyName(62, "candy3");
            this.SmallResourcesImageList.Images.SetKeyName(63, "car1");
            this.SmallResourcesImageList.Images.SetKeyName(64, "car2");
            this.SmallResourcesImageList.Images.SetKeyName(65, "car3");
            this.SmallResourcesImageList.Images.SetKeyName(66, "car4");
            this.SmallResourcesImageList.Images.SetKeyName(67, "cash1");
            this.SmallResourcesImageList.Images.SetKeyName(68, "chart1");
            this.SmallResourcesImageList.Images.SetKeyName(69, "chart2");
            this.SmallResourcesImageList.Images.SetKeyName(70, "chart3");
            this.SmallResourcesImageList.Images.SetKeyName(71, "cinema1");
            this.SmallResourcesImageList.Images.SetKeyName(72, "cinema2");
            this.SmallResourcesImageList.Images.SetKeyName(73, "cinema3");
            this.SmallResourcesImageList.Images.SetKeyName(74, "cinema4");
            this.SmallResourcesImageList.Images.SetKeyName(75, "cinema5");
            this.SmallResourcesImageList.Images.SetKeyName(76, "design1");
            this.SmallResourcesImageList.Images.SetKeyName(77, "dinosaur1");
            this.SmallResourcesImageList.Images.SetKeyName(78, "dinosaur2");
            this.SmallResourcesImageList.Images.SetKeyName(79, "dinosaur3");
            this.SmallResourcesImageList.Images.SetKeyName(80, "dinosaur4");
            this.SmallResourcesImageList.Images.SetKeyName(81, "dinosaur5");
            this.SmallResourcesImageList.Images.SetKeyName(82, "doc1");
            this.SmallResourcesImageList.Images.SetKeyName(83, "doc2");
            this.SmallResourcesImageList.Images.SetKeyName(84, "doc3");
            this.SmallResourcesImageList.Images.SetKeyName(85, "doc4");
            this.SmallResourcesImageList.Images.SetKeyName(86, "doc5");
            this.SmallResourcesImageList.Images.SetKeyName(87, "drink1");
            this.SmallResourcesImageList.Images.SetKeyName(88, "drink2");
            this.SmallResourcesImageList.Images.SetKeyName(89, "drink3");
            this.SmallResourcesImageList.Images.SetKeyName(90, "drink4");
            this.SmallResourcesImageList.Images.SetKeyName(91, "food1");
            this.SmallResourcesImageList.Images.SetKeyName(92, "food2");
            this.SmallResourcesImageList.Images.SetKeyName(93, "food3");
            this.SmallResourcesImageList.Images.SetKeyName(94, "food4");
            this.SmallResourcesImageList.Images.SetKeyName(95, "gift1");
            this.SmallResourcesImageList.Images.SetKeyName(96, "holiday1");
            this.SmallResourcesImageList.Images.SetKeyName(97, "holiday2");
            this.SmallResourcesImageList.Images.SetKeyName(98, "holiday3");
            this.SmallResourcesImageList.Images.SetKeyName(99, "holiday4");
            this.SmallResourcesImageList.Images.SetKeyName(100, "home1");
            this.SmallResourcesImageList.Images.SetKeyName(101, "home2");
            this.SmallResourcesImageList.Images.SetKeyName(102, "image1");
            this.SmallResourcesImageList.Images.SetKeyName(103, "invoice1");
            this.SmallResourcesImageList.Images.SetKeyName(104, "money1");
            this.SmallResourcesImageList.Images.SetKeyName(105, "money2");
            this.SmallResourcesImageList.Images.SetKeyName(106, "money3");
            this.SmallResourcesImageList.Images.SetKeyName(107, "save1");
            this.SmallResourcesImageList.Images.SetKeyName(108, "shop1");
            this.SmallResourcesImageList.Images.SetKeyName(109, "shopping1");
            this.SmallResourcesImageList.Images.SetKeyName(110, "music1");
            this.SmallResourcesImageList.Images.SetKeyName(111, "music2");
            this.SmallResourcesImageList.Images.SetKeyName(112, "people1");
            this.SmallResourcesImageList.Images.SetKeyName(113, "people2");
            this.SmallResourcesImageList.Images.SetKeyName(114, "people3");
            this.SmallResourcesImageList.Images.SetKeyName(115, "people4");
            this.SmallResourcesImageList.Images.SetKeyName(116, "people5");
            this.SmallResourcesImageList.Images.SetKeyName(117, "people6");
            this.SmallResourcesImageList.Images.SetKeyName(118, "card1");
            this.SmallResourcesImageList.Images.SetKeyName(119, "calendar1");
            this.SmallResourcesImageList.Images.SetKeyName(120, "calendar2");
            this.SmallResourcesImageList.Images.SetKeyName(121, "time1");
            // 
            // LargeResourcesImageList
            // 
            this.LargeResourcesImageList.ImageSize = new System.Drawing.Size(32, 32);
            this.LargeResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeResourcesImageList.ImageStream")));
            this.LargeResourcesImageList.SizeType = EvlaVia.BookWindows.Utils.ResourcesImageList.ImageSizeType.Large;
            this.LargeResourcesImageList.TransparentColor = System.Drawing.Color.Empty;
            this.LargeResourcesImageList.Images.SetKeyName(0, "print");
            this.LargeResourcesImageList.Images.SetKeyName(1, "private");
            this.LargeResourcesImageList.Images.SetKeyName(2, "chart");
            this.LargeResourcesImageList.Images.SetKeyName(3, "grid");
            this.LargeResourcesImageList.Images.SetKeyName(4, "card");
            this.LargeResourcesImageList.Images.SetKeyName(5, "grid_selected");
            this.LargeResourcesImageList.Images.SetKeyName(6, "card_selected");
            this.LargeResourcesImageList.Images.SetKeyName(7, "design");
            this.LargeResourcesImageList.Images.SetKeyName(8, "view");
            this.LargeResourcesImageList.Images.SetKeyName(9, "report");
            this.LargeResourcesImageList.Images.SetKeyName(10, "trash_empty");
            this.LargeResourcesImageList.Images.SetKeyName(11, "trash_full");
            this.LargeResourcesImageList.Images.SetKeyName(12, "favorites");
            this.LargeResourcesImageList.Images.SetKeyName(13, "shortcut");
            this.LargeResourcesImageList.Images.SetKeyName(14, "setup");
            this.LargeResourcesImageList.Images.SetKeyName(15, "app");
            this.LargeResourcesImageList.Images.SetKeyName(16, "book");
            this.LargeResourcesImageList.Images.SetKeyName(17, "info");
            this.LargeResourcesImageList.Images.SetKeyName(18, "idea");
            this.LargeResourcesImageList.Images.SetKeyName(19, "run_app");
            this.LargeResourcesImageList.Images.SetKeyName(20, "question");
            this.LargeResourcesImageList.Images.SetKeyName(21, "alert");
            this.LargeResourcesImageList.Images.SetKeyName(22, "warning");
            this.LargeResourcesImageList.Images.SetKeyName(23, "home");
            this.LargeResourcesImageList.Images.SetKeyName(24, "internet");
            this.LargeResourcesImageList.Images.SetKeyName(25, "check_internet");
            this.LargeResourcesImageList.Images.SetKeyName(26, "exchange");
            this.LargeResourcesImageList.Images.SetKeyName(27, "download");
            this.LargeResourcesImageList.Images.SetKeyName(28, "desktop");
            this.LargeResourcesImageList.Images.SetKeyName(29, "book_open");
            this.LargeResourcesImageList.Images.SetKeyName(30, "note");
            this.LargeResourcesImageList.Images.SetKeyName(31, "bookmark");
            this.LargeResourcesImageList.Images.SetKeyName(32, "table_private");
            this.LargeResourcesImageList.Images.SetKeyName(33, "edit");
            this.LargeResourcesImageList.Images.SetKeyName(34, "expression");
            this.LargeResourcesImageList.Images.SetKeyName(35, "harddisk");
            this.LargeResourcesImageList.Images.SetKeyName(36, "upload");
            this.LargeResourcesImageList.Images.SetKeyName(37, "unpack");
            this.LargeResourcesImageList.Images.SetKeyName(38, "mydoc");
            this.LargeResourcesImageList.Images.SetKeyName(39, "child_table");
            this.LargeResourcesImageList.Images.SetKeyName(40, "tag");
            this.LargeResourcesImageList.Images.SetKeyName(41, "layout");
            this.LargeResourcesImageList.Images.SetKeyName(42, "indexer");
            this.LargeResourcesImageList.Images.SetKeyName(43, "image");
            this.LargeResourcesImageList.Images.SetKeyName(44, "open");
            this.LargeResourcesImageList.Images.SetKeyName(45, "key");
            this.LargeResourcesImageList.Images.SetKeyName(46, "mail_merge");
            this.LargeResourcesImageList.Images.SetKeyName(47, "send_mail");
            this.LargeResourcesImageList.Images.SetKeyName(48, "write_mail");
            this.LargeResourcesImageList.Images.SetKeyName(49, "import");
            this.LargeResourcesImageList.Images.SetKeyName(50, "mail_print");
            this.LargeResourcesImageList.Images.SetKeyName(51, "mail_save");
            this.LargeResourcesImageList.Images.SetKeyName(52, "search");
            this.LargeResourcesImageList.Images.SetKeyName(53, "barcode1");
            this.LargeResourcesImageList.Images.SetKeyName(54, "book1");
            this.LargeResourcesImageList.Images.SetKeyName(55, "book2");
            this.LargeResourcesImageList.Images.SetKeyName(56, "book3");
            this.LargeResourcesImageList.Images.SetKeyName(57, "book4");
            this.LargeResourcesImageList.Images.SetKeyName(58, "bookcase1");
            this.LargeResourcesImageList.Images.SetKeyName(59, "calculator1");
            this.LargeResourcesImageList.Images.SetKeyName(60, "candy1");
            this.LargeResourcesImageList.Images.SetKeyName(61, "candy2");
            this.LargeResourcesImageList.Images.SetKeyName(62, "candy3");
            this.LargeResourcesImageList.Images.SetKeyName(63, "car1");
            this.LargeResourcesImageList.Images.SetKeyName(64, "car2");
            this.LargeResourcesImageList.Images.SetKeyName(65, "car3");
            this.LargeResourcesImageList.Images.SetKeyName(66, "car4");
            this.LargeResourcesImageList.Images.SetKeyName(67, "cash1");
            this.LargeResourcesImageList.Images.SetKeyName(68, "chart1");
            this.LargeResourcesImageList.Images.SetKeyName(69, "chart2");
            this.LargeResourcesImageList.Images.SetKeyName(70, "chart3");
            this.LargeResourcesImageList.Images.SetKeyName(71, "cinema1");
            this.LargeResourcesImageList.Images.SetKeyName(72, "cinema2");
            this.LargeResourcesImageList.Images.SetKeyName(73, "cinema3");
            this.LargeResourcesImageList.Images.SetKeyName(74, "cinema4");
            this.LargeResourcesImageList.Images.SetKeyName(75, "cinema5");
            this.LargeResourcesImageList.Images.SetKeyName(76, "design1");
            this.LargeResourcesImageList.Images.SetKeyName(77, "dinosaur1");
            this.LargeResourcesImageList.Images.SetKeyName(78, "dinosaur2");
            this.LargeResourcesImageList.Images.SetKeyName(79, "dinosaur3");
            this.LargeResourcesImageList.Images.SetKeyName(80, "dinosaur4");
            this.LargeResourcesImageList.Images.SetKeyName(81, "dinosaur5");
            this.LargeResourcesImageList.Images.SetKeyName(82, "doc1");
            this.LargeResourcesImageList.Images.SetKeyName(83, "doc2");
            this.LargeResourcesImageList.Images.SetKeyName(84, "doc3");
            this.LargeResourcesImageList.Images.SetKeyName(85, "doc4");
            this.LargeResourcesImageList.Images.SetKeyName(86, "doc5");
            this.LargeResourcesImageList.Images.SetKeyName(87, "drink1");
            this.LargeResourcesImageList.Images.SetKeyName(88, "drink2");
            this.LargeResourcesImageList.Images.SetKeyName(89, "drink3");
            this.LargeResourcesImageList.Images.SetKeyName(90, "drink4");
            this.LargeResourcesImageList.Images.SetKeyName(91, "food1");
            this.LargeResourcesImageList.Images.SetKeyName(92, "food2");
            this.LargeResourcesImageList.Images.SetKeyName(93, "food3");
            this.LargeResourcesImageList.Images.SetKeyName(94, "food4");
            this.LargeResourcesImageList.Images.SetKeyName(95, "gift1");
            this.LargeResourcesImageList.Images.SetKeyName(96, "holiday1");
            this.LargeResourcesImageList.Images.SetKeyName(97, "holiday2");
            this.LargeResourcesImageList.Images.SetKeyName(98, "holiday3");
            this.LargeResourcesImageList.Images.SetKeyName(99, "holiday4");
            this.LargeResourcesImageList.Images.SetKeyName(100, "home1");
            this.LargeResourcesImageList.Images.SetKeyName(101, "home2");
            this.LargeResourcesImageList.Images.SetKeyName(102, "image1");
            this.LargeResourcesImageList.Images.SetKeyName(103, "invoice1");
            this.LargeResourcesImageList.Images.SetKeyName(104, "money1");
            this.LargeResourcesImageList.Images.SetKeyName(105, "money2");
            this.LargeResourcesImageList.Images.SetKeyName(106, "money3");
            this.LargeResourcesImageList.Images.SetKeyName(107, "save1");
            this.LargeResourcesImageList.Images.SetKeyName(108, "shop1");
            this.LargeResourcesImageList.Images.SetKeyName(109, "shopping1");
            this.LargeResourcesImageList.Images.SetKeyName(110, "music1");
            this.LargeResourcesImageList.Images.SetKeyName(111, "music2");
            this.LargeResourcesImageList.Images.SetKeyName(112, "people1");
            this.LargeResourcesImageList.Images.SetKeyName(113, "people2");
            this.LargeResourcesImageList.Images.SetKeyName(114, "people3");
            this.LargeResourcesImageList.Images.SetKeyName(115, "people4");
            this.LargeResourcesImageList.Images.SetKeyName(116, "people5");
            this.LargeResourcesImageList.Images.SetKeyName(117, "people6");
            this.LargeResourcesImageList.Images.SetKeyName(118, "card1");
            this.LargeResourcesImageList.Images.SetKeyName(119, "calendar1");
            this.LargeResourcesImageList.Images.SetKeyName(120, "calendar2");
            this.LargeResourcesImageList.Images.SetKeyName(121, "time1");
            // 
            // aSmallImage
            // 
            this.aSmallImage.Appearance.ImageIndex = 25;
            this.aSmallImage.Appearance.ImageList = this.SmallResourcesImageList;
            this.aSmallImage.Appearance.Options.UseTextOptions = true;
            this.aSmallImage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aSmallImage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.aSmallImage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.aSmallImage.Location = new System.Drawing.Point(25, 98);
            this.aSmallImage.Name = "aSmallImage";
            this.aSmallImage.Size = new System.Drawing.Size(92, 80);
            this.aSmallImage.TabIndex = 0;
            this.aSmallImage.Text = "16 x 16";
            // 
            // aLargeImage
            // 
            this.aLargeImage.Appearance.ImageIndex = 25;
            this.aLargeImage.Appearance.ImageList = this.LargeResourcesImageList;
            this.aLargeImage.Appearance.Options.UseTextOptions = true;
            this.aLargeImage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aLargeImage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.aLargeImage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.aLargeImage.Location = new System.Drawing.Point(25, 12);
            this.aLargeImage.Name = "aLargeImage";
            this.aLargeImage.Size = new System.Drawing.Size(92, 80);
            this.aLargeImage.TabIndex = 1;
            this.aLargeImage.Text = "32 x 32";
            // 
            // aLoadIcon
            // 
            this.aLoadIcon.AllowFocus = false;
            this.aLoadIcon.Location = new System.Drawing.Point(177, 54);
            this.aLoadIcon.Name = "aLoadIcon";
            this.aLoadIcon.Size = new System.Drawing.Size(124, 23);
            this.aLoadIcon.TabIndex = 0;
            this.aLoadIcon.TabStop = false;
            this.aLoadIcon.Text = "Load Icon File";
            this.aLoadIcon.Click += new System.EventHandler(this.aLoadIcon_Click);
            // 
            // aImageList
            // 
            this.aImageList.Location = new System.Drawing.Point(177, 137);
            this.aImageList.Name = "aImageList";
            this.aImageList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aImageList.Properties.NullText = "Internal Icons";
            this.aImageList.Properties.SmallImages = this.SmallResourcesImageList;
            this.aImageList.Properties.Sorted = true;
            this.aImageList.Size = new System.Drawing.Size(124, 20);
            this.aImageList.TabIndex = 2;
            this.aImageList.EditValueChanged += new System.EventHandler(this.aImageList_EditValueChanged);
            // 
            // aDefault
            // 
            this.aDefault.AllowFocus = false;
            this.aDefault.Location = new System.Drawing.Point(177, 93);
            this.aDefault.Name = "aDefault";
            this.aDefault.Size = new System.Drawing.Size(124, 23);
            this.aDefault.TabIndex = 1;
            this.aDefault.TabStop = false;
            this.aDefault.Text = "Use Default";
            this.aDefault.Click += new System.EventHandler(this.aDefault_Click);
            // 
            // aMainTab
            // 
            this.aMainTab.AppearancePage.Header.Options.UseTextOptions = true;
            this.aMainTab.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aMainTab.AppearancePage.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.aMainTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainTab.Location = new System.Drawing.Point(5, 33);
            this.aMainTab.Name = "aMainTab";
            this.aMainTab.SelectedTabPage = this.aIconPage;
            this.aMainTab.Size = new System.Drawing.Size(333, 232);
            this.aMainTab.TabIndex = 0;
            this.aMainTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.aIconPage,
            this.aParameterPage});
            this.aMainTab.TabPageWidth = 80;
            this.aMainTab.TabStop = false;
            this.aMainTab.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.aMainTab_SelectedPageChanged);
            // 
            // aIconPage
            // 
            this.aIconPage.Controls.Add(this.aImageList);
            this.aIconPage.Controls.Add(this.aLargeImage);
            this.aIconPage.Controls.Add(this.aDefault);
            this.aIconPage.Controls.Add(this.aLoadIcon);
            this.aIconPage.Controls.Add(this.aSmallImage);
            this.aIconPage.Name = "aIconPage";
            this.aIconPage.Size = new System.Drawing.Size(326, 203);
            this.aIconPage.Text = "Icon";
            // 
            // aParameterPage
            // 
            this.aParameterPage.Controls.Add(this.aDragItemParameterControl);
            this.aParameterPage.Name = "aParameterPage";
            this.aParameterPage.Size = new System.Drawing.Size(326, 203);
            this.aParameterPage.Text = "Parameters";
            // 
            // aDragItemParameterControl
            // 
            this.aDragItemParameterControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aDragItemParameterControl.FormWindowState = System.Windows.Forms.FormWindowState.Normal;
            this.aDragItemParameterControl.Location = new System.Drawing.Point(0, 0);
            this.aDragItemParameterControl.Name = "aDragItemParameterControl";
            this.aDragItemParameterControl.Padding = new System.Windows.Forms.Padding(3);
            this.aDragItemParameterControl.Size = new System.Drawing.Size(326, 203);
            this.aDragItemParameterControl.TabIndex = 0;
            // 
            // aName
            // 
            this.aName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.aName.Appearance.Options.UseFont = true;
            this.aName.Appearance.Options.UseTextOptions = true;
            this.aName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.aName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.aName.Dock = System.Windows.Forms.DockStyle.Top;
            this.aName.Location = new System.Drawing.Point(5, 5);
            this.aName.Name = "aName";
            this.aName.Padding = new System.Windows.Forms.Padding(3, 5, 3, 10);
            this.aName.Size = new System.Drawing.Size(333, 28);
            this.aName.TabIndex = 2;
            this.aName.Text = "Name";
            // 
            // ShortcutProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.aMainTab);
            this.Controls.Add(this.aName);
            this.Name = "ShortcutProperties";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(343, 270);
            this.Load += new System.EventHandler(this.ShortcutProperties_Load);
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aImageList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainTab)).EndInit();
            this.aMainTab.ResumeLayout(false);
            this.aIconPage.ResumeLayout(false);
            this.aParameterPage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private EvlaVia.BookWindows.Utils.SmallResourcesImageList SmallResourcesImageList;
        private EvlaVia.BookWindows.Utils.LargeResourcesImageList LargeResourcesImageList;
        private DevExpress.XtraEditors.LabelControl aSmallImage;
        private DevExpress.XtraEditors.LabelControl aLargeImage;
        private DevExpress.XtraEditors.SimpleButton aLoadIcon;
        private DevExpress.XtraEditors.SimpleButton aDefault;
        private DevExpress.XtraEditors.ImageComboBoxEdit aImageList;
        private DevExpress.XtraTab.XtraTabControl aMainTab;
        private DevExpress.XtraTab.XtraTabPage aIconPage;
        private DevExpress.XtraTab.XtraTabPage aParameterPage;
        private DragItemParameterControl aDragItemParameterControl;
        private DevExpress.XtraEditors.LabelControl aName;
    }
}
