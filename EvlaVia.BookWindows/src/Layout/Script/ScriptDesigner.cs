using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.VistaDBBook;
using static EvlaVia.BookCore.VistaDBBook.BookSettings;
using EvlaVia.BookWindows.Base;

namespace EvlaVia.BookWindows.Layout.Script
{
    using Table = EvlaVia.BookCore.Book.TableObject;
    using BookDB = EvlaVia.BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection;
    /// <summary>
    /// User control that shows table scripts in tabs, each holding a ScriptEditor, and has static
    /// helpers that save and load a table's scripts in its book database as custom settings.
    /// </summary>
    public class ScriptDesigner : Base.UserControl
    {
        private IContainer components;
        private XtraTabControl aMainTab;
        private XtraTabPage aMainScriptPage;
        private ScriptEditor aEditor;

        public ScriptDesigner()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a single tab page titled "OnBookOpening" whose ScriptEditor fills it. Layout is
        /// suspended while the controls are set up and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            aMainTab = new XtraTabControl();
            aMainScriptPage = new XtraTabPage();
            aEditor = new ScriptEditor();
            ((ISupportInitialize)aMainTab).BeginInit();
            aMainTab.SuspendLayout();
            aMainScriptPage.SuspendLayout();
            SuspendLayout();
            // 
            // aMainTab
            // 
            aMainTab.AppearancePage.Header.Options.UseTextOptions = true;
            aMainTab.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            aMainTab.Dock = DockStyle.Fill;
            aMainTab.Location = new System.Drawing.Point(5, 5);
            aMainTab.Name = "aMainTab";
            aMainTab.SelectedTabPage = aMainScriptPage;
            aMainTab.Size = new System.Drawing.Size(616, 467);
            aMainTab.TabIndex = 0;
            aMainTab.TabPages.AddRange(new XtraTabPage[] { aMainScriptPage });
            aMainTab.TabPageWidth = 100;
            // 
            // aMainScriptPage
            // 
            aMainScriptPage.Controls.Add(aEditor);
            aMainScriptPage.Name = "aMainScriptPage";
            aMainScriptPage.Size = new System.Drawing.Size(609, 438);
            aMainScriptPage.Text = "OnBookOpening";
            // 
            // aEditor
            // 
            aEditor.Dock = DockStyle.Fill;
            aEditor.FormWindowState = FormWindowState.Normal;
            aEditor.Location = new System.Drawing.Point(0, 0);
            aEditor.Name = "aEditor";
            aEditor.Size = new System.Drawing.Size(609, 438);
            aEditor.TabIndex = 0;
            // 
            // ScriptDesigner
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            Controls.Add(aMainTab);
            Name = "ScriptDesigner";
            Padding = new Padding(5);
            Size = new System.Drawing.Size(626, 477);
            ((ISupportInitialize)aMainTab).EndInit();
            aMainTab.ResumeLayout(false);
            aMainScriptPage.ResumeLayout(false);
            ResumeLayout(false);
        }

        #region Private Methods And Property

        /// <summary>
        /// Lets BinaryFormatter resolve only System.String. Any other type name in a stored script
        /// blob throws SerializationException, so loading fails instead of building another object.
        /// </summary>
        private sealed class ScriptStringBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(string).FullName)
                {
                    return typeof(string);
                }
                throw new SerializationException(String.Format("The type [{0}] is not allowed in a script.", typeName));
            }
        }

        #endregion

        #region Public Methods And Property

        /// <summary>
        /// Writes one setting entry per dictionary key under the name "$_script_{table
        /// index}_{key}". For example, table index 3 with key "OnBookOpening" gives
        /// "$_script_3_OnBookOpening".
        /// </summary>
        public static void SaveTableScript(Table pTable, Dictionary<string, string> pScripts)
        {
            using (BookDB lSourceDB = new BookDB(pTable.Owner.FileFullName, "", false))
            {
                foreach (string lKey in pScripts.Keys)
                {
                    string lReportName = String.Format("$_script_{0}_{1}", pTable.Index, lKey);
                    byte[] lBuf = null;
                    // A null or empty script leaves lBuf null, so the entry is stored with no
                    // binary value. GetTableScriptList reads that back as "".
                    if (!string.IsNullOrEmpty(pScripts[lKey]))
                    {
                        using (MemoryStream lTempStream = new MemoryStream(2048))
                        {
                            BinaryFormatter formatter = new BinaryFormatter();
                            formatter.Serialize(lTempStream, pScripts[lKey]);
                            lBuf = lTempStream.ToArray();
                        }
                    }
                    List<SettingKeyPair> lSettings = new List<SettingKeyPair>();
                    lSettings.Add(new SettingKeyPair("script", lBuf));
                    // Removing before saving replaces any earlier entry with the same name instead
                    // of adding to it.
                    BookSettings.RemoveCustomSettings(lSourceDB, lReportName);
                    BookSettings.SaveCustomSettings(lSourceDB, lReportName, lSettings);
                }
            }
        }

        /// <summary>
        /// Returns an empty dictionary for a null table. Otherwise it reads every setting group
        /// whose name matches the table's pattern and maps each script key to its text.
        /// </summary>
        public static Dictionary<string, string> GetTableScriptList(Table pTable)
        {
            Dictionary<string, string> retv = new Dictionary<string, string>();
            if (pTable != null)
            {
                string lQueryPattern = String.Format("$_script_{0}_%", pTable.Index);
                using (BookDB lDB = new BookDB(pTable.Owner.FileFullName, "", true))
                {
                    Dictionary<string, List<SettingKeyPair>> lKeys = BookSettings.LoadCustomPatternSettings(lDB, lQueryPattern);
                    foreach (string lKey in lKeys.Keys)
                    {
                        // Cuts at the position of "%" in the pattern to recover the key. For index
                        // 3 the pattern is "$_script_3_%" with "%" at 11, so
                        // "$_script_3_OnBookOpening" yields "OnBookOpening".
                        string lTempKey = lKey.Substring(lQueryPattern.LastIndexOf("%"));
                        foreach (SettingKeyPair lCitem in lKeys[lKey])
                        {
                            // Only entries whose StringValue is "script", ignoring case, are read.
                            // If a group has several, the last one wins for that key.
                            if (string.Compare(lCitem.StringValue, "script", true) == 0)
                            {
                                string lScript = "";
                                if (lCitem.BinaryValue != null)
                                {
                                    using (MemoryStream lMemoryStream = new MemoryStream(lCitem.BinaryValue))
                                    {
                                        BinaryFormatter formatter = new BinaryFormatter();
                                        // The binder must be set before Deserialize so that only
                                        // string payloads are accepted.
                                        formatter.Binder = new ScriptStringBinder();
                                        lScript = (string)formatter.Deserialize(lMemoryStream);
                                    }
                                }
                                retv[lTempKey] = lScript;
                            }
                        }
                    }
                }
            }
            return retv;
        }

        /// <summary>
        /// Returns the MemoEdit of the selected tab's first control. It returns null when no tab is
        /// selected or when that control is not a ScriptEditor.
        /// </summary>
        [Browsable(false)]
        public MemoEdit Editor
        {
            get
            {
                if (aMainTab.SelectedTabPage != null)
                {
                    ScriptEditor lEditorInTab = aMainTab.SelectedTabPage.Controls[0] as ScriptEditor;
                    if (lEditorInTab != null)
                    {
                        return lEditorInTab.Editor;
                    }
                    return null;
                }
                return null;
            }
        }

        #endregion

    }
}
