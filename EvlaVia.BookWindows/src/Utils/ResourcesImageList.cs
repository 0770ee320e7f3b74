/*
 * Wraps a DevExpress ImageCollection around two process-wide dictionaries of named bitmaps, one
 * for large icons and one for small. Subclasses fill the dictionaries by overriding
 * LoadResourcesIcon and LoadExtraResourcesIcon, both routing through AddImage. ReloadIcons clears
 * this instance's Images and copies into it the dictionary chosen by SizeType, loading that
 * dictionary first if it is empty. A nested designer adds context-menu verbs that run the reload
 * or the extra load on the component being designed.
 */
using System;
using System.Collections.Generic;
using DevExpress.Utils;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils.Design;
using System.ComponentModel.Design;
using System.Windows.Forms;
using EvlaVia.BookCore;
using EvlaVia.BookCore.Book.Plugin;
using EvlaVia.BookWindows.Properties;

namespace EvlaVia.BookWindows.Utils
{
    [Designer(typeof(ResourcesImageList.ResourcesImageListDesigner))]
    public class ResourcesImageList : ImageCollection
    {
        public ResourcesImageList(IContainer container) 
        {
            // Registering with the container lets the container dispose this component along with
            // its other components; a null container throws here.
            container.Add(this);
        }

        ~ResourcesImageList()
        {
            // Runs on the finalizer thread and disposes each image in Images that neither shared
            // cache holds. Cached bitmaps are matched by reference through ContainsValue.
            foreach (Image vImg in this.Images)
            {
                // Bitmaps owned by the shared caches stay alive for the other instances.
                if (StaticImageListLarge.ContainsValue(vImg as Bitmap) || StaticImageListSmall.ContainsValue(vImg as Bitmap))
                {
                    continue;
                }
                vImg.Dispose();
            }
        }

        private void OnResourcesImageListChanged(object sender, EventArgs e)
        {

           
        }

        public enum ImageSizeType
        {
            Large,
            Small,
        }


        /// <summary>
        /// Static, so every instance and subclass shares them. Keys are image names, and AddImage
        /// never replaces an existing entry.
        /// </summary>
        public static Dictionary<string, Bitmap> StaticImageListLarge = new Dictionary<string, Bitmap>();
        public static Dictionary<string, Bitmap> StaticImageListSmall = new Dictionary<string, Bitmap>();

        /// <summary>
        /// 設計界面
        /// </summary>
        public class ResourcesImageListDesigner : ImageCollectionDesigner
        {

                public override DesignerVerbCollection Verbs
                {
                    get
                    {

                        // The two verbs are appended to the collection returned by the base
                        // designer.
                        DesignerVerbCollection vVerbs = base.Verbs;
                        vVerbs.Add(new DesignerVerb("Reload Resources", new EventHandler(this.OnRefreshClicked)));
                        vVerbs.Add(new DesignerVerb("Load Extra Resources", new EventHandler(this.OnLoadExtraClicked)));
                        return vVerbs;
                    }
                }

            private void OnRefreshClicked(object sender, EventArgs e)
            {
                #region --- Refresh圖標 ---

                // Component is the object being designed; the cast yields null for any other type,
                // and the verb then does nothing.
                ResourcesImageList vCom = Component as ResourcesImageList;
                if (vCom != null)
                {
                    vCom.ReloadIcons();
                }
                #endregion
            }

            private void OnLoadExtraClicked(object sender, EventArgs e)
            {
                ResourcesImageList vCom = Component as ResourcesImageList;
                if (vCom != null)
                {
                    // This only fills the shared caches; the designed collection's Images change
                    // only after a later Reload Resources.
                    vCom.LoadExtraResourcesIcon();
                }
            }
        }
        /// <summary>
        /// Set for the length of ReloadIcons, so a reentrant call returns at once instead of
        /// clearing Images mid-copy.
        /// </summary>
        private bool _Loading;
        [Browsable(true)]
        [Category("General")]
        public virtual ImageSizeType SizeType { get; set; } = ImageSizeType.Small;

        [Browsable(true)]
        [Category("General")]
        public int ImageCount
        {
            get { return Images.Count; }
        }

        [Category("General"), Browsable(true)]
        public new Color TransparentColor
        {
            get
            {
                return base.TransparentColor;
            }
            set
            {
                if (base.TransparentColor == value) return;
                base.TransparentColor = value;
            }
        }

        [Browsable(true)]
        [Category("General")]
        public new Size ImageSize
        {
            get
            {
                return base.ImageSize;
            }
            set
            {
                if (base.ImageSize == value) return;
                base.ImageSize = value;
            }
        }

        /// <summary>
        /// Refresh圖標
        /// </summary>
        public void RefreshResourcesIcon()
        {
            LoadResourcesIcon();
        }

        #region --- 增加圖標 ---

        /// <summary>
        /// A width of 16 or less goes to the small dictionary and anything wider to the large one,
        /// so a 32-wide icon lands in StaticImageListLarge. If the chosen cache already holds the
        /// name, the new icon is ignored. A null icon throws on the Size read.
        /// </summary>
        public void AddImage(string pName, Icon pIcon)
        {
            if (pIcon.Size.Width <= 16)
            {
                if (!StaticImageListSmall.ContainsKey(pName))
                {
                    StaticImageListSmall[pName] = pIcon.ToBitmap();
                }
            }
            else
            {
                if (!StaticImageListLarge.ContainsKey(pName))
                {
                    StaticImageListLarge[pName] = pIcon.ToBitmap();
                }
            }
        }
        #endregion
        #region --- 加载内部ICON资源 ---
        /// <summary>
        /// 加载内部ICON资源
        /// </summary>
        protected virtual void LoadResourcesIcon()
        {
        }
        #endregion

        #region --- 加载外部ICON资源 ---
        /// <summary>
        /// 加载外部ICON资源
        /// </summary>
        protected virtual void LoadExtraResourcesIcon()
        {
        }
        #endregion


        #region --- 從資源中讀取圖標 ---
        /// <summary>
        /// 從資源中讀取圖標
        /// </summary>
        public void ReloadIcons()
        {
            if (_Loading)
            {
                return;
            }
            _Loading = true;
            // Both branches replace this placeholder with a static dictionary, so the load below
            // fills the same object that the loop then reads.
            Dictionary<string, Bitmap> vStaticImageList = new Dictionary<string, Bitmap>();

            if (SizeType == ImageSizeType.Large)
            {
                vStaticImageList = StaticImageListLarge;
            }
            else if (SizeType == ImageSizeType.Small)
            {
                vStaticImageList = StaticImageListSmall;
            }

            // An empty cache is filled through RefreshResourcesIcon, which calls the overridable
            // LoadResourcesIcon. Because vStaticImageList references the static dictionary, the
            // loop sees the new entries. If the override loads nothing, the collection ends up
            // empty.
            if (vStaticImageList.Count <= 0)
            {
                this.RefreshResourcesIcon();
            }

            // Images is rebuilt from scratch, so images added to this instance by other means are
            // dropped. Each bitmap is added under its dictionary key as the name.
            this.Images.Clear();
            int vI = 1;
            foreach (string vKey in vStaticImageList.Keys)
            {
                if (vI == 1)
                {
                    // The first bitmap fixes ImageSize for the whole collection; for example, a
                    // 32×32 first entry sets ImageSize to 32×32.
                    ImageSize = vStaticImageList[vKey].Size;
                }
                this.Images.Add(vStaticImageList[vKey], vKey);
                vI++;
            }
            _Loading = false;
        }

        #endregion
    }
}
