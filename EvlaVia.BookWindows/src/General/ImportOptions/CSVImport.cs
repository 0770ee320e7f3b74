namespace EvlaVia.BookWindows.General.ImportOptions
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Odbc;
    using System.IO;
    using System.Text;
    using EvlaVia.BookWindows.Properties;

    public static class CSVImport
    {
        /// <summary>
        /// Imports the given CSV file into a DataTable.
        /// No driver name specified
        /// </summary>
        public static DataTable Import(string pCSVFile, bool pHeader, string pDelimiter, Encoding pEncoding, string pTempPath)
        {
            // An empty driver name makes the full overload keep its default text-driver connection
            // string.
            return Import(pCSVFile, pHeader, pDelimiter, pEncoding, pTempPath, "");
        }

        /// <summary>
        /// Imports the given CSV file into a DataTable.
        /// </summary>
        /// <param name="pCSVFile">Path to the CSV file.</param>
        /// <param name="pHeader">True, if the CSV file contains headers, otherwise false</param>
        /// <param name="pDelimiter">The delimiter, which is used to separate the fields, from each other</param>
        /// <param name="pEncoding">The encoding of the CSV file, like System.Text.Encoding.Default or System.Text.Encoding.UTF8</param>
        /// <param name="pTempPath">Path to a folder, which can be used to store the temporary schema.ini</param>
        /// <param name="pDriverName">Driver name, to use. If left empty, the standard driver will be used</param>
        /// <returns>A DataTable which contains the Data from the CSV file. No column/row limit</returns>
        public static DataTable Import(string pCSVFile, bool pHeader, string pDelimiter, Encoding pEncoding, string pTempPath, string pDriverName)
        {
            FileInfo mCSV_info = new FileInfo(pCSVFile);

            String mTempPath = "";

            DirectoryInfo mDirInfo = null;

            // create a temp dir, in which the schema.ini is stored.
            if (pTempPath.EndsWith(@"\")) //if the path already ends with +  "\" then don't add it.
                mTempPath = pTempPath + @"__$temp";
            else
                mTempPath = pTempPath + @"\__$temp";

            // An existing temp folder is reused as is; only a newly created one gets the hidden
            // attribute.
            if (Directory.Exists(mTempPath))
                mDirInfo = new DirectoryInfo(mTempPath);
            else
            {
                mDirInfo = Directory.CreateDirectory(mTempPath);
                // Assigning replaces every other attribute of the new folder with Hidden alone.
                mDirInfo.Attributes = FileAttributes.Hidden;
            }

            //////Create a schema.ini in the temp dir and copy the csv file to temp dir
            FileInfo mCSV_temp_info = mCSV_info.CopyTo(mTempPath + @"\" + "temp.csv", true);

            // write the schema ini file
            var schema = string.Format(
                Resources.Schema,
                mCSV_temp_info.Name,
                (pHeader == true ? "true" : "false"),
                @"Delimited(" + pDelimiter + ")",
                pEncoding.CodePage.ToString());

            // Schema.ini sits next to the copied file because the text driver looks for it in the
            // Dbq folder.
            using (FileStream fs_schema = new FileStream(mTempPath + "\\" + "Schema.ini", FileMode.OpenOrCreate))
            {
                // OpenOrCreate keeps an older file's bytes; truncating first stops a longer
                // earlier schema from leaving text after the new one.
                fs_schema.SetLength(0);
                StreamWriter sw_schema = new StreamWriter(fs_schema, System.Text.Encoding.ASCII);
                sw_schema.Write(schema);
                // The writer is never disposed, so this flush is what moves its buffered text into
                // the stream before the stream closes.
                sw_schema.Flush();
                fs_schema.Flush();
            }

            //Create Connection to CSV file
            string strCSVConnString =
                @"Driver={Microsoft Text Driver (*.txt; *.csv)};Dbq=" + mCSV_temp_info.DirectoryName + @";";

            if (!string.IsNullOrEmpty(pDriverName))
            {
                strCSVConnString = @"Driver={" + pDriverName + "};Dbq=" + mCSV_temp_info.DirectoryName + @";";
            }

            DataTable mData_dt = new DataTable();

            using (OdbcConnection odbcConn = new OdbcConnection(strCSVConnString))
            {
                // The table name is the copy's file name, temp.csv; the brackets keep its dot from
                // being read as a qualifier.
                OdbcDataAdapter mOdbcDapter = new OdbcDataAdapter(@"select * from [" + mCSV_temp_info.Name + @"]", odbcConn);

                //fill the Datatable
                mOdbcDapter.Fill(mData_dt);
            }

            // Directory.Delete removes only an empty folder, so any other file left in it keeps
            // the folder; that failure, like any other here, is swallowed.
            try
            {
                //remove the temp csv and the schema.ini file and directory
                mCSV_temp_info.Delete();
                File.Delete(mTempPath + "\\" + "Schema.ini");
                Directory.Delete(mTempPath);
            }
            catch
            {
                // fail silently
            }

            return mData_dt;
        }
    }
}
