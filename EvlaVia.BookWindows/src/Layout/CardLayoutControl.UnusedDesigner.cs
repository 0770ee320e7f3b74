/*
 * Designer part of CardLayoutControl. InitializeComponent sets text options on layoutControl1,
 * sizes the control and its layout to 810 by 537 and names three layout items, all between paired
 * BeginInit/EndInit and Suspend/Resume calls. Dispose releases components when disposing.
 */
namespace EvlaVia.BookWindows.Layout
{
    partial class CardLayoutControl
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControlItem8 = new EvlaVia.BookWindows.Base.BaseLayoutItem();
            this.layoutControlItem10 = new EvlaVia.BookWindows.Base.BaseLayoutItem();
            this.layoutControlItem15 = new EvlaVia.BookWindows.Base.BaseLayoutItem();
            this.layoutControl1.BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Appearance.Control.Options.UseTextOptions = true;
            this.layoutControl1.Appearance.Disabled.Options.UseTextOptions = true;
            this.layoutControl1.Appearance.Hovered.Options.UseTextOptions = true;
            this.layoutControl1.Appearance.Pressed.Options.UseTextOptions = true;
            this.layoutControl1.Appearance.ReadOnly.Options.UseTextOptions = true;
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-3167, 177, 650, 400);
            // 
            // layout
            // 
            this.layout.Size = new System.Drawing.Size(810, 537);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Name = "layoutControlItem8";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Name = "layoutControlItem10";
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Name = "layoutControlItem15";
            // 
            // CardLayoutControl
            // 
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Size = new System.Drawing.Size(810, 537);
            this.layoutControl1.EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.layoutControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
