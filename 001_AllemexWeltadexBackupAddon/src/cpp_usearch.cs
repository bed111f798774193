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

    internal unsafe static std.StringIterator* mxp(std.StringIterator* c, long _Off)
    {
        mzd((std.StringConstIterator*)c, _Off);
        std.StringIterator* result = c;
        return result;
    }

    internal unsafe static std.StringIterator* mxq(std.StringIterator* c, std.wstring* _Parg, std._Container_base0* _Pvector)
    {
        mze((std.StringConstIterator*)c, _Parg, _Pvector);
        return c;
    }

    internal unsafe static std.StringAllocator* mxr(std.StringAllocator* c, std.StringAllocator* _Al)
    {
        std.StringAllocator* result = c;
        return result;
    }

    internal unsafe static std.wstring** mxt(std.StringVectorAlloc* c)
    {
        std.wstring** result = (std.wstring**)otq(c);
        return result;
    }

    internal unsafe static std.wstring** otp(std.StringVectorAlloc* c)
    {
        std.wstring** result = (std.wstring**)mxu(c);
        return result;
    }

    internal unsafe static std.StringVectorData* mxu(std.StringVectorAlloc* c)
    {
        std.StringVectorData* result = mzb((std.StringVectorPair*)c);
        return result;
    }

    internal unsafe static std.StringAllocator* mxv(std.StringVectorAlloc* c)
    {
        std.StringAllocator* result = mzc((std.StringVectorPair*)c);
        return result;
    }

    internal unsafe static std.StringAllocator* otr(std.StringVectorAlloc* c)
    {
        std.StringAllocator* result = ouc((std.StringVectorPair*)c);
        return result;
    }

    internal unsafe static void mxw(std.StringVectorAlloc* c, std.StringAllocator* _Al)
    {
        nbc(otr(c), _Al);
    }

    internal unsafe static std.StringVectorAlloc* mxx(std.StringVectorAlloc* c)
    {
        std._Zero_then_variadic_args_t __unnamed000 = default(std._Zero_then_variadic_args_t);
        nbd((std.StringVectorPair*)c, __unnamed000);
        return c;
    }

    internal unsafe static void mxy(std.StringVector* c, std.wstring* A_0, std.wstring* A_1)
    {
    }

    internal unsafe static void mxz(std.StringVector* c)
    {
        mzg((std.StringVectorAlloc*)c);
        if (*(long*)otp((std.StringVectorAlloc*)c) != 0L)
        {
            mzi(c, *(std.wstring**)otp((std.StringVectorAlloc*)c), *(std.wstring**)oto((std.StringVectorAlloc*)c));
            mzm(otr((std.StringVectorAlloc*)c), *(std.wstring**)otp((std.StringVectorAlloc*)c), mzj(c));
            *(long*)otp((std.StringVectorAlloc*)c) = 0L;
            *(long*)oto((std.StringVectorAlloc*)c) = 0L;
            *(long*)oud((std.StringVectorAlloc*)c) = 0L;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool mya(std.StringVector* c, ulong _Newcapacity)
    {
        *(long*)otp((std.StringVectorAlloc*)c) = 0L;
        *(long*)oto((std.StringVectorAlloc*)c) = 0L;
        *(long*)oud((std.StringVectorAlloc*)c) = 0L;
        bool result;
        if (_Newcapacity == 0uL)
        {
            result = false;
        }
        else
        {
            if (_Newcapacity > mzk(c))
            {
                mzh();
            }
            *(std.wstring**)otp((std.StringVectorAlloc*)c) = mzl(otr((std.StringVectorAlloc*)c), _Newcapacity);
            *(long*)oto((std.StringVectorAlloc*)c) = *(long*)otp((std.StringVectorAlloc*)c);
            *(long*)oud((std.StringVectorAlloc*)c) = *(long*)otp((std.StringVectorAlloc*)c) + (long)_Newcapacity * 32L;
            result = true;
        }
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool myb(std.StringVector* c)
    {
        int num;
        if (*(long*)mzf((std.StringVectorAlloc*)c) != *(long*)mxs((std.StringVectorAlloc*)c))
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
        mrt((std._Iterator_base0*)c, (void*)_Pvector);
        return c;
    }

    internal unsafe static std.FolderParamsVectorData* FolderParamsVectorDataConst(std.FolderParamsVectorAlloc* c)
    {
        std.FolderParamsVectorData* result = FolderParamsPairSecondConst((std.FolderParamsVectorPair*)c);
        return result;
    }

    internal unsafe static void OrphanFolderParamsIterators(std.FolderParamsVectorAlloc* c)
    {
        lwu((std._Container_base0*)FolderParamsVectorData(c));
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
        mdp((void*)_Ptr, _Count * 64uL);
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
        lwu((std._Container_base0*)ExcludedFolderVectorData(c));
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
        mdp((void*)_Ptr, _Count * 72uL);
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
        lwu((std._Container_base0*)IncludedFolderVectorData(c));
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
        mdp((void*)_Ptr, _Count * 80uL);
    }

    internal unsafe static std.StringVectorData* mzb(std.StringVectorPair* c)
    {
        std.StringVectorData* result = (std.StringVectorData*)c;
        return result;
    }

    internal unsafe static std.StringAllocator* mzc(std.StringVectorPair* c)
    {
        std.StringAllocator* result = (std.StringAllocator*)c;
        return result;
    }

    internal unsafe static std.StringAllocator* ouc(std.StringVectorPair* c)
    {
        std.StringAllocator* result = (std.StringAllocator*)c;
        return result;
    }

    internal unsafe static std.StringConstIterator* mzd(std.StringConstIterator* c, long _Off)
    {
        mzw(c, _Off);
        *(long*)c = *(long*)c + _Off * 32L;
        std.StringConstIterator* result = c;
        return result;
    }

    internal unsafe static std.StringConstIterator* mze(std.StringConstIterator* c, std.wstring* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)c = (long)_Parg;
        mrt((std._Iterator_base0*)c, (void*)_Pvector);
        return c;
    }

    internal unsafe static std.StringVectorData* otq(std.StringVectorAlloc* c)
    {
        std.StringVectorData* result = oub((std.StringVectorPair*)c);
        return result;
    }

    internal unsafe static void mzg(std.StringVectorAlloc* c)
    {
        lwu((std._Container_base0*)mxu(c));
    }

    internal unsafe static void mzi(std.StringVector* c, std.wstring* _First, std.wstring* _Last)
    {
        nbh(_First, _Last, otr((std.StringVectorAlloc*)c));
    }

    internal unsafe static ulong mzj(std.StringVector* c)
    {
        ulong result = (ulong)(*(long*)mzf((std.StringVectorAlloc*)c) - *(long*)mxt((std.StringVectorAlloc*)c) >> 5);
        return result;
    }

    internal unsafe static std.wstring* mzl(std.StringAllocator* c, ulong _Count)
    {
        std.wstring* result = (std.wstring*)mdo(nbi(_Count));
        return result;
    }

    internal unsafe static void mzm(std.StringAllocator* c, std.wstring* _Ptr, ulong _Count)
    {
        mdp((void*)_Ptr, _Count * 32uL);
    }

    internal unsafe static void mzp(WTL.CFolderDialogImpl* c, IUnknown* A_0)
    {
    }

    internal unsafe static int mzq(WTL.CFolderDialogImpl* c, char* A_0)
    {
        int result = 1;
        return result;
    }

    internal unsafe static void mzr(WTL.CFolderDialogImpl* c, _ITEMIDLIST* A_0)
    {
    }

    internal unsafe static void mzs(WTL.CFolderDialogImpl* c)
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

    internal unsafe static std.StringVectorData* oub(std.StringVectorPair* c)
    {
        std.StringVectorData* result = (std.StringVectorData*)c;
        return result;
    }

    internal unsafe static void mzw(std.StringConstIterator* c, long _Off)
    {
    }

    internal unsafe static ulong mzx(std.StringAllocator* A_0)
    {
        ulong result = checked(576460752303423487uL);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool mzy(std.wstring* _Left, std.wstring* _Right)
    {
        bool result = ncs(_Left, _Right);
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

    internal unsafe static std.StringVectorData* nao(std.StringVectorData* _Val)
    {
        std.StringVectorData* result = _Val;
        return result;
    }

    internal unsafe static std.wstring* naq(std.wstring* _Ptr)
    {
        std.wstring* result = _Ptr;
        return result;
    }

    internal unsafe static void nar(std.StringAllocator* __unnamed000, std.wstring* _Ptr)
    {
        nbk(_Ptr, 0u);
    }

    internal unsafe static std.StringVector* nas(std.StringVector* _Val)
    {
        std.StringVector* result = _Val;
        return result;
    }

    internal unsafe static std.wstring* nau(std.wstring* _Arg)
    {
        std.wstring* result = _Arg;
        return result;
    }

    internal unsafe static void nav(std.StringAllocator* __unnamed000, std.wstring* _Ptr, std.wstring* __unnamed002)
    {
        osq((std.wstring*)@new(32uL, (void*)_Ptr), nau(__unnamed002));
    }

    internal unsafe static std.StringVectorAlloc* nax(std.StringVectorAlloc* c, std.StringAllocator* _Al)
    {
        std._One_then_variadic_args_t __unnamed000 = default(std._One_then_variadic_args_t);
        ndi((std.StringVectorPair*)c, __unnamed000, ndh(_Al));
        return c;
    }

    internal unsafe static std.wstring* nay(std.StringVector* c, std.wstring* _First, std.wstring* _Last, std.wstring* _Dest)
    {
        std.wstring* result = ndj(_First, _Last, _Dest, otr((std.StringVectorAlloc*)c));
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

    internal unsafe static void nbc(std.StringAllocator* _Left, std.StringAllocator* _Right)
    {
        std.false_type __unnamed002 = default(std.false_type);
        nbc(_Left, _Right, __unnamed002);
    }

    internal unsafe static std.StringVectorPair* nbd(std.StringVectorPair* c, std._Zero_then_variadic_args_t A_1)
    {
        ncr((std.StringAllocator*)c);
        ncm((std.StringVectorData*)c);
        return c;
    }

    internal static ulong nbi(ulong _Count)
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

    internal unsafe static void* nbk(std.wstring* c, uint A_1)
    {
        mas(c);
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
        FolderParams* result = (FolderParams*)mdo(FolderParamsBytes(_Count));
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
        ExcludedFolder* result = (ExcludedFolder*)mdo(ExcludedFolderBytes(_Count));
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
        IncludedFolder* result = (IncludedFolder*)mdo(IncludedFolderBytes(_Count));
        return result;
    }

    internal unsafe static std.IncludedFolderAllocator* InitIncludedFolderAllocator(std.IncludedFolderAllocator* c)
    {
        return c;
    }

    internal unsafe static ulong nco(std.StringVector* c, ulong _Newsize)
    {
        ulong result2;
        ulong num = mzj(c);
        if (num > mzk(c) - num / 2uL)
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

    internal unsafe static std.wstring* ncq(std.StringVector* c, std.wstring* _First, std.wstring* _Last, std.wstring* _Dest)
    {
        std.wstring* result = ndy(_First, _Last, _Dest, otr((std.StringVectorAlloc*)c));
        return result;
    }

    internal unsafe static std.StringAllocator* ncr(std.StringAllocator* c)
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

    internal unsafe static void ncz(std.StringVector* c, std.wstring* _First, std.wstring* _Last, std.wstring* _Dest, std.true_type __unnamed003)
    {
        ndy(_First, _Last, _Dest, otr((std.StringVectorAlloc*)c));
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

    internal unsafe static std.wstring* ndf(std.wstring* _Ptr)
    {
        std.wstring* result = _Ptr;
        return result;
    }

    internal unsafe static void ndg(std.StringVector* c, std.wstring* _First, std.wstring* _Last, std.forward_iterator_tag __unnamed002)
    {
        ulong num = lwx((ulong)nei(_First, _Last));
        mzg((std.StringVectorAlloc*)c);
        ulong num2 = mvm(c);
        ulong num3 = mzj(c);
        std.wstring* ptr;
        if (num > num3)
        {
            if (num > mzk(c))
            {
                mzh();
            }
            ulong result = nco(c, num);
            if (*(long*)otp((std.StringVectorAlloc*)c) != 0L)
            {
                mzi(c, *(std.wstring**)otp((std.StringVectorAlloc*)c), *(std.wstring**)oto((std.StringVectorAlloc*)c));
                mzm(otr((std.StringVectorAlloc*)c), *(std.wstring**)otp((std.StringVectorAlloc*)c), num3);
            }
            mya(c, result);
            *(std.wstring**)oto((std.StringVectorAlloc*)c) = nay(c, _First, _Last, *(std.wstring**)otp((std.StringVectorAlloc*)c));
        }
        else if (num > num2)
        {
            std.wstring* cursor;
            cursor = nej(_First, (long)num2);
            nek(_First, cursor, *(std.wstring**)otp((std.StringVectorAlloc*)c));
            *(std.wstring**)oto((std.StringVectorAlloc*)c) = nay(c, cursor, _Last, *(std.wstring**)oto((std.StringVectorAlloc*)c));
        }
        else
        {
            ptr = (std.wstring*)(*(long*)otp((std.StringVectorAlloc*)c) + (long)(num * 32uL));
            nek(_First, _Last, *(std.wstring**)otp((std.StringVectorAlloc*)c));
            mzi(c, ptr, *(std.wstring**)oto((std.StringVectorAlloc*)c));
            *(std.wstring**)oto((std.StringVectorAlloc*)c) = ptr;
        }
    }

    internal unsafe static std.StringAllocator* ndh(std.StringAllocator* _Arg)
    {
        std.StringAllocator* result = _Arg;
        return result;
    }

    internal unsafe static std.StringVectorPair* ndi(std.StringVectorPair* c, std._One_then_variadic_args_t __unnamed001, std.StringAllocator* _Val1)
    {
        ndh(_Val1);
        ncm((std.StringVectorData*)c);
        return c;
    }

    internal unsafe static long ndk(std.wstring** _First, std.wstring** _Last)
    {
        long result;
        std.random_access_iterator_tag __unnamed002 = default(std.random_access_iterator_tag);
        result = nel(_First, _Last, __unnamed002);
        return result;
    }

    internal unsafe static void nbc(std.StringAllocator* A_0, std.StringAllocator* A_1, std.false_type A_2)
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
    internal unsafe static bool ndz(char* _Left, ulong _Left_size, char* _Right, ulong _Right_size)
    {
        int num;
        if (_Left_size == _Right_size && neb(_Left, _Right, _Left_size) == 0)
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

    internal unsafe static int neb(char* _First1, char* _First2, ulong _Count)
    {
        int result = wmemcmp(_First1, _First2, _Count);
        return result;
    }

    internal unsafe static void nec(std.StringVectorAlloc* c, std.StringAllocator* _Al)
    {
        nfo(otr(c), _Al);
    }

    internal unsafe static void nee(std.StringVector* c, std.StringVector* _Right, std.true_type __unnamed001)
    {
        nef((std.StringVectorAlloc*)c, (std.StringVectorAlloc*)_Right);
        *(long*)otp((std.StringVectorAlloc*)c) = *(long*)otp((std.StringVectorAlloc*)_Right);
        *(long*)oto((std.StringVectorAlloc*)c) = *(long*)oto((std.StringVectorAlloc*)_Right);
        *(long*)oud((std.StringVectorAlloc*)c) = *(long*)oud((std.StringVectorAlloc*)_Right);
        *(long*)otp((std.StringVectorAlloc*)_Right) = 0L;
        *(long*)oto((std.StringVectorAlloc*)_Right) = 0L;
        *(long*)oud((std.StringVectorAlloc*)_Right) = 0L;
    }

    internal unsafe static void nef(std.StringVectorAlloc* c, std.StringVectorAlloc* _Right)
    {
        mrs((std._Container_base0*)mxu(c), (std._Container_base0*)mxu(_Right));
    }

    internal unsafe static FolderParams* MoveFolderParams(FolderParams* _Arg)
    {
        FolderParams* result = _Arg;
        return result;
    }

    internal unsafe static void neh(std.wstring** A_0, std.wstring** A_1, std.false_type A_2)
    {
    }

    internal unsafe static long nei(std.wstring* _First, std.wstring* _Last)
    {
        long result;
        std.random_access_iterator_tag __unnamed002 = default(std.random_access_iterator_tag);
        result = ngj(_First, _Last, __unnamed002);
        return result;
    }

    internal unsafe static long nel(std.wstring** _First, std.wstring** _Last, std.random_access_iterator_tag __unnamed002)
    {
        long result = *(long*)_Last - *(long*)_First >> 5;
        return result;
    }

    internal unsafe static std.wstring* nem(std.wstring* _Src, long __unnamed001)
    {
        std.wstring* result = _Src;
        return result;
    }

    internal unsafe static std._Unused_parameter* nep(std._Unused_parameter* c, std.true_type* A_1)
    {
        return c;
    }

    internal unsafe static void neq(std.wstring** _It, std.wstring* _UIt)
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

    internal unsafe static std.StringVector* nfm(std.StringVector* _Val)
    {
        std.StringVector* result = _Val;
        return result;
    }

    internal unsafe static std.StringVector* nfn(std.StringVector* _Arg)
    {
        std.StringVector* result = _Arg;
        return result;
    }

    internal unsafe static void nfo(std.StringAllocator* _Left, std.StringAllocator* _Right)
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
