// Stand-in for DevExpress's ASPx web control designer base, written from its caller, the dashboard viewer designer (DevExpress is not served here).
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Reflection;

namespace DevExpress.Web.ASPxClasses.Design
{
	/// <summary>
	/// Page-designer base for the ASPx web controls. It derives from ComponentDesigner rather than
	/// System.Web.UI.Design.ControlDesigner, whose Initialize is not implemented under Mono.
	/// When the host drops a new control on a page, it makes the host reference the assemblies the control needs.
	/// </summary>
	public class ASPxWebControlDesigner : ComponentDesigner
	{
		/// <summary>
		/// Called by the host for a control just created from the toolbox: ensures the control's references.
		/// </summary>
		public override void InitializeNewComponent(IDictionary pDefaultValues)
		{
			base.InitializeNewComponent(pDefaultValues);
			EnsureControlReferences();
		}

		/// <summary>
		/// Whether the control offers client-side events to edit in the designer.
		/// </summary>
		public virtual bool HasClientSideEvents()
		{
			return true;
		}

		/// <summary>
		/// Whether the control takes part in theming.
		/// </summary>
		public virtual bool IsThemableControl()
		{
			return true;
		}

		/// <summary>
		/// Makes the host reference the control's own assembly; derived designers add the ones their control needs.
		/// </summary>
		public virtual void EnsureControlReferences()
		{
			ReferenceAssembly(Component.GetType().Assembly.GetName());
		}

		/// <summary>
		/// Shows the product's about notice; the base control has none of its own.
		/// </summary>
		public virtual void ShowAbout()
		{
		}

		/// <summary>
		/// Makes the host reference each named assembly.
		/// </summary>
		protected void EnsureReferences(params string[] pAssemblyNames)
		{
			foreach (string name in pAssemblyNames)
			{
				ReferenceAssembly(new AssemblyName(name));
			}
		}

		private void ReferenceAssembly(AssemblyName pName)
		{
			// A host without a type resolution service (no project behind the page) has nothing to reference into.
			(GetService(typeof(ITypeResolutionService)) as ITypeResolutionService)?.ReferenceAssembly(pName);
		}
	}
}
