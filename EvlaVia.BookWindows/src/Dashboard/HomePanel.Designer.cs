using EvlaVia.BookWindows.DevControl;
namespace EvlaVia.BookWindows.Dashboard
{
    partial class HomePanel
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomePanel));
            this.aMainLayout = new EvlaVia.BookWindows.DevControl.LayoutControl();
            this.aRecentPanel = new EvlaVia.BookWindows.Dashboard.ShortcutPanel();
            this.aUserPanel = new EvlaVia.BookWindows.Dashboard.ShortcutPanel();
            this.aMyDocumentPanel = new EvlaVia.BookWindows.Dashboard.ShortcutPanel();
            this.aMainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemRecentPanel = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemMyDocumentPanel = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemUserPanel = new DevExpress.XtraLayout.LayoutControlItem();
            this.SmallImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.LargeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.aWelcomeGroup = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).BeginInit();
            this.aMainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemRecentPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemMyDocumentPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemUserPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aWelcomeGroup)).BeginInit();
            this.aWelcomeGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // aMainLayout
            // 
            this.aMainLayout.AllowCustomizationMenu = false;
            this.aMainLayout.Controls.Add(this.aRecentPanel);
            this.aMainLayout.Controls.Add(this.aUserPanel);
            this.aMainLayout.Controls.Add(this.aMyDocumentPanel);
            this.aMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainLayout.IsCustomizationFormShown = true;
            this.aMainLayout.Location = new System.Drawing.Point(2, 40);
            this.aMainLayout.Name = "aMainLayout";
            this.aMainLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(824, 182, 350, 300);
            this.aMainLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.aMainLayout.Root = this.aMainLayoutGroup;
            this.aMainLayout.ShowCustomMenu = true;
            this.aMainLayout.Size = new System.Drawing.Size(676, 417);
            this.aMainLayout.TabIndex = 3;
            this.aMainLayout.Text = "layoutControl1";
            this.aMainLayout.ShowCustomization += new System.EventHandler(this.aMainLayout_ShowCustomization);
            this.aMainLayout.HideCustomization += new System.EventHandler(this.aMainLayout_HideCustomization);
            // 
            // aRecentPanel
            // 
            this.aRecentPanel.AllowCustomCaption = false;
            this.aRecentPanel.AllowCustomCaptionLocation = true;
            this.aRecentPanel.AllowDrop = true;
            this.aRecentPanel.AllowItemDrop = false;
            this.aRecentPanel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.aRecentPanel.Appearance.Options.UseBackColor = true;
            this.aRecentPanel.AutoIDList = null;
            this.aRecentPanel.BufferCommandCollection = null;
            this.aRecentPanel.BufferCommandMode = false;
            this.aRecentPanel.Caption = "Recent Opened Books";
            this.aRecentPanel.CaptionLocation = DevExpress.Utils.Locations.Default;
            this.aRecentPanel.FilterInfo = EvlaVia.BookCore.Book.FilterType.None;
            this.aRecentPanel.FormKey = null;
            this.aRecentPanel.Image = null;
            this.aRecentPanel.InfoText = null;
            this.aRecentPanel.IsLoading = false;
            this.aRecentPanel.ItemSize = new System.Drawing.Size(0, 0);
            this.aRecentPanel.LargeImage = null;
            this.aRecentPanel.Location = new System.Drawing.Point(2, 2);
            this.aRecentPanel.MinimumSize = new System.Drawing.Size(125, 144);
            this.aRecentPanel.Name = "aRecentPanel";
            this.aRecentPanel.OwnerForm = null;
            this.aRecentPanel.PathText = null;
            this.aRecentPanel.Size = new System.Drawing.Size(334, 199);
            this.aRecentPanel.StatusText = null;
            this.aRecentPanel.TabIndex = 0;
            this.aRecentPanel.TitleText = null;
            this.aRecentPanel.TriggerValue = true;
            this.aRecentPanel.TriggerVisible = false;
            this.aRecentPanel.UseLargeImage = false;
            this.aRecentPanel.DragItemMouseDown += new System.EventHandler<DragItem.DragItemMouseDownArgs>(this.OnDragItemMouseDown);
            this.aRecentPanel.DragItemMouseClick += new System.EventHandler<DragItem.DragItemMouseDownArgs>(this.OnDragItemMouseClick);
            this.aRecentPanel.DragItemDragOver += new System.EventHandler<DragItem.DragItemDragOverArgs>(this.OnDragItemDragOver);
            this.aRecentPanel.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.aRecentPanel.DragItemMouseEnter += new System.EventHandler<DragItem.DragItemEnterArgs>(this.OnDragItemMouseEnter);
            this.aRecentPanel.DragItemMouseLeave += new System.EventHandler<DragItem.DragItemLeaveArgs>(this.OnDragItemMouseLeave);
            // 
            // aUserPanel
            // 
            this.aUserPanel.AllowCustomCaption = true;
            this.aUserPanel.AllowCustomCaptionLocation = true;
            this.aUserPanel.AllowDrop = true;
            this.aUserPanel.AllowItemDrop = true;
            this.aUserPanel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.aUserPanel.Appearance.Options.UseBackColor = true;
            this.aUserPanel.AutoIDList = null;
            this.aUserPanel.BufferCommandCollection = null;
            this.aUserPanel.BufferCommandMode = false;
            this.aUserPanel.Caption = "User Custom Panel";
            this.aUserPanel.CaptionLocation = DevExpress.Utils.Locations.Default;
            this.aUserPanel.FilterInfo = EvlaVia.BookCore.Book.FilterType.None;
            this.aUserPanel.FormKey = null;
            this.aUserPanel.Image = null;
            this.aUserPanel.InfoText = null;
            this.aUserPanel.IsLoading = false;
            this.aUserPanel.ItemSize = new System.Drawing.Size(0, 0);
            this.aUserPanel.LargeImage = null;
            this.aUserPanel.Location = new System.Drawing.Point(340, 2);
            this.aUserPanel.MinimumSize = new System.Drawing.Size(125, 144);
            this.aUserPanel.Name = "aUserPanel";
            this.aUserPanel.OwnerForm = null;
            this.aUserPanel.PathText = null;
            this.aUserPanel.Size = new System.Drawing.Size(334, 413);
            this.aUserPanel.StatusText = null;
            this.aUserPanel.TabIndex = 1;
            this.aUserPanel.TitleText = null;
            this.aUserPanel.TriggerValue = true;
            this.aUserPanel.TriggerVisible = false;
            this.aUserPanel.UseLargeImage = false;
            this.aUserPanel.DragItemMouseDown += new System.EventHandler<DragItem.DragItemMouseDownArgs>(this.OnDragItemMouseDown);
            this.aUserPanel.DragItemMouseClick += new System.EventHandler<DragItem.DragItemMouseDownArgs>(this.OnDragItemMouseClick);
            this.aUserPanel.DragItemDragOver += new System.EventHandler<DragItem.DragItemDragOverArgs>(this.OnDragItemDragOver);
            this.aUserPanel.ShortcutItemRequest += new System.EventHandler<EvlaVia.BookWindows.Book.BookPanel.ShortcutItemRequestArgs>(this.aUserPanel_ShortcutItemRequest);
            this.aUserPanel.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.aUserPanel.DragItemMouseEnter += new System.EventHandler<DragItem.DragItemEnterArgs>(this.OnDragItemMouseEnter);
            this.aUserPanel.DragItemMouseLeave += new System.EventHandler<DragItem.DragItemLeaveArgs>(this.OnDragItemMouseLeave);
            // 
            // aMyDocumentPanel
            // 
            this.aMyDocumentPanel.AllowCustomCaption = false;
            this.aMyDocumentPanel.AllowCustomCaptionLocation = true;
            this.aMyDocumentPanel.AllowDrop = true;
            this.aMyDocumentPanel.AllowItemDrop = false;
            this.aMyDocumentPanel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.aMyDocumentPanel.Appearance.Options.UseBackColor = true;
            this.aMyDocumentPanel.AutoIDList = null;
            this.aMyDocumentPanel.BufferCommandCollection = null;
            this.aMyDocumentPanel.BufferCommandMode = false;
            this.aMyDocumentPanel.Caption = "My Documents";
            this.aMyDocumentPanel.CaptionLocation = DevExpress.Utils.Locations.Default;
            this.aMyDocumentPanel.FilterInfo = EvlaVia.BookCore.Book.FilterType.None;
            this.aMyDocumentPanel.FormKey = null;
            this.aMyDocumentPanel.Image = null;
            this.aMyDocumentPanel.InfoText = null;
            this.aMyDocumentPanel.IsLoading = false;
            this.aMyDocumentPanel.ItemSize = new System.Drawing.Size(0, 0);
            this.aMyDocumentPanel.LargeImage = null;
            this.aMyDocumentPanel.Location = new System.Drawing.Point(2, 205);
            this.aMyDocumentPanel.MinimumSize = new System.Drawing.Size(125, 144);
            this.aMyDocumentPanel.Name = "aMyDocumentPanel";
            this.aMyDocumentPanel.OwnerForm = null;
            this.aMyDocumentPanel.PathText = null;
            this.aMyDocumentPanel.Size = new System.Drawing.Size(334, 210);
            this.aMyDocumentPanel.StatusText = null;
            this.aMyDocumentPanel.TabIndex = 2;
            this.aMyDocumentPanel.TitleText = null;
            this.aMyDocumentPanel.TriggerValue = true;
            this.aMyDocumentPanel.TriggerVisible = false;
            this.aMyDocumentPanel.UseLargeImage = false;
            this.aMyDocumentPanel.DragItemMouseDown += new System.EventHandler<DragItem.DragItemMouseDownArgs>(this.OnDragItemMouseDown);
            this.aMyDocumentPanel.DragItemMouseClick += new System.EventHandler<DragItem.DragItemMouseDownArgs>(this.OnDragItemMouseClick);
            this.aMyDocumentPanel.DragItemDragOver += new System.EventHandler<DragItem.DragItemDragOverArgs>(this.OnDragItemDragOver);
            this.aMyDocumentPanel.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.aMyDocumentPanel.DragItemMouseEnter += new System.EventHandler<DragItem.DragItemEnterArgs>(this.OnDragItemMouseEnter);
            this.aMyDocumentPanel.DragItemMouseLeave += new System.EventHandler<DragItem.DragItemLeaveArgs>(this.OnDragItemMouseLeave);
            // 
            // aMainLayoutGroup
            // 
            this.aMainLayoutGroup.CustomizationFormText = "Home";
            this.aMainLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.aMainLayoutGroup.GroupBordersVisible = false;
            this.aMainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemRecentPanel,
            this.aItemMyDocumentPanel,
            this.aItemUserPanel});
            this.aMainLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.aMainLayoutGroup.Name = "aMainLayoutGroup";
            this.aMainLayoutGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.aMainLayoutGroup.Size = new System.Drawing.Size(676, 417);
            this.aMainLayoutGroup.Text = "Home";
            this.aMainLayoutGroup.TextVisible = false;
            // 
            // aItemRecentPanel
            // 
            this.aItemRecentPanel.Control = this.aRecentPanel;
            this.aItemRecentPanel.CustomizationFormText = "Recent Opened Books";
            this.aItemRecentPanel.Location = new System.Drawing.Point(0, 0);
            this.aItemRecentPanel.Name = "aItemRecentPanel";
            this.aItemRecentPanel.Size = new System.Drawing.Size(338, 203);
            this.aItemRecentPanel.Text = "Recent Opened Books";
            this.aItemRecentPanel.TextLocation = DevExpress.Utils.Locations.Top;
            this.aItemRecentPanel.TextSize = new System.Drawing.Size(0, 0);
            this.aItemRecentPanel.TextToControlDistance = 0;
            this.aItemRecentPanel.TextVisible = false;
            // 
            // aItemMyDocumentPanel
            // 
            this.aItemMyDocumentPanel.Control = this.aMyDocumentPanel;
            this.aItemMyDocumentPanel.CustomizationFormText = "My Documents";
            this.aItemMyDocumentPanel.Location = new System.Drawing.Point(0, 203);
            this.aItemMyDocumentPanel.Name = "aItemMyDocumentPanel";
            this.aItemMyDocumentPanel.Size = new System.Drawing.Size(338, 214);
            this.aItemMyDocumentPanel.Text = "My Documents";
            this.aItemMyDocumentPanel.TextLocation = DevExpress.Utils.Locations.Top;
            this.aItemMyDocumentPanel.TextSize = new System.Drawing.Size(0, 0);
            this.aItemMyDocumentPanel.TextToControlDistance = 0;
            this.aItemMyDocumentPanel.TextVisible = false;
            // 
            // aItemUserPanel
            // 
            this.aItemUserPanel.Control = this.aUserPanel;
            this.aItemUserPanel.CustomizationFormText = "User Custom Panel";
            this.aItemUserPanel.Location = new System.Drawing.Point(338, 0);
            this.aItemUserPanel.Name = "aItemUserPanel";
            this.aItemUserPanel.Size = new System.Drawing.Size(338, 417);
            this.aItemUserPanel.Text = "User Custom Panel";
            this.aItemUserPanel.TextLocation = DevExpress.Utils.Locations.Top;
            this.aItemUserPanel.TextSize = new System.Drawing.Size(0, 0);
            this.aItemUserPanel.TextToControlDistance = 0;
            this.aItemUserPanel.TextVisible = false;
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
            // aWelcomeGroup
            // 
            this.aWelcomeGroup.CaptionImage = ((System.Drawing.Image)(resources.GetObject("aWelcomeGroup.CaptionImage")));
            this.aWelcomeGroup.Controls.Add(this.aMainLayout);
            this.aWelcomeGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aWelcomeGroup.Location = new System.Drawing.Point(0, 0);
            this.aWelcomeGroup.Name = "aWelcomeGroup";
            this.aWelcomeGroup.Size = new System.Drawing.Size(680, 459);
            this.aWelcomeGroup.TabIndex = 1;
            this.aWelcomeGroup.Text = "Welcome";
            // 
            // HomePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aWelcomeGroup);
            this.Name = "HomePanel";
            this.Size = new System.Drawing.Size(680, 459);
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).EndInit();
            this.aMainLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemRecentPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemMyDocumentPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemUserPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aWelcomeGroup)).EndInit();
            this.aWelcomeGroup.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private ShortcutPanel aUserPanel;
        private ShortcutPanel aRecentPanel;
        private ShortcutPanel aMyDocumentPanel;
        private LayoutControl aMainLayout;
        private DevExpress.XtraLayout.LayoutControlGroup aMainLayoutGroup;
        private DevExpress.XtraLayout.LayoutControlItem aItemRecentPanel;
        private DevExpress.XtraLayout.LayoutControlItem aItemMyDocumentPanel;
        private DevExpress.Utils.ImageCollection SmallImageCollection;
        private DevExpress.Utils.ImageCollection LargeImageCollection;
        private DevExpress.XtraLayout.LayoutControlItem aItemUserPanel;
        private DevExpress.XtraEditors.GroupControl aWelcomeGroup;
    }
}
