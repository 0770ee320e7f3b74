/*
 * Wraps a DevExpress ControlNavigator inside a layout control, hides its built-in buttons and
 * shows tagged custom buttons instead. A click goes from aMainNavigator_ButtonClick into
 * PerformButtonClick, which turns grid and card clicks into a "mode" key, updates the layout mode
 * and raises ButtonClicked with the key and data; a subscriber's Handled flag flows back to the
 * navigator. The layout mode is held twice, in _LayoutMode and in the grid and card image indices.
 * The LayoutMode setter pushes the mode into the images, while clicks read the mode back out of
 * them.
 */
namespace EvlaVia.BookWindows.Layout
{
    using DevExpress.XtraEditors;
    using EvlaVia.BookWindows.Base;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Callers reach buttons only by tag key, through FindButton, SetEnabled, SetVisible and
    /// PerformClick.
    /// </summary>
    public class TableNavigator : LayoutUserControl, INavigator
    {
        private IContainer components;
        /// <summary>
        /// Holds fourteen custom buttons, each tagged with a lowercase key in InitializeComponent;
        /// renaming a tag changes the key every caller must pass.
        /// </summary>
        private ControlNavigator aMainNavigator;
        private DevExpress.XtraLayout.LayoutControlItem aItemMainNavigator;
        /// <summary>
        /// PerformButtonClick assigns this directly, bypassing the setter, because the images
        /// already show the new mode at that point.
        /// </summary>
        private LayoutMode _LayoutMode;
        private bool _Loading;

        [Category("Book.General"), Browsable(true)]
        public event EventHandler<NavigatorClickedArgs> ButtonClicked = delegate { };

        public TableNavigator()
        {
            this.InitializeComponent();
            foreach (NavigatorButtonBase base2 in this.aMainNavigator.Buttons.CustomButtons)
            {
                // The hint is the tag with its first letter capitalised, so "first" becomes
                // "First". An empty tag string would throw at builder[0].
                if (base2.Tag is string)
                {
                    StringBuilder builder = new StringBuilder((string) base2.Tag);
                    builder[0] = Convert.ToChar(Convert.ToString(builder[0]).ToUpper());
                    base2.Hint = builder.ToString();
                }
            }
        }

        ~TableNavigator()
        {
            this.DisposeImage();
        }

        /// <summary>
        /// Passes null as data, so subscribers see a user click as just a key with no payload.
        /// </summary>
        private void aMainNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            if (this.PerformButtonClick(e.Button, null))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Returns the visible tagged buttons with one shared blank button before "add", "grid",
        /// "print" and "mining". With all buttons visible: first, previous, next, last, blank, add,
        /// delete, rollback, blank, grid, card, blank, print, refresh, blank, mining, tag, design.
        /// </summary>
        public List<NavigatorButtonBase> GetButtonList()
        {
            // This one separator instance is added at every group start, so the returned list can
            // hold it several times.
            NavigatorCustomButton button = new NavigatorCustomButton(0, 0, true, false, string.Empty, string.Empty);
            List<NavigatorButtonBase> list = new List<NavigatorButtonBase>();
            foreach (NavigatorButtonBase base2 in this.aMainNavigator.Buttons.CustomButtons)
            {
                if ((base2.Tag is string) && base2.Visible)
                {
                    // The tag comparison ignores case. Because this test sits inside the Visible
                    // check, hiding "add" also drops the blank before it.
                    if (((string.Compare((string) base2.Tag, "add", true) == 0) || (string.Compare((string) base2.Tag, "grid", true) == 0)) || ((string.Compare((string) base2.Tag, "print", true) == 0) || (string.Compare((string) base2.Tag, "mining", true) == 0)))
                    {
                        list.Add(button);
                    }
                    list.Add(base2);
                }
            }
            return list;
        }

        /// <summary>
        /// Clicking "grid" or "card" toggles the other view and is reported as "mode". The view
        /// state is kept only in the image indices: 10/11 are the plain grid/card images and 12/13
        /// the selected ones. The clicked button always becomes selected, so at least one view
        /// stays shown.
        /// </summary>
        private bool PerformButtonClick(NavigatorButtonBase pButton, object pData)
        {
            // Untagged buttons are reported to subscribers with an empty key.
            string key = string.Empty;
            if (pButton.Tag is string)
            {
                key = (string) pButton.Tag;
            }
            // This comparison is exact and case-sensitive, unlike FindButton, so only the
            // lowercase tags take the toggle path.
            if (key == "grid")
            {
                pButton.ImageIndex = 12;
                // Example: with card at 13 (TopBottom), clicking grid sets grid to 12 and card to
                // 11, which gives GridOnly. Clicking grid again while card is 11 sets card back to
                // 13, which gives TopBottom.
                if (this.FindButton("card").ImageIndex == 11)
                {
                    this.FindButton("card").ImageIndex = 13;
                }
                else
                {
                    this.FindButton("card").ImageIndex = 11;
                }
                key = "mode";
            }
            else if (key == "card")
            {
                pButton.ImageIndex = 13;
                if (this.FindButton("grid").ImageIndex == 10)
                {
                    this.FindButton("grid").ImageIndex = 12;
                }
                else
                {
                    this.FindButton("grid").ImageIndex = 10;
                }
                key = "mode";
            }
            // Maps the image pair back to a mode, for example grid 12 with card 11 gives
            // BrowseOnly. With neither selected, no branch matches and the old mode is kept.
            if ((this.FindButton("grid").ImageIndex == 12) && (this.FindButton("card").ImageIndex == 13))
            {
                this._LayoutMode = LayoutMode.TopBottom;
            }
            else if ((this.FindButton("grid").ImageIndex == 10) && (this.FindButton("card").ImageIndex == 13))
            {
                this._LayoutMode = LayoutMode.CardOnly;
            }
            else if ((this.FindButton("grid").ImageIndex == 12) && (this.FindButton("card").ImageIndex == 11))
            {
                this._LayoutMode = LayoutMode.GridOnly;
            }
            // Subscribers receive pData unchanged: navigator clicks pass null, and PerformClick
            // passes its caller's value.
            NavigatorClickedArgs args = new NavigatorClickedArgs(key, pData);
            this.ButtonClicked(this, args);
            // A true Handled from a subscriber marks the navigator's own click as handled.
            return args.Handled;
        }

        /// <summary>
        /// Does the reverse of the mapping in PerformButtonClick. Keep the two in step if the image
        /// indices change.
        /// </summary>
        private void RefreshModeButton()
        {
            // A mode outside these three cases leaves both images as they are.
            switch (this.LayoutMode)
            {
                case LayoutMode.TopBottom:
                    this.FindButton("grid").ImageIndex = 12;
                    this.FindButton("card").ImageIndex = 13;
                    break;

                case LayoutMode.GridOnly:
                    this.FindButton("grid").ImageIndex = 12;
                    this.FindButton("card").ImageIndex = 11;
                    break;

                case LayoutMode.CardOnly:
                    this.FindButton("grid").ImageIndex = 10;
                    this.FindButton("card").ImageIndex = 13;
                    break;
            }
        }

        public void RefreshNavigator()
        {
            this.aMainNavigator.Refresh();
        }

        public void SetNavigatableControl(INavigatableControl pNavigatableControl)
        {
            this.aMainNavigator.NavigatableControl = pNavigatableControl;
        }

        /// <summary>
        /// Unknown keys are ignored.
        /// </summary>
        public void SetEnabled(string pKey, bool pEnabled)
        {
            NavigatorButtonBase button = this.FindButton(pKey);
            if (button != null)
            {
                button.Enabled = pEnabled;
            }
        }

        public void SetVisible(string pKey, bool pVisible)
        {
            NavigatorButtonBase button = this.FindButton(pKey);
            // A hidden button also drops out of GetButtonList, along with any blank before it, and
            // SetAllEnabled skips it.
            if (button != null)
            {
                button.Visible = pVisible;
            }
        }

        /// <summary>
        /// Raises ButtonClicked as a user click would, but the Handled result is discarded.
        /// </summary>
        public void PerformClick(string pKey, object pData)
        {
            NavigatorButtonBase button = this.FindButton(pKey);
            if (button != null)
            {
                // A "grid" or "card" key toggles the images exactly as a user click does, and the
                // mode changes with them.
                this.PerformButtonClick(button, pData);
            }
        }

        /// <summary>
        /// Hidden or untagged buttons keep their current Enabled state.
        /// </summary>
        public void SetAllEnabled(bool pEnabled)
        {
            foreach (NavigatorButtonBase base2 in this.aMainNavigator.Buttons.CustomButtons)
            {
                if ((base2.Tag is string) && base2.Visible)
                {
                    base2.Enabled = pEnabled;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Case-insensitive match on the tag; returns the first match, or null if no button has
        /// that tag.
        /// </summary>
        public NavigatorButtonBase FindButton(string pKey)
        {
            foreach (NavigatorButtonBase base2 in this.aMainNavigator.Buttons.CustomButtons)
            {
                // A null pKey compares less than any tag, so it finds no match and the method
                // returns null instead of throwing.
                if ((base2.Tag is string) && (string.Compare(pKey, (string) base2.Tag, true) == 0))
                {
                    return base2;
                }
            }
            return null;
        }

        /// <summary>
        /// Hides all the built-in buttons and adds the fourteen custom ones. The image key names
        /// put grid and card at 10 and 11 and their selected images at 12 and 13, which are the
        /// indices PerformButtonClick and RefreshModeButton use. Grid starts at 12 and card at 13,
        /// so both begin selected.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableNavigator));
            this.aMainNavigator = new ControlNavigator();
            this.aItemMainNavigator = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize) this.aLayout).BeginInit();
            this.aLayout.SuspendLayout();
            ((ISupportInitialize) this.aLayoutGroup).BeginInit();
            ((ISupportInitialize) this.SmallResourcesImageList).BeginInit();
            ((ISupportInitialize) this.LargeResourcesImageList).BeginInit();
            ((ISupportInitialize) this.aItemMainNavigator).BeginInit();
            base.SuspendLayout();
            this.aLayout.Controls.Add(this.aMainNavigator);
            this.aLayout.Location = new System.Drawing.Point(0, 0);
            this.aLayout.OptionsFocus.AllowFocusGroups = false;
            this.aLayout.OptionsFocus.AllowFocusTabbedGroups = false;
            this.aLayout.OptionsFocus.EnableAutoTabOrder = false;
            this.aLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInLayoutControl;
            this.aLayout.Size = new System.Drawing.Size(0x266, 30);
            this.aLayout.TabStop = false;
            this.aLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.aItemMainNavigator });
            this.aLayoutGroup.Size = new System.Drawing.Size(0x266, 30);
            this.SmallResourcesImageList.ImageStream = (DevExpress.Utils.ImageCollectionStreamer) resources.GetObject("SmallResourcesImageList.ImageStream");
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
            this.SmallResourcesImageList.Images.SetKeyName(0x10, "view");
            this.SmallResourcesImageList.Images.SetKeyName(0x11, "report");
            this.SmallResourcesImageList.Images.SetKeyName(0x12, "trash_empty");
            this.SmallResourcesImageList.Images.SetKeyName(0x13, "trash_full");
            this.SmallResourcesImageList.Images.SetKeyName(20, "up");
            this.SmallResourcesImageList.Images.SetKeyName(0x15, "down");
            this.SmallResourcesImageList.Images.SetKeyName(0x16, "favorites");
            this.SmallResourcesImageList.Images.SetKeyName(0x17, "shortcut");
            this.SmallResourcesImageList.Images.SetKeyName(0x18, "setup");
            this.SmallResourcesImageList.Images.SetKeyName(0x19, "app");
            this.SmallResourcesImageList.Images.SetKeyName(0x1a, "book");
            this.SmallResourcesImageList.Images.SetKeyName(0x1b, "info");
            this.SmallResourcesImageList.Images.SetKeyName(0x1c, "idea");
            this.SmallResourcesImageList.Images.SetKeyName(0x1d, "run_app");
            this.SmallResourcesImageList.Images.SetKeyName(30, "question");
            this.SmallResourcesImageList.Images.SetKeyName(0x1f, "alert");
            this.SmallResourcesImageList.Images.SetKeyName(0x20, "warning");
            this.SmallResourcesImageList.Images.SetKeyName(0x21, "home");
            this.SmallResourcesImageList.Images.SetKeyName(0x22, "internet");
            this.SmallResourcesImageList.Images.SetKeyName(0x23, "check_internet");
            this.SmallResourcesImageList.Images.SetKeyName(0x24, "exchange");
            this.SmallResourcesImageList.Images.SetKeyName(0x25, "download");
            this.SmallResourcesImageList.Images.SetKeyName(0x26, "desktop");
            this.SmallResourcesImageList.Images.SetKeyName(0x27, "book_open");
            this.SmallResourcesImageList.Images.SetKeyName(40, "note");
            this.SmallResourcesImageList.Images.SetKeyName(0x29, "copy");
            this.SmallResourcesImageList.Images.SetKeyName(0x2a, "paste");
            this.SmallResourcesImageList.Images.SetKeyName(0x2b, "search");
            this.SmallResourcesImageList.Images.SetKeyName(0x2c, "bookmark");
            this.SmallResourcesImageList.Images.SetKeyName(0x2d, "table_private");
            this.SmallResourcesImageList.Images.SetKeyName(0x2e, "edit");
            this.SmallResourcesImageList.Images.SetKeyName(0x2f, "expression");
            this.SmallResourcesImageList.Images.SetKeyName(0x30, "field");
            this.SmallResourcesImageList.Images.SetKeyName(0x31, "import_field");
            this.SmallResourcesImageList.Images.SetKeyName(50, "export_field");
            this.SmallResourcesImageList.Images.SetKeyName(0x33, "lookup");
            this.SmallResourcesImageList.Images.SetKeyName(0x34, "duplicate");
            this.SmallResourcesImageList.Images.SetKeyName(0x35, "harddisk");
            this.SmallResourcesImageList.Images.SetKeyName(0x36, "upload");
            this.SmallResourcesImageList.Images.SetKeyName(0x37, "unpack");
            this.SmallResourcesImageList.Images.SetKeyName(0x38, "refresh");
            this.SmallResourcesImageList.Images.SetKeyName(0x39, "mydoc");
            this.SmallResourcesImageList.Images.SetKeyName(0x3a, "child_table");
            this.SmallResourcesImageList.Images.SetKeyName(0x3b, "tag");
            this.SmallResourcesImageList.Images.SetKeyName(60, "layout");
            this.SmallResourcesImageList.Images.SetKeyName(0x3d, "indexer");
            this.SmallResourcesImageList.Images.SetKeyName(0x3e, "image");
            this.SmallResourcesImageList.Images.SetKeyName(0x3f, "open");
            this.SmallResourcesImageList.Images.SetKeyName(0x40, "key");
            this.SmallResourcesImageList.Images.SetKeyName(0x41, "mail_merge");
            this.SmallResourcesImageList.Images.SetKeyName(0x42, "send_mail");
            this.SmallResourcesImageList.Images.SetKeyName(0x43, "write_mail");
            this.SmallResourcesImageList.Images.SetKeyName(0x44, "import");
            this.SmallResourcesImageList.Images.SetKeyName(0x45, "mail_print");
            this.SmallResourcesImageList.Images.SetKeyName(70, "mail_save");
            this.SmallResourcesImageList.Images.SetKeyName(0x47, "idea_gray");
            this.SmallResourcesImageList.Images.SetKeyName(0x48, "pin");
            this.SmallResourcesImageList.Images.SetKeyName(0x49, "pinned");
            this.SmallResourcesImageList.Images.SetKeyName(0x4a, "printout2");
            this.SmallResourcesImageList.Images.SetKeyName(0x4b, "schedule");
            this.SmallResourcesImageList.Images.SetKeyName(0x4c, "schedule_day");
            this.SmallResourcesImageList.Images.SetKeyName(0x4d, "schedule_week");
            this.SmallResourcesImageList.Images.SetKeyName(0x4e, "schedule_five");
            this.SmallResourcesImageList.Images.SetKeyName(0x4f, "schedule_month");
            this.SmallResourcesImageList.Images.SetKeyName(80, "schedule_timeline");
            this.SmallResourcesImageList.Images.SetKeyName(0x51, "date");
            this.SmallResourcesImageList.Images.SetKeyName(0x52, "schedule_add");
            this.SmallResourcesImageList.Images.SetKeyName(0x53, "schedule_add_rec");
            this.SmallResourcesImageList.Images.SetKeyName(0x54, "schedule_hol");
            this.SmallResourcesImageList.Images.SetKeyName(0x55, "schedule_print");
            this.SmallResourcesImageList.Images.SetKeyName(0x56, "schedule_print_setup");
            this.SmallResourcesImageList.Images.SetKeyName(0x57, "schedule_res");
            this.SmallResourcesImageList.Images.SetKeyName(0x58, "schedule_res_add");
            this.SmallResourcesImageList.Images.SetKeyName(0x59, "schedule_ruler");
            this.SmallResourcesImageList.Images.SetKeyName(90, "schedule_label");
            this.SmallResourcesImageList.Images.SetKeyName(0x5b, "schedule_status");
            this.SmallResourcesImageList.Images.SetKeyName(0x5c, "schedule_zoomin");
            this.SmallResourcesImageList.Images.SetKeyName(0x5d, "schedule_zoomout");
            this.SmallResourcesImageList.Images.SetKeyName(0x5e, "schedule_setup");
            this.SmallResourcesImageList.Images.SetKeyName(0x5f, "schedule_groupby");
            this.SmallResourcesImageList.Images.SetKeyName(0x60, "schedule_refresh");
            this.SmallResourcesImageList.Images.SetKeyName(0x61, "schedule_locked");
            this.SmallResourcesImageList.Images.SetKeyName(0x62, "schedule_unlocked");
            this.SmallResourcesImageList.Images.SetKeyName(0x63, "check_checked");
            this.SmallResourcesImageList.Images.SetKeyName(100, "check_unchecked");
            this.SmallResourcesImageList.Images.SetKeyName(0x65, "mining");
            this.SmallResourcesImageList.Images.SetKeyName(0x66, "rollback");
            this.LargeResourcesImageList.ImageStream = (DevExpress.Utils.ImageCollectionStreamer) resources.GetObject("LargeResourcesImageList.ImageStream");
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
            this.LargeResourcesImageList.Images.SetKeyName(0x10, "view");
            this.LargeResourcesImageList.Images.SetKeyName(0x11, "report");
            this.LargeResourcesImageList.Images.SetKeyName(0x12, "trash_empty");
            this.LargeResourcesImageList.Images.SetKeyName(0x13, "trash_full");
            this.LargeResourcesImageList.Images.SetKeyName(20, "up");
            this.LargeResourcesImageList.Images.SetKeyName(0x15, "down");
            this.LargeResourcesImageList.Images.SetKeyName(0x16, "favorites");
            this.LargeResourcesImageList.Images.SetKeyName(0x17, "shortcut");
            this.LargeResourcesImageList.Images.SetKeyName(0x18, "setup");
            this.LargeResourcesImageList.Images.SetKeyName(0x19, "app");
            this.LargeResourcesImageList.Images.SetKeyName(0x1a, "book");
            this.LargeResourcesImageList.Images.SetKeyName(0x1b, "info");
            this.LargeResourcesImageList.Images.SetKeyName(0x1c, "idea");
            this.LargeResourcesImageList.Images.SetKeyName(0x1d, "run_app");
            this.LargeResourcesImageList.Images.SetKeyName(30, "question");
            this.LargeResourcesImageList.Images.SetKeyName(0x1f, "alert");
            this.LargeResourcesImageList.Images.SetKeyName(0x20, "warning");
            this.LargeResourcesImageList.Images.SetKeyName(0x21, "home");
            this.LargeResourcesImageList.Images.SetKeyName(0x22, "internet");
            this.LargeResourcesImageList.Images.SetKeyName(0x23, "check_internet");
            this.LargeResourcesImageList.Images.SetKeyName(0x24, "exchange");
            this.LargeResourcesImageList.Images.SetKeyName(0x25, "download");
            this.LargeResourcesImageList.Images.SetKeyName(0x26, "desktop");
            this.LargeResourcesImageList.Images.SetKeyName(0x27, "book_open");
            this.LargeResourcesImageList.Images.SetKeyName(40, "note");
            this.LargeResourcesImageList.Images.SetKeyName(0x29, "copy");
            this.LargeResourcesImageList.Images.SetKeyName(0x2a, "paste");
            this.LargeResourcesImageList.Images.SetKeyName(0x2b, "search");
            this.LargeResourcesImageList.Images.SetKeyName(0x2c, "bookmark");
            this.LargeResourcesImageList.Images.SetKeyName(0x2d, "table_private");
            this.LargeResourcesImageList.Images.SetKeyName(0x2e, "edit");
            this.LargeResourcesImageList.Images.SetKeyName(0x2f, "expression");
            this.LargeResourcesImageList.Images.SetKeyName(0x30, "field");
            this.LargeResourcesImageList.Images.SetKeyName(0x31, "import_field");
            this.LargeResourcesImageList.Images.SetKeyName(50, "export_field");
            this.LargeResourcesImageList.Images.SetKeyName(0x33, "lookup");
            this.LargeResourcesImageList.Images.SetKeyName(0x34, "duplicate");
            this.LargeResourcesImageList.Images.SetKeyName(0x35, "harddisk");
            this.LargeResourcesImageList.Images.SetKeyName(0x36, "upload");
            this.LargeResourcesImageList.Images.SetKeyName(0x37, "unpack");
            this.LargeResourcesImageList.Images.SetKeyName(0x38, "refresh");
            this.LargeResourcesImageList.Images.SetKeyName(0x39, "mydoc");
            this.LargeResourcesImageList.Images.SetKeyName(0x3a, "child_table");
            this.LargeResourcesImageList.Images.SetKeyName(0x3b, "tag");
            this.LargeResourcesImageList.Images.SetKeyName(60, "layout");
            this.LargeResourcesImageList.Images.SetKeyName(0x3d, "indexer");
            this.LargeResourcesImageList.Images.SetKeyName(0x3e, "image");
            this.LargeResourcesImageList.Images.SetKeyName(0x3f, "open");
            this.LargeResourcesImageList.Images.SetKeyName(0x40, "key");
            this.LargeResourcesImageList.Images.SetKeyName(0x41, "mail_merge");
            this.LargeResourcesImageList.Images.SetKeyName(0x42, "send_mail");
            this.LargeResourcesImageList.Images.SetKeyName(0x43, "write_mail");
            this.LargeResourcesImageList.Images.SetKeyName(0x44, "import");
            this.LargeResourcesImageList.Images.SetKeyName(0x45, "mail_print");
            this.LargeResourcesImageList.Images.SetKeyName(70, "mail_save");
            this.LargeResourcesImageList.Images.SetKeyName(0x47, "idea_gray");
            this.LargeResourcesImageList.Images.SetKeyName(0x48, "pin");
            this.LargeResourcesImageList.Images.SetKeyName(0x49, "pinned");
            this.LargeResourcesImageList.Images.SetKeyName(0x4a, "printout2");
            this.LargeResourcesImageList.Images.SetKeyName(0x4b, "schedule");
            this.LargeResourcesImageList.Images.SetKeyName(0x4c, "schedule_day");
            this.LargeResourcesImageList.Images.SetKeyName(0x4d, "schedule_week");
            this.LargeResourcesImageList.Images.SetKeyName(0x4e, "schedule_five");
            this.LargeResourcesImageList.Images.SetKeyName(0x4f, "schedule_month");
            this.LargeResourcesImageList.Images.SetKeyName(80, "schedule_timeline");
            this.LargeResourcesImageList.Images.SetKeyName(0x51, "date");
            this.LargeResourcesImageList.Images.SetKeyName(0x52, "schedule_add");
            this.LargeResourcesImageList.Images.SetKeyName(0x53, "schedule_add_rec");
            this.LargeResourcesImageList.Images.SetKeyName(0x54, "schedule_hol");
            this.LargeResourcesImageList.Images.SetKeyName(0x55, "schedule_print");
            this.LargeResourcesImageList.Images.SetKeyName(0x56, "schedule_print_setup");
            this.LargeResourcesImageList.Images.SetKeyName(0x57, "schedule_res");
            this.LargeResourcesImageList.Images.SetKeyName(0x58, "schedule_res_add");
            this.LargeResourcesImageList.Images.SetKeyName(0x59, "schedule_ruler");
            this.LargeResourcesImageList.Images.SetKeyName(90, "schedule_label");
            this.LargeResourcesImageList.Images.SetKeyName(0x5b, "schedule_status");
            this.LargeResourcesImageList.Images.SetKeyName(0x5c, "schedule_zoomin");
            this.LargeResourcesImageList.Images.SetKeyName(0x5d, "schedule_zoomout");
            this.LargeResourcesImageList.Images.SetKeyName(0x5e, "schedule_setup");
            this.LargeResourcesImageList.Images.SetKeyName(0x5f, "schedule_groupby");
            this.LargeResourcesImageList.Images.SetKeyName(0x60, "schedule_refresh");
            this.LargeResourcesImageList.Images.SetKeyName(0x61, "schedule_locked");
            this.LargeResourcesImageList.Images.SetKeyName(0x62, "schedule_unlocked");
            this.LargeResourcesImageList.Images.SetKeyName(0x63, "check_checked");
            this.LargeResourcesImageList.Images.SetKeyName(100, "check_unchecked");
            this.LargeResourcesImageList.Images.SetKeyName(0x65, "mining");
            this.LargeResourcesImageList.Images.SetKeyName(0x66, "rollback");
            this.aMainNavigator.Buttons.Append.ImageIndex = 4;
            this.aMainNavigator.Buttons.Append.Visible = false;
            this.aMainNavigator.Buttons.CancelEdit.Visible = false;
            this.aMainNavigator.Buttons.Edit.Visible = false;
            this.aMainNavigator.Buttons.EndEdit.Visible = false;
            this.aMainNavigator.Buttons.First.ImageIndex = 0;
            this.aMainNavigator.Buttons.First.Visible = false;
            this.aMainNavigator.Buttons.ImageList = this.SmallResourcesImageList;
            this.aMainNavigator.Buttons.Last.ImageIndex = 3;
            this.aMainNavigator.Buttons.Last.Visible = false;
            this.aMainNavigator.Buttons.Next.ImageIndex = 2;
            this.aMainNavigator.Buttons.Next.Visible = false;
            this.aMainNavigator.Buttons.NextPage.Visible = false;
            this.aMainNavigator.Buttons.Prev.ImageIndex = 1;
            this.aMainNavigator.Buttons.Prev.Visible = false;
            this.aMainNavigator.Buttons.PrevPage.Visible = false;
            this.aMainNavigator.Buttons.Remove.ImageIndex = 8;
            this.aMainNavigator.Buttons.Remove.Visible = false;
            this.aMainNavigator.CustomButtons.AddRange(new NavigatorCustomButton[] { new NavigatorCustomButton(0, 0, true, true, "", "first"), new NavigatorCustomButton(1, 1, true, true, "", "previous"), new NavigatorCustomButton(-1, 2, true, true, "", "next"), new NavigatorCustomButton(-1, 3, true, true, "", "last"), new NavigatorCustomButton(-1, 4, true, true, "", "add"), new NavigatorCustomButton(-1, 8, true, true, "", "delete"), new NavigatorCustomButton(-1, 0x66, true, true, "", "rollback"), new NavigatorCustomButton(-1, 12, true, true, "", "grid"), new NavigatorCustomButton(-1, 13, true, true, "", "card"), new NavigatorCustomButton(-1, 6, true, true, "", "print"), new NavigatorCustomButton(-1, 0x38, true, true, "", "refresh"), new NavigatorCustomButton(-1, 0x65, true, true, "", "mining"), new NavigatorCustomButton(-1, 0x3b, true, true, "", "tag"), new NavigatorCustomButton(-1, 14, true, true, "", "design") });
            this.aMainNavigator.Location = new System.Drawing.Point(0, 0);
            this.aMainNavigator.Name = "aMainNavigator";
            this.aMainNavigator.ShowToolTips = true;
            this.aMainNavigator.Size = new System.Drawing.Size(0x266, 30);
            this.aMainNavigator.StyleController = this.aLayout;
            this.aMainNavigator.TabIndex = 4;
            this.aMainNavigator.Text = "controlNavigator1";
            this.aMainNavigator.TextLocation = NavigatorButtonsTextLocation.Begin;
            this.aMainNavigator.TextStringFormat = "{0} / {1}";
            this.aMainNavigator.ButtonClick += new NavigatorButtonClickEventHandler(this.aMainNavigator_ButtonClick);
            this.aItemMainNavigator.Control = this.aMainNavigator;
            this.aItemMainNavigator.CustomizationFormText = "aItemMainNavigator";
            this.aItemMainNavigator.Location = new System.Drawing.Point(0, 0);
            this.aItemMainNavigator.MinSize = new System.Drawing.Size(0xba, 20);
            this.aItemMainNavigator.Name = "aItemMainNavigator";
            this.aItemMainNavigator.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.aItemMainNavigator.Size = new System.Drawing.Size(0x266, 30);
            this.aItemMainNavigator.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemMainNavigator.Text = "aItemMainNavigator";
            this.aItemMainNavigator.TextSize = new System.Drawing.Size(0, 0);
            this.aItemMainNavigator.TextToControlDistance = 0;
            this.aItemMainNavigator.TextVisible = false;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.MinimumSize = new System.Drawing.Size(0, 30);
            base.Name = "TableNavigator";
            base.Padding = new Padding(0);
            base.Size = new System.Drawing.Size(0x266, 30);
            ((ISupportInitialize) this.aLayout).EndInit();
            this.aLayout.ResumeLayout(false);
            ((ISupportInitialize) this.aLayoutGroup).EndInit();
            ((ISupportInitialize) this.SmallResourcesImageList).EndInit();
            ((ISupportInitialize) this.LargeResourcesImageList).EndInit();
            ((ISupportInitialize) this.aItemMainNavigator).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Setting this in code updates the images but raises no ButtonClicked event.
        /// </summary>
        [Category("Book.General"), Browsable(true)]
        public LayoutMode LayoutMode
        {
            get
            {
                return this._LayoutMode;
            }
            set
            {
                // The button images are redrawn only when the mode actually changes.
                if (this._LayoutMode != value)
                {
                    this._LayoutMode = value;
                    this.RefreshModeButton();
                }
            }
        }

        /// <summary>
        /// Passes straight through to the navigator, whose initial format "{0} / {1}" is set in
        /// InitializeComponent.
        /// </summary>
        [Category("Book.General"), Browsable(true)]
        public string TextStringFormat
        {
            get
            {
                return this.aMainNavigator.TextStringFormat;
            }
            set
            {
                this.aMainNavigator.TextStringFormat = value;
            }
        }
    }
}
