// Stand-in for DevExpress's about/trial notice (DevExpress.Utils.About), written from its caller, the dashboard viewer designer (DevExpress is not served here).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Internal;

namespace DevExpress.Utils.About
{
	/// <summary>
	/// The products an about notice or a licence can name.
	/// </summary>
	public enum ProductKind
	{
		/// <summary>The web dashboard.</summary>
		DevExpressWebDashboard,
		/// <summary>The universal subscription, which covers every product.</summary>
		DXperienceUni
	}

	/// <summary>
	/// The licence stage an about notice reports.
	/// </summary>
	public enum ProductInfoStage
	{
		/// <summary>No licence: trial version.</summary>
		Trial,
		/// <summary>Licensed.</summary>
		Registered
	}

	/// <summary>
	/// Reads the licence data installed on this machine.
	/// </summary>
	public static class Utility
	{
		/// <summary>
		/// The installed licence data, or null when there is none. This stand-in has no licence store
		/// and makes no licence data, so there is none and every check stays at the trial.
		/// </summary>
		public static UserData GetInfo()
		{
			return null;
		}
	}

	/// <summary>
	/// Base of the per-product helpers that show the about notice.
	/// </summary>
	public class AboutDialogHelperBase
	{
		/// <summary>
		/// Whether the trial notice must show for a control: when no installed licence covers the products.
		/// </summary>
		protected static bool ShouldShowTrialAbout(Type pControlType)
		{
			UserData data = Utility.GetInfo();
			return data == null || !data.IsLicensed(ProductKind.DXperienceUni);
		}
	}

	/// <summary>
	/// What an about notice is about to show; a host that shows it its own way (or has no screen) sets Cancel.
	/// </summary>
	public class AboutShowingEventArgs : CancelEventArgs
	{
		/// <summary>Creates the arguments.</summary>
		public AboutShowingEventArgs(Type pControlType, ProductKind pProduct, ProductInfoStage pStage)
		{
			ControlType = pControlType;
			Product = pProduct;
			Stage = pStage;
		}

		/// <summary>The control the notice is about.</summary>
		public Type ControlType { get; }

		/// <summary>The product named.</summary>
		public ProductKind Product { get; }

		/// <summary>The licence stage reported.</summary>
		public ProductInfoStage Stage { get; }
	}

	/// <summary>
	/// The about notice: a dialog naming the product, the control and the licence stage.
	/// </summary>
	public class AboutForm : Form
	{
		/// <summary>
		/// Raised before each notice opens, with what it shows.
		/// </summary>
		public static event EventHandler<AboutShowingEventArgs> Showing;

		private AboutForm(AboutShowingEventArgs pInfo)
		{
			Text = "About " + pInfo.Product;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			MinimizeBox = MaximizeBox = false;
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
			Controls.Add(new Label
			{
				Dock = DockStyle.Fill,
				Padding = new Padding(12),
				Text = pInfo.Product + " (" + pInfo.ControlType.FullName + ")" + Environment.NewLine + Environment.NewLine
					+ (pInfo.Stage == ProductInfoStage.Trial ? "Trial version: no licence is registered on this machine." : "Registered.")
			});
			Controls.Add(ok);
			AcceptButton = ok;
		}

		/// <summary>
		/// Shows the trial notice for a control.
		/// </summary>
		public static void Show(Type pControlType, ProductKind pProduct)
		{
			Show(pControlType, pProduct, ProductInfoStage.Trial);
		}

		/// <summary>
		/// Shows the about notice for a control at the given licence stage, as a dialog unless the host takes it.
		/// </summary>
		public static void Show(Type pControlType, ProductKind pProduct, ProductInfoStage pStage)
		{
			AboutShowingEventArgs info = new AboutShowingEventArgs(pControlType, pProduct, pStage);
			Showing?.Invoke(null, info);
			if (info.Cancel)
			{
				return;
			}
			using (AboutForm form = new AboutForm(info))
			{
				form.ShowDialog();
			}
		}
	}
}
