/*
 * Low-level helpers that manage four growable arrays in unmanaged memory: FolderParams elements of
 * 64 bytes, ExcludedFolder of 72, IncludedFolder of 80 and wstring of 32. Each array is a block of
 * three pointers (first, last, end) inside a pair, and the pair's allocator view and data view
 * share one address. Capacity is end minus first divided by the element size. Growth targets 1.5
 * times the old capacity, byte counts saturate instead of wrapping, and teardown orphans
 * iterators, destroys live elements, frees the whole buffer and nulls the three pointers. Elements
 * are built in raw slots by copy or move construction and removed by destruct-only deletes, so the
 * buffer alone owns the memory.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Releases an ExcludedFolder array completely and leaves it as an empty array with null
    /// pointers, ready to be reused or tidied again.
    /// </summary>
    internal unsafe static void TidyExcludedFolderVector(std.ExcludedFolderVector* _This)
    {
        // Iterators are orphaned before any element is destroyed, so no iterator is left pointing
        // into storage that is about to be freed.
        OrphanExcludedFolderIterators((std.ExcludedFolderVectorAlloc*)_This);
        // A null first pointer means no buffer is held, either because none was ever bought or
        // because an earlier tidy already ran. In that case nothing is destroyed or freed, so
        // calling tidy twice is harmless.
        if (*(long*)ExcludedFolderFirst((std.ExcludedFolderVectorAlloc*)_This) != 0L)
        {
            // Only the live range [first, last) is destroyed. Slots between last and end were
            // never constructed and must not be destructed.
            DestroyExcludedFolderRange(_This, *ExcludedFolderFirst((std.ExcludedFolderVectorAlloc*)_This), *ExcludedFolderLast((std.ExcludedFolderVectorAlloc*)_This));
            // Capacity is computed from end minus first here, before the pointers are nulled
            // below. The freed size is capacity × 72 bytes, which matches what the allocation
            // requested. For example, a buffer spanning 720 bytes frees 10 elements.
            DeallocateExcludedFolders(ExcludedFolderAllocator((std.ExcludedFolderVectorAlloc*)_This), *ExcludedFolderFirst((std.ExcludedFolderVectorAlloc*)_This), ExcludedFolderCapacity(_This));
            *(long*)ExcludedFolderFirst((std.ExcludedFolderVectorAlloc*)_This) = 0L;
            *(long*)ExcludedFolderLast((std.ExcludedFolderVectorAlloc*)_This) = 0L;
            *(long*)ExcludedFolderEnd((std.ExcludedFolderVectorAlloc*)_This) = 0L;
        }
    }

    /// <summary>
    /// The result is marshalled as a one-byte boolean for native callers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ExcludedFolderHasUnusedCapacity(std.ExcludedFolderVector* _This)
    {
        bool result;
        // True when end differs from last, meaning at least one raw slot remains after the last
        // element. An array that never allocated has both pointers null and reports false.
        if (*(long*)ExcludedFolderEndConst((std.ExcludedFolderVectorAlloc*)_This) != *(long*)ExcludedFolderLastConst((std.ExcludedFolderVectorAlloc*)_This))
        {
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// The first pointer sits at the start of the data block, so casting the block's address yields
    /// the address of first itself.
    /// </summary>
    internal unsafe static IncludedFolder** IncludedFolderFirstConst(std.IncludedFolderVectorAlloc* _This)
    {
        IncludedFolder** result = (IncludedFolder**)IncludedFolderVectorDataConst(_This);
        return result;
    }

    /// <summary>
    /// Writable counterpart of IncludedFolderFirstConst. Tidy writes through the returned address
    /// to null the first pointer.
    /// </summary>
    internal unsafe static IncludedFolder** IncludedFolderFirst(std.IncludedFolderVectorAlloc* _This)
    {
        IncludedFolder** result = (IncludedFolder**)IncludedFolderVectorData(_This);
        return result;
    }

    /// <summary>
    /// The allocator view is the pair's own address; no offset is added.
    /// </summary>
    internal unsafe static std.IncludedFolderAllocator* IncludedFolderAllocator(std.IncludedFolderVectorAlloc* _This)
    {
        std.IncludedFolderAllocator* result = IncludedFolderPairAllocator((std.IncludedFolderVectorPair*)_This);
        return result;
    }

    /// <summary>
    /// Default construction: the zero-argument tag makes the pair initialise its allocator and then
    /// its pointer block.
    /// </summary>
    internal unsafe static std.IncludedFolderVectorAlloc* InitIncludedFolderVectorVal(std.IncludedFolderVectorAlloc* _This)
    {
        InitIncludedFolderPair((std.IncludedFolderVectorPair*)_This, default(std._Zero_then_variadic_args_t));
        return _This;
    }

    internal unsafe static void OrphanIncludedFolderRange(std.IncludedFolderVector* _This, IncludedFolder* _First, IncludedFolder* _Last)
    {
    }

    /// <summary>
    /// Same teardown as TidyExcludedFolderVector, but with 80-byte IncludedFolder elements.
    /// </summary>
    internal unsafe static void TidyIncludedFolderVector(std.IncludedFolderVector* _This)
    {
        // Iterators are orphaned first, before any slot they could refer to is destroyed.
        OrphanIncludedFolderIterators((std.IncludedFolderVectorAlloc*)_This);
        // Skips all work when no buffer is held, which keeps a repeated tidy from freeing twice.
        if (*(long*)IncludedFolderFirst((std.IncludedFolderVectorAlloc*)_This) != 0L)
        {
            // Destructs only [first, last). Raw slots past last are left untouched.
            DestroyIncludedFolderRange(_This, *IncludedFolderFirst((std.IncludedFolderVectorAlloc*)_This), *IncludedFolderLast((std.IncludedFolderVectorAlloc*)_This));
            // Frees capacity × 80 bytes. The capacity is read before the three pointers are
            // cleared below.
            DeallocateIncludedFolders(IncludedFolderAllocator((std.IncludedFolderVectorAlloc*)_This), *IncludedFolderFirst((std.IncludedFolderVectorAlloc*)_This), IncludedFolderCapacity(_This));
            *(long*)IncludedFolderFirst((std.IncludedFolderVectorAlloc*)_This) = 0L;
            *(long*)IncludedFolderLast((std.IncludedFolderVectorAlloc*)_This) = 0L;
            *(long*)IncludedFolderEnd((std.IncludedFolderVectorAlloc*)_This) = 0L;
        }
    }

    /// <summary>
    /// Marshalled as a one-byte boolean.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IncludedFolderHasUnusedCapacity(std.IncludedFolderVector* _This)
    {
        bool result;
        // True when end is past last. Equal pointers, including both null, mean there is no spare
        // slot.
        if (*(long*)IncludedFolderEndConst((std.IncludedFolderVectorAlloc*)_This) != *(long*)IncludedFolderLastConst((std.IncludedFolderVectorAlloc*)_This))
        {
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Reuses the const-iterator arithmetic on the same storage, so the stored pointer moves by
    /// _Off × 32 bytes. The same iterator is returned so calls can be chained.
    /// </summary>
    internal unsafe static std.StringIterator* AdvanceStringIterator(std.StringIterator* _This, long _Off)
    {
        AdvanceStringConstIterator((std.StringConstIterator*)_This, _Off);
        std.StringIterator* result = _This;
        return result;
    }

    /// <summary>
    /// Initialises through the const-iterator form: it stores the element pointer and registers the
    /// iterator with the container passed in _Pvector.
    /// </summary>
    internal unsafe static std.StringIterator* InitStringIterator(std.StringIterator* _This, std.wstring* _Parg, std._Container_base0* _Pvector)
    {
        InitStringConstIterator((std.StringConstIterator*)_This, _Parg, _Pvector);
        return _This;
    }

    /// <summary>
    /// Copy-initialising the string allocator reads nothing from _Al; the allocator carries no
    /// state in this code.
    /// </summary>
    internal unsafe static std.StringAllocator* InitStringAllocator(std.StringAllocator* _This, std.StringAllocator* _Al)
    {
        std.StringAllocator* result = _This;
        return result;
    }

    /// <summary>
    /// Returns the address of the first pointer, which is the leading field of the string array's
    /// data block.
    /// </summary>
    internal unsafe static std.wstring** StringFirstConst(std.StringVectorAlloc* _This)
    {
        std.wstring** result = (std.wstring**)StringVectorDataConst(_This);
        return result;
    }

    /// <summary>
    /// Writable form, used by the tidy, buy and assign routines to replace the first pointer.
    /// </summary>
    internal unsafe static std.wstring** StringFirst(std.StringVectorAlloc* _This)
    {
        std.wstring** result = (std.wstring**)StringVectorData(_This);
        return result;
    }

    /// <summary>
    /// Reaches the pointer block through the pair's second member, which is at the pair's own
    /// address.
    /// </summary>
    internal unsafe static std.StringVectorData* StringVectorData(std.StringVectorAlloc* _This)
    {
        std.StringVectorData* result = StringPairSecond((std.StringVectorPair*)_This);
        return result;
    }

    /// <summary>
    /// The allocator and the pair share one address, so the const and writable accessors return the
    /// same pointer.
    /// </summary>
    internal unsafe static std.StringAllocator* StringAllocatorConst(std.StringVectorAlloc* _This)
    {
        std.StringAllocator* result = StringPairAllocatorConst((std.StringVectorPair*)_This);
        return result;
    }

    internal unsafe static std.StringAllocator* StringAllocator(std.StringVectorAlloc* _This)
    {
        std.StringAllocator* result = StringPairAllocator((std.StringVectorPair*)_This);
        return result;
    }

    /// <summary>
    /// Copy-assigning an array's allocator goes through the false_type propagation overload, which
    /// does nothing. The array therefore keeps its own allocator.
    /// </summary>
    internal unsafe static void CopyStringVectorAllocator(std.StringVectorAlloc* _This, std.StringAllocator* _Al)
    {
        PropagateStringAllocatorOnCopy(StringAllocator(_This), _Al);
    }

    /// <summary>
    /// Default construction of the string array: the zero-argument tag initialises the allocator
    /// and then the pointer block.
    /// </summary>
    internal unsafe static std.StringVectorAlloc* InitStringVectorVal(std.StringVectorAlloc* _This)
    {
        InitStringPair((std.StringVectorPair*)_This, default(std._Zero_then_variadic_args_t));
        return _This;
    }

    internal unsafe static void OrphanStringRange(std.StringVector* _This, std.wstring* _First, std.wstring* _Last)
    {
    }

    /// <summary>
    /// Full release of a string array. Element destructors run before the buffer is freed, and all
    /// three pointers end up null.
    /// </summary>
    internal unsafe static void TidyStringVector(std.StringVector* _This)
    {
        // Orphans iterators first, while the buffer they refer to still exists.
        OrphanStringIterators((std.StringVectorAlloc*)_This);
        // No buffer held means no elements and no memory, so the whole release is skipped.
        if (*(long*)StringFirst((std.StringVectorAlloc*)_This) != 0L)
        {
            // Destroys strings in [first, last) only; slots up to end were never constructed.
            DestroyStringRange(_This, *StringFirst((std.StringVectorAlloc*)_This), *StringLast((std.StringVectorAlloc*)_This));
            // StringCapacity is evaluated here from the still-valid end and first pointers. The
            // freed size is that count × 32 bytes.
            DeallocateStrings(StringAllocator((std.StringVectorAlloc*)_This), *StringFirst((std.StringVectorAlloc*)_This), StringCapacity(_This));
            *(long*)StringFirst((std.StringVectorAlloc*)_This) = 0L;
            *(long*)StringLast((std.StringVectorAlloc*)_This) = 0L;
            *(long*)StringEnd((std.StringVectorAlloc*)_This) = 0L;
        }
    }

    /// <summary>
    /// Nulls all three pointers before anything else. If the size check or the allocation does not
    /// return, the array stays empty instead of keeping pointers to storage its caller has already
    /// released. AssignStringRange depends on this, because it frees the old buffer before calling
    /// this method.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool BuyStringCapacity(std.StringVector* _This, ulong _Newcapacity)
    {
        *(long*)StringFirst((std.StringVectorAlloc*)_This) = 0L;
        *(long*)StringLast((std.StringVectorAlloc*)_This) = 0L;
        *(long*)StringEnd((std.StringVectorAlloc*)_This) = 0L;
        bool result;
        // A request for zero elements allocates nothing and returns false, leaving the array empty
        // with null pointers.
        if (_Newcapacity == 0uL)
        {
            result = false;
        }
        else
        {
            // Checked before allocating, so a count above the maximum never reaches
            // AllocateStrings.
            if (_Newcapacity > StringMaxSize(_This))
            {
                ThrowVectorTooLong();
            }
            *StringFirst((std.StringVectorAlloc*)_This) = AllocateStrings(StringAllocator((std.StringVectorAlloc*)_This), _Newcapacity);
            *(long*)StringLast((std.StringVectorAlloc*)_This) = *(long*)StringFirst((std.StringVectorAlloc*)_This);
            *(long*)StringEnd((std.StringVectorAlloc*)_This) = *(long*)StringFirst((std.StringVectorAlloc*)_This) + (long)_Newcapacity * 32L;
            // On success, last equals first (size 0) and end lies newcapacity × 32 bytes past
            // first. For example, newcapacity 4 puts end at first + 128.
            result = true;
        }
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool StringHasUnusedCapacity(std.StringVector* _This)
    {
        bool result;
        // True exactly when end and last differ, meaning spare constructed-free slots exist.
        if (*(long*)StringEndConst((std.StringVectorAlloc*)_This) != *(long*)StringLastConst((std.StringVectorAlloc*)_This))
        {
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// The pointer block is at the pair's own address; the allocator adds no offset in front of it.
    /// </summary>
    internal unsafe static std.FolderParamsVectorData* FolderParamsPairSecond(std.FolderParamsVectorPair* _This)
    {
        std.FolderParamsVectorData* result = (std.FolderParamsVectorData*)_This;
        return result;
    }

    /// <summary>
    /// Returns the same address as FolderParamsPairSecond, viewed as the allocator.
    /// </summary>
    internal unsafe static std.FolderParamsAllocator* FolderParamsPairAllocator(std.FolderParamsVectorPair* _This)
    {
        std.FolderParamsAllocator* result = (std.FolderParamsAllocator*)_This;
        return result;
    }

    /// <summary>
    /// Moves a FolderParams iterator by whole elements: the stored pointer changes by _Off × 64
    /// bytes. For example, _Off = -2 moves it back 128 bytes. The offset check runs first, before
    /// the pointer changes.
    /// </summary>
    internal unsafe static std.FolderParamsConstIterator* AdvanceFolderParamsConstIterator(std.FolderParamsConstIterator* _This, long _Off)
    {
        VerifyFolderParamsOffset(_This, _Off);
        *(long*)_This = *(long*)_This + _Off * 64L;
        std.FolderParamsConstIterator* result = _This;
        return result;
    }

    /// <summary>
    /// Stores the raw element pointer in the iterator's first word, then adopts the iterator into
    /// the container given by _Pvector.
    /// </summary>
    internal unsafe static std.FolderParamsConstIterator* InitFolderParamsConstIterator(std.FolderParamsConstIterator* _This, FolderParams* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)_This = (long)_Parg;
        Adopt((std._Iterator_base0*)_This, _Pvector);
        return _This;
    }

    /// <summary>
    /// Read-only access to the FolderParams pointer block through the pair's second member.
    /// </summary>
    internal unsafe static std.FolderParamsVectorData* FolderParamsVectorDataConst(std.FolderParamsVectorAlloc* _This)
    {
        std.FolderParamsVectorData* result = FolderParamsPairSecondConst((std.FolderParamsVectorPair*)_This);
        return result;
    }

    /// <summary>
    /// Views the pointer block as a container base and orphans every iterator registered with it.
    /// </summary>
    internal unsafe static void OrphanFolderParamsIterators(std.FolderParamsVectorAlloc* _This)
    {
        OrphanAll((std._Container_base0*)FolderParamsVectorData(_This));
    }

    /// <summary>
    /// Destroys each FolderParams in [_First, _Last) using the array's allocator. The memory itself
    /// is not freed here.
    /// </summary>
    internal unsafe static void DestroyFolderParamsRange(std.FolderParamsVector* _This, FolderParams* _First, FolderParams* _Last)
    {
        DestroyFolderParams(_First, _Last, FolderParamsAllocator((std.FolderParamsVectorAlloc*)_This));
    }

    /// <summary>
    /// Capacity in elements: the byte span from first to end shifted right by 6, which is division
    /// by 64. For example, a 640-byte span gives 10.
    /// </summary>
    internal unsafe static ulong FolderParamsCapacity(std.FolderParamsVector* _This)
    {
        ulong result = (ulong)(*(long*)FolderParamsEndConst((std.FolderParamsVectorAlloc*)_This) - *(long*)FolderParamsFirstConst((std.FolderParamsVectorAlloc*)_This) >> 6);
        return result;
    }

    /// <summary>
    /// Frees _Count × 64 bytes, the same byte count AllocateFolderParams requested for that count.
    /// </summary>
    internal unsafe static void DeallocateFolderParams(std.FolderParamsAllocator* _This, FolderParams* _Ptr, ulong _Count)
    {
        DeallocateBytes(_Ptr, _Count * 64uL);
    }

    /// <summary>
    /// The ExcludedFolder allocator view shares the pair's address.
    /// </summary>
    internal unsafe static std.ExcludedFolderAllocator* ExcludedFolderPairAllocator(std.ExcludedFolderVectorPair* _This)
    {
        std.ExcludedFolderAllocator* result = (std.ExcludedFolderAllocator*)_This;
        return result;
    }

    /// <summary>
    /// Const access to the ExcludedFolder pointer block.
    /// </summary>
    internal unsafe static std.ExcludedFolderVectorData* ExcludedFolderVectorDataConst(std.ExcludedFolderVectorAlloc* _This)
    {
        std.ExcludedFolderVectorData* result = ExcludedFolderPairSecondConst((std.ExcludedFolderVectorPair*)_This);
        return result;
    }

    /// <summary>
    /// Writable access to the ExcludedFolder pointer block; the tidy routine's orphan step uses it.
    /// </summary>
    internal unsafe static std.ExcludedFolderVectorData* ExcludedFolderVectorData(std.ExcludedFolderVectorAlloc* _This)
    {
        std.ExcludedFolderVectorData* result = ExcludedFolderPairSecond((std.ExcludedFolderVectorPair*)_This);
        return result;
    }

    /// <summary>
    /// Orphans every iterator recorded on the ExcludedFolder array's container base.
    /// </summary>
    internal unsafe static void OrphanExcludedFolderIterators(std.ExcludedFolderVectorAlloc* _This)
    {
        OrphanAll((std._Container_base0*)ExcludedFolderVectorData(_This));
    }

    /// <summary>
    /// Destructs ExcludedFolder objects in [_First, _Last) without releasing their storage.
    /// </summary>
    internal unsafe static void DestroyExcludedFolderRange(std.ExcludedFolderVector* _This, ExcludedFolder* _First, ExcludedFolder* _Last)
    {
        DestroyExcludedFolders(_First, _Last, ExcludedFolderAllocator((std.ExcludedFolderVectorAlloc*)_This));
    }

    internal unsafe static ulong ExcludedFolderCapacity(std.ExcludedFolderVector* _This)
    {
        // 72 is not a power of two, so the byte span is divided rather than shifted. For example,
        // 360 bytes gives 5 elements.
        ulong result = (ulong)((*(long*)ExcludedFolderEndConst((std.ExcludedFolderVectorAlloc*)_This) - *(long*)ExcludedFolderFirstConst((std.ExcludedFolderVectorAlloc*)_This)) / 72L);
        return result;
    }

    internal unsafe static void DeallocateExcludedFolders(std.ExcludedFolderAllocator* _This, ExcludedFolder* _Ptr, ulong _Count)
    {
        // Frees _Count × 72 bytes, matching the allocation size for that count.
        DeallocateBytes(_Ptr, _Count * 72uL);
    }

    /// <summary>
    /// Allocator view at the pair's address.
    /// </summary>
    internal unsafe static std.IncludedFolderAllocator* IncludedFolderPairAllocator(std.IncludedFolderVectorPair* _This)
    {
        std.IncludedFolderAllocator* result = (std.IncludedFolderAllocator*)_This;
        return result;
    }

    /// <summary>
    /// Const access to the IncludedFolder pointer block via the pair.
    /// </summary>
    internal unsafe static std.IncludedFolderVectorData* IncludedFolderVectorDataConst(std.IncludedFolderVectorAlloc* _This)
    {
        std.IncludedFolderVectorData* result = IncludedFolderPairSecondConst((std.IncludedFolderVectorPair*)_This);
        return result;
    }

    internal unsafe static std.IncludedFolderVectorData* IncludedFolderVectorData(std.IncludedFolderVectorAlloc* _This)
    {
        std.IncludedFolderVectorData* result = IncludedFolderPairSecond((std.IncludedFolderVectorPair*)_This);
        return result;
    }

    /// <summary>
    /// Orphans every IncludedFolder iterator before the array's contents change.
    /// </summary>
    internal unsafe static void OrphanIncludedFolderIterators(std.IncludedFolderVectorAlloc* _This)
    {
        OrphanAll((std._Container_base0*)IncludedFolderVectorData(_This));
    }

    /// <summary>
    /// Destructs the IncludedFolder range in place; freeing is left to DeallocateIncludedFolders.
    /// </summary>
    internal unsafe static void DestroyIncludedFolderRange(std.IncludedFolderVector* _This, IncludedFolder* _First, IncludedFolder* _Last)
    {
        DestroyIncludedFolders(_First, _Last, IncludedFolderAllocator((std.IncludedFolderVectorAlloc*)_This));
    }

    internal unsafe static ulong IncludedFolderCapacity(std.IncludedFolderVector* _This)
    {
        // The byte span divided by 80. For example, 800 bytes gives 10 elements.
        ulong result = (ulong)((*(long*)IncludedFolderEndConst((std.IncludedFolderVectorAlloc*)_This) - *(long*)IncludedFolderFirstConst((std.IncludedFolderVectorAlloc*)_This)) / 80L);
        return result;
    }

    internal unsafe static void DeallocateIncludedFolders(std.IncludedFolderAllocator* _This, IncludedFolder* _Ptr, ulong _Count)
    {
        // Frees _Count × 80 bytes.
        DeallocateBytes(_Ptr, _Count * 80uL);
    }

    /// <summary>
    /// The string pointer block lives at the pair's own address.
    /// </summary>
    internal unsafe static std.StringVectorData* StringPairSecond(std.StringVectorPair* _This)
    {
        std.StringVectorData* result = (std.StringVectorData*)_This;
        return result;
    }

    internal unsafe static std.StringAllocator* StringPairAllocatorConst(std.StringVectorPair* _This)
    {
        std.StringAllocator* result = (std.StringAllocator*)_This;
        return result;
    }

    internal unsafe static std.StringAllocator* StringPairAllocator(std.StringVectorPair* _This)
    {
        std.StringAllocator* result = (std.StringAllocator*)_This;
        return result;
    }

    /// <summary>
    /// Moves a string iterator by _Off × 32 bytes after the offset check. For example, _Off = 3
    /// moves it 96 bytes forward.
    /// </summary>
    internal unsafe static std.StringConstIterator* AdvanceStringConstIterator(std.StringConstIterator* _This, long _Off)
    {
        VerifyStringOffset(_This, _Off);
        *(long*)_This = *(long*)_This + _Off * 32L;
        std.StringConstIterator* result = _This;
        return result;
    }

    /// <summary>
    /// Records the raw wstring pointer in the iterator, then registers the iterator with the
    /// container.
    /// </summary>
    internal unsafe static std.StringConstIterator* InitStringConstIterator(std.StringConstIterator* _This, std.wstring* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)_This = (long)_Parg;
        Adopt((std._Iterator_base0*)_This, _Pvector);
        return _This;
    }

    internal unsafe static std.StringVectorData* StringVectorDataConst(std.StringVectorAlloc* _This)
    {
        std.StringVectorData* result = StringPairSecondConst((std.StringVectorPair*)_This);
        return result;
    }

    /// <summary>
    /// Views the string pointer block as a container base and orphans all of its iterators.
    /// </summary>
    internal unsafe static void OrphanStringIterators(std.StringVectorAlloc* _This)
    {
        OrphanAll((std._Container_base0*)StringVectorData(_This));
    }

    /// <summary>
    /// Destructs strings in [_First, _Last) through the array's allocator; the buffer stays
    /// allocated.
    /// </summary>
    internal unsafe static void DestroyStringRange(std.StringVector* _This, std.wstring* _First, std.wstring* _Last)
    {
        DestroyStrings(_First, _Last, StringAllocator((std.StringVectorAlloc*)_This));
    }

    internal unsafe static ulong StringCapacity(std.StringVector* _This)
    {
        // Shifting right by 5 divides by 32, the byte size of one wstring. For example, 256 bytes
        // gives 8.
        ulong result = (ulong)(*(long*)StringEndConst((std.StringVectorAlloc*)_This) - *(long*)StringFirstConst((std.StringVectorAlloc*)_This) >> 5);
        return result;
    }

    internal unsafe static std.wstring* AllocateStrings(std.StringAllocator* _This, ulong _Count)
    {
        // The byte count goes through StringBytes. An oversized count becomes ulong.MaxValue
        // instead of a wrapped, too-small request.
        std.wstring* result = (std.wstring*)AllocateBytes(StringBytes(_Count));
        return result;
    }

    internal unsafe static void DeallocateStrings(std.StringAllocator* _This, std.wstring* _Ptr, ulong _Count)
    {
        // Releases _Count × 32 bytes, mirroring AllocateStrings.
        DeallocateBytes(_Ptr, _Count * 32uL);
    }

    internal unsafe static void OnFolderDialogIUnknown(WTL.CFolderDialogImpl* _This, IUnknown* pUnknown)
    {
    }

    /// <summary>
    /// Returns 1 for every path without reading lpstrFolderPath.
    /// </summary>
    internal unsafe static int OnFolderDialogValidateFailed(WTL.CFolderDialogImpl* _This, char* lpstrFolderPath)
    {
        int result = 1;
        return result;
    }

    internal unsafe static void OnFolderDialogSelChanged(WTL.CFolderDialogImpl* _This, _ITEMIDLIST* pItemIDList)
    {
    }

    internal unsafe static void OnFolderDialogInitialized(WTL.CFolderDialogImpl* _This)
    {
    }

    internal unsafe static std.FolderParamsVectorData* FolderParamsPairSecondConst(std.FolderParamsVectorPair* _This)
    {
        std.FolderParamsVectorData* result = (std.FolderParamsVectorData*)_This;
        return result;
    }

    internal unsafe static void VerifyFolderParamsOffset(std.FolderParamsConstIterator* _This, long _Off)
    {
    }

    internal unsafe static std.ExcludedFolderVectorData* ExcludedFolderPairSecondConst(std.ExcludedFolderVectorPair* _This)
    {
        std.ExcludedFolderVectorData* result = (std.ExcludedFolderVectorData*)_This;
        return result;
    }

    internal unsafe static std.ExcludedFolderVectorData* ExcludedFolderPairSecond(std.ExcludedFolderVectorPair* _This)
    {
        std.ExcludedFolderVectorData* result = (std.ExcludedFolderVectorData*)_This;
        return result;
    }

    internal unsafe static std.IncludedFolderVectorData* IncludedFolderPairSecondConst(std.IncludedFolderVectorPair* _This)
    {
        std.IncludedFolderVectorData* result = (std.IncludedFolderVectorData*)_This;
        return result;
    }

    internal unsafe static std.IncludedFolderVectorData* IncludedFolderPairSecond(std.IncludedFolderVectorPair* _This)
    {
        std.IncludedFolderVectorData* result = (std.IncludedFolderVectorData*)_This;
        return result;
    }

    internal unsafe static std.StringVectorData* StringPairSecondConst(std.StringVectorPair* _This)
    {
        std.StringVectorData* result = (std.StringVectorData*)_This;
        return result;
    }

    internal unsafe static void VerifyStringOffset(std.StringConstIterator* _This, long _Off)
    {
    }

    /// <summary>
    /// 576460752303423487 equals ulong.MaxValue / 32 rounded down. It is the largest string count
    /// whose byte size, count × 32, still fits in a ulong.
    /// </summary>
    internal unsafe static ulong StringAllocatorMaxSize(std.StringAllocator* _Allocator)
    {
        ulong result = 576460752303423487uL;
        return result;
    }

    /// <summary>
    /// Marshalled as one byte. Equality is decided entirely by StringEqualTo.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool StringEqual(std.wstring* _Left, std.wstring* _Right)
    {
        bool result = StringEqualTo(_Left, _Right);
        return result;
    }

    internal unsafe static std.FolderParamsVectorData* AddressOfFolderParamsVectorData(std.FolderParamsVectorData* _Val)
    {
        std.FolderParamsVectorData* result = _Val;
        return result;
    }

    internal unsafe static FolderParams* UnfancyFolderParams(FolderParams* _Ptr)
    {
        FolderParams* result = _Ptr;
        return result;
    }

    /// <summary>
    /// Passing flags 0 to DeleteFolderParams runs the destructor only. The slot's memory still
    /// belongs to the array buffer.
    /// </summary>
    internal unsafe static void DestroyFolderParams(std.FolderParamsAllocator* _Allocator, FolderParams* _Ptr)
    {
        DeleteFolderParams(_Ptr, 0u);
    }

    internal unsafe static FolderParams* ForwardConstFolderParams(FolderParams* _Arg)
    {
        FolderParams* result = _Arg;
        return result;
    }

    internal unsafe static void ConstructFolderParamsCopy(std.FolderParamsAllocator* _Allocator, FolderParams* _Ptr, FolderParams* _Val)
    {
        // Copy-constructs *_Val into storage obtained from @new with the element size and the
        // target slot _Ptr. The forward call passes _Val through unchanged.
        CopyConstructFolderParams((FolderParams*)@new(64uL, _Ptr), ForwardConstFolderParams(_Val));
    }

    internal unsafe static ExcludedFolder* ForwardConstExcludedFolder(ExcludedFolder* _Arg)
    {
        ExcludedFolder* result = _Arg;
        return result;
    }

    internal unsafe static ExcludedFolder* UnfancyExcludedFolder(ExcludedFolder* _Ptr)
    {
        ExcludedFolder* result = _Ptr;
        return result;
    }

    internal unsafe static void ConstructExcludedFolderCopy(std.ExcludedFolderAllocator* _Allocator, ExcludedFolder* _Ptr, ExcludedFolder* _Val)
    {
        // Copy-constructs an ExcludedFolder of 72 bytes into the slot addressed by _Ptr.
        CopyConstructExcludedFolder((ExcludedFolder*)@new(72uL, _Ptr), ForwardConstExcludedFolder(_Val));
    }

    internal unsafe static IncludedFolder* ForwardConstIncludedFolder(IncludedFolder* _Arg)
    {
        IncludedFolder* result = _Arg;
        return result;
    }

    internal unsafe static IncludedFolder* UnfancyIncludedFolder(IncludedFolder* _Ptr)
    {
        IncludedFolder* result = _Ptr;
        return result;
    }

    internal unsafe static void ConstructIncludedFolderCopy(std.IncludedFolderAllocator* _Allocator, IncludedFolder* _Ptr, IncludedFolder* _Val)
    {
        // Copy-constructs an IncludedFolder of 80 bytes into the slot addressed by _Ptr.
        CopyConstructIncludedFolder((IncludedFolder*)@new(80uL, _Ptr), ForwardConstIncludedFolder(_Val));
    }

    internal unsafe static std.StringVectorData* AddressOfStringVectorData(std.StringVectorData* _Val)
    {
        std.StringVectorData* result = _Val;
        return result;
    }

    internal unsafe static std.wstring* UnfancyString(std.wstring* _Ptr)
    {
        std.wstring* result = _Ptr;
        return result;
    }

    internal unsafe static void DestroyString(std.StringAllocator* _Allocator, std.wstring* _Ptr)
    {
        // Destruct-only delete with flags 0; freeing the slot is left to the array.
        DeleteString(_Ptr, 0u);
    }

    internal unsafe static std.StringVector* AddressOfConstStringVector(std.StringVector* _Val)
    {
        std.StringVector* result = _Val;
        return result;
    }

    internal unsafe static std.wstring* ForwardStringRvalue(std.wstring* _Arg)
    {
        std.wstring* result = _Arg;
        return result;
    }

    internal unsafe static void ConstructStringFromRvalue(std.StringAllocator* _Allocator, std.wstring* _Ptr, std.wstring* _Val)
    {
        // Move-constructs a 32-byte wstring into the slot from _Val. _Val is handed over unchanged
        // by ForwardStringRvalue.
        MoveConstructString((std.wstring*)@new(32uL, _Ptr), ForwardStringRvalue(_Val));
    }

    internal unsafe static std.StringVectorAlloc* InitStringVectorVal(std.StringVectorAlloc* _This, std.StringAllocator* _Al)
    {
        // The one-argument tag path: the given allocator is forwarded but not stored. Only the
        // pointer block is initialised.
        InitStringPair((std.StringVectorPair*)_This, default(std._One_then_variadic_args_t), ForwardStringAllocator(_Al));
        return _This;
    }

    internal unsafe static std.wstring* UCopyStrings(std.StringVector* _This, std.wstring* _First, std.wstring* _Last, std.wstring* _Dest)
    {
        // Copy-constructs [_First, _Last) into raw slots starting at _Dest. AssignStringRange uses
        // the returned pointer as the array's new last.
        std.wstring* result = UninitializedCopyStrings(_First, _Last, _Dest, StringAllocator((std.StringVectorAlloc*)_This));
        return result;
    }

    /// <summary>
    /// Initialises the allocator view and then the pointer block, both at the pair's address.
    /// </summary>
    internal unsafe static std.FolderParamsVectorPair* InitFolderParamsPair(std.FolderParamsVectorPair* _This, std._Zero_then_variadic_args_t _Tag)
    {
        InitFolderParamsAllocator((std.FolderParamsAllocator*)_This);
        InitFolderParamsVectorData((std.FolderParamsVectorData*)_This);
        return _This;
    }

    internal unsafe static std.ExcludedFolderVectorPair* InitExcludedFolderPair(std.ExcludedFolderVectorPair* _This, std._Zero_then_variadic_args_t _Tag)
    {
        InitExcludedFolderAllocator((std.ExcludedFolderAllocator*)_This);
        InitExcludedFolderVectorData((std.ExcludedFolderVectorData*)_This);
        return _This;
    }

    internal unsafe static std.IncludedFolderVectorPair* InitIncludedFolderPair(std.IncludedFolderVectorPair* _This, std._Zero_then_variadic_args_t _Tag)
    {
        InitIncludedFolderAllocator((std.IncludedFolderAllocator*)_This);
        InitIncludedFolderVectorData((std.IncludedFolderVectorData*)_This);
        return _This;
    }

    /// <summary>
    /// Dispatches to the false_type overload, which leaves _Left unchanged.
    /// </summary>
    internal unsafe static void PropagateStringAllocatorOnCopy(std.StringAllocator* _Left, std.StringAllocator* _Right)
    {
        PropagateStringAllocatorOnCopy(_Left, _Right, default(std.false_type));
    }

    internal unsafe static std.StringVectorPair* InitStringPair(std.StringVectorPair* _This, std._Zero_then_variadic_args_t _Tag)
    {
        InitStringAllocator((std.StringAllocator*)_This);
        InitStringVectorData((std.StringVectorData*)_This);
        return _This;
    }

    /// <summary>
    /// Byte size for _Count strings. Counts above the maximum saturate to ulong.MaxValue so the
    /// allocator receives a size it cannot satisfy rather than a wrapped one.
    /// </summary>
    internal static ulong StringBytes(ulong _Count)
    {
        ulong result;
        result = _Count * 32uL;
        // Without this check the product would wrap: 2^59 × 32 = 2^64, which wraps to 0. That
        // count is one past the maximum, so it returns ulong.MaxValue instead.
        if (576460752303423487uL < _Count)
        {
            result = ulong.MaxValue;
        }
        return result;
    }

    internal unsafe static void* DeleteFolderParams(FolderParams* _This, uint _Flags)
    {
        // Runs the FolderParams destructor first in every case.
        DestructFolderParams(_This);
        // Bit 0 of _Flags selects whether the 64-byte storage is also released. Callers in this
        // code pass 0, so elements inside an array are only destructed.
        if ((_Flags & 1u) != 0u)
        {
            delete(_This, 64uL);
        }
        void* result = _This;
        return result;
    }

    internal unsafe static void* DeleteString(std.wstring* _This, uint _Flags)
    {
        DestructString(_This);
        if ((_Flags & 1u) != 0u)
        {
            delete(_This, 32uL);
        }
        void* result = _This;
        return result;
    }

    /// <summary>
    /// Chooses a new capacity for at least _Newsize elements. It prefers 1.5 × the old capacity
    /// when that fits and is large enough.
    /// </summary>
    internal unsafe static ulong CalculateFolderParamsGrowth(std.FolderParamsVector* _This, ulong _Newsize)
    {
        ulong result;
        ulong _Oldcapacity = FolderParamsCapacity(_This);
        // The guard is written as old > max − old/2 so that old + old/2 is never computed when it
        // would exceed the maximum. Near the limit, exactly _Newsize is returned.
        if (_Oldcapacity > FolderParamsMaxSize(_This) - _Oldcapacity / 2uL)
        {
            result = _Newsize;
        }
        else
        {
            // For example, old capacity 10 gives 15. A request for 12 receives 15; a request for
            // 20 receives 20.
            ulong _Grown = _Oldcapacity + _Oldcapacity / 2uL;
            if (_Grown < _Newsize)
            {
                result = _Newsize;
            }
            else
            {
                result = _Grown;
            }
        }
        return result;
    }

    internal unsafe static FolderParams* UMoveFolderParams(std.FolderParamsVector* _This, FolderParams* _First, FolderParams* _Last, FolderParams* _Dest)
    {
        // Moves [_First, _Last) into raw storage at _Dest using the array's allocator.
        FolderParams* result = UninitializedMoveFolderParams(_First, _Last, _Dest, FolderParamsAllocator((std.FolderParamsVectorAlloc*)_This));
        return result;
    }

    internal unsafe static FolderParams* AllocateFolderParams(std.FolderParamsAllocator* _This, ulong _Count)
    {
        // Allocates through FolderParamsBytes, so an oversized count saturates to ulong.MaxValue
        // bytes.
        FolderParams* result = (FolderParams*)AllocateBytes(FolderParamsBytes(_Count));
        return result;
    }

    internal unsafe static std.FolderParamsAllocator* InitFolderParamsAllocator(std.FolderParamsAllocator* _This)
    {
        return _This;
    }

    /// <summary>
    /// Same 1.5× growth rule as the other arrays, bounded by the ExcludedFolder maximum. For
    /// example, old capacity 4 and request 5 give 6.
    /// </summary>
    internal unsafe static ulong CalculateExcludedFolderGrowth(std.ExcludedFolderVector* _This, ulong _Newsize)
    {
        ulong result;
        ulong _Oldcapacity = ExcludedFolderCapacity(_This);
        // Falls back to exactly _Newsize when growing by half would pass the maximum.
        if (_Oldcapacity > ExcludedFolderMaxSize(_This) - _Oldcapacity / 2uL)
        {
            result = _Newsize;
        }
        else
        {
            ulong _Grown = _Oldcapacity + _Oldcapacity / 2uL;
            if (_Grown < _Newsize)
            {
                result = _Newsize;
            }
            else
            {
                result = _Grown;
            }
        }
        return result;
    }

    /// <summary>
    /// Moves ExcludedFolder elements into uninitialised slots at _Dest.
    /// </summary>
    internal unsafe static ExcludedFolder* UMoveExcludedFolders(std.ExcludedFolderVector* _This, ExcludedFolder* _First, ExcludedFolder* _Last, ExcludedFolder* _Dest)
    {
        ExcludedFolder* result = UninitializedMoveExcludedFolders(_First, _Last, _Dest, ExcludedFolderAllocator((std.ExcludedFolderVectorAlloc*)_This));
        return result;
    }

    internal unsafe static ExcludedFolder* AllocateExcludedFolders(std.ExcludedFolderAllocator* _This, ulong _Count)
    {
        // The byte count saturates through ExcludedFolderBytes before allocation.
        ExcludedFolder* result = (ExcludedFolder*)AllocateBytes(ExcludedFolderBytes(_Count));
        return result;
    }

    internal unsafe static std.ExcludedFolderAllocator* InitExcludedFolderAllocator(std.ExcludedFolderAllocator* _This)
    {
        return _This;
    }

    /// <summary>
    /// IncludedFolder growth: 1.5× the old capacity, or _Newsize if that is larger. Capacity 0
    /// grows to exactly _Newsize.
    /// </summary>
    internal unsafe static ulong CalculateIncludedFolderGrowth(std.IncludedFolderVector* _This, ulong _Newsize)
    {
        ulong result;
        ulong _Oldcapacity = IncludedFolderCapacity(_This);
        // Overflow guard, checked before the addition below is evaluated.
        if (_Oldcapacity > IncludedFolderMaxSize(_This) - _Oldcapacity / 2uL)
        {
            result = _Newsize;
        }
        else
        {
            ulong _Grown = _Oldcapacity + _Oldcapacity / 2uL;
            if (_Grown < _Newsize)
            {
                result = _Newsize;
            }
            else
            {
                result = _Grown;
            }
        }
        return result;
    }

    internal unsafe static IncludedFolder* UMoveIncludedFolders(std.IncludedFolderVector* _This, IncludedFolder* _First, IncludedFolder* _Last, IncludedFolder* _Dest)
    {
        // Moves IncludedFolder elements into uninitialised storage at _Dest.
        IncludedFolder* result = UninitializedMoveIncludedFolders(_First, _Last, _Dest, IncludedFolderAllocator((std.IncludedFolderVectorAlloc*)_This));
        return result;
    }

    internal unsafe static IncludedFolder* AllocateIncludedFolders(std.IncludedFolderAllocator* _This, ulong _Count)
    {
        // Allocates with the saturated byte count from IncludedFolderBytes.
        IncludedFolder* result = (IncludedFolder*)AllocateBytes(IncludedFolderBytes(_Count));
        return result;
    }

    internal unsafe static std.IncludedFolderAllocator* InitIncludedFolderAllocator(std.IncludedFolderAllocator* _This)
    {
        return _This;
    }

    /// <summary>
    /// String growth. For example, old capacity 8 and request 9 give 12; old capacity 1 gives 1 + 0
    /// = 1, so _Newsize wins.
    /// </summary>
    internal unsafe static ulong CalculateStringGrowth(std.StringVector* _This, ulong _Newsize)
    {
        ulong result;
        ulong _Oldcapacity = StringCapacity(_This);
        // Avoids forming old + old/2 when it could exceed StringMaxSize.
        if (_Oldcapacity > StringMaxSize(_This) - _Oldcapacity / 2uL)
        {
            result = _Newsize;
        }
        else
        {
            ulong _Grown = _Oldcapacity + _Oldcapacity / 2uL;
            if (_Grown < _Newsize)
            {
                result = _Newsize;
            }
            else
            {
                result = _Grown;
            }
        }
        return result;
    }

    internal unsafe static std.wstring* UMoveStrings(std.StringVector* _This, std.wstring* _First, std.wstring* _Last, std.wstring* _Dest)
    {
        // Moves strings from [_First, _Last) into raw slots at _Dest.
        std.wstring* result = UninitializedMoveStrings(_First, _Last, _Dest, StringAllocator((std.StringVectorAlloc*)_This));
        return result;
    }

    internal unsafe static std.StringAllocator* InitStringAllocator(std.StringAllocator* _This)
    {
        return _This;
    }

    /// <summary>
    /// 288230376151711743 equals ulong.MaxValue / 64 rounded down, the largest FolderParams count
    /// whose byte size fits in a ulong.
    /// </summary>
    internal unsafe static ulong FolderParamsAllocatorMaxSize(std.FolderParamsAllocator* _Allocator)
    {
        ulong result = 288230376151711743uL;
        return result;
    }

    internal unsafe static std.FolderParamsAllocator* FolderParamsAllocatorConst(std.FolderParamsVectorAlloc* _This)
    {
        std.FolderParamsAllocator* result = FolderParamsPairAllocatorConst((std.FolderParamsVectorPair*)_This);
        return result;
    }

    /// <summary>
    /// The true_type tag selects moving rather than copying when elements are relocated.
    /// </summary>
    internal unsafe static void UMoveFolderParamsIfNoexcept(std.FolderParamsVector* _This, FolderParams* _First, FolderParams* _Last, FolderParams* _Dest, std.true_type _Tag)
    {
        UninitializedMoveFolderParams(_First, _Last, _Dest, FolderParamsAllocator((std.FolderParamsVectorAlloc*)_This));
    }

    internal unsafe static ulong ExcludedFolderAllocatorMaxSize(std.ExcludedFolderAllocator* _Allocator)
    {
        // 256204778801521550 equals ulong.MaxValue / 72 rounded down, matching the overflow check
        // in ExcludedFolderBytes.
        ulong result = 256204778801521550uL;
        return result;
    }

    internal unsafe static std.ExcludedFolderAllocator* ExcludedFolderAllocatorConst(std.ExcludedFolderVectorAlloc* _This)
    {
        std.ExcludedFolderAllocator* result = ExcludedFolderPairAllocatorConst((std.ExcludedFolderVectorPair*)_This);
        return result;
    }

    /// <summary>
    /// Relocates ExcludedFolder elements by move; this is the true_type path.
    /// </summary>
    internal unsafe static void UMoveExcludedFoldersIfNoexcept(std.ExcludedFolderVector* _This, ExcludedFolder* _First, ExcludedFolder* _Last, ExcludedFolder* _Dest, std.true_type _Tag)
    {
        UninitializedMoveExcludedFolders(_First, _Last, _Dest, ExcludedFolderAllocator((std.ExcludedFolderVectorAlloc*)_This));
    }

    internal unsafe static ulong IncludedFolderAllocatorMaxSize(std.IncludedFolderAllocator* _Allocator)
    {
        // 230584300921369395 equals ulong.MaxValue / 80 rounded down, the limit tested in
        // IncludedFolderBytes.
        ulong result = 230584300921369395uL;
        return result;
    }

    internal unsafe static std.IncludedFolderAllocator* IncludedFolderAllocatorConst(std.IncludedFolderVectorAlloc* _This)
    {
        std.IncludedFolderAllocator* result = IncludedFolderPairAllocatorConst((std.IncludedFolderVectorPair*)_This);
        return result;
    }

    internal unsafe static void UMoveIncludedFoldersIfNoexcept(std.IncludedFolderVector* _This, IncludedFolder* _First, IncludedFolder* _Last, IncludedFolder* _Dest, std.true_type _Tag)
    {
        // Move relocation for IncludedFolder elements.
        UninitializedMoveIncludedFolders(_First, _Last, _Dest, IncludedFolderAllocator((std.IncludedFolderVectorAlloc*)_This));
    }

    internal unsafe static void UMoveStringsIfNoexcept(std.StringVector* _This, std.wstring* _First, std.wstring* _Last, std.wstring* _Dest, std.true_type _Tag)
    {
        // Move relocation for strings.
        UninitializedMoveStrings(_First, _Last, _Dest, StringAllocator((std.StringVectorAlloc*)_This));
    }

    internal unsafe static std.FolderParamsAllocator* FolderParamsPairAllocatorConst(std.FolderParamsVectorPair* _This)
    {
        std.FolderParamsAllocator* result = (std.FolderParamsAllocator*)_This;
        return result;
    }

    internal unsafe static std.ExcludedFolderAllocator* ExcludedFolderPairAllocatorConst(std.ExcludedFolderVectorPair* _This)
    {
        std.ExcludedFolderAllocator* result = (std.ExcludedFolderAllocator*)_This;
        return result;
    }

    internal unsafe static std.IncludedFolderAllocator* IncludedFolderPairAllocatorConst(std.IncludedFolderVectorPair* _This)
    {
        std.IncludedFolderAllocator* result = (std.IncludedFolderAllocator*)_This;
        return result;
    }

    internal unsafe static std.wstring* UnwrapStringPointer(std.wstring* _Ptr)
    {
        std.wstring* result = _Ptr;
        return result;
    }

    /// <summary>
    /// Replaces the array's contents with copies of [_First, _Last). The method picks one of three
    /// paths depending on how the new size compares with the current capacity and size.
    /// </summary>
    internal unsafe static void AssignStringRange(std.StringVector* _This, std.wstring* _First, std.wstring* _Last, std.forward_iterator_tag _Tag)
    {
        // The new element count is the pointer distance in 32-byte units.
        ulong _Newsize = ConvertSize((ulong)StringDistance(_First, _Last));
        // Every existing iterator is orphaned before any path modifies the contents.
        OrphanStringIterators((std.StringVectorAlloc*)_This);
        ulong _Oldsize = StringSize(_This);
        ulong _Oldcapacity = StringCapacity(_This);
        std.wstring* _Newlast;
        // Path one: the new contents do not fit, so the old buffer is discarded and a larger one
        // is bought.
        if (_Newsize > _Oldcapacity)
        {
            if (_Newsize > StringMaxSize(_This))
            {
                // Reached only when the requested count exceeds the maximum; the buffer is still
                // untouched at this point.
                ThrowVectorTooLong();
            }
            // For example, capacity 4 and new size 5 give a new capacity of 6.
            ulong _Newcapacity = CalculateStringGrowth(_This, _Newsize);
            if (*(long*)StringFirst((std.StringVectorAlloc*)_This) != 0L)
            {
                DestroyStringRange(_This, *StringFirst((std.StringVectorAlloc*)_This), *StringLast((std.StringVectorAlloc*)_This));
                // Uses _Oldcapacity, read before any change, because this frees the old buffer
                // while its pointers are still set.
                DeallocateStrings(StringAllocator((std.StringVectorAlloc*)_This), *StringFirst((std.StringVectorAlloc*)_This), _Oldcapacity);
            }
            // BuyStringCapacity nulls the stale pointers first and then installs the new buffer.
            // Its result is not checked; the new capacity is at least 1 here.
            BuyStringCapacity(_This, _Newcapacity);
            *StringLast((std.StringVectorAlloc*)_This) = UCopyStrings(_This, _First, _Last, *StringFirst((std.StringVectorAlloc*)_This));
        }
        else if (_Newsize > _Oldsize)
        {
            std.wstring* cursor;
            // Path two: it fits but grows. cursor marks the first source element beyond the old
            // size. For example, old size 3 and new size 4 put cursor at _First + 3.
            cursor = NextString(_First, (long)_Oldsize);
            // Copy-assigns over the already constructed elements. The following call
            // copy-constructs the rest into raw slots starting at last.
            CopyStrings(_First, cursor, *StringFirst((std.StringVectorAlloc*)_This));
            *StringLast((std.StringVectorAlloc*)_This) = UCopyStrings(_This, cursor, _Last, *StringLast((std.StringVectorAlloc*)_This));
        }
        else
        {
            // Path three: the array shrinks or keeps its size. For example, new size 2 puts the
            // new last at first + 64 bytes.
            _Newlast = (std.wstring*)(*(long*)StringFirst((std.StringVectorAlloc*)_This) + (long)(_Newsize * 32uL));
            // Copy-assigns all source elements over the leading slots.
            CopyStrings(_First, _Last, *StringFirst((std.StringVectorAlloc*)_This));
            // Destroys the leftover elements from the new last to the old last before last is
            // moved back.
            DestroyStringRange(_This, _Newlast, *StringLast((std.StringVectorAlloc*)_This));
            *StringLast((std.StringVectorAlloc*)_This) = _Newlast;
        }
    }

    internal unsafe static std.StringAllocator* ForwardStringAllocator(std.StringAllocator* _Arg)
    {
        // Returns _Arg unchanged; used to pass an allocator through to a constructor.
        std.StringAllocator* result = _Arg;
        return result;
    }

    /// <summary>
    /// Forwards the allocator without storing it, then initialises only the pointer block.
    /// </summary>
    internal unsafe static std.StringVectorPair* InitStringPair(std.StringVectorPair* _This, std._One_then_variadic_args_t _Tag, std.StringAllocator* _Val1)
    {
        ForwardStringAllocator(_Val1);
        InitStringVectorData((std.StringVectorData*)_This);
        return _This;
    }

    internal unsafe static long StringPointerDistance(std.wstring** _First, std.wstring** _Last)
    {
        long result;
        // Dispatches to the random-access form, which divides the byte difference by 32.
        result = StringPointerDistanceRandom(_First, _Last, default(std.random_access_iterator_tag));
        return result;
    }

    /// <summary>
    /// The false_type overload does nothing, so copying an allocator never replaces the target's.
    /// </summary>
    internal unsafe static void PropagateStringAllocatorOnCopy(std.StringAllocator* _Left, std.StringAllocator* _Right, std.false_type _Tag)
    {
    }

    internal unsafe static long FolderParamsPointerDistance(FolderParams** _First, FolderParams** _Last)
    {
        long result;
        // Random-access dispatch: the byte difference shifted right by 6.
        result = FolderParamsPointerDistanceRandom(_First, _Last, default(std.random_access_iterator_tag));
        return result;
    }

    internal static ulong FolderParamsBytes(ulong _Count)
    {
        ulong result;
        // For example, 10 elements give 640 bytes.
        result = _Count * 64uL;
        // A count above ulong.MaxValue / 64 would wrap the product, so the result saturates to
        // ulong.MaxValue.
        if (288230376151711743uL < _Count)
        {
            result = ulong.MaxValue;
        }
        return result;
    }

    internal unsafe static long ExcludedFolderPointerDistance(ExcludedFolder** _First, ExcludedFolder** _Last)
    {
        long result;
        // Element distance for ExcludedFolder pointers, computed as bytes divided by 72.
        result = ExcludedFolderPointerDistanceRandom(_First, _Last, default(std.random_access_iterator_tag));
        return result;
    }

    internal static ulong ExcludedFolderBytes(ulong _Count)
    {
        ulong result;
        // For example, 3 elements give 216 bytes. Counts above the maximum saturate just below.
        result = _Count * 72uL;
        if (256204778801521550uL < _Count)
        {
            result = ulong.MaxValue;
        }
        return result;
    }

    internal unsafe static long IncludedFolderPointerDistance(IncludedFolder** _First, IncludedFolder** _Last)
    {
        long result;
        // Element distance for IncludedFolder pointers, computed as bytes divided by 80.
        result = IncludedFolderPointerDistanceRandom(_First, _Last, default(std.random_access_iterator_tag));
        return result;
    }

    internal static ulong IncludedFolderBytes(ulong _Count)
    {
        ulong result;
        // For example, 3 elements give 240 bytes. Above the maximum the result becomes
        // ulong.MaxValue.
        result = _Count * 80uL;
        if (230584300921369395uL < _Count)
        {
            result = ulong.MaxValue;
        }
        return result;
    }

    /// <summary>
    /// Compares two character buffers of given lengths and reports equality as a one-byte boolean.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool TraitsEqual(char* _Left, ulong _Left_size, char* _Right, ulong _Right_size)
    {
        bool result;
        // The length test short-circuits, so buffers of different sizes, such as 2 and 3
        // characters, are unequal without any character comparison. Equal sizes compare _Left_size
        // wide characters.
        if (_Left_size == _Right_size && CompareChars(_Left, _Right, _Left_size) == 0)
        {
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }

    internal unsafe static int CompareChars(char* _First1, char* _First2, ulong _Count)
    {
        // wmemcmp compares _Count wide characters and returns 0 when they all match. A zero count
        // yields 0.
        int result = wmemcmp(_First1, _First2, _Count);
        return result;
    }

    internal unsafe static void MoveStringVectorAllocator(std.StringVectorAlloc* _This, std.StringAllocator* _Al)
    {
        // Move-assigning the allocator goes through the true_type propagation path.
        PropagateStringAllocatorOnMove(StringAllocator(_This), _Al);
    }

    /// <summary>
    /// Takes over another string array's buffer without copying elements. _This's previous pointers
    /// are overwritten, so its old buffer must already be released or empty.
    /// </summary>
    internal unsafe static void MoveFromStringVector(std.StringVector* _This, std.StringVector* _Right, std.true_type _Tag)
    {
        // Iterator records are swapped first so existing iterators follow the buffer they point
        // into. The three pointers are then copied, and _Right's are nulled so its later tidy sees
        // a null first and frees nothing.
        SwapStringIterators((std.StringVectorAlloc*)_This, (std.StringVectorAlloc*)_Right);
        *(long*)StringFirst((std.StringVectorAlloc*)_This) = *(long*)StringFirst((std.StringVectorAlloc*)_Right);
        *(long*)StringLast((std.StringVectorAlloc*)_This) = *(long*)StringLast((std.StringVectorAlloc*)_Right);
        *(long*)StringEnd((std.StringVectorAlloc*)_This) = *(long*)StringEnd((std.StringVectorAlloc*)_Right);
        *(long*)StringFirst((std.StringVectorAlloc*)_Right) = 0L;
        *(long*)StringLast((std.StringVectorAlloc*)_Right) = 0L;
        *(long*)StringEnd((std.StringVectorAlloc*)_Right) = 0L;
    }

    internal unsafe static void SwapStringIterators(std.StringVectorAlloc* _This, std.StringVectorAlloc* _Right)
    {
        // Swaps the iterator bookkeeping of the two pointer blocks, each viewed as a container
        // base.
        SwapAll((std._Container_base0*)StringVectorData(_This), (std._Container_base0*)StringVectorData(_Right));
    }

    internal unsafe static FolderParams* MoveFolderParams(FolderParams* _Arg)
    {
        FolderParams* result = _Arg;
        return result;
    }

    internal unsafe static void VerifyStringRange(std.wstring** _First, std.wstring** _Last, std.false_type _Tag)
    {
    }

    internal unsafe static long StringDistance(std.wstring* _First, std.wstring* _Last)
    {
        long result;
        // Element distance between two string pointers, via the random-access overload.
        result = StringDistanceRandom(_First, _Last, default(std.random_access_iterator_tag));
        return result;
    }

    internal unsafe static long StringPointerDistanceRandom(std.wstring** _First, std.wstring** _Last, std.random_access_iterator_tag _Tag)
    {
        // Reads the pointers stored at _First and _Last and divides their byte difference by 32.
        // For example, 96 bytes gives 3.
        long result = *(long*)_Last - *(long*)_First >> 5;
        return result;
    }

    internal unsafe static std.wstring* UncheckedString(std.wstring* _Src, long _Count)
    {
        // Returns _Src unchanged; _Count is not used.
        std.wstring* result = _Src;
        return result;
    }

    internal unsafe static std._Unused_parameter* InitUnusedParameter(std._Unused_parameter* _This, std.true_type* _Arg)
    {
        // Returns _This; _Arg is not read.
        return _This;
    }

    /// <summary>
    /// Writes the unwrapped pointer back into the iterator's stored pointer.
    /// </summary>
    internal unsafe static void SeekStringIterator(std.wstring** _It, std.wstring* _UIt)
    {
        *(long*)_It = (long)_UIt;
    }

    internal unsafe static void DestroyExcludedFolder(std.ExcludedFolderAllocator* _Allocator, ExcludedFolder* _Ptr)
    {
        // Destruct-only delete with flags 0; the 72-byte slot stays in the array buffer.
        DeleteExcludedFolder(_Ptr, 0u);
    }

    internal unsafe static void DestroyIncludedFolder(std.IncludedFolderAllocator* _Allocator, IncludedFolder* _Ptr)
    {
        // Destruct-only delete with flags 0; the 80-byte slot is not freed.
        DeleteIncludedFolder(_Ptr, 0u);
    }

    internal unsafe static FolderParams* UnwrapFolderParamsPointer(FolderParams* _Ptr)
    {
        FolderParams* result = _Ptr;
        return result;
    }

    internal unsafe static long FolderParamsPointerDistanceRandom(FolderParams** _First, FolderParams** _Last, std.random_access_iterator_tag _Tag)
    {
        // Byte difference shifted right by 6, giving whole FolderParams elements. For example, 192
        // bytes gives 3.
        long result = *(long*)_Last - *(long*)_First >> 6;
        return result;
    }

    internal unsafe static FolderParams* UncheckedFolderParams(FolderParams* _Src, long _Count)
    {
        // Returns _Src unchanged; _Count is ignored.
        FolderParams* result = _Src;
        return result;
    }

    /// <summary>
    /// Stores the raw FolderParams pointer back into the iterator.
    /// </summary>
    internal unsafe static void SeekFolderParamsIterator(FolderParams** _It, FolderParams* _UIt)
    {
        *(long*)_It = (long)_UIt;
    }

    internal unsafe static ExcludedFolder* UnwrapExcludedFolderPointer(ExcludedFolder* _Ptr)
    {
        ExcludedFolder* result = _Ptr;
        return result;
    }

    internal unsafe static long ExcludedFolderPointerDistanceRandom(ExcludedFolder** _First, ExcludedFolder** _Last, std.random_access_iterator_tag _Tag)
    {
        // Division by 72 gives whole ExcludedFolder elements. For example, 144 bytes gives 2.
        long result = (*(long*)_Last - *(long*)_First) / 72L;
        return result;
    }

    internal unsafe static ExcludedFolder* UncheckedExcludedFolder(ExcludedFolder* _Src, long _Count)
    {
        ExcludedFolder* result = _Src;
        return result;
    }

    /// <summary>
    /// Writes the ExcludedFolder pointer back into the iterator slot.
    /// </summary>
    internal unsafe static void SeekExcludedFolderIterator(ExcludedFolder** _It, ExcludedFolder* _UIt)
    {
        *(long*)_It = (long)_UIt;
    }

    internal unsafe static IncludedFolder* UnwrapIncludedFolderPointer(IncludedFolder* _Ptr)
    {
        IncludedFolder* result = _Ptr;
        return result;
    }

    internal unsafe static long IncludedFolderPointerDistanceRandom(IncludedFolder** _First, IncludedFolder** _Last, std.random_access_iterator_tag _Tag)
    {
        // Division by 80 gives whole IncludedFolder elements. For example, 400 bytes gives 5.
        long result = (*(long*)_Last - *(long*)_First) / 80L;
        return result;
    }

    internal unsafe static IncludedFolder* UncheckedIncludedFolder(IncludedFolder* _Src, long _Count)
    {
        IncludedFolder* result = _Src;
        return result;
    }

    /// <summary>
    /// Writes the IncludedFolder pointer back into the iterator slot.
    /// </summary>
    internal unsafe static void SeekIncludedFolderIterator(IncludedFolder** _It, IncludedFolder* _UIt)
    {
        *(long*)_It = (long)_UIt;
    }

    internal unsafe static std.StringVector* AddressOfStringVector(std.StringVector* _Val)
    {
        std.StringVector* result = _Val;
        return result;
    }

    internal unsafe static std.StringVector* MoveStringVector(std.StringVector* _Arg)
    {
        std.StringVector* result = _Arg;
        return result;
    }

    internal unsafe static void PropagateStringAllocatorOnMove(std.StringAllocator* _Left, std.StringAllocator* _Right)
    {
        // Dispatches to the true_type overload for move propagation.
        PropagateStringAllocatorOnMove(_Left, _Right, default(std.true_type));
    }

    internal unsafe static void* DeleteExcludedFolder(ExcludedFolder* _This, uint _Flags)
    {
        // The ExcludedFolder destructor always runs.
        DestructExcludedFolder(_This);
        // Bit 0 of the flags also frees the 72-byte object; in-array destruction passes 0.
        if ((_Flags & 1u) != 0u)
        {
            delete(_This, 72uL);
        }
        void* result = _This;
        return result;
    }

    internal unsafe static void* DeleteIncludedFolder(IncludedFolder* _This, uint _Flags)
    {
        // The IncludedFolder destructor always runs before the flag check.
        DestructIncludedFolder(_This);
        // Bit 0 of the flags also frees the 80-byte object; DestroyIncludedFolder passes 0.
        if ((_Flags & 1u) != 0u)
        {
            delete(_This, 80uL);
        }
        void* result = _This;
        return result;
    }

    internal unsafe static ExcludedFolder* MoveExcludedFolder(ExcludedFolder* _Arg)
    {
        // Returns the same pointer. Whether the object is treated as movable is decided by the
        // receiving constructor.
        ExcludedFolder* result = _Arg;
        return result;
    }

    internal unsafe static IncludedFolder* MoveIncludedFolder(IncludedFolder* _Arg)
    {
        // Returns _Arg unchanged, so the callee sees the same IncludedFolder.
        IncludedFolder* result = _Arg;
        return result;
    }
}
