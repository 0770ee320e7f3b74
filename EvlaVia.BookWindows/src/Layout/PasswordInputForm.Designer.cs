namespace EvlaVia.BookWindows.Layout
{
	partial class PasswordInputForm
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordInputForm));
			this.aOldPassword = new DevExpress.XtraEditors.TextEdit();
			this.aPasswordLabel = new DevExpress.XtraEditors.LabelControl();
			this.aOk = new DevExpress.XtraEditors.SimpleButton();
			this.aCancel = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.aNewPassword = new DevExpress.XtraEditors.TextEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.aConfirmPassword = new DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.aOldPassword.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aNewPassword.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aConfirmPassword.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// aOldPassword
			// 
			this.aOldPassword.Location = new System.Drawing.Point(133, 19);
			this.aOldPassword.Name = "aOldPassword";
			this.aOldPassword.Properties.PasswordChar = '*';
			this.aOldPassword.Size = new System.Drawing.Size(157, 20);
			this.aOldPassword.TabIndex = 1;
			// 
			// aPasswordLabel
			// 
			this.aPasswordLabel.Location = new System.Drawing.Point(12, 22);
			this.aPasswordLabel.Name = "aPasswordLabel";
			this.aPasswordLabel.Size = new System.Drawing.Size(93, 13);
			this.aPasswordLabel.TabIndex = 7;
			this.aPasswordLabel.Text = "Current Password :";
			// 
			// aOk
			// 
			this.aOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.aOk.Location = new System.Drawing.Point(138, 182);
			this.aOk.Name = "aOk";
			this.aOk.Size = new System.Drawing.Size(76, 23);
			this.aOk.TabIndex = 4;
			this.aOk.Text = "Ok";
			this.aOk.Click += new System.EventHandler(this.aOk_Click);
			// 
			// aCancel
			// 
			this.aCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.aCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.aCancel.Location = new System.Drawing.Point(220, 182);
			this.aCancel.Name = "aCancel";
			this.aCancel.Size = new System.Drawing.Size(76, 23);
			this.aCancel.TabIndex = 5;
			this.aCancel.Text = "Cancel";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(12, 63);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(77, 13);
			this.labelControl1.TabIndex = 7;
			this.labelControl1.Text = "New Password :";
			// 
			// aNewPassword
			// 
			this.aNewPassword.Location = new System.Drawing.Point(133, 60);
			this.aNewPassword.Name = "aNewPassword";
			this.aNewPassword.Properties.PasswordChar = '*';
			this.aNewPassword.Size = new System.Drawing.Size(157, 20);
			this.aNewPassword.TabIndex = 2;
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(12, 112);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(99, 13);
			this.labelControl2.TabIndex = 7;
			this.labelControl2.Text = "Re-enter Password :";
			// 
			// aConfirmPassword
			// 
			this.aConfirmPassword.Location = new System.Drawing.Point(133, 109);
			this.aConfirmPassword.Name = "aConfirmPassword";
			this.aConfirmPassword.Properties.PasswordChar = '*';
			this.aConfirmPassword.Size = new System.Drawing.Size(157, 20);
			this.aConfirmPassword.TabIndex = 3;
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(12, 82);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(114, 13);
			this.labelControl3.TabIndex = 7;
			this.labelControl3.Text = "(Blank for no password)";
			// 
			// PasswordInputForm
			// 
			this.AcceptButton = this.aOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.CancelButton = this.aCancel;
			this.ClientSize = new System.Drawing.Size(308, 217);
			this.Controls.Add(this.aConfirmPassword);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.aNewPassword);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.aOldPassword);
			this.Controls.Add(this.aPasswordLabel);
			this.Controls.Add(this.aOk);
			this.Controls.Add(this.aCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PasswordInputForm";
			this.Text = "Password";
			((System.ComponentModel.ISupportInitialize)(this.aOldPassword.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aNewPassword.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aConfirmPassword.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraEditors.TextEdit aOldPassword;
		private DevExpress.XtraEditors.LabelControl aPasswordLabel;
		private DevExpress.XtraEditors.SimpleButton aOk;
		private DevExpress.XtraEditors.SimpleButton aCancel;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit aNewPassword;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit aConfirmPassword;
		private DevExpress.XtraEditors.LabelControl labelControl3;
	}
}
