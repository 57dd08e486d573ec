namespace PDFCreactiveDoc.Net
{
    partial class acMainToolBar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // The handlers attached by Initialize go with the toolbar, so neither the static Idle
            // event nor the manager keeps a disposed toolbar alive and running.
            if (disposing && fEventsManager != null)
            {
                fEventsManager.FloatingFormClosing -= new System.Windows.Forms.FormClosingEventHandler(fPropertiesDialog_FormClosing);
                fEventsManager.ChangeMode -= new OnChangeModeHandler(fEventsManager_ChangeMode);
                fEventsManager.SelectItem -= new OnSelectItemHandler(fEventsManager_SelectItem);
                System.Windows.Forms.Application.Idle -= new System.EventHandler(Application_Idle);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(acMainToolBar));
            this.EditInOfficeContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.WordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InsertContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.InsertLabelStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InsertLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InsertFrameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InsertRoundFrameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InsertEllipseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InsertPolygonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InsertFreehandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InsertImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InsertNoteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HighlighterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ArrowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FieldToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CheckboxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RadioButtonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ButtonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PageContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.insertPageBeforeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertPageAfterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.duplicatePageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deletePageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RotateLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Rotate180ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RotateRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SinglePageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ContinuousToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FacingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ContinuousFacingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FileContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ScanOCRContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.fToolStripMenuItemScan = new System.Windows.Forms.ToolStripMenuItem();
            this.fToolStripMenuItemScanAndOCR = new System.Windows.Forms.ToolStripMenuItem();
            this.fToolStripMenuItemOCRPage = new System.Windows.Forms.ToolStripMenuItem();
            this.fToolStripMenuItemOCRDocument = new System.Windows.Forms.ToolStripMenuItem();
            this.acToolbarButton7 = new Cyritra.acControls.acToolbarButton();
            this.ftbarEmail = new Cyritra.acControls.acToolbarButton();
            this.ftbarSign = new Cyritra.acControls.acToolbarButton();
            this.ftbarScan = new Cyritra.acControls.acToolbarButton();
            this.ftbarInsertPDF = new Cyritra.acControls.acToolbarButton();
            this.ftbarAutoBookmarks = new Cyritra.acControls.acToolbarButton();
            this.ftbarProperties = new Cyritra.acControls.acToolbarButton();
            this.ftbarEditInOffice = new Cyritra.acControls.acToolbarButton();
            this.acToolbarButton5 = new Cyritra.acControls.acToolbarButton();
            this.ftbarInsert = new Cyritra.acControls.acToolbarButton();
            this.ftbarSelect = new Cyritra.acControls.acToolbarButton();
            this.acToolbarButton2 = new Cyritra.acControls.acToolbarButton();
            this.ftbarPan = new Cyritra.acControls.acToolbarButton();
            this.ftbarTextTouchUp = new Cyritra.acControls.acToolbarButton();
            this.acToolbarButton1 = new Cyritra.acControls.acToolbarButton();
            this.ftbarPage = new Cyritra.acControls.acToolbarButton();
            this.ftbarView = new Cyritra.acControls.acToolbarButton();
            this.ftbarFile = new Cyritra.acControls.acToolbarButton();
            this.EditInOfficeContextMenuStrip.SuspendLayout();
            this.InsertContextMenuStrip.SuspendLayout();
            this.PageContextMenuStrip.SuspendLayout();
            this.ViewContextMenuStrip.SuspendLayout();
            this.FileContextMenuStrip.SuspendLayout();
            this.ScanOCRContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // EditInOfficeContextMenuStrip
            // 
            resources.ApplyResources(this.EditInOfficeContextMenuStrip, "EditInOfficeContextMenuStrip");
            this.EditInOfficeContextMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.EditInOfficeContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.WordToolStripMenuItem,
            this.ExcelToolStripMenuItem});
            this.EditInOfficeContextMenuStrip.Name = "EditInOfficeContextMenuStrip";
            this.EditInOfficeContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.AnyContextMenuStrip_Opening);
            this.EditInOfficeContextMenuStrip.VisibleChanged += new System.EventHandler(this.EditInOfficeContextMenuStrip_VisibleChanged);
            // 
            // WordToolStripMenuItem
            // 
            resources.ApplyResources(this.WordToolStripMenuItem, "WordToolStripMenuItem");
            this.WordToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.WordToolStripMenuItem_Image;
            this.WordToolStripMenuItem.Name = "WordToolStripMenuItem";
            this.WordToolStripMenuItem.Tag = "EditInWord";
            this.WordToolStripMenuItem.Click += new System.EventHandler(this.WordToolStripMenuItem_Click);
            // 
            // ExcelToolStripMenuItem
            // 
            resources.ApplyResources(this.ExcelToolStripMenuItem, "ExcelToolStripMenuItem");
            this.ExcelToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.ExcelToolStripMenuItem_Image;
            this.ExcelToolStripMenuItem.Name = "ExcelToolStripMenuItem";
            this.ExcelToolStripMenuItem.Tag = "EditInExcel";
            this.ExcelToolStripMenuItem.Click += new System.EventHandler(this.ExcelToolStripMenuItem_Click);
            // 
            // InsertContextMenuStrip
            // 
            resources.ApplyResources(this.InsertContextMenuStrip, "InsertContextMenuStrip");
            this.InsertContextMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.InsertContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.InsertLabelStripMenuItem,
            this.InsertLineToolStripMenuItem,
            this.InsertFrameToolStripMenuItem,
            this.InsertRoundFrameToolStripMenuItem,
            this.InsertEllipseToolStripMenuItem,
            this.InsertPolygonToolStripMenuItem,
            this.InsertFreehandToolStripMenuItem,
            this.InsertImageToolStripMenuItem,
            this.InsertNoteToolStripMenuItem,
            this.HighlighterToolStripMenuItem,
            this.ArrowToolStripMenuItem,
            this.FieldToolStripMenuItem,
            this.CheckboxToolStripMenuItem,
            this.RadioButtonToolStripMenuItem,
            this.ButtonToolStripMenuItem,
            this.SelectionToolStripMenuItem,
            this.TableToolStripMenuItem});
            this.InsertContextMenuStrip.Name = "InsertContextMenuStrip";
            this.InsertContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.AnyContextMenuStrip_Opening);
            this.InsertContextMenuStrip.VisibleChanged += new System.EventHandler(this.InsertContextMenuStrip_VisibleChanged);
            // 
            // InsertLabelStripMenuItem
            // 
            resources.ApplyResources(this.InsertLabelStripMenuItem, "InsertLabelStripMenuItem");
            this.InsertLabelStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.InsertLabelStripMenuItem_Image;
            this.InsertLabelStripMenuItem.Name = "InsertLabelStripMenuItem";
            this.InsertLabelStripMenuItem.Tag = "PDFCommandDisabledOnlyWithReadOnlyLicense";
            this.InsertLabelStripMenuItem.Click += new System.EventHandler(this.InsertLabelStripMenuItem_Click);
            // 
            // InsertLineToolStripMenuItem
            // 
            resources.ApplyResources(this.InsertLineToolStripMenuItem, "InsertLineToolStripMenuItem");
            this.InsertLineToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.InsertLineToolStripMenuItem_Image;
            this.InsertLineToolStripMenuItem.Name = "InsertLineToolStripMenuItem";
            this.InsertLineToolStripMenuItem.Tag = "PDFCommandDisabledOnlyWithReadOnlyLicense";
            this.InsertLineToolStripMenuItem.Click += new System.EventHandler(this.InsertLineToolStripMenuItem_Click);
            // 
            // InsertFrameToolStripMenuItem
            // 
            resources.ApplyResources(this.InsertFrameToolStripMenuItem, "InsertFrameToolStripMenuItem");
            this.InsertFrameToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.InsertFrameToolStripMenuItem_Image;
            this.InsertFrameToolStripMenuItem.Name = "InsertFrameToolStripMenuItem";
            this.InsertFrameToolStripMenuItem.Tag = "PDFCommandDisabledOnlyWithReadOnlyLicense";
            this.InsertFrameToolStripMenuItem.Click += new System.EventHandler(this.InsertFrameToolStripMenuItem_Click);
            // 
            // InsertRoundFrameToolStripMenuItem
            // 
            resources.ApplyResources(this.InsertRoundFrameToolStripMenuItem, "InsertRoundFrameToolStripMenuItem");
            this.InsertRoundFrameToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.InsertRoundFrameToolStripMenuItem_Image;
            this.InsertRoundFrameToolStripMenuItem.Name = "InsertRoundFrameToolStripMenuItem";
            this.InsertRoundFrameToolStripMenuItem.Tag = "PDFCommandDisabledOnlyWithReadOnlyLicense";
            this.InsertRoundFrameToolStripMenuItem.Click += new System.EventHandler(this.InsertRoundFrameToolStripMenuItem_Click);
            // 
            // InsertEllipseToolStripMenuItem
            // 
            resources.ApplyResources(this.InsertEllipseToolStripMenuItem, "InsertEllipseToolStripMenuItem");
            this.InsertEllipseToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.InsertEllipseToolStripMenuItem_Image;
            this.InsertEllipseToolStripMenuItem.Name = "InsertEllipseToolStripMenuItem";
            this.InsertEllipseToolStripMenuItem.Tag = "PDFCommandDisabledOnlyWithReadOnlyLicense";
            this.InsertEllipseToolStripMenuItem.Click += new System.EventHandler(this.InsertEllipseToolStripMenuItem_Click);
            // 
            // InsertPolygonToolStripMenuItem
            // 
            resources.ApplyResources(this.InsertPolygonToolStripMenuItem, "InsertPolygonToolStripMenuItem");
            this.InsertPolygonToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.InsertPolygonToolStripMenuItem_Image;
            this.InsertPolygonToolStripMenuItem.Name = "InsertPolygonToolStripMenuItem";
            this.InsertPolygonToolStripMenuItem.Tag = "PDFCommandDisabledOnlyWithReadOnlyLicense";
            this.InsertPolygonToolStripMenuItem.Click += new System.EventHandler(this.InsertPolygonToolStripMenuItem_Click);
            // 
            // InsertFreehandToolStripMenuItem
            // 
            resources.ApplyResources(this.InsertFreehandToolStripMenuItem, "InsertFreehandToolStripMenuItem");
            this.InsertFreehandToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.InsertFreehandToolStripMenuItem_Image;
            this.InsertFreehandToolStripMenuItem.Name = "InsertFreehandToolStripMenuItem";
            this.InsertFreehandToolStripMenuItem.Tag = "PDFCommandDisabledOnlyWithReadOnlyLicense";
            this.InsertFreehandToolStripMenuItem.Click += new System.EventHandler(this.InsertFreehandToolStripMenuItem_Click);
            // 
            // InsertImageToolStripMenuItem
            // 
            resources.ApplyResources(this.InsertImageToolStripMenuItem, "InsertImageToolStripMenuItem");
            this.InsertImageToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.InsertImageToolStripMenuItem_Image;
            this.InsertImageToolStripMenuItem.Name = "InsertImageToolStripMenuItem";
            this.InsertImageToolStripMenuItem.Tag = "PDFCommandDisabledOnlyWithReadOnlyLicense";
            this.InsertImageToolStripMenuItem.Click += new System.EventHandler(this.InsertImageToolStripMenuItem_Click);
            // 
            // InsertNoteToolStripMenuItem
            // 
            resources.ApplyResources(this.InsertNoteToolStripMenuItem, "InsertNoteToolStripMenuItem");
            this.InsertNoteToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.InsertNoteToolStripMenuItem_Image;
            this.InsertNoteToolStripMenuItem.Name = "InsertNoteToolStripMenuItem";
            this.InsertNoteToolStripMenuItem.Tag = "PDFCommandDisabledOnlyWithReadOnlyLicense";
            this.InsertNoteToolStripMenuItem.Click += new System.EventHandler(this.InsertNoteToolStripMenuItem_Click);
            // 
            // HighlighterToolStripMenuItem
            // 
            resources.ApplyResources(this.HighlighterToolStripMenuItem, "HighlighterToolStripMenuItem");
            this.HighlighterToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.HighlighterToolStripMenuItem_Image;
            this.HighlighterToolStripMenuItem.Name = "HighlighterToolStripMenuItem";
            this.HighlighterToolStripMenuItem.Tag = "PDFCommandDisabledOnlyWithReadOnlyLicense";
            this.HighlighterToolStripMenuItem.Click += new System.EventHandler(this.HighlighterToolStripMenuItem_Click);
            // 
            // ArrowToolStripMenuItem
            // 
            resources.ApplyResources(this.ArrowToolStripMenuItem, "ArrowToolStripMenuItem");
            this.ArrowToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.ArrowToolStripMenuItem_Image;
            this.ArrowToolStripMenuItem.Name = "ArrowToolStripMenuItem";
            this.ArrowToolStripMenuItem.Tag = "PDFCommandDisabledOnlyWithReadOnlyLicense";
            this.ArrowToolStripMenuItem.Click += new System.EventHandler(this.ArrowToolStripMenuItem_Click);
            // 
            // FieldToolStripMenuItem
            // 
            resources.ApplyResources(this.FieldToolStripMenuItem, "FieldToolStripMenuItem");
            this.FieldToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.FieldToolStripMenuItem_Image;
            this.FieldToolStripMenuItem.Name = "FieldToolStripMenuItem";
            this.FieldToolStripMenuItem.Tag = "PDFCommandDisabledOnlyWithReadOnlyLicense";
            this.FieldToolStripMenuItem.Click += new System.EventHandler(this.FieldToolStripMenuItem_Click);
            // 
            // CheckboxToolStripMenuItem
            // 
            resources.ApplyResources(this.CheckboxToolStripMenuItem, "CheckboxToolStripMenuItem");
            this.CheckboxToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.CheckboxToolStripMenuItem_Image;
            this.CheckboxToolStripMenuItem.Name = "CheckboxToolStripMenuItem";
            this.CheckboxToolStripMenuItem.Tag = "PDFCommandDisabledOnlyWithReadOnlyLicense";
            this.CheckboxToolStripMenuItem.Click += new System.EventHandler(this.CheckboxToolStripMenuItem_Click);
            // 
            // RadioButtonToolStripMenuItem
            // 
            resources.ApplyResources(this.RadioButtonToolStripMenuItem, "RadioButtonToolStripMenuItem");
            this.RadioButtonToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.RadioButtonToolStripMenuItem_Image;
            this.RadioButtonToolStripMenuItem.Name = "RadioButtonToolStripMenuItem";
            this.RadioButtonToolStripMenuItem.Tag = "PDFCommandDisabledOnlyWithReadOnlyLicense";
            this.RadioButtonToolStripMenuItem.Click += new System.EventHandler(this.RadioButtonToolStripMenuItem_Click);
            // 
            // ButtonToolStripMenuItem
            // 
            resources.ApplyResources(this.ButtonToolStripMenuItem, "ButtonToolStripMenuItem");
            this.ButtonToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.ButtonToolStripMenuItem_Image;
            this.ButtonToolStripMenuItem.Name = "ButtonToolStripMenuItem";
            this.ButtonToolStripMenuItem.Tag = "PDFCommandDisabledOnlyWithReadOnlyLicense";
            this.ButtonToolStripMenuItem.Click += new System.EventHandler(this.ButtonToolStripMenuItem_Click);
            // 
            // SelectionToolStripMenuItem
            // 
            resources.ApplyResources(this.SelectionToolStripMenuItem, "SelectionToolStripMenuItem");
            this.SelectionToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.SelectionToolStripMenuItem_Image;
            this.SelectionToolStripMenuItem.Name = "SelectionToolStripMenuItem";
            this.SelectionToolStripMenuItem.Tag = "PDFCommandDisabledOnlyWithReadOnlyLicense";
            this.SelectionToolStripMenuItem.Click += new System.EventHandler(this.SelectionToolStripMenuItem_Click);
            // 
            // TableToolStripMenuItem
            // 
            resources.ApplyResources(this.TableToolStripMenuItem, "TableToolStripMenuItem");
            this.TableToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.TableToolStripMenuItem_Image;
            this.TableToolStripMenuItem.Name = "TableToolStripMenuItem";
            this.TableToolStripMenuItem.Tag = "PDFCommandDisabledOnlyWithReadOnlyLicense";
            this.TableToolStripMenuItem.Click += new System.EventHandler(this.TableToolStripMenuItem_Click);
            // 
            // PageContextMenuStrip
            // 
            resources.ApplyResources(this.PageContextMenuStrip, "PageContextMenuStrip");
            this.PageContextMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.PageContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertPageBeforeToolStripMenuItem,
            this.insertPageAfterToolStripMenuItem,
            this.duplicatePageToolStripMenuItem,
            this.deletePageToolStripMenuItem,
            this.RotateLeftToolStripMenuItem,
            this.Rotate180ToolStripMenuItem,
            this.RotateRightToolStripMenuItem});
            this.PageContextMenuStrip.Name = "PageContextMenuStrip";
            this.PageContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.AnyContextMenuStrip_Opening);
            // 
            // insertPageBeforeToolStripMenuItem
            // 
            resources.ApplyResources(this.insertPageBeforeToolStripMenuItem, "insertPageBeforeToolStripMenuItem");
            this.insertPageBeforeToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.insertPageBeforeToolStripMenuItem_Image;
            this.insertPageBeforeToolStripMenuItem.Name = "insertPageBeforeToolStripMenuItem";
            this.insertPageBeforeToolStripMenuItem.Tag = "PDFCommandDisabledOnlyWithReadOnlyLicense";
            this.insertPageBeforeToolStripMenuItem.Click += new System.EventHandler(this.insertPageBeforeToolStripMenuItem_Click);
            // 
            // insertPageAfterToolStripMenuItem
            // 
            resources.ApplyResources(this.insertPageAfterToolStripMenuItem, "insertPageAfterToolStripMenuItem");
            this.insertPageAfterToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.insertPageAfterToolStripMenuItem_Image;
            this.insertPageAfterToolStripMenuItem.Name = "insertPageAfterToolStripMenuItem";
            this.insertPageAfterToolStripMenuItem.Tag = "PDFCommandDisabledOnlyWithReadOnlyLicense";
            this.insertPageAfterToolStripMenuItem.Click += new System.EventHandler(this.insertPageAfterToolStripMenuItem_Click);
            // 
            // duplicatePageToolStripMenuItem
            // 
            resources.ApplyResources(this.duplicatePageToolStripMenuItem, "duplicatePageToolStripMenuItem");
            this.duplicatePageToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.duplicatePageToolStripMenuItem_Image;
            this.duplicatePageToolStripMenuItem.Name = "duplicatePageToolStripMenuItem";
            this.duplicatePageToolStripMenuItem.Tag = "PDFCommandDisabledOnlyWithReadOnlyLicense";
            this.duplicatePageToolStripMenuItem.Click += new System.EventHandler(this.duplicatePageToolStripMenuItem_Click);
            // 
            // deletePageToolStripMenuItem
            // 
            resources.ApplyResources(this.deletePageToolStripMenuItem, "deletePageToolStripMenuItem");
            this.deletePageToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.deletePageToolStripMenuItem_Image;
            this.deletePageToolStripMenuItem.Name = "deletePageToolStripMenuItem";
            this.deletePageToolStripMenuItem.Tag = "pdf:53546";
            this.deletePageToolStripMenuItem.Click += new System.EventHandler(this.deletePageToolStripMenuItem_Click);
            // 
            // RotateLeftToolStripMenuItem
            // 
            resources.ApplyResources(this.RotateLeftToolStripMenuItem, "RotateLeftToolStripMenuItem");
            this.RotateLeftToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.RotateLeftToolStripMenuItem_Image;
            this.RotateLeftToolStripMenuItem.Name = "RotateLeftToolStripMenuItem";
            this.RotateLeftToolStripMenuItem.Tag = "pdf:53547";
            this.RotateLeftToolStripMenuItem.Click += new System.EventHandler(this.RotateLeftToolStripMenuItem_Click);
            // 
            // Rotate180ToolStripMenuItem
            // 
            resources.ApplyResources(this.Rotate180ToolStripMenuItem, "Rotate180ToolStripMenuItem");
            this.Rotate180ToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.Rotate180ToolStripMenuItem_Image;
            this.Rotate180ToolStripMenuItem.Name = "Rotate180ToolStripMenuItem";
            this.Rotate180ToolStripMenuItem.Tag = "pdf:53549";
            this.Rotate180ToolStripMenuItem.Click += new System.EventHandler(this.Rotate180ToolStripMenuItem_Click);
            // 
            // RotateRightToolStripMenuItem
            // 
            resources.ApplyResources(this.RotateRightToolStripMenuItem, "RotateRightToolStripMenuItem");
            this.RotateRightToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.RotateRightToolStripMenuItem_Image;
            this.RotateRightToolStripMenuItem.Name = "RotateRightToolStripMenuItem";
            this.RotateRightToolStripMenuItem.Tag = "pdf:53548";
            this.RotateRightToolStripMenuItem.Click += new System.EventHandler(this.RotateRightToolStripMenuItem_Click);
            // 
            // ViewContextMenuStrip
            // 
            resources.ApplyResources(this.ViewContextMenuStrip, "ViewContextMenuStrip");
            this.ViewContextMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ViewContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SinglePageToolStripMenuItem,
            this.ContinuousToolStripMenuItem,
            this.FacingToolStripMenuItem,
            this.ContinuousFacingToolStripMenuItem});
            this.ViewContextMenuStrip.Name = "ViewContextMenuStrip";
            this.ViewContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.AnyContextMenuStrip_Opening);
            // 
            // SinglePageToolStripMenuItem
            // 
            resources.ApplyResources(this.SinglePageToolStripMenuItem, "SinglePageToolStripMenuItem");
            this.SinglePageToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.SinglePageToolStripMenuItem_Image;
            this.SinglePageToolStripMenuItem.Name = "SinglePageToolStripMenuItem";
            this.SinglePageToolStripMenuItem.Click += new System.EventHandler(this.SinglePageToolStripMenuItem_Click);
            // 
            // ContinuousToolStripMenuItem
            // 
            resources.ApplyResources(this.ContinuousToolStripMenuItem, "ContinuousToolStripMenuItem");
            this.ContinuousToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.ContinuousToolStripMenuItem_Image;
            this.ContinuousToolStripMenuItem.Name = "ContinuousToolStripMenuItem";
            this.ContinuousToolStripMenuItem.Click += new System.EventHandler(this.ContinuousToolStripMenuItem_Click);
            // 
            // FacingToolStripMenuItem
            // 
            resources.ApplyResources(this.FacingToolStripMenuItem, "FacingToolStripMenuItem");
            this.FacingToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.FacingToolStripMenuItem_Image;
            this.FacingToolStripMenuItem.Name = "FacingToolStripMenuItem";
            this.FacingToolStripMenuItem.Click += new System.EventHandler(this.FacingToolStripMenuItem_Click);
            // 
            // ContinuousFacingToolStripMenuItem
            // 
            resources.ApplyResources(this.ContinuousFacingToolStripMenuItem, "ContinuousFacingToolStripMenuItem");
            this.ContinuousFacingToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.ContinuousFacingToolStripMenuItem_Image;
            this.ContinuousFacingToolStripMenuItem.Name = "ContinuousFacingToolStripMenuItem";
            this.ContinuousFacingToolStripMenuItem.Click += new System.EventHandler(this.ContinuousFacingToolStripMenuItem_Click);
            // 
            // FileContextMenuStrip
            // 
            resources.ApplyResources(this.FileContextMenuStrip, "FileContextMenuStrip");
            this.FileContextMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.FileContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.toolStripSeparator,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator1,
            this.printToolStripMenuItem});
            this.FileContextMenuStrip.Name = "FileContextMenuStrip";
            this.FileContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.AnyContextMenuStrip_Opening);
            // 
            // newToolStripMenuItem
            // 
            resources.ApplyResources(this.newToolStripMenuItem, "newToolStripMenuItem");
            this.newToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.newToolStripMenuItem1;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Tag = "NewDocument";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            resources.ApplyResources(this.openToolStripMenuItem, "openToolStripMenuItem");
            this.openToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources._01_File_Normal1;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Tag = "OpenDocument";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // toolStripSeparator
            // 
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            this.toolStripSeparator.Name = "toolStripSeparator";
            // 
            // saveToolStripMenuItem
            // 
            resources.ApplyResources(this.saveToolStripMenuItem, "saveToolStripMenuItem");
            this.saveToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.saveToolStripMenuItem1;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Tag = "SaveDocument";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            resources.ApplyResources(this.saveAsToolStripMenuItem, "saveAsToolStripMenuItem");
            this.saveAsToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.saveAsToolStripMenuItem_Image;
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Tag = "SaveDocumentAs";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // printToolStripMenuItem
            // 
            resources.ApplyResources(this.printToolStripMenuItem, "printToolStripMenuItem");
            this.printToolStripMenuItem.Image = global::PDFCreactiveDoc.Net.Properties.Resources.printToolStripMenuItem1;
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Tag = "Print";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // ScanOCRContextMenuStrip
            // 
            resources.ApplyResources(this.ScanOCRContextMenuStrip, "ScanOCRContextMenuStrip");
            this.ScanOCRContextMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ScanOCRContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fToolStripMenuItemScan,
            this.fToolStripMenuItemScanAndOCR,
            this.fToolStripMenuItemOCRPage,
            this.fToolStripMenuItemOCRDocument});
            this.ScanOCRContextMenuStrip.Name = "ScanOCRContextMenuStrip";
            this.ScanOCRContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.AnyContextMenuStrip_Opening);
            // 
            // fToolStripMenuItemScan
            // 
            resources.ApplyResources(this.fToolStripMenuItemScan, "fToolStripMenuItemScan");
            this.fToolStripMenuItemScan.Image = global::PDFCreactiveDoc.Net.Properties.Resources.fToolStripMenuItemScan_Image;
            this.fToolStripMenuItemScan.Name = "fToolStripMenuItemScan";
            this.fToolStripMenuItemScan.Tag = "Scan";
            this.fToolStripMenuItemScan.Click += new System.EventHandler(this.Scan_Click);
            // 
            // fToolStripMenuItemScanAndOCR
            // 
            resources.ApplyResources(this.fToolStripMenuItemScanAndOCR, "fToolStripMenuItemScanAndOCR");
            this.fToolStripMenuItemScanAndOCR.Image = global::PDFCreactiveDoc.Net.Properties.Resources.fToolStripMenuItemScanAndOCR_Image;
            this.fToolStripMenuItemScanAndOCR.Name = "fToolStripMenuItemScanAndOCR";
            this.fToolStripMenuItemScanAndOCR.Tag = "ScanAndOCR";
            this.fToolStripMenuItemScanAndOCR.Click += new System.EventHandler(this.DoScanAndOCR_Click);
            // 
            // fToolStripMenuItemOCRPage
            // 
            resources.ApplyResources(this.fToolStripMenuItemOCRPage, "fToolStripMenuItemOCRPage");
            this.fToolStripMenuItemOCRPage.Image = global::PDFCreactiveDoc.Net.Properties.Resources.fToolStripMenuItemOCRPage_Image;
            this.fToolStripMenuItemOCRPage.Name = "fToolStripMenuItemOCRPage";
            this.fToolStripMenuItemOCRPage.Tag = "OCRCurrentPage";
            this.fToolStripMenuItemOCRPage.Click += new System.EventHandler(this.DoOCRPage_Click);
            // 
            // fToolStripMenuItemOCRDocument
            // 
            resources.ApplyResources(this.fToolStripMenuItemOCRDocument, "fToolStripMenuItemOCRDocument");
            this.fToolStripMenuItemOCRDocument.Image = global::PDFCreactiveDoc.Net.Properties.Resources.fToolStripMenuItemOCRDocument_Image;
            this.fToolStripMenuItemOCRDocument.Name = "fToolStripMenuItemOCRDocument";
            this.fToolStripMenuItemOCRDocument.Tag = "OCRDocument";
            this.fToolStripMenuItemOCRDocument.Click += new System.EventHandler(this.DoOCRDocument_Click);
            // 
            // acToolbarButton7
            // 
            resources.ApplyResources(this.acToolbarButton7, "acToolbarButton7");
            this.acToolbarButton7.ArrowColor = System.Drawing.Color.Empty;
            this.acToolbarButton7.ArrowPadding = new System.Windows.Forms.Padding(0);
            this.acToolbarButton7.ArrowPosition = Cyritra.acControls.EItemAlign.None;
            this.acToolbarButton7.ArrowSize = 1;
            this.acToolbarButton7.BackColor = System.Drawing.SystemColors.Control;
            this.acToolbarButton7.ButtonMode = Cyritra.acControls.ButtonMode.Normal;
            this.acToolbarButton7.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.acToolbarButton7.DownStateColor = System.Drawing.SystemColors.Control;
            this.acToolbarButton7.HintText = null;
            this.acToolbarButton7.HoverStateColor = System.Drawing.Color.Transparent;
            this.acToolbarButton7.ImagePadding = new System.Windows.Forms.Padding(0);
            this.acToolbarButton7.ImagePosition = Cyritra.acControls.EItemAlign.Center;
            this.acToolbarButton7.Name = "acToolbarButton7";
            this.acToolbarButton7.PaintBorders = false;
            this.acToolbarButton7.TextPadding = new System.Windows.Forms.Padding(0);
            this.acToolbarButton7.TextPosition = Cyritra.acControls.EItemAlign.None;
            this.acToolbarButton7.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources.Grey_bar_horizontal2;
            this.acToolbarButton7.UpStateColor = System.Drawing.SystemColors.ControlDark;
            // 
            // ftbarEmail
            // 
            resources.ApplyResources(this.ftbarEmail, "ftbarEmail");
            this.ftbarEmail.AllowDrop = true;
            this.ftbarEmail.ArrowColor = System.Drawing.Color.Gray;
            this.ftbarEmail.ArrowPadding = new System.Windows.Forms.Padding(0);
            this.ftbarEmail.ArrowPosition = Cyritra.acControls.EItemAlign.None;
            this.ftbarEmail.ArrowSize = 1;
            this.ftbarEmail.BackColor = System.Drawing.SystemColors.Control;
            this.ftbarEmail.ButtonMode = Cyritra.acControls.ButtonMode.Normal;
            this.ftbarEmail.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarEmail.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarEmail.ForeColor = System.Drawing.SystemColors.Control;
            this.ftbarEmail.HintText = null;
            this.ftbarEmail.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarEmail.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarEmail.ImagePosition = Cyritra.acControls.EItemAlign.Center;
            this.ftbarEmail.Name = "ftbarEmail";
            this.ftbarEmail.NonTransImageTopPadding = -8;
            this.ftbarEmail.PaintBorders = false;
            this.ftbarEmail.TextPadding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.ftbarEmail.TextPosition = Cyritra.acControls.EItemAlign.Bottom;
            this.ftbarEmail.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources._13_Email_Normal1;
            this.ftbarEmail.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarEmail.Click += new System.EventHandler(this.ftbarEmail_Click);
            // 
            // ftbarSign
            // 
            resources.ApplyResources(this.ftbarSign, "ftbarSign");
            this.ftbarSign.AllowDrop = true;
            this.ftbarSign.ArrowColor = System.Drawing.Color.Gray;
            this.ftbarSign.ArrowPadding = new System.Windows.Forms.Padding(0);
            this.ftbarSign.ArrowPosition = Cyritra.acControls.EItemAlign.None;
            this.ftbarSign.ArrowSize = 1;
            this.ftbarSign.BackColor = System.Drawing.SystemColors.Control;
            this.ftbarSign.ButtonMode = Cyritra.acControls.ButtonMode.Normal;
            this.ftbarSign.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarSign.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarSign.ForeColor = System.Drawing.SystemColors.Control;
            this.ftbarSign.HintText = null;
            this.ftbarSign.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarSign.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarSign.ImagePosition = Cyritra.acControls.EItemAlign.Center;
            this.ftbarSign.Name = "ftbarSign";
            this.ftbarSign.NonTransImageTopPadding = -8;
            this.ftbarSign.PaintBorders = false;
            this.ftbarSign.TextPadding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.ftbarSign.TextPosition = Cyritra.acControls.EItemAlign.Bottom;
            this.ftbarSign.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources._12_Sign_Normal1;
            this.ftbarSign.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarSign.Click += new System.EventHandler(this.ftbarSign_Click);
            // 
            // ftbarScan
            // 
            resources.ApplyResources(this.ftbarScan, "ftbarScan");
            this.ftbarScan.AllowDrop = true;
            this.ftbarScan.ArrowColor = System.Drawing.Color.White;
            this.ftbarScan.ArrowPadding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.ftbarScan.ArrowPosition = Cyritra.acControls.EItemAlign.Right;
            this.ftbarScan.ArrowSize = 1;
            this.ftbarScan.BackColor = System.Drawing.SystemColors.Control;
            this.ftbarScan.ButtonMode = Cyritra.acControls.ButtonMode.Normal;
            this.ftbarScan.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarScan.ContextMenuStrip = this.ScanOCRContextMenuStrip;
            this.ftbarScan.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarScan.ForeColor = System.Drawing.SystemColors.Control;
            this.ftbarScan.HintText = null;
            this.ftbarScan.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarScan.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarScan.ImagePosition = Cyritra.acControls.EItemAlign.Center;
            this.ftbarScan.Name = "ftbarScan";
            this.ftbarScan.NonTransImageTopPadding = -8;
            this.ftbarScan.PaintBorders = false;
            this.ftbarScan.TextPadding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.ftbarScan.TextPosition = Cyritra.acControls.EItemAlign.Bottom;
            this.ftbarScan.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources._11_Scan_Normal1;
            this.ftbarScan.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarScan.Click += new System.EventHandler(this.ftbarScan_Click);
            // 
            // ftbarInsertPDF
            // 
            resources.ApplyResources(this.ftbarInsertPDF, "ftbarInsertPDF");
            this.ftbarInsertPDF.AllowDrop = true;
            this.ftbarInsertPDF.ArrowColor = System.Drawing.Color.Gray;
            this.ftbarInsertPDF.ArrowPadding = new System.Windows.Forms.Padding(0);
            this.ftbarInsertPDF.ArrowPosition = Cyritra.acControls.EItemAlign.None;
            this.ftbarInsertPDF.ArrowSize = 1;
            this.ftbarInsertPDF.BackColor = System.Drawing.SystemColors.Control;
            this.ftbarInsertPDF.ButtonMode = Cyritra.acControls.ButtonMode.Normal;
            this.ftbarInsertPDF.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarInsertPDF.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarInsertPDF.ForeColor = System.Drawing.SystemColors.Control;
            this.ftbarInsertPDF.HintText = null;
            this.ftbarInsertPDF.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarInsertPDF.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarInsertPDF.ImagePosition = Cyritra.acControls.EItemAlign.Center;
            this.ftbarInsertPDF.Name = "ftbarInsertPDF";
            this.ftbarInsertPDF.NonTransImageTopPadding = -8;
            this.ftbarInsertPDF.PaintBorders = false;
            this.ftbarInsertPDF.TextPadding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.ftbarInsertPDF.TextPosition = Cyritra.acControls.EItemAlign.Bottom;
            this.ftbarInsertPDF.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources._10_InsertPDF_Normal1;
            this.ftbarInsertPDF.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarInsertPDF.Click += new System.EventHandler(this.ftbarInsertPDF_Click);
            // 
            // ftbarAutoBookmarks
            // 
            resources.ApplyResources(this.ftbarAutoBookmarks, "ftbarAutoBookmarks");
            this.ftbarAutoBookmarks.AllowDrop = true;
            this.ftbarAutoBookmarks.ArrowColor = System.Drawing.Color.Gray;
            this.ftbarAutoBookmarks.ArrowPadding = new System.Windows.Forms.Padding(0);
            this.ftbarAutoBookmarks.ArrowPosition = Cyritra.acControls.EItemAlign.None;
            this.ftbarAutoBookmarks.ArrowSize = 1;
            this.ftbarAutoBookmarks.BackColor = System.Drawing.SystemColors.Control;
            this.ftbarAutoBookmarks.ButtonMode = Cyritra.acControls.ButtonMode.Normal;
            this.ftbarAutoBookmarks.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarAutoBookmarks.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarAutoBookmarks.ForeColor = System.Drawing.SystemColors.Control;
            this.ftbarAutoBookmarks.HintText = null;
            this.ftbarAutoBookmarks.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarAutoBookmarks.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarAutoBookmarks.ImagePosition = Cyritra.acControls.EItemAlign.Center;
            this.ftbarAutoBookmarks.Name = "ftbarAutoBookmarks";
            this.ftbarAutoBookmarks.NonTransImageTopPadding = -8;
            this.ftbarAutoBookmarks.PaintBorders = false;
            this.ftbarAutoBookmarks.TextPadding = new System.Windows.Forms.Padding(2, 0, 3, 5);
            this.ftbarAutoBookmarks.TextPosition = Cyritra.acControls.EItemAlign.Bottom;
            this.ftbarAutoBookmarks.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources._09_AutoBookmarks_Normal1;
            this.ftbarAutoBookmarks.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarAutoBookmarks.Click += new System.EventHandler(this.ftbarAutoBookmarks_Click);
            // 
            // ftbarProperties
            // 
            resources.ApplyResources(this.ftbarProperties, "ftbarProperties");
            this.ftbarProperties.AllowDrop = true;
            this.ftbarProperties.ArrowColor = System.Drawing.Color.Gray;
            this.ftbarProperties.ArrowPadding = new System.Windows.Forms.Padding(0);
            this.ftbarProperties.ArrowPosition = Cyritra.acControls.EItemAlign.None;
            this.ftbarProperties.ArrowSize = 1;
            this.ftbarProperties.BackColor = System.Drawing.SystemColors.Control;
            this.ftbarProperties.ButtonMode = Cyritra.acControls.ButtonMode.Toggle;
            this.ftbarProperties.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarProperties.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarProperties.ForeColor = System.Drawing.SystemColors.Control;
            this.ftbarProperties.HintText = null;
            this.ftbarProperties.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarProperties.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarProperties.ImagePosition = Cyritra.acControls.EItemAlign.Center;
            this.ftbarProperties.Name = "ftbarProperties";
            this.ftbarProperties.NonTransImageTopPadding = -8;
            this.ftbarProperties.PaintBorders = false;
            this.ftbarProperties.Tag = "Properties";
            this.ftbarProperties.TextPadding = new System.Windows.Forms.Padding(4, 0, 5, 5);
            this.ftbarProperties.TextPosition = Cyritra.acControls.EItemAlign.Bottom;
            this.ftbarProperties.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources._14_Properties_Normal1;
            this.ftbarProperties.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarProperties.Click += new System.EventHandler(this.ftbarProperties_Click);
            // 
            // ftbarEditInOffice
            // 
            resources.ApplyResources(this.ftbarEditInOffice, "ftbarEditInOffice");
            this.ftbarEditInOffice.AllowDrop = true;
            this.ftbarEditInOffice.ArrowColor = System.Drawing.Color.White;
            this.ftbarEditInOffice.ArrowPadding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.ftbarEditInOffice.ArrowPosition = Cyritra.acControls.EItemAlign.Right;
            this.ftbarEditInOffice.ArrowSize = 1;
            this.ftbarEditInOffice.BackColor = System.Drawing.SystemColors.Control;
            this.ftbarEditInOffice.ButtonMode = Cyritra.acControls.ButtonMode.Toggle;
            this.ftbarEditInOffice.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarEditInOffice.ContextMenuStrip = this.EditInOfficeContextMenuStrip;
            this.ftbarEditInOffice.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarEditInOffice.ForeColor = System.Drawing.SystemColors.Control;
            this.ftbarEditInOffice.HintText = null;
            this.ftbarEditInOffice.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarEditInOffice.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarEditInOffice.ImagePosition = Cyritra.acControls.EItemAlign.Center;
            this.ftbarEditInOffice.Name = "ftbarEditInOffice";
            this.ftbarEditInOffice.NonTransImageTopPadding = -8;
            this.ftbarEditInOffice.PaintBorders = false;
            this.ftbarEditInOffice.TextPadding = new System.Windows.Forms.Padding(5, 0, 3, 5);
            this.ftbarEditInOffice.TextPosition = Cyritra.acControls.EItemAlign.Bottom;
            this.ftbarEditInOffice.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources._08_EditInOffice_Normal1;
            this.ftbarEditInOffice.UpStateColor = System.Drawing.SystemColors.ControlDark;
            // 
            // acToolbarButton5
            // 
            resources.ApplyResources(this.acToolbarButton5, "acToolbarButton5");
            this.acToolbarButton5.ArrowColor = System.Drawing.Color.Empty;
            this.acToolbarButton5.ArrowPadding = new System.Windows.Forms.Padding(0);
            this.acToolbarButton5.ArrowPosition = Cyritra.acControls.EItemAlign.None;
            this.acToolbarButton5.ArrowSize = 1;
            this.acToolbarButton5.BackColor = System.Drawing.SystemColors.Control;
            this.acToolbarButton5.ButtonMode = Cyritra.acControls.ButtonMode.Normal;
            this.acToolbarButton5.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.acToolbarButton5.DownStateColor = System.Drawing.SystemColors.Control;
            this.acToolbarButton5.HintText = null;
            this.acToolbarButton5.HoverStateColor = System.Drawing.Color.Transparent;
            this.acToolbarButton5.ImagePadding = new System.Windows.Forms.Padding(0);
            this.acToolbarButton5.ImagePosition = Cyritra.acControls.EItemAlign.Center;
            this.acToolbarButton5.Name = "acToolbarButton5";
            this.acToolbarButton5.PaintBorders = false;
            this.acToolbarButton5.TextPadding = new System.Windows.Forms.Padding(0);
            this.acToolbarButton5.TextPosition = Cyritra.acControls.EItemAlign.None;
            this.acToolbarButton5.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources.Grey_bar_horizontal2;
            this.acToolbarButton5.UpStateColor = System.Drawing.SystemColors.ControlDark;
            // 
            // ftbarInsert
            // 
            resources.ApplyResources(this.ftbarInsert, "ftbarInsert");
            this.ftbarInsert.AllowDrop = true;
            this.ftbarInsert.ArrowColor = System.Drawing.Color.White;
            this.ftbarInsert.ArrowPadding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.ftbarInsert.ArrowPosition = Cyritra.acControls.EItemAlign.Right;
            this.ftbarInsert.ArrowSize = 1;
            this.ftbarInsert.BackColor = System.Drawing.SystemColors.Control;
            this.ftbarInsert.ButtonMode = Cyritra.acControls.ButtonMode.Toggle;
            this.ftbarInsert.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarInsert.ContextMenuStrip = this.InsertContextMenuStrip;
            this.ftbarInsert.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarInsert.ForeColor = System.Drawing.SystemColors.Control;
            this.ftbarInsert.HintText = null;
            this.ftbarInsert.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarInsert.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarInsert.ImagePosition = Cyritra.acControls.EItemAlign.Center;
            this.ftbarInsert.Name = "ftbarInsert";
            this.ftbarInsert.NonTransImageTopPadding = -8;
            this.ftbarInsert.PaintBorders = false;
            this.ftbarInsert.TextPadding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.ftbarInsert.TextPosition = Cyritra.acControls.EItemAlign.Bottom;
            this.ftbarInsert.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources._10_InsertPDF_Normal1;
            this.ftbarInsert.UpStateColor = System.Drawing.SystemColors.ControlDark;
            // 
            // ftbarSelect
            // 
            resources.ApplyResources(this.ftbarSelect, "ftbarSelect");
            this.ftbarSelect.AllowDrop = true;
            this.ftbarSelect.ArrowColor = System.Drawing.Color.Gray;
            this.ftbarSelect.ArrowPadding = new System.Windows.Forms.Padding(0);
            this.ftbarSelect.ArrowPosition = Cyritra.acControls.EItemAlign.None;
            this.ftbarSelect.ArrowSize = 1;
            this.ftbarSelect.BackColor = System.Drawing.SystemColors.Control;
            this.ftbarSelect.ButtonMode = Cyritra.acControls.ButtonMode.Toggle;
            this.ftbarSelect.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarSelect.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarSelect.ForeColor = System.Drawing.SystemColors.Control;
            this.ftbarSelect.HintText = null;
            this.ftbarSelect.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarSelect.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarSelect.ImagePosition = Cyritra.acControls.EItemAlign.Center;
            this.ftbarSelect.Name = "ftbarSelect";
            this.ftbarSelect.NonTransImageTopPadding = -8;
            this.ftbarSelect.PaintBorders = false;
            this.ftbarSelect.Tag = "";
            this.ftbarSelect.TextPadding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.ftbarSelect.TextPosition = Cyritra.acControls.EItemAlign.Bottom;
            this.ftbarSelect.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources._04_Select_Normal1;
            this.ftbarSelect.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarSelect.Click += new System.EventHandler(this.ftbarSelect_Click);
            // 
            // acToolbarButton2
            // 
            resources.ApplyResources(this.acToolbarButton2, "acToolbarButton2");
            this.acToolbarButton2.ArrowColor = System.Drawing.Color.Empty;
            this.acToolbarButton2.ArrowPadding = new System.Windows.Forms.Padding(0);
            this.acToolbarButton2.ArrowPosition = Cyritra.acControls.EItemAlign.None;
            this.acToolbarButton2.ArrowSize = 1;
            this.acToolbarButton2.BackColor = System.Drawing.SystemColors.Control;
            this.acToolbarButton2.ButtonMode = Cyritra.acControls.ButtonMode.Normal;
            this.acToolbarButton2.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.acToolbarButton2.DownStateColor = System.Drawing.SystemColors.Control;
            this.acToolbarButton2.HintText = null;
            this.acToolbarButton2.HoverStateColor = System.Drawing.Color.Transparent;
            this.acToolbarButton2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.acToolbarButton2.ImagePosition = Cyritra.acControls.EItemAlign.Center;
            this.acToolbarButton2.Name = "acToolbarButton2";
            this.acToolbarButton2.PaintBorders = false;
            this.acToolbarButton2.TextPadding = new System.Windows.Forms.Padding(0);
            this.acToolbarButton2.TextPosition = Cyritra.acControls.EItemAlign.None;
            this.acToolbarButton2.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources.Grey_bar_horizontal2;
            this.acToolbarButton2.UpStateColor = System.Drawing.SystemColors.ControlDark;
            // 
            // ftbarPan
            // 
            resources.ApplyResources(this.ftbarPan, "ftbarPan");
            this.ftbarPan.AllowDrop = true;
            this.ftbarPan.ArrowColor = System.Drawing.Color.Gray;
            this.ftbarPan.ArrowPadding = new System.Windows.Forms.Padding(0);
            this.ftbarPan.ArrowPosition = Cyritra.acControls.EItemAlign.None;
            this.ftbarPan.ArrowSize = 1;
            this.ftbarPan.BackColor = System.Drawing.SystemColors.Control;
            this.ftbarPan.ButtonMode = Cyritra.acControls.ButtonMode.Toggle;
            this.ftbarPan.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarPan.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarPan.ForeColor = System.Drawing.SystemColors.Control;
            this.ftbarPan.HintText = null;
            this.ftbarPan.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarPan.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarPan.ImagePosition = Cyritra.acControls.EItemAlign.Center;
            this.ftbarPan.Name = "ftbarPan";
            this.ftbarPan.NonTransImageTopPadding = -8;
            this.ftbarPan.PaintBorders = false;
            this.ftbarPan.TextPadding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.ftbarPan.TextPosition = Cyritra.acControls.EItemAlign.Bottom;
            this.ftbarPan.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources._05_Pan_Normal1;
            this.ftbarPan.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarPan.Click += new System.EventHandler(this.ftbarPan_Click);
            // 
            // ftbarTextTouchUp
            // 
            resources.ApplyResources(this.ftbarTextTouchUp, "ftbarTextTouchUp");
            this.ftbarTextTouchUp.AllowDrop = true;
            this.ftbarTextTouchUp.ArrowColor = System.Drawing.Color.Gray;
            this.ftbarTextTouchUp.ArrowPadding = new System.Windows.Forms.Padding(0);
            this.ftbarTextTouchUp.ArrowPosition = Cyritra.acControls.EItemAlign.None;
            this.ftbarTextTouchUp.ArrowSize = 1;
            this.ftbarTextTouchUp.BackColor = System.Drawing.SystemColors.Control;
            this.ftbarTextTouchUp.ButtonMode = Cyritra.acControls.ButtonMode.Toggle;
            this.ftbarTextTouchUp.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarTextTouchUp.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarTextTouchUp.ForeColor = System.Drawing.SystemColors.Control;
            this.ftbarTextTouchUp.HintText = null;
            this.ftbarTextTouchUp.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarTextTouchUp.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarTextTouchUp.ImagePosition = Cyritra.acControls.EItemAlign.Center;
            this.ftbarTextTouchUp.Name = "ftbarTextTouchUp";
            this.ftbarTextTouchUp.NonTransImageTopPadding = -8;
            this.ftbarTextTouchUp.PaintBorders = false;
            this.ftbarTextTouchUp.Tag = "TextTouchUpMode";
            this.ftbarTextTouchUp.TextPadding = new System.Windows.Forms.Padding(3, 0, 3, 5);
            this.ftbarTextTouchUp.TextPosition = Cyritra.acControls.EItemAlign.Bottom;
            this.ftbarTextTouchUp.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources._06_TextTouchUp_Normal1;
            this.ftbarTextTouchUp.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarTextTouchUp.Click += new System.EventHandler(this.ftbarTextTouchUp_Click);
            // 
            // acToolbarButton1
            // 
            resources.ApplyResources(this.acToolbarButton1, "acToolbarButton1");
            this.acToolbarButton1.ArrowColor = System.Drawing.Color.Empty;
            this.acToolbarButton1.ArrowPadding = new System.Windows.Forms.Padding(0);
            this.acToolbarButton1.ArrowPosition = Cyritra.acControls.EItemAlign.None;
            this.acToolbarButton1.ArrowSize = 1;
            this.acToolbarButton1.BackColor = System.Drawing.SystemColors.Control;
            this.acToolbarButton1.ButtonMode = Cyritra.acControls.ButtonMode.Normal;
            this.acToolbarButton1.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.acToolbarButton1.DownStateColor = System.Drawing.SystemColors.Control;
            this.acToolbarButton1.HintText = null;
            this.acToolbarButton1.HoverStateColor = System.Drawing.Color.Transparent;
            this.acToolbarButton1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.acToolbarButton1.ImagePosition = Cyritra.acControls.EItemAlign.Center;
            this.acToolbarButton1.Name = "acToolbarButton1";
            this.acToolbarButton1.PaintBorders = false;
            this.acToolbarButton1.TextPadding = new System.Windows.Forms.Padding(0);
            this.acToolbarButton1.TextPosition = Cyritra.acControls.EItemAlign.None;
            this.acToolbarButton1.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources.Grey_bar_horizontal2;
            this.acToolbarButton1.UpStateColor = System.Drawing.SystemColors.ControlDark;
            // 
            // ftbarPage
            // 
            resources.ApplyResources(this.ftbarPage, "ftbarPage");
            this.ftbarPage.AllowDrop = true;
            this.ftbarPage.ArrowColor = System.Drawing.Color.White;
            this.ftbarPage.ArrowPadding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.ftbarPage.ArrowPosition = Cyritra.acControls.EItemAlign.Right;
            this.ftbarPage.ArrowSize = 1;
            this.ftbarPage.BackColor = System.Drawing.Color.Moccasin;
            this.ftbarPage.ButtonMode = Cyritra.acControls.ButtonMode.Normal;
            this.ftbarPage.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarPage.ContextMenuStrip = this.PageContextMenuStrip;
            this.ftbarPage.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarPage.ForeColor = System.Drawing.SystemColors.Control;
            this.ftbarPage.HintText = null;
            this.ftbarPage.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarPage.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarPage.ImagePosition = Cyritra.acControls.EItemAlign.Center;
            this.ftbarPage.Name = "ftbarPage";
            this.ftbarPage.NonTransImageTopPadding = -8;
            this.ftbarPage.PaintBorders = false;
            this.ftbarPage.TextPadding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.ftbarPage.TextPosition = Cyritra.acControls.EItemAlign.Bottom;
            this.ftbarPage.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources._03_Page_Normal1;
            this.ftbarPage.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarPage.Click += new System.EventHandler(this.ftbarPage_Click);
            // 
            // ftbarView
            // 
            resources.ApplyResources(this.ftbarView, "ftbarView");
            this.ftbarView.AllowDrop = true;
            this.ftbarView.ArrowColor = System.Drawing.Color.White;
            this.ftbarView.ArrowPadding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.ftbarView.ArrowPosition = Cyritra.acControls.EItemAlign.Right;
            this.ftbarView.ArrowSize = 1;
            this.ftbarView.BackColor = System.Drawing.SystemColors.Control;
            this.ftbarView.ButtonMode = Cyritra.acControls.ButtonMode.Normal;
            this.ftbarView.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarView.ContextMenuStrip = this.ViewContextMenuStrip;
            this.ftbarView.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarView.ForeColor = System.Drawing.SystemColors.Control;
            this.ftbarView.HintText = null;
            this.ftbarView.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarView.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarView.ImagePosition = Cyritra.acControls.EItemAlign.Center;
            this.ftbarView.Name = "ftbarView";
            this.ftbarView.NonTransImageTopPadding = -8;
            this.ftbarView.PaintBorders = false;
            this.ftbarView.TextPadding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.ftbarView.TextPosition = Cyritra.acControls.EItemAlign.Bottom;
            this.ftbarView.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources.ContinuousFacingToolStripMenuItem_Image;
            this.ftbarView.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarView.Click += new System.EventHandler(this.ftbarView_Click);
            // 
            // ftbarFile
            // 
            resources.ApplyResources(this.ftbarFile, "ftbarFile");
            this.ftbarFile.AllowDrop = true;
            this.ftbarFile.ArrowColor = System.Drawing.Color.White;
            this.ftbarFile.ArrowPadding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.ftbarFile.ArrowPosition = Cyritra.acControls.EItemAlign.Right;
            this.ftbarFile.ArrowSize = 1;
            this.ftbarFile.ButtonMode = Cyritra.acControls.ButtonMode.Normal;
            this.ftbarFile.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.ftbarFile.ContextMenuStrip = this.FileContextMenuStrip;
            this.ftbarFile.DownStateColor = System.Drawing.SystemColors.Control;
            this.ftbarFile.ForeColor = System.Drawing.SystemColors.Control;
            this.ftbarFile.HintText = null;
            this.ftbarFile.HoverStateColor = System.Drawing.Color.Transparent;
            this.ftbarFile.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ftbarFile.ImagePosition = Cyritra.acControls.EItemAlign.Center;
            this.ftbarFile.Name = "ftbarFile";
            this.ftbarFile.NonTransImageTopPadding = -8;
            this.ftbarFile.PaintBorders = false;
            this.ftbarFile.TextPadding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.ftbarFile.TextPosition = Cyritra.acControls.EItemAlign.Bottom;
            this.ftbarFile.TransparentIcon = global::PDFCreactiveDoc.Net.Properties.Resources._01_File_Normal1;
            this.ftbarFile.UpStateColor = System.Drawing.SystemColors.ControlDark;
            this.ftbarFile.Click += new System.EventHandler(this.ftbarFile_Click);
            // 
            // acMainToolBar
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.acToolbarButton7);
            this.Controls.Add(this.ftbarEmail);
            this.Controls.Add(this.ftbarSign);
            this.Controls.Add(this.ftbarScan);
            this.Controls.Add(this.ftbarInsertPDF);
            this.Controls.Add(this.ftbarAutoBookmarks);
            this.Controls.Add(this.ftbarProperties);
            this.Controls.Add(this.ftbarEditInOffice);
            this.Controls.Add(this.acToolbarButton5);
            this.Controls.Add(this.ftbarInsert);
            this.Controls.Add(this.ftbarSelect);
            this.Controls.Add(this.acToolbarButton2);
            this.Controls.Add(this.ftbarPan);
            this.Controls.Add(this.ftbarTextTouchUp);
            this.Controls.Add(this.acToolbarButton1);
            this.Controls.Add(this.ftbarPage);
            this.Controls.Add(this.ftbarView);
            this.Controls.Add(this.ftbarFile);
            this.Name = "acMainToolBar";
            this.EditInOfficeContextMenuStrip.ResumeLayout(false);
            this.InsertContextMenuStrip.ResumeLayout(false);
            this.PageContextMenuStrip.ResumeLayout(false);
            this.ViewContextMenuStrip.ResumeLayout(false);
            this.FileContextMenuStrip.ResumeLayout(false);
            this.ScanOCRContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Cyritra.acControls.acToolbarButton ftbarFile;
        private Cyritra.acControls.acToolbarButton ftbarView;
        private Cyritra.acControls.acToolbarButton acToolbarButton1;
        private Cyritra.acControls.acToolbarButton ftbarTextTouchUp;
        private Cyritra.acControls.acToolbarButton ftbarPan;
        private Cyritra.acControls.acToolbarButton acToolbarButton2;
        private Cyritra.acControls.acToolbarButton ftbarSelect;
        private Cyritra.acControls.acToolbarButton ftbarInsert;
        private Cyritra.acControls.acToolbarButton acToolbarButton5;
        private Cyritra.acControls.acToolbarButton ftbarEditInOffice;
        private Cyritra.acControls.acToolbarButton ftbarAutoBookmarks;
        private Cyritra.acControls.acToolbarButton ftbarInsertPDF;
        private Cyritra.acControls.acToolbarButton ftbarScan;
        private Cyritra.acControls.acToolbarButton ftbarSign;
        private Cyritra.acControls.acToolbarButton ftbarEmail;
        private Cyritra.acControls.acToolbarButton ftbarProperties;
        private System.Windows.Forms.ContextMenuStrip FileContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ContextMenuStrip ViewContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem SinglePageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ContinuousToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FacingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ContinuousFacingToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip PageContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem RotateLeftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Rotate180ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RotateRightToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip InsertContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem InsertLabelStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InsertLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InsertFrameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InsertRoundFrameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InsertEllipseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InsertPolygonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InsertFreehandToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InsertImageToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip EditInOfficeContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem WordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InsertNoteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HighlighterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ArrowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FieldToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CheckboxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SelectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem insertPageBeforeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem insertPageAfterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem duplicatePageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deletePageToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ScanOCRContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fToolStripMenuItemScan;
        private System.Windows.Forms.ToolStripMenuItem fToolStripMenuItemScanAndOCR;
        private System.Windows.Forms.ToolStripMenuItem fToolStripMenuItemOCRPage;
        private System.Windows.Forms.ToolStripMenuItem fToolStripMenuItemOCRDocument;
        private System.Windows.Forms.ToolStripMenuItem RadioButtonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ButtonToolStripMenuItem;
        private Cyritra.acControls.acToolbarButton ftbarPage;
        private Cyritra.acControls.acToolbarButton acToolbarButton7;
    }
}
