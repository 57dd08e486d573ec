// Stand-in for the scanner and OCR plugins of the PDF editing ActiveX control (reached through
// GetPlugin). No device is driven and no text is recognised: a scan inserts a blank page marked
// Scanned after the current page, OCR marks pages with the OCR attribute.
using System;
using AxACPDFCREACTIVEX;

namespace ACPDFCREACTIVEX
{
    internal class acScanPlugin : IacPlugin
    {
        protected readonly AxPDFCreactiveX fOcx;

        internal acScanPlugin(AxPDFCreactiveX aOcx)
        {
            fOcx = aOcx;
        }

        public virtual void DoDefaultCommandDialog()
        {
            DoCommandId(0);
        }

        /// <summary>
        /// Command 0 scans one page.
        /// </summary>
        public virtual void DoCommandId(int aCommandId)
        {
            if (aCommandId != 0)
                throw new ArgumentOutOfRangeException(nameof(aCommandId));
            fOcx.BeginChange();
            Scan();
            fOcx.EndChange();
        }

        public void SetUILanguageID(int aLangID)
        {
            fOcx.SetUILanguageID(aLangID);
        }

        protected acPage Scan()
        {
            acPage page = fOcx.InsertBlankPage(fOcx.CurrentPage);
            page["Scanned"] = 1;
            fOcx.CurrentPage = fOcx.Doc.Pages.IndexOf(page) + 1;
            return page;
        }
    }

    internal class acOCRPlugin : acScanPlugin
    {
        internal acOCRPlugin(AxPDFCreactiveX aOcx) : base(aOcx)
        {
        }

        /// <summary>
        /// OCRs every page.
        /// </summary>
        public override void DoDefaultCommandDialog()
        {
            fOcx.BeginChange();
            for (int i = 0; i < fOcx.Doc.Pages.Count; i++)
            {
                fOcx.Doc.Pages[i]["OCR"] = 1;
                fOcx.Progress(i + 1, fOcx.Doc.Pages.Count);
            }
            fOcx.EndChange();
        }

        /// <summary>
        /// Command 1 OCRs the current page, 3 scans a page and OCRs it.
        /// </summary>
        public override void DoCommandId(int aCommandId)
        {
            if (aCommandId != 1 && aCommandId != 3)
                throw new ArgumentOutOfRangeException(nameof(aCommandId));
            fOcx.BeginChange();
            acPage page = (aCommandId == 3) ? Scan() : fOcx.Doc.Pages[fOcx.CurrentPage - 1];
            page["OCR"] = 1;
            fOcx.EndChange();
        }
    }
}
