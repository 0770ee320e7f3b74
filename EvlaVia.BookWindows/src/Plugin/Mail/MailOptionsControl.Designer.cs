namespace EvlaVia.BookWindows.Plugin.Mail
{
    partial class MailOptionsControl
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
            this.aMainLayout = new EvlaVia.BookWindows.DevControl.LayoutControl();
            this.aReplyTo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aBCC = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aCC = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aRecipient = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aMainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemRecipient = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemCC = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemBCC = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemReplyTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.aFormat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aItemFormat = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).BeginInit();
            this.aMainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aReplyTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aBCC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aRecipient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemRecipient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemBCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemReplyTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFormat)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainLayout
            // 
            this.aMainLayout.AllowCustomizationMenu = false;
            this.aMainLayout.Controls.Add(this.aFormat);
            this.aMainLayout.Controls.Add(this.aReplyTo);
            this.aMainLayout.Controls.Add(this.aBCC);
            this.aMainLayout.Controls.Add(this.aCC);
            this.aMainLayout.Controls.Add(this.aRecipient);
            this.aMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainLayout.Location = new System.Drawing.Point(0, 0);
            this.aMainLayout.Name = "aMainLayout";
            this.aMainLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AutoSize;
            this.aMainLayout.Root = this.aMainLayoutGroup;
            this.aMainLayout.ShowCustomMenu = false;
            this.aMainLayout.Size = new System.Drawing.Size(244, 198);
            this.aMainLayout.TabIndex = 0;
            this.aMainLayout.Text = "layoutControl1";
            // 
            // aReplyTo
            // 
            this.aReplyTo.Location = new System.Drawing.Point(66, 84);
            this.aReplyTo.Name = "aReplyTo";
            this.aReplyTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aReplyTo.Size = new System.Drawing.Size(166, 20);
            this.aReplyTo.StyleController = this.aMainLayout;
            this.aReplyTo.TabIndex = 6;
            // 
            // aBCC
            // 
            this.aBCC.Location = new System.Drawing.Point(66, 60);
            this.aBCC.Name = "aBCC";
            this.aBCC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aBCC.Size = new System.Drawing.Size(166, 20);
            this.aBCC.StyleController = this.aMainLayout;
            this.aBCC.TabIndex = 5;
            // 
            // aCC
            // 
            this.aCC.Location = new System.Drawing.Point(66, 36);
            this.aCC.Name = "aCC";
            this.aCC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aCC.Size = new System.Drawing.Size(166, 20);
            this.aCC.StyleController = this.aMainLayout;
            this.aCC.TabIndex = 5;
            // 
            // aRecipient
            // 
            this.aRecipient.Location = new System.Drawing.Point(66, 12);
            this.aRecipient.Name = "aRecipient";
            this.aRecipient.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aRecipient.Size = new System.Drawing.Size(166, 20);
            this.aRecipient.StyleController = this.aMainLayout;
            this.aRecipient.TabIndex = 4;
            // 
            // aMainLayoutGroup
            // 
            this.aMainLayoutGroup.CustomizationFormText = "layoutControlGroup1";
            this.aMainLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.aMainLayoutGroup.GroupBordersVisible = false;
            this.aMainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemRecipient,
            this.aItemCC,
            this.aItemBCC,
            this.aItemReplyTo,
            this.aItemFormat});
            this.aMainLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.aMainLayoutGroup.Name = "aMainLayoutGroup";
            this.aMainLayoutGroup.Size = new System.Drawing.Size(244, 198);
            this.aMainLayoutGroup.Text = "aMainLayoutGroup";
            this.aMainLayoutGroup.TextVisible = false;
            // 
            // aItemRecipient
            // 
            this.aItemRecipient.Control = this.aRecipient;
            this.aItemRecipient.CustomizationFormText = "Recipient";
            this.aItemRecipient.Location = new System.Drawing.Point(0, 0);
            this.aItemRecipient.Name = "aItemRecipient";
            this.aItemRecipient.Size = new System.Drawing.Size(224, 24);
            this.aItemRecipient.Text = "Recipient";
            this.aItemRecipient.TextSize = new System.Drawing.Size(50, 14);
            // 
            // aItemCC
            // 
            this.aItemCC.Control = this.aCC;
            this.aItemCC.CustomizationFormText = "CC";
            this.aItemCC.Location = new System.Drawing.Point(0, 24);
            this.aItemCC.Name = "aItemCC";
            this.aItemCC.Size = new System.Drawing.Size(224, 24);
            this.aItemCC.Text = "CC";
            this.aItemCC.TextSize = new System.Drawing.Size(50, 14);
            // 
            // aItemBCC
            // 
            this.aItemBCC.Control = this.aBCC;
            this.aItemBCC.CustomizationFormText = "BCC";
            this.aItemBCC.Location = new System.Drawing.Point(0, 48);
            this.aItemBCC.Name = "aItemBCC";
            this.aItemBCC.Size = new System.Drawing.Size(224, 24);
            this.aItemBCC.Text = "BCC";
            this.aItemBCC.TextSize = new System.Drawing.Size(50, 14);
            // 
            // aItemReplyTo
            // 
            this.aItemReplyTo.Control = this.aReplyTo;
            this.aItemReplyTo.CustomizationFormText = "Reply To";
            this.aItemReplyTo.Location = new System.Drawing.Point(0, 72);
            this.aItemReplyTo.Name = "aItemReplyTo";
            this.aItemReplyTo.Size = new System.Drawing.Size(224, 24);
            this.aItemReplyTo.Text = "Reply To";
            this.aItemReplyTo.TextSize = new System.Drawing.Size(50, 14);
            // 
            // aFormat
            // 
            this.aFormat.Location = new System.Drawing.Point(66, 108);
            this.aFormat.Name = "aFormat";
            this.aFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aFormat.Size = new System.Drawing.Size(166, 20);
            this.aFormat.StyleController = this.aMainLayout;
            this.aFormat.TabIndex = 7;
            // 
            // aItemFormat
            // 
            this.aItemFormat.Control = this.aFormat;
            this.aItemFormat.CustomizationFormText = "Format";
            this.aItemFormat.Location = new System.Drawing.Point(0, 96);
            this.aItemFormat.Name = "aItemFormat";
            this.aItemFormat.Size = new System.Drawing.Size(224, 82);
            this.aItemFormat.Text = "Format";
            this.aItemFormat.TextSize = new System.Drawing.Size(50, 14);
            // 
            // MailOptionsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainLayout);
            this.Name = "MailOptionsControl";
            this.Size = new System.Drawing.Size(244, 198);
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).EndInit();
            this.aMainLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aReplyTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aBCC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aRecipient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemRecipient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemBCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemReplyTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemFormat)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private EvlaVia.BookWindows.DevControl.LayoutControl aMainLayout;
        private DevExpress.XtraLayout.LayoutControlGroup aMainLayoutGroup;
        private DevExpress.XtraEditors.ComboBoxEdit aBCC;
        private DevExpress.XtraEditors.ComboBoxEdit aCC;
        private DevExpress.XtraEditors.ComboBoxEdit aRecipient;
        private DevExpress.XtraLayout.LayoutControlItem aItemRecipient;
        private DevExpress.XtraLayout.LayoutControlItem aItemCC;
        private DevExpress.XtraLayout.LayoutControlItem aItemBCC;
        private DevExpress.XtraEditors.ComboBoxEdit aReplyTo;
        private DevExpress.XtraLayout.LayoutControlItem aItemReplyTo;
        private DevExpress.XtraEditors.ComboBoxEdit aFormat;
        private DevExpress.XtraLayout.LayoutControlItem aItemFormat;
    }
}
