namespace UhfSmartWedge.Views
{
    using System.Windows.Forms;

    partial class SettingsForm : System.Windows.Forms.Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.barcodeTabPage = new System.Windows.Forms.TabPage();
            this.barcodeAlertCheckBox = new System.Windows.Forms.CheckBox();
            this.helpLinkLabel = new System.Windows.Forms.LinkLabel();
            this.helpLabel = new System.Windows.Forms.Label();
            this.barcodeDoubleTerminatorTextBox = new System.Windows.Forms.TextBox();
            this.barcodeDoubleHeaderTextBox = new System.Windows.Forms.TextBox();
            this.barcodeDoublePressLabel = new System.Windows.Forms.Label();
            this.barcodeSinglePressLabel = new System.Windows.Forms.Label();
            this.barcodeSingleTerminatorTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.barcodeHeaderLabel = new System.Windows.Forms.Label();
            this.barcodeSingleHeaderTextBox = new System.Windows.Forms.TextBox();
            this.connectionTabPage = new System.Windows.Forms.TabPage();
            this.autoConnectCheckBox = new System.Windows.Forms.CheckBox();
            this.autoConnectMinimiseCheckBox = new System.Windows.Forms.CheckBox();
            this.inventoryTabPage = new System.Windows.Forms.TabPage();
            this.inventoryAlertCheckBox = new System.Windows.Forms.CheckBox();
            this.inventoryPowerControl = new PowerUserControl();
            this.readTabPage = new System.Windows.Forms.TabPage();
            this.readAlertCheckBox = new System.Windows.Forms.CheckBox();
            this.accessPasswordLabel = new System.Windows.Forms.Label();
            this.readAccessPasswordTextBox = new System.Windows.Forms.TextBox();
            this.countLabel = new System.Windows.Forms.Label();
            this.offsetLabel = new System.Windows.Forms.Label();
            this.memoryBankLabel = new System.Windows.Forms.Label();
            this.readCountNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.readOffsetNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.readMemoryBankComboBox = new System.Windows.Forms.ComboBox();
            this.readTransponderPowerControl = new PowerUserControl();
            this.transponderTabPage = new System.Windows.Forms.TabPage();
            this.helpTransponderLinkLabel = new System.Windows.Forms.LinkLabel();
            this.helpTransponderLabel = new System.Windows.Forms.Label();
            this.doubleReadTerminatorTextBox = new System.Windows.Forms.TextBox();
            this.doubleReadHeaderTextBox = new System.Windows.Forms.TextBox();
            this.singleReadTerminatorTextBox = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.singleReadHeaderTextBox = new System.Windows.Forms.TextBox();
            this.doubleInventoryTerminatorTextBox = new System.Windows.Forms.TextBox();
            this.doubleInventoryHeaderTextBox = new System.Windows.Forms.TextBox();
            this.singleInventoryTerminatorTextBox = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.singleInventoryHeaderTextBox = new System.Windows.Forms.TextBox();
            this.doubleReadDataTerminatorTextBox = new System.Windows.Forms.TextBox();
            this.doubleReadDataHeaderTextBox = new System.Windows.Forms.TextBox();
            this.singleReadDataTerminatorTextBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.singleReadDataHeaderTextBox = new System.Windows.Forms.TextBox();
            this.singlePressAsciiCheckBox = new System.Windows.Forms.CheckBox();
            this.doublePressAsciiCheckBox = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.doubleEpcTerminatorTextBox = new System.Windows.Forms.TextBox();
            this.doubleEpcHeaderTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.singleEpcTerminatorTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.singleEpcHeaderTextBox = new System.Windows.Forms.TextBox();
            this.switchTabPage = new System.Windows.Forms.TabPage();
            this.hotKeyGroupBox = new System.Windows.Forms.GroupBox();
            this.singleHotKeyTextBox = new System.Windows.Forms.TextBox();
            this.singleHotKeyUnregisterButton = new System.Windows.Forms.Button();
            this.singleHotKeyRegisterButton = new System.Windows.Forms.Button();
            this.saveDuplicateCacheOnResetCheckBox = new System.Windows.Forms.CheckBox();
            this.duplicatesLabel = new System.Windows.Forms.Label();
            this.duplicatesComboBox = new System.Windows.Forms.ComboBox();
            this.virtualTriggerGroupBox = new System.Windows.Forms.GroupBox();
            this.intervalNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.durationNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.intervalLabel = new System.Windows.Forms.Label();
            this.durationLabel = new System.Windows.Forms.Label();
            this.doublePressRadioButton = new System.Windows.Forms.RadioButton();
            this.singlePressRadioButton = new System.Windows.Forms.RadioButton();
            this.singleActionCheckBox = new System.Windows.Forms.CheckBox();
            this.doublePressLabel = new System.Windows.Forms.Label();
            this.singlePressLabel = new System.Windows.Forms.Label();
            this.doubleSwitchPressComboBox = new System.Windows.Forms.ComboBox();
            this.singleSwitchPressComboBox = new System.Windows.Forms.ComboBox();
            this.wedgeTabPage = new System.Windows.Forms.TabPage();
            this.wedgeViaClipboardCheckBox = new System.Windows.Forms.CheckBox();
            this.wedgeEnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.toolTips = new System.Windows.Forms.ToolTip(this.components);
            this.dialogFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.settingsFolderLinkLabel = new System.Windows.Forms.LinkLabel();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.singlePressHotKeyLabel = new System.Windows.Forms.Label();
            this.doublePressHotKeyLabel = new System.Windows.Forms.Label();
            this.doubleHotKeyTextBox = new System.Windows.Forms.TextBox();
            this.doubleHotKeyUnregisterButton = new System.Windows.Forms.Button();
            this.doubleHotKeyRegisterButton = new System.Windows.Forms.Button();
            this.resetCacheHotKeyLabel = new System.Windows.Forms.Label();
            this.resetCacheHotKeyTextBox = new System.Windows.Forms.TextBox();
            this.resetCacheHotKeyUnregisterButton = new System.Windows.Forms.Button();
            this.resetCacheHotKeyRegisterButton = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.barcodeTabPage.SuspendLayout();
            this.connectionTabPage.SuspendLayout();
            this.inventoryTabPage.SuspendLayout();
            this.readTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.readCountNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.readOffsetNumericUpDown)).BeginInit();
            this.transponderTabPage.SuspendLayout();
            this.switchTabPage.SuspendLayout();
            this.hotKeyGroupBox.SuspendLayout();
            this.virtualTriggerGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intervalNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.durationNumericUpDown)).BeginInit();
            this.wedgeTabPage.SuspendLayout();
            this.dialogFlowLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.barcodeTabPage);
            this.tabControl1.Controls.Add(this.connectionTabPage);
            this.tabControl1.Controls.Add(this.inventoryTabPage);
            this.tabControl1.Controls.Add(this.readTabPage);
            this.tabControl1.Controls.Add(this.transponderTabPage);
            this.tabControl1.Controls.Add(this.switchTabPage);
            this.tabControl1.Controls.Add(this.wedgeTabPage);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(672, 422);
            this.tabControl1.TabIndex = 0;
            // 
            // barcodeTabPage
            // 
            this.barcodeTabPage.Controls.Add(this.barcodeAlertCheckBox);
            this.barcodeTabPage.Controls.Add(this.helpLinkLabel);
            this.barcodeTabPage.Controls.Add(this.helpLabel);
            this.barcodeTabPage.Controls.Add(this.barcodeDoubleTerminatorTextBox);
            this.barcodeTabPage.Controls.Add(this.barcodeDoubleHeaderTextBox);
            this.barcodeTabPage.Controls.Add(this.barcodeDoublePressLabel);
            this.barcodeTabPage.Controls.Add(this.barcodeSinglePressLabel);
            this.barcodeTabPage.Controls.Add(this.barcodeSingleTerminatorTextBox);
            this.barcodeTabPage.Controls.Add(this.label2);
            this.barcodeTabPage.Controls.Add(this.barcodeHeaderLabel);
            this.barcodeTabPage.Controls.Add(this.barcodeSingleHeaderTextBox);
            this.barcodeTabPage.Location = new System.Drawing.Point(4, 22);
            this.barcodeTabPage.Name = "barcodeTabPage";
            this.barcodeTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.barcodeTabPage.Size = new System.Drawing.Size(664, 396);
            this.barcodeTabPage.TabIndex = 0;
            this.barcodeTabPage.Text = "Barcode";
            this.barcodeTabPage.UseVisualStyleBackColor = true;
            // 
            // barcodeAlertCheckBox
            // 
            this.barcodeAlertCheckBox.AutoSize = true;
            this.barcodeAlertCheckBox.Location = new System.Drawing.Point(20, 179);
            this.barcodeAlertCheckBox.Name = "barcodeAlertCheckBox";
            this.barcodeAlertCheckBox.Size = new System.Drawing.Size(107, 17);
            this.barcodeAlertCheckBox.TabIndex = 10;
            this.barcodeAlertCheckBox.Text = "Use Reader Alert";
            this.toolTips.SetToolTip(this.barcodeAlertCheckBox, "When checked the reader will sound the alert (buzz and or vibrate) when a barcode " +
        "is read");
            this.barcodeAlertCheckBox.UseVisualStyleBackColor = true;
            // 
            // helpLinkLabel
            // 
            this.helpLinkLabel.AutoSize = true;
            this.helpLinkLabel.Location = new System.Drawing.Point(17, 146);
            this.helpLinkLabel.Name = "helpLinkLabel";
            this.helpLinkLabel.Size = new System.Drawing.Size(110, 13);
            this.helpLinkLabel.TabIndex = 9;
            this.helpLinkLabel.TabStop = true;
            this.helpLinkLabel.Text = "SendKeys Information";
            this.helpLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HelpLinkLabel_LinkClicked);
            // 
            // helpLabel
            // 
            this.helpLabel.Location = new System.Drawing.Point(17, 100);
            this.helpLabel.Name = "helpLabel";
            this.helpLabel.Size = new System.Drawing.Size(532, 46);
            this.helpLabel.TabIndex = 8;
            this.helpLabel.Text = resources.GetString("helpLabel.Text");
            // 
            // barcodeDoubleTerminatorTextBox
            // 
            this.barcodeDoubleTerminatorTextBox.Location = new System.Drawing.Point(230, 66);
            this.barcodeDoubleTerminatorTextBox.Name = "barcodeDoubleTerminatorTextBox";
            this.barcodeDoubleTerminatorTextBox.Size = new System.Drawing.Size(100, 20);
            this.barcodeDoubleTerminatorTextBox.TabIndex = 7;
            this.toolTips.SetToolTip(this.barcodeDoubleTerminatorTextBox, "postfix for a barcode on double press");
            // 
            // barcodeDoubleHeaderTextBox
            // 
            this.barcodeDoubleHeaderTextBox.Location = new System.Drawing.Point(230, 36);
            this.barcodeDoubleHeaderTextBox.Name = "barcodeDoubleHeaderTextBox";
            this.barcodeDoubleHeaderTextBox.Size = new System.Drawing.Size(100, 20);
            this.barcodeDoubleHeaderTextBox.TabIndex = 6;
            this.toolTips.SetToolTip(this.barcodeDoubleHeaderTextBox, "prefix for a barcode on double press");
            // 
            // barcodeDoublePressLabel
            // 
            this.barcodeDoublePressLabel.AutoSize = true;
            this.barcodeDoublePressLabel.Location = new System.Drawing.Point(243, 20);
            this.barcodeDoublePressLabel.Name = "barcodeDoublePressLabel";
            this.barcodeDoublePressLabel.Size = new System.Drawing.Size(70, 13);
            this.barcodeDoublePressLabel.TabIndex = 5;
            this.barcodeDoublePressLabel.Text = "Double Press";
            // 
            // barcodeSinglePressLabel
            // 
            this.barcodeSinglePressLabel.AutoSize = true;
            this.barcodeSinglePressLabel.Location = new System.Drawing.Point(102, 20);
            this.barcodeSinglePressLabel.Name = "barcodeSinglePressLabel";
            this.barcodeSinglePressLabel.Size = new System.Drawing.Size(65, 13);
            this.barcodeSinglePressLabel.TabIndex = 4;
            this.barcodeSinglePressLabel.Text = "Single Press";
            // 
            // barcodeSingleTerminatorTextBox
            // 
            this.barcodeSingleTerminatorTextBox.Location = new System.Drawing.Point(88, 66);
            this.barcodeSingleTerminatorTextBox.Name = "barcodeSingleTerminatorTextBox";
            this.barcodeSingleTerminatorTextBox.Size = new System.Drawing.Size(100, 20);
            this.barcodeSingleTerminatorTextBox.TabIndex = 3;
            this.toolTips.SetToolTip(this.barcodeSingleTerminatorTextBox, "postfix for a barcode on single press");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Terminator";
            // 
            // barcodeHeaderLabel
            // 
            this.barcodeHeaderLabel.AutoSize = true;
            this.barcodeHeaderLabel.Location = new System.Drawing.Point(6, 36);
            this.barcodeHeaderLabel.Name = "barcodeHeaderLabel";
            this.barcodeHeaderLabel.Size = new System.Drawing.Size(42, 13);
            this.barcodeHeaderLabel.TabIndex = 1;
            this.barcodeHeaderLabel.Text = "Header";
            // 
            // barcodeSingleHeaderTextBox
            // 
            this.barcodeSingleHeaderTextBox.Location = new System.Drawing.Point(88, 36);
            this.barcodeSingleHeaderTextBox.Name = "barcodeSingleHeaderTextBox";
            this.barcodeSingleHeaderTextBox.Size = new System.Drawing.Size(100, 20);
            this.barcodeSingleHeaderTextBox.TabIndex = 0;
            this.toolTips.SetToolTip(this.barcodeSingleHeaderTextBox, "prefix for a barcode on single press");
            // 
            // connectionTabPage
            // 
            this.connectionTabPage.Controls.Add(this.autoConnectCheckBox);
            this.connectionTabPage.Controls.Add(this.autoConnectMinimiseCheckBox);
            this.connectionTabPage.Location = new System.Drawing.Point(4, 22);
            this.connectionTabPage.Name = "connectionTabPage";
            this.connectionTabPage.Size = new System.Drawing.Size(664, 396);
            this.connectionTabPage.TabIndex = 5;
            this.connectionTabPage.Text = "Connection";
            this.connectionTabPage.UseVisualStyleBackColor = true;
            // 
            // autoConnectCheckBox
            // 
            this.autoConnectCheckBox.AutoSize = true;
            this.autoConnectCheckBox.Location = new System.Drawing.Point(20, 54);
            this.autoConnectCheckBox.Name = "autoConnectCheckBox";
            this.autoConnectCheckBox.Size = new System.Drawing.Size(211, 17);
            this.autoConnectCheckBox.TabIndex = 1;
            this.autoConnectCheckBox.Text = "Restore connection on application start";
            this.toolTips.SetToolTip(this.autoConnectCheckBox, "Restore the previous connection as the application is launched");
            this.autoConnectCheckBox.UseVisualStyleBackColor = true;
            // 
            // autoConnectMinimiseCheckBox
            // 
            this.autoConnectMinimiseCheckBox.AutoSize = true;
            this.autoConnectMinimiseCheckBox.Location = new System.Drawing.Point(20, 31);
            this.autoConnectMinimiseCheckBox.Name = "autoConnectMinimiseCheckBox";
            this.autoConnectMinimiseCheckBox.Size = new System.Drawing.Size(155, 17);
            this.autoConnectMinimiseCheckBox.TabIndex = 0;
            this.autoConnectMinimiseCheckBox.Text = "Minmimise on auto connect";
            this.toolTips.SetToolTip(this.autoConnectMinimiseCheckBox, "Minimise to system tray if connected on startup");
            this.autoConnectMinimiseCheckBox.UseVisualStyleBackColor = true;
            // 
            // inventoryTabPage
            // 
            this.inventoryTabPage.Controls.Add(this.inventoryAlertCheckBox);
            this.inventoryTabPage.Controls.Add(this.inventoryPowerControl);
            this.inventoryTabPage.Location = new System.Drawing.Point(4, 22);
            this.inventoryTabPage.Name = "inventoryTabPage";
            this.inventoryTabPage.Size = new System.Drawing.Size(664, 396);
            this.inventoryTabPage.TabIndex = 3;
            this.inventoryTabPage.Text = "Inventory";
            this.inventoryTabPage.UseVisualStyleBackColor = true;
            // 
            // inventoryAlertCheckBox
            // 
            this.inventoryAlertCheckBox.AutoSize = true;
            this.inventoryAlertCheckBox.Location = new System.Drawing.Point(23, 92);
            this.inventoryAlertCheckBox.Name = "inventoryAlertCheckBox";
            this.inventoryAlertCheckBox.Size = new System.Drawing.Size(107, 17);
            this.inventoryAlertCheckBox.TabIndex = 42;
            this.inventoryAlertCheckBox.Text = "Use Reader Alert";
            this.toolTips.SetToolTip(this.inventoryAlertCheckBox, "When checked the reader will sound the alert (buzz and or vibrate) when an invent" +
        "ory with one or more transponders is completed");
            this.inventoryAlertCheckBox.UseVisualStyleBackColor = true;
            // 
            // inventoryPowerControl
            // 
            this.inventoryPowerControl.Location = new System.Drawing.Point(3, 15);
            this.inventoryPowerControl.Maximum = 29;
            this.inventoryPowerControl.Minimum = 10;
            this.inventoryPowerControl.Name = "inventoryPowerControl";
            this.inventoryPowerControl.Size = new System.Drawing.Size(371, 60);
            this.inventoryPowerControl.TabIndex = 41;
            this.inventoryPowerControl.Title = "Inventory Output Power";
            this.toolTips.SetToolTip(this.inventoryPowerControl, "Output power to use when performing inventory");
            this.inventoryPowerControl.Value = 20;
            // 
            // readTabPage
            // 
            this.readTabPage.Controls.Add(this.readAlertCheckBox);
            this.readTabPage.Controls.Add(this.accessPasswordLabel);
            this.readTabPage.Controls.Add(this.readAccessPasswordTextBox);
            this.readTabPage.Controls.Add(this.countLabel);
            this.readTabPage.Controls.Add(this.offsetLabel);
            this.readTabPage.Controls.Add(this.memoryBankLabel);
            this.readTabPage.Controls.Add(this.readCountNumericUpDown);
            this.readTabPage.Controls.Add(this.readOffsetNumericUpDown);
            this.readTabPage.Controls.Add(this.readMemoryBankComboBox);
            this.readTabPage.Controls.Add(this.readTransponderPowerControl);
            this.readTabPage.Location = new System.Drawing.Point(4, 22);
            this.readTabPage.Name = "readTabPage";
            this.readTabPage.Size = new System.Drawing.Size(664, 396);
            this.readTabPage.TabIndex = 4;
            this.readTabPage.Text = "Read";
            this.readTabPage.UseVisualStyleBackColor = true;
            // 
            // readAlertCheckBox
            // 
            this.readAlertCheckBox.AutoSize = true;
            this.readAlertCheckBox.Location = new System.Drawing.Point(174, 207);
            this.readAlertCheckBox.Name = "readAlertCheckBox";
            this.readAlertCheckBox.Size = new System.Drawing.Size(107, 17);
            this.readAlertCheckBox.TabIndex = 50;
            this.readAlertCheckBox.Text = "Use Reader Alert";
            this.toolTips.SetToolTip(this.readAlertCheckBox, "When checked the reader will sound the alert (buzz and or vibrate) when one or mo" +
        "re transponders are read");
            this.readAlertCheckBox.UseVisualStyleBackColor = true;
            // 
            // accessPasswordLabel
            // 
            this.accessPasswordLabel.AutoSize = true;
            this.accessPasswordLabel.Location = new System.Drawing.Point(66, 105);
            this.accessPasswordLabel.Name = "accessPasswordLabel";
            this.accessPasswordLabel.Size = new System.Drawing.Size(91, 13);
            this.accessPasswordLabel.TabIndex = 49;
            this.accessPasswordLabel.Text = "Access Password";
            // 
            // readAccessPasswordTextBox
            // 
            this.readAccessPasswordTextBox.Location = new System.Drawing.Point(174, 102);
            this.readAccessPasswordTextBox.Name = "readAccessPasswordTextBox";
            this.readAccessPasswordTextBox.Size = new System.Drawing.Size(121, 20);
            this.readAccessPasswordTextBox.TabIndex = 48;
            this.toolTips.SetToolTip(this.readAccessPasswordTextBox, "The access password required to read the memory or blank if no password is requir" +
        "ed");
            // 
            // countLabel
            // 
            this.countLabel.AutoSize = true;
            this.countLabel.Location = new System.Drawing.Point(66, 183);
            this.countLabel.Name = "countLabel";
            this.countLabel.Size = new System.Drawing.Size(35, 13);
            this.countLabel.TabIndex = 47;
            this.countLabel.Text = "Count";
            // 
            // offsetLabel
            // 
            this.offsetLabel.AutoSize = true;
            this.offsetLabel.Location = new System.Drawing.Point(66, 157);
            this.offsetLabel.Name = "offsetLabel";
            this.offsetLabel.Size = new System.Drawing.Size(35, 13);
            this.offsetLabel.TabIndex = 46;
            this.offsetLabel.Text = "Offset";
            // 
            // memoryBankLabel
            // 
            this.memoryBankLabel.AutoSize = true;
            this.memoryBankLabel.Location = new System.Drawing.Point(66, 131);
            this.memoryBankLabel.Name = "memoryBankLabel";
            this.memoryBankLabel.Size = new System.Drawing.Size(72, 13);
            this.memoryBankLabel.TabIndex = 45;
            this.memoryBankLabel.Text = "Memory Bank";
            // 
            // readCountNumericUpDown
            // 
            this.readCountNumericUpDown.Location = new System.Drawing.Point(174, 181);
            this.readCountNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.readCountNumericUpDown.Name = "readCountNumericUpDown";
            this.readCountNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.readCountNumericUpDown.TabIndex = 44;
            this.toolTips.SetToolTip(this.readCountNumericUpDown, "The number of words to read from the memory bank");
            this.readCountNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // readOffsetNumericUpDown
            // 
            this.readOffsetNumericUpDown.Location = new System.Drawing.Point(174, 155);
            this.readOffsetNumericUpDown.Name = "readOffsetNumericUpDown";
            this.readOffsetNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.readOffsetNumericUpDown.TabIndex = 43;
            this.toolTips.SetToolTip(this.readOffsetNumericUpDown, "The offset in words into the memory bank to start reading from");
            // 
            // readMemoryBankComboBox
            // 
            this.readMemoryBankComboBox.FormattingEnabled = true;
            this.readMemoryBankComboBox.Location = new System.Drawing.Point(174, 128);
            this.readMemoryBankComboBox.Name = "readMemoryBankComboBox";
            this.readMemoryBankComboBox.Size = new System.Drawing.Size(121, 21);
            this.readMemoryBankComboBox.TabIndex = 42;
            this.toolTips.SetToolTip(this.readMemoryBankComboBox, "The memory bank to read from");
            // 
            // readTransponderPowerControl
            // 
            this.readTransponderPowerControl.Location = new System.Drawing.Point(3, 3);
            this.readTransponderPowerControl.Maximum = 29;
            this.readTransponderPowerControl.Minimum = 10;
            this.readTransponderPowerControl.Name = "readTransponderPowerControl";
            this.readTransponderPowerControl.Size = new System.Drawing.Size(371, 60);
            this.readTransponderPowerControl.TabIndex = 41;
            this.readTransponderPowerControl.Title = "Read Output Power";
            this.toolTips.SetToolTip(this.readTransponderPowerControl, "Output power to use when reading transponders");
            this.readTransponderPowerControl.Value = 20;
            // 
            // transponderTabPage
            // 
            this.transponderTabPage.Controls.Add(this.helpTransponderLinkLabel);
            this.transponderTabPage.Controls.Add(this.helpTransponderLabel);
            this.transponderTabPage.Controls.Add(this.doubleReadTerminatorTextBox);
            this.transponderTabPage.Controls.Add(this.doubleReadHeaderTextBox);
            this.transponderTabPage.Controls.Add(this.singleReadTerminatorTextBox);
            this.transponderTabPage.Controls.Add(this.label16);
            this.transponderTabPage.Controls.Add(this.label17);
            this.transponderTabPage.Controls.Add(this.singleReadHeaderTextBox);
            this.transponderTabPage.Controls.Add(this.doubleInventoryTerminatorTextBox);
            this.transponderTabPage.Controls.Add(this.doubleInventoryHeaderTextBox);
            this.transponderTabPage.Controls.Add(this.singleInventoryTerminatorTextBox);
            this.transponderTabPage.Controls.Add(this.label14);
            this.transponderTabPage.Controls.Add(this.label15);
            this.transponderTabPage.Controls.Add(this.singleInventoryHeaderTextBox);
            this.transponderTabPage.Controls.Add(this.doubleReadDataTerminatorTextBox);
            this.transponderTabPage.Controls.Add(this.doubleReadDataHeaderTextBox);
            this.transponderTabPage.Controls.Add(this.singleReadDataTerminatorTextBox);
            this.transponderTabPage.Controls.Add(this.label12);
            this.transponderTabPage.Controls.Add(this.label13);
            this.transponderTabPage.Controls.Add(this.singleReadDataHeaderTextBox);
            this.transponderTabPage.Controls.Add(this.singlePressAsciiCheckBox);
            this.transponderTabPage.Controls.Add(this.doublePressAsciiCheckBox);
            this.transponderTabPage.Controls.Add(this.label11);
            this.transponderTabPage.Controls.Add(this.label10);
            this.transponderTabPage.Controls.Add(this.label9);
            this.transponderTabPage.Controls.Add(this.label8);
            this.transponderTabPage.Controls.Add(this.doubleEpcTerminatorTextBox);
            this.transponderTabPage.Controls.Add(this.doubleEpcHeaderTextBox);
            this.transponderTabPage.Controls.Add(this.label4);
            this.transponderTabPage.Controls.Add(this.label5);
            this.transponderTabPage.Controls.Add(this.singleEpcTerminatorTextBox);
            this.transponderTabPage.Controls.Add(this.label6);
            this.transponderTabPage.Controls.Add(this.label7);
            this.transponderTabPage.Controls.Add(this.singleEpcHeaderTextBox);
            this.transponderTabPage.Location = new System.Drawing.Point(4, 22);
            this.transponderTabPage.Name = "transponderTabPage";
            this.transponderTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.transponderTabPage.Size = new System.Drawing.Size(664, 396);
            this.transponderTabPage.TabIndex = 1;
            this.transponderTabPage.Text = "Transponder";
            this.transponderTabPage.UseVisualStyleBackColor = true;
            // 
            // helpTransponderLinkLabel
            // 
            this.helpTransponderLinkLabel.AutoSize = true;
            this.helpTransponderLinkLabel.Location = new System.Drawing.Point(28, 361);
            this.helpTransponderLinkLabel.Name = "helpTransponderLinkLabel";
            this.helpTransponderLinkLabel.Size = new System.Drawing.Size(110, 13);
            this.helpTransponderLinkLabel.TabIndex = 41;
            this.helpTransponderLinkLabel.TabStop = true;
            this.helpTransponderLinkLabel.Text = "SendKeys Information";
            this.helpTransponderLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HelpLinkLabel_LinkClicked);
            // 
            // helpTransponderLabel
            // 
            this.helpTransponderLabel.Location = new System.Drawing.Point(28, 315);
            this.helpTransponderLabel.Name = "helpTransponderLabel";
            this.helpTransponderLabel.Size = new System.Drawing.Size(449, 46);
            this.helpTransponderLabel.TabIndex = 40;
            this.helpTransponderLabel.Text = resources.GetString("helpTransponderLabel.Text");
            // 
            // doubleReadTerminatorTextBox
            // 
            this.doubleReadTerminatorTextBox.Location = new System.Drawing.Point(377, 256);
            this.doubleReadTerminatorTextBox.Name = "doubleReadTerminatorTextBox";
            this.doubleReadTerminatorTextBox.Size = new System.Drawing.Size(100, 20);
            this.doubleReadTerminatorTextBox.TabIndex = 39;
            this.toolTips.SetToolTip(this.doubleReadTerminatorTextBox, "The postfix to send for each read transponder response completed for double press" +
        "");
            // 
            // doubleReadHeaderTextBox
            // 
            this.doubleReadHeaderTextBox.Location = new System.Drawing.Point(377, 226);
            this.doubleReadHeaderTextBox.Name = "doubleReadHeaderTextBox";
            this.doubleReadHeaderTextBox.Size = new System.Drawing.Size(100, 20);
            this.doubleReadHeaderTextBox.TabIndex = 38;
            this.toolTips.SetToolTip(this.doubleReadHeaderTextBox, "The prefix to send for each read transponder response started for double press");
            // 
            // singleReadTerminatorTextBox
            // 
            this.singleReadTerminatorTextBox.Location = new System.Drawing.Point(235, 256);
            this.singleReadTerminatorTextBox.Name = "singleReadTerminatorTextBox";
            this.singleReadTerminatorTextBox.Size = new System.Drawing.Size(100, 20);
            this.singleReadTerminatorTextBox.TabIndex = 37;
            this.toolTips.SetToolTip(this.singleReadTerminatorTextBox, "The postfix to send for each read transponder response completed for single press" +
        "");
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(153, 256);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(57, 13);
            this.label16.TabIndex = 36;
            this.label16.Text = "Terminator";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(153, 226);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(42, 13);
            this.label17.TabIndex = 35;
            this.label17.Text = "Header";
            // 
            // singleReadHeaderTextBox
            // 
            this.singleReadHeaderTextBox.Location = new System.Drawing.Point(235, 226);
            this.singleReadHeaderTextBox.Name = "singleReadHeaderTextBox";
            this.singleReadHeaderTextBox.Size = new System.Drawing.Size(100, 20);
            this.singleReadHeaderTextBox.TabIndex = 34;
            this.toolTips.SetToolTip(this.singleReadHeaderTextBox, "The prefix to send for each read transponder response started for single press");
            // 
            // doubleInventoryTerminatorTextBox
            // 
            this.doubleInventoryTerminatorTextBox.Location = new System.Drawing.Point(377, 194);
            this.doubleInventoryTerminatorTextBox.Name = "doubleInventoryTerminatorTextBox";
            this.doubleInventoryTerminatorTextBox.Size = new System.Drawing.Size(100, 20);
            this.doubleInventoryTerminatorTextBox.TabIndex = 33;
            this.toolTips.SetToolTip(this.doubleInventoryTerminatorTextBox, "The postfix to send for each inventory response completed for double press");
            // 
            // doubleInventoryHeaderTextBox
            // 
            this.doubleInventoryHeaderTextBox.Location = new System.Drawing.Point(377, 164);
            this.doubleInventoryHeaderTextBox.Name = "doubleInventoryHeaderTextBox";
            this.doubleInventoryHeaderTextBox.Size = new System.Drawing.Size(100, 20);
            this.doubleInventoryHeaderTextBox.TabIndex = 32;
            this.toolTips.SetToolTip(this.doubleInventoryHeaderTextBox, "The prefix to send for each inventory response started for double press");
            // 
            // singleInventoryTerminatorTextBox
            // 
            this.singleInventoryTerminatorTextBox.Location = new System.Drawing.Point(235, 194);
            this.singleInventoryTerminatorTextBox.Name = "singleInventoryTerminatorTextBox";
            this.singleInventoryTerminatorTextBox.Size = new System.Drawing.Size(100, 20);
            this.singleInventoryTerminatorTextBox.TabIndex = 31;
            this.toolTips.SetToolTip(this.singleInventoryTerminatorTextBox, "The postfix to send for each inventory response completed for single press");
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(153, 194);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(57, 13);
            this.label14.TabIndex = 30;
            this.label14.Text = "Terminator";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(153, 164);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(42, 13);
            this.label15.TabIndex = 29;
            this.label15.Text = "Header";
            // 
            // singleInventoryHeaderTextBox
            // 
            this.singleInventoryHeaderTextBox.Location = new System.Drawing.Point(235, 164);
            this.singleInventoryHeaderTextBox.Name = "singleInventoryHeaderTextBox";
            this.singleInventoryHeaderTextBox.Size = new System.Drawing.Size(100, 20);
            this.singleInventoryHeaderTextBox.TabIndex = 28;
            this.toolTips.SetToolTip(this.singleInventoryHeaderTextBox, "The prefix to send for each inventory response started for single press");
            // 
            // doubleReadDataTerminatorTextBox
            // 
            this.doubleReadDataTerminatorTextBox.Location = new System.Drawing.Point(377, 127);
            this.doubleReadDataTerminatorTextBox.Name = "doubleReadDataTerminatorTextBox";
            this.doubleReadDataTerminatorTextBox.Size = new System.Drawing.Size(100, 20);
            this.doubleReadDataTerminatorTextBox.TabIndex = 27;
            this.toolTips.SetToolTip(this.doubleReadDataTerminatorTextBox, "The postfix to send before read data for double press");
            // 
            // doubleReadDataHeaderTextBox
            // 
            this.doubleReadDataHeaderTextBox.Location = new System.Drawing.Point(377, 97);
            this.doubleReadDataHeaderTextBox.Name = "doubleReadDataHeaderTextBox";
            this.doubleReadDataHeaderTextBox.Size = new System.Drawing.Size(100, 20);
            this.doubleReadDataHeaderTextBox.TabIndex = 26;
            this.toolTips.SetToolTip(this.doubleReadDataHeaderTextBox, "The prefix to send before read data for double press");
            // 
            // singleReadDataTerminatorTextBox
            // 
            this.singleReadDataTerminatorTextBox.Location = new System.Drawing.Point(235, 127);
            this.singleReadDataTerminatorTextBox.Name = "singleReadDataTerminatorTextBox";
            this.singleReadDataTerminatorTextBox.Size = new System.Drawing.Size(100, 20);
            this.singleReadDataTerminatorTextBox.TabIndex = 25;
            this.toolTips.SetToolTip(this.singleReadDataTerminatorTextBox, "The postfix to send before read data for single press");
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(153, 127);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(57, 13);
            this.label12.TabIndex = 24;
            this.label12.Text = "Terminator";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(153, 97);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(42, 13);
            this.label13.TabIndex = 23;
            this.label13.Text = "Header";
            // 
            // singleReadDataHeaderTextBox
            // 
            this.singleReadDataHeaderTextBox.Location = new System.Drawing.Point(235, 97);
            this.singleReadDataHeaderTextBox.Name = "singleReadDataHeaderTextBox";
            this.singleReadDataHeaderTextBox.Size = new System.Drawing.Size(100, 20);
            this.singleReadDataHeaderTextBox.TabIndex = 22;
            this.toolTips.SetToolTip(this.singleReadDataHeaderTextBox, "The prefix to send before read data for single press");
            // 
            // singlePressAsciiCheckBox
            // 
            this.singlePressAsciiCheckBox.AutoSize = true;
            this.singlePressAsciiCheckBox.Location = new System.Drawing.Point(235, 282);
            this.singlePressAsciiCheckBox.Name = "singlePressAsciiCheckBox";
            this.singlePressAsciiCheckBox.Size = new System.Drawing.Size(105, 17);
            this.singlePressAsciiCheckBox.TabIndex = 21;
            this.singlePressAsciiCheckBox.Text = "Pass ASCII Data";
            this.toolTips.SetToolTip(this.singlePressAsciiCheckBox, "Pass EPC and Read data as ASCII rather than encoding to hex for single press");
            this.singlePressAsciiCheckBox.UseVisualStyleBackColor = true;
            // 
            // doublePressAsciiCheckBox
            // 
            this.doublePressAsciiCheckBox.AutoSize = true;
            this.doublePressAsciiCheckBox.Location = new System.Drawing.Point(377, 282);
            this.doublePressAsciiCheckBox.Name = "doublePressAsciiCheckBox";
            this.doublePressAsciiCheckBox.Size = new System.Drawing.Size(105, 17);
            this.doublePressAsciiCheckBox.TabIndex = 20;
            this.doublePressAsciiCheckBox.Text = "Pass ASCII Data";
            this.toolTips.SetToolTip(this.doublePressAsciiCheckBox, "Pass EPC and Read data as ASCII rather than encoding to hex for double press");
            this.doublePressAsciiCheckBox.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(28, 226);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(33, 13);
            this.label11.TabIndex = 19;
            this.label11.Text = "Read";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(28, 164);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 18;
            this.label10.Text = "Inventory";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(28, 100);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 13);
            this.label9.TabIndex = 17;
            this.label9.Text = "Read Data";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(28, 36);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(28, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "EPC";
            // 
            // doubleEpcTerminatorTextBox
            // 
            this.doubleEpcTerminatorTextBox.Location = new System.Drawing.Point(377, 66);
            this.doubleEpcTerminatorTextBox.Name = "doubleEpcTerminatorTextBox";
            this.doubleEpcTerminatorTextBox.Size = new System.Drawing.Size(100, 20);
            this.doubleEpcTerminatorTextBox.TabIndex = 15;
            this.toolTips.SetToolTip(this.doubleEpcTerminatorTextBox, "The postfix to send for EPC for double press");
            // 
            // doubleEpcHeaderTextBox
            // 
            this.doubleEpcHeaderTextBox.Location = new System.Drawing.Point(377, 36);
            this.doubleEpcHeaderTextBox.Name = "doubleEpcHeaderTextBox";
            this.doubleEpcHeaderTextBox.Size = new System.Drawing.Size(100, 20);
            this.doubleEpcHeaderTextBox.TabIndex = 14;
            this.toolTips.SetToolTip(this.doubleEpcHeaderTextBox, "The prefix to send before an EPC for double press");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(390, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Double Press";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(249, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Single Press";
            // 
            // singleEpcTerminatorTextBox
            // 
            this.singleEpcTerminatorTextBox.Location = new System.Drawing.Point(235, 66);
            this.singleEpcTerminatorTextBox.Name = "singleEpcTerminatorTextBox";
            this.singleEpcTerminatorTextBox.Size = new System.Drawing.Size(100, 20);
            this.singleEpcTerminatorTextBox.TabIndex = 11;
            this.toolTips.SetToolTip(this.singleEpcTerminatorTextBox, "The postfix to send for EPC for single press");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(153, 66);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Terminator";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(153, 36);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 13);
            this.label7.TabIndex = 9;
            this.label7.Text = "Header";
            // 
            // singleEpcHeaderTextBox
            // 
            this.singleEpcHeaderTextBox.Location = new System.Drawing.Point(235, 36);
            this.singleEpcHeaderTextBox.Name = "singleEpcHeaderTextBox";
            this.singleEpcHeaderTextBox.Size = new System.Drawing.Size(100, 20);
            this.singleEpcHeaderTextBox.TabIndex = 8;
            this.toolTips.SetToolTip(this.singleEpcHeaderTextBox, "The prefix to send before an EPC for single press");
            // 
            // switchTabPage
            // 
            this.switchTabPage.Controls.Add(this.hotKeyGroupBox);
            this.switchTabPage.Controls.Add(this.saveDuplicateCacheOnResetCheckBox);
            this.switchTabPage.Controls.Add(this.duplicatesLabel);
            this.switchTabPage.Controls.Add(this.duplicatesComboBox);
            this.switchTabPage.Controls.Add(this.virtualTriggerGroupBox);
            this.switchTabPage.Controls.Add(this.doublePressLabel);
            this.switchTabPage.Controls.Add(this.singlePressLabel);
            this.switchTabPage.Controls.Add(this.doubleSwitchPressComboBox);
            this.switchTabPage.Controls.Add(this.singleSwitchPressComboBox);
            this.switchTabPage.Location = new System.Drawing.Point(4, 22);
            this.switchTabPage.Name = "switchTabPage";
            this.switchTabPage.Size = new System.Drawing.Size(664, 396);
            this.switchTabPage.TabIndex = 2;
            this.switchTabPage.Text = "Trigger";
            this.switchTabPage.UseVisualStyleBackColor = true;
            // 
            // hotKeyGroupBox
            // 
            this.hotKeyGroupBox.Controls.Add(this.resetCacheHotKeyLabel);
            this.hotKeyGroupBox.Controls.Add(this.resetCacheHotKeyTextBox);
            this.hotKeyGroupBox.Controls.Add(this.resetCacheHotKeyUnregisterButton);
            this.hotKeyGroupBox.Controls.Add(this.resetCacheHotKeyRegisterButton);
            this.hotKeyGroupBox.Controls.Add(this.doublePressHotKeyLabel);
            this.hotKeyGroupBox.Controls.Add(this.doubleHotKeyTextBox);
            this.hotKeyGroupBox.Controls.Add(this.doubleHotKeyUnregisterButton);
            this.hotKeyGroupBox.Controls.Add(this.doubleHotKeyRegisterButton);
            this.hotKeyGroupBox.Controls.Add(this.singlePressHotKeyLabel);
            this.hotKeyGroupBox.Controls.Add(this.singleHotKeyTextBox);
            this.hotKeyGroupBox.Controls.Add(this.singleHotKeyUnregisterButton);
            this.hotKeyGroupBox.Controls.Add(this.singleHotKeyRegisterButton);
            this.hotKeyGroupBox.Location = new System.Drawing.Point(230, 104);
            this.hotKeyGroupBox.Name = "hotKeyGroupBox";
            this.hotKeyGroupBox.Size = new System.Drawing.Size(325, 224);
            this.hotKeyGroupBox.TabIndex = 8;
            this.hotKeyGroupBox.TabStop = false;
            this.hotKeyGroupBox.Text = "Hot Keys";
            // 
            // singleHotKeyTextBox
            // 
            this.singleHotKeyTextBox.Location = new System.Drawing.Point(77, 15);
            this.singleHotKeyTextBox.Name = "singleHotKeyTextBox";
            this.singleHotKeyTextBox.Size = new System.Drawing.Size(80, 20);
            this.singleHotKeyTextBox.TabIndex = 2;
            this.toolTips.SetToolTip(this.singleHotKeyTextBox, "Hot key to perform a single press single action");
            // 
            // singleHotKeyUnregisterButton
            // 
            this.singleHotKeyUnregisterButton.Location = new System.Drawing.Point(244, 13);
            this.singleHotKeyUnregisterButton.Name = "singleHotKeyUnregisterButton";
            this.singleHotKeyUnregisterButton.Size = new System.Drawing.Size(75, 23);
            this.singleHotKeyUnregisterButton.TabIndex = 1;
            this.singleHotKeyUnregisterButton.Text = "Unregister";
            this.toolTips.SetToolTip(this.singleHotKeyUnregisterButton, "Unregister the hot key");
            this.singleHotKeyUnregisterButton.UseVisualStyleBackColor = true;
            // 
            // singleHotKeyRegisterButton
            // 
            this.singleHotKeyRegisterButton.Location = new System.Drawing.Point(163, 13);
            this.singleHotKeyRegisterButton.Name = "singleHotKeyRegisterButton";
            this.singleHotKeyRegisterButton.Size = new System.Drawing.Size(75, 23);
            this.singleHotKeyRegisterButton.TabIndex = 0;
            this.singleHotKeyRegisterButton.Text = "Register";
            this.toolTips.SetToolTip(this.singleHotKeyRegisterButton, "Register the hot key");
            this.singleHotKeyRegisterButton.UseVisualStyleBackColor = true;
            // 
            // saveDuplicateCacheOnResetCheckBox
            // 
            this.saveDuplicateCacheOnResetCheckBox.AutoSize = true;
            this.saveDuplicateCacheOnResetCheckBox.Location = new System.Drawing.Point(18, 288);
            this.saveDuplicateCacheOnResetCheckBox.Name = "saveDuplicateCacheOnResetCheckBox";
            this.saveDuplicateCacheOnResetCheckBox.Size = new System.Drawing.Size(181, 17);
            this.saveDuplicateCacheOnResetCheckBox.TabIndex = 7;
            this.saveDuplicateCacheOnResetCheckBox.Text = "Save Duplicate Cache On Reset";
            this.toolTips.SetToolTip(this.saveDuplicateCacheOnResetCheckBox, "Saves the duplicate cache (list of unique transponders seen) to a file as a reset " +
        "of the cache is triggered");
            this.saveDuplicateCacheOnResetCheckBox.UseVisualStyleBackColor = true;
            // 
            // duplicatesLabel
            // 
            this.duplicatesLabel.AutoSize = true;
            this.duplicatesLabel.Location = new System.Drawing.Point(21, 264);
            this.duplicatesLabel.Name = "duplicatesLabel";
            this.duplicatesLabel.Size = new System.Drawing.Size(57, 13);
            this.duplicatesLabel.TabIndex = 6;
            this.duplicatesLabel.Text = "Duplicates";
            // 
            // duplicatesComboBox
            // 
            this.duplicatesComboBox.FormattingEnabled = true;
            this.duplicatesComboBox.Location = new System.Drawing.Point(103, 261);
            this.duplicatesComboBox.Name = "duplicatesComboBox";
            this.duplicatesComboBox.Size = new System.Drawing.Size(121, 21);
            this.duplicatesComboBox.TabIndex = 5;
            this.toolTips.SetToolTip(this.duplicatesComboBox, "The mode that determines how duplicates are filtered");
            // 
            // virtualTriggerGroupBox
            // 
            this.virtualTriggerGroupBox.Controls.Add(this.intervalNumericUpDown);
            this.virtualTriggerGroupBox.Controls.Add(this.durationNumericUpDown);
            this.virtualTriggerGroupBox.Controls.Add(this.intervalLabel);
            this.virtualTriggerGroupBox.Controls.Add(this.durationLabel);
            this.virtualTriggerGroupBox.Controls.Add(this.doublePressRadioButton);
            this.virtualTriggerGroupBox.Controls.Add(this.singlePressRadioButton);
            this.virtualTriggerGroupBox.Controls.Add(this.singleActionCheckBox);
            this.virtualTriggerGroupBox.Location = new System.Drawing.Point(18, 104);
            this.virtualTriggerGroupBox.Name = "virtualTriggerGroupBox";
            this.virtualTriggerGroupBox.Size = new System.Drawing.Size(206, 151);
            this.virtualTriggerGroupBox.TabIndex = 4;
            this.virtualTriggerGroupBox.TabStop = false;
            this.virtualTriggerGroupBox.Text = "Virtual Trigger";
            // 
            // intervalNumericUpDown
            // 
            this.intervalNumericUpDown.Location = new System.Drawing.Point(73, 114);
            this.intervalNumericUpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.intervalNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.intervalNumericUpDown.Name = "intervalNumericUpDown";
            this.intervalNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.intervalNumericUpDown.TabIndex = 6;
            this.toolTips.SetToolTip(this.intervalNumericUpDown, "The period in seconds between trigger pulls");
            this.intervalNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // durationNumericUpDown
            // 
            this.durationNumericUpDown.Location = new System.Drawing.Point(73, 88);
            this.durationNumericUpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.durationNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.durationNumericUpDown.Name = "durationNumericUpDown";
            this.durationNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.durationNumericUpDown.TabIndex = 5;
            this.toolTips.SetToolTip(this.durationNumericUpDown, "The duration in seconds to hold the trigger pulled (the duration should be less t" +
        "hat the interval)");
            this.durationNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // intervalLabel
            // 
            this.intervalLabel.AutoSize = true;
            this.intervalLabel.Location = new System.Drawing.Point(3, 116);
            this.intervalLabel.Name = "intervalLabel";
            this.intervalLabel.Size = new System.Drawing.Size(56, 13);
            this.intervalLabel.TabIndex = 4;
            this.intervalLabel.Text = "Interval (s)";
            // 
            // durationLabel
            // 
            this.durationLabel.AutoSize = true;
            this.durationLabel.Location = new System.Drawing.Point(3, 90);
            this.durationLabel.Name = "durationLabel";
            this.durationLabel.Size = new System.Drawing.Size(61, 13);
            this.durationLabel.TabIndex = 3;
            this.durationLabel.Text = "Duration (s)";
            // 
            // doublePressRadioButton
            // 
            this.doublePressRadioButton.AutoSize = true;
            this.doublePressRadioButton.Location = new System.Drawing.Point(6, 65);
            this.doublePressRadioButton.Name = "doublePressRadioButton";
            this.doublePressRadioButton.Size = new System.Drawing.Size(121, 17);
            this.doublePressRadioButton.TabIndex = 2;
            this.doublePressRadioButton.Text = "Trigger double press";
            this.toolTips.SetToolTip(this.doublePressRadioButton, "Virtual trigger will command the double press action");
            this.doublePressRadioButton.UseVisualStyleBackColor = true;
            // 
            // singlePressRadioButton
            // 
            this.singlePressRadioButton.AutoSize = true;
            this.singlePressRadioButton.Checked = true;
            this.singlePressRadioButton.Location = new System.Drawing.Point(6, 42);
            this.singlePressRadioButton.Name = "singlePressRadioButton";
            this.singlePressRadioButton.Size = new System.Drawing.Size(116, 17);
            this.singlePressRadioButton.TabIndex = 1;
            this.singlePressRadioButton.TabStop = true;
            this.singlePressRadioButton.Text = "Trigger single press";
            this.toolTips.SetToolTip(this.singlePressRadioButton, "Virtual trigger will command the single press action");
            this.singlePressRadioButton.UseVisualStyleBackColor = true;
            // 
            // singleActionCheckBox
            // 
            this.singleActionCheckBox.AutoSize = true;
            this.singleActionCheckBox.Location = new System.Drawing.Point(6, 19);
            this.singleActionCheckBox.Name = "singleActionCheckBox";
            this.singleActionCheckBox.Size = new System.Drawing.Size(112, 17);
            this.singleActionCheckBox.TabIndex = 0;
            this.singleActionCheckBox.Text = "Single Action Only";
            this.toolTips.SetToolTip(this.singleActionCheckBox, "When enabled a single command is performed rather than repeating for the single p" +
        "ress duration");
            this.singleActionCheckBox.UseVisualStyleBackColor = true;
            this.singleActionCheckBox.CheckedChanged += new System.EventHandler(this.SingleActionCheckBox_CheckedChanged);
            // 
            // doublePressLabel
            // 
            this.doublePressLabel.AutoSize = true;
            this.doublePressLabel.Location = new System.Drawing.Point(15, 71);
            this.doublePressLabel.Name = "doublePressLabel";
            this.doublePressLabel.Size = new System.Drawing.Size(70, 13);
            this.doublePressLabel.TabIndex = 3;
            this.doublePressLabel.Text = "Double Press";
            // 
            // singlePressLabel
            // 
            this.singlePressLabel.AutoSize = true;
            this.singlePressLabel.Location = new System.Drawing.Point(15, 35);
            this.singlePressLabel.Name = "singlePressLabel";
            this.singlePressLabel.Size = new System.Drawing.Size(65, 13);
            this.singlePressLabel.TabIndex = 2;
            this.singlePressLabel.Text = "Single Press";
            // 
            // doubleSwitchPressComboBox
            // 
            this.doubleSwitchPressComboBox.FormattingEnabled = true;
            this.doubleSwitchPressComboBox.Location = new System.Drawing.Point(98, 68);
            this.doubleSwitchPressComboBox.Name = "doubleSwitchPressComboBox";
            this.doubleSwitchPressComboBox.Size = new System.Drawing.Size(121, 21);
            this.doubleSwitchPressComboBox.TabIndex = 1;
            this.toolTips.SetToolTip(this.doubleSwitchPressComboBox, "The action to perform for double press");
            // 
            // singleSwitchPressComboBox
            // 
            this.singleSwitchPressComboBox.FormattingEnabled = true;
            this.singleSwitchPressComboBox.Location = new System.Drawing.Point(98, 32);
            this.singleSwitchPressComboBox.Name = "singleSwitchPressComboBox";
            this.singleSwitchPressComboBox.Size = new System.Drawing.Size(121, 21);
            this.singleSwitchPressComboBox.TabIndex = 0;
            this.toolTips.SetToolTip(this.singleSwitchPressComboBox, "The action to perform for single press");
            // 
            // wedgeTabPage
            // 
            this.wedgeTabPage.Controls.Add(this.wedgeViaClipboardCheckBox);
            this.wedgeTabPage.Controls.Add(this.wedgeEnabledCheckBox);
            this.wedgeTabPage.Location = new System.Drawing.Point(4, 22);
            this.wedgeTabPage.Name = "wedgeTabPage";
            this.wedgeTabPage.Size = new System.Drawing.Size(664, 396);
            this.wedgeTabPage.TabIndex = 6;
            this.wedgeTabPage.Text = "Wedge";
            this.wedgeTabPage.UseVisualStyleBackColor = true;
            // 
            // wedgeViaClipboardCheckBox
            // 
            this.wedgeViaClipboardCheckBox.AutoSize = true;
            this.wedgeViaClipboardCheckBox.Location = new System.Drawing.Point(46, 66);
            this.wedgeViaClipboardCheckBox.Name = "wedgeViaClipboardCheckBox";
            this.wedgeViaClipboardCheckBox.Size = new System.Drawing.Size(268, 17);
            this.wedgeViaClipboardCheckBox.TabIndex = 1;
            this.wedgeViaClipboardCheckBox.Text = "Use Clipboard for wedge data (USES CLIPBOARD)";
            this.toolTips.SetToolTip(this.wedgeViaClipboardCheckBox, "Copy the data to the windows clipboard and paste it to the application with focus");
            this.wedgeViaClipboardCheckBox.UseVisualStyleBackColor = true;
            // 
            // wedgeEnabledCheckBox
            // 
            this.wedgeEnabledCheckBox.AutoSize = true;
            this.wedgeEnabledCheckBox.Location = new System.Drawing.Point(46, 33);
            this.wedgeEnabledCheckBox.Name = "wedgeEnabledCheckBox";
            this.wedgeEnabledCheckBox.Size = new System.Drawing.Size(151, 17);
            this.wedgeEnabledCheckBox.TabIndex = 0;
            this.wedgeEnabledCheckBox.Text = "Enabled Keyboard Wedge";
            this.toolTips.SetToolTip(this.wedgeEnabledCheckBox, "Wedge received data to the application with focus");
            this.wedgeEnabledCheckBox.UseVisualStyleBackColor = true;
            // 
            // dialogFlowLayoutPanel
            // 
            this.dialogFlowLayoutPanel.Controls.Add(this.okButton);
            this.dialogFlowLayoutPanel.Controls.Add(this.cancelButton);
            this.dialogFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.dialogFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.dialogFlowLayoutPanel.Location = new System.Drawing.Point(502, 0);
            this.dialogFlowLayoutPanel.Name = "dialogFlowLayoutPanel";
            this.dialogFlowLayoutPanel.Size = new System.Drawing.Size(170, 32);
            this.dialogFlowLayoutPanel.TabIndex = 1;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(92, 3);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(11, 3);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 0;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // settingsFolderLinkLabel
            // 
            this.settingsFolderLinkLabel.AutoSize = true;
            this.settingsFolderLinkLabel.Location = new System.Drawing.Point(0, 0);
            this.settingsFolderLinkLabel.Name = "settingsFolderLinkLabel";
            this.settingsFolderLinkLabel.Size = new System.Drawing.Size(77, 13);
            this.settingsFolderLinkLabel.TabIndex = 10;
            this.settingsFolderLinkLabel.TabStop = true;
            this.settingsFolderLinkLabel.Text = "Settings Folder";
            this.settingsFolderLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.settingsFolderLinkLabel_LinkClicked);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.dialogFlowLayoutPanel);
            this.bottomPanel.Controls.Add(this.settingsFolderLinkLabel);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 422);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(672, 32);
            this.bottomPanel.TabIndex = 11;
            // 
            // singlePressHotKeyLabel
            // 
            this.singlePressHotKeyLabel.AutoSize = true;
            this.singlePressHotKeyLabel.Location = new System.Drawing.Point(6, 18);
            this.singlePressHotKeyLabel.Name = "singlePressHotKeyLabel";
            this.singlePressHotKeyLabel.Size = new System.Drawing.Size(65, 13);
            this.singlePressHotKeyLabel.TabIndex = 3;
            this.singlePressHotKeyLabel.Text = "Single Press";
            // 
            // doublePressHotKeyLabel
            // 
            this.doublePressHotKeyLabel.AutoSize = true;
            this.doublePressHotKeyLabel.Location = new System.Drawing.Point(6, 106);
            this.doublePressHotKeyLabel.Name = "doublePressHotKeyLabel";
            this.doublePressHotKeyLabel.Size = new System.Drawing.Size(70, 13);
            this.doublePressHotKeyLabel.TabIndex = 7;
            this.doublePressHotKeyLabel.Text = "Double Press";
            // 
            // doubleHotKeyTextBox
            // 
            this.doubleHotKeyTextBox.Location = new System.Drawing.Point(77, 103);
            this.doubleHotKeyTextBox.Name = "doubleHotKeyTextBox";
            this.doubleHotKeyTextBox.Size = new System.Drawing.Size(80, 20);
            this.doubleHotKeyTextBox.TabIndex = 6;
            this.toolTips.SetToolTip(this.doubleHotKeyTextBox, "Hot key to perform a double press single action");
            // 
            // doubleHotKeyUnregisterButton
            // 
            this.doubleHotKeyUnregisterButton.Location = new System.Drawing.Point(244, 101);
            this.doubleHotKeyUnregisterButton.Name = "doubleHotKeyUnregisterButton";
            this.doubleHotKeyUnregisterButton.Size = new System.Drawing.Size(75, 23);
            this.doubleHotKeyUnregisterButton.TabIndex = 5;
            this.doubleHotKeyUnregisterButton.Text = "Unregister";
            this.toolTips.SetToolTip(this.doubleHotKeyUnregisterButton, "Unregister the hot key");
            this.doubleHotKeyUnregisterButton.UseVisualStyleBackColor = true;
            // 
            // doubleHotKeyRegisterButton
            // 
            this.doubleHotKeyRegisterButton.Location = new System.Drawing.Point(163, 101);
            this.doubleHotKeyRegisterButton.Name = "doubleHotKeyRegisterButton";
            this.doubleHotKeyRegisterButton.Size = new System.Drawing.Size(75, 23);
            this.doubleHotKeyRegisterButton.TabIndex = 4;
            this.doubleHotKeyRegisterButton.Text = "Register";
            this.toolTips.SetToolTip(this.doubleHotKeyRegisterButton, "Register the hot key");
            this.doubleHotKeyRegisterButton.UseVisualStyleBackColor = true;
            // 
            // resetCacheHotKeyLabel
            // 
            this.resetCacheHotKeyLabel.AutoSize = true;
            this.resetCacheHotKeyLabel.Location = new System.Drawing.Point(6, 155);
            this.resetCacheHotKeyLabel.Name = "resetCacheHotKeyLabel";
            this.resetCacheHotKeyLabel.Size = new System.Drawing.Size(69, 13);
            this.resetCacheHotKeyLabel.TabIndex = 11;
            this.resetCacheHotKeyLabel.Text = "Reset Cache";
            // 
            // resetCacheHotKeyTextBox
            // 
            this.resetCacheHotKeyTextBox.Location = new System.Drawing.Point(77, 152);
            this.resetCacheHotKeyTextBox.Name = "resetCacheHotKeyTextBox";
            this.resetCacheHotKeyTextBox.Size = new System.Drawing.Size(80, 20);
            this.resetCacheHotKeyTextBox.TabIndex = 10;
            this.toolTips.SetToolTip(this.resetCacheHotKeyTextBox, "Hot key to perform reset the duplicate cache");
            // 
            // resetCacheHotKeyUnregisterButton
            // 
            this.resetCacheHotKeyUnregisterButton.Location = new System.Drawing.Point(244, 150);
            this.resetCacheHotKeyUnregisterButton.Name = "resetCacheHotKeyUnregisterButton";
            this.resetCacheHotKeyUnregisterButton.Size = new System.Drawing.Size(75, 23);
            this.resetCacheHotKeyUnregisterButton.TabIndex = 9;
            this.resetCacheHotKeyUnregisterButton.Text = "Unregister";
            this.toolTips.SetToolTip(this.resetCacheHotKeyUnregisterButton, "Unregister the hot key");
            this.resetCacheHotKeyUnregisterButton.UseVisualStyleBackColor = true;
            // 
            // resetCacheHotKeyRegisterButton
            // 
            this.resetCacheHotKeyRegisterButton.Location = new System.Drawing.Point(163, 150);
            this.resetCacheHotKeyRegisterButton.Name = "resetCacheHotKeyRegisterButton";
            this.resetCacheHotKeyRegisterButton.Size = new System.Drawing.Size(75, 23);
            this.resetCacheHotKeyRegisterButton.TabIndex = 8;
            this.resetCacheHotKeyRegisterButton.Text = "Register";
            this.toolTips.SetToolTip(this.resetCacheHotKeyRegisterButton, "Register the hot key");
            this.resetCacheHotKeyRegisterButton.UseVisualStyleBackColor = true;
            // 
            // SettingsForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(672, 454);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.bottomPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SettingsForm";
            this.Text = "Settings";
            this.tabControl1.ResumeLayout(false);
            this.barcodeTabPage.ResumeLayout(false);
            this.barcodeTabPage.PerformLayout();
            this.connectionTabPage.ResumeLayout(false);
            this.connectionTabPage.PerformLayout();
            this.inventoryTabPage.ResumeLayout(false);
            this.inventoryTabPage.PerformLayout();
            this.readTabPage.ResumeLayout(false);
            this.readTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.readCountNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.readOffsetNumericUpDown)).EndInit();
            this.transponderTabPage.ResumeLayout(false);
            this.transponderTabPage.PerformLayout();
            this.switchTabPage.ResumeLayout(false);
            this.switchTabPage.PerformLayout();
            this.hotKeyGroupBox.ResumeLayout(false);
            this.hotKeyGroupBox.PerformLayout();
            this.virtualTriggerGroupBox.ResumeLayout(false);
            this.virtualTriggerGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intervalNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.durationNumericUpDown)).EndInit();
            this.wedgeTabPage.ResumeLayout(false);
            this.wedgeTabPage.PerformLayout();
            this.dialogFlowLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage barcodeTabPage;
        private System.Windows.Forms.TabPage transponderTabPage;
        private System.Windows.Forms.Label barcodeDoublePressLabel;
        private System.Windows.Forms.Label barcodeSinglePressLabel;
        private System.Windows.Forms.TextBox barcodeSingleTerminatorTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label barcodeHeaderLabel;
        private System.Windows.Forms.TextBox barcodeSingleHeaderTextBox;
        private System.Windows.Forms.ToolTip toolTips;
        private System.Windows.Forms.TabPage switchTabPage;
        private System.Windows.Forms.FlowLayoutPanel dialogFlowLayoutPanel;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.TextBox barcodeDoubleTerminatorTextBox;
        private System.Windows.Forms.TextBox barcodeDoubleHeaderTextBox;
        private System.Windows.Forms.TextBox doubleEpcTerminatorTextBox;
        private System.Windows.Forms.TextBox doubleEpcHeaderTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox singleEpcTerminatorTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox singleEpcHeaderTextBox;
        private System.Windows.Forms.CheckBox singlePressAsciiCheckBox;
        private System.Windows.Forms.CheckBox doublePressAsciiCheckBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TabPage inventoryTabPage;
        private System.Windows.Forms.TextBox doubleReadTerminatorTextBox;
        private System.Windows.Forms.TextBox doubleReadHeaderTextBox;
        private System.Windows.Forms.TextBox singleReadTerminatorTextBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox singleReadHeaderTextBox;
        private System.Windows.Forms.TextBox doubleInventoryTerminatorTextBox;
        private System.Windows.Forms.TextBox doubleInventoryHeaderTextBox;
        private System.Windows.Forms.TextBox singleInventoryTerminatorTextBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox singleInventoryHeaderTextBox;
        private System.Windows.Forms.TextBox doubleReadDataTerminatorTextBox;
        private System.Windows.Forms.TextBox doubleReadDataHeaderTextBox;
        private System.Windows.Forms.TextBox singleReadDataTerminatorTextBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox singleReadDataHeaderTextBox;
        private System.Windows.Forms.TabPage readTabPage;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private PowerUserControl inventoryPowerControl;
        private PowerUserControl readTransponderPowerControl;
        private System.Windows.Forms.Label doublePressLabel;
        private System.Windows.Forms.Label singlePressLabel;
        private System.Windows.Forms.ComboBox doubleSwitchPressComboBox;
        private System.Windows.Forms.ComboBox singleSwitchPressComboBox;
        private System.Windows.Forms.GroupBox virtualTriggerGroupBox;
        private System.Windows.Forms.NumericUpDown intervalNumericUpDown;
        private System.Windows.Forms.NumericUpDown durationNumericUpDown;
        private System.Windows.Forms.Label intervalLabel;
        private System.Windows.Forms.Label durationLabel;
        private System.Windows.Forms.RadioButton doublePressRadioButton;
        private System.Windows.Forms.RadioButton singlePressRadioButton;
        private System.Windows.Forms.CheckBox singleActionCheckBox;
        private System.Windows.Forms.Label countLabel;
        private System.Windows.Forms.Label offsetLabel;
        private System.Windows.Forms.Label memoryBankLabel;
        private System.Windows.Forms.NumericUpDown readCountNumericUpDown;
        private System.Windows.Forms.NumericUpDown readOffsetNumericUpDown;
        private System.Windows.Forms.ComboBox readMemoryBankComboBox;
        private System.Windows.Forms.Label accessPasswordLabel;
        private System.Windows.Forms.TextBox readAccessPasswordTextBox;
        private System.Windows.Forms.ComboBox duplicatesComboBox;
        private System.Windows.Forms.Label duplicatesLabel;
        private System.Windows.Forms.TabPage connectionTabPage;
        private System.Windows.Forms.CheckBox autoConnectCheckBox;
        private System.Windows.Forms.CheckBox autoConnectMinimiseCheckBox;
        private System.Windows.Forms.Label helpLabel;
        private System.Windows.Forms.LinkLabel helpLinkLabel;
        private System.Windows.Forms.LinkLabel helpTransponderLinkLabel;
        private System.Windows.Forms.Label helpTransponderLabel;
        private System.Windows.Forms.CheckBox barcodeAlertCheckBox;
        private System.Windows.Forms.CheckBox inventoryAlertCheckBox;
        private System.Windows.Forms.CheckBox readAlertCheckBox;
        private System.Windows.Forms.LinkLabel settingsFolderLinkLabel;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.TabPage wedgeTabPage;
        private System.Windows.Forms.CheckBox wedgeEnabledCheckBox;
        private System.Windows.Forms.CheckBox wedgeViaClipboardCheckBox;
        private System.Windows.Forms.CheckBox saveDuplicateCacheOnResetCheckBox;
        private System.Windows.Forms.GroupBox hotKeyGroupBox;
        private System.Windows.Forms.Button singleHotKeyUnregisterButton;
        private System.Windows.Forms.Button singleHotKeyRegisterButton;
        private System.Windows.Forms.TextBox singleHotKeyTextBox;
        private System.Windows.Forms.Label resetCacheHotKeyLabel;
        private System.Windows.Forms.TextBox resetCacheHotKeyTextBox;
        private System.Windows.Forms.Button resetCacheHotKeyUnregisterButton;
        private System.Windows.Forms.Button resetCacheHotKeyRegisterButton;
        private System.Windows.Forms.Label doublePressHotKeyLabel;
        private System.Windows.Forms.TextBox doubleHotKeyTextBox;
        private System.Windows.Forms.Button doubleHotKeyUnregisterButton;
        private System.Windows.Forms.Button doubleHotKeyRegisterButton;
        private System.Windows.Forms.Label singlePressHotKeyLabel;
    }
}
