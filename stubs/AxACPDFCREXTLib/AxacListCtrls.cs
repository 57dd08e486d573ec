// Stand-in for the thumbnail and bookmark controls of the PDF editor's extension library
// (AxacThumbnailCtrl, AxacBookmarkCtrl). Each is a plain list bound to the editing control:
// the thumbnail control lists the pages (no page images), the bookmark control the bookmarks;
// choosing an entry shows its page.
using System;
using System.Linq;
using System.Windows.Forms;
using AxACPDFCREACTIVEX;

namespace AxACPDFCREXTLib
{
    public abstract class acListCtrl : ListBox
    {
        protected AxPDFCreactiveX fOcx;
        private bool fListing;

        /// <summary>
        /// Binds the list to the editing control (its GetOcx()) and fills it.
        /// </summary>
        public void Initialize(object aOcx)
        {
            if (fOcx != null)
                fOcx.ViewChanged -= fOcx_ViewChanged;
            fOcx = (AxPDFCreactiveX)aOcx;
            fOcx.ViewChanged += fOcx_ViewChanged;
            Relist();
        }

        private void fOcx_ViewChanged(object sender, EventArgs e)
        {
            Relist();
        }

        protected void Relist()
        {
            fListing = true;
            int selected = SelectedIndex;
            BeginUpdate();
            Items.Clear();
            Items.AddRange(Entries());
            SelectedIndex = Math.Min(SelectedEntry(selected), Items.Count - 1);
            EndUpdate();
            fListing = false;
        }

        protected abstract object[] Entries();
        protected abstract int SelectedEntry(int aSelected);
        protected abstract int PageOf(int aEntry);

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!fListing && fOcx != null && SelectedIndex >= 0)
                fOcx.CurrentPage = PageOf(SelectedIndex);
        }
    }

    public class AxacThumbnailCtrl : acListCtrl
    {
        public void RedrawAllThumbs()
        {
            Relist();
        }

        protected override object[] Entries()
        {
            return fOcx.Doc.Pages.Select((p, i) => (object)string.Format("Page {0}  ({1:0} x {2:0} pt{3})", i + 1, p.Num("Width"), p.Num("Height"),
                p.Num("Rotate") != 0 ? ", " + p.Num("Rotate") + "°" : "")).ToArray();
        }

        protected override int SelectedEntry(int aSelected)
        {
            return fOcx.CurrentPage - 1;
        }

        protected override int PageOf(int aEntry)
        {
            return aEntry + 1;
        }
    }

    public class AxacBookmarkCtrl : acListCtrl
    {
        protected override object[] Entries()
        {
            return fOcx.Doc.Bookmarks.Select(b => (object)(b.Title + "  (page " + (fOcx.Doc.Pages.IndexOf(b.Page) + 1) + ")")).ToArray();
        }

        protected override int SelectedEntry(int aSelected)
        {
            return aSelected;
        }

        protected override int PageOf(int aEntry)
        {
            return fOcx.Doc.Pages.IndexOf(fOcx.Doc.Bookmarks[aEntry].Page) + 1;
        }
    }
}
