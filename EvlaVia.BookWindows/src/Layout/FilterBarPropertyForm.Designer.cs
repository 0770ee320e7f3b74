namespace EvlaVia.BookWindows.Layout
{
	partial class FilterBarPropertyForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterBarPropertyForm));
			this.aCommandPanel = new DevExpress.XtraEditors.PanelControl();
			this.aCancel = new DevExpress.XtraEditors.SimpleButton();
			this.aOk = new DevExpress.XtraEditors.SimpleButton();
			this.aName = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.aFilterConditions = new DevExpress.XtraEditors.FilterControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.aForecolor = new DevExpress.XtraEditors.ColorEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.aCommandPanel)).BeginInit();
			this.aCommandPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.aName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aForecolor.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// aCommandPanel
			// 
			this.aCommandPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.aCommandPanel.Controls.Add(this.aCancel);
			this.aCommandPanel.Controls.Add(this.aOk);
			this.aCommandPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.aCommandPanel.Location = new System.Drawing.Point(0, 220);
			this.aCommandPanel.Name = "aCommandPanel";
			this.aCommandPanel.Size = new System.Drawing.Size(374, 33);
			this.aCommandPanel.TabIndex = 3;
			// 
			// aCancel
			// 
			this.aCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.aCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.aCancel.Location = new System.Drawing.Point(267, 5);
			this.aCancel.Name = "aCancel";
			this.aCancel.Size = new System.Drawing.Size(99, 22);
			this.aCancel.TabIndex = 1;
			this.aCancel.Text = "Cancel";
			// 
			// aOk
			// 
			this.aOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.aOk.Location = new System.Drawing.Point(162, 5);
			this.aOk.Name = "aOk";
			this.aOk.Size = new System.Drawing.Size(99, 22);
			this.aOk.TabIndex = 0;
			this.aOk.Text = "Ok";
			this.aOk.Click += new System.EventHandler(this.aOk_Click);
			// 
			// aName
			// 
			this.aName.Location = new System.Drawing.Point(86, 16);
			this.aName.Name = "aName";
			this.aName.Properties.MaxLength = 100;
			this.aName.Size = new System.Drawing.Size(193, 20);
			this.aName.TabIndex = 0;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(13, 19);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(61, 13);
			this.labelControl1.TabIndex = 3;
			this.labelControl1.Text = "Filter Name :";
			// 
			// aFilterConditions
			// 
			this.aFilterConditions.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.aFilterConditions.Location = new System.Drawing.Point(86, 68);
			this.aFilterConditions.Name = "aFilterConditions";
			this.aFilterConditions.Size = new System.Drawing.Size(276, 137);
			this.aFilterConditions.TabIndex = 2;
			this.aFilterConditions.Text = "filterControl1";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(12, 68);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(57, 13);
			this.labelControl2.TabIndex = 3;
			this.labelControl2.Text = "Conditions :";
			// 
			// aForecolor
			// 
			this.aForecolor.EditValue = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.aForecolor.Location = new System.Drawing.Point(86, 42);
			this.aForecolor.Name = "aForecolor";
			this.aForecolor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.aForecolor.Size = new System.Drawing.Size(128, 20);
			this.aForecolor.TabIndex = 1;
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(12, 45);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(32, 13);
			this.labelControl3.TabIndex = 3;
			this.labelControl3.Text = "Color :";
			// 
			// FilterBarPropertyForm
			// 
			this.AcceptButton = this.aOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.CancelButton = this.aCancel;
			this.ClientSize = new System.Drawing.Size(374, 253);
			this.Controls.Add(this.aForecolor);
			this.Controls.Add(this.aFilterConditions);
			this.Controls.Add(this.aCommandPanel);
			this.Controls.Add(this.aName);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.labelControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FilterBarPropertyForm";
			this.Text = "Filter Properties";
			((System.ComponentModel.ISupportInitialize)(this.aCommandPanel)).EndInit();
			this.aCommandPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.aName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aForecolor.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraEditors.PanelControl aCommandPanel;
		private DevExpress.XtraEditors.SimpleButton aCancel;
		private DevExpress.XtraEditors.SimpleButton aOk;
		private DevExpress.XtraEditors.TextEdit aName;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.FilterControl aFilterConditions;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.ColorEdit aForecolor;
		private DevExpress.XtraEditors.LabelControl labelControl3;
	}
}
