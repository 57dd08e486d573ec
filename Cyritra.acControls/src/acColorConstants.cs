using System.Drawing;

namespace Cyritra.acControls
{
    /// <summary>
    /// The colours of the dark theme, from the lightest grey to black_light (#343A41, the
    /// background of the document toolbar and the main form). Applications derive from this class
    /// to name the colours after the places they paint.
    /// </summary>
    public class acColorConstants
    {
        public static Color light = Color.FromArgb(0x6E, 0x77, 0x81);
        public static Color medium = Color.FromArgb(0x54, 0x5C, 0x65);
        public static Color dark = Color.FromArgb(0x40, 0x47, 0x4F);
        public static Color black_light = Color.FromArgb(0x34, 0x3A, 0x41);
        /// <summary>
        /// Separator lines drawn on dark and black_light.
        /// </summary>
        public static Color light_line = Color.FromArgb(0x5F, 0x67, 0x70);
        /// <summary>
        /// Text of disabled items, readable on every colour above.
        /// </summary>
        public static Color DISABLE_TEXT_COLOR = Color.FromArgb(0x8C, 0x93, 0x9B);
    }
}
