/*
 * A WinForms user control that shows and edits one book table. A ribbon offers record, data,
 * structure and layout commands; a split container holds the grid in its first panel and the card
 * in its second; a summary panel can dock at the left. The constructor builds the controls and
 * syncs the ribbon's check items from the split container's starting state. Static book events
 * then drive refreshes: a plugin change refreshes plugin data, a schema update rebuilds the panel,
 * and deleting the shown table closes its host form. The book, table and view fields stay null
 * until assigned, so the event handlers check for null first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookCore.Book.Plugin;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Book.Summary;
using EvlaVia.BookWindows.General.BookOptions;
using EvlaVia.BookWindows.Layout;
using EvlaVia.BookWindows.Layout.Search;
using EvlaVia.BookWindows.Options;
using EvlaVia.BookWindows.Plugin.Chart;
using EvlaVia.BookWindows.Plugin.Mail;
using EvlaVia.BookWindows.Plugin.Report;
using EvlaVia.BookWindows.Plugin.Schedule;
using EvlaVia.BookWindows.Plugin.View;
using EvlaVia.BookWindows.Properties;

namespace EvlaVia.BookWindows.Book
{
  public partial class TableControlPanel : BaseThreadUserControl
  {
    /// <summary>
    /// Ribbon pages, groups, buttons, editors and popup menus of the panel. InitializeComponent
    /// runs first in the constructor, before any code here reads them.
    /// </summary>
    private RibbonControl aRibbon;
    private RibbonPage aRecordPage;
    private RibbonPage aDataPage;
    private RibbonPage aStructurePage;
    private RibbonPage aLayoutPage;
    private ImageCollection aSmallImages;
    private ImageCollection aLargeImages;
    private BarButtonItem aMoveFirst;
    private BarButtonItem aMovePrevious;
    private BarButtonItem aMoveNext;
    private BarButtonItem aMoveLast;
    private BarButtonItem aRefresh;
    private RibbonPageGroup aRecordSelectionGroup;
    private BarButtonItem aCheckAll;
    private BarButtonItem aUncheckAll;
    private BarButtonItem aPrint;
    private BarButtonItem aPrintPreview;
    private RibbonPageGroup aRecordPrintingGroup;
    private BarButtonItem aAddNew;
    private BarButtonItem aDelete;
    private RibbonPageGroup aRecordEditingGroup;
    private PopupMenu aPopupMenuDelete;
    private BarButtonItem aDuplicate;
    private BarButtonItem aRollback;
    private BarButtonItem aDeleteCheck;
    private BarButtonItem aPrinterOptions;
    private BarSubItem aLookup;
    private BarCheckItem aLock;
    private BarSubItem aReportList;
    private RibbonPageGroup aDataSendGroup;
    private BarSubItem aScheduleList;
    private BarSubItem aViewList;
    private BarSubItem aChartList;
    private BarSubItem aMailList;
    private BarButtonItem aMining;
    private RibbonPageGroup aDataImportGroup;
    private BarSubItem aImport;
    private BarSubItem aExport;
    private BarButtonItem aImportCSV;
    private BarButtonItem aExportCSV;
    private BarButtonItem aImportPackage;
    private BarButtonItem aExportPackage;
    private BarEditItem aIncludeHeader;
    private RepositoryItemCheckEdit repositoryItemCheckEdit1;
    private BarEditItem aExportDelimiter;
    private RepositoryItemComboBox repositoryItemComboBox1;
    private BarButtonItem aImportBook;
    private BarButtonItem aExportClipboard;
    private BarEditItem aExportQuote;
    private RepositoryItemComboBox repositoryItemComboBox2;
    private BarButtonItem aImportSpreadsheet;
    private BarCheckItem aGridMode;
    private RibbonPageGroup aLayoutModeGroup;
    private BarCheckItem aCardMode;
    private BarCheckItem aTopBottomMode;
    private BarCheckItem aLeftRightMode;
    private RibbonPageGroup aGridGroup;
    private RibbonPageGroup aCardGroup;
    private BarCheckItem aGridShowGroup;
    private BarCheckItem aGridShowFind;
    private BarCheckItem aGridShowFilter;
    private BarCheckItem aGridShowAdFilter;
    private BarCheckItem aGridShowSummary;
    private BarButtonItem aCardReset;
    private BarButtonItem aCardResetC1;
    private PopupMenu aPopupMenuReset;
    private BarButtonItem aCardResetC2;
    private BarButtonItem aCardResetC3;
    /// <summary>
    /// Panel1 holds aMainGrid and Panel2 holds aMainCard; RefreshLayoutMode and RefreshMode map
    /// LayoutMode onto its PanelVisibility and Horizontal settings.
    /// </summary>
    private SplitContainerControl aMainSplit;
    private GridLayoutControl aMainGrid;
    private CardLayoutControl aMainCard;
    private PanelControl aFooterPanel;
    private LabelControl aPathLabel;
    private LabelControl aInfoLabel;
    private LabelControl aStatusLabel;
    private PopupMenu aPopupMenuGridDataRow;
    private BarSubItem aPopupExport;
    private BarSubItem aPopupImport;
    private BarButtonItem aLayoutSelect;
    private PopupMenu aPopupLayoutList;
    private BarButtonItem aLayoutSave;
    private BarButtonItem aLayoutRemove;
    private BarStaticItem aNoItem;
    private BarCheckItem aTag;
    private BarButtonItem aLayoutCustomize;
    private BarButtonItem aDesignTable;
    private RibbonPageGroup aStructureTableGroup;
    private BarButtonItem aCloneTable;
    private BarButtonItem aFilter;
    private BarButtonItem aFilterSave;
    private PopupMenu aPopupFilter;
    private BarButtonItem aFilterClear;
    private RibbonPageGroup aStructureDetailGroup;
    private BarButtonItem aTableOptions;
    private BarButtonItem aDesignDetailTable;
    private BarButtonItem aAddDetailTable;
    private BarButtonItem aRemoveDetailTable;
    private PopupMenu aPopupDesignDetailTables;
    private PopupMenu aPopupRemoveDetailTables;
    private BarCheckItem aSendChecked;
    private BarCheckItem aSendVisible;
    private BarCheckItem aSendCurrent;
    private BarButtonItem aReportAdd;
    private BarButtonItem aScheduleAdd;
    private BarButtonItem aChartAdd;
    private BarButtonItem aViewAdd;
    private BarButtonItem aMailAdd;
    private RibbonPageGroup aPluginGroup;
    private BarSubItem aAddPluginMenu;
    private BarSubItem aDesignPluginMenu;
    private BarSubItem aDeletePluginMenu;
    private BarSubItem aDesignDetailTableMenu;
    private BarSubItem aRemoveDetailTableMenu;
    private BarButtonItem aImportData;
    private PopupMenu aPopupImportDetailTables;
    private BarEditItem aIncludeMemo;
    private RepositoryItemCheckEdit repositoryItemCheckEdit2;
    private BarEditItem aIncludeTag;
    private RepositoryItemCheckEdit repositoryItemCheckEdit3;
    private PopupMenu aPopupMenuImportDetailTables;
    private BarButtonItem aImportDataPopup;
    private BarButtonItem aUpdateSummary;
    private BarButtonItem aGridFormatCondition;
    private BarButtonItem aExportExcel;
    private BarButtonItem aConstantPanel;
    private PopupMenu aPopupConstantDetailTables;
    private BarCheckItem aLookupDialog;
    private RibbonPageGroup aLookupGroup;
    private BarButtonItem aSearchReplace;
    private PopupMenu aPopupReplaceDetailTables;
    private BarButtonItem aSummaryPanel;
    private RibbonPageGroup aSummaryGroup;
    private BarButtonItem aSummaryPanelOptions;
    private BarButtonItem aSummaryPanelFormatCondition;
    private BarButtonItem aSummaryPanelRefresh;
    private BarButtonItem aDataCopy;
    private BarButtonItem aDataPaste;
    private BarButtonItem aDataInternalClipboard;
    private PopupMenu aPopupInternalClipboard;
    private PopupMenu aPopupMenuInternalClipboard;
    private BarButtonItem aDataInternalClipboardMenu;

    /// <summary>
    /// The book and table being shown; both are null until set, and the book event handlers return
    /// early while _Table is null.
    /// </summary>
    private BookObject _Book = null;
    private TableObject _Table = null;
    private DataTable _DataTable = null;
    private BaseBookDBConnection _Connection = null;
    private BaseBookDBCommand _InsertDefaultCommand = null;
    private BaseBookDBCommand _InsertDuplicateCommand = null;
    /// <summary>
    /// The constructor's RefreshMode call overwrites this default with the mode implied by the
    /// split container's initial state.
    /// </summary>
    private LayoutMode _Mode = LayoutMode.TopBottom;
    /// <summary>
    /// Splitter positions kept for top/bottom and left/right layouts; -1 means not yet captured.
    /// RefreshLayoutMode records the current position on the first switch into that mode.
    /// </summary>
    private int _LastHLayoutSize = -1;
    private int _LastVLayoutSize = -1;
    /// <summary>
    /// Set while the constructor and RefreshLayoutMode change controls.
    /// </summary>
    private bool _Loading = false;

    private string _LastCSV = "";
    private string _LastPackage = "";

    /// <summary>
    /// When set, both book event handlers skip the table-specific refresh path entirely.
    /// </summary>
    private ViewObject _ViewObject = null;
    
    /// <summary>
    /// One design sub-item and one delete sub-item per PluginKind, filled by InitPluginMenu and
    /// keyed by kind.
    /// </summary>
    private Dictionary<PluginKind, BarSubItem> _DesignPluginMenu = new Dictionary<PluginKind, BarSubItem>();
    private Dictionary<PluginKind, BarSubItem> _DeletePluginMenu = new Dictionary<PluginKind, BarSubItem>();

    private OptionsGlobal _GlobalOptions = new OptionsGlobal();

    private FindReplaceControl _SearchControl = null;
    /// <summary>
    /// Created with the panel but only placed on the control by InitSummaryPanel.
    /// </summary>
    private SplitterControl _SummarySplitter = new SplitterControl();
    private SummaryPanel _SummaryPanel = new SummaryPanel();

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Setup runs in a fixed order: controls first, then the mode read from the split container,
    /// then the check items and bar status that depend on that mode, then the plugin menus, which
    /// need the ribbon and image collections.
    /// </summary>
    public TableControlPanel()
    {
      _Loading = true;
      InitializeComponent();
      RefreshGridChecked();
      RefreshMode();
      RefreshModeChecked();
      RefreshBarStatus();
      InitPluginMenu();
      _Loading = false;

      // Subscribed before any table is assigned, so events may arrive while _Table is still null;
      // the handlers guard against that.
      BookEvent.BookSchemaChanged += OnBookEventBookSchemaChanged;
      BookEvent.BookPluginChanged += OnBookEventBookPluginChanged;
    }

    /// <summary>
    /// Needs _Book and _Table to be set first because the summary panel is initialised with them.
    /// </summary>
    private void InitSummaryPanel()
    {
      Controls.Add(_SummarySplitter);
      _SummarySplitter.Dock = DockStyle.Left;
      // Both controls dock Left and each is sent to the back. The panel goes back last, so it
      // docks first, against the left edge, and the splitter sits to its right.
      _SummarySplitter.SendToBack();
      _SummaryPanel.Init(_Book, _Table);
      Controls.Add(_SummaryPanel);
      _SummaryPanel.Dock = DockStyle.Left;
      _SummaryPanel.SendToBack();
      
      // Keeps both the summary panel and the remaining area at least 150 pixels wide.
      _SummarySplitter.MinSize = 150;
      _SummarySplitter.MinExtra = 150;
      // Each splitter move is stored in the panel's setting, so the next InitSummaryPanel restores
      // that width. A stored width of zero or less falls back to 200.
      _SummarySplitter.SplitterMoved += delegate { _SummaryPanel.Setting.Width = _SummarySplitter.SplitPosition; };
      if (_SummaryPanel.Setting.Width > 0) _SummarySplitter.SplitPosition = _SummaryPanel.Setting.Width;
      else _SummarySplitter.SplitPosition = 200;

      RefreshSummaryPanel(false);
    }

    private void OnReplaceDetailTablesItemClick(object sender, ItemClickEventArgs e)
    {
     
    }

    /// <summary>
    /// Acts only when the grid has a focused row and the clicked item's Tag holds a TableObject;
    /// any other click does nothing.
    /// </summary>
    private void OnConstantDetailTablesItemClick(object sender, ItemClickEventArgs e)
    {
      DataRow _FocusedRow = aMainGrid.GetFocusedDataRow();
      if (_FocusedRow != null)
      {
        TableObject _ConstantTableObject = e.Item.Tag as TableObject;
        if (_ConstantTableObject != null)
        {
          ShowConstantListForm(_ConstantTableObject);
        }
      }
    }

    /// <summary>
    /// Shows nothing unless the license check for the Professional edition passes.
    /// </summary>
    private void ShowConstantListForm(TableObject _ConstantTableObject)
    {
      if (BaseBookRibbonForm.CheckLicense(BookCore.License.BookLicense.Edition.Professional, true))
      {
        using (BookOptionsForm _Form = new BookOptionsForm())
        {
          ConstantInputPanel _Panel = new ConstantInputPanel();
          _Panel.Init(_ConstantTableObject, String.Format("The changed constants are only applied to the table [{0}].\r\nThese values reset to default after closing the Book.", _ConstantTableObject.Caption));
          _Form.AddBaseControl(_Panel);
          _Form.Text = String.Format("Constant List - {0}", _ConstantTableObject.Caption);
          _Form.CommandPanelVisible = false;
          // Apply keeps the panel's constants for this table until Reset or the book closes, and
          // shows the table again with them; Reset drops them so the book's constants apply.
          _Panel.ValueApply += delegate
          {
            BookObject.TableConstantList[_ConstantTableObject.ID] = _Panel.GetConstantList();
            ReloadData();
            // Card detail tables are reloaded too, so they also pick up the new constants.
            aMainCard.ReloadDetailTableData(null, false);
          };
          _Panel.ValueReset += delegate { BookObject.TableConstantList.Remove(_ConstantTableObject.ID); };

          if (_Form.ShowDialog() == DialogResult.OK)
          {
            
          }
        }
      }
    }

    /// <summary>
    /// Refreshes plugin data only when the changed plugin's table has the same ID as the table
    /// shown here.
    /// </summary>
    protected virtual void OnBookEventBookPluginChanged(object sender, BookEvent.BookPluginChangedArgs e)
    {
      if (_ViewObject != null)
      {
        
      }
      else
      {
        if (_Table == null) return;
        if (e.TableObject.ID == _Table.ID)
        {
          RefreshPluginData();
        }
      }
    }

    /// <summary>
    /// Add changes are ignored. An update to this table rebuilds and reopens the panel, and a
    /// delete of it closes the host form.
    /// </summary>
    protected virtual void OnBookEventBookSchemaChanged(object sender, BookEvent.BookSchemaChangedArgs e)
    {
      if (_ViewObject != null)
      {
        
      }
      else
      {
        if (_Table == null) return;
        switch (e.ChangeType)
        {
          case BookEvent.BookChangeType.Add:
            break;
          case BookEvent.BookChangeType.Update:
            if (e.TableObject.ID == _Table.ID)
            {
              // The current layout is saved before Init rebuilds the panel from the updated table
              // object, then the data is reopened on the owner book's connection and TitleChanged
              // lets listeners refresh the title.
              SaveDefaultLayout();
              Init(e.TableObject.Owner, e.TableObject);
              Open(e.TableObject.Owner.Connection);
              TitleChanged?.Invoke(this, new EventArgs());
            }
            break;
          case BookEvent.BookChangeType.Delete:
            if (e.TableObject.ID == _Table.ID)
            {
              // Only a BaseNormalRibbonForm host is closed; any other host form stays open.
              if (this.FindForm() is BaseNormalRibbonForm)
              {
                (this.FindForm() as BaseNormalRibbonForm).ShowDialogClosing = false;
                (this.FindForm() as BaseNormalRibbonForm).Close();
              }
            }
            break;
        }
      }
    }

    /// <summary>
    /// Builds a design sub-item and a delete sub-item for every PluginKind value, then links
    /// Report, Chart, Schedule, Mail and View into the two ribbon menus in that order. Any other
    /// kinds are registered with the ribbon but not linked.
    /// </summary>
    private void InitPluginMenu()
    {
      // Each enum name is parsed back to its value, so a kind with two names yields the same value
      // twice.
      var _TypeEnums = from _TypeString in Enum.GetNames(typeof (PluginKind)) select (PluginKind) Enum.Parse(typeof (PluginKind), _TypeString);
      foreach (PluginKind _Type in _TypeEnums)
      {
        BarSubItem _DesignItem = new BarSubItem();
        _DesignItem.Caption = _Type.ToString();
        _DesignItem.MenuDrawMode = MenuDrawMode.LargeImagesText;
        _DesignItem.Visibility = BarItemVisibility.Always;
        BarSubItem _DeleteItem = new BarSubItem();
        _DeleteItem.Caption = _Type.ToString();
        _DeleteItem.MenuDrawMode = MenuDrawMode.LargeImagesText;
        _DeleteItem.Visibility = BarItemVisibility.Always;
        // Image keys are the lower-case kind name, for example PluginKind.Chart looks up "chart";
        // when no key matches, the item keeps its default image index.
        if (aSmallImages.Images.Keys.IndexOf(_Type.ToString().ToLower()) >= 0)
        {
          _DesignItem.ImageIndex = aSmallImages.Images.Keys.IndexOf(_Type.ToString().ToLower());
          _DeleteItem.ImageIndex = aSmallImages.Images.Keys.IndexOf(_Type.ToString().ToLower());
        }
        if (aLargeImages.Images.Keys.IndexOf(_Type.ToString().ToLower()) >= 0)
        {
          _DesignItem.LargeImageIndex = aLargeImages.Images.Keys.IndexOf(_Type.ToString().ToLower());
          _DeleteItem.LargeImageIndex = aLargeImages.Images.Keys.IndexOf(_Type.ToString().ToLower());
        }
        // Items are registered with the ribbon before the menus link to them.
        aRibbon.Items.Add(_DesignItem);
        aRibbon.Items.Add(_DeleteItem);
        // The indexer replaces an existing entry, so a repeated kind value replaces the earlier
        // item instead of throwing.
        _DesignPluginMenu[_Type] = _DesignItem;
        _DeletePluginMenu[_Type] = _DeleteItem;
      }

      aDesignPluginMenu.ItemLinks.Add(_DesignPluginMenu[PluginKind.Report]);
      aDesignPluginMenu.ItemLinks.Add(_DesignPluginMenu[PluginKind.Chart]);
      aDesignPluginMenu.ItemLinks.Add(_DesignPluginMenu[PluginKind.Schedule]);
      aDesignPluginMenu.ItemLinks.Add(_DesignPluginMenu[PluginKind.Mail]);
      aDesignPluginMenu.ItemLinks.Add(_DesignPluginMenu[PluginKind.View]);

      aDeletePluginMenu.ItemLinks.Add(_DeletePluginMenu[PluginKind.Report]);
      aDeletePluginMenu.ItemLinks.Add(_DeletePluginMenu[PluginKind.Chart]);
      aDeletePluginMenu.ItemLinks.Add(_DeletePluginMenu[PluginKind.Schedule]);
      aDeletePluginMenu.ItemLinks.Add(_DeletePluginMenu[PluginKind.Mail]);
      aDeletePluginMenu.ItemLinks.Add(_DeletePluginMenu[PluginKind.View]);
    }

    /// <summary>
    /// Unlocking requires the Writable right on the table's real name. If the check fails, the lock
    /// is set again. With no table loaded there is no check. The card's read-only state then
    /// follows the final lock state.
    /// </summary>
    private void aLock_CheckedChanged(object sender, ItemClickEventArgs e)
    {
      if (_Table != null)
      {
        if (!aLock.Checked)
        {
          if (!BaseBookRibbonForm.Instance.CheckAuthenticationRight(_Table.GetRealTableName(), AuthenticationObject.AuthenticationRight.Writable, true, true))
          {
            aLock.Checked = true;
          }
        }
      }
      aMainCard.SetReadonly(aLock.Checked);
      RefreshBarStatus();
    }

    /// <summary>
    /// Setting the mode applies it at once through RefreshLayoutMode.
    /// </summary>
    public LayoutMode Mode { get { return _Mode; } set { _Mode = value; RefreshLayoutMode(); } }

    public bool FooterPanelVisible { get { return aFooterPanel.Visible; } set { aFooterPanel.Visible = value; } }

    /// <summary>
    /// Ends any design mode first, then applies Mode to the split container. In the split modes the
    /// first switch captures the current splitter position, for example 250, and later switches
    /// restore that 250; a captured position of 0 is not restored.
    /// </summary>
    public void RefreshLayoutMode()
    {
      _Loading = true;
      CloseDesignMode();
      switch (Mode)
      {
        case LayoutMode.GridOnly:
          {
            aMainSplit.PanelVisibility = SplitPanelVisibility.Panel1;
            aMainGrid.Focus();
          }
          break;
        case LayoutMode.CardOnly:
          {
            aMainSplit.PanelVisibility = SplitPanelVisibility.Panel2;
            // The card focuses the same field that is focused in the grid.
            aMainCard.FocusField(aMainGrid.GetFocusedFieldObject());
          }
          break;
        case LayoutMode.TopBottom:
          {
            aMainSplit.PanelVisibility = SplitPanelVisibility.Both;
            // Horizontal false stacks the panels vertically; LeftRight below sets it true.
            aMainSplit.Horizontal = false;
            if (_LastHLayoutSize < 0)
            {
              _LastHLayoutSize = aMainSplit.SplitterPosition;
            }
            if (_LastHLayoutSize > 0)
            {
              aMainSplit.SplitterPosition = _LastHLayoutSize;
            }
          }
          break;
        case LayoutMode.LeftRight:
          {
            aMainSplit.PanelVisibility = SplitPanelVisibility.Both;
            aMainSplit.Horizontal = true;
            if (_LastVLayoutSize < 0)
            {
              _LastVLayoutSize = aMainSplit.SplitterPosition;
            }
            if (_LastVLayoutSize > 0)
            {
              aMainSplit.SplitterPosition = _LastVLayoutSize;
            }
          }
          break;
      }
      _Loading = false;
    }

    /// <summary>
    /// The inverse of RefreshLayoutMode: it derives _Mode from the split container and writes the
    /// field directly, so no layout change is triggered. For example, Both with Horizontal true
    /// gives LeftRight. A visibility other than the three tested leaves _Mode unchanged.
    /// </summary>
    private void RefreshMode()
    {
      if (aMainSplit.PanelVisibility == SplitPanelVisibility.Panel1) _Mode = LayoutMode.GridOnly;
      else if (aMainSplit.PanelVisibility == SplitPanelVisibility.Panel2) _Mode = LayoutMode.CardOnly;
      else if (aMainSplit.PanelVisibility == SplitPanelVisibility.Both)
      {
        if (aMainSplit.Horizontal) _Mode = LayoutMode.LeftRight;
        else _Mode = LayoutMode.TopBottom;
      }
    }
  }
}
