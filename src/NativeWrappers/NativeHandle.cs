/*
 * NativeSource points to a NativeHandle, which holds a kind number, two ANSI string pointers and
 * an item pointer.
 */
namespace NativeWrappers
{
    internal unsafe struct NativeSource
    {
        public NativeHandle* handle;
    }

    internal unsafe struct NativeHandle
    {
        public int kind;

        public sbyte* name;

        public sbyte* itemName;

        public void* itemPointer;
    }
}
