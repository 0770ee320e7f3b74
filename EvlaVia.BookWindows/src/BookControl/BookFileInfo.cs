namespace EvlaVia.BookWindows.BookControl
{
    /// <summary>
    /// A book file offered in a list (the external books of a lookup): shows the book's name, keeps the file.
    /// </summary>
    public class BookFileInfo
    {
        private System.IO.FileInfo _FileInfo;

        /// <summary>
        /// Makes the entry for the book file at pPath.
        /// </summary>
        public BookFileInfo(string pPath)
        {
            _FileInfo = new System.IO.FileInfo(pPath);
        }

        /// <summary>
        /// The book file.
        /// </summary>
        public System.IO.FileInfo FileInfo
        {
            get { return _FileInfo; }
        }

        /// <summary>
        /// The file name with its extension (what a lookup stores as its external book).
        /// </summary>
        public string NameWithExtension
        {
            get { return _FileInfo.Name; }
        }

        /// <summary>
        /// The file name without its extension.
        /// </summary>
        public override string ToString()
        {
            return System.IO.Path.GetFileNameWithoutExtension(_FileInfo.Name);
        }
    }
}
