using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using EvlaVia.BookWindows;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.General.BookOptions;
using EvlaVia.es_Builder.IPC;

namespace EvlaVia.es_Builder
{
    /// <summary>
    /// The main window: BaseBookRibbonForm holds its jobs; this adds what the program's start and
    /// its IPC channel need.
    /// </summary>
    public class BookForm : BaseBookRibbonForm
    {
        /// <summary>
        /// BookForm
        /// </summary>
        public BookForm()
        {
            IPCData.RequestBookPath += OnIPCDataRequestBookPath;
            IPCData.RequestRefreshTheme += OnIPCDataRequestRefreshTheme;
            Shown += OnBookFormShown;
            FormClosed += OnBookFormClosed;
        }

        /// <summary>
        /// Opens a book file, and the table at pTableIndex when it is above zero.
        /// </summary>
        public void OpenFile(string pPath, long pTableIndex)
        {
            OpenBookTable(pPath, pTableIndex);
        }

        /// <summary>
        /// The open book's options (default value patterns and mail server), one tab each.
        /// </summary>
        protected override bool BookFormOptions()
        {
            if (BookObject == null || Connection == null) return false;

            Cursor = Cursors.WaitCursor;
            using (BaseOptionsForm _Form = new BaseOptionsForm())
            {
                _Form.Text = "Book Options";

                AutoIncrementOptions _Pattern = new AutoIncrementOptions();
                _Pattern.Open(Connection);
                _Pattern.Init(BookObject, null);
                _Form.AddBaseControl(_Pattern);

                MailServerOptions _Mail = new MailServerOptions();
                _Mail.Open(Connection);
                _Mail.Init(BookObject, null);
                _Form.AddBaseControl(_Mail);

                Cursor = Cursors.Default;
                _Form.ShowDialog(this);
            }
            return false;
        }

        /// <summary>
        /// The open book and its data folder copied into the template folder that New Book lists, under the
        /// book's name; a template of that name is replaced only when the user says so.
        /// </summary>
        protected override bool BookFormExportTemplate()
        {
            if (BookObject == null || Connection == null) return false;

            string _Target = System.IO.Path.Combine(Common.Path.Template, BookObject.BookName + ".esb");
            if (File.Exists(_Target) && MessageDialog.GetQuestionMessageDialog(string.Format("The template [{0}] exists. Do you want to replace it?", BookObject.BookName)).ShowDialog() != DialogResult.OK) return false;

            try
            {
                Cursor = Cursors.WaitCursor;
                bool _Copied = BookWindows.General.Utilities.CopyBookFiles(BookObject.FileFullName, _Target);
                Cursor = Cursors.Default;
                if (_Copied) MessageDialog.GetInformationMessageDialog(string.Format("The Book [{0}] is exported as a template!", BookObject.BookName)).ShowDialog();
            }
            catch (Exception _Exception)
            {
                Cursor = Cursors.Default;
                MessageDialog.GetErrorMessageDialog("Fail to export the template!", _Exception.Message).ShowDialog();
            }
            return false;
        }

        /// <summary>
        /// OnBookFormShown
        /// </summary>
        private void OnBookFormShown(object sender, EventArgs e)
        {
            LoadingScreen.CloseScreen();
        }

        /// <summary>
        /// OnBookFormClosed
        /// </summary>
        private void OnBookFormClosed(object sender, FormClosedEventArgs e)
        {
            IPCData.RequestBookPath -= OnIPCDataRequestBookPath;
            IPCData.RequestRefreshTheme -= OnIPCDataRequestRefreshTheme;
        }

        /// <summary>
        /// Answers another process that asks which book this one has open.
        /// </summary>
        private void OnIPCDataRequestBookPath(object sender, IPCData.RequestBookPathArgs e)
        {
            if (BookObject != null) e.Path = BookObject.SourcePath;
        }

        /// <summary>
        /// Takes the skin that another process switched to.
        /// </summary>
        private void OnIPCDataRequestRefreshTheme(object sender, IPCData.RequestRefreshThemeArgs e)
        {
            if (string.IsNullOrEmpty(e.SkinName) || !IsHandleCreated) return;
            BeginInvoke(new MethodInvoker(delegate
            {
                UserLookAndFeel.Default.SkinName = e.SkinName;
                SetStyle(e.SkinName);
            }));
        }
    }
}
