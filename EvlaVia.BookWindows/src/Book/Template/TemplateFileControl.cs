/*
 * Lists the .esb files of a folder in a tree and shows details of the book behind the focused row.
 * Books are loaded lazily: the first time a row gains focus, FileSelected is raised so a handler
 * can open the file and put the result in the args' BookObject. The result is cached per row in
 * _BookObjectList; a null result is not reused, so the event fires again the next time that row is
 * focused. LoadFiles only appends rows, so callers use Clear to empty both the tree and the cache.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.Plugin;
using EvlaVia.BookCore.Common;

namespace EvlaVia.BookWindows.Book.Template {
  public partial class TemplateFileControl : Base.BaseThreadUserControl {
    #region EVENT

    /// <summary>
    /// Carries the full file path to FileSelected handlers; RefreshFileInfo reads BookObject back
    /// once the handlers return.
    /// </summary>
    public class FileSelectedArgs : EventArgs {
      public BookObject BookObject = null;
      public string File = "";

      public FileSelectedArgs(string pFile) {
        File = pFile;
      }
    }

    /// <summary>
    /// The empty default handler lets the event be raised without a null check.
    /// </summary>
    [Category("GENERAL")]
    public event EventHandler<FileSelectedArgs> FileSelected = (sender, e) => {};

    [Category("GENERAL")]
    public event EventHandler FileDoubleClick = (sender, e) => {};

    [Category("GENERAL")]
    public event EventHandler FileKeyPressEnter = (sender, e) => {};

    #endregion EVENT

    /// <summary>
    /// Keyed by tree row; LoadFiles seeds each new row with null until a book is loaded for it.
    /// </summary>
    private Dictionary<TreeListNode, BookObject> _BookObjectList = new Dictionary<TreeListNode, BookObject>();

    public TemplateFileControl() {
      InitializeComponent();

      aTableObjectList.HideCustomization();
    }

    /// <summary>
    /// Returns null when no row is focused or the focused row has no book loaded yet.
    /// </summary>
    public BookObject GetFocusedBookObject() {
      BookObject read = null;
      if (aMainList.FocusedNode != null && aMainList.FocusedNode.Tag != null) {
        _BookObjectList.TryGetValue(aMainList.FocusedNode, out read);
      }

      return read;
    }

    /// <summary>
    /// LoadFiles stores the row's FileInfo in its Tag.
    /// </summary>
    public FileInfo GetFocusedFileInfo() {
      FileInfo read = null;
      if (aMainList.FocusedNode != null && aMainList.FocusedNode.Tag != null) {
        read = aMainList.FocusedNode.Tag as FileInfo;
      }

      return read;
    }

    public void Clear() {
      _BookObjectList.Clear();

      aMainList.Nodes.Clear();
    }

    /// <summary>
    /// Searches only the folder itself, not subfolders; a missing folder adds no rows.
    /// </summary>
    public void LoadFiles(string pPath) {
      var lPattern = "*.esb";
      if (Directory.Exists(pPath)) {
        var read = Directory.GetFiles(pPath, lPattern);
        Array.ForEach(read, _File => {
                            var fi = new FileInfo(_File);
                            // A three-letter search pattern also matches longer extensions such as
                            // ".esbx", so this case-insensitive check keeps only exact ".esb"
                            // files.
                            if (string.Compare(".esb", fi.Extension, true) == 0) {
                              var lFileName = Utilities.GetFileNameOnly(fi.Name);
                              var node = aMainList.AppendNode(lFileName, null);
                              _BookObjectList[node] = null;
                              node.SetValue(acolName, lFileName);
                              node.SetValue(acolPath, _File);
                              node.Tag = fi;
                            }
                          });
      }
    }

    /// <summary>
    /// Uses the cached book if present; otherwise asks FileSelected handlers for one and caches
    /// what they return, clearing the panel when nothing is returned or nothing is focused.
    /// </summary>
    public void RefreshFileInfo() {
      if (aMainList.FocusedNode != null && aMainList.FocusedNode.Tag != null) {
        var lFileInfo = aMainList.FocusedNode.Tag as FileInfo;
        BookObject bookObject = null;
        _BookObjectList.TryGetValue(aMainList.FocusedNode, out bookObject);
        if (bookObject != null) {
          LoadBookInfo(bookObject, lFileInfo);
        } else {
          var lFileselectedArgs = new FileSelectedArgs(lFileInfo.FullName);
          FileSelected(this, lFileselectedArgs);
          _BookObjectList[aMainList.FocusedNode] = lFileselectedArgs.BookObject;
          if (lFileselectedArgs.BookObject != null) {
            LoadBookInfo(lFileselectedArgs.BookObject, lFileInfo);
          } else {
            ClearBookInfo();
          }
        }
      } else {
        ClearBookInfo();
      }
    }

    private void aMainList_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e) {
      RefreshFileInfo();
    }

    /// <summary>
    /// While the detail panel is collapsed nothing is updated, so the old values stay until the
    /// next refresh.
    /// </summary>
    private void LoadBookInfo(BookObject pBookObject, FileInfo pFileInfo) {
      if (aMainSplit.IsPanelCollapsed) {
        return;
      }

      aBookNameValue.Text = pBookObject.BookName;
      aBookPathValue.Text = pFileInfo.DirectoryName;

      // The plugin total is the sum over all tables, e.g. tables with 3 and 1 plugins show 4.
      if (pFileInfo.Exists) {
        var lPluginCountEach = from _Table in pBookObject.TableCollection
                               select _Table.PluginDataCollection.Count();

        aBookSizeValue.Text = Utilities.GetFileSizeString(pFileInfo.Length);
        aBookAuthorValue.Text = pBookObject.GetProperty("author", "-");
        aBookDescription.Text = pBookObject.GetProperty("description", "");
        aBookSnapshot.Image = Utilities.ByteConvertToImage(pBookObject.GetProperty("snapshot", (byte[])null));

        aBookStatistic.Nodes.Clear();
        aBookStatistic.AppendNode(new[] {"No. of Tables", pBookObject.TableCollection.Count.ToString()}, null);
        aBookStatistic.AppendNode(new[] {"No. of Plugins", lPluginCountEach.Sum().ToString()}, null);
        aBookStatistic.AppendNode(new[] {"File Size", Utilities.GetFileSizeString(pFileInfo.Length)}, null);
        aBookStatistic.AppendNode(new[] {"Last Update Date", pFileInfo.LastWriteTime.ToString("yyyy/MM/dd HH:mm")}, null);

        aBookInformationPanel.Enabled = true;
        aMainTab.Enabled = true;

        aTableObjectList.LoadBook(pBookObject, true);
      } else {
        ClearBookInfo();
      }
    }

    /// <summary>
    /// Disables the info panel and tabs as well as blanking them.
    /// </summary>
    private void ClearBookInfo() {
      aBookNameValue.Text = "";
      aBookPathValue.Text = "";
      aBookSizeValue.Text = "";
      aBookAuthorValue.Text = "";
      aBookSnapshot.Image = null;
      aBookDescription.Text = "";

      aBookStatistic.Nodes.Clear();

      aBookInformationPanel.Enabled = false;
      aMainTab.Enabled = false;

      aTableObjectList.LoadBook(null, true);
    }

    /// <summary>
    /// Collapsing or restoring a panel refreshes the details, filling in any that were skipped
    /// while collapsed.
    /// </summary>
    private void aMainSplit_SplitGroupPanelCollapsed(object sender, DevExpress.XtraEditors.SplitGroupPanelCollapsedEventArgs e) {
      RefreshFileInfo();
    }

    private void aMainList_DoubleClick(object sender, EventArgs e) {
      FileDoubleClick(this, new EventArgs());
    }

    private void aMainList_KeyDown(object sender, KeyEventArgs e) {
      if (e.KeyCode == Keys.Return) {
        FileKeyPressEnter(this, new EventArgs());
      }
    }
  }
}
