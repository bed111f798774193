using System.Runtime.InteropServices;

internal partial class Module1
{
    internal unsafe static void TidyExcludedFolderVector(std.ExcludedFolderVector* c)
    {
        OrphanExcludedFolderIterators((std.ExcludedFolderVectorAlloc*)c);
        if (*(long*)ExcludedFolderFirst((std.ExcludedFolderVectorAlloc*)c) != 0L)
        {
            DestroyExcludedFolderRange(c, *(ExcludedFolder**)ExcludedFolderFirst((std.ExcludedFolderVectorAlloc*)c), *(ExcludedFolder**)ExcludedFolderLast((std.ExcludedFolderVectorAlloc*)c));
            DeallocateExcludedFolders(ExcludedFolderAllocator((std.ExcludedFolderVectorAlloc*)c), *(ExcludedFolder**)ExcludedFolderFirst((std.ExcludedFolderVectorAlloc*)c), ExcludedFolderCapacity(c));
            *(long*)ExcludedFolderFirst((std.ExcludedFolderVectorAlloc*)c) = 0L;
            *(long*)ExcludedFolderLast((std.ExcludedFolderVectorAlloc*)c) = 0L;
            *(long*)ExcludedFolderEnd((std.ExcludedFolderVectorAlloc*)c) = 0L;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ExcludedFolderHasUnusedCapacity(std.ExcludedFolderVector* c)
    {
        int num;
        if (*(long*)ExcludedFolderEndConst((std.ExcludedFolderVectorAlloc*)c) != *(long*)ExcludedFolderLastConst((std.ExcludedFolderVectorAlloc*)c))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }

    internal unsafe static IncludedFolder** IncludedFolderFirstConst(std.IncludedFolderVectorAlloc* c)
    {
        IncludedFolder** result = (IncludedFolder**)IncludedFolderVectorDataConst(c);
        return result;
    }

    internal unsafe static IncludedFolder** IncludedFolderFirst(std.IncludedFolderVectorAlloc* c)
    {
        IncludedFolder** result = (IncludedFolder**)IncludedFolderVectorData(c);
        return result;
    }

    internal unsafe static std.IncludedFolderAllocator* IncludedFolderAllocator(std.IncludedFolderVectorAlloc* c)
    {
        std.IncludedFolderAllocator* result = IncludedFolderPairAllocator((std.IncludedFolderVectorPair*)c);
        return result;
    }

    internal unsafe static std.IncludedFolderVectorAlloc* InitIncludedFolderVectorVal(std.IncludedFolderVectorAlloc* c)
    {
        std._Zero_then_variadic_args_t __unnamed000 = default(std._Zero_then_variadic_args_t);
        InitIncludedFolderPair((std.IncludedFolderVectorPair*)c, __unnamed000);
        return c;
    }

    internal unsafe static void OrphanIncludedFolderRange(std.IncludedFolderVector* c, IncludedFolder* A_0, IncludedFolder* A_1)
    {
    }

    internal unsafe static void TidyIncludedFolderVector(std.IncludedFolderVector* c)
    {
        OrphanIncludedFolderIterators((std.IncludedFolderVectorAlloc*)c);
        if (*(long*)IncludedFolderFirst((std.IncludedFolderVectorAlloc*)c) != 0L)
        {
            DestroyIncludedFolderRange(c, *(IncludedFolder**)IncludedFolderFirst((std.IncludedFolderVectorAlloc*)c), *(IncludedFolder**)IncludedFolderLast((std.IncludedFolderVectorAlloc*)c));
            DeallocateIncludedFolders(IncludedFolderAllocator((std.IncludedFolderVectorAlloc*)c), *(IncludedFolder**)IncludedFolderFirst((std.IncludedFolderVectorAlloc*)c), IncludedFolderCapacity(c));
            *(long*)IncludedFolderFirst((std.IncludedFolderVectorAlloc*)c) = 0L;
            *(long*)IncludedFolderLast((std.IncludedFolderVectorAlloc*)c) = 0L;
            *(long*)IncludedFolderEnd((std.IncludedFolderVectorAlloc*)c) = 0L;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IncludedFolderHasUnusedCapacity(std.IncludedFolderVector* c)
    {
        int num;
        if (*(long*)IncludedFolderEndConst((std.IncludedFolderVectorAlloc*)c) != *(long*)IncludedFolderLastConst((std.IncludedFolderVectorAlloc*)c))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }

    internal unsafe static std.StringIterator* AdvanceStringIterator(std.StringIterator* c, long _Off)
    {
        AdvanceStringConstIterator((std.StringConstIterator*)c, _Off);
        std.StringIterator* result = c;
        return result;
    }

    internal unsafe static std.StringIterator* InitStringIterator(std.StringIterator* c, std.wstring* _Parg, std._Container_base0* _Pvector)
    {
        InitStringConstIterator((std.StringConstIterator*)c, _Parg, _Pvector);
        return c;
    }

    internal unsafe static std.StringAllocator* InitStringAllocator(std.StringAllocator* c, std.StringAllocator* _Al)
    {
        std.StringAllocator* result = c;
        return result;
    }

    internal unsafe static std.wstring** StringFirstConst(std.StringVectorAlloc* c)
    {
        std.wstring** result = (std.wstring**)StringVectorDataConst(c);
        return result;
    }

    internal unsafe static std.wstring** StringFirst(std.StringVectorAlloc* c)
    {
        std.wstring** result = (std.wstring**)StringVectorData(c);
        return result;
    }

    internal unsafe static std.StringVectorData* StringVectorData(std.StringVectorAlloc* c)
    {
        std.StringVectorData* result = StringPairSecond((std.StringVectorPair*)c);
        return result;
    }

    internal unsafe static std.StringAllocator* StringAllocatorConst(std.StringVectorAlloc* c)
    {
        std.StringAllocator* result = StringPairAllocatorConst((std.StringVectorPair*)c);
        return result;
    }

    internal unsafe static std.StringAllocator* StringAllocator(std.StringVectorAlloc* c)
    {
        std.StringAllocator* result = StringPairAllocator((std.StringVectorPair*)c);
        return result;
    }

    internal unsafe static void CopyStringAllocator(std.StringVectorAlloc* c, std.StringAllocator* _Al)
    {
        PropagateStringAllocatorOnCopy(StringAllocator(c), _Al);
    }

    internal unsafe static std.StringVectorAlloc* InitStringVectorVal(std.StringVectorAlloc* c)
    {
        std._Zero_then_variadic_args_t __unnamed000 = default(std._Zero_then_variadic_args_t);
        InitStringPair((std.StringVectorPair*)c, __unnamed000);
        return c;
    }

    internal unsafe static void OrphanStringRange(std.StringVector* c, std.wstring* A_0, std.wstring* A_1)
    {
    }

    internal unsafe static void TidyStringVector(std.StringVector* c)
    {
        OrphanStringIterators((std.StringVectorAlloc*)c);
        if (*(long*)StringFirst((std.StringVectorAlloc*)c) != 0L)
        {
            DestroyStringRange(c, *(std.wstring**)StringFirst((std.StringVectorAlloc*)c), *(std.wstring**)StringLast((std.StringVectorAlloc*)c));
            DeallocateStrings(StringAllocator((std.StringVectorAlloc*)c), *(std.wstring**)StringFirst((std.StringVectorAlloc*)c), StringCapacity(c));
            *(long*)StringFirst((std.StringVectorAlloc*)c) = 0L;
            *(long*)StringLast((std.StringVectorAlloc*)c) = 0L;
            *(long*)StringEnd((std.StringVectorAlloc*)c) = 0L;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool BuyStringCapacity(std.StringVector* c, ulong _Newcapacity)
    {
        *(long*)StringFirst((std.StringVectorAlloc*)c) = 0L;
        *(long*)StringLast((std.StringVectorAlloc*)c) = 0L;
        *(long*)StringEnd((std.StringVectorAlloc*)c) = 0L;
        bool result;
        if (_Newcapacity == 0uL)
        {
            result = false;
        }
        else
        {
            if (_Newcapacity > StringMaxSize(c))
            {
                ThrowVectorTooLong();
            }
            *(std.wstring**)StringFirst((std.StringVectorAlloc*)c) = AllocateStrings(StringAllocator((std.StringVectorAlloc*)c), _Newcapacity);
            *(long*)StringLast((std.StringVectorAlloc*)c) = *(long*)StringFirst((std.StringVectorAlloc*)c);
            *(long*)StringEnd((std.StringVectorAlloc*)c) = *(long*)StringFirst((std.StringVectorAlloc*)c) + (long)_Newcapacity * 32L;
            result = true;
        }
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool StringHasUnusedCapacity(std.StringVector* c)
    {
        int num;
        if (*(long*)StringEndConst((std.StringVectorAlloc*)c) != *(long*)StringLastConst((std.StringVectorAlloc*)c))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }

    internal unsafe static std.FolderParamsVectorData* FolderParamsPairSecond(std.FolderParamsVectorPair* c)
    {
        std.FolderParamsVectorData* result = (std.FolderParamsVectorData*)c;
        return result;
    }

    internal unsafe static std.FolderParamsAllocator* FolderParamsPairAllocator(std.FolderParamsVectorPair* c)
    {
        std.FolderParamsAllocator* result = (std.FolderParamsAllocator*)c;
        return result;
    }

    internal unsafe static std.FolderParamsConstIterator* AdvanceFolderParamsConstIterator(std.FolderParamsConstIterator* c, long _Off)
    {
        VerifyFolderParamsOffset(c, _Off);
        *(long*)c = *(long*)c + _Off * 64L;
        std.FolderParamsConstIterator* result = c;
        return result;
    }

    internal unsafe static std.FolderParamsConstIterator* InitFolderParamsConstIterator(std.FolderParamsConstIterator* c, FolderParams* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)c = (long)_Parg;
        Adopt((std._Iterator_base0*)c, (void*)_Pvector);
        return c;
    }

    internal unsafe static std.FolderParamsVectorData* FolderParamsVectorDataConst(std.FolderParamsVectorAlloc* c)
    {
        std.FolderParamsVectorData* result = FolderParamsPairSecondConst((std.FolderParamsVectorPair*)c);
        return result;
    }

    internal unsafe static void OrphanFolderParamsIterators(std.FolderParamsVectorAlloc* c)
    {
        OrphanAll((std._Container_base0*)FolderParamsVectorData(c));
    }

    internal unsafe static void DestroyFolderParamsRange(std.FolderParamsVector* c, FolderParams* _First, FolderParams* _Last)
    {
        DestroyFolderParams(_First, _Last, FolderParamsAllocator((std.FolderParamsVectorAlloc*)c));
    }

    internal unsafe static ulong FolderParamsCapacity(std.FolderParamsVector* c)
    {
        ulong result = (ulong)(*(long*)FolderParamsEndConst((std.FolderParamsVectorAlloc*)c) - *(long*)FolderParamsFirstConst((std.FolderParamsVectorAlloc*)c) >> 6);
        return result;
    }

    internal unsafe static void DeallocateFolderParams(std.FolderParamsAllocator* c, FolderParams* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)_Ptr, _Count * 64uL);
    }

    internal unsafe static std.ExcludedFolderAllocator* ExcludedFolderPairAllocator(std.ExcludedFolderVectorPair* c)
    {
        std.ExcludedFolderAllocator* result = (std.ExcludedFolderAllocator*)c;
        return result;
    }

    internal unsafe static std.ExcludedFolderVectorData* ExcludedFolderVectorDataConst(std.ExcludedFolderVectorAlloc* c)
    {
        std.ExcludedFolderVectorData* result = ExcludedFolderPairSecondConst((std.ExcludedFolderVectorPair*)c);
        return result;
    }

    internal unsafe static std.ExcludedFolderVectorData* ExcludedFolderVectorData(std.ExcludedFolderVectorAlloc* c)
    {
        std.ExcludedFolderVectorData* result = ExcludedFolderPairSecond((std.ExcludedFolderVectorPair*)c);
        return result;
    }

    internal unsafe static void OrphanExcludedFolderIterators(std.ExcludedFolderVectorAlloc* c)
    {
        OrphanAll((std._Container_base0*)ExcludedFolderVectorData(c));
    }

    internal unsafe static void DestroyExcludedFolderRange(std.ExcludedFolderVector* c, ExcludedFolder* _First, ExcludedFolder* _Last)
    {
        DestroyExcludedFolders(_First, _Last, ExcludedFolderAllocator((std.ExcludedFolderVectorAlloc*)c));
    }

    internal unsafe static ulong ExcludedFolderCapacity(std.ExcludedFolderVector* c)
    {
        ulong result = (ulong)((*(long*)ExcludedFolderEndConst((std.ExcludedFolderVectorAlloc*)c) - *(long*)ExcludedFolderFirstConst((std.ExcludedFolderVectorAlloc*)c)) / 72L);
        return result;
    }

    internal unsafe static void DeallocateExcludedFolders(std.ExcludedFolderAllocator* c, ExcludedFolder* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)_Ptr, _Count * 72uL);
    }

    internal unsafe static std.IncludedFolderAllocator* IncludedFolderPairAllocator(std.IncludedFolderVectorPair* c)
    {
        std.IncludedFolderAllocator* result = (std.IncludedFolderAllocator*)c;
        return result;
    }

    internal unsafe static std.IncludedFolderVectorData* IncludedFolderVectorDataConst(std.IncludedFolderVectorAlloc* c)
    {
        std.IncludedFolderVectorData* result = IncludedFolderPairSecondConst((std.IncludedFolderVectorPair*)c);
        return result;
    }

    internal unsafe static std.IncludedFolderVectorData* IncludedFolderVectorData(std.IncludedFolderVectorAlloc* c)
    {
        std.IncludedFolderVectorData* result = IncludedFolderPairSecond((std.IncludedFolderVectorPair*)c);
        return result;
    }

    internal unsafe static void OrphanIncludedFolderIterators(std.IncludedFolderVectorAlloc* c)
    {
        OrphanAll((std._Container_base0*)IncludedFolderVectorData(c));
    }

    internal unsafe static void DestroyIncludedFolderRange(std.IncludedFolderVector* c, IncludedFolder* _First, IncludedFolder* _Last)
    {
        DestroyIncludedFolders(_First, _Last, IncludedFolderAllocator((std.IncludedFolderVectorAlloc*)c));
    }

    internal unsafe static ulong IncludedFolderCapacity(std.IncludedFolderVector* c)
    {
        ulong result = (ulong)((*(long*)IncludedFolderEndConst((std.IncludedFolderVectorAlloc*)c) - *(long*)IncludedFolderFirstConst((std.IncludedFolderVectorAlloc*)c)) / 80L);
        return result;
    }

    internal unsafe static void DeallocateIncludedFolders(std.IncludedFolderAllocator* c, IncludedFolder* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)_Ptr, _Count * 80uL);
    }

    internal unsafe static std.StringVectorData* StringPairSecond(std.StringVectorPair* c)
    {
        std.StringVectorData* result = (std.StringVectorData*)c;
        return result;
    }

    internal unsafe static std.StringAllocator* StringPairAllocatorConst(std.StringVectorPair* c)
    {
        std.StringAllocator* result = (std.StringAllocator*)c;
        return result;
    }

    internal unsafe static std.StringAllocator* StringPairAllocator(std.StringVectorPair* c)
    {
        std.StringAllocator* result = (std.StringAllocator*)c;
        return result;
    }

    internal unsafe static std.StringConstIterator* AdvanceStringConstIterator(std.StringConstIterator* c, long _Off)
    {
        VerifyStringOffset(c, _Off);
        *(long*)c = *(long*)c + _Off * 32L;
        std.StringConstIterator* result = c;
        return result;
    }

    internal unsafe static std.StringConstIterator* InitStringConstIterator(std.StringConstIterator* c, std.wstring* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)c = (long)_Parg;
        Adopt((std._Iterator_base0*)c, (void*)_Pvector);
        return c;
    }

    internal unsafe static std.StringVectorData* StringVectorDataConst(std.StringVectorAlloc* c)
    {
        std.StringVectorData* result = StringPairSecondConst((std.StringVectorPair*)c);
        return result;
    }

    internal unsafe static void OrphanStringIterators(std.StringVectorAlloc* c)
    {
        OrphanAll((std._Container_base0*)StringVectorData(c));
    }

    internal unsafe static void DestroyStringRange(std.StringVector* c, std.wstring* _First, std.wstring* _Last)
    {
        DestroyStrings(_First, _Last, StringAllocator((std.StringVectorAlloc*)c));
    }

    internal unsafe static ulong StringCapacity(std.StringVector* c)
    {
        ulong result = (ulong)(*(long*)StringEndConst((std.StringVectorAlloc*)c) - *(long*)StringFirstConst((std.StringVectorAlloc*)c) >> 5);
        return result;
    }

    internal unsafe static std.wstring* AllocateStrings(std.StringAllocator* c, ulong _Count)
    {
        std.wstring* result = (std.wstring*)AllocateBytes(StringBytes(_Count));
        return result;
    }

    internal unsafe static void DeallocateStrings(std.StringAllocator* c, std.wstring* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)_Ptr, _Count * 32uL);
    }

    internal unsafe static void OnFolderDialogIUnknown(WTL.CFolderDialogImpl* c, IUnknown* A_0)
    {
    }

    internal unsafe static int OnFolderDialogValidateFailed(WTL.CFolderDialogImpl* c, char* A_0)
    {
        int result = 1;
        return result;
    }

    internal unsafe static void OnFolderDialogSelChanged(WTL.CFolderDialogImpl* c, _ITEMIDLIST* A_0)
    {
    }

    internal unsafe static void OnFolderDialogInitialized(WTL.CFolderDialogImpl* c)
    {
    }

    internal unsafe static std.FolderParamsVectorData* FolderParamsPairSecondConst(std.FolderParamsVectorPair* c)
    {
        std.FolderParamsVectorData* result = (std.FolderParamsVectorData*)c;
        return result;
    }

    internal unsafe static void VerifyFolderParamsOffset(std.FolderParamsConstIterator* c, long _Off)
    {
    }

    internal unsafe static std.ExcludedFolderVectorData* ExcludedFolderPairSecondConst(std.ExcludedFolderVectorPair* c)
    {
        std.ExcludedFolderVectorData* result = (std.ExcludedFolderVectorData*)c;
        return result;
    }

    internal unsafe static std.ExcludedFolderVectorData* ExcludedFolderPairSecond(std.ExcludedFolderVectorPair* c)
    {
        std.ExcludedFolderVectorData* result = (std.ExcludedFolderVectorData*)c;
        return result;
    }

    internal unsafe static std.IncludedFolderVectorData* IncludedFolderPairSecondConst(std.IncludedFolderVectorPair* c)
    {
        std.IncludedFolderVectorData* result = (std.IncludedFolderVectorData*)c;
        return result;
    }

    internal unsafe static std.IncludedFolderVectorData* IncludedFolderPairSecond(std.IncludedFolderVectorPair* c)
    {
        std.IncludedFolderVectorData* result = (std.IncludedFolderVectorData*)c;
        return result;
    }

    internal unsafe static std.StringVectorData* StringPairSecondConst(std.StringVectorPair* c)
    {
        std.StringVectorData* result = (std.StringVectorData*)c;
        return result;
    }

    internal unsafe static void VerifyStringOffset(std.StringConstIterator* c, long _Off)
    {
    }

    internal unsafe static ulong StringAllocatorMaxSize(std.StringAllocator* A_0)
    {
        ulong result = checked(576460752303423487uL);
        return result;
    }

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

    internal unsafe static void DestroyFolderParams(std.FolderParamsAllocator* __unnamed000, FolderParams* _Ptr)
    {
        DeleteFolderParams(_Ptr, 0u);
    }

    internal unsafe static FolderParams* ForwardConstFolderParams(FolderParams* _Arg)
    {
        FolderParams* result = _Arg;
        return result;
    }

    internal unsafe static void ConstructFolderParamsCopy(std.FolderParamsAllocator* __unnamed000, FolderParams* _Ptr, FolderParams* __unnamed002)
    {
        CopyConstructFolderParams((FolderParams*)@new(64uL, (void*)_Ptr), ForwardConstFolderParams(__unnamed002));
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

    internal unsafe static void ConstructExcludedFolderCopy(std.ExcludedFolderAllocator* __unnamed000, ExcludedFolder* _Ptr, ExcludedFolder* __unnamed002)
    {
        CopyConstructExcludedFolder((ExcludedFolder*)@new(72uL, (void*)_Ptr), ForwardConstExcludedFolder(__unnamed002));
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

    internal unsafe static void ConstructIncludedFolderCopy(std.IncludedFolderAllocator* __unnamed000, IncludedFolder* _Ptr, IncludedFolder* __unnamed002)
    {
        CopyConstructIncludedFolder((IncludedFolder*)@new(80uL, (void*)_Ptr), ForwardConstIncludedFolder(__unnamed002));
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

    internal unsafe static void DestroyString(std.StringAllocator* __unnamed000, std.wstring* _Ptr)
    {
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

    internal unsafe static void ConstructStringFromRvalue(std.StringAllocator* __unnamed000, std.wstring* _Ptr, std.wstring* __unnamed002)
    {
        MoveConstructString((std.wstring*)@new(32uL, (void*)_Ptr), ForwardStringRvalue(__unnamed002));
    }

    internal unsafe static std.StringVectorAlloc* InitStringVectorVal(std.StringVectorAlloc* c, std.StringAllocator* _Al)
    {
        std._One_then_variadic_args_t __unnamed000 = default(std._One_then_variadic_args_t);
        InitStringPair((std.StringVectorPair*)c, __unnamed000, ForwardStringAllocator(_Al));
        return c;
    }

    internal unsafe static std.wstring* UCopyStrings(std.StringVector* c, std.wstring* _First, std.wstring* _Last, std.wstring* _Dest)
    {
        std.wstring* result = UninitializedCopyStrings(_First, _Last, _Dest, StringAllocator((std.StringVectorAlloc*)c));
        return result;
    }

    internal unsafe static std.FolderParamsVectorPair* InitFolderParamsPair(std.FolderParamsVectorPair* c, std._Zero_then_variadic_args_t A_1)
    {
        InitFolderParamsAllocator((std.FolderParamsAllocator*)c);
        InitFolderParamsVectorData((std.FolderParamsVectorData*)c);
        return c;
    }

    internal unsafe static std.ExcludedFolderVectorPair* InitExcludedFolderPair(std.ExcludedFolderVectorPair* c, std._Zero_then_variadic_args_t A_1)
    {
        InitExcludedFolderAllocator((std.ExcludedFolderAllocator*)c);
        InitExcludedFolderVectorData((std.ExcludedFolderVectorData*)c);
        return c;
    }

    internal unsafe static std.IncludedFolderVectorPair* InitIncludedFolderPair(std.IncludedFolderVectorPair* c, std._Zero_then_variadic_args_t A_1)
    {
        InitIncludedFolderAllocator((std.IncludedFolderAllocator*)c);
        InitIncludedFolderVectorData((std.IncludedFolderVectorData*)c);
        return c;
    }

    internal unsafe static void PropagateStringAllocatorOnCopy(std.StringAllocator* _Left, std.StringAllocator* _Right)
    {
        std.false_type __unnamed002 = default(std.false_type);
        PropagateStringAllocatorOnCopy(_Left, _Right, __unnamed002);
    }

    internal unsafe static std.StringVectorPair* InitStringPair(std.StringVectorPair* c, std._Zero_then_variadic_args_t A_1)
    {
        InitStringAllocator((std.StringAllocator*)c);
        InitStringVectorData((std.StringVectorData*)c);
        return c;
    }

    internal static ulong StringBytes(ulong _Count)
    {
        ulong num;
        ulong result = checked(576460752303423487uL);
        num = _Count * 32uL;
        if (576460752303423487uL < _Count)
        {
            num = ulong.MaxValue;
        }
        result = num;
        return result;
    }

    internal unsafe static void* DeleteFolderParams(FolderParams* c, uint A_1)
    {
        DestructFolderParams(c);
        if ((A_1 & 1u) != 0u)
        {
            delete((void*)c, 64uL);
        }
        void* result = (void*)c;
        return result;
    }

    internal unsafe static void* DeleteString(std.wstring* c, uint A_1)
    {
        DestructString(c);
        if ((A_1 & 1u) != 0u)
        {
            delete((void*)c, 32uL);
        }
        void* result = (void*)c;
        return result;
    }

    internal unsafe static ulong CalculateFolderParamsGrowth(std.FolderParamsVector* c, ulong _Newsize)
    {
        ulong result2;
        ulong num = FolderParamsCapacity(c);
        if (num > FolderParamsMaxSize(c) - num / 2uL)
        {
            result2 = _Newsize;
        }
        else
        {
            ulong result = num + num / 2uL;
            if (result < _Newsize)
            {
                result2 = _Newsize;
            }
            else
            {
                result2 = result;
            }
        }
        return result2;
    }

    internal unsafe static FolderParams* UMoveFolderParams(std.FolderParamsVector* c, FolderParams* _First, FolderParams* _Last, FolderParams* _Dest)
    {
        FolderParams* result = UninitializedMoveFolderParams(_First, _Last, _Dest, FolderParamsAllocator((std.FolderParamsVectorAlloc*)c));
        return result;
    }

    internal unsafe static FolderParams* AllocateFolderParams(std.FolderParamsAllocator* c, ulong _Count)
    {
        FolderParams* result = (FolderParams*)AllocateBytes(FolderParamsBytes(_Count));
        return result;
    }

    internal unsafe static std.FolderParamsAllocator* InitFolderParamsAllocator(std.FolderParamsAllocator* c)
    {
        return c;
    }

    internal unsafe static ulong CalculateExcludedFolderGrowth(std.ExcludedFolderVector* c, ulong _Newsize)
    {
        ulong result2;
        ulong num = ExcludedFolderCapacity(c);
        if (num > ExcludedFolderMaxSize(c) - num / 2uL)
        {
            result2 = _Newsize;
        }
        else
        {
            ulong result = num + num / 2uL;
            if (result < _Newsize)
            {
                result2 = _Newsize;
            }
            else
            {
                result2 = result;
            }
        }
        return result2;
    }

    internal unsafe static ExcludedFolder* UMoveExcludedFolders(std.ExcludedFolderVector* c, ExcludedFolder* _First, ExcludedFolder* _Last, ExcludedFolder* _Dest)
    {
        ExcludedFolder* result = UninitializedMoveExcludedFolders(_First, _Last, _Dest, ExcludedFolderAllocator((std.ExcludedFolderVectorAlloc*)c));
        return result;
    }

    internal unsafe static ExcludedFolder* AllocateExcludedFolders(std.ExcludedFolderAllocator* c, ulong _Count)
    {
        ExcludedFolder* result = (ExcludedFolder*)AllocateBytes(ExcludedFolderBytes(_Count));
        return result;
    }

    internal unsafe static std.ExcludedFolderAllocator* InitExcludedFolderAllocator(std.ExcludedFolderAllocator* c)
    {
        return c;
    }

    internal unsafe static ulong CalculateIncludedFolderGrowth(std.IncludedFolderVector* c, ulong _Newsize)
    {
        ulong result2;
        ulong num = IncludedFolderCapacity(c);
        if (num > IncludedFolderMaxSize(c) - num / 2uL)
        {
            result2 = _Newsize;
        }
        else
        {
            ulong result = num + num / 2uL;
            if (result < _Newsize)
            {
                result2 = _Newsize;
            }
            else
            {
                result2 = result;
            }
        }
        return result2;
    }

    internal unsafe static IncludedFolder* UMoveIncludedFolders(std.IncludedFolderVector* c, IncludedFolder* _First, IncludedFolder* _Last, IncludedFolder* _Dest)
    {
        IncludedFolder* result = UninitializedMoveIncludedFolders(_First, _Last, _Dest, IncludedFolderAllocator((std.IncludedFolderVectorAlloc*)c));
        return result;
    }

    internal unsafe static IncludedFolder* AllocateIncludedFolders(std.IncludedFolderAllocator* c, ulong _Count)
    {
        IncludedFolder* result = (IncludedFolder*)AllocateBytes(IncludedFolderBytes(_Count));
        return result;
    }

    internal unsafe static std.IncludedFolderAllocator* InitIncludedFolderAllocator(std.IncludedFolderAllocator* c)
    {
        return c;
    }

    internal unsafe static ulong CalculateStringGrowth(std.StringVector* c, ulong _Newsize)
    {
        ulong result2;
        ulong num = StringCapacity(c);
        if (num > StringMaxSize(c) - num / 2uL)
        {
            result2 = _Newsize;
        }
        else
        {
            ulong result = num + num / 2uL;
            if (result < _Newsize)
            {
                result2 = _Newsize;
            }
            else
            {
                result2 = result;
            }
        }
        return result2;
    }

    internal unsafe static std.wstring* UMoveStrings(std.StringVector* c, std.wstring* _First, std.wstring* _Last, std.wstring* _Dest)
    {
        std.wstring* result = UninitializedMoveStrings(_First, _Last, _Dest, StringAllocator((std.StringVectorAlloc*)c));
        return result;
    }

    internal unsafe static std.StringAllocator* InitStringAllocator(std.StringAllocator* c)
    {
        return c;
    }

    internal unsafe static ulong FolderParamsAllocatorMaxSize(std.FolderParamsAllocator* A_0)
    {
        ulong result = checked(288230376151711743uL);
        return result;
    }

    internal unsafe static std.FolderParamsAllocator* FolderParamsAllocatorConst(std.FolderParamsVectorAlloc* c)
    {
        std.FolderParamsAllocator* result = FolderParamsPairAllocatorConst((std.FolderParamsVectorPair*)c);
        return result;
    }

    internal unsafe static void UMoveFolderParamsIfNoexcept(std.FolderParamsVector* c, FolderParams* _First, FolderParams* _Last, FolderParams* _Dest, std.true_type __unnamed003)
    {
        UninitializedMoveFolderParams(_First, _Last, _Dest, FolderParamsAllocator((std.FolderParamsVectorAlloc*)c));
    }

    internal unsafe static ulong ExcludedFolderAllocatorMaxSize(std.ExcludedFolderAllocator* A_0)
    {
        ulong result = checked(256204778801521550uL);
        return result;
    }

    internal unsafe static std.ExcludedFolderAllocator* ExcludedFolderAllocatorConst(std.ExcludedFolderVectorAlloc* c)
    {
        std.ExcludedFolderAllocator* result = ExcludedFolderPairAllocatorConst((std.ExcludedFolderVectorPair*)c);
        return result;
    }

    internal unsafe static void UMoveExcludedFoldersIfNoexcept(std.ExcludedFolderVector* c, ExcludedFolder* _First, ExcludedFolder* _Last, ExcludedFolder* _Dest, std.true_type __unnamed003)
    {
        UninitializedMoveExcludedFolders(_First, _Last, _Dest, ExcludedFolderAllocator((std.ExcludedFolderVectorAlloc*)c));
    }

    internal unsafe static ulong IncludedFolderAllocatorMaxSize(std.IncludedFolderAllocator* A_0)
    {
        ulong result = checked(230584300921369395uL);
        return result;
    }

    internal unsafe static std.IncludedFolderAllocator* IncludedFolderAllocatorConst(std.IncludedFolderVectorAlloc* c)
    {
        std.IncludedFolderAllocator* result = IncludedFolderPairAllocatorConst((std.IncludedFolderVectorPair*)c);
        return result;
    }

    internal unsafe static void UMoveIncludedFoldersIfNoexcept(std.IncludedFolderVector* c, IncludedFolder* _First, IncludedFolder* _Last, IncludedFolder* _Dest, std.true_type __unnamed003)
    {
        UninitializedMoveIncludedFolders(_First, _Last, _Dest, IncludedFolderAllocator((std.IncludedFolderVectorAlloc*)c));
    }

    internal unsafe static void UMoveStringsIfNoexcept(std.StringVector* c, std.wstring* _First, std.wstring* _Last, std.wstring* _Dest, std.true_type __unnamed003)
    {
        UninitializedMoveStrings(_First, _Last, _Dest, StringAllocator((std.StringVectorAlloc*)c));
    }

    internal unsafe static std.FolderParamsAllocator* FolderParamsPairAllocatorConst(std.FolderParamsVectorPair* c)
    {
        std.FolderParamsAllocator* result = (std.FolderParamsAllocator*)c;
        return result;
    }

    internal unsafe static std.ExcludedFolderAllocator* ExcludedFolderPairAllocatorConst(std.ExcludedFolderVectorPair* c)
    {
        std.ExcludedFolderAllocator* result = (std.ExcludedFolderAllocator*)c;
        return result;
    }

    internal unsafe static std.IncludedFolderAllocator* IncludedFolderPairAllocatorConst(std.IncludedFolderVectorPair* c)
    {
        std.IncludedFolderAllocator* result = (std.IncludedFolderAllocator*)c;
        return result;
    }

    internal unsafe static std.wstring* UnwrapStringPointer(std.wstring* _Ptr)
    {
        std.wstring* result = _Ptr;
        return result;
    }

    internal unsafe static void AssignStringRange(std.StringVector* c, std.wstring* _First, std.wstring* _Last, std.forward_iterator_tag __unnamed002)
    {
        ulong num = ConvertSize((ulong)StringDistance(_First, _Last));
        OrphanStringIterators((std.StringVectorAlloc*)c);
        ulong num2 = StringSize(c);
        ulong num3 = StringCapacity(c);
        std.wstring* ptr;
        if (num > num3)
        {
            if (num > StringMaxSize(c))
            {
                ThrowVectorTooLong();
            }
            ulong result = CalculateStringGrowth(c, num);
            if (*(long*)StringFirst((std.StringVectorAlloc*)c) != 0L)
            {
                DestroyStringRange(c, *(std.wstring**)StringFirst((std.StringVectorAlloc*)c), *(std.wstring**)StringLast((std.StringVectorAlloc*)c));
                DeallocateStrings(StringAllocator((std.StringVectorAlloc*)c), *(std.wstring**)StringFirst((std.StringVectorAlloc*)c), num3);
            }
            BuyStringCapacity(c, result);
            *(std.wstring**)StringLast((std.StringVectorAlloc*)c) = UCopyStrings(c, _First, _Last, *(std.wstring**)StringFirst((std.StringVectorAlloc*)c));
        }
        else if (num > num2)
        {
            std.wstring* cursor;
            cursor = NextString(_First, (long)num2);
            CopyStrings(_First, cursor, *(std.wstring**)StringFirst((std.StringVectorAlloc*)c));
            *(std.wstring**)StringLast((std.StringVectorAlloc*)c) = UCopyStrings(c, cursor, _Last, *(std.wstring**)StringLast((std.StringVectorAlloc*)c));
        }
        else
        {
            ptr = (std.wstring*)(*(long*)StringFirst((std.StringVectorAlloc*)c) + (long)(num * 32uL));
            CopyStrings(_First, _Last, *(std.wstring**)StringFirst((std.StringVectorAlloc*)c));
            DestroyStringRange(c, ptr, *(std.wstring**)StringLast((std.StringVectorAlloc*)c));
            *(std.wstring**)StringLast((std.StringVectorAlloc*)c) = ptr;
        }
    }

    internal unsafe static std.StringAllocator* ForwardStringAllocator(std.StringAllocator* _Arg)
    {
        std.StringAllocator* result = _Arg;
        return result;
    }

    internal unsafe static std.StringVectorPair* InitStringPair(std.StringVectorPair* c, std._One_then_variadic_args_t __unnamed001, std.StringAllocator* _Val1)
    {
        ForwardStringAllocator(_Val1);
        InitStringVectorData((std.StringVectorData*)c);
        return c;
    }

    internal unsafe static long StringPointerDistance(std.wstring** _First, std.wstring** _Last)
    {
        long result;
        std.random_access_iterator_tag __unnamed002 = default(std.random_access_iterator_tag);
        result = StringPointerDistanceRandom(_First, _Last, __unnamed002);
        return result;
    }

    internal unsafe static void PropagateStringAllocatorOnCopy(std.StringAllocator* A_0, std.StringAllocator* A_1, std.false_type A_2)
    {
    }

    internal unsafe static long FolderParamsPointerDistance(FolderParams** _First, FolderParams** _Last)
    {
        long result;
        std.random_access_iterator_tag __unnamed002 = default(std.random_access_iterator_tag);
        result = FolderParamsPointerDistanceRandom(_First, _Last, __unnamed002);
        return result;
    }

    internal static ulong FolderParamsBytes(ulong _Count)
    {
        ulong num;
        ulong result = checked(288230376151711743uL);
        num = _Count * 64uL;
        if (288230376151711743uL < _Count)
        {
            num = ulong.MaxValue;
        }
        result = num;
        return result;
    }

    internal unsafe static long ExcludedFolderPointerDistance(ExcludedFolder** _First, ExcludedFolder** _Last)
    {
        long result;
        std.random_access_iterator_tag __unnamed002 = default(std.random_access_iterator_tag);
        result = ExcludedFolderPointerDistanceRandom(_First, _Last, __unnamed002);
        return result;
    }

    internal static ulong ExcludedFolderBytes(ulong _Count)
    {
        ulong num;
        ulong result = checked(256204778801521550uL);
        num = _Count * 72uL;
        if (256204778801521550uL < _Count)
        {
            num = ulong.MaxValue;
        }
        result = num;
        return result;
    }

    internal unsafe static long IncludedFolderPointerDistance(IncludedFolder** _First, IncludedFolder** _Last)
    {
        long result;
        std.random_access_iterator_tag __unnamed002 = default(std.random_access_iterator_tag);
        result = IncludedFolderPointerDistanceRandom(_First, _Last, __unnamed002);
        return result;
    }

    internal static ulong IncludedFolderBytes(ulong _Count)
    {
        ulong num;
        ulong result = checked(230584300921369395uL);
        num = _Count * 80uL;
        if (230584300921369395uL < _Count)
        {
            num = ulong.MaxValue;
        }
        result = num;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool TraitsEqual(char* _Left, ulong _Left_size, char* _Right, ulong _Right_size)
    {
        int num;
        if (_Left_size == _Right_size && CompareChars(_Left, _Right, _Left_size) == 0)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }

    internal unsafe static int CompareChars(char* _First1, char* _First2, ulong _Count)
    {
        int result = wmemcmp(_First1, _First2, _Count);
        return result;
    }

    internal unsafe static void MoveStringAllocator(std.StringVectorAlloc* c, std.StringAllocator* _Al)
    {
        PropagateStringAllocatorOnMove(StringAllocator(c), _Al);
    }

    internal unsafe static void MoveFromStringVector(std.StringVector* c, std.StringVector* _Right, std.true_type __unnamed001)
    {
        SwapStringIterators((std.StringVectorAlloc*)c, (std.StringVectorAlloc*)_Right);
        *(long*)StringFirst((std.StringVectorAlloc*)c) = *(long*)StringFirst((std.StringVectorAlloc*)_Right);
        *(long*)StringLast((std.StringVectorAlloc*)c) = *(long*)StringLast((std.StringVectorAlloc*)_Right);
        *(long*)StringEnd((std.StringVectorAlloc*)c) = *(long*)StringEnd((std.StringVectorAlloc*)_Right);
        *(long*)StringFirst((std.StringVectorAlloc*)_Right) = 0L;
        *(long*)StringLast((std.StringVectorAlloc*)_Right) = 0L;
        *(long*)StringEnd((std.StringVectorAlloc*)_Right) = 0L;
    }

    internal unsafe static void SwapStringIterators(std.StringVectorAlloc* c, std.StringVectorAlloc* _Right)
    {
        SwapAll((std._Container_base0*)StringVectorData(c), (std._Container_base0*)StringVectorData(_Right));
    }

    internal unsafe static FolderParams* MoveFolderParams(FolderParams* _Arg)
    {
        FolderParams* result = _Arg;
        return result;
    }

    internal unsafe static void VerifyStringRange(std.wstring** A_0, std.wstring** A_1, std.false_type A_2)
    {
    }

    internal unsafe static long StringDistance(std.wstring* _First, std.wstring* _Last)
    {
        long result;
        std.random_access_iterator_tag __unnamed002 = default(std.random_access_iterator_tag);
        result = StringDistanceRandom(_First, _Last, __unnamed002);
        return result;
    }

    internal unsafe static long StringPointerDistanceRandom(std.wstring** _First, std.wstring** _Last, std.random_access_iterator_tag __unnamed002)
    {
        long result = *(long*)_Last - *(long*)_First >> 5;
        return result;
    }

    internal unsafe static std.wstring* UncheckedString(std.wstring* _Src, long __unnamed001)
    {
        std.wstring* result = _Src;
        return result;
    }

    internal unsafe static std._Unused_parameter* InitUnusedParameter(std._Unused_parameter* c, std.true_type* A_1)
    {
        return c;
    }

    internal unsafe static void SeekStringIterator(std.wstring** _It, std.wstring* _UIt)
    {
        *(long*)_It = (long)_UIt;
    }

    internal unsafe static void DestroyExcludedFolder(std.ExcludedFolderAllocator* __unnamed000, ExcludedFolder* _Ptr)
    {
        DeleteExcludedFolder(_Ptr, 0u);
    }

    internal unsafe static void DestroyIncludedFolder(std.IncludedFolderAllocator* __unnamed000, IncludedFolder* _Ptr)
    {
        DeleteIncludedFolder(_Ptr, 0u);
    }

    internal unsafe static FolderParams* UnwrapFolderParamsPointer(FolderParams* _Ptr)
    {
        FolderParams* result = _Ptr;
        return result;
    }

    internal unsafe static long FolderParamsPointerDistanceRandom(FolderParams** _First, FolderParams** _Last, std.random_access_iterator_tag __unnamed002)
    {
        long result = *(long*)_Last - *(long*)_First >> 6;
        return result;
    }

    internal unsafe static FolderParams* UncheckedFolderParams(FolderParams* _Src, long __unnamed001)
    {
        FolderParams* result = _Src;
        return result;
    }

    internal unsafe static void SeekFolderParamsIterator(FolderParams** _It, FolderParams* _UIt)
    {
        *(long*)_It = (long)_UIt;
    }

    internal unsafe static ExcludedFolder* UnwrapExcludedFolderPointer(ExcludedFolder* _Ptr)
    {
        ExcludedFolder* result = _Ptr;
        return result;
    }

    internal unsafe static long ExcludedFolderPointerDistanceRandom(ExcludedFolder** _First, ExcludedFolder** _Last, std.random_access_iterator_tag __unnamed002)
    {
        long result = (*(long*)_Last - *(long*)_First) / 72L;
        return result;
    }

    internal unsafe static ExcludedFolder* UncheckedExcludedFolder(ExcludedFolder* _Src, long __unnamed001)
    {
        ExcludedFolder* result = _Src;
        return result;
    }

    internal unsafe static void SeekExcludedFolderIterator(ExcludedFolder** _It, ExcludedFolder* _UIt)
    {
        *(long*)_It = (long)_UIt;
    }

    internal unsafe static IncludedFolder* UnwrapIncludedFolderPointer(IncludedFolder* _Ptr)
    {
        IncludedFolder* result = _Ptr;
        return result;
    }

    internal unsafe static long IncludedFolderPointerDistanceRandom(IncludedFolder** _First, IncludedFolder** _Last, std.random_access_iterator_tag __unnamed002)
    {
        long result = (*(long*)_Last - *(long*)_First) / 80L;
        return result;
    }

    internal unsafe static IncludedFolder* UncheckedIncludedFolder(IncludedFolder* _Src, long __unnamed001)
    {
        IncludedFolder* result = _Src;
        return result;
    }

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
        std.true_type __unnamed002 = default(std.true_type);
        SeekWrapped(_Left, _Right, __unnamed002);
    }

    internal unsafe static void* DeleteExcludedFolder(ExcludedFolder* c, uint A_1)
    {
        DestructExcludedFolder(c);
        if ((A_1 & 1u) != 0u)
        {
            delete((void*)c, 72uL);
        }
        void* result = (void*)c;
        return result;
    }

    internal unsafe static void* DeleteIncludedFolder(IncludedFolder* c, uint A_1)
    {
        DestructIncludedFolder(c);
        if ((A_1 & 1u) != 0u)
        {
            delete((void*)c, 80uL);
        }
        void* result = (void*)c;
        return result;
    }

    internal unsafe static ExcludedFolder* MoveExcludedFolder(ExcludedFolder* _Arg)
    {
        ExcludedFolder* result = _Arg;
        return result;
    }

    internal unsafe static IncludedFolder* MoveIncludedFolder(IncludedFolder* _Arg)
    {
        IncludedFolder* result = _Arg;
        return result;
    }
}
