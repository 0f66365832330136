/*
 * Adds paths to the table as new rows, one path per work step, after dropping each path whose
 * lower-cased, trimmed form is already in the table or appeared earlier in the same batch. Each
 * row gets the trimmed path, its lower-cased key, the file name, any stored backup name and a
 * not-found status for missing files.
 */
using DSOFileLord.Funcs;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace DSOFileLord.Works
{
    /// <summary>
    /// 添加文件：按与列表相同的规则加入尚未列出的文件，跳过重复的路径（包括同一批中的重复）。
    /// </summary>
    public class FrmAddFiles : FrmWork
    {
        private readonly string[] _pathArr;

        public FrmAddFiles(DataTable dataTable, string[] pathArr) : base(dataTable, "添加文件")
        {
            _pathArr = pathArr;
        }

        protected override object[] GetItems()
        {
            // The same lower-cased, trimmed key as the table's primary key.
            var keys = new HashSet<string>(_dataTable.Rows.Cast<DataRow>().Select(dataRow => (string)dataRow["fullfilename"]));
            // HashSet.Add returns false for a key already present, so one call both checks and
            // records: for " A.txt" then "a.txt" only the first is kept.
            return _pathArr.Where(path => keys.Add(path.ToLower().Trim())).ToArray<object>();
        }

        protected override void DoWork(object item)
        {
            var path = (string)item;
            var dataRow = _dataTable.NewRow();
            dataRow["FullFileName"] = path.Trim();
            dataRow["fullfilename"] = path.ToLower().Trim();
            dataRow["FileName"] = Path.GetFileName(path);
            // A missing or unreadable file simply gets an empty backup name here.
            dataRow["BackupName"] = NameMgr.GetBackupName(path);
            dataRow["Path"] = path;
            dataRow["Status"] = File.Exists(path) ? "" : "找不到文件";
            _dataTable.Rows.Add(dataRow);
        }
    }
}
