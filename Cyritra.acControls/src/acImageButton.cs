using System.Drawing;

namespace Cyritra.acControls
{
    /// <summary>
    /// A button drawn from images: ImageUp at rest, ImageDown while pushed and MouseHoverImage
    /// while the mouse is over it, each falling back to ImageUp. With Transparent set, the pixels
    /// of TransparentColor are left out. With StretchToImageSize set, the button takes the size
    /// of ImageUp.
    /// </summary>
    public class acImageButton : acButton
    {
        private Image fImageUp;
        private Image fImageDown;
        private Image fMouseHoverImage;
        private bool fTransparent;
        private Color fTransparentColor = Color.Empty;
        private bool fStretchToImageSize;

        public Image ImageUp { get { return fImageUp; } set { fImageUp = value; FitToImage(); Invalidate(); } }
        public Image ImageDown { get { return fImageDown; } set { fImageDown = value; Invalidate(); } }
        public Image MouseHoverImage { get { return fMouseHoverImage; } set { fMouseHoverImage = value; Invalidate(); } }
        public bool Transparent { get { return fTransparent; } set { fTransparent = value; Invalidate(); } }
        public Color TransparentColor { get { return fTransparentColor; } set { fTransparentColor = value; Invalidate(); } }
        public bool StretchToImageSize { get { return fStretchToImageSize; } set { fStretchToImageSize = value; FitToImage(); } }

        protected override Image CurrentImage
        {
            get
            {
                if (IsPushed && fImageDown != null) return fImageDown;
                if (IsHover && fMouseHoverImage != null) return fMouseHoverImage;
                return fImageUp;
            }
        }

        protected override Color ImageColorKey { get { return fTransparent ? fTransparentColor : Color.Empty; } }

        private void FitToImage()
        {
            if (fStretchToImageSize && fImageUp != null) Size = fImageUp.Size;
        }
    }
}
