using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.IO;
using System.Windows.Forms;
using NPOI.HPSF;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.POIFS.FileSystem;
using NPOI.SS.Util;
using NPOI.SS.UserModel;
using EvlaVia.BookCore.Book;
using HorizontalAlignment = NPOI.SS.UserModel.HorizontalAlignment;

namespace EvlaVia.BookWindows.General.ImportOptions
{
    /// <summary>
    /// Export Excel file
    /// </summary>
    public static class ExcelExport
    {
        #region Function

        /// <summary>
        /// Export file
        /// </summary>
        /// <param name="pFile">File path</param>
        /// <param name="pTableObject">Export data info</param>
        /// <param name="pRowList">Export data</param>
        /// <param name="pUseCaption">Use caption or not</param>
        public static void Export(string pFile, TableObject pTableObject, List<DataRow> pRowList, bool pUseCaption = false, List<string> pFieldList = null)
        {
            // Create new workbook
            HSSFWorkbook _Workbook = new HSSFWorkbook();
            // Check the file exists
            if (File.Exists(pFile))
            {
                // File exists
                try
                {
                    // Read file
                    using (FileStream _FileWrite = new FileStream(pFile, FileMode.Open, FileAccess.Read))
                    {
                        // The existing workbook is loaded so the new sheet is added next to its
                        // sheets. The read stream is closed before the file is deleted and
                        // rewritten at the end.
                        _Workbook = new HSSFWorkbook(_FileWrite);
                    }
                }
                catch (Exception ex)
                {
                    throw;
                }
            }

            // Summary information
            DocumentSummaryInformation _Info = PropertySetFactory.CreateDocumentSummaryInformation();
            // Company
            _Info.Company = "es-Builder";
            // Set to MyWorkbook
            _Workbook.DocumentSummaryInformation = _Info;

            // Summary information
            SummaryInformation _Summaryinfo = PropertySetFactory.CreateSummaryInformation();
            _Summaryinfo.Subject = "es-Builder Export File";
            _Summaryinfo.Title = pTableObject.Owner.BookName;
            // Set to MyWorkbook
            _Workbook.SummaryInformation = _Summaryinfo;

            // Create an object of type ISheet unser
            // NPIO.HSSF.UserModel to contain the data
            // Get sheet name
            string _SheetName = pTableObject.Caption;
            int _Index = 1;
            // Cehck sheet name exists or not
            // If sheet name exists, then we change its name
            while (_Workbook.GetSheetIndex(_SheetName) >= 0)
            {
                // Names go Caption, Caption1, Caption2 and so on until no sheet with that name
                // exists.
                _SheetName = string.Format("{0}{1}", pTableObject.Caption, _Index++);
            }
            // Create the sheet name
            ISheet _MySheet = _Workbook.CreateSheet(_SheetName);
            // The new sheet is moved to the front of the workbook.
            _Workbook.SetSheetOrder(_SheetName, 0);
            // Get the fields in the field list
            IEnumerable<FieldObject> _FieldList = pTableObject.FieldCollection.Where(_Field => pFieldList != null && pFieldList.Contains(_Field.Name));
            // if the fields is contain nothing.. 
            // We will give all fields
            if (_FieldList.Count() <= 0)
                _FieldList = pTableObject.FieldCollection.Select(_Field => _Field);
            // We use _RowIndex and _ColIndex to set row and column index
            int _RowIndex = 1;
            // Data rows start at index 1 because row 0 is filled with headers after the data loop.
            int _ColIndex = 0;
            // Get create data format object
            IDataFormat _Format = _Workbook.CreateDataFormat();
            // We only move the row to the next for all data
            IRow _NewRow = null;
            // Cache cell style for speedup
            Dictionary<FieldObject, ICellStyle> _StyleList = new Dictionary<FieldObject, ICellStyle>();
            // Foreach data
            pRowList.ForEach(_Row =>
                {
                    // Set the column index to zero
                    _ColIndex = 0;
                    // Create row object to read
                    _NewRow = _MySheet.CreateRow(_RowIndex++);
                    // Column order follows FieldCollection, not pFieldList. With a null list or no
                    // matching names, every field is exported.
                    foreach (FieldObject _Field in _FieldList)
                    {
                        // Check style exists or not
                        ICellStyle _Style;
                        // One style per field is shared by all its cells and by its sum cell. This
                        // keeps the style count bounded by the field count rather than the cell
                        // count.
                        if (_StyleList.ContainsKey(_Field))
                        {
                            // Get style from cache
                            _Style = _StyleList[_Field];
                        }
                        else
                        {
                            // Create style
                            _Style = _Workbook.CreateCellStyle();
                            // Set to left
                            _Style.Alignment = HorizontalAlignment.Left;
                            // Record it in cache
                            _StyleList[_Field] = _Style;
                            // Set format
                            if (!string.IsNullOrEmpty(_Field.DisplayFormat))
                            {
                                string _FormatResult = "";
                                // A DateTime display format is passed through unchanged. Other
                                // base types get no data format.
                                if (_Field.BaseType == FieldBaseType.DateTime)
                                    _FormatResult = _Field.DisplayFormat;
                                else if (_Field.BaseType == FieldBaseType.Number)
                                    _FormatResult = 1110.ToString(_Field.DisplayFormat).Replace("1", "#");
                                if (!string.IsNullOrEmpty(_FormatResult))
                                    _Style.DataFormat = _Format.GetFormat(_FormatResult);
                            }
                            // Set align
                            if (_Field.BaseType == FieldBaseType.Number)
                            {
                                // Number data align to right
                                _Style.Alignment = HorizontalAlignment.Right;
                            }
                        }
                        // Infer data type of cell
                        CellType _CellType = CellType.String;
                        // DateTime is declared STRING here, but SetCellValue with a DateTime
                        // stores the date as a number, and the style's date format decides how it
                        // shows. A null date stays an empty string.
                        switch (_Field.BaseType)
                        {
                            case FieldBaseType.String:
                                break;
                            case FieldBaseType.Number:
                                _CellType = CellType.Numeric;
                                break;
                            case FieldBaseType.DateTime:
                                _CellType = CellType.String;
                                break;
                            case FieldBaseType.Boolean:
                                _CellType = CellType.Boolean;
                                break;
                            case FieldBaseType.Image:
                                break;
                            case FieldBaseType.Memo:
                                break;
                        }
                        // Create cell
                        ICell _Cell = _NewRow.CreateCell(_ColIndex++, _CellType);
                        // Set value
                        SetCellValue(_Cell, _Field, _Row);
                        // Set cell style
                        _Cell.CellStyle = _Style;
                    }
                });
            // Get header row object
            _NewRow = _MySheet.CreateRow(0);
            // Reset column index
            _ColIndex = 0;
            // We only move the row to the next for all data
            IRow _SumRow = null;
            // Foreach field to export
            foreach (FieldObject _Field in _FieldList)
            {
                // Create font object
                IFont _Font = _Workbook.CreateFont();
                // Set font style to bold
                _Font.Boldweight = (short)FontBoldWeight.Bold;
                // Create cell with string type
                ICell _Cell = _NewRow.CreateCell(_ColIndex++, CellType.String);
                // Set caption
                _Cell.SetCellValue(pUseCaption ? _Field.Caption : _Field.Name);
                // Create style
                ICellStyle _NewStyle = _Workbook.CreateCellStyle();
                // Set font
                _NewStyle.SetFont(_Font);
                // Number fields get a sum row right below the data, at index row count + 1. For
                // example, with 5 data rows in column C the sum cell sits on row index 6 with
                // sum(C2:C6).
                if (_Field.BaseType == FieldBaseType.Number)
                {
                    // Set align
                    _NewStyle.Alignment = HorizontalAlignment.Right;
                    // Create sum row
                    if (_SumRow == null)
                        _SumRow = _MySheet.CreateRow(pRowList.Count() + 1);
                    // Create sum cell
                    ICell _SumCell = _SumRow.CreateCell(_ColIndex - 1, CellType.Numeric);
                    // Set the range
                    CellRangeAddress _Range = new CellRangeAddress(1, pRowList.Count(), _Cell.ColumnIndex, _Cell.ColumnIndex);
                    // Set cell formula
                    _SumCell.CellFormula = string.Format("sum({0})", _Range.FormatAsString());
                    // Set style
                    if (_StyleList.ContainsKey(_Field))
                        _SumCell.CellStyle = _StyleList[_Field];
                }
                else
                    // Set align
                    _NewStyle.Alignment = HorizontalAlignment.Left;
                // Set style
                _Cell.CellStyle = _NewStyle;
                // Set width
                _MySheet.AutoSizeColumn(_Cell.ColumnIndex, true);
            }
            // The file is deleted and created new. Write errors are shown to the user here rather
            // than thrown.
            try
            {
                // Delete file
                if (File.Exists(pFile))
                    File.Delete(pFile);
                // Write file
                using (FileStream _FileWrite = new FileStream(pFile, FileMode.CreateNew))
                {
                    _Workbook.Write(_FileWrite);
                    _FileWrite.Close();
                }
            }
            catch (Exception ex)
            {
                // Show error
                Base.MessageDialog.GetErrorMessageDialog("Fail to export the Excel file!", ex.Message, "").ShowDialog();
            }
        }

        /// <summary>
        /// Set value to cell
        /// </summary>
        /// <param name="pCell">Cell</param>
        /// <param name="pField">Field</param>
        /// <param name="pRow">Data</param>
        private static void SetCellValue(ICell pCell, FieldObject pField, DataRow pRow)
        {
            // Check null value or not
            if (pRow.IsNull(pField.Name))
            {
                // Null value, then we can use default value
                switch (pField.BaseType)
                {
                    case FieldBaseType.String:
                        pCell.SetCellValue("");
                        break;
                    // A null number is written as 0, so it counts as zero in the sum row.
                    case FieldBaseType.Number:
                        pCell.SetCellValue(0d);
                        break;
                    case FieldBaseType.DateTime:
                        pCell.SetCellValue("");
                        break;
                    case FieldBaseType.Boolean:
                        pCell.SetCellValue(false);
                        break;
                    case FieldBaseType.Image:
                        pCell.SetCellValue("");
                        break;
                    case FieldBaseType.Memo:
                        pCell.SetCellValue("");
                        break;
                }
            }
            else
            {
                // Not null value, then we can convert it by base type (data type)
                switch (pField.BaseType)
                {
                    case FieldBaseType.String:
                        pCell.SetCellValue(pRow[pField.Name].ToString());
                        break;
                    case FieldBaseType.Number:
                        // Values go through double, so decimal digits beyond double precision are
                        // lost.
                        pCell.SetCellValue(Convert.ToDouble(pRow[pField.Name]));
                        break;
                    case FieldBaseType.DateTime:
                        pCell.SetCellValue(Convert.ToDateTime(pRow[pField.Name]));
                        break;
                    case FieldBaseType.Boolean:
                        pCell.SetCellValue(Convert.ToBoolean(pRow[pField.Name]));
                        break;
                    // Blob and RTF values are always exported as empty text.
                    case FieldBaseType.Image:
                        pCell.SetCellValue("");
                        break;
                    case FieldBaseType.Memo:
                        pCell.SetCellValue("");
                        break;
                }
            }
        }

        #endregion
    }
}
