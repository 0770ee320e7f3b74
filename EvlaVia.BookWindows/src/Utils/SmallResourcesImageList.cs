/*
 * Supplies the small-size version of ResourcesImageList. The size type is fixed to small, and two
 * inherited loading hooks are overridden to register icons under string keys. LoadResourcesIcon
 * runs the base loading first, then adds the project's built-in 16-pixel resources, but only while
 * StaticImageListSmall is still empty. LoadExtraResourcesIcon copies every entry of the
 * EvlaVia.BookImageSet library's small icon list. When each hook runs, and what AddImage does with
 * a key, is defined outside this class.
 */
using System.ComponentModel;
using EvlaVia.BookWindows.Properties;
using EvlaVia.BookImageSet;

namespace EvlaVia.BookWindows.Utils
{
    public class SmallResourcesImageList : ResourcesImageList
    {
        /// <summary>
        /// Forwards the container to the base constructor and adds no state of its own.
        /// </summary>
        public SmallResourcesImageList(IContainer container)
            : base(container)
        {
        }

        /// <summary>
        /// Always reports Small, whatever is assigned. The empty setter discards the value, so
        /// setting SizeType to another size still leaves a small list.
        /// </summary>
        public override EvlaVia.BookWindows.Utils.ResourcesImageList.ImageSizeType SizeType
        {
            get
            {
                return ImageSizeType.Small;
            }
            set
            {
            }
        }

        protected override void LoadResourcesIcon()
        {
            // The base loading runs before the guard below, so it runs on every call, even when
            // the small icons are already present.
            base.LoadResourcesIcon();
            // Once StaticImageListSmall holds any entry, the whole built-in set is skipped, which
            // keeps repeated loads from adding these icons again. When it is empty, every AddImage
            // call below runs in order.
            if (StaticImageListSmall.Count > 0)
            {
                return;
            }
            // Each call pairs a string key with a 16-pixel resource. The key mostly equals the
            // resource name without its _16 suffix, so "previous" takes previous_16.
            AddImage("first", Resources.frist_16);
            AddImage("previous", Resources.previous_16);
            AddImage("next", Resources.next_16);
            AddImage("last", Resources.last_16);
            AddImage("plus", Resources.plus_16);
            AddImage("min", Resources.min_16);
            AddImage("print", Resources.print_16);
            AddImage("private", Resources.private_16);
            AddImage("delete", Resources.delete_16);
            AddImage("chart", Resources.chart_16);
            AddImage("grid", Resources.grid_16);
            AddImage("card", Resources.card_16);
            AddImage("grid_selected", Resources.grid_selected_16);
            AddImage("card_selected", Resources.card_selected_16);
            AddImage("design", Resources.design_16);
            AddImage("card_wizard", Resources.card_wizard_16);
            AddImage("view", Resources.view_16);
            AddImage("report", Resources.report_16);
            AddImage("trash_empty", Resources.trash_empty_16);
            AddImage("trash_full", Resources.trash_full_16);
            AddImage("up", Resources.up_16);
            AddImage("down", Resources.down_16);
            AddImage("favorites", Resources.favorites_16);
            AddImage("shortcut", Resources.shortcut_16);
            AddImage("setup", Resources.setup_16);
            AddImage("app", Resources.app_16);
            AddImage("book", Resources.book_16);
            AddImage("info", Resources.info_16);
            AddImage("idea", Resources.idea_16);
            AddImage("run_app", Resources.run_app_16);
            AddImage("question", Resources.question_16);
            AddImage("alert", Resources.alert_16);
            AddImage("warning", Resources.warning_16);
            AddImage("home", Resources.home_16);
            AddImage("internet", Resources.internet_16);
            AddImage("check_internet", Resources.check_internet_16);
            AddImage("exchange", Resources.exchange_16);
            AddImage("download", Resources.download_16);

            AddImage("desktop", Resources.desktop_16);
            AddImage("book_open", Resources.book_open_16);
            AddImage("note", Resources.note_16);
            AddImage("copy", Resources.copy_16);
            AddImage("paste", Resources.paste_16);
            AddImage("search", Resources.search_16);
            AddImage("bookmark", Resources.bookmark_16);
            AddImage("table_private", Resources.table_private_16);
            AddImage("edit", Resources.edit_16);
            AddImage("expression", Resources.expression_16);
            AddImage("field", Resources.field_16);
            AddImage("shortcut", Resources.shortcut_16);
            AddImage("import_field", Resources.import_field_16);
            AddImage("export_field", Resources.export_field_16);
            AddImage("lookup", Resources.lookup_16);
            AddImage("duplicate", Resources.duplicate_16);
            AddImage("harddisk", Resources.harddisk_16);
            AddImage("upload", Resources.upload_16);
            AddImage("unpack", Resources.unpack_16);
            AddImage("refresh", Resources.refresh_16);
            AddImage("mydoc", Resources.mydoc_16);
            AddImage("child_table", Resources.child_table_16);

            AddImage("tag", Resources.tag_16);
            AddImage("layout", Resources.layout_16);
            AddImage("indexer", Resources.indexer_16);
            AddImage("image", Resources.image_16);
            AddImage("open", Resources.open_16);
            AddImage("key", Resources.key_16);
            AddImage("mail_merge", Resources.mail_merge_16);
            AddImage("send_mail", Resources.send_mail_16);
            AddImage("write_mail", Resources.write_mail_16);
            AddImage("import", Resources.import_16);
            AddImage("mail_print", Resources.mail_print_16);
            AddImage("mail_save", Resources.mail_save_16);
            AddImage("idea_gray", Resources.idea_gray_16);

            // Here keys and resource names differ: "pin" and "pinned" take the pin1 and pinned1
            // resources.
            AddImage("pin", Resources.pin1_16);
            AddImage("pinned", Resources.pinned1_16);
            AddImage("printout2", Resources.printout2_16);
            AddImage("schedule", Resources.schedule_16);
            AddImage("schedule_day", Resources.schedule_day_16);
            AddImage("schedule_week", Resources.schedule_week_16);
            AddImage("schedule_five", Resources.schedule_five_16);
            AddImage("schedule_month", Resources.schedule_month_16);
            AddImage("schedule_timeline", Resources.schedule_timeline_16);
            AddImage("date", Resources.date_16);
            AddImage("schedule_add", Resources.schedule_add_16);
            AddImage("schedule_add_rec", Resources.schedule_add_rec_16);
            AddImage("schedule_hol", Resources.schedule_hol_16);
            AddImage("schedule_print", Resources.schedule_print_16);
            AddImage("schedule_print_setup", Resources.schedule_print_setup_16);
            AddImage("schedule_res", Resources.schedule_res_16);
            AddImage("schedule_res_add", Resources.schedule_res_add_16);
            AddImage("schedule_ruler", Resources.schedule_ruler_16);
            AddImage("schedule_label", Resources.schedule_label_16);
            AddImage("schedule_status", Resources.schedule_status_16);
            AddImage("schedule_zoomin", Resources.schedule_zoomin_16);
            AddImage("schedule_zoomout", Resources.schedule_zoomout_16);
            AddImage("schedule_setup", Resources.schedule_setup_16);
            AddImage("schedule_groupby", Resources.schedule_groupby_16);
            AddImage("schedule_refresh", Resources.schedule_refresh_16);
            AddImage("schedule_locked", Resources.schedule_locked_16);
            AddImage("schedule_unlocked", Resources.schedule_unlocked_16);
            // The checkbox keys reuse other artwork. check_checked takes the ok image, and
            // check_unchecked takes the same delete image already registered under "delete".
            AddImage("check_checked", Resources.ok_16);
            AddImage("check_unchecked", Resources.delete_16);
            AddImage("mining", Resources.mining_16);
            AddImage("select_all", Resources.select_all_16);

            AddImage("field_list", Resources.field_list_16);
            
        }

        /// <summary>
        /// Icons come from the separate EvlaVia.BookImageSet library instead of from this project's
        /// Resources.
        /// </summary>
        protected override void LoadExtraResourcesIcon()
        {
            // LoadAllIcon runs first, so SmallIconList is read only after the library has done its
            // loading. Each key in the list is then added together with the image stored under
            // that key.
            ImageSet.LoadAllIcon();
            foreach (string key in ImageSet.SmallIconList.Keys)
            {
                // Unlike LoadResourcesIcon, this method has no guard on an existing count, so each
                // call passes the library's whole list to the base AddImage again.
                base.AddImage(key, ImageSet.SmallIconList[key]);
            }
        }

    }
}
