/*
 * Draws a vertically flipped image of another control, the same size and directly beneath it in
 * the same parent. Moves, resizes and reparenting of the source all run Control_Changed, which
 * places the copy again and repaints it. Each paint renders the source into a new bitmap, flips it
 * top to bottom and draws it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps
{
    /// <summary>
    /// An upside-down copy of a control, shown just below it in the same parent. It follows the
    /// control's moves and resizes; Dispose removes it.
    /// </summary>
    class Mirror : Control
    {
        private readonly Control _control;

        public Mirror(Control control)
        {
            _control = control;
            // Double buffering keeps the copy from flickering, since every paint redraws all of
            // it.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            _control.LocationChanged += Control_Changed;
            _control.SizeChanged += Control_Changed;
            _control.ParentChanged += Control_Changed;
            // Run once here so the copy is placed before the source first moves.
            Control_Changed(_control, EventArgs.Empty);
        }

        private void Control_Changed(object sender, EventArgs e)
        {
            Parent = _control.Parent;
            Bounds = new Rectangle(_control.Left, _control.Bottom, _control.Width, _control.Height);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // A zero-sized Bitmap cannot be created, so a source with no width or height draws
            // nothing.
            if (_control.Width <= 0 || _control.Height <= 0)
                return;
            using (var bmp = new Bitmap(_control.Width, _control.Height))
            {
                _control.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
                bmp.RotateFlip(RotateFlipType.RotateNoneFlipY);
                e.Graphics.DrawImage(bmp, 0, 0);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _control.LocationChanged -= Control_Changed;
                _control.SizeChanged -= Control_Changed;
                _control.ParentChanged -= Control_Changed;
            }
            base.Dispose(disposing);
        }
    }
}
