/*
 * A base UserControl whose InitializeComponent builds one fill-docked DevExpress LayoutControl
 * with a borderless root group, plus a 16x16 and a 32x32 image list loaded from resources. When
 * the control loads, each layout item that hosts a DevExpress editor gets a pale yellow background
 * and blue text while focused, and selects all its content on entry. DisposeImage disposes the
 * images of both lists, skipping bitmaps held in the shared static caches, and then disposes the
 * lists. The finalizer calls DisposeImage as well.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using EvlaVia.BookWindows.Utils;

namespace EvlaVia.BookWindows.Base {
    /// <summary>
    /// Layout design base class on UserControl 
    /// </summary>
	public class LayoutUserControl : System.Windows.Forms.UserControl {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Derived or same-assembly code adds its editors here; OnLoad styles only the items of
        /// this control.
        /// </summary>
        protected internal DevExpress.XtraLayout.LayoutControl aLayout;
        protected internal DevExpress.XtraLayout.LayoutControlGroup aLayoutGroup;
        protected internal SmallResourcesImageList SmallResourcesImageList;
        protected internal LargeResourcesImageList LargeResourcesImageList;

        /// <summary>
        /// The window state the control is laid out for (set by the designers of its hosts).
        /// </summary>
        public FormWindowState FormWindowState { get; set; }
		
		/// <summary>
		/// Only the components container is released here; the image lists were created with it,
		/// while their bitmaps are handled by DisposeImage.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null) {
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
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LayoutUserControl));
            
            this.aLayout = new DevExpress.XtraLayout.LayoutControl();
            this.aLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.SmallResourcesImageList = new EvlaVia.BookWindows.Utils.SmallResourcesImageList(this.components);
            this.LargeResourcesImageList = new EvlaVia.BookWindows.Utils.LargeResourcesImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).BeginInit();
            this.SuspendLayout();
            // 
            // aLayout
            // 
            this.aLayout.AllowCustomizationMenu = false;
            this.aLayout.Appearance.DisabledLayoutGroupCaption.ForeColor = System.Drawing.SystemColors.GrayText;
            this.aLayout.Appearance.DisabledLayoutGroupCaption.Options.UseForeColor = true;
            this.aLayout.Appearance.DisabledLayoutItem.ForeColor = System.Drawing.SystemColors.GrayText;
            this.aLayout.Appearance.DisabledLayoutItem.Options.UseForeColor = true;
            this.aLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aLayout.Location = new System.Drawing.Point(3, 3);
            this.aLayout.Name = "aLayout";
            this.aLayout.OptionsFocus.AllowFocusGroups = false;
            this.aLayout.OptionsFocus.AllowFocusTabbedGroups = false;
            this.aLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AutoSize;
            this.aLayout.Root = this.aLayoutGroup;
            this.aLayout.Size = new System.Drawing.Size(345, 254);
            this.aLayout.TabIndex = 0;
            this.aLayout.Text = "layoutControl1";
            // 
            // aLayoutGroup
            // 
            this.aLayoutGroup.CustomizationFormText = "aLayoutGroup";
            this.aLayoutGroup.GroupBordersVisible = false;
            this.aLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.aLayoutGroup.Name = "aLayoutGroup";
            this.aLayoutGroup.Size = new System.Drawing.Size(345, 254);
            this.aLayoutGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.aLayoutGroup.Text = "Main Group";
            this.aLayoutGroup.TextVisible = false;
            // 
            // SmallResourcesImageList
            // 
            this.SmallResourcesImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.SmallResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallResourcesImageList.ImageStream")));
            this.SmallResourcesImageList.SizeType = EvlaVia.BookWindows.Utils.ResourcesImageList.ImageSizeType.Small;
            this.SmallResourcesImageList.TransparentColor = System.Drawing.Color.Empty;
            // 
            // LargeResourcesImageList
            // 
            this.LargeResourcesImageList.ImageSize = new System.Drawing.Size(32, 32);
            this.LargeResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeResourcesImageList.ImageStream")));
            this.LargeResourcesImageList.SizeType = EvlaVia.BookWindows.Utils.ResourcesImageList.ImageSizeType.Large;
            this.LargeResourcesImageList.TransparentColor = System.Drawing.Color.Empty;
            // 
            // LayoutUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.aLayout);
            this.Name = "LayoutUserControl";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(351, 260);
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Constructor
        /// </summary>
		public LayoutUserControl() {
			InitializeComponent();
		}

        /// <summary>
        /// Finalizer
        /// </summary>
        ~LayoutUserControl()
        {
            DisposeImage();
        }

        #region Public method

        /// <summary>
        /// release resource
        /// </summary>
        public void DisposeImage()
        {
            // A bitmap found in either static cache is skipped, because other lists still use it
            // and disposing it would break them.
            foreach (Image image in LargeResourcesImageList.Images)
            {
                // Bitmaps owned by the shared caches stay alive for the other lists.
                if (!ResourcesImageList.StaticImageListLarge.ContainsValue(image as Bitmap) && !ResourcesImageList.StaticImageListSmall.ContainsValue(image as Bitmap))
                    image.Dispose();
            }
            LargeResourcesImageList.Dispose();

            foreach (Image image in SmallResourcesImageList.Images)
            {
                // Bitmaps owned by the shared caches stay alive for the other lists.
                if (!ResourcesImageList.StaticImageListLarge.ContainsValue(image as Bitmap) && !ResourcesImageList.StaticImageListSmall.ContainsValue(image as Bitmap))
                    image.Dispose();
            }
            SmallResourcesImageList.Dispose();
        }

        #endregion

        #region Override method

        /// <summary>
        /// Runs after derived constructors have added their items, so the scan sees the finished
        /// layout.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            foreach (BaseLayoutItem item in aLayout.Items)
            {
                if (item is LayoutControlItem)
                {
                    LayoutControlItem layoutControlItem = item as LayoutControlItem;
                    if (layoutControlItem.Control is DevExpress.XtraEditors.BaseEdit)
                    {
                        DevExpress.XtraEditors.BaseEdit baseEdit = layoutControlItem.Control as DevExpress.XtraEditors.BaseEdit;
                        // This colour and the blue text apply only while the editor has focus.
                        baseEdit.Properties.AppearanceFocused.BackColor = Color.FromArgb(255, 255, 192);
                        baseEdit.Properties.AppearanceFocused.ForeColor = Color.Blue;

                        layoutControlItem.Control.Enter +=new EventHandler(OnControlEnter);
                    }
                }
            }
        }
        #endregion

        #region Control Events

        private void OnControlEnter(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.BaseEdit baseEdit = sender as DevExpress.XtraEditors.BaseEdit;
            if (baseEdit != null)
            {
                // Selecting everything on entry lets typing replace the current value.
                baseEdit.SelectAll();
            }
        }

        #endregion
    }
}
