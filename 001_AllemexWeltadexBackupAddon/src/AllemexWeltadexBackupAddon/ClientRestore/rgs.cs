partial class Module1
{
    internal static byte ChToByte(char ch)
    {
        byte c;

        int h = (int)(ch);
        h -= 0x30;
        switch (h)
        {
            case 0:
            case 1:
            case 2:
            case 3:
            case 4:
            case 5:
            case 6:
            case 7:
            case 8:
            case 9:
                c = unchecked((byte)(ch - (char)'0'));
                break;
            case 17:
            case 18:
            case 19:
            case 20:
            case 21:
            case 22:
                c = unchecked((byte)(ch - (char)'A' + 10));
                break;
            case 49:
            case 50:
            case 51:
            case 52:
            case 53:
            case 54:
                c = unchecked((byte)(ch - (char)'a' + 10));
                break;
            default:
                c = 0;
                break;
        }

        return c;
    }

    internal static unsafe char* StrChr(char* lpsz, char ch)
    {
        char* c;

        char* h = null;
        if (lpsz == null)
        {
            c = null;
        }
        else
        {
            while (*lpsz != 0)
            {
                if ((int)(*lpsz) == ch)
                {
                    h = lpsz;
                    break;
                }
                lpsz = CharNextW(lpsz);
            }

            c = h;
        }

        return c;
    }


    internal static unsafe int IsSpace(ATL.CRegParser* c, char ch)
    {
        int h = (int)(ch);
        int n;
        if (h >= 9 && (h <= 10 || h == 13 || h == 32))
        {
            n = 1;
        }
        else
        {
            n = 0;
        }

        return n;
    }

    internal static unsafe IRegistrarBase* InitIRegistrarBase(IRegistrarBase* c)
    {
        IRegistrarBase* h;
        InitIUnknown((IUnknown*)(c));


        h = c;


        return h;
    }

    internal static unsafe IUnknown* InitIUnknown(IUnknown* c)
    {
        IUnknown* FunctionResult;


        FunctionResult = c;


        return FunctionResult;
    }


    internal static unsafe ATL.CComAutoDeleteCriticalSection* InitAutoDeleteCriticalSection(ATL.CComAutoDeleteCriticalSection* c)
    {
        ATL.CComAutoDeleteCriticalSection* h;
        InitSafeDeleteCriticalSection((ATL.CComSafeDeleteCriticalSection*)(c));


        h = c;


        return h;
    }

    internal static unsafe ATL.CExpansionVector* InitExpansionVector(ATL.CExpansionVector* c)
    {
        ATL.CExpansionVector* h;
        InitSimpleMap((ATL.CSimpleMap*)(c));


        h = c;


        return h;
    }

    internal static unsafe int GetPerUserRegistration(bool* pbEnabled)
    {
        int c;
        if (pbEnabled == null)
        {
            c = unchecked((int)(0x80004003));
        }
        else
        {
            *pbEnabled = AtlRegisterPerUser;


            c = 0;
        }

        return c;
    }

    internal static unsafe int LockStaticDataInit(WTL.CStaticDataInitCriticalSectionLock* c)
    {
        int h = LockCritSec((ATL.CComCritSecLock*)(c));


        return h;
    }

    internal static unsafe void UnlockStaticDataInit(WTL.CStaticDataInitCriticalSectionLock* c)
    {
        UnlockCritSec((ATL.CComCritSecLock*)(c));

    }

    internal static unsafe void* DeleteAtlObject24(ATL.dp* c, uint A_0)
    {
        void* h;
        DestroyAtlObject24(c);
        if ((A_0 & 0x01) != 0)
        {
            delete((void*)(c), 24);
        }


        h = c;


        return h;
    }

    internal static unsafe void DestroyStaticDataInitLock(WTL.CStaticDataInitCriticalSectionLock* c)
    {
        DestroyCritSecLock((ATL.CComCritSecLock*)(c));

    }

    internal static unsafe void* DeleteAtlObject16(ATL.dq* c, uint A_0)
    {
        void* h;
        DestroyAtlObject16(c);
        if ((A_0 & 0x01) != 0)
        {
            delete((void*)(c), 16);
        }


        h = c;


        return h;
    }

    internal static unsafe void DestroyAppModule(WTL.CAppModule* c)
    {
        DestroyComModule((ATL.CComModule*)(c));

    }

    internal static unsafe void DestroyWizard(CWizard* c)
    {
        DestroyWizardInfo((CWizardInfo*)(c));

    }

    internal static unsafe void DestroyAtlObject24(ATL.dp* c)
    {
        DestroyAtlObject24Base(c);

    }

    internal static unsafe byte* AllocateTempBufferByte(ATL.CTempBufferByte* c, ulong nElements)
    {
        byte* h;

        h = AllocateTempBufferByteBytes(c, AtlMultiplyThrow(nElements, 1));


        return h;
    }

    internal static unsafe byte* TempBufferBytePointer(ATL.CTempBufferByte* c)
    {
        byte* h;

        h = *(byte**)(c);


        return h;
    }

    internal static unsafe ATL.CTempBufferByte* InitTempBufferByte(ATL.CTempBufferByte* c)
    {


        *(byte**)(c) = null;


        return c;
    }

    internal static unsafe char* AllocateTempBufferChar(ATL.CTempBufferChar* c, ulong nElements)
    {
        char* h;

        h = AllocateTempBufferCharBytes(c, AtlMultiplyThrow(nElements, 2));


        return h;
    }

    internal static unsafe char* TempBufferCharPointer(ATL.CTempBufferChar* c)
    {
        char* h;

        h = *(char**)(c);


        return h;
    }

    internal static unsafe ATL.CTempBufferChar* InitTempBufferChar(ATL.CTempBufferChar* c)
    {


        *(char**)(c) = null;


        return c;
    }

    internal static unsafe char* AllocateTempBufferChar2(ATL.CTempBufferChar2* c, ulong nElements)
    {
        char* h;

        h = AllocateTempBufferChar2Bytes(c, AtlMultiplyThrow(nElements, 2));


        return h;
    }

    internal static unsafe char* TempBufferChar2Pointer(ATL.CTempBufferChar2* c)
    {
        char* h;

        h = *(char**)(c);


        return h;
    }

    internal static unsafe ATL.CTempBufferChar2* InitTempBufferChar2(ATL.CTempBufferChar2* c)
    {


        *(char**)(c) = null;


        return c;
    }

    internal static unsafe char* DetachHeapPtrChar(ATL.CHeapPtrChar* c)
    {
        char* h;
        char* n = *(char**)(c);


        *(char**)(c) = null;


        h = n;


        return h;
    }

    internal static unsafe void AttachHeapPtrChar(ATL.CHeapPtrChar* c, char* p)
    {

        *(char**)(c) = p;

    }

    internal static unsafe void DestroyHeapPtrChar(ATL.CHeapPtrChar* c)
    {
        FreeHeapPtrChar(c);

    }

    internal static unsafe ATL.CHeapPtrChar* InitHeapPtrChar(ATL.CHeapPtrChar* c)
    {


        *(char**)(c) = null;


        return c;
    }

    internal static unsafe char* LookupSimpleMapValue(ATL.CSimpleMap* c, char** key)
    {
        char* h;
        int n = FindSimpleMapKey(c, key);


        if (n == -1)
        {
            h = null;
        }
        else
        {
            h = *(char**)(SimpleMapValueAt(c, n));
        }

        return h;
    }

    internal static unsafe void DestroySimpleMap(ATL.CSimpleMap* c)
    {
        ClearSimpleMap(c);

    }

    internal static unsafe ATL._ATL_SAFE_ALLOCA_IMPL.CAtlSafeAllocBufferManager* InitSafeAllocBufferManager(ATL._ATL_SAFE_ALLOCA_IMPL.CAtlSafeAllocBufferManager* c)
    {


        *(ATL._ATL_SAFE_ALLOCA_IMPL.CAtlSafeAllocBufferManager**)(c) = null;


        return c;
    }

    internal static unsafe void DestroyTempBufferByte(ATL.CTempBufferByte* c)
    {
        CrtFree(*(byte**)(c));

    }

    internal static unsafe void DestroyTempBufferChar(ATL.CTempBufferChar* c)
    {
        CrtFree(*(char**)(c));

    }

    internal static unsafe void DestroyTempBufferChar2(ATL.CTempBufferChar2* c)
    {
        CrtFree(*(char**)(c));

    }

    internal static unsafe void FreeHeapPtrChar(ATL.CHeapPtrChar* c)
    {
        CrtAllocatorFree(*(char**)(c));


        *(char**)(c) = null;

    }

    internal static void mpg()
    {
    }

    internal static unsafe ATL.CSimpleMap.Wrapper* InitSimpleMapWrapper(ATL.CSimpleMap.Wrapper* c, char** _t)
    {


        *(char**)(c) = *(char**)(_t);


        return c;
    }

    internal static unsafe void AllocateTempBufferByteOnHeap(ATL.CTempBufferByte* c, ulong nBytes)
    {
        byte* h = (byte*)(CrtMalloc(nBytes));


        if (h == null)
        {
            AtlThrow(unchecked((int)(0x8007000E)));
        }

        *(byte**)(c) = h;

    }

    internal static unsafe void AllocateTempBufferCharOnHeap(ATL.CTempBufferChar* c, ulong nBytes)
    {
        char* h = (char*)(CrtMalloc(nBytes));


        if (h == null)
        {
            AtlThrow(unchecked((int)(0x8007000E)));
        }

        *(char**)(c) = h;

    }

    internal static unsafe void AllocateTempBufferChar2OnHeap(ATL.CTempBufferChar2* c, ulong nBytes)
    {
        char* h = (char*)(CrtMalloc(nBytes));


        if (h == null)
        {
            AtlThrow(unchecked((int)(0x8007000E)));
        }

        *(char**)(c) = h;

    }

    internal static unsafe void DestroyAtlObject16(ATL.dq* c)
    {
        DestroyAtlObject16Base(c);

    }

    internal static unsafe void* NewSimpleMapWrapper(ulong __unnamed000, char** p)
    {
        void* c;

        c = p;


        return c;
    }

    internal static unsafe void DeleteSimpleMapWrapper(void* A_0, char** A_1)
    {
    }


    internal static unsafe int GetTextMetrics(
    HDC__* hdc,
    tagTEXTMETRICW* lptm)
    {
        int c = GetTextMetricsW(hdc, lptm);


        return c;
    }
    internal static unsafe long SendMessage(
    HWND__* hWnd,
    uint Msg,
    ulong wParam,
    long lParam)
    {
        long c = SendMessageW(hWnd, Msg, wParam, lParam);


        return c;
    }
    internal static unsafe int GetFormattedLength(char* pszFormat, sbyte* args)
    {
        int c;

        int h = __stdio_common_vswprintf((ulong)((*(ulong*)(__local_stdio_printf_options())) | 0x02 | 0x04), null, 0, pszFormat, null, args);


        int n;
        if (h < 0)
        {
            n = -1;
        }
        else
        {
            n = h;
        }

        int p = n;


        c = p;


        return c;
    }

    internal static unsafe int Format(char* pszBuffer, ulong nLength, char* pszFormat, sbyte* args)
    {
        int c;

        int h = __stdio_common_vswprintf_s((ulong)((*(ulong*)(__local_stdio_printf_options())) | 0x04), pszBuffer, nLength, pszFormat, null, args);


        int n;
        if (h < 0)
        {
            n = -1;
        }
        else
        {
            n = h;
        }

        int p = n;


        c = p;


        return c;
    }

    internal static unsafe ATL.CWindow* AttachWindow(ATL.CWindow* c, HWND__* hWnd)
    {


        *(HWND__**)(c) = hWnd;


        return c;
    }

    internal static unsafe HWND__* CWindowToHwnd(ATL.CWindow* c)
    {
        HWND__* h;

        h = *(HWND__**)(c);


        return h;
    }

    internal static unsafe void SetFont(ATL.CWindow* c, HFONT__* hFont, int bRedraw)
    {
        SendMessage(*(HWND__**)(c), 48, (ulong)(hFont), (uint)((ushort)(bRedraw)));

    }

    internal static unsafe int CWindowUpdateWindow(ATL.CWindow* c)
    {
        int h = UpdateWindow(*(HWND__**)(c));

        return h;
    }

    internal static unsafe void SetRedraw(ATL.CWindow* c, int bRedraw)
    {
        SendMessage(*(HWND__**)(c), 11, (ulong)(bRedraw), (long)(0));

    }

    internal static unsafe int Invalidate(ATL.CWindow* c, int bErase)
    {
        int h = InvalidateRect(*(HWND__**)(c), null, bErase);

        return h;
    }

    internal static unsafe int CWindowEnableWindow(ATL.CWindow* c, int bEnable)
    {
        int h = EnableWindow(*(HWND__**)(c), bEnable);

        return h;
    }

    internal static unsafe ATL.CWindow* CWindowGetParent(ATL.CWindow* c, ATL.CWindow* h)
    {

        AttachWindow(h, GetParent(*(HWND__**)(c)));


        ATL.CWindow* n = h;


        return n;
    }

    internal static unsafe ATL.CWindow* CWindowGetDlgItem(ATL.CWindow* c, ATL.CWindow* h, int nID)
    {

        AttachWindow(h, GetDlgItem(*(HWND__**)(c), nID));


        ATL.CWindow* n = h;


        return n;
    }

    internal static unsafe HFONT__* CLogFontCreateFontIndirect(WTL.CLogFont* c)
    {
        HFONT__* h = CreateFontIndirectW((tagLOGFONTW*)(c));


        return h;
    }

    internal static unsafe void SetHeight(WTL.CLogFont* c, int nPointSize, HDC__* hDC)
    {
        HDC__* n;
        if (hDC != null)
        {
            n = hDC;
        }
        else
        {
            n = GetDC(null);
        }

        HDC__* h = n;


        *(int*)c = -MulDiv(nPointSize, GetDeviceCaps(h, 90), 72);
        if (hDC == null)
        {
            ReleaseDC(null, h);
        }
    }

    internal static unsafe WTL.CPropertySheetWindow* AttachPropertySheet(WTL.CPropertySheetWindow* c, HWND__* hWnd)
    {

        AttachWindow((ATL.CWindow*)(c), hWnd);


        return c;
    }

    internal static unsafe void SetWizardButtons(WTL.CPropertySheetWindow* c, uint dwFlags)
    {
        PostMessageW(*(HWND__**)(c), 1136, (ulong)(0), dwFlags);

    }

    internal static unsafe WTL.CWizard97SheetWindow* AttachWizard97Sheet(WTL.CWizard97SheetWindow* c, HWND__* hWnd)
    {

        AttachPropertySheet((WTL.CPropertySheetWindow*)(c), hWnd);


        return c;
    }

    internal static unsafe HFONT__* GetExteriorPageTitleFont(WTL.CWizard97SheetWindow* c)
    {
        HFONT__* h = (HFONT__*)SendMessage(*(HWND__**)(c), GetMessageGetExteriorPageTitleFont(), (ulong)(0), (long)(0));

        return h;
    }

    internal static unsafe long OnCompletionPageInitDialog(CWizardCompletionPage* c, uint uMsg, ulong wParam, long lParam, int* bHandled)
    {

        InitCompletionPage(c);


        HandleCompletionPageInitDialog(c);


        long h = 1;

        return h;
    }

    internal static unsafe void HandleCompletionPageInitDialog(CWizardCompletionPage* c)
    {

    }

    internal static unsafe int mqz(CWizardCompletionPage* c)
    {
        int h = +0;

        return h;
    }

    internal static unsafe int SetTabStops(WTL.CEdit* c, int* cxEachStop)
    {
        int h = (int)SendMessage(*(HWND__**)(c), 203, (ulong)(1), (long)(cxEachStop));

        return h;
    }

    internal static unsafe void Clear(WTL.CEdit* c)
    {
        SendMessage(*(HWND__**)(c), 771, (ulong)(0), (long)(0));

    }

    internal static unsafe WTL.CEdit* AttachEdit(WTL.CEdit* c, HWND__* hWnd)
    {


        *(HWND__**)(c) = hWnd;


        WTL.CEdit* h = c;


        return h;
    }

    internal static unsafe WTL.ef* mre(WTL.ef* c, HWND__* hWnd)
    {


        *(HWND__**)(c) = hWnd;


        WTL.ef* h = c;


        return h;
    }

    internal static unsafe int CDCGetTextMetrics(WTL.CDC* c, tagTEXTMETRICW* lpMetrics)
    {
        int h = GetTextMetrics(*(HDC__**)(c), lpMetrics);

        return h;
    }

    internal static unsafe HFONT__* SelectFont(WTL.CDC* c, HFONT__* hFont)
    {
        HFONT__* h = (HFONT__*)SelectObject(*(HDC__**)(c), hFont);

        return h;
    }

    internal static unsafe HDC__* CDCToHdc(WTL.CDC* c)
    {
        HDC__* h;

        h = *(HDC__**)(c);


        return h;
    }

    internal static unsafe HDC__* DetachDC(WTL.CDC* c)
    {
        HDC__* h;
        HDC__* n = *(HDC__**)(c);


        *(HDC__**)(c) = null;


        h = n;


        return h;
    }

    internal static unsafe void DestroyDC(WTL.CDC* c)
    {
        if (*(HDC__**)(c) != null)
        {
            DeleteDC(DetachDC(c));
        }

    }

    internal static unsafe WTL.CDC* AttachDC(WTL.CDC* c, HDC__* hDC)
    {


        *(HDC__**)(c) = hDC;


        return c;
    }

    internal static unsafe HFONT__* CFontToHfont(WTL.CFont* c)
    {
        HFONT__* h;

        h = *(HFONT__**)(c);


        return h;
    }

    internal static unsafe HFONT__* CFontHandleToHfont(WTL.CFontHandle* c)
    {
        HFONT__* h;

        h = *(HFONT__**)(c);


        return h;
    }

    internal static unsafe void DestroyFontHandle(WTL.CFontHandle* c)
    {
    }

    internal static unsafe WTL.CFontHandle* AttachFontHandle(WTL.CFontHandle* c, HFONT__* hFont)
    {


        *(HFONT__**)(c) = hFont;


        return c;
    }

    internal static unsafe int CFontHandleDeleteObject(WTL.CFontHandle* c)
    {
        int h = DeleteObject(*(HFONT__**)(c));


        if (h != 0)
        {


            *(HFONT__**)(c) = null;


        }

        int n = h;


        return n;
    }

    internal static unsafe void FormatV(ATL.CString* c, char* pszFormat, sbyte* args)
    {

        if (pszFormat == null)
        {
            AtlThrow(unchecked((int)(0x80070057)));
        }

        int h = GetFormattedLength(pszFormat, args);


        if (h < 0)
        {
            AtlThrow(unchecked((int)(0x80004005)));
        }

        char* n = GetBuffer((ATL.CSimpleString*)(c), h);


        Format(n, (ulong)(h + 1), pszFormat, args);


        ReleaseBuffer((ATL.CSimpleString*)(c), h);

    }

    internal static unsafe char* wcsrchr(char* _String, char _C)
    {
        char* c = CrtWcsrchr(_String, _C);


        return c;
    }

    internal static unsafe void SwapAll(std._Container_base0* c, std._Container_base0* A_0)
    {
    }

    internal static unsafe void Adopt(std._Iterator_base0* c, void* A_0)
    {
    }
    internal static unsafe char* T2CW(char* lp)
    {
        char* c;

        c = lp;


        return c;
    }


    internal static bool IsWindowsVistaOrGreater()
    {


        bool c = IsWindowsVersionOrGreater(6, 0, 0);


        return c;
    }


    internal static bool IsVista()
    {
        bool c;


        c = IsWindowsVistaOrGreater();


        return c;
    }

    internal static int SizeOfToolInfo()
    {
        int c;

        c = 72;

        if (!IsVista())
        {
            c = 64;
        }

        int h = c;


        return h;
    }

    internal static unsafe ATL._U_RECT* InitURect(ATL._U_RECT* c, tagRECT* lpRect)
    {


        *(tagRECT**)(c) = lpRect;


        return c;
    }

    internal static unsafe ATL._U_RECT* InitURectFromReference(ATL._U_RECT* c, tagRECT* rc)
    {


        *(tagRECT**)(c) = rc;


        return c;
    }

    internal static unsafe ATL._U_MENUorID* InitUMenuOrID(ATL._U_MENUorID* c, HMENU__* hMenu)
    {


        *(HMENU__**)(c) = hMenu;


        return c;
    }

    internal static unsafe ATL._U_MENUorID* InitUMenuOrID(ATL._U_MENUorID* c, uint nID)
    {


        *(ulong*)(c) = nID;


        return c;
    }

    internal static unsafe int CWindowDestroyWindow(ATL.CWindow* c)
    {
        int h;

        if (DestroyWindow(*(HWND__**)(c)) == 0)
        {
            h = 0;
        }
        else
        {


            *(HWND__**)(c) = null;


            h = 1;
        }

        return h;
    }

    internal static unsafe uint GetStyle(ATL.CWindow* c)
    {
        uint h = (uint)(GetWindowLongW(*(HWND__**)(c), -16));

        return h;
    }

    internal static unsafe int CWindowGetWindowText(ATL.CWindow* c, char* lpszStringBuf, int nMaxCount)
    {
        int h = GetWindowTextW(*(HWND__**)(c), lpszStringBuf, nMaxCount);

        return h;
    }

    internal static unsafe int CWindowShowWindow(ATL.CWindow* c, int nCmdShow)
    {
        int h = ShowWindow(*(HWND__**)(c), nCmdShow);

        return h;
    }

    internal static unsafe int CWindowMessageBox(ATL.CWindow* c, char* lpszText, char* lpszCaption, uint nType)
    {
        int h = MessageBox(*(HWND__**)(c), lpszText, lpszCaption, nType);

        return h;
    }

    internal static unsafe int CWindowIsWindow(ATL.CWindow* c)
    {
        int h = IsWindow(*(HWND__**)(c));

        return h;
    }

    internal static unsafe WTL.CFolderDialog* InitFolderDialog(WTL.CFolderDialog* c, HWND__* hWndParent, char* lpstrTitle, uint uFlags)
    {

        InitFolderDialogImpl((WTL.CFolderDialogImpl*)(c), hWndParent, lpstrTitle, uFlags);


        return c;
    }

    internal static unsafe WTL.CToolInfo* InitToolInfo(WTL.CToolInfo* c, uint nFlags, HWND__* hWnd, uint nIDTool, tagRECT* lpRect, char* lpstrText, long lUserParam)
    {

        CToolInfoInit(c, nFlags, hWnd, nIDTool, lpRect, lpstrText, lUserParam);


        return c;
    }

    internal static unsafe void DestroyWaitCursor(WTL.CWaitCursor* c)
    {
        RestoreWaitCursor(c);

    }

    internal static unsafe long OnBOPageMessage(CWizardFileBOPage* c, uint uMsg, ulong wParam, long lParam, int* bHandled)
    {


        *bHandled = 0;


        HandleBOPageMessage(c);


        long h = 0;


        return h;
    }

    internal static unsafe void DestroyFolderDialog(WTL.CFolderDialog* c)
    {
        DestroyFolderDialogImpl((WTL.CFolderDialogImpl*)(c));

    }

    internal static unsafe long OnBOPageCommand1(CWizardFileBOPage* c, ushort A_0, ushort A_1, HWND__* A_2, int* A_3)
    {

        HandleBOPageCommand1(c);


        long h = 0;


        return h;
    }

    internal static unsafe long OnBOPageCommand2(CWizardFileBOPage* c, ushort A_0, ushort A_1, HWND__* A_2, int* A_3)
    {

        HandleBOPageCommand2(c);


        long h = 0;


        return h;
    }

    internal static unsafe long OnBOPageCommand3(CWizardFileBOPage* c, ushort A_0, ushort A_1, HWND__* A_2, int* A_3)
    {

        HandleBOPageCommand3(c);


        long h = 0;


        return h;
    }

    internal static unsafe void HandleBOPageMessage(CWizardFileBOPage* c)
    {

    }

    internal static unsafe FolderParams* FolderParamsVectorAt(std.FolderParamsVector* c, ulong _Pos)
    {
        FolderParams* h = (FolderParams*)((byte*)(*(FolderParams**)(FolderParamsFirst((std.FolderParamsVectorAlloc*)(c)))) + ((long)(_Pos) * 64));


        return h;
    }

    internal static unsafe ulong FolderParamsSize(std.FolderParamsVector* c)
    {
        ulong h = (ulong)((long)(*(FolderParams**)(FolderParamsLastConst((std.FolderParamsVectorAlloc*)(c)))) - (long)(*(FolderParams**)(FolderParamsFirstConst((std.FolderParamsVectorAlloc*)(c)))) >> 6);


        return h;
    }

    internal static unsafe std.FolderParamsIterator* FolderParamsVectorBegin(std.FolderParamsVector* c, std.FolderParamsIterator* h)
    {

        InitFolderParamsIterator(h, *(FolderParams**)(FolderParamsFirst((std.FolderParamsVectorAlloc*)(c))), (std._Container_base0*)(AddressOfFolderParamsVectorData(FolderParamsVectorData((std.FolderParamsVectorAlloc*)(c)))));


        std.FolderParamsIterator* n = h;


        return n;
    }

    internal static unsafe void PushBackFolderParams(std.FolderParamsVector* c, FolderParams* _Val)
    {

        EmplaceBackFolderParams(c, _Val);

    }

    internal static unsafe void EmplaceBackFolderParams(std.FolderParamsVector* c, FolderParams* h)
    {
        if (FolderParamsHasUnusedCapacity(c))
        {

            EmplaceFolderParamsInCapacity(c, ForwardConstFolderParams(h));

        }
        else
        {

            FolderParams* n = EmplaceFolderParamsReallocate(c, *(FolderParams**)(FolderParamsLast((std.FolderParamsVectorAlloc*)(c))), ForwardConstFolderParams(h));

        }
    }

    internal static unsafe void EmplaceFolderParamsInCapacity(std.FolderParamsVector* c, FolderParams* h)
    {

        ConstructFolderParamsCopy(FolderParamsAllocator((std.FolderParamsVectorAlloc*)(c)), UnfancyFolderParams(*(FolderParams**)(FolderParamsLast((std.FolderParamsVectorAlloc*)(c)))), ForwardConstFolderParams(h));


        OrphanFolderParamsRange(c, *(FolderParams**)(FolderParamsLast((std.FolderParamsVectorAlloc*)(c))), *(FolderParams**)(FolderParamsLast((std.FolderParamsVectorAlloc*)(c))));


        FolderParams* n = *(FolderParams**)(FolderParamsLast((std.FolderParamsVectorAlloc*)(c)));
        FolderParams** p = FolderParamsLast((std.FolderParamsVectorAlloc*)(c));


        *(FolderParams**)(p) = (FolderParams*)((byte*)(*(FolderParams**)(p)) + 64);

    }

    internal static unsafe void DestroyFolderParamsVector(std.FolderParamsVector* c)
    {

        TidyFolderParamsVector(c);

    }

    internal static unsafe std.FolderParamsVector* InitFolderParamsVector(std.FolderParamsVector* c)
    {

        InitFolderParamsVectorVal((std.FolderParamsVectorAlloc*)(c));


        return c;
    }

    internal static unsafe ExcludedFolder* ExcludedFolderVectorAt(std.ExcludedFolderVector* c, ulong _Pos)
    {
        ExcludedFolder* h = (ExcludedFolder*)((byte*)(*(ExcludedFolder**)(ExcludedFolderFirst((std.ExcludedFolderVectorAlloc*)(c)))) + ((long)(_Pos) * 72));


        return h;
    }

    internal static unsafe ulong ExcludedFolderSize(std.ExcludedFolderVector* c)
    {
        ulong h = (ulong)(((long)(*(ExcludedFolder**)(ExcludedFolderLastConst((std.ExcludedFolderVectorAlloc*)(c)))) - (long)(*(ExcludedFolder**)(ExcludedFolderFirstConst((std.ExcludedFolderVectorAlloc*)(c))))) / 72);


        return h;
    }

    internal static unsafe void PushBackExcludedFolder(std.ExcludedFolderVector* c, ExcludedFolder* _Val)
    {

        EmplaceBackExcludedFolder(c, _Val);

    }

    internal static unsafe void EmplaceBackExcludedFolder(std.ExcludedFolderVector* c, ExcludedFolder* h)
    {
        if (ExcludedFolderHasUnusedCapacity(c))
        {

            EmplaceExcludedFolderInCapacity(c, ForwardConstExcludedFolder(h));

        }
        else
        {

            ExcludedFolder* n = EmplaceExcludedFolderReallocate(c, *(ExcludedFolder**)(ExcludedFolderLast((std.ExcludedFolderVectorAlloc*)(c))), ForwardConstExcludedFolder(h));

        }
    }

    internal static unsafe void EmplaceExcludedFolderInCapacity(std.ExcludedFolderVector* c, ExcludedFolder* h)
    {

        ConstructExcludedFolderCopy(ExcludedFolderAllocator((std.ExcludedFolderVectorAlloc*)(c)), UnfancyExcludedFolder(*(ExcludedFolder**)(ExcludedFolderLast((std.ExcludedFolderVectorAlloc*)(c)))), ForwardConstExcludedFolder(h));


        OrphanExcludedFolderRange(c, *(ExcludedFolder**)(ExcludedFolderLast((std.ExcludedFolderVectorAlloc*)(c))), *(ExcludedFolder**)(ExcludedFolderLast((std.ExcludedFolderVectorAlloc*)(c))));


        ExcludedFolder* n = *(ExcludedFolder**)(ExcludedFolderLast((std.ExcludedFolderVectorAlloc*)(c)));
        ExcludedFolder** p = ExcludedFolderLast((std.ExcludedFolderVectorAlloc*)(c));


        *(ExcludedFolder**)(p) = (ExcludedFolder*)((byte*)(*(ExcludedFolder**)(p)) + 72);

    }

    internal static unsafe void DestroyExcludedFolderVector(std.ExcludedFolderVector* c)
    {

        TidyExcludedFolderVector(c);

    }

    internal static unsafe std.ExcludedFolderVector* InitExcludedFolderVector(std.ExcludedFolderVector* c)
    {

        InitExcludedFolderVectorVal((std.ExcludedFolderVectorAlloc*)(c));


        return c;
    }

    internal static unsafe IncludedFolder* IncludedFolderVectorAt(std.IncludedFolderVector* c, ulong _Pos)
    {
        IncludedFolder* h = (IncludedFolder*)((byte*)(*(IncludedFolder**)(IncludedFolderFirst((std.IncludedFolderVectorAlloc*)(c)))) + ((long)(_Pos) * 80));


        return h;
    }

    internal static unsafe ulong IncludedFolderSize(std.IncludedFolderVector* c)
    {
        ulong h = (ulong)(((long)(*(IncludedFolder**)(IncludedFolderLastConst((std.IncludedFolderVectorAlloc*)(c)))) - (long)(*(IncludedFolder**)(IncludedFolderFirstConst((std.IncludedFolderVectorAlloc*)(c))))) / 80);


        return h;
    }

    internal static unsafe void PushBackIncludedFolder(std.IncludedFolderVector* c, IncludedFolder* _Val)
    {

        EmplaceBackIncludedFolder(c, _Val);

    }

    internal static unsafe void EmplaceBackIncludedFolder(std.IncludedFolderVector* c, IncludedFolder* h)
    {
        if (IncludedFolderHasUnusedCapacity(c))
        {

            EmplaceIncludedFolderInCapacity(c, ForwardConstIncludedFolder(h));

        }
        else
        {

            IncludedFolder* n = EmplaceIncludedFolderReallocate(c, *(IncludedFolder**)(IncludedFolderLast((std.IncludedFolderVectorAlloc*)(c))), ForwardConstIncludedFolder(h));

        }
    }

    internal static unsafe void EmplaceIncludedFolderInCapacity(std.IncludedFolderVector* c, IncludedFolder* h)
    {

        ConstructIncludedFolderCopy(IncludedFolderAllocator((std.IncludedFolderVectorAlloc*)(c)), UnfancyIncludedFolder(*(IncludedFolder**)(IncludedFolderLast((std.IncludedFolderVectorAlloc*)(c)))), ForwardConstIncludedFolder(h));


        OrphanIncludedFolderRange(c, *(IncludedFolder**)(IncludedFolderLast((std.IncludedFolderVectorAlloc*)(c))), *(IncludedFolder**)(IncludedFolderLast((std.IncludedFolderVectorAlloc*)(c))));


        IncludedFolder* n = *(IncludedFolder**)(IncludedFolderLast((std.IncludedFolderVectorAlloc*)(c)));
        IncludedFolder** p = IncludedFolderLast((std.IncludedFolderVectorAlloc*)(c));


        *(IncludedFolder**)(p) = (IncludedFolder*)((byte*)(*(IncludedFolder**)(p)) + 80);

    }

    internal static unsafe void DestroyIncludedFolderVector(std.IncludedFolderVector* c)
    {

        TidyIncludedFolderVector(c);

    }

    internal static unsafe std.IncludedFolderVector* InitIncludedFolderVector(std.IncludedFolderVector* c)
    {

        InitIncludedFolderVectorVal((std.IncludedFolderVectorAlloc*)(c));


        return c;
    }

    internal static unsafe std.wstring* StringVectorAt(std.StringVector* c, ulong _Pos)
    {
        std.wstring* h = (std.wstring*)((byte*)(*(std.wstring**)(StringFirst((std.StringVectorAlloc*)(c)))) + ((long)(_Pos) * 32));


        return h;
    }

    internal static unsafe ulong StringSize(std.StringVector* c)
    {
        ulong h = (ulong)((long)(*(std.wstring**)(StringLastConst((std.StringVectorAlloc*)(c)))) - (long)(*(std.wstring**)(StringFirstConst((std.StringVectorAlloc*)(c)))) >> 5);


        return h;
    }

    internal static unsafe std.StringIterator* StringVectorBegin(std.StringVector* c, std.StringIterator* h)
    {

        InitStringIterator(h, *(std.wstring**)(StringFirst((std.StringVectorAlloc*)(c))), (std._Container_base0*)(AddressOfStringVectorData(StringVectorData((std.StringVectorAlloc*)(c)))));


        std.StringIterator* n = h;


        return n;
    }

    internal static unsafe std.StringVector* CopyAssignStringVector(std.StringVector* c, std.StringVector* _Right)
    {
        if (c != AddressOfConstStringVector(_Right))
        {

            CopyStringAllocator((std.StringVectorAlloc*)(c), StringAllocatorConst((std.StringVectorAlloc*)(_Right)));


            AssignStrings(c, *(std.wstring**)(StringFirstConst((std.StringVectorAlloc*)(_Right))), *(std.wstring**)(StringLastConst((std.StringVectorAlloc*)(_Right))));


        }
        std.StringVector* h = c;


        return h;
    }

    internal static unsafe void PushBackString(std.StringVector* c, std.wstring* _Val)
    {

        EmplaceBackString(c, ForwardStringRvalue(_Val));

    }

    internal static unsafe void EmplaceBackString(std.StringVector* c, std.wstring* h)
    {
        if (StringHasUnusedCapacity(c))
        {

            EmplaceStringInCapacity(c, ForwardStringRvalue(h));

        }
        else
        {

            std.wstring* n = EmplaceStringReallocate(c, *(std.wstring**)(StringLast((std.StringVectorAlloc*)(c))), ForwardStringRvalue(h));

        }
    }

    internal static unsafe void EmplaceStringInCapacity(std.StringVector* c, std.wstring* h)
    {

        ConstructStringFromRvalue(StringAllocator((std.StringVectorAlloc*)(c)), UnfancyString(*(std.wstring**)(StringLast((std.StringVectorAlloc*)(c)))), ForwardStringRvalue(h));


        OrphanStringRange(c, *(std.wstring**)(StringLast((std.StringVectorAlloc*)(c))), *(std.wstring**)(StringLast((std.StringVectorAlloc*)(c))));


        std.wstring* n = *(std.wstring**)(StringLast((std.StringVectorAlloc*)(c)));
        std.wstring** p = StringLast((std.StringVectorAlloc*)(c));


        *(std.wstring**)(p) = (std.wstring*)((byte*)(*(std.wstring**)(p)) + 32);

    }

    internal static unsafe void DestroyStringVector(std.StringVector* c)
    {

        TidyStringVector(c);

    }

    internal static unsafe std.StringVector* InitStringVector(std.StringVector* c)
    {

        InitStringVectorVal((std.StringVectorAlloc*)(c));


        return c;
    }

    internal static unsafe void RelayEvent(WTL.CToolTipCtrl* c, tagMSG* lpMsg)
    {
        SendMessage(*(HWND__**)(c), 1031, (ulong)(0), (long)(lpMsg));

    }

    internal static unsafe int AddTool(WTL.CToolTipCtrl* c, tagTOOLINFOW* lpToolInfo)
    {
        int h = (int)SendMessage(*(HWND__**)(c), 1074, (ulong)(0), (long)(lpToolInfo));

        return h;
    }

    internal static unsafe void Activate(WTL.CToolTipCtrl* c, int bActivate)
    {
        SendMessage(*(HWND__**)(c), 1025, (ulong)(bActivate), (long)(0));

    }

    internal static unsafe int SetMaxTipWidth(WTL.CToolTipCtrl* c, int nWidth)
    {
        int h = (int)SendMessage(*(HWND__**)(c), 1048, (ulong)(0), nWidth);

        return h;
    }

    internal static unsafe void SetDelayTime(WTL.CToolTipCtrl* c, uint dwType, int nTime)
    {
        SendMessage(*(HWND__**)(c), 1027, dwType, (uint)((ushort)(nTime)));

    }

    internal static unsafe WTL.kq* mwb(WTL.kq* c, HWND__* hWnd)
    {


        *(HWND__**)(c) = hWnd;


        WTL.kq* h = c;


        return h;
    }

    internal static unsafe int DeleteString(WTL.CListBox* c, uint nIndex)
    {
        int h = (int)SendMessage(*(HWND__**)(c), 386, (ulong)(nIndex), (long)(0));

        return h;
    }

    internal static unsafe int AddString(WTL.CListBox* c, char* lpszItem)
    {
        int h = (int)SendMessage(*(HWND__**)(c), 384, (ulong)(0), (long)(lpszItem));

        return h;
    }

    internal static unsafe int GetText(WTL.CListBox* c, int nIndex, char* lpszBuffer)
    {
        int h = (int)SendMessage(*(HWND__**)(c), 393, (ulong)(nIndex), (long)(lpszBuffer));

        return h;
    }

    internal static unsafe int GetSel(WTL.CListBox* c, int nIndex)
    {
        int h = (int)SendMessage(*(HWND__**)(c), 391, (ulong)(nIndex), (long)(0));

        return h;
    }

    internal static unsafe int GetCount(WTL.CListBox* c)
    {
        int h = (int)SendMessage(*(HWND__**)(c), 395, (ulong)(0), (long)(0));

        return h;
    }

    internal static unsafe WTL.CListBox* AttachListBox(WTL.CListBox* c, HWND__* hWnd)
    {


        *(HWND__**)(c) = hWnd;


        WTL.CListBox* h = c;


        return h;
    }

    internal static unsafe void SetCheck(WTL.CButton* c, int nCheck)
    {
        SendMessage(*(HWND__**)(c), 241, (ulong)(nCheck), (long)(0));

    }

    internal static unsafe int GetCheck(WTL.CButton* c)
    {
        int h = (int)SendMessage(*(HWND__**)(c), 240, (ulong)(0), (long)(0));

        return h;
    }

    internal static unsafe WTL.CButton* AttachButton(WTL.CButton* c, HWND__* hWnd)
    {


        *(HWND__**)(c) = hWnd;


        WTL.CButton* h = c;


        return h;
    }

    internal static unsafe std.FolderParamsIterator* AdvanceFolderParamsIterator(std.FolderParamsIterator* c, long _Off)
    {

        AdvanceFolderParamsConstIterator((std.FolderParamsConstIterator*)(c), _Off);


        std.FolderParamsIterator* h = c;


        return h;
    }

    internal static unsafe std.FolderParamsIterator* InitFolderParamsIterator(std.FolderParamsIterator* c, FolderParams* _Parg, std._Container_base0* _Pvector)
    {

        InitFolderParamsConstIterator((std.FolderParamsConstIterator*)(c), _Parg, _Pvector);


        return c;
    }

    internal static unsafe FolderParams** FolderParamsFirstConst(std.FolderParamsVectorAlloc* c)
    {
        FolderParams** h = (FolderParams**)(FolderParamsVectorDataConst(c));


        return h;
    }

    internal static unsafe FolderParams** FolderParamsFirst(std.FolderParamsVectorAlloc* c)
    {
        FolderParams** h = (FolderParams**)(FolderParamsVectorData(c));


        return h;
    }

    internal static unsafe std.FolderParamsVectorData* FolderParamsVectorData(std.FolderParamsVectorAlloc* c)
    {
        std.FolderParamsVectorData* h = FolderParamsPairSecond((std.FolderParamsVectorPair*)(c));


        return h;
    }

    internal static unsafe std.FolderParamsAllocator* FolderParamsAllocator(std.FolderParamsVectorAlloc* c)
    {
        std.FolderParamsAllocator* h = FolderParamsPairAllocator((std.FolderParamsVectorPair*)(c));


        return h;
    }

    internal static unsafe std.FolderParamsVectorAlloc* InitFolderParamsVectorVal(std.FolderParamsVectorAlloc* c)
    {

        InitFolderParamsPair((std.FolderParamsVectorPair*)(c), default);


        return c;
    }

    internal static unsafe void OrphanFolderParamsRange(std.FolderParamsVector* c, FolderParams* A_0, FolderParams* A_1)
    {
    }

    internal static unsafe void TidyFolderParamsVector(std.FolderParamsVector* c)
    {

        OrphanFolderParamsIterators((std.FolderParamsVectorAlloc*)(c));

        if (*(FolderParams**)(FolderParamsFirst((std.FolderParamsVectorAlloc*)(c))) != null)
        {

            DestroyFolderParamsRange(c, *(FolderParams**)(FolderParamsFirst((std.FolderParamsVectorAlloc*)(c))), *(FolderParams**)(FolderParamsLast((std.FolderParamsVectorAlloc*)(c))));


            DeallocateFolderParams(FolderParamsAllocator((std.FolderParamsVectorAlloc*)(c)), *(FolderParams**)(FolderParamsFirst((std.FolderParamsVectorAlloc*)(c))), FolderParamsCapacity(c));


            *(FolderParams**)(FolderParamsFirst((std.FolderParamsVectorAlloc*)(c))) = null;


            *(FolderParams**)(FolderParamsLast((std.FolderParamsVectorAlloc*)(c))) = null;


            *(FolderParams**)(FolderParamsEnd((std.FolderParamsVectorAlloc*)(c))) = null;


        }
    }

    internal static unsafe bool FolderParamsHasUnusedCapacity(std.FolderParamsVector* c)
    {
        int n;
        if (*(FolderParams**)(FolderParamsEndConst((std.FolderParamsVectorAlloc*)(c))) != *(FolderParams**)(FolderParamsLastConst((std.FolderParamsVectorAlloc*)(c))))
        {
            n = 1;
        }
        else
        {
            n = 0;
        }

        bool h = n != 0;


        return h;
    }

    internal static unsafe ExcludedFolder** ExcludedFolderFirstConst(std.ExcludedFolderVectorAlloc* c)
    {
        ExcludedFolder** h = (ExcludedFolder**)(ExcludedFolderVectorDataConst(c));


        return h;
    }

    internal static unsafe ExcludedFolder** ExcludedFolderFirst(std.ExcludedFolderVectorAlloc* c)
    {
        ExcludedFolder** h = (ExcludedFolder**)(ExcludedFolderVectorData(c));


        return h;
    }

    internal static unsafe std.ExcludedFolderAllocator* ExcludedFolderAllocator(std.ExcludedFolderVectorAlloc* c)
    {
        std.ExcludedFolderAllocator* h = ExcludedFolderPairAllocator((std.ExcludedFolderVectorPair*)(c));


        return h;
    }

    internal static unsafe std.ExcludedFolderVectorAlloc* InitExcludedFolderVectorVal(std.ExcludedFolderVectorAlloc* c)
    {

        InitExcludedFolderPair((std.ExcludedFolderVectorPair*)(c), default);


        return c;
    }

    internal static unsafe void OrphanExcludedFolderRange(std.ExcludedFolderVector* c, ExcludedFolder* A_0, ExcludedFolder* A_1)
    {
    }
}
