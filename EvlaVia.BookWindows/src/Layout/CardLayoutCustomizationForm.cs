/*
 * An empty UserCustomizationForm subclass whose designer part places the tree view, hidden items
 * list, button panel and property grid.
 */
using System.Windows.Forms;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Customization.Controls;

namespace EvlaVia.BookWindows.Layout
{
    public partial class CardLayoutCustomizationForm : UserCustomizationForm
    {
        public CardLayoutCustomizationForm()
        {
            InitializeComponent();
        }
    }
}
