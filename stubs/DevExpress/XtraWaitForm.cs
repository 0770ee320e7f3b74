// Stand-in for DevExpress DevExpress.XtraWaitForm (not served here): a panel with a caption, a description and a running progress bar.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraWaitForm
{
    /// <summary>
    /// Shows Caption and Description above a marquee progress bar.
    /// </summary>
    public class ProgressPanel : Panel
    {
        private readonly Label _Caption = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 24, Text = "Please Wait", Font = new Font(Control.DefaultFont.FontFamily, 12F) };
        private readonly Label _Description = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 20, Text = "Loading ..." };
        private readonly ProgressBar _Bar = new ProgressBar { Dock = DockStyle.Top, Style = ProgressBarStyle.Marquee, Height = 14 };

        public ProgressPanel()
        {
            Controls.Add(_Bar);
            Controls.Add(_Description);
            Controls.Add(_Caption);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();

        /// <summary>The large first line.</summary>
        public string Caption { get { return _Caption.Text; } set { _Caption.Text = value; } }

        /// <summary>The smaller second line.</summary>
        public string Description { get { return _Description.Text; } set { _Description.Text = value; } }
    }
}
