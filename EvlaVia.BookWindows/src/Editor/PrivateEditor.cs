/*
 * Shows a docked, centred, bordered placeholder label and takes itself out of the tab order once
 * loaded.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Editor
{
	public partial class PrivateEditor : EvlaVia.BookWindows.Base.UserControl
	{
		public PrivateEditor()
		{
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			this.TabStop = false;
		}
	}
}
