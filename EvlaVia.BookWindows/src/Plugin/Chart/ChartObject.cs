using System;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.Plugin;

namespace EvlaVia.BookWindows.Plugin.Chart {
	/// <summary>
	/// The chart plugin object.
	/// </summary>
	[Serializable]
	public class ChartObject : BasePluginObject {
		/// <summary>
		/// Initializes a new instance of the <see cref="ChartObject"/> class.
		/// </summary>
		public ChartObject() {
			Caption = "New Chart";
			Kind = PluginKind.Chart;
		}

		/// <summary>
		/// Inits the specified table object.
		/// </summary>
		/// <param name="pTableObject">The table object.</param>
		public override void Init(TableObject pTableObject) {
			base.Init(pTableObject);
		}

		/// <summary>
		/// Gets the designer.
		/// </summary>
		/// <returns></returns>
		public override IPluginDesigner GetDesigner() {
			// A new designer is created on every call, so each caller gets its own instance.
			return new ChartDesigner();
		}

		/// <summary>
		/// Gets the viewer.
		/// </summary>
		/// <returns></returns>
		public override IPluginViewer GetViewer() {
			return new ChartViewer();
		}

		/// <summary>
		/// Gets the dashboard.
		/// </summary>
		/// <returns></returns>
		public override IPluginDashboard GetDashboard() {
			// The dashboard reuses ChartViewer, so it shows the same chart with the customization
			// panel hidden, and each call returns a new instance.
			return new ChartViewer();
		}
	}
}
