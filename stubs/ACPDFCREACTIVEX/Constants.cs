// Stand-in for the constants of the PDF editing ActiveX control's interop library (ACPDFCREACTIVEX).
// Only the members the program and the other stand-ins use. The CommandToolConstants values that
// the toolbars' "pdf:NNNNN" tags name keep those numbers.
using System;

namespace ACPDFCREACTIVEX
{
    public enum CommandToolConstants
    {
        acPDFCommandToolSelect = 53501,
        acPDFCommandToolHand = 53502,
        acPDFCommandToolEditCopy = 53516,
        acPDFCommandToolEditCut = 53517,
        acPDFCommandToolEditPaste = 53518,
        acPDFCommandToolEditUndo = 53519,
        acPDFCommandToolEditRedo = 53520,
        acPDFCommandToolPrint = 53530,
        acPDFCommandToolDeletePage = 53546,
        acPDFCommandToolRotateLeft = 53547,
        acPDFCommandToolRotateRight = 53548,
        acPDFCommandToolRotate180 = 53549,
        acPDFCommandToolInsertText = 53600,
        acPDFCommandToolInsertLine,
        acPDFCommandToolInsertFrame,
        acPDFCommandToolInsertRoundedFrame,
        acPDFCommandToolInsertEllipse,
        acPDFCommandToolInsertPolygon,
        acPDFCommandToolInsertFreehand,
        acPDFCommandToolInsertImage,
        acPDFCommandToolInsertNote,
        acPDFCommandToolInsertHighLighter,
        acPDFCommandToolInsertArrow,
        acPDFCommandToolInsertEditbox,
        acPDFCommandToolInsertButton,
        acPDFCommandToolInsertComboBox,
        acPDFCommandToolInsertTable,
        acPDFCommandToolInsertGraph,
        acPDFCommandToolInsertOLE,
        acPDFCommandToolRedactMode = 53650,
        acPDFCommandToolRedactOptions = 53651,
        acPDFCommandToolScan = 53660,
        acPDFCommandToolScanAndOCR = 53661,
        acPDFCommandToolTextBold = 53760,
        acPDFCommandToolTextItalic = 53761,
        acPDFCommandToolTextUnderline = 53762,
        acPDFCommandToolTextLeftAlign = 53763,
        acPDFCommandToolTextCenterAlign = 53764,
        acPDFCommandToolTextRightAlign = 53765,
        acPDFCommandToolTextJustify = 53766,
        acPDFCommandToolFonts = 53768,
        acPDFCommandToolObjectFront = 53769,
        acPDFCommandToolObjectBack = 53770,
        acPDFCommandToolAlignLeft = 53780,
        acPDFCommandToolAlignRight = 53781,
        acPDFCommandToolAlignTop = 53782,
        acPDFCommandToolAlignBottom = 53783,
        acPDFCommandToolAlignVerticalCenter = 53784,
        acPDFCommandToolAlignHorizontalCenter = 53785,
        acPDFCommandToolAlignSameWidth = 53786,
        acPDFCommandToolAlignSameHeight = 53787,
    }

    /// <summary>
    /// Bits shared with the program's EValidateCommandResult.
    /// </summary>
    [Flags]
    public enum CommandToolStatusConstants
    {
        PDFEDIT_COMMANDTOOL_OFF = 0,
        PDFEDIT_COMMANDTOOL_ON = 1,
        PDFEDIT_COMMANDTOOL_PRESSED = 2,
        PDFEDIT_COMMANDTOOL_HIDDEN = 4,
    }

    /// <summary>
    /// The ObjectType attribute of an object holds one of these names.
    /// </summary>
    public enum ObjectTypeConstants
    {
        acObjectTypeCross,
        acObjectTypeLabel,
        acObjectTypeEditLabel,
        acObjectTypeEditFrame,
        acObjectTypeFrame,
        acObjectTypeComment,
        acObjectTypeLine,
        acObjectTypeRoundFrame,
        acObjectTypeEllipse,
        acObjectTypePolygon,
        acObjectTypeFreehand,
        acObjectTypeImage,
        acObjectTypeHighlight,
        acObjectTypeArrow,
        acObjectTypeButton,
        acObjectTypeComboBox,
        acObjectTypeTable,
        acObjectTypeGraph,
        acObjectTypeOLE,
        acObjectTypeSignature,
        acObjectTypePage,
        acObjectTypeDocument,
    }

    public enum ReportStateConstants
    {
        PDFEDIT_REPORTABLE_NONE = 0,
        PDFEDIT_REPORTABLE_NEW_EDIT_MODE = 1,
    }

    public enum ReportViewConstants
    {
        VIEW_SINGLE_PAGE = 0,
        VIEW_CONTINUOUS = 1,
        VIEW_FACING = 2,
        VIEW_CONTINUOUS_FACING = 3,
    }

    public enum acScaleConstants
    {
        acScaleNone = 0,
        acScaleFitPage = 1,
        acScaleFitWidth = 2,
    }

    public enum acRefreshEventReasons
    {
        acRefreshDocByUI = 1,
    }

    public enum acXPSExportOptions
    {
        acXPSExportNoOptions = 0,
    }

    public enum FileSaveOptionConstants
    {
        acFileSaveDefault = 0,
    }

    /// <summary>
    /// One page layout (multiple pages is zero) plus the vector graphics bit.
    /// </summary>
    [Flags]
    public enum acHtmlExportOptions
    {
        acHtmlMultiplePageFlow = 0,
        acHtmlSinglePageFlow = 1,
        acHtmlSeparateLayers = 2,
        acHtmlVectorGraphics = 4,
    }

    /// <summary>
    /// Single sheet is zero, so the multiple sheet bit replaces it when combined.
    /// </summary>
    [Flags]
    public enum acExcelExportOptions
    {
        acExcelWorkbookTypeSingleSheet = 0,
        acExcelWorkbookTypeMultipleSheet = 1,
        acExcelSheetSeparatorUsingReturnChar = 2,
    }

    /// <summary>
    /// Flowing rich text is zero; plain text (.txt) and kept page layout are bits.
    /// </summary>
    [Flags]
    public enum acRtfExportOptions
    {
        acRtfExportFlowingText = 0,
        acRtfExportPlainText = 1,
        acRtfExportKeepLayout = 2,
    }
}
