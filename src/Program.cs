/*
 * Starts the main window; when an argument is given, the first one is passed on as a list file to
 * load and any further ones are ignored.
 */
using System;
using System.Windows.Forms;

namespace DSOFileLord
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。参数为列表文件时，启动后加载其中的文件。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(args.Length > 0 ? new FrmMain(args[0]) : new FrmMain());
        }
    }
}
