using System.Drawing;
using System.Windows.Forms;

namespace Cyritra.acControls
{
    /// <summary>
    /// A toolbar button that draws TransparentIcon over a background of its state: DownStateColor
    /// while pushed, HoverStateColor while the mouse is over it, UpStateColor otherwise. A fully
    /// transparent HoverStateColor means no hover highlight.
    /// </summary>
    public class acTransparentImageButton : acButton
    {
        private Image fTransparentIcon;
        private Color fUpStateColor = SystemColors.ControlDark;
        private Color fHoverStateColor = Color.Transparent;
        private Color fDownStateColor = SystemColors.Control;

        public Image TransparentIcon { get { return fTransparentIcon; } set { fTransparentIcon = value; Invalidate(); } }
        public Color UpStateColor { get { return fUpStateColor; } set { fUpStateColor = value; Invalidate(); } }
        public Color HoverStateColor { get { return fHoverStateColor; } set { fHoverStateColor = value; Invalidate(); } }
        public Color DownStateColor { get { return fDownStateColor; } set { fDownStateColor = value; Invalidate(); } }

        protected override Image CurrentImage { get { return fTransparentIcon; } }

        /// <summary>
        /// A state colour that is not opaque lets BackColor and BackgroundImage show through.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Color lColor = IsPushed ? fDownStateColor : (IsHover && fHoverStateColor.A > 0) ? fHoverStateColor : fUpStateColor;
            if (lColor.A < 255) base.OnPaintBackground(e);
            using (SolidBrush lBrush = new SolidBrush(lColor))
            {
                e.Graphics.FillRectangle(lBrush, ClientRectangle);
            }
        }
    }
}
