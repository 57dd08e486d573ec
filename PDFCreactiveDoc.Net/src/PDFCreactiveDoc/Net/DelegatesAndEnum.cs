/*
 * Shared vocabulary for the viewer/editor layer: enums for side panes, insert modes, command
 * state, insertable objects, editor modes, rotation, OCR commands and PDF/A level. It also holds
 * string command identifiers and the delegate signatures used for UI and document events. It holds
 * no logic, only values and signatures, so changing a number or a constant string changes what the
 * code using it sees.
 */
using System;
using ACPDFCREXTLib;
using ACPDFCREACTIVEX;
namespace PDFCreactiveDoc.Net
{
    public enum EStandardPlugins
    {
        None = 0,
        Bookmarks = 1,
        Thumbnails = 2,
        Layers = 3
    }
    public enum EInsertButtonMode
    {
        None = 0,

        /// <summary>
        /// Numbering here is Checkbox 1, Button 2, RadioButton 3, which does not match the order or
        /// values of the same names in EInsertableObject (12, 14, 13), so the two enums cannot be
        /// cast into each other.
        /// </summary>
        Checkbox,
        Button,
        RadioButton
    }
    /// <summary>
    /// Enabled, Pressed and Hidden are separate bits and may be combined, e.g. Enabled | Pressed
    /// gives 3; Unknown and Disabled both mean no bits set and cannot be told apart.
    /// </summary>
    [Flags]
    public enum EValidateCommandResult
    {
        Unknown = 0,

        Disabled = 0,
        Enabled = 1,
        Pressed = 2,
        Hidden = 4
    }
    public enum EInsertableObject
    {
        Label = 0,
        Line,
        Frame,
        RoundFrame,
        Ellipse,
        Polygon,
        Freehand,
        Image,
        Note,
        Highlighter,
        Arrow,
        Field,
        Checkbox,
        RadioButton,
        Button,
        
        Selection,
        Table
    }
    
    public enum EPDFCreatorMode
    {
        NotInitialized = 0,

        /// <summary>
        /// view only mode
        /// </summary>
        ViewOnly,
        /// <summary>
        /// text touchup mode
        /// </summary>
        TextTouchUp,

        Select,

        Insert,
        Redact
    }
    public enum ERotation
    {
        RotationLeft,
        Rotation180,
        RotationRight
    }

    public enum PluginOCRCmds
    {
        PageOnly = 1,
       
        ScanThenOCR = 3,
         

    }

    public enum PDFAType
    {
        PDFA1a,
        PDFA1b
    }

    public struct SApplicationCommands
    {
        /// <summary>
        /// Each constant's value equals its own name, so a command can travel as a plain string and
        /// still match by name.
        /// </summary>
        public const string PDFCommandDisabledOnlyWithReadOnlyLicense = "PDFCommandDisabledOnlyWithReadOnlyLicense";
        public const string NewDocument = "NewDocument";
        public const string OpenDocument = "OpenDocument";
        public const string SaveDocument = "SaveDocument";
        public const string SaveDocumentAs = "SaveDocumentAs";
        public const string SaveToPDFA1a = "SaveToPDFA1a";
        public const string SaveToPDFA1b = "SaveToPDFA1b";
        public const string ExportAs = "ExportAs";
        public const string Print = "Print";
       

        public const string EditInOffice = "EditInOffice";
        public const string EditInWord = "EditInWord";
        public const string EditInExcel = "EditInExcel";
        public const string Scan = "Scan";

        public const string ScanAndOCR = "ScanAndOCR";
        public const string OCRCurrentPage = "OCRCurrentPage";
        public const string OCRDocument = "OCRDocument";
        public const string TextTouchUpMode = "TextTouchUpMode";
        public const string Properties = "Properties";
        public const string PageProperties = "PageProperties";
        public const string DocumentProperties = "DocumentProperties";
      
        public const string ProductActivation = "ProductActivation";

    }
    public delegate void OnLeftViewVisibleChanged();
    public delegate void OnLowerViewVisibleChanged();
    public delegate void OnCurrentFileNameChanged();
    public delegate void OnChangeModeHandler(EPDFCreatorMode aMode);

    public delegate void OnSelectItemHandler(IacObject aSelectedObject);

    /// <summary>
    /// The ref parameter lets a handler overwrite the caller's Continue flag before opening goes
    /// on.
    /// </summary>
    public delegate void OnDocumentOpenPre(ref bool Continue);
    public delegate void OnDocumentOpenPost();

    /// <summary>
    /// Same ref-flag pattern as OnDocumentOpenPre, applied when the application is closing.
    /// </summary>
    public delegate void OnApplicationClosingPre(ref bool Continue);
    public delegate void OnProgress(int aCurrentStep, int aTotalSteps);
    public delegate void OnRefresh();

}
