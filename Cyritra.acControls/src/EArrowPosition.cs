using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Cyritra.acControls
{
    /// <summary>
    /// This defines the possible value for the position of the arrows which
    /// will be show on a ppage to indicate if there are hidden elements to the
    /// left, to the right, or above the paper.
    /// </summary>
    public enum EArrowPosition
    {
	    /// <summary>
	    /// Values are implicit from zero, so reordering members changes their numbers.
	    /// </summary>
	    Left,
	    Right,
	    Up,
	    /// <summary>
	    /// Arrow for elements hidden below the paper.
	    /// </summary>
	    Down,
	    /// <summary>
	    /// No arrow is shown at all.
	    /// </summary>
	    Hidden
    }
}
