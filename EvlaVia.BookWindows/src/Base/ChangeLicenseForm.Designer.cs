namespace EvlaVia.BookWindows.Base
{
	partial class ChangeLicenseForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeLicenseForm));
			this.aClose = new DevExpress.XtraEditors.SimpleButton();
			this.aSave = new DevExpress.XtraEditors.SimpleButton();
			this.aKey = new DevExpress.XtraEditors.TextEdit();
			this.aEmail = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.aPurchaseLink = new DevExpress.XtraEditors.HyperLinkEdit();
			((System.ComponentModel.ISupportInitialize)(this.aKey.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aEmail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aPurchaseLink.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// aClose
			// 
			this.aClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.aClose.Location = new System.Drawing.Point(303, 162);
			this.aClose.Name = "aClose";
			this.aClose.Size = new System.Drawing.Size(75, 23);
			this.aClose.TabIndex = 3;
			this.aClose.Text = "Close";
			this.aClose.Click += new System.EventHandler(this.aClose_Click);
			// 
			// aSave
			// 
			this.aSave.Location = new System.Drawing.Point(222, 162);
			this.aSave.Name = "aSave";
			this.aSave.Size = new System.Drawing.Size(75, 23);
			this.aSave.TabIndex = 2;
			this.aSave.Text = "Save";
			this.aSave.Click += new System.EventHandler(this.aSave_Click);
			// 
			// aKey
			// 
			this.aKey.EditValue = "";
			this.aKey.Location = new System.Drawing.Point(105, 47);
			this.aKey.Name = "aKey";
			this.aKey.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aKey.Properties.Appearance.Options.UseFont = true;
			this.aKey.Properties.Appearance.Options.UseTextOptions = true;
			this.aKey.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.aKey.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.aKey.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.aKey.Properties.Mask.EditMask = "AAAA-AAAA-AAAA-AAAA-AAAA";
			this.aKey.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
			this.aKey.Properties.Mask.PlaceHolder = ' ';
			this.aKey.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.aKey.Size = new System.Drawing.Size(273, 24);
			this.aKey.TabIndex = 1;
			// 
			// aEmail
			// 
			this.aEmail.EditValue = "";
			this.aEmail.Location = new System.Drawing.Point(105, 17);
			this.aEmail.Name = "aEmail";
			this.aEmail.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aEmail.Properties.Appearance.Options.UseFont = true;
			this.aEmail.Properties.Appearance.Options.UseTextOptions = true;
			this.aEmail.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.aEmail.Size = new System.Drawing.Size(273, 24);
			this.aEmail.TabIndex = 0;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl1.Location = new System.Drawing.Point(12, 20);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(38, 18);
			this.labelControl1.TabIndex = 7;
			this.labelControl1.Text = "Email:";
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl2.Location = new System.Drawing.Point(12, 50);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(82, 18);
			this.labelControl2.TabIndex = 7;
			this.labelControl2.Text = "License Key:";
			// 
			// aPurchaseLink
			// 
			this.aPurchaseLink.EditValue = "Click here to get a license key";
			this.aPurchaseLink.Location = new System.Drawing.Point(12, 95);
			this.aPurchaseLink.Name = "aPurchaseLink";
			this.aPurchaseLink.Properties.AllowFocused = false;
			this.aPurchaseLink.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.aPurchaseLink.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aPurchaseLink.Properties.Appearance.Options.UseBackColor = true;
			this.aPurchaseLink.Properties.Appearance.Options.UseFont = true;
			this.aPurchaseLink.Properties.Appearance.Options.UseTextOptions = true;
			this.aPurchaseLink.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.aPurchaseLink.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.aPurchaseLink.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.aPurchaseLink.Size = new System.Drawing.Size(366, 22);
			this.aPurchaseLink.TabIndex = 8;
			this.aPurchaseLink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.aPurchaseLink_OpenLink);
			// 
			// ChangeLicenseForm
			// 
			this.AcceptButton = this.aSave;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.aClose;
			this.ClientSize = new System.Drawing.Size(390, 195);
			this.Controls.Add(this.aPurchaseLink);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.aKey);
			this.Controls.Add(this.aEmail);
			this.Controls.Add(this.aSave);
			this.Controls.Add(this.aClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ChangeLicenseForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Change License";
			((System.ComponentModel.ISupportInitialize)(this.aKey.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aEmail.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aPurchaseLink.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraEditors.SimpleButton aClose;
		private DevExpress.XtraEditors.SimpleButton aSave;
		private DevExpress.XtraEditors.TextEdit aKey;
		private DevExpress.XtraEditors.TextEdit aEmail;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.HyperLinkEdit aPurchaseLink;
	}
}
