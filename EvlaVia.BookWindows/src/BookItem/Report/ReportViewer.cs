using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvlaVia.BookWindows.Plugin.Report;

namespace EvlaVia.BookWindows.BookItem.Report
{
    using Table = EvlaVia.BookCore.Book.TableObject;
    using BookDB = EvlaVia.BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection;
    using BaseData = EvlaVia.BookCore.Book.Plugin.BasePluginObject;
    using IViewer = EvlaVia.BookCore.Book.Plugin.IPluginViewer;
    /// <summary>
    /// Shows a report item: the table's default report over its records (the preset records when given), previewed or printed.
    /// </summary>
    public class ReportViewer : Base.BaseThreadUserControl, IViewer
    {
        private BaseData _BaseData;
        private DataSet _PresetDataSet;
        private DefaultReport _Report;
        private LabelControl _Caption = new LabelControl();

        /// <summary>
        /// Builds the caption and the Preview and Print buttons.
        /// </summary>
        public ReportViewer()
        {
            SimpleButton lPreview = new SimpleButton { Text = "Preview", Dock = DockStyle.Top };
            SimpleButton lPrint = new SimpleButton { Text = "Print", Dock = DockStyle.Top };
            lPreview.Click += (s, e) => { if (_Report != null) _Report.ShowPreview(); };
            lPrint.Click += (s, e) => { if (_Report != null) _Report.Print(); };
            _Caption.Dock = DockStyle.Top;
            Controls.Add(lPrint);
            Controls.Add(lPreview);
            Controls.Add(_Caption);
        }

        /// <summary>
        /// The report item shown.
        /// </summary>
        public BaseData BaseData
        {
            get { return _BaseData; }
            set { _BaseData = value; }
        }

        /// <summary>
        /// Records to print instead of the table's (used when it holds a table of the report's table name).
        /// </summary>
        public DataSet PresetDataSet
        {
            get { return _PresetDataSet; }
            set { _PresetDataSet = value; }
        }

        /// <summary>
        /// Makes the report of pTable over its records (only those of AutoIDList when it is set).
        /// </summary>
        public void LoadReport(ReportData pReportData, Table pTable)
        {
            _Caption.Text = pReportData.Caption;
            _Report = new DefaultReport();
            _Report.InitReport(pTable);
            if (_PresetDataSet != null && _PresetDataSet.Tables.Contains(pTable.GetTableName()))
            {
                _Report.DataSource = _PresetDataSet.Tables[pTable.GetTableName()];
            }
            else
            {
                using (BookDB lDB = new BookDB(pTable.Owner.FileFullName, "", true))
                {
                    DataView lRows = new DataView(EvlaVia.BookCore.VistaDBBook.BookData.ReadTable(lDB, pTable, "", ""));
                    if (AutoIDList != null && AutoIDList.Count > 0)
                    {
                        lRows.RowFilter = string.Format("{0} in ({1})", EvlaVia.BookCore.Book.BookObject.FieldNameAutoID, string.Join(",", AutoIDList));
                    }
                    _Report.DataSource = lRows;
                }
            }
        }

        #region IPluginViewer Members

        /// <summary>
        /// Keeps pData and makes the report its data holds.
        /// </summary>
        public void LoadData(BaseData pData)
        {
            _BaseData = pData;
            ReportData lData = pData == null ? null : new ReportData().Deserialize(pData.Data) as ReportData;
            if (lData != null && pData.OwnerBook != null && pData.OwnerBook.Tables.ContainsKey(lData.TableIndex))
            {
                LoadReport(lData, pData.OwnerBook.Tables[lData.TableIndex]);
            }
        }

        /// <summary>
        /// Reads the records again (only those of pAutoIDList when it is given).
        /// </summary>
        public void RefreshSourceData(BaseData pData, List<long> pAutoIDList = null)
        {
            AutoIDList = pAutoIDList;
            LoadData(pData ?? _BaseData);
        }

        /// <summary>
        /// Renames the shown report.
        /// </summary>
        public void SetNewName(string pName)
        {
            _Caption.Text = pName;
            if (_BaseData != null)
            {
                _BaseData.Name = pName;
            }
        }

        /// <summary>
        /// The viewer edits nothing, so it never asks to stay open.
        /// </summary>
        public bool Closing()
        {
            return false;
        }

        /// <summary>
        /// Takes the viewer off its host and frees it.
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
