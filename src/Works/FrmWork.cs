/*
 * Base dialog for batch jobs on the table: when shown it fetches its items from GetItems, and a
 * timer then calls DoWork on them in short slices on the UI thread, updating the progress bar and
 * the "done / total" label. Reaching the end sets DialogResult to OK, which closes the modal
 * dialog; closing it earlier stops the timer, and rows already processed stay changed. Subclasses
 * override DoWork, may override GetItems to filter or replace the rows, and wrap per-file work in
 * workOnFile.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DSOFileLord.Works
{
    /// <summary>
    /// 处理窗口：在界面线程上逐个文件处理并修改表格，显示进度；完成后以 OK 关闭，中途关闭则停止并返回 Cancel，已做的保留。
    /// </summary>
    public partial class FrmWork : Form
    {
        protected readonly DataTable _dataTable;
        private object[] _items;
        private int _index;

        /// <summary>
        /// Leaves _dataTable null, so the default GetItems would throw if a dialog built this way
        /// were shown.
        /// </summary>
        public FrmWork()
        {
            this.InitializeComponent();
        }

        protected FrmWork(DataTable dataTable, string title) : this()
        {
            _dataTable = dataTable;
            this.Text = title;
        }

        /// <summary>
        /// 要处理的对象，默认为表格的全部行。
        /// </summary>
        protected virtual object[] GetItems()
        {
            return _dataTable.Rows.Cast<DataRow>().ToArray<object>();
        }

        /// <summary>
        /// 处理一个对象。
        /// </summary>
        protected virtual void DoWork(object item)
        {
        }

        /// <summary>
        /// 处理一行对应的文件：work 返回状态；找不到文件或出错时把原因写入状态。
        /// </summary>
        protected static void workOnFile(DataRow dataRow, Func<string, string> work)
        {
            var fullFileName = (string)dataRow["FullFileName"];
            try
            {
                // The existence check runs before work, and whatever text work returns becomes the
                // row's status.
                dataRow["Status"] = File.Exists(fullFileName) ? work(fullFileName) : "找不到文件";
            }
            catch (Exception ex)
            {
                // Any exception, such as a locked file, becomes 失败 (failed) plus its message, so
                // one bad file does not stop the batch.
                dataRow["Status"] = $"失败：{ex.Message}";
            }
        }

        private void FrmWork_Shown(object sender, EventArgs e)
        {
            _items = this.GetItems();
            this.progressBar.Maximum = _items.Length;
            this.timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Works in short slices so that the window stays responsive and can be closed.
            var stopwatch = Stopwatch.StartNew();
            // A tick stops taking new items after about 50 ms, but a single slow item can run
            // longer; an empty list finishes on the first tick with OK.
            while (_index < _items.Length && stopwatch.ElapsedMilliseconds < 50)
            {
                this.DoWork(_items[_index++]);
            }

            this.progressBar.Value = _index;
            this.labelMsg.Text = $"{_index} / {_items.Length}";

            if (_index == _items.Length)
            {
                this.timer.Stop();
                this.DialogResult = DialogResult.OK;
            }
        }

        private void FrmWork_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.timer.Stop();
        }
    }
}
