/*
 * Handles Find/Replace requests for the table grid, the summary panel's layout and settings
 * commands, the internal data clipboard commands, and disposal. A find request walks the grid row
 * by row from the focused row. On each row it checks the checked fields and, if the option is set,
 * the tag column through Search. State kept on the find control (LastFieldName, LastResult,
 * NoMoreSearch, LastFocusedRowHandle) lets the next request resume after the previous hit or apply
 * a pending Replace at the stored position. The summary and clipboard handlers open dialogs, then
 * save settings or reload the grid and card detail data when the dialog succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Book
{
    public partial class TableControlPanel : Base.BaseThreadUserControl
    {
        #region Search and Replace

        /// <summary>
        /// Runs one Find, Replace or Replace All step. All search state between steps lives on the
        /// sending find control, so each call starts from where the previous one stopped.
        /// </summary>
        private void OnSearchControlFindReplaceResult(object sender, Layout.Search.FindReplaceControl.FindReplaceResultArgs e)
        {
            Layout.Search.FindReplaceControl _tSearchControl = sender as Layout.Search.FindReplaceControl;
            // Blank or whitespace-only search text returns at once, leaving focus and the
            // control's state untouched.
            if (string.IsNullOrWhiteSpace(e.FindText)) return;

            DevExpress.XtraGrid.Views.Grid.GridView _tGridView = (aMainGrid.GetGridControl().MainView as DevExpress.XtraGrid.Views.Grid.GridView);
            // Groups are expanded first so that moving to the next row reaches data rows inside
            // collapsed groups.
            _tGridView.ExpandAllGroups();
            // Restored at the end when nothing is found, so an unsuccessful search does not move
            // the user's focus.
            int _tOldRowHandle = _tGridView.FocusedRowHandle;
            int _tPreviousHandle = -1;

            if (_tSearchControl.SearchFromBegin)
            {
                _tGridView.MoveFirst();
                _tSearchControl.SearchFromBegin = false;
                // Set one above the focused handle so it differs from it and the while loop below
                // runs its first pass, e.g. focused 0 gives previous 1.
                _tPreviousHandle = _tGridView.FocusedRowHandle + 1;
            }
            else
            {
                // Replace.
                if (e.IsReplace && _tSearchControl.LastResult != null)
                {
                    if (_tSearchControl.LastResult.Info != null)
                    {
                        // A pending Replace is applied only if focus is still on the row of the
                        // last hit; if the user has moved, the stored position is ignored.
                        if(_tGridView.FocusedRowHandle == _tSearchControl.LastResult.LastRowHandle)
                        {
                            DataRow _tDataRow = _tGridView.GetFocusedDataRow();
                            // The old text with line breaks turned into spaces, used only for the
                            // log line.
                            string _tReplaceValue = _tSearchControl.LastResult.Info.Value.Replace("\r\n", " ");

                            if(_tSearchControl.LastResult.IsTag)
                            {
                                // Uses the value, start and length saved when the match was found,
                                // not a fresh search of the current value.
                                ReplaceTagValue(_tSearchControl.LastResult.Info.Value, _tSearchControl.LastResult.Info.Start, _tSearchControl.LastResult.Info.Lenght, e.ReplaceText);
                    
                                _tSearchControl.AddLog(string.Format("Replaced - {0}: {1}", "Tag", _tReplaceValue));
                            }
                            else
                            {
                                // Check field expression type.

                                if (_Table.GetField(_tSearchControl.LastResult.LastFieldName).FieldExpression.ExpressionType == BookCore.Book.FieldExpressType.None)
                                {
                                    // Only plain fields (expression type None) are edited;
                                    // computed fields are only logged.
                                    ReplaceFieldValue(_tSearchControl.LastResult.LastFieldName, _tSearchControl.LastResult.Info.Value, _tSearchControl.LastResult.Info.Start, _tSearchControl.LastResult.Info.Lenght, e.ReplaceText);

                                    _tSearchControl.AddLog(string.Format("Replaced - {0}: {1}", _tSearchControl.LastResult.LastFieldName, _tReplaceValue));
                                }
                                else
                                {
                                    _tSearchControl.AddLog(string.Format("Cannot Replace Expression - {0}: {1}", _tSearchControl.LastResult.LastFieldName, _tReplaceValue));
                                }
                            }

                            // Clearing IsReplace makes the search below a plain Find that only
                            // records the next position; otherwise the next match would be
                            // replaced straight away.
                            e.IsReplace = false;
                        }
                    }
                }

                // NoMoreSearch is set by an earlier call that reached the last row without a hit,
                // so a repeat request at the last row reports Not Found without searching again.
                if (_tGridView.IsLastRow && _tSearchControl.NoMoreSearch)
                {
                    _tSearchControl.AddLog(string.Format("Not Found - {0}", e.FindText));
                    return;
                }

                // If the user moved focus after a search that ended with no hit and no field to
                // resume from, the new focused row itself is searched. Otherwise the search moves
                // on only when there is no field to resume from. With LastFieldName set, it stays
                // on the same row to check the fields after that one.
                if (_tSearchControl.LastFocusedRowHandle != _tGridView.FocusedRowHandle && _tSearchControl.NoMoreSearch && string.IsNullOrEmpty(_tSearchControl.LastFieldName))
                {
                    // Do not move to next.
                }
                else
                {
                    if(string.IsNullOrEmpty(_tSearchControl.LastFieldName)) _tGridView.MoveNext();
                }
            }

            // Combined with |= over every field and row, so once true it stays true for the rest
            // of the call.
            bool _tIsFound = false;
            
            // for DBConnection
            using (BookCore.Book.BookDB.BaseBookDBConnection.OpenDBConnection _c = _Book.Connection.OpenConnection())
            {
                // The loop ends when MoveNext leaves focus where it was, which happens at the last
                // row, or on the break after a single hit.
                while (_tPreviousHandle != _tGridView.FocusedRowHandle)
                {
                    _tPreviousHandle = _tGridView.FocusedRowHandle;

                    DataRow _tDataRow = _tGridView.GetFocusedDataRow();
                    if (_tDataRow != null)
                    {
                        // The order of the checked-field list fixes both the search order and
                        // where a resumed search picks up.
                        List<BookCore.Book.FieldObject> _tList = _tSearchControl.GetFieldListChecked();

                        // For Replace.
                        if (e.IsReplaceAll) _tSearchControl.LastFieldName = "";
                        // Becomes true once the field of the last hit is passed. Example: fields
                        // A, B, C with last field B: A is skipped, B is skipped and sets this
                        // flag, and C is searched.
                        bool _tHits = false;
                        Layout.Search.FindReplaceControl.ReplaceInfo _tReplaceInfo = null;

                        foreach (BookCore.Book.FieldObject __tFieldObject in _tList)
                        {
                            // For Replace.
                            if (!string.IsNullOrEmpty(_tSearchControl.LastFieldName))
                            {
                                if (_tHits == false)
                                {
                                    // Field names are compared case-insensitively.
                                    if (string.Compare(_tSearchControl.LastFieldName, __tFieldObject.Name, true) == 0)
                                    {
                                        _tHits = true;
                                    }

                                    continue;
                                }
                            }

                            // Search may move focus past group rows and update _tPreviousHandle
                            // through the ref argument, keeping the loop condition in step.
                            _tIsFound |= Search(e, __tFieldObject, _tDataRow[__tFieldObject.Name].ToString(), _tOldRowHandle, _tGridView, false, ref _tPreviousHandle, ref _tReplaceInfo);
                            if (_tIsFound)
                            {
                                if (!e.IsReplaceAll)
                                {
                                    _tSearchControl.LastFieldName = __tFieldObject.Name;
                                    // The focused handle, field name and position are kept so the
                                    // next call can resume after this field or apply a Replace
                                    // here.
                                    _tSearchControl.LastResult = new Layout.Search.FindReplaceControl.LastFoundResult(_tGridView.FocusedRowHandle, __tFieldObject.Name, false);
                                    _tSearchControl.LastResult.Info = _tReplaceInfo;
                                    break;
                                }
                            }
                        }

                        // The tag column is searched only when no field on this row matched, or in
                        // Replace All where every match is handled.
                        if (!_tIsFound || e.IsReplaceAll)
                        {
                            if (e.OptionSearchTag)
                            {
                                _tIsFound |= Search(e, null, _tDataRow[BookCore.Book.BookObject.FieldNameTag].ToString(), _tOldRowHandle, _tGridView, true, ref _tPreviousHandle, ref _tReplaceInfo);
                                if (_tIsFound)
                                {
                                    if (!e.IsReplaceAll)
                                    {
                                        _tSearchControl.LastFieldName = "";
                                        // An empty field name with the tag flag set means the next
                                        // call finds nothing to resume on this row and moves to
                                        // the next one.
                                        _tSearchControl.LastResult = new Layout.Search.FindReplaceControl.LastFoundResult(_tGridView.FocusedRowHandle, "", true);
                                        _tSearchControl.LastResult.Info = _tReplaceInfo;
                                    }
                                }
                            }
                        }
                    }

                    // For Replace.
                    if (!e.IsReplaceAll && _tIsFound != false)
                    {
                        // A single Find or Replace stops at its first hit and leaves focus on that
                        // row.
                        break;
                    }

                    _tGridView.MoveNext();
                    // Each new row is searched from its first checked field.
                    _tSearchControl.LastFieldName = "";
                }
            }

            // Result
            _tSearchControl.NoMoreSearch = false;
            if (!_tIsFound)
            {
                // Reaching the end without a hit sets NoMoreSearch, so the next request reports
                // Not Found at once (see the check near the top).
                if (_tGridView.IsLastRow)
                {
                    _tSearchControl.NoMoreSearch = true;
                    _tSearchControl.LastFieldName = "";
                }

                _tGridView.FocusedRowHandle = _tOldRowHandle;
                // With no result stored, a following Replace has nothing to apply.
                _tSearchControl.LastResult = null;

                _tSearchControl.AddLog(string.Format("Not Found - {0}", e.FindText));
            }

            // Compared at the next call to detect whether the user moved focus in between.
            _tSearchControl.LastFocusedRowHandle = _tGridView.FocusedRowHandle;
        }

        /// <summary>
        /// Looks for the first occurrence of the search text in one value. In Replace modes it
        /// edits the value at once, and Replace All goes on with every further occurrence.
        /// Otherwise it stores the position in pReplaceInfo for a later Replace.
        /// </summary>
        private bool Search(Layout.Search.FindReplaceControl.FindReplaceResultArgs e, BookCore.Book.FieldObject _FieldObject, string _Value, int _OldRowHandle, DevExpress.XtraGrid.Views.Grid.GridView _GridView, bool pIsTag, ref int _PreviousHandle, ref Layout.Search.FindReplaceControl.ReplaceInfo pReplaceInfo)
        {
            // The value with line breaks as spaces; it is used only in log text, while matching
            // runs on the raw value.
            string _tCompareValue = _Value.Replace("\r\n", " ");
            int _tPos = -1;
            System.Text.RegularExpressions.Match _tMatch = null;
            System.Text.RegularExpressions.Regex _tRegex = null;
            // This comparison applies to plain-text search only. The Regex below is built without
            // options, so pattern matching is case-sensitive unless the pattern itself says
            // otherwise.
            StringComparison _tComparison = e.OptionCaseSensitive ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase;
            bool _tIsFound = false;

            if (e.OptionRegularExpression)
            {
                try
                {
                    // A pattern that does not parse throws here and is handled in the catch below.
                    _tRegex = new System.Text.RegularExpressions.Regex(e.FindText);
                    if (_tRegex.IsMatch(_Value))
                    {
                        _tMatch = _tRegex.Match(_Value);
                        _tPos = _tMatch.Index;
                    }
                }
                catch (Exception __e)
                {
                    // Focus goes back to the row held before the search, the error is logged, and
                    // the value counts as not matched.
                    _GridView.FocusedRowHandle = _OldRowHandle;
                    _SearchControl.AddLog(string.Format("Regular Expression Error: {0}", __e.Message.Replace("\r\n", " ")));
                    return false;
                }
            }
            else
            {
                // Culture-aware comparison. The first occurrence is used; Replace All goes on with
                // the further ones below.
                _tPos = _Value.IndexOf(e.FindText, _tComparison);
            }

            if (_tPos >= 0)
            {
                // On entry _PreviousHandle is the focused row handle the caller set, so this
                // brings the hit row into view.
                if (_GridView.IsRowVisible(_PreviousHandle) != DevExpress.XtraGrid.Views.Grid.RowVisibleState.Visible)
                    _GridView.MakeRowVisible(_PreviousHandle, true);

                // If the hit row is a group row, it is expanded and focus steps forward to the
                // first data row. _PreviousHandle follows focus so the caller's loop still matches
                // it. Stepping stops at the last row.
                if (_GridView.IsGroupRow(_PreviousHandle))
                {
                    _GridView.ExpandGroupRow(_PreviousHandle, true);

                    while (_GridView.IsGroupRow(_GridView.FocusedRowHandle))
                    {
                        _GridView.MoveNext();
                        _PreviousHandle = _GridView.FocusedRowHandle;

                        if (_GridView.IsLastRow)
                        {
                            break;
                        }
                    }
                }

                // Tag.
                if(pIsTag) _GridView.FocusedColumn = _GridView.Columns[BookCore.Book.BookObject.FieldNameTag];
                else _GridView.FocusedColumn = _GridView.Columns[_FieldObject.Name];

                // In both Replace modes the value is edited here at once, instead of storing a
                // position for later.
                if (e.IsReplace || e.IsReplaceAll)
                {
                    string _tValue;

                    if (pIsTag)
                    {
                        _tValue = _Value;
                        // for better log message
                        if (_tPos >= 0 && _tMatch == null)
                        {
                            // Example for Replace All with value "aaa", find "a", replace "bb":
                            // position 0 gives "bbaa"; searching from 2 gives "bbbba"; searching
                            // from 4 gives "bbbbbb"; searching from 6 finds nothing.
                            _tValue = ReplaceTagValue(_Value, _tPos, e.FindText.Length, e.ReplaceText);
                            // Replace All goes on after the text just put in. An empty search
                            // text would match there for ever.
                            while (e.IsReplaceAll && e.FindText.Length > 0 && (_tPos = _tValue.IndexOf(e.FindText, _tPos + e.ReplaceText.Length, _tComparison)) >= 0)
                                _tValue = ReplaceTagValue(_tValue, _tPos, e.FindText.Length, e.ReplaceText);
                        }
                        else if (_tMatch != null)
                        {
                            // Example with pattern \d+, value "a1b22", replace "#": the match at 1
                            // gives "a#b22"; the next search from 2 matches "22" at 3 and gives
                            // "a#b#"; the next from 4 finds nothing.
                            _tValue = ReplaceTagValue(_Value, _tMatch.Index, _tMatch.Length, e.ReplaceText);
                            // The same for a pattern; an empty match would repeat for ever, so it
                            // ends the loop.
                            while (e.IsReplaceAll && _tMatch.Length > 0 && (_tMatch = _tRegex.Match(_tValue, _tMatch.Index + e.ReplaceText.Length)).Success && _tMatch.Length > 0)
                                _tValue = ReplaceTagValue(_tValue, _tMatch.Index, _tMatch.Length, e.ReplaceText);
                        }

                        // The log shows the value as it was before replacement.
                        _SearchControl.AddLog(string.Format("Replaced - {0}: {1}", "Tag", _tCompareValue));
                    }
                    else
                    {
                        // Check field expression type.

                        if (_FieldObject.FieldExpression.ExpressionType == BookCore.Book.FieldExpressType.None)
                        {
                            _tValue = _Value;

                            // for better log message
                            if (_tPos >= 0 && _tMatch == null)
                            {
                                // Uses the same continuation as the tag branch, but edits the
                                // field through ReplaceFieldValue.
                                _tValue = ReplaceFieldValue(_FieldObject.Name, _Value, _tPos, e.FindText.Length, e.ReplaceText);
                                // Replace All goes on after the text just put in. An empty search
                                // text would match there for ever.
                                while (e.IsReplaceAll && e.FindText.Length > 0 && (_tPos = _tValue.IndexOf(e.FindText, _tPos + e.ReplaceText.Length, _tComparison)) >= 0)
                                    _tValue = ReplaceFieldValue(_FieldObject.Name, _tValue, _tPos, e.FindText.Length, e.ReplaceText);
                            }
                            else if (_tMatch != null)
                            {
                                _tValue = ReplaceFieldValue(_FieldObject.Name, _Value, _tMatch.Index, _tMatch.Length, e.ReplaceText);
                                // The same for a pattern; an empty match would repeat for ever, so
                                // it ends the loop.
                                while (e.IsReplaceAll && _tMatch.Length > 0 && (_tMatch = _tRegex.Match(_tValue, _tMatch.Index + e.ReplaceText.Length)).Success && _tMatch.Length > 0)
                                    _tValue = ReplaceFieldValue(_FieldObject.Name, _tValue, _tMatch.Index, _tMatch.Length, e.ReplaceText);
                            }


                            _SearchControl.AddLog(string.Format("Replaced - {0}: {1}", _FieldObject.Name, _tCompareValue));
                        }
                        else
                        {
                            // Computed fields are counted as found but left unchanged.
                            _SearchControl.AddLog(string.Format("Cannot Replace Expression - {0}: {1}", _FieldObject.Name, _tCompareValue));
                        }
                    }
                }
                else
                {
                    // Find mode keeps the original value, start, length and replacement text so a
                    // later single Replace can apply exactly this match.
                    if (_tPos >= 0 && _tMatch == null) pReplaceInfo = new Layout.Search.FindReplaceControl.ReplaceInfo(_Value, _tPos, e.FindText.Length, e.ReplaceText);
                    else if (_tMatch != null) pReplaceInfo = new Layout.Search.FindReplaceControl.ReplaceInfo(_Value, _tMatch.Index, _tMatch.Length, e.ReplaceText);

                    if(pIsTag) _SearchControl.AddLog(string.Format("Found - {0}: {1}", "Tag", _tCompareValue));
                    else _SearchControl.AddLog(string.Format("Found - {0}: {1}", _FieldObject.Name, _tCompareValue));
                }

                // A value counts as found even when it could not be replaced, so the caller stops
                // at it.
                _tIsFound = true;
            }

            return _tIsFound;
        }

        #endregion


        #region Summary Panel

        /// <summary>
        /// Applies the panel's alignment setting to the dock and visibility of the panel and its
        /// splitter, then optionally reloads the summary.
        /// </summary>
        private void RefreshSummaryPanel(bool pRefreshData = true)
        {
            try
            {
                switch (_SummaryPanel.Setting.Alignment)
                {
                    // Hidden hides both the splitter and the panel; alignment values not listed
                    // here leave the layout unchanged.
                    case Book.Summary.SummaryPanelSetting.SummaryPanelAlignment.Hidden:
                        _SummarySplitter.Visible = false;
                        _SummaryPanel.Visible = false;
                        break;

                    case Book.Summary.SummaryPanelSetting.SummaryPanelAlignment.Left:
                        // The panel and splitter are docked to the same side so the splitter
                        // resizes the panel.
                        _SummaryPanel.Dock = DockStyle.Left;
                        _SummarySplitter.Dock = DockStyle.Left;
                        _SummarySplitter.Visible = true;
                        _SummaryPanel.Visible = true;
                        break;

                    case Book.Summary.SummaryPanelSetting.SummaryPanelAlignment.Right:
                        _SummaryPanel.Dock = DockStyle.Right;
                        _SummarySplitter.Dock = DockStyle.Right;
                        _SummarySplitter.Visible = true;
                        _SummaryPanel.Visible = true;
                        break;
                }

                if (pRefreshData == true)
                {
                    // A hidden panel is not refreshed, so a Hidden alignment skips the data
                    // reload.
                    if (_SummaryPanel.Visible)
                    {
                        _SummaryPanel.RefreshSummaryByThread();
                    }
                }
            }
            catch (Exception)
            { }
        }

        private void aSummaryPanel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Settings are saved only when the collection dialog reports a change.
            if (_SummaryPanel.ShowSummaryCollection())
            {
                _SummaryPanel.SaveSetting(false, -1);
            }
        }

        private void aSummaryPanelOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (General.BookOptions.BookOptionsForm _FormOptions = new General.BookOptions.BookOptionsForm())
            {
                // The setting control is added to a generic options form and filled from the
                // current settings before the dialog opens.
                Book.Summary.SummaryPanelSettingControl _Control = new Summary.SummaryPanelSettingControl();

                _FormOptions.AddBaseControl(_Control);
                _FormOptions.Text = "Summary Options";

                _Control.LoadSummary(_SummaryPanel.Setting);

                if (_FormOptions.ShowDialog() == DialogResult.OK)
                {
                    // Only these four properties are copied back, and only on OK.
                    _SummaryPanel.Setting.Caption = _Control.Caption;
                    _SummaryPanel.Setting.Alignment = _Control.Alignment;
                    _SummaryPanel.Setting.ColumnHeaderVisible = _Control.ColumnHeaderVisible;
                    _SummaryPanel.Setting.DisplayFormat = _Control.DisplayFormat;

                    // The refresh comes before the save so the new alignment is applied to the
                    // layout at once.
                    RefreshSummaryPanel(true);
                    _SummaryPanel.SaveSetting(false, -1);
                }
            }
        }

        private void aSummaryPanelFormatCondition_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // As with the collection dialog, settings are saved only when the dialog reports a
            // change.
            if (_SummaryPanel.ShowFormatCondition())
            {
                _SummaryPanel.SaveSetting(false, -1);
            }
        }

        private void aSummaryPanelRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Re-applies layout and reloads summary data.
            RefreshSummaryPanel(true);
        }

        #endregion


        #region Data Clipboard

        // Copy Selected
        private void aDataCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Needs the Professional edition; the license check runs before any data is touched.
            if (Base.BaseBookRibbonForm.CheckLicense(BookCore.License.BookLicense.Edition.Professional, true))
            {
                if (_Table != null)
                {
                    // Auto IDs of the selected records; an empty list leads to the no-selection
                    // message.
                    List<long> pList = GetAutoIDList();

                    if (pList.Count > 0)
                    {
                        if (General.DataClipboard.Instance.CopyDataTable(_Table, pList))
                        {
                            // The reported count comes from the clipboard's table after copying,
                            // not from the selection list.
                            int _tCount = General.DataClipboard.Instance.ClipboardMainDataTable.Rows.Count;
                            Base.MessageDialog.GetInformationMessageDialog(string.Format("Copied {0} record(s) to the Internal Clipboard.", _tCount), false).ShowDialog();
                        }
                        else
                        {
                            Base.MessageDialog.GetErrorMessageDialog("Fail to copy data!", "", "").ShowDialog();
                        }
                    }
                    else
                    {
                        Base.MessageDialog.GetErrorMessageDialog("There is no selected record! Please select a record first.", "", "").ShowDialog();
                    }
                }
            }
        }

        private void aDataPaste_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Base.BaseBookRibbonForm.CheckLicense(BookCore.License.BookLicense.Edition.Professional, true))
            {
                // Pasting needs data already on the internal clipboard.
                if (General.DataClipboard.HasPasteData())
                {
                    try
                    {
                        General.InternalClipboardControl _CB = new General.InternalClipboardControl();
                        // Init links the clipboard control to this book and table so it can match
                        // clipboard fields against the table's fields.
                        _CB.Init(_Book, _Table);

                        // If no fields match, nothing is pasted and no message is shown.
                        if (_CB.MatchedFieldsCount() > 0)
                        {
                            if (_CB.PasteData(false, -1L))
                            {
                                // After a successful paste the grid and the card's detail data are
                                // reloaded to show the new records.
                                ReloadData();
                                aMainCard.ReloadDetailTableData(null, false);
                            }
                        }
                    }
                    catch (Exception)
                    { }
                }
                else
                {
                    Base.MessageDialog.GetErrorMessageDialog("There is no record to paste! Please copy record first.", "", "").ShowDialog();
                }
            }
        }

        private void aDataInternalClipboard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Base.BaseBookRibbonForm.CheckLicense(BookCore.License.BookLicense.Edition.Professional, true))
            {
                if (General.DataClipboard.HasPasteData())
                {
                    try
                    {
                        General.InternalClipboardControl _CB = new General.InternalClipboardControl();
                        // ShowAll is set before Init so the control is prepared with this mode for
                        // the dialog.
                        _CB.ShowAll = true;
                        _CB.Init(_Book, _Table);

                        using (Base.BaseNormalRibbonForm _FormCB = new Base.BaseNormalRibbonForm())
                        {
                            _FormCB.AddPanel(_CB);

                            // The grid and detail data are reloaded only when the dialog closes
                            // with OK.
                            if (_FormCB.ShowDialog() == DialogResult.OK)
                            {
                                ReloadData();
                                aMainCard.ReloadDetailTableData(null, false);
                            }
                        }
                    }
                    catch (Exception)
                    { }
                }
                else
                {
                    Base.MessageDialog.GetErrorMessageDialog("There is no record to paste! Please copy record first.", "", "").ShowDialog();
                }
            }
        }

        #endregion


        #region Dispose

        /// <summary>
        /// Disposes the designer components container when disposing, then lets the base class
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
