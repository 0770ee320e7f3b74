/*
 * A string field editor with a button that runs an external program named in its options. Init
 * adds the run button and RefreshTooltip labels it, while SetOptions swaps in a new
 * CommandEditorOptions and relabels the button. On a click, OnButtonClick puts the field's current
 * text in place of each "%1" in the command path, the parameters and the initial directory, then
 * starts the process and can wait for it to end. The text placed into the parameters goes through
 * EscapeArgument first; the path and the directory get it unchanged.
 */
using System;
using DevExpress.XtraEditors;
using EvlaVia.BookCore.Book;
using DevExpress.XtraEditors.Controls;
using System.Diagnostics;
using System.ComponentModel;
using System.IO;
using System.Text;

namespace EvlaVia.BookWindows.Editor.String
{
    [EditorType("Command Editor", FieldBaseType.String, false)]
    [EditorOptions.EditorOption(typeof(CommandEditorOptions))]
    public class CommandEditor : StringEditor
    {
        /// <summary>
        /// Starts with default options, so RefreshTooltip and OnButtonClick have settings before
        /// SetOptions runs.
        /// </summary>
        private CommandEditorOptions _Options = new CommandEditorOptions();

        public CommandEditor()
        {
        }

        protected internal override void OnButtonClick(object sender, ButtonPressedEventArgs e)
        {
            base.OnButtonClick(sender, e);
            // The tag is matched case-insensitively here, so "open" and "Open" both run the
            // command; the tag that Init sets is "open".
            if (e.Button.Tag is string)
            {
                if (string.Compare("open", (string)e.Button.Tag, true) == 0)
                {
                    // Nothing runs when no command file is configured.
                    if (_Options != null && !string.IsNullOrEmpty(_Options.CommandFile))
                    {
                        string _CommandFilePath = _Options.CommandFile.Replace("%1", GetEditValue());
                        if (!string.IsNullOrEmpty(_CommandFilePath))
                        {
                            try
                            {   // Run the command
                                // Only the parameters get the escaped value. With the default
                                // "\"%1\"", a value such as C:\My Docs\ becomes "C:\My Docs\\", so
                                // the trailing backslash no longer escapes the closing quote and
                                // the program receives one argument.
                                string _Parameters = _Options.Parameters.Replace("%1", EscapeArgument(GetEditValue()));
                                ProcessStartInfo _ProcessStartInfo = new ProcessStartInfo(_CommandFilePath);
                                _ProcessStartInfo.Arguments = _Parameters;
                                _ProcessStartInfo.WindowStyle = _Options.WindowStyle;
                                string _InitialDirectory;
                                if (!string.IsNullOrEmpty(_Options.InitialDirectory))
                                {
                                    _InitialDirectory = _Options.InitialDirectory.Replace("%1", GetEditValue());
                                    // The working directory is set only when the substituted path
                                    // names an existing folder; otherwise it is left unset.
                                    if (Directory.Exists(_InitialDirectory))
                                        _ProcessStartInfo.WorkingDirectory = _InitialDirectory;
                                }
                                // Any exception from starting or waiting, such as a missing
                                // executable, is caught below and discarded, so a failed run shows
                                // no message.
                                Process _Process = Process.Start(_ProcessStartInfo);
                                // WaitForExit blocks the thread handling the click until the
                                // started program ends.
                                if (_Options.WaitForExit)
                                    _Process.WaitForExit();
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Backslash-escapes double quotes and doubles backslashes that precede a quote or end the
        /// value; null passes through as null.
        /// </summary>
        private static string EscapeArgument(string pValue)
        {
            if (pValue == null)
                return null;
            StringBuilder _Result = new StringBuilder();
            // Backslashes are held back in this count until the next character shows whether they
            // come before a quote.
            int _Backslashes = 0;
            foreach (char _Char in pValue)
            {
                if (_Char == '\\')
                {
                    _Backslashes++;
                    continue;
                }
                // Before a quote, n held backslashes become 2n+1. For a\"b that gives three
                // backslashes and then the quote (a\\\"b), so the quote stays literal. Before any
                // other character the backslashes are emitted as they were.
                if (_Char == '"')
                    _Result.Append('\\', _Backslashes * 2 + 1);
                else
                    _Result.Append('\\', _Backslashes);
                _Result.Append(_Char);
                _Backslashes = 0;
            }
            // Backslashes that end the value are doubled, so c:\dir\ becomes c:\dir\\ and cannot
            // escape a quote placed after %1.
            _Result.Append('\\', _Backslashes * 2);
            return _Result.ToString();
        }

        public override void Init()
        {
            base.Init();
            // The run button uses the Redo glyph, and its tag "open" is how OnButtonClick and
            // RefreshTooltip find it.
            int _Index = Properties.Buttons.Add(new EditorButton(ButtonPredefines.Redo));
            Properties.Buttons[_Index].Tag = "open";
            Properties.Buttons[_Index].ToolTip = "Open File";
            Properties.Buttons[_Index].Visible = true;

            // Replaces the "Open File" tooltip just set with one that names the configured
            // command.
            RefreshTooltip();
        }

        public override void SetOptions(string pOptions, string pSettings, object pData)
        {
            base.SetOptions(pOptions, pSettings, pData);
            // A null data object restores the defaults; any other object is cast with as.
            if (pData == null)
                _Options = new CommandEditorOptions();
            else
                _Options = pData as CommandEditorOptions;
            // The command file may have changed, so the button tooltip is rebuilt.
            RefreshTooltip();
        }

        public override Type GetOptionsType()
        {
            return typeof(CommandEditorOptions);
        }

        public override short GetMinSize()
        {
            return 1;
        }

        /// <summary>
        /// Finds the button tagged exactly "open" (case-sensitive here, unlike in OnButtonClick)
        /// and sets its tooltip from the command path after %1 substitution.
        /// </summary>
        private void RefreshTooltip()
        {
            EditorButton _Button = null;
            foreach (EditorButton _EachButton in Properties.Buttons)
            {
                if (_EachButton.Tag is string && (string)_EachButton.Tag == "open")
                {
                    _Button = _EachButton;
                    break;
                }
            }
            if (_Button != null)
            {
                if (!string.IsNullOrEmpty(_Options.CommandFile))
                {
                    string _CommandFilePath = _Options.CommandFile.Replace("%1", GetEditValue());
                    try
                    {
                        FileInfo _FileInfo = new FileInfo(_CommandFilePath);
                        // For an existing C:\Tools\view.exe the tooltip is "Run view.exe". A path
                        // that does not exist is shown in full, and a path that FileInfo rejects
                        // as malformed reaches the catch and gets the same full text.
                        if (_FileInfo.Exists)
                        {
                            _Button.ToolTip = "Run " + _FileInfo.Name;
                        }
                        else
                        {
                            _Button.ToolTip = "Run " + _CommandFilePath;
                        }
                    }
                    catch (Exception)
                    {
                        _Button.ToolTip = "Run " + _CommandFilePath;
                    }
                }
                else
                {
                    // With no command file the tooltip is just "Run".
                    _Button.ToolTip = "Run";
                }
            }
        }

        /// <summary>
        /// The constructor sets the defaults because DefaultValue attributes only tell designers
        /// and serializers what the default is; they do not assign property values.
        /// </summary>
        [Serializable]
        public class CommandEditorOptions : StringEditorOptions
        {
            [DefaultValue("")]
            [EditorOptions.EditorOptionsInfo(EditorOptions.EditorOptionsType.File, "Executable Files (*.exe; *.bat)|*.exe; *.bat", "All Files (*.*)|*.*")]
            [Description("The command file to be executed")]
            [DisplayName("Command File")]
            public string CommandFile { get; set; }
            /// <summary>
            /// %1 in the parameters is replaced by the escaped field value. The default wraps it in
            /// quotes, so a value with spaces stays a single argument.
            /// </summary>
            [Description("The parameters for the command file running")]
            [DisplayName("Parameters")]
            [DefaultValue("\"%1\"")]
            public string Parameters { get; set; }
            [DisplayName("Initial Directory")]
            [Description("The initial directory for the command file running")]
            [EditorOptions.EditorOptionsInfo(EditorOptions.EditorOptionsType.Folder)]
            [DefaultValue("")]
            public string InitialDirectory { get; set; }
            [DefaultValue(false)]
            [Description("Wait the command file running process to exit")]
            [DisplayName("Wait For Exit")]
            public bool WaitForExit { get; set; }
            [Description("The window style of the command file running")]
            [DisplayName("Window Style")]
            [DefaultValue(ProcessWindowStyle.Normal)]
            public ProcessWindowStyle WindowStyle { get; set; }

            public CommandEditorOptions()
            {
                CommandFile = "";
                InitialDirectory = "";
                Parameters = "\"%1\"";
                WaitForExit = false;
                WindowStyle = ProcessWindowStyle.Normal;
            }
        }
    }
}
