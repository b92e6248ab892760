using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Mail;


namespace de_rentarix_ixemdi
{
    public partial class Form_MainForm : System.Windows.Forms.Form
    {

        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem programToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem settingsToolStripMenuItem;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel toolStripStatusLabel_Status;
        private Label label2;
        private ListView listView_TaskList;
        private SplitContainer splitContainer1;
        private TextBox textBox_RunningLog;
        private Button button_StopQueue;
        private Button button_PauseQueue;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton_AddTask;
        private ToolStripButton toolStripButton_DeleteTask;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton_StopTasks;
        private ContextMenuStrip contextMenuStrip_TaskList;
        private ToolStripMenuItem modifySelectedTaskToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem removeSelectedTaskToolStripMenuItem;
        private ToolStripMenuItem settingsToolStripMenuItem1;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem onlineHelpToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem aboutThisProgramToolStripMenuItem;
        private ToolStripMenuItem productWebsiteToolStripMenuItem;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem loadToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButton_NewTaskList;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton toolStripButton_SaveTaskList;
        private ToolStripStatusLabel toolStripStatusLabel_CurrentFileName;
        private ToolStripButton toolStripButton_editSettings;
        private SaveFileDialog saveFileDialog_SaveXML;
        private ToolStripSeparator toolStripSeparator9;
        private OpenFileDialog openFileDialog_LoadXML;
        private ToolStripButton toolStripButton_RunTasks;
        private ToolStripMenuItem enableSelectedTaskToolStripMenuItem;
        private ToolStripMenuItem disableSelectedTasksToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator10;
        private System.Diagnostics.Process process_BrowseHomepage;
        private ToolStripMenuItem x1ToolStripMenuItem;
        private ToolStripMenuItem x2ToolStripMenuItem;
        private ToolStripMenuItem x3ToolStripMenuItem;
        private ToolStripMenuItem x4ToolStripMenuItem;
        private ToolStripMenuItem x5ToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private Button button_StartQueue;
        private System.Windows.Forms.Timer timer_QueueWalker;
        private Button button_ContinueQueue;
        private ToolStripMenuItem copySelectedTaskToolStripMenuItem;
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_MainForm));
            this.splitContainer1 = new SplitContainer();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton_AddTask = new ToolStripButton();
            this.toolStripButton_DeleteTask = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton_StopTasks = new ToolStripButton();
            this.toolStripButton_RunTasks = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.toolStripButton_NewTaskList = new ToolStripButton();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.toolStripButton_SaveTaskList = new ToolStripButton();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.toolStripButton_editSettings = new ToolStripButton();
            this.listView_TaskList = new ListView();
            this.contextMenuStrip_TaskList = new ContextMenuStrip(this.components);
            this.modifySelectedTaskToolStripMenuItem = new ToolStripMenuItem();
            this.copySelectedTaskToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.enableSelectedTaskToolStripMenuItem = new ToolStripMenuItem();
            this.disableSelectedTasksToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator10 = new ToolStripSeparator();
            this.removeSelectedTaskToolStripMenuItem = new ToolStripMenuItem();
            this.label2 = new Label();
            this.button_PauseQueue = new Button();
            this.button_ContinueQueue = new Button();
            this.button_StartQueue = new Button();
            this.textBox_RunningLog = new TextBox();
            this.button_StopQueue = new Button();
            this.menuStrip1 = new MenuStrip();
            this.programToolStripMenuItem = new ToolStripMenuItem();
            this.newToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.openToolStripMenuItem = new ToolStripMenuItem();
            this.loadToolStripMenuItem = new ToolStripMenuItem();
            this.x1ToolStripMenuItem = new ToolStripMenuItem();
            this.x2ToolStripMenuItem = new ToolStripMenuItem();
            this.x3ToolStripMenuItem = new ToolStripMenuItem();
            this.x4ToolStripMenuItem = new ToolStripMenuItem();
            this.x5ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.saveToolStripMenuItem = new ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.helpToolStripMenuItem = new ToolStripMenuItem();
            this.onlineHelpToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.aboutThisProgramToolStripMenuItem = new ToolStripMenuItem();
            this.productWebsiteToolStripMenuItem = new ToolStripMenuItem();
            this.settingsToolStripMenuItem = new ToolStripMenuItem();
            this.settingsToolStripMenuItem1 = new ToolStripMenuItem();
            this.statusStrip = new StatusStrip();
            this.toolStripStatusLabel_Status = new ToolStripStatusLabel();
            this.toolStripStatusLabel_CurrentFileName = new ToolStripStatusLabel();
            this.saveFileDialog_SaveXML = new SaveFileDialog();
            this.openFileDialog_LoadXML = new OpenFileDialog();
            this.process_BrowseHomepage = new System.Diagnostics.Process();
            this.timer_QueueWalker = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip_TaskList.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
            this.splitContainer1.Panel1.Controls.Add(this.listView_TaskList);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.Controls.Add(this.button_PauseQueue);
            this.splitContainer1.Panel2.Controls.Add(this.button_ContinueQueue);
            this.splitContainer1.Panel2.Controls.Add(this.button_StartQueue);
            this.splitContainer1.Panel2.Controls.Add(this.textBox_RunningLog);
            this.splitContainer1.Panel2.Controls.Add(this.button_StopQueue);
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton_AddTask,
            this.toolStripButton_DeleteTask,
            this.toolStripSeparator1,
            this.toolStripButton_StopTasks,
            this.toolStripButton_RunTasks,
            this.toolStripSeparator5,
            this.toolStripButton_NewTaskList,
            this.toolStripSeparator6,
            this.toolStripButton_SaveTaskList,
            this.toolStripSeparator9,
            this.toolStripButton_editSettings});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripButton_AddTask
            // 
            resources.ApplyResources(this.toolStripButton_AddTask, "toolStripButton_AddTask");
            this.toolStripButton_AddTask.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton_AddTask.Name = "toolStripButton_AddTask";
            this.toolStripButton_AddTask.Click += new System.EventHandler(this.toolStripButton_AddTask_Click);
            // 
            // toolStripButton_DeleteTask
            // 
            resources.ApplyResources(this.toolStripButton_DeleteTask, "toolStripButton_DeleteTask");
            this.toolStripButton_DeleteTask.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton_DeleteTask.Name = "toolStripButton_DeleteTask";
            this.toolStripButton_DeleteTask.Click += new System.EventHandler(this.toolStripButton_DeleteTask_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripButton_StopTasks
            // 
            resources.ApplyResources(this.toolStripButton_StopTasks, "toolStripButton_StopTasks");
            this.toolStripButton_StopTasks.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton_StopTasks.Name = "toolStripButton_StopTasks";
            this.toolStripButton_StopTasks.Click += new System.EventHandler(this.toolStripButton_StopTasks_Click);
            // 
            // toolStripButton_RunTasks
            // 
            resources.ApplyResources(this.toolStripButton_RunTasks, "toolStripButton_RunTasks");
            this.toolStripButton_RunTasks.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton_RunTasks.Name = "toolStripButton_RunTasks";
            this.toolStripButton_RunTasks.Click += new System.EventHandler(this.toolStripButton_RunTasks_Click);
            // 
            // toolStripSeparator5
            // 
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // toolStripButton_NewTaskList
            // 
            resources.ApplyResources(this.toolStripButton_NewTaskList, "toolStripButton_NewTaskList");
            this.toolStripButton_NewTaskList.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton_NewTaskList.Name = "toolStripButton_NewTaskList";
            this.toolStripButton_NewTaskList.Click += new System.EventHandler(this.toolStripButton_NewTaskList_Click);
            // 
            // toolStripSeparator6
            // 
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // toolStripButton_SaveTaskList
            // 
            resources.ApplyResources(this.toolStripButton_SaveTaskList, "toolStripButton_SaveTaskList");
            this.toolStripButton_SaveTaskList.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton_SaveTaskList.Name = "toolStripButton_SaveTaskList";
            this.toolStripButton_SaveTaskList.Click += new System.EventHandler(this.toolStripButton_SaveTaskList_Click);
            // 
            // toolStripSeparator9
            // 
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // toolStripButton_editSettings
            // 
            resources.ApplyResources(this.toolStripButton_editSettings, "toolStripButton_editSettings");
            this.toolStripButton_editSettings.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton_editSettings.Name = "toolStripButton_editSettings";
            this.toolStripButton_editSettings.Click += new System.EventHandler(this.toolStripButton_editSettings_Click);
            // 
            // listView_TaskList
            // 
            resources.ApplyResources(this.listView_TaskList, "listView_TaskList");
            this.listView_TaskList.CheckBoxes = true;
            this.listView_TaskList.ContextMenuStrip = this.contextMenuStrip_TaskList;
            this.listView_TaskList.FullRowSelect = true;
            this.listView_TaskList.GridLines = true;
            this.listView_TaskList.HoverSelection = true;
            this.listView_TaskList.Items.AddRange(new ListViewItem[] {
            ((ListViewItem)(resources.GetObject("listView_TaskList.Items"))),
            ((ListViewItem)(resources.GetObject("listView_TaskList.Items1"))),
            ((ListViewItem)(resources.GetObject("listView_TaskList.Items2"))),
            ((ListViewItem)(resources.GetObject("listView_TaskList.Items3")))});
            this.listView_TaskList.Name = "listView_TaskList";
            this.listView_TaskList.UseCompatibleStateImageBehavior = false;
            this.listView_TaskList.View = View.Details;
            this.listView_TaskList.DoubleClick += new System.EventHandler(this.listView_TaskList_DoubleClick);
            // 
            // contextMenuStrip_TaskList
            // 
            resources.ApplyResources(this.contextMenuStrip_TaskList, "contextMenuStrip_TaskList");
            this.contextMenuStrip_TaskList.Items.AddRange(new ToolStripItem[] {
            this.modifySelectedTaskToolStripMenuItem,
            this.copySelectedTaskToolStripMenuItem,
            this.toolStripSeparator2,
            this.enableSelectedTaskToolStripMenuItem,
            this.disableSelectedTasksToolStripMenuItem,
            this.toolStripSeparator10,
            this.removeSelectedTaskToolStripMenuItem});
            this.contextMenuStrip_TaskList.Name = "contextMenuStrip_TaskList";
            // 
            // modifySelectedTaskToolStripMenuItem
            // 
            resources.ApplyResources(this.modifySelectedTaskToolStripMenuItem, "modifySelectedTaskToolStripMenuItem");
            this.modifySelectedTaskToolStripMenuItem.Name = "modifySelectedTaskToolStripMenuItem";
            this.modifySelectedTaskToolStripMenuItem.Click += new System.EventHandler(this.modifySelectedTaskToolStripMenuItem_Click);
            // 
            // copySelectedTaskToolStripMenuItem
            // 
            resources.ApplyResources(this.copySelectedTaskToolStripMenuItem, "copySelectedTaskToolStripMenuItem");
            this.copySelectedTaskToolStripMenuItem.Name = "copySelectedTaskToolStripMenuItem";
            this.copySelectedTaskToolStripMenuItem.Click += new System.EventHandler(this.copySelectedTaskToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // enableSelectedTaskToolStripMenuItem
            // 
            resources.ApplyResources(this.enableSelectedTaskToolStripMenuItem, "enableSelectedTaskToolStripMenuItem");
            this.enableSelectedTaskToolStripMenuItem.Name = "enableSelectedTaskToolStripMenuItem";
            this.enableSelectedTaskToolStripMenuItem.Click += new System.EventHandler(this.enableSelectedTaskToolStripMenuItem_Click);
            // 
            // disableSelectedTasksToolStripMenuItem
            // 
            resources.ApplyResources(this.disableSelectedTasksToolStripMenuItem, "disableSelectedTasksToolStripMenuItem");
            this.disableSelectedTasksToolStripMenuItem.Name = "disableSelectedTasksToolStripMenuItem";
            this.disableSelectedTasksToolStripMenuItem.Click += new System.EventHandler(this.disableSelectedTasksToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            // 
            // removeSelectedTaskToolStripMenuItem
            // 
            resources.ApplyResources(this.removeSelectedTaskToolStripMenuItem, "removeSelectedTaskToolStripMenuItem");
            this.removeSelectedTaskToolStripMenuItem.Name = "removeSelectedTaskToolStripMenuItem";
            this.removeSelectedTaskToolStripMenuItem.Click += new System.EventHandler(this.removeSelectedTaskToolStripMenuItem_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // button_PauseQueue
            // 
            resources.ApplyResources(this.button_PauseQueue, "button_PauseQueue");
            this.button_PauseQueue.Name = "button_PauseQueue";
            this.button_PauseQueue.UseVisualStyleBackColor = true;
            this.button_PauseQueue.Click += new System.EventHandler(this.button_PauseQueue_Click);
            // 
            // button_ContinueQueue
            // 
            resources.ApplyResources(this.button_ContinueQueue, "button_ContinueQueue");
            this.button_ContinueQueue.Name = "button_ContinueQueue";
            this.button_ContinueQueue.UseVisualStyleBackColor = true;
            this.button_ContinueQueue.Click += new System.EventHandler(this.button_ResumeQueue_Click);
            // 
            // button_StartQueue
            // 
            resources.ApplyResources(this.button_StartQueue, "button_StartQueue");
            this.button_StartQueue.Name = "button_StartQueue";
            this.button_StartQueue.UseVisualStyleBackColor = true;
            this.button_StartQueue.Click += new System.EventHandler(this.button_StartQueue_Click);
            // 
            // textBox_RunningLog
            // 
            resources.ApplyResources(this.textBox_RunningLog, "textBox_RunningLog");
            this.textBox_RunningLog.Name = "textBox_RunningLog";
            this.textBox_RunningLog.Tag = "";
            // 
            // button_StopQueue
            // 
            resources.ApplyResources(this.button_StopQueue, "button_StopQueue");
            this.button_StopQueue.Name = "button_StopQueue";
            this.button_StopQueue.UseVisualStyleBackColor = true;
            this.button_StopQueue.Click += new System.EventHandler(this.button_StopQueue_Click);
            // 
            // menuStrip1
            // 
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.programToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.settingsToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // programToolStripMenuItem
            // 
            resources.ApplyResources(this.programToolStripMenuItem, "programToolStripMenuItem");
            this.programToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.newToolStripMenuItem,
            this.toolStripSeparator7,
            this.openToolStripMenuItem,
            this.loadToolStripMenuItem,
            this.toolStripSeparator8,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator4,
            this.exitToolStripMenuItem});
            this.programToolStripMenuItem.Name = "programToolStripMenuItem";
            // 
            // newToolStripMenuItem
            // 
            resources.ApplyResources(this.newToolStripMenuItem, "newToolStripMenuItem");
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // openToolStripMenuItem
            // 
            resources.ApplyResources(this.openToolStripMenuItem, "openToolStripMenuItem");
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // loadToolStripMenuItem
            // 
            resources.ApplyResources(this.loadToolStripMenuItem, "loadToolStripMenuItem");
            this.loadToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.x1ToolStripMenuItem,
            this.x2ToolStripMenuItem,
            this.x3ToolStripMenuItem,
            this.x4ToolStripMenuItem,
            this.x5ToolStripMenuItem});
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            // 
            // x1ToolStripMenuItem
            // 
            resources.ApplyResources(this.x1ToolStripMenuItem, "x1ToolStripMenuItem");
            this.x1ToolStripMenuItem.Name = "x1ToolStripMenuItem";
            this.x1ToolStripMenuItem.Click += new System.EventHandler(this.x1ToolStripMenuItem_Click);
            // 
            // x2ToolStripMenuItem
            // 
            resources.ApplyResources(this.x2ToolStripMenuItem, "x2ToolStripMenuItem");
            this.x2ToolStripMenuItem.Name = "x2ToolStripMenuItem";
            this.x2ToolStripMenuItem.Click += new System.EventHandler(this.x2ToolStripMenuItem_Click);
            // 
            // x3ToolStripMenuItem
            // 
            resources.ApplyResources(this.x3ToolStripMenuItem, "x3ToolStripMenuItem");
            this.x3ToolStripMenuItem.Name = "x3ToolStripMenuItem";
            this.x3ToolStripMenuItem.Click += new System.EventHandler(this.x3ToolStripMenuItem_Click);
            // 
            // x4ToolStripMenuItem
            // 
            resources.ApplyResources(this.x4ToolStripMenuItem, "x4ToolStripMenuItem");
            this.x4ToolStripMenuItem.Name = "x4ToolStripMenuItem";
            this.x4ToolStripMenuItem.Click += new System.EventHandler(this.x4ToolStripMenuItem_Click);
            // 
            // x5ToolStripMenuItem
            // 
            resources.ApplyResources(this.x5ToolStripMenuItem, "x5ToolStripMenuItem");
            this.x5ToolStripMenuItem.Name = "x5ToolStripMenuItem";
            this.x5ToolStripMenuItem.Click += new System.EventHandler(this.x5ToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // saveToolStripMenuItem
            // 
            resources.ApplyResources(this.saveToolStripMenuItem, "saveToolStripMenuItem");
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            resources.ApplyResources(this.saveAsToolStripMenuItem, "saveAsToolStripMenuItem");
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // exitToolStripMenuItem
            // 
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            this.helpToolStripMenuItem.Alignment = ToolStripItemAlignment.Right;
            this.helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.onlineHelpToolStripMenuItem,
            this.toolStripSeparator3,
            this.aboutThisProgramToolStripMenuItem,
            this.productWebsiteToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            // 
            // onlineHelpToolStripMenuItem
            // 
            resources.ApplyResources(this.onlineHelpToolStripMenuItem, "onlineHelpToolStripMenuItem");
            this.onlineHelpToolStripMenuItem.Name = "onlineHelpToolStripMenuItem";
            // 
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // aboutThisProgramToolStripMenuItem
            // 
            resources.ApplyResources(this.aboutThisProgramToolStripMenuItem, "aboutThisProgramToolStripMenuItem");
            this.aboutThisProgramToolStripMenuItem.Name = "aboutThisProgramToolStripMenuItem";
            this.aboutThisProgramToolStripMenuItem.Click += new System.EventHandler(this.aboutThisProgramToolStripMenuItem_Click);
            // 
            // productWebsiteToolStripMenuItem
            // 
            resources.ApplyResources(this.productWebsiteToolStripMenuItem, "productWebsiteToolStripMenuItem");
            this.productWebsiteToolStripMenuItem.Name = "productWebsiteToolStripMenuItem";
            this.productWebsiteToolStripMenuItem.Click += new System.EventHandler(this.productWebsiteToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            resources.ApplyResources(this.settingsToolStripMenuItem, "settingsToolStripMenuItem");
            this.settingsToolStripMenuItem.Alignment = ToolStripItemAlignment.Right;
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.settingsToolStripMenuItem1});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            // 
            // settingsToolStripMenuItem1
            // 
            resources.ApplyResources(this.settingsToolStripMenuItem1, "settingsToolStripMenuItem1");
            this.settingsToolStripMenuItem1.Name = "settingsToolStripMenuItem1";
            this.settingsToolStripMenuItem1.Click += new System.EventHandler(this.settingsToolStripMenuItem1_Click);
            // 
            // statusStrip
            // 
            resources.ApplyResources(this.statusStrip, "statusStrip");
            this.statusStrip.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel_Status,
            this.toolStripStatusLabel_CurrentFileName});
            this.statusStrip.Name = "statusStrip";
            // 
            // toolStripStatusLabel_Status
            // 
            resources.ApplyResources(this.toolStripStatusLabel_Status, "toolStripStatusLabel_Status");
            this.toolStripStatusLabel_Status.Name = "toolStripStatusLabel_Status";
            // 
            // toolStripStatusLabel_CurrentFileName
            // 
            resources.ApplyResources(this.toolStripStatusLabel_CurrentFileName, "toolStripStatusLabel_CurrentFileName");
            this.toolStripStatusLabel_CurrentFileName.Name = "toolStripStatusLabel_CurrentFileName";
            // 
            // saveFileDialog_SaveXML
            // 
            resources.ApplyResources(this.saveFileDialog_SaveXML, "saveFileDialog_SaveXML");
            // 
            // openFileDialog_LoadXML
            // 
            resources.ApplyResources(this.openFileDialog_LoadXML, "openFileDialog_LoadXML");
            // 
            // process_BrowseHomepage
            // 
            this.process_BrowseHomepage.StartInfo.Domain = "";
            this.process_BrowseHomepage.StartInfo.FileName = "http://www.vendor.example/.net/ixemdi";
            this.process_BrowseHomepage.StartInfo.LoadUserProfile = false;
            this.process_BrowseHomepage.StartInfo.Password = null;
            this.process_BrowseHomepage.StartInfo.StandardErrorEncoding = null;
            this.process_BrowseHomepage.StartInfo.StandardOutputEncoding = null;
            this.process_BrowseHomepage.StartInfo.UserName = "";
            this.process_BrowseHomepage.SynchronizingObject = this;
            // 
            // timer_QueueWalker
            // 
            this.timer_QueueWalker.Interval = 1000;
            this.timer_QueueWalker.Tick += new System.EventHandler(this.timer_QueueWalker_Tick);
            // 
            // Form_MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form_MainForm";
            this.FormClosing += new FormClosingEventHandler(this.Form_MainForm_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.Form_MainForm_FormClosed);
            this.Load += new System.EventHandler(this.Form_MainForm_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip_TaskList.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private string TaskListPath;
        private bool isTaskListSaved;

        private bool isRunning = false;
        private bool isProcessingTasks;

    }
}
