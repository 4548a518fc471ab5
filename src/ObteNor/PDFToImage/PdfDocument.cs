/*
 * Empty class whose instance is passed to construct a PageLinkCollection.
 */
namespace ObteNor.PDFToImage
{
    internal class PdfDocument
    {
    }
}
