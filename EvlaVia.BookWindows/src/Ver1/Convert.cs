/*
 * Turns a report held as a config file plus a layout file into a Report plugin object for a book.
 * The table index comes from the config XML. The layout is rebound to that table and to its first
 * child table by caption, then saved to bytes and packed with the index into serialized
 * ReportData.
 */
using System;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.Plugin;
using System.Windows.Forms;
using EvlaVia.BookWindows.BookItem.Report;
using EvlaVia.BookWindows.Plugin.Report;
using System.Xml;
using System.IO;

namespace EvlaVia.BookWindows.Ver1
{
    using Book = EvlaVia.BookCore.Book.BookObject;
    using Table = EvlaVia.BookCore.Book.TableObject;
    using BaseData = EvlaVia.BookCore.Book.Plugin.BasePluginObject;
    public static class Convert
    {
        /// <summary>
        /// 轉換報表
        /// </summary>
        /// <param name="pNewBook"></param>
        /// <param name="pNewName"></param>
        /// <param name="pConfigFile"></param>
        /// <param name="pReportFile"></param>
        /// <returns></returns>
        public static BaseData ConvertReport(Book pNewBook, string pNewName, string pConfigFile, string pReportFile)
        {

            DefaultReport vReport = new DefaultReport();
            ReportData vRepData = new ReportData();
            // -1 stays the index when the config is empty or has no TableIndex element.
            vRepData.TableIndex = -1;
            vRepData.Caption = pNewName;

            #region --- 表格索引 ---

            string vXmlConfig = "";
            using (StreamReader vSr = new StreamReader(pConfigFile))
            {
                vXmlConfig = vSr.ReadToEnd();
            }

            if (!string.IsNullOrEmpty(vXmlConfig))
            {
                XmlDocument vDoc = new XmlDocument();
                // A null resolver keeps the XML loader from fetching external DTDs or entities.
                vDoc.XmlResolver = null;
                vDoc.LoadXml(vXmlConfig);
                XmlNodeList vTableIndex = vDoc.GetElementsByTagName("TableIndex");
                if (vTableIndex.Count > 0)
                {
                    int vI = -1;
                    string vStr = vTableIndex[0].InnerText;
                    // Only the first TableIndex element is read. TryParse sets vI to 0 on failure,
                    // so text '3' yields index 3 while 'abc' yields 0, not -1.
                    Int32.TryParse(vStr, out vI);
                    vRepData.TableIndex = vI;
                }
            }
            #endregion

            #region --- 報表資料 ---

            using (MemoryStream vMs = new MemoryStream(1024))
            {
                using (StreamReader vSr = new StreamReader(pReportFile))
                {
                    vReport.LoadLayout(vSr.BaseStream);
                    string vChildTableCaption = "";
                    // The first table whose ParentTableIndex equals the report's index supplies
                    // the child caption; if none matches, the caption stays empty.
                    foreach (Table vT in pNewBook.Tables.Values)
                    {
                        if (vT.ParentTableIndex == vRepData.TableIndex)
                        {
                            vChildTableCaption = vT.Caption;
                            break;
                        }
                    }
                    // Rebinding happens only when the book has a table under that index, so for an
                    // index of -1 or one the book lacks, the layout keeps its bindings as loaded.
                    if (pNewBook.Tables.ContainsKey(vRepData.TableIndex))
                    {
                        vReport.AdjustBinding("", pNewBook.Tables[vRepData.TableIndex].Caption, vChildTableCaption);
                    }
                    vReport.SaveLayout(vMs);
                }
                vRepData.Report = vMs.ToArray();
            }
            #endregion

            // The collection initializer adds the index to the list the new Report already holds
            // rather than assigning a new list.
            return new Report()
            {
                Name = pNewName,
                TableIndexList =
                { 
                    vRepData.TableIndex
                },
                Data = vRepData.Serialize(),
            };
        }
    }
}
