/*
 * Shows the user's Favorites folder as a tree and lets the caller pick one .url file, returned
 * through SelectedFileInfo with DialogResult.OK. LoadIEFavorites fills the tree by calling
 * LoadPath recursively. Each node's Tag holds a DirectoryInfo for a folder or a FileInfo for a
 * link, and the selection logic relies on that difference. The key, mouse and state handlers
 * expand or collapse folders and keep the folder icons in step with their state. GetIEUrl is a
 * separate static helper that reads the address out of a chosen file.
 */
#region Using Directives

using System; 
using System.IO; 
using System.Text; 

using System.ComponentModel; 
using System.Drawing; 
using System.Drawing.Design; 
using System.Windows.Forms;

using DevExpress.XtraEditors;
using EvlaVia.BookWindows.Base;
using DevExpress.XtraTreeList.Nodes;
#endregion

namespace EvlaVia.BookWindows.Editor.String
{
    public class LinkEditorFavoritesForm : BaseForm
    {
        #region Controls

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton aCancel;
        private DevExpress.XtraEditors.SimpleButton aSelect;
        private DevExpress.XtraTreeList.TreeList aMainList;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn acolAddress;
        private EvlaVia.BookWindows.Utils.SmallResourcesImageList SmallResourcesImageList;

        #endregion

        #region Variables
        #endregion

        #region Constructors

        public LinkEditorFavoritesForm()
        {
            InitializeComponent();

            // InitializeComponent appends three placeholder nodes, so clearing here leaves the
            // tree empty until LoadIEFavorites runs.
            aMainList.Nodes.Clear();
        }

        #endregion

        #region Properties

        public string DefaultUrl
        {
            get { return _DefaultUrl; }
            set { _DefaultUrl = value; }
        }
        private string _DefaultUrl = "";

        #endregion

        #region Methods

        public void LoadIEFavorites()
        {
            this.Text = "IE Favorites";

            // Special Folders
            // http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpref/html/frlrfsystemenvironmentspecialfolderclasstopic.asp
            string favoritesPath = Environment.GetFolderPath(Environment.SpecialFolder.Favorites);

            // Suspends redrawing while the whole folder hierarchy is appended, then repaints once
            // at EndUpdate.
            aMainList.BeginUpdate();
            LoadPath(favoritesPath, null);
            aMainList.EndUpdate();
        }

        /// <summary>
        /// Scans the file line by line for the first line whose upper-cased text starts with "URL="
        /// and returns what follows it with its case kept, so "url=Abc" gives "Abc". If no line
        /// matches, the result is an empty string.
        /// </summary>
        public static string GetIEUrl(FileInfo pFileInfo)
        {
            string tResult = "";

            using (FileStream tFileStream = pFileInfo.OpenRead())
            {
                StreamReader tReader = new StreamReader(tFileStream, Encoding.UTF8);

                string tText = tReader.ReadLine();

                while (tText != null)
                {
                    if (tText.ToUpper().StartsWith("URL="))
                    {
                        tResult = tText.Substring(4);
                        break;
                    }

                    tText = tReader.ReadLine();
                }
            }

            return tResult;
        }
        public FileInfo SelectedFileInfo
        {
            get { return _SelectedFileInfo; }
            set { _SelectedFileInfo = value; }
        }
        private FileInfo _SelectedFileInfo = null;
        
        #endregion

        #region Event-handlers
        
        private void aSelect_Click(object sender, EventArgs e)
        {
            if (aMainList.FocusedNode != null)
            {
                // Folder nodes carry a DirectoryInfo, so the cast gives null and the dialog stays
                // open; only link nodes close it with OK.
                _SelectedFileInfo = aMainList.FocusedNode.Tag as FileInfo;

                if (_SelectedFileInfo != null)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }

        #endregion

        #region Internal-Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LinkEditorFavoritesForm));
            this.aCancel = new DevExpress.XtraEditors.SimpleButton();
            this.aSelect = new DevExpress.XtraEditors.SimpleButton();
            this.aMainList = new DevExpress.XtraTreeList.TreeList();
            this.acolAddress = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.SmallResourcesImageList = new EvlaVia.BookWindows.Utils.SmallResourcesImageList(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.aMainList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // aCancel
            // 
            this.aCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.aCancel.Location = new System.Drawing.Point(362, 5);
            this.aCancel.Name = "aCancel";
            this.aCancel.Size = new System.Drawing.Size(75, 23);
            this.aCancel.TabIndex = 1;
            this.aCancel.Text = "Cancel";
            // 
            // aSelect
            // 
            this.aSelect.Location = new System.Drawing.Point(281, 5);
            this.aSelect.Name = "aSelect";
            this.aSelect.Size = new System.Drawing.Size(75, 23);
            this.aSelect.TabIndex = 0;
            this.aSelect.Text = "Select";
            this.aSelect.Click += new System.EventHandler(this.aSelect_Click);
            // 
            // aMainList
            // 
            this.aMainList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.acolAddress});
            this.aMainList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainList.Location = new System.Drawing.Point(0, 0);
            this.aMainList.Name = "aMainList";
            this.aMainList.BeginUnboundLoad();
            this.aMainList.AppendNode(new object[] {
            "121"}, -1, 0, 0, 0);
            this.aMainList.AppendNode(new object[] {
            null}, 0);
            this.aMainList.AppendNode(new object[] {
            "121"}, -1);
            this.aMainList.EndUnboundLoad();
            this.aMainList.OptionsBehavior.Editable = false;
            this.aMainList.OptionsMenu.EnableColumnMenu = false;
            this.aMainList.OptionsMenu.EnableFooterMenu = false;
            this.aMainList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.aMainList.OptionsView.ShowButtons = false;
            this.aMainList.OptionsView.ShowColumns = false;
            this.aMainList.OptionsView.ShowHorzLines = false;
            this.aMainList.OptionsView.ShowIndicator = false;
            this.aMainList.OptionsView.ShowRoot = false;
            this.aMainList.OptionsView.ShowVertLines = false;
            this.aMainList.Size = new System.Drawing.Size(445, 340);
            this.aMainList.StateImageList = this.SmallResourcesImageList;
            this.aMainList.TabIndex = 0;
            this.aMainList.TreeLevelWidth = 25;
            this.aMainList.TreeLineStyle = DevExpress.XtraTreeList.LineStyle.Solid;
            this.aMainList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.aMainList_MouseDown);
            this.aMainList.StateChanged += new System.EventHandler(this.aMainList_StateChanged);
            this.aMainList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.aMainList_KeyDown);
            this.aMainList.DoubleClick += new System.EventHandler(this.aMainList_DoubleClick);
            // 
            // acolAddress
            // 
            this.acolAddress.Caption = "URL";
            this.acolAddress.FieldName = "URL";
            this.acolAddress.MinWidth = 52;
            this.acolAddress.Name = "acolAddress";
            this.acolAddress.Visible = true;
            this.acolAddress.VisibleIndex = 0;
            this.acolAddress.Width = 420;
            // 
            // SmallResourcesImageList
            // 
            this.SmallResourcesImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.SmallResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallResourcesImageList.ImageStream")));
            this.SmallResourcesImageList.SizeType = EvlaVia.BookWindows.Utils.ResourcesImageList.ImageSizeType.Small;
            this.SmallResourcesImageList.TransparentColor = System.Drawing.Color.Empty;
            this.SmallResourcesImageList.Images.SetKeyName(0, "ie_16.png");
            this.SmallResourcesImageList.Images.SetKeyName(1, "folder_close_16.png");
            this.SmallResourcesImageList.Images.SetKeyName(2, "folder_open_16.png");
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.aCancel);
            this.panelControl1.Controls.Add(this.aSelect);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 340);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(445, 36);
            this.panelControl1.TabIndex = 1;
            // 
            // LinkEditorFavoritesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.aCancel;
            this.ClientSize = new System.Drawing.Size(445, 376);
            this.Controls.Add(this.aMainList);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LinkEditorFavoritesForm";
            this.Text = "IE Favorites";
            ((System.ComponentModel.ISupportInitialize)(this.aMainList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Adds every subfolder of pPath and then every *.url file as children of pParent, or as
        /// root nodes when pParent is null. Each folder is loaded completely before its next
        /// sibling, so within each level folders are listed ahead of links. A path that does not
        /// exist adds nothing.
        /// </summary>
        private void LoadPath(string pPath, TreeListNode pParent)
        {
            if (!Directory.Exists(pPath))
            {
                return;
            }

            #region (Directory)
            foreach (string tPath in Directory.GetDirectories(pPath, "*.*", SearchOption.TopDirectoryOnly))
            {
                DirectoryInfo tInfo = new DirectoryInfo(tPath);

                string tName = tInfo.Name;

                TreeListNode tNode = null;

                if (pParent == null)
                {
                    tNode = aMainList.AppendNode(new object[] { tName }, -1);
                }
                else
                {
                    tNode = aMainList.AppendNode(new object[] { tName }, pParent);
                }

                // Index 1 is folder_close_16.png in the image list; RefreshNode switches this to 2
                // when the folder is expanded.
                tNode.StateImageIndex = 0x1;    // FolderClose
                tNode.Tag = tInfo;

                // 繼續檢查是否有 SubDirectory 或檔案
                LoadPath(tPath, tNode);
            }
            #endregion

            #region (File)
            foreach (string tPath in Directory.GetFiles(pPath, "*.url", SearchOption.TopDirectoryOnly))
            {
                FileInfo tInfo = new FileInfo(tPath);

                string tName = tInfo.Name;

                // 去掉 Ext
                if (tName.LastIndexOf(".") > 0)
                {
                    tName = tName.Substring(0, tName.LastIndexOf("."));
                }

                TreeListNode tNode = null;

                if (pParent == null)
                {
                    tNode = aMainList.AppendNode(new object[] { tName }, -1);
                }
                else
                {
                    tNode = aMainList.AppendNode(new object[] { tName }, pParent);
                }

                tNode.StateImageIndex = 0x0;    // .URL Icon
                tNode.Tag = tInfo;
            }
            #endregion
        }
        #endregion

        #region Source-handler

        private void aMainList_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraTreeList.TreeListHitTest hitTest = aMainList.ViewInfo.GetHitTest(e.Location);

            // 點選的是 +/- 按鈕區
            if (hitTest.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Button)
            {
                // Only nodes that have children toggle, so clicking the button area of an empty
                // folder or a link does nothing.
                if (hitTest.Node.HasChildren)
                {
                    hitTest.Node.Expanded = !hitTest.Node.Expanded;
                }
            }
        }
        private void aMainList_DoubleClick(object sender, EventArgs e)
        {
            // Double Click 時若是選在 File 項目才當作選擇
            if ((aMainList.FocusedNode != null) && (!aMainList.FocusedNode.HasChildren))
            {
                aSelect.PerformClick();
            }
        }
        private void aMainList_KeyDown(object sender, KeyEventArgs e)
        {
            if (aMainList.FocusedNode != null)
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (!aMainList.FocusedNode.HasChildren)
                    {
                        aSelect.PerformClick();
                    }
                    else
                    {
                        aMainList.FocusedNode.Expanded = !aMainList.FocusedNode.Expanded;
                    }

                    // Called after the toggle so the focused folder's icon matches its new
                    // Expanded state.
                    RefreshNode();

                    return;
                }
                // Left always collapses and Right always expands the focused node; for a link node
                // with no children this changes nothing visible.
                if (e.KeyCode == Keys.Left)
                {
                    aMainList.FocusedNode.Expanded = false;
                    RefreshNode();

                    return;
                }
                if (e.KeyCode == Keys.Right)
                {
                    aMainList.FocusedNode.Expanded = true;
                    RefreshNode();

                    return;
                }
            }
        }

        private void aMainList_StateChanged(object sender, EventArgs e)
        {
            RefreshNode();
        }
        /// <summary>
        /// Only the focused node is updated, and only when it has children, so link icons (index 0)
        /// are never touched. An expanded folder shows index 2 and a collapsed one index 1.
        /// </summary>
        private void RefreshNode()
        {
            // 更新 Node 的顯示
            if ((aMainList.FocusedNode != null) && (aMainList.FocusedNode.HasChildren))
            {
                if (aMainList.FocusedNode.Expanded)
                {
                    aMainList.FocusedNode.StateImageIndex = 0x2;    // FolderOpen
                }
                else
                {
                    aMainList.FocusedNode.StateImageIndex = 0x1;    // FolderClose
                }
            }
        }
        
        #endregion
    }
}
