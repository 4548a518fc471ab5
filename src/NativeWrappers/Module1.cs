/*
 * Static accessors that each dereference a NativeSource or NativeHandle pointer and return one
 * field. None checks its argument, so callers must pass non-null pointers to live structs.
 */
namespace NativeWrappers
{
    internal static class Module1
    {
        internal static unsafe NativeHandle* GetHandle(NativeSource* a)
        {
            return a->handle;
        }

        internal static unsafe int GetKind(NativeHandle* a)
        {
            return a->kind;
        }

        internal static unsafe sbyte* GetName(NativeHandle* a)
        {
            return a->name;
        }

        internal static unsafe sbyte* GetItemName(NativeHandle* a)
        {
            return a->itemName;
        }

        internal static unsafe void* GetItemPointer(NativeHandle* a)
        {
            return a->itemPointer;
        }
    }
}
