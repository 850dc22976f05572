namespace resource
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pbCpu = new System.Windows.Forms.ProgressBar();
            this.pbMemory = new System.Windows.Forms.ProgressBar();
            this.pbNet = new System.Windows.Forms.ProgressBar();
            this.pbDisk = new System.Windows.Forms.ProgressBar();
            this.pBoxDisk = new System.Windows.Forms.PictureBox();
            this.pBoxNet = new System.Windows.Forms.PictureBox();
            this.pBoxMemory = new System.Windows.Forms.PictureBox();
            this.pBoxCpu = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.topToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showHideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.opacityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripOpa100 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripOpa90 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripOpa80 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripOpa70 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripOpa60 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripOpa50 = new System.Windows.Forms.ToolStripMenuItem();
            this.maxRateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kbytes128 = new System.Windows.Forms.ToolStripMenuItem();
            this.kbytes256 = new System.Windows.Forms.ToolStripMenuItem();
            this.kbytes512 = new System.Windows.Forms.ToolStripMenuItem();
            this.mbytes1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mbytes2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mbytes5 = new System.Windows.Forms.ToolStripMenuItem();
            this.mbytes10 = new System.Windows.Forms.ToolStripMenuItem();
            this.mbytes20 = new System.Windows.Forms.ToolStripMenuItem();
            this.mbytes50 = new System.Windows.Forms.ToolStripMenuItem();
            this.mbytes100 = new System.Windows.Forms.ToolStripMenuItem();
            this.onOffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cPUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.memoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.networkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.diskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.othersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hDDLedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.networkLedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.taskManagerMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.autostartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.myResourcesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.myProcessesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preciseCPUStressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addLEDsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.netGraphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calvoDexInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxDisk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxNet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxMemory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxCpu)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbCpu
            // 
            this.pbCpu.Location = new System.Drawing.Point(40, 31);
            this.pbCpu.Name = "pbCpu";
            this.pbCpu.Size = new System.Drawing.Size(301, 23);
            this.pbCpu.TabIndex = 0;
            this.pbCpu.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseClick);
            this.pbCpu.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            // 
            // pbMemory
            // 
            this.pbMemory.Location = new System.Drawing.Point(40, 86);
            this.pbMemory.Name = "pbMemory";
            this.pbMemory.Size = new System.Drawing.Size(301, 23);
            this.pbMemory.TabIndex = 1;
            this.pbMemory.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseClick);
            this.pbMemory.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            // 
            // pbNet
            // 
            this.pbNet.Location = new System.Drawing.Point(40, 141);
            this.pbNet.Name = "pbNet";
            this.pbNet.Size = new System.Drawing.Size(301, 23);
            this.pbNet.TabIndex = 2;
            this.pbNet.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseClick);
            this.pbNet.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            // 
            // pbDisk
            // 
            this.pbDisk.Location = new System.Drawing.Point(40, 196);
            this.pbDisk.Name = "pbDisk";
            this.pbDisk.Size = new System.Drawing.Size(301, 23);
            this.pbDisk.TabIndex = 3;
            this.pbDisk.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseClick);
            this.pbDisk.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            // 
            // pBoxDisk
            // 
            this.pBoxDisk.Image = global::resource.Properties.Resources.disk;
            this.pBoxDisk.Location = new System.Drawing.Point(369, 187);
            this.pBoxDisk.Name = "pBoxDisk";
            this.pBoxDisk.Size = new System.Drawing.Size(42, 42);
            this.pBoxDisk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pBoxDisk.TabIndex = 7;
            this.pBoxDisk.TabStop = false;
            this.toolTip1.SetToolTip(this.pBoxDisk, "Disk");
            this.pBoxDisk.Click += new System.EventHandler(this.pBoxDisk_Click);
            // 
            // pBoxNet
            // 
            this.pBoxNet.Image = global::resource.Properties.Resources.network;
            this.pBoxNet.Location = new System.Drawing.Point(369, 132);
            this.pBoxNet.Name = "pBoxNet";
            this.pBoxNet.Size = new System.Drawing.Size(42, 42);
            this.pBoxNet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pBoxNet.TabIndex = 6;
            this.pBoxNet.TabStop = false;
            this.toolTip1.SetToolTip(this.pBoxNet, "Network");
            this.pBoxNet.Click += new System.EventHandler(this.pBoxNet_Click);
            // 
            // pBoxMemory
            // 
            this.pBoxMemory.Image = global::resource.Properties.Resources.memory;
            this.pBoxMemory.Location = new System.Drawing.Point(369, 77);
            this.pBoxMemory.Name = "pBoxMemory";
            this.pBoxMemory.Size = new System.Drawing.Size(42, 42);
            this.pBoxMemory.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pBoxMemory.TabIndex = 5;
            this.pBoxMemory.TabStop = false;
            this.toolTip1.SetToolTip(this.pBoxMemory, "Memory");
            this.pBoxMemory.Click += new System.EventHandler(this.pBoxMemory_Click);
            // 
            // pBoxCpu
            // 
            this.pBoxCpu.ErrorImage = null;
            this.pBoxCpu.Image = global::resource.Properties.Resources.cpu;
            this.pBoxCpu.Location = new System.Drawing.Point(369, 22);
            this.pBoxCpu.Name = "pBoxCpu";
            this.pBoxCpu.Size = new System.Drawing.Size(42, 42);
            this.pBoxCpu.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pBoxCpu.TabIndex = 4;
            this.pBoxCpu.TabStop = false;
            this.toolTip1.SetToolTip(this.pBoxCpu, "CPU");
            this.pBoxCpu.Click += new System.EventHandler(this.pBoxCpu_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.topToolStripMenuItem,
            this.showHideToolStripMenuItem,
            this.opacityToolStripMenuItem,
            this.maxRateToolStripMenuItem,
            this.onOffToolStripMenuItem,
            this.othersToolStripMenuItem,
            this.saveSettingsToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(183, 286);
            // 
            // topToolStripMenuItem
            // 
            this.topToolStripMenuItem.CheckOnClick = true;
            this.topToolStripMenuItem.Name = "topToolStripMenuItem";
            this.topToolStripMenuItem.Size = new System.Drawing.Size(182, 26);
            this.topToolStripMenuItem.Text = "Top";
            this.topToolStripMenuItem.Click += new System.EventHandler(this.topToolStripMenuItem_Click);
            // 
            // showHideToolStripMenuItem
            // 
            this.showHideToolStripMenuItem.Checked = true;
            this.showHideToolStripMenuItem.CheckOnClick = true;
            this.showHideToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showHideToolStripMenuItem.Name = "showHideToolStripMenuItem";
            this.showHideToolStripMenuItem.Size = new System.Drawing.Size(182, 26);
            this.showHideToolStripMenuItem.Text = "Show/Hide";
            this.showHideToolStripMenuItem.Click += new System.EventHandler(this.showHideToolStripMenuItem_Click);
            // 
            // opacityToolStripMenuItem
            // 
            this.opacityToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripOpa100,
            this.toolStripOpa90,
            this.toolStripOpa80,
            this.toolStripOpa70,
            this.toolStripOpa60,
            this.toolStripOpa50});
            this.opacityToolStripMenuItem.Image = global::resource.Properties.Resources.percent;
            this.opacityToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.opacityToolStripMenuItem.Name = "opacityToolStripMenuItem";
            this.opacityToolStripMenuItem.Size = new System.Drawing.Size(182, 26);
            this.opacityToolStripMenuItem.Text = "Opacity";
            // 
            // toolStripOpa100
            // 
            this.toolStripOpa100.CheckOnClick = true;
            this.toolStripOpa100.Name = "toolStripOpa100";
            this.toolStripOpa100.Size = new System.Drawing.Size(121, 26);
            this.toolStripOpa100.Text = "100%";
            this.toolStripOpa100.Click += new System.EventHandler(this.toolStripOpa100_Click);
            // 
            // toolStripOpa90
            // 
            this.toolStripOpa90.Name = "toolStripOpa90";
            this.toolStripOpa90.Size = new System.Drawing.Size(121, 26);
            this.toolStripOpa90.Text = "90%";
            this.toolStripOpa90.Click += new System.EventHandler(this.toolStripOpa90_Click);
            // 
            // toolStripOpa80
            // 
            this.toolStripOpa80.Name = "toolStripOpa80";
            this.toolStripOpa80.Size = new System.Drawing.Size(121, 26);
            this.toolStripOpa80.Text = "80%";
            this.toolStripOpa80.Click += new System.EventHandler(this.toolStripOpa80_Click);
            // 
            // toolStripOpa70
            // 
            this.toolStripOpa70.Name = "toolStripOpa70";
            this.toolStripOpa70.Size = new System.Drawing.Size(121, 26);
            this.toolStripOpa70.Text = "70%";
            this.toolStripOpa70.Click += new System.EventHandler(this.toolStripOpa70_Click);
            // 
            // toolStripOpa60
            // 
            this.toolStripOpa60.Name = "toolStripOpa60";
            this.toolStripOpa60.Size = new System.Drawing.Size(121, 26);
            this.toolStripOpa60.Text = "60%";
            this.toolStripOpa60.Click += new System.EventHandler(this.toolStripOpa60_Click);
            // 
            // toolStripOpa50
            // 
            this.toolStripOpa50.Name = "toolStripOpa50";
            this.toolStripOpa50.Size = new System.Drawing.Size(121, 26);
            this.toolStripOpa50.Text = "50%";
            this.toolStripOpa50.Click += new System.EventHandler(this.toolStripOpa50_Click);
            // 
            // maxRateToolStripMenuItem
            // 
            this.maxRateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kbytes128,
            this.kbytes256,
            this.kbytes512,
            this.mbytes1,
            this.mbytes2,
            this.mbytes5,
            this.mbytes10,
            this.mbytes20,
            this.mbytes50,
            this.mbytes100});
            this.maxRateToolStripMenuItem.Image = global::resource.Properties.Resources.maxrate;
            this.maxRateToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.maxRateToolStripMenuItem.Name = "maxRateToolStripMenuItem";
            this.maxRateToolStripMenuItem.Size = new System.Drawing.Size(182, 26);
            this.maxRateToolStripMenuItem.Text = "Max Rate";
            // 
            // kbytes128
            // 
            this.kbytes128.Name = "kbytes128";
            this.kbytes128.Size = new System.Drawing.Size(174, 26);
            this.kbytes128.Text = "128 Kbyte/s";
            this.kbytes128.Click += new System.EventHandler(this.kbytes128_Click);
            // 
            // kbytes256
            // 
            this.kbytes256.Name = "kbytes256";
            this.kbytes256.Size = new System.Drawing.Size(174, 26);
            this.kbytes256.Text = "256 Kbyte/s";
            this.kbytes256.Click += new System.EventHandler(this.kbytes256_Click);
            // 
            // kbytes512
            // 
            this.kbytes512.Name = "kbytes512";
            this.kbytes512.Size = new System.Drawing.Size(174, 26);
            this.kbytes512.Text = "512 Kbyte/s";
            this.kbytes512.Click += new System.EventHandler(this.kbytes512_Click);
            // 
            // mbytes1
            // 
            this.mbytes1.Name = "mbytes1";
            this.mbytes1.Size = new System.Drawing.Size(174, 26);
            this.mbytes1.Text = "1 Mbyte/s";
            this.mbytes1.Click += new System.EventHandler(this.mbytes1_Click);
            // 
            // mbytes2
            // 
            this.mbytes2.Name = "mbytes2";
            this.mbytes2.Size = new System.Drawing.Size(174, 26);
            this.mbytes2.Text = "2 Mbyte/s";
            this.mbytes2.Click += new System.EventHandler(this.mbytes2_Click);
            // 
            // mbytes5
            // 
            this.mbytes5.Name = "mbytes5";
            this.mbytes5.Size = new System.Drawing.Size(174, 26);
            this.mbytes5.Text = "5 Mbyte/s";
            this.mbytes5.Click += new System.EventHandler(this.mbytes5_Click);
            // 
            // mbytes10
            // 
            this.mbytes10.Name = "mbytes10";
            this.mbytes10.Size = new System.Drawing.Size(174, 26);
            this.mbytes10.Text = "10 Mbyte/s";
            this.mbytes10.Click += new System.EventHandler(this.mbytes10_Click);
            // 
            // mbytes20
            // 
            this.mbytes20.Name = "mbytes20";
            this.mbytes20.Size = new System.Drawing.Size(174, 26);
            this.mbytes20.Text = "20 Mbyte/s";
            this.mbytes20.Click += new System.EventHandler(this.mbytes20_Click);
            // 
            // mbytes50
            // 
            this.mbytes50.Name = "mbytes50";
            this.mbytes50.Size = new System.Drawing.Size(174, 26);
            this.mbytes50.Text = "50 Mbyte/s";
            this.mbytes50.Click += new System.EventHandler(this.mbytes50_Click);
            // 
            // mbytes100
            // 
            this.mbytes100.Name = "mbytes100";
            this.mbytes100.Size = new System.Drawing.Size(174, 26);
            this.mbytes100.Text = "100 Mbyte/s";
            this.mbytes100.Click += new System.EventHandler(this.mbytes100_Click);
            // 
            // onOffToolStripMenuItem
            // 
            this.onOffToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cPUToolStripMenuItem,
            this.memoryToolStripMenuItem,
            this.networkToolStripMenuItem,
            this.diskToolStripMenuItem});
            this.onOffToolStripMenuItem.Image = global::resource.Properties.Resources.onoff;
            this.onOffToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.onOffToolStripMenuItem.Name = "onOffToolStripMenuItem";
            this.onOffToolStripMenuItem.Size = new System.Drawing.Size(182, 26);
            this.onOffToolStripMenuItem.Text = "On/Off";
            // 
            // cPUToolStripMenuItem
            // 
            this.cPUToolStripMenuItem.CheckOnClick = true;
            this.cPUToolStripMenuItem.Name = "cPUToolStripMenuItem";
            this.cPUToolStripMenuItem.Size = new System.Drawing.Size(146, 26);
            this.cPUToolStripMenuItem.Text = "CPU";
            this.cPUToolStripMenuItem.Click += new System.EventHandler(this.cPUToolStripMenuItem_Click);
            // 
            // memoryToolStripMenuItem
            // 
            this.memoryToolStripMenuItem.CheckOnClick = true;
            this.memoryToolStripMenuItem.Name = "memoryToolStripMenuItem";
            this.memoryToolStripMenuItem.Size = new System.Drawing.Size(146, 26);
            this.memoryToolStripMenuItem.Text = "Memory";
            this.memoryToolStripMenuItem.Click += new System.EventHandler(this.memoryToolStripMenuItem_Click);
            // 
            // networkToolStripMenuItem
            // 
            this.networkToolStripMenuItem.CheckOnClick = true;
            this.networkToolStripMenuItem.Name = "networkToolStripMenuItem";
            this.networkToolStripMenuItem.Size = new System.Drawing.Size(146, 26);
            this.networkToolStripMenuItem.Text = "Network";
            this.networkToolStripMenuItem.Click += new System.EventHandler(this.networkToolStripMenuItem_Click);
            // 
            // diskToolStripMenuItem
            // 
            this.diskToolStripMenuItem.CheckOnClick = true;
            this.diskToolStripMenuItem.Name = "diskToolStripMenuItem";
            this.diskToolStripMenuItem.Size = new System.Drawing.Size(146, 26);
            this.diskToolStripMenuItem.Text = "Disk";
            this.diskToolStripMenuItem.Click += new System.EventHandler(this.diskToolStripMenuItem_Click);
            // 
            // othersToolStripMenuItem
            // 
            this.othersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hDDLedToolStripMenuItem,
            this.networkLedToolStripMenuItem,
            this.toolStripSeparator1,
            this.taskManagerMenu,
            this.toolStripSeparator2,
            this.autostartToolStripMenuItem});
            this.othersToolStripMenuItem.Image = global::resource.Properties.Resources.others;
            this.othersToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.othersToolStripMenuItem.Name = "othersToolStripMenuItem";
            this.othersToolStripMenuItem.Size = new System.Drawing.Size(182, 26);
            this.othersToolStripMenuItem.Text = "Others";
            // 
            // hDDLedToolStripMenuItem
            // 
            this.hDDLedToolStripMenuItem.CheckOnClick = true;
            this.hDDLedToolStripMenuItem.Name = "hDDLedToolStripMenuItem";
            this.hDDLedToolStripMenuItem.Size = new System.Drawing.Size(185, 26);
            this.hDDLedToolStripMenuItem.Text = "HDD Led";
            this.hDDLedToolStripMenuItem.Click += new System.EventHandler(this.hDDLedToolStripMenuItem_Click);
            // 
            // networkLedToolStripMenuItem
            // 
            this.networkLedToolStripMenuItem.CheckOnClick = true;
            this.networkLedToolStripMenuItem.Name = "networkLedToolStripMenuItem";
            this.networkLedToolStripMenuItem.Size = new System.Drawing.Size(185, 26);
            this.networkLedToolStripMenuItem.Text = "Network Led";
            this.networkLedToolStripMenuItem.Click += new System.EventHandler(this.networkLedToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(182, 6);
            // 
            // taskManagerMenu
            // 
            this.taskManagerMenu.Name = "taskManagerMenu";
            this.taskManagerMenu.Size = new System.Drawing.Size(185, 26);
            this.taskManagerMenu.Text = "Task Manager";
            this.taskManagerMenu.Click += new System.EventHandler(this.taskManagerMenu_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(182, 6);
            // 
            // autostartToolStripMenuItem
            // 
            this.autostartToolStripMenuItem.CheckOnClick = true;
            this.autostartToolStripMenuItem.Name = "autostartToolStripMenuItem";
            this.autostartToolStripMenuItem.Size = new System.Drawing.Size(185, 26);
            this.autostartToolStripMenuItem.Text = "Autostart";
            this.autostartToolStripMenuItem.Click += new System.EventHandler(this.autostartToolStripMenuItem_Click);
            // 
            // saveSettingsToolStripMenuItem
            // 
            this.saveSettingsToolStripMenuItem.Image = global::resource.Properties.Resources.settings;
            this.saveSettingsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.saveSettingsToolStripMenuItem.Name = "saveSettingsToolStripMenuItem";
            this.saveSettingsToolStripMenuItem.Size = new System.Drawing.Size(182, 26);
            this.saveSettingsToolStripMenuItem.Text = "Save Settings";
            this.saveSettingsToolStripMenuItem.Click += new System.EventHandler(this.saveSettingsToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.myResourcesToolStripMenuItem,
            this.myProcessesToolStripMenuItem,
            this.preciseCPUStressToolStripMenuItem,
            this.addLEDsToolStripMenuItem,
            this.netGraphToolStripMenuItem});
            this.toolsToolStripMenuItem.Image = global::resource.Properties.Resources.tools;
            this.toolsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(182, 26);
            this.toolsToolStripMenuItem.Text = "Tools";
            this.toolsToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolsToolStripMenuItem_DropDownItemClicked);
            // 
            // myResourcesToolStripMenuItem
            // 
            this.myResourcesToolStripMenuItem.Image = global::resource.Properties.Resources.myresources;
            this.myResourcesToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.myResourcesToolStripMenuItem.Name = "myResourcesToolStripMenuItem";
            this.myResourcesToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.myResourcesToolStripMenuItem.Text = "myResources";
            // 
            // myProcessesToolStripMenuItem
            // 
            this.myProcessesToolStripMenuItem.Image = global::resource.Properties.Resources.myprocesses;
            this.myProcessesToolStripMenuItem.Name = "myProcessesToolStripMenuItem";
            this.myProcessesToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.myProcessesToolStripMenuItem.Text = "myProcesses";
            // 
            // preciseCPUStressToolStripMenuItem
            // 
            this.preciseCPUStressToolStripMenuItem.Image = global::resource.Properties.Resources.precisestress;
            this.preciseCPUStressToolStripMenuItem.Name = "preciseCPUStressToolStripMenuItem";
            this.preciseCPUStressToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.preciseCPUStressToolStripMenuItem.Text = "Precise CPU Stress";
            // 
            // addLEDsToolStripMenuItem
            // 
            this.addLEDsToolStripMenuItem.Image = global::resource.Properties.Resources.addleds;
            this.addLEDsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.addLEDsToolStripMenuItem.Name = "addLEDsToolStripMenuItem";
            this.addLEDsToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.addLEDsToolStripMenuItem.Text = "addLEDs";
            // 
            // netGraphToolStripMenuItem
            // 
            this.netGraphToolStripMenuItem.Image = global::resource.Properties.Resources.netgraph;
            this.netGraphToolStripMenuItem.Name = "netGraphToolStripMenuItem";
            this.netGraphToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            this.netGraphToolStripMenuItem.Text = "NetGraph";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nameToolStripMenuItem,
            this.versionToolStripMenuItem,
            this.calvoDexInfoToolStripMenuItem});
            this.aboutToolStripMenuItem.Image = global::resource.Properties.Resources.about;
            this.aboutToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(182, 26);
            this.aboutToolStripMenuItem.Text = "About";
            // 
            // nameToolStripMenuItem
            // 
            this.nameToolStripMenuItem.Image = global::resource.Properties.Resources.help;
            this.nameToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.nameToolStripMenuItem.Name = "nameToolStripMenuItem";
            this.nameToolStripMenuItem.Size = new System.Drawing.Size(186, 26);
            this.nameToolStripMenuItem.Text = "Name";
            this.nameToolStripMenuItem.Click += new System.EventHandler(this.nameToolStripMenuItem_Click);
            // 
            // versionToolStripMenuItem
            // 
            this.versionToolStripMenuItem.Image = global::resource.Properties.Resources.greenR;
            this.versionToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.versionToolStripMenuItem.Name = "versionToolStripMenuItem";
            this.versionToolStripMenuItem.Size = new System.Drawing.Size(186, 26);
            this.versionToolStripMenuItem.Text = "Version";
            this.versionToolStripMenuItem.Click += new System.EventHandler(this.versionToolStripMenuItem_Click);
            // 
            // calvoDexInfoToolStripMenuItem
            // 
            this.calvoDexInfoToolStripMenuItem.Image = global::resource.Properties.Resources.home;
            this.calvoDexInfoToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.calvoDexInfoToolStripMenuItem.Name = "calvoDexInfoToolStripMenuItem";
            this.calvoDexInfoToolStripMenuItem.Size = new System.Drawing.Size(186, 26);
            this.calvoDexInfoToolStripMenuItem.Text = "CalvoDex.Info";
            this.calvoDexInfoToolStripMenuItem.Click += new System.EventHandler(this.calvoDexInfoToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = global::resource.Properties.Resources.exit;
            this.exitToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(182, 26);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 256);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.pBoxDisk);
            this.Controls.Add(this.pBoxNet);
            this.Controls.Add(this.pBoxMemory);
            this.Controls.Add(this.pBoxCpu);
            this.Controls.Add(this.pbDisk);
            this.Controls.Add(this.pbNet);
            this.Controls.Add(this.pbMemory);
            this.Controls.Add(this.pbCpu);
            this.Name = "Form1";
            this.ShowInTaskbar = false;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseClick);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxDisk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxNet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxMemory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxCpu)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ProgressBar pbCpu;
        private System.Windows.Forms.ProgressBar pbMemory;
        private System.Windows.Forms.ProgressBar pbNet;
        private System.Windows.Forms.ProgressBar pbDisk;
        private System.Windows.Forms.PictureBox pBoxCpu;
        private System.Windows.Forms.PictureBox pBoxMemory;
        private System.Windows.Forms.PictureBox pBoxNet;
        private System.Windows.Forms.PictureBox pBoxDisk;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem topToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem opacityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripOpa100;
        private System.Windows.Forms.ToolStripMenuItem toolStripOpa90;
        private System.Windows.Forms.ToolStripMenuItem toolStripOpa80;
        private System.Windows.Forms.ToolStripMenuItem toolStripOpa70;
        private System.Windows.Forms.ToolStripMenuItem toolStripOpa60;
        private System.Windows.Forms.ToolStripMenuItem toolStripOpa50;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem versionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calvoDexInfoToolStripMenuItem;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem onOffToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cPUToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem memoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem networkToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem diskToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showHideToolStripMenuItem;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.ToolStripMenuItem maxRateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mbytes1;
        private System.Windows.Forms.ToolStripMenuItem mbytes2;
        private System.Windows.Forms.ToolStripMenuItem mbytes5;
        private System.Windows.Forms.ToolStripMenuItem mbytes10;
        private System.Windows.Forms.ToolStripMenuItem mbytes20;
        private System.Windows.Forms.ToolStripMenuItem mbytes50;
        private System.Windows.Forms.ToolStripMenuItem mbytes100;
        private System.Windows.Forms.ToolStripMenuItem othersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hDDLedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem networkLedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autostartToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem kbytes512;
        private System.Windows.Forms.ToolStripMenuItem kbytes256;
        private System.Windows.Forms.ToolStripMenuItem kbytes128;
        private System.Windows.Forms.ToolStripMenuItem taskManagerMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem myResourcesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addLEDsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem netGraphToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem myProcessesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem preciseCPUStressToolStripMenuItem;
    }
}
