using System;
using System.Runtime.InteropServices;

// std::vector and std::wstring members of the decompiled code.

partial class Module1
{
    internal unsafe static FolderParams** FolderParamsLast(std.FolderParamsVectorAlloc* c)
    {
        FolderParams** result = (FolderParams**)((byte*)FolderParamsVectorData(c) + 8);
        return result;
    }

    internal unsafe static FolderParams** FolderParamsEnd(std.FolderParamsVectorAlloc* c)
    {
        FolderParams** result = (FolderParams**)((byte*)FolderParamsVectorData(c) + 16);
        return result;
    }

    internal unsafe static FolderParams** FolderParamsLastConst(std.FolderParamsVectorAlloc* c)
    {
        FolderParams** result = (FolderParams**)((byte*)FolderParamsVectorDataConst(c) + 8);
        return result;
    }

    internal unsafe static FolderParams** FolderParamsEndConst(std.FolderParamsVectorAlloc* c)
    {
        FolderParams** result = (FolderParams**)((byte*)FolderParamsVectorDataConst(c) + 16);
        return result;
    }

    internal unsafe static std.FolderParamsVectorData* InitFolderParamsVectorData(std.FolderParamsVectorData* c)
    {
        NativeMemory.Clear(c, 24);
        std.FolderParamsVectorData* result = c;
        return result;
    }

    internal unsafe static ulong FolderParamsMaxSize(std.FolderParamsVector* c)
    {
        ulong result = Math.Min((ulong)long.MaxValue, FolderParamsAllocatorMaxSize(FolderParamsAllocatorConst((std.FolderParamsVectorAlloc*)c)));
        return result;
    }

    internal unsafe static void DestroyFolderParams(FolderParams* _First, FolderParams* _Last, std.FolderParamsAllocator* _Al)
    {
        for (; _First != _Last; _First = (FolderParams*)((byte*)_First + 64))
            DestroyFolderParams(_Al, UnfancyFolderParams(_First));
    }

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

    internal unsafe static FolderParams* EmplaceFolderParamsReallocate(std.FolderParamsVector* c, FolderParams* _Whereptr, FolderParams* _Val)
    {
        long off = ((long)_Whereptr - (long)*FolderParamsFirst((std.FolderParamsVectorAlloc*)c)) / 64;
        std.FolderParamsAllocator* al = FolderParamsAllocator((std.FolderParamsVectorAlloc*)c);
        ulong size = FolderParamsSize(c);
        if (size == FolderParamsMaxSize(c))
            ThrowVectorTooLong();
        ulong newcap = CalculateFolderParamsGrowth(c, size + 1);
        FolderParams* newvec = AllocateFolderParams(al, newcap);
        FolderParams* result = (FolderParams*)((byte*)newvec + off * 64);
        ConstructFolderParamsCopy(al, UnfancyFolderParams(result), ForwardConstFolderParams(_Val));
        UMoveFolderParamsIfNoexcept(c, *FolderParamsFirst((std.FolderParamsVectorAlloc*)c), *FolderParamsLast((std.FolderParamsVectorAlloc*)c), newvec, default(std.true_type));
        OrphanFolderParamsIterators((std.FolderParamsVectorAlloc*)c);
        if (*FolderParamsFirst((std.FolderParamsVectorAlloc*)c) != null)
        {
            DestroyFolderParamsRange(c, *FolderParamsFirst((std.FolderParamsVectorAlloc*)c), *FolderParamsLast((std.FolderParamsVectorAlloc*)c));
            DeallocateFolderParams(al, *FolderParamsFirst((std.FolderParamsVectorAlloc*)c), FolderParamsCapacity(c));
        }
        *FolderParamsFirst((std.FolderParamsVectorAlloc*)c) = newvec;
        *FolderParamsLast((std.FolderParamsVectorAlloc*)c) = (FolderParams*)((byte*)newvec + (long)(size + 1) * 64);
        *FolderParamsEnd((std.FolderParamsVectorAlloc*)c) = (FolderParams*)((byte*)newvec + (long)newcap * 64);
        return result;
    }

    internal unsafe static FolderParams* CopyConstructFolderParams(FolderParams* c, FolderParams* _Right)
    {
        Buffer.MemoryCopy(_Right, c, 64, 64);
        FolderParams* result = c;
        return result;
    }

    internal unsafe static void DestructFolderParams(FolderParams* c)
    {
    }

    internal unsafe static ExcludedFolder** ExcludedFolderLast(std.ExcludedFolderVectorAlloc* c)
    {
        ExcludedFolder** result = (ExcludedFolder**)((byte*)ExcludedFolderVectorData(c) + 8);
        return result;
    }

    internal unsafe static ExcludedFolder** ExcludedFolderEnd(std.ExcludedFolderVectorAlloc* c)
    {
        ExcludedFolder** result = (ExcludedFolder**)((byte*)ExcludedFolderVectorData(c) + 16);
        return result;
    }

    internal unsafe static ExcludedFolder** ExcludedFolderLastConst(std.ExcludedFolderVectorAlloc* c)
    {
        ExcludedFolder** result = (ExcludedFolder**)((byte*)ExcludedFolderVectorDataConst(c) + 8);
        return result;
    }

    internal unsafe static ExcludedFolder** ExcludedFolderEndConst(std.ExcludedFolderVectorAlloc* c)
    {
        ExcludedFolder** result = (ExcludedFolder**)((byte*)ExcludedFolderVectorDataConst(c) + 16);
        return result;
    }

    internal unsafe static std.ExcludedFolderVectorData* InitExcludedFolderVectorData(std.ExcludedFolderVectorData* c)
    {
        NativeMemory.Clear(c, 24);
        std.ExcludedFolderVectorData* result = c;
        return result;
    }

    internal unsafe static ulong ExcludedFolderMaxSize(std.ExcludedFolderVector* c)
    {
        ulong result = Math.Min((ulong)long.MaxValue, ExcludedFolderAllocatorMaxSize(ExcludedFolderAllocatorConst((std.ExcludedFolderVectorAlloc*)c)));
        return result;
    }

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

    internal unsafe static ExcludedFolder* EmplaceExcludedFolderReallocate(std.ExcludedFolderVector* c, ExcludedFolder* _Whereptr, ExcludedFolder* _Val)
    {
        long off = ((long)_Whereptr - (long)*ExcludedFolderFirst((std.ExcludedFolderVectorAlloc*)c)) / 72;
        std.ExcludedFolderAllocator* al = ExcludedFolderAllocator((std.ExcludedFolderVectorAlloc*)c);
        ulong size = ExcludedFolderSize(c);
        if (size == ExcludedFolderMaxSize(c))
            ThrowVectorTooLong();
        ulong newcap = CalculateExcludedFolderGrowth(c, size + 1);
        ExcludedFolder* newvec = AllocateExcludedFolders(al, newcap);
        ExcludedFolder* result = (ExcludedFolder*)((byte*)newvec + off * 72);
        ConstructExcludedFolderCopy(al, UnfancyExcludedFolder(result), ForwardConstExcludedFolder(_Val));
        UMoveExcludedFoldersIfNoexcept(c, *ExcludedFolderFirst((std.ExcludedFolderVectorAlloc*)c), *ExcludedFolderLast((std.ExcludedFolderVectorAlloc*)c), newvec, default(std.true_type));
        OrphanExcludedFolderIterators((std.ExcludedFolderVectorAlloc*)c);
        if (*ExcludedFolderFirst((std.ExcludedFolderVectorAlloc*)c) != null)
        {
            DestroyExcludedFolderRange(c, *ExcludedFolderFirst((std.ExcludedFolderVectorAlloc*)c), *ExcludedFolderLast((std.ExcludedFolderVectorAlloc*)c));
            DeallocateExcludedFolders(al, *ExcludedFolderFirst((std.ExcludedFolderVectorAlloc*)c), ExcludedFolderCapacity(c));
        }
        *ExcludedFolderFirst((std.ExcludedFolderVectorAlloc*)c) = newvec;
        *ExcludedFolderLast((std.ExcludedFolderVectorAlloc*)c) = (ExcludedFolder*)((byte*)newvec + (long)(size + 1) * 72);
        *ExcludedFolderEnd((std.ExcludedFolderVectorAlloc*)c) = (ExcludedFolder*)((byte*)newvec + (long)newcap * 72);
        return result;
    }

    internal unsafe static ExcludedFolder* CopyConstructExcludedFolder(ExcludedFolder* c, ExcludedFolder* _Right)
    {
        Buffer.MemoryCopy(_Right, c, 72, 72);
        ExcludedFolder* result = c;
        return result;
    }

    internal unsafe static void DestructExcludedFolder(ExcludedFolder* c)
    {
    }

    internal unsafe static IncludedFolder** IncludedFolderLast(std.IncludedFolderVectorAlloc* c)
    {
        IncludedFolder** result = (IncludedFolder**)((byte*)IncludedFolderVectorData(c) + 8);
        return result;
    }

    internal unsafe static IncludedFolder** IncludedFolderEnd(std.IncludedFolderVectorAlloc* c)
    {
        IncludedFolder** result = (IncludedFolder**)((byte*)IncludedFolderVectorData(c) + 16);
        return result;
    }

    internal unsafe static IncludedFolder** IncludedFolderLastConst(std.IncludedFolderVectorAlloc* c)
    {
        IncludedFolder** result = (IncludedFolder**)((byte*)IncludedFolderVectorDataConst(c) + 8);
        return result;
    }

    internal unsafe static IncludedFolder** IncludedFolderEndConst(std.IncludedFolderVectorAlloc* c)
    {
        IncludedFolder** result = (IncludedFolder**)((byte*)IncludedFolderVectorDataConst(c) + 16);
        return result;
    }

    internal unsafe static std.IncludedFolderVectorData* InitIncludedFolderVectorData(std.IncludedFolderVectorData* c)
    {
        NativeMemory.Clear(c, 24);
        std.IncludedFolderVectorData* result = c;
        return result;
    }

    internal unsafe static ulong IncludedFolderMaxSize(std.IncludedFolderVector* c)
    {
        ulong result = Math.Min((ulong)long.MaxValue, IncludedFolderAllocatorMaxSize(IncludedFolderAllocatorConst((std.IncludedFolderVectorAlloc*)c)));
        return result;
    }

    internal unsafe static void DestroyIncludedFolders(IncludedFolder* _First, IncludedFolder* _Last, std.IncludedFolderAllocator* _Al)
    {
        for (; _First != _Last; _First = (IncludedFolder*)((byte*)_First + 80))
            DestroyIncludedFolder(_Al, UnfancyIncludedFolder(_First));
    }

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

    internal unsafe static IncludedFolder* EmplaceIncludedFolderReallocate(std.IncludedFolderVector* c, IncludedFolder* _Whereptr, IncludedFolder* _Val)
    {
        long off = ((long)_Whereptr - (long)*IncludedFolderFirst((std.IncludedFolderVectorAlloc*)c)) / 80;
        std.IncludedFolderAllocator* al = IncludedFolderAllocator((std.IncludedFolderVectorAlloc*)c);
        ulong size = IncludedFolderSize(c);
        if (size == IncludedFolderMaxSize(c))
            ThrowVectorTooLong();
        ulong newcap = CalculateIncludedFolderGrowth(c, size + 1);
        IncludedFolder* newvec = AllocateIncludedFolders(al, newcap);
        IncludedFolder* result = (IncludedFolder*)((byte*)newvec + off * 80);
        ConstructIncludedFolderCopy(al, UnfancyIncludedFolder(result), ForwardConstIncludedFolder(_Val));
        UMoveIncludedFoldersIfNoexcept(c, *IncludedFolderFirst((std.IncludedFolderVectorAlloc*)c), *IncludedFolderLast((std.IncludedFolderVectorAlloc*)c), newvec, default(std.true_type));
        OrphanIncludedFolderIterators((std.IncludedFolderVectorAlloc*)c);
        if (*IncludedFolderFirst((std.IncludedFolderVectorAlloc*)c) != null)
        {
            DestroyIncludedFolderRange(c, *IncludedFolderFirst((std.IncludedFolderVectorAlloc*)c), *IncludedFolderLast((std.IncludedFolderVectorAlloc*)c));
            DeallocateIncludedFolders(al, *IncludedFolderFirst((std.IncludedFolderVectorAlloc*)c), IncludedFolderCapacity(c));
        }
        *IncludedFolderFirst((std.IncludedFolderVectorAlloc*)c) = newvec;
        *IncludedFolderLast((std.IncludedFolderVectorAlloc*)c) = (IncludedFolder*)((byte*)newvec + (long)(size + 1) * 80);
        *IncludedFolderEnd((std.IncludedFolderVectorAlloc*)c) = (IncludedFolder*)((byte*)newvec + (long)newcap * 80);
        return result;
    }

    internal unsafe static IncludedFolder* CopyConstructIncludedFolder(IncludedFolder* c, IncludedFolder* _Right)
    {
        Buffer.MemoryCopy(_Right, c, 80, 80);
        IncludedFolder* result = c;
        return result;
    }

    internal unsafe static void DestructIncludedFolder(IncludedFolder* c)
    {
    }

    internal unsafe static std.wstring** StringLast(std.StringVectorAlloc* c)
    {
        std.wstring** result = (std.wstring**)((byte*)StringVectorData(c) + 8);
        return result;
    }

    internal unsafe static std.wstring** StringEnd(std.StringVectorAlloc* c)
    {
        std.wstring** result = (std.wstring**)((byte*)StringVectorData(c) + 16);
        return result;
    }

    internal unsafe static std.wstring** StringLastConst(std.StringVectorAlloc* c)
    {
        std.wstring** result = (std.wstring**)((byte*)StringVectorDataConst(c) + 8);
        return result;
    }

    internal unsafe static std.wstring** StringEndConst(std.StringVectorAlloc* c)
    {
        std.wstring** result = (std.wstring**)((byte*)StringVectorDataConst(c) + 16);
        return result;
    }

    internal unsafe static std.StringVectorData* InitStringVectorData(std.StringVectorData* c)
    {
        NativeMemory.Clear(c, 24);
        std.StringVectorData* result = c;
        return result;
    }

    internal unsafe static ulong StringMaxSize(std.StringVector* c)
    {
        ulong result = Math.Min((ulong)long.MaxValue, StringAllocatorMaxSize(StringAllocatorConst((std.StringVectorAlloc*)c)));
        return result;
    }

    internal unsafe static void DestroyStrings(std.wstring* _First, std.wstring* _Last, std.StringAllocator* _Al)
    {
        for (; _First != _Last; _First = (std.wstring*)((byte*)_First + 32))
            DestroyString(_Al, UnfancyString(_First));
    }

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

    internal unsafe static std.wstring* EmplaceStringReallocate(std.StringVector* c, std.wstring* _Whereptr, std.wstring* _Val)
    {
        long off = ((long)_Whereptr - (long)*StringFirst((std.StringVectorAlloc*)c)) / 32;
        std.StringAllocator* al = StringAllocator((std.StringVectorAlloc*)c);
        ulong size = StringSize(c);
        if (size == StringMaxSize(c))
            ThrowVectorTooLong();
        ulong newcap = CalculateStringGrowth(c, size + 1);
        std.wstring* newvec = AllocateStrings(al, newcap);
        std.wstring* result = (std.wstring*)((byte*)newvec + off * 32);
        ConstructStringFromRvalue(al, UnfancyString(result), ForwardStringRvalue(_Val));
        UMoveStringsIfNoexcept(c, *StringFirst((std.StringVectorAlloc*)c), *StringLast((std.StringVectorAlloc*)c), newvec, default(std.true_type));
        OrphanStringIterators((std.StringVectorAlloc*)c);
        if (*StringFirst((std.StringVectorAlloc*)c) != null)
        {
            DestroyStringRange(c, *StringFirst((std.StringVectorAlloc*)c), *StringLast((std.StringVectorAlloc*)c));
            DeallocateStrings(al, *StringFirst((std.StringVectorAlloc*)c), StringCapacity(c));
        }
        *StringFirst((std.StringVectorAlloc*)c) = newvec;
        *StringLast((std.StringVectorAlloc*)c) = (std.wstring*)((byte*)newvec + (long)(size + 1) * 32);
        *StringEnd((std.StringVectorAlloc*)c) = (std.wstring*)((byte*)newvec + (long)newcap * 32);
        return result;
    }

    internal unsafe static std.wstring* MoveConstructString(std.wstring* c, std.wstring* _Right)
    {
        Buffer.MemoryCopy(_Right, c, 32, 32);
        NativeMemory.Clear(_Right, 32);
        std.wstring* result = c;
        return result;
    }

    internal unsafe static void DestructString(std.wstring* c)
    {
        if (*(char**)c != null)
            DeallocateBytes(*(char**)c, (*(ulong*)((byte*)c + 24) + 1) * 2);
        *(char**)c = null;
        *(ulong*)((byte*)c + 16) = 0;
        *(ulong*)((byte*)c + 24) = 0;
    }

    internal unsafe static std.wstring* ConstructStringFromChars(std.wstring* c, char* _Ptr, ulong _Count)
    {
        char* p = (char*)AllocateBytes((_Count + 1) * 2);
        Buffer.MemoryCopy(_Ptr, p, _Count * 2, _Count * 2);
        p[_Count] = '\0';
        *(char**)c = p;
        *(ulong*)((byte*)c + 8) = 0;
        *(ulong*)((byte*)c + 16) = _Count;
        *(ulong*)((byte*)c + 24) = _Count;
        std.wstring* result = c;
        return result;
    }

    internal unsafe static bool StringEqualTo(std.wstring* _Left, std.wstring* _Right)
    {
        bool result = TraitsEqual(*(char**)_Left, *(ulong*)((byte*)_Left + 16), *(char**)_Right, *(ulong*)((byte*)_Right + 16));
        return result;
    }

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

    internal unsafe static long StringDistanceRandom(std.wstring* _First, std.wstring* _Last, std.random_access_iterator_tag t)
    {
        long result = (long)_Last - (long)_First >> 5;
        return result;
    }

    internal unsafe static std.wstring* NextString(std.wstring* _First, long _Off)
    {
        Advance(&_First, _Off);
        std.wstring* result = _First;
        return result;
    }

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

    internal unsafe static void AssignStrings(std.StringVector* c, std.wstring* _First, std.wstring* _Last)
    {
        AssignStringRange(c, _First, _Last, default(std.forward_iterator_tag));
    }

    internal unsafe static ulong** ULongLast(std.ULongVectorAlloc* c)
    {
        ulong** result = (ulong**)((byte*)ULongVectorData(c) + 8);
        return result;
    }

    internal unsafe static ulong** ULongEnd(std.ULongVectorAlloc* c)
    {
        ulong** result = (ulong**)((byte*)ULongVectorData(c) + 16);
        return result;
    }

    internal unsafe static ulong** ULongLastConst(std.ULongVectorAlloc* c)
    {
        ulong** result = (ulong**)((byte*)ULongVectorDataConst(c) + 8);
        return result;
    }

    internal unsafe static ulong** ULongEndConst(std.ULongVectorAlloc* c)
    {
        ulong** result = (ulong**)((byte*)ULongVectorDataConst(c) + 16);
        return result;
    }

    internal unsafe static std.ULongVectorPair* InitULongPair(std.ULongVectorPair* c, std._Zero_then_variadic_args_t a)
    {
        NativeMemory.Clear(c, 24);
        std.ULongVectorPair* result = c;
        return result;
    }

    internal unsafe static ulong ULongMaxSize(std.ULongVector* c)
    {
        ulong result = Math.Min((ulong)long.MaxValue, ULongAllocatorMaxSize(ULongAllocatorConst((std.ULongVectorAlloc*)c)));
        return result;
    }

    internal unsafe static void DestroyULongs(ulong* _First, ulong* _Last, std.ULongAllocator* _Al)
    {
        DestroyULongsTrivial(_First, _Last, _Al, default(std.true_type));
    }

    internal unsafe static ulong* CopyMemmoveULongs(ulong* _First, ulong* _Last, ulong* _Dest)
    {
        long n = (long)_Last - (long)_First;
        Buffer.MemoryCopy(_First, _Dest, n, n);
        ulong* result = (ulong*)((byte*)_Dest + n);
        return result;
    }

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

    internal unsafe static ulong* EmplaceULongReallocate(std.ULongVector* c, ulong* _Whereptr, ulong* _Val)
    {
        long off = _Whereptr - *ULongFirst((std.ULongVectorAlloc*)c);
        std.ULongAllocator* al = ULongAllocator((std.ULongVectorAlloc*)c);
        ulong size = ULongSize(c);
        if (size == ULongMaxSize(c))
            ThrowVectorTooLong();
        ulong newcap = CalculateULongGrowth(c, size + 1);
        ulong* newvec = AllocateULongs(al, newcap);
        ulong* result = newvec + off;
        ConstructULong(al, UnfancyULong(result), ForwardULong(_Val));
        UMoveULongsIfNoexcept(c, *ULongFirst((std.ULongVectorAlloc*)c), *ULongLast((std.ULongVectorAlloc*)c), newvec, default(std.true_type));
        OrphanULongIterators((std.ULongVectorAlloc*)c);
        if (*ULongFirst((std.ULongVectorAlloc*)c) != null)
        {
            DestroyULongRange(c, *ULongFirst((std.ULongVectorAlloc*)c), *ULongLast((std.ULongVectorAlloc*)c));
            DeallocateULongs(al, *ULongFirst((std.ULongVectorAlloc*)c), ULongCapacity(c));
        }
        *ULongFirst((std.ULongVectorAlloc*)c) = newvec;
        *ULongLast((std.ULongVectorAlloc*)c) = newvec + size + 1;
        *ULongEnd((std.ULongVectorAlloc*)c) = newvec + newcap;
        return result;
    }

    internal unsafe static uint** UIntLast(std.UIntVectorAlloc* c)
    {
        uint** result = (uint**)((byte*)UIntVectorData(c) + 8);
        return result;
    }

    internal unsafe static uint** UIntLastConst(std.UIntVectorAlloc* c)
    {
        uint** result = (uint**)((byte*)UIntVectorDataConst(c) + 8);
        return result;
    }

    internal unsafe static uint** UIntEndConst(std.UIntVectorAlloc* c)
    {
        uint** result = (uint**)((byte*)UIntVectorDataConst(c) + 16);
        return result;
    }

    internal unsafe static std.UIntVectorPair* InitUIntPair(std.UIntVectorPair* c, std._Zero_then_variadic_args_t a)
    {
        NativeMemory.Clear(c, 24);
        std.UIntVectorPair* result = c;
        return result;
    }

    internal unsafe static ulong UIntMaxSize(std.UIntVector* c)
    {
        ulong result = Math.Min((ulong)long.MaxValue, UIntAllocatorMaxSize(UIntAllocatorConst((std.UIntVectorAlloc*)c)));
        return result;
    }

    internal unsafe static void DestroyUInts(uint* _First, uint* _Last, std.UIntAllocator* _Al)
    {
        DestroyUIntsTrivial(_First, _Last, _Al, default(std.true_type));
    }

    internal unsafe static uint* CopyMemmoveUInts(uint* _First, uint* _Last, uint* _Dest)
    {
        long n = (long)_Last - (long)_First;
        Buffer.MemoryCopy(_First, _Dest, n, n);
        uint* result = (uint*)((byte*)_Dest + n);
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

    internal unsafe static uint* EmplaceUIntReallocate(std.UIntVector* c, uint* _Whereptr, uint* _Val)
    {
        long off = _Whereptr - *UIntFirst((std.UIntVectorAlloc*)c);
        std.UIntAllocator* al = UIntAllocator((std.UIntVectorAlloc*)c);
        ulong size = UIntSize(c);
        if (size == UIntMaxSize(c))
            ThrowVectorTooLong();
        ulong newcap = CalculateUIntGrowth(c, size + 1);
        uint* newvec = AllocateUInts(al, newcap);
        uint* result = newvec + off;
        ConstructUInt(al, UnfancyUInt(result), ForwardUInt(_Val));
        UMoveUIntsIfNoexcept(c, *UIntFirst((std.UIntVectorAlloc*)c), *UIntLast((std.UIntVectorAlloc*)c), newvec, default(std.true_type));
        OrphanUIntIterators((std.UIntVectorAlloc*)c);
        if (*UIntFirst((std.UIntVectorAlloc*)c) != null)
        {
            DestroyUIntRange(c, *UIntFirst((std.UIntVectorAlloc*)c), *UIntLast((std.UIntVectorAlloc*)c));
            DeallocateUInts(al, *UIntFirst((std.UIntVectorAlloc*)c), UIntCapacity(c));
        }
        *UIntFirst((std.UIntVectorAlloc*)c) = newvec;
        *UIntLast((std.UIntVectorAlloc*)c) = newvec + size + 1;
        *UIntEndConst((std.UIntVectorAlloc*)c) = newvec + newcap;
        return result;
    }

    internal unsafe static void TidyUIntVector(std.UIntVector* c)
    {
        OrphanUIntIterators((std.UIntVectorAlloc*)c);
        if (*UIntFirst((std.UIntVectorAlloc*)c) != null)
        {
            DestroyUIntRange(c, *UIntFirst((std.UIntVectorAlloc*)c), *UIntLast((std.UIntVectorAlloc*)c));
            DeallocateUInts(UIntAllocator((std.UIntVectorAlloc*)c), *UIntFirst((std.UIntVectorAlloc*)c), UIntCapacity(c));
            *UIntFirst((std.UIntVectorAlloc*)c) = null;
            *UIntLast((std.UIntVectorAlloc*)c) = null;
            *UIntEndConst((std.UIntVectorAlloc*)c) = null;
        }
    }

    internal unsafe static FileInfoForRestore2** FileInfoLast(std.FileInfoVectorAlloc* c)
    {
        FileInfoForRestore2** result = (FileInfoForRestore2**)((byte*)FileInfoVectorData(c) + 8);
        return result;
    }

    internal unsafe static FileInfoForRestore2** FileInfoEnd(std.FileInfoVectorAlloc* c)
    {
        FileInfoForRestore2** result = (FileInfoForRestore2**)((byte*)FileInfoVectorData(c) + 16);
        return result;
    }

    internal unsafe static FileInfoForRestore2** FileInfoEndConst(std.FileInfoVectorAlloc* c)
    {
        FileInfoForRestore2** result = (FileInfoForRestore2**)((byte*)FileInfoVectorDataConst(c) + 16);
        return result;
    }

    internal unsafe static std.FileInfoVectorData* InitFileInfoVectorData(std.FileInfoVectorData* c)
    {
        NativeMemory.Clear(c, 24);
        std.FileInfoVectorData* result = c;
        return result;
    }

    internal unsafe static void DestroyFileInfos(FileInfoForRestore2* _First, FileInfoForRestore2* _Last, std.FileInfoAllocator* _Al)
    {
        for (; _First != _Last; _First = (FileInfoForRestore2*)((byte*)_First + 40))
            DestroyFileInfo(_Al, UnfancyFileInfo(_First));
    }

    internal unsafe static void DestructFileInfo(FileInfoForRestore2* c)
    {
    }
}
