/*
 * Bit flags for left view items, which combine, and a callback taking the combined set.
 */
using System;
namespace PDFCreactiveDoc.Net
{
    [Flags]
    public enum ELeftViewItems
    {
        None = 0,
        Bookmarks = 1 << 0,
        Pages = 1 << 1,
        Layers = 1 << 2
    };

    /// <summary>
    /// Receives the whole flag set, possibly several items or None.
    /// </summary>
    public delegate void OnLeftViewItemsChanged(ELeftViewItems leftViewItems);

}
