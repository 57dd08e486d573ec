/*
 * Runs the whole program through App instances to check behaviour that spans toolbars and menus.
 * This covers which commands are enabled or pressed, closing with and without saving, preferences
 * and language, start-up from the command line and from a custom attributes file, progress and
 * title updates, and the EventsManager calls that have no button. Tests that change the thread's
 * UI culture or the current directory restore it in finally blocks. The last test needs no window
 * and checks AuthorizerResult copying and comparison directly.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ACPDFCREACTIVEX;
using Cyritra;
using Microsoft.Win32;
using PdfSharp.Pdf.IO;
using PDFCreactiveDoc.Net;
using Xunit;

namespace PDFCreactiveDoc.Tests
{
    /// <summary>
    /// The program as a whole: command states, closing, preferences, progress and title, the
    /// start, the public calls without a button, and the authorizer result.
    /// </summary>
    public class ProgramTests
    {
        [Theory]
        [InlineData("FileContextMenuStrip", "saveToolStripMenuItem", false)]
        [InlineData("FileContextMenuStrip", "printToolStripMenuItem", true)]
        [InlineData("InsertContextMenuStrip", "InsertLabelStripMenuItem", false)]
        [InlineData("ScanOCRContextMenuStrip", "fToolStripMenuItemScan", false)]
        [InlineData("PageContextMenuStrip", "RotateLeftToolStripMenuItem", false)]
        [InlineData("fFileToolStripMenuItem", "fExportAsToolStripMenuItem", false)]
        public void AReadOnlyDocumentDisablesTheCommandsThatChangeIt(string aMenu, string aItem, bool aEnabledWhenReadOnly) => Ui.Run(() =>
        {
            using (App a = new App())
            {
                // The File menu item lives on the form and the context menus on the main toolbar,
                // so the owner passed to Get differs.
                Control lOwner = aMenu == "fFileToolStripMenuItem" ? (Control)a.Form : a.MainBar;
                ToolStripItem lItem = App.Get<ToolStripItem>(lOwner, aItem);
                a.Pdf.ReadOnly = 1;
                // The menu is reopened after each ReadOnly change and the item read afterwards.
                // Printing stays enabled on a read-only document, every other row is disabled, and
                // all are enabled again once writable.
                a.OpenMenu(lOwner, aMenu);
                Assert.Equal(aEnabledWhenReadOnly, lItem.Enabled);
                a.Pdf.ReadOnly = 0;
                a.OpenMenu(lOwner, aMenu);
                Assert.True(lItem.Enabled);
            }
        });

        [Fact]
        public void ThePropertiesButtonNeedsASelection() => Ui.Run(() =>
        {
            using (App a = new App())
            {
                Control lProperties = App.Get<Control>(a.MainBar, "ftbarProperties");
                Ui.Pump();
                // With no selection the button starts disabled. Inserting a label selects it and
                // enables the button, and a click on empty page clears the selection and disables
                // it again.
                Assert.False(lProperties.Enabled);
                a.Insert("InsertLabelStripMenuItem", 60, 60);
                Assert.True(lProperties.Enabled);
                a.ClickPage(400, 600);
                Assert.False(lProperties.Enabled);
            }
        });

        [Fact]
        public void PdfTagsTakeTheControlsStatus() => Ui.Run(() =>
        {
            using (App a = new App())
            {
                Control lUndo = App.Get<Control>(a.DocBar, "ftbarUndo");
                Ui.Pump();
                // Undo starts disabled on a fresh document and becomes enabled once the page
                // insert gives it something to undo. A bare "pdf:1" tag validates as Hidden.
                Assert.False(lUndo.Enabled);
                a.Click(a.MainBar, "insertPageAfterToolStripMenuItem");
                Assert.True(lUndo.Enabled);
                Assert.Equal(EValidateCommandResult.Hidden, a.Em.ValidateCommand("pdf:1"));
            }
        });

        [Fact]
        public void APluginTagIsPressedWhileItsPluginIsActive() => Ui.Run(() =>
        {
            using (App a = new App())
            {
                acPlugin lPages = a.Em.PluginsManager.GetStandardPlugin(EStandardPlugins.Thumbnails);
                acPlugin lBookmarks = a.Em.PluginsManager.GetStandardPlugin(EStandardPlugins.Bookmarks);
                // The thumbnails plugin is active at start. Opening bookmarks swaps which of the
                // two reports pressed.
                Assert.True(a.Em.CommandIsPressed(lPages));
                Assert.False(a.Em.CommandIsPressed(lBookmarks));
                a.Click(a.DocBar, "ftbarBookmarks");
                Assert.True(a.Em.CommandIsPressed(lBookmarks));
                Assert.False(a.Em.CommandIsPressed(lPages));
            }
        });

        [Theory]
        [InlineData(DialogResult.Yes)]
        [InlineData(DialogResult.No)]
        [InlineData(DialogResult.Cancel)]
        public void ClosingAModifiedDocumentAsksToSaveItAndKeepsTheRecentList(DialogResult aAnswer) => Ui.Run(() =>
        {
            using (App a = new App())
            {
                string lFile = a.MakePdf("three.pdf");
                a.Em.OpenPDFDoc(lFile);
                a.Click(a.MainBar, "insertPageAfterToolStripMenuItem");
                // The close prompt takes the row's answer. Yes saves four pages back to the file,
                // No closes without saving, and Cancel keeps the window open with the file still
                // at three pages.
                Ui.Answer(Ui.Button(aAnswer));
                a.Form.Close();
                Ui.Pump();
                Assert.Equal(aAnswer == DialogResult.Cancel, a.Form.Visible);
                Assert.Equal(aAnswer == DialogResult.Yes ? 4 : 3, PdfReader.Open(lFile, PdfDocumentOpenMode.Import).PageCount);
                // A second App, started while the first is still open, reads the stored recent
                // list. It holds the file after a completed close and is empty after Cancel.
                using (App lRestarted = new App())
                    Assert.Equal(aAnswer == DialogResult.Cancel ? new string[0] : new[] { lFile }, lRestarted.Em.GetRecentFilesList());
            }
        });

        [Fact]
        public void ApplicationClosingPreVetoesTheClose() => Ui.Run(() =>
        {
            using (App a = new App())
            {
                a.Click(a.MainBar, "insertPageAfterToolStripMenuItem");
                // A handler that clears the flag stops the close even though the document is
                // modified, so the form stays visible.
                a.Em.ApplicationClosingPre += (ref bool aContinue) => aContinue = false;
                a.Form.Close();
                Ui.Pump();
                Assert.True(a.Form.Visible);
            }
        });

        [Fact]
        public void ThePreferencesDialogAppliesRulerAndScaling() => Ui.Run(() =>
        {
            using (App a = new App())
            {
                Assert.Equal(0, a.Pdf.RulerSize);
                // The dialog answer edits the preferences object directly and returns OK.
                // ShowRuler 1 takes the ruler size from 0 to 16, and ScaleToWindow 2 ends as fit
                // width.
                Ui.Answer(f => { a.Prefs.ShowRuler = 1; a.Prefs.ScaleToWindow = 2; f.DialogResult = DialogResult.OK; });
                a.Em.ApplicationPreferences();
                Assert.Equal(16, a.Pdf.RulerSize);
                Assert.Equal(acScaleConstants.acScaleFitWidth, a.Pdf.ScaleToWindow);
            }
        });

        [Theory]
        [InlineData(0x040C, true)]
        [InlineData(0xFFFF, false)]
        public void AChosenLanguageIsRecordedInTheRegistry(int aLangID, bool aRecorded) => Ui.Run(() =>
        {
            // The UI culture is saved and restored in finally, so a language chosen at start does
            // not carry over to later tests on this thread.
            CultureInfo lCulture = Thread.CurrentThread.CurrentUICulture;
            // The key is created up front so OpenSubKey returns a key and GetValue can report null
            // when no language was recorded.
            Registry.CurrentUser.CreateSubKey(EventsManager.appRegKey).Dispose();
            try
            {
                using (new App(a => a.Prefs.LangID = aLangID))
                using (RegistryKey lKey = Registry.CurrentUser.OpenSubKey(EventsManager.appRegKey))
                    Assert.Equal(aRecorded ? (object)aLangID : null, lKey.GetValue("LangID"));
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = lCulture;
            }
        });

        [Fact]
        public void NoLeftViewTabsHideTheLeftView() => Ui.Run(() =>
        {
            using (App a = new App(x => x.Prefs.LeftViewItems = 0))
            {
                Assert.False(a.Em.LeftViewVisible);
                Assert.False(App.Get<Panel>(a.Form, "fLeftView").Visible);
            }
        });

        [Fact]
        public void TheCustomAttributesFileIsAppliedAtStart() => Ui.Run(() =>
        {
            string lFolder = Environment.CurrentDirectory;
            try
            {
                using (App a = new App(x =>
                {
                    // The file is written into the test folder, and the current directory is
                    // switched there before the app starts. An attribute with an empty value is
                    // not applied and reads back as null.
                    File.WriteAllText(Path.Combine(x.Dir, "custom_pdfcreactivex_attributes.xml"), "<atPDFCreactiveXAttributes><attributes>"
                        + "<atAttributeValPair><name>Watermark</name><value>DRAFT</value></atAttributeValPair>"
                        + "<atAttributeValPair><name>Empty</name><value></value></atAttributeValPair></attributes></atPDFCreactiveXAttributes>");
                    Environment.CurrentDirectory = x.Dir;
                }))
                {
                    IacObject lDocument = a.Pdf.GetObjectByName("Document");
                    Assert.Equal("DRAFT", lDocument.get_Attribute("Watermark"));
                    Assert.Null(lDocument.get_Attribute("Empty"));
                }
            }
            finally
            {
                Environment.CurrentDirectory = lFolder;
            }
        });

        [Fact]
        public void TheProgressBarAndTitleFollowTheDocument() => Ui.Run(() =>
        {
            using (App a = new App())
            {
                ToolStripProgressBar lProgress = App.Get<ToolStripProgressBar>(a.Form, "fProgressBar");
                string lTitle = a.Form.Text;
                a.Em.OpenPDFDoc(a.MakePdf("three.pdf"));
                // Opening three pages fills the progress bar to 3 of 3 and prefixes the window
                // title with the file name and " - ".
                Assert.Equal(3, lProgress.Maximum);
                Assert.Equal(3, lProgress.Value);
                Assert.Equal("three.pdf - " + lTitle, a.Form.Text);
                a.Click(a.MainBar, "saveToolStripMenuItem");
                // Saving resets the progress bar to 0.
                Assert.Equal(0, lProgress.Value);
            }
        });

        [Fact]
        public void TheProgramOpensTheFileNamedOnItsCommandLine() => Ui.Run(() =>
        {
            // The start-up file is built with PdfSharp in a fresh temp folder and given two blank
            // pages.
            string lDir = Path.Combine(Path.GetTempPath(), "pdfdoc-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(lDir);
            string lFile = Path.Combine(lDir, "start.pdf");
            using (PdfSharp.Pdf.PdfDocument lDoc = new PdfSharp.Pdf.PdfDocument())
            {
                lDoc.AddPage();
                lDoc.AddPage();
                lDoc.Save(lFile);
            }
            string lOpened = null;
            int lPages = 0, lTicks = 0;
            // Main blocks in its message loop, so a WinForms timer polls from inside it every 50
            // ms for the visible main form.
            System.Windows.Forms.Timer lTimer = new System.Windows.Forms.Timer { Interval = 50 };
            lTimer.Tick += (s, e) =>
            {
                MainForm lForm = Application.OpenForms.OfType<MainForm>().FirstOrDefault(f => f.Visible);
                // It waits until a file is open or 100 ticks (about five seconds) have passed. It
                // then records the name and thumbnail count and closes the form so that Main
                // returns.
                if (lForm == null || (lForm.EventsManager.CurrentFileName == "" && ++lTicks < 100))
                    return;
                lTimer.Stop();
                lOpened = lForm.EventsManager.CurrentFileName;
                lPages = App.Get<ListBox>(lForm, "facThumbnailCtrl").Items.Count;
                lForm.Close();
            };
            lTimer.Start();
            App.FreshProcess();
            // Program.Main is private and static, so it is called by reflection with the temp file
            // as its only argument.
            typeof(MainForm).Assembly.GetType("PDFCreactiveDoc.Net.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new[] { lFile } });
            lTimer.Dispose();
            Assert.Equal(lFile, lOpened);
            Assert.Equal(2, lPages);
            Directory.Delete(lDir, true);
        });

        /// <summary>
        /// Split, N-Up, page numbers, hyperlinks and optimize, on three pages with a label that
        /// holds a web address.
        /// </summary>
        [Theory]
        [InlineData("SplitPDFFile")]
        [InlineData("DoNUp")]
        [InlineData("AddRemovePageNumbers")]
        [InlineData("CreateHyperlinks")]
        [InlineData("OptimizeDocument")]
        public void ADocumentCallWithoutAButton(string aCall) => Ui.Run(() =>
        {
            using (App a = new App())
            {
                a.Em.OpenPDFDoc(a.MakePdf("three.pdf"));
                // The label is inserted before the call. Label4, the third label added after it,
                // is the page number expected on page 3.
                IacObject lLabel = a.Insert("InsertLabelStripMenuItem", 60, 60);
                lLabel.set_Attribute("Text", "https://example.com/");
                // Each call is looked up by name as a public parameterless EventsManager method.
                typeof(EventsManager).GetMethod(aCall).Invoke(a.Em, null);
                IacObject lDocument = a.Pdf.GetObjectByName("Document"), lNumber = a.Pdf.GetObjectByName("Label4");
                switch (aCall)
                {
                    case "SplitPDFFile":
                        // Splitting writes one file per page beside the source, suffixed _1 to _3.
                        Assert.True(Enumerable.Range(1, 3).All(n => File.Exists(Path.Combine(a.Dir, "three_" + n + ".pdf"))));
                        break;
                    case "DoNUp":
                        // N-Up merges the three pages into two.
                        Assert.Equal(2, a.PageCount);
                        break;
                    case "AddRemovePageNumbers":
                        Assert.Equal("3", lNumber.get_Attribute("Text"));
                        Assert.Equal(3, lNumber.get_Attribute("Page"));
                        break;
                    case "CreateHyperlinks":
                        Assert.Equal("https://example.com/", lLabel.get_Attribute("Hyperlink"));
                        break;
                    default:
                        // Optimizing records level 2 on the document object.
                        Assert.Equal(2, lDocument.get_Attribute("OptimizationLevel"));
                        break;
                }
            }
        });

        [Fact]
        public void CopyCutAndPaste() => Ui.Run(() =>
        {
            using (App a = new App())
            {
                a.Insert("InsertLabelStripMenuItem", 60, 60);
                a.Em.EditCopy();
                // Pasting a copy gives it a new name, Label2, and selects it. After cutting it,
                // pasting brings back the same name.
                a.Em.EditPaste();
                Assert.Equal("Label2", ((IacObject)a.Pdf.SelectedObject).get_Attribute("Name"));
                a.Em.EditCut();
                Assert.Null(a.Pdf.GetObjectByName("Label2"));
                a.Em.EditPaste();
                Assert.NotNull(a.Pdf.GetObjectByName("Label2"));
            }
        });

        [Fact]
        public void RedactModeAndOptions() => Ui.Run(() =>
        {
            using (App a = new App())
            {
                IacObject lFrame = a.Insert("InsertEllipseToolStripMenuItem", 60, 60);
                a.Em.RedactMode(true);
                // In redact mode, a click inside the ellipse placed at 60,60 marks it redacted.
                a.ClickPage(70, 70);
                Assert.Equal(1, lFrame.get_Attribute("Redacted"));
                // Leaving redact mode raises a dialog, answered OK, that stores a redaction colour
                // on the document.
                Ui.Answer(Ui.Button(DialogResult.OK));
                a.Em.RedactMode(false);
                Assert.NotNull(a.Pdf.GetObjectByName("Document").get_Attribute("RedactColor"));
            }
        });

        [Theory]
        [InlineData(false, "acObjectTypeGraph")]
        [InlineData(true, "acObjectTypeOLE")]
        public void InsertGraphOrOleObject(bool aOle, string aType) => Ui.Run(() =>
        {
            using (App a = new App())
            {
                if (aOle)
                    a.Em.DoInsertOLE();
                else
                    a.Em.DoInsertGraph();
                // Both calls only arm insert mode; the object appears on the next page click and
                // is left selected.
                Assert.Equal(EPDFCreatorMode.Insert, a.Em.Mode);
                a.ClickPage(60, 60);
                Assert.Equal(aType, ((IacObject)a.Pdf.SelectedObject).get_Attribute("ObjectType"));
            }
        });

        [Fact]
        public void MaximizeFloatWindowRestoresThePropertiesOfASelection() => Ui.Run(() =>
        {
            using (App a = new App())
            {
                FloatForm lWindow = App.Get<FloatForm>(a.Em, "fFloatForm");
                a.Insert("InsertLabelStripMenuItem", 60, 60);
                a.Click(a.MainBar, "ftbarProperties");
                // MaximizeFloatWindow restores the minimized properties window while an object is
                // selected. After a click on empty page clears the selection, it leaves the window
                // minimized.
                lWindow.WindowState = FormWindowState.Minimized;
                a.Em.MaximizeFloatWindow();
                Assert.Equal(FormWindowState.Normal, lWindow.WindowState);
                a.ClickPage(400, 600);
                lWindow.WindowState = FormWindowState.Minimized;
                a.Em.MaximizeFloatWindow();
                Assert.Equal(FormWindowState.Minimized, lWindow.WindowState);
            }
        });

        [Fact]
        public void AnAuthorizerResultClonesAndComparesItsValues()
        {
            AuthorizerResult lResult = new AuthorizerResult { CopyProtectionResult = 3, ParmValue = 42 };
            lResult.Logs[0] = "a";
            lResult.Logs[1] = "b";
            AuthorizerResult lClone = lResult.Clone();
            Assert.True(lClone.IsSameAs(lResult));
            Assert.Equal(lResult.Logs, lClone.Logs);
            // Clone copies Logs into a new array, so editing the clone's logs leaves the source's
            // entries as they were.
            Assert.NotSame(lResult.Logs, lClone.Logs);
            lClone.Logs[0] = "c";
            // IsSameAs ignores Logs, so a differing log entry still compares equal. A differing
            // ParmValue or CopyProtectionResult makes it false, checked from either side.
            Assert.True(lClone.IsSameAs(lResult));
            lClone.ParmValue = 43;
            Assert.False(lClone.IsSameAs(lResult));
            lClone = lResult.Clone();
            lClone.CopyProtectionResult = 4;
            Assert.False(lResult.IsSameAs(lClone));
        }
    }
}
