namespace EvlaVia.BookWindows.Layout
{
    partial class ItemListPanel
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemListPanel));
            this.aCommandPanel = new DevExpress.XtraEditors.PanelControl();
            this.aAddButton = new DevExpress.XtraEditors.SimpleButton();
            this.SmallResourcesImageList = new EvlaVia.BookWindows.Utils.SmallResourcesImageList(this.components);
            this.aMoveUp = new DevExpress.XtraEditors.SimpleButton();
            this.aMoveDown = new DevExpress.XtraEditors.SimpleButton();
            this.aManager = new DevExpress.XtraEditors.SimpleButton();
            this.LargeResourcesImageList = new EvlaVia.BookWindows.Utils.LargeResourcesImageList(this.components);
            this.aMainItemPanel = new DevExpress.XtraEditors.XtraScrollableControl();
            this.aScrollPanel = new EvlaVia.BookWindows.Layout.ScrollPanel();
            this.aMainToolTip = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.aCommandPanel)).BeginInit();
            this.aCommandPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).BeginInit();
            this.aScrollPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // aCommandPanel
            // 
            this.aCommandPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aCommandPanel.Controls.Add(this.aAddButton);
            this.aCommandPanel.Controls.Add(this.aMoveUp);
            this.aCommandPanel.Controls.Add(this.aMoveDown);
            this.aCommandPanel.Controls.Add(this.aManager);
            this.aCommandPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.aCommandPanel.Location = new System.Drawing.Point(3, 299);
            this.aCommandPanel.Name = "aCommandPanel";
            this.aCommandPanel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.aCommandPanel.Size = new System.Drawing.Size(187, 33);
            this.aCommandPanel.TabIndex = 0;
            // 
            // aAddButton
            // 
            this.aAddButton.AllowFocus = false;
            this.aAddButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aAddButton.ImageIndex = 4;
            this.aAddButton.ImageList = this.SmallResourcesImageList;
            this.aAddButton.Location = new System.Drawing.Point(0, 5);
            this.aAddButton.Name = "aAddButton";
            this.aAddButton.Size = new System.Drawing.Size(103, 28);
            this.aAddButton.TabIndex = 0;
            this.aAddButton.TabStop = false;
            this.aAddButton.Text = "Add New";
            this.aAddButton.Click += new System.EventHandler(this.aAddButton_Click);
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
            // 
            // aMoveUp
            // 
            this.aMoveUp.AllowFocus = false;
            this.aMoveUp.Dock = System.Windows.Forms.DockStyle.Right;
            this.aMoveUp.ImageIndex = 20;
            this.aMoveUp.ImageList = this.SmallResourcesImageList;
            this.aMoveUp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.aMoveUp.Location = new System.Drawing.Point(103, 5);
            this.aMoveUp.Name = "aMoveUp";
            this.aMoveUp.Size = new System.Drawing.Size(28, 28);
            this.aMoveUp.TabIndex = 1;
            this.aMoveUp.TabStop = false;
            this.aMoveUp.ToolTip = "Move Up";
            this.aMoveUp.Visible = false;
            this.aMoveUp.Click += new System.EventHandler(this.aMoveUp_Click);
            // 
            // aMoveDown
            // 
            this.aMoveDown.AllowFocus = false;
            this.aMoveDown.Dock = System.Windows.Forms.DockStyle.Right;
            this.aMoveDown.ImageIndex = 21;
            this.aMoveDown.ImageList = this.SmallResourcesImageList;
            this.aMoveDown.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.aMoveDown.Location = new System.Drawing.Point(131, 5);
            this.aMoveDown.Name = "aMoveDown";
            this.aMoveDown.Size = new System.Drawing.Size(28, 28);
            this.aMoveDown.TabIndex = 2;
            this.aMoveDown.TabStop = false;
            this.aMoveDown.ToolTip = "Move Down";
            this.aMoveDown.Visible = false;
            this.aMoveDown.Click += new System.EventHandler(this.aMoveDown_Click);
            // 
            // aManager
            // 
            this.aManager.AllowFocus = false;
            this.aManager.Dock = System.Windows.Forms.DockStyle.Right;
            this.aManager.ImageIndex = 24;
            this.aManager.ImageList = this.SmallResourcesImageList;
            this.aManager.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.aManager.Location = new System.Drawing.Point(159, 5);
            this.aManager.Name = "aManager";
            this.aManager.Size = new System.Drawing.Size(28, 28);
            this.aManager.TabIndex = 3;
            this.aManager.TabStop = false;
            this.aManager.ToolTip = "Setup";
            this.aManager.Visible = false;
            this.aManager.Click += new System.EventHandler(this.aManager_Click);
            // 
            // LargeResourcesImageList
            // 
            this.LargeResourcesImageList.ImageSize = new System.Drawing.Size(32, 32);
            this.LargeResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeResourcesImageList.ImageStream")));
            this.LargeResourcesImageList.SizeType = EvlaVia.BookWindows.Utils.ResourcesImageList.ImageSizeType.Large;
            this.LargeResourcesImageList.TransparentColor = System.Drawing.Color.Empty;
            this.LargeResourcesImageList.Images.SetKeyName(0, "first");
            this.LargeResourcesImageList.Images.SetKeyName(1, "previous");
            this.LargeResourcesImageList.Images.SetKeyName(2, "next");
            this.LargeResourcesImageList.Images.SetKeyName(3, "last");
            this.LargeResourcesImageList.Images.SetKeyName(4, "plus");
            this.LargeResourcesImageList.Images.SetKeyName(5, "min");
            this.LargeResourcesImageList.Images.SetKeyName(6, "print");
            this.LargeResourcesImageList.Images.SetKeyName(7, "private");
            this.LargeResourcesImageList.Images.SetKeyName(8, "delete");
            this.LargeResourcesImageList.Images.SetKeyName(9, "chart");
            this.LargeResourcesImageList.Images.SetKeyName(10, "grid");
            this.LargeResourcesImageList.Images.SetKeyName(11, "card");
            this.LargeResourcesImageList.Images.SetKeyName(12, "grid_selected");
            this.LargeResourcesImageList.Images.SetKeyName(13, "card_selected");
            this.LargeResourcesImageList.Images.SetKeyName(14, "design");
            this.LargeResourcesImageList.Images.SetKeyName(15, "card_wizard");
            this.LargeResourcesImageList.Images.SetKeyName(16, "view");
            this.LargeResourcesImageList.Images.SetKeyName(17, "report");
            this.LargeResourcesImageList.Images.SetKeyName(18, "trash_empty");
            this.LargeResourcesImageList.Images.SetKeyName(19, "trash_full");
            this.LargeResourcesImageList.Images.SetKeyName(20, "up");
            this.LargeResourcesImageList.Images.SetKeyName(21, "down");
            this.LargeResourcesImageList.Images.SetKeyName(22, "favorites");
            this.LargeResourcesImageList.Images.SetKeyName(23, "shortcut");
            this.LargeResourcesImageList.Images.SetKeyName(24, "setup");
            // 
            // aMainItemPanel
            // 
            this.aMainItemPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.aMainItemPanel.Appearance.Options.UseBackColor = true;
            this.aMainItemPanel.AutoScroll = false;
            this.aMainItemPanel.Location = new System.Drawing.Point(0, 0);
            this.aMainItemPanel.Name = "aMainItemPanel";
            this.aMainItemPanel.Size = new System.Drawing.Size(187, 33);
            this.aMainItemPanel.TabIndex = 1;
            this.aMainItemPanel.Resize += new System.EventHandler(this.aMainItemPanel_Resize);
            // 
            // aScrollPanel
            // 
            this.aScrollPanel.Controls.Add(this.aMainItemPanel);
            this.aScrollPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aScrollPanel.Location = new System.Drawing.Point(3, 3);
            this.aScrollPanel.Name = "aScrollPanel";
            this.aScrollPanel.OffsetInterval = 10;
            this.aScrollPanel.Size = new System.Drawing.Size(187, 296);
            this.aScrollPanel.TabIndex = 2;
            this.aScrollPanel.TabStop = false;
            // 
            // aMainToolTip
            // 
            this.aMainToolTip.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // ItemListPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.aScrollPanel);
            this.Controls.Add(this.aCommandPanel);
            this.Name = "ItemListPanel";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(193, 335);
            ((System.ComponentModel.ISupportInitialize)(this.aCommandPanel)).EndInit();
            this.aCommandPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).EndInit();
            this.aScrollPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl aCommandPanel;
        private DevExpress.XtraEditors.SimpleButton aAddButton;
        private EvlaVia.BookWindows.Utils.SmallResourcesImageList SmallResourcesImageList;
        private EvlaVia.BookWindows.Utils.LargeResourcesImageList LargeResourcesImageList;
        private DevExpress.XtraEditors.XtraScrollableControl aMainItemPanel;
        private ScrollPanel aScrollPanel;
        private DevExpress.XtraEditors.SimpleButton aManager;
        private DevExpress.Utils.ToolTipController aMainToolTip;
        private DevExpress.XtraEditors.SimpleButton aMoveUp;
        private DevExpress.XtraEditors.SimpleButton aMoveDown;
    }
}
