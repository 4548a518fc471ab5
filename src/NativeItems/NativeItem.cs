/*
 * Holds an untyped pointer given at construction; null is accepted.
 */
namespace NativeItems
{
    internal class NativeItem
    {
        private unsafe void* pointer;

        internal unsafe NativeItem(void* a)
        {
            pointer = a;
        }
    }
}
