namespace EvlaVia.BookWindows.Dashboard
{
	partial class ShortcutPanel
	{
		/// <summary> 
		/// 設計工具所需的變數。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.FlowLayoutPanel aMainPanel;
		private DevExpress.Utils.ToolTipController aMainTooltip;
		private DevExpress.XtraEditors.GroupControl aMainGroup;
		private DevExpress.XtraEditors.CheckEdit aTrigger;

		/// <summary> 
		/// 清除任何使用中的資源。
		/// </summary>
		/// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 元件設計工具產生的程式碼

		/// <summary> 
		/// 此為設計工具 (Designer)support 所需的方法 - 請勿使用程式碼編輯器來修改
		/// 這個方法的內容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.aMainPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.aMainTooltip = new DevExpress.Utils.ToolTipController(this.components);
			this.aMainGroup = new DevExpress.XtraEditors.GroupControl();
			this.aTrigger = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.aMainGroup)).BeginInit();
			this.aMainGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.aTrigger.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// aMainPanel
			// 
			this.aMainPanel.AllowDrop = true;
			this.aMainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.aMainPanel.Location = new System.Drawing.Point(2, 23);
			this.aMainPanel.Name = "aMainPanel";
			this.aMainPanel.Padding = new System.Windows.Forms.Padding(5);
			this.aMainPanel.Size = new System.Drawing.Size(421, 298);
			this.aMainPanel.TabIndex = 0;
			this.aMainPanel.DragDrop += new System.Windows.Forms.DragEventHandler(this.aMainPanel_DragDrop);
			this.aMainPanel.DragEnter += new System.Windows.Forms.DragEventHandler(this.aMainPanel_DragEnter);
			this.aMainPanel.DragOver += new System.Windows.Forms.DragEventHandler(this.aMainPanel_DragOver);
			this.aMainPanel.DragLeave += new System.EventHandler(this.aMainPanel_DragLeave);
			this.aMainPanel.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.aMainPanel_GiveFeedback);
			this.aMainPanel.MouseEnter += new System.EventHandler(this.aMainPanel_MouseEnter);
			this.aMainPanel.MouseLeave += new System.EventHandler(this.aMainPanel_MouseLeave);
			// 
			// aMainTooltip
			// 
			this.aMainTooltip.AutoPopDelay = 3000;
			this.aMainTooltip.InitialDelay = 3000;
			this.aMainTooltip.ReshowDelay = 3000;
			// 
			// aMainGroup
			// 
			this.aMainGroup.CaptionImagePadding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.aMainGroup.Controls.Add(this.aTrigger);
			this.aMainGroup.Controls.Add(this.aMainPanel);
			this.aMainGroup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.aMainGroup.Location = new System.Drawing.Point(0, 0);
			this.aMainGroup.Name = "aMainGroup";
			this.aMainGroup.Size = new System.Drawing.Size(425, 323);
			this.aMainGroup.TabIndex = 1;
			this.aMainGroup.Text = "Shortcut";
			// 
			// aTrigger
			// 
			this.aTrigger.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.aTrigger.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aTrigger.EditValue = true;
			this.aTrigger.Location = new System.Drawing.Point(401, 2);
			this.aTrigger.Name = "aTrigger";
			this.aTrigger.Properties.AllowFocused = false;
			this.aTrigger.Properties.Caption = "";
			this.aTrigger.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
			this.aTrigger.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
			this.aTrigger.Properties.PictureChecked = global::EvlaVia.BookWindows.Properties.Resources.window_trigger_open_16;
			this.aTrigger.Properties.PictureUnchecked = global::EvlaVia.BookWindows.Properties.Resources.window_trigger_close_16;
			this.aTrigger.Size = new System.Drawing.Size(20, 20);
			this.aTrigger.TabIndex = 2;
			this.aTrigger.TabStop = false;
			this.aTrigger.Visible = false;
			this.aTrigger.CheckedChanged += new System.EventHandler(this.aTrigger_CheckedChanged);
			// 
			// ShortcutPanel
			// 
			this.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.aMainGroup);
			this.Name = "ShortcutPanel";
			this.Size = new System.Drawing.Size(425, 323);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.ShortcutPanel_Paint);
			this.Move += new System.EventHandler(this.ShortcutPanel_Move);
			this.Resize += new System.EventHandler(this.ShortcutPanel_Resize);
			((System.ComponentModel.ISupportInitialize)(this.aMainGroup)).EndInit();
			this.aMainGroup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.aTrigger.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
