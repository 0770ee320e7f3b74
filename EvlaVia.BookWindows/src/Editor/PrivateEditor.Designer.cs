namespace EvlaVia.BookWindows.Editor
{
	partial class PrivateEditor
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.aMessage = new DevExpress.XtraEditors.LabelControl();
			this.SuspendLayout();
			// 
			// aMessage
			// 
			this.aMessage.Appearance.Options.UseTextOptions = true;
			this.aMessage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.aMessage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.aMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.aMessage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.aMessage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.aMessage.Location = new System.Drawing.Point(0, 0);
			this.aMessage.Name = "aMessage";
			this.aMessage.Size = new System.Drawing.Size(177, 37);
			this.aMessage.TabIndex = 0;
			this.aMessage.Text = "[Private]";
			// 
			// PrivateEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.aMessage);
			this.Name = "PrivateEditor";
			this.Size = new System.Drawing.Size(177, 37);
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraEditors.LabelControl aMessage;
	}
}
