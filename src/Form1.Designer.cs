namespace ffdt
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
			this.btnStart = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.plBit = new System.Windows.Forms.Panel();
			this.rb64bit = new System.Windows.Forms.RadioButton();
			this.rb32bit = new System.Windows.Forms.RadioButton();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.cbVersion = new System.Windows.Forms.ComboBox();
			this.plVersion = new System.Windows.Forms.Panel();
			this.cbEsr = new System.Windows.Forms.CheckBox();
			this.lbVer = new System.Windows.Forms.Label();
			this.rbVerOther = new System.Windows.Forms.RadioButton();
			this.rbVerLatest = new System.Windows.Forms.RadioButton();
			this.plLang = new System.Windows.Forms.Panel();
			this.lbLang = new System.Windows.Forms.Label();
			this.cbLang = new System.Windows.Forms.ComboBox();
			this.rbLangOther = new System.Windows.Forms.RadioButton();
			this.rbLangDefault = new System.Windows.Forms.RadioButton();
			this.btnExit = new System.Windows.Forms.Button();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.slMessage = new System.Windows.Forms.ToolStripStatusLabel();
			this.slPlace = new System.Windows.Forms.ToolStripStatusLabel();
			this.slUrl = new System.Windows.Forms.ToolStripStatusLabel();
			this.pbFlag = new System.Windows.Forms.PictureBox();
			this.llCopyInfo = new System.Windows.Forms.LinkLabel();
			this.llVirusTotal = new System.Windows.Forms.LinkLabel();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.toolsMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.windows10ISOMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.integrityDownloaderMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.upToDateDownloaderMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.uRLBlockerMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.netGraphMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.myResourcesMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.windowsKeyViewerMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.currentMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.fFProcessMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.killAllMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.extendedFilenameMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.plBit.SuspendLayout();
			this.plVersion.SuspendLayout();
			this.plLang.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbFlag)).BeginInit();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnStart
			// 
			this.btnStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnStart.Location = new System.Drawing.Point(57, 172);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(75, 24);
			this.btnStart.TabIndex = 0;
			this.btnStart.Text = "Start";
			this.btnStart.UseVisualStyleBackColor = true;
			this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnCancel.Location = new System.Drawing.Point(57, 172);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 24);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// plBit
			// 
			this.plBit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.plBit.Controls.Add(this.rb64bit);
			this.plBit.Controls.Add(this.rb32bit);
			this.plBit.Location = new System.Drawing.Point(502, 39);
			this.plBit.Name = "plBit";
			this.plBit.Size = new System.Drawing.Size(85, 83);
			this.plBit.TabIndex = 2;
			// 
			// rb64bit
			// 
			this.rb64bit.AutoSize = true;
			this.rb64bit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rb64bit.Location = new System.Drawing.Point(15, 44);
			this.rb64bit.Name = "rb64bit";
			this.rb64bit.Size = new System.Drawing.Size(58, 20);
			this.rb64bit.TabIndex = 1;
			this.rb64bit.Text = "64-bit";
			this.rb64bit.UseVisualStyleBackColor = true;
			this.rb64bit.CheckedChanged += new System.EventHandler(this.rb64bit_CheckedChanged);
			// 
			// rb32bit
			// 
			this.rb32bit.AutoSize = true;
			this.rb32bit.Checked = true;
			this.rb32bit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rb32bit.Location = new System.Drawing.Point(15, 12);
			this.rb32bit.Name = "rb32bit";
			this.rb32bit.Size = new System.Drawing.Size(58, 20);
			this.rb32bit.TabIndex = 0;
			this.rb32bit.TabStop = true;
			this.rb32bit.Text = "32-bit";
			this.rb32bit.UseVisualStyleBackColor = true;
			this.rb32bit.CheckedChanged += new System.EventHandler(this.rb32bit_CheckedChanged);
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(217, 159);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(244, 23);
			this.progressBar1.TabIndex = 4;
			// 
			// cbVersion
			// 
			this.cbVersion.DropDownHeight = 133;
			this.cbVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cbVersion.IntegralHeight = false;
			this.cbVersion.Location = new System.Drawing.Point(76, 40);
			this.cbVersion.Name = "cbVersion";
			this.cbVersion.Size = new System.Drawing.Size(72, 24);
			this.cbVersion.TabIndex = 5;
			this.cbVersion.SelectedIndexChanged += new System.EventHandler(this.cbVersion_SelectedIndexChanged);
			// 
			// plVersion
			// 
			this.plVersion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.plVersion.Controls.Add(this.cbEsr);
			this.plVersion.Controls.Add(this.lbVer);
			this.plVersion.Controls.Add(this.rbVerOther);
			this.plVersion.Controls.Add(this.rbVerLatest);
			this.plVersion.Controls.Add(this.cbVersion);
			this.plVersion.Location = new System.Drawing.Point(12, 39);
			this.plVersion.Name = "plVersion";
			this.plVersion.Size = new System.Drawing.Size(164, 103);
			this.plVersion.TabIndex = 6;
			// 
			// cbEsr
			// 
			this.cbEsr.AutoSize = true;
			this.cbEsr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbEsr.Location = new System.Drawing.Point(44, 70);
			this.cbEsr.Name = "cbEsr";
			this.cbEsr.Size = new System.Drawing.Size(55, 20);
			this.cbEsr.TabIndex = 8;
			this.cbEsr.Text = "ESR";
			this.cbEsr.UseVisualStyleBackColor = true;
			this.cbEsr.CheckedChanged += new System.EventHandler(this.cbEsr_CheckedChanged);
			// 
			// lbVer
			// 
			this.lbVer.AutoSize = true;
			this.lbVer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbVer.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbVer.Location = new System.Drawing.Point(100, -4);
			this.lbVer.Name = "lbVer";
			this.lbVer.Size = new System.Drawing.Size(67, 20);
			this.lbVer.TabIndex = 2;
			this.lbVer.Text = "Version";
			// 
			// rbVerOther
			// 
			this.rbVerOther.AutoSize = true;
			this.rbVerOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rbVerOther.Location = new System.Drawing.Point(12, 43);
			this.rbVerOther.Name = "rbVerOther";
			this.rbVerOther.Size = new System.Drawing.Size(58, 20);
			this.rbVerOther.TabIndex = 7;
			this.rbVerOther.Text = "Other";
			this.rbVerOther.UseVisualStyleBackColor = true;
			this.rbVerOther.CheckedChanged += new System.EventHandler(this.rbOther_CheckedChanged);
			// 
			// rbVerLatest
			// 
			this.rbVerLatest.AutoSize = true;
			this.rbVerLatest.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rbVerLatest.Location = new System.Drawing.Point(12, 12);
			this.rbVerLatest.Name = "rbVerLatest";
			this.rbVerLatest.Size = new System.Drawing.Size(62, 20);
			this.rbVerLatest.TabIndex = 6;
			this.rbVerLatest.Text = "Latest";
			this.rbVerLatest.UseVisualStyleBackColor = true;
			this.rbVerLatest.CheckedChanged += new System.EventHandler(this.rbLatest_CheckedChanged);
			// 
			// plLang
			// 
			this.plLang.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.plLang.Controls.Add(this.lbLang);
			this.plLang.Controls.Add(this.cbLang);
			this.plLang.Controls.Add(this.rbLangOther);
			this.plLang.Controls.Add(this.rbLangDefault);
			this.plLang.Location = new System.Drawing.Point(217, 39);
			this.plLang.Name = "plLang";
			this.plLang.Size = new System.Drawing.Size(244, 83);
			this.plLang.TabIndex = 7;
			// 
			// lbLang
			// 
			this.lbLang.AutoSize = true;
			this.lbLang.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbLang.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbLang.Location = new System.Drawing.Point(161, -4);
			this.lbLang.Name = "lbLang";
			this.lbLang.Size = new System.Drawing.Size(82, 20);
			this.lbLang.TabIndex = 9;
			this.lbLang.Text = "Language";
			// 
			// cbLang
			// 
			this.cbLang.DropDownHeight = 133;
			this.cbLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLang.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cbLang.FormattingEnabled = true;
			this.cbLang.IntegralHeight = false;
			this.cbLang.Location = new System.Drawing.Point(75, 39);
			this.cbLang.Name = "cbLang";
			this.cbLang.Size = new System.Drawing.Size(152, 24);
			this.cbLang.TabIndex = 8;
			this.cbLang.SelectedIndexChanged += new System.EventHandler(this.cbLang_SelectedIndexChanged);
			// 
			// rbLangOther
			// 
			this.rbLangOther.AutoSize = true;
			this.rbLangOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rbLangOther.Location = new System.Drawing.Point(11, 44);
			this.rbLangOther.Name = "rbLangOther";
			this.rbLangOther.Size = new System.Drawing.Size(58, 20);
			this.rbLangOther.TabIndex = 1;
			this.rbLangOther.TabStop = true;
			this.rbLangOther.Text = "Other";
			this.rbLangOther.UseVisualStyleBackColor = true;
			this.rbLangOther.CheckedChanged += new System.EventHandler(this.rbLangOther_CheckedChanged);
			// 
			// rbLangDefault
			// 
			this.rbLangDefault.AutoSize = true;
			this.rbLangDefault.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rbLangDefault.Location = new System.Drawing.Point(11, 12);
			this.rbLangDefault.Name = "rbLangDefault";
			this.rbLangDefault.Size = new System.Drawing.Size(68, 20);
			this.rbLangDefault.TabIndex = 0;
			this.rbLangDefault.TabStop = true;
			this.rbLangDefault.Text = "Default";
			this.rbLangDefault.UseVisualStyleBackColor = true;
			this.rbLangDefault.CheckedChanged += new System.EventHandler(this.rbLangDefault_CheckedChanged);
			// 
			// btnExit
			// 
			this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnExit.Location = new System.Drawing.Point(57, 172);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(75, 24);
			this.btnExit.TabIndex = 9;
			this.btnExit.Text = "Exit";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slMessage,
            this.slPlace,
            this.slUrl});
			this.statusStrip1.Location = new System.Drawing.Point(0, 214);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.ShowItemToolTips = true;
			this.statusStrip1.Size = new System.Drawing.Size(603, 30);
			this.statusStrip1.SizingGrip = false;
			this.statusStrip1.TabIndex = 14;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// slMessage
			// 
			this.slMessage.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
			| System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
			| System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
			this.slMessage.BorderStyle = System.Windows.Forms.Border3DStyle.Bump;
			this.slMessage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.slMessage.Name = "slMessage";
			this.slMessage.Size = new System.Drawing.Size(92, 25);
			this.slMessage.Text = "slMessage";
			// 
			// slPlace
			// 
			this.slPlace.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.slPlace.Name = "slPlace";
			this.slPlace.Size = new System.Drawing.Size(376, 25);
			this.slPlace.Spring = true;
			this.slPlace.Click += new System.EventHandler(this.slPlace_Click);
			// 
			// slUrl
			// 
			this.slUrl.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
			| System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
			| System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
			this.slUrl.BorderStyle = System.Windows.Forms.Border3DStyle.Bump;
			this.slUrl.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.slUrl.IsLink = true;
			this.slUrl.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.slUrl.Name = "slUrl";
			this.slUrl.Size = new System.Drawing.Size(120, 25);
			this.slUrl.Text = "CalvoDex.Info";
			this.slUrl.Click += new System.EventHandler(this.slUrl_Click);
			// 
			// pbFlag
			// 
			this.pbFlag.Location = new System.Drawing.Point(502, 146);
			this.pbFlag.Name = "pbFlag";
			this.pbFlag.Size = new System.Drawing.Size(85, 50);
			this.pbFlag.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbFlag.TabIndex = 15;
			this.pbFlag.TabStop = false;
			// 
			// llCopyInfo
			// 
			this.llCopyInfo.AutoSize = true;
			this.llCopyInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.llCopyInfo.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.llCopyInfo.Location = new System.Drawing.Point(214, 185);
			this.llCopyInfo.Name = "llCopyInfo";
			this.llCopyInfo.Size = new System.Drawing.Size(146, 15);
			this.llCopyInfo.TabIndex = 16;
			this.llCopyInfo.TabStop = true;
			this.llCopyInfo.Text = "Copy info to clipboard";
			this.llCopyInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llCopyInfo_LinkClicked);
			// 
			// llVirusTotal
			// 
			this.llVirusTotal.AutoSize = true;
			this.llVirusTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.llVirusTotal.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.llVirusTotal.Location = new System.Drawing.Point(390, 185);
			this.llVirusTotal.Name = "llVirusTotal";
			this.llVirusTotal.Size = new System.Drawing.Size(71, 15);
			this.llVirusTotal.TabIndex = 17;
			this.llVirusTotal.TabStop = true;
			this.llVirusTotal.Text = "VirusTotal";
			this.llVirusTotal.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llVirusTotal_LinkClicked);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolsMenu,
            this.helpMenu,
            this.currentMenu,
            this.extendedFilenameMenu});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(603, 29);
			this.menuStrip1.TabIndex = 18;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// toolsMenu
			// 
			this.toolsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.windows10ISOMenu,
            this.integrityDownloaderMenu,
            this.upToDateDownloaderMenu,
            this.toolStripSeparator1,
            this.uRLBlockerMenu,
            this.netGraphMenu,
            this.myResourcesMenu,
            this.windowsKeyViewerMenu});
			this.toolsMenu.Name = "toolsMenu";
			this.toolsMenu.Size = new System.Drawing.Size(62, 25);
			this.toolsMenu.Text = "Tools";
			this.toolsMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolsMenu_DropDownItemClicked);
			// 
			// windows10ISOMenu
			// 
			this.windows10ISOMenu.Image = global::ffdt.Properties.Resources.win10dl;
			this.windows10ISOMenu.Name = "windows10ISOMenu";
			this.windows10ISOMenu.Size = new System.Drawing.Size(323, 26);
			this.windows10ISOMenu.Text = "Windows 10 ISO Download Tool";
			// 
			// integrityDownloaderMenu
			// 
			this.integrityDownloaderMenu.Image = global::ffdt.Properties.Resources.integritydl;
			this.integrityDownloaderMenu.Name = "integrityDownloaderMenu";
			this.integrityDownloaderMenu.Size = new System.Drawing.Size(323, 26);
			this.integrityDownloaderMenu.Text = "Integrity Downloader";
			// 
			// upToDateDownloaderMenu
			// 
			this.upToDateDownloaderMenu.Image = global::ffdt.Properties.Resources.uptodatedl;
			this.upToDateDownloaderMenu.Name = "upToDateDownloaderMenu";
			this.upToDateDownloaderMenu.Size = new System.Drawing.Size(323, 26);
			this.upToDateDownloaderMenu.Text = "upToDate Downloader";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(320, 6);
			// 
			// uRLBlockerMenu
			// 
			this.uRLBlockerMenu.Image = global::ffdt.Properties.Resources.urlblocker;
			this.uRLBlockerMenu.Name = "uRLBlockerMenu";
			this.uRLBlockerMenu.Size = new System.Drawing.Size(323, 26);
			this.uRLBlockerMenu.Text = "URL Blocker";
			// 
			// netGraphMenu
			// 
			this.netGraphMenu.Image = global::ffdt.Properties.Resources.netgraph;
			this.netGraphMenu.Name = "netGraphMenu";
			this.netGraphMenu.Size = new System.Drawing.Size(323, 26);
			this.netGraphMenu.Text = "NetGraph";
			// 
			// myResourcesMenu
			// 
			this.myResourcesMenu.Image = global::ffdt.Properties.Resources.myresources;
			this.myResourcesMenu.Name = "myResourcesMenu";
			this.myResourcesMenu.Size = new System.Drawing.Size(323, 26);
			this.myResourcesMenu.Text = "myResources";
			// 
			// windowsKeyViewerMenu
			// 
			this.windowsKeyViewerMenu.Image = global::ffdt.Properties.Resources.winkey;
			this.windowsKeyViewerMenu.Name = "windowsKeyViewerMenu";
			this.windowsKeyViewerMenu.Size = new System.Drawing.Size(323, 26);
			this.windowsKeyViewerMenu.Text = "Windows Key Viewer";
			// 
			// helpMenu
			// 
			this.helpMenu.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.helpMenu.Name = "helpMenu";
			this.helpMenu.Size = new System.Drawing.Size(58, 25);
			this.helpMenu.Text = "Help";
			this.helpMenu.Click += new System.EventHandler(this.helpMenu_Click);
			// 
			// currentMenu
			// 
			this.currentMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fFProcessMenu,
            this.killAllMenu});
			this.currentMenu.Name = "currentMenu";
			this.currentMenu.Size = new System.Drawing.Size(79, 25);
			this.currentMenu.Text = "Current";
			this.currentMenu.DropDownOpening += new System.EventHandler(this.currentMenu_DropDownOpening);
			// 
			// fFProcessMenu
			// 
			this.fFProcessMenu.Name = "fFProcessMenu";
			this.fFProcessMenu.Size = new System.Drawing.Size(157, 26);
			this.fFProcessMenu.Text = "FF Process";
			// 
			// killAllMenu
			// 
			this.killAllMenu.Name = "killAllMenu";
			this.killAllMenu.Size = new System.Drawing.Size(157, 26);
			this.killAllMenu.Text = "Kill All";
			this.killAllMenu.Click += new System.EventHandler(this.killAllMenu_Click);
			// 
			// extendedFilenameMenu
			// 
			this.extendedFilenameMenu.CheckOnClick = true;
			this.extendedFilenameMenu.Name = "extendedFilenameMenu";
			this.extendedFilenameMenu.Size = new System.Drawing.Size(166, 25);
			this.extendedFilenameMenu.Text = "Extended filename";
			this.extendedFilenameMenu.Click += new System.EventHandler(this.extendedFilenameMenu_Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(603, 244);
			this.Controls.Add(this.llVirusTotal);
			this.Controls.Add(this.llCopyInfo);
			this.Controls.Add(this.pbFlag);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.plLang);
			this.Controls.Add(this.plVersion);
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.plBit);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnStart);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MainMenuStrip = this.menuStrip1;
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.Text = "Loading data...";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Shown += new System.EventHandler(this.Form1_Shown);
			this.plBit.ResumeLayout(false);
			this.plBit.PerformLayout();
			this.plVersion.ResumeLayout(false);
			this.plVersion.PerformLayout();
			this.plLang.ResumeLayout(false);
			this.plLang.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbFlag)).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel plBit;
        private System.Windows.Forms.RadioButton rb64bit;
        private System.Windows.Forms.RadioButton rb32bit;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ComboBox cbVersion;
        private System.Windows.Forms.Panel plVersion;
        private System.Windows.Forms.RadioButton rbVerOther;
        private System.Windows.Forms.RadioButton rbVerLatest;
        private System.Windows.Forms.Panel plLang;
        private System.Windows.Forms.RadioButton rbLangOther;
        private System.Windows.Forms.RadioButton rbLangDefault;
        private System.Windows.Forms.ComboBox cbLang;
        private System.Windows.Forms.Label lbVer;
        private System.Windows.Forms.Label lbLang;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel slMessage;
        private System.Windows.Forms.ToolStripStatusLabel slUrl;
        private System.Windows.Forms.ToolStripStatusLabel slPlace;
        private System.Windows.Forms.PictureBox pbFlag;
        private System.Windows.Forms.LinkLabel llCopyInfo;
        private System.Windows.Forms.LinkLabel llVirusTotal;
        private System.Windows.Forms.CheckBox cbEsr;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolsMenu;
        private System.Windows.Forms.ToolStripMenuItem windows10ISOMenu;
        private System.Windows.Forms.ToolStripMenuItem integrityDownloaderMenu;
        private System.Windows.Forms.ToolStripMenuItem upToDateDownloaderMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem uRLBlockerMenu;
        private System.Windows.Forms.ToolStripMenuItem netGraphMenu;
        private System.Windows.Forms.ToolStripMenuItem myResourcesMenu;
        private System.Windows.Forms.ToolStripMenuItem windowsKeyViewerMenu;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        private System.Windows.Forms.ToolStripMenuItem currentMenu;
        private System.Windows.Forms.ToolStripMenuItem fFProcessMenu;
        private System.Windows.Forms.ToolStripMenuItem killAllMenu;
        private System.Windows.Forms.ToolStripMenuItem extendedFilenameMenu;
    }
}
