// Stand-in for the PDF document object of the printer driver's library (CDIntfEx.DocumentClass).
// No licence can be had here: every key is refused, so opening and everything after it fails
// with a licence error, as the unlicensed library does.
using System.Runtime.InteropServices;
using System.Text;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.IO;

namespace CDIntfEx
{
    public enum FileSaveOptionConstants
    {
        acFileSaveDefault = 0,
        acPDFLinearized = 8,
    }

    public class DocumentClass
    {
        private const int CLASS_E_NOTLICENSED = unchecked((int)0x80040112);
        private string fUserId = "";
        private string fLicenseNumber = "";
        private PdfDocument fDocument;

        /// <summary>
        /// Keeps the key; no key is valid here.
        /// </summary>
        public void SetLicenseKey(string aUserId, string aLicenseNumber)
        {
            fUserId = aUserId ?? "";
            fLicenseNumber = aLicenseNumber ?? "";
        }

        private void CheckLicense()
        {
            throw new COMException("No valid licence for user \"" + fUserId + "\" (key \"" + fLicenseNumber + "\").", CLASS_E_NOTLICENSED);
        }

        public void Open(string aFileName)
        {
            CheckLicense();
            fDocument = PdfReader.Open(aFileName, PdfDocumentOpenMode.Modify);
        }

        public string Author
        {
            get
            {
                CheckLicense();
                return fDocument.Info.Author;
            }
        }

        /// <summary>
        /// Encloses the page's content in a marked-content sequence with the tag and properties.
        /// </summary>
        public void SetMarkedContent(int aPage, int aLeft, int aTop, int aRight, int aBottom, string aTag, string aProperties)
        {
            CheckLicense();
            PdfPage page = fDocument.Pages[aPage - 1];
            page.Contents.PrependContent().CreateStream(Encoding.ASCII.GetBytes(aTag + " <<" + aProperties + ">> BDC\n"));
            page.Contents.AppendContent().CreateStream(Encoding.ASCII.GetBytes("\nEMC\n"));
        }

        public void SaveEx(string aFileName, FileSaveOptionConstants aOptions)
        {
            CheckLicense();
            fDocument.Save(aFileName);
        }
    }
}
