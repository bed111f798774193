using System.Runtime.InteropServices;

internal partial class Module1
{
    internal unsafe static void mxg(std.mw* c)
    {
        myq((std.nc*)c);
        if (*(long*)otj((std.nc*)c) != 0L)
        {
            myr(c, *(ExcludedFolder**)otj((std.nc*)c), *(ExcludedFolder**)oti((std.nc*)c));
            myt(mxd((std.nc*)c), *(ExcludedFolder**)otj((std.nc*)c), mys(c));
            *(long*)otj((std.nc*)c) = 0L;
            *(long*)oti((std.nc*)c) = 0L;
            *(long*)otw((std.nc*)c) = 0L;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool mxh(std.mw* c)
    {
        int num;
        if (*(long*)myo((std.nc*)c) != *(long*)mxb((std.nc*)c))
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

    internal unsafe static IncludedFolder** mxj(std.ne* c)
    {
        IncludedFolder** result = (IncludedFolder**)myw(c);
        return result;
    }

    internal unsafe static IncludedFolder** otm(std.ne* c)
    {
        IncludedFolder** result = (IncludedFolder**)oua(c);
        return result;
    }

    internal unsafe static std.nf* mxk(std.ne* c)
    {
        std.nf* result = myu((std.nj*)c);
        return result;
    }

    internal unsafe static std.ne* mxl(std.ne* c)
    {
        std._Zero_then_variadic_args_t __unnamed000 = default(std._Zero_then_variadic_args_t);
        nbb((std.nj*)c, __unnamed000);
        return c;
    }

    internal unsafe static void mxm(std.mx* c, IncludedFolder* A_0, IncludedFolder* A_1)
    {
    }

    internal unsafe static void mxn(std.mx* c)
    {
        myx((std.ne*)c);
        if (*(long*)otm((std.ne*)c) != 0L)
        {
            myy(c, *(IncludedFolder**)otm((std.ne*)c), *(IncludedFolder**)otl((std.ne*)c));
            mza(mxk((std.ne*)c), *(IncludedFolder**)otm((std.ne*)c), myz(c));
            *(long*)otm((std.ne*)c) = 0L;
            *(long*)otl((std.ne*)c) = 0L;
            *(long*)otz((std.ne*)c) = 0L;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool mxo(std.mx* c)
    {
        int num;
        if (*(long*)myv((std.ne*)c) != *(long*)mxi((std.ne*)c))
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

    internal unsafe static std.my* mxp(std.my* c, long _Off)
    {
        mzd((std.le*)c, _Off);
        std.my* result = c;
        return result;
    }

    internal unsafe static std.my* mxq(std.my* c, std.dx* _Parg, std._Container_base0* _Pvector)
    {
        mze((std.le*)c, _Parg, _Pvector);
        return c;
    }

    internal unsafe static std.ev* mxr(std.ev* c, std.ev* _Al)
    {
        std.ev* result = c;
        return result;
    }

    internal unsafe static std.dx** mxt(std.er* c)
    {
        std.dx** result = (std.dx**)otq(c);
        return result;
    }

    internal unsafe static std.dx** otp(std.er* c)
    {
        std.dx** result = (std.dx**)mxu(c);
        return result;
    }

    internal unsafe static std.ey* mxu(std.er* c)
    {
        std.ey* result = mzb((std.ex*)c);
        return result;
    }

    internal unsafe static std.ev* mxv(std.er* c)
    {
        std.ev* result = mzc((std.ex*)c);
        return result;
    }

    internal unsafe static std.ev* otr(std.er* c)
    {
        std.ev* result = ouc((std.ex*)c);
        return result;
    }

    internal unsafe static void mxw(std.er* c, std.ev* _Al)
    {
        nbc(otr(c), _Al);
    }

    internal unsafe static std.er* mxx(std.er* c)
    {
        std._Zero_then_variadic_args_t __unnamed000 = default(std._Zero_then_variadic_args_t);
        nbd((std.ex*)c, __unnamed000);
        return c;
    }

    internal unsafe static void mxy(std.ea* c, std.dx* A_0, std.dx* A_1)
    {
    }

    internal unsafe static void mxz(std.ea* c)
    {
        mzg((std.er*)c);
        if (*(long*)otp((std.er*)c) != 0L)
        {
            mzi(c, *(std.dx**)otp((std.er*)c), *(std.dx**)oto((std.er*)c));
            mzm(otr((std.er*)c), *(std.dx**)otp((std.er*)c), mzj(c));
            *(long*)otp((std.er*)c) = 0L;
            *(long*)oto((std.er*)c) = 0L;
            *(long*)oud((std.er*)c) = 0L;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool mya(std.ea* c, ulong _Newcapacity)
    {
        *(long*)otp((std.er*)c) = 0L;
        *(long*)oto((std.er*)c) = 0L;
        *(long*)oud((std.er*)c) = 0L;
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
            *(std.dx**)otp((std.er*)c) = mzl(otr((std.er*)c), _Newcapacity);
            *(long*)oto((std.er*)c) = *(long*)otp((std.er*)c);
            *(long*)oud((std.er*)c) = *(long*)otp((std.er*)c) + (long)_Newcapacity * 32L;
            result = true;
        }
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool myb(std.ea* c)
    {
        int num;
        if (*(long*)mzf((std.er*)c) != *(long*)mxs((std.er*)c))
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

    internal unsafe static std.na* mye(std.ng* c)
    {
        std.na* result = (std.na*)c;
        return result;
    }

    internal unsafe static std.nb* myf(std.ng* c)
    {
        std.nb* result = (std.nb*)c;
        return result;
    }

    internal unsafe static std.ld* myg(std.ld* c, long _Off)
    {
        mzt(c, _Off);
        *(long*)c = *(long*)c + _Off * 64L;
        std.ld* result = c;
        return result;
    }

    internal unsafe static std.ld* myh(std.ld* c, FolderParams* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)c = (long)_Parg;
        mrt((std._Iterator_base0*)c, (void*)_Pvector);
        return c;
    }

    internal unsafe static std.na* otg(std.mz* c)
    {
        std.na* result = ots((std.ng*)c);
        return result;
    }

    internal unsafe static void myj(std.mz* c)
    {
        lwu((std._Container_base0*)mwv(c));
    }

    internal unsafe static void myk(std.mv* c, FolderParams* _First, FolderParams* _Last)
    {
        nbe(_First, _Last, mww((std.mz*)c));
    }

    internal unsafe static ulong myl(std.mv* c)
    {
        ulong result = (ulong)(*(long*)myi((std.mz*)c) - *(long*)mwu((std.mz*)c) >> 6);
        return result;
    }

    internal unsafe static void mym(std.nb* c, FolderParams* _Ptr, ulong _Count)
    {
        mdp((void*)_Ptr, _Count * 64uL);
    }

    internal unsafe static std.nd* myn(std.nh* c)
    {
        std.nd* result = (std.nd*)c;
        return result;
    }

    internal unsafe static std.ni* myp(std.nc* c)
    {
        std.ni* result = mzu((std.nh*)c);
        return result;
    }

    internal unsafe static std.ni* otx(std.nc* c)
    {
        std.ni* result = oue((std.nh*)c);
        return result;
    }

    internal unsafe static void myq(std.nc* c)
    {
        lwu((std._Container_base0*)otx(c));
    }

    internal unsafe static void myr(std.mw* c, ExcludedFolder* _First, ExcludedFolder* _Last)
    {
        nbf(_First, _Last, mxd((std.nc*)c));
    }

    internal unsafe static ulong mys(std.mw* c)
    {
        ulong result = (ulong)((*(long*)myo((std.nc*)c) - *(long*)mxc((std.nc*)c)) / 72L);
        return result;
    }

    internal unsafe static void myt(std.nd* c, ExcludedFolder* _Ptr, ulong _Count)
    {
        mdp((void*)_Ptr, _Count * 72uL);
    }

    internal unsafe static std.nf* myu(std.nj* c)
    {
        std.nf* result = (std.nf*)c;
        return result;
    }

    internal unsafe static std.nk* myw(std.ne* c)
    {
        std.nk* result = mzv((std.nj*)c);
        return result;
    }

    internal unsafe static std.nk* oua(std.ne* c)
    {
        std.nk* result = ouf((std.nj*)c);
        return result;
    }

    internal unsafe static void myx(std.ne* c)
    {
        lwu((std._Container_base0*)oua(c));
    }

    internal unsafe static void myy(std.mx* c, IncludedFolder* _First, IncludedFolder* _Last)
    {
        nbg(_First, _Last, mxk((std.ne*)c));
    }

    internal unsafe static ulong myz(std.mx* c)
    {
        ulong result = (ulong)((*(long*)myv((std.ne*)c) - *(long*)mxj((std.ne*)c)) / 80L);
        return result;
    }

    internal unsafe static void mza(std.nf* c, IncludedFolder* _Ptr, ulong _Count)
    {
        mdp((void*)_Ptr, _Count * 80uL);
    }

    internal unsafe static std.ey* mzb(std.ex* c)
    {
        std.ey* result = (std.ey*)c;
        return result;
    }

    internal unsafe static std.ev* mzc(std.ex* c)
    {
        std.ev* result = (std.ev*)c;
        return result;
    }

    internal unsafe static std.ev* ouc(std.ex* c)
    {
        std.ev* result = (std.ev*)c;
        return result;
    }

    internal unsafe static std.le* mzd(std.le* c, long _Off)
    {
        mzw(c, _Off);
        *(long*)c = *(long*)c + _Off * 32L;
        std.le* result = c;
        return result;
    }

    internal unsafe static std.le* mze(std.le* c, std.dx* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)c = (long)_Parg;
        mrt((std._Iterator_base0*)c, (void*)_Pvector);
        return c;
    }

    internal unsafe static std.ey* otq(std.er* c)
    {
        std.ey* result = oub((std.ex*)c);
        return result;
    }

    internal unsafe static void mzg(std.er* c)
    {
        lwu((std._Container_base0*)mxu(c));
    }

    internal unsafe static void mzi(std.ea* c, std.dx* _First, std.dx* _Last)
    {
        nbh(_First, _Last, otr((std.er*)c));
    }

    internal unsafe static ulong mzj(std.ea* c)
    {
        ulong result = (ulong)(*(long*)mzf((std.er*)c) - *(long*)mxt((std.er*)c) >> 5);
        return result;
    }

    internal unsafe static std.dx* mzl(std.ev* c, ulong _Count)
    {
        std.dx* result = (std.dx*)mdo(nbi(_Count));
        return result;
    }

    internal unsafe static void mzm(std.ev* c, std.dx* _Ptr, ulong _Count)
    {
        mdp((void*)_Ptr, _Count * 32uL);
    }

    internal unsafe static void mzp(WTL.ei* c, IUnknown* A_0)
    {
    }

    internal unsafe static int mzq(WTL.ei* c, char* A_0)
    {
        int result = 1;
        return result;
    }

    internal unsafe static void mzr(WTL.ei* c, _ITEMIDLIST* A_0)
    {
    }

    internal unsafe static void mzs(WTL.ei* c)
    {
    }

    internal unsafe static std.na* ots(std.ng* c)
    {
        std.na* result = (std.na*)c;
        return result;
    }

    internal unsafe static void mzt(std.ld* c, long _Off)
    {
    }

    internal unsafe static std.ni* mzu(std.nh* c)
    {
        std.ni* result = (std.ni*)c;
        return result;
    }

    internal unsafe static std.ni* oue(std.nh* c)
    {
        std.ni* result = (std.ni*)c;
        return result;
    }

    internal unsafe static std.nk* mzv(std.nj* c)
    {
        std.nk* result = (std.nk*)c;
        return result;
    }

    internal unsafe static std.nk* ouf(std.nj* c)
    {
        std.nk* result = (std.nk*)c;
        return result;
    }

    internal unsafe static std.ey* oub(std.ex* c)
    {
        std.ey* result = (std.ey*)c;
        return result;
    }

    internal unsafe static void mzw(std.le* c, long _Off)
    {
    }

    internal unsafe static ulong mzx(std.ev* A_0)
    {
        ulong result = checked(576460752303423487uL);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool mzy(std.dx* _Left, std.dx* _Right)
    {
        bool result = ncs(_Left, _Right);
        return result;
    }

    internal unsafe static std.na* mzz(std.na* _Val)
    {
        std.na* result = _Val;
        return result;
    }

    internal unsafe static FolderParams* nab(FolderParams* _Ptr)
    {
        FolderParams* result = _Ptr;
        return result;
    }

    internal unsafe static void nac(std.nb* __unnamed000, FolderParams* _Ptr)
    {
        nbj(_Ptr, 0u);
    }

    internal unsafe static FolderParams* nad(FolderParams* _Arg)
    {
        FolderParams* result = _Arg;
        return result;
    }

    internal unsafe static void nae(std.nb* __unnamed000, FolderParams* _Ptr, FolderParams* __unnamed002)
    {
        mth((FolderParams*)@new(64uL, (void*)_Ptr), nad(__unnamed002));
    }

    internal unsafe static ExcludedFolder* nag(ExcludedFolder* _Arg)
    {
        ExcludedFolder* result = _Arg;
        return result;
    }

    internal unsafe static ExcludedFolder* nah(ExcludedFolder* _Ptr)
    {
        ExcludedFolder* result = _Ptr;
        return result;
    }

    internal unsafe static void nai(std.nd* __unnamed000, ExcludedFolder* _Ptr, ExcludedFolder* __unnamed002)
    {
        mtz((ExcludedFolder*)@new(72uL, (void*)_Ptr), nag(__unnamed002));
    }

    internal unsafe static IncludedFolder* nak(IncludedFolder* _Arg)
    {
        IncludedFolder* result = _Arg;
        return result;
    }

    internal unsafe static IncludedFolder* nal(IncludedFolder* _Ptr)
    {
        IncludedFolder* result = _Ptr;
        return result;
    }

    internal unsafe static void nam(std.nf* __unnamed000, IncludedFolder* _Ptr, IncludedFolder* __unnamed002)
    {
        msq((IncludedFolder*)@new(80uL, (void*)_Ptr), nak(__unnamed002));
    }

    internal unsafe static std.ey* nao(std.ey* _Val)
    {
        std.ey* result = _Val;
        return result;
    }

    internal unsafe static std.dx* naq(std.dx* _Ptr)
    {
        std.dx* result = _Ptr;
        return result;
    }

    internal unsafe static void nar(std.ev* __unnamed000, std.dx* _Ptr)
    {
        nbk(_Ptr, 0u);
    }

    internal unsafe static std.ea* nas(std.ea* _Val)
    {
        std.ea* result = _Val;
        return result;
    }

    internal unsafe static std.dx* nau(std.dx* _Arg)
    {
        std.dx* result = _Arg;
        return result;
    }

    internal unsafe static void nav(std.ev* __unnamed000, std.dx* _Ptr, std.dx* __unnamed002)
    {
        osq((std.dx*)@new(32uL, (void*)_Ptr), nau(__unnamed002));
    }

    internal unsafe static std.er* nax(std.er* c, std.ev* _Al)
    {
        std._One_then_variadic_args_t __unnamed000 = default(std._One_then_variadic_args_t);
        ndi((std.ex*)c, __unnamed000, ndh(_Al));
        return c;
    }

    internal unsafe static std.dx* nay(std.ea* c, std.dx* _First, std.dx* _Last, std.dx* _Dest)
    {
        std.dx* result = ndj(_First, _Last, _Dest, otr((std.er*)c));
        return result;
    }

    internal unsafe static std.ng* naz(std.ng* c, std._Zero_then_variadic_args_t A_1)
    {
        nbt((std.nb*)c);
        nbl((std.na*)c);
        return c;
    }

    internal unsafe static std.nh* nba(std.nh* c, std._Zero_then_variadic_args_t A_1)
    {
        ncc((std.nd*)c);
        nbu((std.ni*)c);
        return c;
    }

    internal unsafe static std.nj* nbb(std.nj* c, std._Zero_then_variadic_args_t A_1)
    {
        ncl((std.nf*)c);
        ncd((std.nk*)c);
        return c;
    }

    internal unsafe static void nbc(std.ev* _Left, std.ev* _Right)
    {
        std.df __unnamed002 = default(std.df);
        nbc(_Left, _Right, __unnamed002);
    }

    internal unsafe static std.ex* nbd(std.ex* c, std._Zero_then_variadic_args_t A_1)
    {
        ncr((std.ev*)c);
        ncm((std.ey*)c);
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

    internal unsafe static void* nbj(FolderParams* c, uint A_1)
    {
        mti(c);
        if ((A_1 & 1u) != 0u)
        {
            delete((void*)c, 64uL);
        }
        void* result = (void*)c;
        return result;
    }

    internal unsafe static void* nbk(std.dx* c, uint A_1)
    {
        mas(c);
        if ((A_1 & 1u) != 0u)
        {
            delete((void*)c, 32uL);
        }
        void* result = (void*)c;
        return result;
    }

    internal unsafe static ulong nbo(std.mv* c, ulong _Newsize)
    {
        ulong result2;
        ulong num = myl(c);
        if (num > nbr(c) - num / 2uL)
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

    internal unsafe static FolderParams* nbq(std.mv* c, FolderParams* _First, FolderParams* _Last, FolderParams* _Dest)
    {
        FolderParams* result = ndp(_First, _Last, _Dest, mww((std.mz*)c));
        return result;
    }

    internal unsafe static FolderParams* nbs(std.nb* c, ulong _Count)
    {
        FolderParams* result = (FolderParams*)mdo(ndr(_Count));
        return result;
    }

    internal unsafe static std.nb* nbt(std.nb* c)
    {
        return c;
    }

    internal unsafe static ulong nbx(std.mw* c, ulong _Newsize)
    {
        ulong result2;
        ulong num = mys(c);
        if (num > nca(c) - num / 2uL)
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

    internal unsafe static ExcludedFolder* nbz(std.mw* c, ExcludedFolder* _First, ExcludedFolder* _Last, ExcludedFolder* _Dest)
    {
        ExcludedFolder* result = nds(_First, _Last, _Dest, mxd((std.nc*)c));
        return result;
    }

    internal unsafe static ExcludedFolder* ncb(std.nd* c, ulong _Count)
    {
        ExcludedFolder* result = (ExcludedFolder*)mdo(ndu(_Count));
        return result;
    }

    internal unsafe static std.nd* ncc(std.nd* c)
    {
        return c;
    }

    internal unsafe static ulong ncg(std.mx* c, ulong _Newsize)
    {
        ulong result2;
        ulong num = myz(c);
        if (num > ncj(c) - num / 2uL)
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

    internal unsafe static IncludedFolder* nci(std.mx* c, IncludedFolder* _First, IncludedFolder* _Last, IncludedFolder* _Dest)
    {
        IncludedFolder* result = ndv(_First, _Last, _Dest, mxk((std.ne*)c));
        return result;
    }

    internal unsafe static IncludedFolder* nck(std.nf* c, ulong _Count)
    {
        IncludedFolder* result = (IncludedFolder*)mdo(ndx(_Count));
        return result;
    }

    internal unsafe static std.nf* ncl(std.nf* c)
    {
        return c;
    }

    internal unsafe static ulong nco(std.ea* c, ulong _Newsize)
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

    internal unsafe static std.dx* ncq(std.ea* c, std.dx* _First, std.dx* _Last, std.dx* _Dest)
    {
        std.dx* result = ndy(_First, _Last, _Dest, otr((std.er*)c));
        return result;
    }

    internal unsafe static std.ev* ncr(std.ev* c)
    {
        return c;
    }

    internal unsafe static ulong nct(std.nb* A_0)
    {
        ulong result = checked(288230376151711743uL);
        return result;
    }

    internal unsafe static std.nb* oth(std.mz* c)
    {
        std.nb* result = ott((std.ng*)c);
        return result;
    }

    internal unsafe static void ncu(std.mv* c, FolderParams* _First, FolderParams* _Last, FolderParams* _Dest, std.da __unnamed003)
    {
        ndp(_First, _Last, _Dest, mww((std.mz*)c));
    }

    internal unsafe static ulong ncv(std.nd* A_0)
    {
        ulong result = checked(256204778801521550uL);
        return result;
    }

    internal unsafe static std.nd* otk(std.nc* c)
    {
        std.nd* result = otv((std.nh*)c);
        return result;
    }

    internal unsafe static void ncw(std.mw* c, ExcludedFolder* _First, ExcludedFolder* _Last, ExcludedFolder* _Dest, std.da __unnamed003)
    {
        nds(_First, _Last, _Dest, mxd((std.nc*)c));
    }

    internal unsafe static ulong ncx(std.nf* A_0)
    {
        ulong result = checked(230584300921369395uL);
        return result;
    }

    internal unsafe static std.nf* otn(std.ne* c)
    {
        std.nf* result = oty((std.nj*)c);
        return result;
    }

    internal unsafe static void ncy(std.mx* c, IncludedFolder* _First, IncludedFolder* _Last, IncludedFolder* _Dest, std.da __unnamed003)
    {
        ndv(_First, _Last, _Dest, mxk((std.ne*)c));
    }

    internal unsafe static void ncz(std.ea* c, std.dx* _First, std.dx* _Last, std.dx* _Dest, std.da __unnamed003)
    {
        ndy(_First, _Last, _Dest, otr((std.er*)c));
    }

    internal unsafe static std.nb* ott(std.ng* c)
    {
        std.nb* result = (std.nb*)c;
        return result;
    }

    internal unsafe static std.nd* otv(std.nh* c)
    {
        std.nd* result = (std.nd*)c;
        return result;
    }

    internal unsafe static std.nf* oty(std.nj* c)
    {
        std.nf* result = (std.nf*)c;
        return result;
    }

    internal unsafe static std.dx* ndf(std.dx* _Ptr)
    {
        std.dx* result = _Ptr;
        return result;
    }

    internal unsafe static void ndg(std.ea* c, std.dx* _First, std.dx* _Last, std.forward_iterator_tag __unnamed002)
    {
        ulong num = lwx((ulong)nei(_First, _Last));
        mzg((std.er*)c);
        ulong num2 = mvm(c);
        ulong num3 = mzj(c);
        std.dx* ptr;
        if (num > num3)
        {
            if (num > mzk(c))
            {
                mzh();
            }
            ulong result = nco(c, num);
            if (*(long*)otp((std.er*)c) != 0L)
            {
                mzi(c, *(std.dx**)otp((std.er*)c), *(std.dx**)oto((std.er*)c));
                mzm(otr((std.er*)c), *(std.dx**)otp((std.er*)c), num3);
            }
            mya(c, result);
            *(std.dx**)oto((std.er*)c) = nay(c, _First, _Last, *(std.dx**)otp((std.er*)c));
        }
        else if (num > num2)
        {
            std.dx* cursor;
            cursor = nej(_First, (long)num2);
            nek(_First, cursor, *(std.dx**)otp((std.er*)c));
            *(std.dx**)oto((std.er*)c) = nay(c, cursor, _Last, *(std.dx**)oto((std.er*)c));
        }
        else
        {
            ptr = (std.dx*)(*(long*)otp((std.er*)c) + (long)(num * 32uL));
            nek(_First, _Last, *(std.dx**)otp((std.er*)c));
            mzi(c, ptr, *(std.dx**)oto((std.er*)c));
            *(std.dx**)oto((std.er*)c) = ptr;
        }
    }

    internal unsafe static std.ev* ndh(std.ev* _Arg)
    {
        std.ev* result = _Arg;
        return result;
    }

    internal unsafe static std.ex* ndi(std.ex* c, std._One_then_variadic_args_t __unnamed001, std.ev* _Val1)
    {
        ndh(_Val1);
        ncm((std.ey*)c);
        return c;
    }

    internal unsafe static long ndk(std.dx** _First, std.dx** _Last)
    {
        long result;
        std.random_access_iterator_tag __unnamed002 = default(std.random_access_iterator_tag);
        result = nel(_First, _Last, __unnamed002);
        return result;
    }

    internal unsafe static void nbc(std.ev* A_0, std.ev* A_1, std.df A_2)
    {
    }

    internal unsafe static long ndq(FolderParams** _First, FolderParams** _Last)
    {
        long result;
        std.random_access_iterator_tag __unnamed002 = default(std.random_access_iterator_tag);
        result = neu(_First, _Last, __unnamed002);
        return result;
    }

    internal static ulong ndr(ulong _Count)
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

    internal unsafe static long ndt(ExcludedFolder** _First, ExcludedFolder** _Last)
    {
        long result;
        std.random_access_iterator_tag __unnamed002 = default(std.random_access_iterator_tag);
        result = nfa(_First, _Last, __unnamed002);
        return result;
    }

    internal static ulong ndu(ulong _Count)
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

    internal unsafe static long ndw(IncludedFolder** _First, IncludedFolder** _Last)
    {
        long result;
        std.random_access_iterator_tag __unnamed002 = default(std.random_access_iterator_tag);
        result = nfg(_First, _Last, __unnamed002);
        return result;
    }

    internal static ulong ndx(ulong _Count)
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

    internal unsafe static void nec(std.er* c, std.ev* _Al)
    {
        nfo(otr(c), _Al);
    }

    internal unsafe static void nee(std.ea* c, std.ea* _Right, std.da __unnamed001)
    {
        nef((std.er*)c, (std.er*)_Right);
        *(long*)otp((std.er*)c) = *(long*)otp((std.er*)_Right);
        *(long*)oto((std.er*)c) = *(long*)oto((std.er*)_Right);
        *(long*)oud((std.er*)c) = *(long*)oud((std.er*)_Right);
        *(long*)otp((std.er*)_Right) = 0L;
        *(long*)oto((std.er*)_Right) = 0L;
        *(long*)oud((std.er*)_Right) = 0L;
    }

    internal unsafe static void nef(std.er* c, std.er* _Right)
    {
        mrs((std._Container_base0*)mxu(c), (std._Container_base0*)mxu(_Right));
    }

    internal unsafe static FolderParams* neg(FolderParams* _Arg)
    {
        FolderParams* result = _Arg;
        return result;
    }

    internal unsafe static void neh(std.dx** A_0, std.dx** A_1, std.df A_2)
    {
    }

    internal unsafe static long nei(std.dx* _First, std.dx* _Last)
    {
        long result;
        std.random_access_iterator_tag __unnamed002 = default(std.random_access_iterator_tag);
        result = ngj(_First, _Last, __unnamed002);
        return result;
    }

    internal unsafe static long nel(std.dx** _First, std.dx** _Last, std.random_access_iterator_tag __unnamed002)
    {
        long result = *(long*)_Last - *(long*)_First >> 5;
        return result;
    }

    internal unsafe static std.dx* nem(std.dx* _Src, long __unnamed001)
    {
        std.dx* result = _Src;
        return result;
    }

    internal unsafe static std._Unused_parameter* nep(std._Unused_parameter* c, std.da* A_1)
    {
        return c;
    }

    internal unsafe static void neq(std.dx** _It, std.dx* _UIt)
    {
        *(long*)_It = (long)_UIt;
    }

    internal unsafe static void ner(std.nd* __unnamed000, ExcludedFolder* _Ptr)
    {
        nfq(_Ptr, 0u);
    }

    internal unsafe static void nes(std.nf* __unnamed000, IncludedFolder* _Ptr)
    {
        nfr(_Ptr, 0u);
    }

    internal unsafe static FolderParams* net(FolderParams* _Ptr)
    {
        FolderParams* result = _Ptr;
        return result;
    }

    internal unsafe static long neu(FolderParams** _First, FolderParams** _Last, std.random_access_iterator_tag __unnamed002)
    {
        long result = *(long*)_Last - *(long*)_First >> 6;
        return result;
    }

    internal unsafe static FolderParams* nev(FolderParams* _Src, long __unnamed001)
    {
        FolderParams* result = _Src;
        return result;
    }

    internal unsafe static void ney(FolderParams** _It, FolderParams* _UIt)
    {
        *(long*)_It = (long)_UIt;
    }

    internal unsafe static ExcludedFolder* nez(ExcludedFolder* _Ptr)
    {
        ExcludedFolder* result = _Ptr;
        return result;
    }

    internal unsafe static long nfa(ExcludedFolder** _First, ExcludedFolder** _Last, std.random_access_iterator_tag __unnamed002)
    {
        long result = (*(long*)_Last - *(long*)_First) / 72L;
        return result;
    }

    internal unsafe static ExcludedFolder* nfb(ExcludedFolder* _Src, long __unnamed001)
    {
        ExcludedFolder* result = _Src;
        return result;
    }

    internal unsafe static void nfe(ExcludedFolder** _It, ExcludedFolder* _UIt)
    {
        *(long*)_It = (long)_UIt;
    }

    internal unsafe static IncludedFolder* nff(IncludedFolder* _Ptr)
    {
        IncludedFolder* result = _Ptr;
        return result;
    }

    internal unsafe static long nfg(IncludedFolder** _First, IncludedFolder** _Last, std.random_access_iterator_tag __unnamed002)
    {
        long result = (*(long*)_Last - *(long*)_First) / 80L;
        return result;
    }

    internal unsafe static IncludedFolder* nfh(IncludedFolder* _Src, long __unnamed001)
    {
        IncludedFolder* result = _Src;
        return result;
    }

    internal unsafe static void nfk(IncludedFolder** _It, IncludedFolder* _UIt)
    {
        *(long*)_It = (long)_UIt;
    }

    internal unsafe static std.ea* nfm(std.ea* _Val)
    {
        std.ea* result = _Val;
        return result;
    }

    internal unsafe static std.ea* nfn(std.ea* _Arg)
    {
        std.ea* result = _Arg;
        return result;
    }

    internal unsafe static void nfo(std.ev* _Left, std.ev* _Right)
    {
        std.da __unnamed002 = default(std.da);
        SeekWrapped(_Left, _Right, __unnamed002);
    }

    internal unsafe static void* nfq(ExcludedFolder* c, uint A_1)
    {
        mua(c);
        if ((A_1 & 1u) != 0u)
        {
            delete((void*)c, 72uL);
        }
        void* result = (void*)c;
        return result;
    }

    internal unsafe static void* nfr(IncludedFolder* c, uint A_1)
    {
        mty(c);
        if ((A_1 & 1u) != 0u)
        {
            delete((void*)c, 80uL);
        }
        void* result = (void*)c;
        return result;
    }

    internal unsafe static ExcludedFolder* ngh(ExcludedFolder* _Arg)
    {
        ExcludedFolder* result = _Arg;
        return result;
    }

    internal unsafe static IncludedFolder* ngi(IncludedFolder* _Arg)
    {
        IncludedFolder* result = _Arg;
        return result;
    }
}
