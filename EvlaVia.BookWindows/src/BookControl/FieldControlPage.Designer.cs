namespace EvlaVia.BookWindows.BookControl {
    partial class FieldControlPage {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FieldControlPage));
            this.aDefaultControl = new DevExpress.XtraEditors.CheckEdit();
            this.aAdvanceControl = new DevExpress.XtraEditors.CheckEdit();
            this.aAdvanceControlList = new DevExpress.XtraEditors.RadioGroup();
            this.aControlPanel = new DevExpress.XtraEditors.GroupControl();
            this.aOptions = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.aFolderBrowseEditor = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.aDateEditor = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.aDropDownList = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.aNumberEditor = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.aDecimalEditor = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.aControlMainTab = new DevExpress.XtraLayout.TabbedControlGroup();
            this.aControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemDefaultControl = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemAdvanceControl = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemAdvanceControlList = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemControlPanel = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.aOptionGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemOptions = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemOptionsDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.aOptionsDescription = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            this.aFileBrowseEditor = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).BeginInit();
            this.aLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDefaultControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aAdvanceControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aAdvanceControlList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aControlPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFolderBrowseEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDateEditor.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aNumberEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDecimalEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aControlMainTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDefaultControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemAdvanceControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemAdvanceControlList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemControlPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aOptionGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemOptionsDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFileBrowseEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // aLayout
            // 
            this.aLayout.Controls.Add(this.aOptionsDescription);
            this.aLayout.Controls.Add(this.aOptions);
            this.aLayout.Controls.Add(this.aControlPanel);
            this.aLayout.Controls.Add(this.aAdvanceControlList);
            this.aLayout.Controls.Add(this.aAdvanceControl);
            this.aLayout.Controls.Add(this.aDefaultControl);
            this.aLayout.OptionsFocus.AllowFocusControlOnActivatedTabPage = true;
            this.aLayout.OptionsFocus.AllowFocusGroups = false;
            this.aLayout.OptionsFocus.AllowFocusTabbedGroups = false;
            this.aLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.aLayout.Size = new System.Drawing.Size(513, 384);
            // 
            // aLayoutGroup
            // 
            this.aLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aControlMainTab});
            this.aLayoutGroup.Size = new System.Drawing.Size(513, 384);
            // 
            // SmallResourcesImageList
            // 
            this.SmallResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallResourcesImageList.ImageStream")));
            // 
            // LargeResourcesImageList
            // 
            this.LargeResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeResourcesImageList.ImageStream")));
            // 
            // aDefaultControl
            // 
            this.aDefaultControl.AutoSizeInLayoutControl = true;
            this.aDefaultControl.EditValue = true;
            this.aDefaultControl.Location = new System.Drawing.Point(14, 36);
            this.aDefaultControl.Name = "aDefaultControl";
            this.aDefaultControl.Properties.Caption = "Default Control";
            this.aDefaultControl.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.aDefaultControl.Properties.RadioGroupIndex = 0;
            this.aDefaultControl.Size = new System.Drawing.Size(96, 19);
            this.aDefaultControl.StyleController = this.aLayout;
            this.aDefaultControl.TabIndex = 0;
            this.aDefaultControl.CheckedChanged += new System.EventHandler(this.OnValueChecked);
            // 
            // aAdvanceControl
            // 
            this.aAdvanceControl.AutoSizeInLayoutControl = true;
            this.aAdvanceControl.Location = new System.Drawing.Point(114, 36);
            this.aAdvanceControl.Name = "aAdvanceControl";
            this.aAdvanceControl.Properties.Caption = "Advance Control";
            this.aAdvanceControl.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.aAdvanceControl.Properties.RadioGroupIndex = 0;
            this.aAdvanceControl.Size = new System.Drawing.Size(103, 19);
            this.aAdvanceControl.StyleController = this.aLayout;
            this.aAdvanceControl.TabIndex = 1;
            this.aAdvanceControl.TabStop = false;
            this.aAdvanceControl.CheckedChanged += new System.EventHandler(this.OnValueChecked);
            // 
            // aAdvanceControlList
            // 
            this.aAdvanceControlList.Enabled = false;
            this.aAdvanceControlList.Location = new System.Drawing.Point(14, 59);
            this.aAdvanceControlList.Name = "aAdvanceControlList";
            this.aAdvanceControlList.Properties.Columns = 2;
            this.aAdvanceControlList.Size = new System.Drawing.Size(307, 311);
            this.aAdvanceControlList.StyleController = this.aLayout;
            this.aAdvanceControlList.TabIndex = 4;
            this.aAdvanceControlList.SelectedIndexChanged += new System.EventHandler(this.aAdvanceControlList_SelectedIndexChanged);
            // 
            // aControlPanel
            // 
            this.aControlPanel.Location = new System.Drawing.Point(325, 36);
            this.aControlPanel.Name = "aControlPanel";
            this.aControlPanel.Size = new System.Drawing.Size(174, 334);
            this.aControlPanel.TabIndex = 5;
            this.aControlPanel.Text = "Test the control here";
            // 
            // aOptions
            // 
            this.aOptions.AutoGenerateRows = true;
            this.aOptions.Location = new System.Drawing.Point(14, 36);
            this.aOptions.Name = "aOptions";
            this.aOptions.OptionsBehavior.ResizeRowHeaders = false;
            this.aOptions.OptionsMenu.EnableContextMenu = true;
            this.aOptions.OptionsView.ShowButtons = false;
            this.aOptions.OptionsView.ShowRootCategories = false;
            this.aOptions.OptionsView.ShowVertLines = false;
            this.aOptions.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.aFolderBrowseEditor,
            this.aDateEditor,
            this.aDropDownList,
            this.aNumberEditor,
            this.aDecimalEditor,
            this.aFileBrowseEditor});
            this.aOptions.Size = new System.Drawing.Size(485, 264);
            this.aOptions.TabIndex = 6;
            // 
            // aFolderBrowseEditor
            // 
            this.aFolderBrowseEditor.AutoHeight = false;
            this.aFolderBrowseEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.aFolderBrowseEditor.Name = "aFolderBrowseEditor";
            this.aFolderBrowseEditor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.aFolderBrowseEditor_ButtonClick);
            // 
            // aDateEditor
            // 
            this.aDateEditor.AutoHeight = false;
            this.aDateEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aDateEditor.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.aDateEditor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.aDateEditor.EditFormat.FormatString = "yyyy/MM/dd";
            this.aDateEditor.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.aDateEditor.Mask.EditMask = "yyyy/MM/dd";
            this.aDateEditor.Name = "aDateEditor";
            this.aDateEditor.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // aDropDownList
            // 
            this.aDropDownList.AutoComplete = false;
            this.aDropDownList.AutoHeight = false;
            this.aDropDownList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aDropDownList.Name = "aDropDownList";
            // 
            // aNumberEditor
            // 
            this.aNumberEditor.AutoHeight = false;
            this.aNumberEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.aNumberEditor.IsFloatValue = false;
            this.aNumberEditor.Mask.EditMask = "N00";
            this.aNumberEditor.Name = "aNumberEditor";
            // 
            // aDecimalEditor
            // 
            this.aDecimalEditor.AutoHeight = false;
            this.aDecimalEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.aDecimalEditor.EditFormat.FormatString = "n2";
            this.aDecimalEditor.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.aDecimalEditor.Name = "aDecimalEditor";
            // 
            // aControlMainTab
            // 
            this.aControlMainTab.CustomizationFormText = "aControlMainTab";
            this.aControlMainTab.Location = new System.Drawing.Point(0, 0);
            this.aControlMainTab.Name = "aControlMainTab";
            this.aControlMainTab.SelectedTabPage = this.aControlGroup;
            this.aControlMainTab.SelectedTabPageIndex = 0;
            this.aControlMainTab.Size = new System.Drawing.Size(513, 384);
            this.aControlMainTab.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aControlGroup,
            this.aOptionGroup});
            this.aControlMainTab.Text = "aControlMainTab";
            this.aControlMainTab.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.aControlMainTab_SelectedPageChanged);
            // 
            // aControlGroup
            // 
            this.aControlGroup.CustomizationFormText = "Control";
            this.aControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemDefaultControl,
            this.aItemAdvanceControl,
            this.aItemAdvanceControlList,
            this.aItemControlPanel,
            this.emptySpaceItem1});
            this.aControlGroup.Location = new System.Drawing.Point(0, 0);
            this.aControlGroup.Name = "aControlGroup";
            this.aControlGroup.Size = new System.Drawing.Size(489, 338);
            this.aControlGroup.Text = "Selection";
            // 
            // aItemDefaultControl
            // 
            this.aItemDefaultControl.Control = this.aDefaultControl;
            this.aItemDefaultControl.CustomizationFormText = "aItemDefaultControl";
            this.aItemDefaultControl.Location = new System.Drawing.Point(0, 0);
            this.aItemDefaultControl.Name = "aItemDefaultControl";
            this.aItemDefaultControl.Size = new System.Drawing.Size(100, 23);
            this.aItemDefaultControl.Text = "aItemDefaultControl";
            this.aItemDefaultControl.TextSize = new System.Drawing.Size(0, 0);
            this.aItemDefaultControl.TextToControlDistance = 0;
            this.aItemDefaultControl.TextVisible = false;
            // 
            // aItemAdvanceControl
            // 
            this.aItemAdvanceControl.Control = this.aAdvanceControl;
            this.aItemAdvanceControl.CustomizationFormText = "aItemAdvanceControl";
            this.aItemAdvanceControl.Location = new System.Drawing.Point(100, 0);
            this.aItemAdvanceControl.Name = "aItemAdvanceControl";
            this.aItemAdvanceControl.Size = new System.Drawing.Size(107, 23);
            this.aItemAdvanceControl.Text = "aItemAdvanceControl";
            this.aItemAdvanceControl.TextSize = new System.Drawing.Size(0, 0);
            this.aItemAdvanceControl.TextToControlDistance = 0;
            this.aItemAdvanceControl.TextVisible = false;
            // 
            // aItemAdvanceControlList
            // 
            this.aItemAdvanceControlList.Control = this.aAdvanceControlList;
            this.aItemAdvanceControlList.CustomizationFormText = "aItemAdvanceControlList";
            this.aItemAdvanceControlList.Location = new System.Drawing.Point(0, 23);
            this.aItemAdvanceControlList.MaxSize = new System.Drawing.Size(311, 0);
            this.aItemAdvanceControlList.MinSize = new System.Drawing.Size(311, 21);
            this.aItemAdvanceControlList.Name = "aItemAdvanceControlList";
            this.aItemAdvanceControlList.Size = new System.Drawing.Size(311, 315);
            this.aItemAdvanceControlList.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemAdvanceControlList.Text = "aItemAdvanceControlList";
            this.aItemAdvanceControlList.TextSize = new System.Drawing.Size(0, 0);
            this.aItemAdvanceControlList.TextToControlDistance = 0;
            this.aItemAdvanceControlList.TextVisible = false;
            // 
            // aItemControlPanel
            // 
            this.aItemControlPanel.Control = this.aControlPanel;
            this.aItemControlPanel.CustomizationFormText = "aItemControlPanel";
            this.aItemControlPanel.Location = new System.Drawing.Point(311, 0);
            this.aItemControlPanel.Name = "aItemControlPanel";
            this.aItemControlPanel.Size = new System.Drawing.Size(178, 338);
            this.aItemControlPanel.Text = "aItemControlPanel";
            this.aItemControlPanel.TextSize = new System.Drawing.Size(0, 0);
            this.aItemControlPanel.TextToControlDistance = 0;
            this.aItemControlPanel.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(207, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(104, 23);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // aOptionGroup
            // 
            this.aOptionGroup.CustomizationFormText = "Options";
            this.aOptionGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemOptions,
            this.aItemOptionsDescription});
            this.aOptionGroup.Location = new System.Drawing.Point(0, 0);
            this.aOptionGroup.Name = "aOptionGroup";
            this.aOptionGroup.Size = new System.Drawing.Size(489, 338);
            this.aOptionGroup.Text = "Options";
            // 
            // aItemOptions
            // 
            this.aItemOptions.Control = this.aOptions;
            this.aItemOptions.CustomizationFormText = "Options";
            this.aItemOptions.Location = new System.Drawing.Point(0, 0);
            this.aItemOptions.Name = "aItemOptions";
            this.aItemOptions.Size = new System.Drawing.Size(489, 268);
            this.aItemOptions.Text = "Options";
            this.aItemOptions.TextLocation = DevExpress.Utils.Locations.Right;
            this.aItemOptions.TextSize = new System.Drawing.Size(0, 0);
            this.aItemOptions.TextToControlDistance = 0;
            this.aItemOptions.TextVisible = false;
            // 
            // aItemOptionsDescription
            // 
            this.aItemOptionsDescription.Control = this.aOptionsDescription;
            this.aItemOptionsDescription.CustomizationFormText = "Description";
            this.aItemOptionsDescription.Location = new System.Drawing.Point(0, 268);
            this.aItemOptionsDescription.MaxSize = new System.Drawing.Size(0, 70);
            this.aItemOptionsDescription.MinSize = new System.Drawing.Size(111, 70);
            this.aItemOptionsDescription.Name = "aItemOptionsDescription";
            this.aItemOptionsDescription.Size = new System.Drawing.Size(489, 70);
            this.aItemOptionsDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemOptionsDescription.Text = "Description";
            this.aItemOptionsDescription.TextSize = new System.Drawing.Size(0, 0);
            this.aItemOptionsDescription.TextToControlDistance = 0;
            this.aItemOptionsDescription.TextVisible = false;
            // 
            // aOptionsDescription
            // 
            this.aOptionsDescription.Location = new System.Drawing.Point(14, 304);
            this.aOptionsDescription.Name = "aOptionsDescription";
            this.aOptionsDescription.PropertyGrid = this.aOptions;
            this.aOptionsDescription.Size = new System.Drawing.Size(485, 66);
            this.aOptionsDescription.TabIndex = 7;
            this.aOptionsDescription.TabStop = false;
            // 
            // aFileBrowseEditor
            // 
            this.aFileBrowseEditor.AutoHeight = false;
            this.aFileBrowseEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.aFileBrowseEditor.Name = "aFileBrowseEditor";
            this.aFileBrowseEditor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.aFileBrowseEditor_ButtonClick);
            // 
            // FieldControlPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "FieldControlPage";
            this.Size = new System.Drawing.Size(519, 390);
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).EndInit();
            this.aLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDefaultControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aAdvanceControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aAdvanceControlList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aControlPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFolderBrowseEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDateEditor.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aNumberEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDecimalEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aControlMainTab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDefaultControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemAdvanceControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemAdvanceControlList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemControlPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aOptionGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemOptionsDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFileBrowseEditor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit aAdvanceControl;
        private DevExpress.XtraEditors.CheckEdit aDefaultControl;
        private DevExpress.XtraEditors.GroupControl aControlPanel;
        private DevExpress.XtraEditors.RadioGroup aAdvanceControlList;
        private DevExpress.XtraVerticalGrid.PropertyGridControl aOptions;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit aFolderBrowseEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit aDateEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox aDropDownList;
        private DevExpress.XtraLayout.TabbedControlGroup aControlMainTab;
        private DevExpress.XtraLayout.LayoutControlGroup aControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem aItemDefaultControl;
        private DevExpress.XtraLayout.LayoutControlItem aItemAdvanceControl;
        private DevExpress.XtraLayout.LayoutControlItem aItemAdvanceControlList;
        private DevExpress.XtraLayout.LayoutControlItem aItemControlPanel;
        private DevExpress.XtraLayout.LayoutControlGroup aOptionGroup;
        private DevExpress.XtraLayout.LayoutControlItem aItemOptions;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit aNumberEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit aDecimalEditor;
        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl aOptionsDescription;
        private DevExpress.XtraLayout.LayoutControlItem aItemOptionsDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit aFileBrowseEditor;
    }
}
