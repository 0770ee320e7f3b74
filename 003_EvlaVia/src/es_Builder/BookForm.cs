using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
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
