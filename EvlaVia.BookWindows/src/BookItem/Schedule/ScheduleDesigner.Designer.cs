namespace EvlaVia.BookWindows.BookItem.Schedule
{
	partial class ScheduleDesigner
	{
		/// <summary> 
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Nettoyage des ressources utilisées.
		/// </summary>
		/// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
		protected override void Dispose(bool disposing)
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleDesigner));
			this.aName = new DevExpress.XtraEditors.TextEdit();
			this.aItemName = new DevExpress.XtraLayout.LayoutControlItem();
			this.aCaptionField = new DevExpress.XtraEditors.ComboBoxEdit();
			this.aImageField = new DevExpress.XtraEditors.ComboBoxEdit();
			this.aColorField = new DevExpress.XtraEditors.ComboBoxEdit();
			this.aGUID = new DevExpress.XtraEditors.LabelControl();
			this.aItemGUID = new DevExpress.XtraLayout.LayoutControlItem();
			this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
			this.aMappingGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.aItemCaptionField = new DevExpress.XtraLayout.LayoutControlItem();
			this.aItemImageField = new DevExpress.XtraLayout.LayoutControlItem();
			this.aItemColorField = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.aItemCaptionField2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.aCaptionField2 = new DevExpress.XtraEditors.ComboBoxEdit();
			this.aItemImageField2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.aImageField2 = new DevExpress.XtraEditors.ComboBoxEdit();
			this.aItemColorField2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.aColorField2 = new DevExpress.XtraEditors.ComboBoxEdit();
			this.aItemTableList = new DevExpress.XtraLayout.LayoutControlItem();
			this.aTableList = new EvlaVia.BookWindows.BookControl.TableComboBox();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.aUseSecondResources = new DevExpress.XtraEditors.CheckEdit();
			this.aHideShared = new DevExpress.XtraEditors.CheckEdit();
			this.aItemHideShared = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.aLayout)).BeginInit();
			this.aLayout.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aCaptionField.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aImageField.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aColorField.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemGUID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aMappingGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemCaptionField)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemImageField)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemColorField)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemCaptionField2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aCaptionField2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemImageField2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aImageField2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemColorField2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aColorField2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemTableList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aTableList.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aUseSecondResources.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aHideShared.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemHideShared)).BeginInit();
			this.SuspendLayout();
			// 
			// aLayout
			// 
			this.aLayout.Controls.Add(this.aUseSecondResources);
			this.aLayout.Controls.Add(this.aTableList);
			this.aLayout.Controls.Add(this.aColorField2);
			this.aLayout.Controls.Add(this.aImageField2);
			this.aLayout.Controls.Add(this.aCaptionField2);
			this.aLayout.Controls.Add(this.aHideShared);
			this.aLayout.Controls.Add(this.aGUID);
			this.aLayout.Controls.Add(this.aColorField);
			this.aLayout.Controls.Add(this.aImageField);
			this.aLayout.Controls.Add(this.aCaptionField);
			this.aLayout.Controls.Add(this.aName);
			this.aLayout.Location = new System.Drawing.Point(5, 5);
			this.aLayout.OptionsFocus.AllowFocusGroups = false;
			this.aLayout.OptionsFocus.AllowFocusTabbedGroups = false;
			this.aLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
			this.aLayout.Size = new System.Drawing.Size(438, 342);
			// 
			// aLayoutGroup
			// 
			this.aLayoutGroup.AppearanceGroup.Options.UseTextOptions = true;
			this.aLayoutGroup.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.aLayoutGroup.GroupBordersVisible = true;
			this.aLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemName,
            this.aItemGUID,
            this.tabbedControlGroup1,
            this.aItemHideShared});
			this.aLayoutGroup.Size = new System.Drawing.Size(438, 342);
			this.aLayoutGroup.Text = "-";
			this.aLayoutGroup.TextVisible = true;
			// 
			// SmallResourcesImageList
			// 
			this.SmallResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallResourcesImageList.ImageStream")));
			// 
			// LargeResourcesImageList
			// 
			this.LargeResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeResourcesImageList.ImageStream")));
			// 
			// aName
			// 
			this.aName.Location = new System.Drawing.Point(50, 32);
			this.aName.Name = "aName";
			this.aName.Size = new System.Drawing.Size(376, 20);
			this.aName.StyleController = this.aLayout;
			this.aName.TabIndex = 0;
			// 
			// aItemName
			// 
			this.aItemName.Control = this.aName;
			this.aItemName.CustomizationFormText = "Name :";
			this.aItemName.Location = new System.Drawing.Point(0, 0);
			this.aItemName.Name = "aItemName";
			this.aItemName.Size = new System.Drawing.Size(418, 24);
			this.aItemName.Text = "Name :";
			this.aItemName.TextSize = new System.Drawing.Size(34, 13);
			// 
			// aCaptionField
			// 
			this.aCaptionField.Location = new System.Drawing.Point(97, 136);
			this.aCaptionField.Name = "aCaptionField";
			this.aCaptionField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.aCaptionField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.aCaptionField.Size = new System.Drawing.Size(317, 20);
			this.aCaptionField.StyleController = this.aLayout;
			this.aCaptionField.TabIndex = 4;
			// 
			// aImageField
			// 
			this.aImageField.Location = new System.Drawing.Point(97, 160);
			this.aImageField.Name = "aImageField";
			this.aImageField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.aImageField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.aImageField.Size = new System.Drawing.Size(317, 20);
			this.aImageField.StyleController = this.aLayout;
			this.aImageField.TabIndex = 5;
			// 
			// aColorField
			// 
			this.aColorField.Location = new System.Drawing.Point(97, 184);
			this.aColorField.Name = "aColorField";
			this.aColorField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.aColorField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.aColorField.Size = new System.Drawing.Size(317, 20);
			this.aColorField.StyleController = this.aLayout;
			this.aColorField.TabIndex = 6;
			// 
			// aGUID
			// 
			this.aGUID.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.aGUID.Location = new System.Drawing.Point(12, 56);
			this.aGUID.Name = "aGUID";
			this.aGUID.Padding = new System.Windows.Forms.Padding(3);
			this.aGUID.Size = new System.Drawing.Size(414, 19);
			this.aGUID.StyleController = this.aLayout;
			this.aGUID.TabIndex = 7;
			this.aGUID.Text = "-";
			// 
			// aItemGUID
			// 
			this.aItemGUID.Control = this.aGUID;
			this.aItemGUID.CustomizationFormText = "aItemGUID";
			this.aItemGUID.Location = new System.Drawing.Point(0, 24);
			this.aItemGUID.Name = "aItemGUID";
			this.aItemGUID.Size = new System.Drawing.Size(418, 23);
			this.aItemGUID.Text = "aItemGUID";
			this.aItemGUID.TextSize = new System.Drawing.Size(0, 0);
			this.aItemGUID.TextToControlDistance = 0;
			this.aItemGUID.TextVisible = false;
			this.aItemGUID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// tabbedControlGroup1
			// 
			this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
			this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 70);
			this.tabbedControlGroup1.Name = "tabbedControlGroup1";
			this.tabbedControlGroup1.SelectedTabPage = this.aMappingGroup;
			this.tabbedControlGroup1.SelectedTabPageIndex = 0;
			this.tabbedControlGroup1.Size = new System.Drawing.Size(418, 232);
			this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aMappingGroup,
            this.layoutControlGroup1});
			this.tabbedControlGroup1.Text = "tabbedControlGroup1";
			// 
			// aMappingGroup
			// 
			this.aMappingGroup.CustomizationFormText = "Mapping";
			this.aMappingGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemCaptionField,
            this.aItemImageField,
            this.aItemColorField});
			this.aMappingGroup.Location = new System.Drawing.Point(0, 0);
			this.aMappingGroup.Name = "aMappingGroup";
			this.aMappingGroup.Size = new System.Drawing.Size(394, 186);
			this.aMappingGroup.Text = "Main Resources Mapping";
			// 
			// aItemCaptionField
			// 
			this.aItemCaptionField.Control = this.aCaptionField;
			this.aItemCaptionField.CustomizationFormText = "Caption Field :";
			this.aItemCaptionField.Location = new System.Drawing.Point(0, 0);
			this.aItemCaptionField.Name = "aItemCaptionField";
			this.aItemCaptionField.Size = new System.Drawing.Size(394, 24);
			this.aItemCaptionField.Text = "Caption Field :";
			this.aItemCaptionField.TextSize = new System.Drawing.Size(69, 13);
			// 
			// aItemImageField
			// 
			this.aItemImageField.Control = this.aImageField;
			this.aItemImageField.CustomizationFormText = "Image Field :";
			this.aItemImageField.Location = new System.Drawing.Point(0, 24);
			this.aItemImageField.Name = "aItemImageField";
			this.aItemImageField.Size = new System.Drawing.Size(394, 24);
			this.aItemImageField.Text = "Image Field :";
			this.aItemImageField.TextSize = new System.Drawing.Size(69, 13);
			// 
			// aItemColorField
			// 
			this.aItemColorField.Control = this.aColorField;
			this.aItemColorField.CustomizationFormText = "Color Field :";
			this.aItemColorField.Location = new System.Drawing.Point(0, 48);
			this.aItemColorField.Name = "aItemColorField";
			this.aItemColorField.Size = new System.Drawing.Size(394, 138);
			this.aItemColorField.Text = "Color Field :";
			this.aItemColorField.TextSize = new System.Drawing.Size(69, 13);
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "Second Resources Mapping";
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemCaptionField2,
            this.aItemImageField2,
            this.aItemColorField2,
            this.aItemTableList,
            this.layoutControlItem1});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new System.Drawing.Size(394, 186);
			this.layoutControlGroup1.Text = "Second Resources Mapping";
			this.layoutControlGroup1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// aItemCaptionField2
			// 
			this.aItemCaptionField2.Control = this.aCaptionField2;
			this.aItemCaptionField2.CustomizationFormText = "Caption Field :";
			this.aItemCaptionField2.Location = new System.Drawing.Point(0, 47);
			this.aItemCaptionField2.Name = "aItemCaptionField2";
			this.aItemCaptionField2.Size = new System.Drawing.Size(394, 24);
			this.aItemCaptionField2.Text = "Caption Field :";
			this.aItemCaptionField2.TextSize = new System.Drawing.Size(69, 13);
			// 
			// aCaptionField2
			// 
			this.aCaptionField2.Enabled = false;
			this.aCaptionField2.Location = new System.Drawing.Point(97, 183);
			this.aCaptionField2.Name = "aCaptionField2";
			this.aCaptionField2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.aCaptionField2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.aCaptionField2.Size = new System.Drawing.Size(317, 20);
			this.aCaptionField2.StyleController = this.aLayout;
			this.aCaptionField2.TabIndex = 5;
			// 
			// aItemImageField2
			// 
			this.aItemImageField2.Control = this.aImageField2;
			this.aItemImageField2.CustomizationFormText = "Image Field :";
			this.aItemImageField2.Location = new System.Drawing.Point(0, 71);
			this.aItemImageField2.Name = "aItemImageField2";
			this.aItemImageField2.Size = new System.Drawing.Size(394, 24);
			this.aItemImageField2.Text = "Image Field :";
			this.aItemImageField2.TextSize = new System.Drawing.Size(69, 13);
			// 
			// aImageField2
			// 
			this.aImageField2.Enabled = false;
			this.aImageField2.Location = new System.Drawing.Point(97, 207);
			this.aImageField2.Name = "aImageField2";
			this.aImageField2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.aImageField2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.aImageField2.Size = new System.Drawing.Size(317, 20);
			this.aImageField2.StyleController = this.aLayout;
			this.aImageField2.TabIndex = 6;
			// 
			// aItemColorField2
			// 
			this.aItemColorField2.Control = this.aColorField2;
			this.aItemColorField2.CustomizationFormText = "Color Field :";
			this.aItemColorField2.Location = new System.Drawing.Point(0, 95);
			this.aItemColorField2.Name = "aItemColorField2";
			this.aItemColorField2.Size = new System.Drawing.Size(394, 91);
			this.aItemColorField2.Text = "Color Field :";
			this.aItemColorField2.TextSize = new System.Drawing.Size(69, 13);
			// 
			// aColorField2
			// 
			this.aColorField2.Enabled = false;
			this.aColorField2.Location = new System.Drawing.Point(97, 231);
			this.aColorField2.Name = "aColorField2";
			this.aColorField2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.aColorField2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.aColorField2.Size = new System.Drawing.Size(317, 20);
			this.aColorField2.StyleController = this.aLayout;
			this.aColorField2.TabIndex = 7;
			// 
			// aItemTableList
			// 
			this.aItemTableList.Control = this.aTableList;
			this.aItemTableList.CustomizationFormText = "Table :";
			this.aItemTableList.Location = new System.Drawing.Point(0, 23);
			this.aItemTableList.Name = "aItemTableList";
			this.aItemTableList.Size = new System.Drawing.Size(394, 24);
			this.aItemTableList.Text = "Table :";
			this.aItemTableList.TextSize = new System.Drawing.Size(69, 13);
			// 
			// aTableList
			// 
			this.aTableList.Enabled = false;
			this.aTableList.Location = new System.Drawing.Point(97, 159);
			this.aTableList.Name = "aTableList";
			this.aTableList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.aTableList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.aTableList.ShowDetailTablesOnly = false;
			this.aTableList.Size = new System.Drawing.Size(317, 20);
			this.aTableList.StyleController = this.aLayout;
			this.aTableList.TabIndex = 9;
			this.aTableList.SelectedIndexChanged += new System.EventHandler(this.aTableList_SelectedIndexChanged);
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.aUseSecondResources;
			this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(394, 23);
			this.layoutControlItem1.Text = "layoutControlItem1";
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextToControlDistance = 0;
			this.layoutControlItem1.TextVisible = false;
			// 
			// aUseSecondResources
			// 
			this.aUseSecondResources.Location = new System.Drawing.Point(24, 136);
			this.aUseSecondResources.Name = "aUseSecondResources";
			this.aUseSecondResources.Properties.Caption = "Use Second Resources";
			this.aUseSecondResources.Size = new System.Drawing.Size(390, 19);
			this.aUseSecondResources.StyleController = this.aLayout;
			this.aUseSecondResources.TabIndex = 10;
			this.aUseSecondResources.CheckedChanged += new System.EventHandler(this.aUseSecondResources_CheckedChanged);
			// 
			// aHideShared
			// 
			this.aHideShared.Location = new System.Drawing.Point(12, 79);
			this.aHideShared.Name = "aHideShared";
			this.aHideShared.Properties.Caption = "Hide Shared Schedule";
			this.aHideShared.Size = new System.Drawing.Size(414, 19);
			this.aHideShared.StyleController = this.aLayout;
			this.aHideShared.TabIndex = 8;
			// 
			// aItemHideShared
			// 
			this.aItemHideShared.Control = this.aHideShared;
			this.aItemHideShared.CustomizationFormText = "aItemHideShared";
			this.aItemHideShared.Location = new System.Drawing.Point(0, 47);
			this.aItemHideShared.Name = "aItemHideShared";
			this.aItemHideShared.Size = new System.Drawing.Size(418, 23);
			this.aItemHideShared.Text = "aItemHideShared";
			this.aItemHideShared.TextSize = new System.Drawing.Size(0, 0);
			this.aItemHideShared.TextToControlDistance = 0;
			this.aItemHideShared.TextVisible = false;
			this.aItemHideShared.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// ScheduleDesigner
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Name = "ScheduleDesigner";
			this.Padding = new System.Windows.Forms.Padding(5);
			this.Size = new System.Drawing.Size(448, 352);
			((System.ComponentModel.ISupportInitialize)(this.aLayout)).EndInit();
			this.aLayout.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aCaptionField.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aImageField.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aColorField.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemGUID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aMappingGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemCaptionField)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemImageField)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemColorField)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemCaptionField2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aCaptionField2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemImageField2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aImageField2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemColorField2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aColorField2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemTableList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aTableList.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aUseSecondResources.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aHideShared.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemHideShared)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		DevExpress.XtraEditors.TextEdit                               aName;
		DevExpress.XtraLayout.LayoutControlItem                       aItemName;
		DevExpress.XtraEditors.ComboBoxEdit                           aColorField;
		DevExpress.XtraEditors.ComboBoxEdit                           aImageField;
		DevExpress.XtraEditors.ComboBoxEdit                           aCaptionField;
		DevExpress.XtraEditors.LabelControl                           aGUID;
		DevExpress.XtraLayout.LayoutControlItem                       aItemGUID;
		private DevExpress.XtraLayout.TabbedControlGroup               tabbedControlGroup1;
		private DevExpress.XtraLayout.LayoutControlGroup               aMappingGroup;
		private DevExpress.XtraLayout.LayoutControlItem                aItemCaptionField;
		private DevExpress.XtraLayout.LayoutControlItem                aItemImageField;
		private DevExpress.XtraLayout.LayoutControlItem                aItemColorField;
		private DevExpress.XtraEditors.CheckEdit                      aHideShared;
		private DevExpress.XtraLayout.LayoutControlItem               aItemHideShared;
		private DevExpress.XtraEditors.ComboBoxEdit                   aColorField2;
		private DevExpress.XtraEditors.ComboBoxEdit                   aImageField2;
		private DevExpress.XtraEditors.ComboBoxEdit                   aCaptionField2;
		private DevExpress.XtraLayout.LayoutControlGroup               layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem                aItemCaptionField2;
		private DevExpress.XtraLayout.LayoutControlItem                aItemImageField2;
		private DevExpress.XtraLayout.LayoutControlItem                aItemColorField2;
		private BookControl.TableComboBox aTableList;
		private DevExpress.XtraLayout.LayoutControlItem                aItemTableList;
		private DevExpress.XtraEditors.CheckEdit aUseSecondResources;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
	}
}
