/*
 * A DevExpress user control that edits a SummaryPanelSetting's caption, display format, alignment
 * and column-header visibility. The constructor fills the alignment combo with the enum's member
 * names, LoadSummary copies a setting into the editors, and the public properties read and write
 * the editors directly rather than the stored setting. The display-format button opens a mask
 * editor dialog and keeps its result only when the dialog returns OK.
 */
namespace EvlaVia.BookWindows.Book.Summary
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using EvlaVia.BookCore.Book;
    using EvlaVia.BookWindows.Base;
    using EvlaVia.BookWindows.Book.FieldControl;

    public class SummaryPanelSettingControl : BaseThreadUserControl
    {
        /// <summary>
        /// Replaced by LoadSummary; the values the properties return come from the editors, not
        /// from this object.
        /// </summary>
        private SummaryPanelSetting _Setting = new SummaryPanelSetting();
        private IContainer components = null;

        public SummaryPanelSettingControl()
        {
            this.InitializeComponent();

            this.aAlignment.Properties.Items.Clear();
            // Items are the enum's names in declaration order, so index 0 on the next line selects
            // the first-declared member.
            foreach (string name in Enum.GetNames(typeof(SummaryPanelSetting.SummaryPanelAlignment))) this.aAlignment.Properties.Items.Add(name);
            this.aAlignment.SelectedIndex = 0;
        }

        public void LoadSummary(SummaryPanelSetting pSetting)
        {
            this._Setting = pSetting;

            this.aCaption.Text = this._Setting.Caption;
            this.aDisplayFormat.Text = this._Setting.DisplayFormat;
            this.aColumnHeader.Checked = this._Setting.ColumnHeaderVisible;

            // Case-insensitive match of the setting's alignment name against the combo items; if
            // none matches, the earlier selection is kept.
            foreach (string item in this.aAlignment.Properties.Items)
            {
                if (String.Compare(item, pSetting.Alignment.ToString(), true) == 0)
                {
                    this.aAlignment.SelectedItem = item;
                    break;
                }
            }
        }

        public override string Caption
        {
            get { return this.aCaption.Text; }
            set { this.aCaption.Text = value; }
        }

        public SummaryPanelSetting.SummaryPanelAlignment Alignment
        {
            get
            {
                SummaryPanelSetting.SummaryPanelAlignment pos = SummaryPanelSetting.SummaryPanelAlignment.Hidden;
                // On a failed parse TryParse sets pos to the enum's zero value, so the Hidden
                // preset above is not what comes back in that case.
                Enum.TryParse<SummaryPanelSetting.SummaryPanelAlignment>(this.aAlignment.SelectedItem.ToString(), out pos);
                return pos;
            }
            // Works because the combo items are exactly the enum names that ToString produces.
            set { this.aAlignment.SelectedItem = value.ToString(); }
        }

        public bool ColumnHeaderVisible
        {
            get { return this.aColumnHeader.Checked; }
            set { this.aColumnHeader.Checked = value; }
        }

        public string DisplayFormat
        {
            get { return this.aDisplayFormat.Text; }
            set { this.aDisplayFormat.Text = value; }
        }

        private void aDisplayFormat_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Passes true so the dialog edits a display format rather than an input mask.
            this.aDisplayFormat.Text = this.ShowInputMask(this.aDisplayFormat.Text, true);
        }

        /// <summary>
        /// Returns pMask unchanged when the dialog is cancelled or closed without OK.
        /// </summary>
        private string ShowInputMask(string pMask, bool pIsDisplayFormat = false)
        {
            string retMask = pMask;
            // A temporary field typed as String is built only so the mask dialog has a field to
            // edit against.
            FieldObject Field = new FieldObject(null);
            Field.BaseType = FieldBaseType.String;
            using (MaskEditorForm dlg = new MaskEditorForm(Field, pMask, pIsDisplayFormat))
            {
                if (dlg.ShowDialog() == DialogResult.OK) retMask = dlg.GetMask();
            }

            return retMask;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer-created components before the base control releases its own
            // resources.
            if (disposing && (this.components != null))this.components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.aMainLayout = new DevExpress.XtraLayout.LayoutControl();
            this.aDisplayFormat = new DevExpress.XtraEditors.ButtonEdit();
            this.aColumnHeader = new DevExpress.XtraEditors.CheckEdit();
            this.aAlignment = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aCaption = new DevExpress.XtraEditors.ButtonEdit();
            this.aMainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemCaption = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemDisplayFormat = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemAlignment = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemColumnHeader = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).BeginInit();
            this.aMainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aDisplayFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aColumnHeader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aAlignment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCaption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDisplayFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemAlignment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemColumnHeader)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainLayout
            // 
            this.aMainLayout.AllowCustomizationMenu = false;
            this.aMainLayout.Controls.Add(this.aDisplayFormat);
            this.aMainLayout.Controls.Add(this.aColumnHeader);
            this.aMainLayout.Controls.Add(this.aAlignment);
            this.aMainLayout.Controls.Add(this.aCaption);
            this.aMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainLayout.Location = new System.Drawing.Point(0, 0);
            this.aMainLayout.Name = "aMainLayout";
            this.aMainLayout.Root = this.aMainLayoutGroup;
            this.aMainLayout.Size = new System.Drawing.Size(378, 170);
            this.aMainLayout.TabIndex = 0;
            this.aMainLayout.Text = "layoutControl1";
            // 
            // aDisplayFormat
            // 
            this.aDisplayFormat.Location = new System.Drawing.Point(93, 36);
            this.aDisplayFormat.Name = "aDisplayFormat";
            this.aDisplayFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.aDisplayFormat.Size = new System.Drawing.Size(273, 20);
            this.aDisplayFormat.StyleController = this.aMainLayout;
            this.aDisplayFormat.TabIndex = 5;
            this.aDisplayFormat.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.aDisplayFormat_ButtonClick);
            // 
            // aColumnHeader
            // 
            this.aColumnHeader.Location = new System.Drawing.Point(191, 60);
            this.aColumnHeader.Name = "aColumnHeader";
            this.aColumnHeader.Properties.Caption = "Show Column Header";
            this.aColumnHeader.Size = new System.Drawing.Size(175, 19);
            this.aColumnHeader.StyleController = this.aMainLayout;
            this.aColumnHeader.TabIndex = 6;
            // 
            // aAlignment
            // 
            this.aAlignment.Location = new System.Drawing.Point(93, 60);
            this.aAlignment.Name = "aAlignment";
            this.aAlignment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aAlignment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aAlignment.Size = new System.Drawing.Size(94, 20);
            this.aAlignment.StyleController = this.aMainLayout;
            this.aAlignment.TabIndex = 5;
            // 
            // aCaption
            // 
            this.aCaption.Location = new System.Drawing.Point(93, 12);
            this.aCaption.Name = "aCaption";
            this.aCaption.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.aCaption.Size = new System.Drawing.Size(273, 20);
            this.aCaption.StyleController = this.aMainLayout;
            this.aCaption.TabIndex = 4;
            // 
            // aMainLayoutGroup
            // 
            this.aMainLayoutGroup.CustomizationFormText = "layoutControlGroup1";
            this.aMainLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.aMainLayoutGroup.GroupBordersVisible = false;
            this.aMainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemCaption,
            this.aItemDisplayFormat,
            this.aItemAlignment,
            this.aItemColumnHeader});
            this.aMainLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.aMainLayoutGroup.Name = "aMainLayoutGroup";
            this.aMainLayoutGroup.Size = new System.Drawing.Size(378, 170);
            this.aMainLayoutGroup.Text = "aMainLayoutGroup";
            this.aMainLayoutGroup.TextVisible = false;
            // 
            // aItemCaption
            // 
            this.aItemCaption.Control = this.aCaption;
            this.aItemCaption.CustomizationFormText = "Caption";
            this.aItemCaption.Location = new System.Drawing.Point(0, 0);
            this.aItemCaption.Name = "aItemCaption";
            this.aItemCaption.Size = new System.Drawing.Size(358, 24);
            this.aItemCaption.Text = "Caption";
            this.aItemCaption.TextSize = new System.Drawing.Size(78, 14);
            // 
            // aItemDisplayFormat
            // 
            this.aItemDisplayFormat.Control = this.aDisplayFormat;
            this.aItemDisplayFormat.CustomizationFormText = "Display Format";
            this.aItemDisplayFormat.Location = new System.Drawing.Point(0, 24);
            this.aItemDisplayFormat.Name = "aItemDisplayFormat";
            this.aItemDisplayFormat.Size = new System.Drawing.Size(358, 24);
            this.aItemDisplayFormat.Text = "Display Format";
            this.aItemDisplayFormat.TextSize = new System.Drawing.Size(78, 14);
            // 
            // aItemAlignment
            // 
            this.aItemAlignment.Control = this.aAlignment;
            this.aItemAlignment.CustomizationFormText = "Alignment";
            this.aItemAlignment.Location = new System.Drawing.Point(0, 48);
            this.aItemAlignment.Name = "aItemAlignment";
            this.aItemAlignment.Size = new System.Drawing.Size(179, 102);
            this.aItemAlignment.Text = "Alignment";
            this.aItemAlignment.TextSize = new System.Drawing.Size(78, 14);
            // 
            // aItemColumnHeader
            // 
            this.aItemColumnHeader.Control = this.aColumnHeader;
            this.aItemColumnHeader.CustomizationFormText = "aItemColumnHeader";
            this.aItemColumnHeader.Location = new System.Drawing.Point(179, 48);
            this.aItemColumnHeader.Name = "aItemColumnHeader";
            this.aItemColumnHeader.Size = new System.Drawing.Size(179, 102);
            this.aItemColumnHeader.Text = "aItemColumnHeader";
            this.aItemColumnHeader.TextSize = new System.Drawing.Size(0, 0);
            this.aItemColumnHeader.TextToControlDistance = 0;
            this.aItemColumnHeader.TextVisible = false;
            // 
            // SummaryPanelSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainLayout);
            this.Name = "SummaryPanelSettingControl";
            this.Size = new System.Drawing.Size(378, 170);
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).EndInit();
            this.aMainLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aDisplayFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aColumnHeader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aAlignment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCaption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDisplayFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemAlignment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemColumnHeader)).EndInit();
            this.ResumeLayout(false);

        }

        #region "--Main Layout"
        private DevExpress.XtraLayout.LayoutControl aMainLayout;
        private DevExpress.XtraLayout.LayoutControlGroup aMainLayoutGroup;
        #endregion

        #region "--Caption"
        private DevExpress.XtraEditors.ButtonEdit aCaption;
        private DevExpress.XtraLayout.LayoutControlItem aItemCaption;
        #endregion

        #region "--Alignment"
        private DevExpress.XtraEditors.ComboBoxEdit aAlignment;
        private DevExpress.XtraLayout.LayoutControlItem aItemAlignment;
        #endregion

        #region "--Display Format"
        private DevExpress.XtraEditors.ButtonEdit aDisplayFormat;
        #endregion

        #region "--Column Header"
        private DevExpress.XtraEditors.CheckEdit aColumnHeader;
        #endregion

        #region "--Control Tree"
        private DevExpress.XtraLayout.LayoutControlItem aItemDisplayFormat;
        private DevExpress.XtraLayout.LayoutControlItem aItemColumnHeader;
        #endregion



    }
}
