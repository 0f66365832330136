/*
 * Renames files back to their stored backup names, in the same folder, handling only rows whose
 * backup exists and differs from the current name.
 */
using System.Data;
using System.IO;
using System.Linq;

namespace DSOFileLord.Works
{
    /// <summary>
    /// 还原名称：把名称与备份名不同的文件改回备份名。
    /// </summary>
    public class FrmRestore : FrmWork
    {
        public FrmRestore(DataTable dataTable) : base(dataTable, "还原名称")
        {
        }

        protected override object[] GetItems()
        {
            // Skipped rows are never passed to DoWork, so their Status keeps whatever it held
            // before.
            return base.GetItems().Cast<DataRow>()
                .Where(dataRow => (string)dataRow["BackupName"] != "" && (string)dataRow["BackupName"] != (string)dataRow["FileName"])
                .ToArray<object>();
        }

        protected override void DoWork(object item)
        {
            var dataRow = (DataRow)item;
            workOnFile(dataRow, fullFileName =>
            {
                var backupName = (string)dataRow["BackupName"];
                var newFullFileName = Path.Combine(Path.GetDirectoryName(fullFileName), backupName);
                // Refuses rather than overwrite: the file keeps its name and the status says the
                // name is already taken.
                if (File.Exists(newFullFileName)) return "文件名已存在";

                File.Move(fullFileName, newFullFileName);
                // Every path column follows the rename, including the lower-cased key, so adding
                // the new path later is still caught as a duplicate.
                dataRow["FullFileName"] = newFullFileName;
                dataRow["fullfilename"] = newFullFileName.ToLower().Trim();
                dataRow["FileName"] = backupName;
                dataRow["Path"] = newFullFileName;
                return "还原成功";
            });
        }
    }
}
