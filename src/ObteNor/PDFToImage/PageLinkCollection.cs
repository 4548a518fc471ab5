/*
 * A list of PageItem-derived items that keeps the PdfDocument passed to its internal constructor.
 */
using System.Collections.Generic;

namespace ObteNor.PDFToImage
{
    [System.Reflection.DefaultMember("Item")]
    internal class PageLinkCollection<T> : List<T> where T : PageItem
    {
        private PdfDocument _pdfDoc;

        internal PageLinkCollection(PdfDocument wrapper)
        {
            _pdfDoc = wrapper;
        }
    }
}
