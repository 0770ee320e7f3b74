namespace EvlaVia.BookWindows.Book
{
    partial class FieldGeneralPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.aMainLayout = new EvlaVia.BookWindows.DevControl.LayoutControl();
            this.aDescription = new DevExpress.XtraEditors.MemoEdit();
            this.aSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aDefaultValue = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aDisplayFormat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aInputMask = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aCaption = new DevExpress.XtraEditors.ButtonEdit();
            this.aName = new DevExpress.XtraEditors.ButtonEdit();
            this.aMainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemCaption = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemDisplayFormat = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemDefaultValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemInputMask = new DevExpress.XtraLayout.LayoutControlItem();
            this.aMainToolTip = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).BeginInit();
            this.aMainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDefaultValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDisplayFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aInputMask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCaption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDisplayFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDefaultValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemInputMask)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainLayout
            // 
            this.aMainLayout.AllowCustomizationMenu = false;
            this.aMainLayout.Controls.Add(this.aDescription);
            this.aMainLayout.Controls.Add(this.aSize);
            this.aMainLayout.Controls.Add(this.aType);
            this.aMainLayout.Controls.Add(this.aDefaultValue);
            this.aMainLayout.Controls.Add(this.aDisplayFormat);
            this.aMainLayout.Controls.Add(this.aInputMask);
            this.aMainLayout.Controls.Add(this.aGroup);
            this.aMainLayout.Controls.Add(this.aCaption);
            this.aMainLayout.Controls.Add(this.aName);
            this.aMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainLayout.Location = new System.Drawing.Point(0, 0);
            this.aMainLayout.Name = "aMainLayout";
            this.aMainLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(504, 182, 280, 350);
            this.aMainLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.aMainLayout.Root = this.aMainLayoutGroup;
            this.aMainLayout.ShowCustomMenu = false;
            this.aMainLayout.Size = new System.Drawing.Size(350, 250);
            this.aMainLayout.TabIndex = 0;
            this.aMainLayout.Text = "layoutControl1";
            this.aMainLayout.ToolTipController = this.aMainToolTip;
            // 
            // aDescription
            // 
            this.aDescription.Location = new System.Drawing.Point(100, 187);
            this.aDescription.Name = "aDescription";
            this.aDescription.Size = new System.Drawing.Size(238, 51);
            this.aDescription.StyleController = this.aMainLayout;
            this.aDescription.TabIndex = 13;
            this.aDescription.EditValueChanged += new System.EventHandler(this.OnValueChanged);
            this.aDescription.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.OnValueChanging);
            // 
            // aSize
            // 
            this.aSize.EditValue = "0";
            this.aSize.Location = new System.Drawing.Point(239, 62);
            this.aSize.Name = "aSize";
            this.aSize.Properties.Appearance.Options.UseTextOptions = true;
            this.aSize.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.aSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.aSize.Size = new System.Drawing.Size(99, 21);
            this.aSize.StyleController = this.aMainLayout;
            this.aSize.TabIndex = 12;
            this.aSize.EditValueChanged += new System.EventHandler(this.OnValueChanged);
            this.aSize.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.OnValueChanging);
            // 
            // aType
            // 
            this.aType.Location = new System.Drawing.Point(100, 62);
            this.aType.Name = "aType";
            this.aType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aType.Size = new System.Drawing.Size(104, 21);
            this.aType.StyleController = this.aMainLayout;
            this.aType.TabIndex = 11;
            this.aType.SelectedValueChanged += new System.EventHandler(this.aType_SelectedValueChanged);
            this.aType.EditValueChanged += new System.EventHandler(this.OnValueChanged);
            this.aType.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.OnValueChanging);
            // 
            // aDefaultValue
            // 
            this.aDefaultValue.Location = new System.Drawing.Point(100, 112);
            this.aDefaultValue.Name = "aDefaultValue";
            this.aDefaultValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.aDefaultValue.Size = new System.Drawing.Size(238, 21);
            this.aDefaultValue.StyleController = this.aMainLayout;
            this.aDefaultValue.TabIndex = 10;
            this.aDefaultValue.EditValueChanged += new System.EventHandler(this.OnValueChanged);
            this.aDefaultValue.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.OnValueChanging);
            // 
            // aDisplayFormat
            // 
            this.aDisplayFormat.Location = new System.Drawing.Point(100, 162);
            this.aDisplayFormat.Name = "aDisplayFormat";
            this.aDisplayFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", "browse", null, true)});
            this.aDisplayFormat.Size = new System.Drawing.Size(238, 21);
            this.aDisplayFormat.StyleController = this.aMainLayout;
            this.aDisplayFormat.TabIndex = 9;
            this.aDisplayFormat.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.aDisplayFormat_ButtonClick);
            this.aDisplayFormat.EditValueChanged += new System.EventHandler(this.OnValueChanged);
            this.aDisplayFormat.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.OnValueChanging);
            // 
            // aInputMask
            // 
            this.aInputMask.Location = new System.Drawing.Point(100, 137);
            this.aInputMask.Name = "aInputMask";
            this.aInputMask.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", "browse", null, true)});
            this.aInputMask.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.aInputMask_Properties_ButtonClick);
            this.aInputMask.Size = new System.Drawing.Size(238, 21);
            this.aInputMask.StyleController = this.aMainLayout;
            this.aInputMask.TabIndex = 8;
            this.aInputMask.EditValueChanged += new System.EventHandler(this.OnValueChanged);
            this.aInputMask.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.OnValueChanging);
            // 
            // aGroup
            // 
            this.aGroup.Location = new System.Drawing.Point(100, 87);
            this.aGroup.Name = "aGroup";
            this.aGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aGroup.Size = new System.Drawing.Size(238, 21);
            this.aGroup.StyleController = this.aMainLayout;
            this.aGroup.TabIndex = 7;
            this.aGroup.EditValueChanged += new System.EventHandler(this.OnValueChanged);
            this.aGroup.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.OnValueChanging);
            // 
            // aCaption
            // 
            this.aCaption.Location = new System.Drawing.Point(100, 37);
            this.aCaption.Name = "aCaption";
            this.aCaption.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            this.aCaption.Size = new System.Drawing.Size(238, 21);
            this.aCaption.StyleController = this.aMainLayout;
            this.aCaption.TabIndex = 5;
            this.aCaption.EditValueChanged += new System.EventHandler(this.OnValueChanged);
            this.aCaption.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.OnValueChanging);
            // 
            // aName
            // 
            this.aName.Location = new System.Drawing.Point(100, 12);
            this.aName.Name = "aName";
            this.aName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
            this.aName.Size = new System.Drawing.Size(238, 21);
            this.aName.StyleController = this.aMainLayout;
            this.aName.TabIndex = 4;
            this.aName.EditValueChanged += new System.EventHandler(this.OnValueChanged);
            this.aName.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.OnValueChanging);
            // 
            // aMainLayoutGroup
            // 
            this.aMainLayoutGroup.CustomizationFormText = "aMainLayoutGroup";
            this.aMainLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.aMainLayoutGroup.GroupBordersVisible = false;
            this.aMainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemName,
            this.aItemCaption,
            this.aItemDisplayFormat,
            this.aItemType,
            this.aItemSize,
            this.aItemDefaultValue,
            this.aItemDescription,
            this.aItemGroup,
            this.aItemInputMask});
            this.aMainLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.aMainLayoutGroup.Name = "aMainLayoutGroup";
            this.aMainLayoutGroup.OptionsItemText.TextToControlDistance = 10;
            this.aMainLayoutGroup.Size = new System.Drawing.Size(350, 250);
            this.aMainLayoutGroup.Text = "aMainLayoutGroup";
            this.aMainLayoutGroup.TextVisible = false;
            // 
            // aItemName
            // 
            this.aItemName.Control = this.aName;
            this.aItemName.CustomizationFormText = "Name";
            this.aItemName.Location = new System.Drawing.Point(0, 0);
            this.aItemName.Name = "aItemName";
            this.aItemName.OptionsToolTip.ToolTip = "Input the name of the field";
            this.aItemName.OptionsToolTip.ToolTipTitle = "Name";
            this.aItemName.Size = new System.Drawing.Size(330, 25);
            this.aItemName.Text = "Name";
            this.aItemName.TextSize = new System.Drawing.Size(78, 14);
            // 
            // aItemCaption
            // 
            this.aItemCaption.Control = this.aCaption;
            this.aItemCaption.CustomizationFormText = "Caption";
            this.aItemCaption.Location = new System.Drawing.Point(0, 25);
            this.aItemCaption.Name = "aItemCaption";
            this.aItemCaption.OptionsToolTip.ToolTip = "Input the caption of the field";
            this.aItemCaption.OptionsToolTip.ToolTipTitle = "Caption";
            this.aItemCaption.Size = new System.Drawing.Size(330, 25);
            this.aItemCaption.Text = "Caption";
            this.aItemCaption.TextSize = new System.Drawing.Size(78, 14);
            // 
            // aItemDisplayFormat
            // 
            this.aItemDisplayFormat.Control = this.aDisplayFormat;
            this.aItemDisplayFormat.CustomizationFormText = "Display Format";
            this.aItemDisplayFormat.Location = new System.Drawing.Point(0, 150);
            this.aItemDisplayFormat.Name = "aItemDisplayFormat";
            this.aItemDisplayFormat.OptionsToolTip.ToolTip = "Input the display format of the field";
            this.aItemDisplayFormat.OptionsToolTip.ToolTipTitle = "Display Format";
            this.aItemDisplayFormat.Size = new System.Drawing.Size(330, 25);
            this.aItemDisplayFormat.Text = "Display Format";
            this.aItemDisplayFormat.TextSize = new System.Drawing.Size(78, 14);
            // 
            // aItemType
            // 
            this.aItemType.Control = this.aType;
            this.aItemType.CustomizationFormText = "Type";
            this.aItemType.Location = new System.Drawing.Point(0, 50);
            this.aItemType.Name = "aItemType";
            this.aItemType.OptionsToolTip.ToolTip = "Input the type of the field";
            this.aItemType.OptionsToolTip.ToolTipTitle = "Type";
            this.aItemType.Size = new System.Drawing.Size(196, 25);
            this.aItemType.Text = "Type";
            this.aItemType.TextSize = new System.Drawing.Size(78, 14);
            // 
            // aItemSize
            // 
            this.aItemSize.Control = this.aSize;
            this.aItemSize.CustomizationFormText = "Size";
            this.aItemSize.Location = new System.Drawing.Point(196, 50);
            this.aItemSize.MaxSize = new System.Drawing.Size(134, 25);
            this.aItemSize.MinSize = new System.Drawing.Size(134, 25);
            this.aItemSize.Name = "aItemSize";
            this.aItemSize.OptionsToolTip.ToolTip = "Input the size of the field";
            this.aItemSize.OptionsToolTip.ToolTipTitle = "Size";
            this.aItemSize.Size = new System.Drawing.Size(134, 25);
            this.aItemSize.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemSize.Text = "Size";
            this.aItemSize.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.aItemSize.TextSize = new System.Drawing.Size(21, 14);
            this.aItemSize.TextToControlDistance = 10;
            // 
            // aItemDefaultValue
            // 
            this.aItemDefaultValue.Control = this.aDefaultValue;
            this.aItemDefaultValue.CustomizationFormText = "Default Value";
            this.aItemDefaultValue.Location = new System.Drawing.Point(0, 100);
            this.aItemDefaultValue.Name = "aItemDefaultValue";
            this.aItemDefaultValue.OptionsToolTip.ToolTip = "Input the default value of the field";
            this.aItemDefaultValue.OptionsToolTip.ToolTipTitle = "Default Value";
            this.aItemDefaultValue.Size = new System.Drawing.Size(330, 25);
            this.aItemDefaultValue.Text = "Default Value";
            this.aItemDefaultValue.TextSize = new System.Drawing.Size(78, 14);
            // 
            // aItemDescription
            // 
            this.aItemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.aItemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.aItemDescription.Control = this.aDescription;
            this.aItemDescription.CustomizationFormText = "Description";
            this.aItemDescription.Location = new System.Drawing.Point(0, 175);
            this.aItemDescription.Name = "aItemDescription";
            this.aItemDescription.OptionsToolTip.ToolTip = "Input the description of the field";
            this.aItemDescription.OptionsToolTip.ToolTipTitle = "Description";
            this.aItemDescription.Size = new System.Drawing.Size(330, 55);
            this.aItemDescription.Text = "Description";
            this.aItemDescription.TextSize = new System.Drawing.Size(78, 14);
            // 
            // aItemGroup
            // 
            this.aItemGroup.Control = this.aGroup;
            this.aItemGroup.CustomizationFormText = "Group";
            this.aItemGroup.Location = new System.Drawing.Point(0, 75);
            this.aItemGroup.Name = "aItemGroup";
            this.aItemGroup.OptionsToolTip.ToolTip = "Input the group of the field";
            this.aItemGroup.OptionsToolTip.ToolTipTitle = "Group";
            this.aItemGroup.Size = new System.Drawing.Size(330, 25);
            this.aItemGroup.Text = "Group";
            this.aItemGroup.TextSize = new System.Drawing.Size(78, 14);
            // 
            // aItemInputMask
            // 
            this.aItemInputMask.Control = this.aInputMask;
            this.aItemInputMask.CustomizationFormText = "Input Mask";
            this.aItemInputMask.Location = new System.Drawing.Point(0, 125);
            this.aItemInputMask.Name = "aItemInputMask";
            this.aItemInputMask.OptionsToolTip.ToolTip = "Input the input mask of the field";
            this.aItemInputMask.OptionsToolTip.ToolTipTitle = "Input Mask";
            this.aItemInputMask.Size = new System.Drawing.Size(330, 25);
            this.aItemInputMask.Text = "Input Mask";
            this.aItemInputMask.TextSize = new System.Drawing.Size(78, 14);
            // 
            // aMainToolTip
            // 
            this.aMainToolTip.Active = false;
            this.aMainToolTip.AutoPopDelay = 2000;
            this.aMainToolTip.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // FieldGeneralPage
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainLayout);
            this.Name = "FieldGeneralPage";
            this.Size = new System.Drawing.Size(350, 250);
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).EndInit();
            this.aMainLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDefaultValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDisplayFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aInputMask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCaption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDisplayFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDefaultValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemInputMask)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private EvlaVia.BookWindows.DevControl.LayoutControl aMainLayout;
        private DevExpress.XtraLayout.LayoutControlGroup aMainLayoutGroup;
        private DevExpress.XtraEditors.ButtonEdit aName;
        private DevExpress.XtraLayout.LayoutControlItem aItemName;
        private DevExpress.XtraEditors.ButtonEdit aCaption;
        private DevExpress.XtraLayout.LayoutControlItem aItemCaption;
        private DevExpress.XtraEditors.ComboBoxEdit aDefaultValue;
        private DevExpress.XtraEditors.ComboBoxEdit aDisplayFormat;
        private DevExpress.XtraEditors.ComboBoxEdit aInputMask;
        private DevExpress.XtraEditors.ComboBoxEdit aGroup;
        private DevExpress.XtraLayout.LayoutControlItem aItemGroup;
        private DevExpress.XtraLayout.LayoutControlItem aItemInputMask;
        private DevExpress.XtraLayout.LayoutControlItem aItemDisplayFormat;
        private DevExpress.XtraLayout.LayoutControlItem aItemDefaultValue;
        private DevExpress.XtraEditors.ComboBoxEdit aType;
        private DevExpress.XtraLayout.LayoutControlItem aItemType;
        private DevExpress.XtraEditors.ComboBoxEdit aSize;
        private DevExpress.XtraLayout.LayoutControlItem aItemSize;
        private DevExpress.Utils.ToolTipController aMainToolTip;
        private DevExpress.XtraEditors.MemoEdit aDescription;
        private DevExpress.XtraLayout.LayoutControlItem aItemDescription;
    }
}
