using ACPDFCREACTIVEX;
using AxACPDFCREXTLib;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace PDFCreactiveDoc.Net
{
    public class EventsManager
    {
#region Delegate events
        private enum ExportType
        {
            HTML = 1,
            RTF_TXT = 2,
            BMP = 3,
            JPEG = 4,
            EXCEL = 5,
            TIFF = 6,
            XPS = 7,
            DOCX = 8

        }
        public static bool fIsAppUpLicense = false;
        public static bool fIsCyritraLicense = false;
        static bool fInstanceIsVirgin = true;
        static bool fUseSingleInstance = false;



        // These are used to store PDFCreactiveXXX values in the registry (to retrieve position and size of window)
        public static string appRegKey = @"SOFTWARE\Cyritra Technologies\Cyritra PDF Creator\PDFCreactiveDoc.Net";

#endregion
        private MruStripMenuInline mruMenu;
        private const string cObjectTypeAttrName = "ObjectType";

        private AxACPDFCREACTIVEX.AxPDFCreactiveX fPDFCreactiveX = null;
        private AxacThumbnailCtrl facThumbnailCtrl = null;
        private AxacBookmarkCtrl facBookmarkCtrl = null;
        private ACPDFCREXTLib.IacPluginUIDialogs fPluginUIDialogs = null;
        private ACPDFCREXTLib.IacApplicationPreferences fPrefs = null;
        private IacObject fLastSelectedObject = null;
        private FloatForm fFloatForm = null;
        private EInsertButtonMode fInsertButtonMode;
        private OpenFileDialog fOpenFileDialog = null;
        private SaveFileDialog fSaveFileDialog = null;
        private bool fDocumentPropShown = false;
        private bool fPagePropShown = false;

        private string[] cPrinters = { "OAPDFPrinter", "Cyritra PDF Suite", "Cyritra PDF Converter" };



        public EventsManager()
        {
#region Init additional windows
            fFloatForm = new FloatForm();

            fOpenFileDialog = new OpenFileDialog();
            fOpenFileDialog.Filter = "PDF Files|*.pdf|XPS and OXPS Files|*.xps;*.oxps|All Files|*.*";
            fSaveFileDialog = new SaveFileDialog();
            fSaveFileDialog.Filter = "PDF Files|*.pdf|XPS Files|*.xps|All Files|*.*";
            CurrentMode = EPDFCreatorMode.NotInitialized;
#endregion
        }

#region Custom Events
        public event OnSelectItemHandler SelectItem;
        // current behavior
        public event OnChangeModeHandler ChangeMode;
        private EPDFCreatorMode fCurrentMode;
        public EPDFCreatorMode CurrentMode
        {
            set
            {
                fCurrentMode = value;
                if (ChangeMode != null)
                    ChangeMode(fCurrentMode);
            }
            get { return fCurrentMode; }
        }
        public event OnLowerViewVisibleChanged LowerViewVisibleChanged;
        private bool lowerViewVisible;
        public bool LowerViewVisible
        {
            set
            {
                lowerViewVisible = value;
                if (LowerViewVisibleChanged != null)
                    LowerViewVisibleChanged();
            }
            get { return lowerViewVisible; }
        }
        public event OnLeftViewVisibleChanged LeftViewVisibleChanged;
        private bool leftViewVisible;
        public bool LeftViewVisible
        {
            set
            {
                leftViewVisible = value;
                if (LeftViewVisibleChanged != null)
                    LeftViewVisibleChanged();
            }
            get { return leftViewVisible; }
        }
        public EPDFCreatorMode Mode => CurrentMode;
#endregion

        private string fCurrentFile = "";  // file content of the current displayed document
        private string fInitialDirectoryForFileDialogs = "";
        private void ResetProgressBar()
        {
            if (Progress != null)
            {
                // The progress is reset by reporting step 0 of 1, because a total of 0 would be an
                // empty range.
                Progress(0, 1);
            }
        }
        public event OnProgress Progress;
        public event OnRefresh Refresh;
        public event OnCurrentFileNameChanged CurrentFileNameChanged;
        public event OnDocumentOpenPre DocumentOpenPre;
        public event OnDocumentOpenPost DocumentOpenPost;
        public event OnApplicationClosingPre ApplicationClosingPre;

        /// <summary>
        /// Initialize
        /// </summary>
        /// <param name="aPDFCreactiveX">reference to the PDFCreactiveXXX active control </param>
        /// <param name="aFileToolStripMenuItem">the FILE item in the main menu</param>
        /// <param name="aMruMenuItem">will show the most recently used files</param>
        public void Initialize(AxACPDFCREACTIVEX.AxPDFCreactiveX aPDFCreactiveX
                             , AxacThumbnailCtrl aacThumbnailCtrl
                             , AxacBookmarkCtrl aacBookmarkCtrl
                             , ToolStripMenuItem aFileToolStripMenuItem
                             , MruStripMenu.MruMenuItem aMruMenuItem
                             , ACPDFCREXTLib.IacPluginUIDialogs aPluginUIDialogs
                             , Form aMainForm
                             , acPluginsManager pluginsManager)
        {
            fPDFCreactiveX = aPDFCreactiveX;

            // Wiring up the control and its plugins may change the modified flag. It is restored
            // at the end so a fresh window starts clean.
            var m = fPDFCreactiveX.Modified;

            fPluginsManager = pluginsManager;

            facThumbnailCtrl = aacThumbnailCtrl;
            facBookmarkCtrl = aacBookmarkCtrl;

            fFloatForm.Initialize(fPDFCreactiveX);
            fFloatForm.TopMost = false;
            fFloatForm.Owner = aMainForm;

            facThumbnailCtrl.Initialize(fPDFCreactiveX.GetOcx());

            fPluginUIDialogs = aPluginUIDialogs;
            fPrefs = fPluginUIDialogs as ACPDFCREXTLib.IacApplicationPreferences;
            // This assumes the plugin dialogs object also implements the preferences interface.
            // The as-cast gives null otherwise, and this line then throws.
            fPrefs.SupportedLanguages = "en, fr";

            fPDFCreactiveX.SelectedObjectChange += new System.EventHandler(fPDFCreactiveX_SelectedObjectChange);
            fPDFCreactiveX.ContextSensitiveMenu += new AxACPDFCREACTIVEX._IPDFCreactiveXEvents_ContextSensitiveMenuEventHandler(fPDFCreactiveX_ContextSensitiveMenu);
            fPDFCreactiveX.ContextSensitiveMenu2 += new AxACPDFCREACTIVEX._IPDFCreactiveXEvents_ContextSensitiveMenu2EventHandler(fPDFCreactiveX_ContextSensitiveMenu2);
            fPDFCreactiveX.NewObject += new AxACPDFCREACTIVEX._IPDFCreactiveXEvents_NewObjectEventHandler(fPDFCreactiveX_NewObject);
            fPDFCreactiveX.MouseRightButtonDown += new AxACPDFCREACTIVEX._IPDFCreactiveXEvents_MouseRightButtonDownEventHandler(fPDFCreactiveX_MouseRightButtonDown);
            fPDFCreactiveX.ProcessingProgress += new AxACPDFCREACTIVEX._IPDFCreactiveXEvents_ProcessingProgressEventHandler(fPDFCreactiveX_ProcessingProgress);
            fPDFCreactiveX.RefreshEvent += new System.EventHandler(fPDFCreactiveX_RefreshEvent);

            mruMenu = new MruStripMenuInline(aFileToolStripMenuItem
                                                        , aMruMenuItem
                                                        , OnMruFile
                                                        , EventsManager.appRegKey + @"\MruMenu\MRU"
                                                        , 16);
            // The recent-file list keeps up to 16 entries under the application key and is loaded
            // right away, so the menu is filled before first use.
            mruMenu.LoadFromRegistry();

            // The idle handler is what clears a stale selection. It is registered once, and this
            // class never removes it.
            Application.Idle += new EventHandler(Application_Idle);

            fPDFCreactiveX.Modified = m;
        }

        void Application_Idle(object sender, EventArgs e)
        {
            // make the fLastSelectedObject null when nothing is selected
            if (fPDFCreactiveX.SelectedObjectCount == 0 && fLastSelectedObject != null
                && !fDocumentPropShown && !fPagePropShown)
            {
                fFloatForm.Hide();
                fLastSelectedObject = null;
                fFloatForm.SelectedObject = null;

                if (SelectItem != null)
                    SelectItem(null);
            }
        }

        void fPDFCreactiveX_RefreshEvent(object sender, EventArgs e)
        {
            // Only refreshes triggered from the UI are forwarded. Other refresh reasons are
            // ignored.
            if (fPDFCreactiveX.RefreshEventReason == acRefreshEventReasons.acRefreshDocByUI)
            {
                if (Refresh != null)
                    Refresh();
            }
        }

        public string CurrentFileName
        {
            set
            {
                fCurrentFile = value;
                if (CurrentFileNameChanged != null)
                    CurrentFileNameChanged();
            }
            get
            {
                // A null name reads back as an empty string, so callers can compare against "" to
                // test for an untitled document.
                if (fCurrentFile == null)
                    return "";
                else
                    return fCurrentFile;
            }
        }
        public string LicensedUser
        {
            get
            {
                string fUserId = "" ;
                // With no control attached, an empty user name is returned.
                if (fPDFCreactiveX != null)
                {
                    string fLicenseNumber;
                    fPDFCreactiveX.GetLicenseKey(out fUserId, out fLicenseNumber);
                }
                return fUserId;
            }
        }

#region Main Menu

        /// <summary>
        /// Restores the properties window when an object, the page or the document is shown in it
        /// </summary>
        public void MaximizeFloatWindow()
        {
            if (fFloatForm != null)
            {
                // The window is restored only when it has something to show: a selection, page
                // properties or document properties.
                if (fPDFCreactiveX.SelectedObjectCount != 0 || fDocumentPropShown || fPagePropShown)
                    fFloatForm.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// manage mru drop-down list
        /// </summary>
        /// <param name="number"></param>
        /// <param name="filename"></param>
        protected void OnMruFile(int number, String filename)
        {
            if (System.IO.File.Exists(filename))
            {
                try
                {
                    // Removing and re-adding the file moves it to the top of the list. If the open
                    // throws, it is removed again, so only files that opened stay listed.
                    mruMenu.RemoveFile(filename);
                    mruMenu.AddFile(filename);
                    DoOpenFile(filename);
                }
                catch (System.Exception)
                {
                    mruMenu.RemoveFile(filename);
                }
            }
            else
            {
                // A missing file is dropped from the list before the message is shown.
                mruMenu.RemoveFile(filename);
                MessageBox.Show("The file " + filename + " does not exist.");
            }
        }

        /// <summary>
        /// save the most recently modified list in the registry
        /// and any other option that should be saved
        /// </summary>
        public void SaveConfig()
        {
            mruMenu.SaveToRegistry();
        }

        void fPDFCreactiveX_ProcessingProgress(object sender, AxACPDFCREACTIVEX._IPDFCreactiveXEvents_ProcessingProgressEvent e)
        {
            if (Progress != null && e != null)
                Progress(e.currentStep, e.totalSteps);
        }

        void fPDFCreactiveX_ContextSensitiveMenu2(object sender, AxACPDFCREACTIVEX._IPDFCreactiveXEvents_ContextSensitiveMenu2Event e)
        {
            // Setting continue to 0 suppresses the control's built-in context menu.
            e.@continue = 0;
        }

        void fPDFCreactiveX_ContextSensitiveMenu(object sender, AxACPDFCREACTIVEX._IPDFCreactiveXEvents_ContextSensitiveMenuEvent e)
        {
            e.@continue = 0;
        }

        /// <summary>
        /// Show the properties of the selected object on a right click
        /// </summary>
        void fPDFCreactiveX_MouseRightButtonDown(object sender, AxACPDFCREACTIVEX._IPDFCreactiveXEvents_MouseRightButtonDownEvent e)
        {
            // The built-in right-click action is cancelled. The properties window opens only for
            // an object that has a readable Page attribute of 0 or more.
            e.@continue = 0;
            ACPDFCREACTIVEX.acObject selected = (ACPDFCREACTIVEX.acObject)fPDFCreactiveX.SelectedObject;
            if (selected != null)
            {
                int page = -1;
                try
                {
                    // A missing or non-integer Page attribute throws. The page then stays at -1,
                    // and no dialog is shown.
                    page = (int)((IacObject)selected).get_Attribute("Page");
                }
                catch
                {
                }
                if (page > -1)
                    ShowPropertiesDialog();
            }
        }

        void fPDFCreactiveX_SelectedObjectChange(object sender, EventArgs e)
        {
            // Any selection change returns the editor to Select mode, except while text touch-up
            // is active.
            if (CurrentMode != EPDFCreatorMode.TextTouchUp)
                CurrentMode = EPDFCreatorMode.Select;
            fLastSelectedObject = fPDFCreactiveX.SelectedObject as IacObject;
            if (SelectItem != null)
                SelectItem(fLastSelectedObject);
        }

        /// <summary>
        /// Print the document on the default printer
        /// </summary>
        public void Print()
        {
            PrinterSettings settings = new PrinterSettings();
            try
            {
                fPDFCreactiveX.Print(settings.PrinterName, 1);
            }
            catch (COMException)
            {
            }
        }

        public event FormClosingEventHandler FloatingFormClosing
        {
            add
            {
                if (fFloatForm != null)
                    fFloatForm.FormClosing += value;
            }
            remove
            {
                if (fFloatForm != null)
                    fFloatForm.FormClosing -= value;
            }
        }

        /// <summary>
        ///  Show the Properties dialog box
        /// </summary>
        public void ShowPropertiesDialog()
        {
            if (fFloatForm != null)
            {
                // The form is given the object only when it changed, so the property grid is not
                // rebuilt on every call.
                if (fFloatForm.SelectedObject != fLastSelectedObject)
                {
                    fFloatForm.SelectedObject = fLastSelectedObject;
                }
                fDocumentPropShown = false;
                fPagePropShown = false;
                fFloatForm.Show();
            }
        }


#endregion

#region mode

        /// <summary>
        /// clears the current active mode to prepare the next on
        /// </summary>
        private void ClearCurrentMode()
        {
            if (CurrentMode == EPDFCreatorMode.TextTouchUp)
            {
                // The touch-up selection handler is attached when entering TextTouchUp and must be
                // removed when leaving that mode. Otherwise it keeps activating objects under
                // other modes.
                fPDFCreactiveX.SelectedObjectChange -= SelectedObjectChangeForTextTouchUp;
            }
        }

        /// <summary>
        /// used in the reactive mode of touch up text only
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void SelectedObjectChangeForTextTouchUp(object sender, EventArgs e)
        {


            // In touch-up mode, selecting a text-like object activates it for editing straight
            // away.
            if (fPDFCreactiveX.SelectedObject is IacObject)
            {
                var objType = ((IacObject)fPDFCreactiveX.SelectedObject).get_Attribute(cObjectTypeAttrName).ToString();
                var objname = ((IacObject)fPDFCreactiveX.SelectedObject).get_Attribute("Name");
                var name = "";
                if (objname != null)
                    name = objname.ToString();
                else
                {
                    // Activation is by name. An unnamed object is given a fresh GUID name first so
                    // ActivateObject can find it.
                    name = Guid.NewGuid().ToString();
                    ((IacObject)fPDFCreactiveX.SelectedObject).set_Attribute("Name", name);

                }


                ObjectTypeConstants objecttype;
                try
                {
                    objecttype = (ObjectTypeConstants)Enum.Parse(typeof(ObjectTypeConstants), objType, true);
                }
                catch
                {
                    // An object type that does not parse falls back to Cross. Cross matches no
                    // case below, so the object is not activated.
                    objecttype = ObjectTypeConstants.acObjectTypeCross;
                }


                switch (objecttype)
                {
                    case ObjectTypeConstants.acObjectTypeLabel:
                        fPDFCreactiveX.ActivateObject(name);
                        break;
                    case ObjectTypeConstants.acObjectTypeEditFrame:
                        fPDFCreactiveX.ActivateObject(name);
                        break;
                    case ObjectTypeConstants.acObjectTypeFrame:
                        fPDFCreactiveX.ActivateObject(name);
                        break;
                    case ObjectTypeConstants.acObjectTypeEditLabel:
                        fPDFCreactiveX.ActivateObject(name);
                        break;
                    case ObjectTypeConstants.acObjectTypeComment:
                        fPDFCreactiveX.ActivateObject(name);
                        break;
                    default:
                        break;
                }
            }

        }

        /// <summary>
        /// Leaves the current mode without enabling any edit mode
        /// </summary>
        private void ReadOnlyMode()
        {
            ClearCurrentMode();
            CurrentMode = EPDFCreatorMode.NotInitialized;
            fPDFCreactiveX.ReportState = ReportStateConstants.PDFEDIT_REPORTABLE_NONE;
        }

        /// <summary>
        /// Enable the reactive text mode
        ///
        /// </summary>
        public void TextTouchUpMode()
        {
            // Calling this again while already in touch-up mode does nothing, so the handler is
            // never attached twice.
            if (CurrentMode != EPDFCreatorMode.TextTouchUp)
            {
                fPDFCreactiveX.ReportState = ReportStateConstants.PDFEDIT_REPORTABLE_NEW_EDIT_MODE;
                fPDFCreactiveX.SelectedObjectChange += SelectedObjectChangeForTextTouchUp;
                fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolSelect);
                CurrentMode = EPDFCreatorMode.TextTouchUp;
            }
        }
        /// <summary>
        /// Select mode: Any mode can return to the select mode
        /// </summary>
        public void SelectMode()
        {
            if (CurrentMode != EPDFCreatorMode.Select)
            {
                ClearCurrentMode();
                // The control is switched to edit reporting only when the document is not
                // read-only.
                if (fPDFCreactiveX.ReadOnly != 1)
                {
                    fPDFCreactiveX.ReportState = ReportStateConstants.PDFEDIT_REPORTABLE_NEW_EDIT_MODE;
                }

                fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolSelect);
                CurrentMode = EPDFCreatorMode.Select;
            }
        }
        /// <summary>
        /// activates the Redact mode
        /// </summary>
        /// <param name="onOffSwitch"></param>
        public void RedactMode(bool onOffSwitch)
        {
            ClearCurrentMode();
            CurrentMode = EPDFCreatorMode.Redact;
            if (fPDFCreactiveX.ReadOnly != 1)
            {
                fPDFCreactiveX.ReportState = ReportStateConstants.PDFEDIT_REPORTABLE_NEW_EDIT_MODE;
            }
            // toggle dialogbox
            // true:  redact mode
            // false: Options Dialog box
            if (onOffSwitch)
            {
                // Enter the Redact mode
                fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolRedactMode);
            }
            else
                fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolRedactOptions);
        }
        /// <summary>
        /// Activate the Pan mode
        /// </summary>
        public void PanMode()
        {
            if (CurrentMode != EPDFCreatorMode.ViewOnly)
            {
                ClearCurrentMode();
                // reactive may be not requested
                fPDFCreactiveX.ReportState = ReportStateConstants.PDFEDIT_REPORTABLE_NONE;
                // toggle mode
                fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolHand);
                CurrentMode = EPDFCreatorMode.ViewOnly;
            }
        }
#endregion

#region View Menu
        public void SetViewMode(ReportViewConstants aViewMode)
        {
            ReadOnlyMode();
            fPDFCreactiveX.ReportView = aViewMode;
        }
        /// <summary>
        /// Rotate the view of the current page
        /// </summary>
        /// <param name="eRotations"></param>
        public void RotatePage(ERotation eRotations)
        {
            ReadOnlyMode();
            // ReadOnlyMode has already reset the mode and report state. The rotation is a view
            // command and needs no edit mode.
            CurrentMode = EPDFCreatorMode.NotInitialized;
            fPDFCreactiveX.ReportState = ReportStateConstants.PDFEDIT_REPORTABLE_NONE;// reactive may be not requested
            switch (eRotations)
            {
                case ERotation.RotationLeft:
                    fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolRotateLeft);
                    break;
                case ERotation.Rotation180:
                    fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolRotate180);
                    break;
                case ERotation.RotationRight:
                    fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolRotateRight);
                    break;
                default:
                    // An unrecognised rotation value rotates by 180 degrees.
                    fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolRotate180);
                    break;
            }
        }
#endregion

#region Tools Menu
        public void DoAutoBookMarks()
        {
            fPluginUIDialogs.DoDialog(ACPDFCREXTLib.acPluginUIDialogsCommands.acPluginUIDialogsAutoBookMarks);
        }
        public void OptimizeDocument()
        {
            // Optimization level 2 is used here, and the view is then refreshed to show the
            // result.
            fPDFCreactiveX.OptimizeDocument(2);
            fPDFCreactiveX.Refresh();
        }
        public void InsertPDFFile()
        {
            fPluginUIDialogs.DoDialog(ACPDFCREXTLib.acPluginUIDialogsCommands.acPluginUIDialogsInsertPDF);
            // the thumbnail may grow, so we update each time we add a thumbnail
            facThumbnailCtrl.RedrawAllThumbs();
        }
        /// <summary>
        /// Starts the insertion of an object
        /// </summary>
        /// <param name="aInsertableObject"></param>
        /// The members of the InsertableObject enum type are:
        /// Label
        /// Line
        /// Frame
        /// RoundFrame
        /// Ellipse
        /// Polygon
        /// Freehand
        /// Image
        /// Note
        /// Highlighter
        /// Arrow
        /// Field
        /// Button
        /// RadioButton
        /// CheckBox
        /// Selection
        /// Table

        public void DoInsert(EInsertableObject aInsertableObject)
        {
            ClearCurrentMode();
            CurrentMode = EPDFCreatorMode.Insert;
            fPDFCreactiveX.ReportState = ReportStateConstants.PDFEDIT_REPORTABLE_NEW_EDIT_MODE;
            // The button mode is reset here. Only the Button, RadioButton and Checkbox cases set
            // it again, and the NewObject handler uses it for the object created next.
            fInsertButtonMode = EInsertButtonMode.None;

            switch (aInsertableObject)
            {
                case EInsertableObject.Label:
                    fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolInsertText);
                    break;
                case EInsertableObject.Line:
                    fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolInsertLine);
                    break;
                case EInsertableObject.Frame:
                    fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolInsertFrame);
                    break;
                case EInsertableObject.RoundFrame:
                    fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolInsertRoundedFrame);
                    break;
                case EInsertableObject.Ellipse:
                    fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolInsertEllipse);
                    break;
                case EInsertableObject.Polygon:
                    fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolInsertPolygon);
                    break;
                case EInsertableObject.Freehand:
                    fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolInsertFreehand);
                    break;
                case EInsertableObject.Image:
                    fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolInsertImage);
                    break;
                case EInsertableObject.Note:
                    fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolInsertNote);
                    break;
                case EInsertableObject.Highlighter:
                    fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolInsertHighLighter);
                    break;
                case EInsertableObject.Arrow:
                    fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolInsertArrow);
                    break;
                case EInsertableObject.Field:
                    fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolInsertEditbox);
                    break;
                case EInsertableObject.Button:
                    fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolInsertButton);
                    fInsertButtonMode = EInsertButtonMode.Button;
                    break;
                case EInsertableObject.RadioButton:
                    fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolInsertButton);
                    fInsertButtonMode = EInsertButtonMode.RadioButton;
                    break;
                // Checkbox uses the same button tool. The NewObject handler leaves its ButtonType
                // at the control's default.
                case EInsertableObject.Checkbox:
                    fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolInsertButton);
                    fInsertButtonMode = EInsertButtonMode.Checkbox;
                    break;
                case EInsertableObject.Selection:
                    fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolInsertComboBox);
                    break;
                case EInsertableObject.Table:
                    fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolInsertTable);
                    break;
                default:
                    fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolInsertText);
                    break;
            }
        }

        void fPDFCreactiveX_NewObject(object sender, AxACPDFCREACTIVEX._IPDFCreactiveXEvents_NewObjectEvent e)
        {
            try
            {
                // A failed thumbnail redraw must not stop the button type from being set below.
                facThumbnailCtrl.RedrawAllThumbs();
            }
            catch (System.Exception)
            {
            }
            // ButtonType: 1 = push button, 2 = radio button
            if (fInsertButtonMode == EInsertButtonMode.RadioButton)
                ((IacObject)e.pObject).set_Attribute("ButtonType", 2);
            else if (fInsertButtonMode == EInsertButtonMode.Button)
                ((IacObject)e.pObject).set_Attribute("ButtonType", 1);
            // The mode applies to one new object only. It is cleared so later inserts keep their
            // default button type.
            fInsertButtonMode = EInsertButtonMode.None;
        }


        /// <summary>
        /// Scan a page or a document from a TWAIN device using C# (Visual C)
        /// </summary>
        public void DoScan()
        {
            try
            {
                ClearCurrentMode();
                CurrentMode = EPDFCreatorMode.Insert;   // This will insert the scanned page after the currently displayed page
                CommandToolConstants id = CommandToolConstants.acPDFCommandToolScan;
                // GetPlugin is asked for command index 0 of the tool. The plugin is then driven
                // either by its default dialog or by an explicit command id.
                int ncmd = 0;         // retrieve only command id 0.
                object Plugin = null;
                fPDFCreactiveX.GetPlugin(id, ncmd, ref Plugin);
                if (Plugin != null)
                {
                    ((IacPlugin)Plugin).DoDefaultCommandDialog();
                }
            }
            catch (System.Exception ex)
            {
                ex.ToString();
            }
        }


        /// <summary>
        /// Scan a page or a document from a TWAIN device using C#
        /// and performs an OCR on the scanned images
        /// </summary>
        public void DoScanAndOCR()
        {
            try
            {
                ClearCurrentMode();
                CurrentMode = EPDFCreatorMode.Insert;   // This will insert the scanned page after the currently displayed page
                CommandToolConstants id = CommandToolConstants.acPDFCommandToolScanAndOCR;
                int ncmd = 0;         // retrieve only command id 0.
                object Plugin = null;

                fPDFCreactiveX.GetPlugin(id, ncmd, ref Plugin);
                if (Plugin != null)
                {
                    // ScanThenOCR scans and OCRs the document. DoOCRPage sends PageOnly to the
                    // same plugin.
                    ((IacPlugin)Plugin).DoCommandId((int)PluginOCRCmds.ScanThenOCR);
                }
            }
            catch (System.Exception ex)
            {
                ex.ToString();
            }
        }

        /// <summary>
        /// Perform OCR on the current page using C# (Visual C)
        /// </summary>
        public void DoOCRPage()
        {
            try
            {
                ClearCurrentMode();
                CurrentMode = EPDFCreatorMode.Insert;   // This will insert the OCR text after the currently displayed page
                CommandToolConstants id = CommandToolConstants.acPDFCommandToolScanAndOCR;
                int ncmd = 0;         // retrieve only command id 0.
                object Plugin = null;

                fPDFCreactiveX.GetPlugin(id, ncmd, ref Plugin);
                if (Plugin != null)
                {
                    ((IacPlugin)Plugin).DoCommandId((int)PluginOCRCmds.PageOnly);
                }
            }
            catch (System.Exception ex)
            {
                ex.ToString();
            }
        }

        /// <summary>
        /// Perform a OCR on a document using C#
        /// </summary>
        public void DoOCRDocument()
        {
            try
            {
                ClearCurrentMode();
                CurrentMode = EPDFCreatorMode.Insert;   // This will insert the OCRed text after each source page
                CommandToolConstants id = CommandToolConstants.acPDFCommandToolScanAndOCR;
                int ncmd = 0;         // retrieve only command id 0.
                object Plugin = null;

                fPDFCreactiveX.GetPlugin(id, ncmd, ref Plugin);
                if (Plugin != null)
                {
                    ((IacPlugin)Plugin).DoDefaultCommandDialog();
                }
            }
            catch (System.Exception ex)
            {
                ex.ToString();
            }
        }






        public void DoSign()
        {
            fPluginUIDialogs.DoDialog(ACPDFCREXTLib.acPluginUIDialogsCommands.acPluginUIDialogsSignDocument);
        }

#endregion

#region Edit Menu

        public void EditInWord()
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "DOCX Files (*.docx)|*.docx;*.docx|RTF/TXT Files (*.rtf, *.txt)|*.rtf;*.txt";
            saveFileDialog1.Title = "Export As...";

            if (saveFileDialog1.ShowDialog() ==  DialogResult.OK)
            {
                string fileName = saveFileDialog1.FileName;
                bool isSuccess = false;
                // .docx
                if (saveFileDialog1.FilterIndex == 1)
                    isSuccess = ExportToDOCX(fileName);
                else
                    isSuccess = ExportToRTF(fileName);

                // The exported file is opened with its associated program only when the export
                // dialog was confirmed.
                if (isSuccess)
                {
                    Process p = new Process();
                    p.StartInfo.FileName = fileName;
                    p.Start();
                }
            }
        }

        public void EditInExcel()
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Excel Files (*.xls)|*.xls";
            // Excel export shares ExportToEXCEL with the Export menu. It opens the file only if
            // the options dialog was confirmed.
            saveFileDialog1.Title = "Export As...";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string fileName = saveFileDialog1.FileName;
                if (ExportToEXCEL(fileName))
                {
                    Process p = new Process();
                    p.StartInfo.FileName = fileName;
                    p.Start();
                }
            }
        }
        public void DoInsertGraph()
        {
            ClearCurrentMode();
            CurrentMode = EPDFCreatorMode.Insert;
            fPDFCreactiveX.ReportState = ReportStateConstants.PDFEDIT_REPORTABLE_NEW_EDIT_MODE;
            fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolInsertGraph);
        }
        public void DoInsertOLE()
        {
            ClearCurrentMode();
            CurrentMode = EPDFCreatorMode.Insert;
            fPDFCreactiveX.ReportState = ReportStateConstants.PDFEDIT_REPORTABLE_NEW_EDIT_MODE;
            fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolInsertOLE);
        }
        public void SelectFont()
        {
            fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolFonts);
        }

        /// <summary>
        /// Handles the bold text command
        /// </summary>
        public void SetTextBold()
        {
            fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolTextBold);
        }

        /// <summary>
        /// Handles the italic text command
        /// </summary>
        public void SetTextItalic()
        {
            fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolTextItalic);
        }

        /// <summary>
        /// Handles the underline text command
        /// </summary>
        public void SetTextUnderline()
        {
            fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolTextUnderline);
        }

        /// <summary>
        /// Handles the align left text command
        /// </summary>
        public void SetTextAlignLeft()
        {
            fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolTextLeftAlign);
        }

        /// <summary>
        /// Handles the center text alignement command
        /// </summary>
        public void SetTextAlignCenter()
        {
            fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolTextCenterAlign);
        }

        /// <summary>
        /// Handles the right text alignement command
        /// </summary>
        public void SetTextAlignRight()
        {
            fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolTextRightAlign);
        }

        /// <summary>
        /// Handles the justified text alignment command
        /// </summary>
        public void SetTextAlignJustify()
        {
            fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolTextJustify);
        }
        public void EditUndo()
        {
            try
            {
                // Undo and redo run only when the control reports the command as on. Thumbnails
                // are redrawn in both cases.
                if (fPDFCreactiveX.UpdateCommandTool(CommandToolConstants.acPDFCommandToolEditUndo) == CommandToolStatusConstants.PDFEDIT_COMMANDTOOL_ON)
                    fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolEditUndo);
                facThumbnailCtrl.RedrawAllThumbs();
            }
            catch (System.Exception)
            {
            }
        }
        public void EditRedo()
        {
            try
            {
                if (fPDFCreactiveX.UpdateCommandTool(CommandToolConstants.acPDFCommandToolEditRedo) == CommandToolStatusConstants.PDFEDIT_COMMANDTOOL_ON)
                    fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolEditRedo);
                facThumbnailCtrl.RedrawAllThumbs();
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Send the selected object to the foreground
        /// </summary>
        public void SendToFront()
        {
            fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolObjectFront);
        }
        /// <summary>
        /// Send the selected object to the background
        /// </summary>
        public void SendToBack()
        {
            fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolObjectBack);
        }

        /// <summary>
        /// Insert a blank page before the current page being viewed
        /// </summary>
        public void InsertPageBefore()
        {
            // Both AddPage calls take the current page number. Passing the number minus 1 inserts
            // before it, and passing the number itself inserts after.
            fPDFCreactiveX.AddPage(fPDFCreactiveX.CurrentPage - 1);
        }

        /// <summary>
        /// Insert a blank page after the current page being viewed
        /// </summary>
        public void InsertPageAfter()
        {
            fPDFCreactiveX.AddPage(fPDFCreactiveX.CurrentPage);
        }

        /// <summary>
        /// Duplicates the page being viewed by the user
        /// </summary>
        public void DuplicatePage()
        {
            fPDFCreactiveX.DuplicatePage(fPDFCreactiveX.CurrentPage);
        }

        /// <summary>
        /// Deletes the page being viewed by the user
        /// </summary>
        public void DeletePage()
        {
            // Only the single page on view is deleted.
            fPDFCreactiveX.DeletePage(fPDFCreactiveX.CurrentPage, 1);
        }
        public void EditCopy()
        {
            fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolEditCopy);
        }
        public void EditCut()
        {
            fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolEditCut);
        }
        public void EditPaste()
        {
            fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolEditPaste);
        }

#endregion

#region File Menu
        /// <summary>
        /// Display page properties in the properties form
        /// </summary>
        public void ShowPageProperties()
        {
            int pageNumber = fPDFCreactiveX.CurrentPage;
            // Pages are addressed by name with the current page number in brackets, for example
            // "Pages[3]".
            IacObject page = fPDFCreactiveX.GetObjectByName("Pages[" + pageNumber + "]");
            fFloatForm.SelectedObject = page;
            if (fFloatForm.Visible)
                fFloatForm.Close();
            // ShowDialog blocks until the user closes the properties form.
            fFloatForm.ShowDialog();
            // While the flag is set, the idle handler does not hide the window.
            // ShowPropertiesDialog clears it.
            fPagePropShown = true;
        }

        /// <summary>
        /// Display the document properties in the properties form
        /// </summary>
        public void ShowDocProperties()
        {
            IacObject doc = fPDFCreactiveX.GetObjectByName("Document");
            fFloatForm.SelectedObject = doc;
            if (fFloatForm.Visible)
                fFloatForm.Close();
            fFloatForm.ShowDialog();
            fDocumentPropShown = true;
        }

        /// <summary>
        /// Allow the user to zoom in/out on the displayed page
        /// </summary>
        /// <param name="aZoomFactor"></param>
        public void DoZoom(int aZoomFactor)
        {
            fPDFCreactiveX.ZoomFactor = aZoomFactor;
        }

        /// <summary>
        /// Splits the current document into several sub documents
        /// The Split dialog box allows to select the way the document will be split,
        /// the name of the resulting documents and the destination directory on the computer.
        /// </summary>
        public void SplitPDFFile()
        {
            fPluginUIDialogs.DoDialog(ACPDFCREXTLib.acPluginUIDialogsCommands.acPluginUIDialogsSplit);
        }

        /// <summary>
        /// Displays the N-Up device dialog box used to choose the pre-sets for the device.
        /// </summary>
        public void DoNUp()
        {
            object measurementUnit = fPrefs.MeasurementUnit;
            var res = fPluginUIDialogs.DoDialogEx(ACPDFCREXTLib.acPluginUIDialogsCommands.acPluginUIDialogsNUp, ref measurementUnit);
            // N-Up runs only if the dialog returns options. A null result means it was cancelled.
            if (res != null)
            {
                fPDFCreactiveX.DoNUp(res);
            }
        }

        /// <summary>
        /// Displays the dialog box used to add and remove the page numbers from the
        /// current document. There are several pre-sets that can be used or the user can build his own.
        /// </summary>
        public void AddRemovePageNumbers()
        {
            fPluginUIDialogs.DoDialog(ACPDFCREXTLib.acPluginUIDialogsCommands.acPluginUIDialogsPageNumbers);
        }

        /// <summary>
        /// Displays the Create Hyperlinks dialog box which allows to create hyperlinks that are automatically placed on words or expressions in the document.
        /// </summary>
        public void CreateHyperlinks()
        {
            fPluginUIDialogs.DoDialog(ACPDFCREXTLib.acPluginUIDialogsCommands.acPluginUIDialogsHyperlinks);
        }

#endregion

#region Zoom

        public int ZoomLevel
        {
            get { return fPDFCreactiveX.ZoomFactor; }
        }

#endregion

#region Free Functions

        /// <summary>
        /// Creates a new blank document
        /// </summary>
        public void New()
        {
            acPlugin plugin = fPluginsManager.GetStandardPlugin(EStandardPlugins.Thumbnails);
            // The thumbnail panel is hidden while the document is replaced, but only if it is the
            // active plugin. It is shown again once the new document is loaded.
            bool toHide = (plugin == fPluginsManager.ActivePlugin);
            if (toHide)
                plugin.instance.VerticalPanel.Hide();

            fPDFCreactiveX.InitBlank();

            fPDFCreactiveX.Refresh();
            facBookmarkCtrl.Initialize(fPDFCreactiveX.GetOcx());

            if (toHide)
                plugin.instance.VerticalPanel.Show();

            CurrentFileName = "";
        }

        /// <summary>
        /// Prompt the user for a file to open and open it
        /// </summary>
        public void Open()
        {
            // The initial folder is applied only when one has been set, so an empty value leaves
            // the dialog's default.
            if (InitialDirectoryForFileDialogs.Length > 0)
                fOpenFileDialog.InitialDirectory = InitialDirectoryForFileDialogs;
            if (fOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                OpenPDFDoc(fOpenFileDialog.FileName);
            }
        }

        public void OpenPDFDoc(string aFileName)
        {
            try
            {
                // The entry is moved to the top before opening. If the open throws, it is removed
                // again, so only files that opened stay listed.
                mruMenu.RemoveFile(aFileName);
                mruMenu.AddFile(aFileName);

                DoOpenFile(aFileName);
            }
            catch (System.Exception)
            {
                mruMenu.RemoveFile(aFileName);
            }
        }

        /// <summary>
        /// Will call fPDFCreactiveX.OpenEx, will call DocumentOpenPre and DocumentOpenPost callback handlers if defined..
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="password"></param>
        /// <param name="fireEvents"></param>
        /// <returns></returns>
        private int DoPDFCreactiveXOpenEx(string fileName, string password, bool fireEvents)
        {
            bool callOpen = true;
            if (fireEvents && DocumentOpenPre != null)
            {
                DocumentOpenPre(ref callOpen);
            }
            // A DocumentOpenPre handler can veto the open by clearing callOpen. The veto is
            // reported as 0, the same value as a failed open.
            if (!callOpen)
            {
                return 0;
            }
            // OpenEx returning 0 means failure. DocumentOpenPost fires only after a non-zero
            // result.
            int ret = fPDFCreactiveX.OpenEx(fileName, password);
            if (ret != 0 && fireEvents && DocumentOpenPost != null)
            {
                DocumentOpenPost();
            }
            return ret;
        }

        private void DoOpenFile(string aFileName)
        {
            // A file is loaded into this window only when single-instance mode is on, or when this
            // window has never held a document and has no unsaved changes. Otherwise it is handed
            // to a new process, so a modified document is never replaced in place.
            if (fUseSingleInstance || (fInstanceIsVirgin && fPDFCreactiveX.Modified == 0))
            {
                fInstanceIsVirgin = false;
                acPlugin plugin = fPluginsManager.GetStandardPlugin(EStandardPlugins.Thumbnails);
                bool toHide = (plugin == fPluginsManager.ActivePlugin);
                if (toHide)
                    plugin.instance.VerticalPanel.Hide();
                try
                {
                    PasswordDialog passwordDialog = new PasswordDialog();
                    string sUsedPassword = "";
                    // Holding Shift while opening asks for a password before the first attempt.
                    // The password is also handed to the plugin dialogs so they can reach the
                    // protected document.
                    if (Control.ModifierKeys == Keys.Shift)
                    {
                        if (passwordDialog.ShowDialog() == DialogResult.OK)
                        {
                            sUsedPassword = passwordDialog.password;
                            fPluginUIDialogs.Password = sUsedPassword;
                        }
                        else
                        {
                            throw new Exception("user cancelled file open");
                        }
                    }
                    int nRet = DoPDFCreactiveXOpenEx(aFileName, sUsedPassword, true);
                    // The open is retried for as long as the control returns 0. A protected
                    // document prompts for a password on each pass. An unprotected failure, or
                    // cancelling the password dialog, ends the loop by throwing.
                    while (nRet == 0)
                    {
                        if (fPDFCreactiveX.Protected != 0)
                        {
                            if (passwordDialog.ShowDialog() == DialogResult.OK)
                            {
                                sUsedPassword = passwordDialog.password;
                            }
                            else
                            {
                                throw new Exception("user cancelled file open");
                            }
                            nRet = DoPDFCreactiveXOpenEx(aFileName, sUsedPassword, true);
                        }
                        else
                        {
                            throw new Exception("Failed to open the document.");
                        }
                    }
                    if (nRet != 0)
                    {
                        CurrentFileName = aFileName;
                    }
                }
                catch (Exception ex)
                {
                    // The Pages panel hidden above is shown again before the failure goes on.
                    if (toHide)
                        plugin.instance.VerticalPanel.Show();
                    // An exception with an empty message is replaced by a generic one so callers
                    // always have text to show. Any other exception is rethrown from here, which
                    // resets its stack trace to this method.
                    if (ex.Message.Length == 0)
                    {
                        throw new Exception("Failed to open the document.");
                    }
                    else
                    {
                        throw ex;
                    }
                }
                // update Bookmarks control
                facBookmarkCtrl.Initialize(fPDFCreactiveX.GetOcx());

                if (toHide)
                    plugin.instance.VerticalPanel.Show();

                // Reopening in touch-up mode needs edit reporting again. A new document appears to
                // reset it.
                if (CurrentMode == EPDFCreatorMode.TextTouchUp)
                    fPDFCreactiveX.ReportState = ReportStateConstants.PDFEDIT_REPORTABLE_NEW_EDIT_MODE;
                // The document opened here is unmodified. A file sent to another instance leaves
                // this window's document, and its modified flag, as they are.
                fPDFCreactiveX.Modified = 0;
            }
            else
            {
                OpenInNewInstance(aFileName);
            }
        }

        /// <summary>
        /// Launches the document as a new instance of this application
        /// </summary>
        /// <param name="aFileName">Path to the document</param>
        public void OpenInNewInstance(string aFileName)
        {
            Process callerProc  = Process.GetCurrentProcess();
            ProcessStartInfo callerStartInf = null;
            if (callerProc != null)
                callerStartInf = callerProc.StartInfo;
            if (callerStartInf != null)
            {
                Process p = new Process();
                p.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                //UseShellExecute is set to true to allow detaching from the current process and
                //to avoid inherting parent process variables.
                p.StartInfo.UseShellExecute = true;
                //Start-up executable
                p.StartInfo.FileName = Application.ExecutablePath;
                // The path is quoted so a path with spaces arrives as a single argument.
                p.StartInfo.Arguments = "\"" + aFileName + "\"";
                p.Start();
            }
            else
            {
                // This is thrown only when the current process gives no start info.
                throw new Exception("It was not possible to create a new instance.");
            }
        }


        /// <summary>
        /// Will Save the current file, or call "Save As" function.
        /// </summary>
        public bool Save()
        {
            bool ret = false;
            if (CurrentFileName != "")
            {
                ret = SavePdfOrXpsDoc(CurrentFileName, FileSaveOptionConstants.acFileSaveDefault);
                ResetProgressBar();
            }
            else
            {
                ret = SaveAs();
            }
            // After a successful save this window counts as reusable again, so the next open may
            // load here instead of in a new instance. A failed or cancelled save marks it as used.
            fInstanceIsVirgin = ret;
            return ret;
        }

        public bool SaveAs()
        {
            return SaveAs(FileSaveOptionConstants.acFileSaveDefault);
        }

        /// <summary>
        /// On success the file is added to the recent list but not moved to the top first.
        /// </summary>
        protected bool SaveAs(FileSaveOptionConstants aFileSaveOptionConstants)
        {
            bool ret = false;
            if (InitialDirectoryForFileDialogs.Length > 0)
                fSaveFileDialog.InitialDirectory = InitialDirectoryForFileDialogs;
            if (fSaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (System.IO.File.Exists(fSaveFileDialog.FileName))
                {
                    // confirm overwrite
                    DialogResult res = MessageBox.Show("Are you sure you want to overwrite this file?", "Overwrite confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (res == DialogResult.Yes)
                    {
                        ret = SavePdfOrXpsDoc(fSaveFileDialog.FileName, aFileSaveOptionConstants);
                        mruMenu.AddFile(fSaveFileDialog.FileName);
                    }
                }
                else
                {
                    ret = SavePdfOrXpsDoc(fSaveFileDialog.FileName, aFileSaveOptionConstants);
                    mruMenu.AddFile(fSaveFileDialog.FileName);
                }
                ResetProgressBar();
            }
            // Cancelling the dialog or declining the overwrite leaves ret false. In that case the
            // window is marked as used and the caller sees a failed save.
            fInstanceIsVirgin = ret;
            return ret;
        }
        /// <summary>
        /// Saves a document to PDF or XPS - file type is determined by the file extension
        /// </summary>
        /// <param name="aFileName">the name of the file to create or overwrite</param>
        /// <param name="aFileSaveOptionConstants">PDF Optimize Options only used for PDF creation, ignored for XPS</param>
        private bool SavePdfOrXpsDoc(string aFileName, FileSaveOptionConstants aFileSaveOptionConstants)
        {
            // The output format is chosen only from the extension. ".xps" in any letter case
            // produces XPS, and every other extension is saved as PDF. The save options apply only
            // to the PDF path.
            if (aFileName.EndsWith(".xps", StringComparison.InvariantCultureIgnoreCase))
                fPDFCreactiveX.ExportToXPS(aFileName, acXPSExportOptions.acXPSExportNoOptions);
            else
                fPDFCreactiveX.Save(aFileName, aFileSaveOptionConstants);
            // Update title bar
            CurrentFileName = aFileName;
            ResetProgressBar();
            // This returns true whenever Save or ExportToXPS returns without throwing. An
            // exception passes straight to the caller.
            return true;
        }

        /// <summary>
        /// Save to PDF/A 1b using the help of the CDIntfEx Object.
        /// </summary>
        /// <param name="aPDFAType"></param>
        public void SavetoPDFA(PDFAType aPDFAType)
        {
            try
            {
                // Each listed printer driver is tried in turn. The loop stops at the first one
                // that prints without throwing. Errors from a driver that cannot be initialised
                // are swallowed, and the next driver is tried.
                foreach (string s in cPrinters)
                {
                    var printSuccessful = false;
                    try
                    {
                        //Activate the Acrobat Distiller Simulator to distill the current output
                        CDIntfEx.CDIntfExClass dist = new CDIntfEx.CDIntfExClass();
                        dist.DriverInit(s);

                        // Backup Printing Configuration
                        int backFileNameOptions = dist.FileNameOptionsEx;
                        int backImageOptions = dist.ImageOptions;
                        bool backSimPostscript = dist.SimPostscript;
                        bool backFontEmbedding = dist.FontEmbedding;
                        int backEncryption = dist.Encryption;
                        bool backJPEGCompression = dist.JPEGCompression;
                        int backScalingOptions = dist.ScalingOption;

                        dist.SimPostscript = false;
                        dist.FontEmbedding = false;
                        dist.Encryption = 0;
                        dist.JPEGCompression = false;
                        dist.ScalingOption = 0;
                        dist.FileNameOptionsEx = 6291600;
                        dist.ImageOptions = 48;
                        // The temporary settings must all be assigned before SetDefaultConfig so
                        // that the print job uses them.
                        dist.SetDefaultConfig();

                        try
                        {
                            fPDFCreactiveX.Print(s, 0);
                            printSuccessful = true;
                        }
                        catch { }

                        // Restore Printing Configuration
                        dist.FileNameOptionsEx = backFileNameOptions;
                        dist.ImageOptions = backImageOptions;
                        dist.SimPostscript = backSimPostscript;
                        dist.FontEmbedding = backFontEmbedding;
                        dist.Encryption = backEncryption;
                        dist.JPEGCompression = backJPEGCompression;
                        dist.ScalingOption = backScalingOptions;
                        dist.SetDefaultConfig();

                        // The PDF/A post-processing step runs only for the PDFA1a type and only on
                        // the file the driver just produced. Other types keep the driver output as
                        // it is.
                        if (printSuccessful && aPDFAType == PDFAType.PDFA1a)
                        {
                            CDIntfEx.DocumentClass pdfADoc = new CDIntfEx.DocumentClass();
                            string pUserId, pLicenseNum;
                            fPDFCreactiveX.GetLicenseKey(out pUserId,out pLicenseNum);
                            // The document object is given the same license key as the editor
                            // control before it opens the generated file.
                            pdfADoc.SetLicenseKey(pUserId,pLicenseNum);

                            pdfADoc.Open(dist.GetGeneratedFilename());
                            String szPdfaMarkedContent = string.Format("/Author({0})", pdfADoc.Author);
                            // The document is marked over the area 0,0 to 1000,1000 of page 1,
                            // with the author copied into the marked content. It is then saved
                            // back over the same file as linearized.
                            pdfADoc.SetMarkedContent(1, 0, 0, 1000, 1000, "/S /Document", szPdfaMarkedContent);
                            pdfADoc.SaveEx(dist.GetGeneratedFilename(), CDIntfEx.FileSaveOptionConstants.acPDFLinearized);
                        }

                        if (printSuccessful)
                        {
                            break;
                        }
                    }
                    catch
                    {
                        // A driver that printed is not tried again when the PDF/A step fails.
                        if (printSuccessful)
                            break;
                    }
                }
                ResetProgressBar();
            }
            catch { }
        }

        /// <summary>
        /// Export the document to one of the avaialble formats, such as BMP, JPG, HTML or RTF.
        /// </summary>
        public void Export()
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "HTML Files (*.html)|*.html|RTF/TXT Files (*.rtf, *.txt)|*.rtf;*.txt|BMP Files (*.bmp)|*.bmp|JPEG Files (*.jpg)|*.jpg|Excel Files (*.xls)|*.xls|TIFF Files (*.tif, *.tiff)|*.tif;*.tiff|XPS Files (*.xps)|*.xps|DOCX Files (*.docx)|*.docx";
            saveFileDialog1.Title = "Export As...";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // FilterIndex is 1-based and matches the ExportType values in filter order, HTML =
                // 1 through DOCX = 8. Reordering the filter string must keep the enum in step.
                ExportType ExportTo = (ExportType)saveFileDialog1.FilterIndex;
                switch (ExportTo)
                {
                    case ExportType.HTML:       // HTML export
                        HTMLExportForm htmlform = new HTMLExportForm();
                        htmlform.StartPosition = FormStartPosition.CenterParent;
                        if (htmlform.ShowDialog() == DialogResult.OK)
                        {
                            // The export steps can change the document's modified flag. Saving it
                            // before and restoring it afterwards keeps an export from making the
                            // document look edited.
                            int m = fPDFCreactiveX.Modified;
                            {
                                // Optimization level 1 runs before the HTML export. The document
                                // change it causes is hidden by restoring the modified flag.
                                fPDFCreactiveX.OptimizeDocument(1);
                                fPDFCreactiveX.ExportToHTML(saveFileDialog1.FileName, htmlform.acHtmlExportOptions);
                            }
                            fPDFCreactiveX.Modified = m;
                        }
                        break;
                    case ExportType.RTF_TXT:  // Rich Text Files Export
                        ExportToRTF(saveFileDialog1.FileName);
                        break;
                        
                    case ExportType.BMP:      // BMP export
                        BmpExportForm bmpform = new BmpExportForm();
                        bmpform.StartPosition = FormStartPosition.CenterParent;
                        if (bmpform.ShowDialog() == DialogResult.OK)
                        {
                            var m = fPDFCreactiveX.Modified;
                            // BMP export goes through ExportToJPeg with a compression of 0. Only
                            // the file name and resolution differ from the JPEG branch.
                            fPDFCreactiveX.ExportToJPeg(saveFileDialog1.FileName, bmpform.Resolution, 0);
                            fPDFCreactiveX.Modified = m;
                        }
                        break;
                    case ExportType.JPEG:     // JPEG export
                        JpgExportForm jpegform = new JpgExportForm();
                        jpegform.StartPosition = FormStartPosition.CenterParent;
                        if (jpegform.ShowDialog() == DialogResult.OK)
                        {
                            var m = fPDFCreactiveX.Modified;
                            fPDFCreactiveX.ExportToJPeg(saveFileDialog1.FileName, jpegform.Resolution, jpegform.Compression);
                            fPDFCreactiveX.Modified = m;
                        }
                        break;
                    case ExportType.EXCEL:      // Excel Export
                        ExportToEXCEL(saveFileDialog1.FileName);
                        break;
                    case ExportType.TIFF:        //TIFF export
                        TiffExportForm tiffexportform = new TiffExportForm();
                        tiffexportform.StartPosition = FormStartPosition.CenterParent;
                        if (tiffexportform.ShowDialog() == DialogResult.OK)
                        {
                            var m = fPDFCreactiveX.Modified;
                            // An optimization level of 0 skips optimization entirely.
                            if( tiffexportform.OptimizationLevel != 0 )
                                fPDFCreactiveX.OptimizeDocument(tiffexportform.OptimizationLevel);
                            fPDFCreactiveX.ExportToTiff(saveFileDialog1.FileName, tiffexportform.Resolution, tiffexportform.Format);
                            fPDFCreactiveX.Modified = m;
                        }
                        break;
                    case ExportType.XPS:       /* XPS Export */
                        // XPS export here does not save and restore the modified flag, unlike the
                        // other branches.
                        fPDFCreactiveX.ExportToXPS(saveFileDialog1.FileName, acXPSExportOptions.acXPSExportNoOptions);
                        break;
                    case ExportType.DOCX:
                        ExportToDOCX(saveFileDialog1.FileName);
                        break;                    
                    default:
                        {
                            break;
                        }
                }
                ResetProgressBar();
            }
        }


        /// <summary>
        /// Export to EXCEL - aFileName
        /// </summary>
        /// <param name="aFileName"></param>
        /// <returns></returns>
        private bool ExportToEXCEL(string aFileName)
        {
            ExcelExportForm excelform = new ExcelExportForm();
            excelform.StartPosition = FormStartPosition.CenterParent;
            if (excelform.ShowDialog() == DialogResult.OK)
            {
                // Optimization level 1 runs before the Excel export. Restoring the modified flag
                // keeps it from marking the document dirty.
                var m = fPDFCreactiveX.Modified;
                fPDFCreactiveX.OptimizeDocument(1);
                fPDFCreactiveX.ExportToExcel(aFileName, excelform.acExcelExportOptions);
                fPDFCreactiveX.Modified = m;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Export to Rich Text File - aFileName
        /// </summary>
        /// <param name="aFileName"></param>
        /// <returns></returns>
        private bool ExportToRTF(string aFileName)
        {
            RtfExportForm rtfform = new RtfExportForm();
            rtfform.StartPosition = FormStartPosition.CenterParent;
            if (rtfform.ShowDialog() == DialogResult.OK)
            {
                var m = fPDFCreactiveX.Modified;
                if (rtfform.OptimizationLevel != 0)
                {
                    fPDFCreactiveX.OptimizeDocument(rtfform.OptimizationLevel);
                }
                fPDFCreactiveX.ExportToRTF(aFileName, rtfform.acRtfExportOptions, rtfform.ReplaceTabs ? 1 : 0);
                fPDFCreactiveX.Modified = m;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Export to Word DOCX files
        /// </summary>
        /// <param name="aFileName"></param>
        /// <returns></returns>
        private bool ExportToDOCX(string aFileName)
        {
            object dialogParameter = null;
            var docxExportOptions = fPluginUIDialogs.DoDialogEx(ACPDFCREXTLib.acPluginUIDialogsCommands.acPluginUIDialogsExportDOCX, ref dialogParameter);
            // A null result from the options dialog means it was cancelled. Nothing is exported in
            // that case, and false is returned.
            if (docxExportOptions != null)
            {
                var m = fPDFCreactiveX.Modified;
                fPDFCreactiveX.ExportToDOCXEx(aFileName, docxExportOptions);
                fPDFCreactiveX.Modified = m;
                return true;
            }
            return false;
        }

#endregion

#region Send By Email
        /// <summary>
        /// Mail the current output document by email if there is an associated mail client installed and configured
        /// </summary>
        public void SendByEmail()
        {
             MAPI mapi = new MAPI();

            string aFileName = "";
            bool  mustDeleteFile = false;

            // An untitled document is written to a fixed name in the temp folder. Only that temp
            // copy is deleted after mailing, never the user's own file.
            if (CurrentFileName == "")
            {
                aFileName = Path.GetTempPath() + "Document.pdf";
                mustDeleteFile = true;  // file must be deleted if its a temp file
            }
            else
            {
                aFileName = CurrentFileName;
            }
            // save file with the default options
            if (mustDeleteFile)
            {
                // The temp copy does not save an untitled document, so it stays modified.
                var m = fPDFCreactiveX.Modified;
                fPDFCreactiveX.Save(aFileName, FileSaveOptionConstants.acFileSaveDefault);
                fPDFCreactiveX.Modified = m;
            }
            else
                // A titled document is saved as Save does it, in XPS when its name ends in .xps.
                SavePdfOrXpsDoc(aFileName, FileSaveOptionConstants.acFileSaveDefault);

            ResetProgressBar();

            // attach file to email
             mapi.AddAttachment(aFileName);
            // execute mail function
             mapi.SendMailPopup("", "");
            // The temp file is deleted once the mail popup returns.
            if (mustDeleteFile)         // delete file only if user close mail but still remains in file
                System.IO.File.Delete(aFileName);
        }
#endregion

#region Document Menu

        /// <summary>
        /// Enable the user to setup the default printer, the watermark text used and the password to be
        /// used when opening output documents.
        /// </summary>
        public void DocumentSettingsDialog()
        {
            fPluginUIDialogs.DoDialog(ACPDFCREXTLib.acPluginUIDialogsCommands.acPluginUIDialogsDocProperties);
        }
#endregion

#region Align Menu, FloatForm

        /// <summary>
        /// Align the selected objects on the left edge of the document
        /// Equivalent to pdfMakeAlignLeft
        /// </summary>
        public void AlignToLeft()
        {
            fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolAlignLeft);
        }

        /// <summary>
        /// Align the selected objects on the right edge of the document
        /// </summary>
        public void AlignToRight()
        {
            fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolAlignRight);
        }
        /// <summary>
        /// Align all selected objects to the top
        /// </summary>
        public void AlignToTop()
        {
            fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolAlignTop);
        }

        /// <summary>
        /// Align all selected objects to the bottom
        /// </summary>
        public void AlignToBottom()
        {
            fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolAlignBottom);
        }

        /// <summary>
        /// Make selected objects homogenous center vertically according to their group center
        /// </summary>
        public void AlignToVerticalCenter()
        {
            fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolAlignVerticalCenter);
        }

        /// <summary>
        /// Make selected objects homogenous center horizontally according to their group center
        /// </summary>
        public void AlignToHorizontalCenter()
        {
            fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolAlignHorizontalCenter);
        }

        /// <summary>
        /// Make all the selected objects the same width
        /// </summary>
        public void MakeSameWidth()
        {
            fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolAlignSameWidth);
        }

        /// <summary>
        /// Make all the selected objects the same height
        /// </summary>
        public void MakeSameHeight()
        {
            fPDFCreactiveX.DoCommandTool(CommandToolConstants.acPDFCommandToolAlignSameHeight);
        }
#endregion

#region Docking and Float Windows

        /// <summary>
        /// Performs the actions according to a command tool id. This interface can be used to activate the 
        /// PDFCreactiveXXX functions using Id constants instead of calling each function individually.
        /// </summary>
        public void DoCommandTool(CommandToolConstants id)
        {
            fPDFCreactiveX.DoCommandTool(id);
        }
#endregion

        /// <summary>
        /// Applications Preferences dialog
        /// </summary>
        public void ApplicationPreferences()
        {
            fPluginUIDialogs.DoDialog(ACPDFCREXTLib.acPluginUIDialogsCommands.acPluginUIDialogsPreferences);
            ACPDFCREXTLib.IacApplicationPreferences prefs = fPluginUIDialogs as ACPDFCREXTLib.IacApplicationPreferences;
            // The flag is cleared before the preferences are applied, so applying them does not
            // report another change.
            if (prefs.Modified != 0)
            {
                // avoid infinite recursion
                prefs.Modified = 0;
                ApplyApplicationPreferences(prefs);
            }
        }

        private string getOCRDataFileLocation()
        {
            string rslt = "";
            // The result always resolves to the executable's directory followed by tesseract41.
            if (rslt.Length == 0 || rslt.StartsWith(".\\"))
            {
                rslt = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                rslt += "\\tesseract41\\";
            }
            return rslt;
        }
        private void updateOCRSettingInPDFCreator()
        {
            string dataFilesDirectory = getOCRDataFileLocation();
            // The OCR location is set only when that folder exists. Otherwise the control keeps
            // its own setting.
            if (Directory.Exists(dataFilesDirectory))
            {
                fPDFCreactiveX.ObjectAttributeStr("Document", "OCRDataFilesLocation", dataFilesDirectory);
            }
        }

        /// <summary>
        /// Applies the application preferences to the document and the viewer
        /// </summary>
        /// <param name="prefs"></param>
        /// <param name="mainFormOnLoad">
        /// set mainFormOnload = true when this function is called when the main form is built
        /// and is false everytime when viewer prefernces is updated.
        /// For performance of the viewer reason it is best to avoid repeating some procedures within that function, when not needed.
        /// </param>
        public void ApplyApplicationPreferences(ACPDFCREXTLib.IacApplicationPreferences prefs, bool mainFormOnLoad = false)
        {
            var m = fPDFCreactiveX.Modified;
            try
            {
                // Each attribute is set in its own try block, so one rejected value does not stop
                // the ones after it.
                try
                {
                    fPDFCreactiveX.set_ObjectAttribute("Document", "MeasurementUnit", prefs.MeasurementUnit);
                }
                catch { }
                try
                {
                    fPDFCreactiveX.set_ObjectAttribute("Document", "LockLastSelectedTool", prefs.LockLastSelectedTool);
                }
                catch { }
                try
                {
                    fPDFCreactiveX.set_ObjectAttribute("Document", "EditBackColor", prefs.EditBackColor);
                }
                catch { }
                try
                {
                    fPDFCreactiveX.set_ObjectAttribute("Document", "EditBackColor2", prefs.EditBackColor2);
                }
                catch { }
                try
                {
                    fPDFCreactiveX.set_ObjectAttribute("Document", "AlwaysConfirmAttributeChanges", prefs.ConfirmAttributeChanges);
                }
                catch { }
                try
                {
                    fPDFCreactiveX.set_ObjectAttribute("Document", "PageOrObjectImageCache", prefs.PageOrObjectImageCache);
                }
                catch { }

                {
                    // 0x0000 and 0xFFFF mean the language was not changed. In that case the UI
                    // culture and the registry are left untouched.
                    UInt16 langID = (UInt16)prefs.LangID;
                    switch (langID)
                    {
                        case 0x0000:
                        case 0xFFFF:
                            // this is a special constant value indicating a non-updated language
                            break;
                        default:
                            ((IacPlugin)prefs).SetUILanguageID(langID);
                            fPDFCreactiveX.SetUILanguageID(langID);
                            // Update thread culture info, useful when this dll is called within a managed application like our demo for example:
                            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(langID);
                            try
                            {
                                // be nice and record language in the registry, its a format that we hope won't change
                                RegistryKey key = Registry.CurrentUser.OpenSubKey(appRegKey, true);
                                if (key != null)
                                {
                                    key.SetValue("LangID", langID, RegistryValueKind.DWord);
                                }
                            }
                            catch { }
                            break;
                    }
                }
            }
            catch{ }

            // With the ruler turned off, the control's current size is copied into the
            // preferences, unless an earlier pass already set it to 0. This keeps the previous
            // size for when the ruler is shown again. The control then gets size 0.
            if (prefs.ShowRuler == 0 && fPDFCreactiveX.RulerSize != 0)
                prefs.RulerSize = fPDFCreactiveX.RulerSize;
            fPDFCreactiveX.RulerSize = (short)((prefs.ShowRuler == 0) ? 0 : prefs.RulerSize);
            fPDFCreactiveX.ScaleToWindow = (acScaleConstants)prefs.ScaleToWindow;

            // A non-zero preference value enables single-instance mode. DoOpenFile reads this
            // flag.
            fUseSingleInstance = (prefs.SingleInstance != 0);

            // Left panel tabs, OCR data location and custom attributes are applied only on the
            // first call at startup. Later preference changes skip them.
            if (mainFormOnLoad)
            {
                // left side tabs
                EStandardPlugins leftTabs = (EStandardPlugins)prefs.LeftViewItems;
                if (leftTabs != EStandardPlugins.None)
                {
                    fPluginsManager.ActivateStandardPlugin(leftTabs);
                }
                else
                {
                    // With no left tabs chosen, both side views start hidden.
                    LowerViewVisible = false;
                    LeftViewVisible = false;
                }

                // OCR settings
                try
                {
                    updateOCRSettingInPDFCreator();
                }
                catch { }
                // for demo customization, let it be possible to change some setting without need to rebuild
                if (System.IO.File.Exists("custom_pdfcreactivex_attributes.xml"))
                {
                    try
                    {
                        var al = atPDFCreactiveXAttributes.load("custom_pdfcreactivex_attributes.xml");
                        foreach (var item in al.attributes)
                        {
                            var pair = item as atAttributeValPair;
                            // Only pairs with both a non-empty name and a non-empty value are
                            // applied. Any error while loading or applying the file is ignored.
                            if (pair != null && pair.name.Length > 0 && pair.value.Length > 0)
                            {
                                fPDFCreactiveX.ObjectAttributeStr("Document", pair.name, pair.value);
                            }
                        }
                    }
                    catch { }
                }
            }// if (mainFormOnLoad)
            // Applying preferences should not mark the document as modified, so the flag saved on
            // entry is put back.
            fPDFCreactiveX.Modified = m;
        }


        /// <summary>
        /// Returns the state of the command identified by its tag
        /// </summary>
        /// <param name="commandTag"></param>
        /// <returns></returns>
        public EValidateCommandResult ValidateCommand(object commandTag)
        {
            EValidateCommandResult ret = EValidateCommandResult.Unknown;
            // A null tag, a non-string tag or an empty string means Enabled. A plugin tag is also
            // Pressed when it is the active plugin.
            if (commandTag == null)
            {
                ret = EValidateCommandResult.Enabled;
            }
            else if (commandTag is string == false || ((string)commandTag).Length == 0)
            {
                ret = EValidateCommandResult.Enabled;
                if (commandTag is acPlugin)
                {
                    // this condition is for plugins
                    acPlugin plugin = commandTag as acPlugin;
                    if (plugin != null && plugin.instance != null && fPluginsManager.ActivePlugin == plugin)
                    {
                        ret |= EValidateCommandResult.Pressed;
                    }
                }
            }
            else// we have a string tag
            {
                string tag = (string)commandTag;
                // Tags starting with "pdf:" (in any case) carry a numeric command id after the
                // prefix. For example, "pdf:42" asks the control for the status of command 42. A
                // non-numeric id leaves the status at 0.
                if (string.Compare(tag.Substring(0, 4), "pdf:", true) == 0)
                {
                    // The status starts at 0, which is used when the id does not parse.
                    CommandToolStatusConstants commandStatus = 0;
                    try
                    {
                        CommandToolConstants commandTool = (CommandToolConstants)System.Convert.ToInt32(tag.Substring(4));
                        commandStatus = fPDFCreactiveX.UpdateCommandTool(commandTool);
                    }
                    catch { };
                    // The control's command status is cast straight to the result flags, so the
                    // two enums must share bit values.
                    ret = (EValidateCommandResult)commandStatus;
                }
                else
                {
                    ret = EValidateCommandResult.Enabled;
                    // there is PDF-specific menu
                    switch (tag)
                    {
                        // commands that are unavailable on readonly mode
                        case "PDFCommandDisabledOnlyWithReadOnlyLicense":
                        case "NewDocument":
                        case "SaveDocument":
                        case "SaveDocumentAs":
                        case "SaveToPDFA1a":
                        case "SaveToPDFA1b":
                        case "ExportAs":
                        case "EditInOffice":
                        case "EditInWord":
                        case "EditInExcel":
                        case "TextTouchUpMode":
                        case "PageProperties":
                        case "DocumentProperties":
                            if (fPDFCreactiveX.ReadOnly == 1)
                            {
                                // Unknown is used to hide the command while the document is
                                // read-only.
                                ret = EValidateCommandResult.Unknown; // hide command
                            }
                            break;
                        // commands that are unavailable unless an object is selected
                        case "Properties":
                            if (fPDFCreactiveX.SelectedObjectCount == 0)
                            {
                                ret = EValidateCommandResult.Unknown; // hide command
                            }
                            break;
                        // command unavailable on ReadOnly mode, but only by legacy code (!)
                        case "Scan":
                        case "ScanAndOCR":
                        case "OCRCurrentPage":
                        case "OCRDocument":
                            if (fPDFCreactiveX.ReadOnly == 1)
                            {
                                ret = EValidateCommandResult.Unknown;
                            }
                            break;
                        case "ProductActivation":
                            // Product activation is hidden under this license flag.
                            if (fIsAppUpLicense)
                            {
                                ret = EValidateCommandResult.Unknown;
                            }
                            break;
                        default:
                            break;
                    }
                }
                
                // some commands need their own specific constants
                switch (tag)
                {
                    // Print always takes the control's own status, overriding any result set
                    // above.
                    case "Print":
                        ret = (EValidateCommandResult)fPDFCreactiveX.UpdateCommandTool(CommandToolConstants.acPDFCommandToolPrint);
                        break;
                    default:
                        break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Validate command. See also ValidateCommand
        /// </summary>
        /// <param name="commandTag"></param>
        /// <returns></returns>
        public bool CommandIsEnabled(object commandTag)
        {
            // Each Is* query runs a full ValidateCommand, so every call asks the control again.
            return ((this.ValidateCommand(commandTag) & EValidateCommandResult.Enabled) == EValidateCommandResult.Enabled);
        }

        /// <summary>
        /// Usage: first call ValidateCommand (well prior to Editing mode or some other mode which may disable undo-redo).
        /// </summary>
        /// <param name="commandTag"></param>
        /// <returns></returns>
        public bool CommandIsPressed(object commandTag)
        {
            return ((this.ValidateCommand(commandTag) & EValidateCommandResult.Pressed) == EValidateCommandResult.Pressed);
        }

        /// <summary>
        /// Validate command. See also ValidateCommand
        /// </summary>
        /// <param name="commandTag"></param>
        /// <returns></returns>
        public bool CommandIsHidden(object commandTag)
        {
            return ((this.ValidateCommand(commandTag) & EValidateCommandResult.Hidden) == EValidateCommandResult.Hidden);
        }

        public bool IsDocumentModified
        {
            // Any non-zero control flag counts as modified.
            get { return fPDFCreactiveX.Modified != 0; }
        }

        /// <summary>
        /// If the document has been modified, ask the user what to do,
        /// Cancel - do not close, Yes - save changes and close, No - discard changes and close
        /// </summary>
        /// <returns></returns>
        public bool DoOptionalSave()
        {
            bool callClose = true;
            if( ApplicationClosingPre != null )
                ApplicationClosingPre(ref callClose);

            // The save prompt appears only if no ApplicationClosingPre handler vetoed the close
            // and the document has unsaved changes.
            if (callClose && this.IsDocumentModified)
            {
                DialogResult ret = MessageBox.Show("The document has been modified, would you like to save your changes before continuing? Click No to discard all changes made since the last save.", "Document modfied", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (ret == DialogResult.Cancel)
                {
                    callClose = false;
                }
                else if (ret == DialogResult.No)
                {
                    callClose = true;
                }
                else if (ret == DialogResult.Yes)
                {
                    // Choosing Yes closes only if the save succeeds. Cancelling the Save As dialog
                    // keeps the application open.
                    callClose = Save();
                }
            }
            return callClose;
        }

        public List<string> GetRecentFilesList()
        {
            if (mruMenu != null)
                return mruMenu.GetRecentFileList();
            // Null is returned before Initialize has created the recent-file menu.
            return null;
        }


        private acPluginsManager fPluginsManager = null;
        public acPluginsManager PluginsManager
        {
            get { return fPluginsManager; }
        }


        public string InitialDirectoryForFileDialogs
        {
            get { return fInitialDirectoryForFileDialogs; }
            set { fInitialDirectoryForFileDialogs = value; }
        }
    }
}
