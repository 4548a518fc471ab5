/*
 * Resolves a native handle to a NativeItem on first read of Item and caches it. The handle's
 * direct item pointer is used first; only when that pointer is null does it fall back to looking
 * up the handle's native name in the shared item store.
 */
using NativeWrappers;

namespace NativeItems
{
    internal class NativeItemRef : NativeObject
    {
        private unsafe NativeSource* source;

        private NativeItem item;

        private string name;

        internal unsafe NativeItemRef(NativeSource* a, ItemStore b) : base(a, b)
        {
            source = a;
        }

        private NativeItem LookupItem(string a)
        {
            return store.FindItem(a);
        }

        public unsafe NativeItem Item
        {
            get
            {
                // If the handle has neither an item pointer nor a name, item stays null, so every
                // later read repeats the native calls.
                if (item == null)
                {
                    sbyte* a = Module1.GetItemName(nativeHandle);
                    if (Module1.GetItemPointer(nativeHandle) != null)
                    {
                        item = new NativeItem(Module1.GetItemPointer(nativeHandle));
                    }
                    else if (a != null)
                    {
                        item = LookupItem(new string(a));
                    }
                }
                return item;
            }
        }
    }
}
