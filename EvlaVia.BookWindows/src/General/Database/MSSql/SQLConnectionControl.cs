/*
 * Lets the user edit a list of SQL Server connection profiles stored on the book object.
 * LoadSetting deserializes the "MSSQL_Profile" byte array and ReloadProfileList puts the profiles
 * into the name combo, and each selection change runs LoadProfileInfo to copy that profile into
 * the editors. Each editor change runs UpdateProfile, which writes the editor values back into the
 * selected profile object. The _Loading flag stops those two directions from feeding each other.
 * SaveSetting serializes the combo items back to the book, and Init must run before LoadSetting or
 * SaveSetting because both read _BookObject.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using EvlaVia.BookCore.Common;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.BookDB.MSSql;
using EvlaVia.BookWindows.Base;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Linq;
using DevExpress.XtraLayout;

namespace EvlaVia.BookWindows.General.Database.MSSql
{
    public partial class SQLConnectionControl : BaseThreadUserControl
    {
        #region ////// Data Members //////
        /// <summary>
        /// Set by Init and read by ReloadProfileList, LoadSetting and SaveSetting, so a null here
        /// makes those calls throw.
        /// </summary>
        private BookObject _BookObject;
        private TableObject _TableObject;
        /// <summary>
        /// True while LoadProfileInfo fills the editors or UpdateProfile reselects the combo item,
        /// so that the editor change events it raises return early instead of writing half-loaded
        /// values back into a profile.
        /// </summary>
        private bool _Loading = false;
        #endregion

        public SQLConnectionControl()
        {
            InitializeComponent();

            //Check authority
            bool bResult = BaseBookRibbonForm.Instance.CheckAuthenticationRight("$_bookoptions", AuthenticationObject.AuthenticationRight.Customizable, false, true);
            if (!bResult)
            {
                // Index 1 is the Delete button (tag "remove") and index 2 is Add New (tag "add")
                // in the designer order; index 0, the dropdown, stays usable so profiles can still
                // be browsed.
                aName.Properties.Buttons[1].Visible = false;
                aName.Properties.Buttons[2].Visible = false;

                aServer.Enabled = false;
                aDatabase.Enabled = false;
                aLogin.Enabled = false;
                aPassword.Enabled = false;
                aTimeout.Enabled = false;
                aNotSavePassword.Enabled = false;
                aTrustedConnection.Enabled = false;

                // The grid is locked as well, so without the right the whole control is read-only.
                aConnectionProperty.OptionsBehavior.Editable = false;
            }
        }

        public override void Init(BookObject pBook, TableObject pTable)
        {
            _BookObject = pBook;
            _TableObject = pTable;
        }

        public string Server
        {
            get { return aServer.Text; }
            set { aServer.Text = value; }
        }

        public string Database
        {
            get { return aDatabase.Text; }
            set { aDatabase.Text = value; }
        }

        public string Login
        {
            get { return aLogin.Text; }
            set { aLogin.Text = value; }
        }

        public string Password
        {
            get { return aPassword.Text; }
            set { aPassword.Text = value; }
        }

        /// <summary>
        /// Read from the spin value, which the designer limits to whole numbers from 5 to 120 with
        /// a default of 15, so for example 30 gives "30".
        /// </summary>
        public string Timeout
        {
            get { decimal dec = aTimeout.Value; return dec.ToString(); }
        }

        /// <summary>
        /// Tests whatever the selected profile currently holds, because the editors have already
        /// pushed their changes into it.
        /// </summary>
        private void aTest_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                MSSqlConnectionInfo _Connection = GetCurrentProfile();
                // A blank server is reported without trying to connect.
                if (String.IsNullOrEmpty(_Connection.Server))
                {
                    MessageDialog.GetErrorMessageDialog("Please input the server name!", "", "").ShowDialog();
                }
                else
                {
                    // The connection is only opened and then disposed; any failure, including one
                    // from building the connection string, ends in the catch below.
                    using (SqlConnection con = new SqlConnection(_Connection.GetConnectionString()))
                    {
                        con.Open();
                    }

                    MessageDialog.GetInformationMessageDialog("Connect to the server successfully!", false).ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageDialog.GetErrorMessageDialog("Cannot connect to the server!\r\n\r\n" + ex.Message, "", "").ShowDialog();
            }
            // Reached on success and on failure alike, because the catch handles every exception.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clears the combo and adds each profile, selecting the one whose name matches the stored
        /// "MSSQL_Profile_Selected" value, ignoring case; if several match, the last one wins
        /// because each match overwrites SelectedIndex.
        /// </summary>
        private void ReloadProfileList(List<MSSqlConnectionInfo> pProfileList)
        {
            //Select the last one
            string _SelectedName = _BookObject.GetProperty<string>("MSSQL_Profile_Selected", "");

            aName.Properties.Items.Clear();
            pProfileList.ForEach(_Profile =>
            {
                int i = aName.Properties.Items.Add(_Profile);
                if (String.Compare(_SelectedName, _Profile.Name, true) == 0)
                {
                    aName.SelectedIndex = i;
                }
            });

            // An empty list still gets one placeholder item, so there is always a profile to edit
            // and save.
            if (aName.Properties.Items.Count == 0)
            {
                aName.Properties.Items.Add(new MSSqlConnectionInfo("[New Connection]", "", "", "", ""));
            }

            // When no name matched, the first item is selected, which raises SelectedIndexChanged
            // and loads it into the editors.
            if (aName.Properties.Items.Count > 0 && aName.SelectedIndex <= -1)
            {
                aName.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// A missing property, or deserialization that returns null, both leave an empty list,
        /// which ReloadProfileList turns into a single placeholder.
        /// </summary>
        public void LoadSetting()
        {
            List<MSSqlConnectionInfo> _ProfileList = new List<MSSqlConnectionInfo>();
            byte[] _Profile = _BookObject.GetProperty<byte[]>("MSSQL_Profile", null);
            if (_Profile != null)
            {
                _ProfileList = EvlaVia.BookCore.Common.Utilities.Deserialize<List<MSSqlConnectionInfo>>(_Profile, new List<MSSqlConnectionInfo>(), false);
                if (_ProfileList == null)
                {
                    _ProfileList = new List<MSSqlConnectionInfo>();
                }
            }

            ReloadProfileList(_ProfileList);
        }

        public void SaveSetting()
        {
            // Pushes the current editor values into the selected profile first, so edits still
            // pending in the editors are saved.
            UpdateProfile();

            List<MSSqlConnectionInfo> _ProfileList = new List<MSSqlConnectionInfo>();
            foreach (MSSqlConnectionInfo _CurProfile in aName.Properties.Items)
            {
                // The list holds the combo's own profile objects, so blanking the password here
                // also clears it on the item still shown in the combo.
                if (_CurProfile.NotSavePassword)
                    _CurProfile.Password = "";

                _ProfileList.Add(_CurProfile);
            }

            //Save as binary
            byte[] _Profile = EvlaVia.BookCore.Common.Utilities.Serialize<List<MSSqlConnectionInfo>>(_ProfileList, false);
            // Sets the property on the book in memory, then writes only that key through a
            // connection held open for the using block.
            _BookObject.AddProperty<byte[]>("MSSQL_Profile", _Profile);
            using (_BookObject.Connection.OpenConnection())
            {
                _BookObject.Connection.SaveBookSetting(_BookObject, "MSSQL_Profile");
            }
        }

        /// <summary>
        /// Never returns null; with nothing selected it returns a new placeholder that is not in
        /// the combo, so changes made to it are not kept.
        /// </summary>
        public MSSqlConnectionInfo GetCurrentProfile()
        {
            MSSqlConnectionInfo _CurInfo = aName.SelectedItem as MSSqlConnectionInfo;
            if (_CurInfo == null)
                _CurInfo = new MSSqlConnectionInfo("[New Connection]", "", "", "", "");

            return _CurInfo;
        }

        /// <summary>
        /// Copies every editor into the selected profile; when the grid holds a connection string
        /// builder, its ConnectionString is copied too, so settings changed on the Content tab are
        /// kept.
        /// </summary>
        private void UpdateProfile()
        {
            if (_Loading)
                return;

            MSSqlConnectionInfo _CurProfile = aName.SelectedItem as MSSqlConnectionInfo;
            if (_CurProfile != null)
            {
                _CurProfile.Server = aServer.Text;
                _CurProfile.Database = aDatabase.Text;
                _CurProfile.Login = aLogin.Text;
                _CurProfile.Password = aPassword.Text;
                _CurProfile.Timeout = aTimeout.Text;
                _CurProfile.NotSavePassword = aNotSavePassword.Checked;
                _CurProfile.TrustedConnection = aTrustedConnection.Checked;
                if (aConnectionProperty.SelectedObject is SqlConnectionStringBuilder)
                    _CurProfile.ConnectionString = (aConnectionProperty.SelectedObject as SqlConnectionStringBuilder).ConnectionString;

                // Clearing and reselecting raises SelectedIndexChanged, so LoadProfileInfo blanks
                // the editors and then refills them from the profile just updated, rebuilding the
                // grid from its connection string; LoadProfileInfo's own _Loading guard keeps
                // those editor changes from re-entering here.
                _Loading = true;
                aName.SelectedItem = null;
                aName.SelectedItem = _CurProfile;
                _Loading = false;
            }
        }

        /// <summary>
        /// Buttons are told apart by the Tag strings set in the designer, compared ignoring case;
        /// the dropdown button has no tag and is ignored.
        /// </summary>
        private void aName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Tag != null)
            {
                if (String.Compare("add", e.Button.Tag.ToString(), true) == 0)
                {
                    // The new placeholder is appended and selected, which loads it into the
                    // editors through SelectedIndexChanged.
                    aName.SelectedIndex = aName.Properties.Items.Add(new MSSqlConnectionInfo("[New Connection]", "", "", "", ""));
                }
                else if (String.Compare("remove", e.Button.Tag.ToString(), true) == 0)
                {
                    if (aName.SelectedItem != null)
                    {
                        // Keeps the old position so that the next item slides into the selection;
                        // for example, removing index 2 of 3 items leaves 2, so index 1 (the new
                        // last) is selected, while removing index 0 selects the new index 0.
                        int i = aName.SelectedIndex;
                        if (aName.Properties.Items.Contains(aName.SelectedItem))
                            aName.Properties.Items.Remove(aName.SelectedItem);

                        // Removing the only profile leaves a fresh placeholder, so the combo is
                        // never left empty.
                        if (aName.Properties.Items.Count == 0)
                        {
                            aName.Properties.Items.Add(new MSSqlConnectionInfo("[New Connection]", "", "", "", ""));
                        }
                        if (aName.Properties.Items.Count > 0)
                        {
                            if (i < aName.Properties.Items.Count)
                                aName.SelectedIndex = i;
                            else
                                aName.SelectedIndex = aName.Properties.Items.Count - 1;
                        }
                        if (aName.Properties.Items.Count == 0)
                        {
                            aName.SelectedIndex = -1;
                            aName.Text = "";
                            aName.SelectedItem = null;
                        }

                        // Called directly because the selected index number can stay the same
                        // after a removal even though the item at that index is a different one.
                        LoadProfileInfo();
                    }
                }
            }
        }

        private void aName_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadProfileInfo();
        }

        /// <summary>
        /// With no selection, the editors are reset to blank values and a timeout of "15", matching
        /// the designer default. With a selection, a SqlConnectionStringBuilder is built from the
        /// profile's connection string for the grid, and that builder constructor throws on a
        /// malformed string.
        /// </summary>
        private void LoadProfileInfo()
        {
            _Loading = true;

            MSSqlConnectionInfo _CurProfile = aName.SelectedItem as MSSqlConnectionInfo;
            if (_CurProfile != null)
            {
                aServer.Text = _CurProfile.Server;
                aDatabase.Text = _CurProfile.Database;
                aLogin.Text = _CurProfile.Login;
                aPassword.Text = _CurProfile.Password;
                aTimeout.Text = _CurProfile.Timeout;
                aNotSavePassword.Checked = _CurProfile.NotSavePassword;
                aTrustedConnection.Checked = _CurProfile.TrustedConnection;

                SqlConnectionStringBuilder _ConnectionProperty = new SqlConnectionStringBuilder(_CurProfile.GetConnectionString());
                aConnectionProperty.SelectedObject = _ConnectionProperty;
            }
            else
            {
                aServer.Text = "";
                aDatabase.Text = "";
                aLogin.Text = "";
                aPassword.Text = "";
                aTimeout.Text = "15";
                aNotSavePassword.Checked = false;
                aTrustedConnection.Checked = false;

                SqlConnectionStringBuilder _ConnectionProperty = new SqlConnectionStringBuilder();
                aConnectionProperty.SelectedObject = _ConnectionProperty;
            }
            // Run after every new SelectedObject, so the grid never shows the fields already
            // covered by the Connection Settings tab.
            HideProperty();

            _Loading = false;
        }

        /// <summary>
        /// Moves the grid rows for DataSource, InitialCatalog, UserID, Password, ConnectionString
        /// and ConnectTimeout into a hidden category captioned "temp". If that category already
        /// exists, the rows are taken to be moved already, and it is only hidden again.
        /// </summary>
        private void HideProperty()
        {
            //Find Temp Category
            DevExpress.XtraVerticalGrid.Rows.CategoryRow _TempRow = null;
            foreach (DevExpress.XtraVerticalGrid.Rows.BaseRow _Row in aConnectionProperty.Rows)
            {
                if (_Row.Properties.Caption == "temp")
                {
                    _TempRow = _Row as DevExpress.XtraVerticalGrid.Rows.CategoryRow;
                    break;
                }
            }
            if (_TempRow == null)
            {
                _TempRow = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
                _TempRow.Properties.Caption = "temp";
                aConnectionProperty.Rows.Add(_TempRow);


                foreach (DevExpress.XtraVerticalGrid.Rows.BaseRow _Row in aConnectionProperty.Rows)
                {
                    if (_Row is DevExpress.XtraVerticalGrid.Rows.CategoryRow)
                    {
                        // Matches are collected first and moved afterwards, because removing from
                        // ChildRows while enumerating it would break the enumeration.
                        List<DevExpress.XtraVerticalGrid.Rows.EditorRow> _HideList = new List<DevExpress.XtraVerticalGrid.Rows.EditorRow>();
                        foreach (DevExpress.XtraVerticalGrid.Rows.EditorRow _Child in _Row.ChildRows)
                        {
                            if (String.Compare("DataSource", _Child.Properties.FieldName, true) == 0
                                || String.Compare("InitialCatalog", _Child.Properties.FieldName, true) == 0
                                || String.Compare("UserID", _Child.Properties.FieldName, true) == 0
                                || String.Compare("Password", _Child.Properties.FieldName, true) == 0
                                || String.Compare("ConnectionString", _Child.Properties.FieldName, true) == 0
                                || String.Compare("ConnectTimeout", _Child.Properties.FieldName, true) == 0)
                            {
                                _HideList.Add(_Child);
                            }
                        }
                        _HideList.ForEach(_HideRow =>
                        {
                            _HideRow.ParentRow.ChildRows.Remove(_HideRow);
                            _TempRow.ChildRows.Add(_HideRow);
                        });
                        // A category left with no visible child rows is hidden; the "temp" row
                        // itself is also visited here, since it is already in Rows.
                        _Row.Visible = _Row.ChildRows.VisibleRowsCount > 0;
                    }
                }
            }
            _TempRow.Visible = false;
        }

        /// <summary>
        /// This handler and each of the other editor handlers below only call UpdateProfile, which
        /// does nothing while _Loading is set.
        /// </summary>
        private void aServer_EditValueChanged(object sender, EventArgs e)
        {
            UpdateProfile();
        }

        private void aDatabase_EditValueChanged(object sender, EventArgs e)
        {
            UpdateProfile();
        }

        private void aLogin_EditValueChanged(object sender, EventArgs e)
        {
            UpdateProfile();
        }

        private void aPassword_EditValueChanged(object sender, EventArgs e)
        {
            UpdateProfile();
        }

        private void aTimeout_EditValueChanged(object sender, EventArgs e)
        {
            UpdateProfile();
        }

        private void aNotSavePassword_CheckedChanged(object sender, EventArgs e)
        {
            UpdateProfile();
        }

        /// <summary>
        /// A grid edit reaches the profile through UpdateProfile, which copies the builder's
        /// ConnectionString into it.
        /// </summary>
        private void aConnectionProperty_RowChanged(object sender, DevExpress.XtraVerticalGrid.Events.RowChangedEventArgs e)
        {
            UpdateProfile();
        }

        private void aTrustedConnection_CheckedChanged(object sender, EventArgs e)
        {
            UpdateProfile();
        }
    }
}
