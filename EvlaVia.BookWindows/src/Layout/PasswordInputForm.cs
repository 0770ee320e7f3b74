/*
 * Dialog that collects a book's current and new password. LoadBook must be called first, since
 * validation opens the book's file to check the current password. After an OK result the caller
 * reads GetOldPassword and GetNewPassword.
 */
using System;
using System.Windows.Forms;
using EvlaVia.BookCore.VistaDBBook;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.Layout
{
    using Book = EvlaVia.BookCore.Book.BookObject;
    using BookDB = EvlaVia.BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection;
	public partial class PasswordInputForm : EvlaVia.BookWindows.Base.BaseForm
	{
		private Book _Book;

		public PasswordInputForm()
		{
			InitializeComponent();
		}

		public void LoadBook(Book pBook)
		{
			_Book = pBook;
		}

		private void aOk_Click(object sender, EventArgs e)
		{
			if (!CheckValidation())
			{
				return;
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		public string GetOldPassword()
		{
			return aOldPassword.Text;
		}

		public string GetNewPassword()
		{
			return aNewPassword.Text;
		}

		/// <summary>
		/// If both new fields are blank, the user is asked whether to clear the password. Declining
		/// leaves lMatchRequire true, so the blank-field check below rejects the input.
		/// </summary>
		private bool CheckValidation()
		{
			bool lMatchRequire = true;

			if (string.IsNullOrEmpty(aNewPassword.Text) && string.IsNullOrEmpty(aConfirmPassword.Text))
			{
				if (Common.ShowMessage("Do you want to clear the book password?", Common.MessageType.Question) == DialogResult.OK)
				{
					lMatchRequire = false;
				}
			}

			if (lMatchRequire && string.IsNullOrEmpty(aNewPassword.Text))
			{
				Common.ShowMessage("Please input the new password!", Common.MessageType.Alert);
				aNewPassword.Focus();
				return false;
			}
			if (lMatchRequire && string.IsNullOrEmpty(aConfirmPassword.Text))
			{
				Common.ShowMessage("Please input the re-enter password!", Common.MessageType.Alert);
				aConfirmPassword.Focus();
				return false;
			}

			// A null _Book, when LoadBook was never called, throws here. The current password is
			// checked before the match, so a wrong current password is reported first.
			using (BookDB lBookDB = new BookDB(_Book.FileFullName, "", true))
			{
				if (lBookDB.CheckPassword("default", GetOldPassword()))
				{
					// The comparison is case-sensitive, so "Abc" and "abc" fail. Two blanks
					// accepted for clearing compare equal and pass.
					if (string.Compare(aNewPassword.Text, aConfirmPassword.Text, false) == 0)
					{
						return true;
					}
					else
					{
						Common.ShowMessage("Incorrect re-enter password!", Common.MessageType.Alert);
						aConfirmPassword.Focus();
						return false;
					}
				}
				else
				{
					Common.ShowMessage("Incorrect current password!", Common.MessageType.Alert);
					aOldPassword.Focus();
					return false;
				}
			}
		}
	}
}
