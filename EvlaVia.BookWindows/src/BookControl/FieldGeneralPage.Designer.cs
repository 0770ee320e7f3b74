namespace EvlaVia.BookWindows.BookControl
{
    partial class FieldGeneralPage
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FieldGeneralPage));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.aFieldName = new DevExpress.XtraEditors.TextEdit();
            this.aFieldCaption = new DevExpress.XtraEditors.TextEdit();
            this.aFieldDescription = new DevExpress.XtraEditors.MemoEdit();
            this.aFieldType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aItemFieldType = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemFieldCaption = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemFieldName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemFieldDisplayFormat = new DevExpress.XtraLayout.LayoutControlItem();
            this.aFieldDisplayFormat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aItemFieldPrivate = new DevExpress.XtraLayout.LayoutControlItem();
            this.aFieldPrivate = new DevExpress.XtraEditors.CheckEdit();
            this.aItemFieldInputMask = new DevExpress.XtraLayout.LayoutControlItem();
            this.aFieldInputMask = new DevExpress.XtraEditors.ComboBoxEdit();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.aItemFieldDefaultValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.aFieldDefaultValue = new DevExpress.XtraEditors.TextEdit();
            this.aItemFieldGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.aFieldGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aItemFieldActualSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.aFieldActualSize = new DevExpress.XtraEditors.SpinEdit();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.aDetailTableList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aDetailFieldList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aUseSummary = new DevExpress.XtraEditors.CheckEdit();
            this.aDetailAggregate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aTabMainGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.aDescriptionGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemFieldDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.aDetailGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemDetailTableList = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemDetailFieldList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.aItemDetailAggregate = new DevExpress.XtraLayout.LayoutControlItem();
            this.aRemark = new DevExpress.XtraEditors.LabelControl();
            this.aItemRemark = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).BeginInit();
            this.aLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFieldName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFieldCaption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFieldDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFieldType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFieldType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFieldCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFieldName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFieldDisplayFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFieldDisplayFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFieldPrivate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFieldPrivate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFieldInputMask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFieldInputMask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFieldDefaultValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFieldDefaultValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFieldGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFieldGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFieldActualSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFieldActualSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDetailTableList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDetailFieldList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aUseSummary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDetailAggregate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTabMainGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDescriptionGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFieldDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDetailGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDetailTableList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDetailFieldList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDetailAggregate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // aLayout
            // 
            this.aLayout.Controls.Add(this.aRemark);
            this.aLayout.Controls.Add(this.aDetailAggregate);
            this.aLayout.Controls.Add(this.aUseSummary);
            this.aLayout.Controls.Add(this.aDetailFieldList);
            this.aLayout.Controls.Add(this.aDetailTableList);
            this.aLayout.Controls.Add(this.aFieldActualSize);
            this.aLayout.Controls.Add(this.aFieldDefaultValue);
            this.aLayout.Controls.Add(this.aFieldGroup);
            this.aLayout.Controls.Add(this.aFieldPrivate);
            this.aLayout.Controls.Add(this.aFieldInputMask);
            this.aLayout.Controls.Add(this.aFieldDisplayFormat);
            this.aLayout.Controls.Add(this.aFieldType);
            this.aLayout.Controls.Add(this.aFieldDescription);
            this.aLayout.Controls.Add(this.aFieldCaption);
            this.aLayout.Controls.Add(this.aFieldName);
            this.aLayout.OptionsFocus.AllowFocusGroups = false;
            this.aLayout.OptionsFocus.AllowFocusTabbedGroups = false;
            this.aLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInLayoutControl;
            this.aLayout.Size = new System.Drawing.Size(632, 266);
            // 
            // aLayoutGroup
            // 
            this.aLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.emptySpaceItem2,
            this.aTabMainGroup});
            this.aLayoutGroup.Name = "Root";
            this.aLayoutGroup.Size = new System.Drawing.Size(632, 266);
            // 
            // SmallResourcesImageList
            // 
            this.SmallResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallResourcesImageList.ImageStream")));
            // 
            // LargeResourcesImageList
            // 
            this.LargeResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeResourcesImageList.ImageStream")));
            // 
            // aFieldName
            // 
            this.aFieldName.Location = new System.Drawing.Point(84, 2);
            this.aFieldName.Name = "aFieldName";
            this.aFieldName.Properties.MaxLength = 255;
            this.aFieldName.Size = new System.Drawing.Size(268, 20);
            this.aFieldName.StyleController = this.aLayout;
            this.aFieldName.TabIndex = 4;
            this.aFieldName.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            this.aFieldName.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.aFieldName_EditValueChanging);
            // 
            // aFieldCaption
            // 
            this.aFieldCaption.Location = new System.Drawing.Point(84, 26);
            this.aFieldCaption.Name = "aFieldCaption";
            this.aFieldCaption.Properties.MaxLength = 255;
            this.aFieldCaption.Size = new System.Drawing.Size(268, 20);
            this.aFieldCaption.StyleController = this.aLayout;
            this.aFieldCaption.TabIndex = 5;
            this.aFieldCaption.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            this.aFieldCaption.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.aFieldCaption_EditValueChanging);
            // 
            // aFieldDescription
            // 
            this.aFieldDescription.Location = new System.Drawing.Point(368, 36);
            this.aFieldDescription.Name = "aFieldDescription";
            this.aFieldDescription.Properties.MaxLength = 1024;
            this.aFieldDescription.Size = new System.Drawing.Size(250, 216);
            this.aFieldDescription.StyleController = this.aLayout;
            this.aFieldDescription.TabIndex = 6;
            this.aFieldDescription.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            // 
            // aFieldType
            // 
            this.aFieldType.Location = new System.Drawing.Point(84, 50);
            this.aFieldType.Name = "aFieldType";
            this.aFieldType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aFieldType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.aFieldType.Size = new System.Drawing.Size(107, 20);
            this.aFieldType.StyleController = this.aLayout;
            this.aFieldType.TabIndex = 8;
            this.aFieldType.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            this.aFieldType.SelectedValueChanged += new System.EventHandler(this.aFieldType_SelectedValueChanged);
            // 
            // aItemFieldType
            // 
            this.aItemFieldType.Control = this.aFieldType;
            this.aItemFieldType.CustomizationFormText = "Type :";
            this.aItemFieldType.Location = new System.Drawing.Point(0, 48);
            this.aItemFieldType.Name = "aItemFieldType";
            this.aItemFieldType.Size = new System.Drawing.Size(193, 24);
            this.aItemFieldType.Text = "Type :";
            this.aItemFieldType.TextSize = new System.Drawing.Size(78, 13);
            // 
            // aItemFieldCaption
            // 
            this.aItemFieldCaption.Control = this.aFieldCaption;
            this.aItemFieldCaption.CustomizationFormText = "Caption :";
            this.aItemFieldCaption.Location = new System.Drawing.Point(0, 24);
            this.aItemFieldCaption.Name = "aItemFieldCaption";
            this.aItemFieldCaption.Size = new System.Drawing.Size(354, 24);
            this.aItemFieldCaption.Text = "Caption :";
            this.aItemFieldCaption.TextSize = new System.Drawing.Size(78, 13);
            // 
            // aItemFieldName
            // 
            this.aItemFieldName.Control = this.aFieldName;
            this.aItemFieldName.CustomizationFormText = "Name :";
            this.aItemFieldName.Location = new System.Drawing.Point(0, 0);
            this.aItemFieldName.MaxSize = new System.Drawing.Size(354, 24);
            this.aItemFieldName.MinSize = new System.Drawing.Size(354, 24);
            this.aItemFieldName.Name = "aItemFieldName";
            this.aItemFieldName.Size = new System.Drawing.Size(354, 24);
            this.aItemFieldName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemFieldName.Text = "Name :";
            this.aItemFieldName.TextSize = new System.Drawing.Size(78, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(302, 48);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(52, 24);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.aItemFieldType,
            this.aItemFieldCaption,
            this.aItemFieldName,
            this.aItemFieldDisplayFormat,
            this.aItemFieldPrivate,
            this.aItemFieldInputMask,
            this.emptySpaceItem3,
            this.aItemFieldDefaultValue,
            this.aItemFieldGroup,
            this.aItemFieldActualSize});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(354, 168);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            // 
            // aItemFieldDisplayFormat
            // 
            this.aItemFieldDisplayFormat.Control = this.aFieldDisplayFormat;
            this.aItemFieldDisplayFormat.CustomizationFormText = "Display Format :";
            this.aItemFieldDisplayFormat.Location = new System.Drawing.Point(0, 120);
            this.aItemFieldDisplayFormat.Name = "aItemFieldDisplayFormat";
            this.aItemFieldDisplayFormat.Size = new System.Drawing.Size(293, 24);
            this.aItemFieldDisplayFormat.Text = "Display Format :";
            this.aItemFieldDisplayFormat.TextSize = new System.Drawing.Size(78, 13);
            // 
            // aFieldDisplayFormat
            // 
            this.aFieldDisplayFormat.Location = new System.Drawing.Point(84, 122);
            this.aFieldDisplayFormat.Name = "aFieldDisplayFormat";
            this.aFieldDisplayFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aFieldDisplayFormat.Properties.DropDownRows = 10;
            this.aFieldDisplayFormat.Size = new System.Drawing.Size(207, 20);
            this.aFieldDisplayFormat.StyleController = this.aLayout;
            this.aFieldDisplayFormat.TabIndex = 9;
            this.aFieldDisplayFormat.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            this.aFieldDisplayFormat.SelectedValueChanged += new System.EventHandler(this.aFieldDisplayFormat_SelectedValueChanged);
            // 
            // aItemFieldPrivate
            // 
            this.aItemFieldPrivate.Control = this.aFieldPrivate;
            this.aItemFieldPrivate.CustomizationFormText = "Private :";
            this.aItemFieldPrivate.Location = new System.Drawing.Point(293, 145);
            this.aItemFieldPrivate.Name = "aItemFieldPrivate";
            this.aItemFieldPrivate.Size = new System.Drawing.Size(61, 23);
            this.aItemFieldPrivate.Text = "Private :";
            this.aItemFieldPrivate.TextSize = new System.Drawing.Size(0, 0);
            this.aItemFieldPrivate.TextToControlDistance = 0;
            this.aItemFieldPrivate.TextVisible = false;
            this.aItemFieldPrivate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // aFieldPrivate
            // 
            this.aFieldPrivate.AutoSizeInLayoutControl = true;
            this.aFieldPrivate.Location = new System.Drawing.Point(295, 147);
            this.aFieldPrivate.Name = "aFieldPrivate";
            this.aFieldPrivate.Properties.Caption = "Private";
            this.aFieldPrivate.Size = new System.Drawing.Size(57, 19);
            this.aFieldPrivate.StyleController = this.aLayout;
            this.aFieldPrivate.TabIndex = 11;
            this.aFieldPrivate.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            // 
            // aItemFieldInputMask
            // 
            this.aItemFieldInputMask.Control = this.aFieldInputMask;
            this.aItemFieldInputMask.CustomizationFormText = "Input Mask :";
            this.aItemFieldInputMask.Location = new System.Drawing.Point(0, 144);
            this.aItemFieldInputMask.Name = "aItemFieldInputMask";
            this.aItemFieldInputMask.Size = new System.Drawing.Size(293, 24);
            this.aItemFieldInputMask.Text = "Input Mask :";
            this.aItemFieldInputMask.TextSize = new System.Drawing.Size(78, 13);
            // 
            // aFieldInputMask
            // 
            this.aFieldInputMask.Location = new System.Drawing.Point(84, 146);
            this.aFieldInputMask.Name = "aFieldInputMask";
            this.aFieldInputMask.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aFieldInputMask.Properties.DropDownRows = 10;
            this.aFieldInputMask.Size = new System.Drawing.Size(207, 20);
            this.aFieldInputMask.StyleController = this.aLayout;
            this.aFieldInputMask.TabIndex = 10;
            this.aFieldInputMask.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            this.aFieldInputMask.SelectedValueChanged += new System.EventHandler(this.aFieldInputMask_SelectedValueChanged);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(293, 72);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(61, 73);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // aItemFieldDefaultValue
            // 
            this.aItemFieldDefaultValue.Control = this.aFieldDefaultValue;
            this.aItemFieldDefaultValue.CustomizationFormText = "Default Value :";
            this.aItemFieldDefaultValue.Location = new System.Drawing.Point(0, 96);
            this.aItemFieldDefaultValue.Name = "aItemFieldDefaultValue";
            this.aItemFieldDefaultValue.Size = new System.Drawing.Size(293, 24);
            this.aItemFieldDefaultValue.Text = "Default Value :";
            this.aItemFieldDefaultValue.TextSize = new System.Drawing.Size(78, 13);
            // 
            // aFieldDefaultValue
            // 
            this.aFieldDefaultValue.Location = new System.Drawing.Point(84, 98);
            this.aFieldDefaultValue.Name = "aFieldDefaultValue";
            this.aFieldDefaultValue.Properties.MaxLength = 255;
            this.aFieldDefaultValue.Size = new System.Drawing.Size(207, 20);
            this.aFieldDefaultValue.StyleController = this.aLayout;
            this.aFieldDefaultValue.TabIndex = 6;
            this.aFieldDefaultValue.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            // 
            // aItemFieldGroup
            // 
            this.aItemFieldGroup.Control = this.aFieldGroup;
            this.aItemFieldGroup.CustomizationFormText = "Group :";
            this.aItemFieldGroup.Location = new System.Drawing.Point(0, 72);
            this.aItemFieldGroup.Name = "aItemFieldGroup";
            this.aItemFieldGroup.Size = new System.Drawing.Size(293, 24);
            this.aItemFieldGroup.Text = "Group :";
            this.aItemFieldGroup.TextSize = new System.Drawing.Size(78, 13);
            // 
            // aFieldGroup
            // 
            this.aFieldGroup.Location = new System.Drawing.Point(84, 74);
            this.aFieldGroup.Name = "aFieldGroup";
            this.aFieldGroup.Properties.AutoComplete = false;
            this.aFieldGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aFieldGroup.Properties.CycleOnDblClick = false;
            this.aFieldGroup.Properties.Sorted = true;
            this.aFieldGroup.Size = new System.Drawing.Size(207, 20);
            this.aFieldGroup.StyleController = this.aLayout;
            this.aFieldGroup.TabIndex = 12;
            this.aFieldGroup.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            // 
            // aItemFieldActualSize
            // 
            this.aItemFieldActualSize.Control = this.aFieldActualSize;
            this.aItemFieldActualSize.CustomizationFormText = "aItemFieldActualSize";
            this.aItemFieldActualSize.Location = new System.Drawing.Point(193, 48);
            this.aItemFieldActualSize.Name = "aItemFieldActualSize";
            this.aItemFieldActualSize.Size = new System.Drawing.Size(109, 24);
            this.aItemFieldActualSize.Text = "Size : ";
            this.aItemFieldActualSize.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.aItemFieldActualSize.TextSize = new System.Drawing.Size(29, 13);
            this.aItemFieldActualSize.TextToControlDistance = 0;
            // 
            // aFieldActualSize
            // 
            this.aFieldActualSize.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aFieldActualSize.Enabled = false;
            this.aFieldActualSize.Location = new System.Drawing.Point(224, 50);
            this.aFieldActualSize.Name = "aFieldActualSize";
            this.aFieldActualSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false)});
            this.aFieldActualSize.Properties.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.aFieldActualSize.Properties.IsFloatValue = false;
            this.aFieldActualSize.Properties.Mask.EditMask = "N00";
            this.aFieldActualSize.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.aFieldActualSize.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aFieldActualSize.Size = new System.Drawing.Size(76, 20);
            this.aFieldActualSize.StyleController = this.aLayout;
            this.aFieldActualSize.TabIndex = 14;
            this.aFieldActualSize.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 168);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(354, 98);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // aDetailTableList
            // 
            this.aDetailTableList.Enabled = false;
            this.aDetailTableList.Location = new System.Drawing.Point(435, 59);
            this.aDetailTableList.Name = "aDetailTableList";
            this.aDetailTableList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aDetailTableList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.aDetailTableList.Size = new System.Drawing.Size(183, 20);
            this.aDetailTableList.StyleController = this.aLayout;
            this.aDetailTableList.TabIndex = 9;
            this.aDetailTableList.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            this.aDetailTableList.SelectedValueChanged += new System.EventHandler(this.aDetailTableList_SelectedValueChanged);
            // 
            // aDetailFieldList
            // 
            this.aDetailFieldList.Enabled = false;
            this.aDetailFieldList.Location = new System.Drawing.Point(435, 83);
            this.aDetailFieldList.Name = "aDetailFieldList";
            this.aDetailFieldList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aDetailFieldList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.aDetailFieldList.Size = new System.Drawing.Size(183, 20);
            this.aDetailFieldList.StyleController = this.aLayout;
            this.aDetailFieldList.TabIndex = 10;
            this.aDetailFieldList.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            this.aDetailFieldList.SelectedIndexChanged += new System.EventHandler(this.aDetailFieldList_SelectedIndexChanged);
            // 
            // aUseSummary
            // 
            this.aUseSummary.AutoSizeInLayoutControl = true;
            this.aUseSummary.Location = new System.Drawing.Point(368, 36);
            this.aUseSummary.Name = "aUseSummary";
            this.aUseSummary.Properties.Caption = "Use Summary";
            this.aUseSummary.Size = new System.Drawing.Size(88, 19);
            this.aUseSummary.StyleController = this.aLayout;
            this.aUseSummary.TabIndex = 12;
            this.aUseSummary.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            this.aUseSummary.CheckedChanged += new System.EventHandler(this.aUseSummary_CheckedChanged);
            // 
            // aDetailAggregate
            // 
            this.aDetailAggregate.Enabled = false;
            this.aDetailAggregate.Location = new System.Drawing.Point(435, 107);
            this.aDetailAggregate.Name = "aDetailAggregate";
            this.aDetailAggregate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aDetailAggregate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.aDetailAggregate.Size = new System.Drawing.Size(183, 20);
            this.aDetailAggregate.StyleController = this.aLayout;
            this.aDetailAggregate.TabIndex = 11;
            this.aDetailAggregate.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            // 
            // aTabMainGroup
            // 
            this.aTabMainGroup.CustomizationFormText = "aTabMainGroup";
            this.aTabMainGroup.Location = new System.Drawing.Point(354, 0);
            this.aTabMainGroup.Name = "aTabMainGroup";
            this.aTabMainGroup.SelectedTabPage = this.aDescriptionGroup;
            this.aTabMainGroup.SelectedTabPageIndex = 0;
            this.aTabMainGroup.Size = new System.Drawing.Size(278, 266);
            this.aTabMainGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aDescriptionGroup,
            this.aDetailGroup});
            this.aTabMainGroup.Text = "aTabMainGroup";
            // 
            // aDescriptionGroup
            // 
            this.aDescriptionGroup.CustomizationFormText = "Description";
            this.aDescriptionGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemFieldDescription});
            this.aDescriptionGroup.Location = new System.Drawing.Point(0, 0);
            this.aDescriptionGroup.Name = "aDescriptionGroup";
            this.aDescriptionGroup.Size = new System.Drawing.Size(254, 220);
            this.aDescriptionGroup.Text = "Description";
            // 
            // aItemFieldDescription
            // 
            this.aItemFieldDescription.Control = this.aFieldDescription;
            this.aItemFieldDescription.CustomizationFormText = "Description / ToolTip";
            this.aItemFieldDescription.Location = new System.Drawing.Point(0, 0);
            this.aItemFieldDescription.Name = "aItemFieldDescription";
            this.aItemFieldDescription.Size = new System.Drawing.Size(254, 220);
            this.aItemFieldDescription.Text = "Description / ToolTip";
            this.aItemFieldDescription.TextLocation = DevExpress.Utils.Locations.Right;
            this.aItemFieldDescription.TextSize = new System.Drawing.Size(0, 0);
            this.aItemFieldDescription.TextToControlDistance = 0;
            this.aItemFieldDescription.TextVisible = false;
            // 
            // aDetailGroup
            // 
            this.aDetailGroup.CustomizationFormText = "Summary";
            this.aDetailGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemDetailTableList,
            this.aItemDetailFieldList,
            this.layoutControlItem1,
            this.emptySpaceItem4,
            this.aItemDetailAggregate,
            this.aItemRemark,
            this.emptySpaceItem5});
            this.aDetailGroup.Location = new System.Drawing.Point(0, 0);
            this.aDetailGroup.Name = "aDetailGroup";
            this.aDetailGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.aDetailGroup.Size = new System.Drawing.Size(254, 220);
            this.aDetailGroup.Text = "Summary";
            // 
            // aItemDetailTableList
            // 
            this.aItemDetailTableList.Control = this.aDetailTableList;
            this.aItemDetailTableList.CustomizationFormText = "Detail Table :";
            this.aItemDetailTableList.Location = new System.Drawing.Point(0, 23);
            this.aItemDetailTableList.Name = "aItemDetailTableList";
            this.aItemDetailTableList.Size = new System.Drawing.Size(254, 24);
            this.aItemDetailTableList.Text = "Detail Table :";
            this.aItemDetailTableList.TextSize = new System.Drawing.Size(63, 13);
            // 
            // aItemDetailFieldList
            // 
            this.aItemDetailFieldList.Control = this.aDetailFieldList;
            this.aItemDetailFieldList.CustomizationFormText = "Field :";
            this.aItemDetailFieldList.Location = new System.Drawing.Point(0, 47);
            this.aItemDetailFieldList.Name = "aItemDetailFieldList";
            this.aItemDetailFieldList.Size = new System.Drawing.Size(254, 24);
            this.aItemDetailFieldList.Text = "Field :";
            this.aItemDetailFieldList.TextSize = new System.Drawing.Size(63, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.aUseSummary;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(92, 23);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(92, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(162, 23);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // aItemDetailAggregate
            // 
            this.aItemDetailAggregate.Control = this.aDetailAggregate;
            this.aItemDetailAggregate.CustomizationFormText = "Aggregate :";
            this.aItemDetailAggregate.Location = new System.Drawing.Point(0, 71);
            this.aItemDetailAggregate.Name = "aItemDetailAggregate";
            this.aItemDetailAggregate.Size = new System.Drawing.Size(254, 24);
            this.aItemDetailAggregate.Text = "Aggregate :";
            this.aItemDetailAggregate.TextSize = new System.Drawing.Size(63, 13);
            // 
            // aRemark
            // 
            this.aRemark.Appearance.ForeColor = System.Drawing.Color.Red;
            this.aRemark.Appearance.Options.UseForeColor = true;
            this.aRemark.Appearance.Options.UseTextOptions = true;
            this.aRemark.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.aRemark.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.aRemark.Location = new System.Drawing.Point(368, 233);
            this.aRemark.Name = "aRemark";
            this.aRemark.Padding = new System.Windows.Forms.Padding(3);
            this.aRemark.Size = new System.Drawing.Size(250, 19);
            this.aRemark.StyleController = this.aLayout;
            this.aRemark.TabIndex = 15;
            this.aRemark.Text = "-";
            // 
            // aItemRemark
            // 
            this.aItemRemark.Control = this.aRemark;
            this.aItemRemark.CustomizationFormText = "aItemRemark";
            this.aItemRemark.Location = new System.Drawing.Point(0, 197);
            this.aItemRemark.Name = "aItemRemark";
            this.aItemRemark.Size = new System.Drawing.Size(254, 23);
            this.aItemRemark.Text = "aItemRemark";
            this.aItemRemark.TextSize = new System.Drawing.Size(0, 0);
            this.aItemRemark.TextToControlDistance = 0;
            this.aItemRemark.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 95);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(254, 102);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FieldGeneralPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "FieldGeneralPage";
            this.Size = new System.Drawing.Size(638, 272);
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).EndInit();
            this.aLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFieldName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFieldCaption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFieldDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFieldType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFieldType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFieldCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFieldName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFieldDisplayFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFieldDisplayFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFieldPrivate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFieldPrivate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFieldInputMask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFieldInputMask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFieldDefaultValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFieldDefaultValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFieldGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFieldGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFieldActualSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFieldActualSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDetailTableList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDetailFieldList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aUseSummary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDetailAggregate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTabMainGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDescriptionGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFieldDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDetailGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDetailTableList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDetailFieldList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDetailAggregate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit aFieldName;
        private DevExpress.XtraEditors.TextEdit aFieldCaption;
        private DevExpress.XtraEditors.MemoEdit aFieldDescription;
        private DevExpress.XtraEditors.ComboBoxEdit aFieldType;
        private DevExpress.XtraLayout.LayoutControlItem aItemFieldType;
        private DevExpress.XtraLayout.LayoutControlItem aItemFieldCaption;
        private DevExpress.XtraLayout.LayoutControlItem aItemFieldName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ComboBoxEdit aFieldDisplayFormat;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem aItemFieldDisplayFormat;
        private DevExpress.XtraEditors.CheckEdit aFieldPrivate;
        private DevExpress.XtraEditors.ComboBoxEdit aFieldInputMask;
        private DevExpress.XtraLayout.LayoutControlItem aItemFieldInputMask;
        private DevExpress.XtraLayout.LayoutControlItem aItemFieldPrivate;
        private DevExpress.XtraEditors.ComboBoxEdit aFieldGroup;
        private DevExpress.XtraLayout.LayoutControlItem aItemFieldGroup;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.TextEdit aFieldDefaultValue;
        private DevExpress.XtraLayout.LayoutControlItem aItemFieldDefaultValue;
        private DevExpress.XtraEditors.SpinEdit aFieldActualSize;
        private DevExpress.XtraLayout.LayoutControlItem aItemFieldActualSize;
        private DevExpress.XtraEditors.ComboBoxEdit aDetailFieldList;
        private DevExpress.XtraEditors.ComboBoxEdit aDetailTableList;
        private DevExpress.XtraEditors.CheckEdit aUseSummary;
        private DevExpress.XtraEditors.ComboBoxEdit aDetailAggregate;
        private DevExpress.XtraLayout.TabbedControlGroup aTabMainGroup;
        private DevExpress.XtraLayout.LayoutControlGroup aDescriptionGroup;
        private DevExpress.XtraLayout.LayoutControlItem aItemFieldDescription;
        private DevExpress.XtraLayout.LayoutControlGroup aDetailGroup;
        private DevExpress.XtraLayout.LayoutControlItem aItemDetailTableList;
        private DevExpress.XtraLayout.LayoutControlItem aItemDetailFieldList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem aItemDetailAggregate;
        private DevExpress.XtraEditors.LabelControl aRemark;
        private DevExpress.XtraLayout.LayoutControlItem aItemRemark;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
    }
}
