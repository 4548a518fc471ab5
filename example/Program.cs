/*
 * Stores one item under the key "stored" and builds handles of kinds 2, 7 and 1, some with a name,
 * a stored-item key or an item pointer. Each handle is wrapped in a NativeSource and passed with
 * the store to a wrapper class, and what the wrapper reports is printed.
 */
using System;
using fujog2;
using LabelProviders;
using NativeItems;
using NativeNames;
using NativeWrappers;
using ObteNor.PDFToImage;
using static System.Runtime.InteropServices.Marshal;

namespace Example
{
    internal static class Program
    {
        private static unsafe void Main()
        {
            ItemStore store = new ItemStore();
            // The item's pointer is null; its key matches the itemName of byPointer and byName,
            // while missing uses a key never added.
            NativeItem stored = new NativeItem(null);
            store.Add("stored", stored);
            // The address of this stack local becomes byPointer's itemPointer, so it stays valid
            // only while Main runs.
            int pointee = 0;
            NativeHandle named = new NativeHandle { kind = 2, name = (sbyte*)StringToHGlobalAnsi("Cover page") };
            // Kind 7 matches no ObjectKind member, and its pointer fields stay null.
            NativeHandle unnamed = new NativeHandle { kind = 7 };
            NativeHandle byPointer = new NativeHandle { kind = 1, itemName = (sbyte*)StringToHGlobalAnsi("stored"), itemPointer = &pointee };
            NativeHandle byName = new NativeHandle { kind = 1, itemName = (sbyte*)StringToHGlobalAnsi("stored") };
            NativeHandle missing = new NativeHandle { kind = 1, itemName = (sbyte*)StringToHGlobalAnsi("missing") };
            NativeSource a = new NativeSource { handle = &named };
            NativeSource b = new NativeSource { handle = &unnamed };
            NativeSource c = new NativeSource { handle = &byPointer };
            NativeSource d = new NativeSource { handle = &byName };
            NativeSource e = new NativeSource { handle = &missing };
            // Results are told apart by reference: null, the very instance stored above, or any
            // other item.
            Func<NativeItem, string> show = f => f == null ? "null" : f == stored ? "the store's item" : "an item from the pointer";
            Console.WriteLine("kind of a named object: " + new NativeObject(&a, store).Kind);
            Console.WriteLine("kind of an unknown object: " + new NativeObject(&b, store).Kind);
            Console.WriteLine("item with a pointer and a stored name: " + show(new NativeItemRef(&c, store).Item));
            Console.WriteLine("item with a stored name: " + show(new NativeItemRef(&d, store).Item));
            Console.WriteLine("item with a missing name: " + show(new NativeItemRef(&e, store).Item));
            Console.WriteLine("name: " + new NativeNamedObject(&a, store).Name);
            // The collection initializer calls Add once for each PageItem, so Count then prints 2.
            PageLinkCollection<PageItem> pages = new PageLinkCollection<PageItem>(new PdfDocument()) { new PageItem(), new PageItem() };
            Console.WriteLine("page items: " + pages.Count);
            // A null Label prints as the text "null".
            Console.WriteLine("label: " + (new LabelProvider(new LabelOptions()).Label ?? "null"));
        }
    }
}
