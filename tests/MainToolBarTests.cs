/*
 * Exercises each job of the main toolbar against a live App: opening, the recent-files list,
 * saving, printing, view and edit modes, page commands, inserting objects, scan and OCR, and
 * sending by email. A test queues answers for the dialogs its action will raise, then triggers the
 * action through a named button, a menu item or a public EventsManager call. It then reads back
 * the page count, current file name, mode, button states or the files written. A fresh App starts
 * on one blank page, which is why a failed or vetoed open leaves the count at 1.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ACPDFCREACTIVEX;
using Cyritra.acControls;
using PdfSharp.Pdf.IO;
using PDFCreactiveDoc.Net;
using Xunit;

namespace PDFCreactiveDoc.Tests
{
    /// <summary>
    /// The jobs of the main toolbar, each through its button or menu item.
    /// </summary>
    public class MainToolBarTests
    {
        [Fact]
        public void NewOffersAModifiedDocumentForSavingFirst() => Ui.Run(() =>
        {
            using (App a = new App())
            {
                a.Em.OpenPDFDoc(a.MakePdf("three.pdf"));
                a.Click(a.MainBar, "insertPageAfterToolStripMenuItem");
                // The inserted page makes the document modified, so New raises the save prompt.
                // Answering No discards the change, leaving one page and no file name.
                Ui.Answer(Ui.Button(DialogResult.No));
                a.Click(a.MainBar, "newToolStripMenuItem");
                Assert.Equal(1, a.PageCount);
                Assert.Equal("", a.Em.CurrentFileName);
            }
        });

        [Fact]
        public void OpenLoadsTheChosenFile() => Ui.Run(() =>
        {
            using (App a = new App())
            {
                string lFile = a.MakePdf("three.pdf");
                // Here the file dialog answer gives only a path, unlike the save dialogs, which
                // also pass a type index.
                Ui.Answer(Ui.File(lFile));
                a.Click(a.MainBar, "openToolStripMenuItem");
                Assert.Equal(3, a.PageCount);
                Assert.Equal(lFile, a.Em.CurrentFileName);
            }
        });

        [Fact]
        public void AModifiedWindowOpensTheFileInANewInstanceAndKeepsItsChanges() => Ui.Run(() =>
        {
            // With single-instance off, opening a file from a window that holds changes does not
            // replace them. This window keeps its blank page plus the inserted one and stays
            // modified.
            using (App a = new App(x => x.Prefs.SingleInstance = 0))
            {
                a.Click(a.MainBar, "insertPageAfterToolStripMenuItem");
                a.Em.OpenPDFDoc(a.MakePdf("three.pdf"));
                Assert.Equal(2, a.PageCount);
                Assert.True(a.Em.IsDocumentModified);
            }
        });

        [Theory]
        [InlineData(new[] { "wrong", "secret" }, true)]
        [InlineData(new[] { "wrong", null }, false)]
        public void AProtectedFileAsksForItsPasswordUntilItOpensOrIsCancelled(string[] aTyped, bool aOpens) => Ui.Run(() =>
        {
            using (App a = new App())
            {
                string lFile = a.MakePdf("protected.pdf", "secret");
                // Each typed entry becomes a password answer and a null becomes Cancel. The first
                // row tries the wrong password, is asked again and opens; the second gives up at
                // the second prompt.
                Ui.Answer(aTyped.Select(p => p == null ? Ui.Button(DialogResult.Cancel) : Ui.Password(p)).ToArray());
                a.Em.OpenPDFDoc(lFile);
                // When the open fails, the blank one-page document remains with no file name and
                // nothing added to the recent list. The thumbnail pane is visible in both cases.
                Assert.Equal(aOpens ? 3 : 1, a.PageCount);
                Assert.Equal(aOpens ? lFile : "", a.Em.CurrentFileName);
                Assert.Equal(aOpens, a.Em.GetRecentFilesList().Contains(lFile));
                Assert.True(App.Get<Control>(a.Form, "facThumbnailCtrl").Visible);
            }
        });

        [Fact]
        public void AnUnreadableFileFailsAndLeavesTheDocument() => Ui.Run(() =>
        {
            using (App a = new App())
            {
                string lGood = a.MakePdf("three.pdf"), lBad = Path.Combine(a.Dir, "bad.pdf");
                File.WriteAllText(lBad, "not a PDF");
                a.Em.OpenPDFDoc(lGood);
                // Text that is not a PDF makes this open fail. The earlier document, its file name
                // and a recent list holding only the good file all survive.
                a.Em.OpenPDFDoc(lBad);
                Assert.Equal(3, a.PageCount);
                Assert.Equal(lGood, a.Em.CurrentFileName);
                Assert.Equal(new[] { lGood }, a.Em.GetRecentFilesList());
            }
        });

        [Fact]
        public void DocumentOpenPreVetoesTheOpen() => Ui.Run(() =>
        {
            using (App a = new App())
            {
                bool lPost = false;
                // The handler sets the ref flag to false, which stops the open before any page
                // loads and before the post event is raised.
                a.Em.DocumentOpenPre += (ref bool aContinue) => aContinue = false;
                a.Em.DocumentOpenPost += () => lPost = true;
                a.Em.OpenPDFDoc(a.MakePdf("three.pdf"));
                Assert.Equal(1, a.PageCount);
                Assert.False(lPost);
            }
        });

        [Fact]
        public void ARecentFileEntryOpensTheFile() => Ui.Run(() =>
        {
            using (App a = new App())
            {
                string lThree = a.MakePdf("three.pdf"), lOne = a.MakePdf("one.pdf", null, 0);
                // Opening three and then one puts one at the head of the recent list. Clicking the
                // entry for three reopens it and moves it back to the front.
                a.Em.OpenPDFDoc(lThree);
                a.Em.OpenPDFDoc(lOne);
                ToolStripMenuItem lFile = App.Get<ToolStripMenuItem>(a.Form, "fFileToolStripMenuItem");
                // The entry is picked by file name from the File menu's drop-down, where recent
                // files sit as MruMenuItem objects.
                lFile.DropDownItems.OfType<MruStripMenu.MruMenuItem>().Single(i => i.FileName == lThree).PerformClick();
                Assert.Equal(3, a.PageCount);
                Assert.Equal(new[] { lThree, lOne }, a.Em.GetRecentFilesList());
            }
        });

        [Fact]
        public void TheRecentListKeepsOrderAndLimitAndDropsAMissingFile() => Ui.Run(() =>
        {
            using (App a = new App())
            {
                string[] lFiles = Enumerable.Range(1, 17).Select(i => a.MakePdf(i + ".pdf", null, 0)).ToArray();
                foreach (string lFile in lFiles)
                    a.Em.OpenPDFDoc(lFile);
                // Reopening index 5 moves it to the front instead of adding a second entry.
                a.Em.OpenPDFDoc(lFiles[5]);
                // Deleting the newest file and then clicking its entry raises a message, answered
                // OK, and drops that entry.
                File.Delete(lFiles[16]);
                ToolStripMenuItem lMenu = App.Get<ToolStripMenuItem>(a.Form, "fFileToolStripMenuItem");
                Ui.Answer(Ui.Button(DialogResult.OK));
                lMenu.DropDownItems.OfType<MruStripMenu.MruMenuItem>().Single(i => i.FileName == lFiles[16]).PerformClick();
                // Traced: after seventeen opens only index 0 has fallen off, leaving 16 down to 1.
                // Reopening 5 gives 5, 16, 15…6, 4…1, and dropping 16 leaves 5 followed by 15 down
                // to 1 without 5, which is fifteen entries.
                Assert.Equal(new[] { lFiles[5] }.Concat(lFiles.Skip(1).Take(15).Reverse().Where(f => f != lFiles[5])), a.Em.GetRecentFilesList());
                // The predicate skips menu slots with no file name, so only filled recent entries
                // are counted.
                Assert.Equal(15, lMenu.DropDownItems.OfType<MruStripMenu.MruMenuItem>().Count(i => i.FileName != null));
            }
        });

        [Theory]
        [InlineData(".pdf", 1)]
        [InlineData(".xps", 2)]
        public void SaveAsWritesPdfOrXpsByTheExtension(string aExtension, int aFileType) => Ui.Run(() =>
        {
            using (App a = new App())
            {
                a.Em.OpenPDFDoc(a.MakePdf("three.pdf"));
                string lTarget = Path.Combine(a.Dir, "copy" + aExtension);
                // File type 1 saves PDF and type 2 saves XPS; in each row the extension matches
                // the type.
                Ui.Answer(Ui.File(lTarget, aFileType));
                a.Click(a.MainBar, "saveAsToolStripMenuItem");
                // A PDF result is checked by reopening it with PdfSharp, an XPS one by its first
                // text line.
                if (aExtension == ".pdf")
                    Assert.Equal(3, PdfReader.Open(lTarget, PdfDocumentOpenMode.Import).PageCount);
                else
                    Assert.StartsWith("Format: XPS", File.ReadAllText(lTarget));
                // Save As switches the window to the new file and puts it at the head of the
                // recent list.
                Assert.Equal(lTarget, a.Em.CurrentFileName);
                Assert.Equal(lTarget, a.Em.GetRecentFilesList()[0]);
            }
        });

        [Theory]
        [InlineData(DialogResult.Yes)]
        [InlineData(DialogResult.No)]
        public void SaveAsOverAFileAsksFirst(DialogResult aAnswer) => Ui.Run(() =>
        {
            using (App a = new App())
            {
                a.Em.OpenPDFDoc(a.MakePdf("three.pdf"));
                string lTarget = Path.Combine(a.Dir, "old.pdf");
                File.WriteAllText(lTarget, "old");
                // Mono's file dialog asks first, then the program.
                Ui.Answer(Ui.File(lTarget, 1), Ui.Button(DialogResult.Yes), Ui.Button(aAnswer));
                // SaveAs returns true only when the program's own overwrite prompt is answered
                // Yes. With No, the old text stays in the file.
                Assert.Equal(aAnswer == DialogResult.Yes, a.Em.SaveAs());
                Assert.Equal(aAnswer == DialogResult.Yes, File.ReadAllText(lTarget) != "old");
            }
        });

        [Fact]
        public void PrintWritesTheDocumentToThePrinter() => Ui.Run(() =>
        {
            using (App a = new App())
            {
                // A unique stem lets Single() find this job's output among files left in the
                // shared printer folder by other runs.
                string lStem = "print" + Guid.NewGuid().ToString("N");
                a.Em.OpenPDFDoc(a.MakePdf(lStem + ".pdf"));
                a.Click(a.MainBar, "printToolStripMenuItem");
                string lPrinted = Directory.GetFiles(Path.Combine(Path.GetTempPath(), "pdf-printers"), lStem + "-*.pdf", SearchOption.AllDirectories).Single();
                Assert.Equal(3, PdfReader.Open(lPrinted, PdfDocumentOpenMode.Import).PageCount);
                File.Delete(lPrinted);
            }
        });

        [Theory]
        [InlineData("SinglePageToolStripMenuItem", ReportViewConstants.VIEW_SINGLE_PAGE)]
        [InlineData("ContinuousToolStripMenuItem", ReportViewConstants.VIEW_CONTINUOUS)]
        [InlineData("FacingToolStripMenuItem", ReportViewConstants.VIEW_FACING)]
        [InlineData("ContinuousFacingToolStripMenuItem", ReportViewConstants.VIEW_CONTINUOUS_FACING)]
        public void AViewModeIsSetAndReleasesTheModeButtons(string aItem, ReportViewConstants aView) => Ui.Run(() =>
        {
            using (App a = new App())
            {
                // Pushing the pan button first gives the view item a pressed mode button to
                // release.
                a.Click(a.MainBar, "ftbarPan");
                // The view is preset to a value other than the target, so the assertion proves the
                // click changed it. Every row gets FACING except the facing row, which gets
                // CONTINUOUS.
                a.Pdf.ReportView = (aView == ReportViewConstants.VIEW_FACING) ? ReportViewConstants.VIEW_CONTINUOUS : ReportViewConstants.VIEW_FACING;
                a.Click(a.MainBar, aItem);
                Assert.Equal(aView, a.Pdf.ReportView);
                // Choosing a view resets the editing mode to NotInitialized and leaves pan
                // unpressed.
                Assert.Equal(EPDFCreatorMode.NotInitialized, a.Em.Mode);
                Assert.Equal(ButtonState.Normal, App.Get<acButton>(a.MainBar, "ftbarPan").ButtonState);
            }
        });

        /// <summary>
        /// On page 2 of pages turned 0, 90 and 0 degrees.
        /// </summary>
        [Theory]
        [InlineData("insertPageBeforeToolStripMenuItem", "0 0 90 0")]
        [InlineData("insertPageAfterToolStripMenuItem", "0 90 0 0")]
        [InlineData("duplicatePageToolStripMenuItem", "0 90 90 0")]
        [InlineData("deletePageToolStripMenuItem", "0 0")]
        [InlineData("RotateLeftToolStripMenuItem", "0 0 0")]
        [InlineData("Rotate180ToolStripMenuItem", "0 270 0")]
        [InlineData("RotateRightToolStripMenuItem", "0 180 0")]
        public void APageCommandActsOnTheCurrentPage(string aItem, string aRotations) => Ui.Run(() =>
        {
            using (App a = new App())
            {
                a.Em.OpenPDFDoc(a.MakePdf("three.pdf"));
                // Index 1 makes page 2 current, the page turned 90 degrees.
                App.Get<ListBox>(a.Form, "facThumbnailCtrl").SelectedIndex = 1;
                a.Click(a.MainBar, aItem);
                // Traced from 0 90 0: insert before or after adds an unturned page on either side
                // of page 2, duplicate repeats its 90, and delete removes it. Rotating left, 180
                // or right gives 90−90=0, 90+180=270 and 90+90=180.
                Assert.Equal(aRotations, a.Rotations);
            }
        });

        [Theory]
        [InlineData("ftbarSelect", EPDFCreatorMode.Select)]
        [InlineData("ftbarPan", EPDFCreatorMode.ViewOnly)]
        [InlineData("ftbarTextTouchUp", EPDFCreatorMode.TextTouchUp)]
        public void TheModeButtonsActAsOneGroup(string aButton, EPDFCreatorMode aMode) => Ui.Run(() =>
        {
            // These five buttons form the exclusive group; only the clicked one may end up pushed.
            string[] lGroup = { "ftbarSelect", "ftbarPan", "ftbarTextTouchUp", "ftbarInsert", "ftbarEditInOffice" };
            using (App a = new App())
            {
                // Another group button is pushed first, so the click under test has to move the
                // pushed state rather than find it already set.
                a.Click(a.MainBar, aButton == "ftbarPan" ? "ftbarSelect" : "ftbarPan");
                a.Click(a.MainBar, aButton);
                Assert.Equal(aMode, a.Em.Mode);
                Assert.Equal(lGroup.Select(b => b == aButton ? ButtonState.Pushed : ButtonState.Normal), lGroup.Select(b => App.Get<acButton>(a.MainBar, b).ButtonState));
            }
        });

        [Fact]
        public void TextTouchUpOpensASelectedLabelForEditing() => Ui.Run(() =>
        {
            using (App a = new App())
            {
                // The label is placed at 60,60, so a click at 65,65 lands on it while a click at
                // 400,600 hits empty page.
                IacObject lLabel = a.Insert("InsertLabelStripMenuItem", 60, 60);
                a.Click(a.MainBar, "ftbarPan");
                a.Click(a.MainBar, "ftbarTextTouchUp");
                // With touch-up on, a click on empty page opens no editor.
                a.ClickPage(400, 600);
                Assert.Empty(a.Pdf.Controls.OfType<TextBox>());
                a.ClickPage(65, 65);
                // A click on the label puts a single TextBox into the viewer, holding the label's
                // current text.
                Assert.Equal(lLabel.get_Attribute("Text"), a.Pdf.Controls.OfType<TextBox>().Single().Text);
            }
        });

        [Theory]
        [InlineData("ButtonToolStripMenuItem", 1)]
        [InlineData("RadioButtonToolStripMenuItem", 2)]
        [InlineData("CheckboxToolStripMenuItem", 0)]
        public void AnInsertedButtonGetsItsButtonType(string aItem, int aButtonType) => Ui.Run(() =>
        {
            using (App a = new App())
            {
                // All three items create a button object and differ only in ButtonType: 1 for a
                // push button, 2 for radio and 0 for a check box.
                IacObject lButton = a.Insert(aItem, 60, 60);
                Assert.Equal("acObjectTypeButton", lButton.get_Attribute("ObjectType"));
                Assert.Equal(aButtonType, lButton.get_Attribute("ButtonType"));
                // The insert button stays pushed after the object is placed.
                Assert.Equal(ButtonState.Pushed, App.Get<acButton>(a.MainBar, "ftbarInsert").ButtonState);
            }
        });

        [Fact]
        public void ReactivateActionRepeatsTheLastInsertKind() => Ui.Run(() =>
        {
            using (App a = new App())
            {
                a.Insert("InsertEllipseToolStripMenuItem", 60, 60);
                // ReactivateAction on the insert button restores insert mode with the last chosen
                // kind. The next page click therefore adds another ellipse, numbered 2 after the
                // first.
                a.MainBar.ReactivateAction("ftbarInsert");
                Assert.Equal(EPDFCreatorMode.Insert, a.Em.Mode);
                a.ClickPage(60, 400);
                Assert.Equal("Ellipse2", ((IacObject)a.Pdf.SelectedObject).get_Attribute("Name"));
            }
        });

        /// <summary>
        /// Mono cannot hand a document to its associated program (Process.Start throws
        /// Win32Exception there), so the opening step is checked only where it succeeds.
        /// </summary>
        [Theory]
        [InlineData("WordToolStripMenuItem", 1, "word.docx", "Format: DOCX")]
        [InlineData("ExcelToolStripMenuItem", 0, "excel.xls", "Format: Excel")]
        public void EditInOfficeExportsAndOpensTheDocument(string aItem, int aFileType, string aName, string aFormat) => Ui.Run(() =>
        {
            using (App a = new App())
            {
                string lTarget = Path.Combine(a.Dir, aName);
                // The target name and type index feed the export. The Excel row also answers an OK
                // prompt raised during its click.
                Ui.Answer(Ui.File(lTarget, aFileType));
                if (aItem == "ExcelToolStripMenuItem")
                    Ui.Answer(Ui.Button(DialogResult.OK));
                // Any exception comes from handing the file to its associated program. It is
                // recorded instead of thrown, so the exported file can still be checked.
                Exception lOpen = Record.Exception(() => a.Click(a.MainBar, aItem));
                Assert.StartsWith(aFormat, File.ReadAllText(lTarget));
                Assert.True(lOpen == null || lOpen is System.ComponentModel.Win32Exception, lOpen?.ToString());
                // The button's pushed state is checked only when opening succeeded.
                if (lOpen == null)
                    Assert.Equal(ButtonState.Pushed, App.Get<acButton>(a.MainBar, "ftbarEditInOffice").ButtonState);
            }
        });

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ThePropertiesWindowShowsTheSelectedObject(bool aRightClick) => Ui.Run(() =>
        {
            using (App a = new App())
            {
                IacObject lLabel = a.Insert("InsertLabelStripMenuItem", 60, 60);
                // Either a right-click on the label or the properties button must show the float
                // window on the label, which is still selected from its insertion.
                if (aRightClick)
                    a.ClickPage(65, 65, MouseButtons.Right);
                else
                    a.Click(a.MainBar, "ftbarProperties");
                FloatForm lWindow = App.Get<FloatForm>(a.Em, "fFloatForm");
                Assert.True(lWindow.Visible);
                Assert.Same(lLabel, lWindow.SelectedObject);
            }
        });

        [Fact]
        public void AutoBookmarksInsertPdfAndSign() => Ui.Run(() =>
        {
            using (App a = new App())
            {
                a.Em.OpenPDFDoc(a.MakePdf("three.pdf"));
                // Automatic bookmarks give one entry per page, three here.
                a.Click(a.MainBar, "ftbarAutoBookmarks");
                Assert.Equal(3, App.Get<ListBox>(a.Form, "facBookmarkCtrl").Items.Count);
                // The inserted file has two pages, so inserting it takes three pages to five.
                Ui.Answer(Ui.File(a.MakePdf("two.pdf", null, 0, 0)));
                a.Click(a.MainBar, "ftbarInsertPDF");
                Assert.Equal(5, a.PageCount);
                a.Click(a.MainBar, "ftbarSign");
                Assert.Equal("acObjectTypeSignature", a.Pdf.GetObjectByName("Signature1").get_Attribute("ObjectType"));
            }
        });

        /// <summary>
        /// On page 1 of three: s marks a scanned page, o an OCRed one.
        /// </summary>
        [Theory]
        [InlineData("fToolStripMenuItemScan", "- s - -")]
        [InlineData("fToolStripMenuItemScanAndOCR", "- so - -")]
        [InlineData("fToolStripMenuItemOCRPage", "o - -")]
        [InlineData("fToolStripMenuItemOCRDocument", "o o o")]
        public void ScanAndOcrCommands(string aItem, string aPages) => Ui.Run(() =>
        {
            using (App a = new App())
            {
                a.Em.OpenPDFDoc(a.MakePdf("three.pdf"));
                a.Click(a.MainBar, aItem);
                // Each page becomes s, o, so or -, joined by spaces. Scanning adds a page after
                // page 1, giving four marks, while OCR only marks existing pages.
                Assert.Equal(aPages, string.Join(" ", Enumerable.Range(1, a.PageCount).Select(n =>
                    (a.Page(n).get_Attribute("Scanned") != null ? "s" : "") + (a.Page(n).get_Attribute("OCR") != null ? "o" : "")).Select(m => m == "" ? "-" : m)));
            }
        });

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SendByEmailAttachesTheDocument(bool aTitled) => Ui.Run(() =>
        {
            using (App a = new App())
            {
                string lOutbox = Path.Combine(a.Dir, "outbox"), lFile = a.MakePdf("three.pdf");
                // The outbox variable points mail output at a folder under the test directory. It
                // is cleared right after the click so later tests do not inherit it.
                Environment.SetEnvironmentVariable("MAPI_OUTBOX", lOutbox);
                if (aTitled)
                    a.Em.OpenPDFDoc(lFile);
                // The inserted page leaves the document unsaved. A titled document is then sent as
                // three.pdf with four pages, an untitled one as Document.pdf with two.
                a.Click(a.MainBar, "insertPageAfterToolStripMenuItem");
                a.Click(a.MainBar, "ftbarEmail");
                Environment.SetEnvironmentVariable("MAPI_OUTBOX", null);
                string lName = aTitled ? "three.pdf" : "Document.pdf";
                Assert.Single(Directory.GetFiles(lOutbox, "message-*.txt"));
                Assert.Equal(aTitled ? 4 : 2, PdfReader.Open(Path.Combine(lOutbox, lName), PdfDocumentOpenMode.Import).PageCount);
                // Afterwards only the titled document counts as saved. Its source file still
                // exists, while the temporary Document.pdf of the untitled case is gone.
                Assert.Equal(!aTitled, a.Em.IsDocumentModified);
                Assert.Equal(aTitled, File.Exists(aTitled ? lFile : Path.Combine(Path.GetTempPath(), lName)));
            }
        });

        [Fact]
        public void SendByEmailKeepsADocumentSavedAsXpsInXps() => Ui.Run(() =>
        {
            using (App a = new App())
            {
                string lOutbox = Path.Combine(a.Dir, "outbox"), lXps = Path.Combine(a.Dir, "three.xps");
                a.Em.OpenPDFDoc(a.MakePdf("three.pdf"));
                // Saving as type 2 makes three.xps the current file, so sending attaches it under
                // that name and keeps its XPS content.
                Ui.Answer(Ui.File(lXps, 2));
                a.Click(a.MainBar, "saveAsToolStripMenuItem");
                Environment.SetEnvironmentVariable("MAPI_OUTBOX", lOutbox);
                a.Click(a.MainBar, "ftbarEmail");
                Environment.SetEnvironmentVariable("MAPI_OUTBOX", null);
                Assert.StartsWith("Format: XPS", File.ReadAllText(lXps));
                Assert.StartsWith("Format: XPS", File.ReadAllText(Path.Combine(lOutbox, "three.xps")));
            }
        });
    }
}
