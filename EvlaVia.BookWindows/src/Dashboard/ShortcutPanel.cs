/*
 * Shows a dashboard panel of draggable shortcut tiles, each wrapping a PanelShortcutItem whose
 * ActualItem is a table, a file or a plugin object. Tiles come from the AddItem overloads, from
 * drops on the inner flow panel or on a tile, from SetLayout and from LoadDirectory, and every
 * path ends in NewDragItem, which builds the caption, image and tooltip and wires the tile's
 * events back to this panel so they are raised again with the panel as sender. GetLayout and
 * SetLayout round-trip the shortcut items as a serialized array, and SetLayout relies on
 * ShortcutItemRequest subscribers to resolve each saved item. The static BookEvent schema and
 * plugin events refresh or remove matching tiles. The aTrigger check box collapses the panel to
 * caption height and restores the saved height.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.Plugin;
using EvlaVia.BookCore.Common;
using static EvlaVia.BookWindows.Book.BookPanel;
using EvlaVia.BookWindows.Plugin;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Book;
using EvlaVia.BookWindows.DevControl;

namespace EvlaVia.BookWindows.Dashboard
{
	/// <summary>
	/// A dashboard shortcut container panel
	/// </summary>
	public partial class ShortcutPanel : BaseThreadUserControl, IDashboardPanel, DevExpress.Utils.Controls.IXtraResizableControl
	{
		#region Private memebers - Event

		#endregion

		#region Public method - Internal

		#region Public method - Event

		#region Event - (DragItem) 滑鼠按下拖曳物件
		/// <summary>
		/// The tile events start with empty handlers so they can be raised without a null check
		/// even when nobody subscribes.
		/// </summary>
		[Category("GENERAL")]
		public event EventHandler<DragItem.DragItemMouseDownArgs> DragItemMouseDown = (Object sender, DragItem.DragItemMouseDownArgs e) => { };
		#endregion

		#region Event - (DragItem) 滑鼠點擊拖曳物件
		[Category("GENERAL")]
		public event EventHandler<DragItem.DragItemMouseDownArgs> DragItemMouseClick = (Object sender, DragItem.DragItemMouseDownArgs e) => { };
		#endregion

		#region Event - (DragItem) 滑鼠在拖曳物件上拖放方塊經過
		[Category("GENERAL")]
		public event EventHandler<DragItem.DragItemDragOverArgs> DragItemDragOver = (Object sender, DragItem.DragItemDragOverArgs e) => { };
		#endregion

		#region Event - (ShortcutItem) 捷徑項目需求
		/// <summary>
		/// 當需要產生捷徑項目時觸發的事件
		/// </summary>
		[Category("GENERAL")]
		public event EventHandler<ShortcutItemRequestArgs> ShortcutItemRequest = (Object sender, ShortcutItemRequestArgs e) => { };
		#endregion

		#region Event - 滑鼠進入此面板
		/// <summary>
		/// Subscribers to this member get pointer entry on the inner flow panel, raised from
		/// aMainPanel_MouseEnter after all tiles' hover drawing is reset.
		/// </summary>
		[Category("GENERAL")]
		public event EventHandler MouseEnter = (object sender, EventArgs e) => { };
		#endregion

		#region Event (DragItem) - 滑鼠進入項目
		[Category("GENERAL")]
		public event EventHandler<DragItem.DragItemEnterArgs> DragItemMouseEnter = (Object sender, DragItem.DragItemEnterArgs e) => { };
		#endregion

		#region Event (DragItem) - 滑鼠離開項目
		[Category("GENERAL")]
		public event EventHandler<DragItem.DragItemLeaveArgs> DragItemMouseLeave = (Object sender, DragItem.DragItemLeaveArgs e) => { };
		#endregion

		#endregion

		#region Public member - Property
		/// <summary>
		///拖曳物件大小
		/// </summary>
		[Category("GENERAL")]
		public Size ItemSize { get; set; }

		/// <summary>
		/// 是否允許自行更換標題
		/// </summary>
		[Category("GENERAL")]
		public bool AllowCustomCaption { get; set; }

		/// <summary>
		/// 是否允許自行更改標題位置
		/// </summary>
		[Category("GENERAL")]
		public bool AllowCustomCaptionLocation { get; set; }
		#endregion
		#endregion

		#region Contructor

		/// <summary>
		/// Shortcut panel
		/// </summary>
		public ShortcutPanel()
		{
			// This must run first, because the lines below read and write aMainPanel, aMainGroup
			// and aTrigger, which it creates.
			InitializeComponent();
			// Size.Empty means tiles keep their own size; NewDragItem and RefreshDragItem apply
			// ItemSize only when it is not empty.
			ItemSize = Size.Empty;
			BackColor = Skin.GetSkinBackColor(DevExpress.Skins.CommonSkins.SkinGroupPanel);
			// A static skin event, so the back colour and the trigger glyphs follow the current
			// skin; the subscription keeps a reference to this panel.
			DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged += OnDefaultStyleChanged;
			// RefreshMinimumSize below replaces this value with 120x140 or 150x120, depending on
			// the caption location.
			this.MinimumSize = new Size(125, 125);
			AllowItemDrop = true;
			AllowCustomCaption = true;
			AllowCustomCaptionLocation = true;
			// Besides the minimum size, this raises Changed so a resizable-control host can
			// measure again.
			RefreshMinimumSize();

			#region Create Collapse Button
			// Replaces the trigger glyphs set by the designer with glyphs drawn in the skin's
			// button colour.
			this.CreateWindowButton();
			#endregion

			#region Event
			// Both are static events, so each panel instance listens to book-wide schema and
			// plugin changes.
			BookEvent.BookSchemaChanged += OnBookEventBookSchemaChanged;
			BookEvent.BookPluginChanged += OnBookEventBookPluginChanged;
			#endregion
		}

		#region Event
		private void OnBookEventBookPluginChanged(object sender, BookEvent.BookPluginChangedArgs e)
		{
			// The tiles are copied into an array so that RemoveItem can change aMainPanel.Controls
			// while the lazy query below is still being enumerated over the copy. The Where clause
			// casts every child to DragItem and dereferences ShortcutItem, so the flow panel must
			// hold only tiles that have a shortcut item.
			Control[] controlList = new Control[aMainPanel.Controls.Count];
			aMainPanel.Controls.CopyTo(controlList, 0);

			IEnumerable<DragItem> targetList = controlList
					.Where(_Control => ((DragItem)_Control).ShortcutItem.ActualItem == e.PluginObject)
					.Select(_Control => _Control as DragItem);

			if (targetList.Count() > 0)
			{
				switch (e.ChangeType)
				{
					// A newly added plugin has no tile yet, so there is nothing to update.
					case BookEvent.BookChangeType.Add:
						break;

					case BookEvent.BookChangeType.Update:
						foreach (DragItem _DragItem in targetList)
						{
							// Tiles backed by a TableObject are left unchanged by plugin events;
							// the schema handler refreshes or removes them.
							if (_DragItem.ShortcutItem != null && _DragItem.ShortcutItem.ActualItem is TableObject)
							{

							}
							else
							{
								RefreshDragItem(_DragItem);
							}
						}
						break;

					case BookEvent.BookChangeType.Delete:
						foreach (DragItem _DragItem in targetList)
						{
							if (_DragItem.ShortcutItem != null && _DragItem.ShortcutItem.ActualItem is TableObject)
							{

							}
							else
							{
								RemoveItem(_DragItem);
							}
						}
						break;
				}
			}
		}

		private void OnBookEventBookSchemaChanged(object sender, BookEvent.BookSchemaChangedArgs e)
		{
			Control[] controlList = new Control[aMainPanel.Controls.Count];
			aMainPanel.Controls.CopyTo(controlList, 0);

			// Matches tiles for the changed table itself and tiles for plugin objects whose Table
			// is that table. For example, deleting table T removes T's tile and the tile of any
			// plugin built on T.
			IEnumerable<DragItem> targetList = controlList
					.Where(_Control => ((DragItem)_Control).ShortcutItem.ActualItem == e.TableObject ||
						(((DragItem)_Control).ShortcutItem.ActualItem is BasePluginObject && ((BasePluginObject)((DragItem)_Control).ShortcutItem.ActualItem).Table == e.TableObject))
					.Select(_Control => _Control as DragItem);

			if (targetList.Count() > 0)
			{
				switch (e.ChangeType)
				{
					case BookEvent.BookChangeType.Add:
						break;

					case BookEvent.BookChangeType.Update:
						foreach (DragItem _DragItem in targetList)
						{
							RefreshDragItem(_DragItem);
						}
						break;

					case BookEvent.BookChangeType.Delete:
						foreach (DragItem _DragItem in targetList)
						{
							RemoveItem(_DragItem);
						}
						break;
				}
			}
		}

		/// <summary>
		/// After a skin change the colours read from the skin differ, so both the back colour and
		/// the drawn trigger glyphs are rebuilt.
		/// </summary>
		private void OnDefaultStyleChanged(object sender, EventArgs e)
		{
			BackColor = Skin.GetSkinBackColor(DevExpress.Skins.CommonSkins.SkinGroupPanel);
			CreateWindowButton();
		}
		#endregion
		#endregion

		#region IDashboardPanel Members
		/// <summary>
		/// 表單圖示
		/// </summary>
		[Category("GENERAL")]
		public override System.Drawing.Image Image
		{
			get { return aMainGroup.CaptionImage; }
			set
			{
				aMainGroup.CaptionImage = value;
				aMainPanel.Location = new Point(0, 0);
			}
		}

		/// <summary>
		/// 使用大圖示
		/// </summary>
		[Category("GENERAL")]
		public bool UseLargeImage { get; set; } = false;

		/// <summary>
		/// 標題位置
		/// </summary>
		[Category("GENERAL")]
		public DevExpress.Utils.Locations CaptionLocation
		{
			get { return aMainGroup.CaptionLocation; }
			set
			{
				// The minimum size depends on whether the caption runs across the top or bottom or
				// down a side.
				aMainGroup.CaptionLocation = value;
				RefreshMinimumSize();
				aMainPanel.Location = new Point(0, 0);
			}
		}

		/// <summary>
		/// 表單標題
		/// </summary>
		[Category("GENERAL")]
		public override string Caption
		{
			get { return aMainGroup.Text; }
			set { aMainGroup.Text = value; }
		}

		/// <summary>
		/// 允許丟棄物件
		/// </summary>
		[Category("GENERAL")]
		public bool AllowItemDrop
		{
			get { return aMainPanel.AllowDrop; }
			set { aMainPanel.AllowDrop = value; }
		}

		/// <summary>
		/// 是否顯示開關
		/// </summary>
		[Category("GENERAL")]
		public bool TriggerVisible
		{
			get { return _TriggerVisible; }
			set
			{
				// The field is stored before RefreshTrigger runs, because RefreshTrigger reads it
				// through the property.
				_TriggerVisible = value;
				RefreshTrigger();
			}
		}
		private bool _TriggerVisible = false;

		/// <summary>
		/// 開關數值
		/// </summary>
		[Category("GENERAL")]
		public bool TriggerValue
		{
			// Setting this raises aTrigger_CheckedChanged, which collapses the panel (false) or
			// restores its height (true).
			get { return aTrigger.Checked; }
			set { aTrigger.Checked = value; }
		}

		/// <summary>
		/// Refresh trigger button visiable state
		/// </summary>
		private void RefreshTrigger()
		{
			// The trigger shows only when it was asked for and the panel is not Dock Fill. Both
			// the TriggerVisible and Dock setters call this, so a change to either one
			// re-evaluates it.
			if (TriggerVisible)
			{
				aTrigger.Visible = !(this.Dock == System.Windows.Forms.DockStyle.Fill);
			}
			else
			{
				aTrigger.Visible = false;
			}
		}

		/// <summary>
		/// 取得配置
		/// </summary>
		/// <returns>配置資料</returns>
		public override byte[] GetLayout()
		{
			byte[] Result = null;

			// Items are taken in child order, so the saved array keeps the on-screen tile order.
			IEnumerable<PanelShortcutItem> ShortcutItemList = aMainPanel.Controls
				.Cast<DragItem>().Select(_DragItem => _DragItem.ShortcutItem);

			Result = Utilities.Serialize(ShortcutItemList.ToArray(), false);
			return Result;
		}

		/// <summary>
		/// 設置配置
		/// </summary>
		/// <param name="pLayout">配置資料</param>
		public override void SetLayout(byte[] pLayout)
		{
			// A null layout does nothing. Existing tiles are not cleared, so the loaded tiles are
			// appended after any tiles already present.
			if (pLayout != null)
			{
				PanelShortcutItem[] ShortcutItemList =
					Utilities.Deserialize(pLayout, (PanelShortcutItem[])null, false);

				if (ShortcutItemList != null)
				{
					List<DragItem> DragItemList = new List<DragItem>();
					foreach (PanelShortcutItem _PanelShortcutItem in ShortcutItemList)
					{
						ShortcutItemRequestArgs e = new ShortcutItemRequestArgs(_PanelShortcutItem);
						// Subscribers resolve the saved item into e.ShortcutItem. Entries whose
						// resolved ActualItem is still null are skipped.
						ShortcutItemRequest(this, e);

						if (e.ShortcutItem.ActualItem != null)
						{
							// Copies the saved display fields onto the resolved item, so custom
							// captions, images and filters survive a reload.
							e.ShortcutItem.LargeImage = _PanelShortcutItem.LargeImage;
							e.ShortcutItem.SmallImage = _PanelShortcutItem.SmallImage;
							e.ShortcutItem.Caption = _PanelShortcutItem.Caption;
							e.ShortcutItem.Description = _PanelShortcutItem.Description;
							e.ShortcutItem.FilterString = _PanelShortcutItem.FilterString;
							DragItem NewDragItem = this.NewDragItem(e.ShortcutItem);
							if (NewDragItem.ShortcutItem != null)
							{
								DragItemList.Add(NewDragItem);
							}
						}
					}
					// All restored tiles are added in one call, in the saved order.
					aMainPanel.Controls.AddRange(DragItemList.Cast<Control>().ToArray());
				}
			}
		}

		/// <summary>
		/// 停靠風格
		/// </summary>
		public override DockStyle Dock
		{
			get { return base.Dock; }
			set
			{
				base.Dock = value;
				RefreshTrigger();
			}
		}

		/// <summary>
		/// 重新整理最小範圍
		/// </summary>
		public void RefreshMinimumSize()
		{
			// Example: Top or Bottom gives 120x140, while Left gives 150x120.
			if (CaptionLocation == DevExpress.Utils.Locations.Top || CaptionLocation == DevExpress.Utils.Locations.Bottom)
			{
				this.MinimumSize = new Size(120, 140);
			}
			else
			{
				this.MinimumSize = new Size(150, 120);
			}
			Changed.Invoke(this, new EventArgs());
		}
		#endregion

		#region Public method

		#region Public method - Item
		/// <summary>
		/// 載入指定目錄的檔案
		/// </summary>
		/// <param name="pPath">路徑</param>
		public void LoadDirectory(string pPath)
		{
			// The panel is cleared first, so a missing or empty directory leaves it with no tiles.
			string pattern = "*.esb";
			int max_file_count = 20;

			this.RemoveAllItem();
			if (Directory.Exists(pPath))
			{
				// The file system also matches longer extensions that begin with a three-letter
				// pattern extension, so the exact case-insensitive comparison below filters those
				// out.
				string[] files = Directory.GetFiles(pPath, pattern);
				if (files.Length > 0)
				{
					int count = 1;
					// Sorting and then reversing gives descending name order. For example, a, b
					// and c load as c, b, a.
					Array.Sort(files);
					Array.Reverse(files);
					foreach (string item in files)
					{
						FileInfo file = new FileInfo(item);
						if (string.Compare(".esb", file.Extension, true) == 0)
						{
							DragItem itm = this.AddItem(file);
							// Loaded file tiles can be dragged out but do not accept drops onto
							// themselves.
							itm.AllowItemDrag = true;
							itm.AllowItemDrop = false;
							// count starts at 1 and is raised after each added file, so the loop
							// stops after the 20th file, when count reaches 21.
							count++;
							if (count > max_file_count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// 取得全部捷徑項目
		/// </summary>
		/// <returns>捷徑項目清單</returns>
		public List<PanelShortcutItem> GetAllShortcutItems()
		{
			IEnumerable<PanelShortcutItem> result = aMainPanel.Controls.Cast<DragItem>()
				.Select(_DragItem => _DragItem.ShortcutItem);
			return result.ToList();
		}

		/// <summary>
		/// 取得全部拖曳物件
		/// </summary>
		/// <returns>拖曳項目清單</returns>
		public List<DragItem> GetAllDragItems()
		{
			IEnumerable<DragItem> result = aMainPanel.Controls.Cast<DragItem>()
				.Select(_DragItem => _DragItem);
			return result.ToList();
		}

		/// <summary>
		/// 移除所有項目
		/// </summary>
		public void RemoveAllItem()
		{
			aMainPanel.Controls.Clear();
		}

		/// <summary>
		/// 移除指定項目
		/// </summary>
		/// <param name="pDragItem">拖曳物件</param>
		public void RemoveItem(DragItem pDragItem)
		{
			// The match is by reference. The break is required, because removing a control and
			// then continuing the foreach over the same collection would invalidate the
			// enumerator.
			foreach (DragItem _DragItem in aMainPanel.Controls)
			{
				if (_DragItem == pDragItem)
				{
					aMainPanel.Controls.Remove(_DragItem);
					break;
				}
			}
		}

		/// <summary>
		/// 移除指定捷徑項目
		/// </summary>
		/// <param name="pShortcutItem"></param>
		public void RemoveItem(PanelShortcutItem pShortcutItem)
		{
			// The match is by PanelShortcutItem reference. Only the first matching tile is
			// removed.
			foreach (DragItem _DragItem in aMainPanel.Controls)
			{
				if (_DragItem.ShortcutItem == pShortcutItem)
				{
					aMainPanel.Controls.Remove(_DragItem);
					break;
				}
			}
		}

		/// <summary>
		/// 加入一個模組拖曳物件
		/// </summary>
		/// <param name="pPluginData">模組物件</param>
		/// <returns>加入成功時回傳一個新的拖曳物件</returns>
		public DragItem AddItem(BasePluginObject pPluginData)
		{
			PanelShortcutItem ShortcutItem = new PanelShortcutItem(pPluginData);
			// An empty caption makes GetActualObjectCaption fall back to the plugin's live
			// Caption, so the tile follows a rename.
			ShortcutItem.Caption = "";
			ShortcutItem.SmallImage = Utilities.ImageConvertToByte(PluginHandler.GetPluginImage(pPluginData.Kind, false));
			ShortcutItem.LargeImage = Utilities.ImageConvertToByte(PluginHandler.GetPluginImage(pPluginData.Kind, true));

			DragItem Item = this.NewDragItem(ShortcutItem);
			aMainPanel.Controls.Add(Item);
			return Item;
		}

		/// <summary>
		/// 加入一個資料表拖曳物件
		/// </summary>
		/// <param name="pTableObject">資料表</param>
		/// <returns>加入成功時回傳一個新的拖曳物件</returns>
		public DragItem AddItem(TableObject pTableObject)
		{
			PanelShortcutItem ShortcutItem = new PanelShortcutItem(pTableObject);
			// An empty caption makes the tile show the table's current Caption.
			ShortcutItem.Caption = "";
			ShortcutItem.SmallImage = Utilities.ImageConvertToByte(Properties.Resources.table_16);
			ShortcutItem.LargeImage = Utilities.ImageConvertToByte(Properties.Resources.table_32);

			DragItem Item = this.NewDragItem(ShortcutItem);
			aMainPanel.Controls.Add(Item);
			return Item;
		}

		/// <summary>
		/// 加入一個檔案拖曳物件
		/// </summary>
		/// <param name="pFileObject">檔案物件</param>
		/// <returns>加入成功時回傳一個新的拖曳物件</returns>
		public DragItem AddItem(FileInfo pFileObject)
		{
			PanelShortcutItem ShortcutItem = new PanelShortcutItem();
			ShortcutItem.ActualItem = pFileObject;
			// For file tiles, the full path serves as both the key and the description, and the
			// caption is the bare file name.
			ShortcutItem.Key = pFileObject.FullName;
			ShortcutItem.Caption = Utilities.GetFileNameOnly(pFileObject.Name);
			ShortcutItem.Description = pFileObject.FullName;

			ShortcutItem.SmallImage = Utilities.ImageConvertToByte(Properties.Resources.book_file_16);
			ShortcutItem.LargeImage = Utilities.ImageConvertToByte(Properties.Resources.book_file_32);

			DragItem Item = this.NewDragItem(ShortcutItem);
			aMainPanel.Controls.Add(Item);
			return Item;
		}

		/// <summary>
		/// 取得實際物件標題
		/// </summary>
		/// <param name="pActualObject">實際物件</param>
		/// <param name="pDefault">預設標題</param>
		/// <returns>標題</returns>
		private string GetActualObjectCaption(Object pActualObject, string pDefault)
		{
			// A non-empty stored caption always wins. Otherwise the caption comes from the object:
			// for example, an empty caption with a TableObject captioned "Orders" gives "Orders".
			// An unknown type returns pDefault unchanged.
			if (!String.IsNullOrEmpty(pDefault))
			{
				return pDefault;
			}
			else
			{
				if (pActualObject is TableObject)
				{
					return ((TableObject)pActualObject).Caption;
				}
				else if (pActualObject is FileInfo)
				{
					return Utilities.GetFileNameOnly(((FileInfo)pActualObject).Name);
				}
				else if (pActualObject is BasePluginObject)
				{
					return ((BasePluginObject)pActualObject).Caption;
				}
				else
				{
					return pDefault;
				}
			}
		}

		/// <summary>
		/// 刷新拖曳物件
		/// </summary>
		/// <param name="pDragItem"></param>
		public void RefreshDragItem(DragItem pDragItem)
		{
			// Re-reads the caption, description and images from the tile's ShortcutItem. When
			// LargeImage is null, the current image is kept. The shortcut overlay is applied first
			// and the filter mark second, only when FilterString is set.
			pDragItem.Caption = GetActualObjectCaption(pDragItem.ShortcutItem.ActualItem, pDragItem.ShortcutItem.Caption);
			pDragItem.Description = pDragItem.ShortcutItem.Description;
			pDragItem.RefreshTooltip();

			if (pDragItem.ShortcutItem.LargeImage != null)
			{
				pDragItem.Image = Utilities.AddShortCutImage(Utilities.ByteConvertToImage(pDragItem.ShortcutItem.LargeImage), Properties.Resources.shortcut_16.ToBitmap(), false);
				if (!String.IsNullOrEmpty(pDragItem.ShortcutItem.FilterString))
					pDragItem.Image = Utilities.AddShortCutImage(pDragItem.Image, Properties.Resources.shortcut_filter_32, false);
			}
			if (ItemSize != Size.Empty)
			{
				pDragItem.Size = ItemSize;
			}

			aMainTooltip.SetSuperTip(pDragItem, pDragItem.GetSuperToolTip());

			// A plugin tile's key is its plugin caption in lower case, recomputed here; for
			// example, "Sales Report" becomes "sales report".
			if (pDragItem.ShortcutItem.ActualItem is BasePluginObject)
				pDragItem.ShortcutItem.Key = ((BasePluginObject)pDragItem.ShortcutItem.ActualItem).Caption.ToLower();
		}

		/// <summary>
		/// 創建拖曳物件
		/// </summary>
		/// <param name="_PanelShortcutItem"></param>
		/// <returns></returns>
		private DragItem NewDragItem(PanelShortcutItem _PanelShortcutItem)
		{
			// Every tile this panel creates goes through here. The tooltip controller is assigned
			// before RefreshTooltip and SetSuperTip use it.
			DragItem Item = new DragItem();
			Item.ToolTipController = aMainTooltip;
			Item.Caption = GetActualObjectCaption(_PanelShortcutItem.ActualItem, _PanelShortcutItem.Caption);
			Item.Description = _PanelShortcutItem.Description;
			Item.RefreshTooltip();

			if (_PanelShortcutItem.LargeImage != null)
			{
				Image _ActualImage = Utilities.ByteConvertToImage(_PanelShortcutItem.LargeImage);

				// If the stored bytes do not decode, file tiles fall back to the logo and other
				// tiles to the large plugin image for their Kind.
				if (_ActualImage == null)
				{
					if (_PanelShortcutItem.ActualItem != null && _PanelShortcutItem.ActualItem is FileInfo)
					{
						_ActualImage = Properties.Resources.logo;
					}
					else
					{
						_ActualImage = PluginHandler.GetPluginImage(_PanelShortcutItem.Kind, true);
					}
				}
				Item.Image = Utilities.AddShortCutImage(_ActualImage, Properties.Resources.shortcut_16.ToBitmap(), false);
				if (!String.IsNullOrEmpty(_PanelShortcutItem.FilterString))
					Item.Image = Utilities.AddShortCutImage(Item.Image, Properties.Resources.shortcut_filter_32, false);
			}
			Item.ShortcutItem = _PanelShortcutItem;
			if (ItemSize != Size.Empty)
			{
				Item.Size = ItemSize;
			}

			aMainTooltip.SetSuperTip(Item, Item.GetSuperToolTip());

			// Wiring is done here, so every tile forwards its pointer and drag events to this
			// panel's handlers.
			Item.ItemMouseEnter += OnDragItemItemMouseEnter;
			Item.ItemMouseLeave += OnDragItemItemMouseLeave;
			Item.ItemMouseDown += OnDragItemItemMouseDown;
			Item.ItemMouseClick += OnDragItemItemMouseClick;
			Item.ItemDrop += OnDragItemItemDrop;
			Item.ItemDragOver += OnDragItemItemDragOver;
			Item.Cursor = Cursors.Hand;
			return Item;
		}

		/// <summary>
		/// 取得拖曳物件
		/// </summary>
		/// <param name="pItem">捷徑項目</param>
		/// <returns>拖曳物件</returns>
		public DragItem GetDragItemByShortcutItem(PanelShortcutItem pItem)
		{
			// Compares by reference and returns the first match, or null when no tile holds pItem.
			foreach (DragItem _DragItem in aMainPanel.Controls)
			{
				if (_DragItem.ShortcutItem == pItem)
				{
					return _DragItem;
				}
			}
			return null;
		}

		/// <summary>
		/// 取得拖曳物件
		/// </summary>
		/// <param name="pKey">MD5鍵</param>
		/// <returns>拖曳物件</returns>
		public DragItem GetDragItemByMD5Key(String pKey)
		{
			// The comparison is delegated to each item's IsEqualMD5String. The first match wins,
			// and null means none matched.
			foreach (DragItem _DragItem in aMainPanel.Controls)
			{
				if (_DragItem.ShortcutItem.IsEqualMD5String(pKey))
				{
					return _DragItem;
				}
			}
			return null;
		}
		#endregion
		#endregion

		#region Private method
		#region Private method - Event (DragItem)
		private void OnDragItemItemDragOver(object sender, DragItem.DragItemDragOverArgs e)
		{
			DragItemDragOver(this, e);
		}

		/// <summary>
		/// A drop onto a tile inserts at that tile's index. Holding Ctrl always creates a new tile;
		/// otherwise an existing tile for the same shortcut item reference is moved, or a new one
		/// is made. New tiles use AddItem defaults, not e.Item's caption or images. AddItem appends
		/// the tile at the end, and SetChildIndex then moves it. For example, dropping new X on B
		/// in A,B,C gives A,X,B,C.
		/// </summary>
		private void OnDragItemItemDrop(object sender, DragItem.DragItemDropArgs e)
		{
			if (!AllowItemDrop)
				return;
			int _DragIndex = aMainPanel.Controls.GetChildIndex(sender as Control);
			DragItem _NewItem = null;
			if (e.Key.HasFlag(Keys.Control))
			{
				if (e.Item.ActualItem is TableObject)
				{
					_NewItem = AddItem(e.Item.ActualItem as TableObject);
				}
				else if (e.Item.ActualItem is FileInfo)
				{
					_NewItem = AddItem(e.Item.ActualItem as FileInfo);
				}
				else if (e.Item.ActualItem is BasePluginObject)
				{
					_NewItem = AddItem(e.Item.ActualItem as BasePluginObject);
				}
			}
			else
			{
				_NewItem = GetDragItemByShortcutItem(e.Item);
				if (_NewItem == null)
				{
					if (e.Item.ActualItem is TableObject)
					{
						_NewItem = AddItem(e.Item.ActualItem as TableObject);
					}
					else if (e.Item.ActualItem is FileInfo)
					{
						_NewItem = AddItem(e.Item.ActualItem as FileInfo);
					}
					else if (e.Item.ActualItem is BasePluginObject)
					{
						_NewItem = AddItem(e.Item.ActualItem as BasePluginObject);
					}
				}
			}
			// An ActualItem of any other type leaves _NewItem null, so nothing changes.
			if (_NewItem != null)
				aMainPanel.Controls.SetChildIndex(_NewItem, _DragIndex);
		}

		/// <summary>
		/// Tile mouse events are raised again with the panel, not the tile, as sender.
		/// </summary>
		private void OnDragItemItemMouseClick(object sender, DragItem.DragItemMouseDownArgs e)
		{
			DragItemMouseClick(this, e);
		}

		private void OnDragItemItemMouseDown(object sender, DragItem.DragItemMouseDownArgs e)
		{
			DragItemMouseDown(this, e);
		}

		private void OnDragItemItemMouseLeave(object sender, EventArgs e)
		{
			// The tile that raised the event is wrapped in the args, because the panel is passed
			// as sender.
			DragItemMouseLeave(this, new DragItem.DragItemLeaveArgs(sender as DragItem));
		}

		private void OnDragItemItemMouseEnter(object sender, EventArgs e)
		{
			// Other tiles' hover drawing is cleared first, so only the entered tile looks hovered.
			StartResetAllItemMouseDrawing(sender as DragItem);
			DragItemMouseEnter(this, new DragItem.DragItemEnterArgs(sender as DragItem));
		}
		#endregion

		#region Private method - Event (Container)
		private void ShortcutPanel_Resize(object sender, EventArgs e)
		{

		}

		private void ShortcutPanel_Move(object sender, EventArgs e)
		{

		}
		#endregion

		#region Private method - Reset mouse event drawing
		/// <summary>
		/// Passing null clears hover drawing on every tile; passing a tile clears every tile except
		/// that one.
		/// </summary>
		public void StartResetAllItemMouseDrawing(DragItem pItem = null)
		{
			OnResetAllItemMouseDrawing(pItem);
		}


		private void OnResetAllItemMouseDrawing(DragItem pItem = null)
		{
			foreach (DragItem _DragItem in aMainPanel.Controls)
			{
				if (pItem == null || pItem != _DragItem)
				{
					_DragItem.ResetMouseDrawing(false, false);
				}
			}
		}
		#endregion

		#region Private method - Event (Main panel)
		/// <summary>
		/// Entering the flow panel's empty area means no tile is hovered, so all of them are reset.
		/// </summary>
		private void aMainPanel_MouseEnter(object sender, EventArgs e)
		{
			StartResetAllItemMouseDrawing(null);
			MouseEnter(this, new EventArgs());
		}

		private void aMainPanel_MouseLeave(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Only PanelItem and PanelShortcutItem payloads get Copy; other payloads leave Effect as
		/// it is.
		/// </summary>
		private void aMainPanel_DragOver(object sender, DragEventArgs e)
		{
			if (!AllowItemDrop)
			{
				e.Effect = DragDropEffects.None;
			}
			else if (e.Data.GetData(typeof(PanelItem)) != null)
			{
				e.Effect = DragDropEffects.Copy;
			}
			else if (e.Data.GetData(typeof(PanelShortcutItem)) != null)
			{
				e.Effect = DragDropEffects.Copy;
			}
		}

		/// <summary>
		/// A drop on the empty area always appends a new tile built from the payload's ActualItem.
		/// PanelItem is checked before PanelShortcutItem, and unknown object types add nothing.
		/// </summary>
		private void aMainPanel_DragDrop(object sender, DragEventArgs e)
		{
			if (!AllowItemDrop)
				return;
			StartResetAllItemMouseDrawing(null);
			if (e.Data.GetData(typeof(PanelItem)) != null)
			{
				PanelItem _PanelItem = e.Data.GetData(typeof(PanelItem)) as PanelItem;
				if (_PanelItem != null)
				{
					if (_PanelItem.ActualItem is TableObject)
						AddItem(_PanelItem.ActualItem as TableObject);
					else if (_PanelItem.ActualItem is FileInfo)
						AddItem(_PanelItem.ActualItem as FileInfo);
					else if (_PanelItem.ActualItem is BasePluginObject)
						AddItem(_PanelItem.ActualItem as BasePluginObject);
				}
			}
			else if (e.Data.GetData(typeof(PanelShortcutItem)) != null)
			{
				PanelShortcutItem _ShortcutItem = e.Data.GetData(typeof(PanelShortcutItem)) as PanelShortcutItem;
				if (_ShortcutItem != null)
				{
					if (_ShortcutItem.ActualItem is TableObject)
						AddItem(_ShortcutItem.ActualItem as TableObject);
					else if (_ShortcutItem.ActualItem is FileInfo)
						AddItem(_ShortcutItem.ActualItem as FileInfo);
					else if (_ShortcutItem.ActualItem is BasePluginObject)
						AddItem(_ShortcutItem.ActualItem as BasePluginObject);
				}
			}
		}

		private void aMainPanel_DragEnter(object sender, DragEventArgs e)
		{
			// Mirrors DragOver, but accepted payloads get All on entry.
			if (!AllowItemDrop)
			{
				e.Effect = DragDropEffects.None;
			}
			else if (e.Data.GetData(typeof(PanelItem)) != null)
			{
				e.Effect = DragDropEffects.All;
			}
			else if (e.Data.GetData(typeof(PanelShortcutItem)) != null)
			{
				e.Effect = DragDropEffects.All;
			}
		}

		private void aMainPanel_DragLeave(object sender, EventArgs e)
		{
			// Leaving during a drag clears any hover state left on the tiles.
			StartResetAllItemMouseDrawing(null);
		}

		private void aMainPanel_GiveFeedback(object sender, GiveFeedbackEventArgs e)
		{

		}
		#endregion


		#endregion

		#region Draw
		private void ShortcutPanel_Paint(object sender, PaintEventArgs e)
		{

		}

		/// <summary>
		/// 創建收縮按鈕
		/// </summary>
		private void CreateWindowButton()
		{
			// Draws two 16x16 glyphs in the skin's button fore colour: a 10x10 outlined box with a
			// thick top bar, and the bar alone. This runs again on each skin change, building
			// fresh bitmaps.
			Color ButtonForeColor = Skin.GetSkinForeColor(DevExpress.Skins.CommonSkins.SkinButton);
			Color ButtonBackColor = Skin.GetSkinBackColor(DevExpress.Skins.CommonSkins.SkinButton);

			// Trigger 開啟
			Bitmap aOpened = new Bitmap(16, 16);
			using (Graphics gOpened = Graphics.FromImage(aOpened))
			{
				//矩形
				gOpened.DrawRectangle(new Pen(ButtonForeColor), new Rectangle(3, 3, 10, 10));

				//邊緣
				gOpened.DrawRectangle(new Pen(ButtonForeColor), new Rectangle(3, 3, 10, 1));
			}

			// Trigger 關閉
			Bitmap aClosed = new Bitmap(16, 16);
			using (Graphics gClosed = Graphics.FromImage(aClosed))
			{
				//邊緣
				gClosed.DrawRectangle(new Pen(ButtonForeColor), new Rectangle(3, 3, 10, 1));
			}
			// The checked (expanded) state shows the bar-only glyph, and the unchecked (collapsed)
			// state shows the box.
			aTrigger.Properties.PictureChecked = aClosed;
			aTrigger.Properties.PictureUnchecked = aOpened;
			return;
		}
		#endregion

		private void aTrigger_CheckedChanged(object sender, EventArgs e)
		{
			// Collapsing saves the height and minimum size, then clears MinimumSize, because a 120
			// or 140 minimum would block shrinking. It then sets the height to 27 plus
			// Padding.Bottom, for example 30 with a padding of 3. Expanding restores the saved
			// values only when a height was saved, and then clears it to 0.
			if (aTrigger.Checked)
			{
				if (_PreviousHeight > 0)
				{
					this.Height = _PreviousHeight;
					this.MinimumSize = _PreviousMinSize;
					_PreviousHeight = 0;
				}
			}
			else
			{
				_PreviousHeight = this.Height;
				_PreviousMinSize = this.MinimumSize;
				this.MinimumSize = Size.Empty;
				this.Height = 27 + this.Padding.Bottom;
			}
		}

		/// <summary>
		/// A value of 0 means no collapsed state is pending restore.
		/// </summary>
		private int _PreviousHeight = 0;
		private Size _PreviousMinSize = Size.Empty;

		/// <summary>
		/// The resizable-control change event, raised by RefreshMinimumSize so a host reads MinSize
		/// again.
		/// </summary>
		public event EventHandler Changed = (object sender, EventArgs e) => { };


		/// <summary>
		/// Tells a DevExpress layout host not to show its own caption; the inner group control
		/// shows the caption instead.
		/// </summary>
		public bool IsCaptionVisible
		{
			get { return false; }
		}

		/// <summary>
		/// MaxSize and MinSize report the control's own limits, so changes made by
		/// RefreshMinimumSize reach the host after Changed is raised.
		/// </summary>
		public Size MaxSize
		{
			get { return this.MaximumSize; }
		}

		public Size MinSize
		{
			get { return this.MinimumSize; }
		}

		public void RefreshData()
		{
		}
	}
}
