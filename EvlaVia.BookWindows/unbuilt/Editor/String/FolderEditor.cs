                /*
                 * Edits a folder path as a string, adding a browse button that opens a folder
                 * picker and an open button that starts the chosen folder. Init adds both buttons
                 * and routes their clicks to one handler, which tells them apart by index.
                 * SetOptions supplies the starting directory the picker uses when no path is
                 * entered.
                 */
                namespace EvlaVia.BookWindows.Editor.String
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using EvlaVia.BookCore.Book;
    using EvlaVia.BookWindows.BookControl;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    [EditorType("Folder Editor", FieldBaseType.String, false)]
    public class FolderEditor : StringEditor
    {
        private FolderEditorOptions _Options = new FolderEditorOptions();

        public override void Init()
        {
            base.Init();
            // The click handler treats index 0 as browse and any other index as open, so the
            // browse button has to stay first in the Buttons collection.
            int index = base.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            base.Properties.Buttons[index].Width = 20;
            base.Properties.Buttons[index].ToolTip = "Browse";
            index = base.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Glyph));
            base.Properties.Buttons[index].Image = EvlaVia.BookWindows.Properties.Resources.BookOpen16;
            base.Properties.Buttons[index].Width = 20;
            base.Properties.Buttons[index].ToolTip = "Open";
            base.ButtonClick += new ButtonPressedEventHandler(this.OnButtonClick);
        }

        private void OnButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 0)
            {
                FolderBrowserDialog dialog = new FolderBrowserDialog {
                    ShowNewFolderButton = false,
                    Description = "Please select the folder"
                };
                // The picker starts at DefaultDirectory when the field is empty and at the current
                // path when it names an existing folder. Otherwise it starts at the dialog's own
                // default. Cancelling leaves the value unchanged.
                if (string.IsNullOrEmpty(this.CurrentValue))
                {
                    dialog.SelectedPath = this._Options.DefaultDirectory;
                }
                else if (Directory.Exists(this.CurrentValue))
                {
                    dialog.SelectedPath = this.CurrentValue;
                }
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.CurrentValue = dialog.SelectedPath;
                }
            }
            else if (Directory.Exists(this.CurrentValue))
            {
                // Only an existing folder is passed to Process.Start; a missing or empty path
                // makes the open button do nothing.
                Process.Start(this.CurrentValue);
            }
        }

        public override void SetOptions(string pOptions, string pSettings, object pData)
        {
            // A null pData keeps the current options, while data of any other type resets them to
            // an empty default directory. The base SetOptions is not called.
            if (pData != null)
            {
                this._Options = pData as FolderEditorOptions;
                if (this._Options == null)
                {
                    this._Options = new FolderEditorOptions();
                }
            }
        }

        public override Type GetOptionsType()
        {
            return typeof(FolderEditorOptions);
        }

        [Serializable]
        public class FolderEditorOptions : EditorOptions
        {
            private string _DefaultDirectory = "";

            [DefaultValue(""), FieldControlPage.FieldControlOptionsEditor(FieldControlPage.FieldControlOptionsEditorType.Folder), DisplayName("Default Directory")]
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
        }
    }
}
