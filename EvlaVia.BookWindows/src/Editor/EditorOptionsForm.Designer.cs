namespace EvlaVia.BookWindows.Editor
{
    partial class EditorOptionsForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.aMainProperty = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.aFolderBrowseEditor = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.aFileBrowseEditor = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.aNumberEditor = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.aDecimalEditor = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.aDateEditor = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.aDropDownList = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.aCollectionEditor = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.aMainPropertyDescription = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            ((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).BeginInit();
            this.aMainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aMainProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFolderBrowseEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFileBrowseEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aNumberEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDecimalEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDateEditor.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCollectionEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainPanel
            // 
            this.aMainPanel.Controls.Add(this.aMainProperty);
            this.aMainPanel.Controls.Add(this.aMainPropertyDescription);
            this.aMainPanel.Size = new System.Drawing.Size(345, 369);
            // 
            // aMainProperty
            // 
            this.aMainProperty.AutoGenerateRows = true;
            this.aMainProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainProperty.Location = new System.Drawing.Point(0, 0);
            this.aMainProperty.Name = "aMainProperty";
            this.aMainProperty.OptionsBehavior.AllowDynamicRowLoading = false;
            this.aMainProperty.OptionsBehavior.ResizeHeaderPanel = false;
            this.aMainProperty.OptionsBehavior.ResizeRowHeaders = false;
            this.aMainProperty.OptionsMenu.EnableContextMenu = true;
            this.aMainProperty.OptionsView.ShowRootCategories = false;
            this.aMainProperty.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.aFolderBrowseEditor,
            this.aFileBrowseEditor,
            this.aNumberEditor,
            this.aDecimalEditor,
            this.aDateEditor,
            this.aDropDownList,
            this.aCollectionEditor});
            this.aMainProperty.Size = new System.Drawing.Size(345, 303);
            this.aMainProperty.TabIndex = 0;
            // 
            // aFolderBrowseEditor
            // 
            this.aFolderBrowseEditor.AutoHeight = false;
            this.aFolderBrowseEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.aFolderBrowseEditor.Name = "aFolderBrowseEditor";
            this.aFolderBrowseEditor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.aFolderBrowseEditor_ButtonClick);
            // 
            // aFileBrowseEditor
            // 
            this.aFileBrowseEditor.AutoHeight = false;
            this.aFileBrowseEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.aFileBrowseEditor.Name = "aFileBrowseEditor";
            this.aFileBrowseEditor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.aFileBrowseEditor_ButtonClick);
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
            this.aDecimalEditor.DisplayFormat.FormatString = "n2";
            this.aDecimalEditor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.aDecimalEditor.Mask.EditMask = "n2";
            this.aDecimalEditor.Name = "aDecimalEditor";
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
            this.aDateEditor.Name = "aDateEditor";
            this.aDateEditor.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // aDropDownList
            // 
            this.aDropDownList.AutoHeight = false;
            this.aDropDownList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aDropDownList.Name = "aDropDownList";
            // 
            // aCollectionEditor
            // 
            this.aCollectionEditor.AutoHeight = false;
            this.aCollectionEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.aCollectionEditor.Name = "aCollectionEditor";
            this.aCollectionEditor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // aMainPropertyDescription
            // 
            this.aMainPropertyDescription.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.aMainPropertyDescription.Location = new System.Drawing.Point(0, 303);
            this.aMainPropertyDescription.Name = "aMainPropertyDescription";
            this.aMainPropertyDescription.PropertyGrid = this.aMainProperty;
            this.aMainPropertyDescription.Size = new System.Drawing.Size(345, 66);
            this.aMainPropertyDescription.TabIndex = 1;
            this.aMainPropertyDescription.TabStop = false;
            // 
            // EditorOptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButtonVisible = true;
            this.ClientSize = new System.Drawing.Size(345, 409);
            this.CommandPanelVisible = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditorOptionsForm";
            this.SaveButtonVisible = true;
            this.Text = "EditorOptionsForm";
            ((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).EndInit();
            this.aMainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aMainProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFolderBrowseEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFileBrowseEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aNumberEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDecimalEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDateEditor.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCollectionEditor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraVerticalGrid.PropertyGridControl aMainProperty;
        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl aMainPropertyDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit aFolderBrowseEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit aFileBrowseEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit aNumberEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit aDecimalEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit aDateEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox aDropDownList;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit aCollectionEditor;
    }
}
