/*
 * Checks what the dashboard viewer's designer does when a viewer is dropped on a page. The test's
 * HostSite sites the viewer and answers the designer's type resolution requests, recording each
 * assembly name the designer asks it to reference. The About notices are caught through the static
 * AboutForm.Showing event and cancelled, so no window opens. The handler is removed in the finally
 * block because a static event would otherwise keep it for later tests.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using System.Reflection;
using DevExpress.Utils.About;
using DevExpress.XtraDashboard.Web;
using DevExpress.XtraDashboard.Web.Design;
using Xunit;

namespace EvlaVia.Tests
{
	/// <summary>
	/// Plays the web page designer host for DashboardViewerDesigner: sites a viewer, attaches the designer and reads what it reports.
	/// </summary>
	public class DashboardViewerDesignerTests
	{
		[Fact]
		public void DesignerOnDroppedViewerReportsFeaturesReferencesAndTrial()
		{
			List<AboutShowingEventArgs> notices = new List<AboutShowingEventArgs>();
			// Setting Cancel keeps the form from showing, while the arguments are kept for the
			// checks below.
			EventHandler<AboutShowingEventArgs> take = (s, e) => { notices.Add(e); e.Cancel = true; };
			AboutForm.Showing += take;
			try
			{
				ASPxDashboardViewer viewer = new ASPxDashboardViewer();
				HostSite site = new HostSite(viewer);
				viewer.Site = site;
				DashboardViewerDesigner designer = new DashboardViewerDesigner();

				designer.Initialize(viewer);
				designer.InitializeNewComponent(null);
				designer.ShowAbout();

				Assert.False(designer.HasClientSideEvents());
				Assert.False(designer.IsThemableControl());
				Assert.Equal(new[]
				{
					typeof(ASPxDashboardViewer).Assembly.GetName().Name,
					"DevExpress.Dashboard.v12.2.Core", "DevExpress.Charts.v12.2.Core", "DevExpress.Data.v12.2",
					"DevExpress.PivotGrid.v12.2.Core", "DevExpress.Printing.v12.2.Core", "DevExpress.RichEdit.v12.2.Core",
					"DevExpress.Office.v12.2.Core", "DevExpress.Web.ASPxPivotGrid.v12.2", "DevExpress.Xpo.v12.2"
				}, site.References);
				// One trial notice on attaching (no licence data here), one from About, which reports the trial stage too.
				Assert.Equal(2, notices.Count);
				Assert.All(notices, n =>
				{
					Assert.Equal(typeof(ASPxDashboardViewer), n.ControlType);
					Assert.Equal(ProductKind.DevExpressWebDashboard, n.Product);
					Assert.Equal(ProductInfoStage.Trial, n.Stage);
				});
			}
			finally
			{
				AboutForm.Showing -= take;
			}
		}

		/// <summary>
		/// GetService answers only ITypeResolutionService, so the designer's reference requests
		/// arrive in References; all other lookups and assembly or type resolutions return null.
		/// </summary>
		private sealed class HostSite : ISite, ITypeResolutionService
		{
			public HostSite(IComponent pComponent)
			{
				Component = pComponent;
			}

			public List<string> References { get; } = new List<string>();
			public IComponent Component { get; }
			public IContainer Container => null;
			public bool DesignMode => true;
			public string Name { get; set; } = "ASPxDashboardViewer1";
			public object GetService(Type pServiceType) => pServiceType == typeof(ITypeResolutionService) ? this : null;
			public void ReferenceAssembly(AssemblyName pName) => References.Add(pName.Name);
			public Assembly GetAssembly(AssemblyName pName) => null;
			public Assembly GetAssembly(AssemblyName pName, bool pThrow) => null;
			public string GetPathOfAssembly(AssemblyName pName) => null;
			public Type GetType(string pName) => null;
			public Type GetType(string pName, bool pThrow) => null;
			public Type GetType(string pName, bool pThrow, bool pIgnoreCase) => null;
		}
	}
}
