/*
 * Hosts one plugin in a ribbon window, as either a designer or a viewer. AddPluginData gets that
 * panel from the plugin object, loads the data into it and docks it. In viewer mode, for Table,
 * View and Chart plugins, it also merges in a "Data Filter" ribbon page; that page has one button
 * for each matching shortcut item, and RefreshFilter rebuilds it. Static BookEvent subscriptions
 * made in the constructor do two things for this exact plugin object: an update reloads the
 * viewer, and a delete closes the form. When the panel asks to close with OK, the form validates
 * the name, checks that it is unique and sets IsSave before the base close runs.
 */
#region    <summary>Using</summary>
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using EvlaVia.BookWindows;
using EvlaVia.BookWindows.Dashboard;
using EvlaVia.BookCore.Book.Plugin;
using EvlaVia.BookCore.Common;
using System.Text.RegularExpressions;
using EvlaVia.BookWindows.Book;
using EvlaVia.BookCore.Book;
using System.Collections.Generic;
#endregion

namespace EvlaVia.BookWindows.Base
{
   public class BasePluginForm : BaseNormalRibbonForm
   {
      #region  <summary>Field</summary>
      /// <summary>
      /// 表示当前插件时设计状态还是查看状态
      /// </summary>
      private bool _IsDesignMode = false;
      /// <summary>
      /// Plugin设计器对象
      /// </summary>
      private IPluginDesigner _Designer = null;
      /// <summary>
      /// Plugin查看器对象
      /// </summary>
      private IPluginViewer _Viewer=null;
      /// <summary>
      /// Plugin对象
      /// </summary>
      private BasePluginObject _PluginData = null;
      /// <summary>
      /// 标记是否忽略插件的合法性验证
      /// </summary>
      private bool _IgnoreValidation = false;

      /// <summary>
      /// Holds the "Data Filter" page currently merged into the ribbon. It stays null in designer
      /// mode, and also when no matching shortcut items were found.
      /// </summary>
      private RibbonPage _DataFilterPage = null;

      private System.ComponentModel.IContainer components = null;
      #endregion

      #region  <summary>Constructor</summary>
      public BasePluginForm()
      {
         InitializeComponent();

         ShowOpenTableButton = true;

         // The form starts in designer mode with no panels. AddPluginData later sets the real mode
         // and panel.
         _IsDesignMode = true;
         _Designer = null;
         _Viewer = null;
         _IgnoreValidation = false;
         //----注册数据集合发生变化事件，若发生添加、修改、删除数据的事件，将默认退出此插件
         BookEvent.BookSchemaChanged += new EventHandler<BookEvent.BookSchemaChangedArgs>(OnBookEventBookSchemaChanged);
         // These handlers are on static events, so the events keep this form reachable until
         // Dispose(true) removes them. Removing them with new delegate instances works because
         // delegates for the same method and target compare equal.
         BookEvent.BookPluginChanged += new EventHandler<BookEvent.BookPluginChangedArgs>(OnBookEventBookPluginChanged);
      }
      #endregion

      #region  <summary>Property</summary>
      /// <summary>
      /// 获得或设置当前是设计状态还是查看状态
      /// </summary>
      public bool IsDesigner
      {
         get { return _IsDesignMode; }
         set { _IsDesignMode = value; }
      }
      /// <summary>
      /// 获得或设置设计器对象
      /// </summary>
      public IPluginDesigner Designer
      {
         get { return _Designer; }
         set { _Designer = value; }
      }
      /// <summary>
      /// 获得或设置查看器对象
      /// </summary>
      public IPluginViewer Viewer
      {
         get { return _Viewer; }
         set { _Viewer = value; }
      }
      /// <summary>
      /// 获得或设置插件的数据对象
      /// </summary>
      public BasePluginObject PluginData
      {
         get { return _PluginData; }
         set { _PluginData = value; }
      }
      /// <summary>
      /// 获得或设置是否忽略插件数据的合法性验证
      /// </summary>
      public bool IgnorePluginDataValidation
      {
         get { return _IgnoreValidation; }
         set { _IgnoreValidation = value; }
      }
      #endregion

      #region  <summary>Method</summary>
      #region <summary>Event Handler</summary>
      private void OnBookEventBookPluginChanged(object sender, BookEvent.BookPluginChangedArgs e)
      {
         // The match is by reference, so an event for a different object with the same content is
         // ignored.
         if (ReferenceEquals(PluginData, e.PluginObject))
         {
            this.Cursor = Cursors.WaitCursor;
            switch (e.ChangeType)
            {
               case BookEvent.BookChangeType.Add:
                  break;
               case BookEvent.BookChangeType.Update:
                  // An update reaches only a viewer that has not been disposed; the designer is
                  // not reloaded. The Add case does nothing.
                  if (!_IsDesignMode && null != Viewer)
                  {
                     if (!((Control)Viewer).IsDisposed)
                        Viewer.LoadData(e.PluginObject);
                  }
                  break;
               case BookEvent.BookChangeType.Delete:
                  // ShowDialogClosing is turned off before Close, so closing after a delete runs
                  // with that flag cleared.
                  ShowDialogClosing = false;
                  this.Close();
                  break;
            }
            this.Cursor = Cursors.Default;
         }
      }

      private void OnBookEventBookSchemaChanged(object sender, BookEvent.BookSchemaChangedArgs e)
      {
         // 暂时不支持在插件界面的时候响应表结构的改变
      }

      /// <summary>
      /// Passes the ID list to whichever panel matches the current mode. If that panel is null, the
      /// call does nothing.
      /// </summary>
      public void RefreshAutoIDList(List<Int64> pAutoIDList)
      {          
         if (IsDesigner && Designer != null)
            Designer.RefreshSourceData(PluginData, pAutoIDList);
         else if (!IsDesigner && Viewer != null)
            Viewer.RefreshSourceData(PluginData, pAutoIDList);               
      }

      #endregion
      #region  <summary>Interface Method</summary>
      /// <summary>
      /// 刷新插件工作面板内容
      /// </summary> 
      public void RefreshFilter(object pFilter)
      {
         BaseThreadUserControl tmpThreadObj = null;
         if (IsDesigner && Designer != null)
         {
            // A designer or viewer that is not a BaseThreadUserControl gets no filter refresh.
            tmpThreadObj = Designer as BaseThreadUserControl;
         }
         else if (!IsDesigner && Viewer != null)
         {
            tmpThreadObj = Viewer as BaseThreadUserControl;
         }

         if (tmpThreadObj != null)
            tmpThreadObj.RefreshFilter(pFilter);

         //----refresh the data pickup menu
         if (!IsDesigner && _DataFilterPage != null)
         {
            if (PluginData.Kind == PluginKind.Table || PluginData.Kind == PluginKind.View
               || PluginData.Kind == PluginKind.Chart)
            {
               // AddDataFilterMenu also puts each button into the ribbon's Items, so the old
               // buttons are removed from there first. The while loop relies on removing an item
               // also removing its link from the group; that is what lowers Count on each pass.
               foreach (RibbonPageGroup aGroup in _DataFilterPage.Groups)
               {
                  while (aGroup.ItemLinks.Count > 0)
                  {
                     aMainRibbon.Items.Remove(aGroup.ItemLinks[0].Item);
                  }
               }
               while (_DataFilterPage.Groups.Count > 0)
               {
                  _DataFilterPage.Groups.Remove(_DataFilterPage.Groups[0]);
               }
               // Records whether the page being rebuilt was the selected one, so the new page can
               // be selected again. If the rebuild finds no matches, SelectedPage is set to null.
               bool bFocusOnDataFilterPage = aMainRibbon.SelectedPage == _DataFilterPage;
               aMainRibbon.MergedPages.Remove(_DataFilterPage);
               _DataFilterPage = AddDataFilterMenu(aMainRibbon);
               if (_DataFilterPage != null)
                  aMainRibbon.MergedPages.Add(_DataFilterPage);
               if (bFocusOnDataFilterPage)
                  aMainRibbon.SelectedPage = _DataFilterPage;
            }
         }
      }
      /// <summary>
      /// 添加需要编辑的Plugin数据对象并加载对应的设计器或查看器
      /// </summary>
      /// <param name="pPluginData">需要编辑的Plugin数据对象</param>
      /// <returns>true表示成功false表示失败</returns>
      public bool AddPluginData(BasePluginObject pPluginData, bool pIsDesigner, List<Int64> pAutoIDList=null)
      {
         bool result = false;
         BaseThreadUserControl tmpBaseThreadObj = null;

         // PluginData and IsDesigner are set before any panel exists, because the other methods
         // choose the active panel from them.
         PluginData = pPluginData;

         IsDesigner = pIsDesigner;
         if (IsDesigner)
         {
            Designer = pPluginData.GetDesigner();
            if (null != Designer)
            {
               tmpBaseThreadObj = (Designer as BaseThreadUserControl);
               // AutoIDList is set before LoadData, so the load already sees the ID list.
               if (tmpBaseThreadObj != null)
                  tmpBaseThreadObj.AutoIDList = pAutoIDList;
               Designer.LoadData(pPluginData);
               if (tmpBaseThreadObj != null)
               {
                  // An empty SourcePath marks a plugin that has never been saved; that case is
                  // labelled "Add New" and any other is labelled "Modify".
                  if (string.IsNullOrEmpty(PluginData.SourcePath))
                     tmpBaseThreadObj.InfoText = "Add New";
                  else
                     tmpBaseThreadObj.InfoText = "Modify";
                  AddPanel(tmpBaseThreadObj);
                  this.WindowState = FormWindowState.Maximized;
                  // The method returns true only when the panel is a BaseThreadUserControl and has
                  // been added. A null designer or viewer leaves it false.
                  result = true;
               }
            }
         }
         else
         {
            Viewer = pPluginData.GetViewer();
            if (null != Viewer)
            {
               tmpBaseThreadObj = (Viewer as BaseThreadUserControl);

               if (tmpBaseThreadObj != null)
                  tmpBaseThreadObj.AutoIDList = pAutoIDList;
               Viewer.LoadData(pPluginData);
               if (tmpBaseThreadObj != null)
               {
                  // A viewer keeps any InfoText it set during LoadData. It gets "Viewer" only when
                  // its InfoText is empty.
                  if (string.IsNullOrEmpty(tmpBaseThreadObj.InfoText))
                     tmpBaseThreadObj.InfoText = "Viewer";
                  tmpBaseThreadObj.FormKey = pPluginData.GetFormKey();
                  AddPanel(tmpBaseThreadObj);
                  result = true;
               }
            }
            //----Add the data pickup menu
            if (PluginData.Kind == PluginKind.Table || PluginData.Kind == PluginKind.View
               || PluginData.Kind == PluginKind.Chart)
            {
               _DataFilterPage = AddDataFilterMenu(aMainRibbon);
               if (_DataFilterPage != null)
                  aMainRibbon.MergedPages.Add(_DataFilterPage);
            }
         }

         return result;
      }
      #endregion

      /// <summary>
      /// Builds a "Data Filter" page with a single "Panel" group. For each shortcut panel of the
      /// main form, it adds one large button per drag item whose plugin has the same runtime type,
      /// TableIndex and MD5 string as PluginData; PluginData's own shortcut counts if it is
      /// present. The first button from each shortcut panel starts a new group, which shows a
      /// separator. For example, panels with 2, 0 and 1 matches give 3 buttons, with breaks before
      /// the 1st and the 3rd. With no matches at all, the method returns null.
      /// </summary>
      private RibbonPage AddDataFilterMenu(RibbonControl pRibbonControl)
      {
         int iCount = 0;
         //Define a data pickup menu page. and would like to scan all items in the shortcutpanel's groupbox.  
         RibbonPage aPage = new RibbonPage("Data Filter");
         RibbonPageGroup aGroup = new RibbonPageGroup("Panel");
         aGroup.ShowCaptionButton = false;
         aPage.Groups.Add(aGroup);
         //Collect the same type and same tableindex, and md5 string object.
         List<EvlaVia.BookWindows.Dashboard.ShortcutPanel> aShortcutPanelList = EvlaVia.BookWindows.Base.BaseBookRibbonForm.Instance.GetShortcutPanelCollection();
         foreach (EvlaVia.BookWindows.Dashboard.ShortcutPanel sp in aShortcutPanelList)
         {
            //Get the dragItem who meets the condition (same kind, same tableIndex, same Md5String)
            List<DragItem> aList = sp.GetAllDragItems();
            // Drag items with no ShortcutItem are skipped. Because the runtime type must equal
            // PluginData's type, the casts to BasePluginObject that follow cannot yield null.
            IEnumerable<DragItem> aEnumerable = aList.Where(_DragItem => _DragItem.ShortcutItem != null && _DragItem.ShortcutItem.ActualItem.GetType() == PluginData.GetType() &&
               (_DragItem.ShortcutItem.ActualItem as BasePluginObject).TableIndex == PluginData.TableIndex && (_DragItem.ShortcutItem.ActualItem as BasePluginObject).GetMD5String() == PluginData.GetMD5String());
            if (aEnumerable.Count() > 0)
            {
               int groupBarCount = 0;
               foreach (DragItem di in aEnumerable)
               {
                  BasePluginObject o = di.ShortcutItem.ActualItem as BasePluginObject;
                  BarButtonItem aItem = new BarButtonItem();
                  aItem.Caption = di.Caption;
                  aItem.Hint = di.Description;
                  aItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                  aItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
                  aItem.LargeWidth = 80;
                  if (di.ShortcutItem.LargeImage != null)
                     aItem.LargeGlyph = EvlaVia.BookCore.Common.Utilities.ByteConvertToImage(di.ShortcutItem.LargeImage);
                  // The drag item is stored in Tag so the shared click handler can tell which
                  // object to open.
                  aItem.Tag = di;
                  aItem.ItemClick += new ItemClickEventHandler(OnBarItemItemClick);
                  pRibbonControl.Items.Add(aItem);
                  BarItemLink bil = aGroup.ItemLinks.Add(aItem);
                  if(groupBarCount == 0)
                     bil.BeginGroup =true;
                  ++iCount;
                  ++groupBarCount;
               }
            }
         }
         return iCount>0 ? aPage:null;
      }

      /// <summary>
      /// Opens the clicked item's object through the main form, using its MD5 string, kind and
      /// actual item. A Tag that is not a DragItem is ignored.
      /// </summary>
      void OnBarItemItemClick(object sender, ItemClickEventArgs e)
      {
         DragItem dragItem = e.Item.Tag as DragItem;
         if (dragItem != null)
            BaseBookRibbonForm.Instance.OpenObject(dragItem.ShortcutItem.GetMD5String(),dragItem.ShortcutItem.Kind, dragItem.ShortcutItem.ActualItem, dragItem.ShortcutItem);         
      }

      /// <summary>
      /// Adds the panel as the base class does, then sets the form icon from the panel's image when
      /// it has one.
      /// </summary>
      public override void AddPanel(BaseThreadUserControl pBasePanel)
      {
         base.AddPanel(pBasePanel);
         //设置icon
         if (pBasePanel.Image != null)
            Icon = EvlaVia.BookCore.Common.Utilities.ImageConvertToIcon(pBasePanel.Image);
      }

      #region <summary>Interface Implementation, from IBookForm</summary>
      /// <summary>
      /// 接收面板处理事件
      /// </summary>
      /// <param name="pArg"></param>
      protected override void OnBasePanelFormCloseRequest(object sender, BaseThreadUserControl.FormCloseRequestArgs e)
      {
         // When validation is ignored, an OK result saves and closes straight away. Any other
         // result falls through to the normal path below, which passes it to the base class
         // unsaved.
         if (IgnorePluginDataValidation)
         {
            // 如果此时验证通过，需要直接设置IsSave为true，  此后OnBasePanelFormCloseRequest将会接着调用父类的方法，完成保存并退出界面
            if (e.Result == DialogResult.OK)
            {
               IsSave = true;
               base.OnBasePanelFormCloseRequest(sender, e);
               return;
            }            
         }
         // Every early return below leaves IsSave false and skips the base call.
         IsSave = false;
         string tmpPluginItemName = "";
         if (e.Result == DialogResult.OK)
         {
            //if update, should not pop up a dialog for rename.
            if (null != PluginData)
            {
               // A plugin that has never been saved needs a name. The rename dialog is filled with
               // the designer's proposed name, or with the plugin caption in viewer mode. If the
               // user cancels, the method returns. If the user accepts, the trimmed name is passed
               // to the sender when the sender is a designer or a viewer.
               if (String.IsNullOrEmpty(PluginData.SourcePath))
               {
                  //add
                  using (RenameForm aForm = new RenameForm())
                  {
                     aForm.ShouldCheckFileNameValid = true;                     
                     if (IsDesigner && Designer != null)
                        aForm.NameText = Designer.GetNewName();
                     else
                        aForm.NameText = PluginData.Caption;
                     aForm.NameCaption = String.Format("{0} {1}", PluginData.Kind.ToString(), "Name");
                     aForm.Text = PluginData.Kind.ToString();
                     if (aForm.ShowDialog() == DialogResult.OK)
                     {
                        //Rename here, set the new name here.
                        if(sender is IPluginDesigner )
                           ((IPluginDesigner)sender).SetNewName(aForm.NameText.Trim());
                        else if( sender is IPluginViewer )
                           ((IPluginViewer)sender).SetNewName(aForm.NameText.Trim());
                        tmpPluginItemName = aForm.NameText.Trim();                                                
                     }
                     else{
                        return;
                     }
                  }
               }
               else{
                  // For a plugin that was saved before, only a designer sender can supply a new
                  // name. Otherwise tmpPluginItemName stays empty.
                  string newAdjustName = "";
                  if (sender is IPluginDesigner)
                     newAdjustName = ((IPluginDesigner)sender).GetNewName();

                  //Initialize the tmp name
                  if (!String.IsNullOrEmpty(newAdjustName))
                     tmpPluginItemName = newAdjustName;
               }

               //Check invalid character
               Regex regex = new Regex(Utilities.RegPattern);
               // A match means the name contains one of the characters the pattern forbids. The
               // error message lists them using Utilities.ActualPattern.
               if (regex.IsMatch(tmpPluginItemName))
               {

                  MessageDialog.GetErrorMessageDialog(String.Format("The plugin name [{0}] is invalid!\n\nIt should not include any one of the following characters:\n{1}", tmpPluginItemName,
                     Utilities.ActualPattern)).ShowDialog();                  
                  return;
               }

               //检查数据库中是否已包含此插件的数据
               if (PluginData.Table.Owner.Connection.IsPluginDataExist(PluginData.Table.Owner,PluginData, tmpPluginItemName))
               {
                  //如果是新增加状态，直接提示没有保存，再退出此句代码
                  //如果不是新增加状态，检查现在名称与原名称对应的文件地址是否一致，一致则不提示，可保存
                  //否则提示FILE ALREADY EXIST再退出此句代码
                  bool aNeedToDisplayExistDialog = false;
                  // For a new plugin, an existing entry with this name is always a conflict.
                  if (String.IsNullOrEmpty(PluginData.SourcePath))
                  {
                     aNeedToDisplayExistDialog = true;
                  }
                  else
                  {
                     // Rebuilds the file name as name.kind, using the caption when no name was
                     // given. For example, "Sales" for a Chart plugin becomes "Sales.chart". If
                     // the resulting path equals the current SourcePath, ignoring case, the match
                     // is this plugin's own file and the save goes on.
                     string strNewFileName = String.Format("{0}.{1}", (String.IsNullOrEmpty(tmpPluginItemName))? PluginData.Caption : tmpPluginItemName , PluginData.Kind.ToString().ToLower());
                     string tempFilePath = PluginData.Table.Owner.GetPluginFilePath(PluginData.Kind, strNewFileName);
                     if (String.Compare(tempFilePath, PluginData.SourcePath,true) == 0)
                     {
                     }
                     else 
                     {
                        aNeedToDisplayExistDialog = true;
                     }
                  }

                  if (aNeedToDisplayExistDialog)
                  {
                     MessageDialog.GetErrorMessageDialog("Plugin file already exists! Please change the name and retry again.").ShowDialog();                     
                     return;
                  }
               }
            }
            // IsSave must be true before the base call for the save and close to happen.
            IsSave = true;
            base.OnBasePanelFormCloseRequest(sender, e);
         }
         else
         {
            base.OnBasePanelFormCloseRequest(sender, e);
         }
      }

      protected override void BackTableButtonClick()
      {
         // In designer mode the button does nothing. A viewer opens the plugin's table in the main
         // form, provided both PluginData and its table are set.
         if (IsDesigner && Designer != null)
         {
         }
         else if (!IsDesigner && Viewer != null) // for plugin viewer
         {            
            if (PluginData != null && PluginData.Table != null)
            {
               BaseBookRibbonForm.Instance.OpenTable(PluginData.Table);
            }
         }
      }
      #endregion

      #region <summary>Designer</summary>
      protected override void Dispose(bool disposing)
      {
         // Removes the static event subscriptions made in the constructor, so the disposed form
         // receives no more plugin events.
         if (disposing)
         {
            BookEvent.BookSchemaChanged -= new EventHandler<BookEvent.BookSchemaChangedArgs>(OnBookEventBookSchemaChanged);
            BookEvent.BookPluginChanged -= new EventHandler<BookEvent.BookPluginChangedArgs>(OnBookEventBookPluginChanged);
         }
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         ((System.ComponentModel.ISupportInitialize)(this.aMainRibbon)).BeginInit();
         this.SuspendLayout();
         // 
         // aMainRibbon
         // 
         this.aMainRibbon.ExpandCollapseItem.Id = 0;
         this.aMainRibbon.ExpandCollapseItem.Name = "";
         this.aMainRibbon.Size = new System.Drawing.Size(890, 50);
         this.aMainRibbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
         // 
         // ribbonStatusBar
         // 
         this.ribbonStatusBar.Location = new System.Drawing.Point(0, 468);
         this.ribbonStatusBar.Size = new System.Drawing.Size(890, 31);
         // 
         // BasePluginForm
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(890, 499);
         this.MinimizeBox = false;
         this.MinimumSize = new System.Drawing.Size(894, 493);
         this.Name = "BasePluginForm";
         this.Text = "BasePluginDesignerForm";
         ((System.ComponentModel.ISupportInitialize)(this.aMainRibbon)).EndInit();
         this.ResumeLayout(false);
      }
      #endregion

      #endregion

 
   }
}
