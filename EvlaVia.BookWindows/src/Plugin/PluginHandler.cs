/*
 * Keeps at most one plugin window per plugin object, keyed by the MD5 string of that object, so
 * showing the same object again brings its existing form forward instead of opening another.
 * ShowPlugin adds entries, while the FormClosed handler and CloseAll remove them. The static
 * constructor subscribes to BookEvent so that a form is re-keyed when its plugin object changes.
 * GetPluginImage maps a plugin kind to a small or large icon.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.Plugin;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Book;
using EvlaVia.BookWindows.Properties;

namespace EvlaVia.BookWindows.Plugin
{
    public static class PluginHandler
    {
        #region ==========变更Tag符号MD5==========

        private static void OnBookEventBookPluginChanged(object sender, BookEvent.BookPluginChangedArgs e)
        {
            if (PluginFormList == null) return;

            // Selects the keys whose form holds the changed plugin object; the query is lazy and
            // is evaluated again by Count and by First.
            var vKeys = PluginFormList.Keys.Where(_PluginFormKey => PluginFormList[_PluginFormKey].PluginData == e.PluginObject);
            if (vKeys.Count() <= 0) return;

            // The object's content changed, so its MD5 and therefore its dictionary key change
            // too.
            string vMD5 = e.PluginObject.GetMD5String();
            var vForm = PluginFormList[vKeys.First()];
            // Tag must match the new key, because OnPluginFormClosed removes the entry by Tag.
            vForm.Tag = vMD5;
            PluginFormList.Remove(vKeys.First());
            PluginFormList[vMD5] = vForm;
        }

        private static void OnBookEventBookSchemaChanged(object sender, BookEvent.BookSchemaChangedArgs e)
        {
        }

        #endregion

        public static Dictionary<string, BasePluginForm> PluginFormList;

        static PluginHandler()
        {
            PluginFormList = new Dictionary<string, BasePluginForm>();

            BookEvent.BookSchemaChanged += OnBookEventBookSchemaChanged;
            BookEvent.BookPluginChanged += OnBookEventBookPluginChanged;
        }

        public static bool CloseAll()
        {
            // Keys are copied first, because closing a form fires OnPluginFormClosed, which
            // removes entries while this loop runs.
            string[] vKeys = new string[PluginFormList.Count];
            PluginFormList.Keys.CopyTo(vKeys, 0);
            foreach (var vKey in vKeys)
            {
                BasePluginForm vPluginForm = PluginFormList[vKey];
                vPluginForm.Close();
                // A form whose closing was cancelled is not disposed and stays listed, so the
                // method then returns false.
                if (vPluginForm.IsDisposed) PluginFormList.Remove(vKey);
            }
            return PluginFormList.Count <= 0;
        }

        public static BasePluginForm ShowPlugin(BasePluginObject pPluginData, List<long> pAutoIDList)
        {
            BasePluginForm vForm = null;
            var vTag = pPluginData.GetMD5String();
            // An already-open form for the same MD5 is reused: it is restored if minimized, given
            // the new ID list and activated.
            if (PluginFormList.ContainsKey(vTag))
            {
                vForm = PluginFormList[vTag];
                if (vForm.WindowState == FormWindowState.Minimized) vForm.WindowState = FormWindowState.Normal;

                vForm.RefreshAutoIDList(pAutoIDList);

                vForm.Activate();
            }
            else
            {
                vForm = new BasePluginForm();
                // The new form is registered and shown only when AddPluginData reports success.
                if (vForm.AddPluginData(pPluginData, false, pAutoIDList))
                {
                    PluginFormList[vTag] = vForm;
                    vForm.Tag = vTag;
                    vForm.FormClosed += OnPluginFormClosed;
                    vForm.Show();
                }
            }
            return vForm;
        }

        private static void OnPluginFormClosed(object sender, FormClosedEventArgs e)
        {
            // Forms whose Tag is not a string are ignored.
            if (((Form)sender).Tag is string)
            {
                if (PluginFormList.ContainsKey((string)((Form)sender).Tag))
                {
                    PluginFormList.Remove((string)((Form)sender).Tag);
                }
            }
        }

        public static System.Drawing.Image GetPluginImage(PluginKind pKind, bool pIsLargeImage = false)
        {
            // Table and Mail resources are returned as they are, while the other kinds are
            // converted with ToBitmap; any other kind falls through and returns null.
            switch (pKind)
            {
                case PluginKind.Table:
                    if (pIsLargeImage) return Resources.table_32;
                    return Resources.table_16;
                case PluginKind.View:
                    if (pIsLargeImage) return Resources.view_32.ToBitmap();
                    return Resources.view_16.ToBitmap();
                case PluginKind.Chart:
                    if (pIsLargeImage) return Resources.chart_32.ToBitmap();
                    return Resources.chart_16.ToBitmap();
                case PluginKind.Report:
                    if (pIsLargeImage) return Resources.report_32.ToBitmap();
                    return Resources.report_16.ToBitmap();
                case PluginKind.Schedule:
                    if (pIsLargeImage) return Resources.schedule_32.ToBitmap();
                    return Resources.schedule_16.ToBitmap();
                case PluginKind.Mining:
                    if (pIsLargeImage) return Resources.mining_32.ToBitmap();
                    return Resources.mining_16.ToBitmap();
                case PluginKind.Mail:
                    if (pIsLargeImage) return Resources.mail_32;
                    return Resources.mail_16;
            }
            return null;
        }
    }
}
