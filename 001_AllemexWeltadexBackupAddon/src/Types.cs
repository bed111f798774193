using System.Runtime.InteropServices;

// The native types the decompiled code works on (Windows x64 layouts); opaque ones are tags or cast views.

namespace std
{
    [StructLayout(LayoutKind.Sequential, Size = 24)] struct mv { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] struct mw { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] struct mx { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] struct ea { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] struct om { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] struct oo { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] struct ol { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct mu { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct my { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] struct dx { }
    struct mz { } struct nc { } struct ne { } struct er { } struct oq { } struct ot { } struct op { }
    struct ng { } struct nh { } struct nj { } struct ex { } struct ow { } struct oy { } struct pa { }
    struct na { } struct ni { } struct nk { } struct ey { } struct ox { } struct oz { } struct pb { }
    struct nb { } struct nd { } struct nf { } struct ev { } struct os { } struct ou { } struct ov { }
    struct ld { } struct le { }
    struct _Container_base0 { } struct _Iterator_base0 { }
    struct da { } struct df { }
    struct _One_then_variadic_args_t { } struct _Zero_then_variadic_args_t { }
    struct _Really_trivial_ptr_iterator_tag { } struct _Unused_parameter { }
    struct forward_iterator_tag { } struct random_access_iterator_tag { }
}

namespace ATL
{
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct dn { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct dm { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct dl { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct dk { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    struct ek
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct el { }
    }
    struct CExpansionVector { }
    [StructLayout(LayoutKind.Sequential, Size = 48)] struct CComSafeDeleteCriticalSection { }
    struct CComAutoDeleteCriticalSection { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] struct fb { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct ej { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct dt { }
    struct ATLSTRINGRESOURCEIMAGE { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct CWindow { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct CDynamicStdCallThunk2 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct _U_RECT { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct _U_MENUorID { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct ki { }
    struct dp { } struct dq { }
    struct CComModule { } struct CRegParser { }
    namespace _ATL_SAFE_ALLOCA_IMPL
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)] struct di { }
    }
}

namespace WTL
{
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct ec { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct ed { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct ee { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct ef { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct es { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct kp { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct kq { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct kr { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct CPropertySheetWindow { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct CWizard97SheetWindow { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct dr { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct du { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct en { }
    [StructLayout(LayoutKind.Sequential, Size = 92)] struct CLogFont { }
    [StructLayout(LayoutKind.Sequential, Size = 72)] struct CToolInfo { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] struct CWaitCursor { }
    [StructLayout(LayoutKind.Sequential, Size = 1144)] struct ei { }
    [StructLayout(LayoutKind.Sequential, Size = 1144)] struct CFolderDialog { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] struct CStaticDataInitCriticalSectionLock { }
    struct CAppModule { }
}

[StructLayout(LayoutKind.Sequential)]
struct tagRECT { internal int left, top, right, bottom; }

[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
unsafe struct tagLOGFONTW
{
    internal int lfHeight, lfWidth, lfEscapement, lfOrientation, lfWeight;
    internal byte lfItalic, lfUnderline, lfStrikeOut, lfCharSet, lfOutPrecision, lfClipPrecision, lfQuality, lfPitchAndFamily;
    internal fixed char lfFaceName[32];
}

[StructLayout(LayoutKind.Sequential, Size = 60)]
struct tagTEXTMETRICW
{
    internal int tmHeight, tmAscent, tmDescent, tmInternalLeading, tmExternalLeading, tmAveCharWidth, tmMaxCharWidth, tmWeight, tmOverhang, tmDigitizedAspectX, tmDigitizedAspectY;
    internal char tmFirstChar, tmLastChar, tmDefaultChar, tmBreakChar;
    internal byte tmItalic, tmUnderlined, tmStruckOut, tmPitchAndFamily, tmCharSet;
}

[StructLayout(LayoutKind.Sequential)]
unsafe struct tagLVITEMW
{
    internal uint mask; internal int iItem, iSubItem; internal uint state, stateMask;
    internal char* pszText; internal int cchTextMax, iImage; internal long lParam;
    internal int iIndent, iGroupId; internal uint cColumns; internal uint* puColumns; internal int* piColFmt; internal int iGroup;
}

[StructLayout(LayoutKind.Sequential)]
unsafe struct tagLVCOLUMNW
{
    internal uint mask; internal int fmt, cx; internal char* pszText; internal int cchTextMax, iSubItem, iImage, iOrder, cxMin, cxDefault, cxIdeal;
}

[StructLayout(LayoutKind.Sequential)]
unsafe struct tagTOOLINFOW
{
    internal uint cbSize, uFlags; internal HWND__* hwnd; internal ulong uId; internal tagRECT rect;
    internal HINSTANCE__* hinst; internal char* lpszText; internal long lParam; internal void* lpReserved;
}

[StructLayout(LayoutKind.Sequential)]
unsafe struct tagMSG
{
    internal HWND__* hwnd; internal uint message; internal ulong wParam; internal long lParam; internal uint time; internal int ptX, ptY; internal uint lPrivate;
}

struct HWND__ { } struct HFONT__ { } struct HDC__ { } struct HMENU__ { } struct HINSTANCE__ { } struct HRSRC__ { }
struct IUnknown { } struct IRegistrarBase { } struct _ITEMIDLIST { } struct CWizard { } struct CWizardInfo { }
[StructLayout(LayoutKind.Sequential, Size = 8)] struct CWizardInfoRef { }
[StructLayout(LayoutKind.Sequential, Size = 64)] struct FolderParams { }
[StructLayout(LayoutKind.Sequential, Size = 72)] struct ExcludedFolder { }
[StructLayout(LayoutKind.Sequential, Size = 80)] struct IncludedFolder { }
[StructLayout(LayoutKind.Sequential, Size = 40)] struct FileInfoForRestore2 { }
struct CWizardFileRestorePage { } struct CWizardFileROPage { } struct CWizardFileROPage2 { } struct CWizardFileROPage3 { }
struct CWizardCompletionPage { } struct CWizardFileBOPage { }
[StructLayout(LayoutKind.Sequential, Size = 8)] struct CFileRestoreListViewCtrl { }
