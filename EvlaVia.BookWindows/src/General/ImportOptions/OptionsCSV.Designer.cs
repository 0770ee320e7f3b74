using System.Windows.Forms;

namespace EvlaVia.BookWindows.General.ImportOptions
{
    partial class OptionsCSV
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.aMainLayout = new EvlaVia.BookWindows.DevControl.LayoutControl();
            this.aQuote = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aMethod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aIncludeHeader = new DevExpress.XtraEditors.CheckEdit();
            this.aDelimiter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aFile = new DevExpress.XtraEditors.ButtonEdit();
            this.aMainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemFile = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemDelimiter = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemIncludeHeader = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemQuote = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).BeginInit();
            this.aMainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aQuote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aIncludeHeader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDelimiter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDelimiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemIncludeHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemQuote)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainLayout
            // 
            this.aMainLayout.AllowCustomizationMenu = false;
            this.aMainLayout.Controls.Add(this.aQuote);
            this.aMainLayout.Controls.Add(this.aMethod);
            this.aMainLayout.Controls.Add(this.aIncludeHeader);
            this.aMainLayout.Controls.Add(this.aDelimiter);
            this.aMainLayout.Controls.Add(this.aFile);
            this.aMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainLayout.Location = new System.Drawing.Point(0, 0);
            this.aMainLayout.Name = "aMainLayout";
            this.aMainLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.aMainLayout.Root = this.aMainLayoutGroup;
            this.aMainLayout.ShowCustomMenu = false;
            this.aMainLayout.Size = new System.Drawing.Size(406, 258);
            this.aMainLayout.TabIndex = 0;
            this.aMainLayout.Text = "layoutControl1";
            // 
            // aQuote
            // 
            this.aQuote.EditValue = "\'";
            this.aQuote.Location = new System.Drawing.Point(168, 36);
            this.aQuote.Name = "aQuote";
            this.aQuote.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aQuote.Properties.Items.AddRange(new object[] {
            "\'",
            "\""});
            this.aQuote.Size = new System.Drawing.Size(50, 20);
            this.aQuote.StyleController = this.aMainLayout;
            this.aQuote.TabIndex = 8;
            // 
            // aMethod
            // 
            this.aMethod.EditValue = "Microsoft Text Driver (*.txt; *.csv)";
            this.aMethod.Location = new System.Drawing.Point(63, 60);
            this.aMethod.Name = "aMethod";
            this.aMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aMethod.Properties.Items.AddRange(new object[] {
            "Microsoft Text Driver (*.txt; *.csv)",
            "Microsoft Text-Treiber (*.txt; *.csv)",
            "Regular Expressions"});
            this.aMethod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aMethod.Size = new System.Drawing.Size(331, 20);
            this.aMethod.StyleController = this.aMainLayout;
            this.aMethod.TabIndex = 7;
            // 
            // aIncludeHeader
            // 
            this.aIncludeHeader.Location = new System.Drawing.Point(222, 36);
            this.aIncludeHeader.Name = "aIncludeHeader";
            this.aIncludeHeader.Properties.Caption = "Inlcude Header";
            this.aIncludeHeader.Size = new System.Drawing.Size(172, 19);
            this.aIncludeHeader.StyleController = this.aMainLayout;
            this.aIncludeHeader.TabIndex = 6;
            // 
            // aDelimiter
            // 
            this.aDelimiter.EditValue = ",";
            this.aDelimiter.Location = new System.Drawing.Point(63, 36);
            this.aDelimiter.Name = "aDelimiter";
            this.aDelimiter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aDelimiter.Properties.Items.AddRange(new object[] {
            " ",
            ",",
            ";"});
            this.aDelimiter.Size = new System.Drawing.Size(50, 20);
            this.aDelimiter.StyleController = this.aMainLayout;
            this.aDelimiter.TabIndex = 5;
            // 
            // aFile
            // 
            this.aFile.Location = new System.Drawing.Point(63, 12);
            this.aFile.Name = "aFile";
            this.aFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.aFile.Properties.ReadOnly = true;
            this.aFile.Size = new System.Drawing.Size(331, 20);
            this.aFile.StyleController = this.aMainLayout;
            this.aFile.TabIndex = 4;
            this.aFile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.aFile_ButtonClick);
            // 
            // aMainLayoutGroup
            // 
            this.aMainLayoutGroup.CustomizationFormText = "layoutControlGroup1";
            this.aMainLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.aMainLayoutGroup.GroupBordersVisible = false;
            this.aMainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemFile,
            this.aItemDelimiter,
            this.aItemIncludeHeader,
            this.aItemMethod,
            this.aItemQuote});
            this.aMainLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.aMainLayoutGroup.Name = "aMainLayoutGroup";
            this.aMainLayoutGroup.Size = new System.Drawing.Size(406, 258);
            this.aMainLayoutGroup.Text = "aMainLayoutGroup";
            this.aMainLayoutGroup.TextVisible = false;
            // 
            // aItemFile
            // 
            this.aItemFile.Control = this.aFile;
            this.aItemFile.CustomizationFormText = "CSV File";
            this.aItemFile.Location = new System.Drawing.Point(0, 0);
            this.aItemFile.Name = "aItemFile";
            this.aItemFile.Size = new System.Drawing.Size(386, 24);
            this.aItemFile.Text = "CSV File";
            this.aItemFile.TextSize = new System.Drawing.Size(47, 14);
            // 
            // aItemDelimiter
            // 
            this.aItemDelimiter.Control = this.aDelimiter;
            this.aItemDelimiter.CustomizationFormText = "Delimiter";
            this.aItemDelimiter.Location = new System.Drawing.Point(0, 24);
            this.aItemDelimiter.MaxSize = new System.Drawing.Size(105, 24);
            this.aItemDelimiter.MinSize = new System.Drawing.Size(105, 24);
            this.aItemDelimiter.Name = "aItemDelimiter";
            this.aItemDelimiter.Size = new System.Drawing.Size(105, 24);
            this.aItemDelimiter.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemDelimiter.Text = "Delimiter";
            this.aItemDelimiter.TextSize = new System.Drawing.Size(47, 14);
            // 
            // aItemIncludeHeader
            // 
            this.aItemIncludeHeader.Control = this.aIncludeHeader;
            this.aItemIncludeHeader.CustomizationFormText = "aItemIncludeHeader";
            this.aItemIncludeHeader.Location = new System.Drawing.Point(210, 24);
            this.aItemIncludeHeader.Name = "aItemIncludeHeader";
            this.aItemIncludeHeader.Size = new System.Drawing.Size(176, 24);
            this.aItemIncludeHeader.Text = "aItemIncludeHeader";
            this.aItemIncludeHeader.TextSize = new System.Drawing.Size(0, 0);
            this.aItemIncludeHeader.TextToControlDistance = 0;
            this.aItemIncludeHeader.TextVisible = false;
            // 
            // aItemMethod
            // 
            this.aItemMethod.Control = this.aMethod;
            this.aItemMethod.CustomizationFormText = "Method";
            this.aItemMethod.Location = new System.Drawing.Point(0, 48);
            this.aItemMethod.Name = "aItemMethod";
            this.aItemMethod.Size = new System.Drawing.Size(386, 190);
            this.aItemMethod.Text = "Method";
            this.aItemMethod.TextSize = new System.Drawing.Size(47, 14);
            // 
            // aItemQuote
            // 
            this.aItemQuote.Control = this.aQuote;
            this.aItemQuote.CustomizationFormText = "Quote";
            this.aItemQuote.Location = new System.Drawing.Point(105, 24);
            this.aItemQuote.MaxSize = new System.Drawing.Size(105, 24);
            this.aItemQuote.MinSize = new System.Drawing.Size(105, 24);
            this.aItemQuote.Name = "aItemQuote";
            this.aItemQuote.Size = new System.Drawing.Size(105, 24);
            this.aItemQuote.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemQuote.Text = "Quote";
            this.aItemQuote.TextSize = new System.Drawing.Size(47, 14);
            this.aItemQuote.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // OptionsCSV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainLayout);
            this.Name = "OptionsCSV";
            this.Size = new System.Drawing.Size(406, 258);
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).EndInit();
            this.aMainLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aQuote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aIncludeHeader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDelimiter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDelimiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemIncludeHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemQuote)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevControl.LayoutControl aMainLayout;
        private DevExpress.XtraLayout.LayoutControlGroup aMainLayoutGroup;
        private DevExpress.XtraEditors.ButtonEdit aFile;
        private DevExpress.XtraLayout.LayoutControlItem aItemFile;
        private DevExpress.XtraEditors.CheckEdit aIncludeHeader;
        private DevExpress.XtraEditors.ComboBoxEdit aDelimiter;
        private DevExpress.XtraLayout.LayoutControlItem aItemDelimiter;
        private DevExpress.XtraLayout.LayoutControlItem aItemIncludeHeader;
        private DevExpress.XtraEditors.ComboBoxEdit aMethod;
        private DevExpress.XtraLayout.LayoutControlItem aItemMethod;
        private DevExpress.XtraEditors.ComboBoxEdit aQuote;
        private DevExpress.XtraLayout.LayoutControlItem aItemQuote;

    }
}
