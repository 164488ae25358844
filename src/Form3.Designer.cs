namespace MyPAPServer
{
    using System;

    partial class Form3
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form3));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.logFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.apacheAccesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mySqlToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.configurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.portToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.apacheToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pHPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mySqlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.phpMyAdminToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.myPAPServerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dotNetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exploreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modulesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aSPNETToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pHPToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.yourIpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.administrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.localWebToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pHPToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.dotNetToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aSPNETSERVERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.apacheStartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mySqlStratToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xdebugManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.traceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.profilerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startHttpssslToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feedBackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.apacheErrorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.apacheAccesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mySqlErToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon2 = new System.Windows.Forms.NotifyIcon(this.components);
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(488, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(25, 30);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // textBox1
            // 
            this.textBox1.AllowDrop = true;
            this.textBox1.BackColor = System.Drawing.SystemColors.Control;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBox1.Location = new System.Drawing.Point(12, 40);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(489, 129);
            this.textBox1.TabIndex = 1;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "MyPAPServer All in one Server";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.BackColor = System.Drawing.Color.BlueViolet;
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem,
            this.logFileToolStripMenuItem,
            this.configurationToolStripMenuItem,
            this.exploreToolStripMenuItem,
            this.yourIpToolStripMenuItem,
            this.administrationToolStripMenuItem,
            this.localWebToolStripMenuItem,
            this.aSPNETSERVERToolStripMenuItem,
            this.apacheStartToolStripMenuItem,
            this.mySqlStratToolStripMenuItem,
            this.xdebugManagerToolStripMenuItem,
            this.showStatusToolStripMenuItem,
            this.restartToolStripMenuItem,
            this.startHttpssslToolStripMenuItem,
            this.updateToolStripMenuItem,
            this.feedBackToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(166, 378);
            this.contextMenuStrip1.Text = "MyPAPServer All in one Server";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem1});
            this.helpToolStripMenuItem.Image = global::MyPAPServer.Properties.Resources.StatusAnnotations_Help_and_inconclusive_32xLG_color;
            this.helpToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.BackColor = System.Drawing.Color.BlueViolet;
            this.aboutToolStripMenuItem1.Image = global::MyPAPServer.Properties.Resources.StatusAnnotations_Alert_32xLG_color;
            this.aboutToolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Lavender;
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem1.Text = "About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            this.aboutToolStripMenuItem1.MouseHover += new System.EventHandler(this.aboutToolStripMenuItem1_MouseHover);
            // 
            // logFileToolStripMenuItem
            // 
            this.logFileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.apacheAccesToolStripMenuItem1,
            this.mySqlToolStripMenuItem1});
            this.logFileToolStripMenuItem.Image = global::MyPAPServer.Properties.Resources.StatusAnnotations_Warning_32xLG_color;
            this.logFileToolStripMenuItem.Name = "logFileToolStripMenuItem";
            this.logFileToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.logFileToolStripMenuItem.Text = "Log File";
            this.logFileToolStripMenuItem.Click += new System.EventHandler(this.logFileToolStripMenuItem_Click);
            // 
            // apacheAccesToolStripMenuItem1
            // 
            this.apacheAccesToolStripMenuItem1.BackColor = System.Drawing.Color.BlueViolet;
            this.apacheAccesToolStripMenuItem1.Image = global::MyPAPServer.Properties.Resources.StatusAnnotations_Warning_32xLG_color;
            this.apacheAccesToolStripMenuItem1.Name = "apacheAccesToolStripMenuItem1";
            this.apacheAccesToolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.apacheAccesToolStripMenuItem1.Text = "Apache Acces";
            this.apacheAccesToolStripMenuItem1.Click += new System.EventHandler(this.apacheAccesToolStripMenuItem1_Click);
            // 
            // mySqlToolStripMenuItem1
            // 
            this.mySqlToolStripMenuItem1.BackColor = System.Drawing.Color.BlueViolet;
            this.mySqlToolStripMenuItem1.Image = global::MyPAPServer.Properties.Resources.StatusAnnotations_Warning_32xLG_color;
            this.mySqlToolStripMenuItem1.Name = "mySqlToolStripMenuItem1";
            this.mySqlToolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.mySqlToolStripMenuItem1.Text = "MySql";
            this.mySqlToolStripMenuItem1.Click += new System.EventHandler(this.mySqlToolStripMenuItem1_Click);
            // 
            // configurationToolStripMenuItem
            // 
            this.configurationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.portToolStripMenuItem,
            this.apacheToolStripMenuItem,
            this.pHPToolStripMenuItem,
            this.mySqlToolStripMenuItem,
            this.phpMyAdminToolStripMenuItem,
            this.myPAPServerToolStripMenuItem,
            this.dotNetToolStripMenuItem});
            this.configurationToolStripMenuItem.Image = global::MyPAPServer.Properties.Resources.toolbox_16xLG;
            this.configurationToolStripMenuItem.Name = "configurationToolStripMenuItem";
            this.configurationToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.configurationToolStripMenuItem.Text = "Configuration";
            // 
            // portToolStripMenuItem
            // 
            this.portToolStripMenuItem.BackColor = System.Drawing.Color.BlueViolet;
            this.portToolStripMenuItem.Image = global::MyPAPServer.Properties.Resources.gear_32xLG;
            this.portToolStripMenuItem.Name = "portToolStripMenuItem";
            this.portToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.portToolStripMenuItem.Text = "Port";
            this.portToolStripMenuItem.Click += new System.EventHandler(this.portToolStripMenuItem_Click);
            // 
            // apacheToolStripMenuItem
            // 
            this.apacheToolStripMenuItem.BackColor = System.Drawing.Color.BlueViolet;
            this.apacheToolStripMenuItem.Image = global::MyPAPServer.Properties.Resources.gear_32xLG;
            this.apacheToolStripMenuItem.Name = "apacheToolStripMenuItem";
            this.apacheToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.apacheToolStripMenuItem.Text = "Apache";
            this.apacheToolStripMenuItem.Click += new System.EventHandler(this.apacheToolStripMenuItem_Click);
            // 
            // pHPToolStripMenuItem
            // 
            this.pHPToolStripMenuItem.BackColor = System.Drawing.Color.BlueViolet;
            this.pHPToolStripMenuItem.Image = global::MyPAPServer.Properties.Resources.gear_32xLG;
            this.pHPToolStripMenuItem.Name = "pHPToolStripMenuItem";
            this.pHPToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.pHPToolStripMenuItem.Text = "PHP";
            this.pHPToolStripMenuItem.Click += new System.EventHandler(this.pHPToolStripMenuItem_Click);
            // 
            // mySqlToolStripMenuItem
            // 
            this.mySqlToolStripMenuItem.BackColor = System.Drawing.Color.BlueViolet;
            this.mySqlToolStripMenuItem.Image = global::MyPAPServer.Properties.Resources.gear_32xLG;
            this.mySqlToolStripMenuItem.Name = "mySqlToolStripMenuItem";
            this.mySqlToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.mySqlToolStripMenuItem.Text = "MySql";
            this.mySqlToolStripMenuItem.Click += new System.EventHandler(this.mySqlToolStripMenuItem_Click);
            // 
            // phpMyAdminToolStripMenuItem
            // 
            this.phpMyAdminToolStripMenuItem.BackColor = System.Drawing.Color.BlueViolet;
            this.phpMyAdminToolStripMenuItem.Image = global::MyPAPServer.Properties.Resources.gear_32xLG;
            this.phpMyAdminToolStripMenuItem.Name = "phpMyAdminToolStripMenuItem";
            this.phpMyAdminToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.phpMyAdminToolStripMenuItem.Text = "PhpMyAdmin";
            this.phpMyAdminToolStripMenuItem.Click += new System.EventHandler(this.phpMyAdminToolStripMenuItem_Click);
            // 
            // myPAPServerToolStripMenuItem
            // 
            this.myPAPServerToolStripMenuItem.BackColor = System.Drawing.Color.BlueViolet;
            this.myPAPServerToolStripMenuItem.Image = global::MyPAPServer.Properties.Resources.gear_32xLG;
            this.myPAPServerToolStripMenuItem.Name = "myPAPServerToolStripMenuItem";
            this.myPAPServerToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.myPAPServerToolStripMenuItem.Text = "MyPAPServer";
            this.myPAPServerToolStripMenuItem.Click += new System.EventHandler(this.myPAPServerToolStripMenuItem_Click);
            // 
            // dotNetToolStripMenuItem
            // 
            this.dotNetToolStripMenuItem.BackColor = System.Drawing.Color.BlueViolet;
            this.dotNetToolStripMenuItem.Image = global::MyPAPServer.Properties.Resources.gear_32xLG;
            this.dotNetToolStripMenuItem.Name = "dotNetToolStripMenuItem";
            this.dotNetToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.dotNetToolStripMenuItem.Text = "Dot Net";
            this.dotNetToolStripMenuItem.Click += new System.EventHandler(this.dotNetToolStripMenuItem_Click);
            // 
            // exploreToolStripMenuItem
            // 
            this.exploreToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modulesToolStripMenuItem,
            this.aSPNETToolStripMenuItem,
            this.pHPToolStripMenuItem1});
            this.exploreToolStripMenuItem.Image = global::MyPAPServer.Properties.Resources.folder_Open_32xLG;
            this.exploreToolStripMenuItem.Name = "exploreToolStripMenuItem";
            this.exploreToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.exploreToolStripMenuItem.Text = "Explore";
            this.exploreToolStripMenuItem.Click += new System.EventHandler(this.exploreToolStripMenuItem_Click);
            // 
            // modulesToolStripMenuItem
            // 
            this.modulesToolStripMenuItem.BackColor = System.Drawing.Color.BlueViolet;
            this.modulesToolStripMenuItem.Image = global::MyPAPServer.Properties.Resources.folder_Open_32xLG;
            this.modulesToolStripMenuItem.Name = "modulesToolStripMenuItem";
            this.modulesToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.modulesToolStripMenuItem.Text = "Modules";
            this.modulesToolStripMenuItem.Click += new System.EventHandler(this.modulesToolStripMenuItem_Click);
            // 
            // aSPNETToolStripMenuItem
            // 
            this.aSPNETToolStripMenuItem.BackColor = System.Drawing.Color.BlueViolet;
            this.aSPNETToolStripMenuItem.Image = global::MyPAPServer.Properties.Resources.folder_Open_32xLG;
            this.aSPNETToolStripMenuItem.Name = "aSPNETToolStripMenuItem";
            this.aSPNETToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.aSPNETToolStripMenuItem.Text = "ASP.NET";
            this.aSPNETToolStripMenuItem.Click += new System.EventHandler(this.aSPNETToolStripMenuItem_Click);
            // 
            // pHPToolStripMenuItem1
            // 
            this.pHPToolStripMenuItem1.BackColor = System.Drawing.Color.BlueViolet;
            this.pHPToolStripMenuItem1.Image = global::MyPAPServer.Properties.Resources.folder_Open_32xLG;
            this.pHPToolStripMenuItem1.Name = "pHPToolStripMenuItem1";
            this.pHPToolStripMenuItem1.Size = new System.Drawing.Size(120, 22);
            this.pHPToolStripMenuItem1.Text = "PHP";
            this.pHPToolStripMenuItem1.Click += new System.EventHandler(this.pHPToolStripMenuItem1_Click);
            // 
            // yourIpToolStripMenuItem
            // 
            this.yourIpToolStripMenuItem.Image = global::MyPAPServer.Properties.Resources.column_32xLG;
            this.yourIpToolStripMenuItem.Name = "yourIpToolStripMenuItem";
            this.yourIpToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.yourIpToolStripMenuItem.Text = "Your Ip";
            // 
            // administrationToolStripMenuItem
            // 
            this.administrationToolStripMenuItem.Image = global::MyPAPServer.Properties.Resources.house_16xLG;
            this.administrationToolStripMenuItem.Name = "administrationToolStripMenuItem";
            this.administrationToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.administrationToolStripMenuItem.Text = "Administration";
            this.administrationToolStripMenuItem.Click += new System.EventHandler(this.administrationToolStripMenuItem_Click);
            // 
            // localWebToolStripMenuItem
            // 
            this.localWebToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pHPToolStripMenuItem2,
            this.dotNetToolStripMenuItem1});
            this.localWebToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("localWebToolStripMenuItem.Image")));
            this.localWebToolStripMenuItem.Name = "localWebToolStripMenuItem";
            this.localWebToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.localWebToolStripMenuItem.Text = "Local Web";
            // 
            // pHPToolStripMenuItem2
            // 
            this.pHPToolStripMenuItem2.BackColor = System.Drawing.Color.BlueViolet;
            this.pHPToolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("pHPToolStripMenuItem2.Image")));
            this.pHPToolStripMenuItem2.Name = "pHPToolStripMenuItem2";
            this.pHPToolStripMenuItem2.Size = new System.Drawing.Size(115, 22);
            this.pHPToolStripMenuItem2.Text = "PHP";
            this.pHPToolStripMenuItem2.Click += new System.EventHandler(this.pHPToolStripMenuItem2_Click);
            // 
            // dotNetToolStripMenuItem1
            // 
            this.dotNetToolStripMenuItem1.BackColor = System.Drawing.Color.BlueViolet;
            this.dotNetToolStripMenuItem1.Image = global::MyPAPServer.Properties.Resources.globe_32xLG;
            this.dotNetToolStripMenuItem1.Name = "dotNetToolStripMenuItem1";
            this.dotNetToolStripMenuItem1.Size = new System.Drawing.Size(115, 22);
            this.dotNetToolStripMenuItem1.Text = "Dot Net";
            this.dotNetToolStripMenuItem1.Click += new System.EventHandler(this.dotNetToolStripMenuItem1_Click);
            // 
            // aSPNETSERVERToolStripMenuItem
            // 
            this.aSPNETSERVERToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aSPNETSERVERToolStripMenuItem.Image")));
            this.aSPNETSERVERToolStripMenuItem.Name = "aSPNETSERVERToolStripMenuItem";
            this.aSPNETSERVERToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.aSPNETSERVERToolStripMenuItem.Text = "Dot Net Start";
            this.aSPNETSERVERToolStripMenuItem.Click += new System.EventHandler(this.aSPNETSERVERToolStripMenuItem_Click);
            // 
            // apacheStartToolStripMenuItem
            // 
            this.apacheStartToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("apacheStartToolStripMenuItem.Image")));
            this.apacheStartToolStripMenuItem.Name = "apacheStartToolStripMenuItem";
            this.apacheStartToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.apacheStartToolStripMenuItem.Text = "Apache Start";
            this.apacheStartToolStripMenuItem.Click += new System.EventHandler(this.apacheStartToolStripMenuItem_Click);
            // 
            // mySqlStratToolStripMenuItem
            // 
            this.mySqlStratToolStripMenuItem.Image = global::MyPAPServer.Properties.Resources.StatusAnnotations_Blocked_32xLG_color;
            this.mySqlStratToolStripMenuItem.Name = "mySqlStratToolStripMenuItem";
            this.mySqlStratToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.mySqlStratToolStripMenuItem.Text = "MySql Strat";
            this.mySqlStratToolStripMenuItem.Click += new System.EventHandler(this.mySqlStratToolStripMenuItem_Click);
            // 
            // xdebugManagerToolStripMenuItem
            // 
            this.xdebugManagerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.traceToolStripMenuItem,
            this.profilerToolStripMenuItem});
            this.xdebugManagerToolStripMenuItem.Image = global::MyPAPServer.Properties.Resources.arrow_Next_16xLG_color;
            this.xdebugManagerToolStripMenuItem.Name = "xdebugManagerToolStripMenuItem";
            this.xdebugManagerToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.xdebugManagerToolStripMenuItem.Text = "Xdebug Manager";
            // 
            // traceToolStripMenuItem
            // 
            this.traceToolStripMenuItem.BackColor = System.Drawing.Color.BlueViolet;
            this.traceToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.traceToolStripMenuItem.Image = global::MyPAPServer.Properties.Resources.arrow_Next_16xLG_color;
            this.traceToolStripMenuItem.Name = "traceToolStripMenuItem";
            this.traceToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.traceToolStripMenuItem.Text = "Trace";
            this.traceToolStripMenuItem.Click += new System.EventHandler(this.traceToolStripMenuItem_Click);
            // 
            // profilerToolStripMenuItem
            // 
            this.profilerToolStripMenuItem.BackColor = System.Drawing.Color.BlueViolet;
            this.profilerToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.profilerToolStripMenuItem.Image = global::MyPAPServer.Properties.Resources.arrow_Next_16xLG_color;
            this.profilerToolStripMenuItem.Name = "profilerToolStripMenuItem";
            this.profilerToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.profilerToolStripMenuItem.Text = "Profiler";
            this.profilerToolStripMenuItem.Click += new System.EventHandler(this.profilerToolStripMenuItem_Click);
            // 
            // showStatusToolStripMenuItem
            // 
            this.showStatusToolStripMenuItem.Image = global::MyPAPServer.Properties.Resources.StatusAnnotations_Alert_32xLG_color;
            this.showStatusToolStripMenuItem.Name = "showStatusToolStripMenuItem";
            this.showStatusToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.showStatusToolStripMenuItem.Text = "Show Status";
            this.showStatusToolStripMenuItem.Click += new System.EventHandler(this.showStatusToolStripMenuItem_Click);
            // 
            // restartToolStripMenuItem
            // 
            this.restartToolStripMenuItem.Image = global::MyPAPServer.Properties.Resources.refresh_16xLG;
            this.restartToolStripMenuItem.Name = "restartToolStripMenuItem";
            this.restartToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.restartToolStripMenuItem.Text = "Restart";
            this.restartToolStripMenuItem.Click += new System.EventHandler(this.restartToolStripMenuItem_Click);
            // 
            // startHttpssslToolStripMenuItem
            // 
            this.startHttpssslToolStripMenuItem.Image = global::MyPAPServer.Properties.Resources.StatusAnnotations_Blocked_32xLG_color;
            this.startHttpssslToolStripMenuItem.Name = "startHttpssslToolStripMenuItem";
            this.startHttpssslToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.startHttpssslToolStripMenuItem.Text = "Start Https/ssl";
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.Image = global::MyPAPServer.Properties.Resources.update;
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.updateToolStripMenuItem.Text = "Update";
            this.updateToolStripMenuItem.Click += new System.EventHandler(this.updateToolStripMenuItem_Click);
            // 
            // feedBackToolStripMenuItem
            // 
            this.feedBackToolStripMenuItem.Image = global::MyPAPServer.Properties.Resources.animation_16xLG;
            this.feedBackToolStripMenuItem.Name = "feedBackToolStripMenuItem";
            this.feedBackToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.feedBackToolStripMenuItem.Text = "FeedBack";
            this.feedBackToolStripMenuItem.Click += new System.EventHandler(this.feedBackToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = global::MyPAPServer.Properties.Resources.Close_16xLG___Copy;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.aboutToolStripMenuItem.Text = "About";
            // 
            // apacheErrorToolStripMenuItem
            // 
            this.apacheErrorToolStripMenuItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("apacheErrorToolStripMenuItem.BackgroundImage")));
            this.apacheErrorToolStripMenuItem.Name = "apacheErrorToolStripMenuItem";
            this.apacheErrorToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.apacheErrorToolStripMenuItem.Text = "Apache Error";
            this.apacheErrorToolStripMenuItem.Click += new System.EventHandler(this.apacheErrorToolStripMenuItem_Click);
            // 
            // apacheAccesToolStripMenuItem
            // 
            this.apacheAccesToolStripMenuItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("apacheAccesToolStripMenuItem.BackgroundImage")));
            this.apacheAccesToolStripMenuItem.Name = "apacheAccesToolStripMenuItem";
            this.apacheAccesToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.apacheAccesToolStripMenuItem.Text = "Apache Acces";
            // 
            // mySqlErToolStripMenuItem
            // 
            this.mySqlErToolStripMenuItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mySqlErToolStripMenuItem.BackgroundImage")));
            this.mySqlErToolStripMenuItem.Name = "mySqlErToolStripMenuItem";
            this.mySqlErToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.mySqlErToolStripMenuItem.Text = "MySql Error";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 4000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(214, 187);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(322, 187);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(32, 32);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 3;
            this.pictureBox3.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(143, 187);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 22);
            this.label1.TabIndex = 4;
            this.label1.Text = "Apache";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(252, 187);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 22);
            this.label2.TabIndex = 5;
            this.label2.Text = "MySql ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Georgia", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(162, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(168, 18);
            this.label3.TabIndex = 6;
            this.label3.Text = "MyPAPServer Status";
            this.label3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 3000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Enabled = true;
            this.timer3.Interval = 3000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // notifyIcon2
            // 
            this.notifyIcon2.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon2.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon2.Icon")));
            this.notifyIcon2.Text = "MyPAPServer All in one Server";
            this.notifyIcon2.Visible = true;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.ContextMenuStrip = this.contextMenuStrip1;
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(8, 3);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(32, 32);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 7;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.pictureBox4);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.panel1.Location = new System.Drawing.Point(-4, -2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(523, 38);
            this.panel1.TabIndex = 8;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            // 
            // Form3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(513, 254);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.textBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form3";
            this.Opacity = 0.9D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ".";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form3_FormClosing);
            this.Load += new System.EventHandler(this.Form3_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem apacheErrorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem apacheAccesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mySqlErToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem portToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem apacheToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pHPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mySqlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem phpMyAdminToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem myPAPServerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exploreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pHPToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aSPNETToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modulesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yourIpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem administrationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem localWebToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pHPToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem aSPNETSERVERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem apacheStartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mySqlStratToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xdebugManagerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem traceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem profilerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showStatusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startHttpssslToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label3;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.NotifyIcon notifyIcon2;
        private System.Windows.Forms.ToolStripMenuItem dotNetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dotNetToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem apacheAccesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mySqlToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripMenuItem feedBackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem;
    }
}
