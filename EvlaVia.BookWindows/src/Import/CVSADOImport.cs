/*
 * Loads a delimited file through the ODBC text driver. It copies the file into a hidden __$temp
 * folder under pTempPath, writes a Schema.ini there from the Schema resource, and selects
 * everything from the copy into a DataTable. Afterwards it removes the temp files and folder, and
 * any error during that cleanup is ignored.
 */
using System.Data;
using System.IO;
using System.Text;

namespace EvlaVia.BookWindows.Import
{
	public static class CVSADOImport
	{
		public static DataTable Import(string pCSVFile, bool pHeader, string pDelimiter, Encoding pEncoding, string pTempPath)
		{			
			// An empty driver name selects the default Microsoft Text Driver below.
			return Import(pCSVFile, pHeader, pDelimiter, pEncoding, pTempPath, "");
		}

		public static DataTable Import(string pCSVFile, bool pHeader, string pDelimiter, Encoding pEncoding, string pTempPath, string pDriverName)
		{
			FileInfo fileRead = new FileInfo(pCSVFile );
			string tempPath = "";
			// pTempPath may end with a backslash or not; both forms give the same __$temp folder.
			if (pTempPath.EndsWith("\\"))
			{
				tempPath = pTempPath + "__$temp";
			}
			else
			{
				tempPath = pTempPath + "\\__$temp";
			}
			DirectoryInfo dirTemp = null;
			if (System.IO.Directory.Exists(tempPath))
			{
				dirTemp = new DirectoryInfo(tempPath);
			}
			else
			{
				dirTemp = System.IO.Directory.CreateDirectory(tempPath);
				dirTemp.Attributes = FileAttributes.Hidden;
			}
			// The copy is always named temp.csv and overwrites any earlier one; that name serves
			// both as the schema entry and as the table in the query.
			FileInfo fileTemp = fileRead.CopyTo(tempPath + "\\temp.csv", true);

            string schema = string.Format(Properties.Resources.Schema, fileTemp.Name, pHeader ? "true" : "false", "Delimited(" + pDelimiter + ")", pEncoding.CodePage);

			FileStream fsWrite = new FileStream(tempPath + "\\Schema.ini", FileMode.OpenOrCreate);
			try
			{
				// be careful, if delete the content, you must set filesteam length = 0
				fsWrite.SetLength(0);
				StreamWriter sr = new StreamWriter(fsWrite, Encoding.ASCII);
				sr.Write(schema);
				sr.Flush();
				fsWrite.Flush();
			}
			finally
			{
				if (fsWrite != null)
					fsWrite.Dispose();
			}

			// Dbq points the driver at the temp folder, which holds the copied file and its
			// Schema.ini.
			string driverName = "Driver={Microsoft Text Driver (*.txt; *.csv)};Dbq=" + fileTemp.DirectoryName + ";";
			if (!string.IsNullOrEmpty(pDriverName))
			{
				driverName = "Driver={" + pDriverName + "};Dbq=" + fileTemp.DirectoryName + ";";
			}
			DataTable dt = new DataTable();
			using (
				System.Data.Odbc.OdbcConnection o_Conn = new System.Data.Odbc.OdbcConnection(driverName))
			{
				System.Data.Odbc.OdbcDataAdapter da = new System.Data.Odbc.OdbcDataAdapter(
					"select * from [" + fileTemp.Name + "]", o_Conn);
				da.Fill(dt);
			}
			try
			{
				fileTemp.Delete();
				System.IO.File.Delete(tempPath + "\\Schema.ini");
				System.IO.Directory.Delete(tempPath);
			}
			catch (System.Exception)
			{
			}
			return dt;
		}
	}
}
