/*
 * Exposes the CSV import settings as properties that read and write the editor controls directly,
 * so the controls hold all state.
 */
using System.ComponentModel;
using System.Windows.Forms;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.DevControl;

namespace EvlaVia.BookWindows.General.ImportOptions
{
    public partial class OptionsCSV : BaseThreadUserControl
    {
        public OptionsCSV()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// The file editor is read-only, so this setter is how a path gets into it.
        /// </summary>
        public string File { get { return aFile.Text; } set { aFile.Text = value; } }
        public string Delimiter { get { return aDelimiter.Text; } set { aDelimiter.Text = value; } }
        /// <summary>
        /// The quote editor's layout item is never shown, so this stays a single quote unless set
        /// from code.
        /// </summary>
        public string Quote { get { return aQuote.Text; } set { aQuote.Text = value; } }
        public bool IncludeHeader { get { return aIncludeHeader.Checked; } set { aIncludeHeader.Checked = value; } }
        /// <summary>
        /// Index into the three-entry method list; typing is disabled, so only listed entries can
        /// be chosen.
        /// </summary>
        public int MethodIndex { get { return aMethod.SelectedIndex; } set { aMethod.SelectedIndex = value; } }
        public string MethodString { get { return aMethod.Text; } set { aMethod.Text = value; } }

        private void aFile_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            
        }
	}
}
