using System.Drawing;

namespace EvlaVia.BookWindows.Plugin.Chart {
	/// <summary>
	/// The chart viewer.
	/// </summary>
	public class ChartViewer : ChartDesigner {
		/// <summary>
		/// Initializes a new instance of the <see cref="ChartViewer"/> class.
		/// </summary>
		public ChartViewer() {
			// Reuses the designer control but hides its customization panel, making the chart
			// read-only.
			IsHideCustomization = true;
		}

		private void InitializeComponent() {
			SuspendLayout();
			// 
			// ChartViewer
			// 
			AutoScaleDimensions = new SizeF(7F, 14F);
			Name = "ChartViewer";
			ResumeLayout(false);
		}
	}
}
