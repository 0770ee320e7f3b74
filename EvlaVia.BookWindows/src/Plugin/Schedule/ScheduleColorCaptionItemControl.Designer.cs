namespace EvlaVia.BookWindows.Plugin.Schedule
{
  partial class ScheduleColorCaptionItemControl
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
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleColorCaptionItemControl));
      this.aMainSplit = new DevExpress.XtraEditors.SplitContainerControl();
      this.aList = new DevExpress.XtraEditors.ImageListBoxControl();
      this.SmallImageCollection = new DevExpress.Utils.ImageCollection(this.components);
      this.aMainLayout = new EvlaVia.BookWindows.DevControl.LayoutControl();
      this.aInternalImage = new EvlaVia.BookWindows.DevControl.InternalImageComboBox();
      this.aShortCode = new DevExpress.XtraEditors.TextEdit();
      this.aUseHatchBrush = new DevExpress.XtraEditors.CheckEdit();
      this.aHatchBrush = new DevExpress.XtraEditors.ImageComboBoxEdit();
      this.aHatchBrushImageList = new DevExpress.Utils.ImageCollection(this.components);
      this.aColor = new DevExpress.XtraEditors.ColorEdit();
      this.aCaption = new DevExpress.XtraEditors.TextEdit();
      this.aMainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
      this.aItemCaption = new DevExpress.XtraLayout.LayoutControlItem();
      this.aItemColor = new DevExpress.XtraLayout.LayoutControlItem();
      this.aItemHatchBrush = new DevExpress.XtraLayout.LayoutControlItem();
      this.aItemUseHatchBrush = new DevExpress.XtraLayout.LayoutControlItem();
      this.aItemShortCode = new DevExpress.XtraLayout.LayoutControlItem();
      this.aItemInternalImage = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).BeginInit();
      this.aMainSplit.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.aList)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).BeginInit();
      this.aMainLayout.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.aInternalImage.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aShortCode.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aUseHatchBrush.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aHatchBrush.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aHatchBrushImageList)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aColor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aCaption.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemCaption)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemColor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemHatchBrush)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemUseHatchBrush)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemShortCode)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemInternalImage)).BeginInit();
      this.SuspendLayout();
      // 
      // aMainSplit
      // 
      this.aMainSplit.Dock = System.Windows.Forms.DockStyle.Fill;
      this.aMainSplit.Horizontal = false;
      this.aMainSplit.Location = new System.Drawing.Point(0, 0);
      this.aMainSplit.Name = "aMainSplit";
      this.aMainSplit.Panel1.Controls.Add(this.aList);
      this.aMainSplit.Panel1.MinSize = 200;
      this.aMainSplit.Panel1.Text = "Panel1";
      this.aMainSplit.Panel2.Controls.Add(this.aMainLayout);
      this.aMainSplit.Panel2.MinSize = 200;
      this.aMainSplit.Panel2.Text = "Panel2";
      this.aMainSplit.Size = new System.Drawing.Size(299, 422);
      this.aMainSplit.SplitterPosition = 217;
      this.aMainSplit.TabIndex = 0;
      this.aMainSplit.Text = "splitContainerControl1";
      // 
      // aList
      // 
      this.aList.Dock = System.Windows.Forms.DockStyle.Fill;
      this.aList.ImageList = this.SmallImageCollection;
      this.aList.Location = new System.Drawing.Point(0, 0);
      this.aList.Name = "aList";
      this.aList.Size = new System.Drawing.Size(299, 217);
      this.aList.TabIndex = 0;
      this.aList.SelectedIndexChanged += new System.EventHandler(this.aList_SelectedIndexChanged);
      // 
      // SmallImageCollection
      // 
      this.SmallImageCollection.ImageSize = new System.Drawing.Size(38, 20);
      this.SmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallImageCollection.ImageStream")));
      // 
      // aMainLayout
      // 
      this.aMainLayout.AllowCustomizationMenu = false;
      this.aMainLayout.Controls.Add(this.aInternalImage);
      this.aMainLayout.Controls.Add(this.aShortCode);
      this.aMainLayout.Controls.Add(this.aUseHatchBrush);
      this.aMainLayout.Controls.Add(this.aHatchBrush);
      this.aMainLayout.Controls.Add(this.aColor);
      this.aMainLayout.Controls.Add(this.aCaption);
      this.aMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
      this.aMainLayout.IsCustomizationFormShown = true;
      this.aMainLayout.Location = new System.Drawing.Point(0, 0);
      this.aMainLayout.Name = "aMainLayout";
      this.aMainLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(397, 213, 350, 300);
      this.aMainLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInLayoutControl;
      this.aMainLayout.Root = this.aMainLayoutGroup;
      this.aMainLayout.ShowCustomMenu = false;
      this.aMainLayout.Size = new System.Drawing.Size(299, 200);
      this.aMainLayout.TabIndex = 0;
      this.aMainLayout.Text = "layoutControl1";
      // 
      // aInternalImage
      // 
      this.aInternalImage.Location = new System.Drawing.Point(82, 84);
      this.aInternalImage.Name = "aInternalImage";
      this.aInternalImage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.aInternalImage.Size = new System.Drawing.Size(205, 20);
      this.aInternalImage.StyleController = this.aMainLayout;
      this.aInternalImage.TabIndex = 9;
      this.aInternalImage.ImageSelected += new System.EventHandler<EvlaVia.BookWindows.DevControl.InternalImageComboBox.ImageSelectedArgs>(this.aInternalImage_ImageSelected);
      // 
      // aShortCode
      // 
      this.aShortCode.Location = new System.Drawing.Point(237, 12);
      this.aShortCode.Name = "aShortCode";
      this.aShortCode.Properties.MaxLength = 10;
      this.aShortCode.Size = new System.Drawing.Size(50, 20);
      this.aShortCode.StyleController = this.aMainLayout;
      this.aShortCode.TabIndex = 8;
      this.aShortCode.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
      // 
      // aUseHatchBrush
      // 
      this.aUseHatchBrush.AutoSizeInLayoutControl = true;
      this.aUseHatchBrush.Location = new System.Drawing.Point(12, 60);
      this.aUseHatchBrush.Name = "aUseHatchBrush";
      this.aUseHatchBrush.Properties.Caption = "";
      this.aUseHatchBrush.Size = new System.Drawing.Size(23, 19);
      this.aUseHatchBrush.StyleController = this.aMainLayout;
      this.aUseHatchBrush.TabIndex = 7;
      this.aUseHatchBrush.CheckedChanged += new System.EventHandler(this.aUseHatchBrush_CheckedChanged);
      this.aUseHatchBrush.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
      // 
      // aHatchBrush
      // 
      this.aHatchBrush.Enabled = false;
      this.aHatchBrush.Location = new System.Drawing.Point(109, 60);
      this.aHatchBrush.Name = "aHatchBrush";
      this.aHatchBrush.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.aHatchBrush.Properties.SmallImages = this.aHatchBrushImageList;
      this.aHatchBrush.Size = new System.Drawing.Size(178, 20);
      this.aHatchBrush.StyleController = this.aMainLayout;
      this.aHatchBrush.TabIndex = 6;
      this.aHatchBrush.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
      // 
      // aHatchBrushImageList
      // 
      this.aHatchBrushImageList.ImageSize = new System.Drawing.Size(32, 16);
      this.aHatchBrushImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("aHatchBrushImageList.ImageStream")));
      // 
      // aColor
      // 
      this.aColor.EditValue = System.Drawing.Color.Empty;
      this.aColor.Location = new System.Drawing.Point(82, 36);
      this.aColor.Name = "aColor";
      this.aColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.aColor.Size = new System.Drawing.Size(205, 20);
      this.aColor.StyleController = this.aMainLayout;
      this.aColor.TabIndex = 5;
      this.aColor.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
      // 
      // aCaption
      // 
      this.aCaption.Location = new System.Drawing.Point(82, 12);
      this.aCaption.Name = "aCaption";
      this.aCaption.Size = new System.Drawing.Size(151, 20);
      this.aCaption.StyleController = this.aMainLayout;
      this.aCaption.TabIndex = 4;
      this.aCaption.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
      // 
      // aMainLayoutGroup
      // 
      this.aMainLayoutGroup.CustomizationFormText = "Home";
      this.aMainLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.aMainLayoutGroup.GroupBordersVisible = false;
      this.aMainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemCaption,
            this.aItemColor,
            this.aItemHatchBrush,
            this.aItemUseHatchBrush,
            this.aItemShortCode,
            this.aItemInternalImage});
      this.aMainLayoutGroup.Location = new System.Drawing.Point(0, 0);
      this.aMainLayoutGroup.Name = "aMainLayoutGroup";
      this.aMainLayoutGroup.Size = new System.Drawing.Size(299, 200);
      this.aMainLayoutGroup.Text = "Home";
      this.aMainLayoutGroup.TextVisible = false;
      // 
      // aItemCaption
      // 
      this.aItemCaption.Control = this.aCaption;
      this.aItemCaption.CustomizationFormText = "Caption";
      this.aItemCaption.Location = new System.Drawing.Point(0, 0);
      this.aItemCaption.Name = "aItemCaption";
      this.aItemCaption.Size = new System.Drawing.Size(225, 24);
      this.aItemCaption.Text = "Caption";
      this.aItemCaption.TextSize = new System.Drawing.Size(66, 14);
      // 
      // aItemColor
      // 
      this.aItemColor.Control = this.aColor;
      this.aItemColor.CustomizationFormText = "Color";
      this.aItemColor.Location = new System.Drawing.Point(0, 24);
      this.aItemColor.Name = "aItemColor";
      this.aItemColor.Size = new System.Drawing.Size(279, 24);
      this.aItemColor.Text = "Color";
      this.aItemColor.TextSize = new System.Drawing.Size(66, 14);
      // 
      // aItemHatchBrush
      // 
      this.aItemHatchBrush.Control = this.aHatchBrush;
      this.aItemHatchBrush.CustomizationFormText = "Hatch Brush";
      this.aItemHatchBrush.Location = new System.Drawing.Point(27, 48);
      this.aItemHatchBrush.Name = "aItemHatchBrush";
      this.aItemHatchBrush.Size = new System.Drawing.Size(252, 24);
      this.aItemHatchBrush.Text = "Hatch Brush";
      this.aItemHatchBrush.TextSize = new System.Drawing.Size(66, 14);
      // 
      // aItemUseHatchBrush
      // 
      this.aItemUseHatchBrush.Control = this.aUseHatchBrush;
      this.aItemUseHatchBrush.CustomizationFormText = "aItemUseHatchBrush";
      this.aItemUseHatchBrush.Location = new System.Drawing.Point(0, 48);
      this.aItemUseHatchBrush.Name = "aItemUseHatchBrush";
      this.aItemUseHatchBrush.Size = new System.Drawing.Size(27, 24);
      this.aItemUseHatchBrush.Text = "aItemUseHatchBrush";
      this.aItemUseHatchBrush.TextSize = new System.Drawing.Size(0, 0);
      this.aItemUseHatchBrush.TextToControlDistance = 0;
      this.aItemUseHatchBrush.TextVisible = false;
      // 
      // aItemShortCode
      // 
      this.aItemShortCode.Control = this.aShortCode;
      this.aItemShortCode.CustomizationFormText = "Shortcode";
      this.aItemShortCode.Location = new System.Drawing.Point(225, 0);
      this.aItemShortCode.MaxSize = new System.Drawing.Size(54, 24);
      this.aItemShortCode.MinSize = new System.Drawing.Size(54, 24);
      this.aItemShortCode.Name = "aItemShortCode";
      this.aItemShortCode.Size = new System.Drawing.Size(54, 24);
      this.aItemShortCode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.aItemShortCode.Text = "Shortcode";
      this.aItemShortCode.TextSize = new System.Drawing.Size(0, 0);
      this.aItemShortCode.TextToControlDistance = 0;
      this.aItemShortCode.TextVisible = false;
      // 
      // aItemInternalImage
      // 
      this.aItemInternalImage.Control = this.aInternalImage;
      this.aItemInternalImage.CustomizationFormText = "Image";
      this.aItemInternalImage.Location = new System.Drawing.Point(0, 72);
      this.aItemInternalImage.Name = "aItemInternalImage";
      this.aItemInternalImage.Size = new System.Drawing.Size(279, 108);
      this.aItemInternalImage.Text = "Image";
      this.aItemInternalImage.TextSize = new System.Drawing.Size(66, 14);
      // 
      // ScheduleColorCaptionItemControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.aMainSplit);
      this.Name = "ScheduleColorCaptionItemControl";
      this.Size = new System.Drawing.Size(299, 422);
      ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).EndInit();
      this.aMainSplit.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.aList)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).EndInit();
      this.aMainLayout.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.aInternalImage.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aShortCode.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aUseHatchBrush.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aHatchBrush.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aHatchBrushImageList)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aColor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aCaption.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemCaption)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemColor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemHatchBrush)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemUseHatchBrush)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemShortCode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemInternalImage)).EndInit();
      this.ResumeLayout(false);

    }

    private DevExpress.XtraEditors.SplitContainerControl aMainSplit;
    private DevExpress.XtraEditors.ImageListBoxControl aList;
    private DevExpress.Utils.ImageCollection SmallImageCollection;
    private EvlaVia.BookWindows.DevControl.LayoutControl aMainLayout;
    private DevExpress.XtraLayout.LayoutControlGroup aMainLayoutGroup;
    private DevExpress.XtraEditors.TextEdit aCaption;
    private DevExpress.XtraLayout.LayoutControlItem aItemCaption;
    private DevExpress.XtraEditors.ColorEdit aColor;
    private DevExpress.XtraLayout.LayoutControlItem aItemColor;
    private DevExpress.XtraEditors.ImageComboBoxEdit aHatchBrush;
    private DevExpress.XtraLayout.LayoutControlItem aItemHatchBrush;
    private DevExpress.Utils.ImageCollection aHatchBrushImageList;
    private DevExpress.XtraEditors.CheckEdit aUseHatchBrush;
    private DevExpress.XtraLayout.LayoutControlItem aItemUseHatchBrush;
    private DevExpress.XtraEditors.TextEdit aShortCode;
    private DevExpress.XtraLayout.LayoutControlItem aItemShortCode;
    private EvlaVia.BookWindows.DevControl.InternalImageComboBox aInternalImage;
    private DevExpress.XtraLayout.LayoutControlItem aItemInternalImage;
  }
}
