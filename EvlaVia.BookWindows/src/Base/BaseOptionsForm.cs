/*
 * Hosts a set of user controls on the tabs of an options dialog, one control per tab, and closes
 * them when the dialog closes. AddBaseControl puts each control on a tab and records it in a list.
 * When IsSave is set, the two close handlers walk that list: FormClosing calls Closing() on each
 * control, and FormClosed then calls Close().
 */
#region    <summary>Using</summary>
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
#endregion

namespace EvlaVia.BookWindows.Base
{
   public class BaseOptionsForm : BaseNormalForm
   {
      #region  <summary>Event</summary>
      private DevExpress.XtraTab.XtraTabControl aMainTab;
      private DevExpress.XtraTab.XtraTabPage aMainTabPage;
      #endregion

      /// <summary>
      /// Holds the controls in the order they were added. Only the close handlers read it, and
      /// nothing ever removes a control from it.
      /// </summary>
      private List<BaseThreadUserControl> _BaseControlCollection = new List<BaseThreadUserControl>();

      private System.ComponentModel.IContainer components = null;

      #region  <summary>Constructor </summary>
      public BaseOptionsForm()
      {
         InitializeComponent();
      }
      #endregion

      #region  <summary>Method</summary>


      #region  <summary>Interface Implementation, from IBookForm</summary>
      /// <summary>
      /// Add the user control as the TabPage and show
      /// </summary>
      /// <param name="pControl"></param>
      public override void AddBaseControl(BaseThreadUserControl pControl)
      {
         bool bFind = false;
         // The designer creates one empty "General" tab. The first control added fills that tab
         // and replaces its text with the control's caption; every later control gets a new tab. A
         // control is added even if the same control was added before.
         foreach (DevExpress.XtraTab.XtraTabPage tp in aMainTab.TabPages)
         {
            if (tp.Controls.Count == 0)
            {
               tp.Controls.Add(pControl);
               tp.Text = pControl.Caption;
               pControl.Dock = DockStyle.Fill;
               bFind = true;
               break;
            }
         }

         if (!bFind)
         {
            DevExpress.XtraTab.XtraTabPage newTabPage = new DevExpress.XtraTab.XtraTabPage();
            aMainTab.TabPages.Add(newTabPage);
            newTabPage.Controls.Add(pControl);
            newTabPage.Text = pControl.Caption;
            pControl.Dock = DockStyle.Fill;
         }

        _BaseControlCollection.Add(pControl);

      }

      #endregion
      #region <summary>Event Handler</summary>
      private void BaseOptionsForm_FormClosing(object sender, FormClosingEventArgs e)
      {
         if (IsSave)
         {
            // The handler runs over an array copy of the list. When IsSave is false, no control is
            // notified.
            Array.ForEach(_BaseControlCollection.ToArray(), delegate(BaseThreadUserControl _BaseControl)
            {
               _BaseControl.Closing();
            });
         }
      }

      private void BaseOptionsForm_FormClosed(object sender, FormClosedEventArgs e)
      {
         if (IsSave)
         {
            Array.ForEach(_BaseControlCollection.ToArray(), delegate(BaseThreadUserControl _BaseControl)
            {
               _BaseControl.Close();
            });
         }
      }                      
      #endregion

      #region <summary>Designer</summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         this.aMainTab = new DevExpress.XtraTab.XtraTabControl();
         this.aMainTabPage = new DevExpress.XtraTab.XtraTabPage();
         ((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).BeginInit();
         this.aMainPanel.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.aMainTab)).BeginInit();
         this.aMainTab.SuspendLayout();
         this.SuspendLayout();
         // 
         // aMainPanel
         // 
         this.aMainPanel.Controls.Add(this.aMainTab);
         this.aMainPanel.Size = new System.Drawing.Size(627, 444);
         // 
         // aMainTab
         // 
         this.aMainTab.AppearancePage.Header.Options.UseTextOptions = true;
         this.aMainTab.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
         this.aMainTab.Dock = System.Windows.Forms.DockStyle.Fill;
         this.aMainTab.Location = new System.Drawing.Point(0, 0);
         this.aMainTab.Name = "aMainTab";
         this.aMainTab.SelectedTabPage = this.aMainTabPage;
         this.aMainTab.Size = new System.Drawing.Size(627, 444);
         this.aMainTab.TabIndex = 0;
         this.aMainTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.aMainTabPage});
         this.aMainTab.TabPageWidth = 100;
         // 
         // aMainTabPage
         // 
         this.aMainTabPage.Name = "aMainTabPage";
         this.aMainTabPage.Size = new System.Drawing.Size(621, 417);
         this.aMainTabPage.Text = "General";
         // 
         // BaseOptionsForm
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CancelButtonVisible = true;
         this.ClientSize = new System.Drawing.Size(627, 484);
         this.CommandPanelVisible = true;
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "BaseOptionsForm";
         this.SaveButtonVisible = true;
         this.Text = "Options";
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BaseOptionsForm_FormClosing);
         this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BaseOptionsForm_FormClosed);
         ((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).EndInit();
         this.aMainPanel.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.aMainTab)).EndInit();
         this.aMainTab.ResumeLayout(false);
         this.ResumeLayout(false);
      }
      #endregion

      #endregion
   }
}
