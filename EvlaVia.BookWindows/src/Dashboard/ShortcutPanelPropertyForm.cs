/*
 * Dialog that shows a shortcut panel's small and large images in an icon control filling the main
 * panel. A caller loads a panel's images, can toggle the large image, and reads the control's
 * current images back afterwards.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace EvlaVia.BookWindows.Dashboard
{
    public class ShortcutPanelPropertyForm : EvlaVia.BookWindows.Base.BaseNormalForm
    {
        private ShortcutItemIconControl aShortcutIcon;
        private IContainer components = null;

        public ShortcutPanelPropertyForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies the panel's images into the icon control but keeps no reference to pPanel, so
        /// results come back only through GetSmallImage and GetLargeImage.
        /// </summary>
        public void LoadShortcutPanel(ShortcutPanel pPanel)
        {
            aShortcutIcon.Image = pPanel.Image;
            aShortcutIcon.LargeImage = pPanel.LargeImage;
        }

        public void SetLargeImageVisible(bool pVisible)
        {
            aShortcutIcon.SetLargeImageVisible(pVisible);
        }

        public Image GetSmallImage()
        {
            return aShortcutIcon.Image;
        }

        public Image GetLargeImage()
        {
            return aShortcutIcon.LargeImage;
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
            this.aShortcutIcon = new EvlaVia.BookWindows.Dashboard.ShortcutItemIconControl();
            ((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).BeginInit();
            this.aMainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // aMainPanel
            // 
            this.aMainPanel.Controls.Add(this.aShortcutIcon);
            this.aMainPanel.Size = new System.Drawing.Size(366, 337);
            // 
            // aShortcutIcon
            // 
            this.aShortcutIcon.BufferCommandCollection = null;
            this.aShortcutIcon.BufferCommandMode = false;
            this.aShortcutIcon.Caption = null;
            this.aShortcutIcon.DefaultImage = null;
            this.aShortcutIcon.DefaultLargeImage = null;
            this.aShortcutIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aShortcutIcon.FilterInfo = EvlaVia.BookCore.Book.FilterType.None;
            this.aShortcutIcon.FormKey = null;
            this.aShortcutIcon.Image = null;
            this.aShortcutIcon.InfoText = null;
            this.aShortcutIcon.IsLoading = false;
            this.aShortcutIcon.LargeImage = null;
            this.aShortcutIcon.Location = new System.Drawing.Point(0, 0);
            this.aShortcutIcon.Name = "aShortcutIcon";
            this.aShortcutIcon.OwnerForm = null;
            this.aShortcutIcon.PathText = null;
            this.aShortcutIcon.Size = new System.Drawing.Size(366, 337);
            this.aShortcutIcon.StatusText = null;
            this.aShortcutIcon.TabIndex = 0;
            this.aShortcutIcon.TitleText = null;
            // 
            // ShortcutPanelPropertyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButtonVisible = true;
            this.ClientSize = new System.Drawing.Size(366, 377);
            this.CommandPanelVisible = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShortcutPanelPropertyForm";
            this.SaveButtonVisible = true;
            this.Text = "Shortcut Panel Icon";
            ((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).EndInit();
            this.aMainPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
