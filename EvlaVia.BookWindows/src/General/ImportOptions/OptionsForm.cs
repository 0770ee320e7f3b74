/*
 * Fixed-size import dialog with Cancel and a save button labelled Load Data.
 */
using System.Windows.Forms;
using EvlaVia.BookWindows.Base;

namespace EvlaVia.BookWindows.General.ImportOptions
{
    public partial class OptionsForm : BaseNormalForm
    {
        public OptionsForm()
        {
            InitializeComponent();
        }
    }
}
