/*
 * Hosts a property grid above a fixed-height description pane and shows an object's properties in
 * it, with image-related rows hidden.
 */
using System.ComponentModel;
using System.Windows.Forms;
using EvlaVia.BookWindows.Base;

namespace EvlaVia.BookWindows.DevControl
{
    public class AppearanceItemProperty : BaseThreadUserControl
    {
        private DevExpress.XtraEditors.SplitContainerControl aMainSplit;
        private DevExpress.XtraVerticalGrid.PropertyGridControl aMainProperty;
        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl aMainDescription;
        private System.ComponentModel.IContainer components = null;
        
        public AppearanceItemProperty()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Expanding and then collapsing all rows and reopening the first leaves only the top row
        /// expanded; this needs at least one row. The row operation then walks the rows and hides
        /// those captioned image or useimage.
        /// </summary>
        public void ShowItem(object pItem)
        {
            aMainProperty.SelectedObject = pItem;
            this.aMainProperty.ExpandAllRows();
            this.aMainProperty.CollapseAllRows();
            this.aMainProperty.Rows[0].Expanded = true;

            this.aMainProperty.RowsIterator.DoOperation(new RemoveItem());
        }

        //---- VGrid Control ----
        class RemoveItem : DevExpress.XtraVerticalGrid.Rows.RowOperation
        {
            /// <summary>
            /// Captions are compared case-insensitively. Matching rows are hidden rather than
            /// removed, so the object's values are untouched.
            /// </summary>
            public override void Execute(DevExpress.XtraVerticalGrid.Rows.BaseRow row)
            {                
                if (string.Compare("image", row.Properties.Caption, true) == 0)
                {                   
                    row.Visible = false;
                }
                else if (string.Compare("useimage", row.Properties.Caption, true) == 0)
                {
                    row.Visible = false;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.aMainSplit = new DevExpress.XtraEditors.SplitContainerControl();
            this.aMainProperty = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.aMainDescription = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).BeginInit();
            this.aMainSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aMainProperty)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainSplit
            // 
            this.aMainSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainSplit.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.aMainSplit.Horizontal = false;
            this.aMainSplit.Location = new System.Drawing.Point(0, 0);
            this.aMainSplit.Name = "aMainSplit";
            this.aMainSplit.Panel1.Controls.Add(this.aMainProperty);
            this.aMainSplit.Panel1.MinSize = 100;
            this.aMainSplit.Panel1.Text = "Panel1";
            this.aMainSplit.Panel2.Controls.Add(this.aMainDescription);
            this.aMainSplit.Panel2.MinSize = 100;
            this.aMainSplit.Panel2.Text = "Panel2";
            this.aMainSplit.Size = new System.Drawing.Size(305, 363);
            this.aMainSplit.TabIndex = 0;
            this.aMainSplit.Text = "splitContainerControl1";
            // 
            // aMainProperty
            // 
            this.aMainProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainProperty.Location = new System.Drawing.Point(0, 0);
            this.aMainProperty.Name = "aMainProperty";
            this.aMainProperty.OptionsBehavior.ResizeRowHeaders = false;
            this.aMainProperty.OptionsMenu.EnableContextMenu = true;
            this.aMainProperty.Size = new System.Drawing.Size(305, 258);
            this.aMainProperty.TabIndex = 0;
            this.aMainProperty.TreeButtonStyle = DevExpress.XtraVerticalGrid.TreeButtonStyle.TreeView;
            // 
            // aMainDescription
            // 
            this.aMainDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainDescription.Location = new System.Drawing.Point(0, 0);
            this.aMainDescription.Name = "aMainDescription";
            this.aMainDescription.PropertyGrid = this.aMainProperty;
            this.aMainDescription.Size = new System.Drawing.Size(305, 100);
            this.aMainDescription.TabIndex = 0;
            this.aMainDescription.TabStop = false;
            // 
            // AppearanceItemProperty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainSplit);
            this.Name = "AppearanceItemProperty";
            this.Size = new System.Drawing.Size(305, 363);
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).EndInit();
            this.aMainSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aMainProperty)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
