/*
 * A string field editor for a file path, with two buttons. Browse shows an open-file dialog and
 * stores the chosen path; open starts the stored file. Init adds both buttons and OnButtonClick
 * tells them apart by tag. The dialog's filter list and fallback folder come from
 * FileEditorOptions, which SetOptions replaces, and each FileFilter becomes one
 * description/pattern pair in the dialog's filter string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvlaVia.BookCore.Book;
using System.Diagnostics;
using DevExpress.XtraEditors.Controls;
using System.Linq;
using System.ComponentModel;
using System.IO;

namespace EvlaVia.BookWindows.Editor.String
{
    [EditorType("File Editor", FieldBaseType.String, false)]
    [EditorOptions.EditorOption(typeof(FileEditorOptions))]
    public class FileEditor : StringEditor
    {
        private FileEditorOptions _Options = new FileEditorOptions();

        public FileEditor()
        {
        }

        protected internal override void OnButtonClick(object sender, ButtonPressedEventArgs e)
        {
            base.OnButtonClick(sender, e);
            if (e.Button.Tag is string)
            {
                if (string.Compare("open", (string)e.Button.Tag, true) == 0)
                {// open the file
                    // Only an existing file is started, and the editor neither keeps nor waits for
                    // the returned process.
                    if (File.Exists(GetEditValue()))
                    {
                        Process _Process = Process.Start(GetEditValue());
                    }
                }
                else if (string.Compare("browse", (string)e.Button.Tag, true) == 0)
                {// open the browse file dialog
                    // form the filter
                    IEnumerable<string> _FileFilters = _Options.Filter.Where(_Filter => !string.IsNullOrEmpty(_Filter.FilterExt)).Select(_Filter => string.Format("{0} ({1})|{1}", _Filter.DisplayText, _Filter.FilterExt));
                    // Filters with an empty extension are dropped and each remaining one becomes
                    // "text (ext)|ext". Images with *.png;*.jpg plus All Files with *.* gives
                    // "Images (*.png;*.jpg)|*.png;*.jpg|All Files (*.*)|*.*".
                    string _Filter1 = string.Join("|", _FileFilters);
                    // An empty field starts the dialog in DefaultDirectory.
                    OpenFileDialog _OpenFileDialog = new OpenFileDialog();
                    // start director
                    if (string.IsNullOrEmpty(GetEditValue()))
                        _OpenFileDialog.InitialDirectory = _Options.DefaultDirectory;
                    else
                    {
                        try
                        {
                            // With a current path, the dialog opens in that path's folder if the
                            // folder exists. A malformed path makes FileInfo throw; that exception
                            // is ignored and the dialog keeps its own starting folder.
                            if (Directory.Exists(new FileInfo(GetEditValue()).DirectoryName))
                                _OpenFileDialog.InitialDirectory = new FileInfo(GetEditValue()).DirectoryName;
                        }
                        catch (Exception)
                        {
                        }
                    }
                    // _FileFilters is a deferred query, so Count() evaluates it again. When every
                    // filter lacked an extension, the dialog falls back to all files.
                    if (_FileFilters.Count() > 0)
                    {
                        _OpenFileDialog.Filter = _Filter1;
                    }
                    else
                        _OpenFileDialog.Filter = "All Files (*.*)|*.*";
                    // The dialog accepts only a single existing file.
                    _OpenFileDialog.CheckFileExists = true;
                    _OpenFileDialog.CheckPathExists = true;
                    _OpenFileDialog.ShowReadOnly = false;
                    _OpenFileDialog.Multiselect = false;
                    if (_OpenFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // A chosen name longer than Properties.MaxLength is cut to its first
                        // MaxLength characters before it is stored, and SaveEdit then commits the
                        // value at once.
                        if (_OpenFileDialog.FileName.Length > this.Properties.MaxLength)
                            SetEditValue(_OpenFileDialog.FileName.Substring(0, this.Properties.MaxLength), true);
                        else
                            SetEditValue(_OpenFileDialog.FileName, true);
                        // force save
                        SaveEdit();
                    }
                }
            }
        }

        public override void Init()
        {
            base.Init();

            // Browse is added before open, so the ellipsis button comes first; OnButtonClick
            // compares against the tags set here.
            int _Index = Properties.Buttons.Add(new EditorButton(ButtonPredefines.Ellipsis));
            Properties.Buttons[_Index].Tag = "browse";
            Properties.Buttons[_Index].ToolTip = "Browse File";

            Properties.Buttons[_Index].Visible = true;

            _Index = Properties.Buttons.Add(new EditorButton(ButtonPredefines.Redo));
            Properties.Buttons[_Index].Tag = "open";
            Properties.Buttons[_Index].ToolTip = "Open File";
            Properties.Buttons[_Index].Visible = true;

        }

        public override void SetOptions(string pOptions, string pSettings, object pData)
        {
            base.SetOptions(pOptions, pSettings, pData);
            // A null data object restores the default options with their single All Files filter;
            // any other object is cast with as.
            if (pData == null)
                _Options = new FileEditorOptions();
            else
                _Options = pData as FileEditorOptions;
        }

        public override Type GetOptionsType()
        {
            return typeof(FileEditorOptions);
        }

        public override short GetMinSize()
        {
            return 256;
        }

        [Serializable]
        public class FileEditorOptions : StringEditorOptions
        {
            [DisplayName("File Filters")]
            [EditorOptions.EditorOptionsInfo(EditorOptions.EditorOptionsType.Collection, typeof(FileFilter))]
            [Description("The file filter collection of the open file dialog")]
            public List<FileFilter> Filter { get; set; }

            [DefaultValue("")]
            [DisplayName("Default Directory")]
            [Description("The default directory of the open file dialog")]
            [EditorOptions.EditorOptionsInfo(EditorOptions.EditorOptionsType.Folder)]
            public string DefaultDirectory { get; set; }

            /// <summary>
            /// The constructor seeds one All Files (*.*) filter, so a new editor's dialog lists
            /// that entry.
            /// </summary>
            public FileEditorOptions()
            {
                Filter = new List<FileFilter>();
                DefaultDirectory = "";
                Filter.Add(new FileFilter("All Files", "*.*"));
            }
        }

        [Serializable]
        public class FileFilter
        {
            /// <summary>
            /// RefreshProperties.All makes a property grid refresh after either field changes,
            /// which keeps the entry's ToString label current.
            /// </summary>
            [RefreshProperties(RefreshProperties.All)]
            [DisplayName("Display Text")]
            [DefaultValue("")]
            [Description("The display text of the filter")]
            public string DisplayText { get; set; }
            [DefaultValue("")]
            [RefreshProperties(RefreshProperties.All)]
            [Description("The file extension of the filter")]
            [DisplayName("File Extension")]
            public string FilterExt { get; set; }

            /// <summary>
            /// Both fields start empty, and a filter left with an empty extension is skipped when
            /// the dialog filter is built.
            /// </summary>
            public FileFilter()
            {
                DisplayText = "";
                FilterExt = "";
            }

            public FileFilter(string pDisplayText, string pFilterExt)
            {
                DisplayText = pDisplayText;
                FilterExt = pFilterExt;
            }
            /// <summary>
            /// Labels the filter in lists: "All Files (*.*)" for the default, or "[New Filter]"
            /// until display text is entered.
            /// </summary>
            public override string ToString()
            {
                if (string.IsNullOrEmpty(DisplayText))
                {
                    return "[New Filter]";
                }
                else
                    return string.Format("{0} ({1})", DisplayText, FilterExt);
            }
        }
    }
}
