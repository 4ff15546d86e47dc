namespace TalsaTix
{
    partial class Form1
    {
        private const ushort mTotalStartAddr = 0xCBD0;
        private const ushort mCodeStartAddr = 0xCC00;
        private const ushort mInfoCRCLength = 2;
        private const ushort mCodeCRCLength = 2;
        private const ushort mCRCLength = 4;
        private const ushort mEE16Header = 0x9669;
        private const ushort mEE8Header = 0xA55A;
        private const ushort mInvalidHeader = 0xFFFF;
        private const ushort INFO_LENGTH = 48;
        private const int WM_DEVICECHANGE = 0x0219;

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == WM_DEVICECHANGE)
            {
                updateConnectedStatus();
            }
            base.WndProc(ref m);
        }

        private int DEVICE_VID = 0x534D;
        private int DEVICE_PID = 0x2109;
        private HID_datarw hidRW;

        private System.Windows.Forms.TabPage tabPagePatch;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox checkBox12;
        private System.Windows.Forms.CheckBox checkBox13;
        private System.Windows.Forms.CheckBox checkBox14;
        private System.Windows.Forms.CheckBox checkBox15;
        private System.Windows.Forms.CheckBox checkBox16;
        private System.Windows.Forms.CheckBox checkBox17;
        private System.Windows.Forms.CheckBox checkBox18;
        private System.Windows.Forms.CheckBox checkBox19;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.Button button32;
        private System.Windows.Forms.TextBox textBox_readlength;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.Button button33;
        private System.Windows.Forms.RichTextBox richTextBox_eeaddr;
        private System.Windows.Forms.RichTextBox richTextBox_eedata;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Button button31;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBox11;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_eedelay;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox textBox61;
        private System.Windows.Forms.TextBox textBox60;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_connect;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.TextBox textBox_fwversion;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox_Checksum;
        private System.Windows.Forms.Button button_open;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.TextBox textBox_codelength;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox checkBox20;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.TabPage tabPageHelp;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Label label8;

        private string mstFilePath;
        private string mstFileType;
        private ushort mCodeLength = 0;
        private ushort mCheckSum = 0;
        private ushort mInfoCheckSum = 0;
        private ushort mCodeCheckSum = 0;
        private bool mForCommon = false;
        private bool mForUSBCmd = false;
        private bool mForUSBInt = false;
        private bool mForTimerInt = false;
        private bool mForVsyncInt = false;
        private bool mForUartInt = false;
        private bool mReserved1 = false;
        private bool mReserved2 = false;
        private bool mForIndex0 = false;
        private bool mForIndex1 = false;
        private bool mForIndex2 = false;
        private bool mForIndex3 = false;
        private bool mForIndex4 = false;
        private bool mForIndex5 = false;
        private bool mForIndex6 = false;
        private bool mForIndex7 = false;
        private DataType.EEPROM_TYPE mEEPromType = DataType.EEPROM_TYPE.EEPROM_8BIT;
        private byte[] mFw_version = new byte[4];
        private ushort mUSBVID = 0xFFFF;
        private ushort mUSBPID = 0xFFFF;
        private bool mVideoString = false;
        private string mstrVideoString = "usb video";
        private bool mAudioString = false;
        private string mstrAudioString = "usb audio";
        private bool mCapture = false;

        byte[] szBin = new byte[65536];
        byte[] szPatch = new byte[1024 * 8];//完整 patch code
        int mFileStartAddr = 0x10000;

        int mEEDataLength = 0;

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

        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "24C01",
            "128",
            "76"}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "24C02",
            "256",
            "204"}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "24C04",
            "512",
            "460"}, -1);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "24C08",
            "1024",
            "972"}, -1);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] {
            "24C16",
            "2048",
            "1996"}, -1);
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] {
            "24C32",
            "4096",
            "4044"}, -1);
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem(new string[] {
            "24C64",
            "8192",
            "8140"}, -1);
            this.tabPagePatch = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.checkBox20 = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
            this.checkBox16 = new System.Windows.Forms.CheckBox();
            this.checkBox17 = new System.Windows.Forms.CheckBox();
            this.checkBox18 = new System.Windows.Forms.CheckBox();
            this.checkBox19 = new System.Windows.Forms.CheckBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.button32 = new System.Windows.Forms.Button();
            this.textBox_readlength = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.button4 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.button33 = new System.Windows.Forms.Button();
            this.richTextBox_eeaddr = new System.Windows.Forms.RichTextBox();
            this.richTextBox_eedata = new System.Windows.Forms.RichTextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.button31 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_eedelay = new System.Windows.Forms.TextBox();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.textBox61 = new System.Windows.Forms.TextBox();
            this.textBox60 = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_connect = new System.Windows.Forms.Button();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.textBox_fwversion = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_Checksum = new System.Windows.Forms.TextBox();
            this.button_open = new System.Windows.Forms.Button();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.textBox_codelength = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.tabPageHelp = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.label8 = new System.Windows.Forms.Label();
            this.tabPagePatch.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabPageHelp.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPagePatch
            // 
            this.tabPagePatch.Controls.Add(this.groupBox5);
            this.tabPagePatch.Controls.Add(this.groupBox4);
            this.tabPagePatch.Controls.Add(this.groupBox22);
            this.tabPagePatch.Controls.Add(this.groupBox7);
            this.tabPagePatch.Controls.Add(this.groupBox23);
            this.tabPagePatch.Controls.Add(this.richTextBox_eeaddr);
            this.tabPagePatch.Controls.Add(this.richTextBox_eedata);
            this.tabPagePatch.Controls.Add(this.label74);
            this.tabPagePatch.Controls.Add(this.label73);
            this.tabPagePatch.Controls.Add(this.label75);
            this.tabPagePatch.Controls.Add(this.button31);
            this.tabPagePatch.Controls.Add(this.groupBox3);
            this.tabPagePatch.Controls.Add(this.groupBox2);
            this.tabPagePatch.Controls.Add(this.groupBox1);
            this.tabPagePatch.Controls.Add(this.groupBox6);
            this.tabPagePatch.Controls.Add(this.groupBox19);
            this.tabPagePatch.Location = new System.Drawing.Point(4, 22);
            this.tabPagePatch.Name = "tabPagePatch";
            this.tabPagePatch.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePatch.Size = new System.Drawing.Size(880, 552);
            this.tabPagePatch.TabIndex = 0;
            this.tabPagePatch.Text = "patch code";
            this.tabPagePatch.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.checkBox20);
            this.groupBox5.Location = new System.Drawing.Point(554, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(151, 47);
            this.groupBox5.TabIndex = 128;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "capture";
            // 
            // checkBox20
            // 
            this.checkBox20.AutoSize = true;
            this.checkBox20.Location = new System.Drawing.Point(10, 20);
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.Size = new System.Drawing.Size(108, 16);
            this.checkBox20.TabIndex = 0;
            this.checkBox20.Text = "enable capture";
            this.checkBox20.UseVisualStyleBackColor = true;
            this.checkBox20.Click += new System.EventHandler(this.checkBox20_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkBox12);
            this.groupBox4.Controls.Add(this.checkBox13);
            this.groupBox4.Controls.Add(this.checkBox14);
            this.groupBox4.Controls.Add(this.checkBox15);
            this.groupBox4.Controls.Add(this.checkBox16);
            this.groupBox4.Controls.Add(this.checkBox17);
            this.groupBox4.Controls.Add(this.checkBox18);
            this.groupBox4.Controls.Add(this.checkBox19);
            this.groupBox4.Location = new System.Drawing.Point(355, 84);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(193, 176);
            this.groupBox4.TabIndex = 118;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "patch_flag_H";
            // 
            // checkBox12
            // 
            this.checkBox12.AutoSize = true;
            this.checkBox12.Enabled = false;
            this.checkBox12.Location = new System.Drawing.Point(8, 154);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(72, 16);
            this.checkBox12.TabIndex = 7;
            this.checkBox12.Text = "reserved";
            this.checkBox12.UseVisualStyleBackColor = true;
            this.checkBox12.Click += new System.EventHandler(this.checkBox_patch_flag_Click);
            // 
            // checkBox13
            // 
            this.checkBox13.AutoSize = true;
            this.checkBox13.Enabled = false;
            this.checkBox13.Location = new System.Drawing.Point(8, 134);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new System.Drawing.Size(72, 16);
            this.checkBox13.TabIndex = 6;
            this.checkBox13.Text = "reserved";
            this.checkBox13.UseVisualStyleBackColor = true;
            this.checkBox13.Click += new System.EventHandler(this.checkBox_patch_flag_Click);
            // 
            // checkBox14
            // 
            this.checkBox14.AutoSize = true;
            this.checkBox14.Location = new System.Drawing.Point(8, 34);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(162, 16);
            this.checkBox14.TabIndex = 5;
            this.checkBox14.Text = "hdmi rx pll svc replace";
            this.checkBox14.UseVisualStyleBackColor = true;
            this.checkBox14.Click += new System.EventHandler(this.checkBox_patch_flag_Click);
            // 
            // checkBox15
            // 
            this.checkBox15.AutoSize = true;
            this.checkBox15.Location = new System.Drawing.Point(8, 114);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Size = new System.Drawing.Size(144, 16);
            this.checkBox15.TabIndex = 4;
            this.checkBox15.Text = "hdmi rx hdcp replace";
            this.checkBox15.UseVisualStyleBackColor = true;
            this.checkBox15.Click += new System.EventHandler(this.checkBox_patch_flag_Click);
            // 
            // checkBox16
            // 
            this.checkBox16.AutoSize = true;
            this.checkBox16.Location = new System.Drawing.Point(8, 94);
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Size = new System.Drawing.Size(174, 16);
            this.checkBox16.TabIndex = 3;
            this.checkBox16.Text = "hdmi rx edid replace flag";
            this.checkBox16.UseVisualStyleBackColor = true;
            this.checkBox16.Click += new System.EventHandler(this.checkBox_patch_flag_Click);
            // 
            // checkBox17
            // 
            this.checkBox17.AutoSize = true;
            this.checkBox17.Location = new System.Drawing.Point(8, 74);
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.Size = new System.Drawing.Size(180, 16);
            this.checkBox17.TabIndex = 2;
            this.checkBox17.Text = "hdmi rx packet svc replace";
            this.checkBox17.UseVisualStyleBackColor = true;
            this.checkBox17.Click += new System.EventHandler(this.checkBox_patch_flag_Click);
            // 
            // checkBox18
            // 
            this.checkBox18.AutoSize = true;
            this.checkBox18.Location = new System.Drawing.Point(8, 54);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Size = new System.Drawing.Size(162, 16);
            this.checkBox18.TabIndex = 1;
            this.checkBox18.Text = "hdmi rx mdt svc replace";
            this.checkBox18.UseVisualStyleBackColor = true;
            this.checkBox18.Click += new System.EventHandler(this.checkBox_patch_flag_Click);
            // 
            // checkBox19
            // 
            this.checkBox19.AutoSize = true;
            this.checkBox19.Location = new System.Drawing.Point(8, 14);
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.Size = new System.Drawing.Size(186, 16);
            this.checkBox19.TabIndex = 0;
            this.checkBox19.Text = "hdmi rx hotplug svc replace";
            this.checkBox19.UseVisualStyleBackColor = true;
            this.checkBox19.Click += new System.EventHandler(this.checkBox_patch_flag_Click);
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.button32);
            this.groupBox22.Controls.Add(this.textBox_readlength);
            this.groupBox22.Controls.Add(this.label71);
            this.groupBox22.Location = new System.Drawing.Point(711, 399);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(160, 75);
            this.groupBox22.TabIndex = 125;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "read";
            // 
            // button32
            // 
            this.button32.Location = new System.Drawing.Point(6, 18);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(140, 27);
            this.button32.TabIndex = 12;
            this.button32.Text = "Read";
            this.button32.UseVisualStyleBackColor = true;
            this.button32.Click += new System.EventHandler(this.button32_Click);
            // 
            // textBox_readlength
            // 
            this.textBox_readlength.Location = new System.Drawing.Point(70, 50);
            this.textBox_readlength.MaxLength = 4;
            this.textBox_readlength.Name = "textBox_readlength";
            this.textBox_readlength.Size = new System.Drawing.Size(44, 21);
            this.textBox_readlength.TabIndex = 13;
            this.textBox_readlength.Text = "800";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(6, 52);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(59, 12);
            this.label71.TabIndex = 14;
            this.label71.Text = "读长度(H)";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.button4);
            this.groupBox7.Controls.Add(this.button2);
            this.groupBox7.Controls.Add(this.button1);
            this.groupBox7.Location = new System.Drawing.Point(711, 275);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(160, 118);
            this.groupBox7.TabIndex = 127;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "info config";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(9, 82);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(140, 27);
            this.button4.TabIndex = 26;
            this.button4.Text = "Reset Config";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(9, 50);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(140, 27);
            this.button2.TabIndex = 24;
            this.button2.Text = "Load Config";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(9, 18);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(140, 27);
            this.button1.TabIndex = 23;
            this.button1.Text = "Save Config";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.button33);
            this.groupBox23.Location = new System.Drawing.Point(711, 479);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(161, 59);
            this.groupBox23.TabIndex = 126;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "hex2bin";
            // 
            // button33
            // 
            this.button33.Location = new System.Drawing.Point(6, 20);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(137, 25);
            this.button33.TabIndex = 9;
            this.button33.Text = "将代码转换为BIN格式";
            this.button33.UseVisualStyleBackColor = true;
            this.button33.Click += new System.EventHandler(this.button33_Click);
            // 
            // richTextBox_eeaddr
            // 
            this.richTextBox_eeaddr.Font = new System.Drawing.Font("仿宋", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox_eeaddr.Location = new System.Drawing.Point(11, 291);
            this.richTextBox_eeaddr.Name = "richTextBox_eeaddr";
            this.richTextBox_eeaddr.ReadOnly = true;
            this.richTextBox_eeaddr.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox_eeaddr.Size = new System.Drawing.Size(136, 247);
            this.richTextBox_eeaddr.TabIndex = 120;
            this.richTextBox_eeaddr.Text = "CBD0H:  0000H:  ";
            // 
            // richTextBox_eedata
            // 
            this.richTextBox_eedata.Font = new System.Drawing.Font("仿宋", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox_eedata.Location = new System.Drawing.Point(153, 291);
            this.richTextBox_eedata.Name = "richTextBox_eedata";
            this.richTextBox_eedata.ReadOnly = true;
            this.richTextBox_eedata.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBox_eedata.Size = new System.Drawing.Size(552, 247);
            this.richTextBox_eedata.TabIndex = 121;
            this.richTextBox_eedata.Text = "00  11  22  33  44  55  66  77  88  99  AA  BB  CC  DD  EE  FF";
            this.richTextBox_eedata.VScroll += new System.EventHandler(this.richTextBox_eedata_VScroll);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(11, 275);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(65, 12);
            this.label74.TabIndex = 122;
            this.label74.Text = "xdata_addr";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(77, 275);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(53, 12);
            this.label73.TabIndex = 123;
            this.label73.Text = "ext_addr";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Font = new System.Drawing.Font("仿宋", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label75.Location = new System.Drawing.Point(153, 275);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(512, 16);
            this.label75.TabIndex = 124;
            this.label75.Text = "00  01  02  03  04  05  06  07  08  09  0A  0B  0C  0D  0E  0F ";
            // 
            // button31
            // 
            this.button31.Location = new System.Drawing.Point(717, 14);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(154, 39);
            this.button31.TabIndex = 119;
            this.button31.Text = "Download";
            this.button31.UseVisualStyleBackColor = true;
            this.button31.Click += new System.EventHandler(this.button31_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkBox8);
            this.groupBox3.Controls.Add(this.textBox4);
            this.groupBox3.Controls.Add(this.checkBox7);
            this.groupBox3.Controls.Add(this.textBox3);
            this.groupBox3.Controls.Add(this.textBox2);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.textBox1);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Location = new System.Drawing.Point(554, 64);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(151, 196);
            this.groupBox3.TabIndex = 118;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "usb";
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(8, 135);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(78, 16);
            this.checkBox8.TabIndex = 22;
            this.checkBox8.Text = "Audio信息";
            this.checkBox8.UseVisualStyleBackColor = true;
            this.checkBox8.Click += new System.EventHandler(this.checkBox8_Click);
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(37, 157);
            this.textBox4.MaxLength = 15;
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(102, 21);
            this.textBox4.TabIndex = 21;
            this.textBox4.Text = "usb audio";
            this.textBox4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox4_KeyUp);
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(9, 85);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(78, 16);
            this.checkBox7.TabIndex = 20;
            this.checkBox7.Text = "Video信息";
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.Click += new System.EventHandler(this.checkBox7_Click);
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(37, 106);
            this.textBox3.MaxLength = 15;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(102, 21);
            this.textBox3.TabIndex = 19;
            this.textBox3.Text = "usb video";
            this.textBox3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox3_KeyUp);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(37, 54);
            this.textBox2.MaxLength = 4;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(86, 21);
            this.textBox2.TabIndex = 17;
            this.textBox2.Text = "FFFF";
            this.textBox2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox2_KeyUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 12);
            this.label2.TabIndex = 18;
            this.label2.Text = "PID";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(37, 27);
            this.textBox1.MaxLength = 4;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(86, 21);
            this.textBox1.TabIndex = 15;
            this.textBox1.Text = "FFFF";
            this.textBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 12);
            this.label1.TabIndex = 16;
            this.label1.Text = "VID";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBox11);
            this.groupBox2.Controls.Add(this.checkBox10);
            this.groupBox2.Controls.Add(this.checkBox9);
            this.groupBox2.Controls.Add(this.checkBox5);
            this.groupBox2.Controls.Add(this.checkBox4);
            this.groupBox2.Controls.Add(this.checkBox3);
            this.groupBox2.Controls.Add(this.checkBox2);
            this.groupBox2.Controls.Add(this.checkBox1);
            this.groupBox2.Location = new System.Drawing.Point(189, 85);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(161, 176);
            this.groupBox2.TabIndex = 117;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "patch_flag_L";
            // 
            // checkBox11
            // 
            this.checkBox11.AutoSize = true;
            this.checkBox11.Enabled = false;
            this.checkBox11.Location = new System.Drawing.Point(8, 154);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(72, 16);
            this.checkBox11.TabIndex = 7;
            this.checkBox11.Text = "reserved";
            this.checkBox11.UseVisualStyleBackColor = true;
            this.checkBox11.Click += new System.EventHandler(this.checkBox_patch_flag_Click);
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.Enabled = false;
            this.checkBox10.Location = new System.Drawing.Point(8, 134);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(72, 16);
            this.checkBox10.TabIndex = 6;
            this.checkBox10.Text = "reserved";
            this.checkBox10.UseVisualStyleBackColor = true;
            this.checkBox10.Click += new System.EventHandler(this.checkBox_patch_flag_Click);
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Location = new System.Drawing.Point(8, 34);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(90, 16);
            this.checkBox9.TabIndex = 5;
            this.checkBox9.Text = "for_usb_cmd";
            this.checkBox9.UseVisualStyleBackColor = true;
            this.checkBox9.Click += new System.EventHandler(this.checkBox_patch_flag_Click);
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(8, 114);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(96, 16);
            this.checkBox5.TabIndex = 4;
            this.checkBox5.Text = "for_uart_int";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.Click += new System.EventHandler(this.checkBox_patch_flag_Click);
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(8, 94);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(102, 16);
            this.checkBox4.TabIndex = 3;
            this.checkBox4.Text = "for_vsync_int";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.Click += new System.EventHandler(this.checkBox_patch_flag_Click);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(8, 74);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(102, 16);
            this.checkBox3.TabIndex = 2;
            this.checkBox3.Text = "for_timer_int";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.Click += new System.EventHandler(this.checkBox_patch_flag_Click);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(8, 54);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(90, 16);
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Text = "for_usb_int";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Click += new System.EventHandler(this.checkBox_patch_flag_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(8, 14);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(132, 16);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "for_common_service";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Click += new System.EventHandler(this.checkBox_patch_flag_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBox_eedelay);
            this.groupBox1.Controls.Add(this.radioButton4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.radioButton3);
            this.groupBox1.Location = new System.Drawing.Point(189, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(359, 73);
            this.groupBox1.TabIndex = 116;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "eeprom type";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(271, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 22;
            this.label4.Text = "毫秒";
            // 
            // textBox_eedelay
            // 
            this.textBox_eedelay.Location = new System.Drawing.Point(239, 32);
            this.textBox_eedelay.MaxLength = 2;
            this.textBox_eedelay.Name = "textBox_eedelay";
            this.textBox_eedelay.Size = new System.Drawing.Size(26, 21);
            this.textBox_eedelay.TabIndex = 23;
            this.textBox_eedelay.Text = "0";
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(9, 41);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(71, 16);
            this.radioButton4.TabIndex = 1;
            this.radioButton4.Text = "24c32/64";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.Click += new System.EventHandler(this.eepromtype_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(138, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 12);
            this.label3.TabIndex = 20;
            this.label3.Text = "EEPROM烧录间隔:";
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Checked = true;
            this.radioButton3.Location = new System.Drawing.Point(9, 19);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(107, 16);
            this.radioButton3.TabIndex = 0;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "24c01/2/4/8/16";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Click += new System.EventHandler(this.eepromtype_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.textBox61);
            this.groupBox6.Controls.Add(this.textBox60);
            this.groupBox6.Controls.Add(this.label70);
            this.groupBox6.Controls.Add(this.label69);
            this.groupBox6.Controls.Add(this.panel1);
            this.groupBox6.Controls.Add(this.button_connect);
            this.groupBox6.Location = new System.Drawing.Point(6, 158);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(177, 102);
            this.groupBox6.TabIndex = 115;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Device Status";
            // 
            // textBox61
            // 
            this.textBox61.Location = new System.Drawing.Point(118, 60);
            this.textBox61.MaxLength = 4;
            this.textBox61.Name = "textBox61";
            this.textBox61.Size = new System.Drawing.Size(43, 21);
            this.textBox61.TabIndex = 113;
            this.textBox61.Text = "6021";
            this.textBox61.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox61_KeyUp);
            // 
            // textBox60
            // 
            this.textBox60.Location = new System.Drawing.Point(39, 60);
            this.textBox60.MaxLength = 4;
            this.textBox60.Name = "textBox60";
            this.textBox60.Size = new System.Drawing.Size(43, 21);
            this.textBox60.TabIndex = 112;
            this.textBox60.Text = "534D";
            this.textBox60.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox60_KeyUp);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(5, 63);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(29, 12);
            this.label70.TabIndex = 111;
            this.label70.Text = "VID:";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(85, 62);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(29, 12);
            this.label69.TabIndex = 110;
            this.label69.Text = "PID:";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Location = new System.Drawing.Point(109, 29);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(24, 20);
            this.panel1.TabIndex = 109;
            // 
            // button_connect
            // 
            this.button_connect.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_connect.Location = new System.Drawing.Point(5, 20);
            this.button_connect.Name = "button_connect";
            this.button_connect.Size = new System.Drawing.Size(97, 29);
            this.button_connect.TabIndex = 108;
            this.button_connect.Text = "connect";
            this.button_connect.UseVisualStyleBackColor = true;
            this.button_connect.Click += new System.EventHandler(this.button_connect_Click);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.textBox_fwversion);
            this.groupBox19.Controls.Add(this.label11);
            this.groupBox19.Controls.Add(this.textBox_Checksum);
            this.groupBox19.Controls.Add(this.button_open);
            this.groupBox19.Controls.Add(this.label67);
            this.groupBox19.Controls.Add(this.label68);
            this.groupBox19.Controls.Add(this.textBox_codelength);
            this.groupBox19.Location = new System.Drawing.Point(6, 6);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(177, 146);
            this.groupBox19.TabIndex = 58;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "File";
            // 
            // textBox_fwversion
            // 
            this.textBox_fwversion.BackColor = System.Drawing.Color.White;
            this.textBox_fwversion.Location = new System.Drawing.Point(97, 107);
            this.textBox_fwversion.MaxLength = 8;
            this.textBox_fwversion.Name = "textBox_fwversion";
            this.textBox_fwversion.Size = new System.Drawing.Size(72, 21);
            this.textBox_fwversion.TabIndex = 28;
            this.textBox_fwversion.Text = "FFFFFFFF";
            this.textBox_fwversion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_fwversion_KeyUp);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 110);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(83, 12);
            this.label11.TabIndex = 27;
            this.label11.Text = "Version(Hex):";
            // 
            // textBox_Checksum
            // 
            this.textBox_Checksum.BackColor = System.Drawing.Color.White;
            this.textBox_Checksum.Location = new System.Drawing.Point(115, 82);
            this.textBox_Checksum.MaxLength = 5;
            this.textBox_Checksum.Name = "textBox_Checksum";
            this.textBox_Checksum.ReadOnly = true;
            this.textBox_Checksum.Size = new System.Drawing.Size(54, 21);
            this.textBox_Checksum.TabIndex = 19;
            this.textBox_Checksum.Text = "0000";
            // 
            // button_open
            // 
            this.button_open.Location = new System.Drawing.Point(6, 14);
            this.button_open.Name = "button_open";
            this.button_open.Size = new System.Drawing.Size(140, 27);
            this.button_open.TabIndex = 26;
            this.button_open.Text = "Open keil hex";
            this.button_open.UseVisualStyleBackColor = true;
            this.button_open.Click += new System.EventHandler(this.button_open_Click);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(8, 61);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(101, 12);
            this.label67.TabIndex = 4;
            this.label67.Text = "CodeLength(Dec):";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(8, 85);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(89, 12);
            this.label68.TabIndex = 5;
            this.label68.Text = "CheckSum(Hex):";
            // 
            // textBox_codelength
            // 
            this.textBox_codelength.BackColor = System.Drawing.Color.White;
            this.textBox_codelength.Location = new System.Drawing.Point(115, 58);
            this.textBox_codelength.MaxLength = 4;
            this.textBox_codelength.Name = "textBox_codelength";
            this.textBox_codelength.ReadOnly = true;
            this.textBox_codelength.Size = new System.Drawing.Size(54, 21);
            this.textBox_codelength.TabIndex = 18;
            this.textBox_codelength.Text = "0000";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPagePatch);
            this.tabControl1.Controls.Add(this.tabPageHelp);
            this.tabControl1.Location = new System.Drawing.Point(6, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(888, 578);
            this.tabControl1.TabIndex = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 593);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(894, 22);
            this.statusStrip1.TabIndex = 108;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(131, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(600, 16);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // tabPageHelp
            // 
            this.tabPageHelp.Controls.Add(this.groupBox9);
            this.tabPageHelp.Location = new System.Drawing.Point(4, 22);
            this.tabPageHelp.Name = "tabPageHelp";
            this.tabPageHelp.Size = new System.Drawing.Size(880, 552);
            this.tabPageHelp.TabIndex = 1;
            this.tabPageHelp.Text = "注意事项";
            this.tabPageHelp.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label8);
            this.groupBox9.Controls.Add(this.listView1);
            this.groupBox9.Controls.Add(this.label7);
            this.groupBox9.Location = new System.Drawing.Point(8, 9);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(402, 247);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Max Code Length";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 189);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(353, 12);
            this.label7.TabIndex = 4;
            this.label7.Text = "总长度 = CodeLength + 48(Info Length) + 4(CheckSum Length)";
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader2,
            this.columnHeader3});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView1.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7});
            this.listView1.Location = new System.Drawing.Point(6, 20);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(383, 149);
            this.listView1.TabIndex = 6;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "density";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 70;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "max code length";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 122;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "eeprom type";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 96;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 215);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(383, 12);
            this.label8.TabIndex = 7;
            this.label8.Text = "注意：总长度超过ee最大容量会校验错误，并且会导致USB上盘时间延长";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 615);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tabControl1);
            this.Name = "Form1";
            this.Text = "MS2109 Download Tool";
            this.tabPagePatch.ResumeLayout(false);
            this.tabPagePatch.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox23.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabPageHelp.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
