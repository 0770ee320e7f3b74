/*
 * Supplies the large-icon flavour of the shared resource image collection. SizeType is pinned to
 * Large, so the base class's ReloadIcons always reads the process-wide large bitmap cache.
 * LoadResourcesIcon fills that cache from the built-in _32 resources the first time it finds the
 * cache empty, keying each bitmap by a short name. LoadExtraResourcesIcon merges in icons from the
 * BookImageSet library. Both routes go through AddImage, which keeps the first bitmap stored under
 * a name.
 */
using System.ComponentModel;

namespace EvlaVia.BookWindows.Utils
{
    /// <summary>
    /// 大图标
    /// </summary>
    public class LargeResourcesImageList:ResourcesImageList
    {
        /// <summary>
        /// The base constructor registers this component with the container, so a null container
        /// throws.
        /// </summary>
        public LargeResourcesImageList(IContainer container):base(container)
        {
        }


        /// <summary>
        /// 固定为大图标
        /// </summary>
        [Browsable(true)]
        [Category("General")]
        public override ImageSizeType SizeType
        {
            get
            {
                // Always Large, whatever was assigned, so base.ReloadIcons picks
                // StaticImageListLarge for every instance of this class.
                return ImageSizeType.Large;
            }
            // Assignments are dropped, so the designer or code can set the property without
            // changing which cache is used.
            set
            {
            }
        }

        /// <summary>
        /// 加载内部图标资源
        /// </summary>
        protected override void LoadResourcesIcon()
        {
            base.LoadResourcesIcon();
            // The large cache is static and shared, so a non-empty cache means some instance
            // already filled it and re-adding is skipped. Any entry counts, including one merged
            // earlier by LoadExtraResourcesIcon; in that case none of the built-in icons below are
            // added.
            if (StaticImageListLarge.Count > 0)
            {
                return;
            }
            // AddImage chooses the cache from the icon's width, not from this class, so an icon 16
            // pixels wide or narrower would land in the small cache even here. A key already
            // present keeps its first bitmap, and a repeated key later in this list is ignored.
            AddImage("first", global::EvlaVia.BookWindows.Properties.Resources.frist_32);
            AddImage("previous", Properties.Resources.previous_32);
            AddImage("next", Properties.Resources.next_32);
            AddImage("last", Properties.Resources.last_32);
            AddImage("plus", Properties.Resources.plus_32);
            AddImage("min", Properties.Resources.min_32);
            AddImage("print", Properties.Resources.print_32);
            AddImage("private", Properties.Resources.private_32);
            AddImage("delete", Properties.Resources.delete_32);
            AddImage("chart", Properties.Resources.chart_32);
            AddImage("grid", Properties.Resources.grid_32);
            AddImage("card", Properties.Resources.card_32);
            AddImage("grid_selected", Properties.Resources.grid_selected_32);
            AddImage("card_selected", Properties.Resources.card_selected_32);
            AddImage("design", Properties.Resources.design_32);
            AddImage("card_wizard", Properties.Resources.card_wizard_32);
            AddImage("view", Properties.Resources.view_32);
            AddImage("report", Properties.Resources.report_32);
            AddImage("trash_empty", Properties.Resources.trash_empty_32);
            AddImage("trash_full", Properties.Resources.trash_full_32);
            AddImage("up", Properties.Resources.up_32);
            AddImage("down", Properties.Resources.down_32);
            AddImage("favorites", Properties.Resources.favorites_32);
            AddImage("shortcut", Properties.Resources.shortcut_32);
            AddImage("setup", Properties.Resources.setup_32);
            AddImage("app", Properties.Resources.app_32);
            AddImage("book", Properties.Resources.book_32);
            AddImage("info", Properties.Resources.info_32);
            AddImage("idea", Properties.Resources.idea_32);
            AddImage("run_app", Properties.Resources.run_app_32);
            AddImage("question", Properties.Resources.question_32);
            AddImage("alert", Properties.Resources.alert_32);
            AddImage("warning", Properties.Resources.warning_32);
            AddImage("home", Properties.Resources.home_32);
            AddImage("internet", Properties.Resources.internet_32);
            AddImage("check_internet", Properties.Resources.check_internet_32);
            AddImage("exchange", Properties.Resources.exchange_32);
            AddImage("download", Properties.Resources.download_32);
            AddImage("desktop", Properties.Resources.desktop_32);
            AddImage("book_open", Properties.Resources.book_open_32);
            AddImage("note", Properties.Resources.note_32);
            AddImage("copy", Properties.Resources.copy_32);
            AddImage("paste", Properties.Resources.paste_32);
            AddImage("search", Properties.Resources.search_32);
            AddImage("bookmark", Properties.Resources.bookmark_32);
            AddImage("table_private", Properties.Resources.table_private_32);
            AddImage("edit", Properties.Resources.edit_32);
            AddImage("expression", Properties.Resources.expression_32);
            AddImage("field", Properties.Resources.field_32);
            AddImage("shortcut", Properties.Resources.shortcut_32);
            AddImage("import_field", Properties.Resources.import_field_32);
            AddImage("export_field", Properties.Resources.export_field_32);
            AddImage("lookup", Properties.Resources.lookup_32);
            AddImage("duplicate", Properties.Resources.duplicate_32);
            AddImage("harddisk", Properties.Resources.harddisk_32);
            AddImage("upload", Properties.Resources.upload_32);
            AddImage("unpack", Properties.Resources.unpack_32);
            AddImage("refresh", Properties.Resources.refresh_32);
            AddImage("mydoc", Properties.Resources.mydoc_32);
            AddImage("child_table", Properties.Resources.child_table_32);
            AddImage("tag", Properties.Resources.tag_32);
            AddImage("layout", Properties.Resources.layout_32);
            AddImage("indexer", Properties.Resources.indexer_32);
            AddImage("image", Properties.Resources.image_32);
            AddImage("open", Properties.Resources.open_32);
            AddImage("key", Properties.Resources.key_32);
            AddImage("mail_merge", Properties.Resources.mail_merge_32);
            AddImage("send_mail", Properties.Resources.send_mail_32);
            AddImage("write_mail", Properties.Resources.write_mail_32);
            AddImage("import", Properties.Resources.import_32);
            AddImage("mail_print", Properties.Resources.mail_print_32);
            AddImage("mail_save", Properties.Resources.mail_save_32);
            AddImage("idea_gray", Properties.Resources.idea_gray_32);
            // Keys need not match resource names: 'pin' and 'pinned' take the pin1 and pinned1
            // resources.
            AddImage("pin", Properties.Resources.pin1_32);
            AddImage("pinned", Properties.Resources.pinned1_32);
            AddImage("printout2", Properties.Resources.printout2_32);

            AddImage("schedule", Properties.Resources.schedule_32);
            AddImage("schedule_day", Properties.Resources.schedule_day_32);
            AddImage("schedule_week", Properties.Resources.schedule_week_32);
            AddImage("schedule_five", Properties.Resources.schedule_five_32);
            AddImage("schedule_month", Properties.Resources.schedule_month_32);
            AddImage("schedule_timeline", Properties.Resources.schedule_timeline_32);
            AddImage("date", Properties.Resources.date_32);
            AddImage("schedule_add", Properties.Resources.schedule_add_32);
            AddImage("schedule_add_rec", Properties.Resources.schedule_add_rec_32);
            AddImage("schedule_hol", Properties.Resources.schedule_hol_32);
            AddImage("schedule_print", Properties.Resources.schedule_print_32);
            AddImage("schedule_print_setup", Properties.Resources.schedule_print_setup_32);
            AddImage("schedule_res", Properties.Resources.schedule_res_32);
            AddImage("schedule_res_add", Properties.Resources.schedule_res_add_32);
            AddImage("schedule_ruler", Properties.Resources.schedule_ruler_32);
            AddImage("schedule_label", Properties.Resources.schedule_label_32);
            AddImage("schedule_status", Properties.Resources.schedule_status_32);
            AddImage("schedule_zoomin", Properties.Resources.schedule_zoomin_32);
            AddImage("schedule_zoomout", Properties.Resources.schedule_zoomout_32);
            AddImage("schedule_setup", Properties.Resources.schedule_setup_32);
            AddImage("schedule_groupby", Properties.Resources.schedule_groupby_32);
            AddImage("schedule_refresh", Properties.Resources.schedule_refresh_32);
            AddImage("schedule_locked", Properties.Resources.schedule_locked_32);
            AddImage("schedule_unlocked", Properties.Resources.schedule_unlocked_32);

            // The check-state pair reuses existing art: 'check_checked' takes the ok resource, and
            // 'check_unchecked' takes the same delete resource as the 'delete' key. Each call
            // converts the icon to its own bitmap.
            AddImage("check_checked", Properties.Resources.ok_32);
            AddImage("check_unchecked", Properties.Resources.delete_32);

            AddImage("mining", Properties.Resources.mining_32);
            AddImage("select_all", Properties.Resources.select_all_32);
            AddImage("field_list", Properties.Resources.field_list_32);
        }

        /// <summary>
        /// 加载外部图标资源
        /// </summary>
        protected override void LoadExtraResourcesIcon()
        {
            // LoadAllIcon runs first so LargeIconList is populated before it is enumerated. Its
            // values are passed straight to AddImage, which takes an Icon.
            EvlaVia.BookImageSet.ImageSet.LoadAllIcon();
            // There is no already-loaded check here, so each call runs LoadAllIcon again. A key
            // already loaded from the built-in list keeps the built-in bitmap. An extra icon 16
            // pixels wide or narrower goes to the small cache despite coming from LargeIconList.
            foreach(string vKey in EvlaVia.BookImageSet.ImageSet.LargeIconList.Keys)
            {
                // Only the shared caches change; this instance's Images show the new icons after
                // ReloadIcons runs.
                AddImage(vKey, EvlaVia.BookImageSet.ImageSet.LargeIconList[vKey]);
            }
        }
    }
}
