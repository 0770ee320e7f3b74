/*
 * Lets the user drag a WinForms control with the left mouse button, by hooking its mouse and key
 * events between Start and Stop. Mouse down records the grab point and the starting location, then
 * raises StartDrag. Each move computes a new position from the cursor offset, passes the candidate
 * rectangle through ValidateLocation, and applies it unless a handler cancels. Mouse up raises
 * EndDrop, while Escape or CancelMove puts the control back where it started. CancelMove expects
 * Start to have been called first.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace EvlaVia.BookWindows.Layout.DragNDrop
{

	public class MoveControl
	{

		private Control _Control;

		/// <summary>
		/// Cursor position inside the control at mouse down, in the control's own client
		/// coordinates.
		/// </summary>
		private Point _Location = new Point();
		/// <summary>
		/// Control location before the current drag, which UndoMove restores.
		/// </summary>
		private Point _InitLocation = new Point();
		private bool _IsMouseDown;

		#region Méthode

		/// <summary>
		/// The hand cursor marks the control as draggable; Stop restores the default cursor and
		/// detaches these same four handlers.
		/// </summary>
		public void Start(Control pControl)
		{
			this._Control = pControl;


			this._Control.Cursor = Cursors.Hand;

			this._Control.MouseDown += OnMouseDown;
			this._Control.MouseUp += OnMouseUp;
			this._Control.MouseMove += OnMouseMove;
			this._Control.KeyDown += OnKeyDown;
		}

		public void Stop()
		{
			if (this._Control != null)
			{
				this._Control.Cursor = Cursors.Default;

				this._Control.MouseDown -= OnMouseDown;
				this._Control.MouseUp -= OnMouseUp;
				this._Control.MouseMove -= OnMouseMove;
				this._Control.KeyDown -= OnKeyDown;
			}
		}

		#endregion

		#region Evenement

		#region StartDrag

		public event EventHandler<DragNDropArgs> StartDrag
		{
			add
			{
				_StartDrag = (EventHandler<DragNDropArgs>)Delegate.Combine(_StartDrag, value);
			}
			remove
			{
				_StartDrag = (EventHandler<DragNDropArgs>)Delegate.Remove(_StartDrag, value);
			}
		}

		/// <summary>
		/// Starting with an empty delegate lets the event be raised without a null check, even
		/// after every subscriber has been removed.
		/// </summary>
		private EventHandler<DragNDropArgs> _StartDrag = delegate {};

		


		#endregion

		#region EndDrop

		public event EventHandler<DragNDropArgs> EndDrop
		{
			add
			{
				_EndDrop = (EventHandler<DragNDropArgs>)Delegate.Combine(_EndDrop, value);
			}
			remove
			{
				_EndDrop = (EventHandler<DragNDropArgs>)Delegate.Remove(_EndDrop, value);
			}
		}
		private EventHandler<DragNDropArgs> _EndDrop = delegate { };
	

		#endregion


		#region ValidateLocation

		public event EventHandler<ValidateLocationArgs> ValidateLocation
		{
			add
			{
				_ValidateLocation = (EventHandler<ValidateLocationArgs>)Delegate.Combine(_ValidateLocation, value);
			}
			remove
			{
				_ValidateLocation = (EventHandler<ValidateLocationArgs>)Delegate.Remove(_ValidateLocation, value);
			}
		}
		private EventHandler<ValidateLocationArgs> _ValidateLocation = delegate { };
		

		#endregion
		#endregion

		#region Evenement methode

		public void UndoMove()
		{
			if (this._Control != null)
			{
				this._Control.Location = this._InitLocation;
			}
		}

		public void CancelMove()
		{
			this._IsMouseDown = false;
			// Releasing capture stops the control from receiving mouse events from outside its
			// bounds.
			this._Control.Capture = false;
			UndoMove();
		}


		#endregion

		#region Evenement sur controle

		
		private void OnKeyDown(object sender, KeyEventArgs e)
		{
			if (IsMoving && e.KeyCode == Keys.Escape)
			{
				CancelMove();
			}
		}

		private void OnMouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				this._IsMouseDown = true;
				this._Location = new Point(e.X, e.Y);
				this._InitLocation = this._Control.Location;
				_StartDrag(this, new DragNDropArgs(this._Control, this._Control.Location));

			}

		}

		private void OnMouseUp(object sender, MouseEventArgs e)
		{
			this._IsMouseDown = false;

			// Raised on any button release, even when no drag was started.
			_EndDrop(this, new DragNDropArgs(this._Control, this._Control.Location));


		}

		private void OnMouseMove(object sender, MouseEventArgs e)
		{
			

			if (e.Button == MouseButtons.Left && this._IsMouseDown)
			{

				// e.Location is relative to the already moved control, so the grab point stays
				// under the cursor: grabbed at (10,5), cursor now at (14,8), control at (100,50)
				// gives (104,53).
				Point loc = new Point(this._Control.Left + (e.Location.X - this._Location.X), this._Control.Top + (e.Location.Y - this._Location.Y));
				

				ValidateLocationArgs arg = new ValidateLocationArgs(new Rectangle(loc, this._Control.Size));

				// Handlers may set Cancel, or replace Rectangle to clamp or snap the position;
				// only its X and Y are applied.
				this._ValidateLocation(this, arg);


				if (!arg.Cancel)
				{
					this._Control.Left = arg.Rectangle.X;
					this._Control.Top = arg.Rectangle.Y;

				}

			}

		}

		#endregion

		#region Property

		public bool IsMoving
		{
			get { return this._IsMouseDown; }
		}

		#endregion

		#region Classes enfants
		/// <summary>
		/// Carries the dragged control and its location at the moment the event is raised.
		/// </summary>
		public class DragNDropArgs : EventArgs
		{

			public Control Control;
			public Point Location = new Point();


			public DragNDropArgs(Control pControl, Point pLocation)
			{
				Control = pControl;
				Location = pLocation;
			}

		}
		
		public class ValidateLocationArgs : EventArgs
		{


			public bool Cancel;

			public Rectangle Rectangle = new Rectangle();

			public ValidateLocationArgs(Rectangle pRectangle)
			{
				Rectangle = pRectangle;
			}
			
			
		}

		#endregion
	}
}
