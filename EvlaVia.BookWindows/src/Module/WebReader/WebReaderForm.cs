/*
 * Exports the book's selected rows, and the rows of any child tables, into a DataSet and a set of
 * template-built web files. Load reads each template resource into a list of lines and renders a
 * blank PNG. Upload then runs GenerateDataSet, which calls GenerateNewTable; that method renames
 * the fields to c1, c2 and so on, fills display and sort columns, appends formatted fragments to a
 * TemplateParts for each table, and recurses into child tables. GenerateFile writes the DataSet
 * XML, the fragment files and a config XML built by GenerateConfigFile. SetBookInfo and BookPath
 * must be set before Upload, and Load must run first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Web;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Utils;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.VistaDBBook;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Editor.Memo;
using EvlaVia.BookWindows.Editor.Number;
using EvlaVia.BookWindows.Editor.String;
using EvlaVia.BookWindows.Properties;
using Bitmap = System.Drawing.Bitmap;

namespace EvlaVia.BookWindows.Module.WebReader
{
    using Book = EvlaVia.BookCore.Book.BookObject;
    using Table = EvlaVia.BookCore.Book.TableObject;
    using Field = EvlaVia.BookCore.Book.FieldObject;
    using BookDB = EvlaVia.BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection;
    public partial class WebReaderForm : BaseForm
    {
        #region Private Fields

        /// <summary>
        /// Set by Upload just before it calls Close, so FormClosing skips its confirmation prompt;
        /// it is set even when GenerateFile stopped early after an alert.
        /// </summary>
        private bool _NoAsk = false;

        /// <summary>
        /// Root under which GenerateFile creates the hidden "$__temp" folder; when it is empty,
        /// GenerateFile shows an alert and writes nothing.
        /// </summary>
        private String _BookPath = "";

        /// <summary>
        /// Supplies the book file, the table schema and the selected rows; GenerateDataSet reads
        /// RowList[0], so the row list needs at least one entry.
        /// </summary>
        private BookInfo _BookInfo;

        /// <summary>
        /// Schema (Name, Caption, Format, Type, Control) cloned for every "&lt;table&gt;_s"
        /// column-list table; its columns are added in Load, so Clone only yields them after Load
        /// has run.
        /// </summary>
        private DataTable _CommonStructTable = new DataTable();

        /// <summary>
        /// A single control is reused to turn each rich-text memo value into HTML and plain text;
        /// each RtfText assignment replaces the previous document.
        /// </summary>
        private RichEditControl _RichEditControl = new RichEditControl();

        /// <summary>
        /// Holds the fragments for one exported table, one entry per exported field in field order,
        /// appended by WriteTemplateParts; GenerateFile joins each list with no separator.
        /// </summary>
        private class TemplateParts
        {
            public List<string> GridHeader = new List<string>();
            public List<string> GridHeaderFilter = new List<string>();
            public List<string> GridData = new List<string>();

            public List<string> FilterJSColumnType = new List<string>();
            public List<string> FilterJSArray = new List<string>();
            public List<string> FilterJSAddFilter = new List<string>();
        }

        /// <summary>
        /// Fragments for the main table; the three grid lists become the main header, filter and
        /// data files, and the three JS lists become the JS file.
        /// </summary>
        private TemplateParts _TemplateParts = new TemplateParts();
        /// <summary>
        /// Child fragments keyed "Child1", "Child2" and so on; the key and the "D&lt;n&gt;" prefix
        /// are both taken from this dictionary's count, so the numbering runs across the whole
        /// recursion.
        /// </summary>
        private Dictionary<String, TemplateParts> _TemplateChildParts = new Dictionary<string, TemplateParts>();
        
        private List<String> _TemplateGridString = new List<string>();
        private List<String> _TemplateGridNumber = new List<string>();
        private List<String> _TemplateGridDateTime = new List<string>();
        private List<String> _TemplateGridBoolean = new List<string>();
        private List<String> _TemplateGridImage = new List<string>();
        private List<String> _TemplateGridMemo = new List<string>();
        private List<String> _TemplateGridRichText = new List<string>();
        private List<String> _TemplateGridComboBox = new List<string>();
        private List<String> _TemplateGridLink = new List<string>();
        private List<String> _TemplateGridRate = new List<string>();

        private List<String> _TemplateFilterJS = new List<string>();
        private String _TemplateFilterJSTemplate = "";

        /// <summary>
        /// PNG bytes of the blank resource, stored in image cells whose source value is null.
        /// </summary>
        private byte[] _BlankImage;

        private XmlDocument _MainXMLDoc = new XmlDocument();

        /// <summary>
        /// Written, HTML-encoded and trimmed, into the config file's desc element.
        /// </summary>
        private String _TableDescription = "は流れ星に中文 yes <>':\"/\\";

        /// <summary>
        /// Captions of the child tables actually exported, in the order they were found; the count
        /// becomes detail_count and each caption becomes a detail_table element.
        /// </summary>
        private List<String> _ChildTablesList = new List<string>();

        #endregion

        public WebReaderForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before Upload; GenerateDataSet dereferences the stored info without a
        /// null check.
        /// </summary>
        public void SetBookInfo(BookInfo _Info) {
            _BookInfo = _Info;
        }

        private void aClose_Click(object sender, EventArgs e) {
            Close();
        }

        private void WebReaderForm_Load(object sender, EventArgs e) {
            // These five columns match the five values each column-list row receives in
            // GenerateNewTable, in the same order.
            _CommonStructTable.Columns.Add("Name", typeof(String));
            _CommonStructTable.Columns.Add("Caption", typeof(String));
            _CommonStructTable.Columns.Add("Format", typeof(String));
            _CommonStructTable.Columns.Add("Type", typeof(String));
            _CommonStructTable.Columns.Add("Control", typeof(String));
            
            LoadTemplate(_TemplateGridString, Resources.GridViewStringTemplate);
            LoadTemplate(_TemplateGridNumber, Resources.GridViewNumberTemplate);
            LoadTemplate(_TemplateGridDateTime, Resources.GridViewDateTimeTemplate);
            LoadTemplate(_TemplateGridBoolean, Resources.GridViewBooleanTemplate);
            LoadTemplate(_TemplateGridImage, Resources.GridViewImageTemplate);
            LoadTemplate(_TemplateGridMemo, Resources.GridViewMemoTemplate);
            LoadTemplate(_TemplateGridRichText, Resources.GridViewRichTextTemplate);
            LoadTemplate(_TemplateGridComboBox, Resources.GridViewComboBoxTemplate);
            LoadTemplate(_TemplateGridLink, Resources.GridViewLinkTemplate);
            LoadTemplate(_TemplateGridRate, Resources.GridViewRateTemplate);
            LoadTemplate(_TemplateFilterJS, Resources.FilterJSItemTemplate);

            _TemplateFilterJSTemplate = Resources.FilterJSTemplate;
            
            // Save leaves the stream position at the end, so it is reset to 0 before Read; without
            // that, Read copies nothing and the array stays zero-filled.
            using (System.IO.MemoryStream tImg = new System.IO.MemoryStream()) {
                Resources.blank.Save(tImg, System.Drawing.Imaging.ImageFormat.Png);
                tImg.Position = 0;
                _BlankImage = new byte[tImg.Length];
                tImg.Read(_BlankImage, 0, _BlankImage.Length);
            }

            _MainXMLDoc.PreserveWhitespace = true;
        }

        /// <summary>
        /// StringReader.ReadLine strips line terminators and also returns a final line that has
        /// none; an empty template adds no lines, and a later indexed access into the list would
        /// then throw.
        /// </summary>
        private void LoadTemplate(List<String> pList, String pTemplate) {
            using (System.IO.StringReader tLines = new System.IO.StringReader(pTemplate)) {
                while (true) {
                    String tLine = tLines.ReadLine();
                    if (tLine == null) {
                        break;
                    }
                    pList.Add(tLine);
                }
            }
        }

        /// <summary>
        /// The DataSet's name becomes the XML root element; the files use the base name "test"
        /// inside the given category folder, and the form closes afterwards, so the fragment state
        /// gathered in the fields is never reused.
        /// </summary>
        private void aUpload_Click(object sender, EventArgs e) {
            DataSet tDataSet = new DataSet("DataSet");
            GenerateDataSet(tDataSet);
            GenerateFile("test", "學校", tDataSet);
            _NoAsk = true;
            Close();
        }

        /// <summary>
        /// Any answer other than OK cancels the close; after an upload the prompt is skipped.
        /// </summary>
        private void WebReaderForm_FormClosing(object sender, FormClosingEventArgs e) {
            if (!_NoAsk) {
                if (Common.ShowMessage("Do you want to close?", Common.MessageType.Question) != DialogResult.OK) {
                    e.Cancel = true;
                }
            }
        }

        public String BookPath {
            get { return _BookPath; }
            set { _BookPath = value; }
        }
        
        /// <summary>
        /// Returns the concatenated &lt;option&gt; markup for an enabled ComboBoxEditor,
        /// RadioGroupEditor or CheckedListEditor, or "" when the field has none. The control is
        /// matched by a case-insensitive comparison with the type's full name, and its options are
        /// looked up under that same name.
        /// </summary>
        private String GetStringComboBoxOptions(Field pField, Dictionary<String, Object> pControlOptions) {
            String rResult = "";
            List<String> rOptionsList = new List<String>();

            Type tControlType = null;
            if (pField.ControlEnabled && (String.Compare(pField.ControlClassName, typeof(ComboBoxEditor).FullName, true) == 0)) {
                tControlType = typeof(ComboBoxEditor);
            } else if (pField.ControlEnabled && (String.Compare(pField.ControlClassName, typeof(RadioGroupEditor).FullName, true) == 0)) {
                tControlType = typeof(RadioGroupEditor);
            } else if (pField.ControlEnabled && (String.Compare(pField.ControlClassName, typeof(CheckedListEditor).FullName, true) == 0)) {
                tControlType = typeof(CheckedListEditor);
            }

            if (tControlType != null && pControlOptions.ContainsKey(tControlType.FullName)) {
                StringListEditorOption tOption = pControlOptions[tControlType.FullName] as StringListEditorOption;
                foreach (StringListOption tItem in tOption.Options) {
                    // Options with neither caption nor value are dropped; a missing one falls back
                    // to the other, e.g. Caption "Red" and Value "" give <option
                    // value="Red">Red</option>.
                    if (!String.IsNullOrEmpty(tItem.Caption) || !String.IsNullOrEmpty(tItem.Value)) {
                        String tDisplay = !String.IsNullOrEmpty(tItem.Caption) ? tItem.Caption : tItem.Value;
                        String tValue = !String.IsNullOrEmpty(tItem.Value) ? tItem.Value : tItem.Caption;
                        rOptionsList.Add(String.Format("<option value=\"{0}\">{1}</option>", HttpUtility.HtmlEncode(tValue), HttpUtility.HtmlEncode(tDisplay)));
                    }
                }
            }

            // An empty result makes the String case in GenerateNewTable go on to the link check.
            if (rOptionsList.Count > 0) {
                rResult = String.Join(String.Empty, rOptionsList.ToArray());
            }
            return rResult;
        }

        /// <summary>
        /// Returns the marker "Link" for an enabled LinkEditor and "" otherwise; pControlOptions is
        /// not read, and only a non-empty result matters to the caller.
        /// </summary>
        private String GetStringLinkOptions(Field pField, Dictionary<String, Object> pControlOptions) {
            String rResult = "";
            if (pField.ControlEnabled && (String.Compare(pField.ControlClassName, typeof(LinkEditor).FullName, true) == 0)) {
                rResult = "Link";
            }
            return rResult;
        }

        /// <summary>
        /// Returns the ProgressEditor's StepCount as text, e.g. "5", which GenerateNewTable uses as
        /// the rate maximum; it returns "" when the control is not that editor, the options are
        /// missing or the options are of another type.
        /// </summary>
        private String GetNumberRateOptions(Field pField, Dictionary<String, Object> pControlOptions) {
            String rResult = "";
            if (pField.ControlEnabled && (String.Compare(pField.ControlClassName, typeof(ProgressEditor).FullName, true) == 0) && pControlOptions.ContainsKey(typeof(ProgressEditor).FullName)) {
                ProgressEditor.ProgressEditorOptions tOptions = pControlOptions[typeof(ProgressEditor).FullName] as ProgressEditor.ProgressEditorOptions;
                if (tOptions != null) {
                    rResult = tOptions.StepCount.ToString();
                }
            }
            return rResult;
        }

        /// <summary>
        /// Deserializes the field's "control_options" setting through BinaryFormatter with the
        /// custom binder; when the setting is missing, or deserialization throws, the empty
        /// dictionary created above is returned.
        /// </summary>
        private Dictionary<string, object> GetControlOptions(Field pField) {
            Dictionary<string, object> rResult = new Dictionary<string, object>();
            if (pField.BinarySettings.ContainsKey("control_options") && pField.BinarySettings["control_options"] != null) {
                try {
                    // 1024 is only the starting capacity; the stream grows to fit the setting, and
                    // it is rewound to 0 before deserializing.
                    using (MemoryStream tMS = new MemoryStream(1024)) {
                        tMS.Write(pField.BinarySettings["control_options"], 0, pField.BinarySettings["control_options"].Length);
                        tMS.Position = 0;
                        BinaryFormatter tBF = new BinaryFormatter();
                        tBF.Binder = new EvlaVia.BookWindows.Layout.CardViewer.ControlOptionsBinder();
                        rResult = tBF.Deserialize(tMS) as Dictionary<string, object>;
                    }
                } catch (Exception) {
                }
            }
            return rResult;
        }

        /// <summary>
        /// Builds the output table pName, with both ID columns plus the renamed field columns, and
        /// a "&lt;pName&gt;_s" table describing each field. It fills one row per entry of pRows,
        /// then recurses into every child table whose parent is this table. Both tables are added
        /// to pDataSet immediately, so table names must be unique within the DataSet, which the
        /// Child&lt;n&gt; naming provides.
        /// </summary>
        private DataTable GenerateNewTable(TemplateParts pTemplateParts, DataSet pDataSet, String pName, DataTable pTable, Table pTableInfo, DataRow[] pRows, BookDB pDB, String pTablePrefix) {
            Dictionary<string, string> tMapList = new Dictionary<string, string>();
            DataTable rTable = new DataTable(pName);
            // Clone copies only the five-column schema, never rows.
            DataTable tColumnListTable = _CommonStructTable.Clone();
            tColumnListTable.TableName = String.Format("{0}_s", pName);
            pDataSet.Tables.Add(rTable);
            pDataSet.Tables.Add(tColumnListTable);
            // The ID fields keep their original names, so the field loop below adds no column for
            // them.
            rTable.Columns.Add(Book.AutoIDFieldName, typeof(Int64));
            rTable.Columns.Add(Book.AutoIDParentFieldName, typeof(Int64));

            // Records "link", "combobox" or "rate" for each renamed column; the row loop checks it
            // only for "rate".
            Dictionary<String, String> tColumnTypeDict = new Dictionary<string, string>();
            
            // Counts every field, including the ID fields and "$__check", so the numbering has
            // gaps: with fields AutoID, Name and Age in that order, Name becomes c2 and Age c3.
            int tIndex = 1;
            
            foreach(Field tFieldInfo in pTableInfo.Fields.Values) {
                // Each field must have a column with the same name in pTable; the column's
                // DataType is what the column-list row records.
                DataColumn tColumn = pTable.Columns[tFieldInfo.Name];
                String tColumnName = tColumn.ColumnName;
                Dictionary<String, Object> tControlOptions = GetControlOptions(tFieldInfo);
                String tControlOptionsString = "";
                // ID and "$__check" fields keep their source name and produce no template
                // fragments.
                if (String.Compare(tColumn.ColumnName, Book.AutoIDFieldName, true) != 0 &&
                    String.Compare(tColumn.ColumnName, Book.AutoIDParentFieldName, true) != 0 &&
                    String.Compare(tColumn.ColumnName, "$__check", true) != 0)
                {
                    tColumnName = String.Format("c{0}", tIndex);

                    // Every type except Image gets a display column cN and a raw or sort column
                    // cN_s, all typed as strings; Image uses a single byte-array column for both
                    // roles.
                    switch (tFieldInfo.BaseType) { 
                        case FieldBaseType.String:
                            rTable.Columns.Add(tColumnName, typeof(String));
                            rTable.Columns.Add(tColumnName + "_s", typeof(String));
                            tControlOptionsString = GetStringComboBoxOptions(tFieldInfo, tControlOptions);
                            // Precedence is combobox options first, then the link marker, then the
                            // plain string template.
                            if (String.IsNullOrEmpty(tControlOptionsString)) {
                                tControlOptionsString = GetStringLinkOptions(tFieldInfo, tControlOptions);
                                if (String.IsNullOrEmpty(tControlOptionsString)) {
                                    WriteTemplateParts(pTemplateParts, tColumnName, tFieldInfo.Caption, tColumnName + "_s", "string", pTablePrefix, _TemplateGridString, _TemplateFilterJS, tControlOptionsString);
                                } else {
                                    rTable.Columns[tColumnName].DefaultValue = "-";
                                    rTable.Columns[tColumnName + "_s"].DefaultValue = "-";
                                    tColumnTypeDict[tColumnName] = "link";
                                    WriteTemplateParts(pTemplateParts, tColumnName, tFieldInfo.Caption, tColumnName + "_s", "string", pTablePrefix, _TemplateGridLink, _TemplateFilterJS, tControlOptionsString);
                                }
                            } else {
                                tColumnTypeDict[tColumnName] = "combobox";
                                WriteTemplateParts(pTemplateParts, tColumnName, tFieldInfo.Caption, tColumnName + "_s", "string", pTablePrefix, _TemplateGridComboBox, _TemplateFilterJS, tControlOptionsString);
                            }
                            break;
                        case FieldBaseType.Number:
                            rTable.Columns.Add(tColumnName, typeof(String));
                            rTable.Columns.Add(tColumnName + "_s", typeof(String));
                            tControlOptionsString = GetNumberRateOptions(tFieldInfo, tControlOptions);
                            if (String.IsNullOrEmpty(tControlOptionsString)) {
                                WriteTemplateParts(pTemplateParts, tColumnName, tFieldInfo.Caption, tColumnName + "_s", "number", pTablePrefix, _TemplateGridNumber, _TemplateFilterJS, tControlOptionsString);
                            } else {
                                // The StepCount text is parsed back into an int, and a failed
                                // parse leaves 0; it is kept as the DefaultValue so the row loop
                                // can read the maximum back.
                                int tMaxCanUseValue = 0;
                                int.TryParse(tControlOptionsString, out tMaxCanUseValue);

                                rTable.Columns[tColumnName].DefaultValue = tMaxCanUseValue;
                                rTable.Columns[tColumnName + "_s"].DefaultValue = tMaxCanUseValue;
                                tColumnTypeDict[tColumnName] = "rate";
                                WriteTemplateParts(pTemplateParts, tColumnName, tFieldInfo.Caption, tColumnName + "_s", "number", pTablePrefix, _TemplateGridRate, _TemplateFilterJS, tControlOptionsString);
                            }
                            break;
                        case FieldBaseType.DateTime:
                            rTable.Columns.Add(tColumnName, typeof(String));
                            rTable.Columns.Add(tColumnName + "_s", typeof(String));
                            WriteTemplateParts(pTemplateParts, tColumnName, tFieldInfo.Caption, tColumnName + "_s", "datetime", pTablePrefix, _TemplateGridDateTime, _TemplateFilterJS, tControlOptionsString);
                            break;
                        case FieldBaseType.Boolean:
                            rTable.Columns.Add(tColumnName, typeof(String));
                            rTable.Columns.Add(tColumnName + "_s", typeof(String));
                            WriteTemplateParts(pTemplateParts, tColumnName, tFieldInfo.Caption, tColumnName + "_s", "string", pTablePrefix, _TemplateGridBoolean, _TemplateFilterJS, tControlOptionsString);
                            break;
                        case FieldBaseType.Image:
                            rTable.Columns.Add(tColumnName, typeof(Byte[]));
                            WriteTemplateParts(pTemplateParts, tColumnName, tFieldInfo.Caption, tColumnName, "string", pTablePrefix, _TemplateGridImage, _TemplateFilterJS, tControlOptionsString);
                            break;
                        case FieldBaseType.Memo:
                            rTable.Columns.Add(tColumnName, typeof(String));
                            rTable.Columns.Add(tColumnName + "_s", typeof(String));
                            // Memo fields pass cN, not cN_s, as the sort field; the rich-text
                            // template is chosen when the enabled control class matches
                            // case-insensitively.
                            if (tFieldInfo.ControlEnabled && (String.Compare(tFieldInfo.ControlClassName, "EvlaVia.BookWindows.Editor.Memo.RichTextEditor", true) == 0)) {
                                WriteTemplateParts(pTemplateParts, tColumnName, tFieldInfo.Caption, tColumnName, "string", pTablePrefix, _TemplateGridRichText, _TemplateFilterJS, tControlOptionsString);
                            } else {
                                WriteTemplateParts(pTemplateParts, tColumnName, tFieldInfo.Caption, tColumnName, "string", pTablePrefix, _TemplateGridMemo, _TemplateFilterJS, tControlOptionsString);
                            }
                            break;
                    }
                }
                
                // Type is the source column's data type, not the output string column's; Control
                // is "" when the control is disabled.
                tColumnListTable.Rows.Add(new Object[] { 
                    tColumnName,
                    tFieldInfo.Caption,
                    tFieldInfo.DisplayFormat,
                    tColumn.DataType.ToString(),
                    tFieldInfo.ControlEnabled ? tFieldInfo.ControlClassName : ""
                });
                
                // Maps each source field name to its output column name; the ID fields map to
                // themselves.
                tMapList[tFieldInfo.Name] = tColumnName;
                tIndex++;
            }

            {
                // IDs of the exported rows, later joined into the filter that selects child rows.
                List<String> tRowIDList = new List<string>();

                foreach (DataRow tRow in pRows) {
                    // The unboxing cast requires a non-null Int64 ID in every source row.
                    tRowIDList.Add(((Int64)tRow[Book.AutoIDFieldName]).ToString());
                    DataRow tNewRow = rTable.NewRow();
                    tNewRow[Book.AutoIDFieldName] = tRow[Book.AutoIDFieldName];
                    tNewRow[Book.AutoIDParentFieldName] = tRow[Book.AutoIDParentFieldName];

                    foreach (Field tFieldInfo in pTableInfo.Fields.Values) {
                        if (String.Compare(tFieldInfo.Name, Book.AutoIDFieldName, true) == 0 || 
                            String.Compare(tFieldInfo.Name, Book.AutoIDParentFieldName, true) == 0 ||
                            String.Compare(tFieldInfo.Name, "$__check", true) == 0) 
                        {
                            tNewRow[tMapList[tFieldInfo.Name]] = tRow[tFieldInfo.Name];
                        } else {
                            String tColumnName = tMapList[tFieldInfo.Name];
                            switch (tFieldInfo.BaseType) {
                                case FieldBaseType.String:
                                    // The raw text (or "" for null) goes into _s, and a display
                                    // format is applied as "{0:fmt}"; display text longer than 50
                                    // characters is cut to 50 plus "...", so a 60-character value
                                    // shows as 53 characters while _s keeps the full text.
                                    tNewRow[tColumnName + "_s"] = tRow.IsNull(tFieldInfo.Name) ? "" : tRow[tFieldInfo.Name].ToString(); 
                                    if (String.IsNullOrEmpty(tFieldInfo.DisplayFormat)) {
                                        tNewRow[tColumnName] = tRow[tFieldInfo.Name].ToString();
                                    } else {
                                        tNewRow[tColumnName] = String.Format("{0:" + tFieldInfo.DisplayFormat + "}", tRow[tFieldInfo.Name]); 
                                    }
                                    
                                    if (((String)tNewRow[tColumnName]).Length > 50) {
                                        tNewRow[tColumnName] = ((String)tNewRow[tColumnName]).Substring(0, 50) + "...";
                                    }
                                    break;
                                case FieldBaseType.DateTime:
                                    // The fixed "yyyy/MM/dd HH:mm:ss" form sorts as text in
                                    // chronological order; null gives "".
                                    tNewRow[tColumnName + "_s"] = tRow.IsNull(tFieldInfo.Name) ? "" : ((DateTime)tRow[tFieldInfo.Name]).ToString("yyyy/MM/dd HH:mm:ss");
                                    if (!String.IsNullOrEmpty(tFieldInfo.DisplayFormat)) {
                                        tNewRow[tColumnName] = String.Format("{0:" + tFieldInfo.DisplayFormat + "}", tRow[tFieldInfo.Name]);
                                    } else {
                                        tNewRow[tColumnName] = tRow[tFieldInfo.Name].ToString();
                                    }
                                    break;
                                case FieldBaseType.Number:
                                    // Null numbers become "0" in both columns, and a formatted
                                    // display uses the int 0.
                                    tNewRow[tColumnName + "_s"] = tRow.IsNull(tFieldInfo.Name) ? "0" : tRow[tFieldInfo.Name].ToString();
                                    if (!String.IsNullOrEmpty(tFieldInfo.DisplayFormat)) {
                                        tNewRow[tColumnName] = String.Format("{0:" + tFieldInfo.DisplayFormat + "}", tRow.IsNull(tFieldInfo.Name) ? 0 : tRow[tFieldInfo.Name]);
                                    } else {
                                        tNewRow[tColumnName] = tRow.IsNull(tFieldInfo.Name) ? "0" : tRow[tFieldInfo.Name].ToString();
                                    }

                                    // For rate columns the display becomes an integer percentage
                                    // of the value over the stored maximum: value 3 with max 5
                                    // gives 0.6 and then 60, while 1 of 3 gives 33. A maximum of 0
                                    // gives 0, and Convert.ToInt32 rounds a decimal half to even.
                                    if (tColumnTypeDict.ContainsKey(tColumnName) && (String.Compare("rate", tColumnTypeDict[tColumnName], true) == 0)) {
                                        Decimal tMaxCount = Convert.ToInt32(rTable.Columns[tColumnName].DefaultValue);
                                        Decimal tPercentage = 0;
                                        if (tMaxCount > 0) {
                                            tPercentage = Convert.ToDecimal(tNewRow[tColumnName + "_s"]) / tMaxCount;
                                        } else {
                                            tPercentage = 0;
                                        }
                                        tNewRow[tColumnName] = Convert.ToInt32(tPercentage * 100);
                                    }
                                    break;
                                case FieldBaseType.Boolean:
                                    // Null booleans become "False" in both columns, and a
                                    // formatted display uses false.
                                    tNewRow[tColumnName + "_s"] = tRow.IsNull(tFieldInfo.Name) ? "False" : tRow[tFieldInfo.Name].ToString();
                                    if (!String.IsNullOrEmpty(tFieldInfo.DisplayFormat)) {
                                        tNewRow[tColumnName] = String.Format("{0:" + tFieldInfo.DisplayFormat + "}", tRow.IsNull(tFieldInfo.Name) ? false : tRow[tFieldInfo.Name]);
                                    } else {
                                        tNewRow[tColumnName] = tRow.IsNull(tFieldInfo.Name) ? "False" : tRow[tFieldInfo.Name].ToString();
                                    }
                                    break;
                                case FieldBaseType.Image:
                                    // A non-null value that is not a byte array becomes null
                                    // through the as cast.
                                    if (tRow.IsNull(tFieldInfo.Name)) {
                                        tNewRow[tColumnName] = _BlankImage;
                                    } else {
                                        tNewRow[tColumnName] = tRow[tFieldInfo.Name] as Byte[];
                                    }
                                    break;
                                case FieldBaseType.Memo:
                                    // For a non-empty rich-text value, the RTF is loaded into the
                                    // shared control, its HTML is HTML-encoded into the display
                                    // column, and its plain text, cut to 30 characters plus "...",
                                    // goes into _s.
                                    if (!String.IsNullOrEmpty(tRow[tFieldInfo.Name] as String) && tFieldInfo.ControlEnabled && (String.Compare(tFieldInfo.ControlClassName, "EvlaVia.BookWindows.Editor.Memo.RichTextEditor", true) == 0)) {
                                        _RichEditControl.RtfText = (String)tRow[tFieldInfo.Name];
                                        String tHtmlText = _RichEditControl.HtmlText;
                                        String tPlainText = _RichEditControl.Text;
                                        if (tPlainText.Length > 30) {
                                            tPlainText = tPlainText.Substring(0, 30) + "...";
                                        }
                                        // The loop expects the HTML to refer to the n-th image as
                                        // "imgN.img", counting from 1 in document order, and
                                        // replaces each reference with an inline base64 PNG data
                                        // URI; e.g. the second image replaces "img2.img".
                                        int tImgIndex = 1;
                                        foreach (DocumentImage tImg in (IEnumerable) _RichEditControl.Document.GetImages(_RichEditControl.Document.Range)) {
                                            String tImgBase64 = GenerateHTMLImage(tImg);
                                            tHtmlText = tHtmlText.Replace(String.Format("img{0}.img", tImgIndex), String.Format("data:image/png;charset=utf-8;base64,{0}", tImgBase64));
                                            tImgIndex++;
                                        }

                                        tNewRow[tColumnName] = HttpUtility.HtmlEncode(tHtmlText);
                                        tNewRow[tColumnName + "_s"] = tPlainText;
                                    } else {
                                        // Other memos, and empty rich-text values, are wrapped in
                                        // <PRE> tags as-is; _s is cut to 30 characters plus "...".
                                        tNewRow[tColumnName] = "<PRE>" + tRow[tFieldInfo.Name].ToString() + "</PRE>";

                                        if (tRow[tFieldInfo.Name].ToString().Length > 30)
                                        {
                                            tNewRow[tColumnName + "_s"] = tRow[tFieldInfo.Name].ToString().Substring(0, 30) + "...";
                                        } else
                                        {
                                            tNewRow[tColumnName + "_s"] = tRow[tFieldInfo.Name].ToString();
                                        }
                                    }

                                    // Disposing the writer flushes the text before ToArray, which
                                    // still works on the closed MemoryStream; the display value
                                    // ends up as base64 of the writer's encoded bytes.
                                    using (MemoryStream tMS = new MemoryStream(1024)) {
                                        using (StreamWriter tSW = new StreamWriter(tMS)) {
                                            tSW.Write(tNewRow[tColumnName]);
                                        }
                                        String tBase64 = Convert.ToBase64String(tMS.ToArray());
                                        tNewRow[tColumnName] = tBase64;
                                    }
                                    break;
                            }
                        }
                    }
                    rTable.Rows.Add(tNewRow);
                }

                tIndex = 1;

                // Scans every table in the owning book; a ParentTableIndex of 0 or less means the
                // table has no parent.
                foreach (Table tChildTableInfo in pTableInfo.Owner.Tables.Values) {
                    if (tChildTableInfo.ParentTableIndex > 0 && tChildTableInfo.ParentTableIndex == pTableInfo.Index)
                    {
                        // The name and the prefix both come from the dictionary count (before and
                        // after insertion), so the first child found anywhere is Child1 with
                        // prefix D1, and grandchildren take the following numbers.
                        String tChildTableName = String.Format("Child{0}", _TemplateChildParts.Count + 1);
                        // With no exported rows the filter is "false", so child tables are still
                        // read but give no rows; otherwise it reads like "[parentID] in (4,7,9)"
                        // using the parent-ID field name.
                        String tFilterString = tRowIDList.Count > 0 ? String.Format("[{0}] in ({1})", Book.AutoIDParentFieldName, String.Join(",", tRowIDList.ToArray())) : "false";
                        
                        DataTable tChildDataTable = BookData.ReadTable(pDB, tChildTableInfo, tFilterString, "");
                        // A null read skips the child entirely: no fragments, no caption and no
                        // DataSet tables.
                        if (tChildDataTable != null) {
                            _TemplateChildParts[tChildTableName] = new TemplateParts();
                            _ChildTablesList.Add(tChildTableInfo.Caption);
                            // Select() with no arguments passes every row of the child table.
                            GenerateNewTable(_TemplateChildParts[tChildTableName], pDataSet, tChildTableName, tChildDataTable, tChildTableInfo, tChildDataTable.Select(), pDB, String.Format("D{0}", _TemplateChildParts.Count));
                            tIndex++;
                        }
                    }
                }
            }
            return rTable;
        }

        /// <summary>
        /// Returns "" when no PNG bytes are produced, which leaves an empty payload in the data
        /// URI.
        /// </summary>
        private String GenerateHTMLImage(DocumentImage pImage) {
            byte[] tByte = pImage.Image.GetImageBytes(RichEditImageFormat.Png);
            if (tByte != null) {
                return Convert.ToBase64String(tByte);
            }
            return "";
        }

        /// <summary>
        /// The book connection stays open for the whole recursion, because child tables are read
        /// from it, and is disposed afterwards. The first selected row's table is the source, and
        /// all selected rows are exported.
        /// </summary>
        private void GenerateDataSet(DataSet pDataSet) {
            using (BookDB tDB = new BookDB(_BookInfo.Book.FileFullName, "", true)) {
                DataTable tMainTable = GenerateNewTable(_TemplateParts, pDataSet, "Main", _BookInfo.RowList[0].Table, _BookInfo.Table, _BookInfo.RowList.ToArray(), tDB, "");
            }
        }

        /// <summary>
        /// Any failure to obtain or create a folder shows the same alert and returns before
        /// anything is written. Otherwise it writes the XML, the main fragment files, the JS file,
        /// the child fragment files and then the config file, deleting stale copies first.
        /// </summary>
        private void GenerateFile(String pName, String pCategory, DataSet pDataSet) {
            if (String.IsNullOrEmpty(BookPath)) {
                Common.ShowMessage("Cannot create temp folder!", Common.MessageType.Alert);
                return;
            }

            String rFolderName = Path.Combine(BookPath, "$__temp");

            if (!Directory.Exists(rFolderName)) {
                try {
                    DirectoryInfo tInfo = Directory.CreateDirectory(rFolderName);
                    tInfo.Attributes = FileAttributes.Hidden;
                } catch (Exception) {
                    Common.ShowMessage("Cannot create temp folder!", Common.MessageType.Alert);
                    return;
                }
            }

            // Without a category, the files go directly into "$__temp".
            String tCategoryFolderName = rFolderName;

            if (!String.IsNullOrEmpty(pCategory)) {
                tCategoryFolderName = Path.Combine(tCategoryFolderName, pCategory);

                if (!Directory.Exists(tCategoryFolderName))
                {
                    try
                    {
                        Directory.CreateDirectory(tCategoryFolderName);
                    }
                    catch (Exception)
                    {
                        Common.ShowMessage("Cannot create temp folder!", Common.MessageType.Alert);
                        return;
                    }
                }
            }
            
            // The XML is written before the other files, so an exception here leaves the fragment
            // and config files unwritten.
            pDataSet.WriteXml(Path.Combine(tCategoryFolderName, pName + ".xml"));
            
            String tHeader = Path.Combine(tCategoryFolderName, pName + "-header.php");
            String tFilterHeader = Path.Combine(tCategoryFolderName, pName + "-filter.php");
            String tData = Path.Combine(tCategoryFolderName, pName + "-data.php");
            String tFilterJSFile = Path.Combine(tCategoryFolderName, pName + "-js.js");
            String tConfigFile = Path.Combine(tCategoryFolderName, pName + "-config.ini");

            if (File.Exists(tHeader))
            {
                File.Delete(tHeader);
            }

            if (File.Exists(tFilterHeader))
            {
                File.Delete(tFilterHeader);
            }

            if (File.Exists(tData))
            {
                File.Delete(tData);
            }

            if (File.Exists(tFilterJSFile))
            {
                File.Delete(tFilterJSFile);
            }

            if (File.Exists(tConfigFile))
            {
                File.Delete(tConfigFile);
            }

            using (StreamWriter tSW = new StreamWriter(tHeader, false, Encoding.UTF8)) {
                tSW.Write(String.Join("", _TemplateParts.GridHeader.ToArray()));
            }

            using (StreamWriter tSW = new StreamWriter(tFilterHeader, false, Encoding.UTF8))
            {
                tSW.Write(String.Join("", _TemplateParts.GridHeaderFilter.ToArray()));
            }

            using (StreamWriter tSW = new StreamWriter(tData, false, Encoding.UTF8))
            {
                tSW.Write(String.Join("", _TemplateParts.GridData.ToArray()));
            }

            using (StreamWriter tSW = new StreamWriter(tFilterJSFile, false, Encoding.ASCII)) {
                // Only the main table's parts feed the JS file: column-type declarations first,
                // then refreshFilter, which runs the filter-array statements, registers the region
                // observer, clears the filters, adds one filter per field and reapplies them.
                String tFilterHeaderString = String.Join("", _TemplateParts.FilterJSColumnType.ToArray()) +
                                @"var defaultFilterInputValues = Array();

                                function refreshFilter()
                                { " + String.Join("", _TemplateParts.FilterJSArray.ToArray()) + @"Spry.Data.Region.addObserver('gridView', gridViewRegionCallback);
                                    dsMain.removeAllFilters();" + String.Join("", _TemplateParts.FilterJSAddFilter.ToArray()) + @"dsMain.applyFilters();
                                }";

                tSW.Write(tFilterHeaderString);
            }

            // Child files are numbered d1, d2 and so on in the dictionary's enumeration order,
            // alongside the Child<n> keys.
            int ci = 1;
            foreach(String tKey in _TemplateChildParts.Keys)
            {
                String tHeaderFile = Path.Combine(tCategoryFolderName, pName + String.Format("-header-d{0}.php", ci));
                String tFilterHeaderFile = Path.Combine(tCategoryFolderName, pName + String.Format("-filter-d{0}.php", ci));
                String tDataFile = Path.Combine(tCategoryFolderName, pName + String.Format("-data-d{0}.php", ci));

                if (File.Exists(tHeaderFile))
                {
                    File.Delete(tHeaderFile);
                }

                if (File.Exists(tFilterHeaderFile))
                {
                    File.Delete(tFilterHeaderFile);
                }

                if (File.Exists(tDataFile))
                {
                    File.Delete(tDataFile);
                }

                using (StreamWriter tSW = new StreamWriter(tHeaderFile, false, Encoding.UTF8))
                {
                    tSW.Write(String.Join("", _TemplateChildParts[tKey].GridHeader.ToArray()));
                }

                using (StreamWriter tSW = new StreamWriter(tFilterHeaderFile, false, Encoding.UTF8))
                {
                    tSW.Write(String.Join("", _TemplateChildParts[tKey].GridHeaderFilter.ToArray()));
                }

                using (StreamWriter tSW = new StreamWriter(tDataFile, false, Encoding.UTF8))
                {
                    tSW.Write(String.Join("", _TemplateChildParts[tKey].GridData.ToArray()));
                }

                ci++;
            }

            // The config file is saved last and reflects _ChildTablesList as filled during
            // GenerateDataSet.
            XmlDocument tConfigXMLDoc = GenerateConfigFile();
            tConfigXMLDoc.Save(tConfigFile);
        }

        /// <summary>
        /// Builds a config document holding an XML declaration, a desc element, detail_count and
        /// one detail_table per exported child caption.
        /// </summary>
        private XmlDocument GenerateConfigFile() {
            XmlDocument rResult = new XmlDocument();
            rResult.PreserveWhitespace = true;
            rResult.AppendChild(rResult.CreateXmlDeclaration("1.0", "utf-8", "yes"));
            XmlElement tRoot = rResult.CreateElement("config");
            rResult.AppendChild(tRoot);
            XmlElement tDesc = rResult.CreateElement("desc");
            // InnerText escapes XML characters itself, so HTML-encoding here stores a double
            // escape: "<" becomes "&lt;" and is saved as "&amp;lt;".
            tDesc.InnerText = HttpUtility.HtmlEncode(_TableDescription).Trim();
            tRoot.AppendChild(tDesc);
            XmlElement tDetailCount = rResult.CreateElement("detail_count");
            tDetailCount.InnerText = _ChildTablesList.Count.ToString();
            tRoot.AppendChild(tDetailCount);
            XmlElement tDetailTables = rResult.CreateElement("detail_tables");
            tRoot.AppendChild(tDetailTables);

            foreach (String tTableName in _ChildTablesList) {
                XmlElement tItem = rResult.CreateElement("detail_table");
                tItem.InnerText = HttpUtility.HtmlEncode(tTableName).Trim();
                tDetailTables.AppendChild(tItem);
            }

            return rResult;
        }

        /// <summary>
        /// Each template line is a composite format string: {0} HTML-encoded caption, {1} field,
        /// {2} sort field, {3} "{field}", {4} "{sort}", {5} "input_field", {6} type, {7}
        /// "{ds_RowID}", {8} table prefix, {9} control options. The JS lines get only {0} to {6},
        /// and any literal braces in the templates must be doubled.
        /// </summary>
        private void WriteTemplateParts(TemplateParts pParts, String pFieldName, String pCaption, String pSortFieldName, String pFieldType, String pTablePrefix, List<String> pTemplateGridList, List<String> pTemplateFilterJSList, String pControlOptionsString)
        {
            pCaption = HttpUtility.HtmlEncode(pCaption);
            pParts.GridHeader.Add(String.Format(pTemplateGridList[0], pCaption, pFieldName, pSortFieldName, "{" + pFieldName + "}", "{" + pSortFieldName + "}", "input_" + pFieldName, pFieldType, "{ds_RowID}", pTablePrefix, pControlOptionsString));
            pParts.GridHeaderFilter.Add(String.Format(pTemplateGridList[1], pCaption, pFieldName, pSortFieldName, "{" + pFieldName + "}", "{" + pSortFieldName + "}", "input_" + pFieldName, pFieldType, "{ds_RowID}", pTablePrefix, pControlOptionsString));
            pParts.GridData.Add(String.Format(pTemplateGridList[2], pCaption, pFieldName, pSortFieldName, "{" + pFieldName + "}", "{" + pSortFieldName + "}", "input_" + pFieldName, pFieldType, "{ds_RowID}", pTablePrefix, pControlOptionsString));
            pParts.FilterJSColumnType.Add(String.Format(pTemplateFilterJSList[0], pCaption, pFieldName, pSortFieldName, "{" + pFieldName + "}", "{" + pSortFieldName + "}", "input_" + pFieldName, pFieldType));
            pParts.FilterJSArray.Add(String.Format(pTemplateFilterJSList[1], pCaption, pFieldName, pSortFieldName, "{" + pFieldName + "}", "{" + pSortFieldName + "}", "input_" + pFieldName, pFieldType));
            // Every filter is wrapped in dsMain.addFilter(function(ds, row, index) { ... }),
            // including the filters gathered for child parts.
            pParts.FilterJSAddFilter.Add("dsMain.addFilter(function(ds, row, index) { " + String.Format(pTemplateFilterJSList[2], pCaption, pFieldName, pSortFieldName, "{" + pFieldName + "}", "{" + pSortFieldName + "}", "input_" + pFieldName, pFieldType) + " });");
        }
    }
}
