/*
 * Hosts clones of controls dropped onto it and lets the user drag them around inside its bounds.
 * DropControl clones the source through ICloneableControl<T> and places the clone where the source
 * sat. It then attaches a MoveControl whose ValidateLocation requests are clamped by
 * OnValidateLocation. Every MoveControl is kept in _ItemList, which Items exposes and Stop walks
 * to end dragging.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Layout.DragNDrop
{
	[ToolboxItem(true)]
	public partial class DropArea : EvlaVia.BookWindows.Base.UserControl
	{
		private List<MoveControl> _ItemList = new List<MoveControl>();

		#region Controls

		private int _Gap = 20;
		#endregion

		#region Constructor, Destructor

		public DropArea()
		{
			InitializeComponent();

			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Drops the control.
		/// </summary>
		/// <param name="pDropControl">The p drop control.</param>
		public void DropControl<T>(Control pDropControl) where T : Control
		{
			// Nothing is dropped when the source doesn't implement ICloneableControl<T> for this
			// T, or when Clone returns null.
			ICloneableControl<T> pCloneControl = pDropControl as ICloneableControl<T>;
			if (pCloneControl != null)
			{
				T pControl = pCloneControl.Clone();
				if (pControl != null)
				{
					if (pDropControl != null)
					{
						this.Controls.Add(pControl);
						pControl.BringToFront();
						// The clone keeps the source's offset from this control, e.g. a source at
						// (150,80) and a drop area at (100,50) give (50,30). This matches the
						// source's position only when both share the same parent coordinates.
						pControl.Location = new Point(pDropControl.Left - this.Left, pDropControl.Top - this.Top);
						
						// Each clone gets its own MoveControl, stored in _ItemList so Stop can
						// later reach it.
						MoveControl move_control = new MoveControl();
						move_control.ValidateLocation += new EventHandler<MoveControl.ValidateLocationArgs>(OnValidateLocation);
						move_control.Start(pControl);
						_ItemList.Add(move_control);
					}
				}
			}
		}


		/// <summary>
		/// Stops this instance.
		/// </summary>
		public void Stop()
		{
			// Dragging ends and the handler is unhooked, but the list is not cleared, so Items
			// still returns every MoveControl.
			foreach (MoveControl move_control in _ItemList)
			{
				move_control.Stop();
				move_control.ValidateLocation -= OnValidateLocation;
			}
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets the items.
		/// </summary>
		/// <value>The items.</value>
		public List<MoveControl> Items
		{
			get { return _ItemList; }
		}

		#endregion

		#region Events

		/// <summary>
		/// Called when [validate location].
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="MoveControl.ValidateLocationArgs"/> instance containing the event data.</param>
		private void OnValidateLocation(object sender, MoveControl.ValidateLocationArgs e)
		{
			// The proposed rectangle is pushed back inside this control. With height 209, Y=190
			// and height 40, the bottom of 230 exceeds 209, so Y becomes 169. The top check wins
			// when both edges overflow.
			if ((e.Rectangle.Y < 0))
			{
				e.Rectangle.Y = 0;
			}
			else if ((e.Rectangle.Bottom > this.Height))
			{
				e.Rectangle.Y = (this.Height - e.Rectangle.Height);
			}

			// The same clamping is applied horizontally; a rectangle wider than the area gets a
			// negative X.
			if ((e.Rectangle.X < 0))
			{
				e.Rectangle.X = 0;
			}
			else if ((e.Rectangle.Right > this.Width))
			{
				e.Rectangle.X = (this.Width - e.Rectangle.Width);
			}
		}
		#endregion
	}
}
