/*
 * Edits a list of named constants (name, type, value, description) in a grid bound to an in-memory
 * DataTable and stores them as a book setting. SetConstantList and LoadSetting fill the table,
 * GetConstantList turns rows back into ConstantObject items, and SaveSetting serializes them under
 * "Constant_Options" and resets the constant lists held on BookObject. The description memo
 * follows the focused row: RefreshData fills it while _Loading is set, so the memo's change
 * handler does not write back. Init must run before LoadSetting or SaveSetting, because both use
 * _BookObject.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Common;
using EvlaVia.BookWindows.Base;

#endregion

namespace EvlaVia.BookWindows.General.BookOptions
{
    public partial class ConstantOptions : BaseThreadUserControl
    {
        private BookObject _BookObject = null;
        private TableObject _TableObject = null;
        /// <summary>
        /// Holds four columns, but the grid shows only Name, Type and Value; Description is edited
        /// through the memo instead.
        /// </summary>
        private DataTable _MainDataTable = new DataTable();
        private string _StaticNote = "";
        /// <summary>
        /// True only while RefreshData writes to the memo, so aDescription_EditValueChanged skips
        /// copying that text back into the row.
        /// </summary>
        private bool _Loading = false;

        public ConstantOptions()
        {
            InitializeComponent();

            _MainDataTable.Columns.Add("Name", typeof (string));
            _MainDataTable.Columns.Add("Type", typeof (string));
            _MainDataTable.Columns.Add("Value", typeof (string));
            _MainDataTable.Columns.Add("Description", typeof (string));
            // Rows added from the grid's new-item row start with the String type name, because the
            // Type column is hidden just below.
            _MainDataTable.Columns["Type"].DefaultValue = FieldBaseType.String.ToString();
            aMainGrid.DataSource = _MainDataTable;
            acolType.Visible = false;

            LoadTypeList();
        }

        public void ChangeToInputMode(string pStaticNote = "")
        {
            _StaticNote = pStaticNote;
            aItemCheckUpdate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            if (string.IsNullOrEmpty(_StaticNote)) aItemNote.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // If the box was unchecked, its handler runs here, unlocks the grid and clears the
            // memo's ReadOnly flag; the next line sets it back, so the memo stays read-only in
            // input mode.
            aCheckUpdate.Checked = true;
            aDescription.Properties.ReadOnly = true;
            aMainGridView.Columns["Name"].OptionsColumn.AllowEdit = false;
            aMainGridView.Columns["Name"].OptionsColumn.AllowSize = true;
            aMainGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            aMainGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;

        }

        public string Caption
        {
            get { return aItemMainGrid.Text; }
            set { aItemMainGrid.Text = value; }
        }
        private void LoadTypeList()
        {
            // The combo holds the enum names, the same text that GetConstantList parses back with
            // Enum.TryParse.
            aTypeEdit.Items.AddRange(Enum.GetNames(typeof (FieldBaseType)));
        }

        public override void Init(BookObject pBook, TableObject pTable)
        {
            _BookObject = pBook;
            _TableObject = pTable;

        }

        /// <summary>
        /// Builds one constant per row with id -1. Names are trimmed, and a blank name skips its
        /// row, which is how emptying a name removes a constant. A row whose constructor throws is
        /// dropped.
        /// </summary>
        public List<ConstantObject> GetConstantList()
        {
            List<ConstantObject> _List = new List<ConstantObject>();
            foreach (DataRow _Row in _MainDataTable.Rows)
            {
                FieldBaseType _FieldBaseType = FieldBaseType.String;
                string _Name = _Row["Name"].ToString().Trim();

                if (string.IsNullOrEmpty(_Name))
                    continue;

                Enum.TryParse(_Row["Type"].ToString(), out _FieldBaseType);

                try
                {
                    _List.Add(new ConstantObject(_Name, -1, _FieldBaseType, _Row["Value"].ToString(),_Row["Description"].ToString()));
                }
                catch (Exception)
                {
                }
            }
            return _List;
        }

        /// <summary>
        /// Replaces all rows. A constant with a null member throws inside the lambda and is
        /// skipped. RefreshData then syncs the memo and note with the newly focused row.
        /// </summary>
        public void SetConstantList(List<ConstantObject> pList)
        {
            _MainDataTable.Rows.Clear();
            pList.ForEach(_Constant =>
            {
                try
                {
                    _MainDataTable.Rows.Add(_Constant.Name.ToString(), _Constant.Type.ToString(), _Constant.Value.ToString(), _Constant.Description.ToString());
                }
                catch (Exception)
                {
                }
            });
            RefreshData();
        }

        public void LoadSetting(TableObject pTableObject = null)
        {
            List<ConstantObject> _List = _BookObject.GetConstantList(pTableObject);
            // A null list leaves the current rows as they are.
            if (_List!=null)
                SetConstantList(_List);
        }

        public void SaveSetting()
        {
            // Commits an open cell edit so that its value is included in the saved list.
            aMainGridView.CloseEditor();
         List<ConstantObject> _List = GetConstantList();

            byte[] _ConstantByte = EvlaVia.BookCore.Common.Utilities.Serialize(_List, false);
            _BookObject.AddProperty("Constant_Options", _ConstantByte);


            using (_BookObject.Connection.OpenConnection())
            {
                _BookObject.Connection.SaveBookSetting(_BookObject,"Constant_Options");
            }
            // Clears the static constant lists so they do not keep the values from before this
            // save.
            BookObject.GlobalConstantList = null;
            BookObject.TableConstantList = new Dictionary<long, List<ConstantObject>>();

        }

        /// <summary>
        /// 檢查Constant名稱不可有空白或是重複
        /// </summary>
        /// <returns></returns>
        public bool CheckValidate()
        {
            // Names arrive trimmed, so only inner whitespace fails. " AB " passes as "AB", while
            // "A B" is rejected.
            aMainGridView.CloseEditor();
            bool _Result = true;
            List<ConstantObject> _List = GetConstantList();
            List<string> _NameList = new List<string>();
            _List.ForEach(_Constant =>
                              {
                                  char[] _Array = _Constant.Name.ToArray();
                                  foreach (char _Char in _Array)
                                  {
                                      if (Char.IsWhiteSpace(_Char))
                                      {
                                          MessageDialog.GetErrorMessageDialog(string.Format("Constant name could not contain whitespace: \r\n\r\n[{0}]", _Constant.Name)).ShowDialog();
                                          _Result = false;
                                          // Leaves only this constant's check. The loop goes on,
                                          // so several dialogs can appear, and a rejected name is
                                          // never added to _NameList.
                                          return;
                                      }
                                  }
                                  // The comparison is case-sensitive: "Rate" twice is flagged, but
                                  // "rate" and "Rate" both pass.
                                  if (_NameList.Contains(_Constant.Name))
                                  {
                                      MessageDialog.GetErrorMessageDialog(string.Format("Duplicated constant name: \r\n\r\n[{0}]", _Constant.Name)).ShowDialog();
                                      _Result = false;

                                  }
                                  else _NameList.Add(_Constant.Name);

                              });



            return _Result;
        }


        private void aMainGridView_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
        }

        private void aMainGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// A row with an empty name counts like no row at all: the memo is cleared and disabled.
        /// </summary>
        private void RefreshData()
        {
            _Loading = true;
            DataRow _Row = aMainGridView.GetFocusedDataRow();
            if (_Row != null)
            {
                if (!string.IsNullOrEmpty(_Row["Name"].ToString()))
                {
                    aDescription.Text = _Row["Description"].ToString();
                    aDescription.Enabled = true;
                    aNote.Text = string.Format("Use the constant _{0}_ in the default value, sql expression, Lookup replacement and filter. (Empty the name to remove it)", _Row["Name"]);
                    aNote.Text += "\r\n\r\nSaving the values will reset the changed constants of the table.";
                }
                else
                {
                    aDescription.Text = "";
                    aNote.Text = "";
                    aDescription.Enabled = false;

                }
            }
            else
            {
                aDescription.Text = "";
                aNote.Text = "";
                aDescription.Enabled = false;
            }
            // A static note from ChangeToInputMode always replaces the per-row note.
            if (!string.IsNullOrEmpty(_StaticNote)) aNote.Text = _StaticNote;
            _Loading = false;
        }

        private void aDescription_EditValueChanged(object sender, EventArgs e)
        {
            if (_Loading) return;

            DataRow _Row = aMainGridView.GetFocusedDataRow();
            if (_Row != null)
            {
                // Writes straight into the focused DataRow, so the next GetConstantList or save
                // picks up the description.
                _Row["Description"] = aDescription.Text;
            }
        }

        private void aCheckUpdate_CheckedChanged(object sender, EventArgs e)
        {
            // The grid and the memo unlock together, and focus goes back to the grid.
            aMainGridView.OptionsBehavior.Editable = aCheckUpdate.Checked;
            aDescription.Properties.ReadOnly = !aCheckUpdate.Checked;
            aMainGridView.Focus();
        }



    }
}
