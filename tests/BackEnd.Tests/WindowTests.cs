/*
 * Drives Module1's window wrappers against handles created through CreateWindowExW and checks
 * return values and side effects. Covered are the progress bar, list view, list box, button,
 * generic window, font, wizard sheet, page handlers and list view subclassing. One test runs the
 * example host as a separate process, and the last one checks WCF proxy closing plus a few
 * validators.
 */
using System;
using System.ServiceModel;
using Xunit;

namespace BackEnd.Tests
{
    public unsafe class WindowTests
    {
        const uint WS_CHILD = 0x40000000, WS_VISIBLE = 0x10000000, WS_DISABLED = 0x08000000;

        /// <summary>
        /// Creates a 400×300 visible window: top-level when parent is null, a child otherwise. The
        /// id travels in the menu argument, and a null text becomes a null pointer under fixed.
        /// </summary>
        static HWND__* Create(string cls, HWND__* parent, int id, string text = null)
        {
            fixed (char* c = cls, t = text)
                return Module1.CreateWindowExW(0, c, t, parent == null ? WS_VISIBLE : WS_CHILD | WS_VISIBLE, 0, 0, 400, 300, parent, (HMENU__*)id, null, null);
        }

        [Fact]
        public void ProgressBar()
        {
            WTL.CProgressBarCtrl bar;
            Module1.AttachProgressBar(&bar, Create("msctls_progress32", Create("Page", null, 0), 100));
            // SetRange32 returns the old range packed with min in the low word and max in the high
            // word. The default 0..100 therefore comes back as 100 << 16.
            Assert.Equal(0u | 100u << 16, Module1.SetRange32(&bar, 0, 50));
            Assert.Equal(0, Module1.SetPos(&bar, 30));
            // SetPos returns the previous position, 30. The new 80 lies outside 0..50.
            Assert.Equal(30, Module1.SetPos(&bar, 80));
            Assert.Equal(0u | 50u << 16, Module1.SetRange(&bar, 10, 20));
            // After the range becomes 10..20, the previous position reads 20, so the stored
            // position was kept within the new maximum.
            Assert.Equal(20, Module1.SetPos(&bar, 15));
        }

        [Fact]
        public void ListView()
        {
            // The handle is written straight into the wrapper's first field instead of going
            // through an Attach call.
            WTL.CListViewCtrl view;
            *(HWND__**)&view = Create("SysListView32", Create("Page", null, 0), 101);
            fixed (char* name = "Name", size = "Size", a = "C:\\a", b = "D:\\b")
            {
                var column = new tagLVCOLUMNW { mask = 4, pszText = name };
                Assert.Equal(0, Module1.InsertColumn(&view, 0, &column));
                column.pszText = size;
                // Index 7 is past the only column, so the new column is appended at index 1.
                Assert.Equal(1, Module1.InsertColumn(&view, 7, &column));
                Assert.Equal(0, Module1.InsertItem(&view, 0, a));
                Assert.Equal(-1, Module1.GetSelectedIndex(&view));
                // iItem 9 is past the end, so the item goes in at index 1. Its state 2 under
                // stateMask 2 is what GetSelectedIndex then reports.
                var item = new tagLVITEMW { mask = 1 | 8, iItem = 9, pszText = b, state = 2, stateMask = 2 };
                Assert.Equal(1, Module1.InsertItem(&view, &item));
                Assert.Equal(2, Module1.GetItemCount(&view));
                Assert.Equal(1, Module1.GetSelectedIndex(&view));
            }
            // The arguments are style then mask, and a zero mask replaces the whole style. Setting
            // 0x21 returns the old 0. Mask 0x20 clears only that bit and returns 0x21, and the
            // last call returns the remaining 0x1.
            Assert.Equal(0u, Module1.SetExtendedListViewStyle(&view, 0x21, 0));
            Assert.Equal(0x21u, Module1.SetExtendedListViewStyle(&view, 0, 0x20));
            Assert.Equal(0x1u, Module1.SetExtendedListViewStyle(&view, 0, 0));
            Assert.Equal(1, Module1.DeleteAllItems(&view));
            Assert.Equal(0, Module1.GetItemCount(&view));
        }

        [Fact]
        public void ListBoxAndButton()
        {
            HWND__* page = Create("Page", null, 0);
            WTL.CListBox box; WTL.CButton check;
            Module1.AttachListBox(&box, Create("ListBox", page, 102));
            char* buffer = stackalloc char[16];
            fixed (char* a = "alpha", b = "beta")
            {
                Assert.Equal(0, Module1.AddString(&box, a));
                Assert.Equal(1, Module1.AddString(&box, b));
            }
            Assert.Equal(4, Module1.GetText(&box, 1, buffer));
            Assert.Equal("beta", new string(buffer));
            Assert.Equal(0, Module1.GetSel(&box, 0));
            // DeleteString returns the 1 item left, and "beta" moves to index 0.
            Assert.Equal(1, Module1.DeleteString(&box, 0));
            Assert.Equal(1, Module1.GetCount(&box));
            // The indexes -1, 1 and 5 are all out of range and each returns -1.
            Assert.Equal(-1, Module1.GetText(&box, -1, buffer));
            Assert.Equal(-1, Module1.GetSel(&box, 1));
            Assert.Equal(-1, Module1.DeleteString(&box, 5));
            Module1.AttachButton(&check, Create("Button", page, 103));
            Module1.SetCheck(&check, 1);
            Assert.Equal(1, Module1.GetCheck(&check));
        }

        [Fact]
        public void HostCopiesLongFolderBackFromListBox()
        {
            // The path is 305 characters long: "/srv/" plus 300 letters.
            string folder = "/srv/" + new string('x', 300);
            var start = new System.Diagnostics.ProcessStartInfo("dotnet") { RedirectStandardOutput = true };
            start.ArgumentList.Add(System.IO.Path.Combine(AppContext.BaseDirectory, "BackEndExample.dll"));
            start.ArgumentList.Add(folder);
            using var host = System.Diagnostics.Process.Start(start);
            // Output is read to the end before waiting, so a full pipe cannot stall the host.
            string output = host.StandardOutput.ReadToEnd();
            host.WaitForExit();
            Assert.Equal(0, host.ExitCode);
            // The line must show the full path both as stored and as read back from the list box.
            Assert.Contains($"folder 0: {folder} (list box: {folder})", output);
        }

        [Fact]
        public void WindowMembers()
        {
            ATL.CWindow page, edit, found;
            Module1.AttachWindow(&page, Create("Page", null, 0, "Restore"));
            Module1.AttachWindow(&edit, Create("Edit", Module1.CWindowToHwnd(&page), 7));
            char* buffer = stackalloc char[8];
            // With room for 5 characters, 4 are copied plus the terminator.
            Assert.Equal(4, Module1.CWindowGetWindowText(&page, buffer, 5));
            Assert.Equal("Rest", new string(buffer));
            Assert.Equal(WS_CHILD | WS_VISIBLE, Module1.GetStyle(&edit));
            // EnableWindow returns the previous disabled state: 0 when disabling, 1 when enabling
            // again.
            Assert.Equal(0, Module1.CWindowEnableWindow(&edit, 0));
            Assert.Equal(WS_DISABLED, Module1.GetStyle(&edit) & WS_DISABLED);
            Assert.Equal(1, Module1.CWindowEnableWindow(&edit, 1));
            // ShowWindow returns whether the window was visible before: 1 when hiding, 0 when
            // showing again.
            Assert.Equal(1, Module1.CWindowShowWindow(&edit, 0));
            Assert.Equal(0, Module1.CWindowShowWindow(&edit, 5));
            Assert.True(Module1.CWindowToHwnd(Module1.CWindowGetParent(&edit, &found)) == Module1.CWindowToHwnd(&page));
            Assert.True(Module1.CWindowToHwnd(Module1.CWindowGetDlgItem(&page, &found, 7)) == Module1.CWindowToHwnd(&edit));
            tagTOOLINFOW info; WTL.CToolTipCtrl tip;
            *(HWND__**)&tip = Create("tooltips_class32", Module1.CWindowToHwnd(&page), 0);
            // By the time AddTool returns, the info holds the page as hwnd and the edit handle as
            // uId, with flag 0x1 added to 0x10 and lParam 5 kept.
            Module1.InitToolInfo((WTL.CToolInfo*)&info, 0x10, Module1.CWindowToHwnd(&edit), 0, null, null, 5);
            Assert.Equal(1, Module1.AddTool(&tip, &info));
            Assert.True(info.hwnd == Module1.CWindowToHwnd(&page) && info.uId == (ulong)Module1.CWindowToHwnd(&edit) && info.uFlags == 0x11 && info.lParam == 5);
            tagRECT rect;
            Assert.Equal(1, Module1.GetWindowClientRect(&page, &rect));
            Assert.Equal((400, 300), (rect.right, rect.bottom));
            // Destroying the page clears the wrapper's handle and also destroys the child edit.
            Assert.Equal(1, Module1.CWindowDestroyWindow(&page));
            Assert.True(Module1.CWindowToHwnd(&page) == null);
            Assert.Equal(0, Module1.CWindowIsWindow(&edit));
        }

        [Fact]
        public void FontMetrics()
        {
            var log = new tagLOGFONTW { lfWeight = 700, lfItalic = 1 };
            // With a null DC, 12 becomes lfHeight -16, which is 12 scaled by 4/3 and negated.
            Module1.SetHeight((WTL.CLogFont*)&log, 12, null);
            Assert.Equal(-16, log.lfHeight);
            WTL.CFontHandle font; WTL.CDC dc; tagTEXTMETRICW metrics;
            Module1.AttachFontHandle(&font, Module1.CLogFontCreateFontIndirect((WTL.CLogFont*)&log));
            Module1.AttachDC(&dc, Module1.GetDC(null));
            // The first selection into a fresh DC returns the previous font, which is null.
            Assert.True(Module1.SelectFont(&dc, Module1.CFontHandleToHfont(&font)) == null);
            Assert.Equal(1, Module1.CDCGetTextMetrics(&dc, &metrics));
            // Height 16 is ascent 12 plus descent 4. Weight 700 and italic come from the log font.
            Assert.Equal((16, 12, 4, 8, 16, 700, (byte)1), (metrics.tmHeight, metrics.tmAscent, metrics.tmDescent, metrics.tmAveCharWidth, metrics.tmMaxCharWidth, metrics.tmWeight, metrics.tmItalic));
            Module1.DestroyDC(&dc);
            // DeleteObject returns 1 and clears the wrapper's handle.
            Assert.Equal(1, Module1.CFontHandleDeleteObject(&font));
            Assert.True(Module1.CFontHandleToHfont(&font) == null);
        }

        [Fact]
        public void WizardSheet()
        {
            HWND__* hWnd = Create("PropertySheet", null, 0);
            WTL.CWizard97SheetWindow sheet; WTL.CFont font;
            Module1.AttachWizard97Sheet(&sheet, hWnd);
            var log = new tagLOGFONTW { lfHeight = -20 };
            Module1.SetFont((ATL.CWindow*)&sheet, Module1.CreateFontFromLogFont(&font, &log), 1);
            Assert.True(Module1.GetExteriorPageTitleFont(&sheet) == Module1.CFontToHfont(&font));
            Module1.SetWizardButtons((WTL.CPropertySheetWindow*)&sheet, 0x6);
            // SetWizardButtons records 0x6 against the sheet's handle in Module1.StandIn.Windows.
            Assert.Equal(6L, Module1.StandIn.Windows[(long)hWnd].WizButtons);
        }

        [Fact]
        public void PageHandlers()
        {
            // A single zero byte serves as the object for every handler.
            byte page = 0;
            int* h = stackalloc int[10];
            // Each handler gets its own handled slot preset to 1, so a cleared slot shows which
            // handlers reset it.
            new Span<int>(h, 10).Fill(1);
            long[] results =
            {
                Module1.OnRestorePageMessage((CWizardFileRestorePage*)&page, 0x110, 0, 0, h),
                Module1.OnROPageMessage((CWizardFileROPage*)&page, 0x110, 0, 0, h + 1),
                Module1.OnROPageCommand((CWizardFileROPage*)&page, 0, 1, null, h + 2),
                Module1.OnROPage2Message((CWizardFileROPage2*)&page, 0x110, 0, 0, h + 3),
                Module1.OnROPage3Message((CWizardFileROPage3*)&page, 0x110, 0, 0, h + 4),
                Module1.OnCompletionPageInitDialog((CWizardCompletionPage*)&page, 0x110, 0, 0, h + 5),
                Module1.OnBOPageMessage((CWizardFileBOPage*)&page, 0x110, 0, 0, h + 6),
                Module1.OnBOPageCommand1((CWizardFileBOPage*)&page, 0, 1, null, h + 7),
                Module1.OnBOPageCommand2((CWizardFileBOPage*)&page, 0, 2, null, h + 8),
                Module1.OnBOPageCommand3((CWizardFileBOPage*)&page, 0, 3, null, h + 9),
            };
            Assert.Equal(new long[] { 0, 0, 0, 0, 0, 1, 0, 0, 0, 0 }, results);
            // The message handlers in slots 0, 1, 3, 4 and 6 clear handled. The command handlers
            // and the completion handler leave it at 1.
            Assert.Equal(new[] { 0, 0, 1, 0, 0, 1, 0, 1, 1, 1 }, new Span<int>(h, 10).ToArray());
            void* dp = System.Runtime.InteropServices.NativeMemory.Alloc(24), dq = System.Runtime.InteropServices.NativeMemory.Alloc(16);
            Module1.DestroyWizard((CWizard*)&page);
            Module1.DestroyAppModule((WTL.CAppModule*)&page);
            // With flag 1, each delete helper returns the pointer it was given, and the test does
            // not free dp or dq itself.
            Assert.True(Module1.DeleteAtlObject24((ATL.dp*)dp, 1) == dp && Module1.DeleteAtlObject16((ATL.dq*)dq, 1) == dq);
        }

        [Fact]
        public void ListViewSubclass()
        {
            HWND__* hWnd = Create("SysListView32", Create("Page", null, 0), 101);
            CFileRestoreListViewCtrl view = default, other = default;
            int handled = 1;
            Assert.Equal(1, Module1.SubclassListView(&view, hWnd));
            // A second subclass of the same wrapper returns 0, and so does a handle value that
            // names no window.
            Assert.Equal(0, Module1.SubclassListView(&view, hWnd));
            Assert.Equal(0, Module1.SubclassListView(&other, (HWND__*)0x7fff0000));
            Assert.Equal(0, Module1.OnListViewCreate(&view, 1, 0, 0, &handled));
            Assert.Equal(1, handled);
            // Create leaves handled at 1, and Destroy clears it to 0.
            Assert.Equal(0, Module1.OnListViewDestroy(&view, 2, 0, 0, &handled));
            Assert.Equal(0, handled);
            // Unsubclass returns the handle it held and zeroes the wrapper's handle field.
            Assert.True(Module1.UnsubclassListView(&view, 0) == hWnd);
            Assert.True(*(HWND__**)&view == null);
        }

        [Fact]
        public void SessionHelpers()
        {
            var factory = new ChannelFactory<MBServerContracts.IClientTasks>(new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:8733/x"));
            var created = (ICommunicationObject)factory.CreateChannel();
            var faulted = (ICommunicationObject)factory.CreateChannel();
            // Throwing from Opening drives the second channel into Faulted without any network
            // traffic.
            faulted.Opening += (s, e) => throw new TimeoutException();
            Assert.ThrowsAny<Exception>(() => faulted.Open());
            Assert.Equal(CommunicationState.Faulted, faulted.State);
            // CloseProxy brings both channels to Closed, the faulted one included, and it accepts
            // null.
            Module1.CloseProxy(null, created);
            Module1.CloseProxy(null, faulted);
            Module1.CloseProxy(null, null);
            Assert.Equal((CommunicationState.Closed, CommunicationState.Closed), (created.State, faulted.State));
            // Values 0 and 2 are accepted for both output type and encoding, and 3 is rejected.
            Assert.Equal((true, true, false), (Module1.IsValidOutputType(0), Module1.IsValidOutputType(2), Module1.IsValidOutputType(3)));
            Assert.Equal((true, true, false), (Module1.IsValidOutputFileEncoding(0), Module1.IsValidOutputFileEncoding(2), Module1.IsValidOutputFileEncoding(3)));
            Assert.Equal(72, Module1.SizeOfToolInfo());
            bool perUser = true;
            // Given a valid pointer, it writes false and returns 0. Given null, it returns
            // 0x80004003 instead.
            Assert.Equal((0, false, unchecked((int)0x80004003)), (Module1.GetPerUserRegistration(&perUser), perUser, Module1.GetPerUserRegistration(null)));
        }
    }
}
