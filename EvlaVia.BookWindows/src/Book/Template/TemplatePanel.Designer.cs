using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Book.Template
{
    public partial class TemplatePanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemplatePanel));
            this.SmallImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.LargeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.aMainTemplate = new DevExpress.XtraNavBar.NavBarControl();
            this.aGeneralGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.aItemBlank = new DevExpress.XtraNavBar.NavBarItem();
            this.aItemFile = new DevExpress.XtraNavBar.NavBarItem();
            this.aItemMyDocument = new DevExpress.XtraNavBar.NavBarItem();
            this.aItemInternet = new DevExpress.XtraNavBar.NavBarItem();
            this.aCategoryGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.aInternetGroup = new DevExpress.XtraNavBar.NavBarGroup();
            ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // SmallImageCollection
            // 
            this.SmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallImageCollection.ImageStream")));
            this.SmallImageCollection.Images.SetKeyName(0, "new_page");
            this.SmallImageCollection.Images.SetKeyName(1, "folder_open");
            this.SmallImageCollection.Images.SetKeyName(2, "favorites");
            this.SmallImageCollection.Images.SetKeyName(3, "internet");
            // 
            // LargeImageCollection
            // 
            this.LargeImageCollection.ImageSize = new System.Drawing.Size(32, 32);
            this.LargeImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeImageCollection.ImageStream")));
            this.LargeImageCollection.Images.SetKeyName(0, "new_page");
            this.LargeImageCollection.Images.SetKeyName(1, "folder_open");
            this.LargeImageCollection.Images.SetKeyName(2, "favorites");
            // 
            // aMainTemplate
            // 
            this.aMainTemplate.ActiveGroup = this.aGeneralGroup;
            this.aMainTemplate.AllowDrop = false;
            this.aMainTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainTemplate.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
            this.aMainTemplate.ExplorerBarGroupInterval = 5;
            this.aMainTemplate.ExplorerBarGroupOuterIndent = 5;
            this.aMainTemplate.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.aGeneralGroup,
            this.aCategoryGroup,
            this.aInternetGroup});
            this.aMainTemplate.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.aItemBlank,
            this.aItemFile,
            this.aItemMyDocument,
            this.aItemInternet});
            this.aMainTemplate.Location = new System.Drawing.Point(0, 0);
            this.aMainTemplate.Name = "aMainTemplate";
            this.aMainTemplate.OptionsNavPane.ExpandedWidth = 287;
            this.aMainTemplate.OptionsNavPane.ShowExpandButton = false;
            this.aMainTemplate.OptionsNavPane.ShowOverflowButton = false;
            this.aMainTemplate.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.aMainTemplate.Size = new System.Drawing.Size(287, 333);
            this.aMainTemplate.SmallImages = this.SmallImageCollection;
            this.aMainTemplate.TabIndex = 0;
            this.aMainTemplate.Text = "Template Panel";
            // 
            // aGeneralGroup
            // 
            this.aGeneralGroup.Caption = "General";
            this.aGeneralGroup.Expanded = true;
            this.aGeneralGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.aItemBlank),
            new DevExpress.XtraNavBar.NavBarItemLink(this.aItemFile),
            new DevExpress.XtraNavBar.NavBarItemLink(this.aItemMyDocument),
            new DevExpress.XtraNavBar.NavBarItemLink(this.aItemInternet)});
            this.aGeneralGroup.Name = "aGeneralGroup";
            // 
            // aItemBlank
            // 
            this.aItemBlank.Caption = "Blank";
            this.aItemBlank.Hint = "Show the blank Book form";
            this.aItemBlank.Name = "aItemBlank";
            this.aItemBlank.SmallImageIndex = 0;
            this.aItemBlank.Tag = "blank_book";
            this.aItemBlank.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnItemLinkClicked);
            // 
            // aItemFile
            // 
            this.aItemFile.Caption = "Folder";
            this.aItemFile.Hint = "Browse a folder";
            this.aItemFile.Name = "aItemFile";
            this.aItemFile.SmallImageIndex = 1;
            this.aItemFile.Tag = "local_folder";
            this.aItemFile.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnItemLinkClicked);
            // 
            // aItemMyDocument
            // 
            this.aItemMyDocument.Caption = "Documents";
            this.aItemMyDocument.Hint = "Browse the My Documents folder";
            this.aItemMyDocument.Name = "aItemMyDocument";
            this.aItemMyDocument.SmallImageIndex = 2;
            this.aItemMyDocument.Tag = "my_document";
            this.aItemMyDocument.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnItemLinkClicked);
            // 
            // aItemInternet
            // 
            this.aItemInternet.Caption = "Internet";
            this.aItemInternet.Hint = "Browse the internet library";
            this.aItemInternet.Name = "aItemInternet";
            this.aItemInternet.SmallImageIndex = 3;
            this.aItemInternet.Tag = "internet";
            this.aItemInternet.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnItemLinkClicked);
            // 
            // aCategoryGroup
            // 
            this.aCategoryGroup.Caption = "Category";
            this.aCategoryGroup.Name = "aCategoryGroup";
            // 
            // aInternetGroup
            // 
            this.aInternetGroup.Caption = "Internet";
            this.aInternetGroup.Name = "aInternetGroup";
            // 
            // TemplatePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainTemplate);
            this.Name = "TemplatePanel";
            this.Size = new System.Drawing.Size(287, 333);
            ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainTemplate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.ImageCollection SmallImageCollection;
        private DevExpress.Utils.ImageCollection LargeImageCollection;
        private DevExpress.XtraNavBar.NavBarControl aMainTemplate;
        private DevExpress.XtraNavBar.NavBarGroup aGeneralGroup;
        private DevExpress.XtraNavBar.NavBarItem aItemBlank;
        private DevExpress.XtraNavBar.NavBarItem aItemFile;
        private DevExpress.XtraNavBar.NavBarGroup aCategoryGroup;
        private DevExpress.XtraNavBar.NavBarGroup aInternetGroup;
        private DevExpress.XtraNavBar.NavBarItem aItemMyDocument;
        private DevExpress.XtraNavBar.NavBarItem aItemInternet;
    }
}
