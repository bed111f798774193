/*
 * Thin helpers over Win32 calls. They fill Win32 structures from their arguments, read and write
 * fields of opaque WTL and ATL blocks at fixed byte offsets, and forward to the Windows functions.
 * Subclassing here only records or clears the handle in the window block's first eight bytes, and
 * these helpers install no window procedure.
 */
using System.Runtime.InteropServices;

// WTL/ATL window pieces: message box, tool info, wait cursor, folder dialog, list view item and subclassing, and the empty page routines.

partial class Module1
{
    internal unsafe static int MessageBox(
    HWND__* hWnd,
    char* lpText,
    char* lpCaption,
    uint uType)
    {
        int result = MessageBoxW(hWnd, lpText, lpCaption, uType);
        return result;
    }

    internal unsafe static void CToolInfoInit(WTL.CToolInfo* _This, uint nFlags, HWND__* hWnd, uint nIDTool, tagRECT* lpRect, char* lpstrText, long lUserParam)
    {
        // The 72-byte CToolInfo block is viewed as tagTOOLINFOW and zeroed first, so any field not
        // set below stays 0.
        tagTOOLINFOW* ti = (tagTOOLINFOW*)_This;
        *ti = default;
        ti->cbSize = (uint)SizeOfToolInfo();
        ti->uFlags = nFlags;
        // With no tool ID, the tool is identified by its own window. The parent becomes the owner,
        // flag bit 1 marks uId as a handle, and uId holds hWnd.
        if (nIDTool == 0)
        {
            ti->hwnd = GetParent(hWnd);
            ti->uFlags |= 1;
            ti->uId = (ulong)hWnd;
        }
        else
        {
            ti->hwnd = hWnd;
            ti->uId = nIDTool;
        }
        // Without a rectangle, rect keeps the zeroes from the reset above.
        if (lpRect != null)
            ti->rect = *lpRect;
        ti->lpszText = lpstrText;
        ti->lParam = lUserParam;
    }

    internal unsafe static int RestoreWaitCursor(WTL.CWaitCursor* _This)
    {
        int result = 0;
        // The flag byte at 16 marks a saved cursor. Clearing it after the restore makes a second
        // call return 0 and leave the cursor alone.
        if (*((byte*)_This + 16) != 0)
        {
            SetCursor(*(void**)((byte*)_This + 8));
            *((byte*)_This + 16) = 0;
            result = 1;
        }
        return result;
    }

    internal unsafe static WTL.CFolderDialogImpl* InitFolderDialogImpl(WTL.CFolderDialogImpl* _This, HWND__* hWndParent, char* lpstrTitle, uint uFlags)
    {
        *_This = default;
        *(HWND__**)_This = hWndParent;
        *(char**)((byte*)_This + 16) = (char*)((byte*)_This + 82);
        *(char**)((byte*)_This + 24) = lpstrTitle;
        *(uint*)((byte*)_This + 32) = uFlags;
        *(WTL.CFolderDialogImpl**)((byte*)_This + 48) = _This;
        WTL.CFolderDialogImpl* result = _This;
        return result;
    }

    internal unsafe static void DestroyFolderDialogImpl(WTL.CFolderDialogImpl* _This)
    {
        // The item list is freed with the COM task allocator and then nulled, so a repeated
        // destroy does nothing.
        void** pidl = (void**)((byte*)_This + 1128);
        if (*pidl != null)
        {
            Marshal.FreeCoTaskMem((nint)(*pidl));
            *pidl = null;
        }
    }

    internal unsafe static uint GetMessageGetExteriorPageTitleFont()
    {
        fixed (char* name = "CWizard97Sheet.GetExteriorPageTitleFont")
        {
            // The same name yields the same message ID on every call, which lets the sender and
            // the sheet agree on it.
            uint result = RegisterWindowMessageW(name);
            return result;
        }
    }

    internal unsafe static int InsertItem(WTL.CListViewCtrl* _This, uint nMask, int nItem, char* lpszItem, uint nState, uint nStateMask, int nImage, long lParam)
    {
        // Fields not named here stay zero, and the pointer overload does the actual insert.
        tagLVITEMW item = new tagLVITEMW { mask = nMask, iItem = nItem, state = nState, stateMask = nStateMask, pszText = lpszItem, iImage = nImage, lParam = lParam };
        int result = InsertItem(_This, &item);
        return result;
    }

    internal unsafe static long CWindowImplBaseDefWindowProc(ATL.CWindowImplBase* _This)
    {
        // Message 1 with zero wParam and lParam goes to the default procedure for the stored
        // handle, whatever message is being handled.
        long result = DefWindowProcW(*(HWND__**)_This, 1, 0, 0);
        return result;
    }

    internal unsafe static int SubclassWindow(ATL.CWindowImplBase* _This, HWND__* hWnd)
    {
        int result = 0;
        // Attaches only when no window is held yet and the target exists; the result is 1 when the
        // handle is taken.
        if (*(HWND__**)_This == null && IsWindow(hWnd) != 0)
        {
            *(HWND__**)_This = hWnd;
            result = 1;
        }
        return result;
    }

    internal unsafe static HWND__* UnsubclassWindow(ATL.CWindowImplBase* _This, int bForce)
    {
        // Hands back the stored handle and clears the slot; bForce does not change the outcome.
        HWND__* result = *(HWND__**)_This;
        *(HWND__**)_This = null;
        return result;
    }

    internal unsafe static void HandleROPageCommand(CWizardFileROPage* pThis)
    {
    }

    internal unsafe static void InitCompletionPage(CWizardCompletionPage* pThis)
    {
    }

    internal unsafe static void HandleBOPageCommand1(CWizardFileBOPage* pThis)
    {
    }

    internal unsafe static void HandleBOPageCommand2(CWizardFileBOPage* pThis)
    {
    }

    internal unsafe static void HandleBOPageCommand3(CWizardFileBOPage* pThis)
    {
    }

    internal unsafe static void HandleROPage2Message(CWizardFileROPage2* pThis)
    {
    }

    internal unsafe static void InitListView(CFileRestoreListViewCtrl* pThis)
    {
    }

    internal unsafe static void TermListView(CFileRestoreListViewCtrl* pThis)
    {
    }
}
