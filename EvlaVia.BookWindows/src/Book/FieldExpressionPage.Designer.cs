namespace EvlaVia.BookWindows.Book
{
    partial class FieldExpressionPage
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.aExpression = new DevExpress.XtraEditors.MemoEdit();
            this.aCommandPanel = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.aTableList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.aAggregateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aExpressionType = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.aExpression.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCommandPanel)).BeginInit();
            this.aCommandPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aTableList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aAggregateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aExpressionType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // aExpression
            // 
            this.aExpression.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aExpression.Enabled = false;
            this.aExpression.Location = new System.Drawing.Point(10, 33);
            this.aExpression.Name = "aExpression";
            this.aExpression.Size = new System.Drawing.Size(347, 323);
            this.aExpression.TabIndex = 1;
            this.aExpression.EditValueChanged += new System.EventHandler(this.aExpression_EditValueChanged);
            // 
            // aCommandPanel
            // 
            this.aCommandPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aCommandPanel.Controls.Add(this.labelControl2);
            this.aCommandPanel.Controls.Add(this.aTableList);
            this.aCommandPanel.Controls.Add(this.labelControl1);
            this.aCommandPanel.Controls.Add(this.aAggregateType);
            this.aCommandPanel.Controls.Add(this.aExpressionType);
            this.aCommandPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.aCommandPanel.Location = new System.Drawing.Point(10, 10);
            this.aCommandPanel.Name = "aCommandPanel";
            this.aCommandPanel.Size = new System.Drawing.Size(347, 23);
            this.aCommandPanel.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(188, 25);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(30, 14);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Table";
            this.labelControl2.Visible = false;
            // 
            // aTableList
            // 
            this.aTableList.EditValue = "[Current Table]";
            this.aTableList.Location = new System.Drawing.Point(224, 22);
            this.aTableList.Name = "aTableList";
            this.aTableList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aTableList.Properties.Items.AddRange(new object[] {
            "[Current Table]"});
            this.aTableList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.aTableList.Size = new System.Drawing.Size(120, 20);
            this.aTableList.TabIndex = 3;
            this.aTableList.Visible = false;
            this.aTableList.SelectedIndexChanged += new System.EventHandler(this.aTableList_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(188, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Aggregate";
            this.labelControl1.Visible = false;
            // 
            // aAggregateType
            // 
            this.aAggregateType.EditValue = "[None]";
            this.aAggregateType.Location = new System.Drawing.Point(252, 0);
            this.aAggregateType.Name = "aAggregateType";
            this.aAggregateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aAggregateType.Properties.Items.AddRange(new object[] {
            "[None]",
            "SUM",
            "MAX",
            "MIN",
            "COUNT"});
            this.aAggregateType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.aAggregateType.Size = new System.Drawing.Size(92, 20);
            this.aAggregateType.TabIndex = 1;
            this.aAggregateType.Visible = false;
            this.aAggregateType.SelectedIndexChanged += new System.EventHandler(this.aAggregateType_SelectedIndexChanged);
            // 
            // aExpressionType
            // 
            this.aExpressionType.EditValue = "";
            this.aExpressionType.Location = new System.Drawing.Point(0, 0);
            this.aExpressionType.Name = "aExpressionType";
            this.aExpressionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aExpressionType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.aExpressionType.Size = new System.Drawing.Size(130, 20);
            this.aExpressionType.TabIndex = 0;
            this.aExpressionType.SelectedIndexChanged += new System.EventHandler(this.aExpressionType_SelectedIndexChanged);
            // 
            // FieldExpressionPage
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aExpression);
            this.Controls.Add(this.aCommandPanel);
            this.Name = "FieldExpressionPage";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(367, 366);
            ((System.ComponentModel.ISupportInitialize)(this.aExpression.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCommandPanel)).EndInit();
            this.aCommandPanel.ResumeLayout(false);
            this.aCommandPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aTableList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aAggregateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aExpressionType.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit aExpression;
        private DevExpress.XtraEditors.PanelControl aCommandPanel;
        private DevExpress.XtraEditors.ComboBoxEdit aExpressionType;
        private DevExpress.XtraEditors.ComboBoxEdit aAggregateType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit aTableList;
    }
}
