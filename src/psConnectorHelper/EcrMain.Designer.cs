namespace psConnectorHelper
{
    partial class EcrMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EcrMain));

            this.saleButton = new System.Windows.Forms.Button();
            this.output = new System.Windows.Forms.RichTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pingButton = new System.Windows.Forms.Button();
            this.testButton = new System.Windows.Forms.Button();
            this.cardVerifyButton = new System.Windows.Forms.Button();
            this.logonButton = new System.Windows.Forms.Button();
            this.getrecordButton = new System.Windows.Forms.Button();
            this.reportButton = new System.Windows.Forms.Button();
            this.settleButton = new System.Windows.Forms.Button();
            this.preauthvoidButton = new System.Windows.Forms.Button();
            this.completionButton = new System.Windows.Forms.Button();
            this.preauthButton = new System.Windows.Forms.Button();
            this.balanceButton = new System.Windows.Forms.Button();
            this.refundButton = new System.Windows.Forms.Button();
            this.voidButton = new System.Windows.Forms.Button();
            this.saleCashButton = new System.Windows.Forms.Button();
            this.tcpButton = new System.Windows.Forms.RadioButton();
            this.comButton = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cashbackBox = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.amountBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.currencyBox = new System.Windows.Forms.TextBox();
            this.crnBox = new System.Windows.Forms.TextBox();
            this.groupBoxMenuNavigator = new System.Windows.Forms.GroupBox();
            this.radioButtonPOSMenuTransaction = new System.Windows.Forms.RadioButton();
            this.radioButtonPosMenuIDLE = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.updatePortBox = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.updateIpBox = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txnRepeatBox = new System.Windows.Forms.TextBox();
            this.runAll = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.detailedButton = new System.Windows.Forms.RadioButton();
            this.summaryButton = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.CB_Client = new System.Windows.Forms.CheckBox();
            this.buttonManualDisconnect = new System.Windows.Forms.Button();
            this.buttonManualConnect = new System.Windows.Forms.Button();
            this.checkBoxManualConnection = new System.Windows.Forms.CheckBox();
            this.stopBitsBox = new System.Windows.Forms.TextBox();
            this.parityBox = new System.Windows.Forms.TextBox();
            this.dataBitsBox = new System.Windows.Forms.TextBox();
            this.speedBox = new System.Windows.Forms.TextBox();
            this.comBox = new System.Windows.Forms.TextBox();
            this.portBox = new System.Windows.Forms.TextBox();
            this.ipBox = new System.Windows.Forms.TextBox();
            this.groupBoxAppearence = new System.Windows.Forms.GroupBox();
            this.buttonClearWindow = new System.Windows.Forms.Button();
            this.checkBoxAutoScroll = new System.Windows.Forms.CheckBox();
            this.groupBoxKeepAlive = new System.Windows.Forms.GroupBox();
            this.kaInactivityTimeoutBox = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.kaIntervalBox = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBoxMenuNavigator.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBoxAppearence.SuspendLayout();
            this.groupBoxKeepAlive.SuspendLayout();
            this.SuspendLayout();
            // 
            // saleButton
            // 
            this.saleButton.Location = new System.Drawing.Point(6, 17);
            this.saleButton.Name = "saleButton";
            this.saleButton.Size = new System.Drawing.Size(80, 23);
            this.saleButton.TabIndex = 0;
            this.saleButton.Text = "Sale";
            this.saleButton.UseVisualStyleBackColor = true;
            this.saleButton.Click += new System.EventHandler(this.saleButton_Click);
            // 
            // output
            // 
            this.output.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.output.Location = new System.Drawing.Point(9, 152);
            this.output.Name = "output";
            this.output.Size = new System.Drawing.Size(474, 311);
            this.output.TabIndex = 1;
            this.output.Text = "";
            this.output.TextChanged += new System.EventHandler(this.output_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.pingButton);
            this.groupBox1.Controls.Add(this.testButton);
            this.groupBox1.Controls.Add(this.cardVerifyButton);
            this.groupBox1.Controls.Add(this.logonButton);
            this.groupBox1.Controls.Add(this.getrecordButton);
            this.groupBox1.Controls.Add(this.reportButton);
            this.groupBox1.Controls.Add(this.settleButton);
            this.groupBox1.Controls.Add(this.preauthvoidButton);
            this.groupBox1.Controls.Add(this.completionButton);
            this.groupBox1.Controls.Add(this.preauthButton);
            this.groupBox1.Controls.Add(this.balanceButton);
            this.groupBox1.Controls.Add(this.refundButton);
            this.groupBox1.Controls.Add(this.voidButton);
            this.groupBox1.Controls.Add(this.saleCashButton);
            this.groupBox1.Controls.Add(this.saleButton);
            this.groupBox1.Location = new System.Drawing.Point(489, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(99, 458);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // pingButton
            // 
            this.pingButton.Location = new System.Drawing.Point(6, 419);
            this.pingButton.Name = "pingButton";
            this.pingButton.Size = new System.Drawing.Size(80, 23);
            this.pingButton.TabIndex = 3;
            this.pingButton.Text = "Ping";
            this.pingButton.UseVisualStyleBackColor = true;
            this.pingButton.Click += new System.EventHandler(this.pingButton_Click);
            // 
            // testButton
            // 
            this.testButton.Location = new System.Drawing.Point(6, 390);
            this.testButton.Name = "testButton";
            this.testButton.Size = new System.Drawing.Size(80, 23);
            this.testButton.TabIndex = 3;
            this.testButton.Text = "Test";
            this.testButton.UseVisualStyleBackColor = true;
            this.testButton.Click += new System.EventHandler(this.testButton_Click);
            // 
            // cardVerifyButton
            // 
            this.cardVerifyButton.Location = new System.Drawing.Point(6, 332);
            this.cardVerifyButton.Name = "cardVerifyButton";
            this.cardVerifyButton.Size = new System.Drawing.Size(80, 23);
            this.cardVerifyButton.TabIndex = 3;
            this.cardVerifyButton.Text = "CardVerify";
            this.cardVerifyButton.UseVisualStyleBackColor = true;
            this.cardVerifyButton.Click += new System.EventHandler(this.cardVerifyButton_Click);
            // 
            // logonButton
            // 
            this.logonButton.Location = new System.Drawing.Point(6, 361);
            this.logonButton.Name = "logonButton";
            this.logonButton.Size = new System.Drawing.Size(80, 23);
            this.logonButton.TabIndex = 3;
            this.logonButton.Text = "Logon";
            this.logonButton.UseVisualStyleBackColor = true;
            this.logonButton.Click += new System.EventHandler(this.logonButton_Click);
            // 
            // getrecordButton
            // 
            this.getrecordButton.Location = new System.Drawing.Point(6, 303);
            this.getrecordButton.Name = "getrecordButton";
            this.getrecordButton.Size = new System.Drawing.Size(80, 23);
            this.getrecordButton.TabIndex = 3;
            this.getrecordButton.Text = "GetRecord";
            this.getrecordButton.UseVisualStyleBackColor = true;
            this.getrecordButton.Click += new System.EventHandler(this.getrecordButton_Click);
            // 
            // reportButton
            // 
            this.reportButton.Location = new System.Drawing.Point(6, 274);
            this.reportButton.Name = "reportButton";
            this.reportButton.Size = new System.Drawing.Size(80, 23);
            this.reportButton.TabIndex = 3;
            this.reportButton.Text = "Report";
            this.reportButton.UseVisualStyleBackColor = true;
            this.reportButton.Click += new System.EventHandler(this.reportButton_Click);
            // 
            // settleButton
            // 
            this.settleButton.Location = new System.Drawing.Point(6, 245);
            this.settleButton.Name = "settleButton";
            this.settleButton.Size = new System.Drawing.Size(80, 23);
            this.settleButton.TabIndex = 3;
            this.settleButton.Text = "Settle";
            this.settleButton.UseVisualStyleBackColor = true;
            this.settleButton.Click += new System.EventHandler(this.settleButton_Click);
            // 
            // preauthvoidButton
            // 
            this.preauthvoidButton.Location = new System.Drawing.Point(6, 216);
            this.preauthvoidButton.Name = "preauthvoidButton";
            this.preauthvoidButton.Size = new System.Drawing.Size(80, 23);
            this.preauthvoidButton.TabIndex = 3;
            this.preauthvoidButton.Text = "PreauthVoid";
            this.preauthvoidButton.UseVisualStyleBackColor = true;
            this.preauthvoidButton.Click += new System.EventHandler(this.preauthvoidButton_Click);
            // 
            // completionButton
            // 
            this.completionButton.Location = new System.Drawing.Point(6, 187);
            this.completionButton.Name = "completionButton";
            this.completionButton.Size = new System.Drawing.Size(80, 23);
            this.completionButton.TabIndex = 3;
            this.completionButton.Text = "Completion";
            this.completionButton.UseVisualStyleBackColor = true;
            this.completionButton.Click += new System.EventHandler(this.completionButton_Click);
            // 
            // preauthButton
            // 
            this.preauthButton.Location = new System.Drawing.Point(6, 158);
            this.preauthButton.Name = "preauthButton";
            this.preauthButton.Size = new System.Drawing.Size(80, 23);
            this.preauthButton.TabIndex = 3;
            this.preauthButton.Text = "Preauth";
            this.preauthButton.UseVisualStyleBackColor = true;
            this.preauthButton.Click += new System.EventHandler(this.preauthButton_Click);
            // 
            // balanceButton
            // 
            this.balanceButton.Location = new System.Drawing.Point(6, 129);
            this.balanceButton.Name = "balanceButton";
            this.balanceButton.Size = new System.Drawing.Size(80, 23);
            this.balanceButton.TabIndex = 3;
            this.balanceButton.Text = "Balance";
            this.balanceButton.UseVisualStyleBackColor = true;
            this.balanceButton.Click += new System.EventHandler(this.balanceButton_Click);
            // 
            // refundButton
            // 
            this.refundButton.Location = new System.Drawing.Point(6, 100);
            this.refundButton.Name = "refundButton";
            this.refundButton.Size = new System.Drawing.Size(80, 23);
            this.refundButton.TabIndex = 3;
            this.refundButton.Text = "Refund";
            this.refundButton.UseVisualStyleBackColor = true;
            this.refundButton.Click += new System.EventHandler(this.refundButton_Click);
            // 
            // voidButton
            // 
            this.voidButton.Location = new System.Drawing.Point(6, 71);
            this.voidButton.Name = "voidButton";
            this.voidButton.Size = new System.Drawing.Size(80, 23);
            this.voidButton.TabIndex = 1;
            this.voidButton.Text = "Void";
            this.voidButton.UseVisualStyleBackColor = true;
            this.voidButton.Click += new System.EventHandler(this.voidButton_Click);
            // 
            // saleCashButton
            // 
            this.saleCashButton.Location = new System.Drawing.Point(6, 42);
            this.saleCashButton.Name = "saleCashButton";
            this.saleCashButton.Size = new System.Drawing.Size(80, 23);
            this.saleCashButton.TabIndex = 0;
            this.saleCashButton.Text = "Sale+Cash";
            this.saleCashButton.UseVisualStyleBackColor = true;
            this.saleCashButton.Click += new System.EventHandler(this.saleCashButton_Click);
            // 
            // tcpButton
            // 
            this.tcpButton.AutoSize = true;
            this.tcpButton.Location = new System.Drawing.Point(16, 35);
            this.tcpButton.Name = "tcpButton";
            this.tcpButton.Size = new System.Drawing.Size(44, 17);
            this.tcpButton.TabIndex = 8;
            this.tcpButton.Text = "Tcp";
            this.tcpButton.UseVisualStyleBackColor = true;
            this.tcpButton.CheckedChanged += new System.EventHandler(this.tcpButton_CheckedChanged);
            // 
            // comButton
            // 
            this.comButton.AutoSize = true;
            this.comButton.Location = new System.Drawing.Point(16, 79);
            this.comButton.Name = "comButton";
            this.comButton.Size = new System.Drawing.Size(49, 17);
            this.comButton.TabIndex = 8;
            this.comButton.Text = "COM";
            this.comButton.UseVisualStyleBackColor = true;
            this.comButton.CheckedChanged += new System.EventHandler(this.comButton_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(136, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "IP";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(234, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Port";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(136, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "COM Port Name";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(234, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Speed";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(286, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "DataBits";
            this.label5.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(372, 59);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "Parity";
            this.label6.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(411, 59);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "StopBits";
            this.label7.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.cashbackBox);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.amountBox);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.currencyBox);
            this.groupBox2.Controls.Add(this.crnBox);
            this.groupBox2.Location = new System.Drawing.Point(594, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(227, 154);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            // 
            // cashbackBox
            // 
            this.cashbackBox.Location = new System.Drawing.Point(121, 41);
            this.cashbackBox.Name = "cashbackBox";
            this.cashbackBox.Size = new System.Drawing.Size(80, 20);
            this.cashbackBox.TabIndex = 18;
            this.cashbackBox.Text = "0";
            this.cashbackBox.TextChanged += new System.EventHandler(this.cashbackBox_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(18, 44);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(91, 13);
            this.label14.TabIndex = 15;
            this.label14.Text = "Additional amount";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(18, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(43, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "Amount";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(18, 97);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(30, 13);
            this.label10.TabIndex = 17;
            this.label10.Text = "CRN";
            // 
            // amountBox
            // 
            this.amountBox.Location = new System.Drawing.Point(121, 16);
            this.amountBox.Name = "amountBox";
            this.amountBox.Size = new System.Drawing.Size(80, 20);
            this.amountBox.TabIndex = 7;
            this.amountBox.Text = "100";
            this.amountBox.TextChanged += new System.EventHandler(this.amountBox_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(18, 73);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "Currency";
            // 
            // currencyBox
            // 
            this.currencyBox.Location = new System.Drawing.Point(121, 70);
            this.currencyBox.Name = "currencyBox";
            this.currencyBox.Size = new System.Drawing.Size(80, 20);
            this.currencyBox.TabIndex = 9;
            this.currencyBox.Text = "946";
            this.currencyBox.TextChanged += new System.EventHandler(this.currencyBox_TextChanged);
            // 
            // crnBox
            // 
            this.crnBox.Location = new System.Drawing.Point(21, 113);
            this.crnBox.Name = "crnBox";
            this.crnBox.Size = new System.Drawing.Size(180, 20);
            this.crnBox.TabIndex = 10;
            this.crnBox.TextChanged += new System.EventHandler(this.crnBox_TextChanged);
            // 
            // groupBoxMenuNavigator
            // 
            this.groupBoxMenuNavigator.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxMenuNavigator.Controls.Add(this.radioButtonPOSMenuTransaction);
            this.groupBoxMenuNavigator.Controls.Add(this.radioButtonPosMenuIDLE);
            this.groupBoxMenuNavigator.Location = new System.Drawing.Point(58, 6);
            this.groupBoxMenuNavigator.Name = "groupBoxMenuNavigator";
            this.groupBoxMenuNavigator.Size = new System.Drawing.Size(227, 68);
            this.groupBoxMenuNavigator.TabIndex = 23;
            this.groupBoxMenuNavigator.TabStop = false;
            this.groupBoxMenuNavigator.Text = "POS Menu";
            this.groupBoxMenuNavigator.Visible = false;
            // 
            // radioButtonPOSMenuTransaction
            // 
            this.radioButtonPOSMenuTransaction.AutoSize = true;
            this.radioButtonPOSMenuTransaction.Checked = true;
            this.radioButtonPOSMenuTransaction.Location = new System.Drawing.Point(120, 19);
            this.radioButtonPOSMenuTransaction.Name = "radioButtonPOSMenuTransaction";
            this.radioButtonPOSMenuTransaction.Size = new System.Drawing.Size(81, 17);
            this.radioButtonPOSMenuTransaction.TabIndex = 1;
            this.radioButtonPOSMenuTransaction.TabStop = true;
            this.radioButtonPOSMenuTransaction.Text = "Transaction";
            this.radioButtonPOSMenuTransaction.UseVisualStyleBackColor = true;
            // 
            // radioButtonPosMenuIDLE
            // 
            this.radioButtonPosMenuIDLE.AutoSize = true;
            this.radioButtonPosMenuIDLE.Location = new System.Drawing.Point(6, 19);
            this.radioButtonPosMenuIDLE.Name = "radioButtonPosMenuIDLE";
            this.radioButtonPosMenuIDLE.Size = new System.Drawing.Size(49, 17);
            this.radioButtonPosMenuIDLE.TabIndex = 0;
            this.radioButtonPosMenuIDLE.Text = "IDLE";
            this.radioButtonPosMenuIDLE.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.updatePortBox);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.updateIpBox);
            this.groupBox5.Location = new System.Drawing.Point(827, 84);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(227, 81);
            this.groupBox5.TabIndex = 20;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Update params";
            this.groupBox5.Visible = false;
            // 
            // updatePortBox
            // 
            this.updatePortBox.Location = new System.Drawing.Point(121, 49);
            this.updatePortBox.Name = "updatePortBox";
            this.updatePortBox.Size = new System.Drawing.Size(80, 20);
            this.updatePortBox.TabIndex = 9;
            this.updatePortBox.Text = "";
            this.updatePortBox.TextChanged += new System.EventHandler(this.updatePortBox_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(9, 50);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(76, 13);
            this.label13.TabIndex = 17;
            this.label13.Text = "port for update";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(66, 13);
            this.label12.TabIndex = 17;
            this.label12.Text = "ip for update";
            // 
            // updateIpBox
            // 
            this.updateIpBox.Location = new System.Drawing.Point(121, 24);
            this.updateIpBox.Name = "updateIpBox";
            this.updateIpBox.Size = new System.Drawing.Size(80, 20);
            this.updateIpBox.TabIndex = 9;
            this.updateIpBox.Text = "";
            this.updateIpBox.TextChanged += new System.EventHandler(this.updateIpBox_TextChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.txnRepeatBox);
            this.groupBox3.Controls.Add(this.runAll);
            this.groupBox3.Location = new System.Drawing.Point(62, 71);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(227, 81);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            this.groupBox3.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(9, 19);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(42, 13);
            this.label11.TabIndex = 17;
            this.label11.Text = "Repeat";
            // 
            // txnRepeatBox
            // 
            this.txnRepeatBox.Location = new System.Drawing.Point(58, 16);
            this.txnRepeatBox.Name = "txnRepeatBox";
            this.txnRepeatBox.Size = new System.Drawing.Size(80, 20);
            this.txnRepeatBox.TabIndex = 16;
            this.txnRepeatBox.Text = "1";
            this.txnRepeatBox.TextChanged += new System.EventHandler(this.txnRepeatBox_TextChanged);
            // 
            // runAll
            // 
            this.runAll.Location = new System.Drawing.Point(12, 42);
            this.runAll.Name = "runAll";
            this.runAll.Size = new System.Drawing.Size(175, 23);
            this.runAll.TabIndex = 2;
            this.runAll.Text = "Run all transactions";
            this.runAll.UseVisualStyleBackColor = true;
            this.runAll.Click += new System.EventHandler(this.runAll_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.detailedButton);
            this.groupBox4.Controls.Add(this.groupBoxMenuNavigator);
            this.groupBox4.Controls.Add(this.summaryButton);
            this.groupBox4.Location = new System.Drawing.Point(827, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(227, 50);
            this.groupBox4.TabIndex = 20;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Report type";
            this.groupBox4.Visible = false;
            // 
            // detailedButton
            // 
            this.detailedButton.AutoSize = true;
            this.detailedButton.Location = new System.Drawing.Point(121, 19);
            this.detailedButton.Name = "detailedButton";
            this.detailedButton.Size = new System.Drawing.Size(62, 17);
            this.detailedButton.TabIndex = 21;
            this.detailedButton.Text = "detailed";
            this.detailedButton.UseVisualStyleBackColor = true;
            // 
            // summaryButton
            // 
            this.summaryButton.AutoSize = true;
            this.summaryButton.Checked = true;
            this.summaryButton.Location = new System.Drawing.Point(7, 19);
            this.summaryButton.Name = "summaryButton";
            this.summaryButton.Size = new System.Drawing.Size(66, 17);
            this.summaryButton.TabIndex = 21;
            this.summaryButton.TabStop = true;
            this.summaryButton.Text = "summary";
            this.summaryButton.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Controls.Add(this.CB_Client);
            this.groupBox6.Controls.Add(this.buttonManualDisconnect);
            this.groupBox6.Controls.Add(this.buttonManualConnect);
            this.groupBox6.Controls.Add(this.checkBoxManualConnection);
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Controls.Add(this.label1);
            this.groupBox6.Controls.Add(this.stopBitsBox);
            this.groupBox6.Controls.Add(this.parityBox);
            this.groupBox6.Controls.Add(this.comButton);
            this.groupBox6.Controls.Add(this.tcpButton);
            this.groupBox6.Controls.Add(this.dataBitsBox);
            this.groupBox6.Controls.Add(this.speedBox);
            this.groupBox6.Controls.Add(this.comBox);
            this.groupBox6.Controls.Add(this.portBox);
            this.groupBox6.Controls.Add(this.ipBox);
            this.groupBox6.Location = new System.Drawing.Point(17, 5);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(466, 141);
            this.groupBox6.TabIndex = 21;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Connection";
            // 
            // CB_Client
            // 
            this.CB_Client.AutoSize = true;
            this.CB_Client.Checked = true;
            this.CB_Client.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_Client.Location = new System.Drawing.Point(289, 34);
            this.CB_Client.Name = "CB_Client";
            this.CB_Client.Size = new System.Drawing.Size(114, 17);
            this.CB_Client.TabIndex = 21;
            this.CB_Client.Text = "Run in client mode";
            this.CB_Client.UseVisualStyleBackColor = true;
            this.CB_Client.Visible = false;
            this.CB_Client.CheckedChanged += new System.EventHandler(this.CB_Client_CheckedChanged);
            // 
            // buttonManualDisconnect
            // 
            this.buttonManualDisconnect.Enabled = false;
            this.buttonManualDisconnect.Location = new System.Drawing.Point(222, 110);
            this.buttonManualDisconnect.Name = "buttonManualDisconnect";
            this.buttonManualDisconnect.Size = new System.Drawing.Size(80, 23);
            this.buttonManualDisconnect.TabIndex = 20;
            this.buttonManualDisconnect.Text = "Disconnect";
            this.buttonManualDisconnect.UseVisualStyleBackColor = true;
            this.buttonManualDisconnect.Click += new System.EventHandler(this.buttonManualDisconnect_Click);
            // 
            // buttonManualConnect
            // 
            this.buttonManualConnect.Enabled = false;
            this.buttonManualConnect.Location = new System.Drawing.Point(136, 110);
            this.buttonManualConnect.Name = "buttonManualConnect";
            this.buttonManualConnect.Size = new System.Drawing.Size(80, 23);
            this.buttonManualConnect.TabIndex = 19;
            this.buttonManualConnect.Text = "Connect";
            this.buttonManualConnect.UseVisualStyleBackColor = true;
            this.buttonManualConnect.Click += new System.EventHandler(this.buttonManualConnect_Click);
            // 
            // checkBoxManualConnection
            // 
            this.checkBoxManualConnection.AutoSize = true;
            this.checkBoxManualConnection.Location = new System.Drawing.Point(16, 116);
            this.checkBoxManualConnection.Name = "checkBoxManualConnection";
            this.checkBoxManualConnection.Size = new System.Drawing.Size(117, 17);
            this.checkBoxManualConnection.TabIndex = 18;
            this.checkBoxManualConnection.Text = "Manual connection";
            this.checkBoxManualConnection.UseVisualStyleBackColor = true;
            this.checkBoxManualConnection.Visible = false;
            this.checkBoxManualConnection.CheckedChanged += new System.EventHandler(this.checkBoxManualConnection_CheckedChanged);
            // 
            // stopBitsBox
            // 
            this.stopBitsBox.Location = new System.Drawing.Point(411, 76);
            this.stopBitsBox.Name = "stopBitsBox";
            this.stopBitsBox.Size = new System.Drawing.Size(41, 20);
            this.stopBitsBox.TabIndex = 10;
            this.stopBitsBox.Text = "1";
            this.stopBitsBox.Visible = false;
            this.stopBitsBox.TextChanged += new System.EventHandler(this.stopBitsBox_TextChanged);
            // 
            // parityBox
            // 
            this.parityBox.Location = new System.Drawing.Point(375, 76);
            this.parityBox.Name = "parityBox";
            this.parityBox.Size = new System.Drawing.Size(30, 20);
            this.parityBox.TabIndex = 9;
            this.parityBox.Text = "N";
            this.parityBox.Visible = false;
            this.parityBox.TextChanged += new System.EventHandler(this.parityBox_TextChanged);
            // 
            // dataBitsBox
            // 
            this.dataBitsBox.Location = new System.Drawing.Point(289, 76);
            this.dataBitsBox.Name = "dataBitsBox";
            this.dataBitsBox.Size = new System.Drawing.Size(80, 20);
            this.dataBitsBox.TabIndex = 7;
            this.dataBitsBox.Text = "8";
            this.dataBitsBox.Visible = false;
            this.dataBitsBox.TextChanged += new System.EventHandler(this.dataBitsBox_TextChanged);
            // 
            // speedBox
            // 
            this.speedBox.Location = new System.Drawing.Point(237, 76);
            this.speedBox.Name = "speedBox";
            this.speedBox.Size = new System.Drawing.Size(46, 20);
            this.speedBox.TabIndex = 6;
            this.speedBox.Text = "115200";
            this.speedBox.TextChanged += new System.EventHandler(this.speedBox_TextChanged);
            // 
            // comBox
            // 
            this.comBox.Location = new System.Drawing.Point(136, 76);
            this.comBox.Name = "comBox";
            this.comBox.Size = new System.Drawing.Size(80, 20);
            this.comBox.TabIndex = 5;
            this.comBox.Text = "COM1";
            this.comBox.TextChanged += new System.EventHandler(this.comBox_TextChanged);
            // 
            // portBox
            // 
            this.portBox.Location = new System.Drawing.Point(237, 32);
            this.portBox.Name = "portBox";
            this.portBox.Size = new System.Drawing.Size(46, 20);
            this.portBox.TabIndex = 4;
            this.portBox.TextChanged += new System.EventHandler(this.portBox_TextChanged);
            // 
            // ipBox
            // 
            this.ipBox.Location = new System.Drawing.Point(136, 32);
            this.ipBox.Name = "ipBox";
            this.ipBox.Size = new System.Drawing.Size(80, 20);
            this.ipBox.TabIndex = 3;
            this.ipBox.TextChanged += new System.EventHandler(this.ipBox_TextChanged);
            // 
            // groupBoxAppearence
            // 
            this.groupBoxAppearence.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxAppearence.Controls.Add(this.buttonClearWindow);
            this.groupBoxAppearence.Controls.Add(this.checkBoxAutoScroll);
            this.groupBoxAppearence.Controls.Add(this.groupBox3);
            this.groupBoxAppearence.Location = new System.Drawing.Point(594, 165);
            this.groupBoxAppearence.Name = "groupBoxAppearence";
            this.groupBoxAppearence.Size = new System.Drawing.Size(226, 71);
            this.groupBoxAppearence.TabIndex = 22;
            this.groupBoxAppearence.TabStop = false;
            this.groupBoxAppearence.Text = "Appearence";
            // 
            // buttonClearWindow
            // 
            this.buttonClearWindow.Location = new System.Drawing.Point(6, 42);
            this.buttonClearWindow.Name = "buttonClearWindow";
            this.buttonClearWindow.Size = new System.Drawing.Size(214, 23);
            this.buttonClearWindow.TabIndex = 1;
            this.buttonClearWindow.Text = "Clear out window";
            this.buttonClearWindow.UseVisualStyleBackColor = true;
            this.buttonClearWindow.Click += new System.EventHandler(this.buttonClearWindow_Click);
            // 
            // checkBoxAutoScroll
            // 
            this.checkBoxAutoScroll.AutoSize = true;
            this.checkBoxAutoScroll.Checked = true;
            this.checkBoxAutoScroll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAutoScroll.Location = new System.Drawing.Point(6, 19);
            this.checkBoxAutoScroll.Name = "checkBoxAutoScroll";
            this.checkBoxAutoScroll.Size = new System.Drawing.Size(132, 17);
            this.checkBoxAutoScroll.TabIndex = 0;
            this.checkBoxAutoScroll.Text = "Auto scroll out window";
            this.checkBoxAutoScroll.UseVisualStyleBackColor = true;
            // 
            // groupBoxKeepAlive
            // 
            this.groupBoxKeepAlive.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxKeepAlive.Controls.Add(this.kaInactivityTimeoutBox);
            this.groupBoxKeepAlive.Controls.Add(this.label15);
            this.groupBoxKeepAlive.Controls.Add(this.label16);
            this.groupBoxKeepAlive.Controls.Add(this.kaIntervalBox);
            this.groupBoxKeepAlive.Location = new System.Drawing.Point(600, 382);
            this.groupBoxKeepAlive.Name = "groupBoxKeepAlive";
            this.groupBoxKeepAlive.Size = new System.Drawing.Size(227, 81);
            this.groupBoxKeepAlive.TabIndex = 21;
            this.groupBoxKeepAlive.TabStop = false;
            this.groupBoxKeepAlive.Text = "Keep-alive";
            // 
            // kaInactivityTimeoutBox
            // 
            this.kaInactivityTimeoutBox.Location = new System.Drawing.Point(121, 49);
            this.kaInactivityTimeoutBox.Name = "kaInactivityTimeoutBox";
            this.kaInactivityTimeoutBox.Size = new System.Drawing.Size(80, 20);
            this.kaInactivityTimeoutBox.TabIndex = 9;
            this.kaInactivityTimeoutBox.Text = "4000";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(9, 50);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(86, 13);
            this.label15.TabIndex = 17;
            this.label15.Text = "Inactivity timeout";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(9, 24);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(42, 13);
            this.label16.TabIndex = 17;
            this.label16.Text = "Interval";
            // 
            // kaIntervalBox
            // 
            this.kaIntervalBox.Location = new System.Drawing.Point(121, 24);
            this.kaIntervalBox.Name = "kaIntervalBox";
            this.kaIntervalBox.Size = new System.Drawing.Size(80, 20);
            this.kaIntervalBox.TabIndex = 9;
            this.kaIntervalBox.Text = "2000";
            // 
            // EcrMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(833, 467);
            this.Controls.Add(this.groupBoxKeepAlive);
            this.Controls.Add(this.groupBoxAppearence);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.output);
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.Name = "EcrMain";
            this.Text = "psConnector";
            this.Load += new System.EventHandler(this.EcrMain_Load);
            this.Shown += new System.EventHandler(this.EcrMain_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBoxMenuNavigator.ResumeLayout(false);
            this.groupBoxMenuNavigator.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBoxAppearence.ResumeLayout(false);
            this.groupBoxAppearence.PerformLayout();
            this.groupBoxKeepAlive.ResumeLayout(false);
            this.groupBoxKeepAlive.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button saleButton;
        private System.Windows.Forms.RichTextBox output;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button voidButton;
        private System.Windows.Forms.TextBox ipBox;
        private System.Windows.Forms.TextBox portBox;
        private System.Windows.Forms.TextBox comBox;
        private System.Windows.Forms.TextBox speedBox;
        private System.Windows.Forms.TextBox dataBitsBox;
        private System.Windows.Forms.RadioButton tcpButton;
        private System.Windows.Forms.RadioButton comButton;
        private System.Windows.Forms.TextBox parityBox;
        private System.Windows.Forms.TextBox stopBitsBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button pingButton;
        private System.Windows.Forms.Button testButton;
        private System.Windows.Forms.Button logonButton;
        private System.Windows.Forms.Button getrecordButton;
        private System.Windows.Forms.Button reportButton;
        private System.Windows.Forms.Button settleButton;
        private System.Windows.Forms.Button preauthvoidButton;
        private System.Windows.Forms.Button completionButton;
        private System.Windows.Forms.Button preauthButton;
        private System.Windows.Forms.Button balanceButton;
        private System.Windows.Forms.Button refundButton;
        private System.Windows.Forms.Button cardVerifyButton;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox amountBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox currencyBox;
        private System.Windows.Forms.TextBox crnBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txnRepeatBox;
        private System.Windows.Forms.Button runAll;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox updatePortBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox updateIpBox;
        private System.Windows.Forms.RadioButton detailedButton;
        private System.Windows.Forms.RadioButton summaryButton;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button saleCashButton;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox cashbackBox;
        private System.Windows.Forms.CheckBox checkBoxManualConnection;
        private System.Windows.Forms.Button buttonManualDisconnect;
        private System.Windows.Forms.Button buttonManualConnect;
        private System.Windows.Forms.GroupBox groupBoxAppearence;
        private System.Windows.Forms.CheckBox checkBoxAutoScroll;
        private System.Windows.Forms.Button buttonClearWindow;
        private System.Windows.Forms.CheckBox CB_Client;
        private System.Windows.Forms.GroupBox groupBoxMenuNavigator;
        private System.Windows.Forms.RadioButton radioButtonPOSMenuTransaction;
        private System.Windows.Forms.RadioButton radioButtonPosMenuIDLE;
        private System.Windows.Forms.GroupBox groupBoxKeepAlive;
        private System.Windows.Forms.TextBox kaInactivityTimeoutBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox kaIntervalBox;
    }
}
