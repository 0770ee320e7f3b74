using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookCore.Book.Plugin;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Book;
using EvlaVia.BookWindows.Editor.Memo;

namespace EvlaVia.BookWindows.Plugin.Mail
{
    /// <summary>
    /// The designer of a mail plugin: a rich text body with the mail options above it, a header
    /// with Rename, Mail Merge, Send, Print and Save &amp; Close, and the table's rows as the merge source.
    /// </summary>
    public class MailDesigner : BaseThreadUserControl, IPluginDesigner, IPluginViewer, IPluginDashboard
    {
        private readonly RichTextEditor aRichEdit = new RichTextEditor();
        private readonly MailOptionsControl aOptions = new MailOptionsControl();
        private readonly FlowLayoutPanel aHeaderPanel = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        private readonly Button aRename = new Button { Text = "Rename", AutoSize = true };
        private readonly Button aMailMerge = new Button { Text = "Mail Merge", AutoSize = true };
        private readonly Button aSend = new Button { Text = "Send", AutoSize = true, Tag = MailMerge.MergeType.Send };
        private readonly Button aPrint = new Button { Text = "Print", AutoSize = true, Tag = MailMerge.MergeType.Print };
        private readonly Button aSaveClose = new Button { Text = "Save && Close", AutoSize = true };
        private MailObject _PluginData = null;
        private string _DataName = "";
        private bool _IsHideCustomization = false;
        private DataView _DataView = null;

        /// <summary>
        /// Raised when the body text changes.
        /// </summary>
        public event EventHandler ControlEditValueChanged = delegate { };

        /// <summary>
        /// Raised by Save &amp; Close.
        /// </summary>
        public override event EventHandler<FormCloseRequestArgs> FormCloseRequest = delegate { };

        /// <summary>
        /// Lays out the header, the options and the body.
        /// </summary>
        public MailDesigner()
        {
            aRichEdit.Init();
            aRichEdit.Dock = DockStyle.Fill;
            aOptions.Dock = DockStyle.Top;
            aHeaderPanel.Controls.AddRange(new Control[] { aRename, aMailMerge, aSend, aPrint, aSaveClose });
            Controls.Add(aRichEdit);
            Controls.Add(aOptions);
            Controls.Add(aHeaderPanel);
            aRichEdit.ControlEditorValueChanged += (s, e) => ControlEditValueChanged(this, EventArgs.Empty);
            aRename.Click += OnRenameClick;
            aMailMerge.Click += OnMailMergeClick;
            aSend.Click += OnSendPrintClick;
            aPrint.Click += OnSendPrintClick;
            aSaveClose.Click += (s, e) => FormCloseRequest(this, new FormCloseRequestArgs(DialogResult.OK));
        }

        #region Display switches

        /// <summary>
        /// Shows the Mail Merge, Send and Print buttons.
        /// </summary>
        public bool ShowMailMerge
        {
            get { return aMailMerge.Visible; }
            set { aMailMerge.Visible = aSend.Visible = aPrint.Visible = value; }
        }

        /// <summary>
        /// Shows the Rename button.
        /// </summary>
        public bool ShowRenameButton
        {
            get { return aRename.Visible; }
            set { aRename.Visible = value; }
        }

        /// <summary>
        /// Shows the Save &amp; Close button.
        /// </summary>
        public bool ShowSaveCloseButton
        {
            get { return aSaveClose.Visible; }
            set { aSaveClose.Visible = value; }
        }

        /// <summary>
        /// Shows the mail options above the body.
        /// </summary>
        public bool ShowHeaderPanel
        {
            get { return aOptions.Visible; }
            set { aOptions.Visible = value; }
        }

        /// <summary>
        /// Set by viewers: hides Rename, Save &amp; Close and the options (Mail Merge, Send and Print stay) and makes the
        /// body read-only.
        /// </summary>
        protected bool IsHideCustomization
        {
            get { return _IsHideCustomization; }
            set
            {
                _IsHideCustomization = value;
                aRename.Visible = !value;
                aSaveClose.Visible = !value;
                aOptions.Visible = !value;
                aRichEdit.SetReadonly(value);
            }
        }

        #endregion

        /// <summary>
        /// The rich text control that holds the body.
        /// </summary>
        public DevExpress.XtraRichEdit.RichEditControl GetRichEditControl()
        {
            return aRichEdit;
        }

        #region IPluginDesigner, IPluginViewer

        /// <summary>
        /// Shows the plugin's options and body (the body is kept in DesignerData as RTF).
        /// </summary>
        public void LoadData(BasePluginObject pData)
        {
            _PluginData = pData as MailObject;
            if (_PluginData == null) return;
            _DataName = _PluginData.Caption;
            TitleText = _DataName;
            if (_PluginData.Table != null) aOptions.Init(_PluginData.Table.Owner, _PluginData.Table);
            MailObject.EmailOptions vOptions = _PluginData.Options ?? new MailObject.EmailOptions();
            aOptions.Recipient = vOptions.Recipient;
            aOptions.CC = vOptions.CC;
            aOptions.BCC = vOptions.BCC;
            aOptions.ReplyTo = vOptions.ReplyTo;
            aOptions.Format = vOptions.Format;
            aRichEdit.SetEditValue(_PluginData.DesignerData == null ? "" : Encoding.UTF8.GetString(_PluginData.DesignerData), false);
        }

        /// <summary>
        /// Writes the name, the options and the body back into the plugin and returns it.
        /// </summary>
        public BasePluginObject GetData()
        {
            if (_PluginData == null) return null;
            if (!string.IsNullOrEmpty(_DataName)) _PluginData.Caption = _DataName;
            if (_PluginData.Options == null) _PluginData.Options = new MailObject.EmailOptions();
            _PluginData.Options.Recipient = aOptions.Recipient;
            _PluginData.Options.CC = aOptions.CC;
            _PluginData.Options.BCC = aOptions.BCC;
            _PluginData.Options.ReplyTo = aOptions.ReplyTo;
            _PluginData.Options.Format = aOptions.Format;
            _PluginData.DesignerData = Encoding.UTF8.GetBytes(aRichEdit.GetEditValue() ?? "");
            return _PluginData;
        }

        /// <summary>
        /// Keeps the records to merge (all when pAutoIDList is null) and reloads them.
        /// </summary>
        public void RefreshSourceData(BasePluginObject pData, List<long> pAutoIDList = null)
        {
            AutoIDList = pAutoIDList;
            if (pData != null && pData.Table != null) ReloadData(pData.Table.Owner.Connection);
        }

        /// <summary>
        /// Sets the name that GetData writes into the plugin.
        /// </summary>
        public void SetNewName(string pName)
        {
            _DataName = pName;
            TitleText = pName;
        }

        /// <summary>
        /// Returns the name that GetData writes into the plugin.
        /// </summary>
        public string GetNewName()
        {
            return _DataName;
        }

        #endregion

        #region IPluginDashboard

        /// <summary>
        /// The filter of the records shown on the dashboard.
        /// </summary>
        public string DataFilter { get; set; } = "";

        /// <summary>
        /// Shows the plugin on the dashboard.
        /// </summary>
        public void InitDashboard(BasePluginObject pPluginObject)
        {
            LoadData(pPluginObject);
        }

        /// <summary>
        /// Loads the merge records.
        /// </summary>
        public void StartLoadData()
        {
            if (_PluginData != null && _PluginData.Table != null) ReloadData(_PluginData.Table.Owner.Connection);
        }

        /// <summary>
        /// Shows the plugin again.
        /// </summary>
        public void RefreshData()
        {
            LoadData(_PluginData);
        }

        /// <summary>
        /// Nothing is held open on the dashboard.
        /// </summary>
        public void CloseDashboard()
        {
        }

        #endregion

        /// <summary>
        /// Reads the table's rows (only those of AutoIDList when it is set) as the merge source.
        /// </summary>
        public override void ReloadData(BaseBookDBConnection pConnection)
        {
            if (_PluginData == null || _PluginData.Table == null || pConnection == null) return;
            string vFilter = AutoIDList != null && AutoIDList.Count > 0 ? string.Format("{0} in ({1})", BookObject.FieldNameAutoID, string.Join(",", AutoIDList)) : "";
            string vSql = pConnection.GetHelper().GetSelect(new List<FieldObject>(_PluginData.Table.FieldCollection), _PluginData.Table.GetRealTableName(), vFilter, "", true);
            DataTable vTable = pConnection.GetCommand(vSql).ExecuteDataTable(pConnection);
            _PluginData.Table.UpdateExpression(vTable);
            _DataView = new DataView(vTable);
            _DataView.RowFilter = EvlaVia.BookWindows.Book.Filter.Criteria.ConvertToDataSet(DataFilter);
            aRichEdit.Options.MailMerge.DataSource = _DataView;
        }

        private void OnRenameClick(object sender, EventArgs e)
        {
            using (RenameForm vForm = new RenameForm())
            {
                vForm.NameText = string.IsNullOrEmpty(_DataName) && _PluginData != null ? _PluginData.Caption : _DataName;
                vForm.NameCaption = "Mail Name";
                vForm.Text = "Mail";
                if (vForm.ShowDialog() == DialogResult.OK) SetNewName(vForm.NameText);
            }
        }

        /// <summary>
        /// Merges the body with every record and saves one file a record in a folder the user picks.
        /// </summary>
        private void OnMailMergeClick(object sender, EventArgs e)
        {
            if (_PluginData == null || _PluginData.Table == null) return;
            if (_DataView == null) ReloadData(_PluginData.Table.Owner.Connection);
            using (FolderBrowserDialog vDialog = new FolderBrowserDialog())
            {
                if (vDialog.ShowDialog() != DialogResult.OK) return;
                GetData();
                MailMerge.GenerateMail(_PluginData.Table.Owner, aRichEdit, _PluginData.Options, vDialog.SelectedPath, DevControl.DocumentFormat.FromString(aOptions.Format), MailMerge.MergeType.Save, null, null);
            }
        }

        /// <summary>
        /// Send and Print: merges the body with every record through GenerateMail with the button's MergeType, its
        /// temporary files in the temp folder. Send mails each record's merge to its address, Print previews them all.
        /// </summary>
        private void OnSendPrintClick(object sender, EventArgs e)
        {
            if (_PluginData == null || _PluginData.Table == null) return;
            if (_DataView == null) ReloadData(_PluginData.Table.Owner.Connection);
            GetData();
            MailMerge.GenerateMail(_PluginData.Table.Owner, aRichEdit, _PluginData.Options, Path.GetTempPath(), DevControl.DocumentFormat.FromString(aOptions.Format), (MailMerge.MergeType)((Button)sender).Tag, null, null);
        }
    }
}
