/*
 * Hosts one BaseThreadUserControl inside a ribbon form: AddPanel merges the panel's ribbon and
 * subscribes to its change events, which copy the panel's path, info, status and title into the
 * status bar and caption. When FormKey is non-empty, AddPanel restores window bounds, flags and
 * quick access toolbar items from per-user registry values, and FormClosed writes them back.
 * SizeChanged and LocationChanged keep _LastRect as the last bounds seen in the Normal window
 * state, which is what gets saved. Closing first asks the panel whether to veto, then may prompt
 * the user. AddPanel must run before Shown, which reads FormKey and the button flags and notifies
 * the panel.
 */
using Utilities = EvlaVia.BookCore.Common.Utilities;
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

using EvlaVia.BookCore;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.Plugin;
using EvlaVia.BookCore.Common;
using EvlaVia.BookWindows.General;
using EvlaVia.BookWindows.Options;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.Office.Utils;

namespace EvlaVia.BookWindows.Base
{
  /// <summary>
  /// This form provides a common style and base functionality for displaying a BaseThreadUserControl
  /// </summary>
  public class BaseNormalRibbonForm : DevExpress.XtraBars.Ribbon.RibbonForm
  {
    #region Events
    /// <summary>
    /// Fired when help is requested
    /// </summary>
    [System.ComponentModel.Category("GENERAL")]
    public event EventHandler HelpClicked = delegate { };

    #endregion

    #region Variables
    /// <summary>
    /// Status bar items: aPath springs to fill the free width, and aInfo and aStatus follow it,
    /// each after a separator (see InitializeComponent).
    /// </summary>
    private DevExpress.XtraBars.BarStaticItem aStatus;
    private DevExpress.XtraBars.BarStaticItem aInfo;
    private DevExpress.XtraBars.BarStaticItem aPath;
    private DevExpress.Utils.ImageCollection SmallImageCollection;
    /// <summary>
    /// Hidden by the constructor, but its CheckedChanged handler still flips TopMost whenever
    /// SetTopMost changes its Checked state.
    /// </summary>
    private DevExpress.XtraBars.BarCheckItem aPin;
    protected internal RibbonControl aMainRibbon;
    protected internal RibbonStatusBar ribbonStatusBar;
    private DevExpress.XtraBars.BarButtonItem aHelp;
    private DevExpress.XtraBars.BarButtonItem aBack;
    private DevExpress.XtraBars.BarButtonItem aResize;
    private DevExpress.XtraBars.BarButtonItem aBackTable;

    /// <summary>
    /// Backing fields for the GENERAL properties below; the constructor sets their defaults.
    /// </summary>
    private bool _ShowBackButton;
    private bool _ShowOpenTableButton;
    private string _FormKey;
    private bool _ShowDialogClosing;

    /// <summary>
    /// False means closing may show the "Do you want to close?" prompt; true skips it.
    /// </summary>
    private bool _IsSave = false;

    /// <summary>
    /// The one hosted panel; AddPanel overwrites it, and the change handlers read from this field
    /// rather than from their sender.
    /// </summary>
    private BaseThreadUserControl _BasePanel = null;

    /// <summary>
    /// Consulted only for the WarnWindowClose option when closing, defaulting to true.
    /// </summary>
    private OptionsGlobal _OptionsGlobal = new OptionsGlobal();

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Lets RefreshFormStatus re-invoke itself on the UI thread.
    /// </summary>
    private delegate void RefreshFormStatusDelegate();
    #endregion

    #region Constructor
    /// <summary>
    /// Constructor - Sets the default values
    /// </summary>
    public BaseNormalRibbonForm()
    {
      // Initialize
      InitializeComponent();

      // Hide pin menu
      aPin.Visibility = BarItemVisibility.Never;

      // Hide resize
      aResize.Visibility = BarItemVisibility.Never;

      // Default
      ShowBackButton = true;
      ShowOpenTableButton = false;
      // An empty key turns off the registry restore in AddPanel and the save in FormClosed, and
      // hides the quick access toolbar at Shown.
      FormKey = "";
      ShowDialogClosing = true;
    }
    #endregion


    #region Public Methods/Properties
    /// <summary>
    /// Retrieves the current visible BaseThreadUserControl for this form
    /// </summary>
    public BaseThreadUserControl GetBaseControl()
    {
      // Null until AddPanel has run.
      return _BasePanel;
    }

    /// <summary>
    /// Read only in the Shown handler, so changing it after the form is shown has no visible
    /// effect.
    /// </summary>
    [System.ComponentModel.Category("GENERAL")]
    public bool ShowBackButton
    {
      get { return _ShowBackButton; }
      set { _ShowBackButton = value; }
    }

    [System.ComponentModel.Category("GENERAL")]
    public bool ShowOpenTableButton
    {
      get { return _ShowOpenTableButton; }
      set { _ShowOpenTableButton = value; }
    }

    /// <summary>
    /// Names the registry values under "Windows": FormKey for the bounds and flags,
    /// FormKey_quickbar for the toolbar items. AddPanel replaces it with the panel's key when that
    /// is non-empty.
    /// </summary>
    [System.ComponentModel.Category("GENERAL")]
    public string FormKey
    {
      get { return _FormKey; }
      set { _FormKey = value; }
    }

    /// <summary>
    /// When false, the close prompt is skipped even if IsSave is false.
    /// </summary>
    [System.ComponentModel.Category("GENERAL")]
    public bool ShowDialogClosing
    {
      get { return _ShowDialogClosing; }
      set { _ShowDialogClosing = value; }
    }

    /// <summary>
    /// Can be called to override the default prompt to save behavior that will be raised when the user tries to close
    /// the form. Some operations, such as loading a new item onto the form (such as
    /// a new Book, will automatically save the current item. This property provides an 
    /// easy way to automatically bypass the save prompt from being raised to the user when quitting out of 
    /// the form.
    /// 
    /// Default Value: false
    /// </summary>
    [System.ComponentModel.Category("GENERAL")]
    public bool IsSave
    {
      get { return _IsSave; }
      // Only this assembly and subclasses can set it.
      protected internal set { _IsSave = value; }
    }

    /// <summary>
    /// Triggers the form into edit design mode
    /// </summary>
    protected virtual void OpenDesignMode()
    {
      // All three design-mode helpers do nothing when no panel has been added.
      if (_BasePanel != null)
        _BasePanel.OpenDesignMode();
    }

    /// <summary>
    /// Closes out the edit design mode and does the save/cancel operation as required
    /// </summary>
    protected virtual void CloseDesignMode()
    {
      if (_BasePanel != null)
        _BasePanel.CloseDesignMode();
    }

    /// <summary>
    /// Allows a quick method to either trigger or cancel a form into design mode, toggling back and forth
    /// </summary>
    protected virtual void TriggerDesignMode()
    {
      if (_BasePanel != null)
        _BasePanel.TriggerDesignMode();
    }

    /// <summary>
    /// Removes the control only; _BasePanel, its event subscriptions and the merged ribbon stay as
    /// they were.
    /// </summary>
    public virtual void RemovePanel(BaseThreadUserControl pBasePanel)
    {
      Controls.Remove(pBasePanel);
    }

    /// <summary>
    /// Adds a BaseThreadUserControl as a child to this form. Only one BaseThreadUserControl can be added at a
    /// time.
    /// </summary>
    /// <param name="pBasePanel">The BaseThreadUserControl you wish to display</param>
    public virtual void AddPanel(BaseThreadUserControl pBasePanel)
    {
      // Set the local variable
      _BasePanel = pBasePanel;

      // Hook into the events
      _BasePanel.PathChanged += new EventHandler(OnBasePanelPathChanged);
      _BasePanel.TitleChanged += new EventHandler(OnBasePanelTitleChanged);
      _BasePanel.StatusChanged += new EventHandler(OnBasePanelStatusChanged);
      _BasePanel.InfoChanged += new EventHandler(OnBasePanelInfoChanged);
      // Lets the panel close the form with a chosen DialogResult.
      _BasePanel.FormCloseRequest += new EventHandler<BaseThreadUserControl.FormCloseRequestArgs>(OnBasePanelFormCloseRequest);

      // This must come before the registry lookup below, which reads FormKey.
      if (!string.IsNullOrEmpty(_BasePanel.FormKey))
        FormKey = _BasePanel.FormKey;

      aInfo.Caption = _BasePanel.InfoText;
      aStatus.Caption = _BasePanel.StatusText;
      // An empty panel path leaves the current path caption in place.
      if (!string.IsNullOrEmpty(_BasePanel.PathText))
        aPath.Caption = _BasePanel.PathText;

      // Merging first lets RefreshMenuCaption also reach the panel's ribbon items through
      // MergedRibbon.
      aMainRibbon.MergeRibbon(pBasePanel.GetRibbonMenu());

      // Refresh shortcuts
      RefreshMenuCaption();

      // Retrieve the new size of the form based on the Control's size
      Size lSize = pBasePanel.Size;
      
      // Sets the title of the form
      this.Text = pBasePanel.TitleText;

      // Add the control and dock it
      Controls.Add(pBasePanel);
      // The panel size was captured before docking, because Fill docking resizes the panel to the
      // form's client area. The form's minimum becomes that size, and its size becomes that size
      // plus 50 by 100.
      pBasePanel.Dock = DockStyle.Fill;
      pBasePanel.BringToFront();

      // Sets the min size of the form
      this.MinimumSize = lSize;

      // Slightly adjust the size of the form
      Size = new Size(lSize.Width + 50, lSize.Height + 100);

      // Set Form's position
      if (!string.IsNullOrEmpty(FormKey))
      {
        // The value has the layout FormClosed writes:
        // left,top,width,height,maximized,ribbonMinimized,toolbarBelow. For example,
        // "100,50,950,670,1,0,1" places the form at (100,50), sizes it 950x670, maximizes it and
        // puts the toolbar below.
        var lStr = Registry.GetUserKey("Windows", FormKey, "");
        if (!string.IsNullOrEmpty(lStr))
        {
          var x = lStr.Split(",".ToCharArray());
          if (x.Length >= 4)
          {
            // If a field fails to parse, the rest of this block is skipped, and StartPosition is
            // already Manual by then.
            try
            {
              StartPosition = FormStartPosition.Manual;
              Location = new Point(Convert.ToInt32(x[0]), Convert.ToInt32(x[1]));
              Size = new Size(Convert.ToInt32(x[2]), Convert.ToInt32(x[3]));
            }
            catch (Exception ex) { }
          }

          // Each flag counts only when it is exactly "1"; any other text leaves the current
          // setting.
          if (x.Length >= 6)
          {
            try
            {
              if (x[4] == "1")
                WindowState = FormWindowState.Maximized;
              if (x[5] == "1")
                aMainRibbon.Minimized = true;
            }
            catch (Exception ex) { }
          }

          if (x.Length >= 7)
          {
            if (x[6] == "1")
              aMainRibbon.ToolbarLocation = RibbonQuickAccessToolbarLocation.Below;
          }
        }
      }

      // Customize quickbar
      if (!string.IsNullOrEmpty(FormKey))
      {
        // Defaults to an empty array, so a missing value takes the Length check and skips the
        // rest.
        var lBuffer = Registry.GetUserKey("Windows", string.Format("{0}_quickbar", FormKey), new byte[0]);
        if (lBuffer.Length > 0)
        {
          // A null result is treated the same as no saved toolbar.
          var lQuickbarData = Utilities.Deserialize<System.Collections.Generic.List<string>>(lBuffer, null);
          if (lQuickbarData != null)
            lQuickbarData.ForEach(delegate(string _ItemName)
            {
              if (string.IsNullOrEmpty(_ItemName))
                return;

              BarItem lItem;
              // Names match case-insensitively. The first match in each collection is added, so a
              // name found in both this ribbon and the merged one yields two links.
              foreach (var x in aMainRibbon.Items)
              {
                lItem = (BarItem)x;
                if (string.Compare(lItem.Name, _ItemName, true) == 0)
                {
                  aMainRibbon.Toolbar.ItemLinks.Add(lItem);
                  break;
                }
              }

              foreach (var x in aMainRibbon.MergedRibbon.Items)
              {
                lItem = (BarItem)x;
                if (string.Compare(lItem.Name, _ItemName, true) == 0)
                {
                  aMainRibbon.Toolbar.ItemLinks.Add(lItem);
                  break;
                }
              }
            });
        }
      }
    }

    protected virtual void OnBasePanelFormCloseRequest(object sender, BaseThreadUserControl.FormCloseRequestArgs e)
    {
      // Setting DialogResult closes a modal form by itself, so Close is called only for modeless
      // ones. Either way FormClosing runs with the panel veto and the prompt.
      this.DialogResult = e.Result;
      if (!this.Modal)
        this.Close();
    }

    /// <summary>
    /// Path of the base panel changed
    /// </summary>
    private void OnBasePanelPathChanged(object sender, EventArgs e)
    {
      // Reads from _BasePanel, so after a second AddPanel the text comes from the newest panel.
      aPath.Caption = _BasePanel.PathText;
    }

    private void OnBasePanelInfoChanged(object sender, EventArgs e)
    {
      aInfo.Caption = _BasePanel.InfoText;
    }

    /// <summary>
    /// Status of the base panel changed
    /// </summary>
    private void OnBasePanelStatusChanged(object sender, EventArgs e)
    {
      aStatus.Caption = _BasePanel.StatusText;
    }

    /// <summary>
    /// Title of the base panel changed
    /// </summary>
    private void OnBasePanelTitleChanged(object sender, EventArgs e)
    {
      this.Text = _BasePanel.TitleText;
    }

    /// <summary>
    /// Toggles the TopMost property when the menu (tack) is clicked
    /// </summary>
    private void aPin_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Flips the current TopMost value rather than reading aPin.Checked, then updates the pin
      // image to match.
      TopMost = !TopMost;
      RefreshFormStatus();
    }

    /// <summary>
    /// Forces it to top most
    /// </summary>
    public void SetTopMost(bool pTopMost)
    {
      // Has an effect only through aPin's CheckedChanged handler, which does the toggling.
      aPin.Checked = pTopMost;
    }

    /// <summary>
    /// Call when need to refresh menu captions. Eg. appends shortcuts 
    /// </summary>
    public void RefreshMenuCaption()
    {
      // HasFlag needs every bit of Keys.Modifiers, so shortcuts such as F1 and Ctrl+Back both
      // pass. Each matching item is expected to have a SuperTip whose first entry is its title,
      // which gets the shortcut text appended in brackets.
      foreach (BarItem x in Ribbon.Items)
      {
        if (x.ItemShortcut.IsExist && !x.ItemShortcut.Key.HasFlag(Keys.Modifiers))
        {
          var y = x.SuperTip.Items[0] as DevExpress.Utils.ToolTipTitleItem;
          y.Text = string.Format("{0} ({1})", x.Caption, x.ItemShortcut);
        }
      }

      // The second pass covers items merged in from the panel's ribbon.
      if (Ribbon.MergedRibbon != null)
        foreach (BarItem x in Ribbon.MergedRibbon.Items)
        {
          if (x.ItemShortcut.IsExist && !x.ItemShortcut.Key.HasFlag(Keys.Modifiers))
          {
            var y = x.SuperTip.Items[0] as DevExpress.Utils.ToolTipTitleItem;
            y.Text = string.Format("{0} ({1})", x.Caption, x.ItemShortcut);
          }
        }
    }

    /// <summary>
    /// Call to GetImageIndex 
    /// </summary>
    public int GetImageIndex(string pKey)
    {
      // Returns -1 when the key is not in the collection; the keys are named in
      // InitializeComponent.
      return this.SmallImageCollection.Images.Keys.IndexOf(pKey);
    }

    #endregion

    #region Private Functions
    /// <summary>
    /// Refreshes the pin image according to whether the form is kept on top
    /// </summary>
    private void RefreshFormStatus()
    {
      // Called from a worker thread, it runs again on the UI thread and returns.
      if (InvokeRequired)
      {
        Invoke(new RefreshFormStatusDelegate(RefreshFormStatus));
        return;
      }

      // The pin_down image means the form is on top, and pin_up means it is not.
      if (TopMost)
      {
        aPin.ImageIndex = GetImageIndex("pin_down");
        aPin.LargeImageIndex = GetImageIndex("pin_down");
      }
      else
      {
        aPin.ImageIndex = GetImageIndex("pin_up");
        aPin.LargeImageIndex = GetImageIndex("pin_up");
      }
    }

    /// <summary>
    /// Handled when the form is trying to close and does the necessary Cancel checks
    /// </summary>
    private void BaseNormalRibbonForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      // With no panel, the form closes without any checks.
      if (_BasePanel != null)
      {
        // Catch a close in the base (when we don't want it to close).  This just stops it
        // closing, the form will still remain on the screen...
        if (_BasePanel.Closing())
        {
          // A true result from the panel cancels the close, and the form stays open.
          e.Cancel = true;
        }

        if (!e.Cancel)
        {
          // Should I display the prompt asking if the user should be prompted to save
          if (ShowDialogClosing)
          {
            // The prompt appears only when the panel allowed the close, ShowDialogClosing is true
            // and IsSave is false.
            if (!IsSave)
            {
              // Ask
              if (WindowState == FormWindowState.Minimized)
                WindowState = FormWindowState.Normal;
              // The form is restored and focused so the question shows over a visible window.
              Focus();
              // With WarnWindowClose off, the close goes ahead without asking; otherwise only OK
              // lets it go ahead.
              if (!_OptionsGlobal.GetBooleanValue("WarnWindowClose", true) || MessageDialog.GetQuestionMessageDialog("Do you want to close?").ShowDialog() == DialogResult.OK)
              {
                e.Cancel = false;
              }
              else
              {
                e.Cancel = true;
              }
            }
          }
        }
      }
    }
    #endregion

    #region Events
    /// <summary>
    /// Call to close the base control and raise the closed event
    /// </summary>
    private void BaseNormalRibbonForm_FormClosed(object sender, FormClosedEventArgs e)
    {
      // The panel is closed before the layout is saved.
      if (_BasePanel != null)
      {
        _BasePanel.Close();
      }

      // _LastRect is saved instead of the current bounds, so closing while maximized stores the
      // normal bounds plus a maximized flag of 1.
      if (!string.IsNullOrEmpty(FormKey))
      {
        // save window position
        Registry.SaveUserKey("Windows", FormKey, string.Format("{0},{1},{2},{3},{4},{5},{6}", _LastRect.Left, _LastRect.Top, _LastRect.Width, _LastRect.Height,
          WindowState == FormWindowState.Maximized ? "1" : "0", aMainRibbon.Minimized ? "1" : "0", aMainRibbon.ToolbarLocation == RibbonQuickAccessToolbarLocation.Below ? "1" : "0"));

        // save quick bar
        var lList = new System.Collections.Generic.List<string>();
        // Collects the item name of each link now in the quick access toolbar, which AddPanel
        // matches again by name.
        foreach (BarItemLink x in aMainRibbon.Toolbar.ItemLinks)
        {
          lList.Add(x.Item.Name);
        }
        // Nothing is written when serialization returns null, so the previous toolbar value stays.
        var lBuffer = Utilities.Serialize<System.Collections.Generic.List<string>>(lList, false);
        if (lBuffer != null)
        {
          Registry.SaveUserKey("Windows", string.Format("{0}_quickbar", FormKey), lBuffer);
        }
      }
    }

    /// <summary>
    /// If no size or location change happens in the Normal state, the saved bounds are 0,0,0,0.
    /// </summary>
    private Rectangle _LastRect = new Rectangle();
    private void BaseNormalRibbonForm_SizeChanged(object sender, EventArgs e)
    {
      // Changes while maximized or minimized are ignored, so those bounds never reach the
      // registry.
      if (WindowState == FormWindowState.Normal)
        _LastRect = new Rectangle(Location, Size);
    }
    private void BaseNormalRibbonForm_LocationChanged(object sender, EventArgs e)
    {
      if (WindowState == FormWindowState.Normal)
        _LastRect = new Rectangle(Location, Size);
    }

    private void aHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // The file is looked up through Utilities.GetAppPath, and nothing happens if it is absent.
      var lPath = Utilities.GetAppPath("help.chm");
      if (System.IO.File.Exists(lPath))
        Help.ShowHelp(this, lPath);
    }

    public void ShowHelp(BaseThreadUserControl.HelpTopic pHelpTopic)
    {
      // Opens the table of contents of help.chm, passing the topic's ID as the parameter.
      Help.ShowHelp(this, "help.chm", HelpNavigator.TableOfContents, pHelpTopic.ID);
    }

    /// <summary>
    /// Hides the first two entries of the right-click customization menu for plugin items, table
    /// items, page header links, the expand/collapse link, and for every link while the toolbar is
    /// hidden.
    /// </summary>
    private void aMainRibbon_ShowCustomizationMenu(object sender, RibbonCustomizationMenuEventArgs e)
    {
      if (e.Link == null)
        return;

      if (e.Link.Item.Tag is BasePluginObject)
      {
        // This is plugin item, no change
        e.CustomizationMenu.ItemLinks[0].Visible = false;
        e.CustomizationMenu.ItemLinks[1].Visible = false;
      }
      else if (e.Link.Item.Tag is TableObject)
      {
        // This is table item, no change
        e.CustomizationMenu.ItemLinks[0].Visible = false;
        e.CustomizationMenu.ItemLinks[1].Visible = false;
      }
      else if (aMainRibbon.PageHeaderItemLinks.Contains(e.Link))
      {
        // This is page header item, no change
        e.CustomizationMenu.ItemLinks[0].Visible = false;
        e.CustomizationMenu.ItemLinks[1].Visible = false;
      }
      else if (e.Link is DevExpress.XtraBars.InternalItems.RibbonExpandCollapseItemLink)
      {
        e.CustomizationMenu.ItemLinks[0].Visible = false;
        e.CustomizationMenu.ItemLinks[1].Visible = false;
      }
      else if (aMainRibbon.ToolbarLocation == RibbonQuickAccessToolbarLocation.Hidden)
      {
        // Not allow change when hide
        e.CustomizationMenu.ItemLinks[0].Visible = false;
        e.CustomizationMenu.ItemLinks[1].Visible = false;
      }
      else
      {
        e.CustomizationMenu.ItemLinks[0].Visible = true;
        e.CustomizationMenu.ItemLinks[1].Visible = true;
      }
    }
    #endregion

    private void BaseNormalRibbonForm_Shown(object sender, EventArgs e)
    {
      // Without a key nothing is saved on close, and the quick access toolbar is hidden.
      if (string.IsNullOrEmpty(FormKey))
        aMainRibbon.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;

      // The Back and Open Table buttons follow their flags only when a BaseBookRibbonForm instance
      // exists and this form is modeless; a modal form instead loses its minimize box.
      if (BaseBookRibbonForm.Instance != null)
      {
        // check if parent is BaseBookRibbonForm
        if (!this.Modal)
        {
          aBack.Visibility = ShowBackButton ? BarItemVisibility.Always : BarItemVisibility.Never;
          aBackTable.Visibility = ShowOpenTableButton ? BarItemVisibility.Always : BarItemVisibility.Never;
          aBack.Enabled = ShowBackButton;
          aBackTable.Enabled = ShowOpenTableButton;
        }
        else
        {
          // disable minimize box when modal
          this.MinimizeBox = false;
        }
      }

      // Call the guest
      if (_BasePanel != null)
        _BasePanel.ParentFormShown();
    }

    /// <summary>
    /// Restores the main book window if it is minimized and activates it; a modal form does
    /// nothing.
    /// </summary>
    private void aBack_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (BaseBookRibbonForm.Instance != null)
      {
        // check if parent is BaseBookRibbonForm
        if (!this.Modal)
        {
          if (BaseBookRibbonForm.Instance.WindowState == FormWindowState.Minimized)
            BaseBookRibbonForm.Instance.WindowState = FormWindowState.Normal;
          BaseBookRibbonForm.Instance.Activate();
        }
      }
    }

    private void aMainRibbon_SelectedPageChanged(object sender, EventArgs e)
    {
      if (_BasePanel != null)
      {
        // Forwards the page change to the panel as a named command whose argument is the new page.
        _BasePanel.SendCommand("SelectedPageChanged", aMainRibbon.SelectedPage);
      }
    }

    private void aResize_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Applies a fixed 950x670 size; the button is hidden by the constructor.
      Size = new Size(950, 670);
    }

    private void aBackTable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      BackTableButtonClick();
    }

    /// <summary>
    /// Subclasses override this to react to the Open Table button; the base version does nothing.
    /// </summary>
    protected virtual void BackTableButtonClick()
    {
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// The image keys set here are the ones GetImageIndex looks up. The item Ids run from 1 to 8,
    /// under a MaxItemId of 9.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseNormalRibbonForm));
      DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
      this.aMainRibbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
      this.SmallImageCollection = new DevExpress.Utils.ImageCollection(this.components);
      this.aStatus = new DevExpress.XtraBars.BarStaticItem();
      this.aInfo = new DevExpress.XtraBars.BarStaticItem();
      this.aPath = new DevExpress.XtraBars.BarStaticItem();
      this.aPin = new DevExpress.XtraBars.BarCheckItem();
      this.aHelp = new DevExpress.XtraBars.BarButtonItem();
      this.aBack = new DevExpress.XtraBars.BarButtonItem();
      this.aResize = new DevExpress.XtraBars.BarButtonItem();
      this.aBackTable = new DevExpress.XtraBars.BarButtonItem();
      this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
      ((System.ComponentModel.ISupportInitialize)(this.aMainRibbon)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).BeginInit();
      this.SuspendLayout();
      // 
      // aMainRibbon
      // 
      this.aMainRibbon.ApplicationButtonText = null;
      this.aMainRibbon.ApplicationIcon = global::EvlaVia.BookWindows.Properties.Resources.logo;
      this.aMainRibbon.ExpandCollapseItem.Id = 0;
      this.aMainRibbon.ExpandCollapseItem.Name = "";
      this.aMainRibbon.Images = this.SmallImageCollection;
      this.aMainRibbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.aMainRibbon.ExpandCollapseItem,
            this.aStatus,
            this.aInfo,
            this.aPath,
            this.aPin,
            this.aHelp,
            this.aBack,
            this.aResize,
            this.aBackTable});
      this.aMainRibbon.Location = new System.Drawing.Point(0, 0);
      this.aMainRibbon.MaxItemId = 9;
      this.aMainRibbon.Name = "aMainRibbon";
      this.aMainRibbon.PageHeaderItemLinks.Add(this.aPin);
      this.aMainRibbon.PageHeaderItemLinks.Add(this.aBackTable);
      this.aMainRibbon.PageHeaderItemLinks.Add(this.aBack);
      this.aMainRibbon.PageHeaderItemLinks.Add(this.aResize);
      this.aMainRibbon.PageHeaderItemLinks.Add(this.aHelp);
      this.aMainRibbon.PageHeaderMinWidth = 100;
      this.aMainRibbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
      this.aMainRibbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
      this.aMainRibbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
      this.aMainRibbon.Size = new System.Drawing.Size(890, 50);
      this.aMainRibbon.StatusBar = this.ribbonStatusBar;
      this.aMainRibbon.ShowCustomizationMenu += new DevExpress.XtraBars.Ribbon.RibbonCustomizationMenuEventHandler(this.aMainRibbon_ShowCustomizationMenu);
      this.aMainRibbon.SelectedPageChanged += new System.EventHandler(this.aMainRibbon_SelectedPageChanged);
      // 
      // SmallImageCollection
      // 
      this.SmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallImageCollection.ImageStream")));
      this.SmallImageCollection.Images.SetKeyName(0, "pin_down");
      this.SmallImageCollection.Images.SetKeyName(1, "pin_up");
      this.SmallImageCollection.Images.SetKeyName(2, "help");
      this.SmallImageCollection.Images.SetKeyName(3, "back");
      this.SmallImageCollection.Images.SetKeyName(4, "back_table");
      // 
      // aStatus
      // 
      this.aStatus.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
      this.aStatus.Caption = "Ready";
      this.aStatus.Id = 1;
      this.aStatus.Name = "aStatus";
      this.aStatus.TextAlignment = System.Drawing.StringAlignment.Near;
      // 
      // aInfo
      // 
      this.aInfo.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
      this.aInfo.Caption = "0 / 0";
      this.aInfo.Id = 2;
      this.aInfo.Name = "aInfo";
      this.aInfo.TextAlignment = System.Drawing.StringAlignment.Near;
      // 
      // aPath
      // 
      this.aPath.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
      this.aPath.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
      this.aPath.Id = 3;
      this.aPath.Name = "aPath";
      this.aPath.TextAlignment = System.Drawing.StringAlignment.Near;
      // 
      // aPin
      // 
      this.aPin.Caption = "Always On Top";
      this.aPin.Description = "Keep window always on top";
      this.aPin.Id = 4;
      this.aPin.ImageIndex = 1;
      this.aPin.Name = "aPin";
      toolTipTitleItem1.Text = "Always On Top";
      toolTipItem1.LeftIndent = 6;
      toolTipItem1.Text = "Keep window always on top";
      superToolTip1.Items.Add(toolTipTitleItem1);
      superToolTip1.Items.Add(toolTipItem1);
      this.aPin.SuperTip = superToolTip1;
      this.aPin.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.aPin_CheckedChanged);
      // 
      // aHelp
      // 
      this.aHelp.Caption = "Help";
      this.aHelp.Description = "Show the help topic";
      this.aHelp.Id = 5;
      this.aHelp.ImageIndex = 2;
      this.aHelp.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
      this.aHelp.Name = "aHelp";
      toolTipTitleItem2.Text = "Help";
      toolTipItem2.LeftIndent = 6;
      toolTipItem2.Text = "Show the help topic";
      superToolTip2.Items.Add(toolTipTitleItem2);
      superToolTip2.Items.Add(toolTipItem2);
      this.aHelp.SuperTip = superToolTip2;
      this.aHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aHelp_ItemClick);
      // 
      // aBack
      // 
      this.aBack.Caption = "Back";
      this.aBack.Description = "Back to the Book window";
      this.aBack.Id = 6;
      this.aBack.ImageIndex = 3;
      this.aBack.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control));
      this.aBack.Name = "aBack";
      toolTipTitleItem3.Text = "Back";
      toolTipItem3.LeftIndent = 6;
      toolTipItem3.Text = "Back to the Book window";
      superToolTip3.Items.Add(toolTipTitleItem3);
      superToolTip3.Items.Add(toolTipItem3);
      this.aBack.SuperTip = superToolTip3;
      this.aBack.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
      this.aBack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aBack_ItemClick);
      // 
      // aResize
      // 
      this.aResize.Caption = "Resize";
      this.aResize.Id = 7;
      this.aResize.Name = "aResize";
      this.aResize.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aResize_ItemClick);
      // 
      // aBackTable
      // 
      this.aBackTable.Caption = "Open Table";
      this.aBackTable.Description = "Open the related table";
      this.aBackTable.Id = 8;
      this.aBackTable.ImageIndex = 4;
      this.aBackTable.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Alt));
      this.aBackTable.Name = "aBackTable";
      toolTipTitleItem4.Text = "Open Table";
      toolTipItem4.LeftIndent = 6;
      toolTipItem4.Text = "Open the related table";
      superToolTip4.Items.Add(toolTipTitleItem4);
      superToolTip4.Items.Add(toolTipItem4);
      this.aBackTable.SuperTip = superToolTip4;
      this.aBackTable.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
      this.aBackTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aBackTable_ItemClick);
      // 
      // ribbonStatusBar
      // 
      this.ribbonStatusBar.ItemLinks.Add(this.aPath);
      this.ribbonStatusBar.ItemLinks.Add(this.aInfo, true);
      this.ribbonStatusBar.ItemLinks.Add(this.aStatus, true);
      this.ribbonStatusBar.Location = new System.Drawing.Point(0, 468);
      this.ribbonStatusBar.Name = "ribbonStatusBar";
      this.ribbonStatusBar.Ribbon = this.aMainRibbon;
      this.ribbonStatusBar.Size = new System.Drawing.Size(890, 31);
      // 
      // BaseNormalRibbonForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(890, 499);
      this.Controls.Add(this.ribbonStatusBar);
      this.Controls.Add(this.aMainRibbon);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MinimumSize = new System.Drawing.Size(900, 500);
      this.Name = "BaseNormalRibbonForm";
      this.Ribbon = this.aMainRibbon;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.StatusBar = this.ribbonStatusBar;
      this.Text = "es-Builder";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BaseNormalRibbonForm_FormClosing);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BaseNormalRibbonForm_FormClosed);
      this.Shown += new System.EventHandler(this.BaseNormalRibbonForm_Shown);
      this.LocationChanged += new System.EventHandler(this.BaseNormalRibbonForm_LocationChanged);
      this.SizeChanged += new System.EventHandler(this.BaseNormalRibbonForm_SizeChanged);
      ((System.ComponentModel.ISupportInitialize)(this.aMainRibbon)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SmallImageCollection)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion
  }
}
