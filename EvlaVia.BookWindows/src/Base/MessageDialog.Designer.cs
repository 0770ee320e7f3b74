namespace EvlaVia.BookWindows.Base
{
	partial class MessageDialog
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageDialog));
			this.aButtonClose = new DevExpress.XtraEditors.SimpleButton();
			this.aButtonOk = new DevExpress.XtraEditors.SimpleButton();
			this.aButtonThird = new DevExpress.XtraEditors.SimpleButton();
			this.aIcon = new DevExpress.XtraEditors.PictureEdit();
			this.aMessage = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.aIcon.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// aButtonClose
			// 
			this.aButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.aButtonClose.Location = new System.Drawing.Point(310, 161);
			this.aButtonClose.Name = "aButtonClose";
			this.aButtonClose.Size = new System.Drawing.Size(75, 23);
			this.aButtonClose.TabIndex = 4;
			this.aButtonClose.Text = "Close";
			// 
			// aButtonOk
			// 
			this.aButtonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.aButtonOk.Location = new System.Drawing.Point(229, 161);
			this.aButtonOk.Name = "aButtonOk";
			this.aButtonOk.Size = new System.Drawing.Size(75, 23);
			this.aButtonOk.TabIndex = 3;
			this.aButtonOk.Text = "Ok";
			// 
			// aButtonThird
			// 
			this.aButtonThird.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.aButtonThird.Location = new System.Drawing.Point(148, 161);
			this.aButtonThird.Name = "aButtonThird";
			this.aButtonThird.Size = new System.Drawing.Size(75, 23);
			this.aButtonThird.TabIndex = 2;
			this.aButtonThird.Text = "Third";
			this.aButtonThird.Visible = false;
			// 
			// aIcon
			// 
			this.aIcon.Location = new System.Drawing.Point(12, 12);
			this.aIcon.Name = "aIcon";
			this.aIcon.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.aIcon.Properties.Appearance.Options.UseBackColor = true;
			this.aIcon.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.aIcon.Properties.NullText = " ";
			this.aIcon.Properties.ShowMenu = false;
			this.aIcon.ShowToolTips = false;
			this.aIcon.Size = new System.Drawing.Size(64, 64);
			this.aIcon.TabIndex = 0;
			// 
			// aMessage
			// 
			this.aMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.aMessage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.aMessage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.aMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.aMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.aMessage.Location = new System.Drawing.Point(93, 29);
			this.aMessage.Name = "aMessage";
			this.aMessage.Padding = new System.Windows.Forms.Padding(5);
			this.aMessage.Size = new System.Drawing.Size(292, 113);
			this.aMessage.TabIndex = 1;
			this.aMessage.Text = "-";
			this.aMessage.UseMnemonic = false;
			// 
			// MessageDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(397, 196);
			this.Controls.Add(this.aMessage);
			this.Controls.Add(this.aIcon);
			this.Controls.Add(this.aButtonThird);
			this.Controls.Add(this.aButtonOk);
			this.Controls.Add(this.aButtonClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MessageDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "MessageDialog";
			((System.ComponentModel.ISupportInitialize)(this.aIcon.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		private DevExpress.XtraEditors.SimpleButton aButtonClose;
		private DevExpress.XtraEditors.SimpleButton aButtonOk;
		private DevExpress.XtraEditors.SimpleButton aButtonThird;
		private DevExpress.XtraEditors.PictureEdit aIcon;
		private DevExpress.XtraEditors.LabelControl aMessage;
	}
}
