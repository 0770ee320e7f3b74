/*
 * Builds a read-only lookup grid that fills the layout control through one caption-less layout
 * item. Its grid view turns off editing, sorting, filtering, grouping, column moving and menus,
 * and a stretching picture editor is registered with the grid.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Handlers; 

namespace EvlaVia.BookWindows.Layout
{
    public class LookupBrowser : EvlaVia.BookWindows.Base.LayoutUserControl
    {
        private System.ComponentModel.IContainer components;

        public LookupBrowser():base()
        {
            InitializeComponent();
        }

        ~LookupBrowser()
        {
            DisposeImage();
        }

       protected override void Dispose( bool disposing )
        {
            // Owned components are released only on explicit disposal, not on the finalizer path.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// The BeginInit/EndInit brackets let all settings apply together. Image keys are assigned
        /// by position, so they must follow the image order in each resource stream.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager a=new System.ComponentModel.ComponentResourceManager(typeof(LookupBrowser));
            this.aLookupGrid=new DevExpress.XtraGrid.GridControl();
            this.aLookupGridView=new DevExpress.XtraGrid.Views.Grid.GridView();
            this.aItemLookupGrid=new DevExpress.XtraLayout.LayoutControlItem();
            this.aPictureEdit=new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).BeginInit();
            this.aLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLookupGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLookupGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemLookupGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPictureEdit)).BeginInit();
            this.SuspendLayout();
            //
            // aLayout
            //  
            this.aLayout.Controls.Add(this.aLookupGrid);
            this.aLayout.OptionsFocus.AllowFocusGroups = false;
            this.aLayout.OptionsFocus.AllowFocusTabbedGroups = false;
            this.aLayout.OptionsItemText.TextAlignMode=DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.aLayout.Size = new System.Drawing.Size(402, 289);
            //
            // aLayoutGroup
            //  
            this.aLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
					aItemLookupGrid});
            this.aLayoutGroup.Size = new System.Drawing.Size(402, 289);
            //
            // SmallResourcesImageList
            //                  
            this.SmallResourcesImageList.ImageStream=((DevExpress.Utils.ImageCollectionStreamer)(a.GetObject("SmallResourcesImageList.ImageStream")));
            this.SmallResourcesImageList.Images.SetKeyName(0,"first");
            this.SmallResourcesImageList.Images.SetKeyName(1,"previous");
            this.SmallResourcesImageList.Images.SetKeyName(2,"next");
            this.SmallResourcesImageList.Images.SetKeyName(3,"last");
            this.SmallResourcesImageList.Images.SetKeyName(4,"plus");
            this.SmallResourcesImageList.Images.SetKeyName(5,"min");
            this.SmallResourcesImageList.Images.SetKeyName(6,"print");
            this.SmallResourcesImageList.Images.SetKeyName(7,"private");
            this.SmallResourcesImageList.Images.SetKeyName(8,"delete");
            this.SmallResourcesImageList.Images.SetKeyName(9,"chart");
            this.SmallResourcesImageList.Images.SetKeyName(10,"grid");
            this.SmallResourcesImageList.Images.SetKeyName(11,"card");
            this.SmallResourcesImageList.Images.SetKeyName(12,"grid_selected");
            this.SmallResourcesImageList.Images.SetKeyName(13,"card_selected");
            this.SmallResourcesImageList.Images.SetKeyName(14,"design");
            this.SmallResourcesImageList.Images.SetKeyName(15,"card_wizard");
            this.SmallResourcesImageList.Images.SetKeyName(16,"view");
            this.SmallResourcesImageList.Images.SetKeyName(17,"report");
            this.SmallResourcesImageList.Images.SetKeyName(18,"trash_empty");
            this.SmallResourcesImageList.Images.SetKeyName(19,"trash_full");
            this.SmallResourcesImageList.Images.SetKeyName(20,"up");
            this.SmallResourcesImageList.Images.SetKeyName(21,"down");
            this.SmallResourcesImageList.Images.SetKeyName(22,"favorites");
            this.SmallResourcesImageList.Images.SetKeyName(23,"shortcut");
            this.SmallResourcesImageList.Images.SetKeyName(24,"setup");
            this.SmallResourcesImageList.Images.SetKeyName(25,"app");
            this.SmallResourcesImageList.Images.SetKeyName(26,"book");
            this.SmallResourcesImageList.Images.SetKeyName(27,"info");
            this.SmallResourcesImageList.Images.SetKeyName(28,"idea");
            this.SmallResourcesImageList.Images.SetKeyName(29,"run_app");
            this.SmallResourcesImageList.Images.SetKeyName(30,"question");
            this.SmallResourcesImageList.Images.SetKeyName(31,"alert");
            this.SmallResourcesImageList.Images.SetKeyName(32,"warning");
            this.SmallResourcesImageList.Images.SetKeyName(33,"home");
            this.SmallResourcesImageList.Images.SetKeyName(34,"internet");
            this.SmallResourcesImageList.Images.SetKeyName(35,"check_internet");
            this.SmallResourcesImageList.Images.SetKeyName(36,"exchange");
            this.SmallResourcesImageList.Images.SetKeyName(37,"download");
            this.SmallResourcesImageList.Images.SetKeyName(38,"desktop");
            this.SmallResourcesImageList.Images.SetKeyName(39,"book_open");
            this.SmallResourcesImageList.Images.SetKeyName(40,"note");
            this.SmallResourcesImageList.Images.SetKeyName(41,"copy");
            this.SmallResourcesImageList.Images.SetKeyName(42,"paste");
            this.SmallResourcesImageList.Images.SetKeyName(43,"search");
            this.SmallResourcesImageList.Images.SetKeyName(44,"bookmark");
            this.SmallResourcesImageList.Images.SetKeyName(45,"table_private");
            this.SmallResourcesImageList.Images.SetKeyName(46,"edit");
            this.SmallResourcesImageList.Images.SetKeyName(47,"expression");
            this.SmallResourcesImageList.Images.SetKeyName(48,"field");
            this.SmallResourcesImageList.Images.SetKeyName(49,"import_field");
            this.SmallResourcesImageList.Images.SetKeyName(50,"export_field");
            //
            // LargeResourcesImageList
            //                  
            this.LargeResourcesImageList.ImageStream=((DevExpress.Utils.ImageCollectionStreamer)(a.GetObject("LargeResourcesImageList.ImageStream")));
            this.LargeResourcesImageList.Images.SetKeyName(0,"first");
            this.LargeResourcesImageList.Images.SetKeyName(1,"previous");
            this.LargeResourcesImageList.Images.SetKeyName(2,"next");
            this.LargeResourcesImageList.Images.SetKeyName(3,"last");
            this.LargeResourcesImageList.Images.SetKeyName(4,"plus");
            this.LargeResourcesImageList.Images.SetKeyName(5,"min");
            this.LargeResourcesImageList.Images.SetKeyName(6,"print");
            this.LargeResourcesImageList.Images.SetKeyName(7,"private");
            this.LargeResourcesImageList.Images.SetKeyName(8,"delete");
            this.LargeResourcesImageList.Images.SetKeyName(9,"chart");
            this.LargeResourcesImageList.Images.SetKeyName(10,"grid");
            this.LargeResourcesImageList.Images.SetKeyName(11,"card");
            this.LargeResourcesImageList.Images.SetKeyName(12,"grid_selected");
            this.LargeResourcesImageList.Images.SetKeyName(13,"card_selected");
            this.LargeResourcesImageList.Images.SetKeyName(14,"design");
            this.LargeResourcesImageList.Images.SetKeyName(15,"card_wizard");
            this.LargeResourcesImageList.Images.SetKeyName(16,"view");
            this.LargeResourcesImageList.Images.SetKeyName(17,"report");
            this.LargeResourcesImageList.Images.SetKeyName(18,"trash_empty");
            this.LargeResourcesImageList.Images.SetKeyName(19,"trash_full");
            this.LargeResourcesImageList.Images.SetKeyName(20,"up");
            this.LargeResourcesImageList.Images.SetKeyName(21,"down");
            this.LargeResourcesImageList.Images.SetKeyName(22,"favorites");
            this.LargeResourcesImageList.Images.SetKeyName(23,"shortcut");
            this.LargeResourcesImageList.Images.SetKeyName(24,"setup");
            this.LargeResourcesImageList.Images.SetKeyName(25,"app");
            this.LargeResourcesImageList.Images.SetKeyName(26,"book");
            this.LargeResourcesImageList.Images.SetKeyName(27,"info");
            this.LargeResourcesImageList.Images.SetKeyName(28,"idea");
            this.LargeResourcesImageList.Images.SetKeyName(29,"run_app");
            this.LargeResourcesImageList.Images.SetKeyName(30,"question");
            this.LargeResourcesImageList.Images.SetKeyName(31,"alert");
            this.LargeResourcesImageList.Images.SetKeyName(32,"warning");
            this.LargeResourcesImageList.Images.SetKeyName(33,"home");
            this.LargeResourcesImageList.Images.SetKeyName(34,"internet");
            this.LargeResourcesImageList.Images.SetKeyName(35,"check_internet");
            this.LargeResourcesImageList.Images.SetKeyName(36,"exchange");
            this.LargeResourcesImageList.Images.SetKeyName(37,"download");
            this.LargeResourcesImageList.Images.SetKeyName(38,"desktop");
            this.LargeResourcesImageList.Images.SetKeyName(39,"book_open");
            this.LargeResourcesImageList.Images.SetKeyName(40,"note");
            this.LargeResourcesImageList.Images.SetKeyName(41,"copy");
            this.LargeResourcesImageList.Images.SetKeyName(42,"paste");
            this.LargeResourcesImageList.Images.SetKeyName(43,"search");
            this.LargeResourcesImageList.Images.SetKeyName(44,"bookmark");
            this.LargeResourcesImageList.Images.SetKeyName(45,"table_private");
            this.LargeResourcesImageList.Images.SetKeyName(46,"edit");
            this.LargeResourcesImageList.Images.SetKeyName(47,"expression");
            this.LargeResourcesImageList.Images.SetKeyName(48,"field");
            this.LargeResourcesImageList.Images.SetKeyName(49,"import_field");
            this.LargeResourcesImageList.Images.SetKeyName(50,"export_field");
            //
            // aLookupGrid
            //             
            this.aLookupGrid.Location = new System.Drawing.Point(2, 2);
            this.aLookupGrid.MainView = this.aLookupGridView;
            this.aLookupGrid.Name = "aLookupGrid";
            this.aLookupGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
					this.aPictureEdit});
            this.aLookupGrid.Size = new System.Drawing.Size(398, 285);
            this.aLookupGrid.TabIndex = 4;
            this.aLookupGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
					this.aLookupGridView});
            //
            // aLookupGridView
            //             
            this.aLookupGridView.GridControl = this.aLookupGrid;
            this.aLookupGridView.Name = "aLookupGridView";
            this.aLookupGridView.OptionsBehavior.Editable = false;
            this.aLookupGridView.OptionsCustomization.AllowColumnMoving = false;
            this.aLookupGridView.OptionsCustomization.AllowFilter = false;
            this.aLookupGridView.OptionsCustomization.AllowGroup = false;
            this.aLookupGridView.OptionsCustomization.AllowSort = false;
            this.aLookupGridView.OptionsMenu.EnableColumnMenu = false;
            this.aLookupGridView.OptionsMenu.EnableFooterMenu = false;
            this.aLookupGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.aLookupGridView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.aLookupGridView.OptionsView.ShowGroupPanel = false;
            this.aLookupGridView.OptionsView.ShowIndicator = false;
            this.aLookupGridView.OptionsView.ShowViewCaption = true;
            //
            // aItemLookupGrid
            //    
            this.aItemLookupGrid.Control = this.aLookupGrid;
            this.aItemLookupGrid.CustomizationFormText = "aItemLookupGrid";
            this.aItemLookupGrid.Location = new System.Drawing.Point(0, 0);
            this.aItemLookupGrid.Name = "aItemLookupGrid";
            this.aItemLookupGrid.Size = new System.Drawing.Size(402, 289);
            this.aItemLookupGrid.Text = "aItemLookupGrid";
            this.aItemLookupGrid.TextLocation = DevExpress.Utils.Locations.Right;
            this.aItemLookupGrid.TextSize = new System.Drawing.Size(0, 0);
            this.aItemLookupGrid.TextToControlDistance = 0;
            this.aItemLookupGrid.TextVisible = false;
            //
            // aPictureEdit
            //             
            this.aPictureEdit.Name = "aPictureEdit";
            this.aPictureEdit.ShowMenu = false;
            this.aPictureEdit.SizeMode=DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            //
            // LookupBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
            this.Name = "LookupBrowser";
            this.Size = new System.Drawing.Size(408, 295);
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).EndInit();
            this.aLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLookupGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLookupGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemLookupGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPictureEdit)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region private properties
        private DevExpress.XtraGrid.GridControl aLookupGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView aLookupGridView;
        private DevExpress.XtraLayout.LayoutControlItem aItemLookupGrid;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit aPictureEdit;
        #endregion
    }
}
