/*
 * Exercises the backup-name store, regsvr32 registration and the add-files dialog against real
 * files. xUnit builds a new instance per test, so each test gets its own TempDir, and Dispose
 * restores PATH and deletes the folder. Tests run one at a time, which these PATH changes need.
 */
using DSOFileLord.Funcs;
using DSOFileLord.Works;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DSOFileLord.Tests
{
    /// <summary>The rules and error paths that the commands rest on.</summary>
    public class RulesTests : IDisposable
    {
        private readonly TempDir _dir = new TempDir();

        public void Dispose() => _dir.Dispose();

        [Fact]
        public void BackupName_FollowsTheFileThroughARenameAndIsReplacedAndCleared()
        {
            var a = _dir.File("a.txt");
            // The second call must replace the first, and the non-ASCII name checks that the text
            // comes back intact.
            NameMgr.SetBackupName(a, "first.txt");
            NameMgr.SetBackupName(a, "名称.txt");
            // After the move, the backup name must still be found at the new path.
            File.Move(a, _dir.Path("b.txt"));

            Assert.Equal("名称.txt", NameMgr.GetBackupName(_dir.Path("b.txt")));

            NameMgr.ClearBackupName(_dir.Path("b.txt"));
            Assert.Equal("", NameMgr.GetBackupName(_dir.Path("b.txt")));
        }

        [Fact]
        public void BackupName_ReadsEmptyWithoutABackupOrAFile()
        {
            Assert.Equal("", NameMgr.GetBackupName(_dir.File("a.txt")));
            Assert.Equal("", NameMgr.GetBackupName(_dir.Path("missing.txt")));
        }

        [Fact]
        public void Register_RunsRegsvr32OnTheControlAndReportsItsExitCode()
        {
            // The fake regsvr32 writes its arguments to a file; Wait polls for it because the
            // script runs in another process.
            _dir.Program("regsvr32", $"echo \"$*\" > '{_dir.Path("args")}'; exit 0");
            Assert.True(Lord.Register());
            Assert.Equal("/s " + Path.Combine(Application.StartupPath, "dsofile.dll"), _dir.Wait("args"));

            _dir.Program("regsvr32", "exit 1");
            Assert.False(Lord.Register());

            // With the script removed from bin, Register is expected to return false.
            File.Delete(_dir.Path("bin/regsvr32"));
            Assert.False(Lord.Register());
        }

        [Fact]
        public void AddFiles_SkipsListedPathsAndRepeatsWithinTheBatch()
        {
            var a = _dir.File("a.txt");
            var b = _dir.File("b.txt");
            var table = new DataTable();
            // The lower-case column is the primary key, so paths that differ only in case collide.
            foreach (var column in new[] { "FullFileName", "fullfilename", "FileName", "BackupName", "Path", "Status" }) table.Columns.Add(column);
            table.PrimaryKey = new[] { table.Columns["fullfilename"] };
            table.Rows.Add(a, a.ToLower(), "a.txt", "", a, "");

            // The batch holds a in upper case (already listed), b, b again with a leading space
            // and in upper case, and a missing path. Only b and the missing path should be added.
            using (var frm = new FrmAddFiles(table, new[] { a.ToUpper(), b, " " + b.ToUpper(), _dir.Path("missing.txt") }))
            {
                var result = DialogResult.None;
                // With no answers given, Run also asserts that no modal window other than the work
                // dialog appears.
                Dialogs.Run(() => result = frm.ShowDialog());
                Assert.Equal(DialogResult.OK, result);
            }

            Assert.Equal(new[] { a, b, _dir.Path("missing.txt") }, table.Rows.Cast<DataRow>().Select(row => (string)row["FullFileName"]));
            // Only the missing file gets a status text.
            Assert.Equal(new[] { "", "", "找不到文件" }, table.Rows.Cast<DataRow>().Select(row => (string)row["Status"]));
        }
    }
}
