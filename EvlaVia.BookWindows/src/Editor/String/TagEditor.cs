/*
 * Adds a "tag" button to a string editor field that opens a tag editor dialog for the book object
 * held in the control's Tag. The button is created at construction and hidden while the field is
 * read-only. On click, the current text is saved and loaded into a tag editor control inside a
 * modal form, and an OK result writes the edited tag string back and saves it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EvlaVia.BookCore.Book;
using System.Drawing.Design;
using EvlaVia.BookWindows.General;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data;
using DevExpress.Utils;
using static EvlaVia.BookWindows.Editor.EditorOptions;
using EvlaVia.BookWindows.Base;

namespace EvlaVia.BookWindows.Editor.String
{
	[EditorOptionAttribute(typeof(StringEditor.StringEditorOptions))]
	[EditorType("Tag Editor", FieldBaseType.String, false, false)]
	public class TagEditor : StringEditor
	{
		public TagEditor() 
		{
			Init();
			Properties.Buttons.Add(new EditorButton(ButtonPredefines.Close, "Tag Editor"));
			// Index 2 is the button just added only if Init leaves exactly two buttons before it.
			Properties.Buttons[2].Tag = "tag";
		}

		public override void SetReadonly(bool pReadonly)
		{
			base.SetReadonly(pReadonly);

			foreach (EditorButton _eButton in Properties.Buttons)
			{
				// This reference comparison matches because identical string literals are
				// interned, so it is the same object the constructor assigned.
				if (_eButton.Tag == (object)"tag")
					_eButton.Visible = !pReadonly;
			}
		}

		protected internal override void OnButtonClick(object sender, ButtonPressedEventArgs e)
		{
			base.OnButtonClick(sender, e);

			if (Tag is BookObject)
			{
				if (e.Button.Tag is string)
				{
					if (string.Compare((string)e.Button.Tag, "tag", true) == 0)
					{
						Cursor = Cursors.WaitCursor;
						// Saving first commits pending input, so Text holds the value handed to
						// the tag editor.
						SaveEdit();
	
						EvlaVia.BookWindows.General.TagEditorControl _nTagEditor = new EvlaVia.BookWindows.General.TagEditorControl();
						_nTagEditor.Open(((BookObject)Tag).Connection);
						_nTagEditor.Init((BookObject)Tag, null);
						_nTagEditor.SetTagString(Text);
	
						using (BaseNormalForm _nForm = new BaseNormalForm())
						{
							_nForm.MinimizeBox = false;
							_nForm.MaximizeBox = false;
							_nForm.FormBorderStyle = FormBorderStyle.FixedSingle;
							_nForm.Text = "Tag Editor";
							_nForm.Tag = _nTagEditor;
							_nForm.Size = new Size(_nTagEditor.Width + 100, _nTagEditor.Height + 100);
							_nForm.AddBaseControl(_nTagEditor);
	
							if (_nForm.ShowDialog() == DialogResult.OK)
							{
								// Any result other than OK leaves the field's value unchanged.
								SetEditValue(_nTagEditor.GetTagString(), true);
								SaveEdit();
							}
						}
						Cursor = Cursors.Default;
					}
				}
			}
		}
	}
}
