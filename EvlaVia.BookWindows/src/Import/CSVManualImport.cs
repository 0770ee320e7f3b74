/*
 * Reads a delimited text file into a DataTable of string columns. The whole file is read with the
 * given encoding, and a regex that knows about double quotes marks each record. Each record's text
 * is then split on pDelimiter and trimmed of whitespace and quotes. The first record either names
 * the columns or, when there is no header, fixes their count as f0, f1 and so on and also becomes
 * the first row. Later records with fewer values than columns are added as they are, and longer
 * ones are cut to fit.
 */
using System;
using System.IO;
using System.Text;

using System.Data;
using System.Text.RegularExpressions;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace EvlaVia.BookWindows.Import
{
	public static class CSVManualImport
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
		public static DataTable Import(string pCSVFile, bool pHeader, string pDelimiter, Encoding pEncoding)
		{
			int lineIndex = 0;
			string csvtext = "";
			DataTable dt = new DataTable();
			using (StreamReader reader = new StreamReader(pCSVFile, pEncoding))
			{
				csvtext = reader.ReadToEnd();
			}
			// The pattern only finds where records start and end. A record begins at a line start
			// and runs over comma-separated columns, and because a quoted column is [^\x22]*, a
			// quoted value may span line breaks and still stay in one record. The columns
			// themselves come from splitting the match text on pDelimiter.
			Regex regex = new Regex(_PatternDouble, RegexOptions.IgnorePatternWhitespace | RegexOptions.Multiline);
			foreach (Match record in regex.Matches(csvtext))
			{
				int columnIndex = 0;
				List<string> cols = new List<string>();
				// lineIndex counts regex matches, not physical lines; a blank line yields no
				// match, so the header is the first non-blank record.
				string[] vals = General.ImportOptions.CSVRegexImport.SplitOutsideQuotes(record.Value, pDelimiter);
				foreach (string val in vals)
				{
					// Whitespace is trimmed first, then double quotes, then single quotes, each
					// from both ends. For example, ` "abc" ` becomes `abc`. A doubled quote inside
					// then reads as one.
					string newval = val.Trim().Trim(new char[] { '\"' });// trim quotes
					string newval2 = newval.Trim(new char[] { '\'' }).Replace("\"\"", "\"");// trim apostrophe
					if (pHeader && lineIndex == 0)
					{
						// Duplicate header names keep only the first column: header a,b,a gives
						// columns a and b, and a later row with three values is then cut to two.
						if (!dt.Columns.Contains(newval2))
						{
							DataColumn headerColumn = dt.Columns.Add(newval2, typeof(string));
							headerColumn.AllowDBNull = true;
						}
					}
					else if (!pHeader && lineIndex == 0)
					{
						// Without a header the first record fixes the column count, so three
						// values give f0, f1 and f2.
						dt.Columns.Add("f" + columnIndex.ToString(), typeof(string));
						dt.Columns[ "f" + columnIndex.ToString()].AllowDBNull = true;
						cols.Add(newval2);
					}
					else
					{
						cols.Add(newval2);
					}
					columnIndex ++;

				}
				// A header record leaves cols empty, so this count check keeps it out of the rows.
				// With fewer values than columns, Rows.Add leaves the remaining columns at their
				// default, DBNull.
				if (cols.Count > 0 && cols.Count <= dt.Columns.Count)
				{
					dt.Rows.Add(cols.ToArray());
				}
				else if (cols.Count > dt.Columns.Count)
				{
					// Values past the last column are dropped, and the leading ones keep their
					// order.
					string[] columns = new string[dt.Columns.Count];
					for (int col = 0; col < dt.Columns.Count; col++)
					{
						columns[col] = cols[col];
					}
					dt.Rows.Add(columns);
				}
				lineIndex++;
			}
			// An empty file gives no matches and so a table with no columns and no rows.
			return dt;
		}
	}
}
