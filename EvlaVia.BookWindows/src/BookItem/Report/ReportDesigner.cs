using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EvlaVia.BookWindows.BookItem.Report
{
    using Table = EvlaVia.BookCore.Book.TableObject;
    using BaseData = EvlaVia.BookCore.Book.Plugin.BasePluginObject;
    using IDesigner = EvlaVia.BookCore.Book.Plugin.IPluginDesigner;
    /// <summary>
    /// Designs a report item: its name and table; the report's layout is the default one of the table (kept as it was loaded).
    /// </summary>
    public class ReportDesigner : Base.BaseThreadUserControl, IDesigner
    {
        private BaseData _BaseData;
        private Table _Table;
        private ReportData _ReportData = new ReportData();
        private TextEdit _Name = new TextEdit();
        private LabelControl _TableCaption = new LabelControl();

        /// <summary>
        /// Raised by Save &amp; Close, for the plugin window to save the report.
        /// </summary>
        public override event System.EventHandler<FormCloseRequestArgs> FormCloseRequest = delegate { };

        /// <summary>
        /// Builds the name box, the table caption and Save &amp; Close.
        /// </summary>
        public ReportDesigner()
        {
            SimpleButton lSave = new SimpleButton { Text = "Save && Close", Dock = DockStyle.Top };
            lSave.Click += (s, e) => FormCloseRequest(this, new FormCloseRequestArgs(DialogResult.OK));
            Controls.Add(lSave);
            _Name.Dock = DockStyle.Top;
            _TableCaption.Dock = DockStyle.Top;
            Controls.Add(_TableCaption);
            Controls.Add(_Name);
        }

        /// <summary>
        /// The report item being designed.
        /// </summary>
        public BaseData BaseData
        {
            get { return _BaseData; }
            set { _BaseData = value; }
        }

        /// <summary>
        /// The report's name (the name box).
        /// </summary>
        public string Caption
        {
            get { return _Name.Text; }
            set { _Name.Text = value; }
        }

        /// <summary>
        /// The table the report prints.
        /// </summary>
        public void LoadTable(Table pTable)
        {
            _Table = pTable;
            _TableCaption.Text = pTable == null ? "" : pTable.Caption;
        }

        /// <summary>
        /// Shows the stored report: its name; its layout is kept for GetReport.
        /// </summary>
        public void LoadReport(ReportData pReportData)
        {
            _ReportData = pReportData;
            Caption = pReportData.Caption;
        }

        /// <summary>
        /// The report as designed: name, table and layout.
        /// </summary>
        public ReportData GetReport()
        {
            ReportData lData = new ReportData();
            lData.Caption = Caption;
            lData.TableIndex = _Table == null ? _ReportData.TableIndex : (int)_Table.Index;
            lData.Report = _ReportData.Report;
            return lData;
        }

        #region IPluginDesigner Members

        /// <summary>
        /// Keeps pData and opens the report its data holds; a new report (no data yet) opens on its own name and table.
        /// </summary>
        public void LoadData(BaseData pData)
        {
            _BaseData = pData;
            ReportData lData = pData == null ? null : new ReportData().Deserialize(pData.Data) as ReportData;
            if (lData == null && pData != null && pData.Table != null)
            {
                lData = new ReportData { Caption = pData.Caption, TableIndex = (int)pData.Table.Index };
            }
            if (lData != null)
            {
                if (pData.OwnerBook != null && pData.OwnerBook.Tables.ContainsKey(lData.TableIndex))
                {
                    LoadTable(pData.OwnerBook.Tables[lData.TableIndex]);
                }
                LoadReport(lData);
            }
        }

        /// <summary>
        /// Writes the name and the report into the loaded data and returns it.
        /// </summary>
        public BaseData GetData()
        {
            if (_BaseData != null)
            {
                _BaseData.Name = Caption;
                _BaseData.Data = GetReport().Serialize();
            }
            return _BaseData;
        }

        /// <summary>
        /// The designer shows no records, so there is nothing to refresh.
        /// </summary>
        public void RefreshSourceData(BaseData pData, List<long> pAutoIDList = null)
        {
        }

        /// <summary>
        /// Sets the report's name.
        /// </summary>
        public void SetNewName(string pName)
        {
            Caption = pName;
        }

        /// <summary>
        /// The report's name.
        /// </summary>
        public string GetNewName()
        {
            return Caption;
        }

        /// <summary>
        /// True keeps the designer open: it stays while the report has no name.
        /// </summary>
        public bool Closing()
        {
            return string.IsNullOrEmpty(Caption);
        }

        /// <summary>
        /// Takes the designer off its host and frees it.
        /// </summary>
        public void Close()
        {
            if (Parent != null)
            {
                Parent.Controls.Remove(this);
            }
            Dispose();
        }

        #endregion
    }
}
