/*
 * Turns data rows into delimited text lines, one string per row, with an optional header line
 * first. The TableObject overload passes its field collection to the field-list overload, while
 * the ViewObject overload takes its columns from the view's serialized designer data. Both build a
 * list of column names, may append the tag column, and pass each row to ConvertToString.
 * ConvertToString formats each value by its runtime type and fills nulls with defaults chosen by
 * column type. Lines come back in row order; nothing here writes to disk.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using EvlaVia.BookCore.Common;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Plugin.View;

namespace EvlaVia.BookWindows.General
{
    /// <summary>
    /// DataExport
    /// </summary>
    public static class DataExport
    {
        /// <summary>
        /// Export
        /// </summary>
        /// <param name="pTableObject"></param>
        /// <param name="pDataRowList"></param>
        /// <param name="pIncludeHeader"></param>
        /// <param name="pDelimiter"></param>
        /// <param name="pQuote"></param>
        /// <param name="pIncludeMemo"></param>
        /// <param name="pIncludeTag"></param>
        /// <returns></returns>
        public static List<string> Export(TableObject pTableObject, List<DataRow> pDataRowList, bool pIncludeHeader, string pDelimiter, string pQuote, bool pIncludeMemo, bool pIncludeTag)
        {
            // Uses the table's field collection, in its stored order, as the column order.
            return Export(pTableObject.FieldCollection, pDataRowList, pIncludeHeader, pDelimiter, pQuote, pIncludeMemo, pIncludeTag);
        }

        /// <summary>
        /// Export
        /// </summary>
        /// <param name="pFieldList"></param>
        /// <param name="pDataRowList"></param>
        /// <param name="pIncludeHeader"></param>
        /// <param name="pDelimiter"></param>
        /// <param name="pQuote"></param>
        /// <param name="pIncludeMemo"></param>
        /// <param name="pIncludeTag"></param>
        /// <returns></returns>
        public static List<string> Export(List<FieldObject> pFieldList, List<DataRow> pDataRowList, bool pIncludeHeader, string pDelimiter, string pQuote, bool pIncludeMemo, bool pIncludeTag)
        {
            List<string> _Result = new List<string>();
            List<string> _FieldNameList = pFieldList.Select(_Field => _Field.Name).ToList();

            // With no fields the result is empty, with no header and no rows, whatever
            // pDataRowList holds.
            if (_FieldNameList.Count > 0)
            {
                if (pIncludeHeader)
                {
                    // The header uses the raw, unquoted field names: for fields Name and Amount
                    // with delimiter "," and tag on, it reads Name,Amount,tag.
                    string _Header = string.Join(pDelimiter, _FieldNameList);
                    if (pIncludeTag)
                        _Header += pDelimiter + "tag";
                    _Result.Add(_Header);
                }

                // The tag column is added only after the header is built, so the header shows the
                // literal word tag while rows read the column named by BookObject.FieldNameTag,
                // placed last to line up with it.
                if (pIncludeTag)
                    _FieldNameList.Add(BookObject.FieldNameTag);

                pDataRowList.ForEach(_DataRow =>
                {
                    string _Detail = ConvertToString(_FieldNameList, _DataRow, pDelimiter, pQuote);
                    // A row that yields an empty string is dropped, for example when none of the
                    // listed names is a column of its table, so the result can hold fewer lines
                    // than there are rows.
                    if (!string.IsNullOrEmpty(_Detail))
                        _Result.Add(_Detail);
                });
            }
            return _Result;
        }

        /// <summary>
        /// Export
        /// </summary>
        /// <param name="pViewObject"></param>
        /// <param name="pDataRowList"></param>
        /// <param name="pIncludeHeader"></param>
        /// <param name="pDelimiter"></param>
        /// <param name="pQuote"></param>
        /// <param name="pIncludeMemo"></param>
        /// <param name="pIncludeTag"></param>
        /// <returns></returns>
        public static List<string> Export(ViewObject pViewObject, List<DataRow> pDataRowList, bool pIncludeHeader, string pDelimiter, string pQuote, bool pIncludeMemo, bool pIncludeTag)
        {
            List<string> _Result = new List<string>();
            
            ViewObject.ViewFieldCollection _ViewFieldCollection = null;
            // Without designer data there is no column list, so the result stays empty.
            if (pViewObject.DesignerData != null)
            {
                _ViewFieldCollection = EvlaVia.BookCore.Common.Utilities.Deserialize<ViewObject.ViewFieldCollection>(pViewObject.DesignerData, null, false);
            }

            // A null from deserialization also returns an empty list, with no header, even when
            // rows were given.
            if (_ViewFieldCollection == null)
                return _Result;
            
            // Select fields come first, then group fields. Names and captions are read from the
            // same collections in the same order, so caption i in the header labels value i in
            // each row.
            var _SelectFieldList = _ViewFieldCollection.SelectFieldCollection.Select(_Field => _Field.FieldName);
            var _GroupFieldList = _ViewFieldCollection.GroupFieldCollection.Select(_Field => _Field.FieldName);
            var _SelectFieldCaptionList = _ViewFieldCollection.SelectFieldCollection.Select(_Field => _Field.FieldCaption);
            var _GroupFieldCaptionList = _ViewFieldCollection.GroupFieldCollection.Select(_Field => _Field.FieldCaption);

            List<string> _FieldNameList = new List<string>(_SelectFieldList.Concat(_GroupFieldList));

            if (_FieldNameList.Count > 0)
            {
                if (pIncludeHeader)
                {
                    // Unlike the field-list overload, this header shows captions rather than field
                    // names.
                    List<string> _FieldCaptionList = new List<string>(_SelectFieldCaptionList.Concat(_GroupFieldCaptionList));
                    string _Header = string.Join(pDelimiter, _FieldCaptionList);
                    if (pIncludeTag)
                        _Header += pDelimiter + "tag";
                    _Result.Add(_Header);
                }

                if (pIncludeTag)
                    _FieldNameList.Add(BookObject.FieldNameTag);

                pDataRowList.ForEach(_DataRow =>
                {
                    string _Detail = ConvertToString(_FieldNameList, _DataRow, pDelimiter, pQuote);
                    if (!string.IsNullOrEmpty(_Detail))
                        _Result.Add(_Detail);
                });
            }

            return _Result;
        }

        #region Private Method

        /// <summary>
        /// ConvertToString
        /// </summary>
        /// <param name="pFieldList"></param>
        /// <param name="pDataRow"></param>
        /// <param name="pDelimiter"></param>
        /// <param name="pQuote"></param>
        /// <returns></returns>
        private static string ConvertToString(List<string> pFieldList, DataRow pDataRow, string pDelimiter, string pQuote)
        {
            // Stays empty when no listed field is a column of the row's table, and the callers
            // then drop the row.
            string _Result = "";
            List<string> _ResultList = new List<string>();

            pFieldList.ForEach(_FieldName =>
                {
                    // A field missing from the table adds no slot at all, so later values in that
                    // line sit one place further left than their header captions.
                    if (pDataRow.Table.Columns.Contains(_FieldName))
                    {
                        if (!pDataRow.IsNull(_FieldName))
                        {
                            if (pDataRow[_FieldName] is string)
                            {
                                // With quote "\"" and value abc, the entry is "abc" including the
                                // quotes, and a quote inside the value is doubled: say "hi" gives
                                // "say ""hi""". An empty quote string gives the bare value as it is.
                                _ResultList.Add(string.Format("{0}{1}{0}", pQuote, string.IsNullOrEmpty(pQuote) ? pDataRow[_FieldName].ToString() : pDataRow[_FieldName].ToString().Replace(pQuote, pQuote + pQuote)));
                            }
                            else if (EvlaVia.BookCore.Common.Utilities.IsNumber(pDataRow[_FieldName]))
                            {
                                _ResultList.Add(pDataRow[_FieldName].ToString());
                            }
                            else if (pDataRow[_FieldName] is DateTime)
                            {
                                _ResultList.Add(pDataRow[_FieldName].ToString());
                            }
                            else if (pDataRow[_FieldName] is bool)
                            {
                                // A bool writes as True or False, capitalized, unlike the
                                // lowercase false written for a null bool column.
                                _ResultList.Add(pDataRow[_FieldName].ToString());
                            }
                            else if (pDataRow[_FieldName] is byte[])
                            {
                                // Binary content is never exported; it keeps only an empty slot. A
                                // non-null value of any type not tested here exports as its text.
                                _ResultList.Add("");
                            }
                            else
                            {
                                _ResultList.Add(pDataRow[_FieldName].ToString());
                            }
                        }
                        else
                        {
                            // For a DBNull value the column's declared type picks a placeholder,
                            // so the slot count still matches the header. A string column gives an
                            // empty quoted pair such as "" when the quote is "\"". Numeric columns
                            // give 0, and DateTime and all other types give an empty slot.
                            if (pDataRow.Table.Columns[_FieldName].DataType == typeof(string))
                            {
                                _ResultList.Add(string.Format("{0}{0}", pQuote));
                            }
                            else if (pDataRow.Table.Columns[_FieldName].DataType == typeof(decimal)
                                || pDataRow.Table.Columns[_FieldName].DataType == typeof(short)
                                || pDataRow.Table.Columns[_FieldName].DataType == typeof(int)
                                || pDataRow.Table.Columns[_FieldName].DataType == typeof(long)
                                || pDataRow.Table.Columns[_FieldName].DataType == typeof(float)
                                || pDataRow.Table.Columns[_FieldName].DataType == typeof(double)
                                || pDataRow.Table.Columns[_FieldName].DataType == typeof(byte))
                            {
                                _ResultList.Add("0");
                            }
                            else if (pDataRow.Table.Columns[_FieldName].DataType == typeof(DateTime))
                            {
                                _ResultList.Add("");
                            }
                            else if (pDataRow.Table.Columns[_FieldName].DataType == typeof(bool))
                            {
                                _ResultList.Add("false");
                            }
                            else
                            {
                                _ResultList.Add("");
                            }
                        }
                    }
                });

            if (_ResultList.Count > 0)
            {
                // With quote "\"" and delimiter ";", the values abc, 12 and a null DateTime join
                // to "abc";12; where the trailing delimiter marks the empty last slot.
                _Result = string.Join(pDelimiter, _ResultList);
            }

            return _Result;
        }

        #endregion
    }
}
