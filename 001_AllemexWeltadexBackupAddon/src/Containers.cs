/*
 * Implements growable arrays by hand for FolderParams (64-byte elements), ExcludedFolder (72),
 * IncludedFolder (80), wide strings (32), ulong, uint and FileInfoForRestore2 (40). Each vector is
 * three 8-byte pointers: first element, one past the last element, and end of capacity. The
 * Emplace…Reallocate methods grow a vector: they allocate a larger block, build the new element,
 * move the old ones across, destroy and free the old block, and only then repoint the three
 * pointers. Wide strings own a heap buffer that must be moved, copied or destroyed with the string
 * routines here, while the folder records copy as raw bytes.
 */
using System;
using System.Runtime.InteropServices;

// std::vector and std::wstring members of the decompiled code.

partial class Module1
{
    /// <summary>
    /// The Last pointer is the second slot, 8 bytes into the three-pointer data; End is the third,
    /// at 16.
    /// </summary>
    internal unsafe static FolderParams** FolderParamsLast(std.FolderParamsVectorAlloc* _This)
    {
        FolderParams** result = (FolderParams**)((byte*)FolderParamsVectorData(_This) + 8);
        return result;
    }

    internal unsafe static FolderParams** FolderParamsEnd(std.FolderParamsVectorAlloc* _This)
    {
        FolderParams** result = (FolderParams**)((byte*)FolderParamsVectorData(_This) + 16);
        return result;
    }

    /// <summary>
    /// The const variants read the same two slots through the const data accessor.
    /// </summary>
    internal unsafe static FolderParams** FolderParamsLastConst(std.FolderParamsVectorAlloc* _This)
    {
        FolderParams** result = (FolderParams**)((byte*)FolderParamsVectorDataConst(_This) + 8);
        return result;
    }

    internal unsafe static FolderParams** FolderParamsEndConst(std.FolderParamsVectorAlloc* _This)
    {
        FolderParams** result = (FolderParams**)((byte*)FolderParamsVectorDataConst(_This) + 16);
        return result;
    }

    /// <summary>
    /// Zeroing the 24 bytes sets all three pointers to null, which is the empty vector with no
    /// storage. The reallocation path checks first against null before it destroys and frees
    /// anything.
    /// </summary>
    internal unsafe static std.FolderParamsVectorData* InitFolderParamsVectorData(std.FolderParamsVectorData* _This)
    {
        NativeMemory.Clear(_This, 24);
        std.FolderParamsVectorData* result = _This;
        return result;
    }

    /// <summary>
    /// Caps the allocator limit at long.MaxValue so an element count always fits a signed pointer
    /// difference. EmplaceFolderParamsReallocate throws once size equals this value.
    /// </summary>
    internal unsafe static ulong FolderParamsMaxSize(std.FolderParamsVector* _This)
    {
        ulong result = Math.Min((ulong)long.MaxValue, FolderParamsAllocatorMaxSize(FolderParamsAllocatorConst((std.FolderParamsVectorAlloc*)_This)));
        return result;
    }

    /// <summary>
    /// Walks [_First, _Last) in 64-byte steps, destroying each element in place; equal pointers
    /// destroy nothing.
    /// </summary>
    internal unsafe static void DestroyFolderParams(FolderParams* _First, FolderParams* _Last, std.FolderParamsAllocator* _Al)
    {
        for (; _First != _Last; _First = (FolderParams*)((byte*)_First + 64))
            DestroyFolderParams(_Al, UnfancyFolderParams(_First));
    }

    /// <summary>
    /// Builds elements into raw memory at _Dest from moved sources, advancing both cursors by 64
    /// bytes, so _Dest must not already hold constructed elements. The returned pointer is one past
    /// the last element written: three sources give _Dest + 192 bytes.
    /// </summary>
    internal unsafe static FolderParams* UninitializedMoveFolderParams(FolderParams* _First, FolderParams* _Last, FolderParams* _Dest, std.FolderParamsAllocator* _Al)
    {
        FolderParams* first = UnwrapFolderParamsPointer(_First);
        FolderParams* last = UnwrapFolderParamsPointer(_Last);
        FolderParams* dest = UncheckedFolderParams(_Dest, FolderParamsPointerDistance(&first, &last));
        for (; first != last; first = (FolderParams*)((byte*)first + 64), dest = (FolderParams*)((byte*)dest + 64))
            ConstructFolderParamsCopy(_Al, UnfancyFolderParams(dest), MoveFolderParams(first));
        SeekFolderParamsIterator(&_Dest, dest);
        FolderParams* result = _Dest;
        return result;
    }

    /// <summary>
    /// off is the element index of _Whereptr, so a byte gap of 128 divided by 64 gives 2. The old
    /// elements land at indexes 0..size-1 of the new block, so _Whereptr must be the old Last
    /// pointer, which makes off equal size and puts the new element right after them. The new
    /// element is built before the old block is destroyed and freed, so _Val may still refer to an
    /// element of the old storage.
    /// </summary>
    internal unsafe static FolderParams* EmplaceFolderParamsReallocate(std.FolderParamsVector* _This, FolderParams* _Whereptr, FolderParams* _Val)
    {
        long off = ((long)_Whereptr - (long)*FolderParamsFirst((std.FolderParamsVectorAlloc*)_This)) / 64;
        std.FolderParamsAllocator* al = FolderParamsAllocator((std.FolderParamsVectorAlloc*)_This);
        ulong size = FolderParamsSize(_This);
        // A vector already at its maximum size cannot take one more element, so size + 1 never
        // passes the limit.
        if (size == FolderParamsMaxSize(_This))
            ThrowVectorTooLong();
        ulong newcap = CalculateFolderParamsGrowth(_This, size + 1);
        FolderParams* newvec = AllocateFolderParams(al, newcap);
        FolderParams* result = (FolderParams*)((byte*)newvec + off * 64);
        ConstructFolderParamsCopy(al, UnfancyFolderParams(result), ForwardConstFolderParams(_Val));
        UMoveFolderParamsIfNoexcept(_This, *FolderParamsFirst((std.FolderParamsVectorAlloc*)_This), *FolderParamsLast((std.FolderParamsVectorAlloc*)_This), newvec, default(std.true_type));
        OrphanFolderParamsIterators((std.FolderParamsVectorAlloc*)_This);
        // The destroy-and-free step is skipped when the vector never had storage. Afterwards the
        // three pointers move to the new block: with size 3 and a growth result of 6, Last is
        // newvec + 256 bytes and End is newvec + 384.
        if (*FolderParamsFirst((std.FolderParamsVectorAlloc*)_This) != null)
        {
            DestroyFolderParamsRange(_This, *FolderParamsFirst((std.FolderParamsVectorAlloc*)_This), *FolderParamsLast((std.FolderParamsVectorAlloc*)_This));
            DeallocateFolderParams(al, *FolderParamsFirst((std.FolderParamsVectorAlloc*)_This), FolderParamsCapacity(_This));
        }
        *FolderParamsFirst((std.FolderParamsVectorAlloc*)_This) = newvec;
        *FolderParamsLast((std.FolderParamsVectorAlloc*)_This) = (FolderParams*)((byte*)newvec + (long)(size + 1) * 64);
        *FolderParamsEnd((std.FolderParamsVectorAlloc*)_This) = (FolderParams*)((byte*)newvec + (long)newcap * 64);
        return result;
    }

    /// <summary>
    /// A plain 64-byte bitwise copy: any pointers inside the record end up shared, not duplicated,
    /// and the matching destructor below does nothing.
    /// </summary>
    internal unsafe static FolderParams* CopyConstructFolderParams(FolderParams* _This, FolderParams* _Right)
    {
        Buffer.MemoryCopy(_Right, _This, 64, 64);
        FolderParams* result = _This;
        return result;
    }

    internal unsafe static void DestructFolderParams(FolderParams* _This)
    {
    }

    /// <summary>
    /// Same three-slot layout as the FolderParams vector, here with 72-byte elements.
    /// </summary>
    internal unsafe static ExcludedFolder** ExcludedFolderLast(std.ExcludedFolderVectorAlloc* _This)
    {
        ExcludedFolder** result = (ExcludedFolder**)((byte*)ExcludedFolderVectorData(_This) + 8);
        return result;
    }

    internal unsafe static ExcludedFolder** ExcludedFolderEnd(std.ExcludedFolderVectorAlloc* _This)
    {
        ExcludedFolder** result = (ExcludedFolder**)((byte*)ExcludedFolderVectorData(_This) + 16);
        return result;
    }

    internal unsafe static ExcludedFolder** ExcludedFolderLastConst(std.ExcludedFolderVectorAlloc* _This)
    {
        ExcludedFolder** result = (ExcludedFolder**)((byte*)ExcludedFolderVectorDataConst(_This) + 8);
        return result;
    }

    internal unsafe static ExcludedFolder** ExcludedFolderEndConst(std.ExcludedFolderVectorAlloc* _This)
    {
        ExcludedFolder** result = (ExcludedFolder**)((byte*)ExcludedFolderVectorDataConst(_This) + 16);
        return result;
    }

    /// <summary>
    /// An all-null data block is the empty ExcludedFolder vector.
    /// </summary>
    internal unsafe static std.ExcludedFolderVectorData* InitExcludedFolderVectorData(std.ExcludedFolderVectorData* _This)
    {
        NativeMemory.Clear(_This, 24);
        std.ExcludedFolderVectorData* result = _This;
        return result;
    }

    internal unsafe static ulong ExcludedFolderMaxSize(std.ExcludedFolderVector* _This)
    {
        ulong result = Math.Min((ulong)long.MaxValue, ExcludedFolderAllocatorMaxSize(ExcludedFolderAllocatorConst((std.ExcludedFolderVectorAlloc*)_This)));
        return result;
    }

    /// <summary>
    /// Destroys each element in place, stepping 72 bytes at a time.
    /// </summary>
    internal unsafe static void DestroyExcludedFolders(ExcludedFolder* _First, ExcludedFolder* _Last, std.ExcludedFolderAllocator* _Al)
    {
        for (; _First != _Last; _First = (ExcludedFolder*)((byte*)_First + 72))
            DestroyExcludedFolder(_Al, UnfancyExcludedFolder(_First));
    }

    internal unsafe static ExcludedFolder* UninitializedMoveExcludedFolders(ExcludedFolder* _First, ExcludedFolder* _Last, ExcludedFolder* _Dest, std.ExcludedFolderAllocator* _Al)
    {
        ExcludedFolder* first = UnwrapExcludedFolderPointer(_First);
        ExcludedFolder* last = UnwrapExcludedFolderPointer(_Last);
        ExcludedFolder* dest = UncheckedExcludedFolder(_Dest, ExcludedFolderPointerDistance(&first, &last));
        for (; first != last; first = (ExcludedFolder*)((byte*)first + 72), dest = (ExcludedFolder*)((byte*)dest + 72))
            ConstructExcludedFolderCopy(_Al, UnfancyExcludedFolder(dest), MoveExcludedFolder(first));
        SeekExcludedFolderIterator(&_Dest, dest);
        ExcludedFolder* result = _Dest;
        return result;
    }

    /// <summary>
    /// Same append reallocation as for FolderParams, with 72-byte elements. A byte gap of 144 gives
    /// off 2, and size 3 with a growth of 6 leaves Last at newvec + 288 bytes and End at newvec +
    /// 432.
    /// </summary>
    internal unsafe static ExcludedFolder* EmplaceExcludedFolderReallocate(std.ExcludedFolderVector* _This, ExcludedFolder* _Whereptr, ExcludedFolder* _Val)
    {
        long off = ((long)_Whereptr - (long)*ExcludedFolderFirst((std.ExcludedFolderVectorAlloc*)_This)) / 72;
        std.ExcludedFolderAllocator* al = ExcludedFolderAllocator((std.ExcludedFolderVectorAlloc*)_This);
        ulong size = ExcludedFolderSize(_This);
        if (size == ExcludedFolderMaxSize(_This))
            ThrowVectorTooLong();
        ulong newcap = CalculateExcludedFolderGrowth(_This, size + 1);
        ExcludedFolder* newvec = AllocateExcludedFolders(al, newcap);
        ExcludedFolder* result = (ExcludedFolder*)((byte*)newvec + off * 72);
        ConstructExcludedFolderCopy(al, UnfancyExcludedFolder(result), ForwardConstExcludedFolder(_Val));
        UMoveExcludedFoldersIfNoexcept(_This, *ExcludedFolderFirst((std.ExcludedFolderVectorAlloc*)_This), *ExcludedFolderLast((std.ExcludedFolderVectorAlloc*)_This), newvec, default(std.true_type));
        OrphanExcludedFolderIterators((std.ExcludedFolderVectorAlloc*)_This);
        if (*ExcludedFolderFirst((std.ExcludedFolderVectorAlloc*)_This) != null)
        {
            DestroyExcludedFolderRange(_This, *ExcludedFolderFirst((std.ExcludedFolderVectorAlloc*)_This), *ExcludedFolderLast((std.ExcludedFolderVectorAlloc*)_This));
            DeallocateExcludedFolders(al, *ExcludedFolderFirst((std.ExcludedFolderVectorAlloc*)_This), ExcludedFolderCapacity(_This));
        }
        *ExcludedFolderFirst((std.ExcludedFolderVectorAlloc*)_This) = newvec;
        *ExcludedFolderLast((std.ExcludedFolderVectorAlloc*)_This) = (ExcludedFolder*)((byte*)newvec + (long)(size + 1) * 72);
        *ExcludedFolderEnd((std.ExcludedFolderVectorAlloc*)_This) = (ExcludedFolder*)((byte*)newvec + (long)newcap * 72);
        return result;
    }

    /// <summary>
    /// Raw 72-byte copy; the destructor that follows is empty.
    /// </summary>
    internal unsafe static ExcludedFolder* CopyConstructExcludedFolder(ExcludedFolder* _This, ExcludedFolder* _Right)
    {
        Buffer.MemoryCopy(_Right, _This, 72, 72);
        ExcludedFolder* result = _This;
        return result;
    }

    internal unsafe static void DestructExcludedFolder(ExcludedFolder* _This)
    {
    }

    /// <summary>
    /// Same layout again, with 80-byte IncludedFolder elements.
    /// </summary>
    internal unsafe static IncludedFolder** IncludedFolderLast(std.IncludedFolderVectorAlloc* _This)
    {
        IncludedFolder** result = (IncludedFolder**)((byte*)IncludedFolderVectorData(_This) + 8);
        return result;
    }

    internal unsafe static IncludedFolder** IncludedFolderEnd(std.IncludedFolderVectorAlloc* _This)
    {
        IncludedFolder** result = (IncludedFolder**)((byte*)IncludedFolderVectorData(_This) + 16);
        return result;
    }

    internal unsafe static IncludedFolder** IncludedFolderLastConst(std.IncludedFolderVectorAlloc* _This)
    {
        IncludedFolder** result = (IncludedFolder**)((byte*)IncludedFolderVectorDataConst(_This) + 8);
        return result;
    }

    internal unsafe static IncludedFolder** IncludedFolderEndConst(std.IncludedFolderVectorAlloc* _This)
    {
        IncludedFolder** result = (IncludedFolder**)((byte*)IncludedFolderVectorDataConst(_This) + 16);
        return result;
    }

    internal unsafe static std.IncludedFolderVectorData* InitIncludedFolderVectorData(std.IncludedFolderVectorData* _This)
    {
        NativeMemory.Clear(_This, 24);
        std.IncludedFolderVectorData* result = _This;
        return result;
    }

    internal unsafe static ulong IncludedFolderMaxSize(std.IncludedFolderVector* _This)
    {
        ulong result = Math.Min((ulong)long.MaxValue, IncludedFolderAllocatorMaxSize(IncludedFolderAllocatorConst((std.IncludedFolderVectorAlloc*)_This)));
        return result;
    }

    internal unsafe static void DestroyIncludedFolders(IncludedFolder* _First, IncludedFolder* _Last, std.IncludedFolderAllocator* _Al)
    {
        for (; _First != _Last; _First = (IncludedFolder*)((byte*)_First + 80))
            DestroyIncludedFolder(_Al, UnfancyIncludedFolder(_First));
    }

    /// <summary>
    /// Moves into raw memory 80 bytes per element and returns one past the last one written.
    /// </summary>
    internal unsafe static IncludedFolder* UninitializedMoveIncludedFolders(IncludedFolder* _First, IncludedFolder* _Last, IncludedFolder* _Dest, std.IncludedFolderAllocator* _Al)
    {
        IncludedFolder* first = UnwrapIncludedFolderPointer(_First);
        IncludedFolder* last = UnwrapIncludedFolderPointer(_Last);
        IncludedFolder* dest = UncheckedIncludedFolder(_Dest, IncludedFolderPointerDistance(&first, &last));
        for (; first != last; first = (IncludedFolder*)((byte*)first + 80), dest = (IncludedFolder*)((byte*)dest + 80))
            ConstructIncludedFolderCopy(_Al, UnfancyIncludedFolder(dest), MoveIncludedFolder(first));
        SeekIncludedFolderIterator(&_Dest, dest);
        IncludedFolder* result = _Dest;
        return result;
    }

    /// <summary>
    /// Same reallocation with 80-byte elements. With size 2 and a growth of 4, the new element sits
    /// at newvec + 160 bytes, Last at newvec + 240 and End at newvec + 320.
    /// </summary>
    internal unsafe static IncludedFolder* EmplaceIncludedFolderReallocate(std.IncludedFolderVector* _This, IncludedFolder* _Whereptr, IncludedFolder* _Val)
    {
        long off = ((long)_Whereptr - (long)*IncludedFolderFirst((std.IncludedFolderVectorAlloc*)_This)) / 80;
        std.IncludedFolderAllocator* al = IncludedFolderAllocator((std.IncludedFolderVectorAlloc*)_This);
        ulong size = IncludedFolderSize(_This);
        if (size == IncludedFolderMaxSize(_This))
            ThrowVectorTooLong();
        ulong newcap = CalculateIncludedFolderGrowth(_This, size + 1);
        IncludedFolder* newvec = AllocateIncludedFolders(al, newcap);
        IncludedFolder* result = (IncludedFolder*)((byte*)newvec + off * 80);
        ConstructIncludedFolderCopy(al, UnfancyIncludedFolder(result), ForwardConstIncludedFolder(_Val));
        UMoveIncludedFoldersIfNoexcept(_This, *IncludedFolderFirst((std.IncludedFolderVectorAlloc*)_This), *IncludedFolderLast((std.IncludedFolderVectorAlloc*)_This), newvec, default(std.true_type));
        OrphanIncludedFolderIterators((std.IncludedFolderVectorAlloc*)_This);
        if (*IncludedFolderFirst((std.IncludedFolderVectorAlloc*)_This) != null)
        {
            DestroyIncludedFolderRange(_This, *IncludedFolderFirst((std.IncludedFolderVectorAlloc*)_This), *IncludedFolderLast((std.IncludedFolderVectorAlloc*)_This));
            DeallocateIncludedFolders(al, *IncludedFolderFirst((std.IncludedFolderVectorAlloc*)_This), IncludedFolderCapacity(_This));
        }
        *IncludedFolderFirst((std.IncludedFolderVectorAlloc*)_This) = newvec;
        *IncludedFolderLast((std.IncludedFolderVectorAlloc*)_This) = (IncludedFolder*)((byte*)newvec + (long)(size + 1) * 80);
        *IncludedFolderEnd((std.IncludedFolderVectorAlloc*)_This) = (IncludedFolder*)((byte*)newvec + (long)newcap * 80);
        return result;
    }

    /// <summary>
    /// Raw 80-byte copy with an empty destructor, like the other folder records.
    /// </summary>
    internal unsafe static IncludedFolder* CopyConstructIncludedFolder(IncludedFolder* _This, IncludedFolder* _Right)
    {
        Buffer.MemoryCopy(_Right, _This, 80, 80);
        IncludedFolder* result = _This;
        return result;
    }

    internal unsafe static void DestructIncludedFolder(IncludedFolder* _This)
    {
    }

    /// <summary>
    /// Each 32-byte string keeps its char pointer at 0, a word at 8 that ConstructStringFromChars
    /// sets to 0, its length at 16 and its capacity at 24.
    /// </summary>
    internal unsafe static std.wstring** StringLast(std.StringVectorAlloc* _This)
    {
        std.wstring** result = (std.wstring**)((byte*)StringVectorData(_This) + 8);
        return result;
    }

    internal unsafe static std.wstring** StringEnd(std.StringVectorAlloc* _This)
    {
        std.wstring** result = (std.wstring**)((byte*)StringVectorData(_This) + 16);
        return result;
    }

    internal unsafe static std.wstring** StringLastConst(std.StringVectorAlloc* _This)
    {
        std.wstring** result = (std.wstring**)((byte*)StringVectorDataConst(_This) + 8);
        return result;
    }

    internal unsafe static std.wstring** StringEndConst(std.StringVectorAlloc* _This)
    {
        std.wstring** result = (std.wstring**)((byte*)StringVectorDataConst(_This) + 16);
        return result;
    }

    internal unsafe static std.StringVectorData* InitStringVectorData(std.StringVectorData* _This)
    {
        NativeMemory.Clear(_This, 24);
        std.StringVectorData* result = _This;
        return result;
    }

    internal unsafe static ulong StringMaxSize(std.StringVector* _This)
    {
        ulong result = Math.Min((ulong)long.MaxValue, StringAllocatorMaxSize(StringAllocatorConst((std.StringVectorAlloc*)_This)));
        return result;
    }

    internal unsafe static void DestroyStrings(std.wstring* _First, std.wstring* _Last, std.StringAllocator* _Al)
    {
        for (; _First != _Last; _First = (std.wstring*)((byte*)_First + 32))
            DestroyString(_Al, UnfancyString(_First));
    }

    /// <summary>
    /// Unlike the folder records, each string is built from the source as an rvalue, 32 bytes per
    /// step, into memory that holds no string yet.
    /// </summary>
    internal unsafe static std.wstring* UninitializedMoveStrings(std.wstring* _First, std.wstring* _Last, std.wstring* _Dest, std.StringAllocator* _Al)
    {
        std.wstring* first = UnwrapStringPointer(_First);
        std.wstring* last = UnwrapStringPointer(_Last);
        std.wstring* dest = UncheckedString(_Dest, StringPointerDistance(&first, &last));
        for (; first != last; first = (std.wstring*)((byte*)first + 32), dest = (std.wstring*)((byte*)dest + 32))
            ConstructStringFromRvalue(_Al, UnfancyString(dest), ForwardStringRvalue(first));
        SeekStringIterator(&_Dest, dest);
        std.wstring* result = _Dest;
        return result;
    }

    /// <summary>
    /// Reallocates like the record vectors, with the same rule that _Whereptr is the old Last
    /// pointer, but the new string is constructed from _Val as an rvalue. With size 1, the result
    /// is newvec + 32 bytes and Last ends at newvec + 64.
    /// </summary>
    internal unsafe static std.wstring* EmplaceStringReallocate(std.StringVector* _This, std.wstring* _Whereptr, std.wstring* _Val)
    {
        long off = ((long)_Whereptr - (long)*StringFirst((std.StringVectorAlloc*)_This)) / 32;
        std.StringAllocator* al = StringAllocator((std.StringVectorAlloc*)_This);
        ulong size = StringSize(_This);
        if (size == StringMaxSize(_This))
            ThrowVectorTooLong();
        ulong newcap = CalculateStringGrowth(_This, size + 1);
        std.wstring* newvec = AllocateStrings(al, newcap);
        std.wstring* result = (std.wstring*)((byte*)newvec + off * 32);
        ConstructStringFromRvalue(al, UnfancyString(result), ForwardStringRvalue(_Val));
        UMoveStringsIfNoexcept(_This, *StringFirst((std.StringVectorAlloc*)_This), *StringLast((std.StringVectorAlloc*)_This), newvec, default(std.true_type));
        OrphanStringIterators((std.StringVectorAlloc*)_This);
        if (*StringFirst((std.StringVectorAlloc*)_This) != null)
        {
            DestroyStringRange(_This, *StringFirst((std.StringVectorAlloc*)_This), *StringLast((std.StringVectorAlloc*)_This));
            DeallocateStrings(al, *StringFirst((std.StringVectorAlloc*)_This), StringCapacity(_This));
        }
        *StringFirst((std.StringVectorAlloc*)_This) = newvec;
        *StringLast((std.StringVectorAlloc*)_This) = (std.wstring*)((byte*)newvec + (long)(size + 1) * 32);
        *StringEnd((std.StringVectorAlloc*)_This) = (std.wstring*)((byte*)newvec + (long)newcap * 32);
        return result;
    }

    /// <summary>
    /// Takes over all 32 bytes and then zeroes the source, so only the new string refers to the
    /// buffer. The zeroed source has a null pointer, which DestructString skips.
    /// </summary>
    internal unsafe static std.wstring* MoveConstructString(std.wstring* _This, std.wstring* _Right)
    {
        Buffer.MemoryCopy(_Right, _This, 32, 32);
        NativeMemory.Clear(_Right, 32);
        std.wstring* result = _This;
        return result;
    }

    /// <summary>
    /// Frees (capacity + 1) * 2 bytes, the extra char being the terminator: capacity 10 frees 22
    /// bytes. Resetting the pointer, length and capacity means a second call frees nothing.
    /// </summary>
    internal unsafe static void DestructString(std.wstring* _This)
    {
        if (*(char**)_This != null)
            DeallocateBytes(*(char**)_This, (*(ulong*)((byte*)_This + 24) + 1) * 2);
        *(char**)_This = null;
        *(ulong*)((byte*)_This + 16) = 0;
        *(ulong*)((byte*)_This + 24) = 0;
    }

    /// <summary>
    /// Always allocates count + 1 chars and writes the terminator, even when count is 0. Length and
    /// capacity both equal count, so "abc" takes 8 bytes with length 3 and capacity 3.
    /// </summary>
    internal unsafe static std.wstring* ConstructStringFromChars(std.wstring* _This, char* _Ptr, ulong _Count)
    {
        char* p = (char*)AllocateBytes((_Count + 1) * 2);
        Buffer.MemoryCopy(_Ptr, p, _Count * 2, _Count * 2);
        p[_Count] = '\0';
        *(char**)_This = p;
        *(ulong*)((byte*)_This + 8) = 0;
        *(ulong*)((byte*)_This + 16) = _Count;
        *(ulong*)((byte*)_This + 24) = _Count;
        std.wstring* result = _This;
        return result;
    }

    /// <summary>
    /// Both sides go in as pointer plus the stored length at offset 16, so no terminator scan is
    /// done.
    /// </summary>
    internal unsafe static bool StringEqualTo(std.wstring* _Left, std.wstring* _Right)
    {
        bool result = TraitsEqual(*(char**)_Left, *(ulong*)((byte*)_Left + 16), *(char**)_Right, *(ulong*)((byte*)_Right + 16));
        return result;
    }

    /// <summary>
    /// _Right must be null-terminated: its length comes from a scan, while _Left uses its stored
    /// length.
    /// </summary>
    internal unsafe static bool StringEqualTo(std.wstring* _Left, char* _Right)
    {
        bool result = TraitsEqual(*(char**)_Left, *(ulong*)((byte*)_Left + 16), _Right, (ulong)SafeStringLength(_Right));
        return result;
    }

    internal static ulong ConvertSize(ulong _Len)
    {
        ulong result = _Len;
        return result;
    }

    /// <summary>
    /// The byte gap shifted right by 5 divides by the 32-byte element size, so strings 96 bytes
    /// apart give 3.
    /// </summary>
    internal unsafe static long StringDistanceRandom(std.wstring* _First, std.wstring* _Last, std.random_access_iterator_tag _Tag)
    {
        long result = (long)_Last - (long)_First >> 5;
        return result;
    }

    /// <summary>
    /// _First is a by-value copy, so Advance moves only this local pointer and the caller's pointer
    /// is unchanged.
    /// </summary>
    internal unsafe static std.wstring* NextString(std.wstring* _First, long _Off)
    {
        Advance(&_First, _Off);
        std.wstring* result = _First;
        return result;
    }

    /// <summary>
    /// Assigns over strings that already exist at _Dest: each old buffer is destroyed and rebuilt
    /// from the source chars and length. The _Dest != _First test skips self-assignment, which
    /// would otherwise free the source before reading it. Returns one past the last assigned
    /// string.
    /// </summary>
    internal unsafe static std.wstring* CopyStrings(std.wstring* _First, std.wstring* _Last, std.wstring* _Dest)
    {
        for (; _First != _Last; _First = (std.wstring*)((byte*)_First + 32), _Dest = (std.wstring*)((byte*)_Dest + 32))
        {
            if (_Dest != _First)
            {
                DestructString(_Dest);
                ConstructStringFromChars(_Dest, *(char**)_First, *(ulong*)((byte*)_First + 16));
            }
        }
        std.wstring* result = _Dest;
        return result;
    }

    /// <summary>
    /// The target is raw memory, so unlike CopyStrings nothing is destroyed first, and each string
    /// gets a fresh buffer of its own.
    /// </summary>
    internal unsafe static std.wstring* UninitializedCopyStrings(std.wstring* _First, std.wstring* _Last, std.wstring* _Dest, std.StringAllocator* _Al)
    {
        std.wstring* first = UnwrapStringPointer(_First);
        std.wstring* last = UnwrapStringPointer(_Last);
        std.wstring* dest = UncheckedString(_Dest, StringPointerDistance(&first, &last));
        for (; first != last; first = (std.wstring*)((byte*)first + 32), dest = (std.wstring*)((byte*)dest + 32))
            ConstructStringFromChars(dest, *(char**)first, *(ulong*)((byte*)first + 16));
        SeekStringIterator(&_Dest, dest);
        std.wstring* result = _Dest;
        return result;
    }

    internal unsafe static void AssignStrings(std.StringVector* _This, std.wstring* _First, std.wstring* _Last)
    {
        AssignStringRange(_This, _First, _Last, default(std.forward_iterator_tag));
    }

    /// <summary>
    /// ulong vector in the same three-pointer layout, with 8-byte elements.
    /// </summary>
    internal unsafe static ulong** ULongLast(std.ULongVectorAlloc* _This)
    {
        ulong** result = (ulong**)((byte*)ULongVectorData(_This) + 8);
        return result;
    }

    internal unsafe static ulong** ULongEnd(std.ULongVectorAlloc* _This)
    {
        ulong** result = (ulong**)((byte*)ULongVectorData(_This) + 16);
        return result;
    }

    internal unsafe static ulong** ULongLastConst(std.ULongVectorAlloc* _This)
    {
        ulong** result = (ulong**)((byte*)ULongVectorDataConst(_This) + 8);
        return result;
    }

    internal unsafe static ulong** ULongEndConst(std.ULongVectorAlloc* _This)
    {
        ulong** result = (ulong**)((byte*)ULongVectorDataConst(_This) + 16);
        return result;
    }

    /// <summary>
    /// The tag argument only selects this overload; zeroing the 24 bytes empties the vector.
    /// </summary>
    internal unsafe static std.ULongVectorPair* InitULongPair(std.ULongVectorPair* _This, std._Zero_then_variadic_args_t _Tag)
    {
        NativeMemory.Clear(_This, 24);
        std.ULongVectorPair* result = _This;
        return result;
    }

    internal unsafe static ulong ULongMaxSize(std.ULongVector* _This)
    {
        ulong result = Math.Min((ulong)long.MaxValue, ULongAllocatorMaxSize(ULongAllocatorConst((std.ULongVectorAlloc*)_This)));
        return result;
    }

    internal unsafe static void DestroyULongs(ulong* _First, ulong* _Last, std.ULongAllocator* _Al)
    {
        DestroyULongsTrivial(_First, _Last, _Al, default(std.true_type));
    }

    /// <summary>
    /// _Count is in bytes, not elements: three ulongs give 24, and the result is _Dest + 24 bytes,
    /// one past the last copied value. Buffer.MemoryCopy copies correctly even when the two ranges
    /// overlap.
    /// </summary>
    internal unsafe static ulong* CopyMemmoveULongs(ulong* _First, ulong* _Last, ulong* _Dest)
    {
        long _Count = (long)_Last - (long)_First;
        Buffer.MemoryCopy(_First, _Dest, _Count, _Count);
        ulong* result = (ulong*)((byte*)_Dest + _Count);
        return result;
    }

    /// <summary>
    /// The move category comes from the unwrapped source and destination pointers and is passed
    /// along with the bulk move. The result is _Dest advanced past the moved values.
    /// </summary>
    internal unsafe static ulong* UninitializedMoveULongRange(ulong* _First, ulong* _Last, ulong* _Dest, std.ULongAllocator* _Al)
    {
        ulong* first = UnwrapULongPointer(_First);
        ulong* last = UnwrapULongPointer(_Last);
        ulong* dest = UncheckedULong(_Dest, ULongPointerDistance(&first, &last));
        std._Really_trivial_ptr_iterator_tag cat;
        SeekULongIterator(&_Dest, UninitializedMoveULongs(first, last, dest, _Al, *ULongMoveCategory(&cat, &first, &dest), default(std.true_type)));
        ulong* result = _Dest;
        return result;
    }

    /// <summary>
    /// Here off is a typed pointer difference, so it is already in elements and needs no division.
    /// Size 4 with a growth of 6 sets Last to newvec + 5 and End to newvec + 6 elements.
    /// </summary>
    internal unsafe static ulong* EmplaceULongReallocate(std.ULongVector* _This, ulong* _Whereptr, ulong* _Val)
    {
        long off = _Whereptr - *ULongFirst((std.ULongVectorAlloc*)_This);
        std.ULongAllocator* al = ULongAllocator((std.ULongVectorAlloc*)_This);
        ulong size = ULongSize(_This);
        if (size == ULongMaxSize(_This))
            ThrowVectorTooLong();
        ulong newcap = CalculateULongGrowth(_This, size + 1);
        ulong* newvec = AllocateULongs(al, newcap);
        ulong* result = newvec + off;
        ConstructULong(al, UnfancyULong(result), ForwardULong(_Val));
        UMoveULongsIfNoexcept(_This, *ULongFirst((std.ULongVectorAlloc*)_This), *ULongLast((std.ULongVectorAlloc*)_This), newvec, default(std.true_type));
        OrphanULongIterators((std.ULongVectorAlloc*)_This);
        if (*ULongFirst((std.ULongVectorAlloc*)_This) != null)
        {
            DestroyULongRange(_This, *ULongFirst((std.ULongVectorAlloc*)_This), *ULongLast((std.ULongVectorAlloc*)_This));
            DeallocateULongs(al, *ULongFirst((std.ULongVectorAlloc*)_This), ULongCapacity(_This));
        }
        *ULongFirst((std.ULongVectorAlloc*)_This) = newvec;
        *ULongLast((std.ULongVectorAlloc*)_This) = newvec + size + 1;
        *ULongEnd((std.ULongVectorAlloc*)_This) = newvec + newcap;
        return result;
    }

    /// <summary>
    /// uint vector with 4-byte elements. It has no non-const End accessor, so writes to the
    /// capacity slot go through UIntEndConst.
    /// </summary>
    internal unsafe static uint** UIntLast(std.UIntVectorAlloc* _This)
    {
        uint** result = (uint**)((byte*)UIntVectorData(_This) + 8);
        return result;
    }

    internal unsafe static uint** UIntLastConst(std.UIntVectorAlloc* _This)
    {
        uint** result = (uint**)((byte*)UIntVectorDataConst(_This) + 8);
        return result;
    }

    internal unsafe static uint** UIntEndConst(std.UIntVectorAlloc* _This)
    {
        uint** result = (uint**)((byte*)UIntVectorDataConst(_This) + 16);
        return result;
    }

    /// <summary>
    /// Zeroing gives the empty uint vector; the tag only picks this overload.
    /// </summary>
    internal unsafe static std.UIntVectorPair* InitUIntPair(std.UIntVectorPair* _This, std._Zero_then_variadic_args_t _Tag)
    {
        NativeMemory.Clear(_This, 24);
        std.UIntVectorPair* result = _This;
        return result;
    }

    internal unsafe static ulong UIntMaxSize(std.UIntVector* _This)
    {
        ulong result = Math.Min((ulong)long.MaxValue, UIntAllocatorMaxSize(UIntAllocatorConst((std.UIntVectorAlloc*)_This)));
        return result;
    }

    internal unsafe static void DestroyUInts(uint* _First, uint* _Last, std.UIntAllocator* _Al)
    {
        DestroyUIntsTrivial(_First, _Last, _Al, default(std.true_type));
    }

    internal unsafe static uint* CopyMemmoveUInts(uint* _First, uint* _Last, uint* _Dest)
    {
        long _Count = (long)_Last - (long)_First;
        Buffer.MemoryCopy(_First, _Dest, _Count, _Count);
        uint* result = (uint*)((byte*)_Dest + _Count);
        return result;
    }

    internal unsafe static uint* UninitializedMoveUIntRange(uint* _First, uint* _Last, uint* _Dest, std.UIntAllocator* _Al)
    {
        uint* first = UnwrapUIntPointer(_First);
        uint* last = UnwrapUIntPointer(_Last);
        uint* dest = UncheckedUInt(_Dest, UIntPointerDistance(&first, &last));
        std._Really_trivial_ptr_iterator_tag cat;
        SeekUIntIterator(&_Dest, UninitializedMoveUInts(first, last, dest, _Al, *UIntMoveCategory(&cat, &first, &dest), default(std.true_type)));
        uint* result = _Dest;
        return result;
    }

    /// <summary>
    /// Same append reallocation for uint values, with the end-of-capacity slot written through
    /// UIntEndConst.
    /// </summary>
    internal unsafe static uint* EmplaceUIntReallocate(std.UIntVector* _This, uint* _Whereptr, uint* _Val)
    {
        long off = _Whereptr - *UIntFirst((std.UIntVectorAlloc*)_This);
        std.UIntAllocator* al = UIntAllocator((std.UIntVectorAlloc*)_This);
        ulong size = UIntSize(_This);
        if (size == UIntMaxSize(_This))
            ThrowVectorTooLong();
        ulong newcap = CalculateUIntGrowth(_This, size + 1);
        uint* newvec = AllocateUInts(al, newcap);
        uint* result = newvec + off;
        ConstructUInt(al, UnfancyUInt(result), ForwardUInt(_Val));
        UMoveUIntsIfNoexcept(_This, *UIntFirst((std.UIntVectorAlloc*)_This), *UIntLast((std.UIntVectorAlloc*)_This), newvec, default(std.true_type));
        OrphanUIntIterators((std.UIntVectorAlloc*)_This);
        if (*UIntFirst((std.UIntVectorAlloc*)_This) != null)
        {
            DestroyUIntRange(_This, *UIntFirst((std.UIntVectorAlloc*)_This), *UIntLast((std.UIntVectorAlloc*)_This));
            DeallocateUInts(al, *UIntFirst((std.UIntVectorAlloc*)_This), UIntCapacity(_This));
        }
        *UIntFirst((std.UIntVectorAlloc*)_This) = newvec;
        *UIntLast((std.UIntVectorAlloc*)_This) = newvec + size + 1;
        *UIntEndConst((std.UIntVectorAlloc*)_This) = newvec + newcap;
        return result;
    }

    /// <summary>
    /// Releases the storage and nulls all three pointers. The vector is empty afterwards, and a
    /// second call finds first null and does nothing.
    /// </summary>
    internal unsafe static void TidyUIntVector(std.UIntVector* _This)
    {
        OrphanUIntIterators((std.UIntVectorAlloc*)_This);
        if (*UIntFirst((std.UIntVectorAlloc*)_This) != null)
        {
            DestroyUIntRange(_This, *UIntFirst((std.UIntVectorAlloc*)_This), *UIntLast((std.UIntVectorAlloc*)_This));
            DeallocateUInts(UIntAllocator((std.UIntVectorAlloc*)_This), *UIntFirst((std.UIntVectorAlloc*)_This), UIntCapacity(_This));
            *UIntFirst((std.UIntVectorAlloc*)_This) = null;
            *UIntLast((std.UIntVectorAlloc*)_This) = null;
            *UIntEndConst((std.UIntVectorAlloc*)_This) = null;
        }
    }

    /// <summary>
    /// FileInfoForRestore2 vector, using the three-pointer layout with 40-byte elements.
    /// </summary>
    internal unsafe static FileInfoForRestore2** FileInfoLast(std.FileInfoVectorAlloc* _This)
    {
        FileInfoForRestore2** result = (FileInfoForRestore2**)((byte*)FileInfoVectorData(_This) + 8);
        return result;
    }

    internal unsafe static FileInfoForRestore2** FileInfoEnd(std.FileInfoVectorAlloc* _This)
    {
        FileInfoForRestore2** result = (FileInfoForRestore2**)((byte*)FileInfoVectorData(_This) + 16);
        return result;
    }

    internal unsafe static FileInfoForRestore2** FileInfoEndConst(std.FileInfoVectorAlloc* _This)
    {
        FileInfoForRestore2** result = (FileInfoForRestore2**)((byte*)FileInfoVectorDataConst(_This) + 16);
        return result;
    }

    internal unsafe static std.FileInfoVectorData* InitFileInfoVectorData(std.FileInfoVectorData* _This)
    {
        NativeMemory.Clear(_This, 24);
        std.FileInfoVectorData* result = _This;
        return result;
    }

    /// <summary>
    /// Destroys elements in place in 40-byte steps; equal pointers destroy nothing.
    /// </summary>
    internal unsafe static void DestroyFileInfos(FileInfoForRestore2* _First, FileInfoForRestore2* _Last, std.FileInfoAllocator* _Al)
    {
        for (; _First != _Last; _First = (FileInfoForRestore2*)((byte*)_First + 40))
            DestroyFileInfo(_Al, UnfancyFileInfo(_First));
    }

    /// <summary>
    /// Empty destructor: destroying a FileInfoForRestore2 changes nothing in it.
    /// </summary>
    internal unsafe static void DestructFileInfo(FileInfoForRestore2* _This)
    {
    }
}
