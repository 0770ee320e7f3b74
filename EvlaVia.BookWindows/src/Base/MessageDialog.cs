/*
 * Modal message box built on XtraForm. The static factories create a dialog titled with the
 * product name and choose a MessageBoxIcon; its setter changes the image and rebuilds the button
 * row. Question dialogs get Ok and Cancel, and every other kind gets a single Close button.
 * Properties are assigned in object initializers, which run after the constructor's
 * InitializeComponent, so the controls they touch already exist.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Base
{
	public partial class MessageDialog : DevExpress.XtraEditors.XtraForm
	{
		public static MessageDialog GetInformationMessageDialog(String pMessage, bool pIsHTML = false)
		{
			return new MessageDialog() { IsHTML = pIsHTML, Message = pMessage, MessageBoxIcon = MessageBoxIcon.Information, Text = Application.ProductName };
		}

		public static MessageDialog GetErrorMessageDialog(String pMessage, String pReason = "", String pLocation = "")
		{
			return new MessageDialog() { Message = pMessage, MessageBoxIcon = MessageBoxIcon.Error, Text = Application.ProductName };
		}

		public static MessageDialog GetQuestionMessageDialog(String pMessage)
		{
			return new MessageDialog() { Message = pMessage, MessageBoxIcon = MessageBoxIcon.Question, Text = Application.ProductName };
		}

		/// <summary>
		/// Backing value for MessageBoxIcon; assigning this field directly skips the icon and
		/// button refresh.
		/// </summary>
		MessageBoxIcon _MessageBoxIcon = MessageBoxIcon.Information;

		internal MessageDialog()
		{
			InitializeComponent();
		}

		[Category("GENERAL")]
		public String Message
		{
			// The label has UseMnemonic turned off, so an ampersand in the text is shown as is.
			get { return aMessage.Text; }
			set { aMessage.Text = value; }
		}

		[Category("GENERAL")]
		public bool IsHTML
		{
			get { return aMessage.AllowHtmlString; }
			set { aMessage.AllowHtmlString = value; }
		}

		[Category("GENERAL")]
		public MessageBoxIcon MessageBoxIcon
		{
			get
			{
				return _MessageBoxIcon;
			}
			set
			{
				_MessageBoxIcon = value;
				// The icon and buttons are updated only here, so a dialog made with the bare
				// constructor keeps the designer's empty picture and plain Close button until this
				// setter runs.
				RefreshIcon();
				RefreshButton();
			}
		}

		public void RefreshIcon()
		{
			switch (MessageBoxIcon)
			{
				case MessageBoxIcon.Information:
					aIcon.Image = SystemIcons.Information.ToBitmap();
					break;
				case MessageBoxIcon.Error:
					aIcon.Image = SystemIcons.Error.ToBitmap();
					break;
				case MessageBoxIcon.Warning:
					aIcon.Image = SystemIcons.Warning.ToBitmap();
					break;
				// None falls back to the Information image. Hand, Stop, Exclamation and Asterisk
				// share values with Error, Warning and Information, so they land in those cases.
				case MessageBoxIcon.None:
					aIcon.Image = SystemIcons.Information.ToBitmap();
					break;
				case MessageBoxIcon.Question:
					aIcon.Image = SystemIcons.Question.ToBitmap();
					break;

			}
		}

		public void RefreshButton()
		{
			switch (MessageBoxIcon)
			{
				case MessageBoxIcon.Information:
				case MessageBoxIcon.Error:
				case MessageBoxIcon.None:
				case MessageBoxIcon.Warning:
					{
						aButtonThird.Visible = false;
						aButtonOk.Visible = false;
						aButtonClose.Visible = true;
						aButtonClose.Text = "Close";
						// Close returns OK and is also the cancel button, so pressing Escape
						// yields DialogResult.OK as well.
						aButtonClose.DialogResult = DialogResult.OK;
						this.AcceptButton = aButtonClose;
						this.CancelButton = aButtonClose;
					}
					break;
				case MessageBoxIcon.Question:
					{
						aButtonThird.Visible = false;
						aButtonOk.Visible = true;
						aButtonOk.Text = "Ok";
						aButtonOk.DialogResult = DialogResult.OK;
						aButtonClose.Visible = true;
						aButtonClose.Text = "Cancel";
						// Cancel and Escape both give DialogResult.Cancel, so callers can tell a
						// confirmation from a refusal.
						aButtonClose.DialogResult = DialogResult.Cancel;
						this.AcceptButton = aButtonOk;
						this.CancelButton = aButtonClose;
					}
					break;
			}
		}
	}
}
