namespace EvlaVia.BookWindows.Layout
{
    partial class DragItemParameterControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DragItemParameterControl));
            this.aCaption = new DevExpress.XtraEditors.TextEdit();
            this.aItemCaption = new DevExpress.XtraLayout.LayoutControlItem();
            this.aHint = new DevExpress.XtraEditors.TextEdit();
            this.aItemHint = new DevExpress.XtraLayout.LayoutControlItem();
            this.aActionCtrl = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aItemActionCtrl = new DevExpress.XtraLayout.LayoutControlItem();
            this.aReadonly = new DevExpress.XtraEditors.CheckEdit();
            this.aItemReadonly = new DevExpress.XtraLayout.LayoutControlItem();
            this.aFilter = new DevExpress.XtraEditors.TextEdit();
            this.aItemFilter = new DevExpress.XtraLayout.LayoutControlItem();
            this.aActionShift = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aItemActionShift = new DevExpress.XtraLayout.LayoutControlItem();
            this.aAction = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aItemAction = new DevExpress.XtraLayout.LayoutControlItem();
            this.aLicense = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemShowOverlapImage = new DevExpress.XtraLayout.LayoutControlItem();
            this.aShowOverlapImage = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).BeginInit();
            this.aLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCaption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aHint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemHint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aActionCtrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemActionCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aReadonly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemReadonly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aActionShift.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemActionShift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aAction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLicense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemShowOverlapImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aShowOverlapImage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // aLayout
            // 
            this.aLayout.Controls.Add(this.aShowOverlapImage);
            this.aLayout.Controls.Add(this.aAction);
            this.aLayout.Controls.Add(this.aActionShift);
            this.aLayout.Controls.Add(this.aFilter);
            this.aLayout.Controls.Add(this.aReadonly);
            this.aLayout.Controls.Add(this.aActionCtrl);
            this.aLayout.Controls.Add(this.aHint);
            this.aLayout.Controls.Add(this.aCaption);
            this.aLayout.Location = new System.Drawing.Point(5, 5);
            this.aLayout.OptionsFocus.AllowFocusGroups = false;
            this.aLayout.OptionsFocus.AllowFocusTabbedGroups = false;
            this.aLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInControl;
            this.aLayout.Size = new System.Drawing.Size(341, 250);
            // 
            // aLayoutGroup
            // 
            this.aLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aLicense,
            this.layoutControlGroup1});
            this.aLayoutGroup.Name = "Root";
            this.aLayoutGroup.Size = new System.Drawing.Size(341, 250);
            // 
            // SmallResourcesImageList
            // 
            this.SmallResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallResourcesImageList.ImageStream")));
            // 
            // LargeResourcesImageList
            // 
            this.LargeResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeResourcesImageList.ImageStream")));
            // 
            // aCaption
            // 
            this.aCaption.Location = new System.Drawing.Point(84, 25);
            this.aCaption.Name = "aCaption";
            this.aCaption.Size = new System.Drawing.Size(255, 20);
            this.aCaption.StyleController = this.aLayout;
            this.aCaption.TabIndex = 4;
            // 
            // aItemCaption
            // 
            this.aItemCaption.Control = this.aCaption;
            this.aItemCaption.CustomizationFormText = "Caption :";
            this.aItemCaption.Location = new System.Drawing.Point(0, 0);
            this.aItemCaption.Name = "aItemCaption";
            this.aItemCaption.Size = new System.Drawing.Size(341, 24);
            this.aItemCaption.Text = "Caption :";
            this.aItemCaption.TextSize = new System.Drawing.Size(78, 13);
            // 
            // aHint
            // 
            this.aHint.Location = new System.Drawing.Point(84, 49);
            this.aHint.Name = "aHint";
            this.aHint.Size = new System.Drawing.Size(255, 20);
            this.aHint.StyleController = this.aLayout;
            this.aHint.TabIndex = 5;
            // 
            // aItemHint
            // 
            this.aItemHint.Control = this.aHint;
            this.aItemHint.CustomizationFormText = "Hint :";
            this.aItemHint.Location = new System.Drawing.Point(0, 24);
            this.aItemHint.Name = "aItemHint";
            this.aItemHint.Size = new System.Drawing.Size(341, 24);
            this.aItemHint.Text = "Hint :";
            this.aItemHint.TextSize = new System.Drawing.Size(78, 13);
            // 
            // aActionCtrl
            // 
            this.aActionCtrl.Location = new System.Drawing.Point(84, 97);
            this.aActionCtrl.Name = "aActionCtrl";
            this.aActionCtrl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aActionCtrl.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aActionCtrl.Size = new System.Drawing.Size(255, 20);
            this.aActionCtrl.StyleController = this.aLayout;
            this.aActionCtrl.TabIndex = 6;
            // 
            // aItemActionCtrl
            // 
            this.aItemActionCtrl.Control = this.aActionCtrl;
            this.aItemActionCtrl.CustomizationFormText = "Action :";
            this.aItemActionCtrl.Location = new System.Drawing.Point(0, 72);
            this.aItemActionCtrl.Name = "aItemActionCtrl";
            this.aItemActionCtrl.Size = new System.Drawing.Size(341, 24);
            this.aItemActionCtrl.Text = "Ctrl Left Click :";
            this.aItemActionCtrl.TextSize = new System.Drawing.Size(78, 13);
            // 
            // aReadonly
            // 
            this.aReadonly.Location = new System.Drawing.Point(84, 168);
            this.aReadonly.Name = "aReadonly";
            this.aReadonly.Properties.Caption = "";
            this.aReadonly.Size = new System.Drawing.Size(255, 19);
            this.aReadonly.StyleController = this.aLayout;
            this.aReadonly.TabIndex = 7;
            // 
            // aItemReadonly
            // 
            this.aItemReadonly.Control = this.aReadonly;
            this.aItemReadonly.CustomizationFormText = "Readonly :";
            this.aItemReadonly.Location = new System.Drawing.Point(0, 143);
            this.aItemReadonly.Name = "aItemReadonly";
            this.aItemReadonly.Size = new System.Drawing.Size(341, 23);
            this.aItemReadonly.Text = "Readonly :";
            this.aItemReadonly.TextSize = new System.Drawing.Size(78, 13);
            // 
            // aFilter
            // 
            this.aFilter.Location = new System.Drawing.Point(84, 191);
            this.aFilter.Name = "aFilter";
            this.aFilter.Size = new System.Drawing.Size(255, 20);
            this.aFilter.StyleController = this.aLayout;
            this.aFilter.TabIndex = 8;
            // 
            // aItemFilter
            // 
            this.aItemFilter.Control = this.aFilter;
            this.aItemFilter.CustomizationFormText = "Filter :";
            this.aItemFilter.Location = new System.Drawing.Point(0, 166);
            this.aItemFilter.Name = "aItemFilter";
            this.aItemFilter.Size = new System.Drawing.Size(341, 61);
            this.aItemFilter.Text = "Filter :";
            this.aItemFilter.TextSize = new System.Drawing.Size(78, 13);
            // 
            // aActionShift
            // 
            this.aActionShift.Location = new System.Drawing.Point(84, 121);
            this.aActionShift.Name = "aActionShift";
            this.aActionShift.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aActionShift.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aActionShift.Size = new System.Drawing.Size(255, 20);
            this.aActionShift.StyleController = this.aLayout;
            this.aActionShift.TabIndex = 9;
            // 
            // aItemActionShift
            // 
            this.aItemActionShift.Control = this.aActionShift;
            this.aItemActionShift.CustomizationFormText = "Shift Left Click :";
            this.aItemActionShift.Location = new System.Drawing.Point(0, 96);
            this.aItemActionShift.Name = "aItemActionShift";
            this.aItemActionShift.Size = new System.Drawing.Size(341, 24);
            this.aItemActionShift.Text = "Shift Left Click :";
            this.aItemActionShift.TextSize = new System.Drawing.Size(78, 13);
            // 
            // aAction
            // 
            this.aAction.Location = new System.Drawing.Point(84, 73);
            this.aAction.Name = "aAction";
            this.aAction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aAction.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aAction.Size = new System.Drawing.Size(255, 20);
            this.aAction.StyleController = this.aLayout;
            this.aAction.TabIndex = 10;
            // 
            // aItemAction
            // 
            this.aItemAction.Control = this.aAction;
            this.aItemAction.CustomizationFormText = "Left Click :";
            this.aItemAction.Location = new System.Drawing.Point(0, 48);
            this.aItemAction.Name = "aItemAction";
            this.aItemAction.Size = new System.Drawing.Size(341, 24);
            this.aItemAction.Text = "Left Click :";
            this.aItemAction.TextSize = new System.Drawing.Size(78, 13);
            // 
            // aLicense
            // 
            this.aLicense.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.aLicense.AppearanceItemCaption.Options.UseFont = true;
            this.aLicense.CustomizationFormText = "License";
            this.aLicense.Location = new System.Drawing.Point(0, 0);
            this.aLicense.MaxSize = new System.Drawing.Size(0, 23);
            this.aLicense.MinSize = new System.Drawing.Size(85, 23);
            this.aLicense.Name = "aLicense";
            this.aLicense.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.aLicense.Size = new System.Drawing.Size(341, 23);
            this.aLicense.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aLicense.Text = "License";
            this.aLicense.TextSize = new System.Drawing.Size(42, 13);
            this.aLicense.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemCaption,
            this.aItemHint,
            this.aItemAction,
            this.aItemActionCtrl,
            this.aItemActionShift,
            this.aItemReadonly,
            this.aItemFilter,
            this.aItemShowOverlapImage});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 23);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(341, 227);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            // 
            // aItemShowOverlapImage
            // 
            this.aItemShowOverlapImage.Control = this.aShowOverlapImage;
            this.aItemShowOverlapImage.CustomizationFormText = "Overlap Image :";
            this.aItemShowOverlapImage.Location = new System.Drawing.Point(0, 120);
            this.aItemShowOverlapImage.Name = "aItemShowOverlapImage";
            this.aItemShowOverlapImage.Size = new System.Drawing.Size(341, 23);
            this.aItemShowOverlapImage.Text = "Overlap Image :";
            this.aItemShowOverlapImage.TextSize = new System.Drawing.Size(78, 13);
            // 
            // aShowOverlapImage
            // 
            this.aShowOverlapImage.Location = new System.Drawing.Point(84, 145);
            this.aShowOverlapImage.Name = "aShowOverlapImage";
            this.aShowOverlapImage.Properties.Caption = "";
            this.aShowOverlapImage.Size = new System.Drawing.Size(255, 19);
            this.aShowOverlapImage.StyleController = this.aLayout;
            this.aShowOverlapImage.TabIndex = 11;
            // 
            // DragItemParameterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "DragItemParameterControl";
            this.Padding = new System.Windows.Forms.Padding(5);
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).EndInit();
            this.aLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCaption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aHint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemHint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aActionCtrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemActionCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aReadonly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemReadonly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aActionShift.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemActionShift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aAction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLicense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemShowOverlapImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aShowOverlapImage.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit aCaption;
        private DevExpress.XtraLayout.LayoutControlItem aItemCaption;
        private DevExpress.XtraEditors.TextEdit aHint;
        private DevExpress.XtraLayout.LayoutControlItem aItemHint;
        private DevExpress.XtraEditors.ComboBoxEdit aActionCtrl;
        private DevExpress.XtraLayout.LayoutControlItem aItemActionCtrl;
        private DevExpress.XtraEditors.CheckEdit aReadonly;
        private DevExpress.XtraLayout.LayoutControlItem aItemReadonly;
        private DevExpress.XtraEditors.TextEdit aFilter;
        private DevExpress.XtraLayout.LayoutControlItem aItemFilter;
        private DevExpress.XtraEditors.ComboBoxEdit aActionShift;
        private DevExpress.XtraLayout.LayoutControlItem aItemActionShift;
        private DevExpress.XtraEditors.ComboBoxEdit aAction;
        private DevExpress.XtraLayout.LayoutControlItem aItemAction;
        private DevExpress.XtraLayout.SimpleLabelItem aLicense;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.CheckEdit aShowOverlapImage;
        private DevExpress.XtraLayout.LayoutControlItem aItemShowOverlapImage;
    }
}
