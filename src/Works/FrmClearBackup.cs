/*
 * Removes the stored backup name from every listed file and blanks its BackupName column;
 * workOnFile turns missing files and errors into status text.
 */
using DSOFileLord.Funcs;
using System.Data;

namespace DSOFileLord.Works
{
    /// <summary>
    /// 清空备份：删除每个文件保存的备份名。
    /// </summary>
    public class FrmClearBackup : FrmWork
    {
        public FrmClearBackup(DataTable dataTable) : base(dataTable, "清空备份")
        {
        }

        protected override void DoWork(object item)
        {
            var dataRow = (DataRow)item;
            workOnFile(dataRow, fullFileName =>
            {
                NameMgr.ClearBackupName(fullFileName);
                dataRow["BackupName"] = "";
                return "已清空备份";
            });
        }
    }
}
