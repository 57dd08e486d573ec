/*
 * Builds the main window and ties its parts to one EventsManager. The constructor styles the
 * window and creates the plugin dialogs bound to the editor control. It then creates the plugins
 * manager and the EventsManager and hands the EventsManager the controls and menu it drives. Only
 * after subscribing to its events does it give the EventsManager to both toolbars. At load the
 * preferences are applied, and on closing an optional save may cancel the close; otherwise the
 * configuration is saved. File menu clicks forward to EventsManager methods, and menu state, the
 * left pane, the progress bar and the title follow what it reports.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace PDFCreactiveDoc.Net
{
    /// <summary>
    /// The main window. It creates the editor control, its side controls and the plugin dialogs,
    /// and joins them to the EventsManager and the two toolbars.
    /// </summary>
    public class MainForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private MenuStrip fMenuStrip;
        private ToolStripMenuItem fFileToolStripMenuItem;
        private MruStripMenu.MruMenuItem fMruMenuItem;
        private ToolStripSeparator fToolStripSeparator1;
        private ToolStripMenuItem fExportAsToolStripMenuItem;
        private ToolStripMenuItem fSaveToPDFA1aToolStripMenuItem;
        private ToolStripMenuItem fSaveToPDFA1bToolStripMenuItem;
        private ToolStripSeparator fToolStripSeparator2;
        private ToolStripMenuItem fPagePropertiesToolStripMenuItem;
        private ToolStripMenuItem fDocumentPropertiesToolStripMenuItem;
        private acMainToolBar fMainToolBar;
        private acDocumentToolBar fDocumentToolBar;
        private Panel fLeftView;
        private Splitter fLeftViewSplitter;
        private AxACPDFCREXTLib.AxacThumbnailCtrl facThumbnailCtrl;
        private AxACPDFCREXTLib.AxacBookmarkCtrl facBookmarkCtrl;
        private AxACPDFCREACTIVEX.AxPDFCreactiveX fPDFCreactiveX;
        private StatusStrip fStatusStrip;
        private ToolStripProgressBar fProgressBar;

        /// <summary>
        /// Created in the constructor from the editor's OCX and passed to the EventsManager;
        /// MainForm_Load also reads application preferences from it.
        /// </summary>
        private ACPDFCREXTLib.acPluginUIDialogsClass fPluginUIDialogs;
        private acPluginsManager fPluginsManager;
        private EventsManager fEventsManager;
        /// <summary>
        /// The caption set by the designer resources, kept so a file name can be put in front of it
        /// and removed again.
        /// </summary>
        private string fTitle;

        public MainForm()
        {
            InitializeComponent();
            // Read only after InitializeComponent, which applies the caption from resources.
            fTitle = Text;
            BackColor = acColorConstants2.MAINFORM_BACKGROUND;
            fStatusStrip.BackColor = acColorConstants2.STATUSSTRIP_BACKGROUND;
            fMenuStrip.Renderer = new MyRenderer();
            // The File drop-down gets the same renderer instance as the strip, so both are drawn
            // alike.
            fFileToolStripMenuItem.DropDown.Renderer = fMenuStrip.Renderer;

            // The dialogs must exist before EventsManager.Initialize, which receives them, and
            // they are bound to the editor's underlying OCX rather than to its wrapper.
            fPluginUIDialogs = new ACPDFCREXTLib.acPluginUIDialogsClass();
            fPluginUIDialogs.Initialize(fPDFCreactiveX.GetOcx());
            fEventsManager = new EventsManager();
            // The plugins manager receives the EventsManager before that is initialized, together
            // with the left pane and its two controls.
            fPluginsManager = new acPluginsManager(fEventsManager, fLeftView, facThumbnailCtrl, facBookmarkCtrl);
            fEventsManager.Initialize(fPDFCreactiveX, facThumbnailCtrl, facBookmarkCtrl
                                    , fFileToolStripMenuItem, fMruMenuItem
                                    , fPluginUIDialogs, this, fPluginsManager);
            // Handlers are attached before the toolbars are set up. The toolbars come last so they
            // get an EventsManager that already holds all its controls.
            fEventsManager.LeftViewVisibleChanged += new OnLeftViewVisibleChanged(fEventsManager_LeftViewVisibleChanged);
            fEventsManager.Progress += new OnProgress(fEventsManager_Progress);
            fEventsManager.CurrentFileNameChanged += new OnCurrentFileNameChanged(fEventsManager_CurrentFileNameChanged);

            fMainToolBar.Initialize(fEventsManager);
            fDocumentToolBar.Initialize(fEventsManager);
        }

        public EventsManager EventsManager
        {
            get { return fEventsManager; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The plugin dialogs object is read here through its IacApplicationPreferences
            // interface.
            fEventsManager.ApplyApplicationPreferences((ACPDFCREXTLib.IacApplicationPreferences)fPluginUIDialogs, true);
        }

        /// <summary>
        /// A false answer from DoOptionalSave keeps the window open; otherwise the recent list is
        /// saved before it closes.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!fEventsManager.DoOptionalSave())
            {
                e.Cancel = true;
                return;
            }
            fEventsManager.SaveConfig();
        }

        private void fEventsManager_LeftViewVisibleChanged()
        {
            // The pane and its splitter always take the same visibility from the EventsManager.
            fLeftView.Visible = fEventsManager.LeftViewVisible;
            fLeftViewSplitter.Visible = fEventsManager.LeftViewVisible;
        }

        private void fEventsManager_Progress(int aCurrentStep, int aTotalSteps)
        {
            // Clamping keeps Value inside 0..Maximum, since a ProgressBar throws on an
            // out-of-range value. For example, total 0 and step 3 give Maximum 1 and Value 1;
            // total 10 and step 12 give Value 10; step -1 gives 0.
            fProgressBar.Maximum = Math.Max(aTotalSteps, 1);
            fProgressBar.Value = Math.Min(Math.Max(aCurrentStep, 0), fProgressBar.Maximum);
        }

        private void fEventsManager_CurrentFileNameChanged()
        {
            string name = fEventsManager.CurrentFileName;
            // An empty name restores the plain caption. A name such as C:\docs\a.pdf gives "a.pdf
            // - " followed by the stored caption.
            Text = (name.Length == 0) ? fTitle : Path.GetFileName(name) + " - " + fTitle;
        }

        /// <summary>
        /// Each File item carries its command constant in Tag, and its state is read again each
        /// time the menu opens.
        /// </summary>
        private void fFileToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            foreach (ToolStripItem item in fFileToolStripMenuItem.DropDownItems)
            {
                // Only items whose Tag is a string command are updated. The separators and the
                // recent-files item get no Tag in the designer and keep their state.
                if (item.Tag is string)
                {
                    item.Enabled = fEventsManager.CommandIsEnabled(item.Tag);
                    item.Visible = !fEventsManager.CommandIsHidden(item.Tag);
                }
            }
        }

        private void fExportAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fEventsManager.Export();
        }

        private void fSaveToPDFA1aToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fEventsManager.SavetoPDFA(PDFAType.PDFA1a);
        }

        private void fSaveToPDFA1bToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fEventsManager.SavetoPDFA(PDFAType.PDFA1b);
        }

        private void fPagePropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fEventsManager.ShowPageProperties();
        }

        private void fDocumentPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fEventsManager.ShowDocProperties();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.fMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fMruMenuItem = new PDFCreactiveDoc.Net.MruStripMenu.MruMenuItem();
            this.fToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.fExportAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fSaveToPDFA1aToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fSaveToPDFA1bToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.fPagePropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fDocumentPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fMainToolBar = new PDFCreactiveDoc.Net.acMainToolBar();
            this.fDocumentToolBar = new PDFCreactiveDoc.Net.acDocumentToolBar();
            this.fLeftView = new System.Windows.Forms.Panel();
            this.fLeftViewSplitter = new System.Windows.Forms.Splitter();
            this.facThumbnailCtrl = new AxACPDFCREXTLib.AxacThumbnailCtrl();
            this.facBookmarkCtrl = new AxACPDFCREXTLib.AxacBookmarkCtrl();
            this.fPDFCreactiveX = new AxACPDFCREACTIVEX.AxPDFCreactiveX();
            this.fStatusStrip = new System.Windows.Forms.StatusStrip();
            this.fProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.fMenuStrip.SuspendLayout();
            this.fLeftView.SuspendLayout();
            this.fStatusStrip.SuspendLayout();
            this.SuspendLayout();
            //
            // fMenuStrip
            //
            this.fMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fFileToolStripMenuItem});
            resources.ApplyResources(this.fMenuStrip, "fMenuStrip");
            this.fMenuStrip.ForeColor = System.Drawing.Color.White;
            this.fMenuStrip.Name = "fMenuStrip";
            //
            // fFileToolStripMenuItem
            //
            this.fFileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fExportAsToolStripMenuItem,
            this.fSaveToPDFA1aToolStripMenuItem,
            this.fSaveToPDFA1bToolStripMenuItem,
            this.fToolStripSeparator1,
            this.fPagePropertiesToolStripMenuItem,
            this.fDocumentPropertiesToolStripMenuItem,
            this.fToolStripSeparator2,
            this.fMruMenuItem});
            this.fFileToolStripMenuItem.Name = "fFileToolStripMenuItem";
            resources.ApplyResources(this.fFileToolStripMenuItem, "fFileToolStripMenuItem");
            this.fFileToolStripMenuItem.DropDownOpening += new System.EventHandler(this.fFileToolStripMenuItem_DropDownOpening);
            //
            // fMruMenuItem
            //
            this.fMruMenuItem.Name = "fMruMenuItem";
            resources.ApplyResources(this.fMruMenuItem, "fMruMenuItem");
            //
            // fToolStripSeparator1
            //
            this.fToolStripSeparator1.Name = "fToolStripSeparator1";
            resources.ApplyResources(this.fToolStripSeparator1, "fToolStripSeparator1");
            //
            // fExportAsToolStripMenuItem
            //
            this.fExportAsToolStripMenuItem.Name = "fExportAsToolStripMenuItem";
            resources.ApplyResources(this.fExportAsToolStripMenuItem, "fExportAsToolStripMenuItem");
            this.fExportAsToolStripMenuItem.Tag = PDFCreactiveDoc.Net.SApplicationCommands.ExportAs;
            this.fExportAsToolStripMenuItem.Click += new System.EventHandler(this.fExportAsToolStripMenuItem_Click);
            //
            // fSaveToPDFA1aToolStripMenuItem
            //
            this.fSaveToPDFA1aToolStripMenuItem.Name = "fSaveToPDFA1aToolStripMenuItem";
            resources.ApplyResources(this.fSaveToPDFA1aToolStripMenuItem, "fSaveToPDFA1aToolStripMenuItem");
            this.fSaveToPDFA1aToolStripMenuItem.Tag = PDFCreactiveDoc.Net.SApplicationCommands.SaveToPDFA1a;
            this.fSaveToPDFA1aToolStripMenuItem.Click += new System.EventHandler(this.fSaveToPDFA1aToolStripMenuItem_Click);
            //
            // fSaveToPDFA1bToolStripMenuItem
            //
            this.fSaveToPDFA1bToolStripMenuItem.Name = "fSaveToPDFA1bToolStripMenuItem";
            resources.ApplyResources(this.fSaveToPDFA1bToolStripMenuItem, "fSaveToPDFA1bToolStripMenuItem");
            this.fSaveToPDFA1bToolStripMenuItem.Tag = PDFCreactiveDoc.Net.SApplicationCommands.SaveToPDFA1b;
            this.fSaveToPDFA1bToolStripMenuItem.Click += new System.EventHandler(this.fSaveToPDFA1bToolStripMenuItem_Click);
            //
            // fToolStripSeparator2
            //
            this.fToolStripSeparator2.Name = "fToolStripSeparator2";
            resources.ApplyResources(this.fToolStripSeparator2, "fToolStripSeparator2");
            //
            // fPagePropertiesToolStripMenuItem
            //
            this.fPagePropertiesToolStripMenuItem.Name = "fPagePropertiesToolStripMenuItem";
            resources.ApplyResources(this.fPagePropertiesToolStripMenuItem, "fPagePropertiesToolStripMenuItem");
            this.fPagePropertiesToolStripMenuItem.Tag = PDFCreactiveDoc.Net.SApplicationCommands.PageProperties;
            this.fPagePropertiesToolStripMenuItem.Click += new System.EventHandler(this.fPagePropertiesToolStripMenuItem_Click);
            //
            // fDocumentPropertiesToolStripMenuItem
            //
            this.fDocumentPropertiesToolStripMenuItem.Name = "fDocumentPropertiesToolStripMenuItem";
            resources.ApplyResources(this.fDocumentPropertiesToolStripMenuItem, "fDocumentPropertiesToolStripMenuItem");
            this.fDocumentPropertiesToolStripMenuItem.Tag = PDFCreactiveDoc.Net.SApplicationCommands.DocumentProperties;
            this.fDocumentPropertiesToolStripMenuItem.Click += new System.EventHandler(this.fDocumentPropertiesToolStripMenuItem_Click);
            //
            // fMainToolBar
            //
            resources.ApplyResources(this.fMainToolBar, "fMainToolBar");
            this.fMainToolBar.Name = "fMainToolBar";
            //
            // fDocumentToolBar
            //
            resources.ApplyResources(this.fDocumentToolBar, "fDocumentToolBar");
            this.fDocumentToolBar.Name = "fDocumentToolBar";
            //
            // fLeftView
            //
            resources.ApplyResources(this.fLeftView, "fLeftView");
            this.fLeftView.Controls.Add(this.facThumbnailCtrl);
            this.fLeftView.Controls.Add(this.facBookmarkCtrl);
            this.fLeftView.ForeColor = System.Drawing.Color.White;
            this.fLeftView.Name = "fLeftView";
            //
            // fLeftViewSplitter
            //
            resources.ApplyResources(this.fLeftViewSplitter, "fLeftViewSplitter");
            this.fLeftViewSplitter.Name = "fLeftViewSplitter";
            this.fLeftViewSplitter.TabStop = false;
            //
            // facThumbnailCtrl
            //
            resources.ApplyResources(this.facThumbnailCtrl, "facThumbnailCtrl");
            this.facThumbnailCtrl.Name = "facThumbnailCtrl";
            //
            // facBookmarkCtrl
            //
            resources.ApplyResources(this.facBookmarkCtrl, "facBookmarkCtrl");
            this.facBookmarkCtrl.Name = "facBookmarkCtrl";
            //
            // fPDFCreactiveX
            //
            resources.ApplyResources(this.fPDFCreactiveX, "fPDFCreactiveX");
            this.fPDFCreactiveX.Name = "fPDFCreactiveX";
            //
            // fStatusStrip
            //
            this.fStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fProgressBar});
            resources.ApplyResources(this.fStatusStrip, "fStatusStrip");
            this.fStatusStrip.Name = "fStatusStrip";
            //
            // fProgressBar
            //
            this.fProgressBar.Name = "fProgressBar";
            resources.ApplyResources(this.fProgressBar, "fProgressBar");
            //
            // MainForm
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fPDFCreactiveX);
            this.Controls.Add(this.fLeftViewSplitter);
            this.Controls.Add(this.fLeftView);
            this.Controls.Add(this.fDocumentToolBar);
            this.Controls.Add(this.fMainToolBar);
            this.Controls.Add(this.fStatusStrip);
            this.Controls.Add(this.fMenuStrip);
            this.MainMenuStrip = this.fMenuStrip;
            this.Name = "MainForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.fMenuStrip.ResumeLayout(false);
            this.fMenuStrip.PerformLayout();
            this.fLeftView.ResumeLayout(false);
            this.fStatusStrip.ResumeLayout(false);
            this.fStatusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
