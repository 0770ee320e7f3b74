/*
 * Supplies a DevExpress image collection filled from a fixed set of embedded icon resources, in
 * either a 16-pixel or a 32-pixel variant. The constructor fills two name-keyed dictionaries with
 * the _16 and _32 resource of each name, but adds nothing to the collection itself. LoadImage
 * later picks one dictionary by IsLargeImage, sets the matching ImageSize and appends each icon as
 * a bitmap named by its position. IsLargeImage therefore has to be set before LoadImage, and
 * ClearImage empties the collection again. InternalImageComboBox keeps one small and one large
 * instance and reads both at the same index.
 */
namespace EvlaVia.BookWindows.DevControl
{
    using DevExpress.Utils;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;

    public class InternalImageCollection : ImageCollection
    {
        /// <summary>
        /// Only LoadImage reads this flag, so changing it after images were loaded leaves their
        /// size and content as they are; the constructor starts it at false.
        /// </summary>
        private bool _IsLargeImage;
        /// <summary>
        /// 32-pixel icons keyed by name, written only in the constructor; its keys match those of
        /// _SmallIconList one for one.
        /// </summary>
        private Dictionary<string, Icon> _LargeIconList = new Dictionary<string, Icon>();
        /// <summary>
        /// Created by InitializeComponent and released in Dispose; nothing in this class adds to
        /// it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// 16-pixel counterpart of _LargeIconList; both dictionaries receive the same 65 names,
        /// which lets a small and a large collection loaded from them hold the same number of
        /// images.
        /// </summary>
        private Dictionary<string, Icon> _SmallIconList = new Dictionary<string, Icon>();

        public InternalImageCollection()
        {
            // InitializeComponent runs first so the container exists. IsLargeImage is reset to
            // false, so a new instance loads the 16-pixel set unless a caller sets the flag to
            // true before LoadImage.
            this.InitializeComponent();
            this.IsLargeImage = false;
            // Each name is stored twice, its _16 resource in the small dictionary and its _32
            // resource in the large one. The indexer assigns rather than adds, so a repeated name
            // would replace the earlier entry instead of throwing.
            this._SmallIconList["barcode1"] = Properties.Resources.barcode1_16;
            this._LargeIconList["barcode1"] = Properties.Resources.barcode1_32;
            this._SmallIconList["book1"] = Properties.Resources.book1_16;
            this._LargeIconList["book1"] = Properties.Resources.book1_32;
            this._SmallIconList["book2"] = Properties.Resources.book2_16;
            this._LargeIconList["book2"] = Properties.Resources.book2_32;
            this._SmallIconList["book3"] = Properties.Resources.book3_16;
            this._LargeIconList["book3"] = Properties.Resources.book3_32;
            this._SmallIconList["book4"] = Properties.Resources.book4_16;
            this._LargeIconList["book4"] = Properties.Resources.book4_32;
            this._SmallIconList["bookcase1"] = Properties.Resources.bookcase1_16;
            this._LargeIconList["bookcase1"] = Properties.Resources.bookcase1_32;
            this._SmallIconList["calculator1"] = Properties.Resources.calculator1_16;
            this._LargeIconList["calculator1"] = Properties.Resources.calculator1_32;
            this._SmallIconList["candy1"] = Properties.Resources.candy1_16;
            this._LargeIconList["candy1"] = Properties.Resources.candy1_32;
            this._SmallIconList["candy2"] = Properties.Resources.candy2_16;
            this._LargeIconList["candy2"] = Properties.Resources.candy2_32;
            this._SmallIconList["candy3"] = Properties.Resources.candy3_16;
            this._LargeIconList["candy3"] = Properties.Resources.candy3_32;
            this._SmallIconList["car1"] = Properties.Resources.car1_16;
            this._LargeIconList["car1"] = Properties.Resources.car1_32;
            this._SmallIconList["car2"] = Properties.Resources.car2_16;
            this._LargeIconList["car2"] = Properties.Resources.car2_32;
            this._SmallIconList["car3"] = Properties.Resources.car3_16;
            this._LargeIconList["car3"] = Properties.Resources.car3_32;
            this._SmallIconList["car4"] = Properties.Resources.car4_16;
            this._LargeIconList["car4"] = Properties.Resources.car4_32;
            this._SmallIconList["cash1"] = Properties.Resources.cash1_16;
            this._LargeIconList["cash1"] = Properties.Resources.cash1_32;
            this._SmallIconList["chart1"] = Properties.Resources.chart1_16;
            this._LargeIconList["chart1"] = Properties.Resources.chart1_32;
            this._SmallIconList["chart2"] = Properties.Resources.chart2_16;
            this._LargeIconList["chart2"] = Properties.Resources.chart2_32;
            this._SmallIconList["cinema1"] = Properties.Resources.cinema1_16;
            this._LargeIconList["cinema1"] = Properties.Resources.cinema1_32;
            this._SmallIconList["cinema2"] = Properties.Resources.cinema2_16;
            this._LargeIconList["cinema2"] = Properties.Resources.cinema2_32;
            this._SmallIconList["cinema3"] = Properties.Resources.cinema3_16;
            this._LargeIconList["cinema3"] = Properties.Resources.cinema3_32;
            this._SmallIconList["cinema4"] = Properties.Resources.cinema4_16;
            this._LargeIconList["cinema4"] = Properties.Resources.cinema4_32;
            this._SmallIconList["cinema5"] = Properties.Resources.cinema5_16;
            this._LargeIconList["cinema5"] = Properties.Resources.cinema5_32;
            this._SmallIconList["desgin1"] = Properties.Resources.desgin1_16;
            this._LargeIconList["desgin1"] = Properties.Resources.desgin1_32;
            this._SmallIconList["dinosaur1"] = Properties.Resources.dinosaur1_16;
            this._LargeIconList["dinosaur1"] = Properties.Resources.dinosaur1_32;
            this._SmallIconList["dinosaur2"] = Properties.Resources.dinosaur2_16;
            this._LargeIconList["dinosaur2"] = Properties.Resources.dinosaur2_32;
            this._SmallIconList["dinosaur3"] = Properties.Resources.dinosaur3_16;
            this._LargeIconList["dinosaur3"] = Properties.Resources.dinosaur3_32;
            this._SmallIconList["dinosaur4"] = Properties.Resources.dinosaur4_16;
            this._LargeIconList["dinosaur4"] = Properties.Resources.dinosaur4_32;
            this._SmallIconList["dinosaur5"] = Properties.Resources.dinosaur5_16;
            this._LargeIconList["dinosaur5"] = Properties.Resources.dinosaur5_32;
            this._SmallIconList["doc1"] = Properties.Resources.doc1_16;
            this._LargeIconList["doc1"] = Properties.Resources.doc1_32;
            this._SmallIconList["doc2"] = Properties.Resources.doc2_16;
            this._LargeIconList["doc2"] = Properties.Resources.doc2_32;
            this._SmallIconList["doc3"] = Properties.Resources.doc3_16;
            this._LargeIconList["doc3"] = Properties.Resources.doc3_32;
            this._SmallIconList["doc4"] = Properties.Resources.doc4_16;
            this._LargeIconList["doc4"] = Properties.Resources.doc4_32;
            this._SmallIconList["doc5"] = Properties.Resources.doc5_16;
            this._LargeIconList["doc5"] = Properties.Resources.doc5_32;
            this._SmallIconList["drink1"] = Properties.Resources.drink1_16;
            this._LargeIconList["drink1"] = Properties.Resources.drink1_32;
            this._SmallIconList["drink2"] = Properties.Resources.drink2_16;
            this._LargeIconList["drink2"] = Properties.Resources.drink2_32;
            this._SmallIconList["drink3"] = Properties.Resources.drink3_16;
            this._LargeIconList["drink3"] = Properties.Resources.drink3_32;
            this._SmallIconList["drink4"] = Properties.Resources.drink4_16;
            this._LargeIconList["drink4"] = Properties.Resources.drink4_32;
            this._SmallIconList["food1"] = Properties.Resources.food1_16;
            this._LargeIconList["food1"] = Properties.Resources.food1_32;
            this._SmallIconList["food2"] = Properties.Resources.food2_16;
            this._LargeIconList["food2"] = Properties.Resources.food2_32;
            this._SmallIconList["food3"] = Properties.Resources.food3_16;
            this._LargeIconList["food3"] = Properties.Resources.food3_32;
            this._SmallIconList["food4"] = Properties.Resources.food4_16;
            this._LargeIconList["food4"] = Properties.Resources.food4_32;
            this._SmallIconList["gift1"] = Properties.Resources.gift1_16;
            this._LargeIconList["gift1"] = Properties.Resources.gift1_32;
            this._SmallIconList["holiday1"] = Properties.Resources.holiday1_16;
            this._LargeIconList["holiday1"] = Properties.Resources.holiday1_32;
            this._SmallIconList["holiday2"] = Properties.Resources.holiday2_16;
            this._LargeIconList["holiday2"] = Properties.Resources.holiday2_32;
            this._SmallIconList["holiday3"] = Properties.Resources.holiday3_16;
            this._LargeIconList["holiday3"] = Properties.Resources.holiday3_32;
            this._SmallIconList["holiday4"] = Properties.Resources.holiday4_16;
            this._LargeIconList["holiday4"] = Properties.Resources.holiday4_32;
            this._SmallIconList["home1"] = Properties.Resources.home1_16;
            this._LargeIconList["home1"] = Properties.Resources.home1_32;
            this._SmallIconList["home2"] = Properties.Resources.home2_16;
            this._LargeIconList["home2"] = Properties.Resources.home2_32;
            this._SmallIconList["image1"] = Properties.Resources.image1_16;
            this._LargeIconList["image1"] = Properties.Resources.image1_32;
            this._SmallIconList["invoice1"] = Properties.Resources.invoice1_16;
            this._LargeIconList["invoice1"] = Properties.Resources.invoice1_32;
            this._SmallIconList["money1"] = Properties.Resources.money1_16;
            this._LargeIconList["money1"] = Properties.Resources.money1_32;
            this._SmallIconList["money2"] = Properties.Resources.money2_16;
            this._LargeIconList["money2"] = Properties.Resources.money2_32;
            this._SmallIconList["money3"] = Properties.Resources.money3_16;
            this._LargeIconList["money3"] = Properties.Resources.money3_32;
            this._SmallIconList["music1"] = Properties.Resources.music1_16;
            this._LargeIconList["music1"] = Properties.Resources.music1_32;
            this._SmallIconList["music2"] = Properties.Resources.music2_16;
            this._LargeIconList["music2"] = Properties.Resources.music2_32;
            this._SmallIconList["people1"] = Properties.Resources.people1_16;
            this._LargeIconList["people1"] = Properties.Resources.people1_32;
            this._SmallIconList["people2"] = Properties.Resources.people2_16;
            this._LargeIconList["people2"] = Properties.Resources.people2_32;
            this._SmallIconList["people3"] = Properties.Resources.people3_16;
            this._LargeIconList["people3"] = Properties.Resources.people3_32;
            this._SmallIconList["people4"] = Properties.Resources.people4_16;
            this._LargeIconList["people4"] = Properties.Resources.people4_32;
            this._SmallIconList["people5"] = Properties.Resources.people5_16;
            this._LargeIconList["people5"] = Properties.Resources.people5_32;
            this._SmallIconList["people6"] = Properties.Resources.people6_16;
            this._LargeIconList["people6"] = Properties.Resources.people6_32;
            this._SmallIconList["save1"] = Properties.Resources.save1_16;
            this._LargeIconList["save1"] = Properties.Resources.save1_32;
            this._SmallIconList["shop1"] = Properties.Resources.shop1_16;
            this._LargeIconList["shop1"] = Properties.Resources.shop1_32;
            this._SmallIconList["shopping1"] = Properties.Resources.shopping1_16;
            this._LargeIconList["shopping1"] = Properties.Resources.shopping1_32;
            // Last of the 65 names. A new name needs both its _16 and _32 resource added here, or
            // the two dictionaries would differ in size and the combo box, which uses one index
            // for both collections, would read a wrong or missing large image.
            this._SmallIconList["work1"] = Properties.Resources.work1_16;
            this._LargeIconList["work1"] = Properties.Resources.work1_32;
        }

        /// <summary>
        /// Empties only the image list held by the base collection; the icon dictionaries stay
        /// filled, so a later LoadImage can rebuild it.
        /// </summary>
        public void ClearImage()
        {
            base.Images.Clear();
        }

        /// <summary>
        /// The components container is released only on an explicit Dispose (disposing true), not
        /// from a finalizer; the base ImageCollection then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
        }

        /// <summary>
        /// Appends every icon of the dictionary chosen by IsLargeImage, converting each to a Bitmap
        /// and naming it with a running number. id starts at 1 and is post-incremented, so the
        /// first image is named "001", the tenth "010" and the 65th "065"; the format pads to three
        /// digits. Images are added to whatever the collection already holds, and ClearImage is the
        /// way to start from empty.
        /// </summary>
        public void LoadImage(string pPath)
        {
            int id = 1;
            if (this.IsLargeImage)
            {
                // 0x20 is 32 pixels, the size of the _32 resources added below.
                base.ImageSize = new Size(0x20, 0x20);
                foreach (string key in this._LargeIconList.Keys)
                {
                    // ToBitmap makes a new Bitmap from each Icon, and that bitmap is what the
                    // collection stores.
                    base.AddImage(this._LargeIconList[key].ToBitmap(), string.Format("{0:000}", id++));
                }
            }
            else
            {
                // 0x10 is 16 pixels, the size of the _16 resources added below.
                base.ImageSize = new Size(0x10, 0x10);
                foreach (string key in this._SmallIconList.Keys)
                {
                    base.AddImage(this._SmallIconList[key].ToBitmap(), string.Format("{0:000}", id++));
                }
            }
        }

        /// <summary>
        /// Chooses which dictionary LoadImage reads; setting it has no other effect.
        /// </summary>
        public bool IsLargeImage
        {
            get
            {
                return this._IsLargeImage;
            }
            set
            {
                this._IsLargeImage = value;
            }
        }
    }
}
