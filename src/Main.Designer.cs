namespace FreeBulkTexter
{
    partial class Main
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabSendText = new System.Windows.Forms.TabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnRemoveAttachment = new System.Windows.Forms.Button();
            this.btnAddAttachment = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.lblAttachCount = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lstAttachments = new System.Windows.Forms.ListBox();
            this.rtxSubject = new System.Windows.Forms.RichTextBox();
            this.lblCharCount = new System.Windows.Forms.Label();
            this.lblCharacters = new System.Windows.Forms.Label();
            this.rtxMessage = new System.Windows.Forms.RichTextBox();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.cboCarrierList = new System.Windows.Forms.ComboBox();
            this.lblCarrier = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnSend = new System.Windows.Forms.Button();
            this.tabContactLists = new System.Windows.Forms.TabPage();
            this.lblContactList = new System.Windows.Forms.Label();
            this.lblContactListLabel = new System.Windows.Forms.Label();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnCreate = new System.Windows.Forms.Button();
            this.dgvContacts = new System.Windows.Forms.DataGridView();
            this.colContactList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLastSent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLastUpdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSend = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colViewEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colDelete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.pnlSendText = new System.Windows.Forms.Panel();
            this.btnListCancel = new System.Windows.Forms.Button();
            this.btnSendListClear = new System.Windows.Forms.Button();
            this.btnRemoveListAttachment = new System.Windows.Forms.Button();
            this.btnAddListAttachment = new System.Windows.Forms.Button();
            this.lblListAttachCount = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lstListAttachments = new System.Windows.Forms.ListBox();
            this.rtxListSubject = new System.Windows.Forms.RichTextBox();
            this.lblListCharCount = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.rtxListMessage = new System.Windows.Forms.RichTextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.btnSendListDone = new System.Windows.Forms.Button();
            this.btnListSend = new System.Windows.Forms.Button();
            this.grpResults = new System.Windows.Forms.GroupBox();
            this.lblErrors = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.lblSent = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lblContacts = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.lblListMessage = new System.Windows.Forms.Label();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.tabReports = new System.Windows.Forms.TabPage();
            this.lstReport = new System.Windows.Forms.ListView();
            this.colDateTime = new System.Windows.Forms.ColumnHeader();
            this.colLastname = new System.Windows.Forms.ColumnHeader();
            this.colFirstname = new System.Windows.Forms.ColumnHeader();
            this.colNumber = new System.Windows.Forms.ColumnHeader();
            this.colStatus = new System.Windows.Forms.ColumnHeader();
            this.btnPrintReport = new System.Windows.Forms.Button();
            this.btnDeleteReport = new System.Windows.Forms.Button();
            this.cboReport = new System.Windows.Forms.ComboBox();
            this.lblRptErrors = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblRptSent = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lblRptContacts = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.tabConfiguration = new System.Windows.Forms.TabPage();
            this.btnConfigCancel = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.grpOther = new System.Windows.Forms.GroupBox();
            this.txtMessageTimeout = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtMessageThrottle = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grpMailServer = new System.Windows.Forms.GroupBox();
            this.chkSSL = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.cboMailServers = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtServerAddress = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.grpData247 = new System.Windows.Forms.GroupBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.txtAutoUpdateDays = new System.Windows.Forms.TextBox();
            this.chkAutoUpdate = new System.Windows.Forms.CheckBox();
            this.label33 = new System.Windows.Forms.Label();
            this.chkD247Enabled = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtD247UserName = new System.Windows.Forms.TextBox();
            this.txtD247UserPassword = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.grpMailAccount = new System.Windows.Forms.GroupBox();
            this.txtEMailAddress = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtUserPassword = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tabHelp = new System.Windows.Forms.TabPage();
            this.rtxHelp = new System.Windows.Forms.RichTextBox();
            this.imglstTabIcons = new System.Windows.Forms.ImageList(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.tabMain.SuspendLayout();
            this.tabSendText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabContactLists.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvContacts)).BeginInit();
            this.pnlSendText.SuspendLayout();
            this.grpResults.SuspendLayout();
            this.tabReports.SuspendLayout();
            this.tabConfiguration.SuspendLayout();
            this.grpOther.SuspendLayout();
            this.grpMailServer.SuspendLayout();
            this.grpData247.SuspendLayout();
            this.grpMailAccount.SuspendLayout();
            this.tabHelp.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabSendText);
            this.tabMain.Controls.Add(this.tabContactLists);
            this.tabMain.Controls.Add(this.tabReports);
            this.tabMain.Controls.Add(this.tabConfiguration);
            this.tabMain.Controls.Add(this.tabHelp);
            this.tabMain.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabMain.ImageList = this.imglstTabIcons;
            this.tabMain.ItemSize = new System.Drawing.Size(169, 30);
            this.tabMain.Location = new System.Drawing.Point(12, 12);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(849, 578);
            this.tabMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabMain.TabIndex = 0;
            this.tabMain.TabStop = false;
            this.tabMain.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabMain_Selected);
            this.tabMain.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabMain_DrawItem);
            // 
            // tabSendText
            // 
            this.tabSendText.BackColor = System.Drawing.Color.Transparent;
            this.tabSendText.BackgroundImage = global::FreeBulkTexter.Properties.Resources.background;
            this.tabSendText.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.tabSendText.Controls.Add(this.pictureBox1);
            this.tabSendText.Controls.Add(this.btnRemoveAttachment);
            this.tabSendText.Controls.Add(this.btnAddAttachment);
            this.tabSendText.Controls.Add(this.btnClear);
            this.tabSendText.Controls.Add(this.lblAttachCount);
            this.tabSendText.Controls.Add(this.label29);
            this.tabSendText.Controls.Add(this.label5);
            this.tabSendText.Controls.Add(this.lstAttachments);
            this.tabSendText.Controls.Add(this.rtxSubject);
            this.tabSendText.Controls.Add(this.lblCharCount);
            this.tabSendText.Controls.Add(this.lblCharacters);
            this.tabSendText.Controls.Add(this.rtxMessage);
            this.tabSendText.Controls.Add(this.txtNumber);
            this.tabSendText.Controls.Add(this.label35);
            this.tabSendText.Controls.Add(this.cboCarrierList);
            this.tabSendText.Controls.Add(this.lblCarrier);
            this.tabSendText.Controls.Add(this.label3);
            this.tabSendText.Controls.Add(this.label2);
            this.tabSendText.Controls.Add(this.lblMessage);
            this.tabSendText.Controls.Add(this.btnSend);
            this.tabSendText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabSendText.ImageIndex = 1;
            this.tabSendText.Location = new System.Drawing.Point(4, 34);
            this.tabSendText.Name = "tabSendText";
            this.tabSendText.Padding = new System.Windows.Forms.Padding(3);
            this.tabSendText.Size = new System.Drawing.Size(841, 540);
            this.tabSendText.TabIndex = 0;
            this.tabSendText.Text = "Send a Text";
            this.tabSendText.ToolTipText = "Send text to a single recipient";
            this.tabSendText.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::FreeBulkTexter.Properties.Resources.logo;
            this.pictureBox1.Location = new System.Drawing.Point(606, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(213, 52);
            this.pictureBox1.TabIndex = 29;
            this.pictureBox1.TabStop = false;
            // 
            // btnRemoveAttachment
            // 
            this.btnRemoveAttachment.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRemoveAttachment.Enabled = false;
            this.btnRemoveAttachment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveAttachment.Location = new System.Drawing.Point(349, 319);
            this.btnRemoveAttachment.Name = "btnRemoveAttachment";
            this.btnRemoveAttachment.Size = new System.Drawing.Size(82, 23);
            this.btnRemoveAttachment.TabIndex = 5;
            this.btnRemoveAttachment.Text = "Remove";
            this.btnRemoveAttachment.UseVisualStyleBackColor = true;
            this.btnRemoveAttachment.Click += new System.EventHandler(this.btnRemoveAttachment_Click);
            // 
            // btnAddAttachment
            // 
            this.btnAddAttachment.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddAttachment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddAttachment.Location = new System.Drawing.Point(244, 319);
            this.btnAddAttachment.Name = "btnAddAttachment";
            this.btnAddAttachment.Size = new System.Drawing.Size(82, 23);
            this.btnAddAttachment.TabIndex = 4;
            this.btnAddAttachment.Text = "Add";
            this.btnAddAttachment.UseVisualStyleBackColor = true;
            this.btnAddAttachment.Click += new System.EventHandler(this.btnAttachment_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.Red;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(694, 486);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(104, 30);
            this.btnClear.TabIndex = 7;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblAttachCount
            // 
            this.lblAttachCount.BackColor = System.Drawing.Color.Transparent;
            this.lblAttachCount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttachCount.Location = new System.Drawing.Point(674, 325);
            this.lblAttachCount.Name = "lblAttachCount";
            this.lblAttachCount.Size = new System.Drawing.Size(36, 13);
            this.lblAttachCount.TabIndex = 28;
            this.lblAttachCount.Text = "0";
            this.lblAttachCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(593, 325);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(86, 16);
            this.label29.TabIndex = 27;
            this.label29.Text = "Attachments:";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(124, 325);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(116, 17);
            this.label5.TabIndex = 26;
            this.label5.Text = "Attachments:";
            // 
            // lstAttachments
            // 
            this.lstAttachments.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstAttachments.FormattingEnabled = true;
            this.lstAttachments.ItemHeight = 16;
            this.lstAttachments.Location = new System.Drawing.Point(127, 345);
            this.lstAttachments.Name = "lstAttachments";
            this.lstAttachments.Size = new System.Drawing.Size(583, 36);
            this.lstAttachments.TabIndex = 25;
            this.lstAttachments.SelectedIndexChanged += new System.EventHandler(this.lstAttachments_SelectedIndexChanged);
            // 
            // rtxSubject
            // 
            this.rtxSubject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtxSubject.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxSubject.ForeColor = System.Drawing.Color.Black;
            this.rtxSubject.Location = new System.Drawing.Point(127, 139);
            this.rtxSubject.MaxLength = 100;
            this.rtxSubject.Name = "rtxSubject";
            this.rtxSubject.Size = new System.Drawing.Size(583, 24);
            this.rtxSubject.TabIndex = 2;
            this.rtxSubject.Text = "";
            this.rtxSubject.TextChanged += new System.EventHandler(this.rtxSubject_TextChanged);
            // 
            // lblCharCount
            // 
            this.lblCharCount.BackColor = System.Drawing.Color.Transparent;
            this.lblCharCount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharCount.Location = new System.Drawing.Point(674, 182);
            this.lblCharCount.Name = "lblCharCount";
            this.lblCharCount.Size = new System.Drawing.Size(36, 13);
            this.lblCharCount.TabIndex = 22;
            this.lblCharCount.Text = "0";
            this.lblCharCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCharacters
            // 
            this.lblCharacters.AutoSize = true;
            this.lblCharacters.BackColor = System.Drawing.Color.Transparent;
            this.lblCharacters.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharacters.Location = new System.Drawing.Point(593, 182);
            this.lblCharacters.Name = "lblCharacters";
            this.lblCharacters.Size = new System.Drawing.Size(75, 16);
            this.lblCharacters.TabIndex = 21;
            this.lblCharacters.Text = "Characters:";
            // 
            // rtxMessage
            // 
            this.rtxMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtxMessage.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxMessage.ForeColor = System.Drawing.Color.Black;
            this.rtxMessage.Location = new System.Drawing.Point(127, 202);
            this.rtxMessage.Name = "rtxMessage";
            this.rtxMessage.Size = new System.Drawing.Size(583, 102);
            this.rtxMessage.TabIndex = 3;
            this.rtxMessage.Text = "";
            this.rtxMessage.TextChanged += new System.EventHandler(this.rtxMessage_TextChanged);
            // 
            // txtNumber
            // 
            this.txtNumber.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumber.Location = new System.Drawing.Point(228, 68);
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(127, 26);
            this.txtNumber.TabIndex = 0;
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(124, 77);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(98, 17);
            this.label35.TabIndex = 18;
            this.label35.Text = "Phone Number:";
            // 
            // cboCarrierList
            // 
            this.cboCarrierList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCarrierList.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCarrierList.FormattingEnabled = true;
            this.cboCarrierList.Location = new System.Drawing.Point(437, 69);
            this.cboCarrierList.Name = "cboCarrierList";
            this.cboCarrierList.Size = new System.Drawing.Size(273, 26);
            this.cboCarrierList.TabIndex = 1;
            this.cboCarrierList.SelectedIndexChanged += new System.EventHandler(this.cboCarrierList_SelectedIndexChanged);
            // 
            // lblCarrier
            // 
            this.lblCarrier.BackColor = System.Drawing.Color.Transparent;
            this.lblCarrier.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCarrier.Location = new System.Drawing.Point(368, 77);
            this.lblCarrier.Name = "lblCarrier";
            this.lblCarrier.Size = new System.Drawing.Size(63, 17);
            this.lblCarrier.TabIndex = 16;
            this.lblCarrier.Text = "Carrier:";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(124, 119);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 17);
            this.label3.TabIndex = 14;
            this.label3.Text = "Subject:";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(124, 182);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 17);
            this.label2.TabIndex = 12;
            this.label2.Text = "Message:";
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.Location = new System.Drawing.Point(24, 439);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(800, 44);
            this.lblMessage.TabIndex = 9;
            this.lblMessage.Text = "Message";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMessage.Visible = false;
            // 
            // btnSend
            // 
            this.btnSend.BackColor = System.Drawing.Color.Red;
            this.btnSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSend.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSend.ForeColor = System.Drawing.Color.White;
            this.btnSend.Location = new System.Drawing.Point(349, 406);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(142, 30);
            this.btnSend.TabIndex = 6;
            this.btnSend.Text = "Send Text";
            this.btnSend.UseVisualStyleBackColor = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // tabContactLists
            // 
            this.tabContactLists.BackgroundImage = global::FreeBulkTexter.Properties.Resources.background;
            this.tabContactLists.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.tabContactLists.Controls.Add(this.lblContactList);
            this.tabContactLists.Controls.Add(this.lblContactListLabel);
            this.tabContactLists.Controls.Add(this.btnImport);
            this.tabContactLists.Controls.Add(this.btnCreate);
            this.tabContactLists.Controls.Add(this.dgvContacts);
            this.tabContactLists.Controls.Add(this.pnlSendText);
            this.tabContactLists.ImageIndex = 2;
            this.tabContactLists.Location = new System.Drawing.Point(4, 34);
            this.tabContactLists.Name = "tabContactLists";
            this.tabContactLists.Size = new System.Drawing.Size(841, 540);
            this.tabContactLists.TabIndex = 2;
            this.tabContactLists.Text = "Contact Lists";
            this.tabContactLists.UseVisualStyleBackColor = true;
            // 
            // lblContactList
            // 
            this.lblContactList.Location = new System.Drawing.Point(112, 14);
            this.lblContactList.Name = "lblContactList";
            this.lblContactList.Size = new System.Drawing.Size(243, 16);
            this.lblContactList.TabIndex = 47;
            this.lblContactList.Text = "Contact List";
            // 
            // lblContactListLabel
            // 
            this.lblContactListLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblContactListLabel.AutoSize = true;
            this.lblContactListLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactListLabel.Location = new System.Drawing.Point(20, 14);
            this.lblContactListLabel.Name = "lblContactListLabel";
            this.lblContactListLabel.Size = new System.Drawing.Size(82, 16);
            this.lblContactListLabel.TabIndex = 46;
            this.lblContactListLabel.Text = "Contact List:";
            // 
            // btnImport
            // 
            this.btnImport.BackColor = System.Drawing.Color.Red;
            this.btnImport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImport.ForeColor = System.Drawing.Color.White;
            this.btnImport.Location = new System.Drawing.Point(685, 5);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(132, 30);
            this.btnImport.TabIndex = 45;
            this.btnImport.Text = "Import a New List";
            this.btnImport.UseVisualStyleBackColor = false;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.BackColor = System.Drawing.Color.Red;
            this.btnCreate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCreate.ForeColor = System.Drawing.Color.White;
            this.btnCreate.Location = new System.Drawing.Point(550, 5);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(129, 30);
            this.btnCreate.TabIndex = 44;
            this.btnCreate.Text = "Create a New List";
            this.btnCreate.UseVisualStyleBackColor = false;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // dgvContacts
            // 
            this.dgvContacts.AllowUserToAddRows = false;
            this.dgvContacts.BackgroundColor = System.Drawing.Color.White;
            this.dgvContacts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvContacts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colContactList,
            this.colNote,
            this.colLastSent,
            this.colLastUpdate,
            this.colSend,
            this.colViewEdit,
            this.colDelete});
            this.dgvContacts.Location = new System.Drawing.Point(19, 38);
            this.dgvContacts.MultiSelect = false;
            this.dgvContacts.Name = "dgvContacts";
            this.dgvContacts.RowHeadersVisible = false;
            this.dgvContacts.RowTemplate.Height = 28;
            this.dgvContacts.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvContacts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvContacts.Size = new System.Drawing.Size(799, 480);
            this.dgvContacts.TabIndex = 0;
            this.dgvContacts.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvContacts_CellValueChanged);
            this.dgvContacts.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvContacts_CellContentClick);
            // 
            // colContactList
            // 
            this.colContactList.DataPropertyName = "ContactList";
            this.colContactList.DividerWidth = 2;
            this.colContactList.HeaderText = "Contact List";
            this.colContactList.Name = "colContactList";
            this.colContactList.ReadOnly = true;
            this.colContactList.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colContactList.Width = 170;
            // 
            // colNote
            // 
            this.colNote.DataPropertyName = "Note";
            this.colNote.DividerWidth = 2;
            this.colNote.HeaderText = "Notes";
            this.colNote.Name = "colNote";
            this.colNote.ReadOnly = true;
            this.colNote.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colNote.Width = 140;
            // 
            // colLastSent
            // 
            this.colLastSent.DataPropertyName = "LastSent";
            this.colLastSent.DividerWidth = 2;
            this.colLastSent.HeaderText = "Last Sent";
            this.colLastSent.Name = "colLastSent";
            this.colLastSent.ReadOnly = true;
            this.colLastSent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colLastSent.Width = 110;
            // 
            // colLastUpdate
            // 
            this.colLastUpdate.DataPropertyName = "LastUpdate";
            this.colLastUpdate.DividerWidth = 2;
            this.colLastUpdate.HeaderText = "Last Update";
            this.colLastUpdate.Name = "colLastUpdate";
            this.colLastUpdate.ReadOnly = true;
            this.colLastUpdate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colLastUpdate.Width = 110;
            // 
            // colSend
            // 
            this.colSend.HeaderText = "";
            this.colSend.Name = "colSend";
            this.colSend.ReadOnly = true;
            this.colSend.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSend.Text = "Send a Text";
            this.colSend.UseColumnTextForButtonValue = true;
            this.colSend.Width = 88;
            // 
            // colViewEdit
            // 
            this.colViewEdit.HeaderText = "";
            this.colViewEdit.Name = "colViewEdit";
            this.colViewEdit.ReadOnly = true;
            this.colViewEdit.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colViewEdit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colViewEdit.Text = "View / Edit";
            this.colViewEdit.UseColumnTextForButtonValue = true;
            this.colViewEdit.Width = 88;
            // 
            // colDelete
            // 
            this.colDelete.HeaderText = "";
            this.colDelete.Name = "colDelete";
            this.colDelete.ReadOnly = true;
            this.colDelete.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDelete.Text = "Delete";
            this.colDelete.UseColumnTextForButtonValue = true;
            this.colDelete.Width = 88;
            // 
            // pnlSendText
            // 
            this.pnlSendText.BackColor = System.Drawing.Color.Transparent;
            this.pnlSendText.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlSendText.Controls.Add(this.btnListCancel);
            this.pnlSendText.Controls.Add(this.btnSendListClear);
            this.pnlSendText.Controls.Add(this.btnRemoveListAttachment);
            this.pnlSendText.Controls.Add(this.btnAddListAttachment);
            this.pnlSendText.Controls.Add(this.lblListAttachCount);
            this.pnlSendText.Controls.Add(this.label22);
            this.pnlSendText.Controls.Add(this.label26);
            this.pnlSendText.Controls.Add(this.lstListAttachments);
            this.pnlSendText.Controls.Add(this.rtxListSubject);
            this.pnlSendText.Controls.Add(this.lblListCharCount);
            this.pnlSendText.Controls.Add(this.label34);
            this.pnlSendText.Controls.Add(this.rtxListMessage);
            this.pnlSendText.Controls.Add(this.label36);
            this.pnlSendText.Controls.Add(this.label37);
            this.pnlSendText.Controls.Add(this.btnSendListDone);
            this.pnlSendText.Controls.Add(this.btnListSend);
            this.pnlSendText.Controls.Add(this.grpResults);
            this.pnlSendText.Controls.Add(this.lblListMessage);
            this.pnlSendText.Controls.Add(this.pbProgress);
            this.pnlSendText.Location = new System.Drawing.Point(19, 38);
            this.pnlSendText.Name = "pnlSendText";
            this.pnlSendText.Size = new System.Drawing.Size(799, 502);
            this.pnlSendText.TabIndex = 3;
            // 
            // btnListCancel
            // 
            this.btnListCancel.BackColor = System.Drawing.Color.Red;
            this.btnListCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnListCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnListCancel.ForeColor = System.Drawing.Color.White;
            this.btnListCancel.Location = new System.Drawing.Point(31, 450);
            this.btnListCancel.Name = "btnListCancel";
            this.btnListCancel.Size = new System.Drawing.Size(104, 30);
            this.btnListCancel.TabIndex = 40;
            this.btnListCancel.Text = "Cancel";
            this.btnListCancel.UseVisualStyleBackColor = false;
            this.btnListCancel.Click += new System.EventHandler(this.btnListCancel_Click);
            // 
            // btnSendListClear
            // 
            this.btnSendListClear.BackColor = System.Drawing.Color.Red;
            this.btnSendListClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSendListClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSendListClear.ForeColor = System.Drawing.Color.White;
            this.btnSendListClear.Location = new System.Drawing.Point(548, 450);
            this.btnSendListClear.Name = "btnSendListClear";
            this.btnSendListClear.Size = new System.Drawing.Size(104, 30);
            this.btnSendListClear.TabIndex = 7;
            this.btnSendListClear.Text = "Clear";
            this.btnSendListClear.UseVisualStyleBackColor = false;
            this.btnSendListClear.Click += new System.EventHandler(this.btnSendListClear_Click);
            // 
            // btnRemoveListAttachment
            // 
            this.btnRemoveListAttachment.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnRemoveListAttachment.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRemoveListAttachment.Enabled = false;
            this.btnRemoveListAttachment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveListAttachment.Location = new System.Drawing.Point(341, 206);
            this.btnRemoveListAttachment.Name = "btnRemoveListAttachment";
            this.btnRemoveListAttachment.Size = new System.Drawing.Size(82, 23);
            this.btnRemoveListAttachment.TabIndex = 5;
            this.btnRemoveListAttachment.Text = "Remove";
            this.btnRemoveListAttachment.UseVisualStyleBackColor = true;
            this.btnRemoveListAttachment.Click += new System.EventHandler(this.btnRemoveListAttachment_Click);
            // 
            // btnAddListAttachment
            // 
            this.btnAddListAttachment.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddListAttachment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddListAttachment.Location = new System.Drawing.Point(236, 206);
            this.btnAddListAttachment.Name = "btnAddListAttachment";
            this.btnAddListAttachment.Size = new System.Drawing.Size(82, 23);
            this.btnAddListAttachment.TabIndex = 4;
            this.btnAddListAttachment.Text = "Add";
            this.btnAddListAttachment.UseVisualStyleBackColor = true;
            this.btnAddListAttachment.Click += new System.EventHandler(this.btnAddListAttachment_Click);
            // 
            // lblListAttachCount
            // 
            this.lblListAttachCount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblListAttachCount.Location = new System.Drawing.Point(658, 213);
            this.lblListAttachCount.Name = "lblListAttachCount";
            this.lblListAttachCount.Size = new System.Drawing.Size(36, 13);
            this.lblListAttachCount.TabIndex = 39;
            this.lblListAttachCount.Text = "0";
            this.lblListAttachCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(577, 213);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(86, 16);
            this.label22.TabIndex = 38;
            this.label22.Text = "Attachments:";
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(108, 213);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(116, 17);
            this.label26.TabIndex = 37;
            this.label26.Text = "Attachments:";
            // 
            // lstListAttachments
            // 
            this.lstListAttachments.FormattingEnabled = true;
            this.lstListAttachments.ItemHeight = 16;
            this.lstListAttachments.Location = new System.Drawing.Point(111, 233);
            this.lstListAttachments.Name = "lstListAttachments";
            this.lstListAttachments.Size = new System.Drawing.Size(583, 36);
            this.lstListAttachments.TabIndex = 6;
            this.lstListAttachments.SelectedIndexChanged += new System.EventHandler(this.lstListAttachments_SelectedIndexChanged);
            // 
            // rtxListSubject
            // 
            this.rtxListSubject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtxListSubject.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxListSubject.ForeColor = System.Drawing.Color.Black;
            this.rtxListSubject.Location = new System.Drawing.Point(111, 27);
            this.rtxListSubject.MaxLength = 100;
            this.rtxListSubject.Name = "rtxListSubject";
            this.rtxListSubject.Size = new System.Drawing.Size(583, 24);
            this.rtxListSubject.TabIndex = 2;
            this.rtxListSubject.Text = "";
            this.rtxListSubject.TextChanged += new System.EventHandler(this.rtxListSubject_TextChanged);
            // 
            // lblListCharCount
            // 
            this.lblListCharCount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblListCharCount.Location = new System.Drawing.Point(658, 70);
            this.lblListCharCount.Name = "lblListCharCount";
            this.lblListCharCount.Size = new System.Drawing.Size(36, 13);
            this.lblListCharCount.TabIndex = 33;
            this.lblListCharCount.Text = "0";
            this.lblListCharCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(577, 70);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(75, 16);
            this.label34.TabIndex = 32;
            this.label34.Text = "Characters:";
            // 
            // rtxListMessage
            // 
            this.rtxListMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtxListMessage.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxListMessage.ForeColor = System.Drawing.Color.Black;
            this.rtxListMessage.Location = new System.Drawing.Point(111, 90);
            this.rtxListMessage.Name = "rtxListMessage";
            this.rtxListMessage.Size = new System.Drawing.Size(583, 102);
            this.rtxListMessage.TabIndex = 3;
            this.rtxListMessage.Text = "";
            this.rtxListMessage.TextChanged += new System.EventHandler(this.rtxListMessage_TextChanged);
            // 
            // label36
            // 
            this.label36.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(108, 7);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(67, 17);
            this.label36.TabIndex = 30;
            this.label36.Text = "Subject:";
            // 
            // label37
            // 
            this.label37.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(108, 70);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(77, 17);
            this.label37.TabIndex = 29;
            this.label37.Text = "Message:";
            // 
            // btnSendListDone
            // 
            this.btnSendListDone.BackColor = System.Drawing.Color.Red;
            this.btnSendListDone.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSendListDone.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSendListDone.ForeColor = System.Drawing.Color.White;
            this.btnSendListDone.Location = new System.Drawing.Point(666, 450);
            this.btnSendListDone.Name = "btnSendListDone";
            this.btnSendListDone.Size = new System.Drawing.Size(104, 30);
            this.btnSendListDone.TabIndex = 8;
            this.btnSendListDone.Text = "Done";
            this.btnSendListDone.UseVisualStyleBackColor = false;
            this.btnSendListDone.Click += new System.EventHandler(this.btnSendListDone_Click);
            // 
            // btnListSend
            // 
            this.btnListSend.BackColor = System.Drawing.Color.Red;
            this.btnListSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnListSend.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnListSend.ForeColor = System.Drawing.Color.White;
            this.btnListSend.Location = new System.Drawing.Point(331, 297);
            this.btnListSend.Name = "btnListSend";
            this.btnListSend.Size = new System.Drawing.Size(142, 30);
            this.btnListSend.TabIndex = 5;
            this.btnListSend.Text = "Send Text";
            this.btnListSend.UseVisualStyleBackColor = false;
            this.btnListSend.Click += new System.EventHandler(this.btnSendContacts_Click);
            // 
            // grpResults
            // 
            this.grpResults.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.grpResults.Controls.Add(this.lblErrors);
            this.grpResults.Controls.Add(this.label28);
            this.grpResults.Controls.Add(this.lblSent);
            this.grpResults.Controls.Add(this.label30);
            this.grpResults.Controls.Add(this.lblContacts);
            this.grpResults.Controls.Add(this.label32);
            this.grpResults.Location = new System.Drawing.Point(315, 391);
            this.grpResults.Name = "grpResults";
            this.grpResults.Size = new System.Drawing.Size(176, 89);
            this.grpResults.TabIndex = 19;
            this.grpResults.TabStop = false;
            // 
            // lblErrors
            // 
            this.lblErrors.AutoSize = true;
            this.lblErrors.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblErrors.Location = new System.Drawing.Point(142, 58);
            this.lblErrors.Name = "lblErrors";
            this.lblErrors.Size = new System.Drawing.Size(16, 16);
            this.lblErrors.TabIndex = 24;
            this.lblErrors.Text = "0";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(7, 60);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(47, 16);
            this.label28.TabIndex = 19;
            this.label28.Text = "Errors:";
            // 
            // lblSent
            // 
            this.lblSent.AutoSize = true;
            this.lblSent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSent.Location = new System.Drawing.Point(142, 37);
            this.lblSent.Name = "lblSent";
            this.lblSent.Size = new System.Drawing.Size(16, 16);
            this.lblSent.TabIndex = 23;
            this.lblSent.Text = "0";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(7, 38);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(105, 16);
            this.label30.TabIndex = 22;
            this.label30.Text = "Messages Sent:";
            // 
            // lblContacts
            // 
            this.lblContacts.AutoSize = true;
            this.lblContacts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContacts.Location = new System.Drawing.Point(142, 16);
            this.lblContacts.Name = "lblContacts";
            this.lblContacts.Size = new System.Drawing.Size(16, 16);
            this.lblContacts.TabIndex = 21;
            this.lblContacts.Text = "0";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(7, 16);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(97, 16);
            this.label32.TabIndex = 20;
            this.label32.Text = "Total Contacts:";
            // 
            // lblListMessage
            // 
            this.lblListMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblListMessage.Location = new System.Drawing.Point(17, 330);
            this.lblListMessage.Name = "lblListMessage";
            this.lblListMessage.Size = new System.Drawing.Size(764, 37);
            this.lblListMessage.TabIndex = 18;
            this.lblListMessage.Text = "Sending message x of x";
            this.lblListMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblListMessage.Visible = false;
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new System.Drawing.Point(176, 370);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(466, 15);
            this.pbProgress.TabIndex = 17;
            this.pbProgress.Visible = false;
            // 
            // tabReports
            // 
            this.tabReports.BackgroundImage = global::FreeBulkTexter.Properties.Resources.background;
            this.tabReports.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.tabReports.Controls.Add(this.lstReport);
            this.tabReports.Controls.Add(this.btnPrintReport);
            this.tabReports.Controls.Add(this.btnDeleteReport);
            this.tabReports.Controls.Add(this.cboReport);
            this.tabReports.Controls.Add(this.lblRptErrors);
            this.tabReports.Controls.Add(this.label8);
            this.tabReports.Controls.Add(this.lblRptSent);
            this.tabReports.Controls.Add(this.label27);
            this.tabReports.Controls.Add(this.lblRptContacts);
            this.tabReports.Controls.Add(this.label31);
            this.tabReports.Controls.Add(this.lblDescription);
            this.tabReports.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabReports.ImageIndex = 4;
            this.tabReports.Location = new System.Drawing.Point(4, 34);
            this.tabReports.Name = "tabReports";
            this.tabReports.Padding = new System.Windows.Forms.Padding(3);
            this.tabReports.Size = new System.Drawing.Size(841, 540);
            this.tabReports.TabIndex = 1;
            this.tabReports.Text = "Reports";
            this.tabReports.UseVisualStyleBackColor = true;
            // 
            // lstReport
            // 
            this.lstReport.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDateTime,
            this.colLastname,
            this.colFirstname,
            this.colNumber,
            this.colStatus});
            this.lstReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstReport.GridLines = true;
            this.lstReport.HideSelection = false;
            this.lstReport.Location = new System.Drawing.Point(28, 62);
            this.lstReport.Name = "lstReport";
            this.lstReport.Size = new System.Drawing.Size(780, 362);
            this.lstReport.TabIndex = 19;
            this.lstReport.UseCompatibleStateImageBehavior = false;
            this.lstReport.View = System.Windows.Forms.View.Details;
            // 
            // colDateTime
            // 
            this.colDateTime.Text = "Date/Time";
            this.colDateTime.Width = 160;
            // 
            // colLastname
            // 
            this.colLastname.Text = "Last Name";
            this.colLastname.Width = 120;
            // 
            // colFirstname
            // 
            this.colFirstname.Text = "First Name";
            this.colFirstname.Width = 120;
            // 
            // colNumber
            // 
            this.colNumber.Text = "Phone Number";
            this.colNumber.Width = 105;
            // 
            // colStatus
            // 
            this.colStatus.Text = "Status";
            this.colStatus.Width = 1000;
            // 
            // btnPrintReport
            // 
            this.btnPrintReport.BackColor = System.Drawing.Color.Red;
            this.btnPrintReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrintReport.ForeColor = System.Drawing.Color.White;
            this.btnPrintReport.Location = new System.Drawing.Point(711, 491);
            this.btnPrintReport.Name = "btnPrintReport";
            this.btnPrintReport.Size = new System.Drawing.Size(97, 34);
            this.btnPrintReport.TabIndex = 29;
            this.btnPrintReport.Text = "Print";
            this.btnPrintReport.UseVisualStyleBackColor = false;
            this.btnPrintReport.Click += new System.EventHandler(this.btnPrintReport_Click);
            // 
            // btnDeleteReport
            // 
            this.btnDeleteReport.BackColor = System.Drawing.Color.Red;
            this.btnDeleteReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleteReport.ForeColor = System.Drawing.Color.White;
            this.btnDeleteReport.Location = new System.Drawing.Point(686, 22);
            this.btnDeleteReport.Name = "btnDeleteReport";
            this.btnDeleteReport.Size = new System.Drawing.Size(122, 28);
            this.btnDeleteReport.TabIndex = 28;
            this.btnDeleteReport.Text = "Delete Report";
            this.btnDeleteReport.UseVisualStyleBackColor = false;
            this.btnDeleteReport.Click += new System.EventHandler(this.btnDeleteReport_Click);
            // 
            // cboReport
            // 
            this.cboReport.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboReport.FormattingEnabled = true;
            this.cboReport.Location = new System.Drawing.Point(90, 23);
            this.cboReport.Name = "cboReport";
            this.cboReport.Size = new System.Drawing.Size(446, 21);
            this.cboReport.TabIndex = 27;
            this.cboReport.SelectedIndexChanged += new System.EventHandler(this.cboReport_SelectedIndexChanged);
            // 
            // lblRptErrors
            // 
            this.lblRptErrors.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblRptErrors.AutoSize = true;
            this.lblRptErrors.BackColor = System.Drawing.Color.Transparent;
            this.lblRptErrors.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRptErrors.Location = new System.Drawing.Point(481, 489);
            this.lblRptErrors.Name = "lblRptErrors";
            this.lblRptErrors.Size = new System.Drawing.Size(16, 16);
            this.lblRptErrors.TabIndex = 26;
            this.lblRptErrors.Text = "0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(346, 491);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 16);
            this.label8.TabIndex = 20;
            this.label8.Text = "Errors:";
            // 
            // lblRptSent
            // 
            this.lblRptSent.AutoSize = true;
            this.lblRptSent.BackColor = System.Drawing.Color.Transparent;
            this.lblRptSent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRptSent.Location = new System.Drawing.Point(481, 468);
            this.lblRptSent.Name = "lblRptSent";
            this.lblRptSent.Size = new System.Drawing.Size(16, 16);
            this.lblRptSent.TabIndex = 25;
            this.lblRptSent.Text = "0";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(346, 469);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(105, 16);
            this.label27.TabIndex = 24;
            this.label27.Text = "Messages Sent:";
            // 
            // lblRptContacts
            // 
            this.lblRptContacts.AutoSize = true;
            this.lblRptContacts.BackColor = System.Drawing.Color.Transparent;
            this.lblRptContacts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRptContacts.Location = new System.Drawing.Point(481, 447);
            this.lblRptContacts.Name = "lblRptContacts";
            this.lblRptContacts.Size = new System.Drawing.Size(16, 16);
            this.lblRptContacts.TabIndex = 23;
            this.lblRptContacts.Text = "0";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(346, 447);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(97, 16);
            this.label31.TabIndex = 22;
            this.label31.Text = "Total Contacts:";
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.Location = new System.Drawing.Point(25, 28);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(59, 16);
            this.lblDescription.TabIndex = 18;
            this.lblDescription.Text = "Report:";
            // 
            // tabConfiguration
            // 
            this.tabConfiguration.BackgroundImage = global::FreeBulkTexter.Properties.Resources.background;
            this.tabConfiguration.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.tabConfiguration.Controls.Add(this.btnConfigCancel);
            this.tabConfiguration.Controls.Add(this.btnUpdate);
            this.tabConfiguration.Controls.Add(this.grpOther);
            this.tabConfiguration.Controls.Add(this.grpMailServer);
            this.tabConfiguration.Controls.Add(this.grpData247);
            this.tabConfiguration.Controls.Add(this.grpMailAccount);
            this.tabConfiguration.ImageIndex = 6;
            this.tabConfiguration.Location = new System.Drawing.Point(4, 34);
            this.tabConfiguration.Name = "tabConfiguration";
            this.tabConfiguration.Size = new System.Drawing.Size(841, 540);
            this.tabConfiguration.TabIndex = 4;
            this.tabConfiguration.Text = "Configuration";
            this.tabConfiguration.UseVisualStyleBackColor = true;
            // 
            // btnConfigCancel
            // 
            this.btnConfigCancel.BackColor = System.Drawing.Color.Red;
            this.btnConfigCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConfigCancel.ForeColor = System.Drawing.Color.White;
            this.btnConfigCancel.Location = new System.Drawing.Point(444, 491);
            this.btnConfigCancel.Name = "btnConfigCancel";
            this.btnConfigCancel.Size = new System.Drawing.Size(97, 34);
            this.btnConfigCancel.TabIndex = 16;
            this.btnConfigCancel.Text = "Cancel";
            this.btnConfigCancel.UseVisualStyleBackColor = false;
            this.btnConfigCancel.Click += new System.EventHandler(this.btnConfigCancel_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.Color.Red;
            this.btnUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpdate.ForeColor = System.Drawing.Color.White;
            this.btnUpdate.Location = new System.Drawing.Point(304, 491);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(97, 34);
            this.btnUpdate.TabIndex = 15;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // grpOther
            // 
            this.grpOther.BackColor = System.Drawing.Color.Transparent;
            this.grpOther.Controls.Add(this.txtMessageTimeout);
            this.grpOther.Controls.Add(this.label40);
            this.grpOther.Controls.Add(this.txtMessageThrottle);
            this.grpOther.Controls.Add(this.label1);
            this.grpOther.Location = new System.Drawing.Point(444, 280);
            this.grpOther.Name = "grpOther";
            this.grpOther.Size = new System.Drawing.Size(384, 177);
            this.grpOther.TabIndex = 22;
            this.grpOther.TabStop = false;
            this.grpOther.Text = "Other Information";
            // 
            // txtMessageTimeout
            // 
            this.txtMessageTimeout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMessageTimeout.Location = new System.Drawing.Point(277, 37);
            this.txtMessageTimeout.Margin = new System.Windows.Forms.Padding(4);
            this.txtMessageTimeout.Name = "txtMessageTimeout";
            this.txtMessageTimeout.Size = new System.Drawing.Size(71, 22);
            this.txtMessageTimeout.TabIndex = 13;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(21, 43);
            this.label40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(190, 16);
            this.label40.TabIndex = 4;
            this.label40.Text = "Message Timeout (seconds) :";
            // 
            // txtMessageThrottle
            // 
            this.txtMessageThrottle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMessageThrottle.Location = new System.Drawing.Point(278, 79);
            this.txtMessageThrottle.Margin = new System.Windows.Forms.Padding(4);
            this.txtMessageThrottle.Name = "txtMessageThrottle";
            this.txtMessageThrottle.Size = new System.Drawing.Size(71, 22);
            this.txtMessageThrottle.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 81);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(215, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "Message Throttle (milliseconds) :";
            // 
            // grpMailServer
            // 
            this.grpMailServer.BackColor = System.Drawing.Color.Transparent;
            this.grpMailServer.Controls.Add(this.chkSSL);
            this.grpMailServer.Controls.Add(this.label4);
            this.grpMailServer.Controls.Add(this.label17);
            this.grpMailServer.Controls.Add(this.txtPort);
            this.grpMailServer.Controls.Add(this.cboMailServers);
            this.grpMailServer.Controls.Add(this.label11);
            this.grpMailServer.Controls.Add(this.txtServerAddress);
            this.grpMailServer.Controls.Add(this.label12);
            this.grpMailServer.Location = new System.Drawing.Point(14, 41);
            this.grpMailServer.Name = "grpMailServer";
            this.grpMailServer.Size = new System.Drawing.Size(396, 207);
            this.grpMailServer.TabIndex = 21;
            this.grpMailServer.TabStop = false;
            this.grpMailServer.Text = "Mail Server Information";
            // 
            // chkSSL
            // 
            this.chkSSL.AutoSize = true;
            this.chkSSL.Location = new System.Drawing.Point(153, 153);
            this.chkSSL.Name = "chkSSL";
            this.chkSSL.Size = new System.Drawing.Size(15, 14);
            this.chkSSL.TabIndex = 4;
            this.chkSSL.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 46);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 16);
            this.label4.TabIndex = 10;
            this.label4.Text = "Server Name:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(23, 116);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(38, 16);
            this.label17.TabIndex = 8;
            this.label17.Text = "Port:";
            // 
            // txtPort
            // 
            this.txtPort.AcceptsReturn = true;
            this.txtPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPort.Location = new System.Drawing.Point(153, 113);
            this.txtPort.Margin = new System.Windows.Forms.Padding(4);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(52, 22);
            this.txtPort.TabIndex = 3;
            // 
            // cboMailServers
            // 
            this.cboMailServers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMailServers.FormattingEnabled = true;
            this.cboMailServers.Location = new System.Drawing.Point(153, 43);
            this.cboMailServers.Name = "cboMailServers";
            this.cboMailServers.Size = new System.Drawing.Size(205, 24);
            this.cboMailServers.TabIndex = 1;
            this.cboMailServers.SelectedIndexChanged += new System.EventHandler(this.cboMailServers_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(23, 151);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(104, 16);
            this.label11.TabIndex = 4;
            this.label11.Text = "SSL/TLS Auth.:";
            // 
            // txtServerAddress
            // 
            this.txtServerAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtServerAddress.Location = new System.Drawing.Point(152, 78);
            this.txtServerAddress.Margin = new System.Windows.Forms.Padding(4);
            this.txtServerAddress.Name = "txtServerAddress";
            this.txtServerAddress.Size = new System.Drawing.Size(206, 22);
            this.txtServerAddress.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(23, 81);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(108, 16);
            this.label12.TabIndex = 2;
            this.label12.Text = "Server Address:";
            // 
            // grpData247
            // 
            this.grpData247.BackColor = System.Drawing.Color.Transparent;
            this.grpData247.Controls.Add(this.label39);
            this.grpData247.Controls.Add(this.label38);
            this.grpData247.Controls.Add(this.txtAutoUpdateDays);
            this.grpData247.Controls.Add(this.chkAutoUpdate);
            this.grpData247.Controls.Add(this.label33);
            this.grpData247.Controls.Add(this.chkD247Enabled);
            this.grpData247.Controls.Add(this.label6);
            this.grpData247.Controls.Add(this.txtD247UserName);
            this.grpData247.Controls.Add(this.txtD247UserPassword);
            this.grpData247.Controls.Add(this.label15);
            this.grpData247.Controls.Add(this.label16);
            this.grpData247.Location = new System.Drawing.Point(443, 41);
            this.grpData247.Name = "grpData247";
            this.grpData247.Size = new System.Drawing.Size(384, 207);
            this.grpData247.TabIndex = 20;
            this.grpData247.TabStop = false;
            this.grpData247.Text = "Data 24-7 Account Information";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(311, 151);
            this.label39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(38, 16);
            this.label39.TabIndex = 18;
            this.label39.Text = "Days";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(213, 151);
            this.label38.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(43, 16);
            this.label38.TabIndex = 17;
            this.label38.Text = "Every";
            // 
            // txtAutoUpdateDays
            // 
            this.txtAutoUpdateDays.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAutoUpdateDays.Location = new System.Drawing.Point(261, 145);
            this.txtAutoUpdateDays.Margin = new System.Windows.Forms.Padding(4);
            this.txtAutoUpdateDays.Name = "txtAutoUpdateDays";
            this.txtAutoUpdateDays.Size = new System.Drawing.Size(42, 22);
            this.txtAutoUpdateDays.TabIndex = 12;
            // 
            // chkAutoUpdate
            // 
            this.chkAutoUpdate.AutoSize = true;
            this.chkAutoUpdate.Location = new System.Drawing.Point(144, 153);
            this.chkAutoUpdate.Name = "chkAutoUpdate";
            this.chkAutoUpdate.Size = new System.Drawing.Size(15, 14);
            this.chkAutoUpdate.TabIndex = 11;
            this.chkAutoUpdate.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(22, 151);
            this.label33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(90, 16);
            this.label33.TabIndex = 14;
            this.label33.Text = "Auto Update:";
            // 
            // chkD247Enabled
            // 
            this.chkD247Enabled.AutoSize = true;
            this.chkD247Enabled.Location = new System.Drawing.Point(144, 48);
            this.chkD247Enabled.Name = "chkD247Enabled";
            this.chkD247Enabled.Size = new System.Drawing.Size(15, 14);
            this.chkD247Enabled.TabIndex = 8;
            this.chkD247Enabled.UseVisualStyleBackColor = true;
            this.chkD247Enabled.CheckedChanged += new System.EventHandler(this.chkData247_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(22, 46);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(118, 16);
            this.label6.TabIndex = 12;
            this.label6.Text = "Enable Data 24-7:";
            // 
            // txtD247UserName
            // 
            this.txtD247UserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtD247UserName.Location = new System.Drawing.Point(144, 77);
            this.txtD247UserName.Margin = new System.Windows.Forms.Padding(4);
            this.txtD247UserName.Name = "txtD247UserName";
            this.txtD247UserName.Size = new System.Drawing.Size(206, 22);
            this.txtD247UserName.TabIndex = 9;
            // 
            // txtD247UserPassword
            // 
            this.txtD247UserPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtD247UserPassword.Location = new System.Drawing.Point(144, 110);
            this.txtD247UserPassword.Margin = new System.Windows.Forms.Padding(4);
            this.txtD247UserPassword.Name = "txtD247UserPassword";
            this.txtD247UserPassword.PasswordChar = '*';
            this.txtD247UserPassword.Size = new System.Drawing.Size(206, 22);
            this.txtD247UserPassword.TabIndex = 10;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(22, 113);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(105, 16);
            this.label15.TabIndex = 4;
            this.label15.Text = "User Password:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(22, 78);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(81, 16);
            this.label16.TabIndex = 2;
            this.label16.Text = "User Name:";
            // 
            // grpMailAccount
            // 
            this.grpMailAccount.BackColor = System.Drawing.Color.Transparent;
            this.grpMailAccount.Controls.Add(this.txtEMailAddress);
            this.grpMailAccount.Controls.Add(this.label18);
            this.grpMailAccount.Controls.Add(this.txtUserPassword);
            this.grpMailAccount.Controls.Add(this.label14);
            this.grpMailAccount.Controls.Add(this.txtUserName);
            this.grpMailAccount.Controls.Add(this.label13);
            this.grpMailAccount.Location = new System.Drawing.Point(14, 280);
            this.grpMailAccount.Name = "grpMailAccount";
            this.grpMailAccount.Size = new System.Drawing.Size(396, 177);
            this.grpMailAccount.TabIndex = 19;
            this.grpMailAccount.TabStop = false;
            this.grpMailAccount.Text = "E-Mail Account Information";
            // 
            // txtEMailAddress
            // 
            this.txtEMailAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEMailAddress.Location = new System.Drawing.Point(153, 112);
            this.txtEMailAddress.Margin = new System.Windows.Forms.Padding(4);
            this.txtEMailAddress.Name = "txtEMailAddress";
            this.txtEMailAddress.Size = new System.Drawing.Size(206, 22);
            this.txtEMailAddress.TabIndex = 7;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(21, 115);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(105, 16);
            this.label18.TabIndex = 6;
            this.label18.Text = "E-Mail Address:";
            // 
            // txtUserPassword
            // 
            this.txtUserPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserPassword.Location = new System.Drawing.Point(153, 75);
            this.txtUserPassword.Margin = new System.Windows.Forms.Padding(4);
            this.txtUserPassword.Name = "txtUserPassword";
            this.txtUserPassword.PasswordChar = '*';
            this.txtUserPassword.Size = new System.Drawing.Size(206, 22);
            this.txtUserPassword.TabIndex = 6;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(21, 81);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(105, 16);
            this.label14.TabIndex = 4;
            this.label14.Text = "User Password:";
            // 
            // txtUserName
            // 
            this.txtUserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserName.Location = new System.Drawing.Point(153, 40);
            this.txtUserName.Margin = new System.Windows.Forms.Padding(4);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(206, 22);
            this.txtUserName.TabIndex = 5;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(21, 43);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(81, 16);
            this.label13.TabIndex = 2;
            this.label13.Text = "User Name:";
            // 
            // tabHelp
            // 
            this.tabHelp.BackgroundImage = global::FreeBulkTexter.Properties.Resources.background;
            this.tabHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.tabHelp.Controls.Add(this.rtxHelp);
            this.tabHelp.ImageIndex = 8;
            this.tabHelp.Location = new System.Drawing.Point(4, 34);
            this.tabHelp.Name = "tabHelp";
            this.tabHelp.Padding = new System.Windows.Forms.Padding(3);
            this.tabHelp.Size = new System.Drawing.Size(841, 540);
            this.tabHelp.TabIndex = 5;
            this.tabHelp.Text = "Help";
            this.tabHelp.UseVisualStyleBackColor = true;
            // 
            // rtxHelp
            // 
            this.rtxHelp.BackColor = System.Drawing.SystemColors.Control;
            this.rtxHelp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtxHelp.Location = new System.Drawing.Point(21, 25);
            this.rtxHelp.Name = "rtxHelp";
            this.rtxHelp.ReadOnly = true;
            this.rtxHelp.Size = new System.Drawing.Size(798, 498);
            this.rtxHelp.TabIndex = 15;
            this.rtxHelp.Text = "";
            // 
            // imglstTabIcons
            // 
            this.imglstTabIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstTabIcons.ImageStream")));
            this.imglstTabIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstTabIcons.Images.SetKeyName(0, "text-gray.jpg");
            this.imglstTabIcons.Images.SetKeyName(1, "text-red.jpg");
            this.imglstTabIcons.Images.SetKeyName(2, "contacts-gray.jpg");
            this.imglstTabIcons.Images.SetKeyName(3, "contacts-red.jpg");
            this.imglstTabIcons.Images.SetKeyName(4, "reports-gray.jpg");
            this.imglstTabIcons.Images.SetKeyName(5, "reports-red.jpg");
            this.imglstTabIcons.Images.SetKeyName(6, "config-gray.jpg");
            this.imglstTabIcons.Images.SetKeyName(7, "config-red.jpg");
            this.imglstTabIcons.Images.SetKeyName(8, "help-gray.jpg");
            this.imglstTabIcons.Images.SetKeyName(9, "help-red.jpg");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(142, 58);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(16, 16);
            this.label7.TabIndex = 24;
            this.label7.Text = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(7, 60);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 16);
            this.label9.TabIndex = 19;
            this.label9.Text = "Errors:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(142, 37);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(16, 16);
            this.label10.TabIndex = 23;
            this.label10.Text = "0";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(7, 38);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(105, 16);
            this.label19.TabIndex = 22;
            this.label19.Text = "Messages Sent:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(142, 16);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(16, 16);
            this.label20.TabIndex = 21;
            this.label20.Text = "0";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(7, 16);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(97, 16);
            this.label21.TabIndex = 20;
            this.label21.Text = "Total Contacts:";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(339, 36);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(173, 21);
            this.checkBox2.TabIndex = 9;
            this.checkBox2.Text = "Auto Carrier Lookup";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(114, 33);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(173, 21);
            this.comboBox1.TabIndex = 8;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(29, 36);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(63, 17);
            this.label23.TabIndex = 7;
            this.label23.Text = "Carrier:";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(32, 94);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(583, 24);
            this.textBox1.TabIndex = 5;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(29, 74);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(67, 17);
            this.label24.TabIndex = 4;
            this.label24.Text = "Subject:";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(32, 157);
            this.textBox2.MaxLength = 160;
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox2.Size = new System.Drawing.Size(583, 161);
            this.textBox2.TabIndex = 3;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(29, 137);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(77, 17);
            this.label25.TabIndex = 2;
            this.label25.Text = "Message:";
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 602);
            this.Controls.Add(this.tabMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Free Bulk Texter";
            this.tabMain.ResumeLayout(false);
            this.tabSendText.ResumeLayout(false);
            this.tabSendText.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabContactLists.ResumeLayout(false);
            this.tabContactLists.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvContacts)).EndInit();
            this.pnlSendText.ResumeLayout(false);
            this.pnlSendText.PerformLayout();
            this.grpResults.ResumeLayout(false);
            this.grpResults.PerformLayout();
            this.tabReports.ResumeLayout(false);
            this.tabReports.PerformLayout();
            this.tabConfiguration.ResumeLayout(false);
            this.grpOther.ResumeLayout(false);
            this.grpOther.PerformLayout();
            this.grpMailServer.ResumeLayout(false);
            this.grpMailServer.PerformLayout();
            this.grpData247.ResumeLayout(false);
            this.grpData247.PerformLayout();
            this.grpMailAccount.ResumeLayout(false);
            this.grpMailAccount.PerformLayout();
            this.tabHelp.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabSendText;
        private System.Windows.Forms.TabPage tabReports;
        private System.Windows.Forms.TabPage tabContactLists;
        private System.Windows.Forms.DataGridView dgvContacts;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtNumber;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox cboCarrierList;
        private System.Windows.Forms.Label lblCarrier;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlSendText;
        private System.Windows.Forms.GroupBox grpResults;
        private System.Windows.Forms.Label lblErrors;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label lblSent;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lblContacts;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label lblListMessage;
        private System.Windows.Forms.ProgressBar pbProgress;
        private System.Windows.Forms.Button btnListSend;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.ListView lstReport;
        private System.Windows.Forms.ColumnHeader colDateTime;
        private System.Windows.Forms.ColumnHeader colLastname;
        private System.Windows.Forms.ColumnHeader colFirstname;
        private System.Windows.Forms.ColumnHeader colNumber;
        private System.Windows.Forms.ColumnHeader colStatus;
        private System.Windows.Forms.Label lblRptErrors;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblRptSent;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lblRptContacts;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TabPage tabConfiguration;
        private System.Windows.Forms.GroupBox grpOther;
        private System.Windows.Forms.TextBox txtMessageThrottle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grpMailServer;
        private System.Windows.Forms.CheckBox chkSSL;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.ComboBox cboMailServers;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtServerAddress;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox grpData247;
        private System.Windows.Forms.TextBox txtD247UserName;
        private System.Windows.Forms.TextBox txtD247UserPassword;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox grpMailAccount;
        private System.Windows.Forms.TextBox txtEMailAddress;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtUserPassword;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.TabPage tabHelp;
        private System.Windows.Forms.RichTextBox rtxHelp;
        private System.Windows.Forms.Button btnConfigCancel;
        private System.Windows.Forms.Button btnDeleteReport;
        private System.Windows.Forms.ComboBox cboReport;
        private System.Windows.Forms.Button btnSendListDone;
        private System.Windows.Forms.RichTextBox rtxMessage;
        private System.Windows.Forms.Label lblCharCount;
        private System.Windows.Forms.Label lblCharacters;
        private System.Windows.Forms.RichTextBox rtxSubject;
        private System.Windows.Forms.Button btnAddAttachment;
        private System.Windows.Forms.ListBox lstAttachments;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblAttachCount;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label lblListAttachCount;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ListBox lstListAttachments;
        private System.Windows.Forms.RichTextBox rtxListSubject;
        private System.Windows.Forms.Label lblListCharCount;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.RichTextBox rtxListMessage;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnRemoveAttachment;
        private System.Windows.Forms.Button btnRemoveListAttachment;
        private System.Windows.Forms.Button btnAddListAttachment;
        private System.Windows.Forms.Button btnPrintReport;
        private System.Windows.Forms.CheckBox chkD247Enabled;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnSendListClear;
        private System.Windows.Forms.TextBox txtAutoUpdateDays;
        private System.Windows.Forms.CheckBox chkAutoUpdate;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ImageList imglstTabIcons;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnCreate;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox txtMessageTimeout;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label lblContactList;
        private System.Windows.Forms.Label lblContactListLabel;
        private System.Windows.Forms.Button btnListCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colContactList;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLastSent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLastUpdate;
        private System.Windows.Forms.DataGridViewButtonColumn colSend;
        private System.Windows.Forms.DataGridViewButtonColumn colViewEdit;
        private System.Windows.Forms.DataGridViewButtonColumn colDelete;
    }
}
