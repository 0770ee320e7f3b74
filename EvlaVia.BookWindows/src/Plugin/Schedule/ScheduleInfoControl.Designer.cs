using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraScheduler.UI;

using SL = EvlaVia.BookWindows.DevControl;

namespace EvlaVia.BookWindows.Plugin.Schedule
{
    partial class ScheduleInfoControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.aMainLayout = new EvlaVia.BookWindows.DevControl.LayoutControl();
            this.aLabel = new DevExpress.XtraScheduler.UI.AppointmentLabelEdit();
            this.aStatus = new DevExpress.XtraScheduler.UI.AppointmentStatusEdit();
            this.aDescription = new DevExpress.XtraEditors.MemoEdit();
            this.aLocation = new DevExpress.XtraEditors.TextEdit();
            this.aSubject = new DevExpress.XtraEditors.TextEdit();
            this.aMainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemSubject = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.aItemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemLabel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).BeginInit();
            this.aMainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemLabel)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainLayout
            // 
            this.aMainLayout.AllowCustomizationMenu = false;
            this.aMainLayout.Controls.Add(this.aLabel);
            this.aMainLayout.Controls.Add(this.aStatus);
            this.aMainLayout.Controls.Add(this.aDescription);
            this.aMainLayout.Controls.Add(this.aLocation);
            this.aMainLayout.Controls.Add(this.aSubject);
            this.aMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainLayout.IsCustomizationFormShown = false;
            this.aMainLayout.Location = new System.Drawing.Point(0, 0);
            this.aMainLayout.Name = "aMainLayout";
            this.aMainLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.aMainLayout.Root = this.aMainLayoutGroup;
            this.aMainLayout.ShowCustomMenu = false;
            this.aMainLayout.Size = new System.Drawing.Size(267, 313);
            this.aMainLayout.TabIndex = 0;
            this.aMainLayout.Text = "layoutControl1";
            // 
            // aLabel
            // 
            this.aLabel.Location = new System.Drawing.Point(76, 161);
            this.aLabel.Name = "aLabel";
            this.aLabel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aLabel.Size = new System.Drawing.Size(179, 20);
            this.aLabel.StyleController = this.aMainLayout;
            this.aLabel.TabIndex = 8;
            this.aLabel.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            // 
            // aStatus
            // 
            this.aStatus.Location = new System.Drawing.Point(76, 185);
            this.aStatus.Name = "aStatus";
            this.aStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aStatus.Size = new System.Drawing.Size(179, 20);
            this.aStatus.StyleController = this.aMainLayout;
            this.aStatus.TabIndex = 7;
            this.aStatus.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            // 
            // aDescription
            // 
            this.aDescription.Location = new System.Drawing.Point(76, 60);
            this.aDescription.Name = "aDescription";
            this.aDescription.Size = new System.Drawing.Size(179, 97);
            this.aDescription.StyleController = this.aMainLayout;
            this.aDescription.TabIndex = 6;
            this.aDescription.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            // 
            // aLocation
            // 
            this.aLocation.Location = new System.Drawing.Point(76, 36);
            this.aLocation.Name = "aLocation";
            this.aLocation.Size = new System.Drawing.Size(179, 20);
            this.aLocation.StyleController = this.aMainLayout;
            this.aLocation.TabIndex = 5;
            this.aLocation.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            // 
            // aSubject
            // 
            this.aSubject.Location = new System.Drawing.Point(76, 12);
            this.aSubject.Name = "aSubject";
            this.aSubject.Size = new System.Drawing.Size(179, 20);
            this.aSubject.StyleController = this.aMainLayout;
            this.aSubject.TabIndex = 4;
            this.aSubject.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            // 
            // aMainLayoutGroup
            // 
            this.aMainLayoutGroup.CustomizationFormText = "layoutControlGroup1";
            this.aMainLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.aMainLayoutGroup.GroupBordersVisible = false;
            this.aMainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemSubject,
            this.aItemLocation,
            this.emptySpaceItem1,
            this.aItemDescription,
            this.aItemStatus,
            this.aItemLabel});
            this.aMainLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.aMainLayoutGroup.Name = "aMainLayoutGroup";
            this.aMainLayoutGroup.Size = new System.Drawing.Size(267, 313);
            this.aMainLayoutGroup.Text = "aMainLayoutGroup";
            this.aMainLayoutGroup.TextVisible = false;
            // 
            // aItemSubject
            // 
            this.aItemSubject.Control = this.aSubject;
            this.aItemSubject.CustomizationFormText = "Subject";
            this.aItemSubject.Location = new System.Drawing.Point(0, 0);
            this.aItemSubject.Name = "aItemSubject";
            this.aItemSubject.Size = new System.Drawing.Size(247, 24);
            this.aItemSubject.Text = "Subject";
            this.aItemSubject.TextSize = new System.Drawing.Size(60, 14);
            // 
            // aItemLocation
            // 
            this.aItemLocation.Control = this.aLocation;
            this.aItemLocation.CustomizationFormText = "Location";
            this.aItemLocation.Location = new System.Drawing.Point(0, 24);
            this.aItemLocation.Name = "aItemLocation";
            this.aItemLocation.Size = new System.Drawing.Size(247, 24);
            this.aItemLocation.Text = "Location";
            this.aItemLocation.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 197);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(247, 96);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // aItemDescription
            // 
            this.aItemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.aItemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.aItemDescription.Control = this.aDescription;
            this.aItemDescription.CustomizationFormText = "Description";
            this.aItemDescription.Location = new System.Drawing.Point(0, 48);
            this.aItemDescription.Name = "aItemDescription";
            this.aItemDescription.Size = new System.Drawing.Size(247, 101);
            this.aItemDescription.Text = "Description";
            this.aItemDescription.TextSize = new System.Drawing.Size(60, 14);
            // 
            // aItemStatus
            // 
            this.aItemStatus.Control = this.aStatus;
            this.aItemStatus.CustomizationFormText = "Status";
            this.aItemStatus.Location = new System.Drawing.Point(0, 173);
            this.aItemStatus.Name = "aItemStatus";
            this.aItemStatus.Size = new System.Drawing.Size(247, 24);
            this.aItemStatus.Text = "Status";
            this.aItemStatus.TextSize = new System.Drawing.Size(60, 14);
            // 
            // aItemLabel
            // 
            this.aItemLabel.Control = this.aLabel;
            this.aItemLabel.CustomizationFormText = "Label";
            this.aItemLabel.Location = new System.Drawing.Point(0, 149);
            this.aItemLabel.Name = "aItemLabel";
            this.aItemLabel.Size = new System.Drawing.Size(247, 24);
            this.aItemLabel.Text = "Label";
            this.aItemLabel.TextSize = new System.Drawing.Size(60, 14);
            // 
            // ScheduleInfoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainLayout);
            this.Name = "ScheduleInfoControl";
            this.Size = new System.Drawing.Size(267, 313);
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).EndInit();
            this.aMainLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemLabel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private SL.LayoutControl aMainLayout;
        private LayoutControlGroup aMainLayoutGroup;
        private TextEdit aLocation;
        private TextEdit aSubject;
        private LayoutControlItem aItemSubject;
        private LayoutControlItem aItemLocation;
        private MemoEdit aDescription;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem aItemDescription;
        private AppointmentLabelEdit aLabel;
        private AppointmentStatusEdit aStatus;
        private LayoutControlItem aItemStatus;
        private LayoutControlItem aItemLabel;
    }
}
