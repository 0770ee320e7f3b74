using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Layout
{
    partial class DragItem
    {
        private IContainer components = (IContainer) null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Appearance.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Cursor = Cursors.Hand;
            this.DoubleBuffered = true;
            this.Name = "DragItem";
            this.Padding = new Padding(3, 0, 0, 0);
            this.Size = new Size(132, 102);
            this.LocationChanged += new EventHandler(DragItem_LocationChanged);
            this.MouseLeave += new EventHandler(DragItemExtra_MouseLeave);
            this.Paint += new PaintEventHandler(DragItemExtra_Paint);
            this.Click += new EventHandler(DragItemExtra_Click);
            this.MouseMove += new MouseEventHandler(DragItemExtra_MouseMove);
            this.MouseDown += new MouseEventHandler(DragItemExtra_MouseDown);
            this.MouseUp += new MouseEventHandler(DragItemExtra_MouseUp);
            this.MouseEnter += new EventHandler(DragItemExtra_MouseEnter);
            this.ResumeLayout(false);
        }
    }
}
