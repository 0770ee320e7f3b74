/*
 * A small control that shows a description label above a marquee progress bar that has a title.
 * ShowProgress wraps a given instance in a new form with a fixed border, no buttons and no command
 * panel. The form is returned without being shown, so the caller decides when to show and close
 * it. Description and ProgressText read and write the label text and the bar's title text
 * directly.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Base;

namespace EvlaVia.BookWindows.General
{
	public class ProgressControl : BaseThreadUserControl
	{
		private DevExpress.XtraEditors.LabelControl aDescription;
		private DevExpress.XtraEditors.MarqueeProgressBarControl aProgress;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ProgressControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The passed control is docked to fill the new form; a fresh form is built on every call.
		/// </summary>
		static public BaseNormalForm ShowProgress(ProgressControl pProgress)
		{
			BaseNormalForm   TempForm;

			TempForm = new BaseNormalForm();
			pProgress.Dock = DockStyle.Fill;
			TempForm.ShowInTaskbar = false;
			TempForm.ShowIcon = false;
			TempForm.MinimizeBox = false;
			TempForm.MaximizeBox = false;
			TempForm.SaveButtonVisible = false;
			TempForm.CancelButtonVisible = false;
			TempForm.FormBorderStyle = FormBorderStyle.FixedSingle;
			TempForm.CommandPanelVisible = false;
			// The minimum size is cleared first so the 300×100 size below is not enlarged by a
			// larger minimum from the base form.
			TempForm.MinimumSize = new Size(0, 0);
            TempForm.Size = new System.Drawing.Size(300, 100);
			TempForm.AddBaseControl(pProgress);
			return TempForm;
		}

		public string Description
		{
            get { return aDescription.Text; }
            set { aDescription.Text = value;}
        }

        /// <summary>
        /// The text appears on the bar because ShowTitle is turned on in InitializeComponent.
        /// </summary>
        public string ProgressText
        {
            get { return aProgress.Text; }
            set { aProgress.Text = value;}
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
            this.aDescription = new DevExpress.XtraEditors.LabelControl();
            this.aProgress = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.aProgress.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // aDescription
            // 
            this.aDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.aDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.aDescription.Location = new System.Drawing.Point(14, 14);
            this.aDescription.Name = "aDescription";
            this.aDescription.Size = new System.Drawing.Size(352, 14);
            this.aDescription.TabIndex = 0;
            this.aDescription.Text = "Ready";
            // 
            // aProgress
            // 
            this.aProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.aProgress.EditValue = "";
            this.aProgress.Location = new System.Drawing.Point(14, 43);
            this.aProgress.Name = "aProgress";
            this.aProgress.Properties.AllowFocused = false;
            this.aProgress.Properties.ShowTitle = true;
            this.aProgress.Size = new System.Drawing.Size(352, 18);
            this.aProgress.TabIndex = 1;
            // 
            // ProgressControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aProgress);
            this.Controls.Add(this.aDescription);
            this.Name = "ProgressControl";
            this.Size = new System.Drawing.Size(381, 82);
            ((System.ComponentModel.ISupportInitialize)(this.aProgress.Properties)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
