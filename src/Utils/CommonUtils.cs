/*
 * Tells whether a path names an existing folder; a file or a missing path gives false.
 */
using System.IO;

namespace DSOFileLord.Utils
{
    public static class CommonUtils
    {
        /// <summary>
        /// 是否为存在的文件夹
        /// </summary>
        public static bool IsDirectory(string path)
        {
            return Directory.Exists(path);
        }
    }
}
