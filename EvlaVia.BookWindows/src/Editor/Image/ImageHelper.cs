namespace EvlaVia.BookWindows.Editor.Image
{
    using System;
    using System.IO;
    using System.Runtime.Serialization.Formatters.Binary;
    using EvlaVia.BookCore.Common;
    using static EvlaVia.BookWindows.Editor.Image.GalleryEditor;

    /// <summary>
    /// Conversions between the value of an image field (the bytes of one picture) and the value of
    /// a gallery (a serialized list of pictures).
    /// </summary>
    public static class ImageHelper
    {
        /// <summary>
        /// Returns gallery bytes: a gallery value is returned as it is, the bytes of one picture
        /// become a gallery holding that picture, anything else (or null) is returned unchanged.
        /// </summary>
        public static byte[] ConvertToGalleryByte(byte[] pValue)
        {
            if (pValue == null) return null;
            try
            {
                if (ReadGallery(pValue) != null) return pValue;
            }
            catch (Exception)
            {
            }
            using (System.Drawing.Image vImage = Utilities.ByteConvertToImage(pValue))
            {
                if (vImage == null) return pValue;
                ImageInfo vInfo = new ImageInfo();
                vInfo.InitImageInfo("Image", vImage, null, null);
                return Utilities.Serialize<ImageInfo[]>(new ImageInfo[] { vInfo }, false);
            }
        }

        /// <summary>
        /// Reads gallery bytes as their pictures; the formatter may build only the types a gallery
        /// is made of. Null when the bytes are not a gallery.
        /// </summary>
        public static ImageInfo[] ReadGallery(byte[] pValue)
        {
            if (pValue == null) return null;
            try
            {
                BinaryFormatter vFormatter = new BinaryFormatter();
                vFormatter.Binder = new GalleryControl.ImageInfoBinder();
                using (MemoryStream vStream = new MemoryStream(pValue))
                {
                    return vFormatter.Deserialize(vStream) as ImageInfo[];
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
