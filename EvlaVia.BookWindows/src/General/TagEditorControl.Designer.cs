namespace EvlaVia.BookWindows.General {
    partial class TagEditorControl {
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
            this.aMainLayout = new EvlaVia.BookWindows.DevControl.LayoutControl();
            this.aTagText = new DevExpress.XtraEditors.MemoEdit();
            this.aTagCheckList = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.aMainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aMainTabbedGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.aTagCheckListGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemTagCheckList = new DevExpress.XtraLayout.LayoutControlItem();
            this.aTagTextGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemTagText = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).BeginInit();
            this.aMainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aTagText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTagCheckList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainTabbedGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTagCheckListGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemTagCheckList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTagTextGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemTagText)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainLayout
            // 
            this.aMainLayout.AllowCustomizationMenu = false;
            this.aMainLayout.Controls.Add(this.aTagText);
            this.aMainLayout.Controls.Add(this.aTagCheckList);
            this.aMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainLayout.Location = new System.Drawing.Point(0, 0);
            this.aMainLayout.Name = "aMainLayout";
            this.aMainLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(630, 177, 350, 300);
            this.aMainLayout.OptionsFocus.AllowFocusTabbedGroups = false;
            this.aMainLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AutoSize;
            this.aMainLayout.Root = this.aMainLayoutGroup;
            this.aMainLayout.ShowCustomMenu = false;
            this.aMainLayout.Size = new System.Drawing.Size(350, 300);
            this.aMainLayout.TabIndex = 0;
            this.aMainLayout.Text = "layoutControl1";
            // 
            // aTagText
            // 
            this.aTagText.Location = new System.Drawing.Point(24, 47);
            this.aTagText.Name = "aTagText";
            this.aTagText.Size = new System.Drawing.Size(302, 229);
            this.aTagText.StyleController = this.aMainLayout;
            this.aTagText.TabIndex = 5;
            this.aTagText.EditValueChanged += new System.EventHandler(this.aTagText_EditValueChanged);
            // 
            // aTagCheckList
            // 
            this.aTagCheckList.Location = new System.Drawing.Point(24, 47);
            this.aTagCheckList.MultiColumn = true;
            this.aTagCheckList.Name = "aTagCheckList";
            this.aTagCheckList.Size = new System.Drawing.Size(302, 229);
            this.aTagCheckList.StyleController = this.aMainLayout;
            this.aTagCheckList.TabIndex = 4;
            this.aTagCheckList.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.aTagCheckList_ItemCheck);
            // 
            // aMainLayoutGroup
            // 
            this.aMainLayoutGroup.CustomizationFormText = "Home";
            this.aMainLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.aMainLayoutGroup.GroupBordersVisible = false;
            this.aMainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aMainTabbedGroup});
            this.aMainLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.aMainLayoutGroup.Name = "aMainLayoutGroup";
            this.aMainLayoutGroup.Size = new System.Drawing.Size(350, 300);
            this.aMainLayoutGroup.Text = "Home";
            this.aMainLayoutGroup.TextVisible = false;
            // 
            // aMainTabbedGroup
            // 
            this.aMainTabbedGroup.CustomizationFormText = "aMainTabbedGroup";
            this.aMainTabbedGroup.Location = new System.Drawing.Point(0, 0);
            this.aMainTabbedGroup.Name = "aMainTabbedGroup";
            this.aMainTabbedGroup.SelectedTabPage = this.aTagCheckListGroup;
            this.aMainTabbedGroup.SelectedTabPageIndex = 0;
            this.aMainTabbedGroup.Size = new System.Drawing.Size(330, 280);
            this.aMainTabbedGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aTagCheckListGroup,
            this.aTagTextGroup});
            this.aMainTabbedGroup.Text = "aMainTabbedGroup";
            this.aMainTabbedGroup.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.aMainTabbedGroup_SelectedPageChanged);
            // 
            // aTagCheckListGroup
            // 
            this.aTagCheckListGroup.CustomizationFormText = "Available Tags";
            this.aTagCheckListGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemTagCheckList});
            this.aTagCheckListGroup.Location = new System.Drawing.Point(0, 0);
            this.aTagCheckListGroup.Name = "aTagCheckListGroup";
            this.aTagCheckListGroup.Size = new System.Drawing.Size(306, 233);
            this.aTagCheckListGroup.Text = "Available Tags";
            // 
            // aItemTagCheckList
            // 
            this.aItemTagCheckList.Control = this.aTagCheckList;
            this.aItemTagCheckList.CustomizationFormText = "aItemTagCheckList";
            this.aItemTagCheckList.Location = new System.Drawing.Point(0, 0);
            this.aItemTagCheckList.Name = "aItemTagCheckList";
            this.aItemTagCheckList.Size = new System.Drawing.Size(306, 233);
            this.aItemTagCheckList.Text = "aItemTagCheckList";
            this.aItemTagCheckList.TextSize = new System.Drawing.Size(0, 0);
            this.aItemTagCheckList.TextToControlDistance = 0;
            this.aItemTagCheckList.TextVisible = false;
            // 
            // aTagTextGroup
            // 
            this.aTagTextGroup.CustomizationFormText = "Tag";
            this.aTagTextGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemTagText});
            this.aTagTextGroup.Location = new System.Drawing.Point(0, 0);
            this.aTagTextGroup.Name = "aTagTextGroup";
            this.aTagTextGroup.Size = new System.Drawing.Size(306, 233);
            this.aTagTextGroup.Text = "Tag";
            // 
            // aItemTagText
            // 
            this.aItemTagText.Control = this.aTagText;
            this.aItemTagText.CustomizationFormText = "aItemTagText";
            this.aItemTagText.Location = new System.Drawing.Point(0, 0);
            this.aItemTagText.Name = "aItemTagText";
            this.aItemTagText.Size = new System.Drawing.Size(306, 233);
            this.aItemTagText.Text = "aItemTagText";
            this.aItemTagText.TextSize = new System.Drawing.Size(0, 0);
            this.aItemTagText.TextToControlDistance = 0;
            this.aItemTagText.TextVisible = false;
            // 
            // TagEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainLayout);
            this.Name = "TagEditorControl";
            this.Size = new System.Drawing.Size(350, 300);
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).EndInit();
            this.aMainLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aTagText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTagCheckList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainTabbedGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTagCheckListGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemTagCheckList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTagTextGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemTagText)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevControl.LayoutControl aMainLayout;
        private DevExpress.XtraLayout.LayoutControlGroup aMainLayoutGroup;
        private DevExpress.XtraEditors.CheckedListBoxControl aTagCheckList;
        private DevExpress.XtraLayout.TabbedControlGroup aMainTabbedGroup;
        private DevExpress.XtraLayout.LayoutControlGroup aTagCheckListGroup;
        private DevExpress.XtraLayout.LayoutControlItem aItemTagCheckList;
        private DevExpress.XtraEditors.MemoEdit aTagText;
        private DevExpress.XtraLayout.LayoutControlGroup aTagTextGroup;
        private DevExpress.XtraLayout.LayoutControlItem aItemTagText;
    }
}
