/*
 * A borderless, topmost form that shows a header caption, a bold title, a description trimmed with
 * a path ellipsis, a marquee bar and a Cancel button. ShowProgress opens it without blocking, with
 * the marquee and Cancel hidden. Clicking Cancel raises CancelClicked; the box closes with
 * DialogResult.Cancel unless a handler clears the Cancel flag.
 */
using System;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Utils
{
    public partial class ProgressBox : Base.BaseForm
    {
        /// <summary>
        /// Starts with an empty delegate, so aCancel_Click can invoke it without a null check.
        /// </summary>
        public event EventHandler<CancelClickedArgs> CancelClicked = new EventHandler<CancelClickedArgs>(delegate { });

        public ProgressBox()
        {
            InitializeComponent();
        }

        #region Public Properties

        /// <summary>
        /// Sets the header text of the group panel that fills the form.
        /// </summary>
        public String Caption
        {
            set { aMainGroupPanel.Text = value; }
            get { return aMainGroupPanel.Text; }
        }

        public String Title
        {
            set { aTitle.Text = value; }
            get { return aTitle.Text; }
        }

        public String Description
        {
            set { aDescription.Text = value; }
            get { return aDescription.Text; }
        }

        public Boolean ProgressMarqueeVisible
        {
            set { aProgressMarquee.Visible = value; }
            get { return aProgressMarquee.Visible; }
        }

        public Boolean CancelVisible
        {
            set { aCancel.Visible = value; }
            get { return aCancel.Visible; }
        }

        #endregion

        #region Events

        private void aCancel_Click(object sender, EventArgs e)
        {
            // Cancel starts as true, so the box closes unless a handler sets it to false. All
            // handlers share this one object, so the last handler to set the flag decides.
            CancelClickedArgs aArgs = new CancelClickedArgs(true);
            CancelClicked.Invoke(this, aArgs);
            if (aArgs.Cancel)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        #endregion

        #region Public Funciton

        public static ProgressBox ShowProgress(Form pParent, String pTitle, String pDescription)
        {
            ProgressBox aProgress = new ProgressBox();
            aProgress.Title = pTitle;
            aProgress.CancelVisible = false;
            aProgress.ProgressMarqueeVisible = false;
            aProgress.Description = pDescription;
            // Show returns at once and makes pParent the owner. Refresh paints the box now, so it
            // is drawn even if the caller then keeps the UI thread busy.
            aProgress.Show(pParent);
            aProgress.Refresh();
            return aProgress;

        }

        #endregion

        #region Class Definition

        public class CancelClickedArgs : EventArgs
        {
            /// <summary>
            /// Handlers set this to false to keep the box open.
            /// </summary>
            public Boolean Cancel;

            public CancelClickedArgs(Boolean pCancel)
            {
                Cancel = pCancel;
            }
        }


        #endregion
    }
}
