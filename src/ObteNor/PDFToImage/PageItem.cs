/*
 * Empty class used as the element type of a page-link collection.
 */
namespace ObteNor.PDFToImage
{
    internal class PageItem
    {
    }
}
