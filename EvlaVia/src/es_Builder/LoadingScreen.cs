using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvlaVia.es_Builder
{
    /// <summary>
    /// The small window shown while the program starts; shown and closed on the starting thread.
    /// </summary>
    public class LoadingScreen : Form
    {
        private static LoadingScreen _Screen = null;

        /// <summary>
        /// LoadingScreen
        /// </summary>
        public LoadingScreen()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 100);
            Text = "es-Builder";
            Label _Label = new Label();
            _Label.Dock = DockStyle.Fill;
            _Label.TextAlign = ContentAlignment.MiddleCenter;
            _Label.Text = "Loading...";
            Controls.Add(_Label);
        }

        /// <summary>
        /// Shows the screen unless it is showing already.
        /// </summary>
        public static void ShowScreen()
        {
            if (_Screen != null) return;
            _Screen = new LoadingScreen();
            _Screen.Show();
            _Screen.Refresh();
        }

        /// <summary>
        /// Closes the screen if it is showing.
        /// </summary>
        public static void CloseScreen()
        {
            if (_Screen == null) return;
            LoadingScreen _Closing = _Screen;
            _Screen = null;
            if (!_Closing.IsDisposed) _Closing.Close();
        }
    }
}
