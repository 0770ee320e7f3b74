/*
 * A fixed-size options dialog with Save and Cancel buttons that hosts one control. It keeps the
 * control added last so that form closing can be passed on to it. On FormClosing it calls the
 * control's Closing, where the control may save, and on FormClosed it calls the control's Close.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Base;

namespace EvlaVia.BookWindows.General.BookOptions
{
	public class BookOptionsForm : BaseNormalForm
	{
		private BaseThreadUserControl		_BaseControl = null;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public BookOptionsForm()
		{
			InitializeComponent();
		}

		public override void AddBaseControl(BaseThreadUserControl pControl)
		{
			base.AddBaseControl (pControl);
			// Only the most recently added control gets the closing calls.
			_BaseControl = pControl;
		}

		private void BookOptionsForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (_BaseControl != null)
			{
				// The bool that Closing returns is not read here, so it cannot stop the form from
				// closing.
				_BaseControl.Closing();
			}
		}

		private void BookOptionsForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (_BaseControl != null)
			{
				_BaseControl.Close();
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            ((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainPanel
            // 
            this.aMainPanel.Size = new System.Drawing.Size(430, 337);
            // 
            // BookOptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButtonVisible = true;
            this.ClientSize = new System.Drawing.Size(430, 377);
            this.CommandPanelVisible = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BookOptionsForm";
            this.SaveButtonVisible = true;
            this.Text = "Book Options";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BookOptionsForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BookOptionsForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
