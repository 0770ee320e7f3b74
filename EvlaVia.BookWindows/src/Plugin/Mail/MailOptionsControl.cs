/*
 * Gives the mail plugin its options panel: a recipient, CC, BCC and reply-to combo box, each
 * offering the table's string fields, and a format combo. The constructor fills the format list
 * once and selects Html. Init then refills the four address lists from a table's fields. The host
 * reads or writes each choice through the string properties, which hold only the combo box text.
 */
using System;
using System.Windows.Forms;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.DevControl;
using DevExpress.XtraRichEdit;

namespace EvlaVia.BookWindows.Plugin.Mail
{
    public partial class MailOptionsControl : BaseThreadUserControl
    {
        public MailOptionsControl()
        {
            this.InitializeComponent();

            // The order of these seven Add calls is the order of the format drop-down. The
            // designer turns off text editing for aFormat, so the user can only pick one of these
            // entries.
            this.aFormat.Properties.Items.Add(EvlaVia.BookWindows.DevControl.DocumentFormat.ToString(DevExpress.XtraRichEdit.DocumentFormat.Html));
            this.aFormat.Properties.Items.Add(EvlaVia.BookWindows.DevControl.DocumentFormat.ToString(DevExpress.XtraRichEdit.DocumentFormat.PlainText));
            this.aFormat.Properties.Items.Add(EvlaVia.BookWindows.DevControl.DocumentFormat.ToString(DevExpress.XtraRichEdit.DocumentFormat.Rtf));
            this.aFormat.Properties.Items.Add(EvlaVia.BookWindows.DevControl.DocumentFormat.ToString(DevExpress.XtraRichEdit.DocumentFormat.Doc));
            this.aFormat.Properties.Items.Add(EvlaVia.BookWindows.DevControl.DocumentFormat.ToString(DevExpress.XtraRichEdit.DocumentFormat.OpenDocument));
            this.aFormat.Properties.Items.Add(EvlaVia.BookWindows.DevControl.DocumentFormat.ToString(DevExpress.XtraRichEdit.DocumentFormat.OpenXml));
            this.aFormat.Properties.Items.Add(EvlaVia.BookWindows.DevControl.DocumentFormat.ToString(DevExpress.XtraRichEdit.DocumentFormat.WordML));

            // Html is preselected, so Format returns the Html entry until it is changed.
            this.aFormat.Text = EvlaVia.BookWindows.DevControl.DocumentFormat.ToString(DevExpress.XtraRichEdit.DocumentFormat.Html);
        }

        public override void Init(EvlaVia.BookCore.Book.BookObject pBook, EvlaVia.BookCore.Book.TableObject pTable)
        {
            // Clearing first lets Init run again for another table without adding the same field
            // names twice. Only the lists are cleared; text already in each box stays.
            this.aRecipient.Properties.Items.Clear();
            this.aCC.Properties.Items.Clear();
            this.aBCC.Properties.Items.Clear();
            this.aReplyTo.Properties.Items.Clear();

            foreach (EvlaVia.BookCore.Book.FieldObject aField in pTable.FieldCollection)
            {
                // Only fields whose BaseType is String are offered. A table with no string fields
                // leaves all four lists empty, but the boxes still accept typed text.
                if (aField.BaseType == EvlaVia.BookCore.Book.FieldBaseType.String)
                {
                    this.aRecipient.Properties.Items.Add(aField.Name);
                    this.aCC.Properties.Items.Add(aField.Name);
                    this.aBCC.Properties.Items.Add(aField.Name);
                    this.aReplyTo.Properties.Items.Add(aField.Name);
                }
            }
        }

        #region Property...

        public string Recipient
        {
            // Returns whatever the box shows: a picked field name or free text typed by the user.
            get { return this.aRecipient.Text; }
            set { this.aRecipient.Text = value; }
        }
        public string CC
        {
            get { return this.aCC.Text; }
            set { this.aCC.Text = value; }
        }
        public string BCC
        {
            get { return this.aBCC.Text; }
            set { this.aBCC.Text = value; }
        }
        public string ReplyTo
        {
            get { return this.aReplyTo.Text; }
            set { this.aReplyTo.Text = value; }
        }
        public string Format
        {
            get { return this.aFormat.Text; }
            set { this.aFormat.Text = value; }
        }
        #endregion
    }
}
