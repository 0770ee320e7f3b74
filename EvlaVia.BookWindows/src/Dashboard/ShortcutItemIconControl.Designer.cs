namespace EvlaVia.BookWindows.Dashboard
{
    partial class ShortcutItemIconControl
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
        /// The components
        /// </summary> 
        private DevExpress.XtraEditors.PictureEdit aLargeImage;
        private DevExpress.XtraEditors.PictureEdit aSmallImage;
        private DevExpress.XtraEditors.LabelControl aLargeImageText;
        private DevExpress.XtraEditors.LabelControl aSmallImageText;
        private DevExpress.XtraEditors.SimpleButton aLoadIcon;
        private DevExpress.XtraEditors.SimpleButton aUseDefault;
        private DevExpress.Utils.ImageCollection SmallImageCollection;
        private DevExpress.Utils.ImageCollection LargeImageCollection;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private BookWindows.DevControl.InternalImageComboBox aInternalIcon;

        /// <summary> 
        /// Initializes the component.
        /// </summary> 
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShortcutItemIconControl));
            this.aLargeImage = new DevExpress.XtraEditors.PictureEdit();
            this.aSmallImage = new DevExpress.XtraEditors.PictureEdit();
            this.aLargeImageText = new DevExpress.XtraEditors.LabelControl();
            this.aSmallImageText = new DevExpress.XtraEditors.LabelControl();
            this.aLoadIcon = new DevExpress.XtraEditors.SimpleButton();
            this.aUseDefault = new DevExpress.XtraEditors.SimpleButton();
            this.SmallImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.LargeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.aInternalIcon = new BookWindows.DevControl.InternalImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.aLargeImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSmallImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aInternalIcon.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // aLargeImage
            // 
            this.aLargeImage.Location = new System.Drawing.Point(39, 18);
            this.aLargeImage.Name = "aLargeImage";
            this.aLargeImage.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.aLargeImage.Properties.Appearance.Options.UseBackColor = true;
            this.aLargeImage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aLargeImage.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.aLargeImage.Properties.ReadOnly = true;
            this.aLargeImage.Properties.ShowMenu = false;
            this.aLargeImage.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.aLargeImage.Size = new System.Drawing.Size(96, 96);
            this.aLargeImage.TabIndex = 0;
            // 
            // aSmallImage
            // 
            this.aSmallImage.Location = new System.Drawing.Point(39, 140);
            this.aSmallImage.Name = "aSmallImage";
            this.aSmallImage.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.aSmallImage.Properties.Appearance.Options.UseBackColor = true;
            this.aSmallImage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aSmallImage.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.aSmallImage.Properties.ReadOnly = true;
            this.aSmallImage.Properties.ShowMenu = false;
            this.aSmallImage.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.aSmallImage.Size = new System.Drawing.Size(96, 96);
            this.aSmallImage.TabIndex = 0;
            // 
            // aLargeImageText
            // 
            this.aLargeImageText.Location = new System.Drawing.Point(66, 120);
            this.aLargeImageText.Name = "aLargeImageText";
            this.aLargeImageText.Size = new System.Drawing.Size(42, 14);
            this.aLargeImageText.TabIndex = 1;
            this.aLargeImageText.Text = "32 x 32";
            // 
            // aSmallImageText
            // 
            this.aSmallImageText.Location = new System.Drawing.Point(66, 242);
            this.aSmallImageText.Name = "aSmallImageText";
            this.aSmallImageText.Size = new System.Drawing.Size(42, 14);
            this.aSmallImageText.TabIndex = 1;
            this.aSmallImageText.Text = "16 x 16";
            // 
            // aLoadIcon
            // 
            this.aLoadIcon.Location = new System.Drawing.Point(209, 52);
            this.aLoadIcon.Name = "aLoadIcon";
            this.aLoadIcon.Size = new System.Drawing.Size(97, 32);
            this.aLoadIcon.TabIndex = 0;
            this.aLoadIcon.TabStop = false;
            this.aLoadIcon.Text = "Load Icon";
            this.aLoadIcon.Click += new System.EventHandler(this.aLoadIcon_Click);
            // 
            // aUseDefault
            // 
            this.aUseDefault.Location = new System.Drawing.Point(209, 127);
            this.aUseDefault.Name = "aUseDefault";
            this.aUseDefault.Size = new System.Drawing.Size(97, 32);
            this.aUseDefault.TabIndex = 1;
            this.aUseDefault.TabStop = false;
            this.aUseDefault.Text = "Use Default";
            this.aUseDefault.Click += new System.EventHandler(this.aUseDefault_Click);
            // 
            // SmallImageCollection
            // 
            this.SmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallImageCollection.ImageStream")));
            // 
            // LargeImageCollection
            // 
            this.LargeImageCollection.ImageSize = new System.Drawing.Size(32, 32);
            this.LargeImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeImageCollection.ImageStream")));
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(209, 208);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 14);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Internal Icon";
            // 
            // aInternalIcon
            // 
            this.aInternalIcon.Location = new System.Drawing.Point(209, 228);
            this.aInternalIcon.Name = "aInternalIcon";
            this.aInternalIcon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aInternalIcon.Size = new System.Drawing.Size(97, 20);
            this.aInternalIcon.TabIndex = 2;
            this.aInternalIcon.ImageSelected += new System.EventHandler<BookWindows.DevControl.InternalImageComboBox.ImageSelectedArgs>(this.aInternalIcon_ImageSelected);
            // 
            // ShortcutItemIconControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aInternalIcon);
            this.Controls.Add(this.aUseDefault);
            this.Controls.Add(this.aLoadIcon);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.aSmallImageText);
            this.Controls.Add(this.aLargeImageText);
            this.Controls.Add(this.aSmallImage);
            this.Controls.Add(this.aLargeImage);
            this.Name = "ShortcutItemIconControl";
            this.Size = new System.Drawing.Size(360, 298);
            ((System.ComponentModel.ISupportInitialize)(this.aLargeImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSmallImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aInternalIcon.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
