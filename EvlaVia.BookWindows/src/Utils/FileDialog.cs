/*
 * Wraps the standard Windows Forms open, save and folder dialogs with the program's file filters.
 * For book-family files, GetFilterString builds the filter list from FileType flags. After the
 * dialog closes, GetSelectedFilter rebuilds the same list to turn the 1-based FilterIndex back
 * into its filter entry, and GetSelectedFilterType maps that entry to a SelectedFileType. The
 * other helpers use fixed filters and return an empty string, or null for FileDialogResult, when
 * the user cancels.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Utils
{
    public static class FileDialog
    {
        /// <summary>
        /// All and Book share the value 1, so the All test in the filter builders also matches Book
        /// and adds the book filter.
        /// </summary>
        [Flags]
        public enum FileType
        {
            All = 1,
            Book = 1,
            Table = 2,
            Package = 4,
            Plugin = 8,
            Workspace = 16
        }

        public enum SelectedFileType
        {
            None = 0,
            Book,
            Table,
            Package,
            Plugin,
            Workspace,
            Unknown
        }

        public enum ExportFileType
        {
            PDF = 0,
            RichText = 1,
            HTML = 2,
            Archive = 3,
            Text = 4
        }

        /// <summary>
        /// Carries the chosen path, a filter string, the dialog's 1-based FilterIndex and the
        /// mapped file type. The constructor sets every field.
        /// </summary>
        public class FileDialogResult
        {
            public SelectedFileType Type;
            public string File = "";
            public string Filter = "";
            public int FilterIndex = -1;

            public FileDialogResult(string pFile, string pFilter, int pFilterIndex, SelectedFileType pType)
            {
                File = pFile;
                Filter = pFilter;
                FilterIndex = pFilterIndex;
                Type = pType;
            }
        }

        /// <summary>
        /// Each filter is a description|pattern pair in the form the Filter property expects.
        /// GetSelectedFilterType compares against these exact strings, so editing one changes both
        /// the dialog and the mapping.
        /// </summary>
        static string BookFilesFilter = "es-Builder Files (*.esb)|*.esb";
        static string TableFilesFilter = "es-Builder Structure Files (*.esbs)|*.esbs";
        static string PackageFilesFilter = "es-Builder Package Files (*.esbp)|*.esbp";
        static string PluginFilesFilter = "es-Builder Plugin Files (*.esbi)|*.esbi";
        static string WorkspaceFilesFilter = "es-Builder Workspace Files (*.esbw)|*.esbw";
        static string AllFilesFilter = "All Files (*.*)|*.*";

        /// <summary>
        /// Adds the pairs in a fixed order (book, table, package, plugin, workspace) and always
        /// ends with All Files. Example: Table | Package gives the structure, package and All Files
        /// pairs joined by |, which shows three entries in the dialog.
        /// </summary>
        private static string GetFilterString(FileType pType)
        {
            List<string> a = new List<string>();
            if ((pType & FileType.All) == FileType.All)
                a.Add(BookFilesFilter);
            if ((pType & FileType.Table) == FileType.Table)
                a.Add(TableFilesFilter);
            if ((pType & FileType.Package) == FileType.Package)
                a.Add(PackageFilesFilter);
            if ((pType & FileType.Plugin) == FileType.Plugin)
                a.Add(PluginFilesFilter);
            if ((pType & FileType.Workspace) == FileType.Workspace)
                a.Add(WorkspaceFilesFilter);
            a.Add(AllFilesFilter);
            return string.Join("|", a.ToArray());
        }

        /// <summary>
        /// Must build the list in the same order as GetFilterString, because pIndex is the dialog's
        /// 1-based FilterIndex. Example: with Table | Package, index 3 returns the All Files pair.
        /// An index past the list makes the indexer throw.
        /// </summary>
        private static string GetSelectedFilter(FileType pType, int pIndex)
        {
            List<string> a = new List<string>();
            if ((pType & FileType.All) == FileType.All)
                a.Add(BookFilesFilter);
            if ((pType & FileType.Table) == FileType.Table)
                a.Add(TableFilesFilter);
            if ((pType & FileType.Package) == FileType.Package)
                a.Add(PackageFilesFilter);
            if ((pType & FileType.Plugin) == FileType.Plugin)
                a.Add(PluginFilesFilter);
            if ((pType & FileType.Workspace) == FileType.Workspace)
                a.Add(WorkspaceFilesFilter);
            a.Add(AllFilesFilter);
            return a[pIndex - 1];
        }

        /// <summary>
        /// The All Files pair maps to Unknown, and a string that matches none of the known filters
        /// maps to None.
        /// </summary>
        private static SelectedFileType GetSelectedFilterType(FileType pType, int pIndex)
        {
            string filter = GetSelectedFilter(pType, pIndex);
            if (filter == BookFilesFilter)
                return SelectedFileType.Book;
            else if (filter == TableFilesFilter)
                return SelectedFileType.Table;
            else if (filter == PackageFilesFilter)
                return SelectedFileType.Package;
            else if (filter == PluginFilesFilter)
                return SelectedFileType.Plugin;
            else if (filter == WorkspaceFilesFilter)
                return SelectedFileType.Workspace;
            else if (filter == AllFilesFilter)
                return SelectedFileType.Unknown;
            else
                return SelectedFileType.None;
        }

        /// <summary>
        /// CheckFileExists makes the dialog refuse names of missing files before it returns OK.
        /// </summary>
        public static FileDialogResult OpenFile(FileType pType)
        {
            OpenFileDialog a = new OpenFileDialog();
            a.CheckFileExists = true;
            a.CheckPathExists = true;
            a.ShowReadOnly = false;
            a.Filter = GetFilterString(pType);
            if (a.ShowDialog() == DialogResult.OK)
                return new FileDialogResult(a.FileName, GetSelectedFilter(pType, a.FilterIndex), a.FilterIndex, GetSelectedFilterType(pType, a.FilterIndex));
            return null;
        }

        /// <summary>
        /// pFile seeds the dialog's file name. The filter offers CSV and TXT files first, then all
        /// files.
        /// </summary>
        public static string OpenFileImport(string pFile)
        {
            OpenFileDialog a = new OpenFileDialog();
            a.CheckFileExists = true;
            a.CheckPathExists = true;
            a.ShowReadOnly = false;
            a.FileName = pFile;
            a.Filter = "CSV Files (*.csv;*.txt)|*.csv;*.txt|All Files (*.*)|*.*";
            if (a.ShowDialog() == DialogResult.OK)
                return a.FileName;
            return "";
        }

        /// <summary>
        /// Offers only the listed image extensions, with no All Files entry.
        /// </summary>
        public static string OpenFilePicture(string pFile)
        {
            OpenFileDialog a = new OpenFileDialog();
            a.CheckFileExists = true;
            a.CheckPathExists = true;
            a.ShowReadOnly = false;
            a.FileName = pFile;
            a.Filter = "All Picture Files (*.bmp,*.png,*.jpg,*.jpeg,*.gif)|*.bmp;*.png;*.jpg;*.jpeg;*.gif";
            if (a.ShowDialog() == DialogResult.OK)
                return a.FileName;
            return "";
        }

        public static string OpenFileIcon(string pFile)
        {
            OpenFileDialog a = new OpenFileDialog();
            a.CheckFileExists = true;
            a.CheckPathExists = true;
            a.ShowReadOnly = false;
            a.FileName = pFile;
            a.Filter = "Icon Files (*.ico)|*.ico|All Files (*.*)|*.*";
            if (a.ShowDialog() == DialogResult.OK)
                return a.FileName;
            return "";
        }

        /// <summary>
        /// OverwritePrompt asks before an existing file is replaced. The result is built the same
        /// way as in OpenFile.
        /// </summary>
        public static FileDialogResult SaveFile(FileType pType)
        {
            SaveFileDialog a = new SaveFileDialog();
            a.OverwritePrompt = true;
            a.CheckPathExists = true;
            a.Filter = GetFilterString(pType);
            if (a.ShowDialog() == DialogResult.OK)
                return new FileDialogResult(a.FileName, GetSelectedFilter(pType, a.FilterIndex), a.FilterIndex, GetSelectedFilterType(pType, a.FilterIndex));
            return null;
        }

        /// <summary>
        /// Here Filter holds the whole filter string and Type is always None, so callers must use
        /// FilterIndex: 1 PDF, 2 RTF, 3 HTML, 4 MHT.
        /// </summary>
        public static FileDialogResult SaveFileExportReport()
        {
            SaveFileDialog a = new SaveFileDialog();
            a.OverwritePrompt = true;
            a.CheckPathExists = true;
            a.Filter = "PDF Files (*.pdf)|*.pdf|RichText Files (*.rtf)|*.rtf|HTML Files (*.html)|*.html|Archive Files (*.mht)|*.mht";
            if (a.ShowDialog() == DialogResult.OK)
                return new FileDialogResult(a.FileName, a.Filter, a.FilterIndex, SelectedFileType.None);
            return null;
        }

        /// <summary>
        /// Returns the same result shape as SaveFileExportReport. FilterIndex runs 1 PDF, 2 PNG, 3
        /// BMP, 4 JPEG, 5 HTML, 6 MHT.
        /// </summary>
        public static FileDialogResult SaveFileExportChart()
        {
            SaveFileDialog a = new SaveFileDialog();
            a.OverwritePrompt = true;
            a.CheckPathExists = true;
            a.Filter = "PDF Files (*.pdf)|*.pdf|PNG Files (*.png)|*.png|Bitmap Files (*.bmp)|*.bmp|JPEG Files (*.jpeg)|*.jpeg|HTML Files (*.html)|*.html|Archive Files (*.mht)|*.mht";
            if (a.ShowDialog() == DialogResult.OK)
                return new FileDialogResult(a.FileName, a.Filter, a.FilterIndex, SelectedFileType.None);
            return null;
        }

        /// <summary>
        /// pFolder preselects the starting folder, and the dialog offers no button for creating a
        /// new folder. An empty string means the user cancelled.
        /// </summary>
        public static string OpenFolder(string pTitle, string pFolder)
        {
            FolderBrowserDialog a = new FolderBrowserDialog();
            a.Description = pTitle;
            a.ShowNewFolderButton = false;
            a.SelectedPath = pFolder;
            if (a.ShowDialog() == DialogResult.OK)
                return a.SelectedPath;
            return "";
        }
    }
}
