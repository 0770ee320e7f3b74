/*
 * Adds two buttons to a string editor so that a field can hold a folder path, and routes their
 * clicks by each button's string Tag. The "open" button hands an existing folder path to
 * Process.Start, and the "browse" button shows a FolderBrowserDialog. The dialog is set up from
 * the current FolderEditorOptions and writes the chosen path back, cut to the editor's MaxLength,
 * then saves it. SetOptions replaces those options, so a dialog shown after that call uses the new
 * settings.
 */
namespace EvlaVia.BookWindows.Editor.String
{
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;

    [EditorType("Folder Editor", EvlaVia.BookCore.Book.FieldBaseType.String, false), EditorOptions.EditorOptionAttribute(typeof(FolderEditorOptions))]
    public class FolderEditor : StringEditor
    {
        /// <summary>
        /// Starts with default options so that a click before SetOptions is called still has
        /// settings to read.
        /// </summary>
        private FolderEditorOptions _Options = new FolderEditorOptions();

        public FolderEditor()
        {
        }

        public override void Init()
        {
            base.Init();

            // Browse folder button
            int index = base.Properties.Buttons.Add(new EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) 1));
            // OnButtonClick finds this button only by this Tag, compared without regard to case,
            // so the Tag and the compared text must be changed together.
            base.Properties.Buttons[index].Tag = "browse";
            base.Properties.Buttons[index].ToolTip = "Browse Folder";
            base.Properties.Buttons[index].Visible = true;

            // Open folder button
            index = base.Properties.Buttons.Add(new EditorButton(unchecked((DevExpress.XtraEditors.Controls.ButtonPredefines) (-4))));
            base.Properties.Buttons[index].Tag = "open";
            base.Properties.Buttons[index].ToolTip = "Open Folder";
            base.Properties.Buttons[index].Visible = true;
        }

        public override short GetMinSize()
        {
            // Hex 0x100 is 256.
            return 0x100;   //256
        }

        public override Type GetOptionsType()
        {
            return typeof(FolderEditorOptions);
        }

        protected internal override void OnButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            base.OnButtonClick(sender, e);
            // Buttons whose Tag is not a string get only the base handling.
            if (e.Button.Tag is string)
            {
                if (string.Compare("open", (string) e.Button.Tag, true) == 0)
                {
                    var editValue = this.GetEditValue();
                    // An empty value or a folder that does not exist does nothing, so
                    // Process.Start is only reached with an existing directory.
                    if (Directory.Exists(editValue))
                    {
                        Process process = Process.Start(editValue);
                    }
                }
                else if (string.Compare("browse", (string) e.Button.Tag, true) == 0)
                {
                    // The root folder and the New Folder button come from the options; a blank
                    // Description falls back to a fixed prompt.
                    FolderBrowserDialog dialog = new FolderBrowserDialog
                    {
                        ShowNewFolderButton = this._Options.ShowNewButton,
                        RootFolder = this._Options.RootDirectory
                    };
                    if (string.IsNullOrEmpty(this._Options.Description))
                    {
                        dialog.Description = "Select a folder";
                    }
                    else
                    {
                        dialog.Description = this._Options.Description;
                    }
                    var path = this.GetEditValue();
                    // An empty field starts the dialog at DefaultDirectory. A path that does not
                    // exist is not passed on, so the dialog keeps its own starting selection.
                    if (string.IsNullOrEmpty(path))
                    {
                        dialog.SelectedPath = this._Options.DefaultDirectory;
                    }
                    else if (Directory.Exists(path))
                    {
                        dialog.SelectedPath = path;
                    }
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // A path longer than the field is cut rather than refused. For example,
                        // with MaxLength 10, "C:\Projects\Books" (17 characters) is stored as
                        // "C:\Project".
                        if (dialog.SelectedPath.Length > base.Properties.MaxLength)
                        {
                            this.SetEditValue(dialog.SelectedPath.Substring(0, base.Properties.MaxLength), true);
                        }
                        else
                        {
                            this.SetEditValue(dialog.SelectedPath, true);
                        }
                        // The value is committed right after it is set, so a browse choice is
                        // saved without any further edit. Cancelling the dialog leaves the field
                        // and its stored value as they were.
                        this.SaveEdit();
                    }
                }
            }
        }

        public override void SetOptions(string pOptions, string pSettings, object pData)
        {
            base.SetOptions(pOptions, pSettings, pData);
            // Null data resets the editor to the default options. Otherwise the data is taken as
            // FolderEditorOptions, the same type that GetOptionsType reports.
            if (pData == null)
            {
                this._Options = new FolderEditorOptions();
            }
            else
            {
                this._Options = pData as FolderEditorOptions;
            }
        }

        /// <summary>
        /// Holds the dialog settings that the browse button reads. The type is serializable, so its
        /// four fields are what get stored.
        /// </summary>
        [Serializable]
        public class FolderEditorOptions : StringEditor.StringEditorOptions
        {
            private string _DefaultDirectory;
            private string _Description;
            private bool _ShowNewButton;
            private Environment.SpecialFolder _RootDirectory;

            [DefaultValue("")]
            [EditorOptions.EditorOptionsInfo(EditorOptions.EditorOptionsType.Folder), DisplayName("Default Directory"), Description("The default directory of the open folder dialog")]
            public string DefaultDirectory
            {
                get
                {
                    return this._DefaultDirectory;
                }
                set
                {
                    this._DefaultDirectory = value;
                }
            }

            [DefaultValue(""), Description("The description of the open folder dialog"), DisplayName("Description")]
            public string Description
            {
                get
                {
                    return this._Description;
                }
                set
                {
                    this._Description = value;
                }
            }

            [DefaultValue(false), DisplayName("New Button"), Description("Show the New button of the open folder dialog")]
            public bool ShowNewButton
            {
                get
                {
                    return this._ShowNewButton;
                }
                set
                {
                    this._ShowNewButton = value;
                }
            }

            [DefaultValue(Environment.SpecialFolder.Desktop), DisplayName("Root Directory"), Description("The root directory of the open folder dialog")]
            public Environment.SpecialFolder RootDirectory
            {
                get
                {
                    return this._RootDirectory;
                }
                set
                {
                    this._RootDirectory = value;
                }
            }

            /// <summary>
            /// Sets the same values that the DefaultValue attributes declare: an empty directory
            /// and description, no New Folder button, and Desktop as the root.
            /// </summary>
            public FolderEditorOptions()
            {
                this.DefaultDirectory = "";
                this.Description = "";
                this.ShowNewButton = false;
                this.RootDirectory = Environment.SpecialFolder.Desktop;
            }
        }
    }
}
