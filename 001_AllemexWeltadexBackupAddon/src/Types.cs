/*
 * Gives native C++ and Windows data a fixed-size C# shape so code can move it by pointer. Most
 * types are fieldless structs, some with a StructLayout Size that reserves their exact byte count,
 * and the helpers that use them read and write their contents at raw byte offsets. The Win32
 * structures that callers fill field by field, such as list view items and columns, tool infos,
 * fonts and text metrics, are declared with real fields so the Windows table can read them
 * directly.
 */
using System.Runtime.InteropServices;

// The native types the decompiled code works on (Windows x64 layouts); opaque ones are tags or cast views.

namespace std
{
    /// <summary>
    /// The 24-byte vector blocks carry no fields, so C# code never sees their contents. The exact
    /// Size is what stops a stack-allocated instance, such as Program's string list, from being
    /// overrun when native-layout helpers write into it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)] struct FolderParamsVector { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] struct ExcludedFolderVector { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] struct IncludedFolderVector { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] struct StringVector { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] struct ULongVector { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] struct UIntVector { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] struct FileInfoVector { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct FolderParamsIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct StringIterator { }
    /// <summary>
    /// A 32-byte string block. Program reads a character pointer from offset 0 and a length in
    /// characters from offset 16.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)] struct wstring { }
    /// <summary>
    /// These tags have no Size, so C# gives each one an empty one-byte layout. They serve as
    /// pointer target types, and declaring one as storage would reserve just that one byte.
    /// </summary>
    struct FolderParamsVectorAlloc { } struct ExcludedFolderVectorAlloc { } struct IncludedFolderVectorAlloc { } struct StringVectorAlloc { } struct ULongVectorAlloc { } struct UIntVectorAlloc { } struct FileInfoVectorAlloc { }
    struct FolderParamsVectorPair { } struct ExcludedFolderVectorPair { } struct IncludedFolderVectorPair { } struct StringVectorPair { } struct ULongVectorPair { } struct UIntVectorPair { } struct FileInfoVectorPair { }
    struct FolderParamsVectorData { } struct ExcludedFolderVectorData { } struct IncludedFolderVectorData { } struct StringVectorData { } struct ULongVectorData { } struct UIntVectorData { } struct FileInfoVectorData { }
    struct FolderParamsAllocator { } struct ExcludedFolderAllocator { } struct IncludedFolderAllocator { } struct StringAllocator { } struct ULongAllocator { } struct UIntAllocator { } struct FileInfoAllocator { }
    struct FolderParamsConstIterator { } struct StringConstIterator { }
    struct _Container_base0 { } struct _Iterator_base0 { }
    struct true_type { } struct false_type { }
    struct _One_then_variadic_args_t { } struct _Zero_then_variadic_args_t { }
    struct _Really_trivial_ptr_iterator_tag { } struct _Unused_parameter { }
    struct forward_iterator_tag { } struct random_access_iterator_tag { }
}

namespace ATL
{
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct CTempBufferByte { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct CTempBufferChar { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct CTempBufferChar2 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct CHeapPtrChar { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    struct CSimpleMap
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Wrapper { }
    }
    struct CExpansionVector { }
    [StructLayout(LayoutKind.Sequential, Size = 48)] struct CComSafeDeleteCriticalSection { }
    struct CComAutoDeleteCriticalSection { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] struct CComCritSecLock { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct CSimpleString { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct CString { }
    struct ATLSTRINGRESOURCEIMAGE { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct CWindow { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct CDynamicStdCallThunk2 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct _U_RECT { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct _U_MENUorID { }
    /// <summary>
    /// The first eight bytes hold the window handle: SubclassWindow and UnsubclassWindow read and
    /// write it there, and CWindowImplBaseDefWindowProc sends through it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct CWindowImplBase { }
    struct dp { } struct dq { }
    struct CComModule { } struct CRegParser { }
    namespace _ATL_SAFE_ALLOCA_IMPL
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)] struct CAtlSafeAllocBufferManager { }
    }
}

namespace WTL
{
    /// <summary>
    /// Each WTL control block is one window handle. Program gives its list view and list box a
    /// handle by writing their first eight bytes directly.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct CProgressBarCtrl { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct CListViewCtrl { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct CButton { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct ef { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct CToolTipCtrl { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct CEdit { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct kq { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct CListBox { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct CPropertySheetWindow { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct CWizard97SheetWindow { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct CDC { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct CFont { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] struct CFontHandle { }
    /// <summary>
    /// The 92 bytes equal tagLOGFONTW below: five ints, eight bytes and a 32-character face name
    /// (20 + 8 + 64).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 92)] struct CLogFont { }
    /// <summary>
    /// CToolInfoInit overlays tagTOOLINFOW on this block, so both must stay 72 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 72)] struct CToolInfo { }
    /// <summary>
    /// RestoreWaitCursor keeps a saved cursor handle at offset 8 and a pending-restore flag byte at
    /// offset 16.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)] struct CWaitCursor { }
    /// <summary>
    /// InitFolderDialogImpl puts the parent at 0, a text pointer at 16 aimed at a buffer at offset
    /// 82 inside this block, the title at 24, the flags at 32 and a self pointer at 48.
    /// DestroyFolderDialogImpl frees an item list pointer at 1128. Copying the block by value would
    /// leave both inner pointers aimed at the old copy.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1144)] struct CFolderDialogImpl { }
    [StructLayout(LayoutKind.Sequential, Size = 1144)] struct CFolderDialog { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] struct CStaticDataInitCriticalSectionLock { }
    struct CAppModule { }
}

/// <summary>
/// GetClientRect returns left and top as 0, and right and bottom as the width and height given at
/// creation.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
struct tagRECT { internal int left, top, right, bottom; }

[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
unsafe struct tagLOGFONTW
{
    internal int lfHeight, lfWidth, lfEscapement, lfOrientation, lfWeight;
    internal byte lfItalic, lfUnderline, lfStrikeOut, lfCharSet, lfOutPrecision, lfClipPrecision, lfQuality, lfPitchAndFamily;
    internal fixed char lfFaceName[32];
}

/// <summary>
/// The fields add up to 57 bytes (44 + 8 + 5). The explicit Size 60 adds trailing padding, so
/// GetTextMetricsW's whole-struct write fills exactly 60 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 60)]
struct tagTEXTMETRICW
{
    internal int tmHeight, tmAscent, tmDescent, tmInternalLeading, tmExternalLeading, tmAveCharWidth, tmMaxCharWidth, tmWeight, tmOverhang, tmDigitizedAspectX, tmDigitizedAspectY;
    internal char tmFirstChar, tmLastChar, tmDefaultChar, tmBreakChar;
    internal byte tmItalic, tmUnderlined, tmStruckOut, tmPitchAndFamily, tmCharSet;
}

/// <summary>
/// The insert path reads pszText only with mask bit 1, lParam only with bit 4, and state masked by
/// stateMask only with bit 8. A pszText of -1 counts as no text.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
unsafe struct tagLVITEMW
{
    internal uint mask; internal int iItem, iSubItem; internal uint state, stateMask;
    internal char* pszText; internal int cchTextMax, iImage; internal long lParam;
    internal int iIndent, iGroupId; internal uint cColumns; internal uint* puColumns; internal int* piColFmt; internal int iGroup;
}

/// <summary>
/// Column insertion reads pszText only when mask bit 4 is set.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
unsafe struct tagLVCOLUMNW
{
    internal uint mask; internal int fmt, cx; internal char* pszText; internal int cchTextMax, iSubItem, iImage, iOrder, cxMin, cxDefault, cxIdeal;
}

/// <summary>
/// The field order gives 72 bytes on x64 (4 + 4 + 8 + 8 + 16 + 8 + 8 + 8 + 8), which matches the
/// CToolInfo block it is laid over.
/// </summary>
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

/// <summary>
/// Handle tags. A handle's meaning lies in its pointer value, which the Windows table converts to a
/// long key.
/// </summary>
struct HWND__ { } struct HFONT__ { } struct HDC__ { } struct HMENU__ { } struct HINSTANCE__ { } struct HRSRC__ { }
struct IUnknown { } struct IRegistrarBase { } struct _ITEMIDLIST { } struct CWizard { } struct CWizardInfo { }
[StructLayout(LayoutKind.Sequential, Size = 8)] struct CWizardInfoRef { }
/// <summary>
/// sizeof on these types gives exactly 64, 72, 80 and 40 bytes, and that is the stride a pointer
/// advances by over an array of them.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 64)] struct FolderParams { }
[StructLayout(LayoutKind.Sequential, Size = 72)] struct ExcludedFolder { }
[StructLayout(LayoutKind.Sequential, Size = 80)] struct IncludedFolder { }
[StructLayout(LayoutKind.Sequential, Size = 40)] struct FileInfoForRestore2 { }
struct CWizardFileRestorePage { } struct CWizardFileROPage { } struct CWizardFileROPage2 { } struct CWizardFileROPage3 { }
struct CWizardCompletionPage { } struct CWizardFileBOPage { }
/// <summary>
/// One window handle in its first eight bytes; Program sets it to null before subclassing.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)] struct CFileRestoreListViewCtrl { }
