// The resources of EvlaVia.BookWindows: blank placeholder images and icons (the originals are not in this tree), read from Resources.resx.
namespace EvlaVia.BookWindows.Properties
{
    /// <summary>
    /// The images, icons and texts that the UI reads by name, from the embedded EvlaVia.BookWindows.Properties.Resources.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager _ResourceManager;

        /// <summary>
        /// The manager that reads the embedded resources, made on first use.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (_ResourceManager == null) _ResourceManager = new global::System.Resources.ResourceManager("EvlaVia.BookWindows.Properties.Resources", typeof(Resources).Assembly);
                return _ResourceManager;
            }
        }

        /// <summary>
        /// The culture of the lookups (null for the current UI culture).
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static string BaseHTML => ResourceManager.GetString("BaseHTML", Culture);
        internal static string Schema => ResourceManager.GetString("Schema", Culture);
        internal static System.Drawing.Bitmap appearance_16 => (System.Drawing.Bitmap)ResourceManager.GetObject("appearance_16", Culture);
        internal static System.Drawing.Icon barcode1_16 => (System.Drawing.Icon)ResourceManager.GetObject("barcode1_16", Culture);
        internal static System.Drawing.Icon barcode1_32 => (System.Drawing.Icon)ResourceManager.GetObject("barcode1_32", Culture);
        internal static System.Drawing.Bitmap blank => (System.Drawing.Bitmap)ResourceManager.GetObject("blank", Culture);
        internal static System.Drawing.Icon book1_16 => (System.Drawing.Icon)ResourceManager.GetObject("book1_16", Culture);
        internal static System.Drawing.Icon book1_32 => (System.Drawing.Icon)ResourceManager.GetObject("book1_32", Culture);
        internal static System.Drawing.Icon book2_16 => (System.Drawing.Icon)ResourceManager.GetObject("book2_16", Culture);
        internal static System.Drawing.Icon book2_32 => (System.Drawing.Icon)ResourceManager.GetObject("book2_32", Culture);
        internal static System.Drawing.Icon book3_16 => (System.Drawing.Icon)ResourceManager.GetObject("book3_16", Culture);
        internal static System.Drawing.Icon book3_32 => (System.Drawing.Icon)ResourceManager.GetObject("book3_32", Culture);
        internal static System.Drawing.Icon book4_16 => (System.Drawing.Icon)ResourceManager.GetObject("book4_16", Culture);
        internal static System.Drawing.Icon book4_32 => (System.Drawing.Icon)ResourceManager.GetObject("book4_32", Culture);
        internal static System.Drawing.Bitmap book_file_16 => (System.Drawing.Bitmap)ResourceManager.GetObject("book_file_16", Culture);
        internal static System.Drawing.Bitmap book_file_32 => (System.Drawing.Bitmap)ResourceManager.GetObject("book_file_32", Culture);
        internal static System.Drawing.Icon bookcase1_16 => (System.Drawing.Icon)ResourceManager.GetObject("bookcase1_16", Culture);
        internal static System.Drawing.Icon bookcase1_32 => (System.Drawing.Icon)ResourceManager.GetObject("bookcase1_32", Culture);
        internal static System.Drawing.Icon calculator1_16 => (System.Drawing.Icon)ResourceManager.GetObject("calculator1_16", Culture);
        internal static System.Drawing.Icon calculator1_32 => (System.Drawing.Icon)ResourceManager.GetObject("calculator1_32", Culture);
        internal static System.Drawing.Icon candy1_16 => (System.Drawing.Icon)ResourceManager.GetObject("candy1_16", Culture);
        internal static System.Drawing.Icon candy1_32 => (System.Drawing.Icon)ResourceManager.GetObject("candy1_32", Culture);
        internal static System.Drawing.Icon candy2_16 => (System.Drawing.Icon)ResourceManager.GetObject("candy2_16", Culture);
        internal static System.Drawing.Icon candy2_32 => (System.Drawing.Icon)ResourceManager.GetObject("candy2_32", Culture);
        internal static System.Drawing.Icon candy3_16 => (System.Drawing.Icon)ResourceManager.GetObject("candy3_16", Culture);
        internal static System.Drawing.Icon candy3_32 => (System.Drawing.Icon)ResourceManager.GetObject("candy3_32", Culture);
        internal static System.Drawing.Icon car1_16 => (System.Drawing.Icon)ResourceManager.GetObject("car1_16", Culture);
        internal static System.Drawing.Icon car1_32 => (System.Drawing.Icon)ResourceManager.GetObject("car1_32", Culture);
        internal static System.Drawing.Icon car2_16 => (System.Drawing.Icon)ResourceManager.GetObject("car2_16", Culture);
        internal static System.Drawing.Icon car2_32 => (System.Drawing.Icon)ResourceManager.GetObject("car2_32", Culture);
        internal static System.Drawing.Icon car3_16 => (System.Drawing.Icon)ResourceManager.GetObject("car3_16", Culture);
        internal static System.Drawing.Icon car3_32 => (System.Drawing.Icon)ResourceManager.GetObject("car3_32", Culture);
        internal static System.Drawing.Icon car4_16 => (System.Drawing.Icon)ResourceManager.GetObject("car4_16", Culture);
        internal static System.Drawing.Icon car4_32 => (System.Drawing.Icon)ResourceManager.GetObject("car4_32", Culture);
        internal static System.Drawing.Icon cash1_16 => (System.Drawing.Icon)ResourceManager.GetObject("cash1_16", Culture);
        internal static System.Drawing.Icon cash1_32 => (System.Drawing.Icon)ResourceManager.GetObject("cash1_32", Culture);
        internal static System.Drawing.Bitmap category_16 => (System.Drawing.Bitmap)ResourceManager.GetObject("category_16", Culture);
        internal static System.Drawing.Bitmap category_32 => (System.Drawing.Bitmap)ResourceManager.GetObject("category_32", Culture);
        internal static System.Drawing.Icon chart1_16 => (System.Drawing.Icon)ResourceManager.GetObject("chart1_16", Culture);
        internal static System.Drawing.Icon chart1_32 => (System.Drawing.Icon)ResourceManager.GetObject("chart1_32", Culture);
        internal static System.Drawing.Icon chart2_16 => (System.Drawing.Icon)ResourceManager.GetObject("chart2_16", Culture);
        internal static System.Drawing.Icon chart2_32 => (System.Drawing.Icon)ResourceManager.GetObject("chart2_32", Culture);
        internal static System.Drawing.Bitmap chart_16 => (System.Drawing.Bitmap)ResourceManager.GetObject("chart_16", Culture);
        internal static System.Drawing.Bitmap chart_32 => (System.Drawing.Bitmap)ResourceManager.GetObject("chart_32", Culture);
        internal static System.Drawing.Icon cinema1_16 => (System.Drawing.Icon)ResourceManager.GetObject("cinema1_16", Culture);
        internal static System.Drawing.Icon cinema1_32 => (System.Drawing.Icon)ResourceManager.GetObject("cinema1_32", Culture);
        internal static System.Drawing.Icon cinema2_16 => (System.Drawing.Icon)ResourceManager.GetObject("cinema2_16", Culture);
        internal static System.Drawing.Icon cinema2_32 => (System.Drawing.Icon)ResourceManager.GetObject("cinema2_32", Culture);
        internal static System.Drawing.Icon cinema3_16 => (System.Drawing.Icon)ResourceManager.GetObject("cinema3_16", Culture);
        internal static System.Drawing.Icon cinema3_32 => (System.Drawing.Icon)ResourceManager.GetObject("cinema3_32", Culture);
        internal static System.Drawing.Icon cinema4_16 => (System.Drawing.Icon)ResourceManager.GetObject("cinema4_16", Culture);
        internal static System.Drawing.Icon cinema4_32 => (System.Drawing.Icon)ResourceManager.GetObject("cinema4_32", Culture);
        internal static System.Drawing.Icon cinema5_16 => (System.Drawing.Icon)ResourceManager.GetObject("cinema5_16", Culture);
        internal static System.Drawing.Icon cinema5_32 => (System.Drawing.Icon)ResourceManager.GetObject("cinema5_32", Culture);
        internal static System.Drawing.Bitmap close_all_16 => (System.Drawing.Bitmap)ResourceManager.GetObject("close_all_16", Culture);
        internal static System.Drawing.Icon desgin1_16 => (System.Drawing.Icon)ResourceManager.GetObject("desgin1_16", Culture);
        internal static System.Drawing.Icon desgin1_32 => (System.Drawing.Icon)ResourceManager.GetObject("desgin1_32", Culture);
        internal static System.Drawing.Icon dinosaur1_16 => (System.Drawing.Icon)ResourceManager.GetObject("dinosaur1_16", Culture);
        internal static System.Drawing.Icon dinosaur1_32 => (System.Drawing.Icon)ResourceManager.GetObject("dinosaur1_32", Culture);
        internal static System.Drawing.Icon dinosaur2_16 => (System.Drawing.Icon)ResourceManager.GetObject("dinosaur2_16", Culture);
        internal static System.Drawing.Icon dinosaur2_32 => (System.Drawing.Icon)ResourceManager.GetObject("dinosaur2_32", Culture);
        internal static System.Drawing.Icon dinosaur3_16 => (System.Drawing.Icon)ResourceManager.GetObject("dinosaur3_16", Culture);
        internal static System.Drawing.Icon dinosaur3_32 => (System.Drawing.Icon)ResourceManager.GetObject("dinosaur3_32", Culture);
        internal static System.Drawing.Icon dinosaur4_16 => (System.Drawing.Icon)ResourceManager.GetObject("dinosaur4_16", Culture);
        internal static System.Drawing.Icon dinosaur4_32 => (System.Drawing.Icon)ResourceManager.GetObject("dinosaur4_32", Culture);
        internal static System.Drawing.Icon dinosaur5_16 => (System.Drawing.Icon)ResourceManager.GetObject("dinosaur5_16", Culture);
        internal static System.Drawing.Icon dinosaur5_32 => (System.Drawing.Icon)ResourceManager.GetObject("dinosaur5_32", Culture);
        internal static System.Drawing.Icon doc1_16 => (System.Drawing.Icon)ResourceManager.GetObject("doc1_16", Culture);
        internal static System.Drawing.Icon doc1_32 => (System.Drawing.Icon)ResourceManager.GetObject("doc1_32", Culture);
        internal static System.Drawing.Icon doc2_16 => (System.Drawing.Icon)ResourceManager.GetObject("doc2_16", Culture);
        internal static System.Drawing.Icon doc2_32 => (System.Drawing.Icon)ResourceManager.GetObject("doc2_32", Culture);
        internal static System.Drawing.Icon doc3_16 => (System.Drawing.Icon)ResourceManager.GetObject("doc3_16", Culture);
        internal static System.Drawing.Icon doc3_32 => (System.Drawing.Icon)ResourceManager.GetObject("doc3_32", Culture);
        internal static System.Drawing.Icon doc4_16 => (System.Drawing.Icon)ResourceManager.GetObject("doc4_16", Culture);
        internal static System.Drawing.Icon doc4_32 => (System.Drawing.Icon)ResourceManager.GetObject("doc4_32", Culture);
        internal static System.Drawing.Icon doc5_16 => (System.Drawing.Icon)ResourceManager.GetObject("doc5_16", Culture);
        internal static System.Drawing.Icon doc5_32 => (System.Drawing.Icon)ResourceManager.GetObject("doc5_32", Culture);
        internal static System.Drawing.Icon drink1_16 => (System.Drawing.Icon)ResourceManager.GetObject("drink1_16", Culture);
        internal static System.Drawing.Icon drink1_32 => (System.Drawing.Icon)ResourceManager.GetObject("drink1_32", Culture);
        internal static System.Drawing.Icon drink2_16 => (System.Drawing.Icon)ResourceManager.GetObject("drink2_16", Culture);
        internal static System.Drawing.Icon drink2_32 => (System.Drawing.Icon)ResourceManager.GetObject("drink2_32", Culture);
        internal static System.Drawing.Icon drink3_16 => (System.Drawing.Icon)ResourceManager.GetObject("drink3_16", Culture);
        internal static System.Drawing.Icon drink3_32 => (System.Drawing.Icon)ResourceManager.GetObject("drink3_32", Culture);
        internal static System.Drawing.Icon drink4_16 => (System.Drawing.Icon)ResourceManager.GetObject("drink4_16", Culture);
        internal static System.Drawing.Icon drink4_32 => (System.Drawing.Icon)ResourceManager.GetObject("drink4_32", Culture);
        internal static System.Drawing.Icon food1_16 => (System.Drawing.Icon)ResourceManager.GetObject("food1_16", Culture);
        internal static System.Drawing.Icon food1_32 => (System.Drawing.Icon)ResourceManager.GetObject("food1_32", Culture);
        internal static System.Drawing.Icon food2_16 => (System.Drawing.Icon)ResourceManager.GetObject("food2_16", Culture);
        internal static System.Drawing.Icon food2_32 => (System.Drawing.Icon)ResourceManager.GetObject("food2_32", Culture);
        internal static System.Drawing.Icon food3_16 => (System.Drawing.Icon)ResourceManager.GetObject("food3_16", Culture);
        internal static System.Drawing.Icon food3_32 => (System.Drawing.Icon)ResourceManager.GetObject("food3_32", Culture);
        internal static System.Drawing.Icon food4_16 => (System.Drawing.Icon)ResourceManager.GetObject("food4_16", Culture);
        internal static System.Drawing.Icon food4_32 => (System.Drawing.Icon)ResourceManager.GetObject("food4_32", Culture);
        internal static System.Drawing.Icon gift1_16 => (System.Drawing.Icon)ResourceManager.GetObject("gift1_16", Culture);
        internal static System.Drawing.Icon gift1_32 => (System.Drawing.Icon)ResourceManager.GetObject("gift1_32", Culture);
        internal static System.Drawing.Icon holiday1_16 => (System.Drawing.Icon)ResourceManager.GetObject("holiday1_16", Culture);
        internal static System.Drawing.Icon holiday1_32 => (System.Drawing.Icon)ResourceManager.GetObject("holiday1_32", Culture);
        internal static System.Drawing.Icon holiday2_16 => (System.Drawing.Icon)ResourceManager.GetObject("holiday2_16", Culture);
        internal static System.Drawing.Icon holiday2_32 => (System.Drawing.Icon)ResourceManager.GetObject("holiday2_32", Culture);
        internal static System.Drawing.Icon holiday3_16 => (System.Drawing.Icon)ResourceManager.GetObject("holiday3_16", Culture);
        internal static System.Drawing.Icon holiday3_32 => (System.Drawing.Icon)ResourceManager.GetObject("holiday3_32", Culture);
        internal static System.Drawing.Icon holiday4_16 => (System.Drawing.Icon)ResourceManager.GetObject("holiday4_16", Culture);
        internal static System.Drawing.Icon holiday4_32 => (System.Drawing.Icon)ResourceManager.GetObject("holiday4_32", Culture);
        internal static System.Drawing.Icon home1_16 => (System.Drawing.Icon)ResourceManager.GetObject("home1_16", Culture);
        internal static System.Drawing.Icon home1_32 => (System.Drawing.Icon)ResourceManager.GetObject("home1_32", Culture);
        internal static System.Drawing.Icon home2_16 => (System.Drawing.Icon)ResourceManager.GetObject("home2_16", Culture);
        internal static System.Drawing.Icon home2_32 => (System.Drawing.Icon)ResourceManager.GetObject("home2_32", Culture);
        internal static System.Drawing.Icon image1_16 => (System.Drawing.Icon)ResourceManager.GetObject("image1_16", Culture);
        internal static System.Drawing.Icon image1_32 => (System.Drawing.Icon)ResourceManager.GetObject("image1_32", Culture);
        internal static System.Drawing.Icon invoice1_16 => (System.Drawing.Icon)ResourceManager.GetObject("invoice1_16", Culture);
        internal static System.Drawing.Icon invoice1_32 => (System.Drawing.Icon)ResourceManager.GetObject("invoice1_32", Culture);
        internal static System.Drawing.Bitmap logo => (System.Drawing.Bitmap)ResourceManager.GetObject("logo", Culture);
        internal static System.Drawing.Bitmap logo_16 => (System.Drawing.Bitmap)ResourceManager.GetObject("logo_16", Culture);
        internal static System.Drawing.Bitmap mail_16 => (System.Drawing.Bitmap)ResourceManager.GetObject("mail_16", Culture);
        internal static System.Drawing.Bitmap mail_32 => (System.Drawing.Bitmap)ResourceManager.GetObject("mail_32", Culture);
        internal static System.Drawing.Bitmap mining_16 => (System.Drawing.Bitmap)ResourceManager.GetObject("mining_16", Culture);
        internal static System.Drawing.Bitmap mining_32 => (System.Drawing.Bitmap)ResourceManager.GetObject("mining_32", Culture);
        internal static System.Drawing.Icon money1_16 => (System.Drawing.Icon)ResourceManager.GetObject("money1_16", Culture);
        internal static System.Drawing.Icon money1_32 => (System.Drawing.Icon)ResourceManager.GetObject("money1_32", Culture);
        internal static System.Drawing.Icon money2_16 => (System.Drawing.Icon)ResourceManager.GetObject("money2_16", Culture);
        internal static System.Drawing.Icon money2_32 => (System.Drawing.Icon)ResourceManager.GetObject("money2_32", Culture);
        internal static System.Drawing.Icon money3_16 => (System.Drawing.Icon)ResourceManager.GetObject("money3_16", Culture);
        internal static System.Drawing.Icon money3_32 => (System.Drawing.Icon)ResourceManager.GetObject("money3_32", Culture);
        internal static System.Drawing.Icon music1_16 => (System.Drawing.Icon)ResourceManager.GetObject("music1_16", Culture);
        internal static System.Drawing.Icon music1_32 => (System.Drawing.Icon)ResourceManager.GetObject("music1_32", Culture);
        internal static System.Drawing.Icon music2_16 => (System.Drawing.Icon)ResourceManager.GetObject("music2_16", Culture);
        internal static System.Drawing.Icon music2_32 => (System.Drawing.Icon)ResourceManager.GetObject("music2_32", Culture);
        internal static System.Drawing.Icon people1_16 => (System.Drawing.Icon)ResourceManager.GetObject("people1_16", Culture);
        internal static System.Drawing.Icon people1_32 => (System.Drawing.Icon)ResourceManager.GetObject("people1_32", Culture);
        internal static System.Drawing.Icon people2_16 => (System.Drawing.Icon)ResourceManager.GetObject("people2_16", Culture);
        internal static System.Drawing.Icon people2_32 => (System.Drawing.Icon)ResourceManager.GetObject("people2_32", Culture);
        internal static System.Drawing.Icon people3_16 => (System.Drawing.Icon)ResourceManager.GetObject("people3_16", Culture);
        internal static System.Drawing.Icon people3_32 => (System.Drawing.Icon)ResourceManager.GetObject("people3_32", Culture);
        internal static System.Drawing.Icon people4_16 => (System.Drawing.Icon)ResourceManager.GetObject("people4_16", Culture);
        internal static System.Drawing.Icon people4_32 => (System.Drawing.Icon)ResourceManager.GetObject("people4_32", Culture);
        internal static System.Drawing.Icon people5_16 => (System.Drawing.Icon)ResourceManager.GetObject("people5_16", Culture);
        internal static System.Drawing.Icon people5_32 => (System.Drawing.Icon)ResourceManager.GetObject("people5_32", Culture);
        internal static System.Drawing.Icon people6_16 => (System.Drawing.Icon)ResourceManager.GetObject("people6_16", Culture);
        internal static System.Drawing.Icon people6_32 => (System.Drawing.Icon)ResourceManager.GetObject("people6_32", Culture);
        internal static System.Drawing.Bitmap report_16 => (System.Drawing.Bitmap)ResourceManager.GetObject("report_16", Culture);
        internal static System.Drawing.Bitmap report_32 => (System.Drawing.Bitmap)ResourceManager.GetObject("report_32", Culture);
        internal static System.Drawing.Icon save1_16 => (System.Drawing.Icon)ResourceManager.GetObject("save1_16", Culture);
        internal static System.Drawing.Icon save1_32 => (System.Drawing.Icon)ResourceManager.GetObject("save1_32", Culture);
        internal static System.Drawing.Bitmap schedule_16 => (System.Drawing.Bitmap)ResourceManager.GetObject("schedule_16", Culture);
        internal static System.Drawing.Bitmap schedule_32 => (System.Drawing.Bitmap)ResourceManager.GetObject("schedule_32", Culture);
        internal static System.Drawing.Icon shop1_16 => (System.Drawing.Icon)ResourceManager.GetObject("shop1_16", Culture);
        internal static System.Drawing.Icon shop1_32 => (System.Drawing.Icon)ResourceManager.GetObject("shop1_32", Culture);
        internal static System.Drawing.Icon shopping1_16 => (System.Drawing.Icon)ResourceManager.GetObject("shopping1_16", Culture);
        internal static System.Drawing.Icon shopping1_32 => (System.Drawing.Icon)ResourceManager.GetObject("shopping1_32", Culture);
        internal static System.Drawing.Bitmap shortcut_16 => (System.Drawing.Bitmap)ResourceManager.GetObject("shortcut_16", Culture);
        internal static System.Drawing.Bitmap shortcut_filter_32 => (System.Drawing.Bitmap)ResourceManager.GetObject("shortcut_filter_32", Culture);
        internal static System.Drawing.Bitmap size_mode_16 => (System.Drawing.Bitmap)ResourceManager.GetObject("size_mode_16", Culture);
        internal static System.Drawing.Bitmap table_16 => (System.Drawing.Bitmap)ResourceManager.GetObject("table_16", Culture);
        internal static System.Drawing.Bitmap table_32 => (System.Drawing.Bitmap)ResourceManager.GetObject("table_32", Culture);
        internal static System.Drawing.Bitmap text_position_16 => (System.Drawing.Bitmap)ResourceManager.GetObject("text_position_16", Culture);
        internal static System.Drawing.Bitmap user_16 => (System.Drawing.Bitmap)ResourceManager.GetObject("user_16", Culture);
        internal static System.Drawing.Bitmap user_32 => (System.Drawing.Bitmap)ResourceManager.GetObject("user_32", Culture);
        internal static System.Drawing.Bitmap view_16 => (System.Drawing.Bitmap)ResourceManager.GetObject("view_16", Culture);
        internal static System.Drawing.Bitmap view_32 => (System.Drawing.Bitmap)ResourceManager.GetObject("view_32", Culture);
        internal static System.Drawing.Bitmap window_trigger_close_16 => (System.Drawing.Bitmap)ResourceManager.GetObject("window_trigger_close_16", Culture);
        internal static System.Drawing.Bitmap window_trigger_open_16 => (System.Drawing.Bitmap)ResourceManager.GetObject("window_trigger_open_16", Culture);
        internal static System.Drawing.Icon work1_16 => (System.Drawing.Icon)ResourceManager.GetObject("work1_16", Culture);
        internal static System.Drawing.Icon work1_32 => (System.Drawing.Icon)ResourceManager.GetObject("work1_32", Culture);
    }
}
