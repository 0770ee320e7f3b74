/*
 * A user control that plugs into the panel host through IPanelBase, giving a fixed title and
 * icons, no saved layout, empty Open and Close, and a stored read-only flag. It also exposes an
 * ItemClicked event whose handlers are kept in a private delegate field.
 */
#region Using

using System;

using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Base;
using static EvlaVia.BookWindows.Common;
using EvlaVia.BookWindows.Properties;
using DevExpress.XtraBars;
using System.Drawing;
using System.ComponentModel;

#endregion

namespace EvlaVia.BookWindows.BookControlExtra
{
    using Book = EvlaVia.BookCore.Book.BookObject;
	public class SearchPanel : UserControl, IPanelBase
	{
		private System.ComponentModel.IContainer components;

		private bool _Readonly;

		public SearchPanel()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// SearchPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Name = "SearchPanel";
			this.Size = new System.Drawing.Size(492, 202);
			this.ResumeLayout(false);
		}

		#region IPanelBase Members

		public string GetTitle()
		{
			return "Search Panel";
		}

		public Icon GetIcon()
		{
			return Resources.SearchDoc;
		}

		public Icon GetSmallIcon()
		{
			return Resources.SearchDoc16;
		}

		/// <summary>
		/// Null signals that there is no layout to save, and SetLayout ignores what it is given, so
		/// layout never round-trips.
		/// </summary>
		public byte[] GetLayout()
		{
			return null;
		}

		public void SetLayout(byte[] value)
		{
			// do nothing
		}

		public void Open(Book pBook)
		{
		}

		public void Close()
		{
		}

		/// <summary>
		/// Browsable(false) hides this from the designer's property grid.
		/// </summary>
		[Category("Book.General"), Browsable(false)]
		public bool IsReadonly
		{
			get { return _Readonly; }
			set { _Readonly = value; }
		}

		#endregion

		#region SearchPanel Members

		/// <summary>
		/// Starting with an empty delegate keeps the field non-null even after every subscriber is
		/// removed, so invoking it needs no null check.
		/// </summary>
		private EventHandler<ItemSelectedArgs> _itemClicked = delegate(object sender, ItemSelectedArgs e) { };

		public event EventHandler<ItemSelectedArgs> ItemClicked
		{
			add{ _itemClicked += value; }
			remove { _itemClicked -= value; }
		}
		#endregion
	}
}
