/*
 * Registers dsofile.dll from the program's folder by running regsvr32 silently and windowless, and
 * reports success as a zero exit code; a process that cannot start gives false rather than an
 * exception.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace DSOFileLord.Funcs
{
    public static class Lord
    {
        /// <summary>
        /// 注册程序目录下的 dsofile.dll 控件（regsvr32 /s），返回是否成功。
        /// </summary>
        public static bool Register()
        {
            try
            {
                var process = new Process();
                process.StartInfo.FileName = "regsvr32";
                process.StartInfo.Arguments = $"/s \"{Path.Combine(Application.StartupPath, "dsofile.dll")}\"";
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;
                process.Start();
                // ExitCode can only be read once the process has ended, so the wait must come
                // first.
                process.WaitForExit();
                return process.ExitCode == 0;
            }
            catch
            {
                return false;
            }
        }
    }
}
