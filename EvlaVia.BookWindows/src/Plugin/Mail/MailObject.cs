/*
 * Defines a serializable mail plugin object whose constructor sets a default caption, marks its
 * kind as mail and attaches fresh email options. Each request for a designer, viewer or dashboard
 * returns a new instance, and MailViewer serves both viewer and dashboard. The nested options
 * class holds addressing, subject and format strings.
 */
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.Plugin;
using System;

namespace EvlaVia.BookWindows.Plugin.Mail
{
    [System.Serializable]
    public class MailObject : BasePluginObject
    {
        public MailObject()
            : base()
        {
            this.Caption = "New Mail";

            this.Kind = PluginKind.Mail;

            // Each new object starts with its own options instance instead of null.
            this.Options = new EmailOptions();
        }

        private EmailOptions _options;

        public EmailOptions Options { get { return _options; } set { _options = value; } }

        public override void Init(TableObject pTableObject)
        {
            base.Init(pTableObject);
        }

        public override IPluginDesigner GetDesigner()
        {
            return new MailDesigner();
        }

        public override IPluginViewer GetViewer()
        {
            return new MailViewer();
        }

        public override IPluginDashboard GetDashboard()
        {
            // Returns a new MailViewer on each call, the same type GetViewer gives.
            return new MailViewer();
        }

        /// <summary>
        /// Stays serializable because the serializable outer class stores an instance in a field.
        /// </summary>
        [Serializable]
        public class EmailOptions
        {
            private String _recipient;
            private String _cc;
            private String _bcc;
            private String _replyTo;
            private String _subject;
            private String _format;

            public String Recipient { get { return _recipient; } set { _recipient = value; } }

            public String CC { get { return _cc; } set { _cc = value; } }

            public String BCC { get { return _bcc; } set { _bcc = value; } }

            public String ReplyTo { get { return _replyTo; } set { _replyTo = value; } }

            public String Subject { get { return _subject; } set { _subject = value; } }

            public String Format { get { return _format; } set { _format = value; } }

            public EmailOptions()
            {
                // Every field starts as an empty string except Format, which stores the HTML
                // rich-edit format converted to a string.
                this.Recipient = "";
                this.CC = "";
                this.BCC = "";
                this.ReplyTo = "";
                this.Subject = "";
                this.Format = DevControl.DocumentFormat.ToString(DevExpress.XtraRichEdit.DocumentFormat.Html);
            }
        }
    }
}
