/*
 * Raw native memory helpers: zero-byte requests give null, frees ignore the passed size, placement
 * returns the given address unchanged, and an over-long vector throws InvalidOperationException.
 */
using System;
using System.Runtime.InteropServices;

// Memory plumbing of the decompiled code: allocator, placement new, sized delete.

partial class Module1
{
    internal unsafe static void* AllocateBytes(ulong _Bytes)
    {
        // A zero-byte request skips NativeMemory.Alloc and returns null, so callers must accept
        // null for empty buffers.
        void* result = _Bytes == 0 ? null : NativeMemory.Alloc((nuint)_Bytes);
        return result;
    }

    internal unsafe static void DeallocateBytes(void* _Ptr, ulong _Bytes)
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

    internal unsafe static void OrphanAll(std._Container_base0* _This)
    {
    }

    internal static void ThrowVectorTooLong()
    {
        throw new InvalidOperationException("vector<T> too long");
    }
}
