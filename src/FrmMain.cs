/*
 * Keeps a list of files in one DataTable and shows it through a virtual-mode ListView that pulls
 * rows by index as it paints. Rows come from a list file named at start-up, drag-and-drop, an
 * imported .jl list, or the three add buttons, which hand the same table to FrmAddFiles.
 * FrmBackup, FrmRestore and FrmClearBackup also get that table by reference; after any of these
 * dialogs, or after a sort or removal, the window resets VirtualListSize and invalidates the list
 * so it matches the table. Load must create the image lists before IconImageProvider, and must
 * turn on virtual mode last.
 */
using DSOFileLord.Funcs;
using DSOFileLord.Utils;
using DSOFileLord.Works;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DSOFileLord
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// The single store behind the list. Row order is display order, because
        /// RetrieveVirtualItem reads Rows[index]. A column sort replaces this field with a new
        /// table, so references to the old table or its rows do not survive a sort.
        /// </summary>
        private DataTable _dataTable;
        /// <summary>
        /// Created only in FrmMain_Load. buildListViewItem depends on it, so no items may be built
        /// before Load.
        /// </summary>
        private IconImageProvider _iconImageProvider;

        public FrmMain()
        {
            this.InitializeComponent();

            //初始化
            this.initDataTable();

            this.labelMsg.Text = "";
        }
        /// <summary>
        /// Same as the default constructor, then preloads a list file. The file holds UTF-8 lines
        /// with one path each, the format btnExport_Click writes. Lines are trimmed and blank lines
        /// are skipped. If the file does not exist, the window starts empty without any message.
        /// </summary>
        public FrmMain(string fn)
        {
            this.InitializeComponent();

            //初始化
            this.initDataTable();

            this.labelMsg.Text = "";

            // Path.Combine returns fn unchanged when fn is rooted, so both "temp.jl" (resolved
            // under the start-up folder) and "C:\\lists\\a.jl" work.
            var fp = Path.Combine(Application.StartupPath, fn);
            if (File.Exists(fp))
            {
                var allLines = File.ReadAllLines(fp, Encoding.UTF8);
                var list = new List<string>();
                foreach (var s in allLines)
                {
                    var s2 = s.Trim();
                    if (s2 != "")
                    {
                        list.Add(s2);
                    }
                }
                this.addToListView(list.ToArray());
            }
        }

        /// <summary>
        /// Two columns differ only in case, so lookups must use the exact name. "FullFileName"
        /// keeps the trimmed path in its original case for icons, export and the tool hand-off.
        /// "fullfilename" holds the lower-cased, trimmed path and is the key. "Path" keeps the path
        /// exactly as given.
        /// </summary>
        private void initDataTable()
        {
            _dataTable = new DataTable();
            _dataTable.Columns.Add("FullFileName", typeof(string));
            _dataTable.Columns.Add("fullfilename", typeof(string));
            _dataTable.Columns.Add("FileName", typeof(string));
            _dataTable.Columns.Add("BackupName", typeof(string));
            _dataTable.Columns.Add("Path", typeof(string));
            _dataTable.Columns.Add("Status", typeof(string));

            // Keying on the lower-cased path makes Rows.Add throw on a case-only duplicate;
            // addToListView checks its own list first so it never reaches that throw.
            _dataTable.PrimaryKey = new DataColumn[] { _dataTable.Columns["fullfilename"] };
        }


        /// <summary>
        /// A missing dll or a failed Lord.Register only shows an error; the list is still set up
        /// and the window stays usable.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            //控件是否存在
            if (!File.Exists(Path.Combine(Application.StartupPath, "dsofile.dll")))
            {
                MessageBox.Show("找不到文件:\"dsofile.dll\"", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                //注册控件
                if (!Lord.Register())
                {
                    MessageBox.Show("控件注册失败，请联系客服处理！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }


            //ListView初始化
            initListView();

            // Created after initListView because it needs the image lists made there. Virtual mode
            // is switched on only after it, because Mono builds the items at that moment (a list
            // given at start is already in the table), so buildListViewItem can rely on it.
            this._iconImageProvider = new IconImageProvider(
                    this.lvFiles.SmallImageList, this.lvFiles.LargeImageList
                );
            lvFiles.VirtualMode = true;
        }

        /// <summary>
        /// The image lists are created here because IconImageProvider is handed them in
        /// FrmMain_Load. Each column header's Name is a DataTable column name, which
        /// LvFiles_ColumnClick uses as its sort field.
        /// </summary>
        private void initListView()
        {
            lvFiles.SmallImageList = new ImageList();
            lvFiles.SmallImageList.ImageSize = new Size(16, 16);
            lvFiles.SmallImageList.ColorDepth = ColorDepth.Depth32Bit;

            lvFiles.LargeImageList = new ImageList();

            lvFiles.FullRowSelect = true;
            lvFiles.HideSelection = false;
            lvFiles.View = View.Details;


            lvFiles.Columns.Clear();
            lvFiles.Columns.Add(new ColumnHeader() { Name = "FileName", Text = "文件名称", Width = 300 });
            lvFiles.Columns.Add(new ColumnHeader() { Name = "BackupName", Text = "备份名称", Width = 300 });
            // This column sorts on the full "Path" value, although each cell shows only the
            // directory part.
            lvFiles.Columns.Add(new ColumnHeader() { Name = "Path", Text = "文件位置", Width = 300 });
            lvFiles.Columns.Add(new ColumnHeader() { Name = "Status", Text = "状态", Width = 300 });

            lvFiles.ColumnClick += LvFiles_ColumnClick;
            lvFiles.RetrieveVirtualItem += LvFiles_RetrieveVirtualItem;

            lvFiles.AllowDrop = true;
            lvFiles.DragEnter += LvFiles_DragEnter;
            lvFiles.DragDrop += LvFiles_DragDrop;
        }

        /// <summary>
        /// Sorts by copying the rows in order into a fresh table and swapping it in. The sort
        /// direction is kept per column in the header's Tag. The first click on a column sorts
        /// DESC, then each later click flips between ASC and DESC. In virtual mode Items.Count
        /// follows VirtualListSize, so an empty list returns at once.
        /// </summary>
        private void LvFiles_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (this.lvFiles.Items.Count == 0) return;

            var columnHeader = this.lvFiles.Columns[e.Column];

            var sort = columnHeader.Tag == null ? "" : (string)columnHeader.Tag;
            if (sort == "" || sort == "ASC")
            {
                sort = "DESC";
            }
            else
            {
                sort = "ASC";
            }
            columnHeader.Tag = sort;

            var fieldName = columnHeader.Name;

            //获取一张新表
            var dt = _dataTable.Clone();
            // An empty filter selects every row, and the second argument is a DataView sort string
            // such as "FileName DESC". Clone() carries the columns and primary key but no rows.
            foreach (DataRow dataRow in _dataTable.Select("", $"{fieldName} {sort}"))
            {
                dt.ImportRow(dataRow);
            }

            // ImportRow keeps each row's state (Added for rows from addToListView); AcceptChanges
            // sets them all to Unchanged in the new table.
            dt.AcceptChanges();

            // Items already built still hold rows of the old table in Tag; Invalidate makes the
            // list fetch fresh items that point at the new rows.
            _dataTable = dt;

            this.lvFiles.VirtualListSize = _dataTable.Rows.Count;

            this.lvFiles.Invalidate();
        }

        /// <summary>
        /// Maps a display index straight to a table row. If the table is empty the handler still
        /// has to supply an item, so it returns a blank one.
        /// </summary>
        private void LvFiles_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            if (_dataTable == null || _dataTable.Rows.Count == 0)
            {
                e.Item = new ListViewItem();
                return;
            }
            e.Item = buildListViewItem(_dataTable.Rows[e.ItemIndex]);
        }

        /// <summary>
        /// Column order is file name, backup name, folder, status. The backup name is red when it
        /// differs from the current name, e.g. "b.txt" with backup "a.txt" is red, and "a.txt" with
        /// backup "a.txt" is black. Tag holds the DataRow so the context-menu handlers can map a
        /// selection back to the table.
        /// </summary>
        private ListViewItem buildListViewItem(DataRow dataRow)
        {
            var fileName = (string)dataRow["FileName"];

            //备份名
            var backupName = (string)dataRow["BackupName"];

            var listViewItem = new ListViewItem(fileName);
            // Without this, sub-items take the item's style and the red ForeColor below would not
            // show.
            listViewItem.UseItemStyleForSubItems = false;

            listViewItem.ImageIndex = this._iconImageProvider.GetIconImageIndex((string)dataRow["FullFileName"]);

            //备份名
            var listViewSubItem = new ListViewItem.ListViewSubItem();
            listViewSubItem.Text = backupName;
            listViewSubItem.ForeColor = Color.Black;

            //是否修改过
            if (fileName != backupName)
            {
                listViewSubItem.ForeColor = Color.Red;
            }

            listViewItem.SubItems.Add(listViewSubItem);
            // E.g. Path "C:\\docs\\a.txt" shows as "C:\\docs".
            listViewItem.SubItems.Add(Path.GetDirectoryName((string)dataRow["Path"]));
            listViewItem.SubItems.Add((string)dataRow["Status"]);
            listViewItem.Tag = dataRow;
            return listViewItem;
        }

        /// <summary>
        /// Only file drops are accepted; any other data gets the None effect, so a drop is refused.
        /// </summary>
        private void LvFiles_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Adds dropped items directly through addToListView, without FrmAddFiles. Folders are
        /// searched recursively. If an exception occurs, for example a folder that cannot be read,
        /// the remaining dropped items are skipped, but rows added before it stay in the table.
        /// </summary>
        private void LvFiles_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                var fileOrDirectoryArr = (string[])e.Data.GetData(DataFormats.FileDrop, false);

                foreach (var fileOrDirectory in fileOrDirectoryArr) //允许文件夹嵌套
                {
                    // Uses CommonUtils.IsDirectory to tell folders from files.
                    if (CommonUtils.IsDirectory(fileOrDirectory))//文件夹
                    {
                        var fileArr = Directory.GetFiles(fileOrDirectory, "*.*", SearchOption.AllDirectories);
                        this.addToListView(fileArr);
                    }
                    else
                    {
                        this.addToListView(new string[] { fileOrDirectory });
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }


        //添加到列表
        private void addToListView(string[] pathArr)
        {
            //汇总相同的路径
            var list = new List<string>();

            // Gathers the lower-cased keys already in the table. List.Contains is a linear search,
            // so adding n paths to m rows costs about n×(m+n) comparisons.
            foreach (DataRow dataRow in _dataTable.Rows)
            {
                var fullFileName = (string)dataRow["fullfilename"];//统一小写

                list.Add(fullFileName);
            }

            // Compares paths lower-cased and trimmed. New keys also go into the list, so repeats
            // within pathArr are dropped as well: ["C:\\A.txt", "c:\\a.txt "] yields one row. Only
            // the two full-name columns are trimmed; FileName, BackupName, Path and Status use the
            // path as passed. A missing file is still added and gets the status "找不到文件".
            foreach (var path in pathArr)
            {
                if (!list.Contains(path.ToLower().Trim()))
                {
                    var dataRow = _dataTable.NewRow();
                    dataRow["FullFileName"] = path.Trim();
                    dataRow["fullfilename"] = path.ToLower().Trim();
                    dataRow["FileName"] = Path.GetFileName(path);
                    dataRow["BackupName"] = NameMgr.GetBackupName(path);
                    dataRow["Path"] = path;
                    dataRow["Status"] = File.Exists(path) ? "" : "找不到文件";

                    list.Add(path.ToLower().Trim());

                    this._dataTable.Rows.Add(dataRow);
                }
            }

            // Resyncs the list size and the count label on every call, even when nothing new was
            // added.
            this.lvFiles.VirtualListSize = _dataTable.Rows.Count;
            this.lvFiles.Invalidate();
            this.labelMsg.Text = $"{this._dataTable.Rows.Count} 个对象";
        }

        /// <summary>
        /// FrmAddFiles receives the shared table and the chosen names. On OK this window only
        /// resyncs size and label, so whatever rows that form placed in _dataTable are what the
        /// list shows.
        /// </summary>
        private void btnOpenFiles_Click(object sender, EventArgs e)
        {
            try
            {
                var openFileDialog = new OpenFileDialog();
                openFileDialog.Title = "选择文件（可以多选）";
                openFileDialog.Multiselect = true;
                var dgr1 = openFileDialog.ShowDialog();
                if (dgr1 != DialogResult.OK) return;

                this.Cursor = Cursors.WaitCursor;

                var frmAddFiles = new FrmAddFiles(this._dataTable, openFileDialog.FileNames);
                var dgr2 = frmAddFiles.ShowDialog();
                if (dgr2 == DialogResult.OK)
                {
                    this.lvFiles.VirtualListSize = this._dataTable.Rows.Count;
                    this.lvFiles.Invalidate();

                    this.labelMsg.Text = $"{this._dataTable.Rows.Count} 个对象";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Lists files of the chosen folder only: picking D:\\x gives D:\\x\\a.txt but not
        /// D:\\x\\sub\\b.txt.
        /// </summary>
        private void btnOpenDirectory_Click(object sender, EventArgs e)
        {
            var folderDialog = new FolderBrowserDialog();
            folderDialog.ShowNewFolderButton = false;
            folderDialog.Description = "请选择要打开的目录，获取当前目录下的文件，不支持文件夹嵌套。";
            var dgr1 = folderDialog.ShowDialog();
            if (dgr1 != DialogResult.OK) return;

            try
            {
                this.Cursor = Cursors.WaitCursor;
                var files = Directory.GetFiles(folderDialog.SelectedPath, "*.*", SearchOption.TopDirectoryOnly);

                var frmAddFiles = new FrmAddFiles(this._dataTable, files);
                var dgr2 = frmAddFiles.ShowDialog();
                if (dgr2 == DialogResult.OK)
                {
                    this.lvFiles.VirtualListSize = this._dataTable.Rows.Count;
                    this.lvFiles.Invalidate();

                    this.labelMsg.Text = $"{this._dataTable.Rows.Count} 个对象";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow as btnOpenDirectory_Click, but AllDirectories also returns files in every
        /// subfolder, e.g. D:\\x\\sub\\b.txt.
        /// </summary>
        private void btnOpenDirectoryNesting_Click(object sender, EventArgs e)
        {
            var folderDialog = new FolderBrowserDialog();
            folderDialog.ShowNewFolderButton = false;
            folderDialog.Description = "请选择要打开的目录，获取当前目录下全部的文件，支持文件夹嵌套。。";
            var dgr1 = folderDialog.ShowDialog();
            if (dgr1 != DialogResult.OK) return;

            try
            {
                this.Cursor = Cursors.WaitCursor;
                var files = Directory.GetFiles(folderDialog.SelectedPath, "*.*", SearchOption.AllDirectories);

                var frmAddFiles = new FrmAddFiles(this._dataTable, files);
                var dgr2 = frmAddFiles.ShowDialog();
                if (dgr2 == DialogResult.OK)
                {
                    this.lvFiles.VirtualListSize = this._dataTable.Rows.Count;
                    this.lvFiles.Invalidate();

                    this.labelMsg.Text = $"{this._dataTable.Rows.Count} 个对象";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        //是否存在文件
        private bool existFiles()
        {
            // In virtual mode this count is VirtualListSize, so it reflects the rows last synced
            // to the list.
            if (this.lvFiles.Items.Count == 0)
            {
                MessageBox.Show("文件列表为空，请先添加文件后再试。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// FrmBackup works on the shared table in place; on OK the list is repainted, but the count
        /// label is left as it was.
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            if (!this.existFiles()) return;

            var frmBackup = new FrmBackup(this._dataTable);
            var dgr = frmBackup.ShowDialog();
            if (dgr == DialogResult.OK)
            {
                this.lvFiles.VirtualListSize = this._dataTable.Rows.Count;
                this.lvFiles.Invalidate();
            }
        }

        /// <summary>
        /// Unlike backup, the count label is refreshed whatever the dialog returns.
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            if (!this.existFiles()) return;

            var frmRestore = new FrmRestore(this._dataTable);
            var dgr = frmRestore.ShowDialog();
            if (dgr == DialogResult.OK)
            {
                this.lvFiles.VirtualListSize = this._dataTable.Rows.Count;
                this.lvFiles.Invalidate();
            }
            this.labelMsg.Text = $"{this._dataTable.Rows.Count} 个对象";
        }

        private void btnClearBackup_Click(object sender, EventArgs e)
        {
            if (!this.existFiles()) return;

            var frmClearBackup = new FrmClearBackup(this._dataTable);
            var dgr = frmClearBackup.ShowDialog();
            if (dgr == DialogResult.OK)
            {
                this.lvFiles.VirtualListSize = this._dataTable.Rows.Count;
                this.lvFiles.Invalidate();
            }
        }

        /// <summary>
        /// Writes one FullFileName per line as UTF-8. Trim drops the final line break, so the file
        /// does not end in an empty line; this is the format btnImport_Click and the list-file
        /// constructor read back.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (!this.existFiles()) return;

            var saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "精灵文件(*.jl)|*.jl";
            var dgr = saveFileDialog.ShowDialog();
            if (dgr != DialogResult.OK) return;
            try
            {
                var sb = new StringBuilder();
                foreach (DataRow dataRow in this._dataTable.Rows)
                {
                    var fullFileName = (string)dataRow["FullFileName"];

                    sb.AppendLine(fullFileName);
                }
                File.WriteAllText(saveFileDialog.FileName, sb.ToString().Trim(), Encoding.UTF8);

                MessageBox.Show("导出成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Reads lines the same way as the list-file constructor, then merges them through
        /// addToListView, which skips paths already in the table whatever their case.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            var openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "精灵文件(*.jl)|*.jl";
            var dgr = openFileDialog.ShowDialog();
            if (dgr != DialogResult.OK) return;

            var allLines = File.ReadAllLines(openFileDialog.FileName, Encoding.UTF8);
            var list = new List<string>();
            foreach (var s in allLines)
            {
                if (s.Trim() != "")
                {
                    list.Add(s.Trim());
                }
            }

            this.addToListView(list.ToArray());
            this.lvFiles.Invalidate();
        }

        /// <summary>
        /// Acts on the first selected item only. Its Tag is the DataRow set in buildListViewItem,
        /// and explorer's "/select," argument opens the folder with that file highlighted.
        /// </summary>
        private void cMenu_Open_Click(object sender, EventArgs e)
        {
            if (this.lvFiles.SelectedIndices.Count == 0) return;
            var dataRow = (DataRow)this.lvFiles.Items[this.lvFiles.SelectedIndices[0]].Tag;

            var fileName = (string)dataRow["Path"];
            Process.Start("explorer.exe", "/select," + fileName);
        }

        /// <summary>
        /// Rows are gathered first and removed afterwards. Removing inside the first loop would
        /// shift the table, so later selected indices would map to the wrong rows.
        /// </summary>
        private void cMenu_Delete_Click(object sender, EventArgs e)
        {
            var dgr = MessageBox.Show("确定从列表中移除选中的文件？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dgr != DialogResult.Yes) return;

            var list = new List<DataRow>();

            foreach (int index in this.lvFiles.SelectedIndices)
            {
                var dataRow = (DataRow)this.lvFiles.Items[index].Tag;
                list.Add(dataRow);
            }

            foreach (var dataRow in list)
            {
                _dataTable.Rows.Remove(dataRow);
            }

            this.lvFiles.VirtualListSize = this._dataTable.Rows.Count;
            this.lvFiles.Invalidate();

            this.labelMsg.Text = $"{this._dataTable.Rows.Count} 个对象";
        }

        private void mFile_Exit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Empties the table without asking. The sort Tags on the column headers are kept, so the
        /// next sort on a column continues from its last direction.
        /// </summary>
        private void btnClearList_Click(object sender, EventArgs e)
        {
            _dataTable.Rows.Clear();

            this.lvFiles.VirtualListSize = 0;
            this.lvFiles.Invalidate();
            this.labelMsg.Text = "0 个对象";
        }

        private void mHelp_Home_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/");
        }

        private void mHelp_Contact_Click(object sender, EventArgs e)
        {
            var frmContact = new FrmContact();
            frmContact.ShowDialog();
        }

        /// <summary>
        /// Hands the current list to a program beside this one. The list is written in the export
        /// format to temp.jl in the start-up folder, replacing any earlier copy. The bare name
        /// "temp.jl" is passed as the argument, the same relative form the list-file constructor
        /// resolves against Application.StartupPath.
        /// </summary>
        private void mTool_Names_Click(object sender, EventArgs e)
        {
            var exeName = "文件名精灵3.exe";
            var exeFile = Path.Combine(Application.StartupPath, exeName);
            if (!File.Exists(exeFile))
            {
                MessageBox.Show($"没有找到程序：\"{exeName}\"！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;
                var sb = new StringBuilder();
                foreach (DataRow dataRow in this._dataTable.Rows)
                {
                    var fullFileName = (string)dataRow["FullFileName"];

                    sb.AppendLine(fullFileName);
                }
                File.WriteAllText(Path.Combine(Application.StartupPath, "temp.jl"), sb.ToString().Trim(), Encoding.UTF8);


                var process = new Process();
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.FileName = exeFile;
                process.StartInfo.Arguments = "temp.jl";
                process.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Starts the sibling program with no arguments, so the current list is not passed to it.
        /// </summary>
        private void mTool_Folders_Click(object sender, EventArgs e)
        {
            var exeName = "文件夹精灵3.exe";
            var exeFile = Path.Combine(Application.StartupPath, exeName);
            if (!File.Exists(exeFile))
            {
                MessageBox.Show($"没有找到程序：\"{exeName}\"！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                var process = new Process();
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.FileName = exeFile;
                process.StartInfo.Arguments = "";
                process.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
    }
}
