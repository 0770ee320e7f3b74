namespace EvlaVia.BookWindows.General.ImportOptions
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Text;
    using System.Text.RegularExpressions;

    /// <summary>

    /// This class parses csv and returns a datatable. This class gives superior performance with huge data than standard solutions.

    /// It works with regex pattern.

    /// </summary>

    public static class CSVRegexImport
    {
        private static string _PatternBoth = @"
(?xm)                        # Tell the compiler we are commenting (x = IgnorePatternWhitespace)
                             # and tell the compiler this is multiline (m),
                             # In Multiline the ^ matches each start line and $ is each EOL
                             # Pattern Start
^(                           # Start at the beginning of the line always
 (?![\r\n]|$)                # Stop the match if EOL or EOF found.
 (?([\x27\x22])              # Regex If to check for single/double quotes
      (?:[\x27\x22])         # \\x27\\x22 are single/double quotes
      (?<Column>[^\x27\x22]*)# Match this in the quotes and place in Named match Column
      (?:[\x27\x22])
 
  |                          # or (else) part of If when Not within quotes
 
     (?<Column>[^,\r\n]*)    # Not within quotes, but put it in the column
  )                          # End of Pattern OR
 
(?:,?)                       # Either a comma or EOL/EOF
)+                           # 1 or more columns of data.";

        private static string _PatternSingle = @"
(?xm)                        # Tell the compiler we are commenting (x = IgnorePatternWhitespace)
                             # and tell the compiler this is multiline (m),
                             # In Multiline the ^ matches each start line and $ is each EOL
                             # Pattern Start
^(                           # Start at the beginning of the line always
 (?![\r\n]|$)                # Stop the match if EOL or EOF found.
 (?([\x27])              # Regex If to check for single/double quotes
      (?:[\x27])         # \\x27\\x22 are single/double quotes
      (?<Column>[^\x27]*)# Match this in the quotes and place in Named match Column
      (?:[\x27])
 
  |                          # or (else) part of If when Not within quotes
 
     (?<Column>[^,\r\n]*)    # Not within quotes, but put it in the column
  )                          # End of Pattern OR
 
(?:,?)                       # Either a comma or EOL/EOF
)+                           # 1 or more columns of data.";

        /// <summary>
        /// Only double quotes mark a quoted value, and inside them any character but a double quote
        /// is taken, line breaks included, so a quoted value may run over several lines. An
        /// unquoted value ends at a comma or line end, whatever delimiter is passed.
        /// </summary>
        private static string _PatternDouble = @"
(?xm)                        # Tell the compiler we are commenting (x = IgnorePatternWhitespace)
                             # and tell the compiler this is multiline (m),
                             # In Multiline the ^ matches each start line and $ is each EOL
                             # Pattern Start
^(                           # Start at the beginning of the line always
 (?![\r\n]|$)                # Stop the match if EOL or EOF found.
 (?([\x22])              # Regex If to check for single/double quotes
      (?:[\x22])         # \\x27\\x22 are single/double quotes
      (?<Column>[^\x22]*)# Match this in the quotes and place in Named match Column
      (?:[\x22])
 
  |                          # or (else) part of If when Not within quotes
 
     (?<Column>[^,\r\n]*)    # Not within quotes, but put it in the column
  )                          # End of Pattern OR
 
(?:,?)                       # Either a comma or EOL/EOF
)+                           # 1 or more columns of data.";

        /// <summary>

        /// Method: import()

        /// Argument: String path, of type string, path where the file to be read is located. Parser   , delimiter used for separating fields

        /// this function returns a datatable to the calling object. this function is to be used in all scenarios

        /// if you have a header record in the beginning then pass "true" in second parameter else pass "false"

        /// pass the delimiter that separates the fields in third parameter

        /// </summary>

        public static DataTable Import(string pCSVFile, bool pHeader, string pDelimiter, Encoding pEncoding)
        {
            int mintRowCount = 0, mintColCount = 0;
            String mCSV = "";
            DataTable mData_dt = new DataTable();

            // The whole file is read into one string before parsing, so memory grows with file
            // size.
            using (StreamReader mStreamReader = new StreamReader(pCSVFile, pEncoding))
            {
                mCSV = mStreamReader.ReadToEnd();
            }

            // With ^ in multiline mode and line breaks excluded outside quotes, each match is one
            // record; the lookahead means blank lines give no match and so no row.
            Regex mCSVParser = new Regex(_PatternDouble, RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);

            foreach (Match mCSV_Match in mCSVParser.Matches(mCSV))
            {
                // The counter restarts for each record but only names columns on the first one.
                mintColCount = 0;
                List<string> mCollRecords = new List<String>();

                // Empty values are kept, so "a,,b" gives three values and a
                // trailing delimiter adds an empty last one.
                string[] mCol_arr = SplitOutsideQuotes(mCSV_Match.Value, pDelimiter);

                foreach (string mCol in mCol_arr)
                {
                    // Whitespace goes first, then every leading and trailing double quote, then
                    // single quotes: ` "'x'" ` becomes x. A doubled quote inside then reads as one.
                    string mStrColValue = mCol.Trim().Trim(new char[] { '\"' }).Trim(new char[] { '\'' }).Replace("\"\"", "\"");

                    // Header names are only collected here, never added to mCollRecords, so the
                    // header line yields an empty list and no data row. A repeated name is
                    // skipped, so a header "a,b,a" makes two columns and later rows drop their
                    // third value.
                    if (pHeader == true && mintRowCount == 0)
                    {
                        //if this is the header and first record,then take the header names from matched columns.
                        if (!mData_dt.Columns.Contains(mStrColValue))
                        {
                            DataColumn mHeaderCol = mData_dt.Columns.Add(mStrColValue, typeof(System.String));
                            mHeaderCol.AllowDBNull = true;
                        }
                    }
                    else if (pHeader == false && mintRowCount == 0)
                    {
                        //.if this is not a header record and the first record, then add ordinal column headers,so that the values can be stored.
                        mData_dt.Columns.Add("f" + mintColCount.ToString(), typeof(System.String));
                        // Without a header the first line's value count fixes the columns, f0 to
                        // fn-1, and that line is still kept as data.
                        mData_dt.Columns["f" + mintColCount.ToString()].AllowDBNull = true;
                        mCollRecords.Add(mStrColValue);
                    }
                    else //store the value in collection and store them in datatable and return it.
                        mCollRecords.Add(mStrColValue);

                    mintColCount++;
                }

                // Fewer values than columns fill from the left and leave the rest DBNull; extra
                // values are cut, so with three columns "1,2,3,4" stores 1, 2 and 3. An empty
                // list, as from the header line, adds nothing.
                if (mCollRecords.Count > 0 && mCollRecords.Count <= mData_dt.Columns.Count)
                    mData_dt.Rows.Add(mCollRecords.ToArray());
                else if (mCollRecords.Count > mData_dt.Columns.Count)
                {
                    string[] mStrArr = new string[mData_dt.Columns.Count];
                    for (int i = 0; i < mData_dt.Columns.Count; i++)
                        mStrArr[i] = mCollRecords[i];

                    mData_dt.Rows.Add(mStrArr);
                }
                else
                {
                }
                //fail silently, the csv is not properly formatted.

                mintRowCount++;
            }
            // Input with no matching line returns a table with no columns and no rows.
            return mData_dt;
        }

        /// <summary>

        /// Method: import()

        /// Argument: String path, of type string, path where the file to be read is located. Parser   , delimiter used for separating fields

        /// this function returns a datatable to the calling object. this function is to be used in all scenarios

        /// if you have a header record in the beginning then pass "true" in second parameter else pass "false"

        /// pass the delimiter that separates the fields in third parameter

        /// </summary>

        public static DataTable ImportFromClipboard(string pData, bool pHeader, string pDelimiter, Encoding pEncoding)
        {
            int mintRowCount = 0, mintColCount = 0;
            String mCSV = "";
            DataTable mData_dt = new DataTable();

            mCSV = pData;

            // Parsing below follows the same rules as Import, step for step.
            Regex mCSVParser = new Regex(_PatternDouble, RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);

            foreach (Match mCSV_Match in mCSVParser.Matches(mCSV))
            {
                mintColCount = 0;
                List<string> mCollRecords = new List<String>();

                string[] mCol_arr = SplitOutsideQuotes(mCSV_Match.Value, pDelimiter);

                foreach (string mCol in mCol_arr)
                {
                    string mStrColValue = mCol.Trim().Trim(new char[] { '\"' }).Trim(new char[] { '\'' }).Replace("\"\"", "\"");

                    if (pHeader == true && mintRowCount == 0)
                    {
                        //if this is the header and first record,then take the header names from matched columns.
                        if (!mData_dt.Columns.Contains(mStrColValue))
                        {
                            DataColumn mHeaderCol = mData_dt.Columns.Add(mStrColValue, typeof(System.String));
                            mHeaderCol.AllowDBNull = true;
                        }
                    }
                    else if (pHeader == false && mintRowCount == 0)
                    {
                        //.if this is not a header record and the first record, then add ordinal column headers,so that the values can be stored.
                        mData_dt.Columns.Add("f" + mintColCount.ToString(), typeof(System.String));
                        mData_dt.Columns["f" + mintColCount.ToString()].AllowDBNull = true;
                        mCollRecords.Add(mStrColValue);
                    }
                    else //store the value in collection and store them in datatable and return it.
                        mCollRecords.Add(mStrColValue);

                    mintColCount++;
                }

                if (mCollRecords.Count > 0 && mCollRecords.Count <= mData_dt.Columns.Count)
                    mData_dt.Rows.Add(mCollRecords.ToArray());
                else if (mCollRecords.Count > mData_dt.Columns.Count)
                {
                    string[] mStrArr = new string[mData_dt.Columns.Count];
                    for (int i = 0; i < mData_dt.Columns.Count; i++)
                        mStrArr[i] = mCollRecords[i];

                    mData_dt.Rows.Add(mStrArr);
                }
                else
                {
                }
                //fail silently, the csv is not properly formatted.

                mintRowCount++;
            }
            return mData_dt;
        }

        /// <summary>
        /// Splits a record on the delimiter, leaving delimiters inside a double-quoted value in place.
        /// </summary>
        internal static string[] SplitOutsideQuotes(string pLine, string pDelimiter)
        {
            List<string> mParts = new List<string>();
            bool mInQuotes = false;
            int mStart = 0;
            for (int i = 0; i < pLine.Length; i++)
            {
                if (pLine[i] == '\"' && (mInQuotes || pLine[mStart] == '\"'))
                    mInQuotes = !mInQuotes;
                else if (!mInQuotes && !string.IsNullOrEmpty(pDelimiter) && string.CompareOrdinal(pLine, i, pDelimiter, 0, pDelimiter.Length) == 0)
                {
                    mParts.Add(pLine.Substring(mStart, i - mStart));
                    i += pDelimiter.Length - 1;
                    mStart = i + 1;
                }
            }
            mParts.Add(pLine.Substring(mStart));
            return mParts.ToArray();
        }
    }
}
