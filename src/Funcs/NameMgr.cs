/*
 * Keeps a file's backup name in a custom document property called BackupName, read and written
 * through OleDocumentProperties, so the name stays with the file when it is renamed. Each call
 * opens the file's properties, finds the property by a linear scan over the custom properties, and
 * closes them in a finally block, so the file is released even when a step throws. Reading
 * swallows every error and gives an empty string. Writing and clearing let their errors reach the
 * caller, which turns them into status text.
 */
using DSOFile;

namespace DSOFileLord.Funcs
{
    /// <summary>
    /// 名称备份：备份名保存在文件自身的一个自定义文档属性中，通过 DSOFile 控件读写，改名后仍然跟随文件。
    /// </summary>
    public static class NameMgr
    {
        private const string PropertyName = "BackupName";

        /// <summary>
        /// 读取备份名；没有备份、找不到文件或无法读取时返回 ""。
        /// </summary>
        public static string GetBackupName(string path)
        {
            try
            {
                var properties = new OleDocumentProperties();
                properties.Open(path, true, dsoFileOpenOptions.dsoOptionDefault);
                try
                {
                    var property = findProperty(properties);
                    // A value that is not a string, such as a number stored under the same name,
                    // also reads as empty.
                    return property == null ? "" : (property.get_Value() as string ?? "");
                }
                finally
                {
                    properties.Close(false);
                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// 写入备份名，替换已有的备份。
        /// </summary>
        public static void SetBackupName(string path, string backupName)
        {
            var properties = new OleDocumentProperties();
            properties.Open(path, false, dsoFileOpenOptions.dsoOptionDefault);
            try
            {
                object value = backupName;
                var property = findProperty(properties);
                // Add runs only when no property exists yet, so a second backup replaces the first
                // instead of failing on a duplicate name.
                if (property == null)
                {
                    properties.CustomProperties.Add(PropertyName, ref value);
                }
                else
                {
                    property.set_Value(ref value);
                }
                // Close(false) does not save, so without this call the change would be dropped.
                properties.Save();
            }
            finally
            {
                properties.Close(false);
            }
        }

        /// <summary>
        /// 清除备份名。
        /// </summary>
        public static void ClearBackupName(string path)
        {
            var properties = new OleDocumentProperties();
            properties.Open(path, false, dsoFileOpenOptions.dsoOptionDefault);
            try
            {
                var property = findProperty(properties);
                // With nothing to remove, Save is skipped and the file is not written at all.
                if (property != null)
                {
                    property.Remove();
                    properties.Save();
                }
            }
            finally
            {
                properties.Close(false);
            }
        }

        private static CustomProperty findProperty(OleDocumentProperties properties)
        {
            foreach (CustomProperty property in properties.CustomProperties)
            {
                if (property.Name == PropertyName) return property;
            }
            return null;
        }
    }
}
