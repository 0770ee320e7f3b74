using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;

namespace EvlaVia.BookWindows.Book
{
    public partial class FieldLookupPage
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
            this.aMainLayout = new EvlaVia.BookWindows.DevControl.LayoutControl();
            this.aDisplayField = new FieldList();
            this.aKeyField = new ComboBoxEdit();
            this.aTableList = new ComboBoxEdit();
            this.aBookList = new ComboBoxEdit();
            this.aLookupType = new ComboBoxEdit();
            this.aMainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemLookupType = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemTableList = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemBookList = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemKeyField = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemDisplayField = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize)(this.aMainLayout)).BeginInit();
            this.aMainLayout.SuspendLayout();
            ((ISupportInitialize)(this.aKeyField.Properties)).BeginInit();
            ((ISupportInitialize)(this.aTableList.Properties)).BeginInit();
            ((ISupportInitialize)(this.aBookList.Properties)).BeginInit();
            ((ISupportInitialize)(this.aLookupType.Properties)).BeginInit();
            ((ISupportInitialize)(this.aMainLayoutGroup)).BeginInit();
            ((ISupportInitialize)(this.aItemLookupType)).BeginInit();
            ((ISupportInitialize)(this.aItemTableList)).BeginInit();
            ((ISupportInitialize)(this.aItemBookList)).BeginInit();
            ((ISupportInitialize)(this.aItemKeyField)).BeginInit();
            ((ISupportInitialize)(this.aItemDisplayField)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainLayout
            // 
            this.aMainLayout.AllowCustomizationMenu = false;
            this.aMainLayout.Controls.Add(this.aDisplayField);
            this.aMainLayout.Controls.Add(this.aKeyField);
            this.aMainLayout.Controls.Add(this.aTableList);
            this.aMainLayout.Controls.Add(this.aBookList);
            this.aMainLayout.Controls.Add(this.aLookupType);
            this.aMainLayout.Dock = DockStyle.Fill;
            this.aMainLayout.Location = new Point(0, 0);
            this.aMainLayout.Name = "aMainLayout";
            this.aMainLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(401, 112, 250, 350);
            this.aMainLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.aMainLayout.Root = this.aMainLayoutGroup;
            this.aMainLayout.ShowCustomMenu = false;
            this.aMainLayout.Size = new Size(359, 321);
            this.aMainLayout.TabIndex = 0;
            this.aMainLayout.Text = "layoutControl1";
            // 
            // aDisplayField
            // 
            this.aDisplayField.AutoIDList = null;
            this.aDisplayField.BufferCommandCollection = null;
            this.aDisplayField.BufferCommandMode = false;
            this.aDisplayField.Caption = null;
            this.aDisplayField.FilterInfo = EvlaVia.BookCore.Book.FilterType.None;
            this.aDisplayField.FocusedField = null;
            this.aDisplayField.FormKey = null;
            this.aDisplayField.Image = null;
            this.aDisplayField.InfoText = null;
            this.aDisplayField.IsLoading = false;
            this.aDisplayField.LargeImage = null;
            this.aDisplayField.Location = new Point(12, 137);
            this.aDisplayField.Name = "aDisplayField";
            this.aDisplayField.OwnerForm = null;
            this.aDisplayField.PathText = null;
            this.aDisplayField.ShowCheckbox = true;
            this.aDisplayField.ShowIsNew = false;
            this.aDisplayField.Size = new Size(335, 172);
            this.aDisplayField.StatusText = null;
            this.aDisplayField.TabIndex = 8;
            this.aDisplayField.TitleText = null;
            this.aDisplayField.CheckedFieldChanged += new EventHandler(this.OnEditValueChanged);
            // 
            // aKeyField
            // 
            this.aKeyField.Location = new Point(102, 87);
            this.aKeyField.Name = "aKeyField";
            this.aKeyField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aKeyField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aKeyField.Size = new Size(245, 21);
            this.aKeyField.StyleController = this.aMainLayout;
            this.aKeyField.TabIndex = 7;
            this.aKeyField.SelectedIndexChanged += new EventHandler(this.aKeyField_SelectedIndexChanged);
            this.aKeyField.EditValueChanged += new EventHandler(this.OnEditValueChanged);
            // 
            // aTableList
            // 
            this.aTableList.Location = new Point(102, 62);
            this.aTableList.Name = "aTableList";
            this.aTableList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aTableList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aTableList.Size = new Size(245, 21);
            this.aTableList.StyleController = this.aMainLayout;
            this.aTableList.TabIndex = 6;
            this.aTableList.SelectedIndexChanged += new EventHandler(this.aTableList_SelectedIndexChanged);
            this.aTableList.EditValueChanged += new EventHandler(this.OnEditValueChanged);
            // 
            // aBookList
            // 
            this.aBookList.Location = new Point(102, 37);
            this.aBookList.Name = "aBookList";
            this.aBookList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aBookList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aBookList.Size = new Size(245, 21);
            this.aBookList.StyleController = this.aMainLayout;
            this.aBookList.TabIndex = 5;
            this.aBookList.SelectedIndexChanged += new EventHandler(this.aBookList_SelectedIndexChanged);
            this.aBookList.EditValueChanged += new EventHandler(this.OnEditValueChanged);
            // 
            // aLookupType
            // 
            this.aLookupType.EditValue = "";
            this.aLookupType.Location = new Point(102, 12);
            this.aLookupType.Name = "aLookupType";
            this.aLookupType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aLookupType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aLookupType.Size = new Size(245, 21);
            this.aLookupType.StyleController = this.aMainLayout;
            this.aLookupType.TabIndex = 4;
            this.aLookupType.SelectedIndexChanged += new EventHandler(this.aLookupType_SelectedIndexChanged);
            this.aLookupType.EditValueChanged += new EventHandler(this.OnEditValueChanged);
            // 
            // aMainLayoutGroup
            // 
            this.aMainLayoutGroup.CustomizationFormText = "aMainLayoutGroup";
            this.aMainLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.aMainLayoutGroup.GroupBordersVisible = false;
            this.aMainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemLookupType,
            this.aItemTableList,
            this.aItemBookList,
            this.aItemKeyField,
            this.aItemDisplayField});
            this.aMainLayoutGroup.Location = new Point(0, 0);
            this.aMainLayoutGroup.Name = "Root";
            this.aMainLayoutGroup.Size = new Size(359, 321);
            this.aMainLayoutGroup.Text = "Root";
            this.aMainLayoutGroup.TextVisible = false;
            // 
            // aItemLookupType
            // 
            this.aItemLookupType.Control = this.aLookupType;
            this.aItemLookupType.CustomizationFormText = "Type";
            this.aItemLookupType.Location = new Point(0, 0);
            this.aItemLookupType.Name = "aItemLookupType";
            this.aItemLookupType.Size = new Size(339, 25);
            this.aItemLookupType.Text = "Type";
            this.aItemLookupType.TextSize = new Size(86, 14);
            // 
            // aItemTableList
            // 
            this.aItemTableList.Control = this.aTableList;
            this.aItemTableList.CustomizationFormText = "Table";
            this.aItemTableList.Location = new Point(0, 50);
            this.aItemTableList.Name = "aItemTableList";
            this.aItemTableList.Size = new Size(339, 25);
            this.aItemTableList.Text = "Table";
            this.aItemTableList.TextSize = new Size(86, 14);
            // 
            // aItemBookList
            // 
            this.aItemBookList.Control = this.aBookList;
            this.aItemBookList.CustomizationFormText = "Book";
            this.aItemBookList.Location = new Point(0, 25);
            this.aItemBookList.Name = "aItemBookList";
            this.aItemBookList.Size = new Size(339, 25);
            this.aItemBookList.Text = "Book";
            this.aItemBookList.TextSize = new Size(86, 14);
            // 
            // aItemKeyField
            // 
            this.aItemKeyField.Control = this.aKeyField;
            this.aItemKeyField.CustomizationFormText = "Key Field";
            this.aItemKeyField.Location = new Point(0, 75);
            this.aItemKeyField.Name = "aItemKeyField";
            this.aItemKeyField.Size = new Size(339, 25);
            this.aItemKeyField.Text = "Key Field";
            this.aItemKeyField.TextSize = new Size(86, 14);
            // 
            // aItemDisplayField
            // 
            this.aItemDisplayField.Control = this.aDisplayField;
            this.aItemDisplayField.CustomizationFormText = "Display Field List";
            this.aItemDisplayField.Location = new Point(0, 100);
            this.aItemDisplayField.Name = "aItemDisplayField";
            this.aItemDisplayField.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 2);
            this.aItemDisplayField.Size = new Size(339, 201);
            this.aItemDisplayField.Text = "Display Field List";
            this.aItemDisplayField.TextLocation = DevExpress.Utils.Locations.Top;
            this.aItemDisplayField.TextSize = new Size(86, 14);
            // 
            // FieldLookupPage
            // 
            this.Appearance.BackColor = SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.aMainLayout);
            this.Name = "FieldLookupPage";
            this.Size = new Size(359, 321);
            ((ISupportInitialize)(this.aMainLayout)).EndInit();
            this.aMainLayout.ResumeLayout(false);
            ((ISupportInitialize)(this.aKeyField.Properties)).EndInit();
            ((ISupportInitialize)(this.aTableList.Properties)).EndInit();
            ((ISupportInitialize)(this.aBookList.Properties)).EndInit();
            ((ISupportInitialize)(this.aLookupType.Properties)).EndInit();
            ((ISupportInitialize)(this.aMainLayoutGroup)).EndInit();
            ((ISupportInitialize)(this.aItemLookupType)).EndInit();
            ((ISupportInitialize)(this.aItemTableList)).EndInit();
            ((ISupportInitialize)(this.aItemBookList)).EndInit();
            ((ISupportInitialize)(this.aItemKeyField)).EndInit();
            ((ISupportInitialize)(this.aItemDisplayField)).EndInit();
            this.ResumeLayout(false);
        }

        private EvlaVia.BookWindows.DevControl.LayoutControl aMainLayout;
        private DevExpress.XtraLayout.LayoutControlGroup aMainLayoutGroup;
        private ComboBoxEdit aLookupType;
        private DevExpress.XtraLayout.LayoutControlItem aItemLookupType;
        private ComboBoxEdit aBookList;
        private DevExpress.XtraLayout.LayoutControlItem aItemBookList;
        private ComboBoxEdit aKeyField;
        private ComboBoxEdit aTableList;
        private DevExpress.XtraLayout.LayoutControlItem aItemTableList;
        private DevExpress.XtraLayout.LayoutControlItem aItemKeyField;
        private FieldList aDisplayField;
        private DevExpress.XtraLayout.LayoutControlItem aItemDisplayField;
        private class LookupFileInfo
        {
            private FileInfo _FileInfo;
            public FileInfo FileInfo
            {
                get { return _FileInfo; }
                set { _FileInfo = value; }
            }
            public LookupFileInfo(FileInfo pFileInfo)
            {
                FileInfo = pFileInfo;
            }
            public string GetFileNameOnly()
            {
                string v_Result = EvlaVia.BookCore.Common.Utilities.GetFileNameOnly(FileInfo.Name);
                return v_Result;
            }
            public override string ToString()
            {
                return GetFileNameOnly();
            }
        }
    }
}
