/*
 * Design-time support for the web dashboard viewer: the designer turns off client-side events and
 * theming, adds the viewer's assembly references, and opens about dialogs through the helper,
 * which works out trial or registered status from stored license data.
 */
#region Using Directives
using System;
using System.ComponentModel;
using DevExpress.Web.ASPxClasses.Design;
using DevExpress.Utils.About;
#endregion

namespace DevExpress.XtraDashboard.Web.Design {
	public class DashboardViewerDesigner : ASPxWebControlDesigner
	{
		public DashboardViewerDesigner() { }
		public override void Initialize(System.ComponentModel.IComponent component) {
			base.Initialize(component);
			// Runs after base initialization so that Component is set; the trial dialog opens only
			// when the base helper's check allows it for the viewer type.
			WebDashboardAboutDialogHelper.ShowTrialAbout(Component.Site);
		}
		public override bool HasClientSideEvents() {
			return false;
		}
		public override bool IsThemableControl() {
			return false;
		}
		public override void EnsureControlReferences() {
			base.EnsureControlReferences();
			// The base references are added first, and this list adds the dashboard's dependent
			// assemblies on top of them.
			EnsureReferences(
				"DevExpress.Dashboard.v12.2.Core",
				"DevExpress.Charts.v12.2.Core",
				"DevExpress.Data.v12.2",
				"DevExpress.PivotGrid.v12.2.Core",
				"DevExpress.Printing.v12.2.Core",
				"DevExpress.RichEdit.v12.2.Core",
				"DevExpress.Office.v12.2.Core",
				"DevExpress.Web.ASPxPivotGrid.v12.2",
				"DevExpress.Xpo.v12.2"
			);
		}
		public override void ShowAbout() {
			WebDashboardAboutDialogHelper.ShowAbout(Component.Site);
		}
	}
	public class WebDashboardAboutDialogHelper : AboutDialogHelperBase
	{
		public static void ShowAbout(IServiceProvider provider) {
			ProductInfoStage stage = ProductInfoStage.Registered;
			DevExpress.Internal.UserData data = Utility.GetInfo();
			// Missing license data and data without the universal license both give Trial.
			stage = data == null || !data.IsLicensed(ProductKind.DXperienceUni) ? ProductInfoStage.Trial : ProductInfoStage.Registered;
			AboutForm.Show(typeof(ASPxDashboardViewer), ProductKind.DevExpressWebDashboard, stage);
		}
		public static void ShowTrialAbout(IServiceProvider provider) {
			if(ShouldShowTrialAbout(typeof(ASPxDashboardViewer))) {
				AboutForm.Show(typeof(ASPxDashboardViewer), ProductKind.DevExpressWebDashboard);
			}
		}
	}
}
