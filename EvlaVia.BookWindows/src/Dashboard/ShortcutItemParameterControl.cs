/*
 * Edits the caption, description and data filter string of one shortcut item through two text
 * editors and a button editor, exposed as plain properties. LoadShortcutItem copies the item's
 * values into the editors, remembers the item, and shows the filter row only when the item's
 * ActualItem is a TableObject or a BasePluginObject. Clicking the filter editor's button runs
 * ShowFilter, which finds a table for the remembered item and opens a modal FilterControl dialog
 * over it. The filter text is replaced only when that dialog returns OK. The control never writes
 * back to the item itself, so callers read the edited values through the properties.
 */
using System.Windows.Forms;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.Plugin;
using EvlaVia.BookWindows.Base;
using static EvlaVia.BookWindows.Book.BookPanel;
using EvlaVia.BookWindows.Book.Filter;
using EvlaVia.BookWindows.Plugin;

namespace EvlaVia.BookWindows.Dashboard
{
    public partial class ShortcutItemParameterControl : BaseThreadUserControl
    {
        /// <summary>
        /// The item from the most recent LoadShortcutItem call. ShowFilter returns at once while it
        /// is null, so the filter button does nothing until an item is loaded.
        /// </summary>
        private PanelShortcutItem _ShortcutItem = null;

        public ShortcutItemParameterControl()
        {
            InitializeComponent();
        }

        #region Property

        /// <summary>
        /// Maps true to Always and false to Never on the layout item; the getter reports false for
        /// any visibility other than Always.
        /// </summary>
        public bool CaptionVisible
        {
            get { return (aItemCaption.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always); }
            set { aItemCaption.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never; }
        }

        public bool DescriptionVisible
        {
            get { return (aItemDescription.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always); }
            set { aItemDescription.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never; }
        }

        public bool DataFilterVisible
        {
            get { return (aItemFilter.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always); }
            set { aItemFilter.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never; }
        }

        /// <summary>
        /// Backed directly by the caption editor's text, so this value is whatever the user has
        /// typed, not the loaded item's caption.
        /// </summary>
        public override string Caption
        {
            get { return (aCaption.Text); }
            set { aCaption.Text = value; }
        }

        public string Description
        {
            get { return (aDescription.Text); }
            set { aDescription.Text = value; }
        }

        public string FilterString
        {
            get { return (aFilter.Text); }
            set { aFilter.Text = value; }
        }

        #endregion

        #region Method

        /// <summary>
        /// A null item is still stored, which disables ShowFilter, but the editors keep their
        /// previous text and the filter row keeps its current visibility.
        /// </summary>
        public void LoadShortcutItem(PanelShortcutItem pShortcutItem)
        {
            _ShortcutItem = pShortcutItem;

            if (pShortcutItem != null)
            {
                aCaption.Text = pShortcutItem.Caption;
                aDescription.Text = pShortcutItem.Description;
                aFilter.Text = pShortcutItem.FilterString;

                // The row is shown for exactly the two types from which ShowFilter can obtain a
                // TableObject; for anything else the button would have nothing to filter.
                if (_ShortcutItem.ActualItem is TableObject)
                {
                    aItemFilter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else if (_ShortcutItem.ActualItem is BasePluginObject)
                {
                    aItemFilter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    aItemFilter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
        }

        #endregion

        #region Event

        private void aFilter_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ShowFilter();
        }

        private void ShowFilter()
        {
            if (_ShortcutItem == null)
            {
                return;
            }

            // Set before the table lookup and dialog; reset to the default cursor only after the
            // dialog is disposed.
            this.Cursor = Cursors.WaitCursor;

            using (BaseNormalForm aWndDlg = new BaseNormalForm())
            {
                TableObject aTable = null;

                if (_ShortcutItem.ActualItem is TableObject)
                {
                    aTable = _ShortcutItem.ActualItem as TableObject;
                    // Looks the table up again by ID through its owner and the owner's connection,
                    // and the filter control is built on that result.
                    aTable = aTable.Owner.GetTableObject(aTable.Owner.Connection, aTable.ID, false);
                }
                else if (_ShortcutItem.ActualItem is BasePluginObject)
                {
                    BasePluginObject aPluginObject = _ShortcutItem.ActualItem as BasePluginObject;
                    // A plugin object with no table leaves aTable null, so no dialog is shown and
                    // only the cursor changes.
                    if (aPluginObject.Table != null)
                    {
                        aTable = aPluginObject.Table;
                        aTable = aTable.Owner.GetTableObject(aTable.Owner.Connection, aTable.ID, false);
                    }
                }

                if (aTable != null)
                {
                    FilterControl aFilterControl = new FilterControl();
                    aFilterControl.Init(aTable.Owner, aTable);
                    // Seeded with the editor's current text, so the user edits the existing filter
                    // instead of starting from an empty one.
                    aFilterControl.SetFilter(aFilter.Text);
                    aFilterControl.SetFilterEnabled(true);
                    aFilterControl.HideFilterEnabled();

                    aWndDlg.AddBaseControl(aFilterControl);
                    aWndDlg.MinimizeBox = false;
                    aWndDlg.MaximizeBox = false;
                    aWndDlg.FormBorderStyle = FormBorderStyle.FixedSingle;
                    aWndDlg.Text = aFilterControl.TitleText;

                    // Cancel or any other result leaves the filter editor's text unchanged.
                    if (aWndDlg.ShowDialog() == DialogResult.OK)
                    {
                        aFilter.Text = aFilterControl.GetFilterString();
                    }
                }
            }

            this.Cursor = Cursors.Default;
        }

        #endregion
    }
}
