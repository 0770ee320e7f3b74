/*
 * Provides static Windows Forms helpers for book editing. They copy a book file together with its
 * companion ".data" folder, and show open, save and folder dialogs that return the chosen path or
 * "" when not confirmed with OK. They also edit grid format conditions and table summary rows
 * through a shared collection form. The summary form wires button editors that open
 * ShowExpressionEditor. The format condition form relies on OnAddNewItemButtonClicked reading the
 * form's Tag, so Tag must be set before the dialog is shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Common;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Book.Script;
using EvlaVia.BookWindows.DevControl;

namespace EvlaVia.BookWindows.General
{
    /// <summary>
    /// Stateless: every member builds its own dialog or form per call, and results are passed back
    /// only through return values or the objects handed in.
    /// </summary>
    public static class Utilities
    {
        #region File Dialogs
        /// <summary>
        /// Copy the book file and all related images/objects
        /// </summary>
        /// <param name="pSource"></param>
        /// <param name="pTarget"></param>
        /// <returns></returns>
        static public bool CopyBookFiles( string pSource, string pTarget )
        {
            // Stays false when the source file does not exist; exceptions from copying propagate
            // to the caller instead of producing false.
            bool Result = false;

            System.IO.FileInfo SourceFileInfo = new System.IO.FileInfo(pSource);
            // The source's base name locates the companion folder beside it. For example, if this
            // yields "Sales", the folder looked for is "Sales.data" in the source directory.
            string SourceFileName = EvlaVia.BookCore.Common.Utilities.GetFileNameOnly(SourceFileInfo.Name);

            // A missing source returns false without creating or touching the target.
            if ( SourceFileInfo.Exists )
            {
                try
                {
                    // The overwrite flag is true, so an existing target file is replaced rather
                    // than causing an exception.
                    System.IO.FileInfo TargetFileInfo = SourceFileInfo.CopyTo(pTarget, true);
                    if (TargetFileInfo.Exists)
                    {
                        string TargetFileName = EvlaVia.BookCore.Common.Utilities.GetFileNameOnly(TargetFileInfo.Name);
                        // The companion folder names for source and target are built separately,
                        // so copying "Sales" to "Copy" moves "Sales.data" content into
                        // "Copy.data".
                        string SourceFrameWork = System.IO.Path.Combine(SourceFileInfo.DirectoryName, SourceFileName + ".data");
                        string TargetFrameWork = System.IO.Path.Combine(TargetFileInfo.DirectoryName, TargetFileName + ".data");
                        // The companion folder is optional; when it is absent the method still
                        // returns true after copying only the book file.
                        if (System.IO.Directory.Exists(SourceFrameWork))
                        {
                            // Searches recursively, so nested subfolders of the companion folder
                            // are included.
                            string[] Files = System.IO.Directory.GetFiles(SourceFrameWork, "*.*", System.IO.SearchOption.AllDirectories);
                            foreach (string File in Files)
                            {
                                // Strips the source folder path plus one separator to get the
                                // relative path. Example: folder "C:\b\Sales.data" and file
                                // "C:\b\Sales.data\img\a.png" give "img\a.png", which maps to
                                // "D:\x\Copy.data\img\a.png".
                                System.IO.FileInfo FileInfo = new System.IO.FileInfo(System.IO.Path.Combine(TargetFrameWork, File.Substring(SourceFrameWork.Length + 1)));
                                // File.Copy does not create directories, so each target subfolder
                                // is created before its first file is copied.
                                if (!FileInfo.Directory.Exists) FileInfo.Directory.Create();
                                System.IO.File.Copy(File, FileInfo.FullName, true);
                            }
                        }
                        // Reached only after the book file and every companion file have been
                        // copied without an exception.
                        Result = true;
                    }
                }
                catch( Exception ex )
                {
                    throw (ex);
                }

            }

            return Result;
        }

        /// <summary>
        /// Show the Save Dialog of Book File
        /// </summary>
        /// <param name="pDefault"></param>
        /// <returns></returns>
        static public string ShowSaveBookDialog(string pDefault)
        {

            // CheckFileExists false lets the user type a new name, while OverwritePrompt makes the
            // dialog confirm before returning an existing file.
            SaveFileDialog _SaveFileDialog = new SaveFileDialog();
            _SaveFileDialog.CheckFileExists = false;
            _SaveFileDialog.CheckPathExists = true;
            _SaveFileDialog.OverwritePrompt = true;
            _SaveFileDialog.Filter = "Book Files (*.esb)|*.esb|All Files (*.*)|*.*";
            if (!string.IsNullOrEmpty(pDefault)) _SaveFileDialog.FileName = pDefault;
            // Any result other than OK, such as Cancel, falls through to the empty string, which
            // callers must treat as "no selection".
            if (_SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                return _SaveFileDialog.FileName;
            }

            return "";
        }

        /// <summary>
        /// Show the open Dialog of Book File
        /// </summary>
        /// <param name="pDefault"></param>
        /// <returns></returns>
        static public string ShowOpenBookDialog(string pDefault)
        {
            // Single selection only, so FileName holds exactly one path on OK.
            OpenFileDialog _OpenFileDialog = new OpenFileDialog();
            _OpenFileDialog.Multiselect = false;
            _OpenFileDialog.ShowReadOnly = false;
            _OpenFileDialog.Filter = "Book Files (*.esb)|*.esb|All Files (*.*)|*.*";
            if (!string.IsNullOrEmpty(pDefault)) _OpenFileDialog.FileName = pDefault;
            if (_OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                return _OpenFileDialog.FileName;
            }

            return "";
        }

        #endregion

        #region  Misc...
        /// <summary>
        /// Same behaviour as ShowSaveBookDialog, but the caller supplies the filter in the dialog's
        /// "Description|pattern" pair syntax.
        /// </summary>
        public static string ShowSaveFileDialog(string pDefault,string pFilter)
        {

            SaveFileDialog _SaveFileDialog = new SaveFileDialog();
            _SaveFileDialog.CheckFileExists = false;
            _SaveFileDialog.CheckPathExists = true;
            _SaveFileDialog.OverwritePrompt = true;
            _SaveFileDialog.Filter = pFilter;
            if (!string.IsNullOrEmpty(pDefault)) _SaveFileDialog.FileName = pDefault;
            if (_SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                return _SaveFileDialog.FileName;
            }

            return "";
        }
        /// <summary>
        /// Same behaviour as ShowOpenBookDialog, with a caller-supplied filter; returns "" unless
        /// the user confirms with OK.
        /// </summary>
        public static string ShowOpenFileDialog(string pDefault, string pFilter )
        {
            OpenFileDialog _OpenFileDialog = new OpenFileDialog();
            _OpenFileDialog.Multiselect = false;
            _OpenFileDialog.ShowReadOnly = false;
            _OpenFileDialog.Filter = pFilter;
            if (!string.IsNullOrEmpty(pDefault)) _OpenFileDialog.FileName = pDefault;
            if (_OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                return _OpenFileDialog.FileName;
            }

            return "";
        }
        /// <summary>
        /// RootFolder limits browsing to that special folder's tree, and a non-empty pDefault
        /// preselects a path; returns "" unless confirmed with OK.
        /// </summary>
        public static string ShowOpenFolderDialog(string pDefault, string pTitle="Please select a folder"
            , Environment.SpecialFolder pRootFolder = Environment.SpecialFolder.Desktop
            , bool pShowCreateButton = false)
        {
            FolderBrowserDialog _FolderBrowserDialog = new FolderBrowserDialog();
            _FolderBrowserDialog.Description = pTitle;
            _FolderBrowserDialog.RootFolder = pRootFolder;
            _FolderBrowserDialog.ShowNewFolderButton = pShowCreateButton;
            if (!string.IsNullOrEmpty(pDefault)) _FolderBrowserDialog.SelectedPath = pDefault;
            if (_FolderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                return _FolderBrowserDialog.SelectedPath;
            }

            return "";
        }
        #endregion

        #region  Format Condition Form
        /// <summary>
        /// For the grid view create new format condition
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void OnAddNewItemButtonClicked(object sender, EventArgs e)
        {
            //Handle the Add new Item
            BaseCollectionForm _CollectionForm = sender as BaseCollectionForm;
            // The Tag is set by ShowFormatConditionForm before the dialog opens; if it is not a
            // FormatConditionStyle, the click adds nothing.
            FormatConditionStyle _CollectionOwner = _CollectionForm.Tag as FormatConditionStyle;

            if( _CollectionOwner!=null)
            {
                // The new condition goes into both the owner's collection and the form's list, so
                // the two stay in step while editing.
                FormatConditionStyle.FormatCondition NewItem = new FormatConditionStyle.FormatCondition();
                _CollectionOwner.Collection.Add(NewItem);
                _CollectionForm.AddNewItem(NewItem);
            }
        }
        /// <summary>
        /// Show the style format condition form for grid view
        /// </summary>
        /// <param name="pGridView"></param>
        /// <returns></returns>
        public static bool ShowFormatConditionForm(GridView pGridView)
        {

            bool Result = false;
            // Wraps pGridView; its Collection supplies the conditions loaded into the form for
            // editing.
            FormatConditionStyle _FormatConditionStyle = new FormatConditionStyle(pGridView);

            using (BaseCollectionForm _CollectionForm = new BaseCollectionForm())
            {
                // The form's import/export controls are hidden because this editor only edits in
                // place.
                _CollectionForm.HideImportExport();
                _CollectionForm.Text = "Style Format Condition";
                _CollectionForm.Tag = _FormatConditionStyle;

                // DisableTextEditor restricts the column cell to picking from the dropdown, so
                // only listed field names or the empty entry can be chosen.
                RepositoryItemComboBox RepositoryColumnName = new RepositoryItemComboBox();
                RepositoryColumnName.TextEditStyle = TextEditStyles.DisableTextEditor;

                // The leading empty entry lets a condition have no column.
                RepositoryColumnName.Items.Add("");

                List<String> ListColumnName = new List<string>();
                foreach( GridColumn _Column in pGridView.Columns )
                {
                    // The check field is skipped with a case-insensitive comparison, so it never
                    // appears as a choice.
                    if (String.Compare(_Column.FieldName, BookObject.FieldNameCheck, true) == 0) continue;

                    ListColumnName.Add(_Column.FieldName);
                }
                // Sorted alphabetically; the empty entry stays first because it was added before
                // the range.
                ListColumnName.Sort();

                RepositoryColumnName.Items.AddRange(ListColumnName.ToArray());

                // Registered under the key "ColumnName", the editor used for the items' column
                // name cells.
                _CollectionForm.EditorCollection.Add("ColumnName", RepositoryColumnName);

                // The handler is static and receives the form as sender, which is how it reaches
                // the Tag set above.
                _CollectionForm.AddNewItemButtonClicked += new EventHandler(OnAddNewItemButtonClicked);

                //Load current collection as the list to edit
                List<object> _CollectionList = new List<object>();
                foreach (object _Item in _FormatConditionStyle.Collection)
                {
                    // The cast throws InvalidCastException if the collection holds anything other
                    // than FormatCondition.
                    FormatConditionStyle.FormatCondition _Condition = ( FormatConditionStyle.FormatCondition)_Item;
                    _CollectionList.Add(_Condition);
                }

                //Add No data item
                if (!(_CollectionList.Count > 0))
                {
                    // An empty grid still opens with one blank condition; it is added to the style
                    // collection as well so later additions stay consistent.
                    FormatConditionStyle.FormatCondition _NewCondition = new FormatConditionStyle.FormatCondition();
                    _FormatConditionStyle.Collection.Add(_NewCondition);
                    _CollectionList.Add(_NewCondition);
                }

                _CollectionForm.LoadCollection(_CollectionList);


                // On Cancel the grid's existing format conditions are left untouched.
                if (_CollectionForm.ShowDialog() == DialogResult.OK)
                {
                    // BeginUpdate/EndUpdate batch the clear and re-add into one refresh. Clearing
                    // first means conditions deleted in the form are removed from the grid.
                    pGridView.BeginUpdate();
                    pGridView.FormatConditions.Clear();

                    //copy all back to the grid view
                    foreach( Object _Item in _CollectionForm.GetCollection() )
                    {
                        FormatConditionStyle.FormatCondition Item = (FormatConditionStyle.FormatCondition)_Item;

                        // The edited item is used directly as the grid's style condition. Its
                        // Column is resolved by field name, so an empty or unknown name leaves it
                        // without a column.
                        DevExpress.XtraGrid.StyleFormatCondition NewStyle = Item;
                        NewStyle.Column = pGridView.Columns.ColumnByFieldName(Item.ColumnName);
                        pGridView.FormatConditions.Add(NewStyle);
                    }
                    pGridView.EndUpdate();

                    Result = true;
                }
            }
            

            return Result;
        }

        #endregion  Format Condition

        #region Summary Collection Form
        /// <summary>
        /// Show summary collection form to edit the summary  row collection
        /// </summary>
        /// <param name="pSummaryObject"></param>
        /// <param name="pTableObject"></param>
        /// <returns></returns>
        public static bool ShowSummaryCollectionForm(SummaryObject pSummaryObject,TableObject pTableObject)
        {
            // Stays false unless the user confirms with OK.
            bool Result = false;

            using (BaseCollectionForm _CollectionForm = new BaseCollectionForm())
            {
                _CollectionForm.HideImportExport();
                _CollectionForm.Text = "Summary Collection";

                // The Tag is set to the summary object, although the add-item handler below builds
                // its item without reading it.
                _CollectionForm.Tag = pSummaryObject;

                RepositoryItemComboBox RepositoryColumnName = new RepositoryItemComboBox();
                RepositoryColumnName.TextEditStyle = TextEditStyles.DisableTextEditor;

                RepositoryColumnName.Items.Add("");

                List<String> ItemList = new List<string>();
                // Only fields whose expression type is None are offered, so computed fields cannot
                // be chosen as the summary column.
                pTableObject.FieldCollection.ForEach(_FieldObject =>
                {
                    if( _FieldObject.FieldExpression.ExpressionType == FieldExpressType.None )
                    {
                        ItemList.Add(_FieldObject.Name);
                    }
                });
                
                ItemList.Sort();

                RepositoryColumnName.Items.AddRange(ItemList.ToArray());
                _CollectionForm.EditorCollection.Add("ColumnName", RepositoryColumnName);

                // New rows default to the caption "Caption" and go only into the form's list;
                // pSummaryObject changes only on OK.
                _CollectionForm.AddNewItemButtonClicked += delegate
                {
                    SummaryObject.SummaryItem NewItem = new SummaryObject.SummaryItem("Caption", "", "");
                    _CollectionForm.AddNewItem(NewItem);
                };

                List<Object> _CollectionList = new List<Object>();
                // An empty summary starts the editor with a single "Total" row as a default.
                if (!(pSummaryObject.Items.Count > 0))
                {
                    //Set with default values
                    _CollectionList.Add(new SummaryObject.SummaryItem("Total", "", ""));
                }
                else
                {
                    // Copies are edited rather than the originals, so cancelling leaves
                    // pSummaryObject's items unchanged.
                    pSummaryObject.Items.ForEach(_Item => { _CollectionList.Add( new SummaryObject.SummaryItem( _Item.Caption, _Item.Expression , _Item.Condition) ); });
                }

                _CollectionForm.LoadCollection(_CollectionList);

                //Define the Repository for the expression Editor
                _CollectionForm.EditorCollection["Expression"] = new RepositoryItemButtonEdit();
                // The Expression and Condition editors must be assigned before LoadEditor runs
                // below, or the button editors are not applied.
                _CollectionForm.EditorCollection["Condition"] = new RepositoryItemButtonEdit();

                //Handle the button click events
                (_CollectionForm.EditorCollection["Expression"] as RepositoryItemButtonEdit).ButtonClick += delegate(Object sender, ButtonPressedEventArgs e)
                {
                    DevExpress.XtraEditors.ButtonEdit _ButtonEdit = sender as DevExpress.XtraEditors.ButtonEdit;
                    if (_ButtonEdit != null)
                    {
                        // Opens the expression editor on the cell's current text. Because the
                        // editor returns its input when cancelled, cancelling keeps the old value.
                        _ButtonEdit.EditValue = Utilities.ShowExpressionEditor("Expression Editor", pTableObject, _ButtonEdit.EditValue.ToString(),"Note: Must return a numeric value.");
                    }
                };

                (_CollectionForm.EditorCollection["Condition"] as RepositoryItemButtonEdit).ButtonClick += delegate(Object sender, ButtonPressedEventArgs e)
                {
                    DevExpress.XtraEditors.ButtonEdit _ButtonEdit = sender as DevExpress.XtraEditors.ButtonEdit;
                    if (_ButtonEdit != null)
                    {
                        // Same flow as the Expression button, with a caption and note asking for a
                        // boolean result.
                        _ButtonEdit.EditValue = Utilities.ShowExpressionEditor("Condition Editor", pTableObject, _ButtonEdit.EditValue.ToString(), "Note: Must return a boolean (True/False) value.");
                    }
                };

                // Called after every EditorCollection entry is in place, so all custom editors are
                // included.
                _CollectionForm.LoadEditor();

                if (_CollectionForm.ShowDialog() == DialogResult.OK)
                {
                    // The items are replaced wholesale by the form's list; the loop casts each
                    // entry to SummaryItem.
                    pSummaryObject.Items.Clear();
                    foreach (SummaryObject.SummaryItem _Item in _CollectionForm.GetCollection())
                    {
                        pSummaryObject.Items.Add(_Item);
                    }
                    Result = true;
                }
            }
            return Result; 
        }

        #endregion

        #region ExpressionEditor

        /// <summary>
        /// Show the expression Editor to modify the expression
        /// provide a message for user enter special consideration for editing expressions.
        /// </summary>
        /// <param name="pCaption"></param>
        /// <param name="pTableObject"></param>
        /// <param name="pExpression"></param>
        /// <param name="pMessage"></param>
        /// <returns></returns>
        public static String ShowExpressionEditor(String pCaption, TableObject pTableObject, String pExpression,string pMessage="")
        {
            // Defaults to the input, so any outcome other than OK returns pExpression unchanged.
            String Result = pExpression;

            using (BaseNormalRibbonForm _Form = new BaseNormalRibbonForm())
            {
                _Form.MinimizeBox = false;

                SqlExpressionEditor _ExpressionEditor = new SqlExpressionEditor();
                // The editor is first set to the SQL expression type and then bound to the table's
                // Owner and the table itself; this order comes before the item removal and message
                // below.
                _ExpressionEditor.InitCollection(FieldExpressType.SQLExpression);
                _ExpressionEditor.Init(pTableObject.Owner,pTableObject);
                // Removes the entry named "Lookup" from the editor's choices.
                _ExpressionEditor.RemoveItem("Lookup");
                // Called even with the default empty message.
                _ExpressionEditor.ShowMessage(pMessage);
                _ExpressionEditor.Expression = pExpression;

                // The editor is hosted inside the ribbon form, which supplies the OK/Cancel result
                // checked below.
                _Form.AddPanel(_ExpressionEditor);

                _Form.Text = pCaption;

                if (_Form.ShowDialog() == DialogResult.OK)
                {
                    // Read while still inside the using block, before the form and its editor are
                    // disposed.
                    Result = _ExpressionEditor.Expression;
                }
            }

            return Result;
        }
        #endregion
    }
}
