/*
 * Collects native-style helpers for the restore wizard pages and their list view. The page message
 * handlers clear bHandled so that default processing still runs. Thin wrappers send messages to
 * progress bar and list view controls, using the handle stored in each wrapper's first eight
 * bytes. Fixed-layout vector routines cover ulong, uint, string and FileInfoForRestore2 elements.
 * Each vector is one block of three pointers, First, Last and End, reached by casting the vector
 * to its allocator or data view at the same address. Size and capacity are byte differences
 * divided by element size, push-back writes at Last while End lies beyond it, and teardown
 * destroys the elements, frees the buffer by capacity, then nulls the pointers.
 */
using System;

static partial class Module1
{
    /// <summary>
    /// Moves a wstring pointer forward by _Off elements through the random-access branch; a
    /// negative _Off moves it back.
    /// </summary>
    internal static unsafe void Advance(std.wstring** _Where, long _Off)
    {
        AdvanceRandomAccess(_Where, _Off, default(std.random_access_iterator_tag));
    }
    /// <summary>
    /// Selected by the true_type tag. It calls MoveStringAllocator on _Right, which only returns
    /// the same pointer, so neither allocator is written here.
    /// </summary>
    internal static unsafe void PropagateStringAllocatorOnMove(std.StringAllocator* _Left, std.StringAllocator* _Right, std.true_type _Tag)
    {
        MoveStringAllocator(_Right);
    }
    /// <summary>
    /// Works on the raw address held in *_Where and steps 32 bytes per element, so _Off = 3 adds 96
    /// bytes and _Off = -1 subtracts 32.
    /// </summary>
    internal static unsafe void AdvanceRandomAccess(std.wstring** _Where, long _Off, std.random_access_iterator_tag _Tag)
    {
        *(long*)_Where = *(long*)_Where + _Off * 32;
    }
    /// <summary>
    /// Identity pass-through, so forwarding call sites hand on the same wstring pointer; no copy or
    /// move happens here.
    /// </summary>
    internal static unsafe std.wstring* ForwardString(std.wstring* _Arg)
    {
        std.wstring* result = _Arg;
        return result;
    }
    internal static unsafe void ConstructString(std.StringAllocator* _Allocator, std.wstring* _Ptr, std.wstring* _Val)
    {
        MoveConstructString((std.wstring*)@new(32, _Ptr), ForwardString(_Val));
    }
    internal static unsafe FolderParams* ForwardFolderParams(FolderParams* _Arg)
    {
        FolderParams* result = _Arg;
        return result;
    }
    /// <summary>
    /// Copy-constructs a FolderParams into the 64-byte slot at _Ptr from _Val; the allocator
    /// argument is not consulted and the storage must already exist.
    /// </summary>
    internal static unsafe void ConstructFolderParams(std.FolderParamsAllocator* _Allocator, FolderParams* _Ptr, FolderParams* _Val)
    {
        CopyConstructFolderParams((FolderParams*)@new(64, _Ptr), ForwardFolderParams(_Val));
    }
    internal static unsafe ExcludedFolder* ForwardExcludedFolder(ExcludedFolder* _Arg)
    {
        ExcludedFolder* result = _Arg;
        return result;
    }
    /// <summary>
    /// Same pattern for ExcludedFolder with a 72-byte slot: _Val is copied into the storage at
    /// _Ptr, which the caller provides.
    /// </summary>
    internal static unsafe void ConstructExcludedFolder(std.ExcludedFolderAllocator* _Allocator, ExcludedFolder* _Ptr, ExcludedFolder* _Val)
    {
        CopyConstructExcludedFolder((ExcludedFolder*)@new(72, _Ptr), ForwardExcludedFolder(_Val));
    }
    internal static unsafe IncludedFolder* ForwardIncludedFolder(IncludedFolder* _Arg)
    {
        IncludedFolder* result = _Arg;
        return result;
    }
    /// <summary>
    /// Same pattern for IncludedFolder with an 80-byte slot at _Ptr, copied from _Val.
    /// </summary>
    internal static unsafe void ConstructIncludedFolder(std.IncludedFolderAllocator* _Allocator, IncludedFolder* _Ptr, IncludedFolder* _Val)
    {
        CopyConstructIncludedFolder((IncludedFolder*)@new(80, _Ptr), ForwardIncludedFolder(_Val));
    }
    /// <summary>
    /// Returns its argument unchanged; it is called only for the pointer it hands back.
    /// </summary>
    internal static unsafe std.StringAllocator* MoveStringAllocator(std.StringAllocator* _Arg)
    {
        std.StringAllocator* result = _Arg;
        return result;
    }
    /// <summary>
    /// Clears *bHandled before running the page handler, so the message map keeps passing this
    /// message on to default processing. The handler itself then receives only the page pointer.
    /// </summary>
    internal static unsafe long OnRestorePageMessage(CWizardFileRestorePage* pThis, uint uMsg, ulong wParam, long lParam, int* bHandled)
    {
        *bHandled = 0;
        HandleRestorePageMessage(pThis);
        long result = 0;
        return result;
    }
    internal static unsafe void HandleRestorePageMessage(CWizardFileRestorePage* pThis)
    {
    }
    /// <summary>
    /// Reads the control handle from the wrapper's first eight bytes and sends nMin as wParam and
    /// nMax as lParam, so both bounds travel as full 32-bit values; the reply is truncated to uint.
    /// </summary>
    internal static unsafe uint SetRange32(WTL.CProgressBarCtrl* _This, int nMin, int nMax)
    {
        uint result = (uint)SendMessage((HWND__*)*(long*)_This, 0x406u, (ulong)nMin, nMax);
        return result;
    }
    /// <summary>
    /// Sends nPos as wParam and keeps only the low 16 bits of the reply, read as a signed short: a
    /// reply of 0x0000FFFF becomes -1 and 0x00010005 becomes 5.
    /// </summary>
    internal static unsafe int SetPos(WTL.CProgressBarCtrl* _This, int nPos)
    {
        int result = (short)(uint)(SendMessage((HWND__*)*(long*)_This, 0x402u, (ulong)nPos, 0L) & 65535L);
        return result;
    }
    /// <summary>
    /// Packs both bounds into lParam, nLower in the low 16 bits and nUpper in the high 16 bits,
    /// with wParam 0; for 0 and 100 lParam is 0x00640000. Wider bounds lose their upper bits, so
    /// 70000 is sent as 4464.
    /// </summary>
    internal static unsafe uint SetRange(WTL.CProgressBarCtrl* _This, int nLower, int nUpper)
    {
        uint result = (uint)SendMessage((HWND__*)*(long*)_This, 0x401u, 0ul, (uint)((ushort)(uint)(nLower & 65535L) | (ushort)(uint)(nUpper & 65535L) << 16));
        return result;
    }
    /// <summary>
    /// Writes hWnd into the handle slot that SetPos, SetRange and SetRange32 read and returns the
    /// wrapper; any handle already there is overwritten, not released.
    /// </summary>
    internal static unsafe WTL.CProgressBarCtrl* AttachProgressBar(WTL.CProgressBarCtrl* _This, HWND__* hWnd)
    {
        *(long*)_This = (long)hWnd;
        WTL.CProgressBarCtrl* result = _This;
        return result;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringNotEqual(std.wstring* _Left, char* _Right)
    {
        bool result;
        if (StringEqual(_Left, _Right))
            result = false;
        else
            result = true;
        return result;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringNotEqual(std.wstring* _Left, std.wstring* _Right)
    {
        bool result;
        if (StringEqual(_Left, _Right))
            result = false;
        else
            result = true;
        return result;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringEqual(std.wstring* _Left, char* _Right)
    {
        bool result = StringEqualTo(_Left, _Right);
        return result;
    }
    /// <summary>
    /// Wraps System.Math.Abs, which throws OverflowException for int.MinValue rather than returning
    /// a negative value.
    /// </summary>
    internal static int abs(int _X)
    {
        int result = System.Math.Abs(_X);
        return result;
    }
    /// <summary>
    /// wcsncpy_s copies at most _Count characters from _Source into _Dest, whose room is
    /// _SizeInChars characters including the terminator; its error code goes through
    /// AtlCrtErrorCheck before it is returned.
    /// </summary>
    internal static unsafe int CheckedStringCopyN(char* _Dest, ulong _SizeInChars, char* _Source, ulong _Count)
    {
        int result = AtlCrtErrorCheck(wcsncpy_s(_Dest, _SizeInChars, _Source, _Count));
        return result;
    }
    /// <summary>
    /// Middle link between SafeStringCopyN and CheckedStringCopyN. Arguments pass through
    /// unchanged, so cchDest is the destination capacity in characters, not bytes.
    /// </summary>
    internal static unsafe int StringCchCopyN(char* lpstrDest, ulong cchDest, char* lpstrSrc, ulong cchCount)
    {
        int result = CheckedStringCopyN(lpstrDest, cchDest, lpstrSrc, cchCount);
        return result;
    }
    /// <summary>
    /// Outermost entry of the copy chain; it returns the checked wcsncpy_s result without further
    /// handling.
    /// </summary>
    internal static unsafe int SafeStringCopyN(char* lpstrDest, ulong cchDest, char* lpstrSrc, ulong cchCount)
    {
        int result = StringCchCopyN(lpstrDest, cchDest, lpstrSrc, cchCount);
        return result;
    }
    /// <summary>
    /// Same pattern as OnRestorePageMessage: bHandled is cleared before HandleROPageMessage runs,
    /// so default handling of the message continues.
    /// </summary>
    internal static unsafe long OnROPageMessage(CWizardFileROPage* pThis, uint uMsg, ulong wParam, long lParam, int* bHandled)
    {
        *bHandled = 0;
        HandleROPageMessage(pThis);
        long result = 0;
        return result;
    }
    /// <summary>
    /// Command handler for the same page. Unlike the message handlers it leaves *bHandled
    /// untouched, and it returns 0 whatever HandleROPageCommand does.
    /// </summary>
    internal static unsafe long OnROPageCommand(CWizardFileROPage* pThis, ushort wNotifyCode, ushort wID, HWND__* hWndCtl, int* bHandled)
    {
        HandleROPageCommand(pThis);
        long result = 0;
        return result;
    }
    internal static unsafe void HandleROPageMessage(CWizardFileROPage* pThis)
    {
    }
    /// <summary>
    /// CreateFontIndirectW builds a font from the LOGFONTW, and its handle is stored in the
    /// wrapper's first eight bytes before that stored value is returned. A failed creation yields
    /// null, which replaces any earlier handle in the slot.
    /// </summary>
    internal static unsafe HFONT__* CreateFontFromLogFont(WTL.CFont* _This, tagLOGFONTW* lpLogFont)
    {
        *(long*)_This = (long)CreateFontIndirectW(lpLogFont);
        HFONT__* result = (HFONT__*)*(long*)_This;
        return result;
    }
    /// <summary>
    /// Puts hFont into the wrapper's handle slot without touching the handle previously held there,
    /// and returns the wrapper for chaining.
    /// </summary>
    internal static unsafe WTL.CFont* AttachFont(WTL.CFont* _This, HFONT__* hFont)
    {
        *(long*)_This = (long)hFont;
        return _This;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CharsEqual(char* _Left, char* _Right)
    {
        bool result;
        if (*_Left == *_Right)
            result = true;
        else
            result = false;
        return result;
    }
    /// <summary>
    /// Returns lp unchanged because the text is already wide, so the result points into the
    /// caller's own string and lives only as long as it does.
    /// </summary>
    internal static unsafe char* T2OLE(char* lp)
    {
        char* result = lp;
        return result;
    }
    /// <summary>
    /// Reads the thunk's first eight bytes as its data pointer and asks AtlThunk_DataToCode for the
    /// matching executable address.
    /// </summary>
    internal static unsafe void* GetThunkCodeAddress(ATL.CDynamicStdCallThunk2* _This)
    {
        void* result = AtlThunk_DataToCode(*(long*)_This);
        return result;
    }
    /// <summary>
    /// Fills lpRect with the client area of the window whose handle sits in the wrapper's first
    /// eight bytes, and passes back GetClientRect's nonzero/zero result.
    /// </summary>
    internal static unsafe int GetWindowClientRect(ATL.CWindow* _This, tagRECT* lpRect)
    {
        int result = GetClientRect((HWND__*)*(long*)_This, lpRect);
        return result;
    }
    /// <summary>
    /// Lets the default window procedure create the control first. A result of -1 means creation
    /// failed, so InitListView runs only after a successful create, and the default result is
    /// returned unchanged.
    /// </summary>
    internal static unsafe long OnListViewCreate(CFileRestoreListViewCtrl* pThis, uint uMsg, ulong wParam, long lParam, int* bHandled)
    {
        long result;
        long retValue = CWindowImplBaseDefWindowProc((ATL.CWindowImplBase*)pThis);
        if (retValue == -1)
            result = -1;
        else {
            InitListView(pThis);
            result = retValue;
        }
        return result;
    }
    /// <summary>
    /// Tears down list view state first, then clears bHandled so the default destroy handling still
    /// runs afterwards.
    /// </summary>
    internal static unsafe long OnListViewDestroy(CFileRestoreListViewCtrl* pThis, uint uMsg, ulong wParam, long lParam, int* bHandled)
    {
        TermListView(pThis);
        *bHandled = 0;
        long result = 0;
        return result;
    }
    /// <summary>
    /// InitListView runs only when SubclassWindow returns nonzero, so a failed subclass leaves the
    /// control uninitialized and returns 0.
    /// </summary>
    internal static unsafe int SubclassListView(CFileRestoreListViewCtrl* pThis, HWND__* hWnd)
    {
        int result = SubclassWindow((ATL.CWindowImplBase*)pThis, hWnd);
        if (result != 0)
            InitListView(pThis);
        return result;
    }
    /// <summary>
    /// Tear-down comes before unsubclassing, the reverse of SubclassListView. TermListView runs
    /// even if UnsubclassWindow then returns null.
    /// </summary>
    internal static unsafe HWND__* UnsubclassListView(CFileRestoreListViewCtrl* pThis, int bForce)
    {
        TermListView(pThis);
        HWND__* result = UnsubclassWindow((ATL.CWindowImplBase*)pThis, bForce);
        return result;
    }
    /// <summary>
    /// Like the other page handlers, clears *bHandled before HandleROPage2Message so processing
    /// continues past this map entry.
    /// </summary>
    internal static unsafe long OnROPage2Message(CWizardFileROPage2* pThis, uint uMsg, ulong wParam, long lParam, int* bHandled)
    {
        *bHandled = 0;
        HandleROPage2Message(pThis);
        long result = 0;
        return result;
    }
    /// <summary>
    /// Sends the message with both parameters zero and returns the control's reply cast to int.
    /// </summary>
    internal static unsafe int DeleteAllItems(WTL.CListViewCtrl* _This)
    {
        int result = (int)SendMessage((HWND__*)*(long*)_This, 0x1009u, 0ul, 0L);
        return result;
    }
    /// <summary>
    /// Short form that forwards to the eight-argument InsertItem with mask 1, the given index and
    /// text, and zeros for the remaining arguments.
    /// </summary>
    internal static unsafe int InsertItem(WTL.CListViewCtrl* _This, int nItem, char* lpszItem)
    {
        int result = InsertItem(_This, 1u, nItem, lpszItem, 0u, 0u, 0, 0L);
        return result;
    }
    /// <summary>
    /// Mind the order: dwExMask travels as wParam and dwExStyle as lParam, and the reply is
    /// returned as uint.
    /// </summary>
    internal static unsafe uint SetExtendedListViewStyle(WTL.CListViewCtrl* _This, uint dwExStyle, uint dwExMask)
    {
        uint result = (uint)SendMessage((HWND__*)*(long*)_This, 0x1036u, dwExMask, dwExStyle);
        return result;
    }
    /// <summary>
    /// wParam is all ones, which is -1 as a signed 64-bit value, and lParam is 2; the reply is cast
    /// to int.
    /// </summary>
    internal static unsafe int GetSelectedIndex(WTL.CListViewCtrl* _This)
    {
        int result = (int)SendMessage((HWND__*)*(long*)_This, 0x100Cu, ulong.MaxValue, 2L);
        return result;
    }
    internal static unsafe int GetItemCount(WTL.CListViewCtrl* _This)
    {
        int result = (int)SendMessage((HWND__*)*(long*)_This, 0x1004u, 0ul, 0L);
        return result;
    }
    /// <summary>
    /// Passes the column index in wParam and the address of the caller's tagLVCOLUMNW in lParam.
    /// SendMessage is synchronous, so the structure only has to stay valid until this call returns.
    /// </summary>
    internal static unsafe int InsertColumn(WTL.CListViewCtrl* _This, int nCol, tagLVCOLUMNW* pColumn)
    {
        int result = (int)SendMessage((HWND__*)*(long*)_This, 0x1061u, (ulong)nCol, (long)pColumn);
        return result;
    }
    /// <summary>
    /// The whole item description travels by address in lParam with wParam 0, and the control's
    /// reply is returned as int.
    /// </summary>
    internal static unsafe int InsertItem(WTL.CListViewCtrl* _This, tagLVITEMW* pItem)
    {
        int result = (int)SendMessage((HWND__*)*(long*)_This, 0x104Du, 0ul, (long)pItem);
        return result;
    }
    /// <summary>
    /// Clears *bHandled before HandleROPage3Message, matching the other wizard page message
    /// handlers.
    /// </summary>
    internal static unsafe long OnROPage3Message(CWizardFileROPage3* pThis, uint uMsg, ulong wParam, long lParam, int* bHandled)
    {
        *bHandled = 0;
        HandleROPage3Message(pThis);
        long result = 0;
        return result;
    }
    internal static unsafe void HandleROPage3Message(CWizardFileROPage3* pThis)
    {
    }
    /// <summary>
    /// Destructor path; all the cleanup lives in TidyFileInfoVector, which frees the buffer and
    /// resets the pointers.
    /// </summary>
    internal static unsafe void DestroyFileInfoVector(std.FileInfoVector* _This)
    {
        TidyFileInfoVector(_This);
    }
    /// <summary>
    /// Constructor path: InitFileInfoVectorVal sets up the allocator and pointer block at the
    /// vector's address, and the same object is returned.
    /// </summary>
    internal static unsafe std.FileInfoVector* InitFileInfoVector(std.FileInfoVector* _This)
    {
        InitFileInfoVectorVal((std.FileInfoVectorAlloc*)_This);
        return _This;
    }
    /// <summary>
    /// Returns the address First + _Pos without a bounds check. _Pos must be below ULongSize, and
    /// the pointer stays valid only until the next reallocation.
    /// </summary>
    internal static unsafe ulong* ULongVectorAt(std.ULongVector* _This, ulong _Pos)
    {
        ulong* result = *ULongFirst((std.ULongVectorAlloc*)_This) + _Pos;
        return result;
    }
    /// <summary>
    /// Empties the vector but keeps its buffer. Iterators are orphaned, elements First..Last are
    /// destroyed, then Last is reset to First, so size becomes 0 while capacity is unchanged.
    /// </summary>
    internal static unsafe void ClearULongVector(std.ULongVector* _This)
    {
        OrphanULongIterators((std.ULongVectorAlloc*)_This);
        DestroyULongRange(_This, *ULongFirst((std.ULongVectorAlloc*)_This), *ULongLast((std.ULongVectorAlloc*)_This));
        *ULongLast((std.ULongVectorAlloc*)_This) = *ULongFirst((std.ULongVectorAlloc*)_This);
    }
    /// <summary>
    /// MoveULong returns _Val itself, so this appends the value at _Val through EmplaceBackULong.
    /// </summary>
    internal static unsafe void PushBackULong(std.ULongVector* _This, ulong* _Val)
    {
        EmplaceBackULong(_This, MoveULong(_Val));
    }
    /// <summary>
    /// When End differs from Last there is room, and the value is built in place at Last. Otherwise
    /// the reallocating path receives Last as the insertion position, so it can grow the buffer and
    /// still put the value at the end.
    /// </summary>
    internal static unsafe void EmplaceBackULong(std.ULongVector* _This, ulong* _Val)
    {
        if (ULongHasUnusedCapacity(_This))
            EmplaceULongInCapacity(_This, ForwardULong(_Val));
        else
            EmplaceULongReallocate(_This, *ULongLast((std.ULongVectorAlloc*)_This), ForwardULong(_Val));
    }
    /// <summary>
    /// Builds the value in the slot at Last, runs the range orphan hook on the empty range at Last,
    /// then advances Last by one 8-byte element. The caller must have confirmed spare capacity,
    /// because nothing here checks it.
    /// </summary>
    internal static unsafe void EmplaceULongInCapacity(std.ULongVector* _This, ulong* _Val)
    {
        ConstructULong(ULongAllocator((std.ULongVectorAlloc*)_This), UnfancyULong(*ULongLast((std.ULongVectorAlloc*)_This)), ForwardULong(_Val));
        OrphanULongRange(_This, *ULongLast((std.ULongVectorAlloc*)_This), *ULongLast((std.ULongVectorAlloc*)_This));
        ulong** _Last = ULongLast((std.ULongVectorAlloc*)_This);
        *_Last = *_Last + 1;
    }
    /// <summary>
    /// Returns the address First + _Pos for 4-byte elements without bounds checking; _Pos must be
    /// below UIntSize.
    /// </summary>
    internal static unsafe uint* UIntVectorAt(std.UIntVector* _This, ulong _Pos)
    {
        uint* result = *UIntFirst((std.UIntVectorAlloc*)_This) + _Pos;
        return result;
    }
    /// <summary>
    /// Same clear sequence as ClearULongVector: size drops to 0 while the buffer and capacity
    /// remain for reuse.
    /// </summary>
    internal static unsafe void ClearUIntVector(std.UIntVector* _This)
    {
        OrphanUIntIterators((std.UIntVectorAlloc*)_This);
        DestroyUIntRange(_This, *UIntFirst((std.UIntVectorAlloc*)_This), *UIntLast((std.UIntVectorAlloc*)_This));
        *UIntLast((std.UIntVectorAlloc*)_This) = *UIntFirst((std.UIntVectorAlloc*)_This);
    }
    /// <summary>
    /// MoveUInt returns _Val itself, so this appends the value at _Val through EmplaceBackUInt.
    /// </summary>
    internal static unsafe void PushBackUInt(std.UIntVector* _This, uint* _Val)
    {
        EmplaceBackUInt(_This, MoveUInt(_Val));
    }
    /// <summary>
    /// Same split as EmplaceBackULong: build in place while End differs from Last, otherwise
    /// reallocate with Last as the insertion point.
    /// </summary>
    internal static unsafe void EmplaceBackUInt(std.UIntVector* _This, uint* _Val)
    {
        if (UIntHasUnusedCapacity(_This))
            EmplaceUIntInCapacity(_This, ForwardUInt(_Val));
        else
            EmplaceUIntReallocate(_This, *UIntLast((std.UIntVectorAlloc*)_This), ForwardUInt(_Val));
    }
    /// <summary>
    /// Constructs at Last, runs the orphan hook on the empty range at Last, then bumps Last by one
    /// 4-byte element; spare capacity is the caller's precondition.
    /// </summary>
    internal static unsafe void EmplaceUIntInCapacity(std.UIntVector* _This, uint* _Val)
    {
        ConstructUInt(UIntAllocator((std.UIntVectorAlloc*)_This), UnfancyUInt(*UIntLast((std.UIntVectorAlloc*)_This)), ForwardUInt(_Val));
        OrphanUIntRange(_This, *UIntLast((std.UIntVectorAlloc*)_This), *UIntLast((std.UIntVectorAlloc*)_This));
        uint** _Last = UIntLast((std.UIntVectorAlloc*)_This);
        *_Last = *_Last + 1;
    }
    /// <summary>
    /// Orphans iterators, destroys every string from First to Last, then sets Last to First; the
    /// string buffer is kept for reuse.
    /// </summary>
    internal static unsafe void ClearStringVector(std.StringVector* _This)
    {
        OrphanStringIterators((std.StringVectorAlloc*)_This);
        DestroyStringRange(_This, *StringFirst((std.StringVectorAlloc*)_This), *StringLast((std.StringVectorAlloc*)_This));
        *StringLast((std.StringVectorAlloc*)_This) = *StringFirst((std.StringVectorAlloc*)_This);
    }
    /// <summary>
    /// Builds the pair that holds the allocator and the First/Last/End block, viewing the same
    /// address as that pair.
    /// </summary>
    internal static unsafe std.FileInfoVectorAlloc* InitFileInfoVectorVal(std.FileInfoVectorAlloc* _This)
    {
        InitFileInfoPair((std.FileInfoVectorPair*)_This, default(std._Zero_then_variadic_args_t));
        return _This;
    }
    /// <summary>
    /// Runs only when a buffer exists (First non-null): elements are destroyed, then the buffer is
    /// freed using the capacity from End - First. Capacity has to be read before the pointers are
    /// nulled, and nulling First, Last and End turns a second call into a no-op.
    /// </summary>
    internal static unsafe void TidyFileInfoVector(std.FileInfoVector* _This)
    {
        OrphanFileInfoIterators((std.FileInfoVectorAlloc*)_This);
        if (*FileInfoFirst((std.FileInfoVectorAlloc*)_This) != null) {
            DestroyFileInfoRange(_This, *FileInfoFirst((std.FileInfoVectorAlloc*)_This), *FileInfoLast((std.FileInfoVectorAlloc*)_This));
            DeallocateFileInfos(FileInfoAllocator((std.FileInfoVectorAlloc*)_This), *FileInfoFirst((std.FileInfoVectorAlloc*)_This), FileInfoCapacity(_This));
            *FileInfoFirst((std.FileInfoVectorAlloc*)_This) = null;
            *FileInfoLast((std.FileInfoVectorAlloc*)_This) = null;
            *FileInfoEnd((std.FileInfoVectorAlloc*)_This) = null;
        }
    }
    /// <summary>
    /// The data view starts at the vector's own address, so First is the vector's first
    /// pointer-sized field.
    /// </summary>
    internal static unsafe ulong** ULongFirst(std.ULongVectorAlloc* _This)
    {
        ulong** result = (ulong**)ULongVectorData(_This);
        return result;
    }
    /// <summary>
    /// The allocator view also sits at the vector's address; the pair cast reaches it without any
    /// offset.
    /// </summary>
    internal static unsafe std.ULongAllocator* ULongAllocator(std.ULongVectorAlloc* _This)
    {
        std.ULongAllocator* result = ULongPairAllocator((std.ULongVectorPair*)_This);
        return result;
    }
    /// <summary>
    /// Orphans every iterator registered with the container base at the data block; callers run it
    /// before changes that invalidate element addresses.
    /// </summary>
    internal static unsafe void OrphanULongIterators(std.ULongVectorAlloc* _This)
    {
        OrphanAll((std._Container_base0*)ULongVectorData(_This));
    }
    internal static unsafe void OrphanULongRange(std.ULongVector* _This, ulong* _First, ulong* _Last)
    {
    }
    /// <summary>
    /// Destroys elements First..Last through DestroyULongs with this vector's allocator; the buffer
    /// itself is not freed here.
    /// </summary>
    internal static unsafe void DestroyULongRange(std.ULongVector* _This, ulong* _First, ulong* _Last)
    {
        DestroyULongs(_First, _Last, ULongAllocator((std.ULongVectorAlloc*)_This));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ULongHasUnusedCapacity(std.ULongVector* _This)
    {
        bool result;
        if (*(long*)ULongEndConst((std.ULongVectorAlloc*)_This) != *(long*)ULongLastConst((std.ULongVectorAlloc*)_This))
            result = true;
        else
            result = false;
        return result;
    }
    /// <summary>
    /// First is the first pointer-sized field of the uint vector, reached through the data view at
    /// offset 0.
    /// </summary>
    internal static unsafe uint** UIntFirst(std.UIntVectorAlloc* _This)
    {
        uint** result = (uint**)UIntVectorData(_This);
        return result;
    }
    internal static unsafe std.UIntAllocator* UIntAllocator(std.UIntVectorAlloc* _This)
    {
        std.UIntAllocator* result = UIntPairAllocator((std.UIntVectorPair*)_This);
        return result;
    }
    /// <summary>
    /// Orphans all iterators of the uint vector before its contents change.
    /// </summary>
    internal static unsafe void OrphanUIntIterators(std.UIntVectorAlloc* _This)
    {
        OrphanAll((std._Container_base0*)UIntVectorData(_This));
    }
    internal static unsafe void OrphanUIntRange(std.UIntVector* _This, uint* _First, uint* _Last)
    {
    }
    /// <summary>
    /// Destroys First..Last through DestroyUInts; the storage stays allocated.
    /// </summary>
    internal static unsafe void DestroyUIntRange(std.UIntVector* _This, uint* _First, uint* _Last)
    {
        DestroyUInts(_First, _Last, UIntAllocator((std.UIntVectorAlloc*)_This));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool UIntHasUnusedCapacity(std.UIntVector* _This)
    {
        bool result;
        if (*(long*)UIntEndConst((std.UIntVectorAlloc*)_This) != *(long*)UIntLastConst((std.UIntVectorAlloc*)_This))
            result = true;
        else
            result = false;
        return result;
    }
    /// <summary>
    /// Reinterprets the data block as its first field, the FileInfoForRestore2 First pointer.
    /// </summary>
    internal static unsafe FileInfoForRestore2** FileInfoFirst(std.FileInfoVectorAlloc* _This)
    {
        FileInfoForRestore2** result = (FileInfoForRestore2**)FileInfoVectorData(_This);
        return result;
    }
    internal static unsafe std.FileInfoAllocator* FileInfoAllocator(std.FileInfoVectorAlloc* _This)
    {
        std.FileInfoAllocator* result = FileInfoPairAllocator((std.FileInfoVectorPair*)_This);
        return result;
    }
    internal static unsafe void OrphanFileInfoIterators(std.FileInfoVectorAlloc* _This)
    {
        OrphanAll((std._Container_base0*)FileInfoVectorData(_This));
    }
    internal static unsafe void DestroyFileInfoRange(std.FileInfoVector* _This, FileInfoForRestore2* _First, FileInfoForRestore2* _Last)
    {
        DestroyFileInfos(_First, _Last, FileInfoAllocator((std.FileInfoVectorAlloc*)_This));
    }
    /// <summary>
    /// Counts whole 40-byte FileInfoForRestore2 slots between First and End, so 200 bytes give 5.
    /// TidyFileInfoVector uses it so the buffer is freed with the size it was allocated with.
    /// </summary>
    internal static unsafe ulong FileInfoCapacity(std.FileInfoVector* _This)
    {
        ulong result = (ulong)((*(long*)FileInfoEndConst((std.FileInfoVectorAlloc*)_This) - (long)*FileInfoFirstConst((std.FileInfoVectorAlloc*)_This)) / 40);
        return result;
    }
    /// <summary>
    /// Frees _Count elements of 40 bytes each. _Count must be the capacity, not the size, for the
    /// byte count to match the allocation.
    /// </summary>
    internal static unsafe void DeallocateFileInfos(std.FileInfoAllocator* _This, FileInfoForRestore2* _Ptr, ulong _Count)
    {
        DeallocateBytes(_Ptr, _Count * 40);
    }
    /// <summary>
    /// The allocator sits at the pair's start, so the pair address is reinterpreted as the
    /// allocator.
    /// </summary>
    internal static unsafe std.ULongAllocator* ULongPairAllocator(std.ULongVectorPair* _This)
    {
        std.ULongAllocator* result = (std.ULongAllocator*)_This;
        return result;
    }
    /// <summary>
    /// The data block shares the pair's address and is reached through ULongPairSecond.
    /// </summary>
    internal static unsafe std.ULongVectorData* ULongVectorData(std.ULongVectorAlloc* _This)
    {
        std.ULongVectorData* result = ULongPairSecond((std.ULongVectorPair*)_This);
        return result;
    }
    internal static unsafe std.UIntAllocator* UIntPairAllocator(std.UIntVectorPair* _This)
    {
        std.UIntAllocator* result = (std.UIntAllocator*)_This;
        return result;
    }
    internal static unsafe std.UIntVectorData* UIntVectorData(std.UIntVectorAlloc* _This)
    {
        std.UIntVectorData* result = UIntPairSecond((std.UIntVectorPair*)_This);
        return result;
    }
    internal static unsafe std.FileInfoAllocator* FileInfoPairAllocator(std.FileInfoVectorPair* _This)
    {
        std.FileInfoAllocator* result = (std.FileInfoAllocator*)_This;
        return result;
    }
    internal static unsafe FileInfoForRestore2** FileInfoFirstConst(std.FileInfoVectorAlloc* _This)
    {
        FileInfoForRestore2** result = (FileInfoForRestore2**)FileInfoVectorDataConst(_This);
        return result;
    }
    internal static unsafe std.FileInfoVectorData* FileInfoVectorData(std.FileInfoVectorAlloc* _This)
    {
        std.FileInfoVectorData* result = FileInfoPairSecond((std.FileInfoVectorPair*)_This);
        return result;
    }
    /// <summary>
    /// The second member is at offset 0, so the pair pointer is reused as the data block pointer.
    /// </summary>
    internal static unsafe std.ULongVectorData* ULongPairSecond(std.ULongVectorPair* _This)
    {
        std.ULongVectorData* result = (std.ULongVectorData*)_This;
        return result;
    }
    internal static unsafe std.ULongVectorData* ULongVectorDataConst(std.ULongVectorAlloc* _This)
    {
        std.ULongVectorData* result = ULongPairSecondConst((std.ULongVectorPair*)_This);
        return result;
    }
    internal static unsafe std.UIntVectorData* UIntPairSecond(std.UIntVectorPair* _This)
    {
        std.UIntVectorData* result = (std.UIntVectorData*)_This;
        return result;
    }
    internal static unsafe std.UIntVectorData* UIntVectorDataConst(std.UIntVectorAlloc* _This)
    {
        std.UIntVectorData* result = UIntPairSecondConst((std.UIntVectorPair*)_This);
        return result;
    }
    internal static unsafe std.FileInfoVectorData* FileInfoPairSecond(std.FileInfoVectorPair* _This)
    {
        std.FileInfoVectorData* result = (std.FileInfoVectorData*)_This;
        return result;
    }
    internal static unsafe std.FileInfoVectorData* FileInfoVectorDataConst(std.FileInfoVectorAlloc* _This)
    {
        std.FileInfoVectorData* result = FileInfoPairSecondConst((std.FileInfoVectorPair*)_This);
        return result;
    }
    internal static unsafe std.ULongVectorData* ULongPairSecondConst(std.ULongVectorPair* _This)
    {
        std.ULongVectorData* result = (std.ULongVectorData*)_This;
        return result;
    }
    internal static unsafe std.UIntVectorData* UIntPairSecondConst(std.UIntVectorPair* _This)
    {
        std.UIntVectorData* result = (std.UIntVectorData*)_This;
        return result;
    }
    internal static unsafe std.FileInfoVectorData* FileInfoPairSecondConst(std.FileInfoVectorPair* _This)
    {
        std.FileInfoVectorData* result = (std.FileInfoVectorData*)_This;
        return result;
    }
    /// <summary>
    /// Identity helper: moving a raw ulong pointer just returns it, so push-back reads the caller's
    /// value in place.
    /// </summary>
    internal static unsafe ulong* MoveULong(ulong* _Arg)
    {
        ulong* result = _Arg;
        return result;
    }
    internal static unsafe ulong* ForwardULong(ulong* _Arg)
    {
        ulong* result = _Arg;
        return result;
    }
    internal static unsafe ulong* UnfancyULong(ulong* _Ptr)
    {
        ulong* result = _Ptr;
        return result;
    }
    internal static unsafe void ConstructULong(std.ULongAllocator* _Allocator, ulong* _Ptr, ulong* _Val)
    {
        *(ulong*)@new(8, _Ptr) = *ForwardULong(_Val);
    }
    internal static unsafe uint* MoveUInt(uint* _Arg)
    {
        uint* result = _Arg;
        return result;
    }
    internal static unsafe uint* ForwardUInt(uint* _Arg)
    {
        uint* result = _Arg;
        return result;
    }
    internal static unsafe uint* UnfancyUInt(uint* _Ptr)
    {
        uint* result = _Ptr;
        return result;
    }
    /// <summary>
    /// Writes *_Val into the 4-byte slot at _Ptr; as with ulong, no allocator work happens.
    /// </summary>
    internal static unsafe void ConstructUInt(std.UIntAllocator* _Allocator, uint* _Ptr, uint* _Val)
    {
        *(uint*)@new(4, _Ptr) = *ForwardUInt(_Val);
    }
    /// <summary>
    /// Initializes the allocator, then the data block, both at the pair's own address, and returns
    /// the pair.
    /// </summary>
    internal static unsafe std.FileInfoVectorPair* InitFileInfoPair(std.FileInfoVectorPair* _This, std._Zero_then_variadic_args_t _Tag)
    {
        InitFileInfoAllocator((std.FileInfoAllocator*)_This);
        InitFileInfoVectorData((std.FileInfoVectorData*)_This);
        return _This;
    }
    internal static unsafe std.FileInfoAllocator* InitFileInfoAllocator(std.FileInfoAllocator* _This)
    {
        return _This;
    }
    /// <summary>
    /// Grows capacity by half of itself unless that would pass ULongMaxSize, in which case exactly
    /// _Newsize is returned. The test old &gt; max - old/2 avoids forming a sum above the limit.
    /// Capacity 10 with _Newsize 11 gives 15, with _Newsize 20 gives 20, and capacity 0 with
    /// _Newsize 1 gives 1.
    /// </summary>
    internal static unsafe ulong CalculateULongGrowth(std.ULongVector* _This, ulong _Newsize)
    {
        ulong _Oldcapacity = ULongCapacity(_This);
        ulong result;

        if (_Oldcapacity > ULongMaxSize(_This) - _Oldcapacity / 2)
            result = _Newsize;
        else {
            ulong _Grown = _Oldcapacity + _Oldcapacity / 2;
            if (_Grown < _Newsize)
                result = _Newsize;
            else
                result = _Grown;
        }
        return result;
    }
    /// <summary>
    /// Moves the elements First..Last into raw storage at _Dest through UninitializedMoveULongRange
    /// with this vector's allocator.
    /// </summary>
    internal static unsafe ulong* UMoveULongs(std.ULongVector* _This, ulong* _First, ulong* _Last, ulong* _Dest)
    {
        ulong* result = UninitializedMoveULongRange(_First, _Last, _Dest, ULongAllocator((std.ULongVectorAlloc*)_This));
        return result;
    }
    /// <summary>
    /// Size is the byte distance Last - First shifted right by 3, so 24 bytes mean 3 elements.
    /// </summary>
    internal static unsafe ulong ULongSize(std.ULongVector* _This)
    {
        ulong result = (ulong)(*(long*)ULongLastConst((std.ULongVectorAlloc*)_This) - (long)*ULongFirstConst((std.ULongVectorAlloc*)_This) >> 3);
        return result;
    }
    /// <summary>
    /// ULongBytes saturates the byte count, so an oversized _Count becomes a request for
    /// ulong.MaxValue bytes instead of a wrapped small one.
    /// </summary>
    internal static unsafe ulong* AllocateULongs(std.ULongAllocator* _This, ulong _Count)
    {
        ulong* result = (ulong*)AllocateBytes(ULongBytes(_Count));
        return result;
    }
    /// <summary>
    /// _Count must be the capacity used at allocation, at 8 bytes per element.
    /// </summary>
    internal static unsafe void DeallocateULongs(std.ULongAllocator* _This, ulong* _Ptr, ulong _Count)
    {
        DeallocateBytes(_Ptr, _Count * 8);
    }
    /// <summary>
    /// Same 1.5x growth rule for uint vectors, capped through UIntMaxSize: capacity 8 with _Newsize
    /// 9 gives 12.
    /// </summary>
    internal static unsafe ulong CalculateUIntGrowth(std.UIntVector* _This, ulong _Newsize)
    {
        ulong _Oldcapacity = UIntCapacity(_This);
        ulong result;

        if (_Oldcapacity > UIntMaxSize(_This) - _Oldcapacity / 2)
            result = _Newsize;
        else {
            ulong _Grown = _Oldcapacity + _Oldcapacity / 2;
            if (_Grown < _Newsize)
                result = _Newsize;
            else
                result = _Grown;
        }
        return result;
    }
    internal static unsafe uint* UMoveUInts(std.UIntVector* _This, uint* _First, uint* _Last, uint* _Dest)
    {
        uint* result = UninitializedMoveUIntRange(_First, _Last, _Dest, UIntAllocator((std.UIntVectorAlloc*)_This));
        return result;
    }
    /// <summary>
    /// Byte distance shifted right by 2 for 4-byte elements, so 16 bytes mean 4 elements.
    /// </summary>
    internal static unsafe ulong UIntSize(std.UIntVector* _This)
    {
        ulong result = (ulong)(*(long*)UIntLastConst((std.UIntVectorAlloc*)_This) - (long)*UIntFirstConst((std.UIntVectorAlloc*)_This) >> 2);
        return result;
    }
    /// <summary>
    /// Byte count comes from UIntBytes, which saturates to ulong.MaxValue when _Count is too large
    /// to multiply by 4.
    /// </summary>
    internal static unsafe uint* AllocateUInts(std.UIntAllocator* _This, ulong _Count)
    {
        uint* result = (uint*)AllocateBytes(UIntBytes(_Count));
        return result;
    }
    internal static unsafe void DeallocateUInts(std.UIntAllocator* _This, uint* _Ptr, ulong _Count)
    {
        DeallocateBytes(_Ptr, _Count * 4);
    }
    /// <summary>
    /// 2^61 - 1 is the largest element count whose 8-byte total still fits in an unsigned 64-bit
    /// value.
    /// </summary>
    internal static unsafe ulong ULongAllocatorMaxSize(std.ULongAllocator* _Allocator)
    {
        ulong result = 2305843009213693951;
        return result;
    }
    internal static unsafe ulong** ULongFirstConst(std.ULongVectorAlloc* _This)
    {
        ulong** result = (ulong**)ULongVectorDataConst(_This);
        return result;
    }
    internal static unsafe std.ULongAllocator* ULongAllocatorConst(std.ULongVectorAlloc* _This)
    {
        std.ULongAllocator* result = ULongPairAllocatorConst((std.ULongVectorPair*)_This);
        return result;
    }
    /// <summary>
    /// The true_type tag selects this branch, which moves First..Last into _Dest without returning
    /// the end position.
    /// </summary>
    internal static unsafe void UMoveULongsIfNoexcept(std.ULongVector* _This, ulong* _First, ulong* _Last, ulong* _Dest, std.true_type _Tag)
    {
        UninitializedMoveULongRange(_First, _Last, _Dest, ULongAllocator((std.ULongVectorAlloc*)_This));
    }
    /// <summary>
    /// Capacity is End - First in bytes shifted by 3; with ULongSize it gives the spare room that
    /// ULongHasUnusedCapacity checks.
    /// </summary>
    internal static unsafe ulong ULongCapacity(std.ULongVector* _This)
    {
        ulong result = (ulong)(*(long*)ULongEndConst((std.ULongVectorAlloc*)_This) - (long)*ULongFirstConst((std.ULongVectorAlloc*)_This) >> 3);
        return result;
    }
    /// <summary>
    /// 2^62 - 1 is the largest count of 4-byte elements whose byte total fits in 64 bits.
    /// </summary>
    internal static unsafe ulong UIntAllocatorMaxSize(std.UIntAllocator* _Allocator)
    {
        ulong result = 4611686018427387903;
        return result;
    }
    internal static unsafe uint** UIntFirstConst(std.UIntVectorAlloc* _This)
    {
        uint** result = (uint**)UIntVectorDataConst(_This);
        return result;
    }
    internal static unsafe std.UIntAllocator* UIntAllocatorConst(std.UIntVectorAlloc* _This)
    {
        std.UIntAllocator* result = UIntPairAllocatorConst((std.UIntVectorPair*)_This);
        return result;
    }
    internal static unsafe void UMoveUIntsIfNoexcept(std.UIntVector* _This, uint* _First, uint* _Last, uint* _Dest, std.true_type _Tag)
    {
        UninitializedMoveUIntRange(_First, _Last, _Dest, UIntAllocator((std.UIntVectorAlloc*)_This));
    }
    /// <summary>
    /// End - First in bytes shifted by 2; 40 bytes of buffer mean a capacity of 10.
    /// </summary>
    internal static unsafe ulong UIntCapacity(std.UIntVector* _This)
    {
        ulong result = (ulong)(*(long*)UIntEndConst((std.UIntVectorAlloc*)_This) - (long)*UIntFirstConst((std.UIntVectorAlloc*)_This) >> 2);
        return result;
    }
    internal static unsafe std.ULongAllocator* ULongPairAllocatorConst(std.ULongVectorPair* _This)
    {
        std.ULongAllocator* result = (std.ULongAllocator*)_This;
        return result;
    }
    internal static unsafe std.UIntAllocator* UIntPairAllocatorConst(std.UIntVectorPair* _This)
    {
        std.UIntAllocator* result = (std.UIntAllocator*)_This;
        return result;
    }
    /// <summary>
    /// The true_type tag selects this no-op branch, because ulong values need no per-element
    /// destruction.
    /// </summary>
    internal static unsafe void DestroyULongsTrivial(ulong* _First, ulong* _Last, std.ULongAllocator* _Allocator, std.true_type _Tag)
    {
    }
    /// <summary>
    /// No-op branch for uint ranges; destroying them only means moving Last back.
    /// </summary>
    internal static unsafe void DestroyUIntsTrivial(uint* _First, uint* _Last, std.UIntAllocator* _Allocator, std.true_type _Tag)
    {
    }
    internal static unsafe long ULongPointerDistance(ulong** _First, ulong** _Last)
    {
        long result = ULongPointerDistanceRandom(_First, _Last, default(std.random_access_iterator_tag));
        return result;
    }
    /// <summary>
    /// Multiplies by 8, but returns ulong.MaxValue when _Count exceeds 2^61 - 1, where the product
    /// would wrap; 2^61 elements would otherwise yield 0 bytes.
    /// </summary>
    internal static ulong ULongBytes(ulong _Count)
    {
        ulong result = _Count * 8;
        if (2305843009213693951 < _Count) {
            result = ulong.MaxValue;
        }
        return result;
    }
    internal static unsafe long UIntPointerDistance(uint** _First, uint** _Last)
    {
        long result = UIntPointerDistanceRandom(_First, _Last, default(std.random_access_iterator_tag));
        return result;
    }
    /// <summary>
    /// Same saturation for 4-byte elements: 2^62 * 4 is 0 modulo 2^64, so any count above 2^62 - 1
    /// returns ulong.MaxValue instead.
    /// </summary>
    internal static ulong UIntBytes(ulong _Count)
    {
        ulong result = _Count * 4;
        if (4611686018427387903 < _Count) {
            result = ulong.MaxValue;
        }
        return result;
    }
    internal static unsafe FileInfoForRestore2* UnfancyFileInfo(FileInfoForRestore2* _Ptr)
    {
        FileInfoForRestore2* result = _Ptr;
        return result;
    }
    /// <summary>
    /// Passes flag 0 to DeleteFileInfo, so only the destructor runs and the 40-byte slot stays
    /// allocated; the vector frees its whole buffer separately.
    /// </summary>
    internal static unsafe void DestroyFileInfo(std.FileInfoAllocator* _Allocator, FileInfoForRestore2* _Ptr)
    {
        DeleteFileInfo(_Ptr, 0u);
    }
    internal static unsafe ulong* UnwrapULongPointer(ulong* _Ptr)
    {
        ulong* result = _Ptr;
        return result;
    }
    /// <summary>
    /// Element distance is the byte difference shifted right by 3, so addresses 0x1000 and 0x1018
    /// give 3.
    /// </summary>
    internal static unsafe long ULongPointerDistanceRandom(ulong** _First, ulong** _Last, std.random_access_iterator_tag _Tag)
    {
        long result = (long)*_Last - (long)*_First >> 3;
        return result;
    }
    internal static unsafe ulong* UncheckedULong(ulong* _Src, long _Count)
    {
        ulong* result = _Src;
        return result;
    }
    internal static unsafe std._Really_trivial_ptr_iterator_tag* ULongMoveCategory(std._Really_trivial_ptr_iterator_tag* _This, ulong** _First, ulong** _Dest)
    {
        std._Really_trivial_ptr_iterator_tag* result = _This;
        return result;
    }
    /// <summary>
    /// ulong is trivially copyable, so moving into uninitialized storage is a plain memmove of the
    /// range into _Dest.
    /// </summary>
    internal static unsafe ulong* UninitializedMoveULongs(ulong* _First, ulong* _Last, ulong* _Dest, std.ULongAllocator* _Allocator, std._Really_trivial_ptr_iterator_tag _Category, std.true_type _Tag)
    {
        ulong* result = CopyMemmoveULongs(_First, _Last, _Dest);
        return result;
    }
    /// <summary>
    /// With raw pointers as iterators, writing the unwrapped position back is a single assignment.
    /// </summary>
    internal static unsafe void SeekULongIterator(ulong** _It, ulong* _UIt)
    {
        *_It = _UIt;
    }
    internal static unsafe uint* UnwrapUIntPointer(uint* _Ptr)
    {
        uint* result = _Ptr;
        return result;
    }
    internal static unsafe long UIntPointerDistanceRandom(uint** _First, uint** _Last, std.random_access_iterator_tag _Tag)
    {
        // Byte difference shifted right by 2, so addresses 0x1000 and 0x1010 give 4 elements.
        long result = (long)*_Last - (long)*_First >> 2;
        return result;
    }
    internal static unsafe uint* UncheckedUInt(uint* _Src, long _Count)
    {
        uint* result = _Src;
        return result;
    }
    internal static unsafe std._Really_trivial_ptr_iterator_tag* UIntMoveCategory(std._Really_trivial_ptr_iterator_tag* _This, uint** _First, uint** _Dest)
    {
        std._Really_trivial_ptr_iterator_tag* result = _This;
        return result;
    }
    /// <summary>
    /// uint elements are copied with memmove, since no per-element construction is needed.
    /// </summary>
    internal static unsafe uint* UninitializedMoveUInts(uint* _First, uint* _Last, uint* _Dest, std.UIntAllocator* _Allocator, std._Really_trivial_ptr_iterator_tag _Category, std.true_type _Tag)
    {
        uint* result = CopyMemmoveUInts(_First, _Last, _Dest);
        return result;
    }
    internal static unsafe void SeekUIntIterator(uint** _It, uint* _UIt)
    {
        *_It = _UIt;
    }
    /// <summary>
    /// Runs the destructor, then frees the 40-byte object only when bit 0 of _Flags is set; in both
    /// cases the original address is returned. Flag 0 is the in-place path that DestroyFileInfo
    /// uses.
    /// </summary>
    internal static unsafe void* DeleteFileInfo(FileInfoForRestore2* _This, uint _Flags)
    {
        DestructFileInfo(_This);
        if ((_Flags & 1u) != 0u) {
            delete(_This, 40);
        }
        void* result = _This;
        return result;
    }
    /// <summary>
    /// wmemcpy_s copies _N characters into _S1, whose room is _N1 characters; its error code goes
    /// through AtlCrtErrorCheck and is not returned.
    /// </summary>
    internal static unsafe void CopyChars(char* _S1, ulong _N1, char* _S2, ulong _N)
    {
        AtlCrtErrorCheck(wmemcpy_s(_S1, _N1, _S2, _N));
    }
    /// <summary>
    /// Checks only for null: any non-null psz gives 1 and null gives 0.
    /// </summary>
    internal static unsafe int IsValidString(char* psz, ulong nMaxLength)
    {
        int result;
        if (psz != null)
            result = 1;
        else
            result = 0;
        return result;
    }
    /// <summary>
    /// String resources are found by block number (id &gt;&gt; 4) + 1, masked to 16 bits, so ids 0
    /// to 15 use block 1 and id 35 uses block 3. A missing block returns null without calling the
    /// three-argument overload.
    /// </summary>
    internal static unsafe ATL.ATLSTRINGRESOURCEIMAGE* GetStringResourceImage(HINSTANCE__* hInstance, uint id)
    {
        ATL.ATLSTRINGRESOURCEIMAGE* result;
        HRSRC__* hResource = FindResourceW(hInstance, (ushort)((id >> 4) + 1u & 65535u), 6L);
        if (hResource == null)
            result = null;
        else
            result = GetStringResourceImage(hInstance, hResource, id);
        return result;
    }
    /// <summary>
    /// Same block arithmetic as the two-argument form, but FindResourceExW also filters by
    /// wLanguage and takes the resource type before the name.
    /// </summary>
    internal static unsafe ATL.ATLSTRINGRESOURCEIMAGE* GetStringResourceImage(HINSTANCE__* hInstance, uint id, ushort wLanguage)
    {
        ATL.ATLSTRINGRESOURCEIMAGE* result;
        HRSRC__* hResource = FindResourceExW(hInstance, 6L, (ushort)((id >> 4) + 1u & 65535u), wLanguage);
        if (hResource == null)
            result = null;
        else
            result = GetStringResourceImage(hInstance, hResource, id);
        return result;
    }
    /// <summary>
    /// Length comes from SafeStringLength; CopyString adds 1 to this value to include the
    /// terminator.
    /// </summary>
    internal static unsafe int StringLength(char* pszSrc)
    {
        int result = SafeStringLength(pszSrc);
        return result;
    }
    /// <summary>
    /// Returns the given nLength unchanged without reading pszSrc.
    /// </summary>
    internal static unsafe int StringLength(char* pszSrc, int nLength)
    {
        int result = nLength;
        return result;
    }
    /// <summary>
    /// nSrcLength -1 means copy the whole string with its terminator, so "abc" becomes 3 + 1 = 4
    /// characters. nDestLength is the destination room in characters, which CopyChars checks
    /// through wmemcpy_s.
    /// </summary>
    internal static unsafe void CopyString(char* pszDest, int nDestLength, char* pszSrc, int nSrcLength)
    {
        if (nSrcLength == -1)
            nSrcLength = StringLength(pszSrc) + 1;
        CopyChars(pszDest, (ulong)nDestLength, pszSrc, (ulong)nSrcLength);
    }
    /// <summary>
    /// Stores the CWizardInfo pointer in the reference's first eight bytes and returns the
    /// reference; no ownership or counting happens here.
    /// </summary>
    internal static unsafe CWizardInfoRef* InitWizardInfoRef(CWizardInfoRef* _This, CWizardInfo* pWizardInfo)
    {
        *(long*)_This = (long)pWizardInfo;
        return _This;
    }
    /// <summary>
    /// Overwrites the stored pointer; the previous CWizardInfo is not released by this call.
    /// </summary>
    internal static unsafe void SetWizardInfo(CWizardInfoRef* _This, CWizardInfo* pWizardInfo)
    {
        *(long*)_This = (long)pWizardInfo;
    }
    /// <summary>
    /// A faulted WCF channel cannot be closed gracefully, so Abort handles that state and Close
    /// handles every other one; a null proxy is ignored. Close can still throw if the channel
    /// faults or times out while closing.
    /// </summary>
    internal static unsafe void CloseProxy(CWizardInfo* _This, System.ServiceModel.ICommunicationObject proxy)
    {
        if (proxy != null) {
            if (proxy.State == System.ServiceModel.CommunicationState.Faulted)
                proxy.Abort();
            else
                proxy.Close();
        }
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsValidOutputType(uint outputType)
    {
        bool result;
        if (outputType >= 0u && outputType <= 2u)
            result = true;
        else
            result = false;
        return result;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsValidOutputFileEncoding(uint outputFileEncoding)
    {
        bool result;
        if (outputFileEncoding >= 0u && outputFileEncoding <= 2u)
            result = true;
        else
            result = false;
        return result;
    }
    /// <summary>
    /// Destructor path for the ulong vector; TidyULongVector frees the buffer and nulls the
    /// pointers.
    /// </summary>
    internal static unsafe void DestroyULongVector(std.ULongVector* _This)
    {
        TidyULongVector(_This);
    }
    /// <summary>
    /// Sets up an empty ulong vector through InitULongVectorVal and returns the same object.
    /// </summary>
    internal static unsafe std.ULongVector* InitULongVector(std.ULongVector* _This)
    {
        InitULongVectorVal((std.ULongVectorAlloc*)_This);
        return _This;
    }
    /// <summary>
    /// Destructor path for the uint vector; TidyUIntVector does the work.
    /// </summary>
    internal static unsafe void DestroyUIntVector(std.UIntVector* _This)
    {
        TidyUIntVector(_This);
    }
    /// <summary>
    /// Sets up an empty uint vector in place and returns it.
    /// </summary>
    internal static unsafe std.UIntVector* InitUIntVector(std.UIntVector* _This)
    {
        InitUIntVectorVal((std.UIntVectorAlloc*)_This);
        return _This;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CStringEquals(ATL.CString* str1, char* psz2)
    {
        bool result;
        if (Compare(str1, psz2) == 0)
            result = true;
        else
            result = false;
        return result;
    }
    /// <summary>
    /// Builds the ulong allocator and pointer block at the vector's address through InitULongPair.
    /// </summary>
    internal static unsafe std.ULongVectorAlloc* InitULongVectorVal(std.ULongVectorAlloc* _This)
    {
        InitULongPair((std.ULongVectorPair*)_This, default(std._Zero_then_variadic_args_t));
        return _This;
    }
    /// <summary>
    /// Same teardown order as TidyFileInfoVector: orphan, destroy elements, free the buffer by
    /// capacity in 8-byte units, then null First, Last and End. A vector that never allocated is
    /// left untouched.
    /// </summary>
    internal static unsafe void TidyULongVector(std.ULongVector* _This)
    {
        OrphanULongIterators((std.ULongVectorAlloc*)_This);
        if (*ULongFirst((std.ULongVectorAlloc*)_This) != null) {
            DestroyULongRange(_This, *ULongFirst((std.ULongVectorAlloc*)_This), *ULongLast((std.ULongVectorAlloc*)_This));
            DeallocateULongs(ULongAllocator((std.ULongVectorAlloc*)_This), *ULongFirst((std.ULongVectorAlloc*)_This), ULongCapacity(_This));
            *ULongFirst((std.ULongVectorAlloc*)_This) = null;
            *ULongLast((std.ULongVectorAlloc*)_This) = null;
            *ULongEnd((std.ULongVectorAlloc*)_This) = null;
        }
    }
    /// <summary>
    /// Builds the uint allocator and pointer block at the vector's address through InitUIntPair.
    /// </summary>
    internal static unsafe std.UIntVectorAlloc* InitUIntVectorVal(std.UIntVectorAlloc* _This)
    {
        InitUIntPair((std.UIntVectorPair*)_This, default(std._Zero_then_variadic_args_t));
        return _This;
    }
}
