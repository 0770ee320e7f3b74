namespace EvlaVia.BookWindows.Layout
{
    partial class CardLayoutControl
    {
        private System.ComponentModel.IContainer components = null;

        private EvlaVia.BookWindows.DevControl.LayoutControl aMainLayout;
        private DevExpress.XtraLayout.LayoutControlGroup CardGroup;
        private DevExpress.Utils.ImageCollection SmallImageCollection;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CardLayoutControl));
            this.aMainLayout = new EvlaVia.BookWindows.DevControl.LayoutControl();
            this.SmallImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.CardGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CardGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainLayout
            // 
            this.aMainLayout.AllowCustomizationMenu = false;
            this.aMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainLayout.Images = this.SmallImageCollection;
            this.aMainLayout.IsCustomizationFormShown = false;
            this.aMainLayout.Location = new System.Drawing.Point(3, 3);
            this.aMainLayout.Name = "aMainLayout";
            this.aMainLayout.OptionsFocus.AllowFocusGroups = false;
            this.aMainLayout.OptionsFocus.AllowFocusTabbedGroups = false;
            this.aMainLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInLayoutControl;
            this.aMainLayout.OptionsSerialization.RestoreAppearanceItemCaption = true;
            this.aMainLayout.Root = this.CardGroup;
            this.aMainLayout.ShowCustomMenu = false;
            this.aMainLayout.Size = new System.Drawing.Size(461, 388);
            this.aMainLayout.TabIndex = 0;
            this.aMainLayout.Text = "layoutControl1";
            this.aMainLayout.ItemSelectionChanged += new System.EventHandler(this.aMainLayout_ItemSelectionChanged);
            this.aMainLayout.ShowCustomization += new System.EventHandler(this.aMainLayout_ShowCustomization);
            this.aMainLayout.HideCustomization += new System.EventHandler(this.aMainLayout_HideCustomization);
            this.aMainLayout.PopupMenuShowing += new DevExpress.XtraLayout.PopupMenuShowingEventHandler(this.aMainLayout_PopupMenuShowing);
            // 
            // SmallImageCollection
            // 
            this.SmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallImageCollection.ImageStream")));
            this.SmallImageCollection.Images.SetKeyName(0, "summary");
            this.SmallImageCollection.Images.SetKeyName(1, "tag");
            // 
            // CardGroup
            // 
            this.CardGroup.CustomizationFormText = "Card";
            this.CardGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.CardGroup.GroupBordersVisible = false;
            this.CardGroup.Location = new System.Drawing.Point(0, 0);
            this.CardGroup.Name = "CardGroup";
            this.CardGroup.Size = new System.Drawing.Size(461, 388);
            this.CardGroup.Text = "Card";
            this.CardGroup.TextVisible = false;
            // 
            // CardLayoutControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainLayout);
            this.Name = "CardLayoutControl";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(467, 394);
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CardGroup)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
