namespace AIDA64DisplayControlCenter
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.lbConnectState = new System.Windows.Forms.Label();
            this.cbShowGIF = new System.Windows.Forms.CheckBox();
            this.rbCostom = new System.Windows.Forms.RadioButton();
            this.rbBadapple = new System.Windows.Forms.RadioButton();
            this.rbBili = new System.Windows.Forms.RadioButton();
            this.rbASUS = new System.Windows.Forms.RadioButton();
            this.tbSelectedPath = new System.Windows.Forms.TextBox();
            this.btnSelectPath = new System.Windows.Forms.Button();
            this.设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.开机自启ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.启动时最小化ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.捐助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.开源地址ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.更新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.当前版本v001ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.作者ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BinaryzatedImg = new System.Windows.Forms.PictureBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.tbSSID = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cbPCPUPKG = new System.Windows.Forms.CheckBox();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.btnOpenCOM = new System.Windows.Forms.Button();
            this.cbCOM = new System.Windows.Forms.ComboBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbTPCHDIO = new System.Windows.Forms.CheckBox();
            this.cbTHDD1 = new System.Windows.Forms.CheckBox();
            this.cbTGPU1DIO = new System.Windows.Forms.CheckBox();
            this.cbTCPU = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbSGPU1UTI = new System.Windows.Forms.CheckBox();
            this.cbSMEMUTI = new System.Windows.Forms.CheckBox();
            this.cbSCPUUTI = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbSGPU1CLK = new System.Windows.Forms.CheckBox();
            this.cbSCPUCLK = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cbVCPU = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cbFCPU = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbBaudRate = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BinaryzatedImg)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 5000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(123, 313);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 14;
            this.label4.Text = "循环时长：";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(191, 311);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(51, 21);
            this.numericUpDown1.TabIndex = 13;
            this.numericUpDown1.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // lbConnectState
            // 
            this.lbConnectState.AutoSize = true;
            this.lbConnectState.Location = new System.Drawing.Point(123, 342);
            this.lbConnectState.Name = "lbConnectState";
            this.lbConnectState.Size = new System.Drawing.Size(101, 12);
            this.lbConnectState.TabIndex = 12;
            this.lbConnectState.Text = "连接状态：未连接";
            // 
            // cbShowGIF
            // 
            this.cbShowGIF.AutoSize = true;
            this.cbShowGIF.Enabled = false;
            this.cbShowGIF.Location = new System.Drawing.Point(134, 90);
            this.cbShowGIF.Name = "cbShowGIF";
            this.cbShowGIF.Size = new System.Drawing.Size(72, 16);
            this.cbShowGIF.TabIndex = 24;
            this.cbShowGIF.Text = "显示动画";
            this.cbShowGIF.UseVisualStyleBackColor = true;
            this.cbShowGIF.CheckedChanged += new System.EventHandler(this.cbShowGIF_CheckedChanged);
            // 
            // rbCostom
            // 
            this.rbCostom.AutoSize = true;
            this.rbCostom.Location = new System.Drawing.Point(6, 90);
            this.rbCostom.Name = "rbCostom";
            this.rbCostom.Size = new System.Drawing.Size(83, 16);
            this.rbCostom.TabIndex = 23;
            this.rbCostom.TabStop = true;
            this.rbCostom.Text = "自定义路径";
            this.rbCostom.UseVisualStyleBackColor = true;
            // 
            // rbBadapple
            // 
            this.rbBadapple.AutoSize = true;
            this.rbBadapple.Location = new System.Drawing.Point(6, 67);
            this.rbBadapple.Name = "rbBadapple";
            this.rbBadapple.Size = new System.Drawing.Size(77, 16);
            this.rbBadapple.TabIndex = 22;
            this.rbBadapple.TabStop = true;
            this.rbBadapple.Text = "bad apple";
            this.rbBadapple.UseVisualStyleBackColor = true;
            // 
            // rbBili
            // 
            this.rbBili.AutoSize = true;
            this.rbBili.Location = new System.Drawing.Point(6, 44);
            this.rbBili.Name = "rbBili";
            this.rbBili.Size = new System.Drawing.Size(107, 16);
            this.rbBili.TabIndex = 21;
            this.rbBili.TabStop = true;
            this.rbBili.Text = "bilibili小电视";
            this.rbBili.UseVisualStyleBackColor = true;
            // 
            // rbASUS
            // 
            this.rbASUS.AutoSize = true;
            this.rbASUS.Location = new System.Drawing.Point(6, 21);
            this.rbASUS.Name = "rbASUS";
            this.rbASUS.Size = new System.Drawing.Size(95, 16);
            this.rbASUS.TabIndex = 20;
            this.rbASUS.TabStop = true;
            this.rbASUS.Text = "华硕LiveDash";
            this.rbASUS.UseVisualStyleBackColor = true;
            // 
            // tbSelectedPath
            // 
            this.tbSelectedPath.Location = new System.Drawing.Point(6, 120);
            this.tbSelectedPath.Name = "tbSelectedPath";
            this.tbSelectedPath.Size = new System.Drawing.Size(159, 21);
            this.tbSelectedPath.TabIndex = 4;
            // 
            // btnSelectPath
            // 
            this.btnSelectPath.Location = new System.Drawing.Point(172, 119);
            this.btnSelectPath.Name = "btnSelectPath";
            this.btnSelectPath.Size = new System.Drawing.Size(35, 23);
            this.btnSelectPath.TabIndex = 18;
            this.btnSelectPath.Text = "...";
            this.btnSelectPath.UseVisualStyleBackColor = true;
            this.btnSelectPath.Click += new System.EventHandler(this.btnSelectPath_Click);
            // 
            // 设置ToolStripMenuItem
            // 
            this.设置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.开机自启ToolStripMenuItem,
            this.启动时最小化ToolStripMenuItem,
            this.退出ToolStripMenuItem});
            this.设置ToolStripMenuItem.Name = "设置ToolStripMenuItem";
            this.设置ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.设置ToolStripMenuItem.Text = "设置";
            // 
            // 开机自启ToolStripMenuItem
            // 
            this.开机自启ToolStripMenuItem.Name = "开机自启ToolStripMenuItem";
            this.开机自启ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.开机自启ToolStripMenuItem.Text = "开机自启";
            this.开机自启ToolStripMenuItem.Click += new System.EventHandler(this.开机自启ToolStripMenuItem_Click);
            // 
            // 启动时最小化ToolStripMenuItem
            // 
            this.启动时最小化ToolStripMenuItem.Name = "启动时最小化ToolStripMenuItem";
            this.启动时最小化ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.启动时最小化ToolStripMenuItem.Text = "启动时最小化";
            this.启动时最小化ToolStripMenuItem.Click += new System.EventHandler(this.启动时最小化ToolStripMenuItem_Click);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.退出ToolStripMenuItem.Text = "退出";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // 关于ToolStripMenuItem
            // 
            this.关于ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.捐助ToolStripMenuItem,
            this.开源地址ToolStripMenuItem,
            this.更新ToolStripMenuItem,
            this.当前版本v001ToolStripMenuItem,
            this.作者ToolStripMenuItem});
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.关于ToolStripMenuItem.Text = "关于";
            // 
            // 捐助ToolStripMenuItem
            // 
            this.捐助ToolStripMenuItem.Name = "捐助ToolStripMenuItem";
            this.捐助ToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.捐助ToolStripMenuItem.Text = "投食";
            this.捐助ToolStripMenuItem.Click += new System.EventHandler(this.捐助ToolStripMenuItem_Click);
            // 
            // 开源地址ToolStripMenuItem
            // 
            this.开源地址ToolStripMenuItem.Name = "开源地址ToolStripMenuItem";
            this.开源地址ToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.开源地址ToolStripMenuItem.Text = "开源地址";
            this.开源地址ToolStripMenuItem.Click += new System.EventHandler(this.开源地址ToolStripMenuItem_Click);
            // 
            // 更新ToolStripMenuItem
            // 
            this.更新ToolStripMenuItem.Enabled = false;
            this.更新ToolStripMenuItem.Name = "更新ToolStripMenuItem";
            this.更新ToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.更新ToolStripMenuItem.Text = "OTA更新(已是最新)";
            this.更新ToolStripMenuItem.Click += new System.EventHandler(this.更新ToolStripMenuItem_Click);
            // 
            // 当前版本v001ToolStripMenuItem
            // 
            this.当前版本v001ToolStripMenuItem.Name = "当前版本v001ToolStripMenuItem";
            this.当前版本v001ToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.当前版本v001ToolStripMenuItem.Text = "当前版本: v1.0.0.0";
            this.当前版本v001ToolStripMenuItem.Click += new System.EventHandler(this.版本号ToolStripMenuItem_Click);
            // 
            // 作者ToolStripMenuItem
            // 
            this.作者ToolStripMenuItem.Name = "作者ToolStripMenuItem";
            this.作者ToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.作者ToolStripMenuItem.Text = "联系作者";
            this.作者ToolStripMenuItem.Click += new System.EventHandler(this.作者ToolStripMenuItem_Click);
            // 
            // BinaryzatedImg
            // 
            this.BinaryzatedImg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BinaryzatedImg.BackColor = System.Drawing.Color.Gainsboro;
            this.BinaryzatedImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BinaryzatedImg.Location = new System.Drawing.Point(6, 153);
            this.BinaryzatedImg.Name = "BinaryzatedImg";
            this.BinaryzatedImg.Size = new System.Drawing.Size(200, 100);
            this.BinaryzatedImg.TabIndex = 14;
            this.BinaryzatedImg.TabStop = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label3);
            this.groupBox8.Controls.Add(this.label2);
            this.groupBox8.Controls.Add(this.tbPassword);
            this.groupBox8.Controls.Add(this.tbSSID);
            this.groupBox8.Location = new System.Drawing.Point(293, 327);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(215, 95);
            this.groupBox8.TabIndex = 25;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "WiFi(仅用于OTA更新，开发中)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "密码:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "SSID:";
            // 
            // tbPassword
            // 
            this.tbPassword.Enabled = false;
            this.tbPassword.Location = new System.Drawing.Point(47, 58);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = '●';
            this.tbPassword.Size = new System.Drawing.Size(159, 21);
            this.tbPassword.TabIndex = 1;
            // 
            // tbSSID
            // 
            this.tbSSID.Enabled = false;
            this.tbSSID.Location = new System.Drawing.Point(47, 24);
            this.tbSSID.Name = "tbSSID";
            this.tbSSID.Size = new System.Drawing.Size(159, 21);
            this.tbSSID.TabIndex = 0;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label6);
            this.groupBox7.Controls.Add(this.numericUpDown2);
            this.groupBox7.Controls.Add(this.cbShowGIF);
            this.groupBox7.Controls.Add(this.rbCostom);
            this.groupBox7.Controls.Add(this.rbBadapple);
            this.groupBox7.Controls.Add(this.rbBili);
            this.groupBox7.Controls.Add(this.rbASUS);
            this.groupBox7.Controls.Add(this.tbSelectedPath);
            this.groupBox7.Controls.Add(this.btnSelectPath);
            this.groupBox7.Controls.Add(this.BinaryzatedImg);
            this.groupBox7.Location = new System.Drawing.Point(290, 62);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(218, 259);
            this.groupBox7.TabIndex = 24;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "动画";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(132, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 26;
            this.label6.Text = "速度调节:";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Location = new System.Drawing.Point(134, 62);
            this.numericUpDown2.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown2.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.ReadOnly = true;
            this.numericUpDown2.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown2.TabIndex = 25;
            this.toolTip1.SetToolTip(this.numericUpDown2, "数值越大，播放速度越慢，画面越稳定；反之，数值越小，播放速度越快，画面可能出现撕裂");
            this.numericUpDown2.Value = new decimal(new int[] {
            13,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 23;
            this.label1.Text = "端口号：";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设置ToolStripMenuItem,
            this.关于ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(516, 25);
            this.menuStrip1.TabIndex = 22;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cbPCPUPKG);
            this.groupBox6.Location = new System.Drawing.Point(119, 248);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(144, 54);
            this.groupBox6.TabIndex = 11;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "功耗";
            // 
            // cbPCPUPKG
            // 
            this.cbPCPUPKG.AutoSize = true;
            this.cbPCPUPKG.Location = new System.Drawing.Point(6, 20);
            this.cbPCPUPKG.Name = "cbPCPUPKG";
            this.cbPCPUPKG.Size = new System.Drawing.Size(66, 16);
            this.cbPCPUPKG.TabIndex = 0;
            this.cbPCPUPKG.Text = "CPU封装";
            this.cbPCPUPKG.UseVisualStyleBackColor = true;
            // 
            // btnOpenCOM
            // 
            this.btnOpenCOM.Location = new System.Drawing.Point(203, 28);
            this.btnOpenCOM.Name = "btnOpenCOM";
            this.btnOpenCOM.Size = new System.Drawing.Size(72, 23);
            this.btnOpenCOM.TabIndex = 20;
            this.btnOpenCOM.Text = "打开串口";
            this.btnOpenCOM.UseVisualStyleBackColor = true;
            this.btnOpenCOM.Click += new System.EventHandler(this.btnOpenCOM_Click);
            // 
            // cbCOM
            // 
            this.cbCOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCOM.FormattingEnabled = true;
            this.cbCOM.Location = new System.Drawing.Point(69, 29);
            this.cbCOM.Name = "cbCOM";
            this.cbCOM.Size = new System.Drawing.Size(121, 20);
            this.cbCOM.TabIndex = 19;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbTPCHDIO);
            this.groupBox1.Controls.Add(this.cbTHDD1);
            this.groupBox1.Controls.Add(this.cbTGPU1DIO);
            this.groupBox1.Controls.Add(this.cbTCPU);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 85);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "温度";
            // 
            // cbTPCHDIO
            // 
            this.cbTPCHDIO.AutoSize = true;
            this.cbTPCHDIO.Location = new System.Drawing.Point(125, 55);
            this.cbTPCHDIO.Name = "cbTPCHDIO";
            this.cbTPCHDIO.Size = new System.Drawing.Size(48, 16);
            this.cbTPCHDIO.TabIndex = 3;
            this.cbTPCHDIO.Text = "南桥";
            this.cbTPCHDIO.UseVisualStyleBackColor = true;
            // 
            // cbTHDD1
            // 
            this.cbTHDD1.AutoSize = true;
            this.cbTHDD1.Location = new System.Drawing.Point(7, 55);
            this.cbTHDD1.Name = "cbTHDD1";
            this.cbTHDD1.Size = new System.Drawing.Size(48, 16);
            this.cbTHDD1.TabIndex = 2;
            this.cbTHDD1.Text = "硬盘";
            this.cbTHDD1.UseVisualStyleBackColor = true;
            // 
            // cbTGPU1DIO
            // 
            this.cbTGPU1DIO.AutoSize = true;
            this.cbTGPU1DIO.Location = new System.Drawing.Point(125, 20);
            this.cbTGPU1DIO.Name = "cbTGPU1DIO";
            this.cbTGPU1DIO.Size = new System.Drawing.Size(48, 16);
            this.cbTGPU1DIO.TabIndex = 1;
            this.cbTGPU1DIO.Text = "显卡";
            this.cbTGPU1DIO.UseVisualStyleBackColor = true;
            // 
            // cbTCPU
            // 
            this.cbTCPU.AutoSize = true;
            this.cbTCPU.Location = new System.Drawing.Point(7, 21);
            this.cbTCPU.Name = "cbTCPU";
            this.cbTCPU.Size = new System.Drawing.Size(42, 16);
            this.cbTCPU.TabIndex = 0;
            this.cbTCPU.Text = "CPU";
            this.cbTCPU.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbSGPU1UTI);
            this.groupBox2.Controls.Add(this.cbSMEMUTI);
            this.groupBox2.Controls.Add(this.cbSCPUUTI);
            this.groupBox2.Location = new System.Drawing.Point(3, 94);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(260, 75);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "使用率";
            // 
            // cbSGPU1UTI
            // 
            this.cbSGPU1UTI.AutoSize = true;
            this.cbSGPU1UTI.Location = new System.Drawing.Point(194, 33);
            this.cbSGPU1UTI.Name = "cbSGPU1UTI";
            this.cbSGPU1UTI.Size = new System.Drawing.Size(48, 16);
            this.cbSGPU1UTI.TabIndex = 2;
            this.cbSGPU1UTI.Text = "显卡";
            this.cbSGPU1UTI.UseVisualStyleBackColor = true;
            // 
            // cbSMEMUTI
            // 
            this.cbSMEMUTI.AutoSize = true;
            this.cbSMEMUTI.Location = new System.Drawing.Point(101, 33);
            this.cbSMEMUTI.Name = "cbSMEMUTI";
            this.cbSMEMUTI.Size = new System.Drawing.Size(48, 16);
            this.cbSMEMUTI.TabIndex = 1;
            this.cbSMEMUTI.Text = "内存";
            this.cbSMEMUTI.UseVisualStyleBackColor = true;
            // 
            // cbSCPUUTI
            // 
            this.cbSCPUUTI.AutoSize = true;
            this.cbSCPUUTI.Location = new System.Drawing.Point(7, 33);
            this.cbSCPUUTI.Name = "cbSCPUUTI";
            this.cbSCPUUTI.Size = new System.Drawing.Size(42, 16);
            this.cbSCPUUTI.TabIndex = 0;
            this.cbSCPUUTI.Text = "CPU";
            this.cbSCPUUTI.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbSGPU1CLK);
            this.groupBox3.Controls.Add(this.cbSCPUCLK);
            this.groupBox3.Location = new System.Drawing.Point(3, 175);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(260, 67);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "频率";
            // 
            // cbSGPU1CLK
            // 
            this.cbSGPU1CLK.AutoSize = true;
            this.cbSGPU1CLK.Location = new System.Drawing.Point(122, 32);
            this.cbSGPU1CLK.Name = "cbSGPU1CLK";
            this.cbSGPU1CLK.Size = new System.Drawing.Size(72, 16);
            this.cbSGPU1CLK.TabIndex = 1;
            this.cbSGPU1CLK.Text = "显卡核心";
            this.cbSGPU1CLK.UseVisualStyleBackColor = true;
            // 
            // cbSCPUCLK
            // 
            this.cbSCPUCLK.AutoSize = true;
            this.cbSCPUCLK.Location = new System.Drawing.Point(7, 32);
            this.cbSCPUCLK.Name = "cbSCPUCLK";
            this.cbSCPUCLK.Size = new System.Drawing.Size(42, 16);
            this.cbSCPUCLK.TabIndex = 0;
            this.cbSCPUCLK.Text = "CPU";
            this.cbSCPUCLK.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cbVCPU);
            this.groupBox4.Location = new System.Drawing.Point(3, 248);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(103, 54);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "电压";
            // 
            // cbVCPU
            // 
            this.cbVCPU.AutoSize = true;
            this.cbVCPU.Location = new System.Drawing.Point(7, 20);
            this.cbVCPU.Name = "cbVCPU";
            this.cbVCPU.Size = new System.Drawing.Size(66, 16);
            this.cbVCPU.TabIndex = 0;
            this.cbVCPU.Text = "CPU核心";
            this.cbVCPU.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cbFCPU);
            this.groupBox5.Location = new System.Drawing.Point(3, 308);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(103, 50);
            this.groupBox5.TabIndex = 10;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "风扇";
            // 
            // cbFCPU
            // 
            this.cbFCPU.AutoSize = true;
            this.cbFCPU.Location = new System.Drawing.Point(6, 20);
            this.cbFCPU.Name = "cbFCPU";
            this.cbFCPU.Size = new System.Drawing.Size(42, 16);
            this.cbFCPU.TabIndex = 0;
            this.cbFCPU.Text = "CPU";
            this.cbFCPU.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.numericUpDown1);
            this.panel1.Controls.Add(this.lbConnectState);
            this.panel1.Controls.Add(this.groupBox6);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Location = new System.Drawing.Point(12, 59);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(272, 367);
            this.panel1.TabIndex = 21;
            // 
            // cbBaudRate
            // 
            this.cbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBaudRate.FormattingEnabled = true;
            this.cbBaudRate.Items.AddRange(new object[] {
            "1500000",
            "115200"});
            this.cbBaudRate.Location = new System.Drawing.Point(360, 29);
            this.cbBaudRate.Name = "cbBaudRate";
            this.cbBaudRate.Size = new System.Drawing.Size(121, 20);
            this.cbBaudRate.TabIndex = 26;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(299, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 27;
            this.label5.Text = "波特率：";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "双击显示窗口";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 426);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbBaudRate);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.btnOpenCOM);
            this.Controls.Add(this.cbCOM);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(532, 465);
            this.MinimumSize = new System.Drawing.Size(304, 465);
            this.Name = "Form1";
            this.Text = "AIDA64显示控制面板";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BinaryzatedImg)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label lbConnectState;
        private System.Windows.Forms.CheckBox cbShowGIF;
        private System.Windows.Forms.RadioButton rbCostom;
        private System.Windows.Forms.RadioButton rbBadapple;
        private System.Windows.Forms.RadioButton rbBili;
        private System.Windows.Forms.RadioButton rbASUS;
        private System.Windows.Forms.TextBox tbSelectedPath;
        private System.Windows.Forms.Button btnSelectPath;
        private System.Windows.Forms.ToolStripMenuItem 设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 开机自启ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 捐助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 开源地址ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 更新ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 当前版本v001ToolStripMenuItem;
        private System.Windows.Forms.PictureBox BinaryzatedImg;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.TextBox tbSSID;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox cbPCPUPKG;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Button btnOpenCOM;
        private System.Windows.Forms.ComboBox cbCOM;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cbTPCHDIO;
        private System.Windows.Forms.CheckBox cbTHDD1;
        private System.Windows.Forms.CheckBox cbTGPU1DIO;
        private System.Windows.Forms.CheckBox cbTCPU;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cbSGPU1UTI;
        private System.Windows.Forms.CheckBox cbSMEMUTI;
        private System.Windows.Forms.CheckBox cbSCPUUTI;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox cbSGPU1CLK;
        private System.Windows.Forms.CheckBox cbSCPUCLK;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox cbVCPU;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox cbFCPU;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cbBaudRate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ToolStripMenuItem 启动时最小化ToolStripMenuItem;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem 作者ToolStripMenuItem;
    }
}
