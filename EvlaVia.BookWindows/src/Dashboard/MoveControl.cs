/*
 * Lets the user drag a WinForms control with the left mouse button, moving either that control or
 * a given parent, with optional grid snapping and a bounding rectangle. Start swaps the cursor and
 * hooks mouse and key handlers on the control, and Stop unhooks them and restores the cursor.
 * OnMouseDown records the grab point and starting location. Each OnMouseMove then builds a
 * candidate rectangle and raises ValidateLocation so subscribers can veto or alter it, then snaps,
 * clamps and applies it. Escape or CancelMove puts the moved control back where the drag began.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace EvlaVia.BookWindows.Dashboard
{
    public class MoveControl
    {
        #region Public Event Triggers
        /// <summary>
        /// Each event starts with an empty delegate, so raising it needs no null check even with no
        /// subscribers.
        /// </summary>
        public event EventHandler<DragNDropArgs> StartDrag = delegate { };
        public event EventHandler<DragNDropArgs> EndDrop = delegate { };
        public event EventHandler<ValidateLocationArgs> ValidateLocation = delegate { };
        #endregion
        #region Properties

        /// <summary>
        /// A zero width or height turns snapping off on that axis; the constructor sets both to
        /// zero.
        /// </summary>
        public System.Drawing.Size GridSize
        {
            get;
            set;
        }
        /// <summary>
        /// Rectangle.Empty turns clamping off; otherwise it is compared against the moved control's
        /// Left and Top, so it uses the same container coordinates.
        /// </summary>
        public System.Drawing.Rectangle MoveRectangle { get; set; }
        #endregion
        #region Event Classes
        public class DragNDropArgs : EventArgs
        {
            public Point Location = new Point();
            public Control Control = null;
            public DragNDropArgs(Control pControl, Point pLocation)
            {
                Control = pControl;
                Location = pLocation;
            }
        }
        public class ValidateLocationArgs : EventArgs
        {
            /// <summary>
            /// Handlers may change this field, and the changed value is what gets snapped, clamped
            /// and applied.
            /// </summary>
            public Rectangle Rectangle = new Rectangle();
            /// <summary>
            /// Setting Cancel skips this mouse-move step entirely, so the control stays where it
            /// was.
            /// </summary>
            public bool Cancel = false;
            public ValidateLocationArgs(Rectangle pRectangle)
            {
                Rectangle = pRectangle;
            }
        }
        #endregion
        #region Member Variables
        private Control _ParentControl = null;
        private Control _Control = null;
        private bool _IsMouseDown = false;
        /// <summary>
        /// Grab point in the dragged control's client coordinates, taken at mouse down.
        /// </summary>
        private Point _Location = new Point();
        /// <summary>
        /// Location of the moved control, or of the parent if one was given, when the drag began;
        /// UndoMove restores it.
        /// </summary>
        private Point _InitLocation = new Point();
        private Cursor _PreviousCursor = Cursors.Default;
        #endregion
        public MoveControl()
        {
            this.GridSize = new Size(0, 0);
            this.MoveRectangle = Rectangle.Empty;
        }
        /// <summary>
        /// When pParentControl is given, mouse input still comes from pControl but the parent is
        /// what moves.
        /// </summary>
        public void Start(Control pControl, Control pParentControl = null)
        {
            _Control = pControl;

            _PreviousCursor = _Control.Cursor;
            _Control.Cursor = Cursors.SizeAll;

            // attach events to the control
            _Control.MouseDown += new MouseEventHandler(OnMouseDown);
            _Control.MouseUp += new MouseEventHandler(OnMouseUp);
            _Control.MouseMove += new MouseEventHandler(OnMouseMove);
            _Control.KeyDown += new KeyEventHandler(OnKeyDown);

            _ParentControl = pParentControl;
        }
        /// <summary>
        /// Removing a freshly created delegate works because delegates compare equal by target and
        /// method.
        /// </summary>
        public void Stop()
        {
            if (_Control != null)
            {
                _Control.Cursor = _PreviousCursor;

                // dettach events from the control                
                _Control.MouseDown -= new MouseEventHandler(OnMouseDown);
                _Control.MouseUp -= new MouseEventHandler(OnMouseUp);
                _Control.MouseMove -= new MouseEventHandler(OnMouseMove);
                _Control.KeyDown -= new KeyEventHandler(OnKeyDown);
            }
        }
        public void UndoMove()
        {
            if (_Control != null)
            {
                (_ParentControl ?? _Control).Location = _InitLocation;
            }
        }
        /// <summary>
        /// Needs Start to have run, since _Control is used directly. The flag is cleared first so
        /// later mouse moves are ignored.
        /// </summary>
        public void CancelMove()
        {
            _IsMouseDown = false;

            // if the mouse was captured, release it!
            _Control.Capture = false;

            // undo last move
            UndoMove();
        }
        public Boolean IsMoving
        {
            get
            {
                return _IsMouseDown;
            }
        }

        #region EVENTS
        /// <summary>
        /// Key events reach only the focused control, so Escape cancels only while the dragged
        /// control has focus.
        /// </summary>
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            // cancel the move operation when ESC is pressed
            if (IsMoving && e.KeyCode == Keys.Escape) CancelMove();
        }
        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _IsMouseDown = true;
                _Location = new Point(e.X, e.Y);
                _InitLocation = (_ParentControl ?? _Control).Location;
                // trigger an event
                StartDrag(this, new DragNDropArgs(_Control, _Control.Location));
            }
        }
        /// <summary>
        /// Any button release ends the drag. The args report _Control's location even when the
        /// parent was moved.
        /// </summary>
        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            _IsMouseDown = false;
            // trigger an event
            EndDrop(this, new DragNDropArgs(_Control, _Control.Location));
        }
        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            // moving it around
            if (e.Button == MouseButtons.Left && _IsMouseDown)
            {
                Control _TheControl = _Control;
                if (_ParentControl != null) _TheControl = _ParentControl;

                // Example: Left 100, grabbed at X 10, mouse now at X 25 gives 100 + 15 = 115.
                // After the move the cursor is back at X 10 in client terms, so each step stays
                // relative.
                Point _pState = new Point(_TheControl.Left + (e.Location.X - _Location.X),
                                          _TheControl.Top + (e.Location.Y - _Location.Y));

                // validate location
                ValidateLocationArgs _LocationArgs = new ValidateLocationArgs(new Rectangle(_pState, _TheControl.Size));
                ValidateLocation(this, _LocationArgs);

                if (!_LocationArgs.Cancel)
                {
                    // round to grid location
                    if (GridSize.Width > 0)
                    {
                        // Example: grid 20, X 115 gives 5.75, which rounds to 6, so X becomes 120.
                        // Decimal Math.Round rounds halves to even, so 130 gives 6.5, which rounds
                        // to 6, so X becomes 120. Values already on the grid are left alone.
                        if (Convert.ToDecimal(_LocationArgs.Rectangle.X) % GridSize.Width != 0)
                        {
                            _LocationArgs.Rectangle.X = Convert.ToInt32((Math.Round(Convert.ToDecimal(_LocationArgs.Rectangle.X) / GridSize.Width, 0) * GridSize.Width));
                        }
                    }

                    if (GridSize.Height > 0)
                    {
                        if (Convert.ToDecimal(_LocationArgs.Rectangle.Y) % GridSize.Height != 0)
                        {
                            _LocationArgs.Rectangle.Y = Convert.ToInt32((Math.Round(Convert.ToDecimal(_LocationArgs.Rectangle.Y) / GridSize.Height, 0) * GridSize.Height));
                        }
                    }

                    // validate move always into a certain rectangle
                    if (MoveRectangle != Rectangle.Empty)
                    {
                        // Clamping runs after snapping, so it can leave an edge off the grid. If
                        // the control is wider than MoveRectangle, the right-edge check runs last
                        // and decides X.
                        if (_LocationArgs.Rectangle.X < MoveRectangle.X) _LocationArgs.Rectangle.X = MoveRectangle.X;
                        if (_LocationArgs.Rectangle.Y < MoveRectangle.Y) _LocationArgs.Rectangle.Y = MoveRectangle.Y;
                        if ((_LocationArgs.Rectangle.X + _LocationArgs.Rectangle.Width) > MoveRectangle.Right) _LocationArgs.Rectangle.X = MoveRectangle.Right - _LocationArgs.Rectangle.Width;
                        if ((_LocationArgs.Rectangle.Y + _LocationArgs.Rectangle.Height) > MoveRectangle.Bottom) _LocationArgs.Rectangle.Y = MoveRectangle.Bottom - _LocationArgs.Rectangle.Height;
                    }

                    // move it!
                    _TheControl.Left = _LocationArgs.Rectangle.X;
                    _TheControl.Top = _LocationArgs.Rectangle.Y;
                }
            }
        }
        #endregion
    }
}
