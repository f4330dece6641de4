namespace N3tShark
{
    partial class frmN3tShark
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

        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmN3tShark));
			tabMain = new System.Windows.Forms.TabControl();
			tabPagPing = new System.Windows.Forms.TabPage();
			pnlPingPrompt = new System.Windows.Forms.Panel();
			rchPing = new System.Windows.Forms.RichTextBox();
			btnSaveLog = new System.Windows.Forms.Button();
			btnClear = new System.Windows.Forms.Button();
			grpOptions = new System.Windows.Forms.GroupBox();
			chkRandomBytesPing = new System.Windows.Forms.CheckBox();
			nudTimeOutPing = new System.Windows.Forms.NumericUpDown();
			lblTimeOutPing = new System.Windows.Forms.Label();
			nudNumberPings = new System.Windows.Forms.NumericUpDown();
			lblDsrNumberPings = new System.Windows.Forms.Label();
			chkVerbose = new System.Windows.Forms.CheckBox();
			txtHostname = new System.Windows.Forms.TextBox();
			radHostname = new System.Windows.Forms.RadioButton();
			radHostIPAddress = new System.Windows.Forms.RadioButton();
			btnPing = new System.Windows.Forms.Button();
			txtIPHost = new System.Windows.Forms.TextBox();
			tabPagTraceroute = new System.Windows.Forms.TabPage();
			pnlTraceroute = new System.Windows.Forms.Panel();
			btnClearTraceroute = new System.Windows.Forms.Button();
			btnSaveLogTraceroute = new System.Windows.Forms.Button();
			rchTraceroute = new System.Windows.Forms.RichTextBox();
			grpOptionsTraceroute = new System.Windows.Forms.GroupBox();
			chkRandomBytesTraceroute = new System.Windows.Forms.CheckBox();
			nudTimeOutTraceroute = new System.Windows.Forms.NumericUpDown();
			lblTimeOutTraceroute = new System.Windows.Forms.Label();
			nudSize = new System.Windows.Forms.NumericUpDown();
			lblDsrSize = new System.Windows.Forms.Label();
			nudMaxHops = new System.Windows.Forms.NumericUpDown();
			lblDsrMaxHops = new System.Windows.Forms.Label();
			chkVerboseTraceroute = new System.Windows.Forms.CheckBox();
			txtHostnameTraceroute = new System.Windows.Forms.TextBox();
			btnTraceroute = new System.Windows.Forms.Button();
			txtHostIPAddressTraceroute = new System.Windows.Forms.TextBox();
			radHostnameTraceroute = new System.Windows.Forms.RadioButton();
			radHostIPAddressTraceroute = new System.Windows.Forms.RadioButton();
			tabPagMAC = new System.Windows.Forms.TabPage();
			grpMACWakeOnLan = new System.Windows.Forms.GroupBox();
			btnMACWakeOnLanWakeUp = new System.Windows.Forms.Button();
			txtMACWakeOnLanMACAddress = new System.Windows.Forms.TextBox();
			lblMACWakeOnLanMACAddress = new System.Windows.Forms.Label();
			grpMACInfo = new System.Windows.Forms.GroupBox();
			btnMACInfoGetInfo = new System.Windows.Forms.Button();
			txtMACInfoInformation = new System.Windows.Forms.TextBox();
			lblMACInfoInformation = new System.Windows.Forms.Label();
			txtMACInfoMACAddress = new System.Windows.Forms.TextBox();
			lblMacInfoMACAddress = new System.Windows.Forms.Label();
			grpMACSearch = new System.Windows.Forms.GroupBox();
			txtMACSearchDomain = new System.Windows.Forms.TextBox();
			lblDomain = new System.Windows.Forms.Label();
			txtMACSearchPassword = new System.Windows.Forms.TextBox();
			lblDsrMACSearchPassword = new System.Windows.Forms.Label();
			txtMACSearchUsername = new System.Windows.Forms.TextBox();
			lblDsrMACSearchUsername = new System.Windows.Forms.Label();
			lblMACSearchMode = new System.Windows.Forms.Label();
			cmbMACSearchMode = new System.Windows.Forms.ComboBox();
			txtResultMACSearch = new System.Windows.Forms.TextBox();
			lblMACSearchResult = new System.Windows.Forms.Label();
			btnMACSearch = new System.Windows.Forms.Button();
			txtHostnameMACSearch = new System.Windows.Forms.TextBox();
			txtIPAddressMACSearch = new System.Windows.Forms.TextBox();
			radHostnameMACSearch = new System.Windows.Forms.RadioButton();
			radIPAddressMACSearch = new System.Windows.Forms.RadioButton();
			tabPagIP = new System.Windows.Forms.TabPage();
			grpIPIPInfo = new System.Windows.Forms.GroupBox();
			txtIPInfoHostname = new System.Windows.Forms.TextBox();
			radIPInfoHostname = new System.Windows.Forms.RadioButton();
			radIPInfoIPAddress = new System.Windows.Forms.RadioButton();
			rchIPInfoWhoisResult = new System.Windows.Forms.RichTextBox();
			btnIPInfoWhois = new System.Windows.Forms.Button();
			txtIPInfoIPAddress = new System.Windows.Forms.TextBox();
			grpIPIPSearch = new System.Windows.Forms.GroupBox();
			txtIPSearchResult = new System.Windows.Forms.TextBox();
			lblIPSearchResult = new System.Windows.Forms.Label();
			btnIPSearchSearch = new System.Windows.Forms.Button();
			txtIPSearchMACAddress = new System.Windows.Forms.TextBox();
			lblIPSearchMACAddress = new System.Windows.Forms.Label();
			tabPagNICInfo = new System.Windows.Forms.TabPage();
			grpNICList = new System.Windows.Forms.GroupBox();
			btnSaveNICList = new System.Windows.Forms.Button();
			btnRefreshNICList = new System.Windows.Forms.Button();
			rchNICList = new System.Windows.Forms.RichTextBox();
			tabPagCredits = new System.Windows.Forms.TabPage();
			TranslatorCopyrightlabel = new System.Windows.Forms.Label();
			translCopyrightlabel = new System.Windows.Forms.Label();
			picLogo = new System.Windows.Forms.PictureBox();
			lnkLblOfficialSite = new System.Windows.Forms.LinkLabel();
			lnkLblMySite = new System.Windows.Forms.LinkLabel();
			lblDsrCredits = new System.Windows.Forms.Label();
			savDlgPing = new System.Windows.Forms.SaveFileDialog();
			numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			label1 = new System.Windows.Forms.Label();
			checkBox1 = new System.Windows.Forms.CheckBox();
			button1 = new System.Windows.Forms.Button();
			richTextBox1 = new System.Windows.Forms.RichTextBox();
			button2 = new System.Windows.Forms.Button();
			savDlgTraceroute = new System.Windows.Forms.SaveFileDialog();
			savDlgNICList = new System.Windows.Forms.SaveFileDialog();
			menuN3tShark = new System.Windows.Forms.MenuStrip();
			menuItemQuestion = new System.Windows.Forms.ToolStripMenuItem();
			menuItemReportABug = new System.Windows.Forms.ToolStripMenuItem();
			menuItemSuggestAFeature = new System.Windows.Forms.ToolStripMenuItem();
			menuItemRequestSupport = new System.Windows.Forms.ToolStripMenuItem();
			menuItemCheckForUpdate = new System.Windows.Forms.ToolStripMenuItem();
			settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			tabMain.SuspendLayout();
			tabPagPing.SuspendLayout();
			pnlPingPrompt.SuspendLayout();
			grpOptions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(nudTimeOutPing)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(nudNumberPings)).BeginInit();
			tabPagTraceroute.SuspendLayout();
			pnlTraceroute.SuspendLayout();
			grpOptionsTraceroute.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(nudTimeOutTraceroute)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(nudSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(nudMaxHops)).BeginInit();
			tabPagMAC.SuspendLayout();
			grpMACWakeOnLan.SuspendLayout();
			grpMACInfo.SuspendLayout();
			grpMACSearch.SuspendLayout();
			tabPagIP.SuspendLayout();
			grpIPIPInfo.SuspendLayout();
			grpIPIPSearch.SuspendLayout();
			tabPagNICInfo.SuspendLayout();
			grpNICList.SuspendLayout();
			tabPagCredits.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(picLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(numericUpDown1)).BeginInit();
			menuN3tShark.SuspendLayout();
			SuspendLayout();
			// 
			// tabMain
			// 
			tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
							| System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			tabMain.Controls.Add(tabPagPing);
			tabMain.Controls.Add(tabPagTraceroute);
			tabMain.Controls.Add(tabPagMAC);
			tabMain.Controls.Add(tabPagIP);
			tabMain.Controls.Add(tabPagNICInfo);
			tabMain.Controls.Add(tabPagCredits);
			tabMain.Location = new System.Drawing.Point(13, 27);
			tabMain.Name = "tabMain";
			tabMain.SelectedIndex = 0;
			tabMain.Size = new System.Drawing.Size(672, 431);
			tabMain.TabIndex = 0;
			tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
			// 
			// tabPagPing
			// 
			tabPagPing.Controls.Add(pnlPingPrompt);
			tabPagPing.Controls.Add(grpOptions);
			tabPagPing.Controls.Add(txtHostname);
			tabPagPing.Controls.Add(radHostname);
			tabPagPing.Controls.Add(radHostIPAddress);
			tabPagPing.Controls.Add(btnPing);
			tabPagPing.Controls.Add(txtIPHost);
			tabPagPing.Location = new System.Drawing.Point(4, 22);
			tabPagPing.Name = "tabPagPing";
			tabPagPing.Padding = new System.Windows.Forms.Padding(3);
			tabPagPing.Size = new System.Drawing.Size(664, 405);
			tabPagPing.TabIndex = 0;
			tabPagPing.Text = "Ping";
			tabPagPing.UseVisualStyleBackColor = true;
			// 
			// pnlPingPrompt
			// 
			pnlPingPrompt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			pnlPingPrompt.Controls.Add(rchPing);
			pnlPingPrompt.Controls.Add(btnSaveLog);
			pnlPingPrompt.Controls.Add(btnClear);
			pnlPingPrompt.Location = new System.Drawing.Point(3, 205);
			pnlPingPrompt.Name = "pnlPingPrompt";
			pnlPingPrompt.Size = new System.Drawing.Size(655, 194);
			pnlPingPrompt.TabIndex = 10;
			// 
			// rchPing
			// 
			rchPing.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			rchPing.BorderStyle = System.Windows.Forms.BorderStyle.None;
			rchPing.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			rchPing.Location = new System.Drawing.Point(6, 5);
			rchPing.Name = "rchPing";
			rchPing.ReadOnly = true;
			rchPing.Size = new System.Drawing.Size(540, 186);
			rchPing.TabIndex = 3;
			rchPing.Text = "";
			// 
			// btnSaveLog
			// 
			btnSaveLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			btnSaveLog.Location = new System.Drawing.Point(552, 32);
			btnSaveLog.Name = "btnSaveLog";
			btnSaveLog.Size = new System.Drawing.Size(100, 23);
			btnSaveLog.TabIndex = 9;
			btnSaveLog.Text = "Save log";
			btnSaveLog.UseVisualStyleBackColor = true;
			btnSaveLog.Click += new System.EventHandler(this.btnSaveLog_Click);
			// 
			// btnClear
			// 
			btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			btnClear.Location = new System.Drawing.Point(552, 3);
			btnClear.Name = "btnClear";
			btnClear.Size = new System.Drawing.Size(100, 23);
			btnClear.TabIndex = 8;
			btnClear.Text = "Clear";
			btnClear.UseVisualStyleBackColor = true;
			btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// grpOptions
			// 
			grpOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
							| System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			grpOptions.Controls.Add(chkRandomBytesPing);
			grpOptions.Controls.Add(nudTimeOutPing);
			grpOptions.Controls.Add(lblTimeOutPing);
			grpOptions.Controls.Add(nudNumberPings);
			grpOptions.Controls.Add(lblDsrNumberPings);
			grpOptions.Controls.Add(chkVerbose);
			grpOptions.Location = new System.Drawing.Point(3, 54);
			grpOptions.Name = "grpOptions";
			grpOptions.Size = new System.Drawing.Size(655, 145);
			grpOptions.TabIndex = 7;
			grpOptions.TabStop = false;
			grpOptions.Text = "Options";
			// 
			// chkRandomBytesPing
			// 
			chkRandomBytesPing.AutoSize = true;
			chkRandomBytesPing.Location = new System.Drawing.Point(16, 52);
			chkRandomBytesPing.Name = "chkRandomBytesPing";
			chkRandomBytesPing.Size = new System.Drawing.Size(130, 17);
			chkRandomBytesPing.TabIndex = 5;
			chkRandomBytesPing.Text = "Random bytes (buffer)";
			chkRandomBytesPing.UseVisualStyleBackColor = true;
			// 
			// nudTimeOutPing
			// 
			nudTimeOutPing.Location = new System.Drawing.Point(181, 113);
			nudTimeOutPing.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
			nudTimeOutPing.Minimum = new decimal(new int[] {
            2500,
            0,
            0,
            0});
			nudTimeOutPing.Name = "nudTimeOutPing";
			nudTimeOutPing.Size = new System.Drawing.Size(81, 20);
			nudTimeOutPing.TabIndex = 4;
			nudTimeOutPing.Value = new decimal(new int[] {
            2500,
            0,
            0,
            0});
			// 
			// lblTimeOutPing
			// 
			lblTimeOutPing.AutoSize = true;
			lblTimeOutPing.Location = new System.Drawing.Point(12, 115);
			lblTimeOutPing.Name = "lblTimeOutPing";
			lblTimeOutPing.Size = new System.Drawing.Size(75, 13);
			lblTimeOutPing.TabIndex = 3;
			lblTimeOutPing.Text = "Time Out (ms):";
			// 
			// nudNumberPings
			// 
			nudNumberPings.Location = new System.Drawing.Point(181, 82);
			nudNumberPings.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			nudNumberPings.Name = "nudNumberPings";
			nudNumberPings.Size = new System.Drawing.Size(81, 20);
			nudNumberPings.TabIndex = 2;
			nudNumberPings.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// lblDsrNumberPings
			// 
			lblDsrNumberPings.AutoSize = true;
			lblDsrNumberPings.Location = new System.Drawing.Point(13, 84);
			lblDsrNumberPings.Name = "lblDsrNumberPings";
			lblDsrNumberPings.Size = new System.Drawing.Size(87, 13);
			lblDsrNumberPings.TabIndex = 1;
			lblDsrNumberPings.Text = "Number of pings:";
			// 
			// chkVerbose
			// 
			chkVerbose.AutoSize = true;
			chkVerbose.Location = new System.Drawing.Point(16, 26);
			chkVerbose.Name = "chkVerbose";
			chkVerbose.Size = new System.Drawing.Size(235, 17);
			chkVerbose.TabIndex = 0;
			chkVerbose.Text = "Verbose (adds the hex dump of the packets)";
			chkVerbose.UseVisualStyleBackColor = true;
			// 
			// txtHostname
			// 
			txtHostname.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			txtHostname.Enabled = false;
			txtHostname.Location = new System.Drawing.Point(175, 30);
			txtHostname.Name = "txtHostname";
			txtHostname.Size = new System.Drawing.Size(480, 20);
			txtHostname.TabIndex = 6;
			// 
			// radHostname
			// 
			radHostname.AutoSize = true;
			radHostname.Location = new System.Drawing.Point(10, 30);
			radHostname.Name = "radHostname";
			radHostname.Size = new System.Drawing.Size(76, 17);
			radHostname.TabIndex = 5;
			radHostname.TabStop = true;
			radHostname.Text = "Hostname:";
			radHostname.UseVisualStyleBackColor = true;
			radHostname.CheckedChanged += new System.EventHandler(this.radHostname_CheckedChanged);
			// 
			// radHostIPAddress
			// 
			radHostIPAddress.AutoSize = true;
			radHostIPAddress.Checked = true;
			radHostIPAddress.Location = new System.Drawing.Point(10, 6);
			radHostIPAddress.Name = "radHostIPAddress";
			radHostIPAddress.Size = new System.Drawing.Size(104, 17);
			radHostIPAddress.TabIndex = 4;
			radHostIPAddress.TabStop = true;
			radHostIPAddress.Text = "Host IP Address:";
			radHostIPAddress.UseVisualStyleBackColor = true;
			radHostIPAddress.CheckedChanged += new System.EventHandler(this.radHostIPAddress_CheckedChanged);
			// 
			// btnPing
			// 
			btnPing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			btnPing.Location = new System.Drawing.Point(555, 2);
			btnPing.Name = "btnPing";
			btnPing.Size = new System.Drawing.Size(100, 23);
			btnPing.TabIndex = 2;
			btnPing.Text = "Ping";
			btnPing.UseVisualStyleBackColor = true;
			btnPing.Click += new System.EventHandler(this.btnPing_Click);
			// 
			// txtIPHost
			// 
			txtIPHost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			txtIPHost.Location = new System.Drawing.Point(175, 4);
			txtIPHost.Name = "txtIPHost";
			txtIPHost.Size = new System.Drawing.Size(374, 20);
			txtIPHost.TabIndex = 1;
			// 
			// tabPagTraceroute
			// 
			tabPagTraceroute.Controls.Add(pnlTraceroute);
			tabPagTraceroute.Controls.Add(grpOptionsTraceroute);
			tabPagTraceroute.Controls.Add(txtHostnameTraceroute);
			tabPagTraceroute.Controls.Add(btnTraceroute);
			tabPagTraceroute.Controls.Add(txtHostIPAddressTraceroute);
			tabPagTraceroute.Controls.Add(radHostnameTraceroute);
			tabPagTraceroute.Controls.Add(radHostIPAddressTraceroute);
			tabPagTraceroute.Location = new System.Drawing.Point(4, 22);
			tabPagTraceroute.Name = "tabPagTraceroute";
			tabPagTraceroute.Padding = new System.Windows.Forms.Padding(3);
			tabPagTraceroute.Size = new System.Drawing.Size(664, 405);
			tabPagTraceroute.TabIndex = 2;
			tabPagTraceroute.Text = "Traceroute";
			tabPagTraceroute.UseVisualStyleBackColor = true;
			// 
			// pnlTraceroute
			// 
			pnlTraceroute.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			pnlTraceroute.Controls.Add(btnClearTraceroute);
			pnlTraceroute.Controls.Add(btnSaveLogTraceroute);
			pnlTraceroute.Controls.Add(rchTraceroute);
			pnlTraceroute.Location = new System.Drawing.Point(3, 197);
			pnlTraceroute.Name = "pnlTraceroute";
			pnlTraceroute.Size = new System.Drawing.Size(655, 202);
			pnlTraceroute.TabIndex = 6;
			// 
			// btnClearTraceroute
			// 
			btnClearTraceroute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			btnClearTraceroute.Location = new System.Drawing.Point(546, 3);
			btnClearTraceroute.Name = "btnClearTraceroute";
			btnClearTraceroute.Size = new System.Drawing.Size(104, 23);
			btnClearTraceroute.TabIndex = 7;
			btnClearTraceroute.Text = "Clear";
			btnClearTraceroute.UseVisualStyleBackColor = true;
			btnClearTraceroute.Click += new System.EventHandler(this.btnClearTraceroute_Click);
			// 
			// btnSaveLogTraceroute
			// 
			btnSaveLogTraceroute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			btnSaveLogTraceroute.Location = new System.Drawing.Point(546, 32);
			btnSaveLogTraceroute.Name = "btnSaveLogTraceroute";
			btnSaveLogTraceroute.Size = new System.Drawing.Size(104, 22);
			btnSaveLogTraceroute.TabIndex = 8;
			btnSaveLogTraceroute.Text = "Save log";
			btnSaveLogTraceroute.UseVisualStyleBackColor = true;
			btnSaveLogTraceroute.Click += new System.EventHandler(this.btnSaveLogTraceroute_Click);
			// 
			// rchTraceroute
			// 
			rchTraceroute.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			rchTraceroute.BackColor = System.Drawing.SystemColors.Control;
			rchTraceroute.BorderStyle = System.Windows.Forms.BorderStyle.None;
			rchTraceroute.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			rchTraceroute.ForeColor = System.Drawing.SystemColors.WindowFrame;
			rchTraceroute.Location = new System.Drawing.Point(4, 5);
			rchTraceroute.Name = "rchTraceroute";
			rchTraceroute.ReadOnly = true;
			rchTraceroute.Size = new System.Drawing.Size(536, 194);
			rchTraceroute.TabIndex = 0;
			rchTraceroute.Text = "";
			// 
			// grpOptionsTraceroute
			// 
			grpOptionsTraceroute.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
							| System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			grpOptionsTraceroute.Controls.Add(chkRandomBytesTraceroute);
			grpOptionsTraceroute.Controls.Add(nudTimeOutTraceroute);
			grpOptionsTraceroute.Controls.Add(lblTimeOutTraceroute);
			grpOptionsTraceroute.Controls.Add(nudSize);
			grpOptionsTraceroute.Controls.Add(lblDsrSize);
			grpOptionsTraceroute.Controls.Add(nudMaxHops);
			grpOptionsTraceroute.Controls.Add(lblDsrMaxHops);
			grpOptionsTraceroute.Controls.Add(chkVerboseTraceroute);
			grpOptionsTraceroute.Location = new System.Drawing.Point(7, 55);
			grpOptionsTraceroute.Name = "grpOptionsTraceroute";
			grpOptionsTraceroute.Size = new System.Drawing.Size(651, 136);
			grpOptionsTraceroute.TabIndex = 5;
			grpOptionsTraceroute.TabStop = false;
			grpOptionsTraceroute.Text = "Options";
			// 
			// chkRandomBytesTraceroute
			// 
			chkRandomBytesTraceroute.AutoSize = true;
			chkRandomBytesTraceroute.Location = new System.Drawing.Point(6, 43);
			chkRandomBytesTraceroute.Name = "chkRandomBytesTraceroute";
			chkRandomBytesTraceroute.Size = new System.Drawing.Size(130, 17);
			chkRandomBytesTraceroute.TabIndex = 9;
			chkRandomBytesTraceroute.Text = "Random bytes (buffer)";
			chkRandomBytesTraceroute.UseVisualStyleBackColor = true;
			// 
			// nudTimeOutTraceroute
			// 
			nudTimeOutTraceroute.Location = new System.Drawing.Point(538, 74);
			nudTimeOutTraceroute.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
			nudTimeOutTraceroute.Minimum = new decimal(new int[] {
            2500,
            0,
            0,
            0});
			nudTimeOutTraceroute.Name = "nudTimeOutTraceroute";
			nudTimeOutTraceroute.Size = new System.Drawing.Size(63, 20);
			nudTimeOutTraceroute.TabIndex = 8;
			nudTimeOutTraceroute.Value = new decimal(new int[] {
            2500,
            0,
            0,
            0});
			// 
			// lblTimeOutTraceroute
			// 
			lblTimeOutTraceroute.Location = new System.Drawing.Point(385, 76);
			lblTimeOutTraceroute.Name = "lblTimeOutTraceroute";
			lblTimeOutTraceroute.Size = new System.Drawing.Size(135, 13);
			lblTimeOutTraceroute.TabIndex = 7;
			lblTimeOutTraceroute.Text = "Time Out (ms):";
			lblTimeOutTraceroute.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// nudSize
			// 
			nudSize.Location = new System.Drawing.Point(538, 44);
			nudSize.Maximum = new decimal(new int[] {
            65500,
            0,
            0,
            0});
			nudSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			nudSize.Name = "nudSize";
			nudSize.Size = new System.Drawing.Size(63, 20);
			nudSize.TabIndex = 6;
			nudSize.Value = new decimal(new int[] {
            32,
            0,
            0,
            0});
			// 
			// lblDsrSize
			// 
			lblDsrSize.Location = new System.Drawing.Point(385, 46);
			lblDsrSize.Name = "lblDsrSize";
			lblDsrSize.Size = new System.Drawing.Size(135, 13);
			lblDsrSize.TabIndex = 5;
			lblDsrSize.Text = "Size (bytes):";
			lblDsrSize.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// nudMaxHops
			// 
			nudMaxHops.Location = new System.Drawing.Point(538, 18);
			nudMaxHops.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			nudMaxHops.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			nudMaxHops.Name = "nudMaxHops";
			nudMaxHops.Size = new System.Drawing.Size(63, 20);
			nudMaxHops.TabIndex = 4;
			nudMaxHops.Value = new decimal(new int[] {
            128,
            0,
            0,
            0});
			// 
			// lblDsrMaxHops
			// 
			lblDsrMaxHops.Location = new System.Drawing.Point(382, 22);
			lblDsrMaxHops.Name = "lblDsrMaxHops";
			lblDsrMaxHops.Size = new System.Drawing.Size(138, 13);
			lblDsrMaxHops.TabIndex = 3;
			lblDsrMaxHops.Text = "Max Hops (TTL):";
			lblDsrMaxHops.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// chkVerboseTraceroute
			// 
			chkVerboseTraceroute.AutoSize = true;
			chkVerboseTraceroute.Location = new System.Drawing.Point(6, 19);
			chkVerboseTraceroute.Name = "chkVerboseTraceroute";
			chkVerboseTraceroute.Size = new System.Drawing.Size(235, 17);
			chkVerboseTraceroute.TabIndex = 1;
			chkVerboseTraceroute.Text = "Verbose (adds the hex dump of the packets)";
			chkVerboseTraceroute.UseVisualStyleBackColor = true;
			// 
			// txtHostnameTraceroute
			// 
			txtHostnameTraceroute.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			txtHostnameTraceroute.Enabled = false;
			txtHostnameTraceroute.Location = new System.Drawing.Point(172, 31);
			txtHostnameTraceroute.Name = "txtHostnameTraceroute";
			txtHostnameTraceroute.Size = new System.Drawing.Size(481, 20);
			txtHostnameTraceroute.TabIndex = 4;
			// 
			// btnTraceroute
			// 
			btnTraceroute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			btnTraceroute.Location = new System.Drawing.Point(559, 3);
			btnTraceroute.Name = "btnTraceroute";
			btnTraceroute.Size = new System.Drawing.Size(94, 23);
			btnTraceroute.TabIndex = 3;
			btnTraceroute.Text = "Traceroute";
			btnTraceroute.UseVisualStyleBackColor = true;
			btnTraceroute.Click += new System.EventHandler(this.btnTraceroute_Click);
			// 
			// txtHostIPAddressTraceroute
			// 
			txtHostIPAddressTraceroute.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			txtHostIPAddressTraceroute.Location = new System.Drawing.Point(172, 5);
			txtHostIPAddressTraceroute.Name = "txtHostIPAddressTraceroute";
			txtHostIPAddressTraceroute.Size = new System.Drawing.Size(381, 20);
			txtHostIPAddressTraceroute.TabIndex = 2;
			// 
			// radHostnameTraceroute
			// 
			radHostnameTraceroute.AutoSize = true;
			radHostnameTraceroute.Location = new System.Drawing.Point(7, 32);
			radHostnameTraceroute.Name = "radHostnameTraceroute";
			radHostnameTraceroute.Size = new System.Drawing.Size(76, 17);
			radHostnameTraceroute.TabIndex = 1;
			radHostnameTraceroute.Text = "Hostname:";
			radHostnameTraceroute.UseVisualStyleBackColor = true;
			radHostnameTraceroute.CheckedChanged += new System.EventHandler(this.radHostnameTraceroute_CheckedChanged);
			// 
			// radHostIPAddressTraceroute
			// 
			radHostIPAddressTraceroute.AutoSize = true;
			radHostIPAddressTraceroute.Checked = true;
			radHostIPAddressTraceroute.Location = new System.Drawing.Point(7, 6);
			radHostIPAddressTraceroute.Name = "radHostIPAddressTraceroute";
			radHostIPAddressTraceroute.Size = new System.Drawing.Size(103, 17);
			radHostIPAddressTraceroute.TabIndex = 0;
			radHostIPAddressTraceroute.TabStop = true;
			radHostIPAddressTraceroute.Text = "Host IP address:";
			radHostIPAddressTraceroute.UseVisualStyleBackColor = true;
			radHostIPAddressTraceroute.CheckedChanged += new System.EventHandler(this.radHostIPAddressTraceroute_CheckedChanged);
			// 
			// tabPagMAC
			// 
			tabPagMAC.Controls.Add(grpMACWakeOnLan);
			tabPagMAC.Controls.Add(grpMACInfo);
			tabPagMAC.Controls.Add(grpMACSearch);
			tabPagMAC.Location = new System.Drawing.Point(4, 22);
			tabPagMAC.Name = "tabPagMAC";
			tabPagMAC.Size = new System.Drawing.Size(664, 405);
			tabPagMAC.TabIndex = 4;
			tabPagMAC.Text = "MAC";
			tabPagMAC.UseVisualStyleBackColor = true;
			// 
			// grpMACWakeOnLan
			// 
			grpMACWakeOnLan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			grpMACWakeOnLan.Controls.Add(btnMACWakeOnLanWakeUp);
			grpMACWakeOnLan.Controls.Add(txtMACWakeOnLanMACAddress);
			grpMACWakeOnLan.Controls.Add(lblMACWakeOnLanMACAddress);
			grpMACWakeOnLan.Location = new System.Drawing.Point(4, 277);
			grpMACWakeOnLan.Name = "grpMACWakeOnLan";
			grpMACWakeOnLan.Size = new System.Drawing.Size(657, 118);
			grpMACWakeOnLan.TabIndex = 2;
			grpMACWakeOnLan.TabStop = false;
			grpMACWakeOnLan.Text = "Wake on LAN";
			// 
			// btnMACWakeOnLanWakeUp
			// 
			btnMACWakeOnLanWakeUp.Location = new System.Drawing.Point(236, 17);
			btnMACWakeOnLanWakeUp.Name = "btnMACWakeOnLanWakeUp";
			btnMACWakeOnLanWakeUp.Size = new System.Drawing.Size(75, 23);
			btnMACWakeOnLanWakeUp.TabIndex = 7;
			btnMACWakeOnLanWakeUp.Text = "Wake Up!";
			btnMACWakeOnLanWakeUp.UseVisualStyleBackColor = true;
			btnMACWakeOnLanWakeUp.Click += new System.EventHandler(this.btnMACWakeOnLanWakeUp_Click);
			// 
			// txtMACWakeOnLanMACAddress
			// 
			txtMACWakeOnLanMACAddress.Location = new System.Drawing.Point(88, 19);
			txtMACWakeOnLanMACAddress.Name = "txtMACWakeOnLanMACAddress";
			txtMACWakeOnLanMACAddress.Size = new System.Drawing.Size(130, 20);
			txtMACWakeOnLanMACAddress.TabIndex = 6;
			// 
			// lblMACWakeOnLanMACAddress
			// 
			lblMACWakeOnLanMACAddress.AutoSize = true;
			lblMACWakeOnLanMACAddress.Location = new System.Drawing.Point(6, 22);
			lblMACWakeOnLanMACAddress.Name = "lblMACWakeOnLanMACAddress";
			lblMACWakeOnLanMACAddress.Size = new System.Drawing.Size(74, 13);
			lblMACWakeOnLanMACAddress.TabIndex = 5;
			lblMACWakeOnLanMACAddress.Text = "MAC Address:";
			// 
			// grpMACInfo
			// 
			grpMACInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			grpMACInfo.Controls.Add(btnMACInfoGetInfo);
			grpMACInfo.Controls.Add(txtMACInfoInformation);
			grpMACInfo.Controls.Add(lblMACInfoInformation);
			grpMACInfo.Controls.Add(txtMACInfoMACAddress);
			grpMACInfo.Controls.Add(lblMacInfoMACAddress);
			grpMACInfo.Location = new System.Drawing.Point(4, 164);
			grpMACInfo.Name = "grpMACInfo";
			grpMACInfo.Size = new System.Drawing.Size(657, 107);
			grpMACInfo.TabIndex = 1;
			grpMACInfo.TabStop = false;
			grpMACInfo.Text = "MAC Info";
			// 
			// btnMACInfoGetInfo
			// 
			btnMACInfoGetInfo.Location = new System.Drawing.Point(88, 43);
			btnMACInfoGetInfo.Name = "btnMACInfoGetInfo";
			btnMACInfoGetInfo.Size = new System.Drawing.Size(102, 23);
			btnMACInfoGetInfo.TabIndex = 4;
			btnMACInfoGetInfo.Text = "Get Info";
			btnMACInfoGetInfo.UseVisualStyleBackColor = true;
			btnMACInfoGetInfo.Click += new System.EventHandler(this.btnMACInfoGetInfo_Click);
			// 
			// txtMACInfoInformation
			// 
			txtMACInfoInformation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			txtMACInfoInformation.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtMACInfoInformation.Location = new System.Drawing.Point(318, 17);
			txtMACInfoInformation.Multiline = true;
			txtMACInfoInformation.Name = "txtMACInfoInformation";
			txtMACInfoInformation.ReadOnly = true;
			txtMACInfoInformation.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			txtMACInfoInformation.Size = new System.Drawing.Size(328, 76);
			txtMACInfoInformation.TabIndex = 3;
			// 
			// lblMACInfoInformation
			// 
			lblMACInfoInformation.AutoSize = true;
			lblMACInfoInformation.Location = new System.Drawing.Point(233, 20);
			lblMACInfoInformation.Name = "lblMACInfoInformation";
			lblMACInfoInformation.Size = new System.Drawing.Size(62, 13);
			lblMACInfoInformation.TabIndex = 2;
			lblMACInfoInformation.Text = "Information:";
			// 
			// txtMACInfoMACAddress
			// 
			txtMACInfoMACAddress.Location = new System.Drawing.Point(88, 17);
			txtMACInfoMACAddress.Name = "txtMACInfoMACAddress";
			txtMACInfoMACAddress.Size = new System.Drawing.Size(130, 20);
			txtMACInfoMACAddress.TabIndex = 1;
			// 
			// lblMacInfoMACAddress
			// 
			lblMacInfoMACAddress.AutoSize = true;
			lblMacInfoMACAddress.Location = new System.Drawing.Point(8, 20);
			lblMacInfoMACAddress.Name = "lblMacInfoMACAddress";
			lblMacInfoMACAddress.Size = new System.Drawing.Size(74, 13);
			lblMacInfoMACAddress.TabIndex = 0;
			lblMacInfoMACAddress.Text = "MAC Address:";
			// 
			// grpMACSearch
			// 
			grpMACSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
							| System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			grpMACSearch.Controls.Add(txtMACSearchDomain);
			grpMACSearch.Controls.Add(lblDomain);
			grpMACSearch.Controls.Add(txtMACSearchPassword);
			grpMACSearch.Controls.Add(lblDsrMACSearchPassword);
			grpMACSearch.Controls.Add(txtMACSearchUsername);
			grpMACSearch.Controls.Add(lblDsrMACSearchUsername);
			grpMACSearch.Controls.Add(lblMACSearchMode);
			grpMACSearch.Controls.Add(cmbMACSearchMode);
			grpMACSearch.Controls.Add(txtResultMACSearch);
			grpMACSearch.Controls.Add(lblMACSearchResult);
			grpMACSearch.Controls.Add(btnMACSearch);
			grpMACSearch.Controls.Add(txtHostnameMACSearch);
			grpMACSearch.Controls.Add(txtIPAddressMACSearch);
			grpMACSearch.Controls.Add(radHostnameMACSearch);
			grpMACSearch.Controls.Add(radIPAddressMACSearch);
			grpMACSearch.Location = new System.Drawing.Point(3, 3);
			grpMACSearch.Name = "grpMACSearch";
			grpMACSearch.Size = new System.Drawing.Size(658, 154);
			grpMACSearch.TabIndex = 0;
			grpMACSearch.TabStop = false;
			grpMACSearch.Text = "MAC Search";
			// 
			// txtMACSearchDomain
			// 
			txtMACSearchDomain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			txtMACSearchDomain.Enabled = false;
			txtMACSearchDomain.Location = new System.Drawing.Point(439, 14);
			txtMACSearchDomain.Name = "txtMACSearchDomain";
			txtMACSearchDomain.Size = new System.Drawing.Size(208, 20);
			txtMACSearchDomain.TabIndex = 14;
			// 
			// lblDomain
			// 
			lblDomain.Enabled = false;
			lblDomain.Location = new System.Drawing.Point(316, 17);
			lblDomain.Name = "lblDomain";
			lblDomain.Size = new System.Drawing.Size(115, 13);
			lblDomain.TabIndex = 13;
			lblDomain.Text = "Domain:";
			lblDomain.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtMACSearchPassword
			// 
			txtMACSearchPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			txtMACSearchPassword.Enabled = false;
			txtMACSearchPassword.Location = new System.Drawing.Point(459, 65);
			txtMACSearchPassword.Name = "txtMACSearchPassword";
			txtMACSearchPassword.Size = new System.Drawing.Size(188, 20);
			txtMACSearchPassword.TabIndex = 12;
			// 
			// lblDsrMACSearchPassword
			// 
			lblDsrMACSearchPassword.Enabled = false;
			lblDsrMACSearchPassword.Location = new System.Drawing.Point(338, 68);
			lblDsrMACSearchPassword.Name = "lblDsrMACSearchPassword";
			lblDsrMACSearchPassword.Size = new System.Drawing.Size(115, 13);
			lblDsrMACSearchPassword.TabIndex = 11;
			lblDsrMACSearchPassword.Text = "Password:";
			lblDsrMACSearchPassword.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtMACSearchUsername
			// 
			txtMACSearchUsername.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			txtMACSearchUsername.Enabled = false;
			txtMACSearchUsername.Location = new System.Drawing.Point(459, 39);
			txtMACSearchUsername.Name = "txtMACSearchUsername";
			txtMACSearchUsername.Size = new System.Drawing.Size(188, 20);
			txtMACSearchUsername.TabIndex = 10;
			// 
			// lblDsrMACSearchUsername
			// 
			lblDsrMACSearchUsername.Enabled = false;
			lblDsrMACSearchUsername.Location = new System.Drawing.Point(338, 42);
			lblDsrMACSearchUsername.Name = "lblDsrMACSearchUsername";
			lblDsrMACSearchUsername.Size = new System.Drawing.Size(115, 13);
			lblDsrMACSearchUsername.TabIndex = 9;
			lblDsrMACSearchUsername.Text = "Username:";
			lblDsrMACSearchUsername.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblMACSearchMode
			// 
			lblMACSearchMode.Location = new System.Drawing.Point(9, 17);
			lblMACSearchMode.Name = "lblMACSearchMode";
			lblMACSearchMode.Size = new System.Drawing.Size(98, 20);
			lblMACSearchMode.TabIndex = 8;
			lblMACSearchMode.Text = "Mode:";
			// 
			// cmbMACSearchMode
			// 
			cmbMACSearchMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cmbMACSearchMode.FormattingEnabled = true;
			cmbMACSearchMode.Items.AddRange(new object[] {
            "ARP Request",
            "Remote Desktop Connection"});
			cmbMACSearchMode.Location = new System.Drawing.Point(113, 14);
			cmbMACSearchMode.Name = "cmbMACSearchMode";
			cmbMACSearchMode.Size = new System.Drawing.Size(199, 21);
			cmbMACSearchMode.TabIndex = 7;
			cmbMACSearchMode.SelectedIndexChanged += new System.EventHandler(this.cmbMACSearchMode_SelectedIndexChanged);
			// 
			// txtResultMACSearch
			// 
			txtResultMACSearch.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtResultMACSearch.Location = new System.Drawing.Point(87, 117);
			txtResultMACSearch.Name = "txtResultMACSearch";
			txtResultMACSearch.ReadOnly = true;
			txtResultMACSearch.Size = new System.Drawing.Size(179, 20);
			txtResultMACSearch.TabIndex = 6;
			// 
			// lblMACSearchResult
			// 
			lblMACSearchResult.AutoSize = true;
			lblMACSearchResult.Location = new System.Drawing.Point(6, 120);
			lblMACSearchResult.Name = "lblMACSearchResult";
			lblMACSearchResult.Size = new System.Drawing.Size(40, 13);
			lblMACSearchResult.TabIndex = 5;
			lblMACSearchResult.Text = "Result:";
			// 
			// btnMACSearch
			// 
			btnMACSearch.Location = new System.Drawing.Point(572, 91);
			btnMACSearch.Name = "btnMACSearch";
			btnMACSearch.Size = new System.Drawing.Size(75, 23);
			btnMACSearch.TabIndex = 4;
			btnMACSearch.Text = "Search";
			btnMACSearch.UseVisualStyleBackColor = true;
			btnMACSearch.Click += new System.EventHandler(this.btnMACSearch_Click);
			// 
			// txtHostnameMACSearch
			// 
			txtHostnameMACSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			txtHostnameMACSearch.Enabled = false;
			txtHostnameMACSearch.Location = new System.Drawing.Point(113, 64);
			txtHostnameMACSearch.Name = "txtHostnameMACSearch";
			txtHostnameMACSearch.Size = new System.Drawing.Size(183, 20);
			txtHostnameMACSearch.TabIndex = 3;
			// 
			// txtIPAddressMACSearch
			// 
			txtIPAddressMACSearch.Location = new System.Drawing.Point(113, 40);
			txtIPAddressMACSearch.Name = "txtIPAddressMACSearch";
			txtIPAddressMACSearch.Size = new System.Drawing.Size(127, 20);
			txtIPAddressMACSearch.TabIndex = 2;
			// 
			// radHostnameMACSearch
			// 
			radHostnameMACSearch.Location = new System.Drawing.Point(8, 65);
			radHostnameMACSearch.Name = "radHostnameMACSearch";
			radHostnameMACSearch.Size = new System.Drawing.Size(99, 17);
			radHostnameMACSearch.TabIndex = 1;
			radHostnameMACSearch.Text = "Hostname";
			radHostnameMACSearch.UseVisualStyleBackColor = true;
			radHostnameMACSearch.CheckedChanged += new System.EventHandler(this.radHostnameMACSearch_CheckedChanged);
			// 
			// radIPAddressMACSearch
			// 
			radIPAddressMACSearch.AutoSize = true;
			radIPAddressMACSearch.Checked = true;
			radIPAddressMACSearch.Location = new System.Drawing.Point(8, 41);
			radIPAddressMACSearch.Name = "radIPAddressMACSearch";
			radIPAddressMACSearch.Size = new System.Drawing.Size(78, 17);
			radIPAddressMACSearch.TabIndex = 0;
			radIPAddressMACSearch.TabStop = true;
			radIPAddressMACSearch.Text = "IP address:";
			radIPAddressMACSearch.UseVisualStyleBackColor = true;
			radIPAddressMACSearch.CheckedChanged += new System.EventHandler(this.radIPAddressMACSearch_CheckedChanged);
			// 
			// tabPagIP
			// 
			tabPagIP.Controls.Add(grpIPIPInfo);
			tabPagIP.Controls.Add(grpIPIPSearch);
			tabPagIP.Location = new System.Drawing.Point(4, 22);
			tabPagIP.Name = "tabPagIP";
			tabPagIP.Size = new System.Drawing.Size(664, 405);
			tabPagIP.TabIndex = 5;
			tabPagIP.Text = "IP";
			tabPagIP.UseVisualStyleBackColor = true;
			// 
			// grpIPIPInfo
			// 
			grpIPIPInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			grpIPIPInfo.Controls.Add(txtIPInfoHostname);
			grpIPIPInfo.Controls.Add(radIPInfoHostname);
			grpIPIPInfo.Controls.Add(radIPInfoIPAddress);
			grpIPIPInfo.Controls.Add(rchIPInfoWhoisResult);
			grpIPIPInfo.Controls.Add(btnIPInfoWhois);
			grpIPIPInfo.Controls.Add(txtIPInfoIPAddress);
			grpIPIPInfo.Location = new System.Drawing.Point(4, 214);
			grpIPIPInfo.Name = "grpIPIPInfo";
			grpIPIPInfo.Size = new System.Drawing.Size(657, 181);
			grpIPIPInfo.TabIndex = 1;
			grpIPIPInfo.TabStop = false;
			grpIPIPInfo.Text = "IP Info";
			// 
			// txtIPInfoHostname
			// 
			txtIPInfoHostname.Enabled = false;
			txtIPInfoHostname.Location = new System.Drawing.Point(117, 43);
			txtIPInfoHostname.Name = "txtIPInfoHostname";
			txtIPInfoHostname.Size = new System.Drawing.Size(215, 20);
			txtIPInfoHostname.TabIndex = 11;
			// 
			// radIPInfoHostname
			// 
			radIPInfoHostname.AutoSize = true;
			radIPInfoHostname.Location = new System.Drawing.Point(6, 44);
			radIPInfoHostname.Name = "radIPInfoHostname";
			radIPInfoHostname.Size = new System.Drawing.Size(76, 17);
			radIPInfoHostname.TabIndex = 10;
			radIPInfoHostname.Text = "Hostname:";
			radIPInfoHostname.UseVisualStyleBackColor = true;
			radIPInfoHostname.CheckedChanged += new System.EventHandler(this.radIPInfoHostname_CheckedChanged);
			// 
			// radIPInfoIPAddress
			// 
			radIPInfoIPAddress.AutoSize = true;
			radIPInfoIPAddress.Checked = true;
			radIPInfoIPAddress.Location = new System.Drawing.Point(6, 19);
			radIPInfoIPAddress.Name = "radIPInfoIPAddress";
			radIPInfoIPAddress.Size = new System.Drawing.Size(79, 17);
			radIPInfoIPAddress.TabIndex = 9;
			radIPInfoIPAddress.TabStop = true;
			radIPInfoIPAddress.Text = "IP Address:";
			radIPInfoIPAddress.UseVisualStyleBackColor = true;
			radIPInfoIPAddress.CheckedChanged += new System.EventHandler(this.radIPInfoIPAddress_CheckedChanged);
			// 
			// rchIPInfoWhoisResult
			// 
			rchIPInfoWhoisResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
							| System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			rchIPInfoWhoisResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
			rchIPInfoWhoisResult.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			rchIPInfoWhoisResult.Location = new System.Drawing.Point(338, 16);
			rchIPInfoWhoisResult.Name = "rchIPInfoWhoisResult";
			rchIPInfoWhoisResult.ReadOnly = true;
			rchIPInfoWhoisResult.Size = new System.Drawing.Size(313, 159);
			rchIPInfoWhoisResult.TabIndex = 8;
			rchIPInfoWhoisResult.Text = "";
			// 
			// btnIPInfoWhois
			// 
			btnIPInfoWhois.Location = new System.Drawing.Point(257, 16);
			btnIPInfoWhois.Name = "btnIPInfoWhois";
			btnIPInfoWhois.Size = new System.Drawing.Size(75, 23);
			btnIPInfoWhois.TabIndex = 7;
			btnIPInfoWhois.Text = "Whois";
			btnIPInfoWhois.UseVisualStyleBackColor = true;
			btnIPInfoWhois.Click += new System.EventHandler(this.btnIPInfoWhois_Click);
			// 
			// txtIPInfoIPAddress
			// 
			txtIPInfoIPAddress.Location = new System.Drawing.Point(117, 18);
			txtIPInfoIPAddress.Name = "txtIPInfoIPAddress";
			txtIPInfoIPAddress.Size = new System.Drawing.Size(134, 20);
			txtIPInfoIPAddress.TabIndex = 6;
			// 
			// grpIPIPSearch
			// 
			grpIPIPSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
							| System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			grpIPIPSearch.Controls.Add(txtIPSearchResult);
			grpIPIPSearch.Controls.Add(lblIPSearchResult);
			grpIPIPSearch.Controls.Add(btnIPSearchSearch);
			grpIPIPSearch.Controls.Add(txtIPSearchMACAddress);
			grpIPIPSearch.Controls.Add(lblIPSearchMACAddress);
			grpIPIPSearch.Location = new System.Drawing.Point(4, 4);
			grpIPIPSearch.Name = "grpIPIPSearch";
			grpIPIPSearch.Size = new System.Drawing.Size(657, 203);
			grpIPIPSearch.TabIndex = 0;
			grpIPIPSearch.TabStop = false;
			grpIPIPSearch.Text = "IP Search";
			// 
			// txtIPSearchResult
			// 
			txtIPSearchResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			txtIPSearchResult.Location = new System.Drawing.Point(86, 43);
			txtIPSearchResult.Name = "txtIPSearchResult";
			txtIPSearchResult.ReadOnly = true;
			txtIPSearchResult.Size = new System.Drawing.Size(165, 20);
			txtIPSearchResult.TabIndex = 4;
			// 
			// lblIPSearchResult
			// 
			lblIPSearchResult.AutoSize = true;
			lblIPSearchResult.Location = new System.Drawing.Point(6, 46);
			lblIPSearchResult.Name = "lblIPSearchResult";
			lblIPSearchResult.Size = new System.Drawing.Size(40, 13);
			lblIPSearchResult.TabIndex = 3;
			lblIPSearchResult.Text = "Result:";
			// 
			// btnIPSearchSearch
			// 
			btnIPSearchSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			btnIPSearchSearch.Location = new System.Drawing.Point(257, 15);
			btnIPSearchSearch.Name = "btnIPSearchSearch";
			btnIPSearchSearch.Size = new System.Drawing.Size(75, 23);
			btnIPSearchSearch.TabIndex = 2;
			btnIPSearchSearch.Text = "Search";
			btnIPSearchSearch.UseVisualStyleBackColor = true;
			btnIPSearchSearch.Click += new System.EventHandler(this.btnIPSearchSearch_Click);
			// 
			// txtIPSearchMACAddress
			// 
			txtIPSearchMACAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			txtIPSearchMACAddress.Location = new System.Drawing.Point(86, 17);
			txtIPSearchMACAddress.Name = "txtIPSearchMACAddress";
			txtIPSearchMACAddress.Size = new System.Drawing.Size(165, 20);
			txtIPSearchMACAddress.TabIndex = 1;
			// 
			// lblIPSearchMACAddress
			// 
			lblIPSearchMACAddress.AutoSize = true;
			lblIPSearchMACAddress.Location = new System.Drawing.Point(6, 20);
			lblIPSearchMACAddress.Name = "lblIPSearchMACAddress";
			lblIPSearchMACAddress.Size = new System.Drawing.Size(74, 13);
			lblIPSearchMACAddress.TabIndex = 0;
			lblIPSearchMACAddress.Text = "MAC Address:";
			// 
			// tabPagNICInfo
			// 
			tabPagNICInfo.Controls.Add(grpNICList);
			tabPagNICInfo.Location = new System.Drawing.Point(4, 22);
			tabPagNICInfo.Name = "tabPagNICInfo";
			tabPagNICInfo.Size = new System.Drawing.Size(664, 405);
			tabPagNICInfo.TabIndex = 3;
			tabPagNICInfo.Text = "NIC Information";
			tabPagNICInfo.UseVisualStyleBackColor = true;
			// 
			// grpNICList
			// 
			grpNICList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
							| System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			grpNICList.Controls.Add(btnSaveNICList);
			grpNICList.Controls.Add(btnRefreshNICList);
			grpNICList.Controls.Add(rchNICList);
			grpNICList.Location = new System.Drawing.Point(3, 3);
			grpNICList.Name = "grpNICList";
			grpNICList.Size = new System.Drawing.Size(634, 399);
			grpNICList.TabIndex = 0;
			grpNICList.TabStop = false;
			grpNICList.Text = "NIC List";
			// 
			// btnSaveNICList
			// 
			btnSaveNICList.Location = new System.Drawing.Point(89, 20);
			btnSaveNICList.Name = "btnSaveNICList";
			btnSaveNICList.Size = new System.Drawing.Size(131, 23);
			btnSaveNICList.TabIndex = 2;
			btnSaveNICList.Text = "Save List";
			btnSaveNICList.UseVisualStyleBackColor = true;
			btnSaveNICList.Click += new System.EventHandler(this.btnSaveNICList_Click);
			// 
			// btnRefreshNICList
			// 
			btnRefreshNICList.Location = new System.Drawing.Point(7, 20);
			btnRefreshNICList.Name = "btnRefreshNICList";
			btnRefreshNICList.Size = new System.Drawing.Size(75, 23);
			btnRefreshNICList.TabIndex = 1;
			btnRefreshNICList.Text = "Refresh";
			btnRefreshNICList.UseVisualStyleBackColor = true;
			btnRefreshNICList.Click += new System.EventHandler(this.btnRefreshNICList_Click);
			// 
			// rchNICList
			// 
			rchNICList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
							| System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			rchNICList.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			rchNICList.BorderStyle = System.Windows.Forms.BorderStyle.None;
			rchNICList.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			rchNICList.Location = new System.Drawing.Point(6, 49);
			rchNICList.Name = "rchNICList";
			rchNICList.ReadOnly = true;
			rchNICList.Size = new System.Drawing.Size(622, 332);
			rchNICList.TabIndex = 0;
			rchNICList.Text = "";
			// 
			// tabPagCredits
			// 
			tabPagCredits.Controls.Add(TranslatorCopyrightlabel);
			tabPagCredits.Controls.Add(translCopyrightlabel);
			tabPagCredits.Controls.Add(picLogo);
			tabPagCredits.Controls.Add(lnkLblOfficialSite);
			tabPagCredits.Controls.Add(lnkLblMySite);
			tabPagCredits.Controls.Add(lblDsrCredits);
			tabPagCredits.Location = new System.Drawing.Point(4, 22);
			tabPagCredits.Name = "tabPagCredits";
			tabPagCredits.Padding = new System.Windows.Forms.Padding(3);
			tabPagCredits.Size = new System.Drawing.Size(664, 405);
			tabPagCredits.TabIndex = 1;
			tabPagCredits.Text = "Credits";
			tabPagCredits.UseVisualStyleBackColor = true;
			// 
			// TranslatorCopyrightlabel
			// 
			TranslatorCopyrightlabel.Location = new System.Drawing.Point(134, 160);
			TranslatorCopyrightlabel.Name = "TranslatorCopyrightlabel";
			TranslatorCopyrightlabel.Size = new System.Drawing.Size(232, 36);
			TranslatorCopyrightlabel.TabIndex = 5;
			TranslatorCopyrightlabel.Text = "<copyright>";
			// 
			// translCopyrightlabel
			// 
			translCopyrightlabel.Location = new System.Drawing.Point(6, 160);
			translCopyrightlabel.Name = "translCopyrightlabel";
			translCopyrightlabel.Size = new System.Drawing.Size(122, 37);
			translCopyrightlabel.TabIndex = 4;
			translCopyrightlabel.Text = "Translator\'s copyright:";
			// 
			// picLogo
			// 
			picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			picLogo.Image = global::N3tShark.Properties.Resources.N3tShark;
			picLogo.Location = new System.Drawing.Point(388, 6);
			picLogo.Name = "picLogo";
			picLogo.Size = new System.Drawing.Size(246, 220);
			picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			picLogo.TabIndex = 3;
			picLogo.TabStop = false;
			// 
			// lnkLblOfficialSite
			// 
			lnkLblOfficialSite.AutoSize = true;
			lnkLblOfficialSite.Location = new System.Drawing.Point(6, 84);
			lnkLblOfficialSite.Name = "lnkLblOfficialSite";
			lnkLblOfficialSite.Size = new System.Drawing.Size(187, 13);
			lnkLblOfficialSite.TabIndex = 2;
			lnkLblOfficialSite.TabStop = true;
			lnkLblOfficialSite.Text = "Official site hosted on Sourceforge.net";
			lnkLblOfficialSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLblOfficialSite_LinkClicked);
			// 
			// lnkLblMySite
			// 
			lnkLblMySite.AutoSize = true;
			lnkLblMySite.Location = new System.Drawing.Point(6, 59);
			lnkLblMySite.Name = "lnkLblMySite";
			lnkLblMySite.Size = new System.Drawing.Size(122, 13);
			lnkLblMySite.TabIndex = 1;
			lnkLblMySite.TabStop = true;
			lnkLblMySite.Text = "Rowan Tidewell Site";
			lnkLblMySite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLblMySite_LinkClicked);
			// 
			// lblDsrCredits
			// 
			lblDsrCredits.AutoSize = true;
			lblDsrCredits.Location = new System.Drawing.Point(6, 3);
			lblDsrCredits.Name = "lblDsrCredits";
			lblDsrCredits.Size = new System.Drawing.Size(35, 13);
			lblDsrCredits.TabIndex = 0;
			lblDsrCredits.Text = "label1";
			// 
			// savDlgPing
			// 
			savDlgPing.DefaultExt = "txt";
			savDlgPing.FileOk += new System.ComponentModel.CancelEventHandler(this.savDlgPing_FileOk);
			// 
			// numericUpDown1
			// 
			numericUpDown1.Location = new System.Drawing.Point(341, 16);
			numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			numericUpDown1.Name = "numericUpDown1";
			numericUpDown1.Size = new System.Drawing.Size(63, 20);
			numericUpDown1.TabIndex = 2;
			numericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(248, 20);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(87, 13);
			label1.TabIndex = 1;
			label1.Text = "Number of pings:";
			// 
			// checkBox1
			// 
			checkBox1.AutoSize = true;
			checkBox1.Location = new System.Drawing.Point(6, 18);
			checkBox1.Name = "checkBox1";
			checkBox1.Size = new System.Drawing.Size(235, 17);
			checkBox1.TabIndex = 0;
			checkBox1.Text = "Verbose (adds the hex dump of the packets)";
			checkBox1.UseVisualStyleBackColor = true;
			// 
			// button1
			// 
			button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			button1.Location = new System.Drawing.Point(543, 3);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(76, 23);
			button1.TabIndex = 8;
			button1.Text = "Clear";
			button1.UseVisualStyleBackColor = true;
			// 
			// richTextBox1
			// 
			richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			richTextBox1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			richTextBox1.Location = new System.Drawing.Point(3, 5);
			richTextBox1.Name = "richTextBox1";
			richTextBox1.ReadOnly = true;
			richTextBox1.Size = new System.Drawing.Size(534, 252);
			richTextBox1.TabIndex = 3;
			richTextBox1.Text = "";
			// 
			// button2
			// 
			button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			button2.Location = new System.Drawing.Point(543, 32);
			button2.Name = "button2";
			button2.Size = new System.Drawing.Size(76, 23);
			button2.TabIndex = 9;
			button2.Text = "Save log";
			button2.UseVisualStyleBackColor = true;
			// 
			// savDlgTraceroute
			// 
			savDlgTraceroute.DefaultExt = "txt";
			savDlgTraceroute.FileOk += new System.ComponentModel.CancelEventHandler(this.savDlgTraceroute_FileOk);
			// 
			// savDlgNICList
			// 
			savDlgNICList.DefaultExt = "txt";
			savDlgNICList.FileOk += new System.ComponentModel.CancelEventHandler(this.savDlgNICList_FileOk);
			// 
			// menuN3tShark
			// 
			menuN3tShark.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            settingsToolStripMenuItem,
            menuItemQuestion});
			menuN3tShark.Location = new System.Drawing.Point(0, 0);
			menuN3tShark.Name = "menuN3tShark";
			menuN3tShark.Size = new System.Drawing.Size(697, 24);
			menuN3tShark.TabIndex = 1;
			menuN3tShark.Text = "menuStrip1";
			// 
			// menuItemQuestion
			// 
			menuItemQuestion.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            menuItemReportABug,
            menuItemSuggestAFeature,
            menuItemRequestSupport,
            menuItemCheckForUpdate});
			menuItemQuestion.Name = "menuItemQuestion";
			menuItemQuestion.Size = new System.Drawing.Size(24, 20);
			menuItemQuestion.Text = "?";
			// 
			// menuItemReportABug
			// 
			menuItemReportABug.Name = "menuItemReportABug";
			menuItemReportABug.Size = new System.Drawing.Size(180, 22);
			menuItemReportABug.Text = "Report a bug";
			menuItemReportABug.Click += new System.EventHandler(menuItemReportABug_Click);
			// 
			// menuItemSuggestAFeature
			// 
			menuItemSuggestAFeature.Name = "menuItemSuggestAFeature";
			menuItemSuggestAFeature.Size = new System.Drawing.Size(180, 22);
			menuItemSuggestAFeature.Text = "Suggest a feature";
			menuItemSuggestAFeature.Click += new System.EventHandler(menuItemSuggestAFeature_Click);
			// 
			// menuItemRequestSupport
			// 
			menuItemRequestSupport.Name = "menuItemRequestSupport";
			menuItemRequestSupport.Size = new System.Drawing.Size(180, 22);
			menuItemRequestSupport.Text = "Request support";
			menuItemRequestSupport.Click += new System.EventHandler(menuItemRequestSupport_Click);
			// 
			// menuItemCheckForUpdate
			// 
			menuItemCheckForUpdate.Name = "menuItemCheckForUpdate";
			menuItemCheckForUpdate.Size = new System.Drawing.Size(180, 22);
			menuItemCheckForUpdate.Text = "Check for update...";
			menuItemCheckForUpdate.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
			// 
			// settingsToolStripMenuItem
			// 
			settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            languageToolStripMenuItem});
			settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
			settingsToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
			settingsToolStripMenuItem.Text = "Settings";
			// 
			// languageToolStripMenuItem
			// 
			languageToolStripMenuItem.Name = "languageToolStripMenuItem";
			languageToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			languageToolStripMenuItem.Text = "Language";
			// 
			// frmN3tShark
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(697, 470);
			Controls.Add(tabMain);
			Controls.Add(menuN3tShark);
			Icon = ((System.Drawing.Icon)( resources.GetObject("$this.Icon")));
			MainMenuStrip = menuN3tShark;
			MinimumSize = new System.Drawing.Size(705, 472);
			Name = "frmN3tShark";
			Text = "N3tShark";
			FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmN3tShark_FormClosing);
			Load += new System.EventHandler(this.frmN3tShark_Load);
			tabMain.ResumeLayout(false);
			tabPagPing.ResumeLayout(false);
			tabPagPing.PerformLayout();
			pnlPingPrompt.ResumeLayout(false);
			grpOptions.ResumeLayout(false);
			grpOptions.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(nudTimeOutPing)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudNumberPings)).EndInit();
			tabPagTraceroute.ResumeLayout(false);
			tabPagTraceroute.PerformLayout();
			pnlTraceroute.ResumeLayout(false);
			grpOptionsTraceroute.ResumeLayout(false);
			grpOptionsTraceroute.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(nudTimeOutTraceroute)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudMaxHops)).EndInit();
			tabPagMAC.ResumeLayout(false);
			grpMACWakeOnLan.ResumeLayout(false);
			grpMACWakeOnLan.PerformLayout();
			grpMACInfo.ResumeLayout(false);
			grpMACInfo.PerformLayout();
			grpMACSearch.ResumeLayout(false);
			grpMACSearch.PerformLayout();
			tabPagIP.ResumeLayout(false);
			grpIPIPInfo.ResumeLayout(false);
			grpIPIPInfo.PerformLayout();
			grpIPIPSearch.ResumeLayout(false);
			grpIPIPSearch.PerformLayout();
			tabPagNICInfo.ResumeLayout(false);
			grpNICList.ResumeLayout(false);
			tabPagCredits.ResumeLayout(false);
			tabPagCredits.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(picLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(numericUpDown1)).EndInit();
			menuN3tShark.ResumeLayout(false);
			menuN3tShark.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
        }

        #endregion

		/// <summary>
		/// Writes a text into a control from any thread.
		/// </summary>
		/// <param name="s">Text to write</param>
		private delegate void UpdateTextBoxDelegate(string s);

        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabPagPing;
        private System.Windows.Forms.Button btnPing;
        private System.Windows.Forms.TextBox txtIPHost;
        private System.Windows.Forms.RichTextBox rchPing;
        private System.Windows.Forms.Panel pnlPingPrompt;
        private System.Windows.Forms.TabPage tabPagCredits;
        private System.Windows.Forms.SaveFileDialog savDlgPing;
        private System.Windows.Forms.Button btnSaveLog;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.TabPage tabPagTraceroute;
        private System.Windows.Forms.TextBox txtHostIPAddressTraceroute;
        private System.Windows.Forms.RadioButton radHostnameTraceroute;
        private System.Windows.Forms.RadioButton radHostIPAddressTraceroute;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox txtHostnameTraceroute;
        private System.Windows.Forms.Button btnTraceroute;
        private System.Windows.Forms.GroupBox grpOptionsTraceroute;
        private System.Windows.Forms.Panel pnlTraceroute;
        private System.Windows.Forms.Button btnSaveLogTraceroute;
        private System.Windows.Forms.Button btnClearTraceroute;
        private System.Windows.Forms.RichTextBox rchTraceroute;
        private System.Windows.Forms.SaveFileDialog savDlgTraceroute;
        private System.Windows.Forms.CheckBox chkVerboseTraceroute;
        private System.Windows.Forms.NumericUpDown nudMaxHops;
        private System.Windows.Forms.Label lblDsrMaxHops;
        private System.Windows.Forms.NumericUpDown nudSize;
        private System.Windows.Forms.Label lblDsrSize;
        private System.Windows.Forms.TabPage tabPagNICInfo;
        private System.Windows.Forms.GroupBox grpNICList;
        private System.Windows.Forms.RichTextBox rchNICList;
        private System.Windows.Forms.Button btnRefreshNICList;
        private System.Windows.Forms.Button btnSaveNICList;
        private System.Windows.Forms.SaveFileDialog savDlgNICList;
        private System.Windows.Forms.TextBox txtHostname;
        private System.Windows.Forms.RadioButton radHostname;
        private System.Windows.Forms.RadioButton radHostIPAddress;
        private System.Windows.Forms.GroupBox grpOptions;
        private System.Windows.Forms.CheckBox chkVerbose;
        private System.Windows.Forms.Label lblDsrNumberPings;
        private System.Windows.Forms.NumericUpDown nudNumberPings;
        private System.Windows.Forms.Label lblDsrCredits;
        private System.Windows.Forms.LinkLabel lnkLblMySite;
        private System.Windows.Forms.LinkLabel lnkLblOfficialSite;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.NumericUpDown nudTimeOutPing;
        private System.Windows.Forms.Label lblTimeOutPing;
        private System.Windows.Forms.CheckBox chkRandomBytesPing;
        private System.Windows.Forms.CheckBox chkRandomBytesTraceroute;
        private System.Windows.Forms.NumericUpDown nudTimeOutTraceroute;
        private System.Windows.Forms.Label lblTimeOutTraceroute;
        private System.Windows.Forms.GroupBox grpMACSearch;
        private System.Windows.Forms.TabPage tabPagMAC;
        private System.Windows.Forms.RadioButton radHostnameMACSearch;
        private System.Windows.Forms.RadioButton radIPAddressMACSearch;
        private System.Windows.Forms.Label lblMACSearchMode;
        private System.Windows.Forms.ComboBox cmbMACSearchMode;
        private System.Windows.Forms.TextBox txtResultMACSearch;
        private System.Windows.Forms.Label lblMACSearchResult;
        private System.Windows.Forms.Button btnMACSearch;
        private System.Windows.Forms.TextBox txtHostnameMACSearch;
        private System.Windows.Forms.TextBox txtIPAddressMACSearch;
        private System.Windows.Forms.GroupBox grpMACWakeOnLan;
        private System.Windows.Forms.GroupBox grpMACInfo;
        private System.Windows.Forms.Button btnMACWakeOnLanWakeUp;
        private System.Windows.Forms.TextBox txtMACWakeOnLanMACAddress;
        private System.Windows.Forms.Label lblMACWakeOnLanMACAddress;
        private System.Windows.Forms.Button btnMACInfoGetInfo;
        private System.Windows.Forms.TextBox txtMACInfoInformation;
        private System.Windows.Forms.Label lblMACInfoInformation;
        private System.Windows.Forms.TextBox txtMACInfoMACAddress;
        private System.Windows.Forms.Label lblMacInfoMACAddress;
        private System.Windows.Forms.TextBox txtMACSearchPassword;
        private System.Windows.Forms.Label lblDsrMACSearchPassword;
        private System.Windows.Forms.TextBox txtMACSearchUsername;
        private System.Windows.Forms.Label lblDsrMACSearchUsername;
        private System.Windows.Forms.TextBox txtMACSearchDomain;
        private System.Windows.Forms.Label lblDomain;
        private System.Windows.Forms.TabPage tabPagIP;
        private System.Windows.Forms.GroupBox grpIPIPInfo;
        private System.Windows.Forms.GroupBox grpIPIPSearch;
        private System.Windows.Forms.Label lblIPSearchResult;
        private System.Windows.Forms.Button btnIPSearchSearch;
        private System.Windows.Forms.TextBox txtIPSearchMACAddress;
        private System.Windows.Forms.Label lblIPSearchMACAddress;
        private System.Windows.Forms.RichTextBox rchIPInfoWhoisResult;
        private System.Windows.Forms.Button btnIPInfoWhois;
        private System.Windows.Forms.TextBox txtIPInfoIPAddress;
        private System.Windows.Forms.RadioButton radIPInfoHostname;
        private System.Windows.Forms.RadioButton radIPInfoIPAddress;
        private System.Windows.Forms.TextBox txtIPSearchResult;
        private System.Windows.Forms.MenuStrip menuN3tShark;
        private System.Windows.Forms.ToolStripMenuItem menuItemQuestion;
        private System.Windows.Forms.ToolStripMenuItem menuItemReportABug;
        private System.Windows.Forms.ToolStripMenuItem menuItemSuggestAFeature;
        private System.Windows.Forms.ToolStripMenuItem menuItemRequestSupport;
        private System.Windows.Forms.ToolStripMenuItem menuItemCheckForUpdate;
        private System.Windows.Forms.TextBox txtIPInfoHostname;
		private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
		private System.Windows.Forms.Label TranslatorCopyrightlabel;
		private System.Windows.Forms.Label translCopyrightlabel;

		private BUtil.Localization.BULanguagesManager bulm;
    }
}
