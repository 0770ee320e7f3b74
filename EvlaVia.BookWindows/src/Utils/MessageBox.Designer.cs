namespace EvlaVia.BookWindows.Utils
{
    partial class MessageBox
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageBox));
            this.aIcon = new DevExpress.XtraEditors.PictureEdit();
            this.aMainLayout = new DevExpress.XtraLayout.LayoutControl();
            this.aMessageDetails = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.aMore = new DevExpress.XtraEditors.SimpleButton();
            this.aDone = new DevExpress.XtraEditors.SimpleButton();
            this.aCancel = new DevExpress.XtraEditors.SimpleButton();
            this.aOk = new DevExpress.XtraEditors.SimpleButton();
            this.aMessage = new DevExpress.XtraEditors.LabelControl();
            this.aItemMessageDetails = new DevExpress.XtraLayout.LayoutControlItem();
            this.aMainGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemButtonPanel = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.aIcon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).BeginInit();
            this.aMainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aMessageDetails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aItemMessageDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemButtonPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // aIcon
            // 
            this.aIcon.Location = new System.Drawing.Point(2, 2);
            this.aIcon.Name = "aIcon";
            this.aIcon.Properties.AllowFocused = false;
            this.aIcon.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.aIcon.Properties.Appearance.Options.UseBackColor = true;
            this.aIcon.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aIcon.Properties.NullText = " ";
            this.aIcon.Properties.ShowMenu = false;
            this.aIcon.Size = new System.Drawing.Size(66, 72);
            this.aIcon.StyleController = this.aMainLayout;
            this.aIcon.TabIndex = 0;
            // 
            // aMainLayout
            // 
            this.aMainLayout.AllowCustomizationMenu = false;
            this.aMainLayout.Controls.Add(this.aMessageDetails);
            this.aMainLayout.Controls.Add(this.panelControl1);
            this.aMainLayout.Controls.Add(this.aIcon);
            this.aMainLayout.Controls.Add(this.aMessage);
            this.aMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainLayout.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemMessageDetails});
            this.aMainLayout.Location = new System.Drawing.Point(0, 0);
            this.aMainLayout.Name = "aMainLayout";
            this.aMainLayout.OptionsFocus.EnableAutoTabOrder = false;
            this.aMainLayout.Root = this.aMainGroup;
            this.aMainLayout.Size = new System.Drawing.Size(344, 168);
            this.aMainLayout.TabIndex = 6;
            this.aMainLayout.Text = "layoutControl1";
            // 
            // aMessageDetails
            // 
            this.aMessageDetails.Location = new System.Drawing.Point(6, 167);
            this.aMessageDetails.Name = "aMessageDetails";
            this.aMessageDetails.Properties.ReadOnly = true;
            this.aMessageDetails.Size = new System.Drawing.Size(333, 115);
            this.aMessageDetails.StyleController = this.aMainLayout;
            this.aMessageDetails.TabIndex = 8;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.aMore);
            this.panelControl1.Controls.Add(this.aDone);
            this.panelControl1.Controls.Add(this.aCancel);
            this.panelControl1.Controls.Add(this.aOk);
            this.panelControl1.Location = new System.Drawing.Point(2, 127);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(340, 39);
            this.panelControl1.TabIndex = 7;
            // 
            // aMore
            // 
            this.aMore.AllowFocus = false;
            this.aMore.Appearance.Options.UseTextOptions = true;
            this.aMore.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aMore.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.aMore.Location = new System.Drawing.Point(282, 5);
            this.aMore.Name = "aMore";
            this.aMore.Size = new System.Drawing.Size(48, 23);
            this.aMore.TabIndex = 3;
            this.aMore.TabStop = false;
            this.aMore.Text = "More >";
            this.aMore.Visible = false;
            this.aMore.Click += new System.EventHandler(this.aMore_Click);
            // 
            // aDone
            // 
            this.aDone.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.aDone.Location = new System.Drawing.Point(129, 5);
            this.aDone.Name = "aDone";
            this.aDone.Size = new System.Drawing.Size(75, 23);
            this.aDone.TabIndex = 0;
            this.aDone.Text = "Ok";
            // 
            // aCancel
            // 
            this.aCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.aCancel.Location = new System.Drawing.Point(169, 5);
            this.aCancel.Name = "aCancel";
            this.aCancel.Size = new System.Drawing.Size(75, 23);
            this.aCancel.TabIndex = 2;
            this.aCancel.Text = "Cancel";
            this.aCancel.Visible = false;
            // 
            // aOk
            // 
            this.aOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.aOk.Location = new System.Drawing.Point(88, 5);
            this.aOk.Name = "aOk";
            this.aOk.Size = new System.Drawing.Size(75, 23);
            this.aOk.TabIndex = 1;
            this.aOk.Text = "Ok";
            this.aOk.Visible = false;
            // 
            // aMessage
            // 
            this.aMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aMessage.Appearance.Options.UseFont = true;
            this.aMessage.Appearance.Options.UseTextOptions = true;
            this.aMessage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.aMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.aMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.aMessage.Location = new System.Drawing.Point(72, 27);
            this.aMessage.Name = "aMessage";
            this.aMessage.Size = new System.Drawing.Size(270, 16);
            this.aMessage.StyleController = this.aMainLayout;
            this.aMessage.TabIndex = 5;
            this.aMessage.Text = "Message";
            // 
            // aItemMessageDetails
            // 
            this.aItemMessageDetails.Control = this.aMessageDetails;
            this.aItemMessageDetails.CustomizationFormText = "aItemMessageDetails";
            this.aItemMessageDetails.Location = new System.Drawing.Point(0, 161);
            this.aItemMessageDetails.MaxSize = new System.Drawing.Size(0, 126);
            this.aItemMessageDetails.MinSize = new System.Drawing.Size(21, 126);
            this.aItemMessageDetails.Name = "aItemMessageDetails";
            this.aItemMessageDetails.Size = new System.Drawing.Size(344, 126);
            this.aItemMessageDetails.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemMessageDetails.Text = "aItemMessageDetails";
            this.aItemMessageDetails.TextSize = new System.Drawing.Size(0, 0);
            this.aItemMessageDetails.TextToControlDistance = 0;
            this.aItemMessageDetails.TextVisible = false;
            // 
            // aMainGroup
            // 
            this.aMainGroup.CustomizationFormText = "aMainGroup";
            this.aMainGroup.GroupBordersVisible = false;
            this.aMainGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.aItemButtonPanel,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.emptySpaceItem2,
            this.emptySpaceItem3});
            this.aMainGroup.Location = new System.Drawing.Point(0, 0);
            this.aMainGroup.Name = "Root";
            this.aMainGroup.Size = new System.Drawing.Size(344, 168);
            this.aMainGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.aMainGroup.Text = "Root";
            this.aMainGroup.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.aIcon;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(70, 76);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(70, 76);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(70, 76);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // aItemButtonPanel
            // 
            this.aItemButtonPanel.Control = this.panelControl1;
            this.aItemButtonPanel.CustomizationFormText = "layoutControlItem3";
            this.aItemButtonPanel.Location = new System.Drawing.Point(0, 125);
            this.aItemButtonPanel.MaxSize = new System.Drawing.Size(0, 43);
            this.aItemButtonPanel.MinSize = new System.Drawing.Size(111, 43);
            this.aItemButtonPanel.Name = "aItemButtonPanel";
            this.aItemButtonPanel.Size = new System.Drawing.Size(344, 43);
            this.aItemButtonPanel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemButtonPanel.Text = "aItemButtonPanel";
            this.aItemButtonPanel.TextSize = new System.Drawing.Size(0, 0);
            this.aItemButtonPanel.TextToControlDistance = 0;
            this.aItemButtonPanel.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 76);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(70, 49);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.aMessage;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(70, 25);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(274, 20);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(70, 45);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(274, 80);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(70, 0);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 25);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 25);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(274, 25);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // MessageBox
            // 
            this.AcceptButton = this.aOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.aCancel;
            this.ClientSize = new System.Drawing.Size(344, 168);
            this.Controls.Add(this.aMainLayout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageBox";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "es-Builder";
            this.Shown += new System.EventHandler(this.MessageBox_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.aIcon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).EndInit();
            this.aMainLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aMessageDetails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aItemMessageDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemButtonPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit aIcon;
        private DevExpress.XtraEditors.SimpleButton aCancel;
        private DevExpress.XtraEditors.SimpleButton aOk;
        private DevExpress.XtraEditors.SimpleButton aDone;
        private DevExpress.XtraLayout.LayoutControl aMainLayout;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlGroup aMainGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem aItemButtonPanel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LabelControl aMessage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton aMore;
        private DevExpress.XtraEditors.MemoEdit aMessageDetails;
        private DevExpress.XtraLayout.LayoutControlItem aItemMessageDetails;
    }
}
