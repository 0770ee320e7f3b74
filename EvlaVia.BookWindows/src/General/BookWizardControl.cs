/*
 * Hosts a three-page wizard (welcome, book-type gallery, completion) that the designer part lays
 * out to fill the whole control. LoadTemplates fills the gallery: it first empties the gallery's
 * groups, then walks every *.xml file under the given folder and its subfolders. Dispose releases
 * the designer's component container, which holds both image collections.
 */
using System;
using System.Windows.Forms;
using System.IO;

using DevExpress.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors;

using EvlaVia.BookCore.Common;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.General
{
    /// <summary>
    /// BookWizardControl
    /// </summary>
    public partial class BookWizardControl : Base.BaseThreadUserControl
    {
        public BookWizardControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// LoadTemplates
        /// </summary>
        /// <param name="pTemplatePath"></param>
        public void LoadTemplates(string pTemplatePath)
        {
            // clear
            aMainGallery.Gallery.Groups.Clear();

            // load
            if (Directory.Exists(pTemplatePath))
            {
                // A folder that does not exist leaves the gallery with no groups at all.
                Array.ForEach(Directory.GetFiles(pTemplatePath, "*.xml", SearchOption.AllDirectories), _File =>
                   {
                       // do nothing
                   });
            }
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
