namespace EvlaVia.BookWindows.Layout {
    partial class TipOfDay {
    	/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TipOfDay));
			this.aMessage = new DevExpress.XtraEditors.LabelControl();
			this.SmallResourcesImageList = new EvlaVia.BookWindows.Utils.SmallResourcesImageList(this.components);
			this.aTrigger = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).BeginInit();
			this.SuspendLayout();
			// 
			// aMessage
			// 
			this.aMessage.AllowHtmlString = true;
			this.aMessage.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
			this.aMessage.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.aMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aMessage.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.aMessage.Appearance.ImageIndex = 28;
			this.aMessage.Appearance.ImageList = this.SmallResourcesImageList;
			this.aMessage.Appearance.Options.UseBackColor = true;
			this.aMessage.Appearance.Options.UseFont = true;
			this.aMessage.AutoEllipsis = true;
			this.aMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.aMessage.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aMessage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.aMessage.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
			this.aMessage.Location = new System.Drawing.Point(0, 0);
			this.aMessage.Name = "aMessage";
			this.aMessage.Size = new System.Drawing.Size(361, 58);
			this.aMessage.TabIndex = 0;
			this.aMessage.Text = "<b>Tip of day</b>\r\n";
			this.aMessage.Click += new System.EventHandler(this.aMessage_Click);
			this.aMessage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.aMessage_MouseDown);
			// 
			// SmallResourcesImageList
			// 
			this.SmallResourcesImageList.ImageSize = new System.Drawing.Size(16, 16);
			this.SmallResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallResourcesImageList.ImageStream")));
			this.SmallResourcesImageList.SizeType = EvlaVia.BookWindows.Utils.ResourcesImageList.ImageSizeType.Small;
			this.SmallResourcesImageList.TransparentColor = System.Drawing.Color.Empty;
			this.SmallResourcesImageList.Images.SetKeyName(0, "first");
			this.SmallResourcesImageList.Images.SetKeyName(1, "previous");
			this.SmallResourcesImageList.Images.SetKeyName(2, "next");
			this.SmallResourcesImageList.Images.SetKeyName(3, "last");
			this.SmallResourcesImageList.Images.SetKeyName(4, "plus");
			this.SmallResourcesImageList.Images.SetKeyName(5, "min");
			this.SmallResourcesImageList.Images.SetKeyName(6, "print");
			this.SmallResourcesImageList.Images.SetKeyName(7, "private");
			this.SmallResourcesImageList.Images.SetKeyName(8, "delete");
			this.SmallResourcesImageList.Images.SetKeyName(9, "chart");
			this.SmallResourcesImageList.Images.SetKeyName(10, "grid");
			this.SmallResourcesImageList.Images.SetKeyName(11, "card");
			this.SmallResourcesImageList.Images.SetKeyName(12, "grid_selected");
			this.SmallResourcesImageList.Images.SetKeyName(13, "card_selected");
			this.SmallResourcesImageList.Images.SetKeyName(14, "design");
			this.SmallResourcesImageList.Images.SetKeyName(15, "card_wizard");
			this.SmallResourcesImageList.Images.SetKeyName(16, "view");
			this.SmallResourcesImageList.Images.SetKeyName(17, "report");
			this.SmallResourcesImageList.Images.SetKeyName(18, "trash_empty");
			this.SmallResourcesImageList.Images.SetKeyName(19, "trash_full");
			this.SmallResourcesImageList.Images.SetKeyName(20, "up");
			this.SmallResourcesImageList.Images.SetKeyName(21, "down");
			this.SmallResourcesImageList.Images.SetKeyName(22, "favorites");
			this.SmallResourcesImageList.Images.SetKeyName(23, "shortcut");
			this.SmallResourcesImageList.Images.SetKeyName(24, "setup");
			this.SmallResourcesImageList.Images.SetKeyName(25, "app");
			this.SmallResourcesImageList.Images.SetKeyName(26, "book");
			this.SmallResourcesImageList.Images.SetKeyName(27, "info");
			this.SmallResourcesImageList.Images.SetKeyName(28, "idea");
			this.SmallResourcesImageList.Images.SetKeyName(29, "run_app");
			this.SmallResourcesImageList.Images.SetKeyName(30, "question");
			this.SmallResourcesImageList.Images.SetKeyName(31, "alert");
			this.SmallResourcesImageList.Images.SetKeyName(32, "warning");
			this.SmallResourcesImageList.Images.SetKeyName(33, "home");
			this.SmallResourcesImageList.Images.SetKeyName(34, "internet");
			this.SmallResourcesImageList.Images.SetKeyName(35, "check_internet");
			this.SmallResourcesImageList.Images.SetKeyName(36, "exchange");
			this.SmallResourcesImageList.Images.SetKeyName(37, "download");
			this.SmallResourcesImageList.Images.SetKeyName(38, "desktop");
			this.SmallResourcesImageList.Images.SetKeyName(39, "book_open");
			this.SmallResourcesImageList.Images.SetKeyName(40, "note");
			this.SmallResourcesImageList.Images.SetKeyName(41, "copy");
			this.SmallResourcesImageList.Images.SetKeyName(42, "paste");
			this.SmallResourcesImageList.Images.SetKeyName(43, "search");
			this.SmallResourcesImageList.Images.SetKeyName(44, "bookmark");
			this.SmallResourcesImageList.Images.SetKeyName(45, "table_private");
			this.SmallResourcesImageList.Images.SetKeyName(46, "edit");
			this.SmallResourcesImageList.Images.SetKeyName(47, "expression");
			this.SmallResourcesImageList.Images.SetKeyName(48, "field");
			this.SmallResourcesImageList.Images.SetKeyName(49, "import_field");
			this.SmallResourcesImageList.Images.SetKeyName(50, "export_field");
			this.SmallResourcesImageList.Images.SetKeyName(51, "lookup");
			this.SmallResourcesImageList.Images.SetKeyName(52, "duplicate");
			this.SmallResourcesImageList.Images.SetKeyName(53, "harddisk");
			this.SmallResourcesImageList.Images.SetKeyName(54, "upload");
			this.SmallResourcesImageList.Images.SetKeyName(55, "unpack");
			this.SmallResourcesImageList.Images.SetKeyName(56, "refresh");
			this.SmallResourcesImageList.Images.SetKeyName(57, "mydoc");
			this.SmallResourcesImageList.Images.SetKeyName(58, "child_table");
			this.SmallResourcesImageList.Images.SetKeyName(59, "tag");
			this.SmallResourcesImageList.Images.SetKeyName(60, "layout");
			this.SmallResourcesImageList.Images.SetKeyName(61, "indexer");
			this.SmallResourcesImageList.Images.SetKeyName(62, "image");
			this.SmallResourcesImageList.Images.SetKeyName(63, "open");
			this.SmallResourcesImageList.Images.SetKeyName(64, "key");
			this.SmallResourcesImageList.Images.SetKeyName(65, "mail_merge");
			this.SmallResourcesImageList.Images.SetKeyName(66, "send_mail");
			this.SmallResourcesImageList.Images.SetKeyName(67, "write_mail");
			this.SmallResourcesImageList.Images.SetKeyName(68, "import");
			this.SmallResourcesImageList.Images.SetKeyName(69, "mail_print");
			this.SmallResourcesImageList.Images.SetKeyName(70, "mail_save");
			this.SmallResourcesImageList.Images.SetKeyName(71, "idea_gray");
			// 
			// aTrigger
			// 
			this.aTrigger.Interval = 500;
			this.aTrigger.Tick += new System.EventHandler(this.aTrigger_Tick);
			// 
			// TipOfDay
			// 
			this.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.aMessage);
			this.Name = "TipOfDay";
			this.Size = new System.Drawing.Size(361, 58);
			((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraEditors.LabelControl aMessage;
		private System.Windows.Forms.Timer aTrigger;
		private EvlaVia.BookWindows.Utils.SmallResourcesImageList SmallResourcesImageList;


    }
}
