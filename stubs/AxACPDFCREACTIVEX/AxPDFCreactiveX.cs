// Stand-in for the PDF editing ActiveX control's .NET wrapper (AxPDFCreactiveX). A plain control
// holding one document in memory (see acDocument); it renders no PDF content. Exports write a
// plain-text account of what was asked; Print writes a PDF into a folder per printer under the
// temp folder (see CDIntfEx.CDIntfExClass). The drawing and mouse handling are in
// AxPDFCreactiveX.View.cs.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ACPDFCREACTIVEX;

namespace AxACPDFCREACTIVEX
{
    public partial class AxPDFCreactiveX : ScrollableControl
    {
        // Document attributes that belong to one file; the others (the settings) carry over to
        // the next document.
        private static readonly string[] cInfoKeys = { "Name", "ObjectType", "Title", "Author", "Subject", "Keywords", "OptimizationLevel" };

        private static readonly Dictionary<CommandToolConstants, ObjectTypeConstants> cInsertTools = new Dictionary<CommandToolConstants, ObjectTypeConstants>
        {
            { CommandToolConstants.acPDFCommandToolInsertText, ObjectTypeConstants.acObjectTypeLabel },
            { CommandToolConstants.acPDFCommandToolInsertLine, ObjectTypeConstants.acObjectTypeLine },
            { CommandToolConstants.acPDFCommandToolInsertFrame, ObjectTypeConstants.acObjectTypeFrame },
            { CommandToolConstants.acPDFCommandToolInsertRoundedFrame, ObjectTypeConstants.acObjectTypeRoundFrame },
            { CommandToolConstants.acPDFCommandToolInsertEllipse, ObjectTypeConstants.acObjectTypeEllipse },
            { CommandToolConstants.acPDFCommandToolInsertPolygon, ObjectTypeConstants.acObjectTypePolygon },
            { CommandToolConstants.acPDFCommandToolInsertFreehand, ObjectTypeConstants.acObjectTypeFreehand },
            { CommandToolConstants.acPDFCommandToolInsertImage, ObjectTypeConstants.acObjectTypeImage },
            { CommandToolConstants.acPDFCommandToolInsertNote, ObjectTypeConstants.acObjectTypeComment },
            { CommandToolConstants.acPDFCommandToolInsertHighLighter, ObjectTypeConstants.acObjectTypeHighlight },
            { CommandToolConstants.acPDFCommandToolInsertArrow, ObjectTypeConstants.acObjectTypeArrow },
            { CommandToolConstants.acPDFCommandToolInsertEditbox, ObjectTypeConstants.acObjectTypeEditLabel },
            { CommandToolConstants.acPDFCommandToolInsertButton, ObjectTypeConstants.acObjectTypeButton },
            { CommandToolConstants.acPDFCommandToolInsertComboBox, ObjectTypeConstants.acObjectTypeComboBox },
            { CommandToolConstants.acPDFCommandToolInsertTable, ObjectTypeConstants.acObjectTypeTable },
            { CommandToolConstants.acPDFCommandToolInsertGraph, ObjectTypeConstants.acObjectTypeGraph },
            { CommandToolConstants.acPDFCommandToolInsertOLE, ObjectTypeConstants.acObjectTypeOLE },
        };

        private static readonly Dictionary<CommandToolConstants, string> cTextStyles = new Dictionary<CommandToolConstants, string>
        {
            { CommandToolConstants.acPDFCommandToolTextBold, "Bold" },
            { CommandToolConstants.acPDFCommandToolTextItalic, "Italic" },
            { CommandToolConstants.acPDFCommandToolTextUnderline, "Underline" },
        };

        private static readonly Dictionary<CommandToolConstants, string> cTextAlignments = new Dictionary<CommandToolConstants, string>
        {
            { CommandToolConstants.acPDFCommandToolTextLeftAlign, "Left" },
            { CommandToolConstants.acPDFCommandToolTextCenterAlign, "Center" },
            { CommandToolConstants.acPDFCommandToolTextRightAlign, "Right" },
            { CommandToolConstants.acPDFCommandToolTextJustify, "Justify" },
        };

        internal acDocument Doc;
        private readonly Stack<acDocument> fUndo = new Stack<acDocument>();
        private readonly Stack<acDocument> fRedo = new Stack<acDocument>();
        private readonly List<acObject> fSelection = new List<acObject>();
        private List<acObject> fClipboard = new List<acObject>();
        private CommandToolConstants fTool = CommandToolConstants.acPDFCommandToolSelect;
        private string fFileName = "";
        private int fCurrentPage = 1;
        private int fZoomFactor = 100;
        private int fUILanguageID;
        private acScaleConstants fScaleToWindow = acScaleConstants.acScaleNone;
        private ReportViewConstants fReportView = ReportViewConstants.VIEW_SINGLE_PAGE;
        private short fRulerSize = 16;

        public AxPDFCreactiveX()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            AutoScroll = true;
            InitBlank();
        }

        public event EventHandler SelectedObjectChange;
        public event EventHandler RefreshEvent;
        public event _IPDFCreactiveXEvents_ContextSensitiveMenuEventHandler ContextSensitiveMenu;
        public event _IPDFCreactiveXEvents_ContextSensitiveMenu2EventHandler ContextSensitiveMenu2;
        public event _IPDFCreactiveXEvents_NewObjectEventHandler NewObject;
        public event _IPDFCreactiveXEvents_MouseRightButtonDownEventHandler MouseRightButtonDown;
        public event _IPDFCreactiveXEvents_ProcessingProgressEventHandler ProcessingProgress;
        /// <summary>
        /// Raised when the pages, bookmarks or the current page change (for the thumbnail and
        /// bookmark controls).
        /// </summary>
        internal event EventHandler ViewChanged;

        public int Modified { get; set; }
        public int ReadOnly { get; set; }
        public int Protected { get; private set; }
        public ReportStateConstants ReportState { get; set; }
        public acRefreshEventReasons RefreshEventReason { get; private set; }

        public ReportViewConstants ReportView
        {
            get { return fReportView; }
            set { fReportView = value; Redraw(); }
        }

        public short RulerSize
        {
            get { return fRulerSize; }
            set { fRulerSize = value; Redraw(); }
        }

        public acScaleConstants ScaleToWindow
        {
            get { return fScaleToWindow; }
            set { fScaleToWindow = value; Redraw(); }
        }

        /// <summary>
        /// The zoom in percent. Setting it ends scaling to the window; while scaling, it reads
        /// the zoom that the window gives.
        /// </summary>
        public int ZoomFactor
        {
            get { return (int)Math.Round(ViewZoom()); }
            set
            {
                fZoomFactor = Math.Max(1, value);
                fScaleToWindow = acScaleConstants.acScaleNone;
                Redraw();
            }
        }

        /// <summary>
        /// The page on view, from 1. Changing it clears the selection.
        /// </summary>
        public int CurrentPage
        {
            get { return fCurrentPage; }
            set
            {
                value = Math.Max(1, Math.Min(value, Doc.Pages.Count));
                if (value == fCurrentPage)
                    return;
                fCurrentPage = value;
                SetSelection(new acObject[0]);
                RaiseViewChanged();
            }
        }

        public object SelectedObject
        {
            get { return fSelection.FirstOrDefault(); }
        }

        public int SelectedObjectCount
        {
            get { return fSelection.Count; }
        }

        /// <summary>
        /// Returns the control itself; in a wrapper generated for an ActiveX control, which derives
        /// from AxHost, GetOcx returns the underlying ActiveX object rather than the wrapper.
        /// </summary>
        public object GetOcx()
        {
            return this;
        }

        /// <summary>
        /// No licence key is set in this control: both come back empty.
        /// </summary>
        public void GetLicenseKey(out string aUserId, out string aLicenseNumber)
        {
            aUserId = "";
            aLicenseNumber = "";
        }

        public void SetUILanguageID(int aLangID)
        {
            fUILanguageID = aLangID;
        }

#region Document
        public void InitBlank()
        {
            acDocument doc = new acDocument(OnObjectChanged);
            doc.Pages.Add(doc.NewPage(acDocument.cLetterWidth, acDocument.cLetterHeight));
            doc.Renumber();
            Load(doc, "");
            Protected = 0;
            ReadOnly = 0;
        }

        /// <summary>
        /// Returns the page count, or 0 when the file can't be opened; Protected then tells
        /// whether a password is needed or was wrong.
        /// </summary>
        public int OpenEx(string aFileName, string aPassword)
        {
            bool passwordNeeded;
            acDocument doc = acDocument.Read(aFileName, aPassword, OnObjectChanged, Progress, out passwordNeeded);
            Protected = passwordNeeded ? 1 : 0;
            if (doc == null || doc.Pages.Count == 0)
                return 0;
            Load(doc, aFileName);
            ReadOnly = doc.ModifyForbidden ? 1 : 0;
            return doc.Pages.Count;
        }

        public void Save(string aFileName, FileSaveOptionConstants aOptions)
        {
            Doc.Write(aFileName, Progress);
            fFileName = aFileName;
            Modified = 0;
        }

        /// <summary>
        /// Writes the document as a PDF into the printer's output folder ("" is the default
        /// printer). No print dialog is shown.
        /// </summary>
        public void Print(string aPrinterName, int aPrompt)
        {
            string folder = CDIntfEx.CDIntfExClass.OutputFolder(aPrinterName);
            Directory.CreateDirectory(folder);
            string name = (fFileName.Length > 0) ? Path.GetFileNameWithoutExtension(fFileName) : "Document";
            Doc.Write(Path.Combine(folder, name + DateTime.Now.ToString("-yyyyMMdd-HHmmss-fff") + ".pdf"), Progress);
        }

        /// <summary>
        /// Inserts a blank page after page aPage (0: first).
        /// </summary>
        public void AddPage(int aPage)
        {
            BeginChange();
            acPage page = InsertBlankPage(aPage);
            EndChange();
            CurrentPage = Doc.Pages.IndexOf(page) + 1;
        }

        public void DuplicatePage(int aPage)
        {
            if (aPage < 1 || aPage > Doc.Pages.Count)
                return;
            BeginChange();
            acPage copy = Doc.Pages[aPage - 1].Clone();
            foreach (acObject o in copy.Objects)
                o["Name"] = UniqueName(o.Type);
            Doc.Pages.Insert(aPage, copy);
            EndChange();
            CurrentPage = aPage + 1;
        }

        /// <summary>
        /// Deletes aCount pages from aPage on; a deletion that would leave no page does nothing.
        /// </summary>
        public void DeletePage(int aPage, int aCount)
        {
            if (aPage < 1 || aPage > Doc.Pages.Count || aCount < 1)
                return;
            aCount = Math.Min(aCount, Doc.Pages.Count - aPage + 1);
            if (aCount >= Doc.Pages.Count)
                return;
            BeginChange();
            Doc.Pages.RemoveRange(aPage - 1, aCount);
            EndChange();
        }

        public IacObject GetObjectByName(string aName)
        {
            return Doc.Find(aName);
        }

        public void set_ObjectAttribute(string aObjectName, string aAttribute, object aValue)
        {
            acObject o = Doc.Find(aObjectName);
            if (o == null)
                throw new ArgumentException("No object named " + aObjectName);
            o.set_Attribute(aAttribute, aValue);
        }

        public void ObjectAttributeStr(string aObjectName, string aAttribute, string aValue)
        {
            set_ObjectAttribute(aObjectName, aAttribute, aValue);
        }

        /// <summary>
        /// Records the optimization level on the document; the file content is not touched.
        /// </summary>
        public void OptimizeDocument(int aLevel)
        {
            for (int i = 0; i < Doc.Pages.Count; i++)
                Progress(i + 1, Doc.Pages.Count);
            Doc.Info.set_Attribute("OptimizationLevel", aLevel);
        }

        /// <summary>
        /// Puts each group of PagesPerSheet pages (from the options object) side by side on one
        /// page, with their objects.
        /// </summary>
        public void DoNUp(object aOptions)
        {
            int n = Convert.ToInt32(((IacObject)aOptions).get_Attribute("PagesPerSheet"));
            if (n < 2)
                return;
            BeginChange();
            List<acPage> sheets = new List<acPage>();
            for (int i = 0; i < Doc.Pages.Count; i += n)
            {
                List<acPage> group = Doc.Pages.Skip(i).Take(n).ToList();
                acPage sheet = Doc.NewPage(group.Sum(p => p.Num("Width")), group.Max(p => p.Num("Height")));
                double x = 0;
                foreach (acPage p in group)
                {
                    foreach (acObject o in p.Objects)
                    {
                        o["Left"] = o.Num("Left") + x;
                        sheet.Objects.Add(o);
                    }
                    foreach (acBookmark b in Doc.Bookmarks.Where(b => b.Page == p))
                        b.Page = sheet;
                    x += p.Num("Width");
                }
                sheets.Add(sheet);
            }
            Doc.Pages = sheets;
            EndChange();
        }

        public void GetPlugin(CommandToolConstants aId, int aCommandIndex, ref object aPlugin)
        {
            aPlugin = null;
            if (aCommandIndex != 0)
                return;
            if (aId == CommandToolConstants.acPDFCommandToolScan)
                aPlugin = new acScanPlugin(this);
            else if (aId == CommandToolConstants.acPDFCommandToolScanAndOCR)
                aPlugin = new acOCRPlugin(this);
        }
#endregion

#region Exports
        public void ExportToHTML(string aFileName, acHtmlExportOptions aOptions)
        {
            WriteAccount(aFileName, "HTML", aOptions.ToString());
        }

        public void ExportToRTF(string aFileName, acRtfExportOptions aOptions, int aReplaceTabs)
        {
            WriteAccount(aFileName, "RTF/TXT", aOptions + ", replace tabs " + aReplaceTabs);
        }

        public void ExportToExcel(string aFileName, acExcelExportOptions aOptions)
        {
            WriteAccount(aFileName, "Excel", aOptions.ToString());
        }

        public void ExportToJPeg(string aFileName, int aResolution, CDIntfEx.acImageCompressionConstants aCompression)
        {
            WriteAccount(aFileName, "JPEG", aResolution + " dpi, " + aCompression);
        }

        public void ExportToTiff(string aFileName, int aResolution, CDIntfEx.acRasterizeColorOption aFormat)
        {
            WriteAccount(aFileName, "TIFF", aResolution + " dpi, " + aFormat);
        }

        public void ExportToXPS(string aFileName, acXPSExportOptions aOptions)
        {
            WriteAccount(aFileName, "XPS", aOptions.ToString());
        }

        public void ExportToDOCXEx(string aFileName, object aOptions)
        {
            acObject options = (acObject)aOptions;
            WriteAccount(aFileName, "DOCX", string.Join(", ", options.AttributeNames.Select(n => n + " " + options.get_Attribute(n))));
        }

        /// <summary>
        /// Writes what was asked, the format and options, and each page with its objects' text.
        /// </summary>
        private void WriteAccount(string aFileName, string aFormat, string aOptions)
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine("Format: " + aFormat);
            text.AppendLine("Options: " + aOptions);
            for (int i = 0; i < Doc.Pages.Count; i++)
            {
                acPage page = Doc.Pages[i];
                text.AppendLine(string.Format("Page {0}: {1} x {2} pt, rotated {3}", i + 1, page.Num("Width"), page.Num("Height"), page.Num("Rotate")));
                foreach (acObject o in page.Objects)
                    text.AppendLine(string.Format("  {0} ({1}): {2}", o.Str("Name"), o.Str("ObjectType"), o.Str("Text")));
                Progress(i + 1, Doc.Pages.Count);
            }
            File.WriteAllText(aFileName, text.ToString());
        }
#endregion

#region Commands
        /// <summary>
        /// On (1) when the command can act now, pressed (2) for the current tool or a text style
        /// the selection has, hidden (4) for a command this control doesn't know.
        /// </summary>
        public CommandToolStatusConstants UpdateCommandTool(CommandToolConstants aId)
        {
            const CommandToolStatusConstants on = CommandToolStatusConstants.PDFEDIT_COMMANDTOOL_ON;
            const CommandToolStatusConstants off = CommandToolStatusConstants.PDFEDIT_COMMANDTOOL_OFF;
            CommandToolStatusConstants pressed = (aId == fTool) ? CommandToolStatusConstants.PDFEDIT_COMMANDTOOL_PRESSED : off;
            if (!Enum.IsDefined(typeof(CommandToolConstants), aId))
                return CommandToolStatusConstants.PDFEDIT_COMMANDTOOL_HIDDEN;
            if (aId == CommandToolConstants.acPDFCommandToolSelect || aId == CommandToolConstants.acPDFCommandToolHand || aId == CommandToolConstants.acPDFCommandToolPrint)
                return on | pressed;
            if (ReadOnly == 1)
                return off;
            acObject text = fSelection.FirstOrDefault(o => o.IsText);
            string attribute;
            if (cTextStyles.TryGetValue(aId, out attribute))
                return (text == null) ? off : on | (text.Num(attribute) != 0 ? CommandToolStatusConstants.PDFEDIT_COMMANDTOOL_PRESSED : off);
            if (cTextAlignments.TryGetValue(aId, out attribute))
                return (text == null) ? off : on | (text.Str("TextAlign") == attribute ? CommandToolStatusConstants.PDFEDIT_COMMANDTOOL_PRESSED : off);
            bool enabled;
            switch (aId)
            {
                case CommandToolConstants.acPDFCommandToolEditUndo: enabled = fUndo.Count > 0; break;
                case CommandToolConstants.acPDFCommandToolEditRedo: enabled = fRedo.Count > 0; break;
                case CommandToolConstants.acPDFCommandToolEditPaste: enabled = fClipboard.Count > 0; break;
                case CommandToolConstants.acPDFCommandToolDeletePage: enabled = Doc.Pages.Count > 1; break;
                case CommandToolConstants.acPDFCommandToolFonts: enabled = text != null; break;
                case CommandToolConstants.acPDFCommandToolEditCopy:
                case CommandToolConstants.acPDFCommandToolEditCut:
                case CommandToolConstants.acPDFCommandToolObjectFront:
                case CommandToolConstants.acPDFCommandToolObjectBack: enabled = fSelection.Count > 0; break;
                case CommandToolConstants.acPDFCommandToolAlignLeft:
                case CommandToolConstants.acPDFCommandToolAlignRight:
                case CommandToolConstants.acPDFCommandToolAlignTop:
                case CommandToolConstants.acPDFCommandToolAlignBottom:
                case CommandToolConstants.acPDFCommandToolAlignVerticalCenter:
                case CommandToolConstants.acPDFCommandToolAlignHorizontalCenter:
                case CommandToolConstants.acPDFCommandToolAlignSameWidth:
                case CommandToolConstants.acPDFCommandToolAlignSameHeight: enabled = fSelection.Count > 1; break;
                default: enabled = true; break;
            }
            return enabled ? on | pressed : off;
        }

        /// <summary>
        /// A tool id makes that tool current; any other command acts at once on the document or
        /// the selection. A command that is not on does nothing.
        /// </summary>
        public void DoCommandTool(CommandToolConstants aId)
        {
            if ((UpdateCommandTool(aId) & CommandToolStatusConstants.PDFEDIT_COMMANDTOOL_ON) == 0)
                return;
            if (cInsertTools.ContainsKey(aId) || aId == CommandToolConstants.acPDFCommandToolSelect
                || aId == CommandToolConstants.acPDFCommandToolHand || aId == CommandToolConstants.acPDFCommandToolRedactMode)
            {
                fTool = aId;
                return;
            }
            switch (aId)
            {
                case CommandToolConstants.acPDFCommandToolPrint:
                    Print("", 1);
                    return;
                case CommandToolConstants.acPDFCommandToolScan:
                case CommandToolConstants.acPDFCommandToolScanAndOCR:
                    object plugin = null;
                    GetPlugin(aId, 0, ref plugin);
                    ((IacPlugin)plugin).DoDefaultCommandDialog();
                    return;
                case CommandToolConstants.acPDFCommandToolRedactOptions:
                    using (ColorDialog dialog = new ColorDialog())
                    {
                        if (dialog.ShowDialog(this) == DialogResult.OK)
                            Doc.Info.set_Attribute("RedactColor", dialog.Color.ToArgb());
                    }
                    return;
                case CommandToolConstants.acPDFCommandToolEditUndo:
                    Restore(fUndo, fRedo);
                    return;
                case CommandToolConstants.acPDFCommandToolEditRedo:
                    Restore(fRedo, fUndo);
                    return;
                case CommandToolConstants.acPDFCommandToolEditCopy:
                    fClipboard = fSelection.Select(o => o.Clone()).ToList();
                    return;
                case CommandToolConstants.acPDFCommandToolFonts:
                    ChooseFont();
                    return;
            }

            acPage page = Doc.Pages[fCurrentPage - 1];
            List<acObject> texts = fSelection.Where(o => o.IsText).ToList();
            acObject first = fSelection.FirstOrDefault();
            string attribute;
            BeginChange();
            if (cTextStyles.TryGetValue(aId, out attribute))
            {
                int value = (texts[0].Num(attribute) != 0) ? 0 : 1;
                texts.ForEach(o => o[attribute] = value);
            }
            else if (cTextAlignments.TryGetValue(aId, out attribute))
            {
                texts.ForEach(o => o["TextAlign"] = attribute);
            }
            switch (aId)
            {
                case CommandToolConstants.acPDFCommandToolEditCut:
                    fClipboard = fSelection.Select(o => o.Clone()).ToList();
                    page.Objects.RemoveAll(o => fSelection.Contains(o));
                    SetSelection(new acObject[0]);
                    break;
                case CommandToolConstants.acPDFCommandToolEditPaste:
                    List<acObject> pasted = fClipboard.Select(o => o.Clone()).ToList();
                    foreach (acObject o in pasted)
                    {
                        o["Name"] = UniqueName(o.Type);
                        o["Left"] = o.Num("Left") + 10;
                        o["Top"] = o.Num("Top") + 10;
                        page.Objects.Add(o);
                    }
                    SetSelection(pasted);
                    break;
                case CommandToolConstants.acPDFCommandToolDeletePage:
                    Doc.Pages.Remove(page);
                    break;
                case CommandToolConstants.acPDFCommandToolRotateLeft:
                    page["Rotate"] = ((int)page.Num("Rotate") + 270) % 360;
                    break;
                case CommandToolConstants.acPDFCommandToolRotateRight:
                    page["Rotate"] = ((int)page.Num("Rotate") + 90) % 360;
                    break;
                case CommandToolConstants.acPDFCommandToolRotate180:
                    page["Rotate"] = ((int)page.Num("Rotate") + 180) % 360;
                    break;
                case CommandToolConstants.acPDFCommandToolObjectFront:
                    page.Objects = page.Objects.Except(fSelection).Concat(fSelection).ToList();
                    break;
                case CommandToolConstants.acPDFCommandToolObjectBack:
                    page.Objects = fSelection.Concat(page.Objects.Except(fSelection)).ToList();
                    break;
            }
            foreach (acObject o in fSelection.Skip(1))
            {
                RectangleF f = first.Bounds, b = o.Bounds;
                switch (aId)
                {
                    case CommandToolConstants.acPDFCommandToolAlignLeft: o["Left"] = (double)f.Left; break;
                    case CommandToolConstants.acPDFCommandToolAlignRight: o["Left"] = (double)(f.Right - b.Width); break;
                    case CommandToolConstants.acPDFCommandToolAlignTop: o["Top"] = (double)f.Top; break;
                    case CommandToolConstants.acPDFCommandToolAlignBottom: o["Top"] = (double)(f.Bottom - b.Height); break;
                    case CommandToolConstants.acPDFCommandToolAlignVerticalCenter: o["Top"] = (double)(f.Top + (f.Height - b.Height) / 2); break;
                    case CommandToolConstants.acPDFCommandToolAlignHorizontalCenter: o["Left"] = (double)(f.Left + (f.Width - b.Width) / 2); break;
                    case CommandToolConstants.acPDFCommandToolAlignSameWidth: o["Width"] = (double)f.Width; break;
                    case CommandToolConstants.acPDFCommandToolAlignSameHeight: o["Height"] = (double)f.Height; break;
                }
            }
            EndChange();
        }

        /// <summary>
        /// Lets the user pick a font for the selected text objects.
        /// </summary>
        private void ChooseFont()
        {
            List<acObject> texts = fSelection.Where(o => o.IsText).ToList();
            using (FontDialog dialog = new FontDialog())
            {
                dialog.Font = TextFont(texts[0], 1);
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                BeginChange();
                foreach (acObject o in texts)
                {
                    o["FontName"] = dialog.Font.Name;
                    o["FontSize"] = (double)dialog.Font.SizeInPoints;
                    o["Bold"] = dialog.Font.Bold ? 1 : 0;
                    o["Italic"] = dialog.Font.Italic ? 1 : 0;
                    o["Underline"] = dialog.Font.Underline ? 1 : 0;
                }
                EndChange();
            }
        }
#endregion

#region Changes, for the other stand-ins
        /// <summary>
        /// Takes the undo snapshot before a change.
        /// </summary>
        internal void BeginChange()
        {
            fUndo.Push(Doc.Clone());
            fRedo.Clear();
        }

        internal void EndChange()
        {
            Doc.Renumber();
            fCurrentPage = Math.Min(fCurrentPage, Doc.Pages.Count);
            SetSelection(fSelection.Where(o => Doc.Pages[fCurrentPage - 1].Objects.Contains(o)));
            Modified = 1;
            RaiseViewChanged();
        }

        private void Restore(Stack<acDocument> aFrom, Stack<acDocument> aTo)
        {
            aTo.Push(Doc);
            Doc = aFrom.Pop();
            fCurrentPage = Math.Min(fCurrentPage, Doc.Pages.Count);
            SetSelection(new acObject[0]);
            Modified = 1;
            RaiseViewChanged();
        }

        internal void OnObjectChanged()
        {
            Modified = 1;
            RaiseViewChanged();
        }

        internal void RaiseViewChanged()
        {
            ViewChanged?.Invoke(this, EventArgs.Empty);
            Redraw();
        }

        internal void Progress(int aCurrentStep, int aTotalSteps)
        {
            ProcessingProgress?.Invoke(this, new _IPDFCreactiveXEvents_ProcessingProgressEvent(aCurrentStep, aTotalSteps));
        }

        internal string FileName
        {
            get { return fFileName; }
        }

        /// <summary>
        /// Shows a new document: the settings among the document attributes carry over; the
        /// history and selection are cleared.
        /// </summary>
        private void Load(acDocument aDoc, string aFileName)
        {
            if (Doc != null)
            {
                foreach (KeyValuePair<string, object> a in Doc.Info.fAttributes.Where(a => !cInfoKeys.Contains(a.Key)))
                    aDoc.Info[a.Key] = a.Value;
            }
            Doc = aDoc;
            fFileName = aFileName;
            fUndo.Clear();
            fRedo.Clear();
            fCurrentPage = 1;
            SetSelection(new acObject[0]);
            Modified = 0;
            RaiseViewChanged();
        }

        /// <summary>
        /// Inserts a blank page, the size of page aAfter (or the first), after page aAfter.
        /// </summary>
        internal acPage InsertBlankPage(int aAfter)
        {
            aAfter = Math.Max(0, Math.Min(aAfter, Doc.Pages.Count));
            acPage model = Doc.Pages[Math.Max(aAfter, 1) - 1];
            acPage page = Doc.NewPage(model.Num("Width"), model.Num("Height"));
            Doc.Pages.Insert(aAfter, page);
            Doc.Renumber();
            return page;
        }

        internal string UniqueName(ObjectTypeConstants aType)
        {
            string stem = aType.ToString().Replace("acObjectType", "");
            int n = 1;
            while (Doc.Find(stem + n) != null)
                n++;
            return stem + n;
        }

        /// <summary>
        /// Sets the selection; SelectedObjectChange is raised when it differs.
        /// </summary>
        private void SetSelection(IEnumerable<acObject> aObjects)
        {
            List<acObject> selection = aObjects.ToList();
            if (selection.SequenceEqual(fSelection))
                return;
            fSelection.Clear();
            fSelection.AddRange(selection);
            Invalidate();
            SelectedObjectChange?.Invoke(this, EventArgs.Empty);
        }
#endregion
    }
}
