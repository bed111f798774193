/*
 * Builds a sheet, a page and three child controls through the Windows table, then fills a string
 * vector, list box, list view and progress bar from the folder list and prints what each holds. It
 * then passes a one-byte dummy page to each page handler with message 0x110, and opens and closes
 * a client proxy.
 */
using System;
using System.Linq;
using System.ServiceModel;

// The host's part for the add-on: it makes the stand-in windows, hands in the folders and dispatches the messages.
static unsafe class Program
{
    const uint WS_CHILD = 0x40000000, WS_VISIBLE = 0x10000000;

    /// <summary>
    /// A top-level window gets only the visible style, and a child also gets the child style. The
    /// ID travels in the menu argument, which the table keeps as the control ID only for children.
    /// </summary>
    static HWND__* Create(string cls, HWND__* parent, int id)
    {
        fixed (char* name = cls)
            return Module1.CreateWindowExW(0, name, null, parent == null ? WS_VISIBLE : WS_CHILD | WS_VISIBLE, 0, 0, 400, 300, parent, (HMENU__*)id, null, null);
    }

    static int Main(string[] args)
    {
        // With no arguments two sample folders are used, so folders is never empty and the Max
        // call below cannot throw.
        string[] folders = args.Length > 0 ? args : new[] { @"C:\Users\Public\Documents", @"D:\Projects" };
        HWND__* sheet = Create("PropertySheet", null, 0);
        HWND__* page = Create("Page", sheet, 1);
        WTL.CProgressBarCtrl progress; WTL.CListViewCtrl listView; WTL.CListBox listBox;
        // The progress bar is attached through its helper. The list view and list box get their
        // handles written straight into their first eight bytes.
        Module1.AttachProgressBar(&progress, Create("msctls_progress32", page, 100));
        *(HWND__**)&listView = Create("SysListView32", page, 101);
        *(HWND__**)&listBox = Create("ListBox", page, 102);

        std.StringVector list;
        Module1.InitStringVector(&list);
        // The range is 0 to the count and the position is set to i + 1 after each folder, so two
        // folders end at 2 of 2.
        Module1.SetRange32(&progress, 0, folders.Length);
        for (int i = 0; i < folders.Length; i++)
            fixed (char* text = folders[i])
            {
                std.wstring folder;
                Module1.ConstructStringFromChars(&folder, text, (ulong)folders[i].Length);
                Module1.PushBackString(&list, &folder);
                Module1.AddString(&listBox, text);
                Module1.InsertItem(&listView, i, text);
                Module1.SetPos(&progress, i + 1);
            }
        // The longest folder plus one character for the terminator that GetText writes.
        char* buffer = stackalloc char[folders.Max(folder => folder.Length) + 1];
        for (ulong i = 0; i < Module1.StringSize(&list); i++)
        {
            std.wstring* folder = Module1.StringVectorAt(&list, i);
            Module1.GetText(&listBox, (int)i, buffer);
            // Reads the string's character pointer at offset 0 and its length at offset 16.
            Console.WriteLine($"folder {i}: {new string(*(char**)folder, 0, (int)*(ulong*)((byte*)folder + 16))} (list box: {new string(buffer)})");
        }
        int position = Module1.SetPos(&progress, folders.Length);
        Console.WriteLine($"strings {Module1.StringSize(&list)}, list box {Module1.GetCount(&listBox)}, list view {Module1.GetItemCount(&listView)}, progress {position} of {folders.Length}");
        Module1.DestroyStringVector(&list);

        // handled starts at 1, and each handler may overwrite it before the next line prints it.
        int handled = 1;
        byte pageData = 0;
        CFileRestoreListViewCtrl restoreList;
        *(HWND__**)&restoreList = null;
        Console.WriteLine($"OnRestorePageMessage {Module1.OnRestorePageMessage((CWizardFileRestorePage*)&pageData, 0x110, 0, 0, &handled)} handled {handled}");
        Console.WriteLine($"OnROPageMessage {Module1.OnROPageMessage((CWizardFileROPage*)&pageData, 0x110, 0, 0, &handled)} handled {handled}");
        Console.WriteLine($"OnCompletionPageInitDialog {Module1.OnCompletionPageInitDialog((CWizardCompletionPage*)&pageData, 0x110, 0, 0, &handled)}");
        Console.WriteLine($"OnBOPageMessage {Module1.OnBOPageMessage((CWizardFileBOPage*)&pageData, 0x110, 0, 0, &handled)} handled {handled}");
        Console.WriteLine($"SubclassListView {Module1.SubclassListView(&restoreList, *(HWND__**)&listView)}, OnListViewCreate {Module1.OnListViewCreate(&restoreList, 1, 0, 0, &handled)}");

        // CreateChannel opens no connection, so the proxy is still Created when CloseProxy gets
        // it, and no server needs to be listening.
        var factory = new ChannelFactory<MBServerContracts.IClientTasks>(new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:8733/MBServer/ClientTasks"));
        var proxy = (ICommunicationObject)factory.CreateChannel();
        Console.Write($"proxy {proxy.State}");
        Module1.CloseProxy(null, proxy);
        Console.WriteLine($" -> {proxy.State}");
        factory.Close();
        return 0;
    }
}
