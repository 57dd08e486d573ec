using System.Drawing;

namespace Cyritra.acControls
{
    /// <summary>
    /// A control that can hand out a picture of itself, or null when it has none.
    /// </summary>
    public interface IHasImage
    {
        Image Image { get; }
    }
}
