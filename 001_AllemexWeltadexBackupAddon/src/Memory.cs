using System;
using System.Runtime.InteropServices;

// Memory plumbing of the decompiled code: allocator, placement new, sized delete.

partial class Module1
{
    internal unsafe static void* mdo(ulong _Bytes)
    {
        void* result = _Bytes == 0 ? null : NativeMemory.Alloc((nuint)_Bytes);
        return result;
    }

    internal unsafe static void mdp(void* _Ptr, ulong _Bytes)
    {
        NativeMemory.Free(_Ptr);
    }

    internal unsafe static void* @new(ulong _Size, void* _Where)
    {
        void* result = _Where;
        return result;
    }

    internal unsafe static void delete(void* _Block, ulong _Size)
    {
        NativeMemory.Free(_Block);
    }

    internal unsafe static void lwu(std._Container_base0* c)
    {
    }

    internal static void mzh()
    {
        throw new InvalidOperationException("vector<T> too long");
    }
}
