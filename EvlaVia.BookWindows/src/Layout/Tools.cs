/*
 * Builds DevExpress grid columns from book field definitions and reads a table's stored card
 * layouts. LoadTableViewToGrid and the Table overload both turn their input into a caption and a
 * list of FieldObject items and pass them to the list overload. That overload clears the view and
 * adds one column per field, with width, alignment, filtering and editor settings chosen by the
 * field's base type. It then appends a hidden auto-id column and a leftmost check column.
 * GetLayoutList works on its own: it opens the book file, reads the settings that match the
 * table's layout prefix, and returns the card layout bytes keyed by the text after that prefix.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;

using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.Layout
{
    using Book = EvlaVia.BookCore.Book.BookObject;
    using Table = EvlaVia.BookCore.Book.TableObject;
    using Field = EvlaVia.BookCore.Book.FieldObject;
    using BookDB = EvlaVia.BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection;
    /// <summary>
    /// EvlaVia.BookWindows.Layout.Tools 的摘要描述。
    /// </summary>
    public static class Tools
    {
        /// <summary>
        /// Builds the field list in the DataTable's column order. A column is kept only if its name
        /// is a key in the view's Fields and its FieldView points at a field that exists in the
        /// underlying table; every other column gets no grid column. Each kept field starts from
        /// Clone&lt;Field&gt;() of the table's field and then takes the view's column name, caption
        /// and format.
        /// </summary>
        public static void LoadTableViewToGrid(DataTable pDataTable, string pCaption, EvlaVia.BookCore.Book.View.TableView pTableView, GridView pView, Dictionary<EvlaVia.BookCore.Book.FieldBaseType, RepositoryItem> pRepositoryItemList, bool pIgnorePrivate, bool pMakeNewEditor)
        {
            List<Field> myFieldList = new List<Field>();

            EvlaVia.BookCore.Book.View.FieldView myFieldView;
            Field myField;
            foreach (DataColumn myColumn in pDataTable.Columns)
            {
                if (pTableView.Fields.ContainsKey(myColumn.ColumnName))
                {
                    myFieldView = pTableView.Fields[myColumn.ColumnName];
                    if (pTableView.Table.Fields.ContainsKey(myFieldView.FieldName))
                    {
                        myField = pTableView.Table.Fields[myFieldView.FieldName].Clone<Field>();
                        // The grid column binds to the DataTable column name, which is the key in
                        // the view's Fields and may differ from the underlying FieldName.
                        myField.Name = myColumn.ColumnName;
                        myField.Caption = myFieldView.Caption;
                        myField.DisplayFormat = myFieldView.Format;
                        // Count, Sum and Average results are numeric whatever the source field's
                        // type, so they get the Number layout and the spin editor. Maximum,
                        // Minimum and any other aggregate keep the source type, e.g. the maximum
                        // of a DateTime field stays DateTime.
                        switch (myFieldView.Aggregate)
                        {
                            case EvlaVia.BookCore.Book.AggregateType.Count:
                            case EvlaVia.BookCore.Book.AggregateType.Sum:
                            case EvlaVia.BookCore.Book.AggregateType.Average:
                                myField.BaseType = EvlaVia.BookCore.Book.FieldBaseType.Number;
                                break;
                            case EvlaVia.BookCore.Book.AggregateType.Maximum:
                                break;
                            case EvlaVia.BookCore.Book.AggregateType.Minimum:
                                break;
                        }
                        // DataColumn.MaxLength is -1 when unset. Only a positive value replaces
                        // the cloned Size, which later drives the column width and the text
                        // editor's MaxLength.
                        if (myColumn.MaxLength > 0)
                        {
                            myField.Size = Convert.ToDecimal(myColumn.MaxLength);
                        }
                        myFieldList.Add(myField);
                    }
                }
            }

            LoadTableToGrid(pCaption, myFieldList, pView, pRepositoryItemList, pIgnorePrivate, pMakeNewEditor);
        }

        /// <summary>
        /// Passes the table's caption and all its fields, in the order Fields.Values yields them.
        /// </summary>
        public static void LoadTableToGrid(Table pTable, GridView pView, Dictionary<EvlaVia.BookCore.Book.FieldBaseType, RepositoryItem> pRepositoryItemList, bool pIgnorePrivate, bool pMakeNewEditor)
        {
            LoadTableToGrid(pTable.Caption, pTable.Fields.Values, pView, pRepositoryItemList, pIgnorePrivate, pMakeNewEditor);
        }

        /// <summary>
        /// When pIgnorePrivate is false, each private field becomes unbound: its column gets a
        /// "_"-prefixed Name, an empty FieldName and a String UnboundType, so the stored value is
        /// not bound to the cell. pRepositoryItemList may be null, and only its Image and Memo
        /// entries are used. pMakeNewEditor creates a fresh editor for each column that still has
        /// none.
        /// </summary>
        public static void LoadTableToGrid(string pCaption, List<Field> pFieldList, GridView pView, Dictionary<EvlaVia.BookCore.Book.FieldBaseType, RepositoryItem> pRepositoryItemList, bool pIgnorePrivate, bool pMakeNewEditor)
        {
            // BeginUpdate here and EndUpdate at the end batch all column changes into a single
            // layout refresh.
            pView.BeginUpdate();

            //設定資料集的標題
            pView.ViewCaption = pCaption;

            //清除目前全部的欄位設定
            pView.Columns.Clear();

            GridColumn rGridColumn;
            RepositoryItem rRepositoryItem;
            RepositoryItemTextEdit rRepositoryItemTextEdit;
            RepositoryItemSpinEdit rRepositoryItemSpinEdit;
            RepositoryItemDateEdit rRepositoryItemDateEdit;
            RepositoryItemImageEdit rRepositoryItemImageEdit;

            #region 生成資料集的欄位與顯示設定

            foreach (Field myField in pFieldList)
            {
                rGridColumn = pView.Columns.Add();
                // Fields that Book.IsSystemField reports as system fields still get a bound
                // column, but it starts hidden.
                rGridColumn.Visible = !Book.IsSystemField(myField.Name);
                rGridColumn.Caption = myField.Caption;
                if (!pIgnorePrivate && myField.Private)
                {
                    rGridColumn.Name = "_" + myField.Name;
                    rGridColumn.FieldName = "";
                }
                else
                {
                    rGridColumn.Name = myField.Name;
                    rGridColumn.FieldName = myField.Name;
                }
                // Filtering compares cell values rather than their display text.
                rGridColumn.FilterMode = ColumnFilterMode.Value;

                rGridColumn.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
                rGridColumn.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;

                // Width is the field Size in pixels, or 50 when Size is zero or negative. For
                // example, Size 120 gives 120, and a Size of 80.5 becomes 80 because
                // Convert.ToInt32 rounds halves to even.
                switch (myField.BaseType)
                {
                    case EvlaVia.BookCore.Book.FieldBaseType.String:
                        // Text typed in the auto filter row matches anywhere in the value, e.g.
                        // "ab" keeps "cab".
                        rGridColumn.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
                        rGridColumn.Width = myField.Size <= 0 ? 50 : Convert.ToInt32(myField.Size);

                        if (!pIgnorePrivate && myField.Private)
                        {
                            rGridColumn.UnboundType = UnboundColumnType.String;
                        }

                        break;
                    case EvlaVia.BookCore.Book.FieldBaseType.Number:
                        // Numbers and dates are right-aligned, and booleans are centered.
                        rGridColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                        rGridColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                        rGridColumn.Width = myField.Size <= 0 ? 50 : Convert.ToInt32(myField.Size);

                        if (!pIgnorePrivate && myField.Private)
                        {
                            rGridColumn.UnboundType = UnboundColumnType.String;
                        }
                        
                        break;
                    case EvlaVia.BookCore.Book.FieldBaseType.DateTime:
                        rGridColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                        rGridColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                        rGridColumn.Width = myField.Size <= 0 ? 50 : Convert.ToInt32(myField.Size);

                        if (!pIgnorePrivate && myField.Private)
                        {
                            rGridColumn.UnboundType = UnboundColumnType.String;
                        }
                        
                        break;
                    case EvlaVia.BookCore.Book.FieldBaseType.Boolean:
                        rGridColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                        rGridColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                        rGridColumn.Width = myField.Size <= 0 ? 50 : Convert.ToInt32(myField.Size);

                        if (!pIgnorePrivate && myField.Private)
                        {
                            rGridColumn.UnboundType = UnboundColumnType.String;
                        }
                        
                        break;
                    // Image columns start hidden at width 50 and cannot be filtered, grouped or
                    // sorted. Their editor comes only from pRepositoryItemList, and a private
                    // image field becomes unbound only when that list has an Image entry.
                    case EvlaVia.BookCore.Book.FieldBaseType.Image:
                        rGridColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                        rGridColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                        rGridColumn.OptionsFilter.AllowAutoFilter = false;
                        rGridColumn.OptionsFilter.AllowFilter = false;
                        rGridColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
                        rGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                        rGridColumn.Width = 50;
                        rGridColumn.Visible = false;

                        if (pRepositoryItemList != null && pRepositoryItemList.ContainsKey(EvlaVia.BookCore.Book.FieldBaseType.Image))
                        {
                            rGridColumn.ColumnEdit = pRepositoryItemList[EvlaVia.BookCore.Book.FieldBaseType.Image];

                            if (!pIgnorePrivate && myField.Private)
                            {
                                rGridColumn.ColumnEdit = pRepositoryItemList[EvlaVia.BookCore.Book.FieldBaseType.Image];
                                rGridColumn.UnboundType = UnboundColumnType.String;
                            }
                        }
                        break;
                    // Memo columns get the same hidden, unfilterable and unsortable setup. Unlike
                    // Image, a private memo field becomes unbound whether or not a shared Memo
                    // editor exists.
                    case EvlaVia.BookCore.Book.FieldBaseType.Memo:
                        rGridColumn.OptionsFilter.AllowAutoFilter = false;
                        rGridColumn.OptionsFilter.AllowFilter = false;
                        rGridColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
                        rGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                        rGridColumn.Width = 50;
                        rGridColumn.Visible = false;

                        if (pRepositoryItemList != null && pRepositoryItemList.ContainsKey(EvlaVia.BookCore.Book.FieldBaseType.Memo))
                        {
                            rGridColumn.ColumnEdit = pRepositoryItemList[EvlaVia.BookCore.Book.FieldBaseType.Memo];
                        }

                        if (!pIgnorePrivate && myField.Private)
                        {
                            rGridColumn.UnboundType = UnboundColumnType.String;
                        }
                        
                        break;
            
                }

                // A non-empty DisplayFormat becomes a custom format for cells, group rows and the
                // column summary, e.g. "#,##0.00" gives the summary format "{0:#,##0.00}".
                if (myField.DisplayFormat != "")
                {
                    rGridColumn.DisplayFormat.FormatType = FormatType.Custom;
                    rGridColumn.DisplayFormat.FormatString = myField.DisplayFormat;
                    rGridColumn.GroupFormat.FormatType = FormatType.Custom;
                    rGridColumn.GroupFormat.FormatString = myField.DisplayFormat;
                    rGridColumn.SummaryItem.DisplayFormat = "{0:" + myField.DisplayFormat + "}";
                }

                // Editors are created only where none is assigned yet, so a shared Image or Memo
                // editor from pRepositoryItemList is never replaced. For text, spin and date
                // editors, DisplayFormat also becomes the edit mask.
                if (pMakeNewEditor && rGridColumn.ColumnEdit == null)
                {
                    rRepositoryItem = null;
                    switch (myField.BaseType)
                    {
                        case EvlaVia.BookCore.Book.FieldBaseType.String:
                            rRepositoryItem = new RepositoryItemTextEdit();
                            if (myField.DisplayFormat != "")
                            {
                                rRepositoryItemTextEdit = rRepositoryItem as RepositoryItemTextEdit;
                                rRepositoryItemTextEdit.Mask.EditMask = myField.DisplayFormat;
                            }
                            // A positive Size caps the typed length, e.g. Size 20 allows 20
                            // characters.
                            if (myField.Size > 0)
                            {
                                rRepositoryItemTextEdit = rRepositoryItem as RepositoryItemTextEdit;
                                rRepositoryItemTextEdit.MaxLength = Convert.ToInt32(myField.Size);
                            }
                            break;
                        case EvlaVia.BookCore.Book.FieldBaseType.Number:
                            rRepositoryItem = new RepositoryItemSpinEdit();
                            if (myField.DisplayFormat != "")
                            {
                                rRepositoryItemSpinEdit = rRepositoryItem as RepositoryItemSpinEdit;
                                rRepositoryItemSpinEdit.Mask.EditMask = myField.DisplayFormat;
                            }
                            break;
                        case EvlaVia.BookCore.Book.FieldBaseType.DateTime:
                            rRepositoryItem = new RepositoryItemDateEdit();
                            if (myField.DisplayFormat != "")
                            {
                                rRepositoryItemDateEdit = rRepositoryItem as RepositoryItemDateEdit;
                                rRepositoryItemDateEdit.Mask.EditMask = myField.DisplayFormat;
                            }
                            break;
                        case EvlaVia.BookCore.Book.FieldBaseType.Boolean:
                            rRepositoryItem = new RepositoryItemCheckEdit();
                            break;
                        case EvlaVia.BookCore.Book.FieldBaseType.Image:
                            rRepositoryItem = new RepositoryItemImageEdit();
                            rRepositoryItemImageEdit = rRepositoryItem as RepositoryItemImageEdit;
                            // Zoom scales the picture to fit the cell while keeping its
                            // proportions.
                            rRepositoryItemImageEdit.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
                            break;
                        case EvlaVia.BookCore.Book.FieldBaseType.Memo:
                            rRepositoryItem = new RepositoryItemMemoExEdit();
                            break;
                    }

                    // Any other base type leaves rRepositoryItem null, so the column keeps the
                    // grid's default editor.
                    if (rRepositoryItem != null)
                    {
                        rGridColumn.ColumnEdit = rRepositoryItem;
                    }
                }
            }
            #endregion

            #region 生成自動號碼欄位與自動選擇欄位

            // After the field columns, a hidden, read-only column bound to "_auto_id" is added and
            // kept out of the customization form, so users cannot show it from there.
            rGridColumn = pView.Columns.Add();
            rGridColumn.Caption = " ";
            rGridColumn.Name = "ID";
            rGridColumn.FieldName = "_auto_id";
            rGridColumn.Visible = false;
            rGridColumn.OptionsFilter.AllowFilter = false;
            rGridColumn.OptionsColumn.AllowEdit = false;
            rGridColumn.OptionsColumn.ShowInCustomizationForm = false;

            // The "$_check" column is placed first (VisibleIndex 0) at a fixed width of 20. Users
            // cannot move, resize, hide, sort, group or edit it, and its Count summary counts
            // rows. Whether it is visible depends on Book.IsSystemField("$_check").
            rGridColumn = pView.Columns.Add();

            rGridColumn.Visible = !Book.IsSystemField("$_check");
            rGridColumn.Caption = " ";
            rGridColumn.Name = "$_check";
            rGridColumn.FieldName = "$_check";
            rGridColumn.OptionsColumn.ShowCaption = false;
            rGridColumn.OptionsFilter.AllowAutoFilter = true;
            rGridColumn.OptionsFilter.AllowFilter = false;
            rGridColumn.OptionsColumn.AllowEdit = false;
            rGridColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            rGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            rGridColumn.OptionsColumn.AllowSize = false;
            rGridColumn.OptionsColumn.AllowShowHide = false;
            rGridColumn.OptionsColumn.AllowMove = false;
            rGridColumn.OptionsColumn.ShowInCustomizationForm = false;
            rGridColumn.VisibleIndex = 0;
            rGridColumn.OptionsColumn.FixedWidth = true;
            rGridColumn.Width = 20;
            rGridColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;

            #endregion

            pView.EndUpdate();
        }
        #region 取得已經定義過的算表布局設定集合

        /// <summary>
        /// 取得多類別型態的報告預設佈局集合.
        /// </summary>
        /// <param name="pBook">資料集.</param>
        /// <param name="pTable">資料表.</param>
        public static Dictionary<string, byte[]> GetLayoutList(Book pBook, Table pTable)
        {
            //回傳值
            Dictionary<string, byte[]> rLayoutList = new Dictionary<string, byte[]>();

            //讀取設計參數.
            String rPattern = String.Format("$_layout_{0}_%", pTable.Index);
            // The book file stays open only for this read, and the using block disposes the
            // connection even when an exception is thrown.
            using (BookDB rBookDB = new BookDB(pBook.FileFullName, "", true))
            {
                // The result maps each matching setting key to the list of key pairs stored under
                // it.
                Dictionary<string, List<EvlaVia.BookCore.VistaDBBook.BookSettings.SettingKeyPair>> rSettingList = EvlaVia.BookCore.VistaDBBook.BookSettings.LoadCustomPatternSettings(rBookDB, rPattern);
                string rKey;
                List<byte[]> rValue;
                
                foreach (string rItem in rSettingList.Keys)
                {
                    // LastIndexOf("%") equals the prefix length, so the key is whatever follows
                    // the prefix. With table index 3 the pattern is "$_layout_3_%", the % sits at
                    // index 11, and the key "$_layout_3_Main" yields "Main". This relies on every
                    // returned key starting with that prefix.
                    rKey = rItem.Substring(rPattern.LastIndexOf("%"));

                    // Slot 0 holds the grid layout and slot 1 the card layout. Pairs whose
                    // StringValue matches neither name (compared ignoring case) are skipped, and a
                    // later match overwrites an earlier one.
                    rValue = new List<byte[]>();
                    rValue.Add(null);
                    rValue.Add(null);
                    foreach (EvlaVia.BookCore.VistaDBBook.BookSettings.SettingKeyPair myItem in rSettingList[rItem])
                    {
                        if (String.Compare(myItem.StringValue, "grid", true) == 0)
                        {
                            rValue[0] = myItem.BinaryValue;
                        }
                        if (String.Compare(myItem.StringValue, "card", true) == 0)
                        {
                            rValue[1] = myItem.BinaryValue;
                        }
                    }
                    // Only the card layout goes into the result, so keys with no card entry are
                    // left out.
                    if (rValue[1] != null)
                    {
                        rLayoutList[rKey] = rValue[1];
                    }
                }
            }

            // An empty dictionary means no card layout was stored for this table.
            return rLayoutList;
        }
        #endregion
    }
}
