/*
 * Shows one field editor on its own in a dialog. The constructor turns the form into a close-only
 * window. LoadEditor then initializes the given editor with its options and places it in the main
 * layout, with a title built from the field name and the editor type name.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace EvlaVia.BookWindows.Editor
{
    public partial class EditorPreviewForm : BookWindows.Base.BaseNormalForm
    {
        public EditorPreviewForm()
        {
            InitializeComponent();
            // Enter and Escape have no shortcut buttons and there is no save button, so the
            // remaining cancel button is relabelled as Close.
            this.AcceptButton = null;
            this.CancelButton = null;
            this.SaveButtonVisible = false;
            this.CancelButtonText = "Close";
        }

        public void LoadEditor(BookCore.Book.FieldObject pField, IEditorBase pEditor, EditorOptions pOptions, EditorType pEditorType)
        {
            this.Text = string.Format("{0} [{1}]", pField.Name, pEditorType.Name);
            pEditor.Init();
            pEditor.SetOptions("", "", pOptions);
            DevExpress.XtraLayout.LayoutControlItem layoutItem = new DevExpress.XtraLayout.LayoutControlItem(aMainLayout, pEditor as Control);
            layoutItem.Text = pField.Caption;
            layoutItem.Name = pField.Name;

            // When the editor returns no layout options, the caption keeps the layout item's
            // default text position.
            BookWindows.Editor.LayoutOptions layoutOptions = pEditor.GetLayoutOptions();
            if (layoutOptions != null)
            {
                layoutItem.TextLocation = layoutOptions.Locations;
            }
        }

    }
}
