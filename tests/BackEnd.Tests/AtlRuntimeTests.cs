/*
 * Tests the native ATL-style helpers in Module1 by running them on memory the tests build by hand.
 * Covered are a key/value map laid out byte by byte, temporary buffers, a heap pointer wrapper,
 * printf-style formatting into a CString, bounded string copies, a registered string table and a
 * critical-section lock. Each test creates the native object, checks results for known inputs,
 * destroys it and then checks that it reads as empty.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;
using static Module1;

namespace BackEnd.Tests
{
    public unsafe class AtlRuntimeTests
    {
        /// <summary>
        /// Builds a two-entry map in a 24-byte block: the key array pointer at offset 0, the value
        /// array pointer at offset 8 and the count at offset 16. Each array holds two pointers to
        /// caller-owned strings, and the caller frees the block after DestroySimpleMap.
        /// </summary>
        static ATL.CSimpleMap* Map(char* k1, char* v1, char* k2, char* v2)
        {
            byte* m = (byte*)NativeMemory.Alloc(24);
            InitExpansionVector((ATL.CExpansionVector*)m);
            char** keys = (char**)NativeMemory.Alloc(16), values = (char**)NativeMemory.Alloc(16);
            keys[0] = k1; keys[1] = k2; values[0] = v1; values[1] = v2;
            *(char***)m = keys; *(char***)(m + 8) = values; *(int*)(m + 16) = 2;
            return (ATL.CSimpleMap*)m;
        }

        [Fact]
        public void RegistrarScriptHelpers()
        {
            // Hex digits convert regardless of case: '0'→0, '9'→9, 'A' or 'a'→10, 'F' or 'f'→15.
            Assert.Equal(new byte[] { 0, 9, 10, 15, 10, 15 }, Array.ConvertAll("09AFaf".ToCharArray(), ChToByte));
            fixed (char* s = "key=value", k1 = "Module", v1 = "C:\\a.dll", k2 = "CLSID", v2 = "{1}", q = "MODULE")
            {
                // StrChr returns a pointer into the searched string, here s + 3 for '='. A missing
                // character gives null.
                Assert.True(StrChr(s, '=') == s + 3);
                Assert.True(StrChr(s, '#') == null);
                Assert.Equal(new[] { 1, 1, 1, 0 }, Array.ConvertAll(" \t\rx".ToCharArray(), ch => IsSpace(null, ch)));

                ATL.CSimpleMap* map = Map(k1, v1, k2, v2);
                char* key = q;
                // Key lookup ignores case, so "MODULE" matches "Module". The result is the stored
                // pointer v1 itself.
                Assert.True(LookupSimpleMapValue(map, &key) == v1);
                key = k2;
                Assert.Equal("{1}", new string(LookupSimpleMapValue(map, &key)));
                DestroySimpleMap(map);
                // After destruction the map finds nothing, but its 24-byte block is still the
                // caller's to free.
                Assert.True(LookupSimpleMapValue(map, &key) == null);
                NativeMemory.Free(map);
            }

            ATL.CTempBufferByte bytes; ATL.CTempBufferChar chars; ATL.CTempBufferChar2 chars2;
            InitTempBufferByte(&bytes); InitTempBufferChar(&chars); InitTempBufferChar2(&chars2);
            // Each Allocate returns the buffer that the matching Pointer call hands back later.
            // Char buffers are sized in characters.
            byte* b = AllocateTempBufferByte(&bytes, 3);
            char* c = AllocateTempBufferChar(&chars, 4), c2 = AllocateTempBufferChar2(&chars2, 4);
            b[0] = 7; b[2] = 9;
            "abc\0".AsSpan().CopyTo(new Span<char>(c, 4));
            "xyz\0".AsSpan().CopyTo(new Span<char>(c2, 4));
            Assert.True(TempBufferBytePointer(&bytes) == b && b[0] + b[2] == 16);
            Assert.Equal("abc", new string(TempBufferCharPointer(&chars)));
            Assert.Equal("xyz", new string(TempBufferChar2Pointer(&chars2)));
            DestroyTempBufferByte(&bytes); DestroyTempBufferChar(&chars); DestroyTempBufferChar2(&chars2);

            ATL.CHeapPtrChar heap;
            InitHeapPtrChar(&heap);
            char* p = (char*)NativeMemory.Alloc(8);
            AttachHeapPtrChar(&heap, p);
            Assert.True(DetachHeapPtrChar(&heap) == p);
            Assert.True(DetachHeapPtrChar(&heap) == null);
            // The test never frees p once it is reattached; DestroyHeapPtrChar releases it and
            // leaves the wrapper empty.
            AttachHeapPtrChar(&heap, p);
            DestroyHeapPtrChar(&heap);
            Assert.True(DetachHeapPtrChar(&heap) == null);
        }

        [Fact]
        public void RegistrarScriptHelperErrors()
        {
            // A non-hex character converts to 0 instead of failing.
            Assert.Equal(0, ChToByte('g'));
            fixed (char* k1 = "Module", v1 = "x", k2 = "CLSID", v2 = "y", q = "ProgID")
            {
                ATL.CSimpleMap* map = Map(k1, v1, k2, v2);
                char* key = q;
                Assert.True(LookupSimpleMapValue(map, &key) == null);
                DestroySimpleMap(map);
                NativeMemory.Free(map);
            }
            ATL.CTempBufferChar* chars = stackalloc ATL.CTempBufferChar[1];
            InitTempBufferChar(chars);
            // 2^63 characters at two bytes each is 2^64 bytes, which overflows a 64-bit size, so
            // the call throws.
            Assert.Throws<ArgumentException>(() => AllocateTempBufferChar(chars, ulong.MaxValue / 2 + 1));
        }

        [Fact]
        public void FormatsComparesAndCopiesText()
        {
            void* str = null;
            // Each conversion reads one 64-bit slot: a string pointer, -42 sign-extended, 0xBEEF
            // and 'Z'.
            ulong* args = stackalloc ulong[4];
            fixed (char* fmt = "%s: %d [%08X] %c %%", name = "disk", fmt2 = "%-5s|%3.2s|%lld", dir = "C:\\data\\file.txt")
            {
                (args[0], args[1], args[2], args[3]) = ((ulong)name, unchecked((ulong)-42), 0xBEEFul, 'Z');
                FormatV((ATL.CString*)&str, fmt, (sbyte*)args);
                fixed (char* e = "disk: -42 [0000BEEF] Z %", e2 = "disk | di|-5000000000")
                {
                    Assert.True(CStringEquals((ATL.CString*)&str, e));
                    Assert.False(CStringEquals((ATL.CString*)&str, name));
                    (args[1], args[2], args[3]) = ((ulong)name, (ulong)name, unchecked((ulong)-5000000000L));
                    // Starting at args + 1, "%-5s" gives "disk ", "%3.2s" gives " di" and "%lld"
                    // reads the full 64-bit -5000000000.
                    FormatV((ATL.CString*)&str, fmt2, (sbyte*)(args + 1));
                    Assert.True(CStringEquals((ATL.CString*)&str, e2));
                }
                // The text pointer lies 8 bytes past the start of its allocation, so the block is
                // freed from there.
                NativeMemory.Free((byte*)str - 8);

                char* d = stackalloc char[10];
                Assert.Equal(0, SafeStringCopyN(d, 10, name, 3));
                Assert.Equal("dis", new string(d));
                // dir + 8 skips "C:\data\" to land on "file.txt". A count of -1 copies up to the
                // source terminator.
                CopyString(d, 10, dir + 8, -1);
                Assert.Equal("file.txt", new string(d));
                Assert.Equal(16, StringLength(dir));
                Assert.Equal(0, StringLength(null));
                // The last backslash is at index 7, and searching for '\0' returns the terminator
                // at index 16.
                Assert.True(wcsrchr(dir, '\\') == dir + 7);
                Assert.True(wcsrchr(dir, '/') == null);
                Assert.True(wcsrchr(dir, '\0') == dir + 16);
            }
        }

        [Fact]
        public void TextErrors()
        {
            ATL.CString* str = stackalloc ATL.CString[1];
            sbyte* args = stackalloc sbyte[8];
            Assert.Throws<ArgumentException>(() => FormatV(str, null, args));
            fixed (char* s = "backup")
            {
                char* d = stackalloc char[4];
                // With an unlimited count, an oversized source is cut to three characters plus the
                // terminator, and 80 is returned instead of 0.
                Assert.Equal(80, SafeStringCopyN(d, 4, s, ulong.MaxValue));
                Assert.Equal("bac", new string(d));
                // A fixed pointer cannot be captured by a lambda, so its address is carried as a
                // long.
                long src = (long)s;
                // An explicit count of 6 that cannot fit in 4 characters throws instead of
                // truncating.
                Assert.Throws<ArgumentException>(() => SafeStringCopyN(d, 4, (char*)src, 6));
            }
        }

        static readonly HINSTANCE__* Module = (HINSTANCE__*)0x5A7100;

        static char* StringTable()
        {
            // Each entry is a length character followed by that many characters: "Restore", an
            // empty entry, "Backup folder" and 13 empty entries make 16 entries, 36 characters or
            // 72 bytes. Block 3 holds ids 32 to 47.
            string text = "\u0007Restore\0\u000DBackup folder" + new string('\0', 13);
            char* data = (char*)NativeMemory.Alloc((nuint)text.Length * 2);
            text.AsSpan().CopyTo(new Span<char>(data, text.Length));
            AddResource(Module, 6, 3, 0x409, data, (uint)text.Length * 2);
            return data;
        }

        /// <summary>
        /// A string image is a ushort length followed by that many unterminated characters.
        /// </summary>
        static string Text(ATL.ATLSTRINGRESOURCEIMAGE* img) => new string((char*)((byte*)img + 2), 0, *(ushort*)img);

        [Fact]
        public void FindsStringResources()
        {
            char* data = StringTable();
            Assert.Equal("Restore", Text(GetStringResourceImage(Module, 32)));
            Assert.Equal("Backup folder", Text(GetStringResourceImage(Module, 34)));
            Assert.Equal("Restore", Text(GetStringResourceImage(Module, 32, 0x409)));
            Assert.Equal("Backup folder", Text(GetStringResourceImage(Module, 34, 0x409)));
            // Id 64 would be in block 5, which was never registered. Id 33 is the empty entry, and
            // that also reads as null.
            Assert.True(GetStringResourceImage(Module, 64) == null);
            Assert.True(GetStringResourceImage(Module, 33) == null);
            Assert.True(GetStringResourceImage(Module, 32, 0x407) == null);
            NativeMemory.Free(data);
        }

        /// <summary>
        /// Reports whether another thread could take and release the lock within ms; false means
        /// that thread is still blocked. The thread gets its own copy of the lock's first 8 bytes,
        /// the critical-section pointer, so it does not depend on the caller's stack. It runs as a
        /// background thread so that a waiting thread cannot keep the process alive.
        /// </summary>
        static bool OtherThreadLocks(WTL.CStaticDataInitCriticalSectionLock* l, int ms)
        {
            long cs = *(long*)l;
            var t = new Thread(() => { long o = cs; var ol = (WTL.CStaticDataInitCriticalSectionLock*)&o; LockStaticDataInit(ol); UnlockStaticDataInit(ol); }) { IsBackground = true };
            t.Start();
            return t.Join(ms);
        }

        [Fact]
        public void StaticDataInitLock()
        {
            // The 48-byte block holds the critical section, and the first field of the 16-byte
            // lock points to it.
            byte* cs = stackalloc byte[48];
            InitAutoDeleteCriticalSection((ATL.CComAutoDeleteCriticalSection*)cs);
            byte* l = stackalloc byte[16];
            *(byte**)l = cs;
            var lk = (WTL.CStaticDataInitCriticalSectionLock*)l;
            Assert.Equal(0, LockStaticDataInit(lk));
            Assert.False(OtherThreadLocks(lk, 100));
            UnlockStaticDataInit(lk);
            // After the unlock, both the new thread and the one still waiting from the previous
            // check can get through.
            Assert.True(OtherThreadLocks(lk, 5000));
            LockStaticDataInit(lk);
            Assert.False(OtherThreadLocks(lk, 100));
            // Destroying the held lock releases it. The second Destroy runs on a lock that is
            // already released.
            DestroyStaticDataInitLock(lk);
            Assert.True(OtherThreadLocks(lk, 5000));
            DestroyStaticDataInitLock(lk);
        }
    }
}
