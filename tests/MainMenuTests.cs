/*
 * Drives the main window's File menu items in a running App and checks what they write to disk or
 * show in a window. Each test builds an App, opens a generated three-page PDF, queues the dialog
 * answers it will need, then clicks the menu item by name. The answers are queued before the click
 * because the dialogs come up inside it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ACPDFCREACTIVEX;
using PdfSharp.Pdf.IO;
using PDFCreactiveDoc.Net;
using Xunit;

namespace PDFCreactiveDoc.Tests
{
    /// <summary>
    /// The jobs of the main window's File menu.
    /// </summary>
    public class MainMenuTests
    {
        /// <summary>
        /// The file type as chosen in the save dialog, the options set in the format's own dialog,
        /// and what the export wrote.
        /// </summary>
        [Theory]
        [InlineData(1, "html", "frbLayers=1;fchbVectorGraphics=1", "Format: HTML", "Options: acHtmlSeparateLayers, acHtmlVectorGraphics")]
        [InlineData(2, "rtf", "fcbFormat=1;fchbKeepLayout=1;fchbReplaceTabs=1", "Format: RTF/TXT", "Options: acRtfExportPlainText, acRtfExportKeepLayout, replace tabs 1")]
        [InlineData(3, "bmp", "fnudResolution=96", "Format: JPEG", "Options: 96 dpi, acImageCompressionDefault")]
        [InlineData(4, "jpg", "fnudResolution=300;fcbCompression=2", "Format: JPEG", "Options: 300 dpi, acImageCompressionJPegHigh")]
        [InlineData(5, "xls", "fcbWorkbookType=1;fcbSeparator=1", "Format: Excel", "Options: acExcelWorkbookTypeMultipleSheet, acExcelSheetSeparatorUsingReturnChar")]
        [InlineData(6, "tif", "fnudResolution=72;fcbFormat=1", "Format: TIFF", "Options: 72 dpi, acColorOptionGray")]
        [InlineData(7, "xps", null, "Format: XPS", "Options: acXPSExportNoOptions")]
        [InlineData(8, "docx", null, "Format: DOCX", "Options: ")]
        public void ExportAsWritesTheChosenFormatWithItsOptions(int aFileType, string aExtension, string aSettings, string aFormat, string aOptions) => Ui.Run(() =>
        {
            using (App a = new App())
            {
                a.Em.OpenPDFDoc(a.MakePdf("three.pdf"));
                string lTarget = Path.Combine(a.Dir, "export." + aExtension);
                // The save dialog answer carries both the path and the file type index. The
                // format's options dialog is answered only for rows that have settings, given as
                // control=value pairs joined by semicolons.
                Ui.Answer(Ui.File(lTarget, aFileType));
                if (aSettings != null)
                    Ui.Answer(Ui.Options(aSettings));
                a.Click(a.Form, "fExportAsToolStripMenuItem");
                // Line one names the format and line two starts with the options. One "Page " line
                // follows for each page, so the three-page source gives three.
                string[] lLines = File.ReadAllLines(lTarget);
                Assert.Equal(aFormat, lLines[0]);
                Assert.StartsWith(aOptions, lLines[1]);
                Assert.Equal(3, lLines.Count(l => l.StartsWith("Page ")));
                // Exporting must not mark the document as changed.
                Assert.False(a.Em.IsDocumentModified);
            }
        });

        [Theory]
        [InlineData("fSaveToPDFA1aToolStripMenuItem")]
        [InlineData("fSaveToPDFA1bToolStripMenuItem")]
        public void SaveToPdfAPrintsThroughThePdfPrinter(string aItem) => Ui.Run(() =>
        {
            using (App a = new App())
            {
                // A fresh GUID stem keeps this run's printed file apart from earlier ones, so
                // Single() finds exactly one match under the shared temp printer folder.
                string lStem = "pdfa" + Guid.NewGuid().ToString("N"), lPrinters = Path.Combine(Path.GetTempPath(), "pdf-printers");
                a.Em.OpenPDFDoc(a.MakePdf(lStem + ".pdf"));
                a.Click(a.Form, aItem);
                string lPrinted = Directory.GetFiles(lPrinters, lStem + "-*.pdf", SearchOption.AllDirectories).Single();
                // The printed file lands in a subfolder named after the printer, which ties the
                // output to the driver the menu item chose.
                Assert.Equal("OAPDFPrinter", Path.GetFileName(Path.GetDirectoryName(lPrinted)));
                Assert.Equal(3, PdfReader.Open(lPrinted, PdfDocumentOpenMode.Import).PageCount);
                // The driver is initialized for the same printer to read back that font embedding
                // was switched on.
                CDIntfEx.CDIntfExClass lDriver = new CDIntfEx.CDIntfExClass();
                lDriver.DriverInit("OAPDFPrinter");
                Assert.True(lDriver.FontEmbedding);
                // Every match is deleted, not only the one checked, so a repeat run starts clean.
                foreach (string lFile in Directory.GetFiles(lPrinters, lStem + "-*.pdf", SearchOption.AllDirectories))
                    File.Delete(lFile);
            }
        });

        [Theory]
        [InlineData("fPagePropertiesToolStripMenuItem", "Pages[2]")]
        [InlineData("fDocumentPropertiesToolStripMenuItem", "Document")]
        public void PropertiesOfThePageOrDocumentAreShown(string aItem, string aObject) => Ui.Run(() =>
        {
            using (App a = new App())
            {
                a.Em.OpenPDFDoc(a.MakePdf("three.pdf"));
                // Selecting thumbnail index 1 makes page 2 current, which is why the page item is
                // expected to show "Pages[2]".
                App.Get<ListBox>(a.Form, "facThumbnailCtrl").SelectedIndex = 1;
                IacObject lShown = null;
                // The answer records what the properties window shows and closes it so the click
                // returns. Assert.Same then demands the very object the viewer returns by that
                // name.
                Ui.Answer(f => { lShown = ((FloatForm)f).SelectedObject; f.Close(); });
                a.Click(a.Form, aItem);
                Assert.Same(a.Pdf.GetObjectByName(aObject), lShown);
            }
        });
    }
}
