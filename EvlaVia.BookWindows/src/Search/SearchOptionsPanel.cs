/*
 * A DevExpress layout panel that collects a search query and a set of search options, and raises
 * SearchClicked when the user asks to search. The constructor builds the controls and then
 * restores the check boxes and folder path from per-user registry values under "Search". A search
 * started by the button or by Enter fires the event first and then writes those values back.
 * Subscribers read SearchOptions, which builds its snapshot from the controls at read time. The
 * query box shows a grey placeholder while empty and unfocused, and both search triggers and the
 * recent-query popup keep it from being used as a query.
 */
namespace EvlaVia.BookWindows.Search
{
    using Registry = EvlaVia.BookWindows.General.Registry;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraEditors.Repository;
    using EvlaVia.BookWindows.Base;
    using EvlaVia.BookWindows.Utils;

    using DevExpress.XtraEditors.Controls;

    /// <summary>
    /// Panel Search Options
    /// </summary>
    public class SearchOptionsPanel : LayoutUserControl
    {
        /// <summary>
        /// Placeholder shown in grey while the search box is empty and unfocused. Any query equal
        /// to it counts as no query and is never searched.
        /// </summary>
        private string _SearchText = "[Search Text]";
        #region Containers

        /// <summary>
        /// Stays null because the designer code creates no components, which is why Dispose checks
        /// it.
        /// </summary>
        private IContainer components;

        #endregion

        #region Designer Fields

        /// <summary>
        /// Recent-query editor holding the search text. Its Enter, Leave, KeyDown and QueryPopUp
        /// handlers manage the placeholder and the Enter-key search.
        /// </summary>
        private DevExpress.XtraEditors.MRUEdit aSearchText;
        private DevExpress.XtraLayout.LayoutControlItem aItemSearchText;
        private DevExpress.XtraEditors.SimpleButton aSearch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Folder editor whose button opens the folder dialog. It is enabled only while
        /// aUseSearchPath is checked.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit aSearchPath;
        private DevExpress.XtraLayout.LayoutControlItem aItemSearchPath;
        private DevExpress.XtraEditors.CheckEdit aUseSearchPath;
        private DevExpress.XtraLayout.LayoutControlItem aItemUseSearchPath;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup aOptionsGroup;
        /// <summary>
        /// Each check box from here down maps to one SearchOptions flag and one registry key, read
        /// in LoadRegistry and written in SaveRegistry.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit aSearchOpenedBook;
        private DevExpress.XtraLayout.LayoutControlItem aItemSearchOpenedBook;
        private DevExpress.XtraEditors.CheckEdit aSearchBoolean;
        private DevExpress.XtraEditors.CheckEdit aSearchDate;
        private DevExpress.XtraEditors.CheckEdit aSearchNumber;
        private DevExpress.XtraEditors.CheckEdit aSearchString;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.CheckEdit aSearchMyDocument;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;

        #endregion

        #region Dispose

        /// <summary>
        /// Bersihkan semua resource yang digunakan
        /// </summary>
        /// <param name="disposing">True jika managed resource harus dibuang</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs for both values of disposing, so the base control always gets to
            // release its own resources.
            base.Dispose(disposing);
        }

        #endregion

        #region Designer Generate
        /// <summary>
        /// Menginisialisasi komponen-komponen pada panel ini
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchOptionsPanel));
            this.aSearchText = new DevExpress.XtraEditors.MRUEdit();
            this.aItemSearchText = new DevExpress.XtraLayout.LayoutControlItem();
            this.aSearch = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.aSearchPath = new DevExpress.XtraEditors.ButtonEdit();
            this.aItemSearchPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.aUseSearchPath = new DevExpress.XtraEditors.CheckEdit();
            this.aItemUseSearchPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.aOptionsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemSearchOpenedBook = new DevExpress.XtraLayout.LayoutControlItem();
            this.aSearchOpenedBook = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.aSearchString = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.aSearchNumber = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.aSearchDate = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.aSearchBoolean = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.aSearchMyDocument = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).BeginInit();
            this.aLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSearchText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemSearchText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSearchPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemSearchPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aUseSearchPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemUseSearchPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aOptionsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemSearchOpenedBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSearchOpenedBook.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSearchString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSearchNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSearchDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSearchBoolean.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSearchMyDocument.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // aLayout
            // 
            this.aLayout.Controls.Add(this.aSearchMyDocument);
            this.aLayout.Controls.Add(this.aSearchBoolean);
            this.aLayout.Controls.Add(this.aSearchDate);
            this.aLayout.Controls.Add(this.aSearchNumber);
            this.aLayout.Controls.Add(this.aSearchString);
            this.aLayout.Controls.Add(this.aSearchOpenedBook);
            this.aLayout.Controls.Add(this.aUseSearchPath);
            this.aLayout.Controls.Add(this.aSearchPath);
            this.aLayout.Controls.Add(this.aSearchText);
            this.aLayout.Controls.Add(this.aSearch);
            this.aLayout.OptionsFocus.AllowFocusGroups = false;
            this.aLayout.OptionsFocus.AllowFocusTabbedGroups = false;
            this.aLayout.OptionsFocus.EnableAutoTabOrder = false;
            this.aLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignToControl;
            this.aLayout.Size = new System.Drawing.Size(345, 281);
            // 
            // aLayoutGroup
            // 
            this.aLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemSearchText,
            this.aOptionsGroup,
            this.layoutControlItem1});
            this.aLayoutGroup.Size = new System.Drawing.Size(345, 281);
            // 
            // SmallResourcesImageList
            // 
            this.SmallResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallResourcesImageList.ImageStream")));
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
            // 
            // LargeResourcesImageList
            // 
            this.LargeResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeResourcesImageList.ImageStream")));
            this.LargeResourcesImageList.Images.SetKeyName(0, "first");
            this.LargeResourcesImageList.Images.SetKeyName(1, "previous");
            this.LargeResourcesImageList.Images.SetKeyName(2, "next");
            this.LargeResourcesImageList.Images.SetKeyName(3, "last");
            this.LargeResourcesImageList.Images.SetKeyName(4, "plus");
            this.LargeResourcesImageList.Images.SetKeyName(5, "min");
            this.LargeResourcesImageList.Images.SetKeyName(6, "print");
            this.LargeResourcesImageList.Images.SetKeyName(7, "private");
            this.LargeResourcesImageList.Images.SetKeyName(8, "delete");
            this.LargeResourcesImageList.Images.SetKeyName(9, "chart");
            this.LargeResourcesImageList.Images.SetKeyName(10, "grid");
            this.LargeResourcesImageList.Images.SetKeyName(11, "card");
            this.LargeResourcesImageList.Images.SetKeyName(12, "grid_selected");
            this.LargeResourcesImageList.Images.SetKeyName(13, "card_selected");
            this.LargeResourcesImageList.Images.SetKeyName(14, "design");
            this.LargeResourcesImageList.Images.SetKeyName(15, "card_wizard");
            this.LargeResourcesImageList.Images.SetKeyName(16, "view");
            this.LargeResourcesImageList.Images.SetKeyName(17, "report");
            this.LargeResourcesImageList.Images.SetKeyName(18, "trash_empty");
            this.LargeResourcesImageList.Images.SetKeyName(19, "trash_full");
            this.LargeResourcesImageList.Images.SetKeyName(20, "up");
            this.LargeResourcesImageList.Images.SetKeyName(21, "down");
            this.LargeResourcesImageList.Images.SetKeyName(22, "favorites");
            this.LargeResourcesImageList.Images.SetKeyName(23, "shortcut");
            this.LargeResourcesImageList.Images.SetKeyName(24, "setup");
            this.LargeResourcesImageList.Images.SetKeyName(25, "app");
            this.LargeResourcesImageList.Images.SetKeyName(26, "book");
            this.LargeResourcesImageList.Images.SetKeyName(27, "info");
            this.LargeResourcesImageList.Images.SetKeyName(28, "idea");
            this.LargeResourcesImageList.Images.SetKeyName(29, "run_app");
            this.LargeResourcesImageList.Images.SetKeyName(30, "question");
            this.LargeResourcesImageList.Images.SetKeyName(31, "alert");
            this.LargeResourcesImageList.Images.SetKeyName(32, "warning");
            this.LargeResourcesImageList.Images.SetKeyName(33, "home");
            this.LargeResourcesImageList.Images.SetKeyName(34, "internet");
            this.LargeResourcesImageList.Images.SetKeyName(35, "check_internet");
            this.LargeResourcesImageList.Images.SetKeyName(36, "exchange");
            this.LargeResourcesImageList.Images.SetKeyName(37, "download");
            this.LargeResourcesImageList.Images.SetKeyName(38, "desktop");
            this.LargeResourcesImageList.Images.SetKeyName(39, "book_open");
            this.LargeResourcesImageList.Images.SetKeyName(40, "note");
            this.LargeResourcesImageList.Images.SetKeyName(41, "copy");
            this.LargeResourcesImageList.Images.SetKeyName(42, "paste");
            this.LargeResourcesImageList.Images.SetKeyName(43, "search");
            this.LargeResourcesImageList.Images.SetKeyName(44, "bookmark");
            this.LargeResourcesImageList.Images.SetKeyName(45, "table_private");
            this.LargeResourcesImageList.Images.SetKeyName(46, "edit");
            this.LargeResourcesImageList.Images.SetKeyName(47, "expression");
            this.LargeResourcesImageList.Images.SetKeyName(48, "field");
            // 
            // aSearchText
            // 
            this.aSearchText.Location = new System.Drawing.Point(5, 5);
            this.aSearchText.Name = "aSearchText";
            this.aSearchText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aSearchText.Size = new System.Drawing.Size(245, 20);
            this.aSearchText.StyleController = this.aLayout;
            this.aSearchText.TabIndex = 0;
            this.aSearchText.Enter += new System.EventHandler(this.aSearchText_Enter);
            this.aSearchText.Leave += new System.EventHandler(this.aSearchText_Leave);
            this.aSearchText.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.aSearchText_QueryPopUp);
            this.aSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.aSearchText_KeyDown);
            // 
            // aItemSearchText
            // 
            this.aItemSearchText.Control = this.aSearchText;
            this.aItemSearchText.CustomizationFormText = "Search :";
            this.aItemSearchText.Location = new System.Drawing.Point(0, 0);
            this.aItemSearchText.Name = "aItemSearchText";
            this.aItemSearchText.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.aItemSearchText.Size = new System.Drawing.Size(255, 32);
            this.aItemSearchText.Text = "Search Text :";
            this.aItemSearchText.TextSize = new System.Drawing.Size(0, 0);
            this.aItemSearchText.TextToControlDistance = 0;
            this.aItemSearchText.TextVisible = false;
            // 
            // aSearch
            // 
            this.aSearch.AllowFocus = false;
            this.aSearch.Location = new System.Drawing.Point(260, 5);
            this.aSearch.Name = "aSearch";
            this.aSearch.Size = new System.Drawing.Size(80, 22);
            this.aSearch.StyleController = this.aLayout;
            this.aSearch.TabIndex = 1;
            this.aSearch.TabStop = false;
            this.aSearch.Text = "Search";
            this.aSearch.Click += new System.EventHandler(this.aSearch_Click);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.aSearch;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(255, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(90, 32);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(90, 32);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem1.Size = new System.Drawing.Size(90, 32);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // aSearchPath
            // 
            this.aSearchPath.Enabled = false;
            this.aSearchPath.Location = new System.Drawing.Point(37, 140);
            this.aSearchPath.Name = "aSearchPath";
            this.aSearchPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.aSearchPath.Size = new System.Drawing.Size(291, 20);
            this.aSearchPath.StyleController = this.aLayout;
            this.aSearchPath.TabIndex = 5;
            this.aSearchPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.aSearchPath_ButtonClick);
            // 
            // aItemSearchPath
            // 
            this.aItemSearchPath.Control = this.aSearchPath;
            this.aItemSearchPath.CustomizationFormText = "Path :";
            this.aItemSearchPath.Location = new System.Drawing.Point(0, 76);
            this.aItemSearchPath.Name = "aItemSearchPath";
            this.aItemSearchPath.Padding = new DevExpress.XtraLayout.Utils.Padding(25, 5, 0, 5);
            this.aItemSearchPath.Size = new System.Drawing.Size(321, 25);
            this.aItemSearchPath.Text = "Path :";
            this.aItemSearchPath.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.aItemSearchPath.TextSize = new System.Drawing.Size(0, 0);
            this.aItemSearchPath.TextToControlDistance = 0;
            this.aItemSearchPath.TextVisible = false;
            // 
            // aUseSearchPath
            // 
            this.aUseSearchPath.AutoSizeInLayoutControl = true;
            this.aUseSearchPath.Location = new System.Drawing.Point(14, 112);
            this.aUseSearchPath.Name = "aUseSearchPath";
            this.aUseSearchPath.Properties.Caption = "Look in";
            this.aUseSearchPath.Size = new System.Drawing.Size(63, 19);
            this.aUseSearchPath.StyleController = this.aLayout;
            this.aUseSearchPath.TabIndex = 4;
            this.aUseSearchPath.CheckedChanged += new System.EventHandler(this.aUseSearchPath_CheckedChanged);
            // 
            // aItemUseSearchPath
            // 
            this.aItemUseSearchPath.Control = this.aUseSearchPath;
            this.aItemUseSearchPath.CustomizationFormText = "aItemUseSearchPath";
            this.aItemUseSearchPath.Location = new System.Drawing.Point(0, 46);
            this.aItemUseSearchPath.MaxSize = new System.Drawing.Size(67, 30);
            this.aItemUseSearchPath.MinSize = new System.Drawing.Size(67, 30);
            this.aItemUseSearchPath.Name = "aItemUseSearchPath";
            this.aItemUseSearchPath.Size = new System.Drawing.Size(321, 30);
            this.aItemUseSearchPath.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemUseSearchPath.Text = "aItemUseSearchPath";
            this.aItemUseSearchPath.TextSize = new System.Drawing.Size(0, 0);
            this.aItemUseSearchPath.TextToControlDistance = 0;
            this.aItemUseSearchPath.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 193);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(321, 12);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // aOptionsGroup
            // 
            this.aOptionsGroup.CustomizationFormText = "Options";
            this.aOptionsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemUseSearchPath,
            this.emptySpaceItem2,
            this.aItemSearchOpenedBook,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.aItemSearchPath,
            this.layoutControlItem6});
            this.aOptionsGroup.Location = new System.Drawing.Point(0, 32);
            this.aOptionsGroup.Name = "aOptionsGroup";
            this.aOptionsGroup.Size = new System.Drawing.Size(345, 249);
            this.aOptionsGroup.Text = "Options";
            // 
            // aItemSearchOpenedBook
            // 
            this.aItemSearchOpenedBook.Control = this.aSearchOpenedBook;
            this.aItemSearchOpenedBook.CustomizationFormText = "aItemSearchOpenedBook";
            this.aItemSearchOpenedBook.Location = new System.Drawing.Point(0, 0);
            this.aItemSearchOpenedBook.Name = "aItemSearchOpenedBook";
            this.aItemSearchOpenedBook.Size = new System.Drawing.Size(321, 23);
            this.aItemSearchOpenedBook.Text = "aItemSearchOpenedBook";
            this.aItemSearchOpenedBook.TextSize = new System.Drawing.Size(0, 0);
            this.aItemSearchOpenedBook.TextToControlDistance = 0;
            this.aItemSearchOpenedBook.TextVisible = false;
            // 
            // aSearchOpenedBook
            // 
            this.aSearchOpenedBook.AutoSizeInLayoutControl = true;
            this.aSearchOpenedBook.EditValue = true;
            this.aSearchOpenedBook.Location = new System.Drawing.Point(14, 66);
            this.aSearchOpenedBook.Name = "aSearchOpenedBook";
            this.aSearchOpenedBook.Properties.Caption = "Opened Books";
            this.aSearchOpenedBook.Size = new System.Drawing.Size(92, 19);
            this.aSearchOpenedBook.StyleController = this.aLayout;
            this.aSearchOpenedBook.TabIndex = 2;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.aSearchString;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 101);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(321, 23);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // aSearchString
            // 
            this.aSearchString.AutoSizeInLayoutControl = true;
            this.aSearchString.EditValue = true;
            this.aSearchString.Location = new System.Drawing.Point(14, 167);
            this.aSearchString.Name = "aSearchString";
            this.aSearchString.Properties.Caption = "String Field";
            this.aSearchString.Size = new System.Drawing.Size(76, 19);
            this.aSearchString.StyleController = this.aLayout;
            this.aSearchString.TabIndex = 6;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.aSearchNumber;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 124);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(321, 23);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // aSearchNumber
            // 
            this.aSearchNumber.AutoSizeInLayoutControl = true;
            this.aSearchNumber.EditValue = true;
            this.aSearchNumber.Location = new System.Drawing.Point(14, 190);
            this.aSearchNumber.Name = "aSearchNumber";
            this.aSearchNumber.Properties.Caption = "Number Field";
            this.aSearchNumber.Size = new System.Drawing.Size(85, 19);
            this.aSearchNumber.StyleController = this.aLayout;
            this.aSearchNumber.TabIndex = 7;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.aSearchDate;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 147);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(321, 23);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // aSearchDate
            // 
            this.aSearchDate.AutoSizeInLayoutControl = true;
            this.aSearchDate.EditValue = true;
            this.aSearchDate.Location = new System.Drawing.Point(14, 213);
            this.aSearchDate.Name = "aSearchDate";
            this.aSearchDate.Properties.Caption = "Date Field";
            this.aSearchDate.Size = new System.Drawing.Size(71, 19);
            this.aSearchDate.StyleController = this.aLayout;
            this.aSearchDate.TabIndex = 8;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.aSearchBoolean;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 170);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(321, 23);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // aSearchBoolean
            // 
            this.aSearchBoolean.AutoSizeInLayoutControl = true;
            this.aSearchBoolean.EditValue = true;
            this.aSearchBoolean.Location = new System.Drawing.Point(14, 236);
            this.aSearchBoolean.Name = "aSearchBoolean";
            this.aSearchBoolean.Properties.Caption = "Boolean Field";
            this.aSearchBoolean.Size = new System.Drawing.Size(86, 19);
            this.aSearchBoolean.StyleController = this.aLayout;
            this.aSearchBoolean.TabIndex = 9;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.aSearchMyDocument;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(321, 23);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // aSearchMyDocument
            // 
            this.aSearchMyDocument.AutoSizeInLayoutControl = true;
            this.aSearchMyDocument.Location = new System.Drawing.Point(14, 89);
            this.aSearchMyDocument.Name = "aSearchMyDocument";
            this.aSearchMyDocument.Properties.Caption = "My Documents";
            this.aSearchMyDocument.Size = new System.Drawing.Size(93, 19);
            this.aSearchMyDocument.StyleController = this.aLayout;
            this.aSearchMyDocument.TabIndex = 3;
            // 
            // SearchOptionsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SearchOptionsPanel";
            this.Size = new System.Drawing.Size(351, 287);
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).EndInit();
            this.aLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSearchText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemSearchText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSearchPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemSearchPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aUseSearchPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemUseSearchPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aOptionsGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemSearchOpenedBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSearchOpenedBook.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSearchString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSearchNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSearchDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSearchBoolean.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSearchMyDocument.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Event SearchClicked

        /// <summary>
        /// Action jika search clicked
        /// </summary>
        [Category("Book.General")]
        [Browsable(true)]
        public event EventHandler SearchClicked = delegate { };

        #endregion

        /// <summary>
        /// Options Search
        /// </summary>
        [Browsable(false)]
        [Category("Book.General")]
        public SearchOptions SearchOptions
        {
            // Builds a fresh snapshot from the controls on every read, so changing the returned
            // object does not change the panel. SearchText can be the placeholder if read while
            // the box is empty and unfocused.
            get
            {
                // SearchPath is filled from the editor even when aUseSearchPath is unchecked, so
                // consumers must test IsUseSearchPath before using it.
                return new SearchOptions()
                    {
                        SearchText = aSearchText.Text,
                        SearchOpenedBook = aSearchOpenedBook.Checked,
                        SearchMyDocument = aSearchMyDocument.Checked,
                        IsUseSearchPath = aUseSearchPath.Checked,
                        SearchPath = aSearchPath.Text,
                        SearchStringType = aSearchString.Checked,
                        SearchNumberType = aSearchNumber.Checked,
                        SearchDateTimeType = aSearchDate.Checked,
                        SearchBooleanType = aSearchBoolean.Checked
                    };
            }
            // Only the search text is applied; the check boxes and path keep their current state.
            // A null value throws.
            set
            {
                // The text colour is left as it is. Only the Enter and Leave handlers switch
                // between grey and the default colour.
                aSearchText.Text = value.SearchText;
            }
        }

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public SearchOptionsPanel()
        {

            // Inisialisasi komponen didesigner
            InitializeComponent();

            //Load Registry
            LoadRegistry();
        }

        /// <summary>
        /// Dispose Image
        /// </summary>
        ~SearchOptionsPanel()
        {
            // Runs when the garbage collector finalizes the panel, on its finalizer thread, so its
            // timing is not tied to Dispose.
            DisposeImage();
        }

        #endregion

        #region Event on Search Click

        /// <summary>
        /// Action jika button search di klik.
        /// </summary>
        /// <param name="sender">Object yang memicu event</param>
        /// <param name="e">Event argument</param>
        private void aSearch_Click(object sender, EventArgs e)
        {
            // Both checks are needed: the box holds an empty string while focused and the
            // placeholder after it loses focus empty.
            if (String.IsNullOrEmpty(aSearchText.Text))
            {
                // The Search button cannot take focus, so clicking it leaves the box focused. An
                // empty box therefore usually arrives here as an empty string rather than as the
                // placeholder.
                return;
            }

            // The comparison is exact and case-sensitive. For example, a typed "[search text]" in
            // lower case is not treated as the placeholder and is searched.
            if (aSearchText.Text == _SearchText)
            {
                return;
            }
            // SearchClicked starts with an empty delegate, so raising it never fails when nothing
            // has subscribed.
            this.SearchClicked(this, EventArgs.Empty);
            // Options are saved only when a search actually starts, and after the handlers return.
            // If a handler throws, nothing is saved.
            SaveRegistry();
        }

        /// <summary>
        /// Action jika enter di keypress
        /// </summary>
        /// <param name="sender">Object yang memicu event</param>
        /// <param name="e">Event argument</param>
        private void aSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter follows the same rules and order as the Search button.
            if (e.KeyCode == Keys.Enter)
            {
                // These checks duplicate aSearch_Click rather than calling it, so a change to
                // either path has to be copied to the other. Other keys fall through untouched,
                // and e.Handled is not set.
                if (String.IsNullOrEmpty(aSearchText.Text))
                {
                    return;
                }
                if (aSearchText.Text == _SearchText)
                {
                    return;
                }
                // As with the button, the event fires before the options are saved.
                this.SearchClicked(this, EventArgs.Empty);
                SaveRegistry();
            }
        }
        #endregion

        /// <summary>
        /// Action search path untuk membuka dialog folder 
        /// untuk menentukan letak penyimpanan
        /// </summary>
        /// <param name="sender">Object yang memicu event</param>
        /// <param name="e">Event argument</param>
        private void aSearchPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The current path is passed along. A null or empty result, such as a cancelled
            // dialog, leaves the path unchanged.
            string strDir = Utils.FileDialog.OpenFolder("Search Location", aSearchPath.Text);
            if (!string.IsNullOrEmpty(strDir))
            {
                aSearchPath.Text = strDir;
            }
        }

        /// <summary>
        /// Action ketika checkbox search path di ceklist akan
        /// mengaktifkan search path
        /// </summary>
        /// <param name="sender">Object yang memicu event</param>
        /// <param name="e">Event argument</param>
        private void aUseSearchPath_CheckedChanged(object sender, EventArgs e)
        {
            // The designer starts the path editor disabled. LoadRegistry runs after the handler is
            // wired, so a stored "1" enables it here.
            aSearchPath.Enabled = aUseSearchPath.Checked;
        }

        #region Search Control

        /// <summary>
        /// Action ketika control search mendapat active
        /// </summary>
        /// <param name="sender">Object yang memicu event</param>
        /// <param name="e">Event argument</param>
        private void aSearchText_Enter(object sender, EventArgs e)
        {
            // Focus arriving by mouse or Tab both pass through here, clearing the placeholder
            // before any typing.
            RefreshSearchText(true);
        }

        /// <summary>
        /// Action ketika control search menjadi deactive
        /// </summary>
        /// <param name="sender">Object yang memicu event</param>
        /// <param name="e">Event argument</param>
        private void aSearchText_Leave(object sender, EventArgs e)
        {
            // Because the button takes no focus, this runs only when focus moves to another
            // control, such as a check box or the folder editor.
            RefreshSearchText(false);
        }

        /// <summary>
        /// Refresh search text jika active dan deactive
        /// </summary>
        /// <param name="pEnter">True jika control mendapat active</param>
        private void RefreshSearchText(bool pEnter)
        {
            // pEnter is true when focus arrives and false when it leaves.
            if (pEnter)
            {
                // Only the exact placeholder is cleared, so a real query stays in place to be
                // edited.
                if (aSearchText.Text == _SearchText)
                {
                    // Removes the placeholder so typing starts in an empty box, and returns to the
                    // default text colour.
                    aSearchText.Text = "";
                    aSearchText.Properties.Appearance.Options.UseForeColor = false;
                }
            }
            else
            {
                // Only an empty box gets the placeholder back, so a real query keeps its normal
                // colour.
                if (String.IsNullOrEmpty(aSearchText.Text))
                {
                    aSearchText.Text = _SearchText;
                    aSearchText.Properties.Appearance.Options.UseForeColor = true;
                    // ForeColor takes effect only while UseForeColor is true, which is why both
                    // are set together and why clearing UseForeColor alone restores the default
                    // colour.
                    aSearchText.Properties.Appearance.ForeColor = Color.Gray;
                }
            }
        }

        #endregion

        #region Save Registry

        /// <summary>
        /// Save Registry
        /// </summary>
        private void SaveRegistry()
        {
            // Flags are stored as "1" or "0". LoadRegistry treats any value other than "1" as
            // unchecked.
            Registry.SaveUserKey("Search", "OpenedBook", aSearchOpenedBook.Checked ? "1" : "0");
            Registry.SaveUserKey("Search", "MyDocument", aSearchMyDocument.Checked ? "1" : "0");
            Registry.SaveUserKey("Search", "UseSearchPath", aUseSearchPath.Checked ? "1" : "0");
            // An empty path is saved as well, so it overwrites a previously stored folder.
            Registry.SaveUserKey("Search", "SearchPath", aSearchPath.Text);
            // The registry key names differ from the SearchOptions property names, for example
            // "SearchString" versus SearchStringType. LoadRegistry must use the same strings as
            // this method.
            Registry.SaveUserKey("Search", "SearchString", aSearchString.Checked ? "1" : "0");
            Registry.SaveUserKey("Search", "SearchNumber", aSearchNumber.Checked ? "1" : "0");
            Registry.SaveUserKey("Search", "SearchDate", aSearchDate.Checked ? "1" : "0");
            Registry.SaveUserKey("Search", "SearchBoolean", aSearchBoolean.Checked ? "1" : "0");
        }
        /// <summary>
        /// Load Registry
        /// </summary>
        private void LoadRegistry()
        {
            // The defaults apply when no value is stored yet. Opened books and all four field
            // kinds are on, while My Documents and the folder search are off.
            aSearchOpenedBook.Checked = Registry.GetUserKey("Search", "OpenedBook", "1") == "1";
            aSearchMyDocument.Checked = Registry.GetUserKey("Search", "MyDocument", "0") == "1";
            // Setting Checked raises CheckedChanged only when the value changes. A stored "0"
            // leaves the path editor disabled, as the designer created it, while "1" enables it.
            aUseSearchPath.Checked = Registry.GetUserKey("Search", "UseSearchPath", "0") == "1";
            // The path is restored even when folder search is off, so the folder is kept ready for
            // when the user ticks "Look in".
            aSearchPath.Text = Registry.GetUserKey("Search", "SearchPath", "");
            // With nothing stored, all four field kinds load as checked. For example, a first run
            // searches string, number, date and boolean fields.
            aSearchString.Checked = Registry.GetUserKey("Search", "SearchString", "1") == "1";
            aSearchNumber.Checked = Registry.GetUserKey("Search", "SearchNumber", "1") == "1";
            aSearchDate.Checked = Registry.GetUserKey("Search", "SearchDate", "1") == "1";
            aSearchBoolean.Checked = Registry.GetUserKey("Search", "SearchBoolean", "1") == "1";
        }
        #endregion

        #region Auto Hidden Search Text

        /// <summary>
        /// Atuo hidden search text.
        /// </summary>
        /// <param name="sender">Object yang memicu event</param>
        /// <param name="e">Event argument</param>
        private void aSearchText_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Keeps the placeholder out of the recent-query list if it was ever added there, so it
            // cannot be picked as a query.
            if (aSearchText.Properties.Items.Contains(_SearchText))
            {
                // Runs before each popup opens. e.Cancel is left false, so the list still appears,
                // just without the placeholder.
                aSearchText.Properties.Items.Remove(_SearchText);
            }
        }

        #endregion
    }
}
