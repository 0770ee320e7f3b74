/*
 * Hosts form controls in a DevExpress layout and adds a custom customization form, property-grid
 * wrappers and extra right-click menu entries. It also removes layout items whose hosted control
 * is gone or is being removed. The constructor subscribes the popup-menu, show-customization and
 * hide-customization handlers. The popup handler stores the clicked item's hit info in each added
 * menu entry's Tag, and the click handlers read it back. They update the layout item and, when it
 * hosts a ShortcutPanel, that panel as well, so both show the same caption, images and text
 * location. UpdateShortcutPanel copies the other way, from layout items into their ShortcutPanel
 * controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.HitInfo;
using DevExpress.Utils;
using DevExpress.Utils.Menu;

using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Dashboard;
using EvlaVia.BookWindows.Properties;

namespace EvlaVia.BookWindows.DevControl {
    public class LayoutControl : DevExpress.XtraLayout.LayoutControl {
        private System.ComponentModel.IContainer components;
        #region Constructor
        /// <summary>
        /// When true, right-clicking a control item hides the "show text" entry and can insert
        /// Icon, Rename and Text Position entries; the constructor sets it to false.
        /// </summary>
        [Category("GENERAL")]
        public bool ShowCustomMenu { get; set; }
        /// <summary>
        /// Set to true by the show-customization handler and back to false by the
        /// hide-customization handler.
        /// </summary>
        [Category("GENERAL")]
        public bool IsCustomizationFormShown { get; set; }

        public LayoutControl() {
            InitializeComponent();

            ShowCustomMenu = false;
            // Hides the property grid in the customization form by default.
            this.OptionsCustomizationForm.ShowPropertyGrid = false;
            IsCustomizationFormShown = false;
            this.PopupMenuShowing += new PopupMenuShowingEventHandler(OnLayoutControlPopupMenuShowing);
            this.ShowCustomization += new System.EventHandler(OnLayoutControlShowCustomization);
            this.HideCustomization += new System.EventHandler(OnLayoutControlHideCustomization);

            // Registers LayoutControlCustomForm as the customization form. Each wrapper
            // registration below decides which properties the grid shows for that item type.
            this.RegisterUserCustomizatonForm(typeof(LayoutControlCustomForm));
            this.RegisterCustomPropertyGridWrapper(typeof(LayoutControlItem), typeof(LayoutControlCustomForm.MyLayoutControlItemPropertyWrapper));
            this.RegisterCustomPropertyGridWrapper(typeof(LayoutControlGroup), typeof(LayoutControlCustomForm.MyLayoutControlGroupPropertyWrapper));
            this.RegisterCustomPropertyGridWrapper(typeof(TabbedControlGroup), typeof(LayoutControlCustomForm.MyLayoutTabbedControlGroupPropertyWrapper));
            // The four item types that host no control, the same ones IsSystemItem checks, share
            // one wrapper.
            this.RegisterCustomPropertyGridWrapper(typeof(SimpleLabelItem), typeof(LayoutControlCustomForm.MyBaseLayoutItem));
            this.RegisterCustomPropertyGridWrapper(typeof(SplitterItem), typeof(LayoutControlCustomForm.MyBaseLayoutItem));
            this.RegisterCustomPropertyGridWrapper(typeof(EmptySpaceItem), typeof(LayoutControlCustomForm.MyBaseLayoutItem));
            this.RegisterCustomPropertyGridWrapper(typeof(SimpleSeparator), typeof(LayoutControlCustomForm.MyBaseLayoutItem));
        }

        private void OnLayoutControlHideCustomization(object sender, EventArgs e) {
            IsCustomizationFormShown = false;
        }
        /// <summary>
        /// After the base restore, hidden control items whose Control is null are dropped, and then
        /// the visible tree is cleaned the same way. Each removal looks up the item's current index
        /// with IndexOf, so indexes shifted by earlier removals do not matter.
        /// </summary>
        public override void RestoreLayoutFromStream(Stream stream) {
            base.RestoreLayoutFromStream(stream);
            HiddenItems.ConvertToTypedList().ForEach(delegate(BaseLayoutItem _Item) {
                if (IsSystemItem(_Item)) {
                    return;
                }
                else if (_Item is LayoutControlItem) {
                    if (((LayoutControlItem)_Item).Control == null) {
                        HiddenItems.RemoveAt(HiddenItems.IndexOf(_Item));
                    }
                }
            });
            // pControl is left at its default of null here, so CleanItemCollection removes every
            // visible control item with no Control.
            CleanItemCollection(Root.Items);
        }

        /// <summary>
        /// Removes every hidden and visible layout item that hosts pControl. Empty-space, splitter,
        /// label and separator items are left alone.
        /// </summary>
        public void RemoveControl(Control pControl) {
            HiddenItems.ConvertToTypedList().ForEach(delegate(BaseLayoutItem _Item) {
                if (IsSystemItem(_Item)) {
                    return;
                }
                else if (_Item is LayoutControlItem) {
                    if (((LayoutControlItem)_Item).Control == pControl) {
                        HiddenItems.RemoveAt(HiddenItems.IndexOf(_Item));
                    }
                }
            });
            CleanItemCollection(Root.Items, pControl);
        }

        /// <summary>
        /// Walks the item tree depth first. A control item is removed when its Control equals
        /// pControl (null matches items with no control). Groups and tabbed groups are entered
        /// recursively through Items and TabPages.
        /// </summary>
        private void CleanItemCollection(DevExpress.XtraLayout.Utils.BaseItemCollection pCollection, Control pControl = null) {
            pCollection.ConvertToTypedList().ForEach(delegate(BaseLayoutItem _Item) {
                if (IsSystemItem(_Item)) {
                    return;
                }
                else if (_Item is LayoutControlItem) {
                    if (((LayoutControlItem)_Item).Control == pControl) {
                        pCollection.RemoveAt(pCollection.IndexOf(_Item));
                    }
                }
                else if (_Item is LayoutGroup) {
                    CleanItemCollection(((LayoutGroup)_Item).Items, pControl);
                }
                else if (_Item is TabbedGroup) {
                    CleanItemCollection(((TabbedGroup)_Item).TabPages, pControl);
                }
            });
        }

        /// <summary>
        /// True for the four item kinds that hold no control. Both the cleaning code and the popup
        /// menu skip these items.
        /// </summary>
        private bool IsSystemItem(BaseLayoutItem pItem) {
            return pItem is EmptySpaceItem || pItem is SplitterItem || pItem is SimpleLabelItem || pItem is DevExpress.XtraLayout.SimpleSeparator;
        }

        #endregion
        #region Customize Control
        /// <summary>
        /// Each time customization opens, the root is captioned "Home", the property grid is sorted
        /// alphabetically, and the form starts at its 350x300 minimum size. The sender is cast to
        /// this class, so the handler relies on being raised by a LayoutControl.
        /// </summary>
        private void OnLayoutControlShowCustomization(object sender, System.EventArgs e) {
            if (Root != null) {
                Root.CustomizationFormText = "Home";
                Root.Text = "Home";
            }
            LayoutControl pLayout = sender as LayoutControl;
            CustomizationForm pForm = pLayout.CustomizationForm as CustomizationForm;
            ((Control)pForm.propertyGridItem.Control as PropertyGrid).PropertySort = PropertySort.Alphabetical;
            ((Control)pForm).MinimumSize = new System.Drawing.Size(350, 300);
            ((Form)pForm).Size = ((Control)pForm).MinimumSize;
            IsCustomizationFormShown = true;
        }
        /// <summary>
        /// Extends the context menu only for control items. Right-clicks on expand buttons, groups,
        /// tabbed groups and the four system item kinds return first and leave the menu unchanged.
        /// </summary>
        private void OnLayoutControlPopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
            if (e.HitInfo.IsExpandButton || e.HitInfo.IsGroup || e.HitInfo.IsTabbedGroup) {
                return;
            }

            if (IsSystemItem(e.HitInfo.Item)) {
                return;
            }
            else if (e.HitInfo.Item is LayoutControlItem) {
                // A menu with one entry or none is left as it is.
                if (((DXSubMenuItem)e.Menu).Items.Count <= 1) {
                    return;
                }
                // Both flags start false. Only a ShortcutPanel can turn them on, and a plugin
                // dashboard turns them back off.
                bool AllowCustomCaption = false;
                bool AllowCustomCaptionLocation = false;

                LayoutControlItem _LayoutControlItem = e.HitInfo.Item as LayoutControlItem;

                // At most one of these casts is expected to succeed. The results choose which
                // extra entries are added below.
                ShortcutPanel pShortcutPanel = ((LayoutControlItem)e.HitInfo.Item).Control as ShortcutPanel;
                EvlaVia.BookCore.Book.Plugin.IPluginDashboard pPlugin = ((LayoutControlItem)e.HitInfo.Item).Control as EvlaVia.BookCore.Book.Plugin.IPluginDashboard;
                Editor.IDetailTable pDetailTable = ((LayoutControlItem)e.HitInfo.Item).Control as Editor.IDetailTable;
                // Detail tables get no custom captions: the "show text" entry is hidden, matched
                // by caption ignoring case.
                if (pDetailTable != null) {
                    AllowCustomCaption = false;
                    AllowCustomCaptionLocation = false;

                    foreach (DXMenuItem _DXMenuItem in ((DXSubMenuItem)e.Menu).Items) {
                        //plugin don't support custom captions
                        if (string.Compare("show text", _DXMenuItem.Caption, true) == 0) {
                            _DXMenuItem.Visible = false;
                        }
                    }
                }
                if (this.ShowCustomMenu) {
                    foreach (DXMenuItem _DXMenuItem in ((DXSubMenuItem)e.Menu).Items) {
                        //plugin don't support custom captions
                        if (string.Compare("show text", _DXMenuItem.Caption, true) == 0) {
                            _DXMenuItem.Visible = false;
                        }
                    }
                    // Inserts start after the first existing entry. With both flags true, Icon
                    // goes to 1, Rename to 2 and Text Position to 3. With only the location flag
                    // set, Text Position goes to 1.
                    int PositionIndex = 1;
                    if (pShortcutPanel != null) {
                        AllowCustomCaption = pShortcutPanel.AllowCustomCaption;
                        AllowCustomCaptionLocation = pShortcutPanel.AllowCustomCaptionLocation;
                    }
                    // Checked after the ShortcutPanel values are read, so a control that is both a
                    // ShortcutPanel and a plugin gets no caption entries.
                    if (pPlugin != null) {
                        AllowCustomCaption = false;
                        AllowCustomCaptionLocation = false;
                    }
                    if (AllowCustomCaption) {
                        DXEditMenuItem _DXIconEditMenuItem = new DXEditMenuItem("Icon");
                        _DXIconEditMenuItem.Click += OnIconItemClick;
                        // The hit info in Tag is how OnIconItemClick finds the item that was
                        // right-clicked.
                        _DXIconEditMenuItem.Tag = e.HitInfo;
                        ((DXSubMenuItem)e.Menu).Items.Insert(PositionIndex++, _DXIconEditMenuItem);

                        DXEditMenuItem _DXRenameEditMenuItem = new DXEditMenuItem("Rename");
                        _DXRenameEditMenuItem.Click += OnRenameItemClick;
                        _DXRenameEditMenuItem.Tag = e.HitInfo;
                        ((DXSubMenuItem)e.Menu).Items.Insert(PositionIndex++, _DXRenameEditMenuItem);
                    }
                    if (AllowCustomCaptionLocation) {
                        DXSubMenuItem pTextPositionSubMenu = new DXSubMenuItem("Text Position");
                        pTextPositionSubMenu.Image = global::EvlaVia.BookWindows.Properties.Resources.text_position_16;

                        // Each check state shows the item's current TextLocation. With
                        // Locations.Default, no entry is checked.
                        DXMenuCheckItem _DXTextPositionUpMenuItem = new DXMenuCheckItem("Top", e.HitInfo.Item.TextLocation == Locations.Top, null, OnTextPositionClick);
                        DXMenuCheckItem _DXTextPositionLeftMenuItem = new DXMenuCheckItem("Left", e.HitInfo.Item.TextLocation == Locations.Left, null, OnTextPositionClick);
                        DXMenuCheckItem _DXTextPositionDownMenuItem = new DXMenuCheckItem("Bottom", e.HitInfo.Item.TextLocation == Locations.Bottom, null, OnTextPositionClick);
                        DXMenuCheckItem _DXTextPositionRightMenuItem = new DXMenuCheckItem("Right", e.HitInfo.Item.TextLocation == Locations.Right, null, OnTextPositionClick);

                        _DXTextPositionUpMenuItem.Tag = e.HitInfo;
                        _DXTextPositionLeftMenuItem.Tag = e.HitInfo;
                        _DXTextPositionDownMenuItem.Tag = e.HitInfo;
                        _DXTextPositionRightMenuItem.Tag = e.HitInfo;

                        // Entries are added in the order Top, Bottom, Left, Right.
                        // OnTextPositionClick relies only on their captions, not their order.
                        pTextPositionSubMenu.Items.Add(_DXTextPositionUpMenuItem);
                        pTextPositionSubMenu.Items.Add(_DXTextPositionDownMenuItem);
                        pTextPositionSubMenu.Items.Add(_DXTextPositionLeftMenuItem);
                        pTextPositionSubMenu.Items.Add(_DXTextPositionRightMenuItem);

                        ((DXSubMenuItem)e.Menu).Items.Insert(PositionIndex++, pTextPositionSubMenu);
                    }
                }
                // Plain control items, hosting neither a ShortcutPanel nor a plugin, get Text
                // Align Mode and Appearance appended at the end of the menu, whatever
                // ShowCustomMenu is.
                if (pShortcutPanel == null && pPlugin == null) {
                    DXMenuCheckItem pAutoSize = new DXMenuCheckItem("Auto Size", _LayoutControlItem.TextAlignMode == TextAlignModeItem.AutoSize);
                    DXMenuCheckItem pUseParent = new DXMenuCheckItem("Use Parent", _LayoutControlItem.TextAlignMode == TextAlignModeItem.UseParentOptions);
                    // Each handler sets its mode on any CheckedChanged, whether the entry was
                    // checked or unchecked.
                    pAutoSize.CheckedChanged += (object sender2, EventArgs e2) => {
                        _LayoutControlItem.TextAlignMode = TextAlignModeItem.AutoSize;
                    };
                    pUseParent.CheckedChanged += (object sender2, EventArgs e2) => {
                        _LayoutControlItem.TextAlignMode = TextAlignModeItem.UseParentOptions;
                    };

                    DXSubMenuItem TextAlign_SubMenu = new DXSubMenuItem("Text Align Mode");
                    TextAlign_SubMenu.Image = global::EvlaVia.BookWindows.Properties.Resources.size_mode_16;
                    TextAlign_SubMenu.Items.Add(pAutoSize);
                    TextAlign_SubMenu.Items.Add(pUseParent);
                    ((DXSubMenuItem)e.Menu).Items.Add(TextAlign_SubMenu);

                    DXMenuItem pAppearance = new DXMenuItem("Appearance");
                    pAppearance.Image = global::EvlaVia.BookWindows.Properties.Resources.appearance_16;
                    // Opens a modal dialog that edits the item's caption appearance directly. The
                    // form is disposed when the dialog closes.
                    pAppearance.Click += (object sender2, EventArgs e2) => {
                        using (BaseNormalForm pForm = new BaseNormalForm()) {
                            AppearanceItemProperty pProperty = new AppearanceItemProperty();
                            pProperty.ShowItem(_LayoutControlItem.AppearanceItemCaption);
                            pForm.AddBaseControl(pProperty);
                            pForm.MinimizeBox = false;
                            pForm.MaximizeBox = false;
                            pForm.FormBorderStyle = FormBorderStyle.FixedSingle;
                            pForm.Text = "Appearance";
                            pForm.SaveButtonVisible = false;
                            pForm.CancelButtonText = "Close";
                            pForm.Size = new System.Drawing.Size(300, 400);
                            pForm.ShowDialog();
                        }
                    };
                    ((DXSubMenuItem)e.Menu).Items.Add(pAppearance);
                }

            }
        }

        /// <summary>
        /// Acts only when the tagged item hosts a ShortcutPanel. On OK, the small image goes to
        /// both the item and the panel Image, and the large image goes to the caption appearance
        /// and the panel LargeImage. This is the same pairing UpdateShortcutPanel reads back.
        /// </summary>
        private void OnIconItemClick(object sender, EventArgs e) {
            BaseLayoutItemHitInfo _Info = ((DXMenuItem)sender).Tag as BaseLayoutItemHitInfo;
            using (ShortcutPanelPropertyForm frm = new ShortcutPanelPropertyForm()) {
                LayoutControlItem pLayoutControlItem = _Info.Item as LayoutControlItem;
                if (pLayoutControlItem != null) {
                    ShortcutPanel pControl = pLayoutControlItem.Control as ShortcutPanel;
                    if (pControl != null) {
                        frm.SetLargeImageVisible(false);
                        frm.LoadShortcutPanel(pControl);
                        if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                            pLayoutControlItem.Image = frm.GetSmallImage();
                            pLayoutControlItem.AppearanceItemCaption.Image = frm.GetLargeImage();

                            pControl.Image = frm.GetSmallImage();
                            pControl.LargeImage = frm.GetLargeImage();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The dialog is prefilled from CustomizationFormText. On OK, the new title is written to
        /// both Text and CustomizationFormText, even when no ShortcutPanel is hosted. A hosted
        /// panel also takes it as its Caption.
        /// </summary>
        private void OnRenameItemClick(object sender, EventArgs e) {
            BaseLayoutItemHitInfo _Info = ((DXMenuItem)sender).Tag as BaseLayoutItemHitInfo;
            string oldname = _Info.Item.CustomizationFormText;
            using (ShortcutPanelRenameForm frm = new ShortcutPanelRenameForm()) {
                frm.PanelTitle = oldname;
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    _Info.Item.Text = frm.PanelTitle;
                    _Info.Item.CustomizationFormText = frm.PanelTitle;
                    LayoutControlItem pLayoutControlItem = _Info.Item as LayoutControlItem;
                    if (pLayoutControlItem != null) {
                        ShortcutPanel pControl = pLayoutControlItem.Control as ShortcutPanel;
                        if (pControl != null) {
                            pControl.Caption = _Info.Item.Text;
                            this.Refresh();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Maps the clicked entry's caption to a location. The cases must match the captions
        /// created in the popup handler exactly; any other caption leaves TextLocation as it was,
        /// and it is still copied to a hosted panel.
        /// </summary>
        private void OnTextPositionClick(object sender, EventArgs e) {
            BaseLayoutItemHitInfo _Info = ((DXMenuItem)(DXMenuCheckItem)sender).Tag as BaseLayoutItemHitInfo;
            switch (((DXMenuItem)(DXMenuCheckItem)sender).Caption) {
                case "Top":
                    _Info.Item.TextLocation = Locations.Top;
                    break;
                case "Left":
                    _Info.Item.TextLocation = Locations.Left;
                    break;
                case "Bottom":
                    _Info.Item.TextLocation = Locations.Bottom;
                    break;
                case "Right":
                    _Info.Item.TextLocation = Locations.Right;
                    break;
            }
            LayoutControlItem pLayoutControlItem = _Info.Item as LayoutControlItem;
            if (pLayoutControlItem != null) {
                ShortcutPanel pControl = pLayoutControlItem.Control as ShortcutPanel;
                if (pControl != null) {
                    pControl.CaptionLocation = _Info.Item.TextLocation;
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// Copies each ShortcutPanel item's CustomizationFormText, Image and caption image into its
        /// panel. Only items in Items are visited.
        /// </summary>
        public void UpdateShortcutPanel() {
            foreach (BaseLayoutItem _Item in Items) {
                LayoutControlItem pItem = _Item as LayoutControlItem;
                if (pItem != null) {
                    if (pItem.Control is ShortcutPanel) {
                        ((ShortcutPanel)pItem.Control).Caption = pItem.CustomizationFormText;
                        ((ShortcutPanel)pItem.Control).Image = pItem.Image;
                        ((ShortcutPanel)pItem.Control).LargeImage = pItem.AppearanceItemCaption.Image;
                        // Default becomes Left, so an item with TextLocation Default gives its
                        // panel CaptionLocation Left. The four explicit sides are copied as they
                        // are, and any other value leaves CaptionLocation unchanged.
                        switch (pItem.TextLocation) {
                            case DevExpress.Utils.Locations.Default:
                                ((ShortcutPanel)pItem.Control).CaptionLocation = DevExpress.Utils.Locations.Left;
                                break;
                            case DevExpress.Utils.Locations.Left:
                            case DevExpress.Utils.Locations.Right:
                            case DevExpress.Utils.Locations.Top:
                            case DevExpress.Utils.Locations.Bottom:
                                ((ShortcutPanel)pItem.Control).CaptionLocation = pItem.TextLocation;
                                break;
                        }
                    }
                }
            }
        }
        #endregion
        #region Private Voids
        /// <summary>
        /// Turns off AllowCustomizationMenu and makes AutoSize the control-wide text align mode.
        /// The "Use Parent" menu choice makes an item follow these options.
        /// </summary>
        private void InitializeComponent() {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControl
            // 
            this.AllowCustomizationMenu = false;
            this.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AutoSize;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
