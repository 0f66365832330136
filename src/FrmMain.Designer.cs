namespace DSOFileLord
{
    partial class FrmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mFile = new System.Windows.Forms.ToolStripMenuItem();
            this.添加文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.选择目录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.目录嵌套ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mFile_Export = new System.Windows.Forms.ToolStripMenuItem();
            this.mFile_Import = new System.Windows.Forms.ToolStripMenuItem();
            this.mFile_ClearList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mFile_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit_Backup = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit_Restore = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit_ClearBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mTool = new System.Windows.Forms.ToolStripMenuItem();
            this.mTool_Names = new System.Windows.Forms.ToolStripMenuItem();
            this.mTool_Folders = new System.Windows.Forms.ToolStripMenuItem();
            this.mHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mHelp_Home = new System.Windows.Forms.ToolStripMenuItem();
            this.mHelp_Contact = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnOpenFiles = new System.Windows.Forms.ToolStripButton();
            this.btnOpenDirectory = new System.Windows.Forms.ToolStripButton();
            this.btnOpenDirectoryNesting = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnBackup = new System.Windows.Forms.ToolStripButton();
            this.btnRestore = new System.Windows.Forms.ToolStripButton();
            this.btnClearBackup = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.btnImport = new System.Windows.Forms.ToolStripButton();
            this.btnClearList = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.labelMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelMain = new System.Windows.Forms.Panel();
            this.lvFiles = new System.Windows.Forms.ListView();
            this.cMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMenu_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.cMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mFile,
            this.mEdit,
            this.mTool,
            this.mHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(902, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mFile
            // 
            this.mFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加文件ToolStripMenuItem,
            this.选择目录ToolStripMenuItem,
            this.目录嵌套ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.mFile_Export,
            this.mFile_Import,
            this.mFile_ClearList,
            this.toolStripSeparator2,
            this.mFile_Exit});
            this.mFile.Name = "mFile";
            this.mFile.Size = new System.Drawing.Size(58, 21);
            this.mFile.Text = "文件(&F)";
            // 
            // 添加文件ToolStripMenuItem
            // 
            this.添加文件ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("添加文件ToolStripMenuItem.Image")));
            this.添加文件ToolStripMenuItem.Name = "添加文件ToolStripMenuItem";
            this.添加文件ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.添加文件ToolStripMenuItem.Text = "添加文件";
            this.添加文件ToolStripMenuItem.Click += new System.EventHandler(this.btnOpenFiles_Click);
            // 
            // 选择目录ToolStripMenuItem
            // 
            this.选择目录ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("选择目录ToolStripMenuItem.Image")));
            this.选择目录ToolStripMenuItem.Name = "选择目录ToolStripMenuItem";
            this.选择目录ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.选择目录ToolStripMenuItem.Text = "选择目录";
            this.选择目录ToolStripMenuItem.Click += new System.EventHandler(this.btnOpenDirectory_Click);
            // 
            // 目录嵌套ToolStripMenuItem
            // 
            this.目录嵌套ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("目录嵌套ToolStripMenuItem.Image")));
            this.目录嵌套ToolStripMenuItem.Name = "目录嵌套ToolStripMenuItem";
            this.目录嵌套ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.目录嵌套ToolStripMenuItem.Text = "目录嵌套";
            this.目录嵌套ToolStripMenuItem.Click += new System.EventHandler(this.btnOpenDirectoryNesting_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(177, 6);
            // 
            // mFile_Export
            // 
            this.mFile_Export.Image = ((System.Drawing.Image)(resources.GetObject("mFile_Export.Image")));
            this.mFile_Export.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mFile_Export.Name = "mFile_Export";
            this.mFile_Export.Size = new System.Drawing.Size(180, 22);
            this.mFile_Export.Text = "导出列表";
            this.mFile_Export.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // mFile_Import
            // 
            this.mFile_Import.Image = ((System.Drawing.Image)(resources.GetObject("mFile_Import.Image")));
            this.mFile_Import.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mFile_Import.Name = "mFile_Import";
            this.mFile_Import.Size = new System.Drawing.Size(180, 22);
            this.mFile_Import.Text = "导入列表";
            this.mFile_Import.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // mFile_ClearList
            // 
            this.mFile_ClearList.Image = ((System.Drawing.Image)(resources.GetObject("mFile_ClearList.Image")));
            this.mFile_ClearList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mFile_ClearList.Name = "mFile_ClearList";
            this.mFile_ClearList.Size = new System.Drawing.Size(180, 22);
            this.mFile_ClearList.Text = "清空列表";
            this.mFile_ClearList.Click += new System.EventHandler(this.btnClearList_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
            // 
            // mFile_Exit
            // 
            this.mFile_Exit.Image = ((System.Drawing.Image)(resources.GetObject("mFile_Exit.Image")));
            this.mFile_Exit.Name = "mFile_Exit";
            this.mFile_Exit.Size = new System.Drawing.Size(180, 22);
            this.mFile_Exit.Text = "退出(&X)";
            this.mFile_Exit.Click += new System.EventHandler(this.mFile_Exit_Click);
            // 
            // mEdit
            // 
            this.mEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mEdit_Backup,
            this.mEdit_Restore,
            this.mEdit_ClearBackup,
            this.toolStripMenuItem1});
            this.mEdit.Name = "mEdit";
            this.mEdit.Size = new System.Drawing.Size(59, 21);
            this.mEdit.Text = "编辑(&E)";
            // 
            // mEdit_Backup
            // 
            this.mEdit_Backup.Image = ((System.Drawing.Image)(resources.GetObject("mEdit_Backup.Image")));
            this.mEdit_Backup.Name = "mEdit_Backup";
            this.mEdit_Backup.Size = new System.Drawing.Size(180, 22);
            this.mEdit_Backup.Text = "备份名称";
            this.mEdit_Backup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // mEdit_Restore
            // 
            this.mEdit_Restore.Image = ((System.Drawing.Image)(resources.GetObject("mEdit_Restore.Image")));
            this.mEdit_Restore.Name = "mEdit_Restore";
            this.mEdit_Restore.Size = new System.Drawing.Size(180, 22);
            this.mEdit_Restore.Text = "还原名称";
            this.mEdit_Restore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // mEdit_ClearBackup
            // 
            this.mEdit_ClearBackup.Image = ((System.Drawing.Image)(resources.GetObject("mEdit_ClearBackup.Image")));
            this.mEdit_ClearBackup.Name = "mEdit_ClearBackup";
            this.mEdit_ClearBackup.Size = new System.Drawing.Size(180, 22);
            this.mEdit_ClearBackup.Text = "清空备份";
            this.mEdit_ClearBackup.Click += new System.EventHandler(this.btnClearBackup_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(177, 6);
            // 
            // mTool
            // 
            this.mTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mTool_Names,
            this.mTool_Folders});
            this.mTool.Name = "mTool";
            this.mTool.Size = new System.Drawing.Size(59, 21);
            this.mTool.Text = "工具(&T)";
            // 
            // mTool_Names
            // 
            this.mTool_Names.Image = ((System.Drawing.Image)(resources.GetObject("mTool_Names.Image")));
            this.mTool_Names.Name = "mTool_Names";
            this.mTool_Names.Size = new System.Drawing.Size(180, 22);
            this.mTool_Names.Text = "文件名精灵";
            this.mTool_Names.Click += new System.EventHandler(this.mTool_Names_Click);
            // 
            // mTool_Folders
            // 
            this.mTool_Folders.Image = ((System.Drawing.Image)(resources.GetObject("mTool_Folders.Image")));
            this.mTool_Folders.Name = "mTool_Folders";
            this.mTool_Folders.Size = new System.Drawing.Size(180, 22);
            this.mTool_Folders.Text = "文件夹精灵";
            this.mTool_Folders.Click += new System.EventHandler(this.mTool_Folders_Click);
            // 
            // mHelp
            // 
            this.mHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mHelp_Home,
            this.mHelp_Contact});
            this.mHelp.Name = "mHelp";
            this.mHelp.Size = new System.Drawing.Size(61, 21);
            this.mHelp.Text = "帮助(&H)";
            // 
            // mHelp_Home
            // 
            this.mHelp_Home.Image = ((System.Drawing.Image)(resources.GetObject("mHelp_Home.Image")));
            this.mHelp_Home.Name = "mHelp_Home";
            this.mHelp_Home.Size = new System.Drawing.Size(180, 22);
            this.mHelp_Home.Text = "访问官网(&A)";
            this.mHelp_Home.Click += new System.EventHandler(this.mHelp_Home_Click);
            // 
            // mHelp_Contact
            // 
            this.mHelp_Contact.Image = ((System.Drawing.Image)(resources.GetObject("mHelp_Contact.Image")));
            this.mHelp_Contact.Name = "mHelp_Contact";
            this.mHelp_Contact.Size = new System.Drawing.Size(180, 22);
            this.mHelp_Contact.Text = "联系我们";
            this.mHelp_Contact.Click += new System.EventHandler(this.mHelp_Contact_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOpenFiles,
            this.btnOpenDirectory,
            this.btnOpenDirectoryNesting,
            this.toolStripSeparator7,
            this.btnBackup,
            this.btnRestore,
            this.btnClearBackup,
            this.toolStripSeparator8,
            this.btnExport,
            this.btnImport,
            this.btnClearList,
            this.toolStripSeparator6});
            this.toolStrip1.Location = new System.Drawing.Point(0, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(902, 40);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnOpenFiles
            // 
            this.btnOpenFiles.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenFiles.Image")));
            this.btnOpenFiles.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOpenFiles.Name = "btnOpenFiles";
            this.btnOpenFiles.Size = new System.Drawing.Size(60, 37);
            this.btnOpenFiles.Text = "添加文件";
            this.btnOpenFiles.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOpenFiles.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOpenFiles.Click += new System.EventHandler(this.btnOpenFiles_Click);
            // 
            // btnOpenDirectory
            // 
            this.btnOpenDirectory.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenDirectory.Image")));
            this.btnOpenDirectory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOpenDirectory.Name = "btnOpenDirectory";
            this.btnOpenDirectory.Size = new System.Drawing.Size(60, 37);
            this.btnOpenDirectory.Text = "选择目录";
            this.btnOpenDirectory.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOpenDirectory.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOpenDirectory.Click += new System.EventHandler(this.btnOpenDirectory_Click);
            // 
            // btnOpenDirectoryNesting
            // 
            this.btnOpenDirectoryNesting.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenDirectoryNesting.Image")));
            this.btnOpenDirectoryNesting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOpenDirectoryNesting.Name = "btnOpenDirectoryNesting";
            this.btnOpenDirectoryNesting.Size = new System.Drawing.Size(60, 37);
            this.btnOpenDirectoryNesting.Text = "目录嵌套";
            this.btnOpenDirectoryNesting.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOpenDirectoryNesting.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOpenDirectoryNesting.Click += new System.EventHandler(this.btnOpenDirectoryNesting_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 40);
            // 
            // btnBackup
            // 
            this.btnBackup.Image = ((System.Drawing.Image)(resources.GetObject("btnBackup.Image")));
            this.btnBackup.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnBackup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(60, 37);
            this.btnBackup.Text = "备份名称";
            this.btnBackup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // btnRestore
            // 
            this.btnRestore.Image = ((System.Drawing.Image)(resources.GetObject("btnRestore.Image")));
            this.btnRestore.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRestore.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(60, 37);
            this.btnRestore.Text = "还原名称";
            this.btnRestore.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btnClearBackup
            // 
            this.btnClearBackup.Image = ((System.Drawing.Image)(resources.GetObject("btnClearBackup.Image")));
            this.btnClearBackup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClearBackup.Name = "btnClearBackup";
            this.btnClearBackup.Size = new System.Drawing.Size(60, 37);
            this.btnClearBackup.Text = "清空备份";
            this.btnClearBackup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClearBackup.Click += new System.EventHandler(this.btnClearBackup_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 40);
            // 
            // btnExport
            // 
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(60, 37);
            this.btnExport.Text = "导出列表";
            this.btnExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.Image")));
            this.btnImport.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(60, 37);
            this.btnImport.Text = "导入列表";
            this.btnImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnClearList
            // 
            this.btnClearList.Image = ((System.Drawing.Image)(resources.GetObject("btnClearList.Image")));
            this.btnClearList.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClearList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClearList.Name = "btnClearList";
            this.btnClearList.Size = new System.Drawing.Size(60, 37);
            this.btnClearList.Text = "清空列表";
            this.btnClearList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClearList.Click += new System.EventHandler(this.btnClearList_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 40);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelMsg,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 516);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(902, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // labelMsg
            // 
            this.labelMsg.Name = "labelMsg";
            this.labelMsg.Size = new System.Drawing.Size(62, 17);
            this.labelMsg.Text = "labelMsg";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(825, 17);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.Text = "软件定制开发请联系客服，微信：support_contact  QQ：10000001";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.lvFiles);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 65);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.panelMain.Size = new System.Drawing.Size(902, 451);
            this.panelMain.TabIndex = 3;
            // 
            // lvFiles
            // 
            this.lvFiles.ContextMenuStrip = this.cMenu;
            this.lvFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvFiles.HideSelection = false;
            this.lvFiles.Location = new System.Drawing.Point(5, 0);
            this.lvFiles.Name = "lvFiles";
            this.lvFiles.Size = new System.Drawing.Size(892, 446);
            this.lvFiles.TabIndex = 0;
            this.lvFiles.UseCompatibleStateImageBehavior = false;
            // 
            // cMenu
            // 
            this.cMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMenu_Open,
            this.cMenu_Delete});
            this.cMenu.Name = "cMenu";
            this.cMenu.Size = new System.Drawing.Size(173, 48);
            // 
            // cMenu_Open
            // 
            this.cMenu_Open.Image = ((System.Drawing.Image)(resources.GetObject("cMenu_Open.Image")));
            this.cMenu_Open.Name = "cMenu_Open";
            this.cMenu_Open.Size = new System.Drawing.Size(172, 22);
            this.cMenu_Open.Text = "打开文件所在位置";
            this.cMenu_Open.Click += new System.EventHandler(this.cMenu_Open_Click);
            // 
            // cMenu_Delete
            // 
            this.cMenu_Delete.Image = ((System.Drawing.Image)(resources.GetObject("cMenu_Delete.Image")));
            this.cMenu_Delete.Name = "cMenu_Delete";
            this.cMenu_Delete.Size = new System.Drawing.Size(172, 22);
            this.cMenu_Delete.Text = "从列表中移除";
            this.cMenu_Delete.Click += new System.EventHandler(this.cMenu_Delete_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(902, 538);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "文件名还原精灵 V3.0";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panelMain.ResumeLayout(false);
            this.cMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mFile;
        private System.Windows.Forms.ToolStripMenuItem mFile_ClearList;
        private System.Windows.Forms.ToolStripMenuItem mFile_Import;
        private System.Windows.Forms.ToolStripMenuItem mFile_Export;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mFile_Exit;
        private System.Windows.Forms.ToolStripMenuItem mEdit;
        private System.Windows.Forms.ToolStripMenuItem mTool;
        private System.Windows.Forms.ToolStripMenuItem mHelp;
        private System.Windows.Forms.ToolStripMenuItem mHelp_Home;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.ListView lvFiles;
        private System.Windows.Forms.ToolStripStatusLabel labelMsg;
        private System.Windows.Forms.ToolStripButton btnOpenFiles;
        private System.Windows.Forms.ToolStripButton btnOpenDirectory;
        private System.Windows.Forms.ToolStripButton btnOpenDirectoryNesting;
        private System.Windows.Forms.ToolStripButton btnClearList;
        private System.Windows.Forms.ToolStripButton btnBackup;
        private System.Windows.Forms.ToolStripButton btnClearBackup;
        private System.Windows.Forms.ToolStripButton btnRestore;
        private System.Windows.Forms.ToolStripButton btnExport;
        private System.Windows.Forms.ToolStripButton btnImport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ContextMenuStrip cMenu;
        private System.Windows.Forms.ToolStripMenuItem cMenu_Open;
        private System.Windows.Forms.ToolStripMenuItem cMenu_Delete;
        private System.Windows.Forms.ToolStripMenuItem 添加文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 目录嵌套ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 选择目录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mEdit_Backup;
        private System.Windows.Forms.ToolStripMenuItem mEdit_Restore;
        private System.Windows.Forms.ToolStripMenuItem mEdit_ClearBackup;
        private System.Windows.Forms.ToolStripMenuItem mTool_Names;
        private System.Windows.Forms.ToolStripMenuItem mTool_Folders;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripMenuItem mHelp_Contact;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
    }
}
