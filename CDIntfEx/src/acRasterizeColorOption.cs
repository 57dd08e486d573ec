/*
 * Lists rasterizing color modes numbered from one, so default zero names none.
 */
namespace CDIntfEx
{
    public enum acRasterizeColorOption
    {
        acColorOptionBW         = 1,
        acColorOptionGray       = 2,
        acColorOptionRGB        = 3,
    }
}
