/*
 * Shows the editor's main toolbar and its drop-down menus, and passes each chosen command to the
 * EventsManager given to Initialize, which decides whether the command is enabled and then carries
 * it out. The constructor styles the buttons and menus and hooks each menu's Closed event.
 * Initialize must then run with a manager before any click, because most handlers use the manager
 * without a null check. Enabled states are refreshed in two ways: on every Application.Idle pass
 * the toolbar asks the manager about each control's Tag, and each menu's Opening event
 * re-validates its items. The five mode buttons act like a radio group, and the toolbar keeps the
 * last insert kind and the Office-edit flag so a mode can be replayed later.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cyritra.acControls;

namespace PDFCreactiveDoc.Net
{
    public partial class acMainToolBar : UserControl, IHasImage
    {
        /// <summary>
        /// True after Word or Excel editing was started from the Office menu. It goes back to false
        /// once Select, Pan or Text Touch-Up is chosen, and it starts as false.
        /// </summary>
        public bool EditInOfficeOn
        {
            get
            {
                return editInOfficeIsOn;
            }
        }

        /// <summary>
        /// The five mode buttons (Select, Pan, Text Touch-Up, Insert, Edit in Office).
        /// EditButtonsRaiseOthers keeps at most one of them shown as pushed.
        /// </summary>
        List<acToolbarButton> fEditButtons;
        /// <summary>
        /// The last insert kind picked from the Insert menu. ReactivateAction replays it, and
        /// before the user picks anything it replays Label.
        /// </summary>
        EInsertableObject currentInsertObjectType = EInsertableObject.Label;
        /// <summary>
        /// Backing field for EditInOfficeOn. ReactivateAction also reads it to decide whether the
        /// Office button is shown pushed.
        /// </summary>
        bool editInOfficeIsOn = false;

        /// <summary>
        /// Set only by Initialize and null until then. Nearly every click handler below
        /// dereferences it.
        /// </summary>
        EventsManager fEventsManager;
        public acMainToolBar()
        {
            InitializeComponent();

            // Replaces the designer's SystemColors.Control background with the toolbar palette.
            this.BackColor = acColorConstants2.MAINTOOLBAR_BACKGROUND;
            foreach (Control c in this.Controls)
            {

                // The type is tested at runtime, so only controls of this type get the palette
                // state colors. Any other control keeps the colors set in InitializeComponent.
                if (c is acTransparentImageButton)
                {
                    (c as acTransparentImageButton).DownStateColor = acColorConstants2.MAINTOOLBAR_BTN_DOWN;
                    (c as acTransparentImageButton).HoverStateColor = acColorConstants2.MAINTOOLBAR_BTN_HOVER;
                    (c as acTransparentImageButton).UpStateColor = acColorConstants2.MAINTOOLBAR_BTN_UP;
                }
            }

            // Only these buttons are grouped for pushed/raised state. File, View, Page, Scan and
            // the single-action buttons are left out, so switching modes never changes their
            // ButtonState.
            fEditButtons = new List<acToolbarButton>();
            fEditButtons.Add(ftbarSelect);
            fEditButtons.Add(ftbarPan);
            fEditButtons.Add(ftbarTextTouchUp);
            fEditButtons.Add(ftbarInsert);
            fEditButtons.Add(ftbarEditInOffice);

            // Each of the six menus gets white text and its own MyRenderer instance.
            FileContextMenuStrip.ForeColor = Color.White;
            FileContextMenuStrip.Renderer = new MyRenderer();
           

            ViewContextMenuStrip.ForeColor = Color.White;
            ViewContextMenuStrip.Renderer = new MyRenderer();
           

            PageContextMenuStrip.ForeColor = Color.White;
            PageContextMenuStrip.Renderer = new MyRenderer();
           

            InsertContextMenuStrip.ForeColor = Color.White;
            InsertContextMenuStrip.Renderer = new MyRenderer();
           

            EditInOfficeContextMenuStrip.ForeColor = Color.White;
    
            EditInOfficeContextMenuStrip.Renderer = new MyRenderer();


            ScanOCRContextMenuStrip.ForeColor = Color.White;
            ScanOCRContextMenuStrip.Renderer = new MyRenderer();
            
            // These lines reach each menu through the button's ContextMenuStrip property, so they
            // depend on InitializeComponent having assigned it. The Closed handlers restore the
            // button color that the matching click handlers darken.
            this.ftbarFile.ContextMenuStrip.Closed += new ToolStripDropDownClosedEventHandler(TbFileContextMenuStrip_Closed);
            this.ftbarView.ContextMenuStrip.Closed += new ToolStripDropDownClosedEventHandler(TbViewContextMenuStrip_Closed);
            this.ftbarPage.ContextMenuStrip.Closed += new ToolStripDropDownClosedEventHandler(TbPageContextMenuStrip_Closed);
            this.ftbarEditInOffice.ContextMenuStrip.Closed += new ToolStripDropDownClosedEventHandler(TbEditInOffContextMenuStrip_Closed);
            this.ftbarInsert.ContextMenuStrip.Closed += new ToolStripDropDownClosedEventHandler(TbInsertContextMenuStrip_Closed);
            this.ftbarScan.ContextMenuStrip.Closed += new ToolStripDropDownClosedEventHandler(TbScanContextMenuStrip_Closed);

        }

        /// <summary>
        /// Explicit IHasImage implementation. The toolbar has no image of its own and always
        /// returns null.
        /// </summary>
        Image IHasImage.Image
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// If null is passed, nothing is subscribed, not even Idle, so the controls' Enabled state
        /// is never refreshed. Dispose removes these handlers under the same non-null check.
        /// </summary>
        public void Initialize(EventsManager aEventsManager)
        {
            fEventsManager = aEventsManager;
            if (fEventsManager != null)
            {
                fEventsManager.FloatingFormClosing += new FormClosingEventHandler(fPropertiesDialog_FormClosing);
                fEventsManager.ChangeMode += new OnChangeModeHandler(fEventsManager_ChangeMode);
                fEventsManager.SelectItem += new OnSelectItemHandler(fEventsManager_SelectItem);
                // Application.Idle is a static event, so this subscription keeps the toolbar
                // referenced until Dispose removes it.
                Application.Idle+=new EventHandler(Application_Idle);
            }
        }

        /// <summary>
        /// Runs whenever the message queue empties, so each control's Enabled follows the manager's
        /// answer for its Tag. The separator buttons have no Tag and ftbarSelect has an empty one;
        /// those values go to CommandIsEnabled unchanged.
        /// </summary>
        private void Application_Idle(object sender, EventArgs e)
        {
            foreach (Control c in this.Controls)
            {
                // This also recomputes ftbarProperties.Enabled, so a value set by SelectItem or
                // ChangeMode lasts only until the next idle pass.
                c.Enabled=fEventsManager.CommandIsEnabled(c.Tag);
            }
        }

        private void fEventsManager_SelectItem(ACPDFCREACTIVEX.IacObject aSelectedObject)
        {
           // Enabled only when an object is selected and the mode is Select. For example, a
           // selected object in Pan mode gives !(false || true), which is false.
           ftbarProperties.Enabled = !(aSelectedObject == null || fEventsManager.Mode != EPDFCreatorMode.Select);
        }

        private void fEventsManager_ChangeMode(EPDFCreatorMode aMode)
        {
            // This only disables the button. Entering Select mode does not enable it; that waits
            // for SelectItem or the next idle pass.
            if (aMode != EPDFCreatorMode.Select)
            {
                ftbarProperties.Enabled = false;
            }
        }

        void fPropertiesDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The Properties button is a toggle, so it is popped back up when the manager reports
            // that its floating form is closing.
            ftbarProperties.ButtonState = System.Windows.Forms.ButtonState.Normal;
        }

        private void ftbarProperties_Click(object sender, EventArgs e)
        {
            // This handler is one of the few here that checks for a missing manager.
            if (fEventsManager != null)
            {
                // Checks the Tag again at click time instead of relying on the Enabled value from
                // the last idle pass.
                if (fEventsManager.CommandIsEnabled(((acToolbarButton)sender).Tag))
                {
                    fEventsManager.ShowPropertiesDialog();
                }

            }
        }
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool okToOpen = true;
            // The save prompt comes before the enabled check. If DoOptionalSave returns false, New
            // is abandoned, and a save the user accepted stays done even when the command then
            // proves disabled.
            if (fEventsManager.IsDocumentModified)
            {
                okToOpen = fEventsManager.DoOptionalSave();
            }
            if (okToOpen)
            {
                if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
                {
                    fEventsManager.New();
                }
            }
        }
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same order as the New handler: optional save first, then Open only if that returned
            // true and the command is enabled.
            bool okToOpen = true;
            if (fEventsManager.IsDocumentModified)
            {
                okToOpen = fEventsManager.DoOptionalSave();
            }
            if (okToOpen)
            {
                if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
                {
                    fEventsManager.Open();
                }
            }
        }

        /// <summary>
        /// Pushes the given button and sets every other member of fEditButtons to Normal. With
        /// null, all five go up. For example, passing ftbarPan leaves Pan pushed and Select, Text
        /// Touch-Up, Insert and Office at Normal.
        /// </summary>
        void EditButtonsRaiseOthers(acToolbarButton aImageButton)
        {
            if (aImageButton != null)
            {
               aImageButton.ButtonState = System.Windows.Forms.ButtonState.Pushed;
            }

            foreach (acToolbarButton imgButton in fEditButtons)
            {
                if (imgButton != aImageButton)
                {
                    imgButton.ButtonState = System.Windows.Forms.ButtonState.Normal;
                }
            }
        }

        /// <summary>
        /// Public way to raise all five mode buttons without pushing any of them.
        /// </summary>
        public void RaiseAllEditButtons()
        {
            this.EditButtonsRaiseOthers(null);
        }

        /// <summary>
        /// Choosing this mode clears editInOfficeIsOn before the manager switches mode. The button
        /// is pushed only when the command was enabled.
        /// </summary>
        private void ftbarTextTouchUp_Click(object sender, EventArgs e)
        {
            // The type test also accepts the button instance that ReactivateAction passes in. Any
            // sender that is not an acToolbarButton does nothing.
            if (sender is acToolbarButton && fEventsManager.CommandIsEnabled(((Control)sender).Tag))
            {
                editInOfficeIsOn = false;
                fEventsManager.TextTouchUpMode();
                EditButtonsRaiseOthers(sender as acToolbarButton);
            }
        }

        private void ftbarSelect_Click(object sender, EventArgs e)
        {
            if (sender is acToolbarButton && fEventsManager.CommandIsEnabled(((Control)sender).Tag))
            {
                // Same steps as Text Touch-Up: clear the Office flag, tell the manager to change
                // mode, then push this button.
                editInOfficeIsOn = false;
                fEventsManager.SelectMode();
                EditButtonsRaiseOthers(sender as acToolbarButton);
            }
        }

        private void ftbarPan_Click(object sender, EventArgs e)
        {
            if (sender is acToolbarButton && fEventsManager.CommandIsEnabled(((Control)sender).Tag))
            {
                // Same steps again, this time for the Pan mode.
                editInOfficeIsOn = false;
                fEventsManager.PanMode();
                EditButtonsRaiseOthers(sender as acToolbarButton);
            }
        }

        /// <summary>
        /// Replays the action of the mode button whose Name matches, as if it were clicked again. A
        /// name not found in fEditButtons does nothing.
        /// </summary>
        public void ReactivateAction(string toolBarButtonName)
        {
            foreach (acToolbarButton toolbarButton in fEditButtons)
            {
                if (toolbarButton.Name == toolBarButtonName)
                {
                    // The manager's mode is reset before the replay, so the replayed handler
                    // starts from NotInitialized. The reset stays in effect even if the replayed
                    // command turns out to be disabled.
                    fEventsManager.CurrentMode = EPDFCreatorMode.NotInitialized;
                    switch (toolbarButton.Name)
                    {
                        case "ftbarSelect":
                            ftbarSelect_Click(toolbarButton, null);
                            break;
                        case "ftbarPan":
                            ftbarPan_Click(toolbarButton, null);
                            break;
                        case "ftbarTextTouchUp":
                            ftbarTextTouchUp_Click(toolbarButton, null);
                            break;
                        case "ftbarInsert":
                            // The Items indices follow the AddRange order in InitializeComponent:
                            // 0 is Label and 16 is Table. Reordering that menu would hand the
                            // wrong item, and its Tag, to the handler. For example, Table maps to
                            // Items[16], which is TableToolStripMenuItem.
                            switch (currentInsertObjectType)
                            {
                                case EInsertableObject.Label:
                                    InsertLabelStripMenuItem_Click(InsertContextMenuStrip.Items[0], null);
                                    break;
                                case EInsertableObject.Line:
                                    InsertLineToolStripMenuItem_Click(InsertContextMenuStrip.Items[1], null);
                                    break;
                                case EInsertableObject.Frame:
                                    InsertFrameToolStripMenuItem_Click(InsertContextMenuStrip.Items[2], null);
                                    break;
                                case EInsertableObject.RoundFrame:
                                    InsertRoundFrameToolStripMenuItem_Click(InsertContextMenuStrip.Items[3], null);
                                    break;
                                case EInsertableObject.Ellipse:
                                    InsertEllipseToolStripMenuItem_Click(InsertContextMenuStrip.Items[4], null);
                                    break;
                                case EInsertableObject.Polygon:
                                    InsertPolygonToolStripMenuItem_Click(InsertContextMenuStrip.Items[5], null);
                                    break;
                                case  EInsertableObject.Freehand:
                                    InsertFreehandToolStripMenuItem_Click(InsertContextMenuStrip.Items[6], null);
                                    break;
                                case EInsertableObject.Image:
                                    InsertImageToolStripMenuItem_Click(InsertContextMenuStrip.Items[7], null);
                                    break;
                                case EInsertableObject.Note:
                                    InsertNoteToolStripMenuItem_Click(InsertContextMenuStrip.Items[8], null);
                                    break;
                                case EInsertableObject.Highlighter:
                                    HighlighterToolStripMenuItem_Click(InsertContextMenuStrip.Items[9], null);
                                    break;
                                case EInsertableObject.Arrow:
                                    ArrowToolStripMenuItem_Click(InsertContextMenuStrip.Items[10], null);
                                    break;
                                case EInsertableObject.Field:
                                    FieldToolStripMenuItem_Click(InsertContextMenuStrip.Items[11], null);
                                    break;
                                case EInsertableObject.Checkbox:
                                    CheckboxToolStripMenuItem_Click(InsertContextMenuStrip.Items[12], null);
                                    break;
                                case EInsertableObject.RadioButton:
                                    RadioButtonToolStripMenuItem_Click(InsertContextMenuStrip.Items[13], null);
                                    break;
                                case EInsertableObject.Button:
                                    ButtonToolStripMenuItem_Click(InsertContextMenuStrip.Items[14], null);
                                    break;
                                case EInsertableObject.Selection:
                                    SelectionToolStripMenuItem_Click(InsertContextMenuStrip.Items[15], null);
                                    break;
                                case EInsertableObject.Table:
                                    TableToolStripMenuItem_Click(InsertContextMenuStrip.Items[16], null);
                                    break;
                            }
                            break;
                        case "ftbarEditInOffice":
                            // Word or Excel is not opened again. Only the button states are
                            // restored, based on the stored flag.
                            if (editInOfficeIsOn)
                            {
                                EditButtonsRaiseOthers(ftbarEditInOffice);
                            }
                            else
                            {
                                EditButtonsRaiseOthers(null);
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// View items have no Tag, so null reaches CommandIsEnabled. After the view mode changes,
        /// all mode buttons are raised.
        /// </summary>
        private void SinglePageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                fEventsManager.SetViewMode(ACPDFCREACTIVEX.ReportViewConstants.VIEW_SINGLE_PAGE);
                EditButtonsRaiseOthers(null);
            }
        }

        private void ContinuousToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same pattern as single page, using the continuous view constant.
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                fEventsManager.SetViewMode(ACPDFCREACTIVEX.ReportViewConstants.VIEW_CONTINUOUS);
                EditButtonsRaiseOthers(null);
            }
        }

        private void FacingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same pattern, using the facing view constant.
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                fEventsManager.SetViewMode(ACPDFCREACTIVEX.ReportViewConstants.VIEW_FACING);
                EditButtonsRaiseOthers(null);
            }
        }

        private void ContinuousFacingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same pattern, using the continuous facing view constant.
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                fEventsManager.SetViewMode(ACPDFCREACTIVEX.ReportViewConstants.VIEW_CONTINUOUS_FACING);
                EditButtonsRaiseOthers(null);
            }
        }

        /// <summary>
        /// Each rotate item has its own Tag. After rotating, all mode buttons are raised, as with
        /// view changes.
        /// </summary>
        private void RotateLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                fEventsManager.RotatePage(ERotation.RotationLeft);
                EditButtonsRaiseOthers(null);
            }
        }

        private void Rotate180ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                fEventsManager.RotatePage(ERotation.Rotation180);
                EditButtonsRaiseOthers(null);
            }
        }

        private void RotateRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                fEventsManager.RotatePage(ERotation.RotationRight);
                EditButtonsRaiseOthers(null);
            }
        }

        private void ftbarAutoBookmarks_Click(object sender, EventArgs e)
        {
            // The single-action buttons leave the mode buttons as they are. ftbarAutoBookmarks has
            // no Tag, so null is checked.
            if (fEventsManager.CommandIsEnabled(((Control)sender).Tag))
            {
                fEventsManager.DoAutoBookMarks();
            }
        }

        private void ftbarInsertPDF_Click(object sender, EventArgs e)
        {
            // ftbarInsertPDF also has no Tag; the manager's answer for null decides the click.
            if (fEventsManager.CommandIsEnabled(((Control)sender).Tag))
            {
                fEventsManager.InsertPDFFile();
            }
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The File menu commands are checked against their own Tag strings, then forwarded to
            // the manager.
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                fEventsManager.Print();
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                fEventsManager.Save();
            }
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                fEventsManager.SaveAs();
            }
        }

        private void InsertLabelStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every insert item carries the same Tag string, so all seventeen are checked against
            // the same command.
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                // The kind is recorded before DoInsert so that ReactivateAction replays this
                // choice later.
                currentInsertObjectType = EInsertableObject.Label;
                fEventsManager.DoInsert(EInsertableObject.Label);
                // Pushes the Insert button even though the click came from its menu item and not
                // from the button.
                EditButtonsRaiseOthers(ftbarInsert);
            }
        }

        private void InsertLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                // Same three steps as Label, recording Line; ReactivateAction maps it to Items[1].
                currentInsertObjectType = EInsertableObject.Line;
                fEventsManager.DoInsert(EInsertableObject.Line);
                EditButtonsRaiseOthers(ftbarInsert);
            }
        }

        private void InsertFrameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                currentInsertObjectType = EInsertableObject.Frame;
                fEventsManager.DoInsert(EInsertableObject.Frame);
                EditButtonsRaiseOthers(ftbarInsert);
            }
        }

        private void InsertRoundFrameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                currentInsertObjectType = EInsertableObject.RoundFrame;
                fEventsManager.DoInsert(EInsertableObject.RoundFrame);
                EditButtonsRaiseOthers(ftbarInsert);
            }
        }

        private void InsertEllipseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                currentInsertObjectType = EInsertableObject.Ellipse;
                fEventsManager.DoInsert(EInsertableObject.Ellipse);
                EditButtonsRaiseOthers(ftbarInsert);
            }
        }

        private void InsertPolygonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                // Polygon corresponds to Items[5] in ReactivateAction.
                currentInsertObjectType = EInsertableObject.Polygon;
                fEventsManager.DoInsert(EInsertableObject.Polygon);
                EditButtonsRaiseOthers(ftbarInsert);
            }
        }

        private void InsertFreehandToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                currentInsertObjectType = EInsertableObject.Freehand;
                fEventsManager.DoInsert(EInsertableObject.Freehand);
                EditButtonsRaiseOthers(ftbarInsert);
            }
        }

        private void InsertImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                currentInsertObjectType = EInsertableObject.Image;
                fEventsManager.DoInsert(EInsertableObject.Image);
                EditButtonsRaiseOthers(ftbarInsert);
            }
        }

        private void InsertNoteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                currentInsertObjectType = EInsertableObject.Note;
                fEventsManager.DoInsert(EInsertableObject.Note);
                EditButtonsRaiseOthers(ftbarInsert);
            }
        }

        private void HighlighterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                currentInsertObjectType = EInsertableObject.Highlighter;
                fEventsManager.DoInsert(EInsertableObject.Highlighter);
                EditButtonsRaiseOthers(ftbarInsert);
            }
        }

        private void ArrowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                currentInsertObjectType = EInsertableObject.Arrow;
                fEventsManager.DoInsert(EInsertableObject.Arrow);
                EditButtonsRaiseOthers(ftbarInsert);
            }
        }

        private void FieldToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                currentInsertObjectType = EInsertableObject.Field;
                fEventsManager.DoInsert(EInsertableObject.Field);
                EditButtonsRaiseOthers(ftbarInsert);
            }
        }

        private void CheckboxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                currentInsertObjectType = EInsertableObject.Checkbox;
                fEventsManager.DoInsert(EInsertableObject.Checkbox);
                EditButtonsRaiseOthers(ftbarInsert);
            }
        }

        private void RadioButtonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                currentInsertObjectType = EInsertableObject.RadioButton;
                fEventsManager.DoInsert(EInsertableObject.RadioButton);
                EditButtonsRaiseOthers(ftbarInsert);
            }
        }

        private void ButtonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                currentInsertObjectType = EInsertableObject.Button;
                fEventsManager.DoInsert(EInsertableObject.Button);
                EditButtonsRaiseOthers(ftbarInsert);
            }
        }

        private void SelectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                currentInsertObjectType = EInsertableObject.Selection;
                fEventsManager.DoInsert(EInsertableObject.Selection);
                EditButtonsRaiseOthers(ftbarInsert);
            }
        }

        private void TableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                // Table is the last item in the menu, index 16, and matches the Table case in
                // ReactivateAction.
                currentInsertObjectType = EInsertableObject.Table;
                fEventsManager.DoInsert(EInsertableObject.Table);
                EditButtonsRaiseOthers(ftbarInsert);
            }
        }

        private void ftbarSign_Click(object sender, EventArgs e)
        {
            // ftbarSign has no Tag in the designer, so null goes to CommandIsEnabled.
            if (fEventsManager.CommandIsEnabled(((Control)sender).Tag))
            {
                fEventsManager.DoSign();
            }
        }

        private void ftbarEmail_Click(object sender, EventArgs e)
        {
            // ftbarEmail likewise has no Tag.
            if (fEventsManager.CommandIsEnabled(((Control)sender).Tag))
            {
                fEventsManager.SendByEmail();
            }
        }

        private void WordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                 // The flag is set before the manager call, so EditInOfficeOn already reads true
                 // while EditInWord runs. The Office button is then pushed and the other mode
                 // buttons raised.
                 editInOfficeIsOn = true;
                fEventsManager.EditInWord();
                EditButtonsRaiseOthers(ftbarEditInOffice);
            }
        }

        private void ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                // Same steps as Word, for Excel.
                editInOfficeIsOn = true;
                fEventsManager.EditInExcel();
                EditButtonsRaiseOthers(ftbarEditInOffice);
            }
        }

        private void InsertContextMenuStrip_VisibleChanged(object sender, EventArgs e)
        {
            // Fires both when the menu is shown and when it is hidden. Only the hide resets the
            // Insert toggle to Normal.
            if (sender != null && sender is System.ComponentModel.Component)
            {
                if (! (sender as Control).Visible)
                {
                    ftbarInsert.ButtonState = ButtonState.Normal;
                }
            }
        }

        private void EditInOfficeContextMenuStrip_VisibleChanged(object sender, EventArgs e)
        {
            // Same rule for the Office menu and its toggle button.
            if (sender != null && sender is System.ComponentModel.Component)
            {
                if (!(sender as Control).Visible)
                {
                    ftbarEditInOffice.ButtonState = ButtonState.Normal;
                }
            }
        }

        protected override void OnResize(EventArgs e)
        {
            // Adds nothing beyond the base resize handling.
            base.OnResize(e);
        }

        private void insertPageBeforeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Page insert, duplicate and delete leave the mode buttons untouched, unlike rotation.
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                fEventsManager.InsertPageBefore();
            }
        }

        private void insertPageAfterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                fEventsManager.InsertPageAfter();
            }
        }

        private void duplicatePageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                fEventsManager.DuplicatePage();
            }
        }

        private void deletePageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                // deletePageToolStripMenuItem has its own Tag, separate from the one shared by the
                // insert and duplicate items.
                fEventsManager.DeletePage();
            }
        }

        /// <summary>
        /// Shared by all six menus. Right before a menu shows, each item's state is recomputed from
        /// the manager's flags. Separators fail the cast and are skipped.
        /// </summary>
        private void AnyContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            foreach (object o in ((ContextMenuStrip)sender).Items)
            {
                ToolStripMenuItem m = o as ToolStripMenuItem;
                if (m != null)
                {
                    // An exception for one item leaves that item in its previous state, and the
                    // loop goes on to the next item.
                    try
                    {
                        EValidateCommandResult r = fEventsManager.ValidateCommand(m.Tag);
                        // A zero result disables the item and leaves Visible and Checked as the
                        // last opening set them.
                        if (r == 0)
                        {
                            m.Enabled = false;
                        }
                        else
                        {
                            // Unknown is tested after Enabled, so Unknown wins when both flags are
                            // set. With neither flag, Enabled keeps its earlier value. For
                            // example, Enabled|Pressed gives enabled, visible and checked, while
                            // Enabled|Unknown|Hidden gives disabled and hidden.
                            if ((r & EValidateCommandResult.Enabled) != 0)
                            {
                                m.Enabled = true;
                            }
                            if ((r & EValidateCommandResult.Unknown) != 0)
                            {
                                m.Enabled = false;
                            }
                            if ((r & EValidateCommandResult.Hidden) != 0)
                            {
                                m.Visible = false;
                            }
                            else
                            {
                                m.Visible = true;
                            }
                            // Checked is set on every non-zero result, so a command without
                            // Pressed is unticked.
                            m.Checked = ((r & EValidateCommandResult.Pressed) != 0);
                        }
                    }
                    catch { }
                }
            }
        }

        private void Scan_Click(object sender, EventArgs e)
        {
            // The Scan menu items forward to the manager after the Tag check and leave the mode
            // buttons as they are.
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                fEventsManager.DoScan();
            }
        }
        private void DoScanAndOCR_Click(object sender, EventArgs e)
        {
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                fEventsManager.DoScanAndOCR();
            }
        }
        private void DoOCRPage_Click(object sender, EventArgs e)
        {
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                fEventsManager.DoOCRPage();
            }
        }
        private void DoOCRDocument_Click(object sender, EventArgs e)
        {
            if (fEventsManager.CommandIsEnabled(((ToolStripMenuItem)sender).Tag))
            {
                fEventsManager.DoOCRDocument();
            }
        }


        private void ftbarFile_Click(object sender, EventArgs e)
        {
            // Shows the button in its down color while its drop-down is open. The Closed handler
            // hooked in the constructor sets it back, and Refresh repaints at once.
            ftbarFile.UpStateColor = acColorConstants2.MAINTOOLBAR_BTN_DOWN;
            ftbarFile.Refresh();
        }

        private void ftbarView_Click(object sender, EventArgs e)
        {
            // Same darkening for the View button until its menu closes.
            ftbarView.UpStateColor = acColorConstants2.MAINTOOLBAR_BTN_DOWN;
            ftbarView.Refresh();
        }

        private void ftbarPage_Click(object sender, EventArgs e)
        {
            // Same for the Page button.
            ftbarPage.UpStateColor = acColorConstants2.MAINTOOLBAR_BTN_DOWN;
            ftbarPage.Refresh();
        }

        private void ftbarScan_Click(object sender, EventArgs e)
        {
            // Same for the Scan button.
            ftbarScan.UpStateColor = acColorConstants2.MAINTOOLBAR_BTN_DOWN;
            ftbarScan.Refresh();
        }

        private void ftbarEditInOffice_Click(object sender, EventArgs e)
        {
            ftbarEditInOffice.UpStateColor = acColorConstants2.MAINTOOLBAR_BTN_DOWN;
            ftbarEditInOffice.Refresh();
        }

        private void ftbarInsert_Click(object sender, EventArgs e)
        {
            editInOfficeIsOn = false;
            ftbarInsert.UpStateColor = acColorConstants2.MAINTOOLBAR_BTN_DOWN;
            ftbarInsert.Refresh();
        }
        

        private void TbFileContextMenuStrip_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // Restores the up color when the File menu closes, whether or not an item was chosen.
            ftbarFile.UpStateColor = acColorConstants2.MAINTOOLBAR_BTN_UP;
            ftbarFile.Refresh();
        }

        private void TbScanContextMenuStrip_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // Restores the up color of the Scan button when its menu closes.
            ftbarScan.UpStateColor = acColorConstants2.MAINTOOLBAR_BTN_UP;
            ftbarScan.Refresh();
        }

        private void TbInsertContextMenuStrip_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // Restores the up color of the Insert button when its menu closes.
            ftbarInsert.UpStateColor = acColorConstants2.MAINTOOLBAR_BTN_UP;
            ftbarInsert.Refresh();
        }

        private void TbEditInOffContextMenuStrip_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // Restores the up color of the Office button when its menu closes.
            ftbarEditInOffice.UpStateColor = acColorConstants2.MAINTOOLBAR_BTN_UP;
            ftbarEditInOffice.Refresh();
        }

        private void TbPageContextMenuStrip_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // Restores the up color of the Page button when its menu closes.
            ftbarPage.UpStateColor = acColorConstants2.MAINTOOLBAR_BTN_UP;
            ftbarPage.Refresh();
        }

        /// <summary>
        /// Declared with plain EventArgs, which the ToolStripDropDownClosedEventHandler delegate
        /// accepts through parameter contravariance.
        /// </summary>
        private void TbViewContextMenuStrip_Closed(object sender, EventArgs e)
        {
            ftbarView.UpStateColor = acColorConstants2.MAINTOOLBAR_BTN_UP;
            ftbarView.Refresh();
        }

    }
}
