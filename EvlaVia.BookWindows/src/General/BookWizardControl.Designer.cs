namespace EvlaVia.BookWindows.General
{
    partial class BookWizardControl
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BookWizardControl));
            this.aMainWizard = new DevExpress.XtraWizard.WizardControl();
            this.aWelcomePage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.aWelcomeTitle = new DevExpress.XtraEditors.LabelControl();
            this.aBookTypePage = new DevExpress.XtraWizard.WizardPage();
            this.aMainGallery = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.aBookTypeCaption = new DevExpress.XtraEditors.LabelControl();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.aSmallImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.aLargeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.aMainWizard)).BeginInit();
            this.aMainWizard.SuspendLayout();
            this.aWelcomePage.SuspendLayout();
            this.aBookTypePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGallery)).BeginInit();
            this.aMainGallery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLargeImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainWizard
            // 
            this.aMainWizard.Controls.Add(this.aWelcomePage);
            this.aMainWizard.Controls.Add(this.aBookTypePage);
            this.aMainWizard.Controls.Add(this.completionWizardPage1);
            this.aMainWizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainWizard.Location = new System.Drawing.Point(0, 0);
            this.aMainWizard.Name = "aMainWizard";
            this.aMainWizard.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.aWelcomePage,
            this.aBookTypePage,
            this.completionWizardPage1});
            this.aMainWizard.Size = new System.Drawing.Size(760, 511);
            this.aMainWizard.Text = "es-Builder Book Wizard";
            this.aMainWizard.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            // 
            // aWelcomePage
            // 
            this.aWelcomePage.AllowCancel = false;
            this.aWelcomePage.Controls.Add(this.aWelcomeTitle);
            this.aWelcomePage.Name = "aWelcomePage";
            this.aWelcomePage.Size = new System.Drawing.Size(700, 350);
            this.aWelcomePage.Text = "Welcome to the es-Builder Book Wizard";
            // 
            // aWelcomeTitle
            // 
            this.aWelcomeTitle.Location = new System.Drawing.Point(14, 3);
            this.aWelcomeTitle.Name = "aWelcomeTitle";
            this.aWelcomeTitle.Size = new System.Drawing.Size(401, 14);
            this.aWelcomeTitle.TabIndex = 0;
            this.aWelcomeTitle.Text = "This wizard will guide you to create a new Book. To continue, click Next.";
            // 
            // aBookTypePage
            // 
            this.aBookTypePage.Controls.Add(this.aMainGallery);
            this.aBookTypePage.Controls.Add(this.aBookTypeCaption);
            this.aBookTypePage.Name = "aBookTypePage";
            this.aBookTypePage.Size = new System.Drawing.Size(700, 350);
            this.aBookTypePage.Text = "Book Type";
            // 
            // aMainGallery
            // 
            this.aMainGallery.Controls.Add(this.galleryControlClient1);
            this.aMainGallery.DesignGalleryGroupIndex = 0;
            this.aMainGallery.DesignGalleryItemIndex = 0;
            this.aMainGallery.Gallery.FilterCaption = "Template Gallery";
            this.aMainGallery.Location = new System.Drawing.Point(14, 25);
            this.aMainGallery.Name = "aMainGallery";
            this.aMainGallery.Size = new System.Drawing.Size(673, 322);
            this.aMainGallery.TabIndex = 4;
            this.aMainGallery.Text = "Template Gallery";
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.aMainGallery;
            this.galleryControlClient1.Location = new System.Drawing.Point(2, 2);
            this.galleryControlClient1.Size = new System.Drawing.Size(652, 318);
            // 
            // aBookTypeCaption
            // 
            this.aBookTypeCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.aBookTypeCaption.Location = new System.Drawing.Point(14, 3);
            this.aBookTypeCaption.Name = "aBookTypeCaption";
            this.aBookTypeCaption.Size = new System.Drawing.Size(349, 16);
            this.aBookTypeCaption.TabIndex = 3;
            this.aBookTypeCaption.Text = "1. Please select a Book template which is close to your need:";
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.Size = new System.Drawing.Size(700, 350);
            // 
            // aSmallImageCollection
            // 
            this.aSmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("aSmallImageCollection.ImageStream")));
            this.aSmallImageCollection.Images.SetKeyName(0, "backup_32.png");
            this.aSmallImageCollection.Images.SetKeyName(1, "book_32.png");
            this.aSmallImageCollection.Images.SetKeyName(2, "book_options_32.png");
            // 
            // aLargeImageCollection
            // 
            this.aLargeImageCollection.ImageSize = new System.Drawing.Size(32, 32);
            this.aLargeImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("aLargeImageCollection.ImageStream")));
            // 
            // BookWizardControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainWizard);
            this.Name = "BookWizardControl";
            this.Size = new System.Drawing.Size(760, 511);
            ((System.ComponentModel.ISupportInitialize)(this.aMainWizard)).EndInit();
            this.aMainWizard.ResumeLayout(false);
            this.aWelcomePage.ResumeLayout(false);
            this.aWelcomePage.PerformLayout();
            this.aBookTypePage.ResumeLayout(false);
            this.aBookTypePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGallery)).EndInit();
            this.aMainGallery.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLargeImageCollection)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraWizard.WizardControl aMainWizard;
        private DevExpress.XtraWizard.WelcomeWizardPage aWelcomePage;
        private DevExpress.XtraWizard.WizardPage aBookTypePage;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private DevExpress.XtraEditors.LabelControl aWelcomeTitle;
        private DevExpress.Utils.ImageCollection aSmallImageCollection;
        private DevExpress.Utils.ImageCollection aLargeImageCollection;
        private DevExpress.XtraEditors.LabelControl aBookTypeCaption;
        private DevExpress.XtraBars.Ribbon.GalleryControl aMainGallery;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
    }
}
