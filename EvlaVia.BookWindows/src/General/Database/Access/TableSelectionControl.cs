/*
 * Lets the user pick one table from a combo box and choose which of its fields to use. Picking a
 * table raises TableSelected so a handler can fill in the field names, and the result is cached
 * under the table name, so the handler runs once per name. Fields are listed with every one
 * checked, and GetCheckedField reads back those still checked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvlaVia.BookWindows.DevControl;
using DevExpress.XtraEditors;

namespace EvlaVia.BookWindows.General.Database.Access
{
    public partial class TableSelectionControl : EvlaVia.BookWindows.Base.BaseThreadUserControl
    {
        public class TableSelectedArgs : EventArgs
        {
            public string TableName = "";
            public List<string> FieldList = new List<string>();

            public TableSelectedArgs(string pTableName)
            {
                this.TableName = pTableName;
            }
        }

        /// <summary>
        /// The empty handler lets TableSelected be raised with no null check when nobody
        /// subscribes.
        /// </summary>
        public event EventHandler<TableSelectedArgs> TableSelected = new EventHandler<TableSelectedArgs>((object sender, TableSelectedArgs e) => { });

        private Dictionary<string, List<string>> _Cache = new Dictionary<string, List<string>>();

        public TableSelectionControl()
        {
            InitializeComponent();
        }

        public void LoadTableList(System.Collections.Generic.List<string> pTableList)
        {
            pTableList.ForEach((string _Item) =>
            {
                this.aTableList.Properties.Items.Add(_Item);
            });

            // Items are appended, not replaced, so a second call adds duplicates.
            if (this.aTableList.Properties.Items.Count > 0) this.aTableList.SelectedIndex = 0;
        }

        public string GetSelectedTable()
        {
            return this.aTableList.Text;
        }

        public List<string> GetCheckedField()
        {
            List<string> aRsult = new List<string>();

            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem _Item in this.aList.Items)
            {
                if (_Item.CheckState == CheckState.Checked)
                    aRsult.Add(_Item.Value.ToString());
            }

            return aRsult;
        }

        private void aTableList_SelectedIndexChanged(object sender, EventArgs e)
        {
            TableSelectedArgs aArgs = new TableSelectedArgs(this.aTableList.Text);
            
            // On a cache hit the stored names are copied into the new args and the event is not
            // raised.
            if (_Cache.ContainsKey(this.aTableList.Text))
            {
                aArgs.FieldList.AddRange(_Cache[this.aTableList.Text]);
            }
            else
            {
                TableSelected(this, aArgs);
                // Whatever the handler added is cached, even an empty list, so that table is never
                // asked for again.
                _Cache[this.aTableList.Text] = aArgs.FieldList;
            }

            // Check marks are not kept per table; each switch re-checks all fields.
            this.aList.Items.Clear();
            aArgs.FieldList.ForEach((string _Item) =>
            {
                this.aList.Items.Add(_Item, true);
            });
        }
    }
}
