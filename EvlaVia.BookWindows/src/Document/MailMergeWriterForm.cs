using System.Data;
using System.Windows.Forms;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookWindows.Plugin.Mail;

namespace EvlaVia.BookWindows.Document
{
    using Table = EvlaVia.BookCore.Book.TableObject;
    /// <summary>
    /// Writes a mail merge over chosen records: the mail designer (body, options, Mail Merge button) over DataSource's rows, with a status line.
    /// </summary>
    public class MailMergeWriterForm : Base.BaseForm
    {
        private RecordMailDesigner _Designer = new RecordMailDesigner();
        private Label _Status = new Label();

        /// <summary>
        /// Builds the designer and the status line.
        /// </summary>
        public MailMergeWriterForm()
        {
            Text = "Mail Merge";
            Size = new System.Drawing.Size(800, 600);
            StartPosition = FormStartPosition.CenterParent;
            _Designer.Dock = DockStyle.Fill;
            _Designer.ShowRenameButton = false;
            _Designer.ShowSaveCloseButton = false;
            _Status.Dock = DockStyle.Bottom;
            Controls.Add(_Designer);
            Controls.Add(_Status);
        }

        /// <summary>
        /// The table whose fields the mail uses.
        /// </summary>
        public void SetMailMergeTable(Table pTable)
        {
            MailObject lMail = new MailObject();
            lMail.Init(pTable);
            lMail.Caption = pTable.Caption;
            _Designer.LoadData(lMail);
        }

        /// <summary>
        /// The records merged (one mail each).
        /// </summary>
        public DataTable DataSource
        {
            get { return _Designer.Records == null ? null : _Designer.Records.Table; }
            set
            {
                _Designer.Records = value == null ? null : new DataView(value);
                _Designer.ReloadData(null);
            }
        }

        /// <summary>
        /// Shows pText in the status line.
        /// </summary>
        public void ShowStatusInfo(string pText)
        {
            _Status.Text = pText;
        }

        /// <summary>
        /// The mail designer merging the given records instead of reading the table's.
        /// </summary>
        private class RecordMailDesigner : MailDesigner
        {
            /// <summary>
            /// The records to merge.
            /// </summary>
            public DataView Records { get; set; }

            /// <summary>
            /// Makes the given records the merge source.
            /// </summary>
            public override void ReloadData(BaseBookDBConnection pConnection)
            {
                GetRichEditControl().Options.MailMerge.DataSource = Records;
            }
        }
    }
}
