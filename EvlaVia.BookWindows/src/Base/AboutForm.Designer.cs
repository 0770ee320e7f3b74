namespace EvlaVia.BookWindows.Base
{
    partial class AboutForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
            this.aClose = new DevExpress.XtraEditors.SimpleButton();
            this.aName = new DevExpress.XtraEditors.LabelControl();
            this.aLogo = new DevExpress.XtraEditors.PictureEdit();
            this.aCopyright = new DevExpress.XtraEditors.LabelControl();
            this.aLicense = new DevExpress.XtraEditors.GroupControl();
            this.aChangeLicense = new DevExpress.XtraEditors.SimpleButton();
            this.aEdition = new DevExpress.XtraEditors.TextEdit();
            this.aKey = new DevExpress.XtraEditors.TextEdit();
            this.aEmail = new DevExpress.XtraEditors.TextEdit();
            this.aPurchaseLink = new DevExpress.XtraEditors.HyperLinkEdit();
            ((System.ComponentModel.ISupportInitialize)(this.aLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLicense)).BeginInit();
            this.aLicense.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aEdition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPurchaseLink.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // aClose
            // 
            this.aClose.Location = new System.Drawing.Point(469, 230);
            this.aClose.Name = "aClose";
            this.aClose.Size = new System.Drawing.Size(75, 23);
            this.aClose.TabIndex = 3;
            this.aClose.Text = "Close";
            this.aClose.Click += new System.EventHandler(this.aClose_Click);
            // 
            // aName
            // 
            this.aName.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.aName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.aName.Location = new System.Drawing.Point(7, 113);
            this.aName.Name = "aName";
            this.aName.Size = new System.Drawing.Size(257, 23);
            this.aName.TabIndex = 4;
            this.aName.Text = "es-Builder v{0}";
            // 
            // aLogo
            // 
            this.aLogo.EditValue = resources.GetObject("aLogo.EditValue");
            this.aLogo.Location = new System.Drawing.Point(97, 12);
            this.aLogo.Name = "aLogo";
            this.aLogo.Properties.AllowFocused = false;
            this.aLogo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.aLogo.Properties.Appearance.Options.UseBackColor = true;
            this.aLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aLogo.Properties.ReadOnly = true;
            this.aLogo.Properties.ShowMenu = false;
            this.aLogo.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
            this.aLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.aLogo.Size = new System.Drawing.Size(77, 95);
            this.aLogo.TabIndex = 5;
            // 
            // aCopyright
            // 
            this.aCopyright.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aCopyright.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aCopyright.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.aCopyright.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.aCopyright.Location = new System.Drawing.Point(7, 149);
            this.aCopyright.Name = "aCopyright";
            this.aCopyright.Size = new System.Drawing.Size(257, 16);
            this.aCopyright.TabIndex = 4;
            this.aCopyright.Text = "Copyright";
            // 
            // aLicense
            // 
            this.aLicense.Controls.Add(this.aChangeLicense);
            this.aLicense.Controls.Add(this.aEdition);
            this.aLicense.Controls.Add(this.aKey);
            this.aLicense.Controls.Add(this.aEmail);
            this.aLicense.Location = new System.Drawing.Point(285, 22);
            this.aLicense.Name = "aLicense";
            this.aLicense.Size = new System.Drawing.Size(259, 155);
            this.aLicense.TabIndex = 0;
            this.aLicense.Text = "This program is licensed to :";
            // 
            // aChangeLicense
            // 
            this.aChangeLicense.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.aChangeLicense.Location = new System.Drawing.Point(5, 120);
            this.aChangeLicense.Name = "aChangeLicense";
            this.aChangeLicense.Size = new System.Drawing.Size(249, 23);
            this.aChangeLicense.TabIndex = 3;
            this.aChangeLicense.TabStop = false;
            this.aChangeLicense.Text = "Change License";
            this.aChangeLicense.Click += new System.EventHandler(this.aChangeLicense_Click);
            // 
            // aEdition
            // 
            this.aEdition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.aEdition.EditValue = "";
            this.aEdition.Location = new System.Drawing.Point(5, 90);
            this.aEdition.Name = "aEdition";
            this.aEdition.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aEdition.Properties.Appearance.Options.UseFont = true;
            this.aEdition.Properties.Appearance.Options.UseTextOptions = true;
            this.aEdition.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aEdition.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.aEdition.Properties.ReadOnly = true;
            this.aEdition.Size = new System.Drawing.Size(249, 24);
            this.aEdition.TabIndex = 2;
            this.aEdition.TabStop = false;
            // 
            // aKey
            // 
            this.aKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.aKey.EditValue = "";
            this.aKey.Location = new System.Drawing.Point(5, 60);
            this.aKey.Name = "aKey";
            this.aKey.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aKey.Properties.Appearance.Options.UseFont = true;
            this.aKey.Properties.Appearance.Options.UseTextOptions = true;
            this.aKey.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aKey.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.aKey.Properties.ReadOnly = true;
            this.aKey.Size = new System.Drawing.Size(249, 24);
            this.aKey.TabIndex = 1;
            this.aKey.TabStop = false;
            // 
            // aEmail
            // 
            this.aEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.aEmail.EditValue = "(Freeware)";
            this.aEmail.Location = new System.Drawing.Point(5, 30);
            this.aEmail.Name = "aEmail";
            this.aEmail.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aEmail.Properties.Appearance.Options.UseFont = true;
            this.aEmail.Properties.Appearance.Options.UseTextOptions = true;
            this.aEmail.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aEmail.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.aEmail.Properties.ReadOnly = true;
            this.aEmail.Size = new System.Drawing.Size(249, 24);
            this.aEmail.TabIndex = 0;
            this.aEmail.TabStop = false;
            // 
            // aPurchaseLink
            // 
            this.aPurchaseLink.EditValue = "Click here to get a license key";
            this.aPurchaseLink.Location = new System.Drawing.Point(12, 230);
            this.aPurchaseLink.Name = "aPurchaseLink";
            this.aPurchaseLink.Properties.AllowFocused = false;
            this.aPurchaseLink.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.aPurchaseLink.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aPurchaseLink.Properties.Appearance.Options.UseBackColor = true;
            this.aPurchaseLink.Properties.Appearance.Options.UseFont = true;
            this.aPurchaseLink.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aPurchaseLink.Size = new System.Drawing.Size(384, 22);
            this.aPurchaseLink.TabIndex = 2;
            this.aPurchaseLink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.aPurchaseLink_OpenLink);
            // 
            // AboutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(561, 264);
            this.Controls.Add(this.aPurchaseLink);
            this.Controls.Add(this.aLicense);
            this.Controls.Add(this.aClose);
            this.Controls.Add(this.aLogo);
            this.Controls.Add(this.aCopyright);
            this.Controls.Add(this.aName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About es-Builder";
            ((System.ComponentModel.ISupportInitialize)(this.aLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLicense)).EndInit();
            this.aLicense.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aEdition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPurchaseLink.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton aClose;
        private DevExpress.XtraEditors.LabelControl aName;
        private DevExpress.XtraEditors.PictureEdit aLogo;
        private DevExpress.XtraEditors.LabelControl aCopyright;
        private DevExpress.XtraEditors.GroupControl aLicense;
        private DevExpress.XtraEditors.TextEdit aKey;
        private DevExpress.XtraEditors.TextEdit aEmail;
        private DevExpress.XtraEditors.TextEdit aEdition;
        private DevExpress.XtraEditors.HyperLinkEdit aPurchaseLink;
        private DevExpress.XtraEditors.SimpleButton aChangeLicense;
    }
}
