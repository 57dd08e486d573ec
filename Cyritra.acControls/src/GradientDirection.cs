namespace Cyritra.acControls
{
    /// <summary>
    /// Direction in which acGradientPanel blends Color1 into Color2.
    /// </summary>
    public enum GradientDirection
    {
        /// <summary>
        /// Color1 on the left, Color2 on the right.
        /// </summary>
        Horizontal,
        /// <summary>
        /// Color1 at the top, Color2 at the bottom.
        /// </summary>
        Vertical
    }
}
