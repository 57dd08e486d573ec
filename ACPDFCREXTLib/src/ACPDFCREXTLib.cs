/*
 * Declares one parameterless, void-returning delegate type for handling an event.
 */
namespace ACPDFCREXTLib
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// ComVisible(false) keeps this delegate hidden from COM clients.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IacBookmarkCtrlEvents_DoubleClickEventHandler();
}
