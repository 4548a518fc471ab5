/*
 * A dictionary from string keys to NativeItem whose FindItem returns null when a key is absent,
 * instead of throwing.
 */
using System.Collections.Generic;
using NativeItems;

namespace NativeWrappers
{
    internal class ItemStore : Dictionary<string, NativeItem>
    {
        internal NativeItem FindItem(string a)
        {
            NativeItem b;
            TryGetValue(a, out b);
            return b;
        }
    }
}
