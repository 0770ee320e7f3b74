/*
 * Derives from BaseThreadUserControl and lays out a top strip holding a caption label and a Close
 * button.
 */
using System;
using EvlaVia.BookWindows.Base;

namespace EvlaVia.BookWindows.Dashboard
{
    public partial class DashboardFrame : BaseThreadUserControl
    {
        public DashboardFrame()
        {
            InitializeComponent();
        }

        private void aClose_Click(object sender, EventArgs e)
        {
            
        }
    }
}
