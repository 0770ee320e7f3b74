namespace EvlaVia.BookWindows.Module.Import
{
    /// <summary>
    /// Tells whether a book file has the structure this program reads.
    /// </summary>
    public static class BookVersion
    {
        /// <summary>
        /// What a check finds: not a readable book, a book from an older structure, or a current book.
        /// </summary>
        public enum VersionNumber
        {
            Unknown,
            TooOld,
            Correct
        }

        /// <summary>
        /// Opens the book: Unknown when it can't be opened, TooOld when it needs an upgrade, else Correct.
        /// </summary>
        public static VersionNumber CheckVersion(EvlaVia.BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection pDB)
        {
            try
            {
                pDB.OpenConnectionOnly();
                if (!pDB.IsOpened())
                {
                    return VersionNumber.Unknown;
                }
                return pDB.IsUpgradeRequired() ? VersionNumber.TooOld : VersionNumber.Correct;
            }
            catch (System.Exception)
            {
                return VersionNumber.Unknown;
            }
        }
    }
}
