using DSOFileLord.Works;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DSOFileLord.Tests
{
    /// <summary>
    /// Answers the modal windows that an action opens, in turn, so that no test waits on one; the work
    /// dialogs close themselves and are let be. It reaches into Mono's own dialog windows.
    /// </summary>
    static class Dialogs
    {
        /// <summary>Runs the action and returns the text of each window answered (a message box's message).</summary>
        public static List<string> Run(Action action, params Action<Form>[] answers)
        {
            var queue = new Queue<Action<Form>>(answers);
            var texts = new List<string>();
            var answered = new HashSet<Form>();
            var timer = new Timer { Interval = 20 };
            timer.Tick += (sender, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Modal || !form.Visible || form is FrmWork || !answered.Add(form)) continue;
                    texts.Add(get(form, "msgbox_text") as string ?? form.Text);
                    (queue.Count > 0 ? queue.Dequeue() : Close(DialogResult.Cancel))(form);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            Assert.True(answers.Length == texts.Count, string.Join(" | ", texts));
            return texts;
        }

        public static Action<Form> Close(DialogResult result) => form => form.DialogResult = result;

        /// <summary>Types a path into a file dialog and presses its Open or Save button.</summary>
        public static Action<Form> File(string path) => form =>
        {
            var dialog = get(form, "owner");
            ((ComboBox)get(dialog, "fileNameComboBox")).Text = path;
            ((Button)get(dialog, "openSaveButton")).PerformClick();
        };

        /// <summary>Chooses a folder in a folder dialog.</summary>
        public static Action<Form> Folder(string path) => form =>
        {
            var dialog = get(form, "owner");
            dialog.GetType().GetField("selectedPath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dialog, path);
            form.DialogResult = DialogResult.OK;
        };

        private static object get(object target, string field)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var info = type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (info != null) return info.GetValue(target);
            }
            return null;
        }
    }

    /// <summary>A temporary folder of real files, deleted afterwards.</summary>
    sealed class TempDir : IDisposable
    {
        public readonly string Root = Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dsofilelord-" + Guid.NewGuid().ToString("N"))).FullName;
        private string _oldPath;

        public string Path(string name) => System.IO.Path.Combine(Root, name);

        public string File(string name, string text = "x")
        {
            var path = Path(name);
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
            System.IO.File.WriteAllText(path, text);
            return path;
        }

        /// <summary>Writes a shell script into the folder bin/ and puts that folder first on PATH.</summary>
        public void Program(string name, string script)
        {
            var path = File("bin/" + name, "#!/bin/sh\n" + script + "\n");
            System.Diagnostics.Process.Start("chmod", $"+x \"{path}\"").WaitForExit();
            _oldPath = _oldPath ?? Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", Path("bin") + ":" + _oldPath);
        }

        /// <summary>Waits a while for a file that another process writes.</summary>
        public string Wait(string name)
        {
            var stopwatch = Stopwatch.StartNew();
            while (!System.IO.File.Exists(Path(name)) && stopwatch.ElapsedMilliseconds < 10000) Application.DoEvents();
            System.Threading.Thread.Sleep(100);
            return System.IO.File.ReadAllText(Path(name)).Trim();
        }

        public void Dispose()
        {
            if (_oldPath != null) Environment.SetEnvironmentVariable("PATH", _oldPath);
            Directory.Delete(Root, true);
        }
    }

    /// <summary>Starts FrmMain as the program does and reaches its parts by their names.</summary>
    static class Main
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>Shows FrmMain with the given files listed; the warning that the test host folder
        /// lacks dsofile.dll is answered.</summary>
        public static FrmMain Start(this TempDir dir, params string[] paths)
        {
            var frm = paths.Length == 0 ? new FrmMain() : new FrmMain(dir.File("start.jl", string.Join("\r\n", paths)));
            Dialogs.Run(frm.Show, Dialogs.Close(DialogResult.OK));
            return frm;
        }

        public static T Get<T>(this FrmMain frm, string field) => (T)typeof(FrmMain).GetField(field, Private).GetValue(frm);

        public static void Press(this FrmMain frm, string item) => frm.Get<ToolStripItem>(item).PerformClick();

        public static void Call(this FrmMain frm, string method, params object[] args) => typeof(FrmMain).GetMethod(method, Private).Invoke(frm, args);

        public static DataRow[] Rows(this FrmMain frm) => frm.Get<DataTable>("_dataTable").Rows.Cast<DataRow>().ToArray();

        public static string[] Column(this FrmMain frm, string column) => frm.Rows().Select(row => (string)row[column]).ToArray();
    }
}
