/*
 * Tests Module1's std vector and wstring wrappers by filling them, reading elements back and
 * tearing them down. Folder records come from byte patterns and are compared byte for byte,
 * strings are built from managed text, and number lists check both size and capacity. Each test
 * finishes by destroying its vectors and asserting that size or capacity reads zero.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

namespace BackEnd.Tests
{
    public unsafe class ContainerTests
    {
        /// <summary>
        /// Fills five items of the given size, where byte i is i*7 plus the item index i/size,
        /// truncated to a byte. For size 64, byte 64 is (448+1) mod 256 = 193, so the items differ
        /// from one another.
        /// </summary>
        static byte* Items(int size)
        {
            byte* p = (byte*)NativeMemory.Alloc((nuint)(5 * size));
            for (int i = 0; i < 5 * size; i++) p[i] = (byte)(i * 7 + i / size);
            return p;
        }

        static bool Same(void* a, byte* b, int size) => new ReadOnlySpan<byte>(a, size).SequenceEqual(new ReadOnlySpan<byte>(b, size));

        [Fact]
        public void FolderListsGrowAndKeepTheirItems()
        {
            byte* fp = Items(64), inc = Items(80), exc = Items(72);
            std.FolderParamsVector f; std.IncludedFolderVector iv; std.ExcludedFolderVector ev; std.FolderParamsIterator it;
            Module1.InitFolderParamsVector(&f); Module1.InitIncludedFolderVector(&iv); Module1.InitExcludedFolderVector(&ev);
            for (int i = 0; i < 5; i++)
            {
                // The source strides, 64, 80 and 72 bytes, match the record size of each vector.
                Module1.PushBackFolderParams(&f, (FolderParams*)(fp + i * 64));
                Module1.PushBackIncludedFolder(&iv, (IncludedFolder*)(inc + i * 80));
                Module1.PushBackExcludedFolder(&ev, (ExcludedFolder*)(exc + i * 72));
            }
            Assert.Equal(5ul, Module1.FolderParamsSize(&f));
            Assert.Equal(5ul, Module1.IncludedFolderSize(&iv));
            Assert.Equal(5ul, Module1.ExcludedFolderSize(&ev));
            for (int i = 0; i < 5; i++)
            {
                Assert.True(Same(Module1.FolderParamsVectorAt(&f, (ulong)i), fp + i * 64, 64));
                Assert.True(Same(Module1.IncludedFolderVectorAt(&iv, (ulong)i), inc + i * 80, 80));
                Assert.True(Same(Module1.ExcludedFolderVectorAt(&ev, (ulong)i), exc + i * 72, 72));
            }
            // Begin fills the caller's iterator and returns it. Its first field points at element
            // 0.
            Assert.True(*(FolderParams**)Module1.FolderParamsVectorBegin(&f, &it) == Module1.FolderParamsVectorAt(&f, 0));
            Module1.DestroyFolderParamsVector(&f); Module1.DestroyIncludedFolderVector(&iv); Module1.DestroyExcludedFolderVector(&ev);
            Assert.Equal(0ul, Module1.FolderParamsSize(&f) + Module1.IncludedFolderSize(&iv) + Module1.ExcludedFolderSize(&ev));
            // The source buffers are freed only after all three vectors are destroyed.
            NativeMemory.Free(fp); NativeMemory.Free(inc); NativeMemory.Free(exc);
        }

        /// <summary>
        /// Builds a wstring from an explicit length, so no terminator is needed, then appends it.
        /// </summary>
        static void Push(std.StringVector* v, string s)
        {
            std.wstring tmp;
            fixed (char* p = s) Module1.ConstructStringFromChars(&tmp, p, (ulong)s.Length);
            Module1.PushBackString(v, &tmp);
        }

        static bool Eq(std.wstring* s, string t)
        {
            fixed (char* p = t) return Module1.StringEqual(s, p);
        }

        [Fact]
        public void StringListsAssignAndCompare()
        {
            string[] words = { "alpha", "beta", "gamma", "alphabet" };
            std.StringVector a, b; std.StringIterator it;
            Module1.InitStringVector(&a); Module1.InitStringVector(&b);
            foreach (string w in words) Push(&a, w);
            Push(&b, "x");
            Assert.Equal(4ul, Module1.StringSize(&a));
            Assert.True(*(std.wstring**)Module1.StringVectorBegin(&a, &it) == Module1.StringVectorAt(&a, 0));
            // Copy-assigning replaces b's single "x" with the four words.
            Module1.CopyAssignStringVector(&b, &a);
            for (int i = 0; i < 4; i++) Assert.True(Eq(Module1.StringVectorAt(&b, (ulong)i), words[i]));
            Module1.ClearStringVector(&b);
            Assert.Equal(0ul, Module1.StringSize(&b));
            Push(&b, "y");
            // After a clear and a push of "y", the copy still leaves 4 elements, not 5.
            Module1.CopyAssignStringVector(&b, &a);
            Assert.Equal(4ul, Module1.StringSize(&b));
            for (int i = 0; i < 4; i++)
            {
                Assert.True(Eq(Module1.StringVectorAt(&a, (ulong)i), words[i]));
                Assert.True(Module1.StringEqual(Module1.StringVectorAt(&a, (ulong)i), Module1.StringVectorAt(&b, (ulong)i)));
                Assert.False(Module1.StringNotEqual(Module1.StringVectorAt(&a, (ulong)i), Module1.StringVectorAt(&b, (ulong)i)));
            }
            // "alpha" and "alphabet" are unequal, so a shared prefix is not enough to match.
            Assert.False(Module1.StringEqual(Module1.StringVectorAt(&a, 0), Module1.StringVectorAt(&a, 3)));
            Assert.True(Module1.StringNotEqual(Module1.StringVectorAt(&a, 0), Module1.StringVectorAt(&b, 3)));
            fixed (char* p = "alph", q = "beta")
            {
                // Comparing with a raw char pointer also reads the whole string, so "alph" differs
                // from "alpha".
                Assert.True(Module1.StringNotEqual(Module1.StringVectorAt(&a, 0), p));
                Assert.False(Module1.StringNotEqual(Module1.StringVectorAt(&b, 1), q));
            }
            Module1.DestroyStringVector(&a); Module1.DestroyStringVector(&b);
            Assert.Equal(0ul, Module1.StringSize(&a) + Module1.StringSize(&b));
        }

        [Fact]
        public void StringListTooLongThrows()
        {
            std.StringVector* a = (std.StringVector*)NativeMemory.AllocZeroed(24);
            Module1.InitStringVector(a);
            // Asking for ulong.MaxValue strings is more than the vector can hold, so it throws
            // InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => Module1.BuyStringCapacity(a, ulong.MaxValue));
            NativeMemory.Free(a);
        }

        [Fact]
        public void RestoreListsGrowClearAndDestroy()
        {
            std.ULongVector l; std.UIntVector u;
            Module1.InitULongVector(&l); Module1.InitUIntVector(&u);
            for (ulong i = 0; i < 10; i++)
            {
                // The ulong values start at 10^12, which is beyond 32 bits, so any narrowing would
                // show. The uint values run 7, 10, up to 34.
                ulong x = i * i + 1000000000000; uint y = (uint)i * 3 + 7;
                Module1.PushBackULong(&l, &x); Module1.PushBackUInt(&u, &y);
            }
            Assert.Equal(10ul, Module1.ULongSize(&l)); Assert.Equal(10ul, Module1.UIntSize(&u));
            Assert.Equal(13ul, Module1.ULongCapacity(&l)); Assert.Equal(13ul, Module1.UIntCapacity(&u));
            for (ulong i = 0; i < 10; i++)
            {
                Assert.Equal(i * i + 1000000000000, *Module1.ULongVectorAt(&l, i));
                Assert.Equal((uint)i * 3 + 7, *Module1.UIntVectorAt(&u, i));
            }
            Module1.ClearULongVector(&l); Module1.ClearUIntVector(&u);
            Assert.Equal(0ul, Module1.ULongSize(&l) + Module1.UIntSize(&u));
            // Clearing drops the size to 0 but keeps each capacity of 13, which is why the sum is
            // 26.
            Assert.Equal(26ul, Module1.ULongCapacity(&l) + Module1.UIntCapacity(&u));
            Module1.DestroyULongVector(&l); Module1.DestroyUIntVector(&u);
            Assert.Equal(0ul, Module1.ULongCapacity(&l) + Module1.UIntCapacity(&u));

            std.FileInfoVector f;
            // The 0xFF fill checks that Init resets every field before the Destroy that follows.
            new Span<byte>(&f, 24).Fill(0xFF);
            Module1.InitFileInfoVector(&f);
            Module1.DestroyFileInfoVector(&f);
            // The three pointer fields are set to begin, end and capacity end over an 80-byte
            // block that the test never frees. Destroy releases it and leaves all 24 bytes zero.
            byte* items = (byte*)NativeMemory.Alloc(80);
            ((byte**)&f)[0] = items; ((byte**)&f)[1] = items + 80; ((byte**)&f)[2] = items + 80;
            Module1.DestroyFileInfoVector(&f);
            Assert.True(new Span<byte>(&f, 24).IndexOfAnyExcept((byte)0) < 0);
        }
    }
}
