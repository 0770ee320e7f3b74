/*
 * Sets up a fixed-size DevExpress layout page that greys out disabled items and captions, aligns
 * item text within groups, and loads two image lists from the class's embedded resources.
 */
#region Usings

using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Properties;
using EvlaVia.BookWindows.Base;
using DevExpress.XtraLayout;

#endregion

namespace EvlaVia.BookWindows.BookControl
{
    using Book = EvlaVia.BookCore.Book.BookObject;
	public class BookGeneralPage : LayoutUserControl
	{
		private System.ComponentModel.IContainer components;

		public BookGeneralPage()
		{
			InitializeComponent();
		}

		~BookGeneralPage()
		{
			this.DisposeImage();
		}

		public void LoadBook(Book pBook)
		{
		}

		/// <summary>
		/// The components container is disposed only on an explicit Dispose, never from the
		/// finalizer path, where other managed objects may already be finalized.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each ISupportInitialize object is bracketed by BeginInit and EndInit, and the control by
		/// SuspendLayout and ResumeLayout(false), so the property changes apply together once the
		/// block ends, without triggering a layout pass partway through.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BookGeneralPage));
			((System.ComponentModel.ISupportInitialize)(this.aLayout)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).BeginInit();
			this.SuspendLayout();
			// 
			// aLayout
			// 
			this.aLayout.Appearance.DisabledLayoutGroupCaption.ForeColor = System.Drawing.SystemColors.GrayText;
			this.aLayout.Appearance.DisabledLayoutGroupCaption.Options.UseForeColor = true;
			this.aLayout.Appearance.DisabledLayoutItem.ForeColor = System.Drawing.SystemColors.GrayText;
			this.aLayout.Appearance.DisabledLayoutItem.Options.UseForeColor = true;
			this.aLayout.OptionsFocus.AllowFocusGroups = false;
			this.aLayout.OptionsFocus.AllowFocusTabbedGroups = false;
			this.aLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
			this.aLayout.Size = new System.Drawing.Size(580, 388);
			// 
			// aLayoutGroup
			// 
			this.aLayoutGroup.Size = new System.Drawing.Size(580, 388);
			// 
			// SmallResourcesImageList
			// 
			this.SmallResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallResourcesImageList.ImageStream")));
			// 
			// LargeResourcesImageList
			// 
			this.LargeResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeResourcesImageList.ImageStream")));
			// 
			// BookGeneralPage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Name = "BookGeneralPage";
			this.Size = new System.Drawing.Size(586, 394);
			((System.ComponentModel.ISupportInitialize)(this.aLayout)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
