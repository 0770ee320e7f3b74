/*
 * Hosts a script editing area: a DevExpress MemoEdit filling the control, a top caption label
 * showing a function signature as HTML-formatted text, and an empty bottom panel. Callers replace
 * the caption through SetDescription and reach the memo through Editor.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Layout.Script
{
   public class ScriptEditor : Base.UserControl
   {
      private System.ComponentModel.IContainer components;
      private DevExpress.XtraEditors.MemoEdit aEditor;
      private DevExpress.XtraEditors.PanelControl aPanel;
      private DevExpress.XtraEditors.LabelControl aFunctionCaption;

      public ScriptEditor()
      {
         InitializeComponent();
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
         aEditor = new DevExpress.XtraEditors.MemoEdit();
         aPanel = new DevExpress.XtraEditors.PanelControl();
         aFunctionCaption = new DevExpress.XtraEditors.LabelControl();
         ((System.ComponentModel.ISupportInitialize)aEditor.Properties).BeginInit();
         ((System.ComponentModel.ISupportInitialize)aPanel).BeginInit();
         SuspendLayout();
         // 
         // aEditor
         // 
         aEditor.AllowDrop = true;
         aEditor.Dock = DockStyle.Fill;
         aEditor.Location = new System.Drawing.Point(0, 67);
         aEditor.Name = "aEditor";
         aEditor.Properties.AcceptsTab = true;
         aEditor.Size = new System.Drawing.Size(604, 354);
         aEditor.TabIndex = 0;
         aEditor.QueryContinueDrag += new QueryContinueDragEventHandler(aEditor_QueryContinueDrag);
         // 
         // aPanel
         // 
         aPanel.Dock = DockStyle.Bottom;
         aPanel.Location = new System.Drawing.Point(0, 421);
         aPanel.Name = "aPanel";
         aPanel.Size = new System.Drawing.Size(604, 38);
         aPanel.TabIndex = 1;
         // 
         // aFunctionCaption
         // 
         aFunctionCaption.AllowHtmlString = true;
         aFunctionCaption.Appearance.Options.UseTextOptions = true;
         aFunctionCaption.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
         aFunctionCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         aFunctionCaption.Dock = DockStyle.Top;
         aFunctionCaption.Location = new System.Drawing.Point(0, 0);
         aFunctionCaption.Name = "aFunctionCaption";
         aFunctionCaption.Padding = new Padding(10, 5, 0, 5);
         aFunctionCaption.Size = new System.Drawing.Size(604, 67);
         aFunctionCaption.TabIndex = 2;
         aFunctionCaption.Text = "void <b>OnBookOpening</b>(BookCore.Book.Book <b>book</b>, ref bool <b>cancel</b>)";
         // 
         // ScriptEditor
         // 
         AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         Controls.Add(aEditor);
         Controls.Add(aFunctionCaption);
         Controls.Add(aPanel);
         Name = "ScriptEditor";
         Size = new System.Drawing.Size(604, 459);
         ((System.ComponentModel.ISupportInitialize)aEditor.Properties).EndInit();
         ((System.ComponentModel.ISupportInitialize)aPanel).EndInit();
         ResumeLayout(false);
      }

      /// <summary>
      /// Appends each string as its own line. Because the caption allows HTML strings, tags inside
      /// the strings render as formatting. An empty list leaves the caption blank.
      /// </summary>
      public void SetDescription(List<string> pDescription)
      {
         StringBuilder sb = new StringBuilder(255);
         foreach (string t in pDescription)
         {
            sb.AppendLine(t);
         }

         aFunctionCaption.Text = sb.ToString();
      }

      [System.ComponentModel.Browsable(false)]
      public DevExpress.XtraEditors.MemoEdit Editor
      {
         get { return aEditor; }
      }

      private void aEditor_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
      {

      }
   }
}
