using System;
using System.Drawing;

namespace EvlaVia.BookWindows.General
{
    /// <summary>
    /// The icons of a file at the small (16 x 16) and large (32 x 32) sizes: an .ico file gives its
    /// own pictures, any other file the icon of its type. A size that cannot be had is null.
    /// </summary>
    public class FileIcon : IDisposable
    {
        private Icon _SmallIcon = null;
        private Icon _LargeIcon = null;

        /// <summary>
        /// Reads the icons of the given file.
        /// </summary>
        public FileIcon(string pFileName)
        {
            _SmallIcon = Load(pFileName, 16);
            _LargeIcon = Load(pFileName, 32);
        }

        /// <summary>
        /// The 16 x 16 icon, or null.
        /// </summary>
        public Icon GetSmallIcon()
        {
            return _SmallIcon;
        }

        /// <summary>
        /// The 32 x 32 icon, or null.
        /// </summary>
        public Icon GetLargeIcon()
        {
            return _LargeIcon;
        }

        /// <summary>
        /// Frees both icons.
        /// </summary>
        public void Dispose()
        {
            if (_SmallIcon != null) _SmallIcon.Dispose();
            if (_LargeIcon != null) _LargeIcon.Dispose();
            _SmallIcon = null;
            _LargeIcon = null;
        }

        private static Icon Load(string pFileName, int pSize)
        {
            try
            {
                if (string.Equals(System.IO.Path.GetExtension(pFileName), ".ico", StringComparison.OrdinalIgnoreCase)) return new Icon(pFileName, pSize, pSize);
                using (Icon vIcon = Icon.ExtractAssociatedIcon(pFileName))
                {
                    return vIcon == null ? null : new Icon(vIcon, pSize, pSize);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
