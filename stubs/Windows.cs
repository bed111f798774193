/*
 * Keeps every window, font, device context, registered message and resource in static tables keyed
 * by handle value, and answers the Win32 calls from them. Window, font and DC handles come from
 * one shared counter. The kind string chosen from the class name at creation decides which
 * messages a window answers.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

// Stand-in for the Windows API, which Linux does not have: a table of windows, fonts, DCs and resources that answers what the add-on asks.

partial class Module1
{
    internal sealed class StandInWindow
    {
        internal string Kind, Text;
        internal long Parent, Font, WizButtons, TipWidth = -1;
        internal int Id, Width, Height, Min, Max = 100, Pos, Check;
        internal uint Style, ExStyle;
        internal List<(string Text, uint State, long LParam)> Items = new();
        internal List<string> Columns = new(), Strings = new();
    }

    internal static class StandIn
    {
        internal static long Next = 0x100, Cursor;
        internal static SortedDictionary<long, StandInWindow> Windows = new();
        internal static Dictionary<long, tagLOGFONTW> Fonts = new();
        internal static Dictionary<long, long> DCs = new();
        internal static Dictionary<string, uint> Messages = new(StringComparer.OrdinalIgnoreCase);
        internal static List<(long Module, long Type, ulong Name, ushort Language, long Data, uint Size)> Resources = new();
        internal static ConcurrentDictionary<long, object> Locks = new();
    }

    internal unsafe static HWND__* CreateWindowExW(uint exStyle, char* cls, char* text, uint style, int x, int y, int nWidth, int nHeight, HWND__* parent, HMENU__* hMenu, HINSTANCE__* inst, void* param)
    {
        HWND__* result = null;
        if (cls != null && (parent == null || StandIn.Windows.ContainsKey((long)parent)))
        {
            result = (HWND__*)Interlocked.Increment(ref StandIn.Next);
            StandIn.Windows[(long)result] = new StandInWindow
            {
                Kind = new string(cls).ToLowerInvariant() switch { "msctls_progress32" => "progress", "syslistview32" => "listview", "listbox" => "listbox", "button" => "button", "tooltips_class32" => "tooltip", "edit" => "edit", _ => "dialog" },
                Text = new string(text), Parent = (long)parent, Id = (style & 0x40000000) != 0 ? (int)(long)hMenu : 0, Style = style, Width = nWidth, Height = nHeight
            };
        }
        return result;
    }

    /// <summary>
    /// Only the listed messages are answered for each control kind. Any other message returns 0 and
    /// changes nothing, unlike real controls, which keep full state.
    /// </summary>
    internal unsafe static long SendMessageW(HWND__* hWnd, uint msg, ulong wParam, long lParam)
    {
        long result = 0;
        if (StandIn.Windows.TryGetValue((long)hWnd, out StandInWindow w))
            switch (msg)
            {
                case 48: w.Font = (long)wParam; break;
                case 0x401 or 0x406 when w.Kind == "progress":
                    result = (uint)((ushort)w.Min | (ushort)w.Max << 16);
                    (w.Min, w.Max) = msg == 0x401 ? ((ushort)lParam, (ushort)(lParam >> 16)) : ((int)wParam, (int)lParam);
                    w.Pos = Math.Max(w.Min, Math.Min(w.Max, w.Pos)); break;
                case 0x402 when w.Kind == "progress": result = w.Pos; w.Pos = Math.Max(w.Min, Math.Min(w.Max, (int)wParam)); break;
                case 0x1004 when w.Kind == "listview": result = w.Items.Count; break;
                case 0x1009 when w.Kind == "listview": w.Items.Clear(); result = 1; break;
                case 0x100C when w.Kind == "listview":
                    result = -1;
                    for (int i = Math.Max(0, (int)wParam + 1); i < w.Items.Count && result < 0; i++)
                        if ((w.Items[i].State & lParam & 0xF) == (lParam & 0xF)) result = i;
                    break;
                case 0x1036 when w.Kind == "listview":
                    uint mask = wParam == 0 ? uint.MaxValue : (uint)wParam;
                    result = w.ExStyle; w.ExStyle = (w.ExStyle & ~mask) | ((uint)lParam & mask); break;
                case 0x104D when w.Kind == "listview":
                    tagLVITEMW* item = (tagLVITEMW*)lParam;
                    result = item->iSubItem != 0 || item->iItem < 0 ? -1 : Math.Min(item->iItem, w.Items.Count);
                    if (result >= 0)
                        w.Items.Insert((int)result, ((item->mask & 1) != 0 && item->pszText != null && item->pszText != (char*)-1 ? new string(item->pszText) : null,
                            (item->mask & 8) != 0 ? item->state & item->stateMask : 0, (item->mask & 4) != 0 ? item->lParam : 0));
                    break;
                case 0x1061 when w.Kind == "listview":
                    tagLVCOLUMNW* column = (tagLVCOLUMNW*)lParam;
                    result = (int)wParam < 0 ? -1 : Math.Min((int)wParam, w.Columns.Count);
                    if (result >= 0) w.Columns.Insert((int)result, (column->mask & 4) != 0 ? new string(column->pszText) : null);
                    break;
                case 384 when w.Kind == "listbox": result = w.Strings.Count; w.Strings.Add(new string((char*)lParam)); break;
                case 386 or 391 or 393 when w.Kind == "listbox" && (uint)wParam >= (uint)w.Strings.Count: result = -1; break;
                case 386 when w.Kind == "listbox": w.Strings.RemoveAt((int)wParam); result = w.Strings.Count; break;
                case 393 when w.Kind == "listbox":
                    string s = w.Strings[(int)wParam];
                    s.AsSpan().CopyTo(new Span<char>((char*)lParam, s.Length)); ((char*)lParam)[s.Length] = '\0'; result = s.Length; break;
                case 395 when w.Kind == "listbox": result = w.Strings.Count; break;
                case 240 when w.Kind == "button": result = w.Check; break;
                case 241 when w.Kind == "button": w.Check = (int)wParam; break;
                case 1048 when w.Kind == "tooltip": result = w.TipWidth; w.TipWidth = lParam; break;
                // Checks only cbSize and stores no tool, whereas Windows registers the tool with
                // the tooltip.
                case 1074 when w.Kind == "tooltip": result = ((tagTOOLINFOW*)lParam)->cbSize is 56 or 64 or 72 ? 1 : 0; break;
                case 203 when w.Kind == "edit": result = 1; break;
                case 1136 when w.Kind == "dialog": w.WizButtons = lParam; break;
                default: if (w.Kind == "dialog" && msg == GetMessageGetExteriorPageTitleFont()) result = w.Font; break;
            }
        return result;
    }

    internal unsafe static int PostMessageW(HWND__* hWnd, uint msg, ulong wParam, long lParam)
    {
        // The message is handled at once on the caller's thread, unlike Windows, which queues it
        // and returns before it is processed.
        int result = IsWindow(hWnd);
        SendMessageW(hWnd, msg, wParam, lParam);
        return result;
    }

    internal unsafe static long DefWindowProcW(HWND__* hWnd, uint msg, ulong wParam, long lParam)
    {
        long result = 0;
        return result;
    }

    internal unsafe static uint RegisterWindowMessageW(char* name)
    {
        uint result = 0;
        if (name != null && *name != 0)
        {
            string key = new string(name);
            if (!StandIn.Messages.TryGetValue(key, out result)) StandIn.Messages[key] = result = 0xC000 + (uint)StandIn.Messages.Count;
        }
        return result;
    }

    internal unsafe static int MessageBoxW(HWND__* hWnd, char* text, char* caption, uint type)
    {
        // Shows nothing and returns a fixed button ID chosen by the button type, while Windows
        // waits for the user to pick a button.
        int result = (type & 0xF) switch { 0 or 1 => 1, 2 => 3, 3 or 4 => 6, 5 => 4, 6 => 2, _ => 0 };
        return result;
    }

    internal unsafe static int GetClientRect(HWND__* hWnd, tagRECT* lpRect)
    {
        int result = 0;
        if (StandIn.Windows.TryGetValue((long)hWnd, out StandInWindow w)) { *lpRect = new tagRECT { right = w.Width, bottom = w.Height }; result = 1; }
        return result;
    }

    internal unsafe static HWND__* GetDlgItem(HWND__* hDlg, int id)
    {
        long parent = (long)hDlg;
        HWND__* result = (HWND__*)StandIn.Windows.FirstOrDefault(p => parent != 0 && p.Value.Parent == parent && p.Value.Id == id).Key;
        return result;
    }

    internal unsafe static HWND__* GetParent(HWND__* hWnd)
    {
        HWND__* result = (HWND__*)(StandIn.Windows.GetValueOrDefault((long)hWnd)?.Parent ?? 0);
        return result;
    }

    internal unsafe static int GetWindowLongW(HWND__* hWnd, int index)
    {
        // Only index -16, the style, is answered; every other index gives 0, whereas Windows
        // returns the stored value.
        int result = index == -16 ? (int)(StandIn.Windows.GetValueOrDefault((long)hWnd)?.Style ?? 0) : 0;
        return result;
    }

    internal unsafe static int GetWindowTextW(HWND__* hWnd, char* buf, int max)
    {
        int result = 0;
        if (max > 0 && StandIn.Windows.TryGetValue((long)hWnd, out StandInWindow w))
        {
            result = Math.Min(w.Text.Length, max - 1);
            w.Text.AsSpan(0, result).CopyTo(new Span<char>(buf, result));
            buf[result] = '\0';
        }
        return result;
    }

    internal unsafe static int InvalidateRect(HWND__* hWnd, tagRECT* lpRect, int bErase)
    {
        int result = IsWindow(hWnd);
        return result;
    }

    internal unsafe static int UpdateWindow(HWND__* hWnd)
    {
        int result = IsWindow(hWnd);
        return result;
    }

    internal unsafe static int IsWindow(HWND__* hWnd)
    {
        int result = StandIn.Windows.ContainsKey((long)hWnd) ? 1 : 0;
        return result;
    }

    internal unsafe static int EnableWindow(HWND__* hWnd, int enable)
    {
        int result = 0;
        if (StandIn.Windows.TryGetValue((long)hWnd, out StandInWindow w))
        {
            result = (w.Style & 0x08000000) != 0 ? 1 : 0;
            w.Style = enable != 0 ? w.Style & ~0x08000000u : w.Style | 0x08000000;
        }
        return result;
    }

    internal unsafe static int ShowWindow(HWND__* hWnd, int cmd)
    {
        int result = 0;
        if (StandIn.Windows.TryGetValue((long)hWnd, out StandInWindow w))
        {
            result = (w.Style & 0x10000000) != 0 ? 1 : 0;
            w.Style = cmd == 0 ? w.Style & ~0x10000000u : w.Style | 0x10000000;
        }
        return result;
    }

    internal unsafe static int DestroyWindow(HWND__* hWnd)
    {
        int result = IsWindow(hWnd);
        var gone = new HashSet<long> { (long)hWnd };
        foreach (var (handle, w) in StandIn.Windows)
            if (result != 0 && gone.Contains(w.Parent)) gone.Add(handle);
        foreach (long handle in gone) StandIn.Windows.Remove(handle);
        return result;
    }

    internal unsafe static void* AtlThunk_DataToCode(long data)
    {
        void* result = (void*)data;
        return result;
    }

    internal static bool IsWindowsVersionOrGreater(ushort major, ushort minor, ushort spMajor)
    {
        // Answers as if the system were version 10.0 with no service pack; Windows compares the
        // request against the real OS version.
        bool result = major < 10 || major == 10 && minor == 0 && spMajor == 0;
        return result;
    }

    internal unsafe static void* SetCursor(void* hCursor)
    {
        void* result = (void*)Interlocked.Exchange(ref StandIn.Cursor, (long)hCursor);
        return result;
    }

    internal unsafe static char* CharNextW(char* lpsz)
    {
        char* result = *lpsz == 0 ? lpsz : lpsz + 1;
        return result;
    }

    internal unsafe static void EnterCriticalSection(void* cs)
    {
        Monitor.Enter(StandIn.Locks.GetOrAdd((long)cs, _ => new object()));
    }

    internal unsafe static void LeaveCriticalSection(void* cs)
    {
        Monitor.Exit(StandIn.Locks[(long)cs]);
    }

    internal unsafe static HFONT__* CreateFontIndirectW(tagLOGFONTW* lf)
    {
        HFONT__* result = null;
        if (lf != null) StandIn.Fonts[(long)(result = (HFONT__*)Interlocked.Increment(ref StandIn.Next))] = *lf;
        return result;
    }

    internal unsafe static int DeleteObject(void* ho)
    {
        int result = StandIn.Fonts.Remove((long)ho) ? 1 : 0;
        return result;
    }

    internal unsafe static HDC__* GetDC(HWND__* hWnd)
    {
        HDC__* result = null;
        if (hWnd == null || IsWindow(hWnd) != 0) StandIn.DCs[(long)(result = (HDC__*)Interlocked.Increment(ref StandIn.Next))] = 0;
        return result;
    }

    internal unsafe static int ReleaseDC(HWND__* hWnd, HDC__* hDC)
    {
        int result = DeleteDC(hDC);
        return result;
    }

    internal unsafe static int DeleteDC(HDC__* hDC)
    {
        int result = StandIn.DCs.Remove((long)hDC) ? 1 : 0;
        return result;
    }

    internal unsafe static void* SelectObject(HDC__* hDC, void* font)
    {
        void* result = null;
        if (StandIn.DCs.TryGetValue((long)hDC, out long old) && StandIn.Fonts.ContainsKey((long)font)) { result = (void*)old; StandIn.DCs[(long)hDC] = (long)font; }
        return result;
    }

    internal unsafe static int GetDeviceCaps(HDC__* hDC, int index)
    {
        // Only index 90 on a known DC answers, with a fixed 96; every other capability reads 0,
        // unlike a real device.
        int result = index == 90 && StandIn.DCs.ContainsKey((long)hDC) ? 96 : 0;
        return result;
    }

    internal static int MulDiv(int nNumber, int nNumerator, int nDenominator)
    {
        int result = -1;
        if (nDenominator != 0)
        {
            long p = (long)nNumber * nNumerator, q = p / nDenominator;
            if (2 * Math.Abs(p % nDenominator) >= Math.Abs((long)nDenominator)) q += (p < 0) == (nDenominator < 0) ? 1 : -1;
            if (q == (int)q) result = (int)q;
        }
        return result;
    }

    internal unsafe static int GetTextMetricsW(HDC__* hDC, tagTEXTMETRICW* tm)
    {
        int result = 0;
        if (StandIn.DCs.TryGetValue((long)hDC, out long font))
        {
            tagLOGFONTW f = StandIn.Fonts.GetValueOrDefault(font);
            // The metrics are derived from the selected font rather than measured. For example,
            // height -20 gives height 20, ascent 16, descent 4, average width 10 and maximum width
            // 20, and with no font the height is 16.
            int height = f.lfHeight == 0 ? 16 : Math.Abs(f.lfHeight), average = f.lfWidth != 0 ? f.lfWidth : height / 2;
            *tm = new tagTEXTMETRICW
            {
                tmHeight = height, tmAscent = height * 4 / 5, tmDescent = height - height * 4 / 5, tmAveCharWidth = average, tmMaxCharWidth = 2 * average,
                tmWeight = f.lfWeight != 0 ? f.lfWeight : 400, tmItalic = f.lfItalic, tmUnderlined = f.lfUnderline, tmStruckOut = f.lfStrikeOut,
                tmPitchAndFamily = f.lfPitchAndFamily, tmCharSet = f.lfCharSet
            };
            result = 1;
        }
        return result;
    }

    internal unsafe static void AddResource(HINSTANCE__* module, long type, ulong name, ushort language, void* data, uint size)
    {
        lock (StandIn.Resources) StandIn.Resources.Add(((long)module, type, name, language, (long)data, size));
    }

    internal unsafe static HRSRC__* FindResourceW(HINSTANCE__* hModule, ulong name, long type)
    {
        HRSRC__* result = FindResourceExW(hModule, type, name, 0);
        return result;
    }

    internal unsafe static HRSRC__* FindResourceExW(HINSTANCE__* hModule, long type, ulong name, ushort lang)
    {
        long module = (long)hModule;
        HRSRC__* result;
        lock (StandIn.Resources) result = (HRSRC__*)(StandIn.Resources.FindIndex(e => e.Module == module && e.Type == type && e.Name == name && (lang == 0 || e.Language == lang)) + 1);
        return result;
    }

    internal unsafe static void* LoadResource(HINSTANCE__* hModule, HRSRC__* hResInfo)
    {
        void* result;
        lock (StandIn.Resources) result = hResInfo == null ? null : (void*)StandIn.Resources[(int)hResInfo - 1].Data;
        return result;
    }

    internal unsafe static void* LockResource(void* hResData)
    {
        void* result = hResData;
        return result;
    }

    internal unsafe static uint SizeofResource(HINSTANCE__* hModule, HRSRC__* hResInfo)
    {
        uint result;
        lock (StandIn.Resources) result = hResInfo == null ? 0 : StandIn.Resources[(int)hResInfo - 1].Size;
        return result;
    }
}
