#pragma warning disable 1591

namespace EvlaVia.BookWindows.BookItem.Schedule
{
	partial class ScheduleOptions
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleOptions));
			this.aUseCustomStatus = new DevExpress.XtraEditors.CheckEdit();
			this.aMainTab = new DevExpress.XtraLayout.TabbedControlGroup();
			this.aCommonGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.aToolsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.aItemImportHolidayCaption = new DevExpress.XtraLayout.LayoutControlItem();
			this.aImportHolidayCaption = new DevExpress.XtraEditors.LabelControl();
			this.aItemImportHoliday = new DevExpress.XtraLayout.LayoutControlItem();
			this.aImport = new DevExpress.XtraEditors.SimpleButton();
			this.aItemExport = new DevExpress.XtraLayout.LayoutControlItem();
			this.aExport = new DevExpress.XtraEditors.SimpleButton();
			this.aItemResources = new DevExpress.XtraLayout.LayoutControlItem();
			this.aResources = new DevExpress.XtraEditors.ComboBoxEdit();
			this.aWorkDaysGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.aItemWorkDays = new DevExpress.XtraLayout.LayoutControlItem();
			this.aWorkDays = new DevExpress.XtraEditors.CheckedListBoxControl();
			this.aLableGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.aItemUseCustomLabel = new DevExpress.XtraLayout.LayoutControlItem();
			this.aUseCustomLabel = new DevExpress.XtraEditors.CheckEdit();
			this.aItemLabelList = new DevExpress.XtraLayout.LayoutControlItem();
			this.aLabelList = new ScheduleColorCaptionItemControl();
			this.aStatusGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.aItemUseCustomStatus = new DevExpress.XtraLayout.LayoutControlItem();
			this.aItemStatusList = new DevExpress.XtraLayout.LayoutControlItem();
			this.aStatusList = new ScheduleColorCaptionItemControl();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();

			((System.ComponentModel.ISupportInitialize)(this.aLayout)).BeginInit();
			this.aLayout.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aUseCustomStatus.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aMainTab)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aCommonGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aToolsGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemImportHolidayCaption)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemImportHoliday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemExport)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemResources)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aResources.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aWorkDaysGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemWorkDays)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aWorkDays)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aLableGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemUseCustomLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aUseCustomLabel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemLabelList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aStatusGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemUseCustomStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemStatusList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			this.SuspendLayout();
			// 
			// aLayout
			// 
			this.aLayout.Controls.Add(this.aResources);
			this.aLayout.Controls.Add(this.aExport);
			this.aLayout.Controls.Add(this.aImportHolidayCaption);
			this.aLayout.Controls.Add(this.aStatusList);
			this.aLayout.Controls.Add(this.aWorkDays);
			this.aLayout.Controls.Add(this.aLabelList);
			this.aLayout.Controls.Add(this.aUseCustomLabel);
			this.aLayout.Controls.Add(this.aImport);
			this.aLayout.Controls.Add(this.aUseCustomStatus);
			this.aLayout.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemImportHoliday});
			this.aLayout.OptionsFocus.AllowFocusGroups = false;
			this.aLayout.OptionsFocus.AllowFocusTabbedGroups = false;
			this.aLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.UseParentOptions;
			this.aLayout.Size = new System.Drawing.Size(475, 384);
			// 
			// aLayoutGroup
			// 
			this.aLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aMainTab});
			this.aLayoutGroup.Name = "Root";
			this.aLayoutGroup.Size = new System.Drawing.Size(475, 384);
			// 
			// SmallResourcesImageList
			// 
			this.SmallResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallResourcesImageList.ImageStream")));
			// 
			// LargeResourcesImageList
			// 
			this.LargeResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeResourcesImageList.ImageStream")));
			// 
			// aUseCustomStatus
			// 
			this.aUseCustomStatus.Location = new System.Drawing.Point(14, 36);
			this.aUseCustomStatus.Name = "aUseCustomStatus";
			this.aUseCustomStatus.Properties.Caption = "Use Custom Status";
			this.aUseCustomStatus.Size = new System.Drawing.Size(447, 19);
			this.aUseCustomStatus.StyleController = this.aLayout;
			this.aUseCustomStatus.TabIndex = 5;
			this.aUseCustomStatus.CheckedChanged += new System.EventHandler(this.aUseCustomStatus_CheckedChanged);
			// 
			// aMainTab
			// 
			this.aMainTab.CustomizationFormText = "aMainTab";
			this.aMainTab.Location = new System.Drawing.Point(0, 0);
			this.aMainTab.Name = "aMainTab";
			this.aMainTab.SelectedTabPage = this.aCommonGroup;
			this.aMainTab.SelectedTabPageIndex = 0;
			this.aMainTab.Size = new System.Drawing.Size(475, 384);
			this.aMainTab.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aCommonGroup,
            this.aLableGroup,
            this.aStatusGroup});
			this.aMainTab.Text = "aMainTab";
			// 
			// aCommonGroup
			// 
			this.aCommonGroup.CustomizationFormText = "General";
			this.aCommonGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aToolsGroup,
            this.aWorkDaysGroup});
			this.aCommonGroup.Location = new System.Drawing.Point(0, 0);
			this.aCommonGroup.Name = "aCommonGroup";
			this.aCommonGroup.Size = new System.Drawing.Size(451, 338);
			this.aCommonGroup.Text = "General";
			// 
			// aToolsGroup
			// 
			this.aToolsGroup.CustomizationFormText = "Import";
			this.aToolsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.aItemImportHolidayCaption,
            this.aItemExport,
            this.aItemResources,
            this.emptySpaceItem2});
			this.aToolsGroup.Location = new System.Drawing.Point(0, 0);
			this.aToolsGroup.Name = "aToolsGroup";
			this.aToolsGroup.Size = new System.Drawing.Size(311, 338);
			this.aToolsGroup.Text = "Tools";
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 96);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(287, 198);
			this.emptySpaceItem1.Text = "emptySpaceItem1";
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// aItemImportHolidayCaption
			// 
			this.aItemImportHolidayCaption.Control = this.aImportHolidayCaption;
			this.aItemImportHolidayCaption.CustomizationFormText = "aItemImportHolidayCaption";
			this.aItemImportHolidayCaption.Location = new System.Drawing.Point(0, 0);
			this.aItemImportHolidayCaption.Name = "aItemImportHolidayCaption";
			this.aItemImportHolidayCaption.Size = new System.Drawing.Size(287, 40);
			this.aItemImportHolidayCaption.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.aItemImportHolidayCaption.Text = "aItemImportHolidayCaption";
			this.aItemImportHolidayCaption.TextSize = new System.Drawing.Size(0, 0);
			this.aItemImportHolidayCaption.TextToControlDistance = 0;
			this.aItemImportHolidayCaption.TextVisible = false;
			// 
			// aImportHolidayCaption
			// 
			this.aImportHolidayCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.aImportHolidayCaption.Location = new System.Drawing.Point(31, 73);
			this.aImportHolidayCaption.Name = "aImportHolidayCaption";
			this.aImportHolidayCaption.Size = new System.Drawing.Size(273, 26);
			this.aImportHolidayCaption.StyleController = this.aLayout;
			this.aImportHolidayCaption.TabIndex = 10;
			this.aImportHolidayCaption.Text = "Export the appointments data to a scheduler application (for instance, MS Outlook" +
				").";
			// 
			// aItemImportHoliday
			// 
			this.aItemImportHoliday.Control = this.aImport;
			this.aItemImportHoliday.CustomizationFormText = "Import Holiday";
			this.aItemImportHoliday.Location = new System.Drawing.Point(167, 40);
			this.aItemImportHoliday.Name = "aItemImportHoliday";
			this.aItemImportHoliday.Size = new System.Drawing.Size(120, 26);
			this.aItemImportHoliday.Text = "Import Holiday";
			this.aItemImportHoliday.TextSize = new System.Drawing.Size(0, 0);
			this.aItemImportHoliday.TextToControlDistance = 0;
			this.aItemImportHoliday.TextVisible = false;
			this.aItemImportHoliday.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// aImport
			// 
			this.aImport.AllowFocus = false;
			this.aImport.Location = new System.Drawing.Point(193, 108);
			this.aImport.Name = "aImport";
			this.aImport.Size = new System.Drawing.Size(116, 22);
			this.aImport.StyleController = this.aLayout;
			this.aImport.TabIndex = 9;
			this.aImport.TabStop = false;
			this.aImport.Text = "Import from iCalendar";
			this.aImport.Click += new System.EventHandler(this.aImport_Click);
			// 
			// aItemExport
			// 
			this.aItemExport.Control = this.aExport;
			this.aItemExport.CustomizationFormText = "aItemExport";
			this.aItemExport.Location = new System.Drawing.Point(0, 40);
			this.aItemExport.MaxSize = new System.Drawing.Size(143, 26);
			this.aItemExport.MinSize = new System.Drawing.Size(143, 26);
			this.aItemExport.Name = "aItemExport";
			this.aItemExport.Size = new System.Drawing.Size(143, 26);
			this.aItemExport.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.aItemExport.Text = "aItemExport";
			this.aItemExport.TextSize = new System.Drawing.Size(0, 0);
			this.aItemExport.TextToControlDistance = 0;
			this.aItemExport.TextVisible = false;
			// 
			// aExport
			// 
			this.aExport.AllowFocus = false;
			this.aExport.Location = new System.Drawing.Point(26, 108);
			this.aExport.Name = "aExport";
			this.aExport.Size = new System.Drawing.Size(139, 22);
			this.aExport.StyleController = this.aLayout;
			this.aExport.TabIndex = 11;
			this.aExport.TabStop = false;
			this.aExport.Text = "Export to iCalendar";
			this.aExport.Click += new System.EventHandler(this.aExport_Click);
			// 
			// aItemResources
			// 
			this.aItemResources.Control = this.aResources;
			this.aItemResources.CustomizationFormText = "Import Into :";
			this.aItemResources.Location = new System.Drawing.Point(0, 66);
			this.aItemResources.Name = "aItemResources";
			this.aItemResources.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.aItemResources.Size = new System.Drawing.Size(287, 30);
			this.aItemResources.Text = "Import Into :";
			this.aItemResources.TextSize = new System.Drawing.Size(62, 13);
			this.aItemResources.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// aResources
			// 
			this.aResources.Location = new System.Drawing.Point(95, 137);
			this.aResources.Name = "aResources";
			this.aResources.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.aResources.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.aResources.Size = new System.Drawing.Size(211, 20);
			this.aResources.StyleController = this.aLayout;
			this.aResources.TabIndex = 12;
			// 
			// aWorkDaysGroup
			// 
			this.aWorkDaysGroup.CustomizationFormText = "Work Days";
			this.aWorkDaysGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemWorkDays});
			this.aWorkDaysGroup.Location = new System.Drawing.Point(311, 0);
			this.aWorkDaysGroup.Name = "aWorkDaysGroup";
			this.aWorkDaysGroup.Size = new System.Drawing.Size(140, 338);
			this.aWorkDaysGroup.Text = "Work Days";
			// 
			// aItemWorkDays
			// 
			this.aItemWorkDays.Control = this.aWorkDays;
			this.aItemWorkDays.CustomizationFormText = "Work Days";
			this.aItemWorkDays.Location = new System.Drawing.Point(0, 0);
			this.aItemWorkDays.MaxSize = new System.Drawing.Size(116, 0);
			this.aItemWorkDays.MinSize = new System.Drawing.Size(116, 36);
			this.aItemWorkDays.Name = "aItemWorkDays";
			this.aItemWorkDays.Size = new System.Drawing.Size(116, 294);
			this.aItemWorkDays.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.aItemWorkDays.Text = "Work Days";
			this.aItemWorkDays.TextLocation = DevExpress.Utils.Locations.Top;
			this.aItemWorkDays.TextSize = new System.Drawing.Size(0, 0);
			this.aItemWorkDays.TextToControlDistance = 0;
			this.aItemWorkDays.TextVisible = false;
			// 
			// aWorkDays
			// 
			this.aWorkDays.CheckOnClick = true;
			this.aWorkDays.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Monday"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Tuesday"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Wednesday"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Thursday"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Friday"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Saturday"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Sunday")});
			this.aWorkDays.Location = new System.Drawing.Point(337, 68);
			this.aWorkDays.Name = "aWorkDays";
			this.aWorkDays.Size = new System.Drawing.Size(112, 290);
			this.aWorkDays.StyleController = this.aLayout;
			this.aWorkDays.TabIndex = 7;
			// 
			// aLableGroup
			// 
			this.aLableGroup.CustomizationFormText = "Label";
			this.aLableGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemUseCustomLabel,
            this.aItemLabelList});
			this.aLableGroup.Location = new System.Drawing.Point(0, 0);
			this.aLableGroup.Name = "aLableGroup";
			this.aLableGroup.Size = new System.Drawing.Size(451, 338);
			this.aLableGroup.Text = "Label";
			// 
			// aItemUseCustomLabel
			// 
			this.aItemUseCustomLabel.Control = this.aUseCustomLabel;
			this.aItemUseCustomLabel.CustomizationFormText = "aItemUseCustomLabel";
			this.aItemUseCustomLabel.Location = new System.Drawing.Point(0, 0);
			this.aItemUseCustomLabel.Name = "aItemUseCustomLabel";
			this.aItemUseCustomLabel.Size = new System.Drawing.Size(451, 23);
			this.aItemUseCustomLabel.Text = "aItemUseCustomLabel";
			this.aItemUseCustomLabel.TextSize = new System.Drawing.Size(0, 0);
			this.aItemUseCustomLabel.TextToControlDistance = 0;
			this.aItemUseCustomLabel.TextVisible = false;
			// 
			// aUseCustomLabel
			// 
			this.aUseCustomLabel.Location = new System.Drawing.Point(14, 36);
			this.aUseCustomLabel.Name = "aUseCustomLabel";
			this.aUseCustomLabel.Properties.Caption = "Use Custom Label";
			this.aUseCustomLabel.Size = new System.Drawing.Size(447, 19);
			this.aUseCustomLabel.StyleController = this.aLayout;
			this.aUseCustomLabel.TabIndex = 6;
			this.aUseCustomLabel.CheckedChanged += new System.EventHandler(this.aUseCustomLabel_CheckedChanged);
			// 
			// aItemLabelList
			// 
			this.aItemLabelList.Control = this.aLabelList;
			this.aItemLabelList.CustomizationFormText = "Label List";
			this.aItemLabelList.Location = new System.Drawing.Point(0, 23);
			this.aItemLabelList.Name = "aItemLabelList";
			this.aItemLabelList.Size = new System.Drawing.Size(451, 315);
			this.aItemLabelList.Text = "Label List";
			this.aItemLabelList.TextLocation = DevExpress.Utils.Locations.Top;
			this.aItemLabelList.TextSize = new System.Drawing.Size(0, 0);
			this.aItemLabelList.TextToControlDistance = 0;
			this.aItemLabelList.TextVisible = false;
			// 
			// aLabelList
			// 
			this.aLabelList.Caption = "Label";
			this.aLabelList.Enabled = false;
			this.aLabelList.FormWindowState = System.Windows.Forms.FormWindowState.Normal;
			this.aLabelList.ImageVisible = false;
			this.aLabelList.Location = new System.Drawing.Point(14, 59);
			this.aLabelList.Name = "aLabelList";
			this.aLabelList.Size = new System.Drawing.Size(447, 311);
			this.aLabelList.TabIndex = 5;
			// 
			// aStatusGroup
			// 
			this.aStatusGroup.CustomizationFormText = "Status";
			this.aStatusGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemUseCustomStatus,
            this.aItemStatusList});
			this.aStatusGroup.Location = new System.Drawing.Point(0, 0);
			this.aStatusGroup.Name = "aStatusGroup";
			this.aStatusGroup.Size = new System.Drawing.Size(451, 338);
			this.aStatusGroup.Text = "Status";
			// 
			// aItemUseCustomStatus
			// 
			this.aItemUseCustomStatus.Control = this.aUseCustomStatus;
			this.aItemUseCustomStatus.CustomizationFormText = "aItemUseCustomStatus";
			this.aItemUseCustomStatus.Location = new System.Drawing.Point(0, 0);
			this.aItemUseCustomStatus.Name = "aItemUseCustomStatus";
			this.aItemUseCustomStatus.Size = new System.Drawing.Size(451, 23);
			this.aItemUseCustomStatus.Text = "aItemUseCustomStatus";
			this.aItemUseCustomStatus.TextSize = new System.Drawing.Size(0, 0);
			this.aItemUseCustomStatus.TextToControlDistance = 0;
			this.aItemUseCustomStatus.TextVisible = false;
			// 
			// aItemStatusList
			// 
			this.aItemStatusList.Control = this.aStatusList;
			this.aItemStatusList.CustomizationFormText = "Status List";
			this.aItemStatusList.Location = new System.Drawing.Point(0, 23);
			this.aItemStatusList.Name = "aItemStatusList";
			this.aItemStatusList.Size = new System.Drawing.Size(451, 315);
			this.aItemStatusList.Text = "Status List";
			this.aItemStatusList.TextLocation = DevExpress.Utils.Locations.Top;
			this.aItemStatusList.TextSize = new System.Drawing.Size(0, 0);
			this.aItemStatusList.TextToControlDistance = 0;
			this.aItemStatusList.TextVisible = false;
			// 
			// aStatusList
			// 
			this.aStatusList.Caption = "Staus";
			this.aStatusList.Enabled = false;
			this.aStatusList.FormWindowState = System.Windows.Forms.FormWindowState.Normal;
			this.aStatusList.ImageVisible = false;
			this.aStatusList.Location = new System.Drawing.Point(14, 59);
			this.aStatusList.Name = "aStatusList";
			this.aStatusList.Size = new System.Drawing.Size(447, 311);
			this.aStatusList.TabIndex = 8;
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
			this.emptySpaceItem2.Location = new System.Drawing.Point(143, 40);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(144, 26);
			this.emptySpaceItem2.Text = "emptySpaceItem2";
			this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// ScheduleOptions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Name = "ScheduleOptions";
			this.Size = new System.Drawing.Size(481, 390);
			((System.ComponentModel.ISupportInitialize)(this.aLayout)).EndInit();
			this.aLayout.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aUseCustomStatus.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aMainTab)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aCommonGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aToolsGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemImportHolidayCaption)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemImportHoliday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemExport)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemResources)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aResources.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aWorkDaysGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemWorkDays)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aWorkDays)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aLableGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemUseCustomLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aUseCustomLabel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemLabelList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aStatusGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemUseCustomStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemStatusList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraEditors.CheckEdit aUseCustomStatus;
		private ScheduleColorCaptionItemControl aLabelList;
		private DevExpress.XtraEditors.CheckEdit aUseCustomLabel;
		private DevExpress.XtraLayout.TabbedControlGroup aMainTab;
		private DevExpress.XtraLayout.LayoutControlGroup aStatusGroup;
		private DevExpress.XtraLayout.LayoutControlItem aItemUseCustomStatus;
		private DevExpress.XtraLayout.LayoutControlGroup aCommonGroup;
		private DevExpress.XtraEditors.CheckedListBoxControl aWorkDays;
		private DevExpress.XtraLayout.LayoutControlItem aItemWorkDays;
		private ScheduleColorCaptionItemControl aStatusList;
		private DevExpress.XtraLayout.LayoutControlItem aItemStatusList;
		private DevExpress.XtraEditors.LabelControl aImportHolidayCaption;
		private DevExpress.XtraEditors.SimpleButton aImport;
		private DevExpress.XtraLayout.LayoutControlItem aItemImportHoliday;
		private DevExpress.XtraLayout.LayoutControlItem aItemImportHolidayCaption;
		private DevExpress.XtraLayout.LayoutControlGroup aToolsGroup;
		private DevExpress.XtraLayout.LayoutControlGroup aWorkDaysGroup;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.LayoutControlGroup aLableGroup;
		private DevExpress.XtraLayout.LayoutControlItem aItemUseCustomLabel;
		private DevExpress.XtraLayout.LayoutControlItem aItemLabelList;
		private DevExpress.XtraEditors.SimpleButton aExport;
		private DevExpress.XtraLayout.LayoutControlItem aItemExport;
		private DevExpress.XtraEditors.ComboBoxEdit aResources;
		private DevExpress.XtraLayout.LayoutControlItem aItemResources;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
	}
}
#pragma warning restore 1591
