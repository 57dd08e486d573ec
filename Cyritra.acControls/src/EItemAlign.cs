namespace Cyritra.acControls
{
    /// <summary>
    /// Where a button places its image, its text or its drop-down arrow. The Image values place the
    /// text on the image itself, and fall back to the button's area when there is no image.
    /// </summary>
    public enum EItemAlign
    {
        /// <summary>
        /// The item is not drawn at all.
        /// </summary>
        None,
        TopLeft,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        BottomCenter,
        /// <summary>
        /// Same as MiddleCenter.
        /// </summary>
        Center,
        /// <summary>
        /// Same as MiddleRight.
        /// </summary>
        Right,
        /// <summary>
        /// Same as BottomCenter.
        /// </summary>
        Bottom,
        /// <summary>
        /// Centered on the image.
        /// </summary>
        ImageCenter,
        /// <summary>
        /// Just outside the top right corner of the image.
        /// </summary>
        ImageTopRight
    }
}
