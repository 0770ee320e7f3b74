/*
 * Dialog that edits a filter's name, colour and condition expression through properties the caller
 * sets before showing it and reads afterwards. OK sets DialogResult only for a non-blank name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Layout
{
	public partial class FilterBarPropertyForm : EvlaVia.BookWindows.Base.BaseForm
	{
		public FilterBarPropertyForm()
		{
			InitializeComponent();
		}

		private void aOk_Click(object sender, EventArgs e)
		{
			// A whitespace-only name is rejected, and the form stays open because DialogResult
			// remains unset.
			if (string.IsNullOrEmpty(aName.Text.Trim()))
			{
				Common.ShowMessage("Please input the name!", Common.MessageType.Alert);
				return;
			}

			this.DialogResult = DialogResult.OK;
		}

		#region  Properties

		public String Caption
		{
			get { return aName.Text; }
			set { aName.Text = value; }
		}

		public Color Forecolor
		{
			get { return aForecolor.Color; }
			set { aForecolor.Color = value; }
		}

		public Object FilterSource
		{
			get { return aFilterConditions.SourceControl; }
			set { aFilterConditions.SourceControl = value; }
		}

		public String FilterExpression
		{
			get { return aFilterConditions.FilterString; }
			set { aFilterConditions.FilterString = value; }
		}
		#endregion

	}
}
