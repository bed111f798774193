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

    internal unsafe static void CToolInfoInit(WTL.CToolInfo* c, uint nFlags, HWND__* hWnd, uint nIDTool, tagRECT* lpRect, char* lpstrText, long lUserParam)
    {
        tagTOOLINFOW* ti = (tagTOOLINFOW*)c;
        *ti = default;
        ti->cbSize = (uint)SizeOfToolInfo();
        ti->uFlags = nFlags;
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
        if (lpRect != null)
            ti->rect = *lpRect;
        ti->lpszText = lpstrText;
        ti->lParam = lUserParam;
    }

    internal unsafe static int RestoreWaitCursor(WTL.CWaitCursor* c)
    {
        int result = 0;
        if (*((byte*)c + 16) != 0)
        {
            SetCursor(*(void**)((byte*)c + 8));
            *((byte*)c + 16) = 0;
            result = 1;
        }
        return result;
    }

    internal unsafe static WTL.CFolderDialogImpl* InitFolderDialogImpl(WTL.CFolderDialogImpl* c, HWND__* hWndParent, char* lpstrTitle, uint uFlags)
    {
        *c = default;
        *(HWND__**)c = hWndParent;
        *(char**)((byte*)c + 16) = (char*)((byte*)c + 82);
        *(char**)((byte*)c + 24) = lpstrTitle;
        *(uint*)((byte*)c + 32) = uFlags;
        *(WTL.CFolderDialogImpl**)((byte*)c + 48) = c;
        WTL.CFolderDialogImpl* result = c;
        return result;
    }

    internal unsafe static void DestroyFolderDialogImpl(WTL.CFolderDialogImpl* c)
    {
        void** pidl = (void**)((byte*)c + 1128);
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
            uint result = RegisterWindowMessageW(name);
            return result;
        }
    }

    internal unsafe static int InsertItem(WTL.CListViewCtrl* c, uint nMask, int nItem, char* lpszItem, uint nState, uint nStateMask, int nImage, long lParam)
    {
        tagLVITEMW item = new tagLVITEMW { mask = nMask, iItem = nItem, state = nState, stateMask = nStateMask, pszText = lpszItem, iImage = nImage, lParam = lParam };
        int result = InsertItem(c, &item);
        return result;
    }

    internal unsafe static long CWindowImplBaseDefWindowProc(ATL.CWindowImplBase* c)
    {
        long result = DefWindowProcW(*(HWND__**)c, 1, 0, 0);
        return result;
    }

    internal unsafe static int SubclassWindow(ATL.CWindowImplBase* c, HWND__* hWnd)
    {
        int result = 0;
        if (*(HWND__**)c == null && IsWindow(hWnd) != 0)
        {
            *(HWND__**)c = hWnd;
            result = 1;
        }
        return result;
    }

    internal unsafe static HWND__* UnsubclassWindow(ATL.CWindowImplBase* c, int bForce)
    {
        HWND__* result = *(HWND__**)c;
        *(HWND__**)c = null;
        return result;
    }

    internal unsafe static void HandleROPageCommand(CWizardFileROPage* c)
    {
    }

    internal unsafe static void InitCompletionPage(CWizardCompletionPage* c)
    {
    }

    internal unsafe static void HandleBOPageCommand1(CWizardFileBOPage* c)
    {
    }

    internal unsafe static void HandleBOPageCommand2(CWizardFileBOPage* c)
    {
    }

    internal unsafe static void HandleBOPageCommand3(CWizardFileBOPage* c)
    {
    }

    internal unsafe static void HandleROPage2Message(CWizardFileROPage2* c)
    {
    }

    internal unsafe static void InitListView(CFileRestoreListViewCtrl* c)
    {
    }

    internal unsafe static void TermListView(CFileRestoreListViewCtrl* c)
    {
    }
}
