/*
 * Builds the dialog's layout: a bottom panel holding the Ok and Cancel buttons and a filling panel
 * holding the card viewer. It also wires the viewer, shown, closing and key handlers, and releases
 * the component container on dispose.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Layout {
	public partial class CardViewForm {
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Managed components are released only on an explicit dispose, not when called from
			// the finalizer.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CardViewForm));
			this.aCommandPanel = new DevExpress.XtraEditors.PanelControl();
			this.aCancel = new DevExpress.XtraEditors.SimpleButton();
			this.aOk = new DevExpress.XtraEditors.SimpleButton();
			this.aMainPanel = new DevExpress.XtraEditors.PanelControl();
			this.aCardViewer = new EvlaVia.BookWindows.Layout.CardViewer();
			((System.ComponentModel.ISupportInitialize)(this.aCommandPanel)).BeginInit();
			this.aCommandPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).BeginInit();
			this.aMainPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// aCommandPanel
			// 
			this.aCommandPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.aCommandPanel.Controls.Add(this.aCancel);
			this.aCommandPanel.Controls.Add(this.aOk);
			this.aCommandPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.aCommandPanel.Location = new System.Drawing.Point(0, 483);
			this.aCommandPanel.Name = "aCommandPanel";
			this.aCommandPanel.Size = new System.Drawing.Size(642, 33);
			this.aCommandPanel.TabIndex = 1;
			// 
			// aCancel
			// 
			this.aCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.aCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.aCancel.Location = new System.Drawing.Point(535, 5);
			this.aCancel.Name = "aCancel";
			this.aCancel.Size = new System.Drawing.Size(99, 22);
			this.aCancel.TabIndex = 1;
			this.aCancel.Text = "Cancel";
			// 
			// aOk
			// 
			this.aOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.aOk.Location = new System.Drawing.Point(430, 5);
			this.aOk.Name = "aOk";
			this.aOk.Size = new System.Drawing.Size(99, 22);
			this.aOk.TabIndex = 0;
			this.aOk.Text = "Ok";
			this.aOk.Click += new System.EventHandler(this.aOk_Click);
			// 
			// aMainPanel
			// 
			this.aMainPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.aMainPanel.Controls.Add(this.aCardViewer);
			this.aMainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.aMainPanel.Location = new System.Drawing.Point(0, 0);
			this.aMainPanel.Name = "aMainPanel";
			this.aMainPanel.Size = new System.Drawing.Size(642, 483);
			this.aMainPanel.TabIndex = 0;
			// 
			// aCardViewer
			// 
			this.aCardViewer.AllowCustomization = true;
			this.aCardViewer.AllowLayoutManagerMenu = true;
			this.aCardViewer.AllowLookup = true;
			this.aCardViewer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.aCardViewer.FormWindowState = System.Windows.Forms.FormWindowState.Normal;
			this.aCardViewer.IsReadonly = false;
			this.aCardViewer.LayoutList = ((System.Collections.Generic.Dictionary<string, byte[]>)(resources.GetObject("aCardViewer.LayoutList")));
			this.aCardViewer.Location = new System.Drawing.Point(0, 0);
			this.aCardViewer.Name = "aCardViewer";
			this.aCardViewer.NoDatabaseUpdate = false;
			this.aCardViewer.Padding = new System.Windows.Forms.Padding(3);
			this.aCardViewer.Size = new System.Drawing.Size(642, 483);
			this.aCardViewer.TabIndex = 0;
			this.aCardViewer.ResetLayoutRequest += new System.EventHandler(this.aCardViewer_ResetLayoutRequest);
			this.aCardViewer.HideCustomization += new System.EventHandler(this.aCardViewer_HideCustomization);
			this.aCardViewer.ShowCustomization += new System.EventHandler(this.aCardViewer_ShowCustomization);
			// 
			// CardViewForm
			// 
			this.AcceptButton = this.aOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.aCancel;
			this.ClientSize = new System.Drawing.Size(642, 516);
			this.Controls.Add(this.aMainPanel);
			this.Controls.Add(this.aCommandPanel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(500, 450);
			this.Name = "CardViewForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "CardViewForm";
			this.Shown += new System.EventHandler(this.CardViewForm_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CardViewForm_FormClosing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CardViewForm_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.aCommandPanel)).EndInit();
			this.aCommandPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).EndInit();
			this.aMainPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private DevExpress.XtraEditors.PanelControl aCommandPanel;
		private DevExpress.XtraEditors.SimpleButton aCancel;
		private DevExpress.XtraEditors.SimpleButton aOk;
		private DevExpress.XtraEditors.PanelControl aMainPanel;
		private CardViewer aCardViewer;

		#endregion
	}
}
