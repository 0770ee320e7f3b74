namespace EvlaVia.BookWindows.Editor.Image
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    partial class GalleryEditor
    {
        private GalleryPanel aGalleryPanel;
        private BarManager aMainBar;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private PopupMenu aPopupMenu;
        private BarButtonItem aAddImages;
        private BarButtonItem aClearImages;
        private BarButtonItem aExportImages;
        private BarButtonItem aColumn1;
        private BarButtonItem aColumn2;
        private BarButtonItem aColumn3;
        private BarButtonItem aColumn4;
        private BarButtonItem aColumn5;
        private BarButtonItem aResetColumn;
        private BarButtonItem aPasteImage;
        private BarSubItem aColumnMenu;
        private BarCheckItem aSnapshot;
        private IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GalleryEditor));
            this.aGalleryPanel = new EvlaVia.BookWindows.Editor.Image.GalleryPanel();
            this.aMainBar = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.aAddImages = new DevExpress.XtraBars.BarButtonItem();
            this.aClearImages = new DevExpress.XtraBars.BarButtonItem();
            this.aExportImages = new DevExpress.XtraBars.BarButtonItem();
            this.aPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.aColumn1 = new DevExpress.XtraBars.BarButtonItem();
            this.aColumn2 = new DevExpress.XtraBars.BarButtonItem();
            this.aColumn3 = new DevExpress.XtraBars.BarButtonItem();
            this.aColumn4 = new DevExpress.XtraBars.BarButtonItem();
            this.aColumn5 = new DevExpress.XtraBars.BarButtonItem();
            this.aResetColumn = new DevExpress.XtraBars.BarButtonItem();
            this.aPasteImage = new DevExpress.XtraBars.BarButtonItem();
            this.aColumnMenu = new DevExpress.XtraBars.BarSubItem();
            this.aSnapshot = new DevExpress.XtraBars.BarCheckItem();
            ((System.ComponentModel.ISupportInitialize)(this.aMainBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // aGalleryPanel
            // 
            this.aGalleryPanel.AutoScroll = true;
            this.aGalleryPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aGalleryPanel.ImageBorder = true;
            this.aGalleryPanel.ImageSize = 32;
            this.aGalleryPanel.ImageTransparentBackground = false;
            this.aGalleryPanel.Location = new System.Drawing.Point(0, 0);
            this.aGalleryPanel.Name = "aGalleryPanel";
            this.aGalleryPanel.Options = null;
            this.aGalleryPanel.Size = new System.Drawing.Size(417, 375);
            this.aGalleryPanel.TabIndex = 0;
            this.aGalleryPanel.DataChanged += new System.EventHandler(this.aGalleryPanel_DataChanged);
            // 
            // aMainBar
            // 
            this.aMainBar.DockControls.Add(this.barDockControlTop);
            this.aMainBar.DockControls.Add(this.barDockControlBottom);
            this.aMainBar.DockControls.Add(this.barDockControlLeft);
            this.aMainBar.DockControls.Add(this.barDockControlRight);
            this.aMainBar.Form = this;
            this.aMainBar.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.aAddImages,
            this.aClearImages,
            this.aExportImages,
            this.aColumn1,
            this.aColumn2,
            this.aColumn3,
            this.aColumn4,
            this.aColumn5,
            this.aResetColumn,
            this.aPasteImage,
            this.aColumnMenu,
            this.aSnapshot});
            this.aMainBar.MaxItemId = 12;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(417, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 375);
            this.barDockControlBottom.Size = new System.Drawing.Size(417, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 375);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(417, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 375);
            // 
            // aAddImages
            // 
            this.aAddImages.Caption = "Add New Images";
            this.aAddImages.Glyph = ((System.Drawing.Image)(resources.GetObject("aAddImages.Glyph")));
            this.aAddImages.Id = 0;
            this.aAddImages.Name = "aAddImages";
            this.aAddImages.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aAddImages_ItemClick);
            // 
            // aClearImages
            // 
            this.aClearImages.Caption = "Clear All Images";
            this.aClearImages.Glyph = ((System.Drawing.Image)(resources.GetObject("aClearImages.Glyph")));
            this.aClearImages.Id = 1;
            this.aClearImages.Name = "aClearImages";
            this.aClearImages.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aClearImages_ItemClick);
            // 
            // aExportImages
            // 
            this.aExportImages.Caption = "Export All Images";
            this.aExportImages.Id = 2;
            this.aExportImages.Name = "aExportImages";
            this.aExportImages.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aExportImages_ItemClick);
            // 
            // aPopupMenu
            // 
            this.aPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.aAddImages),
            new DevExpress.XtraBars.LinkPersistInfo(this.aClearImages),
            new DevExpress.XtraBars.LinkPersistInfo(this.aPasteImage),
            new DevExpress.XtraBars.LinkPersistInfo(this.aExportImages, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.aColumnMenu, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.aSnapshot)});
            this.aPopupMenu.Manager = this.aMainBar;
            this.aPopupMenu.Name = "aPopupMenu";
            this.aPopupMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.aPopupMenu_BeforePopup);
            // 
            // aColumn1
            // 
            this.aColumn1.Caption = "1 Column";
            this.aColumn1.Id = 3;
            this.aColumn1.Name = "aColumn1";
            this.aColumn1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aColumn1_ItemClick);
            // 
            // aColumn2
            // 
            this.aColumn2.Caption = "2 Columns";
            this.aColumn2.Id = 4;
            this.aColumn2.Name = "aColumn2";
            this.aColumn2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aColumn2_ItemClick);
            // 
            // aColumn3
            // 
            this.aColumn3.Caption = "3 Columns";
            this.aColumn3.Id = 5;
            this.aColumn3.Name = "aColumn3";
            this.aColumn3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aColumn3_ItemClick);
            // 
            // aColumn4
            // 
            this.aColumn4.Caption = "4 Columns";
            this.aColumn4.Id = 6;
            this.aColumn4.Name = "aColumn4";
            this.aColumn4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aColumn4_ItemClick);
            // 
            // aColumn5
            // 
            this.aColumn5.Caption = "5 Columns";
            this.aColumn5.Id = 7;
            this.aColumn5.Name = "aColumn5";
            this.aColumn5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aColumn5_ItemClick);
            // 
            // aResetColumn
            // 
            this.aResetColumn.Caption = "Reset Column";
            this.aResetColumn.Id = 8;
            this.aResetColumn.Name = "aResetColumn";
            this.aResetColumn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aResetColumn_ItemClick);
            // 
            // aPasteImage
            // 
            this.aPasteImage.Caption = "Paste Image";
            this.aPasteImage.Id = 9;
            this.aPasteImage.Name = "aPasteImage";
            this.aPasteImage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aPasteImage_ItemClick);
            // 
            // aColumnMenu
            // 
            this.aColumnMenu.Caption = "Column";
            this.aColumnMenu.Id = 10;
            this.aColumnMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.aColumn1),
            new DevExpress.XtraBars.LinkPersistInfo(this.aColumn2),
            new DevExpress.XtraBars.LinkPersistInfo(this.aColumn3),
            new DevExpress.XtraBars.LinkPersistInfo(this.aColumn4),
            new DevExpress.XtraBars.LinkPersistInfo(this.aColumn5),
            new DevExpress.XtraBars.LinkPersistInfo(this.aResetColumn, true)});
            this.aColumnMenu.Name = "aColumnMenu";
            // 
            // aSnapshot
            // 
            this.aSnapshot.Caption = "Snapshot";
            this.aSnapshot.Id = 11;
            this.aSnapshot.Name = "aSnapshot";
            this.aSnapshot.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.aSnapshot_CheckedChanged);
            // 
            // GalleryEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aGalleryPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "GalleryEditor";
            this.Size = new System.Drawing.Size(417, 375);
            ((System.ComponentModel.ISupportInitialize)(this.aMainBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupMenu)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
