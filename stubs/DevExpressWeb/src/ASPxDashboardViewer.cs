// Stand-in for DevExpress's web dashboard viewer control, the component the dashboard viewer designer serves (DevExpress is not served here).
using System.Web.UI.WebControls;

namespace DevExpress.XtraDashboard.Web
{
	/// <summary>
	/// The web dashboard viewer control; the page designer only needs it as a web control to attach to.
	/// </summary>
	public class ASPxDashboardViewer : WebControl
	{
	}
}
