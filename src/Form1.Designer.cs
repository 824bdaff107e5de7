namespace MLP_Soundboard_1_5
{
    partial class Form1
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.playToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.playToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToFavouritesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.custom_panel = new System.Windows.Forms.FlowLayoutPanel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.reset = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.custom_tab = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.fav_tab = new System.Windows.Forms.TabPage();
            this.fav_panel = new System.Windows.Forms.FlowLayoutPanel();
            this.ts_tab = new System.Windows.Forms.TabPage();
            this.ts_panel = new System.Windows.Forms.FlowLayoutPanel();
            this.pp_tab = new System.Windows.Forms.TabPage();
            this.pp_panel = new System.Windows.Forms.FlowLayoutPanel();
            this.rd_tab = new System.Windows.Forms.TabPage();
            this.rd_panel = new System.Windows.Forms.FlowLayoutPanel();
            this.fs_tab = new System.Windows.Forms.TabPage();
            this.fs_panel = new System.Windows.Forms.FlowLayoutPanel();
            this.aj_tab = new System.Windows.Forms.TabPage();
            this.aj_panel = new System.Windows.Forms.FlowLayoutPanel();
            this.ra_tab = new System.Windows.Forms.TabPage();
            this.ra_panel = new System.Windows.Forms.FlowLayoutPanel();
            this.sp_tab = new System.Windows.Forms.TabPage();
            this.sp_panel = new System.Windows.Forms.FlowLayoutPanel();
            this.cmc_tab = new System.Windows.Forms.TabPage();
            this.cmc_panel = new System.Windows.Forms.FlowLayoutPanel();
            this.misc_tab = new System.Windows.Forms.TabPage();
            this.misc_panel = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.show_filter = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.globalEventProvider1 = new Gma.UserActivityMonitor.GlobalEventProvider();
            this.contextMenuStrip2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.custom_tab.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.fav_tab.SuspendLayout();
            this.ts_tab.SuspendLayout();
            this.pp_tab.SuspendLayout();
            this.rd_tab.SuspendLayout();
            this.fs_tab.SuspendLayout();
            this.aj_tab.SuspendLayout();
            this.ra_tab.SuspendLayout();
            this.sp_tab.SuspendLayout();
            this.cmc_tab.SuspendLayout();
            this.misc_tab.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.playToolStripMenuItem1,
            this.stopToolStripMenuItem1,
            this.toolStripSeparator1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripSeparator2,
            this.removeToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(166, 126);
            this.contextMenuStrip2.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip2_Opening);
            // 
            // playToolStripMenuItem1
            // 
            this.playToolStripMenuItem1.Name = "playToolStripMenuItem1";
            this.playToolStripMenuItem1.Size = new System.Drawing.Size(165, 22);
            this.playToolStripMenuItem1.Text = "Play";
            this.playToolStripMenuItem1.Click += new System.EventHandler(this.playToolStripMenuItem_Click_Fav);
            // 
            // stopToolStripMenuItem1
            // 
            this.stopToolStripMenuItem1.Name = "stopToolStripMenuItem1";
            this.stopToolStripMenuItem1.Size = new System.Drawing.Size(165, 22);
            this.stopToolStripMenuItem1.Text = "Stop";
            this.stopToolStripMenuItem1.Click += new System.EventHandler(this.stopToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(162, 6);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(165, 22);
            this.toolStripMenuItem2.Text = "Shortcut";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.Shortcut_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(165, 22);
            this.toolStripMenuItem3.Text = "Remove Shortcut";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(162, 6);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.removeToolStripMenuItem.Text = "Remove";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "AudioFiles(*.wav; *mp3)|*.wav;*.mp3";
            this.openFileDialog1.Multiselect = true;
            // 
            // stopToolStripMenuItem
            // 
            this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
            this.stopToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.stopToolStripMenuItem.Text = "Stop";
            this.stopToolStripMenuItem.Click += new System.EventHandler(this.stopToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.playToolStripMenuItem,
            this.stopToolStripMenuItem,
            this.addToFavouritesToolStripMenuItem,
            this.toolStripSeparator3,
            this.Delete});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(166, 98);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // playToolStripMenuItem
            // 
            this.playToolStripMenuItem.Name = "playToolStripMenuItem";
            this.playToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.playToolStripMenuItem.Text = "Play";
            this.playToolStripMenuItem.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
            // 
            // addToFavouritesToolStripMenuItem
            // 
            this.addToFavouritesToolStripMenuItem.Name = "addToFavouritesToolStripMenuItem";
            this.addToFavouritesToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.addToFavouritesToolStripMenuItem.Text = "Add to favourites";
            this.addToFavouritesToolStripMenuItem.Click += new System.EventHandler(this.addToFavouritesToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(162, 6);
            // 
            // Delete
            // 
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(165, 22);
            this.Delete.Text = "Delete";
            this.Delete.Visible = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // custom_panel
            // 
            this.custom_panel.AutoScroll = true;
            this.custom_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.custom_panel.Location = new System.Drawing.Point(0, 0);
            this.custom_panel.Name = "custom_panel";
            this.custom_panel.Size = new System.Drawing.Size(472, 260);
            this.custom_panel.TabIndex = 2;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(53, 3);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(209, 20);
            this.textBox1.TabIndex = 20;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.flowLayoutPanel3);
            this.groupBox1.Location = new System.Drawing.Point(3, 26);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(259, 116);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Episodes";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoScroll = true;
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(3, 16);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(253, 97);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.flowLayoutPanel4);
            this.groupBox2.Location = new System.Drawing.Point(3, 142);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(259, 113);
            this.groupBox2.TabIndex = 22;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Filter";
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoScroll = true;
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(3, 16);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(253, 94);
            this.flowLayoutPanel4.TabIndex = 0;
            // 
            // reset
            // 
            this.reset.Location = new System.Drawing.Point(185, 258);
            this.reset.Margin = new System.Windows.Forms.Padding(185, 3, 3, 3);
            this.reset.Name = "reset";
            this.reset.Size = new System.Drawing.Size(75, 23);
            this.reset.TabIndex = 19;
            this.reset.Text = "Reset";
            this.reset.UseVisualStyleBackColor = true;
            this.reset.Click += new System.EventHandler(this.reset_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 7);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 23;
            this.label3.Text = "Search:";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.label3);
            this.flowLayoutPanel2.Controls.Add(this.textBox1);
            this.flowLayoutPanel2.Controls.Add(this.groupBox1);
            this.flowLayoutPanel2.Controls.Add(this.groupBox2);
            this.flowLayoutPanel2.Controls.Add(this.reset);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(481, 24);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(265, 283);
            this.flowLayoutPanel2.TabIndex = 22;
            this.flowLayoutPanel2.Visible = false;
            // 
            // custom_tab
            // 
            this.custom_tab.Controls.Add(this.custom_panel);
            this.custom_tab.Location = new System.Drawing.Point(4, 22);
            this.custom_tab.Name = "custom_tab";
            this.custom_tab.Size = new System.Drawing.Size(472, 260);
            this.custom_tab.TabIndex = 10;
            this.custom_tab.Text = "Custom Sounds";
            this.custom_tab.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.tabControl1);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(-2, 24);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(480, 286);
            this.flowLayoutPanel1.TabIndex = 16;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.fav_tab);
            this.tabControl1.Controls.Add(this.ts_tab);
            this.tabControl1.Controls.Add(this.pp_tab);
            this.tabControl1.Controls.Add(this.rd_tab);
            this.tabControl1.Controls.Add(this.fs_tab);
            this.tabControl1.Controls.Add(this.aj_tab);
            this.tabControl1.Controls.Add(this.ra_tab);
            this.tabControl1.Controls.Add(this.sp_tab);
            this.tabControl1.Controls.Add(this.cmc_tab);
            this.tabControl1.Controls.Add(this.misc_tab);
            this.tabControl1.Controls.Add(this.custom_tab);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(480, 286);
            this.tabControl1.TabIndex = 0;
            // 
            // fav_tab
            // 
            this.fav_tab.Controls.Add(this.fav_panel);
            this.fav_tab.Location = new System.Drawing.Point(4, 22);
            this.fav_tab.Name = "fav_tab";
            this.fav_tab.Padding = new System.Windows.Forms.Padding(3);
            this.fav_tab.Size = new System.Drawing.Size(472, 260);
            this.fav_tab.TabIndex = 0;
            this.fav_tab.Text = "Favorites";
            this.fav_tab.UseVisualStyleBackColor = true;
            // 
            // fav_panel
            // 
            this.fav_panel.AutoScroll = true;
            this.fav_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fav_panel.Location = new System.Drawing.Point(3, 3);
            this.fav_panel.Name = "fav_panel";
            this.fav_panel.Size = new System.Drawing.Size(466, 254);
            this.fav_panel.TabIndex = 0;
            // 
            // ts_tab
            // 
            this.ts_tab.Controls.Add(this.ts_panel);
            this.ts_tab.Location = new System.Drawing.Point(4, 22);
            this.ts_tab.Name = "ts_tab";
            this.ts_tab.Padding = new System.Windows.Forms.Padding(3);
            this.ts_tab.Size = new System.Drawing.Size(472, 260);
            this.ts_tab.TabIndex = 1;
            this.ts_tab.Text = "Twilight Sparkle";
            this.ts_tab.UseVisualStyleBackColor = true;
            // 
            // ts_panel
            // 
            this.ts_panel.AutoScroll = true;
            this.ts_panel.BackColor = System.Drawing.Color.Transparent;
            this.ts_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ts_panel.Location = new System.Drawing.Point(3, 3);
            this.ts_panel.Name = "ts_panel";
            this.ts_panel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ts_panel.Size = new System.Drawing.Size(466, 254);
            this.ts_panel.TabIndex = 1;
            // 
            // pp_tab
            // 
            this.pp_tab.Controls.Add(this.pp_panel);
            this.pp_tab.Location = new System.Drawing.Point(4, 22);
            this.pp_tab.Name = "pp_tab";
            this.pp_tab.Size = new System.Drawing.Size(472, 260);
            this.pp_tab.TabIndex = 2;
            this.pp_tab.Text = "Pinkie Pie";
            this.pp_tab.UseVisualStyleBackColor = true;
            // 
            // pp_panel
            // 
            this.pp_panel.AutoScroll = true;
            this.pp_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pp_panel.Location = new System.Drawing.Point(0, 0);
            this.pp_panel.Name = "pp_panel";
            this.pp_panel.Size = new System.Drawing.Size(472, 260);
            this.pp_panel.TabIndex = 2;
            // 
            // rd_tab
            // 
            this.rd_tab.Controls.Add(this.rd_panel);
            this.rd_tab.Location = new System.Drawing.Point(4, 22);
            this.rd_tab.Name = "rd_tab";
            this.rd_tab.Size = new System.Drawing.Size(472, 260);
            this.rd_tab.TabIndex = 3;
            this.rd_tab.Text = "Rainbow Dash";
            this.rd_tab.UseVisualStyleBackColor = true;
            // 
            // rd_panel
            // 
            this.rd_panel.AutoScroll = true;
            this.rd_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rd_panel.Location = new System.Drawing.Point(0, 0);
            this.rd_panel.Name = "rd_panel";
            this.rd_panel.Size = new System.Drawing.Size(472, 260);
            this.rd_panel.TabIndex = 2;
            // 
            // fs_tab
            // 
            this.fs_tab.Controls.Add(this.fs_panel);
            this.fs_tab.Location = new System.Drawing.Point(4, 22);
            this.fs_tab.Name = "fs_tab";
            this.fs_tab.Size = new System.Drawing.Size(472, 260);
            this.fs_tab.TabIndex = 4;
            this.fs_tab.Text = "Fluttershy";
            this.fs_tab.UseVisualStyleBackColor = true;
            // 
            // fs_panel
            // 
            this.fs_panel.AutoScroll = true;
            this.fs_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fs_panel.Location = new System.Drawing.Point(0, 0);
            this.fs_panel.Name = "fs_panel";
            this.fs_panel.Size = new System.Drawing.Size(472, 260);
            this.fs_panel.TabIndex = 2;
            // 
            // aj_tab
            // 
            this.aj_tab.Controls.Add(this.aj_panel);
            this.aj_tab.Location = new System.Drawing.Point(4, 22);
            this.aj_tab.Name = "aj_tab";
            this.aj_tab.Size = new System.Drawing.Size(472, 260);
            this.aj_tab.TabIndex = 5;
            this.aj_tab.Text = "Applejack";
            this.aj_tab.UseVisualStyleBackColor = true;
            // 
            // aj_panel
            // 
            this.aj_panel.AutoScroll = true;
            this.aj_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aj_panel.Location = new System.Drawing.Point(0, 0);
            this.aj_panel.Name = "aj_panel";
            this.aj_panel.Size = new System.Drawing.Size(472, 260);
            this.aj_panel.TabIndex = 2;
            // 
            // ra_tab
            // 
            this.ra_tab.Controls.Add(this.ra_panel);
            this.ra_tab.Location = new System.Drawing.Point(4, 22);
            this.ra_tab.Name = "ra_tab";
            this.ra_tab.Size = new System.Drawing.Size(472, 260);
            this.ra_tab.TabIndex = 6;
            this.ra_tab.Text = "Rarity";
            this.ra_tab.UseVisualStyleBackColor = true;
            // 
            // ra_panel
            // 
            this.ra_panel.AutoScroll = true;
            this.ra_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ra_panel.Location = new System.Drawing.Point(0, 0);
            this.ra_panel.Name = "ra_panel";
            this.ra_panel.Size = new System.Drawing.Size(472, 260);
            this.ra_panel.TabIndex = 2;
            // 
            // sp_tab
            // 
            this.sp_tab.Controls.Add(this.sp_panel);
            this.sp_tab.Location = new System.Drawing.Point(4, 22);
            this.sp_tab.Name = "sp_tab";
            this.sp_tab.Size = new System.Drawing.Size(472, 260);
            this.sp_tab.TabIndex = 7;
            this.sp_tab.Text = "Spike";
            this.sp_tab.UseVisualStyleBackColor = true;
            // 
            // sp_panel
            // 
            this.sp_panel.AutoScroll = true;
            this.sp_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sp_panel.Location = new System.Drawing.Point(0, 0);
            this.sp_panel.Name = "sp_panel";
            this.sp_panel.Size = new System.Drawing.Size(472, 260);
            this.sp_panel.TabIndex = 2;
            // 
            // cmc_tab
            // 
            this.cmc_tab.Controls.Add(this.cmc_panel);
            this.cmc_tab.Location = new System.Drawing.Point(4, 22);
            this.cmc_tab.Name = "cmc_tab";
            this.cmc_tab.Size = new System.Drawing.Size(472, 260);
            this.cmc_tab.TabIndex = 8;
            this.cmc_tab.Text = "CMC";
            this.cmc_tab.UseVisualStyleBackColor = true;
            // 
            // cmc_panel
            // 
            this.cmc_panel.AutoScroll = true;
            this.cmc_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmc_panel.Location = new System.Drawing.Point(0, 0);
            this.cmc_panel.Name = "cmc_panel";
            this.cmc_panel.Size = new System.Drawing.Size(472, 260);
            this.cmc_panel.TabIndex = 2;
            // 
            // misc_tab
            // 
            this.misc_tab.Controls.Add(this.misc_panel);
            this.misc_tab.Location = new System.Drawing.Point(4, 22);
            this.misc_tab.Name = "misc_tab";
            this.misc_tab.Size = new System.Drawing.Size(472, 260);
            this.misc_tab.TabIndex = 9;
            this.misc_tab.Text = "Miscellaneous";
            this.misc_tab.UseVisualStyleBackColor = true;
            // 
            // misc_panel
            // 
            this.misc_panel.AutoScroll = true;
            this.misc_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.misc_panel.Location = new System.Drawing.Point(0, 0);
            this.misc_panel.Name = "misc_panel";
            this.misc_panel.Size = new System.Drawing.Size(472, 260);
            this.misc_panel.TabIndex = 2;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(88, 17);
            this.toolStripStatusLabel1.Text = "Not Connected";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 306);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.statusStrip1.Size = new System.Drawing.Size(478, 22);
            this.statusStrip1.TabIndex = 15;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // timer1
            // 
            this.timer1.Interval = 750;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // menuStrip2
            // 
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripMenuItem7,
            this.toolStripMenuItem9,
            this.stopToolStripMenuItem2});
            this.menuStrip2.Location = new System.Drawing.Point(0, 0);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip2.Size = new System.Drawing.Size(478, 24);
            this.menuStrip2.TabIndex = 23;
            this.menuStrip2.Text = "menuStrip1";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5,
            this.optionsToolStripMenuItem,
            this.toolStripMenuItem6});
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(37, 20);
            this.toolStripMenuItem4.Text = "File";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(149, 22);
            this.toolStripMenuItem5.Text = "Add Soundfile";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.addSoundfileToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.optionsToolStripMenuItem.Text = "Options";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(149, 22);
            this.toolStripMenuItem6.Text = "Exit";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem8});
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(64, 20);
            this.toolStripMenuItem7.Text = "Connect";
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(122, 22);
            this.toolStripMenuItem8.Text = "To Skype";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.btn_ConnectToSkype_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(64, 20);
            this.toolStripMenuItem9.Text = "Random";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.randomToolStripMenuItem_Click);
            // 
            // stopToolStripMenuItem2
            // 
            this.stopToolStripMenuItem2.Name = "stopToolStripMenuItem2";
            this.stopToolStripMenuItem2.Size = new System.Drawing.Size(43, 20);
            this.stopToolStripMenuItem2.Text = "Stop";
            this.stopToolStripMenuItem2.Click += new System.EventHandler(this.stopToolStripMenuItem2_Click);
            // 
            // show_filter
            // 
            this.show_filter.Location = new System.Drawing.Point(444, 0);
            this.show_filter.Name = "show_filter";
            this.show_filter.Size = new System.Drawing.Size(36, 24);
            this.show_filter.TabIndex = 27;
            this.show_filter.Text = ">>";
            this.show_filter.UseVisualStyleBackColor = true;
            this.show_filter.Click += new System.EventHandler(this.show_filter_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(402, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 26;
            this.label2.Text = "100 %";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(255, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "0 %";
            // 
            // trackBar1
            // 
            this.trackBar1.AutoSize = false;
            this.trackBar1.Location = new System.Drawing.Point(280, 0);
            this.trackBar1.Maximum = 100;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(122, 21);
            this.trackBar1.TabIndex = 24;
            this.trackBar1.TickFrequency = 20;
            this.trackBar1.Value = 100;
            this.trackBar1.ValueChanged += new System.EventHandler(this.trackBar1_ValueChanged);
            // 
            // globalEventProvider1
            // 
            this.globalEventProvider1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.globalEventProvider1_KeyDown);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 328);
            this.Controls.Add(this.show_filter);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.trackBar1);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.menuStrip2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "My Little Pony Soundboard 1.5";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.custom_tab.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.fav_tab.ResumeLayout(false);
            this.ts_tab.ResumeLayout(false);
            this.pp_tab.ResumeLayout(false);
            this.rd_tab.ResumeLayout(false);
            this.fs_tab.ResumeLayout(false);
            this.aj_tab.ResumeLayout(false);
            this.ra_tab.ResumeLayout(false);
            this.sp_tab.ResumeLayout(false);
            this.cmc_tab.ResumeLayout(false);
            this.misc_tab.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem playToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem playToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToFavouritesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem Delete;
        public System.Windows.Forms.FlowLayoutPanel custom_panel;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        public System.Windows.Forms.Button reset;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.TabPage custom_tab;
        public System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        public System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage fav_tab;
        public System.Windows.Forms.FlowLayoutPanel fav_panel;
        public System.Windows.Forms.TabPage ts_tab;
        public System.Windows.Forms.FlowLayoutPanel ts_panel;
        private System.Windows.Forms.TabPage pp_tab;
        public System.Windows.Forms.FlowLayoutPanel pp_panel;
        private System.Windows.Forms.TabPage rd_tab;
        public System.Windows.Forms.FlowLayoutPanel rd_panel;
        private System.Windows.Forms.TabPage fs_tab;
        public System.Windows.Forms.FlowLayoutPanel fs_panel;
        private System.Windows.Forms.TabPage aj_tab;
        public System.Windows.Forms.FlowLayoutPanel aj_panel;
        private System.Windows.Forms.TabPage ra_tab;
        public System.Windows.Forms.FlowLayoutPanel ra_panel;
        private System.Windows.Forms.TabPage sp_tab;
        public System.Windows.Forms.FlowLayoutPanel sp_panel;
        private System.Windows.Forms.TabPage cmc_tab;
        public System.Windows.Forms.FlowLayoutPanel cmc_panel;
        private System.Windows.Forms.TabPage misc_tab;
        public System.Windows.Forms.FlowLayoutPanel misc_panel;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.MenuStrip menuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem2;
        public System.Windows.Forms.Button show_filter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private Gma.UserActivityMonitor.GlobalEventProvider globalEventProvider1;
    }
}
