/*
 * Supplies the low-level runtime the rest of Module1 relies on: HRESULT throwing, native heap
 * blocks, a case-insensitive string map, critical-section locks, a length-prefixed wide-string
 * buffer and string-table lookup. Errors funnel into AtlThrow, while CrtMalloc signals failure
 * with null so that callers such as GetBuffer pick the error code. Every object is raw memory read
 * at fixed byte offsets, and these helpers share those offsets.
 */
using System;
using System.Runtime.InteropServices;

// ATL runtime pieces of the decompiled code: AtlThrow, heap, temp buffers, string map, locks, CString, string resources.

partial class Module1
{
    internal static bool AtlRegisterPerUser;

    internal static void AtlThrow(int hr)
    {
        throw Marshal.GetExceptionForHR(hr);
    }

    internal unsafe static void* CrtMalloc(ulong nBytes)
    {
        void* result;
        try { result = NativeMemory.Alloc((nuint)nBytes); }
        catch (OutOfMemoryException) { result = null; }
        return result;
    }

    internal unsafe static void CrtFree(void* p)
    {
        NativeMemory.Free(p);
    }

    internal unsafe static void CrtAllocatorFree(void* p)
    {
        NativeMemory.Free(p);
    }

    /// <summary>
    /// Math.BigMul returns the high 64 bits of the full product, so any nonzero value means n *
    /// size overflowed. For example, n = 2^33 and size = 2^32 give a high part of 2, so the method
    /// throws E_INVALIDARG rather than return a wrapped size.
    /// </summary>
    internal static ulong AtlMultiplyThrow(ulong n, ulong size)
    {
        if (Math.BigMul(n, size, out ulong result) != 0)
            AtlThrow(unchecked((int)0x80070057));
        return result;
    }

    internal unsafe static byte* AllocateTempBufferByteBytes(ATL.CTempBufferByte* _This, ulong nBytes)
    {
        AllocateTempBufferByteOnHeap(_This, nBytes);
        byte* result = *(byte**)_This;
        return result;
    }

    internal unsafe static char* AllocateTempBufferCharBytes(ATL.CTempBufferChar* _This, ulong nBytes)
    {
        AllocateTempBufferCharOnHeap(_This, nBytes);
        char* result = *(char**)_This;
        return result;
    }

    internal unsafe static char* AllocateTempBufferChar2Bytes(ATL.CTempBufferChar2* _This, ulong nBytes)
    {
        AllocateTempBufferChar2OnHeap(_This, nBytes);
        char* result = *(char**)_This;
        return result;
    }

    /// <summary>
    /// errno 12 (ENOMEM) throws E_OUTOFMEMORY, and 22 (EINVAL) and 34 (ERANGE) throw E_INVALIDARG.
    /// 0 and 80 come back unchanged, and any other value, say 2, throws E_FAIL.
    /// </summary>
    internal static int AtlCrtErrorCheck(int err)
    {
        if (err == 12)
            AtlThrow(unchecked((int)0x8007000E));
        else if (err == 22 || err == 34)
            AtlThrow(unchecked((int)0x80070057));
        else if (err != 0 && err != 80)
            AtlThrow(unchecked((int)0x80004005));
        int result = err;
        return result;
    }

    /// <summary>
    /// Layout: the key array is at offset 0, the value array at 8 and an int count at 16. All 24
    /// bytes zero is an empty map with no arrays.
    /// </summary>
    internal unsafe static ATL.CSimpleMap* InitSimpleMap(ATL.CSimpleMap* _This)
    {
        NativeMemory.Clear(_This, 24);
        ATL.CSimpleMap* result = _This;
        return result;
    }

    internal unsafe static void ClearSimpleMap(ATL.CSimpleMap* _This)
    {
        CrtFree(*(char***)_This);
        CrtFree(*(char***)((byte*)_This + 8));
        InitSimpleMap(_This);
    }

    /// <summary>
    /// Ordinal case-insensitive scan that stops at the first hit, so with duplicate keys the lowest
    /// index wins. -1 means absent, as it always is for an empty map.
    /// </summary>
    internal unsafe static int FindSimpleMapKey(ATL.CSimpleMap* _This, char** key)
    {
        int result = -1;
        for (int i = 0; result == -1 && i < *(int*)((byte*)_This + 16); i++)
            if (string.Equals(new string((*(char***)_This)[i]), new string(*key), StringComparison.OrdinalIgnoreCase))
                result = i;
        return result;
    }

    internal unsafe static char** SimpleMapValueAt(ATL.CSimpleMap* _This, int n)
    {
        char** result = *(char***)((byte*)_This + 8) + n;
        return result;
    }

    internal unsafe static ATL.CComSafeDeleteCriticalSection* InitSafeDeleteCriticalSection(ATL.CComSafeDeleteCriticalSection* _This)
    {
        NativeMemory.Clear(_This, 48);
        ATL.CComSafeDeleteCriticalSection* result = _This;
        return result;
    }

    /// <summary>
    /// Offset 0 holds the critical-section pointer and byte 8 an owned flag. The flag lets
    /// DestroyCritSecLock leave only when a leave is still owed. Returns 0 (S_OK).
    /// </summary>
    internal unsafe static int LockCritSec(ATL.CComCritSecLock* _This)
    {
        EnterCriticalSection(*(void**)_This);
        *((byte*)_This + 8) = 1;
        int result = 0;
        return result;
    }

    internal unsafe static void UnlockCritSec(ATL.CComCritSecLock* _This)
    {
        LeaveCriticalSection(*(void**)_This);
        *((byte*)_This + 8) = 0;
    }

    internal unsafe static void DestroyCritSecLock(ATL.CComCritSecLock* _This)
    {
        if (*((byte*)_This + 8) != 0)
            UnlockCritSec(_This);
    }

    internal unsafe static char* CrtWcsrchr(char* s, char ch)
    {
        char* result = null;
        for (char* p = s; ; p++)
        {
            if (*p == ch)
                result = p;
            if (*p == 0)
                break;
        }
        return result;
    }

    internal unsafe static int SafeStringLength(char* _Str)
    {
        int result = MemoryMarshal.CreateReadOnlySpanFromNullTerminated(_Str).Length;
        return result;
    }

    /// <summary>
    /// The 8-byte header before the chars keeps length at -8 and capacity at -4. A block is
    /// allocated only when none exists or capacity is short, sized 8 + (capacity + 1) * 2 so the
    /// terminator always fits. Example: length 3 and request 5 give capacity 5 and a 20-byte block;
    /// the old 4 chars with terminator are copied, then the old block at data - 8 is freed.
    /// </summary>
    internal unsafe static char* GetBuffer(ATL.CSimpleString* _This, int nMinBufferLength)
    {
        if (nMinBufferLength < 0)
            AtlThrow(unchecked((int)0x80070057));
        char* data = *(char**)_This;
        int length = data == null ? 0 : *(int*)((byte*)data - 8);
        int capacity = Math.Max(nMinBufferLength, length);
        if (data == null || *(int*)((byte*)data - 4) < capacity)
        {
            byte* block = (byte*)CrtMalloc((ulong)capacity * 2 + 10);
            if (block == null)
                AtlThrow(unchecked((int)0x8007000E));
            *(int*)block = length;
            *(int*)(block + 4) = capacity;
            *(char*)(block + 8) = '\0';
            if (data != null)
            {
                Buffer.MemoryCopy(data, block + 8, (length + 1) * 2L, (length + 1) * 2L);
                CrtFree((byte*)data - 8);
            }
            *(char**)_This = (char*)(block + 8);
        }
        char* result = *(char**)_This;
        return result;
    }

    internal unsafe static void ReleaseBuffer(ATL.CSimpleString* _This, int nNewLength)
    {
        char* data = *(char**)_This;
        int capacity = data == null ? 0 : *(int*)((byte*)data - 4);
        // -1 asks for a scan to the terminator, capped at capacity, so "abc" in a capacity-5
        // buffer gives 3. A length equal to capacity is allowed because the spare char past
        // capacity holds the terminator.
        if (nNewLength == -1)
            for (nNewLength = 0; nNewLength < capacity && data[nNewLength] != 0; nNewLength++) { }
        if (nNewLength < 0 || nNewLength > capacity)
            AtlThrow(unchecked((int)0x80070057));
        if (data != null)
        {
            *(int*)((byte*)data - 8) = nNewLength;
            data[nNewLength] = '\0';
        }
    }

    internal unsafe static int Compare(ATL.CString* _This, char* psz)
    {
        int result = string.CompareOrdinal(new string(*(char**)_This), new string(psz));
        return result;
    }

    /// <summary>
    /// A string-table block stores 16 entries, each a ushort count followed by that many UTF-16
    /// chars, and id &amp; 15 picks one. Earlier entries are skipped by 2 + 2 * count bytes, so id
    /// 35 skips three entries. Null comes back if loading fails, the walk passes the resource end,
    /// or the chosen entry is empty.
    /// </summary>
    internal unsafe static ATL.ATLSTRINGRESOURCEIMAGE* GetStringResourceImage(HINSTANCE__* hInstance, HRSRC__* hResource, uint id)
    {
        ATL.ATLSTRINGRESOURCEIMAGE* result = null;
        void* hGlobal = LoadResource(hInstance, hResource);
        byte* p = hGlobal == null ? null : (byte*)LockResource(hGlobal);
        if (p != null)
        {
            byte* end = p + SizeofResource(hInstance, hResource);
            for (uint i = 0; i < (id & 15) && p < end; i++)
                p += 2 + 2 * *(ushort*)p;
            if (p < end && *(ushort*)p != 0)
                result = (ATL.ATLSTRINGRESOURCEIMAGE*)p;
        }
        return result;
    }

    internal unsafe static void DestroyAtlObject24Base(ATL.dp* _This)
    {
    }

    internal unsafe static void DestroyAtlObject16Base(ATL.dq* _This)
    {
    }

    internal unsafe static void DestroyComModule(ATL.CComModule* _This)
    {
    }

    internal unsafe static void DestroyWizardInfo(CWizardInfo* _This)
    {
    }
}
