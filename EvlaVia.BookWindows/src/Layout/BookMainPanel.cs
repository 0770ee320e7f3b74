using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Layout
{
    using Book = EvlaVia.BookCore.Book.BookObject;
    using BaseData = EvlaVia.BookCore.Book.Plugin.BasePluginObject;
    using IViewer = EvlaVia.BookCore.Book.Plugin.IPluginViewer;
    /// <summary>
    /// The main panel of an open book: the book's shortcuts on the left and a tab for each table panel or item (view, chart, report, schedule) opened.
    /// A tab is closed by double-clicking its header; the item's CloseViewer then runs with this panel as its data.
    /// </summary>
    public class BookMainPanel : Base.UserControl
    {
        private Book _Book;
        private DropPanel _Shortcuts = new DropPanel();
        private TabControl _Tabs = new TabControl();
        private ImageList _TabImages = new ImageList();
        private Dictionary<TabPage, BaseData> _TabData = new Dictionary<TabPage, BaseData>();

        /// <summary>
        /// Builds the shortcut panel and the tabs.
        /// </summary>
        public BookMainPanel()
        {
            _Shortcuts.Dock = DockStyle.Left;
            _Shortcuts.Width = 120;
            _Tabs.Dock = DockStyle.Fill;
            _Tabs.ImageList = _TabImages;
            _Tabs.MouseDoubleClick += (s, e) => CloseTab(_Tabs.SelectedTab);
            Controls.Add(_Tabs);
            Controls.Add(_Shortcuts);
        }

        /// <summary>
        /// The open book, whose plugins and item folders GetBaseData reads.
        /// </summary>
        public Book Book
        {
            get { return _Book; }
            set { _Book = value; }
        }

        /// <summary>
        /// The panel of the book's shortcuts (searched by FindShortcuts).
        /// </summary>
        public DropPanel ShortcutPanel
        {
            get { return _Shortcuts; }
        }

        /// <summary>
        /// The table panel (or view panel) of the selected tab, or null.
        /// </summary>
        public TableMainPanel SelectedTableMainPanel
        {
            get
            {
                if (_Tabs.SelectedTab == null)
                {
                    return null;
                }
                foreach (Control lControl in _Tabs.SelectedTab.Controls)
                {
                    if (lControl is TableMainPanel)
                    {
                        return (TableMainPanel)lControl;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Opens pPanel in a new tab under pCaption and selects it.
        /// </summary>
        public void AddTableMainPanel(TableMainPanel pPanel, string pCaption)
        {
            AddTab(pPanel, pCaption, null, null);
        }

        /// <summary>
        /// The book's saved items (views, charts, reports, schedules) of type pType that belong to table pTableIndex, as items named after them:
        /// the book's plugins of the kind pType names (those the table panels make), then the items saved in the book's item folders.
        /// </summary>
        public List<DragItem> GetBaseData(long pTableIndex, Type pType)
        {
            List<DragItem> lResult = new List<DragItem>();
            if (_Book == null)
            {
                return lResult;
            }
            foreach (EvlaVia.BookCore.Book.TableObject lTable in _Book.TableCollection)
            {
                foreach (BaseData lData in lTable.PluginDataCollection)
                {
                    if (lData.Kind.ToString() == pType.Name && lData.TableIndexList.Contains(pTableIndex))
                    {
                        DragItem lItem = new DragItem();
                        lItem.Key = lData.Key;
                        lItem.Data = lData;
                        lItem.Text = lData.Name;
                        lResult.Add(lItem);
                    }
                }
            }
            string[][] lFolders = { new[] { Common.GetViewsPath(_Book), "*.view" }, new[] { Common.GetChartsPath(_Book), "*.chart" }, new[] { Common.GetReportsPath(_Book), "*.report" }, new[] { Common.GetSchedulesPath(_Book), "*.schedule" } };
            foreach (string[] lFolder in lFolders)
            {
                if (!Directory.Exists(lFolder[0]))
                {
                    continue;
                }
                foreach (string lFile in Directory.GetFiles(lFolder[0], lFolder[1]))
                {
                    BaseData lData = ReadBaseData(lFile);
                    if (lData != null && pType.IsInstanceOfType(lData) && lData.TableIndexList.Contains(pTableIndex))
                    {
                        DragItem lItem = new DragItem();
                        lItem.Key = new FileInfo(lFile).Name;
                        lItem.Data = lData;
                        lItem.Text = lData.Name;
                        lResult.Add(lItem);
                    }
                }
            }
            return lResult;
        }

        /// <summary>
        /// The shortcut with key pKey, or null.
        /// </summary>
        public DragItem FindShortcuts(string pKey)
        {
            return _Shortcuts.FindItem(pKey);
        }

        /// <summary>
        /// Opens pData's viewer over pPresetDataSet in a new tab (captioned with its name, with pSmallImage), or in a window when no window shows this panel, then runs pAction on it when it is not Default.
        /// </summary>
        public void ViewBaseData(BaseData pData, string pImageKey, Image pLargeImage, Image pSmallImage, DataSet pPresetDataSet, DragItem.ParameterActionType pAction)
        {
            if (_Book != null && pData.OwnerBook == null)
            {
                pData.OwnerBook = _Book;
            }
            IViewer lViewer = pData.ViewData(pPresetDataSet);
            Control lControl = lViewer as Control;
            if (lControl == null)
            {
                return;
            }
            if (FindForm() == null)
            {
                // A panel that no window shows (the main window keeps one for its modules) opens the viewer in a window of its own.
                Base.BaseForm lWindow = new Base.BaseForm();
                lWindow.Text = pData.Name;
                lWindow.Size = new Size(800, 600);
                lControl.Dock = DockStyle.Fill;
                lWindow.Controls.Add(lControl);
                lWindow.FormClosing += (s, e) => e.Cancel = lViewer.Closing();
                lWindow.FormClosed += (s, e) =>
                {
                    pData.CloseViewer(lViewer, this);
                    lViewer.Close();
                };
                lWindow.Show();
            }
            else
            {
                _TabData[AddTab(lControl, pData.Name, pImageKey, pSmallImage)] = pData;
            }
            if (pAction != DragItem.ParameterActionType.Default)
            {
                System.Reflection.MethodInfo lPerform = lControl.GetType().GetMethod("PerformAction", new[] { typeof(string) });
                if (lPerform != null)
                {
                    lPerform.Invoke(lControl, new object[] { pAction.ToString() });
                }
            }
        }

        /// <summary>
        /// Writes pData to pFileFullName (its folder is made when missing). With pConfirmOverwrite an existing file is replaced only when the user agrees.
        /// </summary>
        public bool SaveBaseData(Book pBook, string pFileFullName, BaseData pData, bool pConfirmOverwrite)
        {
            if (pConfirmOverwrite && File.Exists(pFileFullName) && Common.ShowMessage("Replace the existing item?", Common.MessageType.Question) != DialogResult.OK)
            {
                return false;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(pFileFullName));
            using (FileStream lStream = new FileStream(pFileFullName, FileMode.Create))
            {
                new BinaryFormatter().Serialize(lStream, pData);
            }
            pData.OwnerBook = pBook;
            pData.Key = pFileFullName;
            return true;
        }

        private static BaseData ReadBaseData(string pFile)
        {
            try
            {
                using (FileStream lStream = new FileStream(pFile, FileMode.Open, FileAccess.Read))
                {
                    BaseData lData = new BinaryFormatter { Binder = new BaseDataBinder() }.Deserialize(lStream) as BaseData;
                    if (lData != null)
                    {
                        lData.Key = pFile;
                    }
                    return lData;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Restricts item files (views, charts, reports, schedules) to what SaveBaseData writes: the item, its kind and
        /// the type of its owning table, which an item leaves unset.
        /// </summary>
        internal sealed class BaseDataBinder : System.Runtime.Serialization.SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type lType = Type.GetType(typeName + ", " + assemblyName, false);
                if (lType == null || !(typeof(BaseData).IsAssignableFrom(lType) || lType == typeof(EvlaVia.BookCore.Book.PluginKind) || lType == typeof(EvlaVia.BookCore.Book.TableObject)))
                {
                    throw new System.Runtime.Serialization.SerializationException("Unexpected type in an item file: " + typeName);
                }
                return lType;
            }
        }

        private TabPage AddTab(Control pControl, string pCaption, string pImageKey, Image pSmallImage)
        {
            TabPage lPage = new TabPage(pCaption);
            if (pSmallImage != null)
            {
                string lKey = string.IsNullOrEmpty(pImageKey) ? Guid.NewGuid().ToString() : pImageKey;
                if (!_TabImages.Images.ContainsKey(lKey))
                {
                    _TabImages.Images.Add(lKey, pSmallImage);
                }
                lPage.ImageKey = lKey;
            }
            pControl.Dock = DockStyle.Fill;
            lPage.Controls.Add(pControl);
            _Tabs.TabPages.Add(lPage);
            _Tabs.SelectedTab = lPage;
            return lPage;
        }

        private void CloseTab(TabPage pPage)
        {
            if (pPage == null)
            {
                return;
            }
            IViewer lViewer = pPage.Controls.Count > 0 ? pPage.Controls[0] as IViewer : null;
            if (lViewer != null)
            {
                if (lViewer.Closing())
                {
                    return;
                }
                BaseData lData;
                if (_TabData.TryGetValue(pPage, out lData))
                {
                    lData.CloseViewer(lViewer, this);
                    _TabData.Remove(pPage);
                }
                lViewer.Close();
            }
            _Tabs.TabPages.Remove(pPage);
            pPage.Dispose();
        }
    }
}
