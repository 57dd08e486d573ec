using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cyritra.acControls
{
    /// <summary>
    /// A toolbar button with a drop-down arrow at ArrowPosition (None hides it). A click opens its
    /// ContextMenuStrip just under the button, after the Click handlers have run.
    /// NonTransImageLeftPadding and NonTransImageTopPadding shift the icon from its place.
    /// </summary>
    public class acToolbarButton : acTransparentImageButton
    {
        private Color fArrowColor = Color.Empty;
        private Padding fArrowPadding;
        private EItemAlign fArrowPosition = EItemAlign.None;
        private int fArrowSize = 1;
        private int fNonTransImageLeftPadding;
        private int fNonTransImageTopPadding;

        public Color ArrowColor { get { return fArrowColor; } set { fArrowColor = value; Invalidate(); } }
        public Padding ArrowPadding { get { return fArrowPadding; } set { fArrowPadding = value; Invalidate(); } }
        public EItemAlign ArrowPosition { get { return fArrowPosition; } set { fArrowPosition = value; Invalidate(); } }
        /// <summary>
        /// Scale of the arrow: 1 draws a triangle 7 pixels wide and 4 high.
        /// </summary>
        public int ArrowSize { get { return fArrowSize; } set { fArrowSize = value; Invalidate(); } }
        public int NonTransImageLeftPadding { get { return fNonTransImageLeftPadding; } set { fNonTransImageLeftPadding = value; Invalidate(); } }
        public int NonTransImageTopPadding { get { return fNonTransImageTopPadding; } set { fNonTransImageTopPadding = value; Invalidate(); } }

        protected override Point ImageOffset { get { return new Point(fNonTransImageLeftPadding, fNonTransImageTopPadding); } }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Enabled && ContextMenuStrip != null)
            {
                ContextMenuStrip.Show(this, new Point(0, Height));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (fArrowPosition == EItemAlign.None || fArrowSize <= 0) return;

            Size lSize = new Size(6 * fArrowSize + 1, 3 * fArrowSize + 1);
            Rectangle lRect = AlignItem(lSize, Deflate(ClientRectangle, fArrowPadding), Rectangle.Empty, fArrowPosition);
            Point[] lPoints = { new Point(lRect.Left, lRect.Top), new Point(lRect.Right, lRect.Top), new Point(lRect.Left + lSize.Width / 2, lRect.Bottom) };
            using (SolidBrush lBrush = new SolidBrush(Enabled ? fArrowColor : acColorConstants.DISABLE_TEXT_COLOR))
            {
                e.Graphics.FillPolygon(lBrush, lPoints);
            }
        }
    }
}
