/*
 * The xUnit tests build native handles in unmanaged memory and check the wrappers. Kind numbers
 * outside ObjectKind pass through unchanged. An item pointer yields an item other than the stored
 * one. A missed stored-name lookup is tried again and kept once it succeeds. A name that has been
 * read stays cached. Two layouts keep fixed unmanaged sizes.
 */
using System;
using System.Runtime.InteropServices;
using App.Interop.Buffers;
using App.Interop.Packed;
using NativeItems;
using NativeNames;
using NativeWrappers;
using Xunit;

namespace Tests
{
    public unsafe class NativeDataTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so every test starts with an empty
        /// store.
        /// </summary>
        private readonly ItemStore store = new ItemStore();

        /// <summary>
        /// Allocates the handle and the source with AllocHGlobal and copies the strings as ANSI;
        /// StringToHGlobalAnsi gives a null pointer for a null string, so null arguments leave
        /// those fields null.
        /// </summary>
        private static NativeSource* Source(int kind, string name, string itemName, void* itemPointer)
        {
            NativeHandle* a = (NativeHandle*)Marshal.AllocHGlobal(sizeof(NativeHandle));
            a->kind = kind;
            a->name = (sbyte*)Marshal.StringToHGlobalAnsi(name);
            a->itemName = (sbyte*)Marshal.StringToHGlobalAnsi(itemName);
            a->itemPointer = itemPointer;
            NativeSource* b = (NativeSource*)Marshal.AllocHGlobal(sizeof(NativeSource));
            b->handle = a;
            return b;
        }

        [Fact]
        public void KindWithoutNamedMemberComesBackUnnamed()
        {
            Assert.Equal(ObjectKind.NamedObject, new NativeObject(Source(2, null, null, null), store).Kind);
            // 99 is not an ObjectKind member, yet the cast back to int still gives 99.
            ObjectKind a = new NativeObject(Source(99, null, null, null), store).Kind;
            Assert.Equal(99, (int)a);
            Assert.False(Enum.IsDefined(typeof(ObjectKind), a));
        }

        [Fact]
        public void ItemPointerWinsOverStoredName()
        {
            store.Add("item", new NativeItem(null));
            int a = 0;
            NativeItem b = new NativeItemRef(Source(1, null, "item", &a), store).Item;
            Assert.NotNull(b);
            Assert.NotSame(store["item"], b);
        }

        [Fact]
        public void ItemNameIsRetriedUntilFoundThenKept()
        {
            NativeItemRef a = new NativeItemRef(Source(1, null, "item", null), store);
            Assert.Null(a.Item);
            NativeItem b = new NativeItem(null);
            store.Add("item", b);
            Assert.Same(b, a.Item);
            // Clearing the store after the hit shows the wrapper keeps the found item rather than
            // looking it up again.
            store.Clear();
            Assert.Same(b, a.Item);
        }

        [Fact]
        public void NameIsReadOnceAndCached()
        {
            NativeSource* a = Source(2, "first", null, null);
            NativeNamedObject b = new NativeNamedObject(a, store);
            Assert.Equal("first", b.Name);
            // The native name pointer is overwritten through the source, so a fresh read would see
            // "second".
            a->handle->name = (sbyte*)Marshal.StringToHGlobalAnsi("second");
            Assert.Equal("first", b.Name);
        }

        [Fact]
        public void LayoutsKeepNativeSizes()
        {
            // Marshal.SizeOf reports the unmanaged size, which these asserts pin at 64 and 8
            // bytes.
            Assert.Equal(64, Marshal.SizeOf(typeof(FixedBlock)));
            Assert.Equal(8, Marshal.SizeOf(typeof(PackedValue)));
        }
    }
}
