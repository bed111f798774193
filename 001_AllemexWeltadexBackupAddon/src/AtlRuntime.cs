using System;
using System.Runtime.InteropServices;

// ATL runtime pieces of the decompiled code: AtlThrow, heap, temp buffers, string map, locks, CString, string resources.

partial class Module1
{
    internal static bool apw;

    internal static void lxc(int hr)
    {
        throw Marshal.GetExceptionForHR(hr);
    }

    internal unsafe static void* mja(ulong nBytes)
    {
        void* result;
        try { result = NativeMemory.Alloc((nuint)nBytes); }
        catch (OutOfMemoryException) { result = null; }
        return result;
    }

    internal unsafe static void mjb(void* p)
    {
        NativeMemory.Free(p);
    }

    internal unsafe static void ohm(void* p)
    {
        NativeMemory.Free(p);
    }

    internal static ulong mpm(ulong n, ulong size)
    {
        if (Math.BigMul(n, size, out ulong result) != 0)
            lxc(unchecked((int)0x80070057));
        return result;
    }

    internal unsafe static byte* mox(ATL.CTempBufferByte* c, ulong nBytes)
    {
        mpi(c, nBytes);
        byte* result = *(byte**)c;
        return result;
    }

    internal unsafe static char* moz(ATL.CTempBufferChar* c, ulong nBytes)
    {
        mpj(c, nBytes);
        char* result = *(char**)c;
        return result;
    }

    internal unsafe static char* mpb(ATL.CTempBufferChar2* c, ulong nBytes)
    {
        mpk(c, nBytes);
        char* result = *(char**)c;
        return result;
    }

    internal static int mje(int err)
    {
        if (err == 12)
            lxc(unchecked((int)0x8007000E));
        else if (err == 22 || err == 34)
            lxc(unchecked((int)0x80070057));
        else if (err != 0 && err != 80)
            lxc(unchecked((int)0x80004005));
        int result = err;
        return result;
    }

    internal unsafe static ATL.CSimpleMap* moq(ATL.CSimpleMap* c)
    {
        NativeMemory.Clear(c, 24);
        ATL.CSimpleMap* result = c;
        return result;
    }

    internal unsafe static void mom(ATL.CSimpleMap* c)
    {
        mjb(*(char***)c);
        mjb(*(char***)((byte*)c + 8));
        moq(c);
    }

    internal unsafe static int mpe(ATL.CSimpleMap* c, char** key)
    {
        int result = -1;
        for (int i = 0; result == -1 && i < *(int*)((byte*)c + 16); i++)
            if (string.Equals(new string((*(char***)c)[i]), new string(*key), StringComparison.OrdinalIgnoreCase))
                result = i;
        return result;
    }

    internal unsafe static char** moj(ATL.CSimpleMap* c, int n)
    {
        char** result = *(char***)((byte*)c + 8) + n;
        return result;
    }

    internal unsafe static ATL.CComSafeDeleteCriticalSection* mjh(ATL.CComSafeDeleteCriticalSection* c)
    {
        NativeMemory.Clear(c, 48);
        ATL.CComSafeDeleteCriticalSection* result = c;
        return result;
    }

    internal unsafe static int miu(ATL.CComCritSecLock* c)
    {
        EnterCriticalSection(*(void**)c);
        *((byte*)c + 8) = 1;
        int result = 0;
        return result;
    }

    internal unsafe static void miv(ATL.CComCritSecLock* c)
    {
        LeaveCriticalSection(*(void**)c);
        *((byte*)c + 8) = 0;
    }

    internal unsafe static void mit(ATL.CComCritSecLock* c)
    {
        if (*((byte*)c + 8) != 0)
            miv(c);
    }

    internal unsafe static char* osy(char* s, char ch)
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

    internal unsafe static char* mhu(ATL.CSimpleString* c, int nMinBufferLength)
    {
        if (nMinBufferLength < 0)
            lxc(unchecked((int)0x80070057));
        char* data = *(char**)c;
        int length = data == null ? 0 : *(int*)((byte*)data - 8);
        int capacity = Math.Max(nMinBufferLength, length);
        if (data == null || *(int*)((byte*)data - 4) < capacity)
        {
            byte* block = (byte*)mja((ulong)capacity * 2 + 10);
            if (block == null)
                lxc(unchecked((int)0x8007000E));
            *(int*)block = length;
            *(int*)(block + 4) = capacity;
            *(char*)(block + 8) = '\0';
            if (data != null)
            {
                Buffer.MemoryCopy(data, block + 8, (length + 1) * 2L, (length + 1) * 2L);
                mjb((byte*)data - 8);
            }
            *(char**)c = (char*)(block + 8);
        }
        char* result = *(char**)c;
        return result;
    }

    internal unsafe static void mil(ATL.CSimpleString* c, int nNewLength)
    {
        char* data = *(char**)c;
        int capacity = data == null ? 0 : *(int*)((byte*)data - 4);
        if (nNewLength == -1)
            for (nNewLength = 0; nNewLength < capacity && data[nNewLength] != 0; nNewLength++) { }
        if (nNewLength < 0 || nNewLength > capacity)
            lxc(unchecked((int)0x80070057));
        if (data != null)
        {
            *(int*)((byte*)data - 8) = nNewLength;
            data[nNewLength] = '\0';
        }
    }

    internal unsafe static int nsi(ATL.CString* c, char* psz)
    {
        int result = string.CompareOrdinal(new string(*(char**)c), new string(psz));
        return result;
    }

    internal unsafe static ATL.ATLSTRINGRESOURCEIMAGE* nqn(HINSTANCE__* h, HRSRC__* r, uint id)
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

    internal unsafe static void mov(ATL.dp* c)
    {
    }

    internal unsafe static void mpp(ATL.dq* c)
    {
    }

    internal unsafe static void mkb(ATL.CComModule* c)
    {
    }

    internal unsafe static void nqy(CWizardInfo* c)
    {
    }
}
