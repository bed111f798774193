using System;
using System.Runtime.InteropServices;

// std::vector and std::wstring members of the decompiled code.

partial class Module1
{
    internal unsafe static FolderParams** ote(std.mz* c)
    {
        FolderParams** result = (FolderParams**)((byte*)mwv(c) + 8);
        return result;
    }

    internal unsafe static FolderParams** otu(std.mz* c)
    {
        FolderParams** result = (FolderParams**)((byte*)mwv(c) + 16);
        return result;
    }

    internal unsafe static FolderParams** mwt(std.mz* c)
    {
        FolderParams** result = (FolderParams**)((byte*)otg(c) + 8);
        return result;
    }

    internal unsafe static FolderParams** myi(std.mz* c)
    {
        FolderParams** result = (FolderParams**)((byte*)otg(c) + 16);
        return result;
    }

    internal unsafe static std.na* nbl(std.na* c)
    {
        NativeMemory.Clear(c, 24);
        std.na* result = c;
        return result;
    }

    internal unsafe static ulong nbr(std.mv* c)
    {
        ulong result = Math.Min((ulong)long.MaxValue, nct(oth((std.mz*)c)));
        return result;
    }

    internal unsafe static void nbe(FolderParams* _First, FolderParams* _Last, std.nb* _Al)
    {
        for (; _First != _Last; _First = (FolderParams*)((byte*)_First + 64))
            nac(_Al, nab(_First));
    }

    internal unsafe static FolderParams* ndp(FolderParams* _First, FolderParams* _Last, FolderParams* _Dest, std.nb* _Al)
    {
        FolderParams* first = net(_First);
        FolderParams* last = net(_Last);
        FolderParams* dest = nev(_Dest, ndq(&first, &last));
        for (; first != last; first = (FolderParams*)((byte*)first + 64), dest = (FolderParams*)((byte*)dest + 64))
            nae(_Al, nab(dest), neg(first));
        ney(&_Dest, dest);
        FolderParams* result = _Dest;
        return result;
    }

    internal unsafe static FolderParams* naf(std.mv* c, FolderParams* _Whereptr, FolderParams* _Val)
    {
        long off = ((long)_Whereptr - (long)*otf((std.mz*)c)) / 64;
        std.nb* al = mww((std.mz*)c);
        ulong size = mun(c);
        if (size == nbr(c))
            mzh();
        ulong newcap = nbo(c, size + 1);
        FolderParams* newvec = nbs(al, newcap);
        FolderParams* result = (FolderParams*)((byte*)newvec + off * 64);
        nae(al, nab(result), nad(_Val));
        ncu(c, *otf((std.mz*)c), *ote((std.mz*)c), newvec, default(std.da));
        myj((std.mz*)c);
        if (*otf((std.mz*)c) != null)
        {
            myk(c, *otf((std.mz*)c), *ote((std.mz*)c));
            mym(al, *otf((std.mz*)c), myl(c));
        }
        *otf((std.mz*)c) = newvec;
        *ote((std.mz*)c) = (FolderParams*)((byte*)newvec + (long)(size + 1) * 64);
        *otu((std.mz*)c) = (FolderParams*)((byte*)newvec + (long)newcap * 64);
        return result;
    }

    internal unsafe static FolderParams* mth(FolderParams* c, FolderParams* _Right)
    {
        Buffer.MemoryCopy(_Right, c, 64, 64);
        FolderParams* result = c;
        return result;
    }

    internal unsafe static void mti(FolderParams* c)
    {
    }

    internal unsafe static ExcludedFolder** oti(std.nc* c)
    {
        ExcludedFolder** result = (ExcludedFolder**)((byte*)otx(c) + 8);
        return result;
    }

    internal unsafe static ExcludedFolder** otw(std.nc* c)
    {
        ExcludedFolder** result = (ExcludedFolder**)((byte*)otx(c) + 16);
        return result;
    }

    internal unsafe static ExcludedFolder** mxb(std.nc* c)
    {
        ExcludedFolder** result = (ExcludedFolder**)((byte*)myp(c) + 8);
        return result;
    }

    internal unsafe static ExcludedFolder** myo(std.nc* c)
    {
        ExcludedFolder** result = (ExcludedFolder**)((byte*)myp(c) + 16);
        return result;
    }

    internal unsafe static std.ni* nbu(std.ni* c)
    {
        NativeMemory.Clear(c, 24);
        std.ni* result = c;
        return result;
    }

    internal unsafe static ulong nca(std.mw* c)
    {
        ulong result = Math.Min((ulong)long.MaxValue, ncv(otk((std.nc*)c)));
        return result;
    }

    internal unsafe static void nbf(ExcludedFolder* _First, ExcludedFolder* _Last, std.nd* _Al)
    {
        for (; _First != _Last; _First = (ExcludedFolder*)((byte*)_First + 72))
            ner(_Al, nah(_First));
    }

    internal unsafe static ExcludedFolder* nds(ExcludedFolder* _First, ExcludedFolder* _Last, ExcludedFolder* _Dest, std.nd* _Al)
    {
        ExcludedFolder* first = nez(_First);
        ExcludedFolder* last = nez(_Last);
        ExcludedFolder* dest = nfb(_Dest, ndt(&first, &last));
        for (; first != last; first = (ExcludedFolder*)((byte*)first + 72), dest = (ExcludedFolder*)((byte*)dest + 72))
            nai(_Al, nah(dest), ngh(first));
        nfe(&_Dest, dest);
        ExcludedFolder* result = _Dest;
        return result;
    }

    internal unsafe static ExcludedFolder* naj(std.mw* c, ExcludedFolder* _Whereptr, ExcludedFolder* _Val)
    {
        long off = ((long)_Whereptr - (long)*otj((std.nc*)c)) / 72;
        std.nd* al = mxd((std.nc*)c);
        ulong size = muw(c);
        if (size == nca(c))
            mzh();
        ulong newcap = nbx(c, size + 1);
        ExcludedFolder* newvec = ncb(al, newcap);
        ExcludedFolder* result = (ExcludedFolder*)((byte*)newvec + off * 72);
        nai(al, nah(result), nag(_Val));
        ncw(c, *otj((std.nc*)c), *oti((std.nc*)c), newvec, default(std.da));
        myq((std.nc*)c);
        if (*otj((std.nc*)c) != null)
        {
            myr(c, *otj((std.nc*)c), *oti((std.nc*)c));
            myt(al, *otj((std.nc*)c), mys(c));
        }
        *otj((std.nc*)c) = newvec;
        *oti((std.nc*)c) = (ExcludedFolder*)((byte*)newvec + (long)(size + 1) * 72);
        *otw((std.nc*)c) = (ExcludedFolder*)((byte*)newvec + (long)newcap * 72);
        return result;
    }

    internal unsafe static ExcludedFolder* mtz(ExcludedFolder* c, ExcludedFolder* _Right)
    {
        Buffer.MemoryCopy(_Right, c, 72, 72);
        ExcludedFolder* result = c;
        return result;
    }

    internal unsafe static void mua(ExcludedFolder* c)
    {
    }

    internal unsafe static IncludedFolder** otl(std.ne* c)
    {
        IncludedFolder** result = (IncludedFolder**)((byte*)oua(c) + 8);
        return result;
    }

    internal unsafe static IncludedFolder** otz(std.ne* c)
    {
        IncludedFolder** result = (IncludedFolder**)((byte*)oua(c) + 16);
        return result;
    }

    internal unsafe static IncludedFolder** mxi(std.ne* c)
    {
        IncludedFolder** result = (IncludedFolder**)((byte*)myw(c) + 8);
        return result;
    }

    internal unsafe static IncludedFolder** myv(std.ne* c)
    {
        IncludedFolder** result = (IncludedFolder**)((byte*)myw(c) + 16);
        return result;
    }

    internal unsafe static std.nk* ncd(std.nk* c)
    {
        NativeMemory.Clear(c, 24);
        std.nk* result = c;
        return result;
    }

    internal unsafe static ulong ncj(std.mx* c)
    {
        ulong result = Math.Min((ulong)long.MaxValue, ncx(otn((std.ne*)c)));
        return result;
    }

    internal unsafe static void nbg(IncludedFolder* _First, IncludedFolder* _Last, std.nf* _Al)
    {
        for (; _First != _Last; _First = (IncludedFolder*)((byte*)_First + 80))
            nes(_Al, nal(_First));
    }

    internal unsafe static IncludedFolder* ndv(IncludedFolder* _First, IncludedFolder* _Last, IncludedFolder* _Dest, std.nf* _Al)
    {
        IncludedFolder* first = nff(_First);
        IncludedFolder* last = nff(_Last);
        IncludedFolder* dest = nfh(_Dest, ndw(&first, &last));
        for (; first != last; first = (IncludedFolder*)((byte*)first + 80), dest = (IncludedFolder*)((byte*)dest + 80))
            nam(_Al, nal(dest), ngi(first));
        nfk(&_Dest, dest);
        IncludedFolder* result = _Dest;
        return result;
    }

    internal unsafe static IncludedFolder* nan(std.mx* c, IncludedFolder* _Whereptr, IncludedFolder* _Val)
    {
        long off = ((long)_Whereptr - (long)*otm((std.ne*)c)) / 80;
        std.nf* al = mxk((std.ne*)c);
        ulong size = mvd(c);
        if (size == ncj(c))
            mzh();
        ulong newcap = ncg(c, size + 1);
        IncludedFolder* newvec = nck(al, newcap);
        IncludedFolder* result = (IncludedFolder*)((byte*)newvec + off * 80);
        nam(al, nal(result), nak(_Val));
        ncy(c, *otm((std.ne*)c), *otl((std.ne*)c), newvec, default(std.da));
        myx((std.ne*)c);
        if (*otm((std.ne*)c) != null)
        {
            myy(c, *otm((std.ne*)c), *otl((std.ne*)c));
            mza(al, *otm((std.ne*)c), myz(c));
        }
        *otm((std.ne*)c) = newvec;
        *otl((std.ne*)c) = (IncludedFolder*)((byte*)newvec + (long)(size + 1) * 80);
        *otz((std.ne*)c) = (IncludedFolder*)((byte*)newvec + (long)newcap * 80);
        return result;
    }

    internal unsafe static IncludedFolder* msq(IncludedFolder* c, IncludedFolder* _Right)
    {
        Buffer.MemoryCopy(_Right, c, 80, 80);
        IncludedFolder* result = c;
        return result;
    }

    internal unsafe static void mty(IncludedFolder* c)
    {
    }

    internal unsafe static std.dx** oto(std.er* c)
    {
        std.dx** result = (std.dx**)((byte*)mxu(c) + 8);
        return result;
    }

    internal unsafe static std.dx** oud(std.er* c)
    {
        std.dx** result = (std.dx**)((byte*)mxu(c) + 16);
        return result;
    }

    internal unsafe static std.dx** mxs(std.er* c)
    {
        std.dx** result = (std.dx**)((byte*)otq(c) + 8);
        return result;
    }

    internal unsafe static std.dx** mzf(std.er* c)
    {
        std.dx** result = (std.dx**)((byte*)otq(c) + 16);
        return result;
    }

    internal unsafe static std.ey* ncm(std.ey* c)
    {
        NativeMemory.Clear(c, 24);
        std.ey* result = c;
        return result;
    }

    internal unsafe static ulong mzk(std.ea* c)
    {
        ulong result = Math.Min((ulong)long.MaxValue, mzx(mxv((std.er*)c)));
        return result;
    }

    internal unsafe static void nbh(std.dx* _First, std.dx* _Last, std.ev* _Al)
    {
        for (; _First != _Last; _First = (std.dx*)((byte*)_First + 32))
            nar(_Al, naq(_First));
    }

    internal unsafe static std.dx* ndy(std.dx* _First, std.dx* _Last, std.dx* _Dest, std.ev* _Al)
    {
        std.dx* first = ndf(_First);
        std.dx* last = ndf(_Last);
        std.dx* dest = nem(_Dest, ndk(&first, &last));
        for (; first != last; first = (std.dx*)((byte*)first + 32), dest = (std.dx*)((byte*)dest + 32))
            nav(_Al, naq(dest), nau(first));
        neq(&_Dest, dest);
        std.dx* result = _Dest;
        return result;
    }

    internal unsafe static std.dx* naw(std.ea* c, std.dx* _Whereptr, std.dx* _Val)
    {
        long off = ((long)_Whereptr - (long)*otp((std.er*)c)) / 32;
        std.ev* al = otr((std.er*)c);
        ulong size = mvm(c);
        if (size == mzk(c))
            mzh();
        ulong newcap = nco(c, size + 1);
        std.dx* newvec = mzl(al, newcap);
        std.dx* result = (std.dx*)((byte*)newvec + off * 32);
        nav(al, naq(result), nau(_Val));
        ncz(c, *otp((std.er*)c), *oto((std.er*)c), newvec, default(std.da));
        mzg((std.er*)c);
        if (*otp((std.er*)c) != null)
        {
            mzi(c, *otp((std.er*)c), *oto((std.er*)c));
            mzm(al, *otp((std.er*)c), mzj(c));
        }
        *otp((std.er*)c) = newvec;
        *oto((std.er*)c) = (std.dx*)((byte*)newvec + (long)(size + 1) * 32);
        *oud((std.er*)c) = (std.dx*)((byte*)newvec + (long)newcap * 32);
        return result;
    }

    internal unsafe static std.dx* osq(std.dx* c, std.dx* _Right)
    {
        Buffer.MemoryCopy(_Right, c, 32, 32);
        NativeMemory.Clear(_Right, 32);
        std.dx* result = c;
        return result;
    }

    internal unsafe static void mas(std.dx* c)
    {
        if (*(char**)c != null)
            mdp(*(char**)c, (*(ulong*)((byte*)c + 24) + 1) * 2);
        *(char**)c = null;
        *(ulong*)((byte*)c + 16) = 0;
        *(ulong*)((byte*)c + 24) = 0;
    }

    internal unsafe static std.dx* ConstructStringFromChars(std.dx* c, char* _Ptr, ulong _Count)
    {
        char* p = (char*)mdo((_Count + 1) * 2);
        Buffer.MemoryCopy(_Ptr, p, _Count * 2, _Count * 2);
        p[_Count] = '\0';
        *(char**)c = p;
        *(ulong*)((byte*)c + 8) = 0;
        *(ulong*)((byte*)c + 16) = _Count;
        *(ulong*)((byte*)c + 24) = _Count;
        std.dx* result = c;
        return result;
    }

    internal unsafe static bool ncs(std.dx* _Left, std.dx* _Right)
    {
        bool result = ndz(*(char**)_Left, *(ulong*)((byte*)_Left + 16), *(char**)_Right, *(ulong*)((byte*)_Right + 16));
        return result;
    }

    internal unsafe static bool ncs(std.dx* _Left, char* _Right)
    {
        bool result = ndz(*(char**)_Left, *(ulong*)((byte*)_Left + 16), _Right, (ulong)nql(_Right));
        return result;
    }

    internal static ulong lwx(ulong _Len)
    {
        ulong result = _Len;
        return result;
    }

    internal unsafe static long ngj(std.dx* _First, std.dx* _Last, std.random_access_iterator_tag t)
    {
        long result = (long)_Last - (long)_First >> 5;
        return result;
    }

    internal unsafe static std.dx* nej(std.dx* _First, long _Off)
    {
        Advance(&_First, _Off);
        std.dx* result = _First;
        return result;
    }

    internal unsafe static std.dx* nek(std.dx* _First, std.dx* _Last, std.dx* _Dest)
    {
        for (; _First != _Last; _First = (std.dx*)((byte*)_First + 32), _Dest = (std.dx*)((byte*)_Dest + 32))
        {
            if (_Dest != _First)
            {
                mas(_Dest);
                ConstructStringFromChars(_Dest, *(char**)_First, *(ulong*)((byte*)_First + 16));
            }
        }
        std.dx* result = _Dest;
        return result;
    }

    internal unsafe static std.dx* ndj(std.dx* _First, std.dx* _Last, std.dx* _Dest, std.ev* _Al)
    {
        std.dx* first = ndf(_First);
        std.dx* last = ndf(_Last);
        std.dx* dest = nem(_Dest, ndk(&first, &last));
        for (; first != last; first = (std.dx*)((byte*)first + 32), dest = (std.dx*)((byte*)dest + 32))
            ConstructStringFromChars(dest, *(char**)first, *(ulong*)((byte*)first + 16));
        neq(&_Dest, dest);
        std.dx* result = _Dest;
        return result;
    }

    internal unsafe static void nat(std.ea* c, std.dx* _First, std.dx* _Last)
    {
        ndg(c, _First, _Last, default(std.forward_iterator_tag));
    }

    internal unsafe static ulong** nmn(std.oq* c)
    {
        ulong** result = (ulong**)((byte*)ULongVectorData(c) + 8);
        return result;
    }

    internal unsafe static ulong** ouq(std.oq* c)
    {
        ulong** result = (ulong**)((byte*)ULongVectorData(c) + 16);
        return result;
    }

    internal unsafe static ulong** ouh(std.oq* c)
    {
        ulong** result = (ulong**)((byte*)ULongVectorDataConst(c) + 8);
        return result;
    }

    internal unsafe static ulong** nnk(std.oq* c)
    {
        ulong** result = (ulong**)((byte*)ULongVectorDataConst(c) + 16);
        return result;
    }

    internal unsafe static std.ow* nsl(std.ow* c, std._Zero_then_variadic_args_t a)
    {
        NativeMemory.Clear(c, 24);
        std.ow* result = c;
        return result;
    }

    internal unsafe static ulong nop(std.om* c)
    {
        ulong result = Math.Min((ulong)long.MaxValue, ULongAllocatorMaxSize(ULongAllocatorConst((std.oq*)c)));
        return result;
    }

    internal unsafe static void nof(ulong* _First, ulong* _Last, std.os* _Al)
    {
        DestroyULongsTrivial(_First, _Last, _Al, default(std.da));
    }

    internal unsafe static ulong* nqi(ulong* _First, ulong* _Last, ulong* _Dest)
    {
        long n = (long)_Last - (long)_First;
        Buffer.MemoryCopy(_First, _Dest, n, n);
        ulong* result = (ulong*)((byte*)_Dest + n);
        return result;
    }

    internal unsafe static ulong* npm(ulong* _First, ulong* _Last, ulong* _Dest, std.os* _Al)
    {
        ulong* first = UnwrapULongPointer(_First);
        ulong* last = UnwrapULongPointer(_Last);
        ulong* dest = UncheckedULong(_Dest, ULongPointerDistance(&first, &last));
        std._Really_trivial_ptr_iterator_tag cat;
        SeekULongIterator(&_Dest, UninitializedMoveULongs(first, last, dest, _Al, *ULongMoveCategory(&cat, &first, &dest), default(std.da)));
        ulong* result = _Dest;
        return result;
    }

    internal unsafe static ulong* nny(std.om* c, ulong* _Whereptr, ulong* _Val)
    {
        long off = _Whereptr - *ULongFirst((std.oq*)c);
        std.os* al = ULongAllocator((std.oq*)c);
        ulong size = ULongSize(c);
        if (size == nop(c))
            mzh();
        ulong newcap = CalculateULongGrowth(c, size + 1);
        ulong* newvec = AllocateULongs(al, newcap);
        ulong* result = newvec + off;
        ConstructULong(al, UnfancyULong(result), ForwardULong(_Val));
        UMoveULongsIfNoexcept(c, *ULongFirst((std.oq*)c), *nmn((std.oq*)c), newvec, default(std.da));
        OrphanULongIterators((std.oq*)c);
        if (*ULongFirst((std.oq*)c) != null)
        {
            DestroyULongRange(c, *ULongFirst((std.oq*)c), *nmn((std.oq*)c));
            DeallocateULongs(al, *ULongFirst((std.oq*)c), ULongCapacity(c));
        }
        *ULongFirst((std.oq*)c) = newvec;
        *nmn((std.oq*)c) = newvec + size + 1;
        *ouq((std.oq*)c) = newvec + newcap;
        return result;
    }

    internal unsafe static uint** nmu(std.ot* c)
    {
        uint** result = (uint**)((byte*)UIntVectorData(c) + 8);
        return result;
    }

    internal unsafe static uint** ouk(std.ot* c)
    {
        uint** result = (uint**)((byte*)UIntVectorDataConst(c) + 8);
        return result;
    }

    internal unsafe static uint** nnn(std.ot* c)
    {
        uint** result = (uint**)((byte*)UIntVectorDataConst(c) + 16);
        return result;
    }

    internal unsafe static std.oy* nsm(std.oy* c, std._Zero_then_variadic_args_t a)
    {
        NativeMemory.Clear(c, 24);
        std.oy* result = c;
        return result;
    }

    internal unsafe static ulong noz(std.oo* c)
    {
        ulong result = Math.Min((ulong)long.MaxValue, UIntAllocatorMaxSize(UIntAllocatorConst((std.ot*)c)));
        return result;
    }

    internal unsafe static void nog(uint* _First, uint* _Last, std.ou* _Al)
    {
        DestroyUIntsTrivial(_First, _Last, _Al, default(std.da));
    }

    internal unsafe static uint* nqj(uint* _First, uint* _Last, uint* _Dest)
    {
        long n = (long)_Last - (long)_First;
        Buffer.MemoryCopy(_First, _Dest, n, n);
        uint* result = (uint*)((byte*)_Dest + n);
        return result;
    }

    internal unsafe static uint* npp(uint* _First, uint* _Last, uint* _Dest, std.ou* _Al)
    {
        uint* first = UnwrapUIntPointer(_First);
        uint* last = UnwrapUIntPointer(_Last);
        uint* dest = UncheckedUInt(_Dest, UIntPointerDistance(&first, &last));
        std._Really_trivial_ptr_iterator_tag cat;
        SeekUIntIterator(&_Dest, UninitializedMoveUInts(first, last, dest, _Al, *UIntMoveCategory(&cat, &first, &dest), default(std.da)));
        uint* result = _Dest;
        return result;
    }

    internal unsafe static uint* nod(std.oo* c, uint* _Whereptr, uint* _Val)
    {
        long off = _Whereptr - *UIntFirst((std.ot*)c);
        std.ou* al = UIntAllocator((std.ot*)c);
        ulong size = UIntSize(c);
        if (size == noz(c))
            mzh();
        ulong newcap = CalculateUIntGrowth(c, size + 1);
        uint* newvec = AllocateUInts(al, newcap);
        uint* result = newvec + off;
        ConstructUInt(al, UnfancyUInt(result), ForwardUInt(_Val));
        UMoveUIntsIfNoexcept(c, *UIntFirst((std.ot*)c), *nmu((std.ot*)c), newvec, default(std.da));
        OrphanUIntIterators((std.ot*)c);
        if (*UIntFirst((std.ot*)c) != null)
        {
            DestroyUIntRange(c, *UIntFirst((std.ot*)c), *nmu((std.ot*)c));
            DeallocateUInts(al, *UIntFirst((std.ot*)c), UIntCapacity(c));
        }
        *UIntFirst((std.ot*)c) = newvec;
        *nmu((std.ot*)c) = newvec + size + 1;
        *nnn((std.ot*)c) = newvec + newcap;
        return result;
    }

    internal unsafe static void nsg(std.oo* c)
    {
        OrphanUIntIterators((std.ot*)c);
        if (*UIntFirst((std.ot*)c) != null)
        {
            DestroyUIntRange(c, *UIntFirst((std.ot*)c), *nmu((std.ot*)c));
            DeallocateUInts(UIntAllocator((std.ot*)c), *UIntFirst((std.ot*)c), UIntCapacity(c));
            *UIntFirst((std.ot*)c) = null;
            *nmu((std.ot*)c) = null;
            *nnn((std.ot*)c) = null;
        }
    }

    internal unsafe static FileInfoForRestore2** nnc(std.op* c)
    {
        FileInfoForRestore2** result = (FileInfoForRestore2**)((byte*)FileInfoVectorData(c) + 8);
        return result;
    }

    internal unsafe static FileInfoForRestore2** nnb(std.op* c)
    {
        FileInfoForRestore2** result = (FileInfoForRestore2**)((byte*)FileInfoVectorData(c) + 16);
        return result;
    }

    internal unsafe static FileInfoForRestore2** oun(std.op* c)
    {
        FileInfoForRestore2** result = (FileInfoForRestore2**)((byte*)FileInfoVectorDataConst(c) + 16);
        return result;
    }

    internal unsafe static std.pb* noi(std.pb* c)
    {
        NativeMemory.Clear(c, 24);
        std.pb* result = c;
        return result;
    }

    internal unsafe static void noh(FileInfoForRestore2* _First, FileInfoForRestore2* _Last, std.ov* _Al)
    {
        for (; _First != _Last; _First = (FileInfoForRestore2*)((byte*)_First + 40))
            DestroyFileInfo(_Al, UnfancyFileInfo(_First));
    }

    internal unsafe static void nqh(FileInfoForRestore2* c)
    {
    }
}
