/*
 * Shows a dialog with an Icon tab and a Parameters tab for editing a shortcut or a plugin
 * dashboard. Without a Professional license the parameter control is disabled and a red notice is
 * shown above it. LoadShortcutItem passes the item to both tab controls and builds the title from
 * the item's actual type, while LoadDashboard hides the Icon tab and caption and description
 * fields and seeds the filter from the dashboard. The Get methods return the controls' current
 * values for the caller to apply.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using EvlaVia.BookCore.Book.Plugin;
using EvlaVia.BookCore.Common;
using EvlaVia.BookCore.License;
using EvlaVia.BookWindows.Base;
using static EvlaVia.BookWindows.Book.BookPanel;
using EvlaVia.BookWindows.Plugin;
using EvlaVia.BookWindows.Properties;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.Dashboard
{
    public partial class ShortcutItemPropertyForm : BaseNormalForm
    {
        public ShortcutItemPropertyForm()
        {
            InitializeComponent();

            if (!BaseBookRibbonForm.CheckLicense(BookLicense.Edition.Professional, false))
            {
                aShortcutItemParameter.Enabled = false;
                aMessage.Text = "Please register a license key to use this function!";
                aMessage.Visible = true;
            }
        }

        #region Method

        public void LoadDashboard(BasePluginObject pPluginObject, IPluginDashboard pDashboard)
        {
            // The plugin object is wrapped in a new shortcut item only so the parameter control
            // can decide filter visibility; the dashboard's DataFilter set afterwards overwrites
            // the filter text copied from this new item.
            PanelShortcutItem aShortcutItem = new PanelShortcutItem(pPluginObject);

            aIconPage.PageVisible = false;
            aShortcutItemParameter.LoadShortcutItem(aShortcutItem);
            aShortcutItemParameter.CaptionVisible = false;
            aShortcutItemParameter.DescriptionVisible = false;
            aShortcutItemParameter.FilterString = pDashboard.DataFilter;

            // Title reads as the plugin's caption followed by its kind in square brackets.
            aTitle.Text = string.Format("{0} [{1}]", pPluginObject.Caption, pPluginObject.Kind.ToString());
        }

        public void LoadShortcutItem(PanelShortcutItem pShortcutItem)
        {
            aShortcutItemIcon.LoadShortcutItem(pShortcutItem);
            aShortcutItemParameter.LoadShortcutItem(pShortcutItem);

            // The title suffix names the item type: "Table", "Book", or the plugin kind; any other
            // item falls back to its own caption.
            if (pShortcutItem.ActualItem is TableObject)
            {
                aTitle.Text = string.Format("{0} [{1}]", (pShortcutItem.ActualItem as TableObject).Caption, "Table");
            }
            else if (pShortcutItem.ActualItem is FileInfo)
            {
                // Book files get the application logo as the icon control's default images.
                aShortcutItemIcon.DefaultImage = Resources.logo_16;
                aShortcutItemIcon.DefaultLargeImage = Resources.logo;

                string aCaption = Utilities.GetFileNameOnly((pShortcutItem.ActualItem as FileInfo).Name);
                aTitle.Text = string.Format("{0} [{1}]", aCaption, "Book");
            }
            else if (pShortcutItem.ActualItem is BasePluginObject)
            {
                BasePluginObject aPluginObject = pShortcutItem.ActualItem as BasePluginObject;
                // Default icons come from the plugin handler by kind, small with false and large
                // with true.
                aShortcutItemIcon.DefaultImage = PluginHandler.GetPluginImage((pShortcutItem.ActualItem as BasePluginObject).Kind, false);
                aShortcutItemIcon.DefaultLargeImage = PluginHandler.GetPluginImage((pShortcutItem.ActualItem as BasePluginObject).Kind, true);

                // Must run after the parameter control's LoadShortcutItem, which has just shown
                // the filter row for every plugin object; views and schedules hide it again here.
                if (aPluginObject is EvlaVia.BookWindows.Plugin.View.ViewObject
                    || aPluginObject is EvlaVia.BookWindows.Plugin.Schedule.ScheduleObject)
                {
                    aShortcutItemParameter.DataFilterVisible = false;
                }

                aTitle.Text = string.Format("{0} [{1}]", aPluginObject.Caption, aPluginObject.Kind.ToString());
            }
            else
            {
                aTitle.Text = pShortcutItem.Caption;
            }
        }

        public string GetCaption()
        {
            return (aShortcutItemParameter.Caption);
        }

        public string GetDescription()
        {
            return (aShortcutItemParameter.Description);
        }

        public string GetFilterString()
        {
            return (aShortcutItemParameter.FilterString);
        }

        /// <summary>
        /// Both image getters read the icon control, so they reflect the user's choice on the Icon
        /// tab.
        /// </summary>
        public Image GetSmallImage()
        {
            return (aShortcutItemIcon.Image);
        }

        public Image GetLargeImage()
        {
            return (aShortcutItemIcon.LargeImage);
        }

        #endregion
    }
}
