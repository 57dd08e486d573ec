// Stand-in for the document held by the PDF editing ActiveX control: pages (size, rotation, the
// objects on them), the document object and the bookmarks. PDF files are read and written with
// PDFsharp: a page read from a file keeps the page that PDFsharp read, and is written with its
// content; objects placed on the pages are not written.
using System;
using System.Collections.Generic;
using System.Linq;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace ACPDFCREACTIVEX
{
    internal class acDocument
    {
        internal const double cLetterWidth = 612, cLetterHeight = 792;

        internal List<acPage> Pages = new List<acPage>();
        internal acObject Info;
        internal List<acBookmark> Bookmarks = new List<acBookmark>();
        // Set when the file's permissions forbid changing it; the control is then read-only.
        internal bool ModifyForbidden;
        private readonly Action fChanged;

        internal acDocument(Action aChanged)
        {
            fChanged = aChanged;
            Info = new acObject(ObjectTypeConstants.acObjectTypeDocument, aChanged);
            Info["Name"] = "Document";
        }

        internal acPage NewPage(double aWidth, double aHeight)
        {
            return new acPage(aWidth, aHeight, 0, fChanged);
        }

        /// <summary>
        /// A deep copy, for the undo and redo history.
        /// </summary>
        internal acDocument Clone()
        {
            acDocument copy = (acDocument)MemberwiseClone();
            copy.Pages = Pages.Select(p => p.Clone()).ToList();
            copy.Info = Info.Clone();
            copy.Bookmarks = Bookmarks.Where(b => Pages.Contains(b.Page))
                .Select(b => new acBookmark { Title = b.Title, Page = copy.Pages[Pages.IndexOf(b.Page)] }).ToList();
            return copy;
        }

        /// <summary>
        /// Sets the Page attribute of each page and object after pages moved, and drops the
        /// bookmarks of removed pages.
        /// </summary>
        internal void Renumber()
        {
            for (int i = 0; i < Pages.Count; i++)
            {
                Pages[i]["Page"] = i + 1;
                foreach (acObject o in Pages[i].Objects)
                    o["Page"] = i + 1;
            }
            Bookmarks.RemoveAll(b => !Pages.Contains(b.Page));
        }

        internal IEnumerable<acObject> AllObjects
        {
            get { return Pages.SelectMany(p => p.Objects); }
        }

        /// <summary>
        /// "Document", "Pages[n]" (n from 1) or an object's Name; null when there is none.
        /// </summary>
        internal acObject Find(string aName)
        {
            if (string.Equals(aName, "Document", StringComparison.OrdinalIgnoreCase))
                return Info;
            int n;
            if (aName.StartsWith("Pages[", StringComparison.OrdinalIgnoreCase) && aName.EndsWith("]")
                && int.TryParse(aName.Substring(6, aName.Length - 7), out n))
                return (n >= 1 && n <= Pages.Count) ? Pages[n - 1] : null;
            return AllObjects.FirstOrDefault(o => o.Str("Name") == aName);
        }

        /// <summary>
        /// Reads the pages, bookmarks and information of a PDF file. Returns null when it can't
        /// be read; aPasswordNeeded then tells whether a password was missing or wrong.
        /// </summary>
        internal static acDocument Read(string aFile, string aPassword, Action aChanged, Action<int, int> aProgress, out bool aPasswordNeeded)
        {
            bool asked = false;
            PdfDocument pdf;
            try
            {
                pdf = PdfReader.Open(aFile, aPassword ?? "", PdfDocumentOpenMode.Import, args => { asked = true; args.Abort = true; });
            }
            catch (Exception)
            {
                pdf = null;
            }
            // An aborted password request gives no document.
            aPasswordNeeded = asked;
            if (pdf == null)
                return null;
            acDocument doc = new acDocument(aChanged);
            for (int i = 0; i < pdf.PageCount; i++)
            {
                PdfPage p = pdf.Pages[i];
                doc.Pages.Add(new acPage(p.MediaBox.Width, p.MediaBox.Height, p.Rotate, aChanged) { Source = p });
                aProgress(i + 1, pdf.PageCount);
            }
            doc.ModifyForbidden = !pdf.SecuritySettings.PermitModifyDocument;
            doc.Info["Title"] = pdf.Info.Title;
            doc.Info["Author"] = pdf.Info.Author;
            doc.Info["Subject"] = pdf.Info.Subject;
            doc.Info["Keywords"] = pdf.Info.Keywords;
            doc.ReadOutlines(pdf, pdf.Outlines);
            doc.Renumber();
            return doc;
        }

        private void ReadOutlines(PdfDocument aPdf, PdfOutlineCollection aOutlines)
        {
            foreach (PdfOutline outline in aOutlines)
            {
                for (int i = 0; i < aPdf.PageCount; i++)
                {
                    if (outline.DestinationPage != null && aPdf.Pages[i].Reference == outline.DestinationPage.Reference)
                        Bookmarks.Add(new acBookmark { Title = outline.Title, Page = Pages[i] });
                }
                ReadOutlines(aPdf, outline.Outlines);
            }
        }

        /// <summary>
        /// Writes the given pages (all when null) as a PDF: the content of the pages read from a
        /// file, their size and rotation, the bookmarks that lead to them and the document
        /// information.
        /// </summary>
        internal void Write(string aFile, Action<int, int> aProgress, IList<acPage> aPages = null)
        {
            aPages = aPages ?? Pages;
            PdfDocument pdf = new PdfDocument();
            for (int i = 0; i < aPages.Count; i++)
            {
                PdfPage p = (aPages[i].Source != null) ? pdf.AddPage(aPages[i].Source) : pdf.AddPage();
                p.MediaBox = new PdfRectangle(new XRect(0, 0, aPages[i].Num("Width"), aPages[i].Num("Height")));
                p.Rotate = (int)aPages[i].Num("Rotate");
                aProgress(i + 1, aPages.Count);
            }
            foreach (acBookmark b in Bookmarks.Where(b => aPages.Contains(b.Page)))
                pdf.Outlines.Add(b.Title, pdf.Pages[aPages.IndexOf(b.Page)]);
            pdf.Info.Title = Info.Str("Title");
            pdf.Info.Author = Info.Str("Author");
            pdf.Info.Subject = Info.Str("Subject");
            pdf.Info.Keywords = Info.Str("Keywords");
            pdf.Save(aFile);
        }
    }
}
