/*
 * Hosts a script editor beside table and library lists. Ok and Cancel set the dialog result and
 * close the form. The Edit menu passes undo, cut, copy and paste on to the designer's current
 * editor.
 */
using System;
using System.Windows.Forms;

using EvlaVia.BookWindows.Base;

using DevExpress.XtraBars;
using DevExpress.XtraTab;

namespace EvlaVia.BookWindows.Layout.Script
{
    public partial class ScriptDesignerForm : BaseForm
    {
        public ScriptDesignerForm()
        {
            InitializeComponent();
        }

        private void aCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void aOk_Click(object sender, EventArgs e)
        {
            // The Ok button has no DialogResult set in the designer, so this assignment is what
            // makes a caller using ShowDialog receive OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void aMenuEditUndo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing happens when no editor is active; otherwise the cast assumes the editor is a
            // TextEdit and throws InvalidCastException if it is not.
            if(aScriptDesigner.Editor != null)
                ((DevExpress.XtraEditors.TextEdit)aScriptDesigner.Editor).Undo();
        }

        private void aMenuEditRedo_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void aMenuEditCut_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(aScriptDesigner.Editor != null)
                ((DevExpress.XtraEditors.TextEdit)aScriptDesigner.Editor).Cut();
        }

        private void aMenuEditCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(aScriptDesigner.Editor != null)
                ((DevExpress.XtraEditors.TextEdit)aScriptDesigner.Editor).Copy();
        }

        private void aMenuEditPaste_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(aScriptDesigner.Editor != null)
                ((DevExpress.XtraEditors.TextEdit)aScriptDesigner.Editor).Paste();
        }
    }
}
