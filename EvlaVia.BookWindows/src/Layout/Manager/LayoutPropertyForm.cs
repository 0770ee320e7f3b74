/*
 * Asks for a layout name in a fixed-size modal dialog. Callers can preset the name through
 * LayoutName, show the form, and read the name back when it returns OK; Cancel or Escape closes it
 * with DialogResult.Cancel.
 */
using System;
using System.Drawing;
using DevExpress.XtraLayout;

namespace EvlaVia.BookWindows.Layout.Manager
{
  public class LayoutPropertyForm : Base.BaseForm
  {
    #region Designer Fields

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.PanelControl aCommandPanel;
    private DevExpress.XtraEditors.SimpleButton aCancel;
    private DevExpress.XtraEditors.SimpleButton aOk;
    private DevExpress.XtraEditors.TextEdit aName;
    private DevExpress.XtraEditors.LabelControl labelControl1;

    #endregion

    #region Constructors

    public LayoutPropertyForm()
    {
      InitializeComponent();
    }

    #endregion

    #region Private Events

    private void aOk_Click(object sender, EventArgs e)
    {
      // Only null or empty text is rejected, and the dialog then stays open.
      if (string.IsNullOrEmpty(LayoutName))
      {
        Common.ShowMessage("Please input the layout name!", Common.MessageType.Alert);
        return;
      }

      // The OK button has no DialogResult of its own, so pressing Enter (through AcceptButton)
      // also runs this check before the form closes with OK.
      DialogResult = System.Windows.Forms.DialogResult.OK;
      Close();
    }

    #endregion

    #region Public Properties

    public string LayoutName
    {
      // Reads the text box directly, and its MaxLength limits input to 100 characters.
      get { return aName.Text; }
      set { aName.Text = value; }
    }

    #endregion

    #region Designer Code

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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LayoutPropertyForm));
      aCommandPanel = new DevExpress.XtraEditors.PanelControl();
      aCancel = new DevExpress.XtraEditors.SimpleButton();
      aOk = new DevExpress.XtraEditors.SimpleButton();
      aName = new DevExpress.XtraEditors.TextEdit();
      labelControl1 = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)aCommandPanel).BeginInit();
      aCommandPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)aName.Properties).BeginInit();
      SuspendLayout();
      //
      // aCommandPanel
      //
      aCommandPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      aCommandPanel.Controls.Add(aCancel);
      aCommandPanel.Controls.Add(aOk);
      aCommandPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
      aCommandPanel.Location = new Point(0, 85);
      aCommandPanel.Name = "aCommandPanel";
      aCommandPanel.Size = new Size(294, 33);
      aCommandPanel.TabIndex = 2;
      //
      // aCancel
      //
      aCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      aCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      aCancel.Location = new Point(187, 5);
      aCancel.Name = "aCancel";
      aCancel.Size = new Size(99, 22);
      aCancel.TabIndex = 1;
      aCancel.Text = "Cancel";
      //
      // aOk
      //
      aOk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      aOk.Location = new Point(82, 5);
      aOk.Name = "aOk";
      aOk.Size = new Size(99, 22);
      aOk.TabIndex = 0;
      aOk.Text = "Ok";
      aOk.Click += new EventHandler(aOk_Click);
      //
      // aName
      //
      aName.Location = new Point(88, 19);
      aName.Name = "aName";
      aName.Properties.MaxLength = 100;
      aName.Size = new Size(182, 20);
      aName.TabIndex = 1;
      //
      // labelControl1
      //
      labelControl1.Location = new Point(12, 22);
      labelControl1.Name = "labelControl1";
      labelControl1.Size = new Size(70, 13);
      labelControl1.TabIndex = 0;
      labelControl1.Text = "Layout Name :";
      //
      // LayoutPropertyForm
      //
      AcceptButton = aOk;
      AutoScaleDimensions = new SizeF(6F, 13F);
      CancelButton = aCancel;
      ClientSize = new Size(294, 118);
      Controls.Add(labelControl1);
      Controls.Add(aName);
      Controls.Add(aCommandPanel);
      FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      Icon = (Icon)resources.GetObject("$this.Icon");
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "LayoutPropertyForm";
      Text = "Layout Properties";
      ((System.ComponentModel.ISupportInitialize)aCommandPanel).EndInit();
      aCommandPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)aName.Properties).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }

    #endregion
  }
}
