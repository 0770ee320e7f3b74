/*
 * A find-and-replace panel: it shows a read-only copy of another grid's rows and layout under a
 * ribbon that offers Check All and Uncheck All buttons. The host calls Open to hand over a
 * connection and Init to set the book and table, which also titles the panel from the table's
 * caption. CloneGrid then fills the grid from a source grid's DataView and layout. While the grid
 * paints, cells containing the letter "a" are redrawn with each occurrence highlighted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraScheduler;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon.ViewInfo;

using DevExpress.XtraBars;

using System.Drawing;

using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Base;
using DevExpress.XtraBars.Ribbon;

namespace EvlaVia.BookWindows.Layout.Search
{
    public class SearchReplaceControl : BaseThreadUserControl
    {
        /// <summary>
        /// _Connection is set by Open, _BookObject and _TableObject by Init; each stays null until
        /// its call.
        /// </summary>
        BookCore.Book.BookDB.BaseBookDBConnection _Connection = null;
        BookObject _BookObject = null;
        TableObject _TableObject = null;
        DataTable _MainDataTable = new DataTable();

        public SearchReplaceControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starting from an empty delegate lets the event be raised without a null check even when
        /// nobody subscribed.
        /// </summary>
        public override event EventHandler<FormCloseRequestArgs> FormCloseRequest = delegate { };
        /// <summary>
        /// Only stores the connection; nothing is read from it here.
        /// </summary>
        public override void Open(BookCore.Book.BookDB.BaseBookDBConnection pConnection)
        {
            _Connection = pConnection;
        }

        public override void Init(BookObject pBook, TableObject pTable)
        {
            _BookObject = pBook;
            _TableObject = pTable;

            // Requires a table: a null pTable throws here, and the caption feeds both the title
            // and the view caption.
            this.TitleText = String.Format("Find and Replace - {0}", _TableObject.Caption);

            this.aMainGridView.ViewCaption = _TableObject.Caption;
        }

        
        #region Overide
        /// <summary>
        /// Gives the host this panel's ribbon, holding the Home page with the Check All and Uncheck
        /// All buttons.
        /// </summary>
        public override RibbonControl GetRibbonMenu()
        {
          return aRibbon;
        }

        public override void Close()
        {
            base.Close();
        }

        public override bool Closing()
        {
            return base.Closing();
        }

        public void CloneGrid(GridControl pGrid)
        {
            // Only a grid bound to a DataView is cloned; with any other data source this panel is
            // left unchanged.
            DataView lView = pGrid.DataSource as DataView;
            if (lView != null) {
               // Binds to a copy of the table, so anything changed here never reaches the source
               // grid's rows.
               aMainGrid.DataSource = new DataView(lView.Table.Copy());
                using (System.IO.MemoryStream lStream = new System.IO.MemoryStream(1024))
                {
                    // The source view's layout is carried over through a stream, so columns,
                    // widths and order match the original grid.
                    pGrid.MainView.SaveLayoutToStream(lStream);
                    // Saving leaves the stream positioned at its end; without rewinding, the
                    // restore would read nothing.
                    lStream.Position = 0;
                    aMainGridView.RestoreLayoutFromStream(lStream);
                    lStream.Close();
                }
            }
        }


        private void aMainGridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // The search text is fixed to "a" and matched case-insensitively under the current
            // culture, so "A" counts too.
            int p = 0;

            p = e.DisplayText.IndexOf("a", StringComparison.CurrentCultureIgnoreCase);
            if (p == -1) return;

            // For "Banana" the loop runs with p = 1, 3 and 5, drawing the cell text once per match
            // with that position in red, then stops when IndexOf returns -1.
            while (p >= 0)
            {
                DevExpress.Utils.Paint.XPaint.Graphics.DrawMultiColorString(e.Cache, e.Bounds, e.DisplayText, "a", e.Appearance,
                    Color.Black, Color.Red, false, p);
                // Searching from p + 1 moves past the match just drawn; starting at p would find
                // it again forever.
                p = e.DisplayText.IndexOf("a", p + 1, StringComparison.CurrentCultureIgnoreCase);
            }

            // Set only after a match is drawn; cells without a match keep the grid's default
            // drawing.
            e.Handled = true;
        }

        #endregion

        #region Component Designer generated code

        private DevExpress.XtraGrid.GridControl aMainGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView aMainGridView;
        private DevExpress.XtraEditors.SplitContainerControl aMainSplit;
        private DevExpress.XtraBars.Ribbon.RibbonControl aRibbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage aHomePage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aCommonGroup;
        private DevExpress.Utils.ImageCollection aSmallImage;
        private DevExpress.Utils.ImageCollection aLargeImage;
        private DevExpress.XtraBars.BarButtonItem aCheckAll;
        private DevExpress.XtraBars.BarButtonItem aUncheckAll;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Both image collections were created with this.components as their container, so
        /// disposing it releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Puts the ribbon above a vertical split whose lower panel holds the grid; the view is
        /// read-only, with sorting, filtering, grouping and column moving turned off.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchReplaceControl));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.aMainGrid = new DevExpress.XtraGrid.GridControl();
            this.aMainGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.aMainSplit = new DevExpress.XtraEditors.SplitContainerControl();
            this.aRibbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.aSmallImage = new DevExpress.Utils.ImageCollection(this.components);
            this.aCheckAll = new DevExpress.XtraBars.BarButtonItem();
            this.aUncheckAll = new DevExpress.XtraBars.BarButtonItem();
            this.aLargeImage = new DevExpress.Utils.ImageCollection(this.components);
            this.aHomePage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.aCommonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).BeginInit();
            this.aMainSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aRibbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSmallImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLargeImage)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainGrid
            // 
            this.aMainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainGrid.Location = new System.Drawing.Point(0, 0);
            this.aMainGrid.MainView = this.aMainGridView;
            this.aMainGrid.Name = "aMainGrid";
            this.aMainGrid.Size = new System.Drawing.Size(702, 182);
            this.aMainGrid.TabIndex = 1;
            this.aMainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.aMainGridView});
            // 
            // aMainGridView
            // 
            this.aMainGridView.ActiveFilterEnabled = false;
            this.aMainGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.aMainGridView.GridControl = this.aMainGrid;
            this.aMainGridView.Name = "aMainGridView";
            this.aMainGridView.OptionsBehavior.Editable = false;
            this.aMainGridView.OptionsCustomization.AllowColumnMoving = false;
            this.aMainGridView.OptionsCustomization.AllowFilter = false;
            this.aMainGridView.OptionsCustomization.AllowGroup = false;
            this.aMainGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.aMainGridView.OptionsCustomization.AllowSort = false;
            this.aMainGridView.OptionsMenu.EnableColumnMenu = false;
            this.aMainGridView.OptionsMenu.EnableFooterMenu = false;
            this.aMainGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.aMainGridView.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.aMainGridView.OptionsMenu.ShowAutoFilterRowItem = false;
            this.aMainGridView.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.aMainGridView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.aMainGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.aMainGridView.OptionsView.ShowGroupPanel = false;
            this.aMainGridView.OptionsView.ShowViewCaption = true;
            this.aMainGridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.aMainGridView_CustomDrawCell);
            // 
            // aMainSplit
            // 
            this.aMainSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainSplit.Horizontal = false;
            this.aMainSplit.Location = new System.Drawing.Point(0, 145);
            this.aMainSplit.Name = "aMainSplit";
            this.aMainSplit.Panel1.MinSize = 50;
            this.aMainSplit.Panel1.Text = "Panel1";
            this.aMainSplit.Panel2.Controls.Add(this.aMainGrid);
            this.aMainSplit.Panel2.MinSize = 50;
            this.aMainSplit.Panel2.Text = "Panel2";
            this.aMainSplit.Size = new System.Drawing.Size(702, 295);
            this.aMainSplit.SplitterPosition = 108;
            this.aMainSplit.TabIndex = 2;
            this.aMainSplit.Text = "splitContainerControl1";
            // 
            // aRibbon
            // 
            this.aRibbon.ExpandCollapseItem.Id = 0;
            this.aRibbon.Images = this.aSmallImage;
            this.aRibbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.aRibbon.ExpandCollapseItem,
            this.aCheckAll,
            this.aUncheckAll});
            this.aRibbon.LargeImages = this.aLargeImage;
            this.aRibbon.Location = new System.Drawing.Point(0, 0);
            this.aRibbon.MaxItemId = 3;
            this.aRibbon.Name = "aRibbon";
            this.aRibbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.aHomePage});
            this.aRibbon.Size = new System.Drawing.Size(702, 145);
            // 
            // aSmallImage
            // 
            this.aSmallImage.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("aSmallImage.ImageStream")));
            this.aSmallImage.Images.SetKeyName(0, "check_all");
            this.aSmallImage.Images.SetKeyName(1, "uncheck_all");
            this.aSmallImage.Images.SetKeyName(2, "search_replace");
            // 
            // aCheckAll
            // 
            this.aCheckAll.Caption = "Check All";
            this.aCheckAll.Description = "Check all record(s)";
            this.aCheckAll.Id = 1;
            this.aCheckAll.ImageIndex = 0;
            this.aCheckAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C);
            this.aCheckAll.LargeImageIndex = 0;
            this.aCheckAll.Name = "aCheckAll";
            this.aCheckAll.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem1.Text = "Check All";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Check all record(s)";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.aCheckAll.SuperTip = superToolTip1;
            // 
            // aUncheckAll
            // 
            this.aUncheckAll.Caption = "Uncheck All";
            this.aUncheckAll.Description = "Uncheck all record(s)";
            this.aUncheckAll.Id = 2;
            this.aUncheckAll.ImageIndex = 1;
            this.aUncheckAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.U);
            this.aUncheckAll.LargeImageIndex = 1;
            this.aUncheckAll.Name = "aUncheckAll";
            this.aUncheckAll.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem2.Text = "Uncheck All";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Uncheck all record(s)";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.aUncheckAll.SuperTip = superToolTip2;
            // 
            // aLargeImage
            // 
            this.aLargeImage.ImageSize = new System.Drawing.Size(32, 32);
            this.aLargeImage.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("aLargeImage.ImageStream")));
            this.aLargeImage.Images.SetKeyName(0, "check_all");
            this.aLargeImage.Images.SetKeyName(1, "uncheck_all");
            this.aLargeImage.Images.SetKeyName(2, "search_replace");
            // 
            // aHomePage
            // 
            this.aHomePage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.aCommonGroup});
            this.aHomePage.Name = "aHomePage";
            this.aHomePage.Text = "Home";
            // 
            // aCommonGroup
            // 
            this.aCommonGroup.ItemLinks.Add(this.aCheckAll);
            this.aCommonGroup.ItemLinks.Add(this.aUncheckAll);
            this.aCommonGroup.Name = "aCommonGroup";
            this.aCommonGroup.ShowCaptionButton = false;
            this.aCommonGroup.Text = "Common";
            // 
            // SearchReplaceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainSplit);
            this.Controls.Add(this.aRibbon);
            this.Name = "SearchReportControl";
            this.Size = new System.Drawing.Size(702, 440);
            ((System.ComponentModel.ISupportInitialize)(this.aMainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).EndInit();
            this.aMainSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aRibbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSmallImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLargeImage)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
