/*
 * Drives the main window through its controls and handlers, one test per command, on files made in
 * a temporary folder; xUnit builds a new instance for each test and disposes it, and with it the
 * folder, afterwards. Dialogs.Run performs an action together with handlers for the dialogs it
 * raises, and the texts it returns are what the message and caption checks compare. Results are
 * read back from the table through Column and from the list view through Get, and backup names
 * straight from the files through NameMgr, the same store the window uses.
 */
using DSOFileLord.Funcs;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DSOFileLord.Tests
{
    /// <summary>One test for each command of the main window, through its own controls and handlers.</summary>
    public class FrmMainTests : IDisposable
    {
        private readonly TempDir _dir = new TempDir();

        public void Dispose() => _dir.Dispose();

        [Fact]
        public void Start_ShowsTheEmptyListAndWarnsOfAMissingControl()
        {
            // The test host's folder has no dsofile.dll, so startup is expected to raise exactly
            // one message, naming that file.
            using (var frm = new FrmMain())
            {
                var texts = Dialogs.Run(frm.Show, Dialogs.Close(DialogResult.OK));

                Assert.Equal("找不到文件:\"dsofile.dll\"", texts.Single());
                var lvFiles = frm.Get<ListView>("lvFiles");
                Assert.Equal(new[] { "文件名称", "备份名称", "文件位置", "状态" }, lvFiles.Columns.Cast<ColumnHeader>().Select(c => c.Text));
                Assert.Equal(0, lvFiles.VirtualListSize);
            }
        }

        [Fact]
        public void StartWithList_ResolvesARelativeNameAndKeepsRepeatsOut()
        {
            var a = _dir.File("a.txt");
            // The list holds a blank line, the same path upper-cased and padded with spaces, and
            // one missing path written twice; one row per distinct path should remain.
            var list = _dir.File("list.jl", $"{a}\r\n\r\n  {a.ToUpper()}  \r\n {_dir.Path("missing.txt")}\r\n{_dir.Path("missing.txt")}");
            // A name relative to the program folder (the test host's here).
            var relative = string.Concat(Enumerable.Repeat("../", Application.StartupPath.Count(c => c == '/'))) + list.TrimStart('/');

            // Going up once per slash in the program folder, twice for /opt/app, reaches the root,
            // so the joined name leads back to the list file from there.
            using (var frm = new FrmMain(relative))
            {
                Dialogs.Run(frm.Show, Dialogs.Close(DialogResult.OK));

                // Rows keep the order of the list file, the first spelling of each path wins, and
                // the missing file is flagged rather than dropped.
                Assert.Equal(new[] { a, _dir.Path("missing.txt") }, frm.Column("FullFileName"));
                Assert.Equal(new[] { "", "找不到文件" }, frm.Column("Status"));
                Assert.Equal(2, frm.Get<ListView>("lvFiles").Items.Count);
            }
        }

        [Fact]
        public void AddToList_KeepsOutPathsThatDifferOnlyInCaseOrBlanks()
        {
            var a = _dir.File("A.txt");
            using (var frm = _dir.Start())
            {
                // A leading blank and a lower-cased copy both match the table's trimmed,
                // lower-cased key, within one call or across calls, so only the first path stays,
                // with its blank trimmed off.
                frm.Call("addToListView", (object)new[] { " " + a, a });
                frm.Call("addToListView", (object)new[] { a.ToLower() });

                Assert.Equal(new[] { a }, frm.Column("FullFileName"));
            }
        }

        [Fact]
        public void List_ShowsNamesBackupsInRedWhereTheyDifferFoldersAndIcons()
        {
            var a = _dir.File("a.txt");
            var b = _dir.File("b.txt");
            NameMgr.SetBackupName(a, "old.txt");
            NameMgr.SetBackupName(b, "b.txt");

            using (var frm = _dir.Start(a, b, _dir.Path("missing.txt")))
            {
                var items = frm.Get<ListView>("lvFiles").Items;

                // The sub-items are name, backup, folder and status; a backup differing from the
                // name shows red, a matching one black, and a missing file gets no icon (-1).
                Assert.Equal(new[] { "a.txt", "old.txt", _dir.Root, "" }, items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                Assert.Equal(Color.Red, items[0].SubItems[1].ForeColor);
                Assert.Equal(Color.Black, items[1].SubItems[1].ForeColor);
                Assert.True(items[0].ImageIndex >= 0);
                Assert.Equal(-1, items[2].ImageIndex);
                Assert.Equal("找不到文件", items[2].SubItems[3].Text);
            }
        }

        [Fact]
        public void AddFiles_AddsTheChosenFile()
        {
            var a = _dir.File("a.txt");
            using (var frm = _dir.Start())
            {
                // The open-file dialog is answered with one path, and the status bar then shows
                // the row count.
                Dialogs.Run(() => frm.Press("btnOpenFiles"), Dialogs.File(a));

                Assert.Equal(new[] { a }, frm.Column("FullFileName"));
                Assert.Equal("1 个对象", frm.Get<ToolStripStatusLabel>("labelMsg").Text);
            }
        }

        [Theory]
        [InlineData("btnOpenDirectory", new[] { "a.txt" })]
        [InlineData("btnOpenDirectoryNesting", new[] { "a.txt", "s.txt" })]
        public void AddFolder_AddsItsFilesWithSubFoldersOnlyWhenNested(string button, string[] names)
        {
            // The plain folder button takes only the folder's own files, while the nesting one
            // also takes those in sub-folders.
            _dir.File("docs/a.txt");
            _dir.File("docs/sub/s.txt");
            using (var frm = _dir.Start())
            {
                Dialogs.Run(() => frm.Press(button), Dialogs.Folder(_dir.Path("docs")));

                Assert.Equal(names, frm.Column("FileName").OrderBy(n => n));
            }
        }

        [Fact]
        public void Drop_AddsFilesAndWholeFolders()
        {
            var a = _dir.File("a.txt");
            _dir.File("docs/sub/s.txt");
            using (var frm = _dir.Start())
            {
                var data = new DataObject(DataFormats.FileDrop, new[] { a, _dir.Path("docs") });
                // The drop handler is called directly with one file and one folder; the folder's
                // files come in with their sub-folders, and the folder itself gets no row.
                frm.Call("LvFiles_DragDrop", null, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));

                Assert.Equal(new[] { a, _dir.Path("docs/sub/s.txt") }, frm.Column("FullFileName"));
            }
        }

        [Fact]
        public void Sort_GoesDescendingFirstThenFlips()
        {
            using (var frm = _dir.Start(_dir.File("b.txt"), _dir.File("a.txt"), _dir.File("c.txt")))
            {
                // The first click on a column sorts descending and the second ascending, and the
                // list view shows the table's new order.
                frm.Call("LvFiles_ColumnClick", null, new ColumnClickEventArgs(0));
                Assert.Equal(new[] { "c.txt", "b.txt", "a.txt" }, frm.Column("FileName"));

                frm.Call("LvFiles_ColumnClick", null, new ColumnClickEventArgs(0));
                Assert.Equal(new[] { "a.txt", "b.txt", "c.txt" }, frm.Column("FileName"));
                Assert.Equal("a.txt", frm.Get<ListView>("lvFiles").Items[0].Text);
            }
        }

        [Fact]
        public void Backup_StoresEachNameInItsFile()
        {
            var a = _dir.File("a.txt");
            using (var frm = _dir.Start(a, _dir.Path("missing.txt")))
            {
                // No dialog handler is given, since the work dialog closes itself when done; the
                // missing file gets no backup and a not-found status.
                Dialogs.Run(() => frm.Press("btnBackup"));

                Assert.Equal("a.txt", NameMgr.GetBackupName(a));
                Assert.Equal(new[] { "a.txt", "" }, frm.Column("BackupName"));
                Assert.Equal(new[] { "备份成功", "找不到文件" }, frm.Column("Status"));
            }
        }

        [Fact]
        public void Restore_GivesBackTheOldNameUnlessItIsTaken()
        {
            // Three cases at once: a backup that is free, a backup whose name another real file
            // already holds, and a file with no backup at all.
            var renamed = _dir.File("renamed.txt");
            NameMgr.SetBackupName(renamed, "Old.txt");
            var other = _dir.File("other.txt");
            NameMgr.SetBackupName(other, "taken.txt");
            _dir.File("taken.txt");
            var plain = _dir.File("plain.txt");

            using (var frm = _dir.Start(renamed, other, plain))
            {
                Dialogs.Run(() => frm.Press("btnRestore"));

                Assert.True(File.Exists(_dir.Path("Old.txt")));
                Assert.False(File.Exists(renamed));
                Assert.True(File.Exists(other));
                Assert.Equal(new[] { "Old.txt", "other.txt", "plain.txt" }, frm.Column("FileName"));
                // The restored row's lower-cased key is rebuilt from its new path, while the
                // refused and skipped rows keep their keys.
                Assert.Equal(new[] { _dir.Path("Old.txt").ToLower(), other.ToLower(), plain }, frm.Column("fullfilename"));
                // plain has no backup, so Restore never visits it and its status stays empty.
                Assert.Equal(new[] { "还原成功", "文件名已存在", "" }, frm.Column("Status"));
            }
        }

        [Fact]
        public void ClearBackup_RemovesTheStoredName()
        {
            var a = _dir.File("a.txt");
            NameMgr.SetBackupName(a, "old.txt");
            using (var frm = _dir.Start(a))
            {
                Dialogs.Run(() => frm.Press("btnClearBackup"));

                // After clearing, reading the file gives an empty name, the same as for a file
                // that never had one.
                Assert.Equal("", NameMgr.GetBackupName(a));
                Assert.Equal(new[] { "" }, frm.Column("BackupName"));
            }
        }

        [Fact]
        public void ListAction_OnAnEmptyListWarns()
        {
            using (var frm = _dir.Start())
            {
                // A list command on an empty list raises exactly one message, the warning asking
                // to add files first.
                var texts = Dialogs.Run(() => frm.Press("btnRestore"), Dialogs.Close(DialogResult.OK));

                Assert.Equal("文件列表为空，请先添加文件后再试。", texts.Single());
            }
        }

        [Fact]
        public void ExportThenClearListThenImport_GivesTheListBack()
        {
            var paths = new[] { _dir.File("a.txt"), _dir.File("b.txt") };
            using (var frm = _dir.Start(paths))
            {
                // Export asks for a file and then reports success in a message; clearing empties
                // the table, and importing the same file brings back the paths in their order.
                var texts = Dialogs.Run(() => frm.Press("btnExport"), Dialogs.File(_dir.Path("out.jl")), Dialogs.Close(DialogResult.OK));
                Assert.Equal("导出成功", texts[1]);

                frm.Press("btnClearList");
                Assert.Empty(frm.Rows());

                Dialogs.Run(() => frm.Press("btnImport"), Dialogs.File(_dir.Path("out.jl")));
                Assert.Equal(paths, frm.Column("FullFileName"));
            }
        }

        [Fact]
        public void OpenFolder_HandsTheFileToTheFileManager()
        {
            // A fake explorer.exe script writes its arguments to a log file, so the test can see
            // what the window launched.
            _dir.Program("explorer.exe", $"echo \"$*\" > '{_dir.Path("explorer.log")}'");
            var b = _dir.File("b.txt");
            using (var frm = _dir.Start(_dir.File("a.txt"), b))
            {
                frm.Get<ListView>("lvFiles").SelectedIndices.Add(1);
                frm.Press("cMenu_Open");

                // The selected second row's path follows the /select, switch, which asks the file
                // manager to open its folder with that file highlighted.
                Assert.Equal("/select," + b, _dir.Wait("explorer.log"));
            }
        }

        [Fact]
        public void Remove_TakesTheSelectedRowsOutOnYes()
        {
            var b = _dir.File("b.txt");
            using (var frm = _dir.Start(_dir.File("a.txt"), b, _dir.File("c.txt")))
            {
                var lvFiles = frm.Get<ListView>("lvFiles");
                lvFiles.SelectedIndices.Add(0);
                lvFiles.SelectedIndices.Add(2);
                // Answering Yes to the confirmation removes both selected rows, and the list
                // view's virtual size follows the table.
                Dialogs.Run(() => frm.Press("cMenu_Delete"), Dialogs.Close(DialogResult.Yes));

                Assert.Equal(new[] { b }, frm.Column("FullFileName"));
                Assert.Equal(1, lvFiles.VirtualListSize);
            }
        }

        [Fact]
        public void Exit_EndsTheProgram()
        {
            // Run as the program runs, on a thread of its own, since the exit ends that thread's loop.
            var disposed = false;
            var thread = new Thread(() =>
            {
                var frm = new FrmMain();
                // The exit command is pressed once the form is on screen, and one dialog raised
                // along the way is answered OK.
                frm.Shown += (sender, e) => frm.Press("mFile_Exit");
                Dialogs.Run(() => Application.Run(frm), Dialogs.Close(DialogResult.OK));
                // Application.Run returns only after its main form has closed, and a closed
                // modeless form is disposed.
                disposed = frm.IsDisposed;
            });
            thread.Start();

            // The join gives up after 30 seconds, so a hang fails the test instead of blocking the
            // run.
            Assert.True(thread.Join(30000));
            Assert.True(disposed);
        }

        [Fact]
        public void Contact_ShowsTheContactDetails()
        {
            using (var frm = _dir.Start())
            {
                var details = "";
                // The handler gathers the texts of the contact dialog's controls and then presses
                // its accept button; the returned texts hold the dialog's caption.
                var texts = Dialogs.Run(() => frm.Press("mHelp_Contact"), form =>
                {
                    details = string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text));
                    form.AcceptButton.PerformClick();
                });

                Assert.Equal("联系我们", texts.Single());
                Assert.Contains("support_contact", details);
            }
        }

        [Fact]
        public void Tools_SayWhenTheSiblingProgramIsMissing()
        {
            // The test host's folder holds neither sibling program.
            using (var frm = _dir.Start(_dir.File("a.txt")))
            {
                // Each tool command raises one not-found message naming its program, and the two
                // are answered in turn.
                var texts = Dialogs.Run(() => { frm.Press("mTool_Names"); frm.Press("mTool_Folders"); },
                    Dialogs.Close(DialogResult.OK), Dialogs.Close(DialogResult.OK));

                Assert.Equal(new[] { "没有找到程序：\"文件名精灵3.exe\"！", "没有找到程序：\"文件夹精灵3.exe\"！" }, texts);
            }
        }
    }
}
