/*
 * Shows the user's Favorites folder as a tree and lets the user pick one .url file from it.
 * LoadIEFavorites starts a recursive walk through LoadPath, which adds folder nodes tagged with a
 * DirectoryInfo and link nodes tagged with a FileInfo. Clicks and the Enter, Left and Right keys
 * expand or collapse folders, and RefreshNode swaps the focused folder's open or closed image.
 * Picking a link stores its FileInfo and sets the hosting form's DialogResult to OK. The caller
 * then reads SelectedFileInfo and can pass it to GetIEUrl to get the address.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Common;
using EvlaVia.BookWindows.Base;

namespace EvlaVia.BookWindows.Editor.String
{
    using Image = System.Drawing.Image;
    public partial class LinkEditorBrowseControl : BaseThreadUserControl
    {
        private string _DefaultUrl;
        /// <summary>
        /// The chosen link. SaveClose sets it, the SelectedFileInfo getter fills it when it is
        /// empty, and the setter can replace or clear it.
        /// </summary>
        private FileInfo _SelectedFileInfo = null;
        private Image _IEImage = null;

        public LinkEditorBrowseControl()
        {
            InitializeComponent();
        }

        public string DefaultUrl
        {
            get { return _DefaultUrl; }
            set { _DefaultUrl = value; }
        }

        /// <summary>
        /// Folder nodes carry a DirectoryInfo, so the cast gives null for them and the form stays
        /// open. Only a link node sets DialogResult, which closes a modal form.
        /// </summary>
        private void SaveClose()
        {
            if (aMainList.FocusedNode != null)
            {
                _SelectedFileInfo = aMainList.FocusedNode.Tag as FileInfo;
                if (_SelectedFileInfo != null)
                {
                    this.FindForm().DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// BeginUpdate and EndUpdate batch every append so the tree redraws once. Nodes are
        /// appended without clearing the list, so a second call adds the whole tree again below the
        /// first.
        /// </summary>
        public void LoadIEFavorites()
        {
            this.Text = "IE Favorites";
            string _Path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Favorites);
            
            aMainList.BeginUpdate();
            LoadPath(_Path, null);
            aMainList.EndUpdate();
        }

        /// <summary>
        /// Reads the file as UTF-8 lines and takes the first line starting with "URL=" in any
        /// letter case. It returns the rest of that line in its original case, so "url=Abc" gives
        /// "Abc". If no line matches, it returns an empty string.
        /// </summary>
        public static string GetIEUrl (FileInfo pFileInfo)
        {
            string _Url = "";
            using (FileStream aFileStream = pFileInfo.OpenRead())
            {
                StreamReader aStreamReader = new StreamReader(aFileStream, System.Text.Encoding.UTF8);
                string aLine = aStreamReader.ReadLine();
                while (aLine != null)
                {
                    if (aLine.ToUpper().StartsWith("URL="))
                    {
                        _Url = aLine.Substring(4);
                        break;
                    }
                    aLine = aStreamReader.ReadLine();
                }
            }
            return _Url;
        }

        /// <summary>
        /// When nothing is stored, the getter falls back to the focused node and keeps that result,
        /// so later focus changes don't affect it until the setter assigns null. A focused folder
        /// gives null, which is not kept, so the next read tries again.
        /// </summary>
        public FileInfo SelectedFileInfo { 
            get
            {
                if (_SelectedFileInfo == null)
                {
                    if (aMainList.FocusedNode != null)
                    {
                        _SelectedFileInfo = aMainList.FocusedNode.Tag as FileInfo;
                    }
                }
                return _SelectedFileInfo;
            }
            set
            {
                _SelectedFileInfo = value;
            }
        }

        /// <summary>
        /// Walks the folders depth first. A missing path adds nothing. A null pParent appends at
        /// the root through index -1; otherwise the node goes under pParent.
        /// </summary>
        private void LoadPath(string pPath, TreeListNode pParent)
        {
            if (!Directory.Exists(pPath)) return;

            // Subfolders come before links, and each subfolder is filled before its next sibling
            // is added, so within a level folders appear above links.
            foreach (string _Path in Directory.GetDirectories(pPath, "*.*", SearchOption.TopDirectoryOnly))
            {
                DirectoryInfo _DirectoryInfo = new DirectoryInfo(_Path);
                string _Name = _DirectoryInfo.Name;
                TreeListNode _Node = null;
                if (pParent == null)
                {
                    _Node = aMainList.AppendNode(new object[] { _Name }, -1);
                }
                else
                {
                    _Node = aMainList.AppendNode(new object[] { _Name }, pParent);
                }

                // Index 1 is the image keyed "folder_close"; RefreshNode switches it to 2,
                // "folder_open", while the folder is expanded.
                _Node.StateImageIndex = 1;
                _Node.Tag = _DirectoryInfo;

                LoadPath(_Path, _Node);
            }

            foreach (string _Path in Directory.GetFiles(pPath, "*.url", SearchOption.TopDirectoryOnly))
            {
                FileInfo _FileInfo = new FileInfo(_Path);
                string _Name = Utilities.GetFileNameOnly(_FileInfo.Name);
                TreeListNode _Node = null;
                if (pParent == null)
                {
                    _Node = aMainList.AppendNode(new object[] { _Name }, -1);
                }
                else
                {
                    _Node = aMainList.AppendNode(new object[] { _Name }, pParent);
                }

                // Index 0 is the image keyed "ie_16.png"; RefreshNode never changes it, because
                // link nodes have no children.
                _Node.StateImageIndex = 0;
                _Node.Tag = _FileInfo;
            }
        }

        /// <summary>
        /// The designer hides expand buttons, so a click anywhere on a cell of a node with children
        /// toggles that node instead.
        /// </summary>
        private void aMainList_MouseDown(object sender, MouseEventArgs e)
        {
            TreeListHitTest _HitTest = aMainList.ViewInfo.GetHitTest(e.Location);
            if (_HitTest.HitInfoType == HitInfoType.Cell)
            {
                if (_HitTest.Node.HasChildren)
                {
                    _HitTest.Node.Expanded = !_HitTest.Node.Expanded;;
                }
            }
        }

        /// <summary>
        /// Only nodes without children reach SaveClose. An empty folder passes this test, but its
        /// DirectoryInfo tag keeps the form open.
        /// </summary>
        private void aMainList_DoubleClick(object sender, EventArgs e)
        {
            if (aMainList.FocusedNode != null)
            {
                if (!aMainList.FocusedNode.HasChildren)
                {
                    SaveClose();
                }
            }
        }

        /// <summary>
        /// Enter picks a link or toggles a folder, while Left collapses and Right expands. After
        /// each of these keys the focused folder's image is refreshed.
        /// </summary>
        private void aMainList_KeyDown(object sender, KeyEventArgs e)
        {
            if (aMainList.FocusedNode != null)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (!aMainList.FocusedNode.HasChildren)
                    {
                        SaveClose();
                    }
                    else
                    {
                        aMainList.FocusedNode.Expanded = !aMainList.FocusedNode.Expanded;
                    }
                    RefreshNode();
                } else if (e.KeyCode == Keys.Left)
                {
                    aMainList.FocusedNode.Expanded = false;
                    RefreshNode();
                } else if (e.KeyCode == Keys.Right)
                {
                    aMainList.FocusedNode.Expanded = true;
                    RefreshNode();
                }
            }
        }

        private void aMainList_StateChanged(object sender, EventArgs e)
        {
            RefreshNode();
        }

        /// <summary>
        /// Only the focused node is updated. Leaves keep image 0, and a folder with no children
        /// keeps 1.
        /// </summary>
        private void RefreshNode()
        {
            if (aMainList.FocusedNode != null)
            {
                if (aMainList.FocusedNode.HasChildren) aMainList.FocusedNode.StateImageIndex = aMainList.FocusedNode.Expanded ? 2 : 1;
            }
        }
    }
}
