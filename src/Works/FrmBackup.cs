/*
 * Saves each listed file's current name into the file as its backup and mirrors it in the
 * BackupName column; workOnFile turns a missing file or a thrown error into status text instead.
 */
using DSOFileLord.Funcs;
using System.Data;

namespace DSOFileLord.Works
{
    /// <summary>
    /// 备份名称：把每个文件当前的名称保存为它的备份名。
    /// </summary>
    public class FrmBackup : FrmWork
    {
        public FrmBackup(DataTable dataTable) : base(dataTable, "备份名称")
        {
        }

        protected override void DoWork(object item)
        {
            var dataRow = (DataRow)item;
            workOnFile(dataRow, fullFileName =>
            {
                var fileName = (string)dataRow["FileName"];
                NameMgr.SetBackupName(fullFileName, fileName);
                dataRow["BackupName"] = fileName;
                return "备份成功";
            });
        }
    }
}
