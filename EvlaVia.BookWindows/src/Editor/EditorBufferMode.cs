namespace EvlaVia.BookWindows.Editor
{
    /// <summary>
    /// How an editor hands its edits on: Buffer keeps them until SaveEdit or CancelEdit, None commits each change at once.
    /// </summary>
    public enum EditorBufferMode
    {
        /// <summary>
        /// Every change is committed at once.
        /// </summary>
        None,
        /// <summary>
        /// Changes wait for SaveEdit or CancelEdit.
        /// </summary>
        Buffer
    }
}
