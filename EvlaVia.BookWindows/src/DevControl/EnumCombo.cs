/*
 * A combo box whose items are the member names of an enum type, read and written as typed values.
 * Its text editor is disabled, so the user can only pick a listed name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace EvlaVia.BookWindows.DevControl
{
    public class EnumCombo : ComboBoxEdit
    {
        private System.ComponentModel.IContainer components = null;

        public EnumCombo()
            : base()
        {
            InitializeComponent();
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;            
        }

        /// <summary>
        /// Types that are not enums leave the list empty with nothing selected; otherwise the first
        /// name is selected.
        /// </summary>
        public void LoadEnum<U>()
        {
            Properties.Items.Clear();
            if (typeof(U).IsEnum)
            {
                Properties.Items.AddRange(Enum.GetNames(typeof(U)));                           
            }

            if (Properties.Items.Count > 0)
            {
                this.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Parses the displayed text, so Enum.Parse throws when nothing is selected or the text is
        /// not a member name.
        /// </summary>
        public U GetValue<U>()
        {
            return (U)Enum.Parse(typeof(U), Text);
        }

        public void SetValue<U>(U pValue)
        {
            // Relies on the value's name matching an item loaded by LoadEnum.
            Text = pValue.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
