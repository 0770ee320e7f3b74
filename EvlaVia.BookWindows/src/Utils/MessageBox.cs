/*
 * Shows a modal dialog with a message, an icon and a set of buttons chosen by message type, plus
 * an optional read-only details pane that the More button toggles. Setting Type calls
 * RefreshLayout, which picks the system icon, decides which of the Ok, Done and Cancel buttons
 * show and act as accept or cancel, focuses one of them and sizes the client area to the layout
 * root. ShowMessage builds a dialog, sets its text and type and shows it modally. The Shown
 * handler runs RefreshLayout again, so focus and sizing are applied once the form is on screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace EvlaVia.BookWindows.Utils
{
    public partial class MessageBox : DevExpress.XtraEditors.XtraForm
    {
        #region var
        
        /// <summary>
        /// Held beside the memo's text so the getter returns exactly what was last set.
        /// </summary>
        string _MessageDetails = "";
        Common.MessageType _Type;
        /// <summary>
        /// For Question, 0 focuses Ok and 1 focuses Cancel; RefreshLayout focuses neither for any
        /// other value and ignores this field for the other types.
        /// </summary>
        int _DefaultButtonIndex;

        #endregion // var

        #region instance
                
        public MessageBox()
        {
            InitializeComponent();
        }

        #endregion // instance

        #region properties

        public bool ShowMore
        {
            get { return aMore.Visible; }
            set { aMore.Visible = value; }

        }

        public string MessageDetails
        {
            get { return _MessageDetails; }
            set
            {
                _MessageDetails = value;
                aMessageDetails.Text = value;
            }
        }

        public int DefaultButtonIndex
        {
            get { return _DefaultButtonIndex; }
            set { _DefaultButtonIndex = value; }

        }

        public Common.MessageType Type
        {
            get { return _Type; }
            set 
            {
                _Type = value;
                // Re-lays out at once, so icon and buttons follow the type even before the form is
                // shown.
                RefreshLayout();
            }

        }

        public string Message
        {
            get { return aMessage.Text; }
            set { aMessage.Text = value; }
        }

        #endregion // properties

        #region static      

        /// <summary>
        /// Returns OK from Ok or Done and Cancel from Cancel, since those are the buttons'
        /// DialogResult values.
        /// </summary>
        public static DialogResult ShowMessage(string pMessage, Common.MessageType pType)
        {
            MessageBox lMessage = new MessageBox();
            lMessage.Message = pMessage;
            lMessage.Type = pType;
            lMessage.RefreshLayout();
            return lMessage.ShowDialog();
        }

        #endregion // static

        #region private

        private void MessageBox_Shown(object sender, EventArgs e)
        {
             RefreshLayout();
        }

        public void RefreshLayout()
        {
            // A value not listed here leaves the icon empty and keeps the designer's accept and
            // cancel buttons, while the visibility lines below still show Done.
            switch (_Type)
            {
                case Common.MessageType.Information:
                    aIcon.Image = SystemIcons.Information.ToBitmap();
                    this.AcceptButton = aDone;
                    this.CancelButton = null;
                    break;
                case Common.MessageType.Alert:
                    aIcon.Image = SystemIcons.Warning.ToBitmap();         
                    this.AcceptButton = aDone;
                    this.CancelButton = null;                    
                    break;
                case Common.MessageType.Question:
                    aIcon.Image = SystemIcons.Question.ToBitmap();
                    this.AcceptButton = aOk;
                    this.CancelButton = aCancel;                    
                    break;
            }

            aDone.Visible = _Type != Common.MessageType.Question;
            aOk.Visible = _Type == Common.MessageType.Question;
            aCancel.Visible = _Type == Common.MessageType.Question;

            // Reset on every refresh so each visible button can take focus and sits in the tab
            // order.
            aOk.AllowFocus = true;
            aDone.AllowFocus = true;
            aCancel.AllowFocus = true;

            aOk.TabStop = true;
            aDone.TabStop = true;
            aCancel.TabStop = true;

            if (_Type == Common.MessageType.Question)
            {
                if (aOk.Visible && this.DefaultButtonIndex == 0)
                {
                    aOk.Focus();
                }
                if (aCancel.Visible && this.DefaultButtonIndex == 1)
                {
                    aCancel.Focus();
                }
            }
            else
                if (aDone.Visible)
                {
                    aDone.Focus();
                }

            // Height is capped at 300: a root of 344x420 gives a client of 344x300, and 344x168 is
            // used as is.
            if (aMainGroup.Bounds.Size.Height > 300)
                ClientSize = new Size(aMainGroup.Bounds.Size.Width, 300);
            else
                ClientSize = aMainGroup.Bounds.Size;
        }

        #endregion // private

        private void aMore_Click(object sender, EventArgs e)
        {
            // The details item starts among the layout's hidden items, so the first click inserts
            // it below the button panel and sets the height to 300, and the next click hides it
            // and sets the height to 200.
            if (aItemMessageDetails.IsHidden)
            {
                aMainGroup.AddItem(aItemMessageDetails, aItemButtonPanel, DevExpress.XtraLayout.Utils.InsertType.Bottom);
                aItemMessageDetails.Visibility = LayoutVisibility.Always;
                this.Height = 300;
            }
            else
            {
                aMainLayout.HideItem(aItemMessageDetails);
                Height = 200;
            }
        }
    }
}
