namespace EvlaVia.BookWindows.Plugin.Schedule
{
	partial class ScheduleAppointmentControl
	{
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 组件设计器生成的代码

		/// <summary> 
		/// 设计器支持所需的方法 - 不要修改
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.aImage = new DevExpress.XtraEditors.PictureEdit();
			this.aTitle = new DevExpress.XtraEditors.LabelControl();
			this.aLocation = new DevExpress.XtraEditors.LabelControl();
			this.aDescription = new DevExpress.XtraEditors.LabelControl();
			this.aStatusImage = new DevExpress.XtraEditors.PictureEdit();
			((System.ComponentModel.ISupportInitialize)(this.aImage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aStatusImage.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// aImage
			// 
			this.aImage.Dock = System.Windows.Forms.DockStyle.Left;
			this.aImage.Location = new System.Drawing.Point(17, 0);
			this.aImage.Name = "aImage";
			this.aImage.Properties.AllowFocused = false;
			this.aImage.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.aImage.Properties.Appearance.Options.UseBackColor = true;
			this.aImage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.aImage.Properties.NullText = " ";
			this.aImage.Properties.Padding = new System.Windows.Forms.Padding(2, 2, 0, 0);
			this.aImage.Properties.PictureAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.aImage.Properties.ReadOnly = true;
			this.aImage.Properties.ShowMenu = false;
			this.aImage.Size = new System.Drawing.Size(38, 64);
			this.aImage.TabIndex = 0;
			// 
			// aTitle
			// 
			this.aTitle.AllowHtmlString = true;
			this.aTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.aTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.aTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.aTitle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.aTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.aTitle.Location = new System.Drawing.Point(59, 3);
			this.aTitle.Name = "aTitle";
			this.aTitle.Size = new System.Drawing.Size(152, 14);
			this.aTitle.TabIndex = 1;
			this.aTitle.Text = "Title";
			// 
			// aLocation
			// 
			this.aLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.aLocation.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.aLocation.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.aLocation.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.aLocation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.aLocation.Location = new System.Drawing.Point(59, 23);
			this.aLocation.Name = "aLocation";
			this.aLocation.Size = new System.Drawing.Size(152, 14);
			this.aLocation.TabIndex = 1;
			this.aLocation.Text = "Location";
			// 
			// aDescription
			// 
			this.aDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.aDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.aDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.aDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.aDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.aDescription.Location = new System.Drawing.Point(59, 43);
			this.aDescription.Name = "aDescription";
			this.aDescription.Size = new System.Drawing.Size(152, 14);
			this.aDescription.TabIndex = 1;
			this.aDescription.Text = "Description";
			// 
			// aStatusImage
			// 
			this.aStatusImage.Dock = System.Windows.Forms.DockStyle.Left;
			this.aStatusImage.Location = new System.Drawing.Point(0, 0);
			this.aStatusImage.Name = "aStatusImage";
			this.aStatusImage.Properties.AllowFocused = false;
			this.aStatusImage.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.aStatusImage.Properties.Appearance.Options.UseBackColor = true;
			this.aStatusImage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.aStatusImage.Properties.NullText = " ";
			this.aStatusImage.Properties.ReadOnly = true;
			this.aStatusImage.Properties.ShowMenu = false;
			this.aStatusImage.Size = new System.Drawing.Size(17, 64);
			this.aStatusImage.TabIndex = 2;
			// 
			// ScheduleAppointmentControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.aImage);
			this.Controls.Add(this.aStatusImage);
			this.Controls.Add(this.aDescription);
			this.Controls.Add(this.aLocation);
			this.Controls.Add(this.aTitle);
			this.Name = "ScheduleAppointmentControl";
			this.Size = new System.Drawing.Size(216, 64);
			((System.ComponentModel.ISupportInitialize)(this.aImage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aStatusImage.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraEditors.PictureEdit aImage;
		private DevExpress.XtraEditors.LabelControl aTitle;
		private DevExpress.XtraEditors.LabelControl aLocation;
		private DevExpress.XtraEditors.LabelControl aDescription;
		private DevExpress.XtraEditors.PictureEdit aStatusImage;
	}
}
