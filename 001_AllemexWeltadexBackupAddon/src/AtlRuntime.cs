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

    internal static ulong AtlMultiplyThrow(ulong n, ulong size)
    {
        if (Math.BigMul(n, size, out ulong result) != 0)
            AtlThrow(unchecked((int)0x80070057));
        return result;
    }

    internal unsafe static byte* AllocateTempBufferByteBytes(ATL.CTempBufferByte* c, ulong nBytes)
    {
        AllocateTempBufferByteOnHeap(c, nBytes);
        byte* result = *(byte**)c;
        return result;
    }

    internal unsafe static char* AllocateTempBufferCharBytes(ATL.CTempBufferChar* c, ulong nBytes)
    {
        AllocateTempBufferCharOnHeap(c, nBytes);
        char* result = *(char**)c;
        return result;
    }

    internal unsafe static char* AllocateTempBufferChar2Bytes(ATL.CTempBufferChar2* c, ulong nBytes)
    {
        AllocateTempBufferChar2OnHeap(c, nBytes);
        char* result = *(char**)c;
        return result;
    }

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

    internal unsafe static ATL.CSimpleMap* InitSimpleMap(ATL.CSimpleMap* c)
    {
        NativeMemory.Clear(c, 24);
        ATL.CSimpleMap* result = c;
        return result;
    }

    internal unsafe static void ClearSimpleMap(ATL.CSimpleMap* c)
    {
        CrtFree(*(char***)c);
        CrtFree(*(char***)((byte*)c + 8));
        InitSimpleMap(c);
    }

    internal unsafe static int FindSimpleMapKey(ATL.CSimpleMap* c, char** key)
    {
        int result = -1;
        for (int i = 0; result == -1 && i < *(int*)((byte*)c + 16); i++)
            if (string.Equals(new string((*(char***)c)[i]), new string(*key), StringComparison.OrdinalIgnoreCase))
                result = i;
        return result;
    }

    internal unsafe static char** SimpleMapValueAt(ATL.CSimpleMap* c, int n)
    {
        char** result = *(char***)((byte*)c + 8) + n;
        return result;
    }

    internal unsafe static ATL.CComSafeDeleteCriticalSection* InitSafeDeleteCriticalSection(ATL.CComSafeDeleteCriticalSection* c)
    {
        NativeMemory.Clear(c, 48);
        ATL.CComSafeDeleteCriticalSection* result = c;
        return result;
    }

    internal unsafe static int LockCritSec(ATL.CComCritSecLock* c)
    {
        EnterCriticalSection(*(void**)c);
        *((byte*)c + 8) = 1;
        int result = 0;
        return result;
    }

    internal unsafe static void UnlockCritSec(ATL.CComCritSecLock* c)
    {
        LeaveCriticalSection(*(void**)c);
        *((byte*)c + 8) = 0;
    }

    internal unsafe static void DestroyCritSecLock(ATL.CComCritSecLock* c)
    {
        if (*((byte*)c + 8) != 0)
            UnlockCritSec(c);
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

    internal unsafe static char* GetBuffer(ATL.CSimpleString* c, int nMinBufferLength)
    {
        if (nMinBufferLength < 0)
            AtlThrow(unchecked((int)0x80070057));
        char* data = *(char**)c;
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
            *(char**)c = (char*)(block + 8);
        }
        char* result = *(char**)c;
        return result;
    }

    internal unsafe static void ReleaseBuffer(ATL.CSimpleString* c, int nNewLength)
    {
        char* data = *(char**)c;
        int capacity = data == null ? 0 : *(int*)((byte*)data - 4);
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

    internal unsafe static int Compare(ATL.CString* c, char* psz)
    {
        int result = string.CompareOrdinal(new string(*(char**)c), new string(psz));
        return result;
    }

    internal unsafe static ATL.ATLSTRINGRESOURCEIMAGE* GetStringResourceImage(HINSTANCE__* h, HRSRC__* r, uint id)
    {
        ATL.ATLSTRINGRESOURCEIMAGE* result = null;
        void* g = LoadResource(h, r);
        byte* p = g == null ? null : (byte*)LockResource(g);
        if (p != null)
        {
            byte* end = p + SizeofResource(h, r);
            for (uint i = 0; i < (id & 15) && p < end; i++)
                p += 2 + 2 * *(ushort*)p;
            if (p < end && *(ushort*)p != 0)
                result = (ATL.ATLSTRINGRESOURCEIMAGE*)p;
        }
        return result;
    }

    internal unsafe static void DestroyAtlObject24Base(ATL.dp* c)
    {
    }

    internal unsafe static void DestroyAtlObject16Base(ATL.dq* c)
    {
    }

    internal unsafe static void DestroyComModule(ATL.CComModule* c)
    {
    }

    internal unsafe static void DestroyWizardInfo(CWizardInfo* c)
    {
    }
}
