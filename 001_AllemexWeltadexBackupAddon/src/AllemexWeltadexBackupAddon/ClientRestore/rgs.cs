partial class Module1
{
    /// <summary>
    /// Converts one hexadecimal digit to its value by subtracting 0x30 and switching on the offset.
    /// Offsets 0–9 cover '0'–'9', 17–22 cover 'A'–'F', and 49–54 cover 'a'–'f'. For example, 'C'
    /// gives offset 19 and returns 'C' - 'A' + 10 = 12, and 'f' gives offset 54 and returns 15.
    /// Every other character, such as 'G' or a space, returns 0, the same as '0', so the result
    /// alone cannot show that a digit was invalid.
    /// </summary>
    internal static byte ChToByte(char ch)
    {
        byte result;

        int offset = ch;
        offset -= 0x30;
        switch (offset)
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
                result = unchecked((byte)(ch - '0'));
                break;
            case 17:
            case 18:
            case 19:
            case 20:
            case 21:
            case 22:
                result = unchecked((byte)(ch - 'A' + 10));
                break;
            case 49:
            case 50:
            case 51:
            case 52:
            case 53:
            case 54:
                result = unchecked((byte)(ch - 'a' + 10));
                break;
            default:
                result = 0;
                break;
        }

        return result;
    }

    /// <summary>
    /// Returns a pointer to the first occurrence of ch in the zero-terminated string. It returns
    /// null when lpsz is null or when ch is not found before the terminator. Searching for the
    /// terminator itself also returns null, because the loop stops on the zero before comparing it.
    /// </summary>
    internal static unsafe char* StrChr(char* lpsz, char ch)
    {
        char* result;

        char* p = null;
        if (lpsz == null)
        {
            result = null;
        }
        else
        {
            while (*lpsz != 0)
            {
                if (*lpsz == ch)
                {
                    // Stopping at the first hit means that searching "a=b=c" for '=' yields the
                    // position of the first '=', not the last.
                    p = lpsz;
                    break;
                }
                // The pointer advances through CharNextW rather than by plain increment, so each
                // step moves by whatever unit that call reports.
                lpsz = CharNextW(lpsz);
            }

            result = p;
        }

        return result;
    }


    /// <summary>
    /// Only tab (9), line feed (10), carriage return (13) and space (32) return 1. Codes 11 and 12
    /// pass the first test but fail the second, so they return 0 like every other character.
    /// </summary>
    internal static unsafe int IsSpace(ATL.CRegParser* _This, char ch)
    {
        int code = ch;
        int result;
        if (code >= 9 && (code <= 10 || code == 13 || code == 32))
        {
            result = 1;
        }
        else
        {
            result = 0;
        }

        return result;
    }

    /// <summary>
    /// Runs the base initialiser on the same memory and returns _This, so these initialisers can be
    /// chained in construction order.
    /// </summary>
    internal static unsafe IRegistrarBase* InitIRegistrarBase(IRegistrarBase* _This)
    {
        IRegistrarBase* result;
        InitIUnknown((IUnknown*)(_This));


        result = _This;


        return result;
    }

    /// <summary>
    /// Writes nothing into the object; it only hands back _This for chaining.
    /// </summary>
    internal static unsafe IUnknown* InitIUnknown(IUnknown* _This)
    {
        IUnknown* result;


        result = _This;


        return result;
    }


    /// <summary>
    /// Relies on the derived object beginning with its base, so the base initialiser runs on the
    /// same address before _This is returned.
    /// </summary>
    internal static unsafe ATL.CComAutoDeleteCriticalSection* InitAutoDeleteCriticalSection(ATL.CComAutoDeleteCriticalSection* _This)
    {
        ATL.CComAutoDeleteCriticalSection* result;
        InitSafeDeleteCriticalSection((ATL.CComSafeDeleteCriticalSection*)(_This));


        result = _This;


        return result;
    }

    /// <summary>
    /// Same layout reliance as the critical-section initialiser: the expansion vector starts with a
    /// simple map, which is initialised in place.
    /// </summary>
    internal static unsafe ATL.CExpansionVector* InitExpansionVector(ATL.CExpansionVector* _This)
    {
        ATL.CExpansionVector* result;
        InitSimpleMap((ATL.CSimpleMap*)(_This));


        result = _This;


        return result;
    }

    /// <summary>
    /// Copies the AtlRegisterPerUser flag into *pbEnabled and returns 0. A null pbEnabled returns
    /// the negative error code instead and writes nothing.
    /// </summary>
    internal static unsafe int GetPerUserRegistration(bool* pbEnabled)
    {
        int result;
        if (pbEnabled == null)
        {
            result = unchecked((int)(0x80004003));
        }
        else
        {
            *pbEnabled = AtlRegisterPerUser;


            result = 0;
        }

        return result;
    }

    /// <summary>
    /// Treats the static-data lock as the critical-section lock it starts with and returns
    /// LockCritSec's result unchanged; callers pair it with UnlockStaticDataInit on the same
    /// object.
    /// </summary>
    internal static unsafe int LockStaticDataInit(WTL.CStaticDataInitCriticalSectionLock* _This)
    {
        int result = LockCritSec((ATL.CComCritSecLock*)(_This));


        return result;
    }

    internal static unsafe void UnlockStaticDataInit(WTL.CStaticDataInitCriticalSectionLock* _This)
    {
        UnlockCritSec((ATL.CComCritSecLock*)(_This));

    }

    /// <summary>
    /// Runs the destructor body and frees the 24-byte block only when bit 0 of _Flags is set. Flags
    /// 0 destroys in place, for storage the caller owns; flags 1 destroys and frees. The pointer is
    /// returned in both cases, so after a freeing call the address no longer refers to live memory.
    /// </summary>
    internal static unsafe void* DeleteAtlObject24(ATL.dp* _This, uint _Flags)
    {
        void* result;
        DestroyAtlObject24(_This);
        if ((_Flags & 0x01) != 0)
        {
            delete(_This, 24);
        }


        result = _This;


        return result;
    }

    internal static unsafe void DestroyStaticDataInitLock(WTL.CStaticDataInitCriticalSectionLock* _This)
    {
        DestroyCritSecLock((ATL.CComCritSecLock*)(_This));

    }

    /// <summary>
    /// Same destroy-then-optionally-free pattern as DeleteAtlObject24, with a 16-byte block.
    /// </summary>
    internal static unsafe void* DeleteAtlObject16(ATL.dq* _This, uint _Flags)
    {
        void* result;
        DestroyAtlObject16(_This);
        if ((_Flags & 0x01) != 0)
        {
            delete(_This, 16);
        }


        result = _This;


        return result;
    }

    internal static unsafe void DestroyAppModule(WTL.CAppModule* _This)
    {
        DestroyComModule((ATL.CComModule*)(_This));

    }

    internal static unsafe void DestroyWizard(CWizard* _This)
    {
        DestroyWizardInfo((CWizardInfo*)(_This));

    }

    internal static unsafe void DestroyAtlObject24(ATL.dp* _This)
    {
        DestroyAtlObject24Base(_This);

    }

    /// <summary>
    /// Turns the element count into a byte count through AtlMultiplyThrow before allocating.
    /// Elements are one byte each, so 100 elements request 100 bytes.
    /// </summary>
    internal static unsafe byte* AllocateTempBufferByte(ATL.CTempBufferByte* _This, ulong nElements)
    {
        byte* result;

        result = AllocateTempBufferByteBytes(_This, AtlMultiplyThrow(nElements, 1));


        return result;
    }

    /// <summary>
    /// The buffer pointer is the wrapper's first field, so it reads as null until an allocation has
    /// stored a pointer there.
    /// </summary>
    internal static unsafe byte* TempBufferBytePointer(ATL.CTempBufferByte* _This)
    {
        byte* result;

        result = *(byte**)(_This);


        return result;
    }

    /// <summary>
    /// Clears the buffer pointer so that a wrapper that never allocated hands null, not leftover
    /// memory, to CrtFree in DestroyTempBufferByte.
    /// </summary>
    internal static unsafe ATL.CTempBufferByte* InitTempBufferByte(ATL.CTempBufferByte* _This)
    {


        *(byte**)(_This) = null;


        return _This;
    }

    /// <summary>
    /// Each char is 2 bytes, so 50 elements become a 100-byte request.
    /// </summary>
    internal static unsafe char* AllocateTempBufferChar(ATL.CTempBufferChar* _This, ulong nElements)
    {
        char* result;

        result = AllocateTempBufferCharBytes(_This, AtlMultiplyThrow(nElements, 2));


        return result;
    }

    internal static unsafe char* TempBufferCharPointer(ATL.CTempBufferChar* _This)
    {
        char* result;

        result = *(char**)(_This);


        return result;
    }

    internal static unsafe ATL.CTempBufferChar* InitTempBufferChar(ATL.CTempBufferChar* _This)
    {


        *(char**)(_This) = null;


        return _This;
    }

    /// <summary>
    /// Same sizing as AllocateTempBufferChar, at 2 bytes per element, for the second char buffer
    /// type.
    /// </summary>
    internal static unsafe char* AllocateTempBufferChar2(ATL.CTempBufferChar2* _This, ulong nElements)
    {
        char* result;

        result = AllocateTempBufferChar2Bytes(_This, AtlMultiplyThrow(nElements, 2));


        return result;
    }

    internal static unsafe char* TempBufferChar2Pointer(ATL.CTempBufferChar2* _This)
    {
        char* result;

        result = *(char**)(_This);


        return result;
    }

    internal static unsafe ATL.CTempBufferChar2* InitTempBufferChar2(ATL.CTempBufferChar2* _This)
    {


        *(char**)(_This) = null;


        return _This;
    }

    /// <summary>
    /// Hands ownership to the caller by returning the pointer and clearing the field. A later
    /// FreeHeapPtrChar or DestroyHeapPtrChar then releases nothing the caller now holds.
    /// </summary>
    internal static unsafe char* DetachHeapPtrChar(ATL.CHeapPtrChar* _This)
    {
        char* result = *(char**)(_This);


        *(char**)(_This) = null;


        return result;
    }

    /// <summary>
    /// Overwrites the stored pointer without releasing the old one, so call it only on an empty
    /// wrapper or after DetachHeapPtrChar.
    /// </summary>
    internal static unsafe void AttachHeapPtrChar(ATL.CHeapPtrChar* _This, char* pData)
    {

        *(char**)(_This) = pData;

    }

    internal static unsafe void DestroyHeapPtrChar(ATL.CHeapPtrChar* _This)
    {
        FreeHeapPtrChar(_This);

    }

    /// <summary>
    /// Starts the wrapper empty, so freeing it before any attach passes null to CrtAllocatorFree.
    /// </summary>
    internal static unsafe ATL.CHeapPtrChar* InitHeapPtrChar(ATL.CHeapPtrChar* _This)
    {


        *(char**)(_This) = null;


        return _This;
    }

    /// <summary>
    /// Returns the value stored under key, or null when FindSimpleMapKey reports -1. A key whose
    /// stored value is itself null also returns null, so the caller cannot tell that case from a
    /// missing key.
    /// </summary>
    internal static unsafe char* LookupSimpleMapValue(ATL.CSimpleMap* _This, char** key)
    {
        char* result;
        int nIndex = FindSimpleMapKey(_This, key);


        if (nIndex == -1)
        {
            result = null;
        }
        else
        {
            result = *SimpleMapValueAt(_This, nIndex);
        }

        return result;
    }

    internal static unsafe void DestroySimpleMap(ATL.CSimpleMap* _This)
    {
        ClearSimpleMap(_This);

    }

    internal static unsafe ATL._ATL_SAFE_ALLOCA_IMPL.CAtlSafeAllocBufferManager* InitSafeAllocBufferManager(ATL._ATL_SAFE_ALLOCA_IMPL.CAtlSafeAllocBufferManager* _This)
    {


        *(ATL._ATL_SAFE_ALLOCA_IMPL.CAtlSafeAllocBufferManager**)(_This) = null;


        return _This;
    }

    /// <summary>
    /// Frees without clearing the field, so it must run at most once per wrapper. The char variants
    /// below behave the same way.
    /// </summary>
    internal static unsafe void DestroyTempBufferByte(ATL.CTempBufferByte* _This)
    {
        CrtFree(*(byte**)(_This));

    }

    internal static unsafe void DestroyTempBufferChar(ATL.CTempBufferChar* _This)
    {
        CrtFree(*(char**)(_This));

    }

    internal static unsafe void DestroyTempBufferChar2(ATL.CTempBufferChar2* _This)
    {
        CrtFree(*(char**)(_This));

    }

    /// <summary>
    /// Frees through CrtAllocatorFree and then clears the field, so a second call passes null.
    /// </summary>
    internal static unsafe void FreeHeapPtrChar(ATL.CHeapPtrChar* _This)
    {
        CrtAllocatorFree(*(char**)(_This));


        *(char**)(_This) = null;

    }

    internal static void mpg()
    {
    }

    /// <summary>
    /// Copies the string pointer that _t points to into the wrapper's first field. The wrapper
    /// holds the pointer, not a copy of the characters.
    /// </summary>
    internal static unsafe ATL.CSimpleMap.Wrapper* InitSimpleMapWrapper(ATL.CSimpleMap.Wrapper* _This, char** _t)
    {


        *(char**)(_This) = *_t;


        return _This;
    }

    /// <summary>
    /// The null check comes before the store, so AtlThrow is reached while the field still holds
    /// its old value, which is null after InitTempBufferByte.
    /// </summary>
    internal static unsafe void AllocateTempBufferByteOnHeap(ATL.CTempBufferByte* _This, ulong nBytes)
    {
        byte* p = (byte*)(CrtMalloc(nBytes));


        if (p == null)
        {
            AtlThrow(unchecked((int)(0x8007000E)));
        }

        *(byte**)(_This) = p;

    }

    /// <summary>
    /// Same allocate, check, then store order as the byte version, here for a char buffer.
    /// </summary>
    internal static unsafe void AllocateTempBufferCharOnHeap(ATL.CTempBufferChar* _This, ulong nBytes)
    {
        char* p = (char*)(CrtMalloc(nBytes));


        if (p == null)
        {
            AtlThrow(unchecked((int)(0x8007000E)));
        }

        *(char**)(_This) = p;

    }

    /// <summary>
    /// Same allocate, check, then store order, for the second char buffer type.
    /// </summary>
    internal static unsafe void AllocateTempBufferChar2OnHeap(ATL.CTempBufferChar2* _This, ulong nBytes)
    {
        char* p = (char*)(CrtMalloc(nBytes));


        if (p == null)
        {
            AtlThrow(unchecked((int)(0x8007000E)));
        }

        *(char**)(_This) = p;

    }

    internal static unsafe void DestroyAtlObject16(ATL.dq* _This)
    {
        DestroyAtlObject16Base(_This);

    }

    /// <summary>
    /// Works as placement allocation: it ignores _Size and returns the caller's storage p, so the
    /// wrapper is built inside memory that already exists.
    /// </summary>
    internal static unsafe void* NewSimpleMapWrapper(ulong _Size, char** p)
    {
        void* result;

        result = p;


        return result;
    }

    /// <summary>
    /// The matching placement release does nothing, because the storage belongs to the caller.
    /// </summary>
    internal static unsafe void DeleteSimpleMapWrapper(void* pv, char** p)
    {
    }


    internal static unsafe int GetTextMetrics(
    HDC__* hdc,
    tagTEXTMETRICW* lptm)
    {
        int result = GetTextMetricsW(hdc, lptm);


        return result;
    }
    /// <summary>
    /// Wraps SendMessageW, and every control helper below goes through it. The reply comes back as
    /// 64 bits, and callers that expect an int narrow it.
    /// </summary>
    internal static unsafe long SendMessage(
    HWND__* hWnd,
    uint Msg,
    ulong wParam,
    long lParam)
    {
        long result = SendMessageW(hWnd, Msg, wParam, lParam);


        return result;
    }
    /// <summary>
    /// Measures how many characters the formatted text needs, without writing anything, by passing
    /// a null buffer and a size of zero. Extra option bits are ORed into the local stdio options.
    /// Any negative runtime result is reported as -1, and the count excludes the terminator.
    /// </summary>
    internal static unsafe int GetFormattedLength(char* pszFormat, sbyte* args)
    {
        int length = __stdio_common_vswprintf(*__local_stdio_printf_options() | 0x02 | 0x04, null, 0, pszFormat, null, args);


        int result;
        if (length < 0)
        {
            result = -1;
        }
        else
        {
            result = length;
        }

        return result;
    }

    /// <summary>
    /// Writes into pszBuffer, whose size nLength is counted in characters and must leave room for
    /// the terminator. Negative runtime results become -1.
    /// </summary>
    internal static unsafe int Format(char* pszBuffer, ulong nLength, char* pszFormat, sbyte* args)
    {
        int length = __stdio_common_vswprintf_s(*__local_stdio_printf_options() | 0x04, pszBuffer, nLength, pszFormat, null, args);


        int result;
        if (length < 0)
        {
            result = -1;
        }
        else
        {
            result = length;
        }

        return result;
    }

    /// <summary>
    /// The window handle is the first field of CWindow, and all of these wrappers read or write
    /// that field directly. Attaching only stores the handle; it creates and subclasses nothing.
    /// </summary>
    internal static unsafe ATL.CWindow* AttachWindow(ATL.CWindow* _This, HWND__* hWnd)
    {


        *(HWND__**)(_This) = hWnd;


        return _This;
    }

    internal static unsafe HWND__* CWindowToHwnd(ATL.CWindow* _This)
    {
        HWND__* result;

        result = *(HWND__**)(_This);


        return result;
    }

    internal static unsafe void SetFont(ATL.CWindow* _This, HFONT__* hFont, int bRedraw)
    {
        // Sends the font as wParam and bRedraw as lParam, after cutting bRedraw to its low 16
        // bits.
        SendMessage(*(HWND__**)(_This), 48, (ulong)(hFont), (uint)((ushort)(bRedraw)));

    }

    internal static unsafe int CWindowUpdateWindow(ATL.CWindow* _This)
    {
        int result = UpdateWindow(*(HWND__**)(_This));

        return result;
    }

    internal static unsafe void SetRedraw(ATL.CWindow* _This, int bRedraw)
    {
        SendMessage(*(HWND__**)(_This), 11, (ulong)(bRedraw), 0);

    }

    internal static unsafe int Invalidate(ATL.CWindow* _This, int bErase)
    {
        int result = InvalidateRect(*(HWND__**)(_This), null, bErase);

        return result;
    }

    internal static unsafe int CWindowEnableWindow(ATL.CWindow* _This, int bEnable)
    {
        int result = EnableWindow(*(HWND__**)(_This), bEnable);

        return result;
    }

    /// <summary>
    /// Fills the caller-supplied parent wrapper with GetParent's handle and returns that wrapper,
    /// leaving _This unchanged. The stored handle is null when the window has no parent.
    /// </summary>
    internal static unsafe ATL.CWindow* CWindowGetParent(ATL.CWindow* _This, ATL.CWindow* parent)
    {

        AttachWindow(parent, GetParent(*(HWND__**)(_This)));


        ATL.CWindow* result = parent;


        return result;
    }

    /// <summary>
    /// Same pattern as CWindowGetParent, using GetDlgItem for control ID nID, so item receives null
    /// when no such control exists.
    /// </summary>
    internal static unsafe ATL.CWindow* CWindowGetDlgItem(ATL.CWindow* _This, ATL.CWindow* item, int nID)
    {

        AttachWindow(item, GetDlgItem(*(HWND__**)(_This), nID));


        ATL.CWindow* result = item;


        return result;
    }

    internal static unsafe HFONT__* CLogFontCreateFontIndirect(WTL.CLogFont* _This)
    {
        HFONT__* result = CreateFontIndirectW((tagLOGFONTW*)(_This));


        return result;
    }

    /// <summary>
    /// Stores -MulDiv(nPointSize, GetDeviceCaps(dc, 90), 72) in the first int of the font
    /// structure. For 10 points and a device value of 96, MulDiv gives 960 / 72 = 13.33, rounded to
    /// 13, so the field becomes -13. A null hDC makes it borrow a screen DC, which is released at
    /// the end.
    /// </summary>
    internal static unsafe void SetHeight(WTL.CLogFont* _This, int nPointSize, HDC__* hDC)
    {
        HDC__* hDC1;
        if (hDC != null)
        {
            hDC1 = hDC;
        }
        else
        {
            hDC1 = GetDC(null);
        }

        *(int*)_This = -MulDiv(nPointSize, GetDeviceCaps(hDC1, 90), 72);
        // Testing the original hDC rather than hDC1 ensures that only the DC borrowed here is
        // released and a caller's DC is left alone.
        if (hDC == null)
        {
            ReleaseDC(null, hDC1);
        }
    }

    internal static unsafe WTL.CPropertySheetWindow* AttachPropertySheet(WTL.CPropertySheetWindow* _This, HWND__* hWnd)
    {

        AttachWindow((ATL.CWindow*)(_This), hWnd);


        return _This;
    }

    internal static unsafe void SetWizardButtons(WTL.CPropertySheetWindow* _This, uint dwFlags)
    {
        // Posts rather than sends, so control returns before the sheet has applied the new button
        // flags.
        PostMessageW(*(HWND__**)(_This), 1136, 0, dwFlags);

    }

    internal static unsafe WTL.CWizard97SheetWindow* AttachWizard97Sheet(WTL.CWizard97SheetWindow* _This, HWND__* hWnd)
    {

        AttachPropertySheet((WTL.CPropertySheetWindow*)(_This), hWnd);


        return _This;
    }

    internal static unsafe HFONT__* GetExteriorPageTitleFont(WTL.CWizard97SheetWindow* _This)
    {
        // The message number is fetched at run time from GetMessageGetExteriorPageTitleFont, and
        // the reply is reinterpreted as a font handle.
        HFONT__* result = (HFONT__*)SendMessage(*(HWND__**)(_This), GetMessageGetExteriorPageTitleFont(), 0, 0);

        return result;
    }

    /// <summary>
    /// Initialises the page, runs the init handler, and returns 1, leaving *bHandled as the caller
    /// set it.
    /// </summary>
    internal static unsafe long OnCompletionPageInitDialog(CWizardCompletionPage* pThis, uint uMsg, ulong wParam, long lParam, int* bHandled)
    {

        InitCompletionPage(pThis);


        HandleCompletionPageInitDialog(pThis);


        long result = 1;

        return result;
    }

    internal static unsafe void HandleCompletionPageInitDialog(CWizardCompletionPage* pThis)
    {

    }

    internal static unsafe int mqz(CWizardCompletionPage* pThis)
    {
        int result = +0;

        return result;
    }

    internal static unsafe int SetTabStops(WTL.CEdit* _This, int* cxEachStop)
    {
        // Passes wParam 1 with a pointer to one int, so a single tab-stop width is applied to the
        // edit control.
        int result = (int)SendMessage(*(HWND__**)(_This), 203, 1, (long)(cxEachStop));

        return result;
    }

    internal static unsafe void Clear(WTL.CEdit* _This)
    {
        SendMessage(*(HWND__**)(_This), 771, 0, 0);

    }

    internal static unsafe WTL.CEdit* AttachEdit(WTL.CEdit* _This, HWND__* hWnd)
    {


        *(HWND__**)(_This) = hWnd;


        WTL.CEdit* result = _This;


        return result;
    }

    internal static unsafe WTL.ef* mre(WTL.ef* _This, HWND__* hWnd)
    {


        *(HWND__**)(_This) = hWnd;


        WTL.ef* result = _This;


        return result;
    }

    internal static unsafe int CDCGetTextMetrics(WTL.CDC* _This, tagTEXTMETRICW* lpMetrics)
    {
        int result = GetTextMetrics(*(HDC__**)(_This), lpMetrics);

        return result;
    }

    internal static unsafe HFONT__* SelectFont(WTL.CDC* _This, HFONT__* hFont)
    {
        HFONT__* result = (HFONT__*)SelectObject(*(HDC__**)(_This), hFont);

        return result;
    }

    internal static unsafe HDC__* CDCToHdc(WTL.CDC* _This)
    {
        HDC__* result;

        result = *(HDC__**)(_This);


        return result;
    }

    /// <summary>
    /// Returns the DC handle and clears the field, so a later DestroyDC finds null and deletes
    /// nothing.
    /// </summary>
    internal static unsafe HDC__* DetachDC(WTL.CDC* _This)
    {
        HDC__* result = *(HDC__**)(_This);


        *(HDC__**)(_This) = null;


        return result;
    }

    /// <summary>
    /// Deletes the DC only while one is held. Detaching first leaves the field null, so a second
    /// call skips DeleteDC.
    /// </summary>
    internal static unsafe void DestroyDC(WTL.CDC* _This)
    {
        if (*(HDC__**)(_This) != null)
        {
            DeleteDC(DetachDC(_This));
        }

    }

    internal static unsafe WTL.CDC* AttachDC(WTL.CDC* _This, HDC__* hDC)
    {


        *(HDC__**)(_This) = hDC;


        return _This;
    }

    internal static unsafe HFONT__* CFontToHfont(WTL.CFont* _This)
    {
        HFONT__* result;

        result = *(HFONT__**)(_This);


        return result;
    }

    internal static unsafe HFONT__* CFontHandleToHfont(WTL.CFontHandle* _This)
    {
        HFONT__* result;

        result = *(HFONT__**)(_This);


        return result;
    }

    /// <summary>
    /// Has an empty body, so destroying a font handle wrapper never deletes its font;
    /// CFontHandleDeleteObject is the explicit release.
    /// </summary>
    internal static unsafe void DestroyFontHandle(WTL.CFontHandle* _This)
    {
    }

    internal static unsafe WTL.CFontHandle* AttachFontHandle(WTL.CFontHandle* _This, HFONT__* hFont)
    {


        *(HFONT__**)(_This) = hFont;


        return _This;
    }

    /// <summary>
    /// Clears the stored handle only when DeleteObject reports success (non-zero), so after a
    /// failed delete the wrapper still holds the font.
    /// </summary>
    internal static unsafe int CFontHandleDeleteObject(WTL.CFontHandle* _This)
    {
        int result = DeleteObject(*(HFONT__**)(_This));


        if (result != 0)
        {


            *(HFONT__**)(_This) = null;


        }

        return result;
    }

    /// <summary>
    /// Formats in three steps: measure, reserve, write. A null format and a failed measurement each
    /// go to AtlThrow. For "%d" with 42, the measured length is 2, GetBuffer reserves 2 characters,
    /// Format is told 3 so the terminator fits, and ReleaseBuffer fixes the length at 2.
    /// </summary>
    internal static unsafe void FormatV(ATL.CString* _This, char* pszFormat, sbyte* args)
    {

        if (pszFormat == null)
        {
            AtlThrow(unchecked((int)(0x80070057)));
        }

        int nLength = GetFormattedLength(pszFormat, args);


        if (nLength < 0)
        {
            AtlThrow(unchecked((int)(0x80004005)));
        }

        char* pszBuffer = GetBuffer((ATL.CSimpleString*)(_This), nLength);


        // The +1 covers the terminator that GetFormattedLength leaves out of its count.
        Format(pszBuffer, (ulong)(nLength + 1), pszFormat, args);


        ReleaseBuffer((ATL.CSimpleString*)(_This), nLength);

    }

    internal static unsafe char* wcsrchr(char* _String, char _C)
    {
        char* result = CrtWcsrchr(_String, _C);


        return result;
    }

    internal static unsafe void SwapAll(std._Container_base0* _This, std._Container_base0* _Right)
    {
    }

    internal static unsafe void Adopt(std._Iterator_base0* _This, void* _Parent)
    {
    }
    /// <summary>
    /// Identity conversion: the wide string pointer is returned as it is, with no copy.
    /// </summary>
    internal static unsafe char* T2CW(char* lp)
    {
        char* result;

        result = lp;


        return result;
    }


    /// <summary>
    /// Asks for version 6.0 with service pack 0 or later.
    /// </summary>
    internal static bool IsWindowsVistaOrGreater()
    {


        bool result = IsWindowsVersionOrGreater(6, 0, 0);


        return result;
    }


    internal static bool IsVista()
    {
        bool result;


        result = IsWindowsVistaOrGreater();


        return result;
    }

    /// <summary>
    /// Returns the byte size used for the tool info structure: 72 when IsVista is true and 64
    /// otherwise.
    /// </summary>
    internal static int SizeOfToolInfo()
    {
        int result;

        result = 72;

        if (!IsVista())
        {
            result = 64;
        }

        return result;
    }

    internal static unsafe ATL._U_RECT* InitURect(ATL._U_RECT* _This, tagRECT* lpRect)
    {


        *(tagRECT**)(_This) = lpRect;


        return _This;
    }

    internal static unsafe ATL._U_RECT* InitURectFromReference(ATL._U_RECT* _This, tagRECT* rc)
    {


        *(tagRECT**)(_This) = rc;


        return _This;
    }

    internal static unsafe ATL._U_MENUorID* InitUMenuOrID(ATL._U_MENUorID* _This, HMENU__* hMenu)
    {


        *(HMENU__**)(_This) = hMenu;


        return _This;
    }

    /// <summary>
    /// Writes the ID as a 64-bit value, so the whole pointer-sized field is replaced and none of an
    /// earlier menu handle's bytes remain. For example, ID 1001 leaves the field equal to exactly
    /// 1001.
    /// </summary>
    internal static unsafe ATL._U_MENUorID* InitUMenuOrID(ATL._U_MENUorID* _This, uint nID)
    {


        *(ulong*)(_This) = nID;


        return _This;
    }

    /// <summary>
    /// Clears the stored handle and returns 1 only when DestroyWindow succeeds. On failure it
    /// returns 0 and keeps the handle.
    /// </summary>
    internal static unsafe int CWindowDestroyWindow(ATL.CWindow* _This)
    {
        int result;

        if (DestroyWindow(*(HWND__**)(_This)) == 0)
        {
            result = 0;
        }
        else
        {


            *(HWND__**)(_This) = null;


            result = 1;
        }

        return result;
    }

    internal static unsafe uint GetStyle(ATL.CWindow* _This)
    {
        // Reads the window long at index -16 and returns it reinterpreted as unsigned.
        uint result = (uint)(GetWindowLongW(*(HWND__**)(_This), -16));

        return result;
    }

    internal static unsafe int CWindowGetWindowText(ATL.CWindow* _This, char* lpszStringBuf, int nMaxCount)
    {
        int result = GetWindowTextW(*(HWND__**)(_This), lpszStringBuf, nMaxCount);

        return result;
    }

    internal static unsafe int CWindowShowWindow(ATL.CWindow* _This, int nCmdShow)
    {
        int result = ShowWindow(*(HWND__**)(_This), nCmdShow);

        return result;
    }

    internal static unsafe int CWindowMessageBox(ATL.CWindow* _This, char* lpszText, char* lpszCaption, uint nType)
    {
        int result = MessageBox(*(HWND__**)(_This), lpszText, lpszCaption, nType);

        return result;
    }

    internal static unsafe int CWindowIsWindow(ATL.CWindow* _This)
    {
        int result = IsWindow(*(HWND__**)(_This));

        return result;
    }

    internal static unsafe WTL.CFolderDialog* InitFolderDialog(WTL.CFolderDialog* _This, HWND__* hWndParent, char* lpstrTitle, uint uFlags)
    {

        InitFolderDialogImpl((WTL.CFolderDialogImpl*)(_This), hWndParent, lpstrTitle, uFlags);


        return _This;
    }

    /// <summary>
    /// Delegates all field setup to CToolInfoInit and returns _This so the call can be chained.
    /// </summary>
    internal static unsafe WTL.CToolInfo* InitToolInfo(WTL.CToolInfo* _This, uint nFlags, HWND__* hWnd, uint nIDTool, tagRECT* lpRect, char* lpstrText, long lUserParam)
    {

        CToolInfoInit(_This, nFlags, hWnd, nIDTool, lpRect, lpstrText, lUserParam);


        return _This;
    }

    internal static unsafe void DestroyWaitCursor(WTL.CWaitCursor* _This)
    {
        RestoreWaitCursor(_This);

    }

    /// <summary>
    /// Sets *bHandled to 0 before running the page handler, marking the message as not handled so
    /// other handlers still see it. It returns 0.
    /// </summary>
    internal static unsafe long OnBOPageMessage(CWizardFileBOPage* pThis, uint uMsg, ulong wParam, long lParam, int* bHandled)
    {


        *bHandled = 0;


        HandleBOPageMessage(pThis);


        long result = 0;


        return result;
    }

    internal static unsafe void DestroyFolderDialog(WTL.CFolderDialog* _This)
    {
        DestroyFolderDialogImpl((WTL.CFolderDialogImpl*)(_This));

    }

    /// <summary>
    /// Each of the three command handlers runs its page handler and returns 0 without touching
    /// *bHandled.
    /// </summary>
    internal static unsafe long OnBOPageCommand1(CWizardFileBOPage* pThis, ushort wNotifyCode, ushort wID, HWND__* hWndCtl, int* bHandled)
    {

        HandleBOPageCommand1(pThis);


        long result = 0;


        return result;
    }

    internal static unsafe long OnBOPageCommand2(CWizardFileBOPage* pThis, ushort wNotifyCode, ushort wID, HWND__* hWndCtl, int* bHandled)
    {

        HandleBOPageCommand2(pThis);


        long result = 0;


        return result;
    }

    internal static unsafe long OnBOPageCommand3(CWizardFileBOPage* pThis, ushort wNotifyCode, ushort wID, HWND__* hWndCtl, int* bHandled)
    {

        HandleBOPageCommand3(pThis);


        long result = 0;


        return result;
    }

    internal static unsafe void HandleBOPageMessage(CWizardFileBOPage* pThis)
    {

    }

    /// <summary>
    /// The element address is first + _Pos * 64 bytes, so position 3 lands 192 bytes past the first
    /// element. _Pos is not compared with FolderParamsSize, so callers must keep it below the size.
    /// </summary>
    internal static unsafe FolderParams* FolderParamsVectorAt(std.FolderParamsVector* _This, ulong _Pos)
    {
        FolderParams* result = (FolderParams*)((byte*)(*FolderParamsFirst((std.FolderParamsVectorAlloc*)(_This))) + ((long)(_Pos) * 64));


        return result;
    }

    internal static unsafe ulong FolderParamsSize(std.FolderParamsVector* _This)
    {
        // The byte distance from first to last is shifted right by 6, which divides it by 64. A
        // 192-byte span gives 3, and an empty vector with both pointers null gives 0.
        ulong result = (ulong)((long)(*FolderParamsLastConst((std.FolderParamsVectorAlloc*)(_This))) - (long)(*FolderParamsFirstConst((std.FolderParamsVectorAlloc*)(_This))) >> 6);


        return result;
    }

    internal static unsafe std.FolderParamsIterator* FolderParamsVectorBegin(std.FolderParamsVector* _This, std.FolderParamsIterator* _Iterator)
    {

        // The iterator records the first element and uses the vector's data block as its
        // container.
        InitFolderParamsIterator(_Iterator, *FolderParamsFirst((std.FolderParamsVectorAlloc*)(_This)), (std._Container_base0*)(AddressOfFolderParamsVectorData(FolderParamsVectorData((std.FolderParamsVectorAlloc*)(_This)))));


        std.FolderParamsIterator* result = _Iterator;


        return result;
    }

    internal static unsafe void PushBackFolderParams(std.FolderParamsVector* _This, FolderParams* _Val)
    {

        EmplaceBackFolderParams(_This, _Val);

    }

    internal static unsafe void EmplaceBackFolderParams(std.FolderParamsVector* _This, FolderParams* _Val)
    {
        // When end and last differ, there is spare room to construct in place. Otherwise the
        // reallocation path is handed the current last position as the insertion point.
        if (FolderParamsHasUnusedCapacity(_This))
        {

            EmplaceFolderParamsInCapacity(_This, ForwardConstFolderParams(_Val));

        }
        else
        {

            EmplaceFolderParamsReallocate(_This, *FolderParamsLast((std.FolderParamsVectorAlloc*)(_This)), ForwardConstFolderParams(_Val));

        }
    }

    internal static unsafe void EmplaceFolderParamsInCapacity(std.FolderParamsVector* _This, FolderParams* _Val)
    {

        // Copy-constructs the new element in the raw slot at last. Only afterwards does last move
        // forward 64 bytes, so the size never counts an unbuilt slot.
        ConstructFolderParamsCopy(FolderParamsAllocator((std.FolderParamsVectorAlloc*)(_This)), UnfancyFolderParams(*FolderParamsLast((std.FolderParamsVectorAlloc*)(_This))), ForwardConstFolderParams(_Val));


        // The range last..last is empty and the orphan function has no body, so this call changes
        // nothing.
        OrphanFolderParamsRange(_This, *FolderParamsLast((std.FolderParamsVectorAlloc*)(_This)), *FolderParamsLast((std.FolderParamsVectorAlloc*)(_This)));


        FolderParams** _Last = FolderParamsLast((std.FolderParamsVectorAlloc*)(_This));


        *_Last = (FolderParams*)((byte*)(*_Last) + 64);

    }

    internal static unsafe void DestroyFolderParamsVector(std.FolderParamsVector* _This)
    {

        TidyFolderParamsVector(_This);

    }

    internal static unsafe std.FolderParamsVector* InitFolderParamsVector(std.FolderParamsVector* _This)
    {

        InitFolderParamsVectorVal((std.FolderParamsVectorAlloc*)(_This));


        return _This;
    }

    internal static unsafe ExcludedFolder* ExcludedFolderVectorAt(std.ExcludedFolderVector* _This, ulong _Pos)
    {
        // Elements here are 72 bytes, so position 2 lies 144 bytes past the first. As with
        // FolderParams, the position is not checked against the size.
        ExcludedFolder* result = (ExcludedFolder*)((byte*)(*ExcludedFolderFirst((std.ExcludedFolderVectorAlloc*)(_This))) + ((long)(_Pos) * 72));


        return result;
    }

    internal static unsafe ulong ExcludedFolderSize(std.ExcludedFolderVector* _This)
    {
        // Divides the byte span by 72, so 216 bytes gives 3 elements.
        ulong result = (ulong)(((long)(*ExcludedFolderLastConst((std.ExcludedFolderVectorAlloc*)(_This))) - (long)(*ExcludedFolderFirstConst((std.ExcludedFolderVectorAlloc*)(_This)))) / 72);


        return result;
    }

    internal static unsafe void PushBackExcludedFolder(std.ExcludedFolderVector* _This, ExcludedFolder* _Val)
    {

        EmplaceBackExcludedFolder(_This, _Val);

    }

    internal static unsafe void EmplaceBackExcludedFolder(std.ExcludedFolderVector* _This, ExcludedFolder* _Val)
    {
        if (ExcludedFolderHasUnusedCapacity(_This))
        {

            EmplaceExcludedFolderInCapacity(_This, ForwardConstExcludedFolder(_Val));

        }
        else
        {

            EmplaceExcludedFolderReallocate(_This, *ExcludedFolderLast((std.ExcludedFolderVectorAlloc*)(_This)), ForwardConstExcludedFolder(_Val));

        }
    }

    internal static unsafe void EmplaceExcludedFolderInCapacity(std.ExcludedFolderVector* _This, ExcludedFolder* _Val)
    {

        // Same construct-then-advance order as the FolderParams version; last moves 72 bytes once
        // the copy exists.
        ConstructExcludedFolderCopy(ExcludedFolderAllocator((std.ExcludedFolderVectorAlloc*)(_This)), UnfancyExcludedFolder(*ExcludedFolderLast((std.ExcludedFolderVectorAlloc*)(_This))), ForwardConstExcludedFolder(_Val));


        OrphanExcludedFolderRange(_This, *ExcludedFolderLast((std.ExcludedFolderVectorAlloc*)(_This)), *ExcludedFolderLast((std.ExcludedFolderVectorAlloc*)(_This)));


        ExcludedFolder** _Last = ExcludedFolderLast((std.ExcludedFolderVectorAlloc*)(_This));


        *_Last = (ExcludedFolder*)((byte*)(*_Last) + 72);

    }

    internal static unsafe void DestroyExcludedFolderVector(std.ExcludedFolderVector* _This)
    {

        TidyExcludedFolderVector(_This);

    }

    internal static unsafe std.ExcludedFolderVector* InitExcludedFolderVector(std.ExcludedFolderVector* _This)
    {

        InitExcludedFolderVectorVal((std.ExcludedFolderVectorAlloc*)(_This));


        return _This;
    }

    internal static unsafe IncludedFolder* IncludedFolderVectorAt(std.IncludedFolderVector* _This, ulong _Pos)
    {
        // Elements here are 80 bytes, so position 2 lies 160 bytes past the first, with no check
        // against IncludedFolderSize.
        IncludedFolder* result = (IncludedFolder*)((byte*)(*IncludedFolderFirst((std.IncludedFolderVectorAlloc*)(_This))) + ((long)(_Pos) * 80));


        return result;
    }

    internal static unsafe ulong IncludedFolderSize(std.IncludedFolderVector* _This)
    {
        // Divides the byte span by 80, so 240 bytes gives 3 elements.
        ulong result = (ulong)(((long)(*IncludedFolderLastConst((std.IncludedFolderVectorAlloc*)(_This))) - (long)(*IncludedFolderFirstConst((std.IncludedFolderVectorAlloc*)(_This)))) / 80);


        return result;
    }

    internal static unsafe void PushBackIncludedFolder(std.IncludedFolderVector* _This, IncludedFolder* _Val)
    {

        EmplaceBackIncludedFolder(_This, _Val);

    }

    internal static unsafe void EmplaceBackIncludedFolder(std.IncludedFolderVector* _This, IncludedFolder* _Val)
    {
        if (IncludedFolderHasUnusedCapacity(_This))
        {

            EmplaceIncludedFolderInCapacity(_This, ForwardConstIncludedFolder(_Val));

        }
        else
        {

            EmplaceIncludedFolderReallocate(_This, *IncludedFolderLast((std.IncludedFolderVectorAlloc*)(_This)), ForwardConstIncludedFolder(_Val));

        }
    }

    internal static unsafe void EmplaceIncludedFolderInCapacity(std.IncludedFolderVector* _This, IncludedFolder* _Val)
    {

        // Copy-constructs at last before advancing last by 80 bytes.
        ConstructIncludedFolderCopy(IncludedFolderAllocator((std.IncludedFolderVectorAlloc*)(_This)), UnfancyIncludedFolder(*IncludedFolderLast((std.IncludedFolderVectorAlloc*)(_This))), ForwardConstIncludedFolder(_Val));


        OrphanIncludedFolderRange(_This, *IncludedFolderLast((std.IncludedFolderVectorAlloc*)(_This)), *IncludedFolderLast((std.IncludedFolderVectorAlloc*)(_This)));


        IncludedFolder** _Last = IncludedFolderLast((std.IncludedFolderVectorAlloc*)(_This));


        *_Last = (IncludedFolder*)((byte*)(*_Last) + 80);

    }

    internal static unsafe void DestroyIncludedFolderVector(std.IncludedFolderVector* _This)
    {

        TidyIncludedFolderVector(_This);

    }

    internal static unsafe std.IncludedFolderVector* InitIncludedFolderVector(std.IncludedFolderVector* _This)
    {

        InitIncludedFolderVectorVal((std.IncludedFolderVectorAlloc*)(_This));


        return _This;
    }

    internal static unsafe std.wstring* StringVectorAt(std.StringVector* _This, ulong _Pos)
    {
        // Strings occupy 32 bytes each, so position 4 lies 128 bytes in, with no check against
        // StringSize.
        std.wstring* result = (std.wstring*)((byte*)(*StringFirst((std.StringVectorAlloc*)(_This))) + ((long)(_Pos) * 32));


        return result;
    }

    internal static unsafe ulong StringSize(std.StringVector* _This)
    {
        // Shifts the byte span right by 5, which divides it by 32, so 96 bytes gives 3 strings.
        ulong result = (ulong)((long)(*StringLastConst((std.StringVectorAlloc*)(_This))) - (long)(*StringFirstConst((std.StringVectorAlloc*)(_This))) >> 5);


        return result;
    }

    internal static unsafe std.StringIterator* StringVectorBegin(std.StringVector* _This, std.StringIterator* _Iterator)
    {

        InitStringIterator(_Iterator, *StringFirst((std.StringVectorAlloc*)(_This)), (std._Container_base0*)(AddressOfStringVectorData(StringVectorData((std.StringVectorAlloc*)(_This)))));


        std.StringIterator* result = _Iterator;


        return result;
    }

    internal static unsafe std.StringVector* CopyAssignStringVector(std.StringVector* _This, std.StringVector* _Right)
    {
        // Assigning a vector to itself skips all work. Otherwise the allocator is copied first,
        // then _Right's element range is assigned into _This.
        if (_This != AddressOfConstStringVector(_Right))
        {

            CopyStringVectorAllocator((std.StringVectorAlloc*)(_This), StringAllocatorConst((std.StringVectorAlloc*)(_Right)));


            AssignStrings(_This, *StringFirstConst((std.StringVectorAlloc*)(_Right)), *StringLastConst((std.StringVectorAlloc*)(_Right)));


        }
        std.StringVector* result = _This;


        return result;
    }

    internal static unsafe void PushBackString(std.StringVector* _This, std.wstring* _Val)
    {

        // Unlike the other vectors, which copy, this forwards _Val as an rvalue, so the element is
        // built by ConstructStringFromRvalue from the caller's string.
        EmplaceBackString(_This, ForwardStringRvalue(_Val));

    }

    internal static unsafe void EmplaceBackString(std.StringVector* _This, std.wstring* _Val)
    {
        if (StringHasUnusedCapacity(_This))
        {

            EmplaceStringInCapacity(_This, ForwardStringRvalue(_Val));

        }
        else
        {

            EmplaceStringReallocate(_This, *StringLast((std.StringVectorAlloc*)(_This)), ForwardStringRvalue(_Val));

        }
    }

    internal static unsafe void EmplaceStringInCapacity(std.StringVector* _This, std.wstring* _Val)
    {

        // Builds the string at last from the forwarded value, then last advances by 32 bytes.
        ConstructStringFromRvalue(StringAllocator((std.StringVectorAlloc*)(_This)), UnfancyString(*StringLast((std.StringVectorAlloc*)(_This))), ForwardStringRvalue(_Val));


        OrphanStringRange(_This, *StringLast((std.StringVectorAlloc*)(_This)), *StringLast((std.StringVectorAlloc*)(_This)));


        std.wstring** _Last = StringLast((std.StringVectorAlloc*)(_This));


        *_Last = (std.wstring*)((byte*)(*_Last) + 32);

    }

    internal static unsafe void DestroyStringVector(std.StringVector* _This)
    {

        TidyStringVector(_This);

    }

    internal static unsafe std.StringVector* InitStringVector(std.StringVector* _This)
    {

        InitStringVectorVal((std.StringVectorAlloc*)(_This));


        return _This;
    }

    internal static unsafe void RelayEvent(WTL.CToolTipCtrl* _This, tagMSG* lpMsg)
    {
        // Passes the message pointer as lParam so the tooltip control can examine the message.
        SendMessage(*(HWND__**)(_This), 1031, 0, (long)(lpMsg));

    }

    internal static unsafe int AddTool(WTL.CToolTipCtrl* _This, tagTOOLINFOW* lpToolInfo)
    {
        int result = (int)SendMessage(*(HWND__**)(_This), 1074, 0, (long)(lpToolInfo));

        return result;
    }

    internal static unsafe void Activate(WTL.CToolTipCtrl* _This, int bActivate)
    {
        SendMessage(*(HWND__**)(_This), 1025, (ulong)(bActivate), 0);

    }

    internal static unsafe int SetMaxTipWidth(WTL.CToolTipCtrl* _This, int nWidth)
    {
        int result = (int)SendMessage(*(HWND__**)(_This), 1048, 0, nWidth);

        return result;
    }

    internal static unsafe void SetDelayTime(WTL.CToolTipCtrl* _This, uint dwType, int nTime)
    {
        // nTime is cut to its low 16 bits before sending: 70000 becomes 4464, values up to 65535
        // pass unchanged, and -1 becomes 65535.
        SendMessage(*(HWND__**)(_This), 1027, dwType, (uint)((ushort)(nTime)));

    }

    internal static unsafe WTL.kq* mwb(WTL.kq* _This, HWND__* hWnd)
    {


        *(HWND__**)(_This) = hWnd;


        WTL.kq* result = _This;


        return result;
    }

    internal static unsafe int DeleteString(WTL.CListBox* _This, uint nIndex)
    {
        // The list-box helpers send the index as wParam and narrow the reply to int.
        int result = (int)SendMessage(*(HWND__**)(_This), 386, nIndex, 0);

        return result;
    }

    internal static unsafe int AddString(WTL.CListBox* _This, char* lpszItem)
    {
        int result = (int)SendMessage(*(HWND__**)(_This), 384, 0, (long)(lpszItem));

        return result;
    }

    internal static unsafe int GetText(WTL.CListBox* _This, int nIndex, char* lpszBuffer)
    {
        // No buffer length is sent, so lpszBuffer must already be large enough for the item's
        // text.
        int result = (int)SendMessage(*(HWND__**)(_This), 393, (ulong)(nIndex), (long)(lpszBuffer));

        return result;
    }

    internal static unsafe int GetSel(WTL.CListBox* _This, int nIndex)
    {
        int result = (int)SendMessage(*(HWND__**)(_This), 391, (ulong)(nIndex), 0);

        return result;
    }

    internal static unsafe int GetCount(WTL.CListBox* _This)
    {
        int result = (int)SendMessage(*(HWND__**)(_This), 395, 0, 0);

        return result;
    }

    internal static unsafe WTL.CListBox* AttachListBox(WTL.CListBox* _This, HWND__* hWnd)
    {


        *(HWND__**)(_This) = hWnd;


        WTL.CListBox* result = _This;


        return result;
    }

    internal static unsafe void SetCheck(WTL.CButton* _This, int nCheck)
    {
        SendMessage(*(HWND__**)(_This), 241, (ulong)(nCheck), 0);

    }

    internal static unsafe int GetCheck(WTL.CButton* _This)
    {
        int result = (int)SendMessage(*(HWND__**)(_This), 240, 0, 0);

        return result;
    }

    internal static unsafe WTL.CButton* AttachButton(WTL.CButton* _This, HWND__* hWnd)
    {


        *(HWND__**)(_This) = hWnd;


        WTL.CButton* result = _This;


        return result;
    }

    internal static unsafe std.FolderParamsIterator* AdvanceFolderParamsIterator(std.FolderParamsIterator* _This, long _Off)
    {

        // The mutable iterator is advanced through the const iterator code, which works on the
        // same memory, and the same iterator is returned.
        AdvanceFolderParamsConstIterator((std.FolderParamsConstIterator*)(_This), _Off);


        std.FolderParamsIterator* result = _This;


        return result;
    }

    internal static unsafe std.FolderParamsIterator* InitFolderParamsIterator(std.FolderParamsIterator* _This, FolderParams* _Parg, std._Container_base0* _Pvector)
    {

        InitFolderParamsConstIterator((std.FolderParamsConstIterator*)(_This), _Parg, _Pvector);


        return _This;
    }

    internal static unsafe FolderParams** FolderParamsFirstConst(std.FolderParamsVectorAlloc* _This)
    {
        // The first-element pointer is the first field of the data block, so the data block's
        // address is reinterpreted directly as that field.
        FolderParams** result = (FolderParams**)(FolderParamsVectorDataConst(_This));


        return result;
    }

    internal static unsafe FolderParams** FolderParamsFirst(std.FolderParamsVectorAlloc* _This)
    {
        FolderParams** result = (FolderParams**)(FolderParamsVectorData(_This));


        return result;
    }

    internal static unsafe std.FolderParamsVectorData* FolderParamsVectorData(std.FolderParamsVectorAlloc* _This)
    {
        // The data block is the second member of the allocator/data pair, and the allocator is
        // reached through the same pair.
        std.FolderParamsVectorData* result = FolderParamsPairSecond((std.FolderParamsVectorPair*)(_This));


        return result;
    }

    internal static unsafe std.FolderParamsAllocator* FolderParamsAllocator(std.FolderParamsVectorAlloc* _This)
    {
        std.FolderParamsAllocator* result = FolderParamsPairAllocator((std.FolderParamsVectorPair*)(_This));


        return result;
    }

    internal static unsafe std.FolderParamsVectorAlloc* InitFolderParamsVectorVal(std.FolderParamsVectorAlloc* _This)
    {

        // Initialises the allocator/data pair with a default value.
        InitFolderParamsPair((std.FolderParamsVectorPair*)(_This), default);


        return _This;
    }

    /// <summary>
    /// Has an empty body, so the orphan calls in the emplace path have no effect.
    /// </summary>
    internal static unsafe void OrphanFolderParamsRange(std.FolderParamsVector* _This, FolderParams* _First, FolderParams* _Last)
    {
    }

    /// <summary>
    /// Does nothing when first is null. Otherwise it destroys the elements, deallocates the storage
    /// using the capacity, and then nulls first, last and end, leaving size 0 and no spare
    /// capacity.
    /// </summary>
    internal static unsafe void TidyFolderParamsVector(std.FolderParamsVector* _This)
    {

        OrphanFolderParamsIterators((std.FolderParamsVectorAlloc*)(_This));

        if (*FolderParamsFirst((std.FolderParamsVectorAlloc*)(_This)) != null)
        {

            DestroyFolderParamsRange(_This, *FolderParamsFirst((std.FolderParamsVectorAlloc*)(_This)), *FolderParamsLast((std.FolderParamsVectorAlloc*)(_This)));


            // The capacity passed to deallocation is read while the three pointers are still set,
            // which is why they are cleared only afterwards.
            DeallocateFolderParams(FolderParamsAllocator((std.FolderParamsVectorAlloc*)(_This)), *FolderParamsFirst((std.FolderParamsVectorAlloc*)(_This)), FolderParamsCapacity(_This));


            *FolderParamsFirst((std.FolderParamsVectorAlloc*)(_This)) = null;


            *FolderParamsLast((std.FolderParamsVectorAlloc*)(_This)) = null;


            *FolderParamsEnd((std.FolderParamsVectorAlloc*)(_This)) = null;


        }
    }

    /// <summary>
    /// Spare capacity exists only when end and last differ. A fresh vector has all three pointers
    /// null, so its first push always takes the reallocation path.
    /// </summary>
    internal static unsafe bool FolderParamsHasUnusedCapacity(std.FolderParamsVector* _This)
    {
        bool result;
        if (*FolderParamsEndConst((std.FolderParamsVectorAlloc*)(_This)) != *FolderParamsLastConst((std.FolderParamsVectorAlloc*)(_This)))
        {
            result = true;
        }
        else
        {
            result = false;
        }

        return result;
    }

    internal static unsafe ExcludedFolder** ExcludedFolderFirstConst(std.ExcludedFolderVectorAlloc* _This)
    {
        ExcludedFolder** result = (ExcludedFolder**)(ExcludedFolderVectorDataConst(_This));


        return result;
    }

    internal static unsafe ExcludedFolder** ExcludedFolderFirst(std.ExcludedFolderVectorAlloc* _This)
    {
        ExcludedFolder** result = (ExcludedFolder**)(ExcludedFolderVectorData(_This));


        return result;
    }

    /// <summary>
    /// The allocator is the pair's first member, reached through ExcludedFolderPairAllocator.
    /// </summary>
    internal static unsafe std.ExcludedFolderAllocator* ExcludedFolderAllocator(std.ExcludedFolderVectorAlloc* _This)
    {
        std.ExcludedFolderAllocator* result = ExcludedFolderPairAllocator((std.ExcludedFolderVectorPair*)(_This));


        return result;
    }

    internal static unsafe std.ExcludedFolderVectorAlloc* InitExcludedFolderVectorVal(std.ExcludedFolderVectorAlloc* _This)
    {

        InitExcludedFolderPair((std.ExcludedFolderVectorPair*)(_This), default);


        return _This;
    }

    /// <summary>
    /// Like the FolderParams version, this has an empty body, so the orphan call in the
    /// ExcludedFolder emplace path changes nothing.
    /// </summary>
    internal static unsafe void OrphanExcludedFolderRange(std.ExcludedFolderVector* _This, ExcludedFolder* _First, ExcludedFolder* _Last)
    {
    }
}
