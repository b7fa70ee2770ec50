/*
 * ModuleConfigurationDlg.Designer.cs: creates and lays out the controls of the network module
 * configuration dialog, declared in ModuleConfigurationDlg.cs, and wires them to the handlers of
 * the dialog's other parts. Combo items come from LoadStrings; no images or resources are used.
 */
namespace APS400.NetworkReader
{
	partial class ModuleConfigurationDlg
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPageDevice = new System.Windows.Forms.TabPage();
			this.tabPageReaderAndWiegand = new System.Windows.Forms.TabPage();
			this.tabPageKeypad = new System.Windows.Forms.TabPage();
			this.tabPagePowerSaving = new System.Windows.Forms.TabPage();
			this.operatingModeGroupBox = new System.Windows.Forms.GroupBox();
			this.standardModeRadioButton = new System.Windows.Forms.RadioButton();
			this.wiegandModeRadioButton = new System.Windows.Forms.RadioButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.wiegandOutput_26RadioButton = new System.Windows.Forms.RadioButton();
			this.wiegandOutput_32RadioButton = new System.Windows.Forms.RadioButton();
			this.wiegandOutput_42RadioButton = new System.Windows.Forms.RadioButton();
			this.wiegandOutput_44RadioButton = new System.Windows.Forms.RadioButton();
			this.wiegandOutput_56RadioButton = new System.Windows.Forms.RadioButton();
			this.checkBoxSendWiegandSyncCommands = new System.Windows.Forms.CheckBox();
			this.groupBoxIO = new System.Windows.Forms.GroupBox();
			this.emergencyModeCheckBox = new System.Windows.Forms.CheckBox();
			this.comboBoxEmergencyModeSetting = new System.Windows.Forms.ComboBox();
			this.checkBoxInvertOutput1 = new System.Windows.Forms.CheckBox();
			this.checkBoxInvertOutput2 = new System.Windows.Forms.CheckBox();
			this.labelOutput1BlankingFilter = new System.Windows.Forms.Label();
			this.comboBoxOutput1BlankingFilter = new System.Windows.Forms.ComboBox();
			this.labelOutput2BlankingFilter = new System.Windows.Forms.Label();
			this.comboBoxOutput2BlankingFilter = new System.Windows.Forms.ComboBox();
			this.labelIO3Function = new System.Windows.Forms.Label();
			this.panelInput3Configuration = new System.Windows.Forms.Panel();
			this.comboBoxIOPort3Function = new System.Windows.Forms.ComboBox();
			this.comboBoxIOPort3SyncMode = new System.Windows.Forms.ComboBox();
			this.panelInput3MDEMConfiguration = new System.Windows.Forms.Panel();
			this.comboBoxOutput3ConfigurationMDEM = new System.Windows.Forms.ComboBox();
			this.panelIOPort3Function = new System.Windows.Forms.Panel();
			this.labelIOPort3Function = new System.Windows.Forms.Label();
			this.labelAddressesCount = new System.Windows.Forms.Label();
			this.numericUpDownAddressesCount = new System.Windows.Forms.NumericUpDown();
			this.dualReaderTabControl = new System.Windows.Forms.TabControl();
			this.tabPage125kHzReader = new System.Windows.Forms.TabPage();
			this.panel14 = new System.Windows.Forms.Panel();
			this.idLengthLabel = new System.Windows.Forms.Label();
			this.id24RadioButton = new System.Windows.Forms.RadioButton();
			this.id32RadioButton = new System.Windows.Forms.RadioButton();
			this.id40RadioButton = new System.Windows.Forms.RadioButton();
			this.id44RadioButton = new System.Windows.Forms.RadioButton();
			this.id56RadioButton = new System.Windows.Forms.RadioButton();
			this.id64RadioButton = new System.Windows.Forms.RadioButton();
			this.linkLabelEMAdvancedSetting = new System.Windows.Forms.LinkLabel();
			this.checkBoxEmMarineRFIDEnabled = new System.Windows.Forms.CheckBox();
			this.panelJablotronRFIDEnabled = new System.Windows.Forms.Panel();
			this.checkBoxJablotronRFIDEnabled = new System.Windows.Forms.CheckBox();
			this.checkBoxHIDProximityRFIDEnabled = new System.Windows.Forms.CheckBox();
			this.panelHIDConfiguration = new System.Windows.Forms.Panel();
			this.hidProxUserConfigurationCheckBox = new System.Windows.Forms.CheckBox();
			this.hidProxFirstDataBitLabel = new System.Windows.Forms.Label();
			this.hidProxFirstDataBitNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.hidProxLastDataBitLabel = new System.Windows.Forms.Label();
			this.hidProxLastDataBitNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.tabPageNfcReader = new System.Windows.Forms.TabPage();
			this.dualReaderNfcRfid32BitLabel = new System.Windows.Forms.Label();
			this.dualReaderNfcRfid56BitLabel = new System.Windows.Forms.Label();
			this.dualReaderNfcBrasaDexMobileIdLabel = new System.Windows.Forms.Label();
			this.dualReaderNfcRfid32BitComboBox = new System.Windows.Forms.ComboBox();
			this.dualReaderNfcRfid56BitComboBox = new System.Windows.Forms.ComboBox();
			this.dualReaderNfcTfMobileIdComboBox = new System.Windows.Forms.ComboBox();
			this.checkBoxDisableDetectionOfMifareSectorData = new System.Windows.Forms.CheckBox();
			this.wiegandGroupBox = new System.Windows.Forms.GroupBox();
			this.label28 = new System.Windows.Forms.Label();
			this.wiegandOperatingModeComboBox = new System.Windows.Forms.ComboBox();
			this.wiegandUserConfigurationCheckBox = new System.Windows.Forms.CheckBox();
			this.wiegandReverseDataBytesCheckBox = new System.Windows.Forms.CheckBox();
			this.wiegandFirstDataBitLabel = new System.Windows.Forms.Label();
			this.wiegandFirstDataBitNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.wiegandLastDataBitLabel = new System.Windows.Forms.Label();
			this.wiegandLastDataBitNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.internalExternalKeypadGroupBox = new System.Windows.Forms.GroupBox();
			this.keyCodeRadioButton = new System.Windows.Forms.RadioButton();
			this.pinRadioButton = new System.Windows.Forms.RadioButton();
			this.idRadioButton = new System.Windows.Forms.RadioButton();
			this.keyPadLockTimeNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.groupBoxEntryKeypad = new System.Windows.Forms.GroupBox();
			this.radioButtonEntryReaderKeypadKeyCode = new System.Windows.Forms.RadioButton();
			this.radioButtonEntryReaderKeypadPin = new System.Windows.Forms.RadioButton();
			this.radioButtonEntryReaderKeypadId = new System.Windows.Forms.RadioButton();
			this.numericUpDownEntryReaderIDKeypadLockTime = new System.Windows.Forms.NumericUpDown();
			this.tableLayoutPanelPws = new System.Windows.Forms.TableLayoutPanel();
			this.labelComponentsToSleep = new System.Windows.Forms.Label();
			this.labelWakeupTriggers = new System.Windows.Forms.Label();
			this.checkBoxPwsKeypadBacklight = new System.Windows.Forms.CheckBox();
			this.checkBoxPwsKeypadFunction = new System.Windows.Forms.CheckBox();
			this.checkBoxPwsReader125kHz = new System.Windows.Forms.CheckBox();
			this.checkBoxPwsReader1356MHz = new System.Windows.Forms.CheckBox();
			this.checkBoxPwsLogoBacklight = new System.Windows.Forms.CheckBox();
			this.checkBoxPwsLockKeyBacklight = new System.Windows.Forms.CheckBox();
			this.checkBoxPwsLedbar = new System.Windows.Forms.CheckBox();
			this.checkBoxPwsMediaDetected = new System.Windows.Forms.CheckBox();
			this.checkBoxPwsKeyPressed = new System.Windows.Forms.CheckBox();
			this.checkBoxPwsWiegandMedia = new System.Windows.Forms.CheckBox();
			this.checkBoxPwsWiegandKeyPressed = new System.Windows.Forms.CheckBox();
			this.labelPowerSaveIdleTime = new System.Windows.Forms.Label();
			this.comboBoxPwsIdleTime = new System.Windows.Forms.ComboBox();
			this.labelAlsSensitivity = new System.Windows.Forms.Label();
			this.comboBoxAlsSensitivity = new System.Windows.Forms.ComboBox();
			this.linkLabelPwsRecommendedSetting = new System.Windows.Forms.LinkLabel();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.imageList5 = new System.Windows.Forms.ImageList(this.components);
			this.tabControl1.SuspendLayout();
			this.tabPageDevice.SuspendLayout();
			this.tabPageReaderAndWiegand.SuspendLayout();
			this.tabPageKeypad.SuspendLayout();
			this.tabPagePowerSaving.SuspendLayout();
			this.operatingModeGroupBox.SuspendLayout();
			this.panel1.SuspendLayout();
			this.groupBoxIO.SuspendLayout();
			this.panelInput3Configuration.SuspendLayout();
			this.panelInput3MDEMConfiguration.SuspendLayout();
			this.panelIOPort3Function.SuspendLayout();
			this.dualReaderTabControl.SuspendLayout();
			this.tabPage125kHzReader.SuspendLayout();
			this.panel14.SuspendLayout();
			this.panelJablotronRFIDEnabled.SuspendLayout();
			this.panelHIDConfiguration.SuspendLayout();
			this.tabPageNfcReader.SuspendLayout();
			this.wiegandGroupBox.SuspendLayout();
			this.internalExternalKeypadGroupBox.SuspendLayout();
			this.groupBoxEntryKeypad.SuspendLayout();
			this.tableLayoutPanelPws.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAddressesCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hidProxFirstDataBitNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hidProxLastDataBitNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.wiegandFirstDataBitNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.wiegandLastDataBitNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.keyPadLockTimeNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownEntryReaderIDKeypadLockTime)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPageDevice);
			this.tabControl1.Controls.Add(this.tabPageReaderAndWiegand);
			this.tabControl1.Controls.Add(this.tabPageKeypad);
			this.tabControl1.Controls.Add(this.tabPagePowerSaving);
			this.tabControl1.Location = new System.Drawing.Point(8, 8);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.Size = new System.Drawing.Size(512, 400);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPageDevice
			// 
			this.tabPageDevice.Controls.Add(this.operatingModeGroupBox);
			this.tabPageDevice.Controls.Add(this.groupBoxIO);
			this.tabPageDevice.Controls.Add(this.labelAddressesCount);
			this.tabPageDevice.Controls.Add(this.numericUpDownAddressesCount);
			this.tabPageDevice.Name = "tabPageDevice";
			this.tabPageDevice.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageDevice.TabIndex = 0;
			this.tabPageDevice.Text = "Device";
			this.tabPageDevice.UseVisualStyleBackColor = true;
			// 
			// operatingModeGroupBox
			// 
			this.operatingModeGroupBox.Controls.Add(this.standardModeRadioButton);
			this.operatingModeGroupBox.Controls.Add(this.wiegandModeRadioButton);
			this.operatingModeGroupBox.Controls.Add(this.panel1);
			this.operatingModeGroupBox.Location = new System.Drawing.Point(8, 6);
			this.operatingModeGroupBox.Name = "operatingModeGroupBox";
			this.operatingModeGroupBox.Size = new System.Drawing.Size(488, 112);
			this.operatingModeGroupBox.TabIndex = 0;
			this.operatingModeGroupBox.Text = "Operating mode";
			// 
			// standardModeRadioButton
			// 
			this.standardModeRadioButton.AutoSize = true;
			this.standardModeRadioButton.Location = new System.Drawing.Point(12, 26);
			this.standardModeRadioButton.Name = "standardModeRadioButton";
			this.standardModeRadioButton.Size = new System.Drawing.Size(127, 21);
			this.standardModeRadioButton.TabIndex = 0;
			this.standardModeRadioButton.Text = "Standard mode";
			this.standardModeRadioButton.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
			// 
			// wiegandModeRadioButton
			// 
			this.wiegandModeRadioButton.AutoSize = true;
			this.wiegandModeRadioButton.Location = new System.Drawing.Point(12, 56);
			this.wiegandModeRadioButton.Name = "wiegandModeRadioButton";
			this.wiegandModeRadioButton.Size = new System.Drawing.Size(126, 21);
			this.wiegandModeRadioButton.TabIndex = 1;
			this.wiegandModeRadioButton.Text = "Wiegand mode";
			this.wiegandModeRadioButton.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.wiegandOutput_26RadioButton);
			this.panel1.Controls.Add(this.wiegandOutput_32RadioButton);
			this.panel1.Controls.Add(this.wiegandOutput_42RadioButton);
			this.panel1.Controls.Add(this.wiegandOutput_44RadioButton);
			this.panel1.Controls.Add(this.wiegandOutput_56RadioButton);
			this.panel1.Controls.Add(this.checkBoxSendWiegandSyncCommands);
			this.panel1.Location = new System.Drawing.Point(150, 20);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(330, 84);
			this.panel1.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(0, 4);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(110, 20);
			this.label1.TabIndex = 0;
			this.label1.Text = "Wiegand output:";
			// 
			// wiegandOutput_26RadioButton
			// 
			this.wiegandOutput_26RadioButton.AutoSize = true;
			this.wiegandOutput_26RadioButton.Location = new System.Drawing.Point(0, 28);
			this.wiegandOutput_26RadioButton.Name = "wiegandOutput_26RadioButton";
			this.wiegandOutput_26RadioButton.Size = new System.Drawing.Size(65, 21);
			this.wiegandOutput_26RadioButton.TabIndex = 1;
			this.wiegandOutput_26RadioButton.Text = "26 bit";
			// 
			// wiegandOutput_32RadioButton
			// 
			this.wiegandOutput_32RadioButton.AutoSize = true;
			this.wiegandOutput_32RadioButton.Location = new System.Drawing.Point(66, 28);
			this.wiegandOutput_32RadioButton.Name = "wiegandOutput_32RadioButton";
			this.wiegandOutput_32RadioButton.Size = new System.Drawing.Size(65, 21);
			this.wiegandOutput_32RadioButton.TabIndex = 2;
			this.wiegandOutput_32RadioButton.Text = "32 bit";
			// 
			// wiegandOutput_42RadioButton
			// 
			this.wiegandOutput_42RadioButton.AutoSize = true;
			this.wiegandOutput_42RadioButton.Location = new System.Drawing.Point(132, 28);
			this.wiegandOutput_42RadioButton.Name = "wiegandOutput_42RadioButton";
			this.wiegandOutput_42RadioButton.Size = new System.Drawing.Size(65, 21);
			this.wiegandOutput_42RadioButton.TabIndex = 3;
			this.wiegandOutput_42RadioButton.Text = "42 bit";
			// 
			// wiegandOutput_44RadioButton
			// 
			this.wiegandOutput_44RadioButton.AutoSize = true;
			this.wiegandOutput_44RadioButton.Location = new System.Drawing.Point(198, 28);
			this.wiegandOutput_44RadioButton.Name = "wiegandOutput_44RadioButton";
			this.wiegandOutput_44RadioButton.Size = new System.Drawing.Size(65, 21);
			this.wiegandOutput_44RadioButton.TabIndex = 4;
			this.wiegandOutput_44RadioButton.Text = "44 bit";
			// 
			// wiegandOutput_56RadioButton
			// 
			this.wiegandOutput_56RadioButton.AutoSize = true;
			this.wiegandOutput_56RadioButton.Location = new System.Drawing.Point(264, 28);
			this.wiegandOutput_56RadioButton.Name = "wiegandOutput_56RadioButton";
			this.wiegandOutput_56RadioButton.Size = new System.Drawing.Size(65, 21);
			this.wiegandOutput_56RadioButton.TabIndex = 5;
			this.wiegandOutput_56RadioButton.Text = "56 bit";
			// 
			// checkBoxSendWiegandSyncCommands
			// 
			this.checkBoxSendWiegandSyncCommands.AutoSize = true;
			this.checkBoxSendWiegandSyncCommands.Location = new System.Drawing.Point(0, 56);
			this.checkBoxSendWiegandSyncCommands.Name = "checkBoxSendWiegandSyncCommands";
			this.checkBoxSendWiegandSyncCommands.Size = new System.Drawing.Size(231, 21);
			this.checkBoxSendWiegandSyncCommands.TabIndex = 6;
			this.checkBoxSendWiegandSyncCommands.Text = "Send Wiegand sync commands";
			// 
			// groupBoxIO
			// 
			this.groupBoxIO.Controls.Add(this.emergencyModeCheckBox);
			this.groupBoxIO.Controls.Add(this.comboBoxEmergencyModeSetting);
			this.groupBoxIO.Controls.Add(this.checkBoxInvertOutput1);
			this.groupBoxIO.Controls.Add(this.checkBoxInvertOutput2);
			this.groupBoxIO.Controls.Add(this.labelOutput1BlankingFilter);
			this.groupBoxIO.Controls.Add(this.comboBoxOutput1BlankingFilter);
			this.groupBoxIO.Controls.Add(this.labelOutput2BlankingFilter);
			this.groupBoxIO.Controls.Add(this.comboBoxOutput2BlankingFilter);
			this.groupBoxIO.Controls.Add(this.labelIO3Function);
			this.groupBoxIO.Controls.Add(this.panelInput3Configuration);
			this.groupBoxIO.Controls.Add(this.panelInput3MDEMConfiguration);
			this.groupBoxIO.Controls.Add(this.panelIOPort3Function);
			this.groupBoxIO.Location = new System.Drawing.Point(8, 124);
			this.groupBoxIO.Name = "groupBoxIO";
			this.groupBoxIO.Size = new System.Drawing.Size(488, 190);
			this.groupBoxIO.TabIndex = 1;
			this.groupBoxIO.Text = "Inputs and outputs";
			// 
			// emergencyModeCheckBox
			// 
			this.emergencyModeCheckBox.AutoSize = true;
			this.emergencyModeCheckBox.Location = new System.Drawing.Point(12, 26);
			this.emergencyModeCheckBox.Name = "emergencyModeCheckBox";
			this.emergencyModeCheckBox.Size = new System.Drawing.Size(142, 21);
			this.emergencyModeCheckBox.TabIndex = 0;
			this.emergencyModeCheckBox.Text = "Emergency mode";
			this.emergencyModeCheckBox.CheckedChanged += new System.EventHandler(this.emergencyModeCheckBox_CheckedChanged);
			// 
			// comboBoxEmergencyModeSetting
			// 
			this.comboBoxEmergencyModeSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxEmergencyModeSetting.Location = new System.Drawing.Point(200, 24);
			this.comboBoxEmergencyModeSetting.Name = "comboBoxEmergencyModeSetting";
			this.comboBoxEmergencyModeSetting.Size = new System.Drawing.Size(200, 25);
			this.comboBoxEmergencyModeSetting.TabIndex = 1;
			// 
			// checkBoxInvertOutput1
			// 
			this.checkBoxInvertOutput1.AutoSize = true;
			this.checkBoxInvertOutput1.Location = new System.Drawing.Point(12, 58);
			this.checkBoxInvertOutput1.Name = "checkBoxInvertOutput1";
			this.checkBoxInvertOutput1.Size = new System.Drawing.Size(124, 21);
			this.checkBoxInvertOutput1.TabIndex = 2;
			this.checkBoxInvertOutput1.Text = "Invert output 1";
			// 
			// checkBoxInvertOutput2
			// 
			this.checkBoxInvertOutput2.AutoSize = true;
			this.checkBoxInvertOutput2.Location = new System.Drawing.Point(200, 58);
			this.checkBoxInvertOutput2.Name = "checkBoxInvertOutput2";
			this.checkBoxInvertOutput2.Size = new System.Drawing.Size(124, 21);
			this.checkBoxInvertOutput2.TabIndex = 3;
			this.checkBoxInvertOutput2.Text = "Invert output 2";
			// 
			// labelOutput1BlankingFilter
			// 
			this.labelOutput1BlankingFilter.AutoSize = true;
			this.labelOutput1BlankingFilter.Location = new System.Drawing.Point(12, 92);
			this.labelOutput1BlankingFilter.Name = "labelOutput1BlankingFilter";
			this.labelOutput1BlankingFilter.Size = new System.Drawing.Size(157, 20);
			this.labelOutput1BlankingFilter.TabIndex = 4;
			this.labelOutput1BlankingFilter.Text = "Output 1 blanking filter:";
			// 
			// comboBoxOutput1BlankingFilter
			// 
			this.comboBoxOutput1BlankingFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxOutput1BlankingFilter.Location = new System.Drawing.Point(200, 88);
			this.comboBoxOutput1BlankingFilter.Name = "comboBoxOutput1BlankingFilter";
			this.comboBoxOutput1BlankingFilter.Size = new System.Drawing.Size(130, 25);
			this.comboBoxOutput1BlankingFilter.TabIndex = 5;
			this.comboBoxOutput1BlankingFilter.SelectedIndexChanged += new System.EventHandler(this.comboBoxOutput1BlankingFilter_SelectedIndexChanged);
			// 
			// labelOutput2BlankingFilter
			// 
			this.labelOutput2BlankingFilter.AutoSize = true;
			this.labelOutput2BlankingFilter.Location = new System.Drawing.Point(12, 124);
			this.labelOutput2BlankingFilter.Name = "labelOutput2BlankingFilter";
			this.labelOutput2BlankingFilter.Size = new System.Drawing.Size(157, 20);
			this.labelOutput2BlankingFilter.TabIndex = 6;
			this.labelOutput2BlankingFilter.Text = "Output 2 blanking filter:";
			// 
			// comboBoxOutput2BlankingFilter
			// 
			this.comboBoxOutput2BlankingFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxOutput2BlankingFilter.Location = new System.Drawing.Point(200, 120);
			this.comboBoxOutput2BlankingFilter.Name = "comboBoxOutput2BlankingFilter";
			this.comboBoxOutput2BlankingFilter.Size = new System.Drawing.Size(130, 25);
			this.comboBoxOutput2BlankingFilter.TabIndex = 7;
			this.comboBoxOutput2BlankingFilter.SelectedIndexChanged += new System.EventHandler(this.comboBoxOutput2BlankingFilter_SelectedIndexChanged);
			// 
			// labelIO3Function
			// 
			this.labelIO3Function.AutoSize = true;
			this.labelIO3Function.Location = new System.Drawing.Point(12, 156);
			this.labelIO3Function.Name = "labelIO3Function";
			this.labelIO3Function.Size = new System.Drawing.Size(106, 20);
			this.labelIO3Function.TabIndex = 8;
			this.labelIO3Function.Text = "Input / output 3:";
			// 
			// panelInput3Configuration
			// 
			this.panelInput3Configuration.Controls.Add(this.comboBoxIOPort3Function);
			this.panelInput3Configuration.Controls.Add(this.comboBoxIOPort3SyncMode);
			this.panelInput3Configuration.Location = new System.Drawing.Point(200, 150);
			this.panelInput3Configuration.Name = "panelInput3Configuration";
			this.panelInput3Configuration.Size = new System.Drawing.Size(280, 32);
			this.panelInput3Configuration.TabIndex = 9;
			this.panelInput3Configuration.Visible = false;
			// 
			// comboBoxIOPort3Function
			// 
			this.comboBoxIOPort3Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxIOPort3Function.Location = new System.Drawing.Point(0, 2);
			this.comboBoxIOPort3Function.Name = "comboBoxIOPort3Function";
			this.comboBoxIOPort3Function.Size = new System.Drawing.Size(130, 25);
			this.comboBoxIOPort3Function.TabIndex = 0;
			this.comboBoxIOPort3Function.SelectedIndexChanged += new System.EventHandler(this.comboBoxIOPort3Function_SelectedIndexChanged);
			// 
			// comboBoxIOPort3SyncMode
			// 
			this.comboBoxIOPort3SyncMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxIOPort3SyncMode.Location = new System.Drawing.Point(136, 2);
			this.comboBoxIOPort3SyncMode.Name = "comboBoxIOPort3SyncMode";
			this.comboBoxIOPort3SyncMode.Size = new System.Drawing.Size(130, 25);
			this.comboBoxIOPort3SyncMode.TabIndex = 1;
			this.comboBoxIOPort3SyncMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxIOPort3SyncMode_SelectedIndexChanged);
			// 
			// panelInput3MDEMConfiguration
			// 
			this.panelInput3MDEMConfiguration.Controls.Add(this.comboBoxOutput3ConfigurationMDEM);
			this.panelInput3MDEMConfiguration.Location = new System.Drawing.Point(200, 150);
			this.panelInput3MDEMConfiguration.Name = "panelInput3MDEMConfiguration";
			this.panelInput3MDEMConfiguration.Size = new System.Drawing.Size(280, 32);
			this.panelInput3MDEMConfiguration.TabIndex = 10;
			this.panelInput3MDEMConfiguration.Visible = false;
			// 
			// comboBoxOutput3ConfigurationMDEM
			// 
			this.comboBoxOutput3ConfigurationMDEM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxOutput3ConfigurationMDEM.Location = new System.Drawing.Point(0, 2);
			this.comboBoxOutput3ConfigurationMDEM.Name = "comboBoxOutput3ConfigurationMDEM";
			this.comboBoxOutput3ConfigurationMDEM.Size = new System.Drawing.Size(200, 25);
			this.comboBoxOutput3ConfigurationMDEM.TabIndex = 0;
			// 
			// panelIOPort3Function
			// 
			this.panelIOPort3Function.Controls.Add(this.labelIOPort3Function);
			this.panelIOPort3Function.Location = new System.Drawing.Point(200, 150);
			this.panelIOPort3Function.Name = "panelIOPort3Function";
			this.panelIOPort3Function.Size = new System.Drawing.Size(280, 32);
			this.panelIOPort3Function.TabIndex = 11;
			// 
			// labelIOPort3Function
			// 
			this.labelIOPort3Function.AutoSize = false;
			this.labelIOPort3Function.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelIOPort3Function.Name = "labelIOPort3Function";
			this.labelIOPort3Function.TabIndex = 0;
			this.labelIOPort3Function.Text = "Function:";
			this.labelIOPort3Function.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelAddressesCount
			// 
			this.labelAddressesCount.AutoSize = true;
			this.labelAddressesCount.Location = new System.Drawing.Point(14, 326);
			this.labelAddressesCount.Name = "labelAddressesCount";
			this.labelAddressesCount.Size = new System.Drawing.Size(114, 20);
			this.labelAddressesCount.TabIndex = 2;
			this.labelAddressesCount.Text = "Addresses count:";
			// 
			// numericUpDownAddressesCount
			// 
			this.numericUpDownAddressesCount.Location = new System.Drawing.Point(206, 323);
			this.numericUpDownAddressesCount.Maximum = new decimal(new int[] { 64, 0, 0, 0 });
			this.numericUpDownAddressesCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownAddressesCount.Name = "numericUpDownAddressesCount";
			this.numericUpDownAddressesCount.Size = new System.Drawing.Size(60, 25);
			this.numericUpDownAddressesCount.TabIndex = 3;
			this.numericUpDownAddressesCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownAddressesCount.ValueChanged += new System.EventHandler(this.numericUpDownAddressesCount_ValueChanged);
			// 
			// tabPageReaderAndWiegand
			// 
			this.tabPageReaderAndWiegand.Controls.Add(this.dualReaderTabControl);
			this.tabPageReaderAndWiegand.Controls.Add(this.checkBoxDisableDetectionOfMifareSectorData);
			this.tabPageReaderAndWiegand.Controls.Add(this.wiegandGroupBox);
			this.tabPageReaderAndWiegand.Name = "tabPageReaderAndWiegand";
			this.tabPageReaderAndWiegand.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageReaderAndWiegand.TabIndex = 1;
			this.tabPageReaderAndWiegand.Text = "Reader and Wiegand";
			this.tabPageReaderAndWiegand.UseVisualStyleBackColor = true;
			// 
			// dualReaderTabControl
			// 
			this.dualReaderTabControl.Controls.Add(this.tabPage125kHzReader);
			this.dualReaderTabControl.Controls.Add(this.tabPageNfcReader);
			this.dualReaderTabControl.Location = new System.Drawing.Point(8, 6);
			this.dualReaderTabControl.Name = "dualReaderTabControl";
			this.dualReaderTabControl.Size = new System.Drawing.Size(488, 206);
			this.dualReaderTabControl.TabIndex = 0;
			// 
			// tabPage125kHzReader
			// 
			this.tabPage125kHzReader.Controls.Add(this.panel14);
			this.tabPage125kHzReader.Controls.Add(this.linkLabelEMAdvancedSetting);
			this.tabPage125kHzReader.Controls.Add(this.checkBoxEmMarineRFIDEnabled);
			this.tabPage125kHzReader.Controls.Add(this.panelJablotronRFIDEnabled);
			this.tabPage125kHzReader.Controls.Add(this.checkBoxHIDProximityRFIDEnabled);
			this.tabPage125kHzReader.Controls.Add(this.panelHIDConfiguration);
			this.tabPage125kHzReader.Name = "tabPage125kHzReader";
			this.tabPage125kHzReader.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage125kHzReader.TabIndex = 0;
			this.tabPage125kHzReader.Text = "Internal reader 125 kHz";
			this.tabPage125kHzReader.UseVisualStyleBackColor = true;
			// 
			// panel14
			// 
			this.panel14.Controls.Add(this.idLengthLabel);
			this.panel14.Controls.Add(this.id24RadioButton);
			this.panel14.Controls.Add(this.id32RadioButton);
			this.panel14.Controls.Add(this.id40RadioButton);
			this.panel14.Controls.Add(this.id44RadioButton);
			this.panel14.Controls.Add(this.id56RadioButton);
			this.panel14.Controls.Add(this.id64RadioButton);
			this.panel14.Location = new System.Drawing.Point(6, 6);
			this.panel14.Name = "panel14";
			this.panel14.Size = new System.Drawing.Size(190, 108);
			this.panel14.TabIndex = 0;
			// 
			// idLengthLabel
			// 
			this.idLengthLabel.AutoSize = true;
			this.idLengthLabel.Location = new System.Drawing.Point(0, 2);
			this.idLengthLabel.Name = "idLengthLabel";
			this.idLengthLabel.Size = new System.Drawing.Size(66, 20);
			this.idLengthLabel.TabIndex = 0;
			this.idLengthLabel.Text = "ID length:";
			// 
			// id24RadioButton
			// 
			this.id24RadioButton.AutoSize = true;
			this.id24RadioButton.Location = new System.Drawing.Point(0, 26);
			this.id24RadioButton.Name = "id24RadioButton";
			this.id24RadioButton.Size = new System.Drawing.Size(65, 21);
			this.id24RadioButton.TabIndex = 1;
			this.id24RadioButton.Text = "24 bit";
			// 
			// id32RadioButton
			// 
			this.id32RadioButton.AutoSize = true;
			this.id32RadioButton.Location = new System.Drawing.Point(0, 52);
			this.id32RadioButton.Name = "id32RadioButton";
			this.id32RadioButton.Size = new System.Drawing.Size(65, 21);
			this.id32RadioButton.TabIndex = 2;
			this.id32RadioButton.Text = "32 bit";
			// 
			// id40RadioButton
			// 
			this.id40RadioButton.AutoSize = true;
			this.id40RadioButton.Location = new System.Drawing.Point(0, 78);
			this.id40RadioButton.Name = "id40RadioButton";
			this.id40RadioButton.Size = new System.Drawing.Size(65, 21);
			this.id40RadioButton.TabIndex = 3;
			this.id40RadioButton.Text = "40 bit";
			// 
			// id44RadioButton
			// 
			this.id44RadioButton.AutoSize = true;
			this.id44RadioButton.Location = new System.Drawing.Point(90, 26);
			this.id44RadioButton.Name = "id44RadioButton";
			this.id44RadioButton.Size = new System.Drawing.Size(65, 21);
			this.id44RadioButton.TabIndex = 4;
			this.id44RadioButton.Text = "44 bit";
			// 
			// id56RadioButton
			// 
			this.id56RadioButton.AutoSize = true;
			this.id56RadioButton.Location = new System.Drawing.Point(90, 52);
			this.id56RadioButton.Name = "id56RadioButton";
			this.id56RadioButton.Size = new System.Drawing.Size(65, 21);
			this.id56RadioButton.TabIndex = 5;
			this.id56RadioButton.Text = "56 bit";
			// 
			// id64RadioButton
			// 
			this.id64RadioButton.AutoSize = true;
			this.id64RadioButton.Location = new System.Drawing.Point(90, 78);
			this.id64RadioButton.Name = "id64RadioButton";
			this.id64RadioButton.Size = new System.Drawing.Size(65, 21);
			this.id64RadioButton.TabIndex = 6;
			this.id64RadioButton.Text = "64 bit";
			// 
			// linkLabelEMAdvancedSetting
			// 
			this.linkLabelEMAdvancedSetting.AutoSize = true;
			this.linkLabelEMAdvancedSetting.Location = new System.Drawing.Point(6, 124);
			this.linkLabelEMAdvancedSetting.Name = "linkLabelEMAdvancedSetting";
			this.linkLabelEMAdvancedSetting.Size = new System.Drawing.Size(151, 20);
			this.linkLabelEMAdvancedSetting.TabIndex = 1;
			this.linkLabelEMAdvancedSetting.Text = "Advanced EM setting...";
			this.linkLabelEMAdvancedSetting.Click += new System.EventHandler(this.linkLabelEMAdvancedSettings_Click);
			// 
			// checkBoxEmMarineRFIDEnabled
			// 
			this.checkBoxEmMarineRFIDEnabled.AutoSize = true;
			this.checkBoxEmMarineRFIDEnabled.Location = new System.Drawing.Point(206, 6);
			this.checkBoxEmMarineRFIDEnabled.Name = "checkBoxEmMarineRFIDEnabled";
			this.checkBoxEmMarineRFIDEnabled.Size = new System.Drawing.Size(185, 21);
			this.checkBoxEmMarineRFIDEnabled.TabIndex = 2;
			this.checkBoxEmMarineRFIDEnabled.Text = "EM Marine RFID enabled";
			this.checkBoxEmMarineRFIDEnabled.CheckedChanged += new System.EventHandler(this.checkBoxEmMarineRFIDEnabled_CheckedChanged);
			// 
			// panelJablotronRFIDEnabled
			// 
			this.panelJablotronRFIDEnabled.Controls.Add(this.checkBoxJablotronRFIDEnabled);
			this.panelJablotronRFIDEnabled.Location = new System.Drawing.Point(206, 30);
			this.panelJablotronRFIDEnabled.Name = "panelJablotronRFIDEnabled";
			this.panelJablotronRFIDEnabled.Size = new System.Drawing.Size(268, 24);
			this.panelJablotronRFIDEnabled.TabIndex = 3;
			// 
			// checkBoxJablotronRFIDEnabled
			// 
			this.checkBoxJablotronRFIDEnabled.AutoSize = true;
			this.checkBoxJablotronRFIDEnabled.Location = new System.Drawing.Point(0, 0);
			this.checkBoxJablotronRFIDEnabled.Name = "checkBoxJablotronRFIDEnabled";
			this.checkBoxJablotronRFIDEnabled.Size = new System.Drawing.Size(177, 21);
			this.checkBoxJablotronRFIDEnabled.TabIndex = 0;
			this.checkBoxJablotronRFIDEnabled.Text = "Jablotron RFID enabled";
			this.checkBoxJablotronRFIDEnabled.CheckedChanged += new System.EventHandler(this.checkBoxJablotronRFIDEnabled_CheckedChanged);
			// 
			// checkBoxHIDProximityRFIDEnabled
			// 
			this.checkBoxHIDProximityRFIDEnabled.AutoSize = true;
			this.checkBoxHIDProximityRFIDEnabled.Location = new System.Drawing.Point(206, 56);
			this.checkBoxHIDProximityRFIDEnabled.Name = "checkBoxHIDProximityRFIDEnabled";
			this.checkBoxHIDProximityRFIDEnabled.Size = new System.Drawing.Size(209, 21);
			this.checkBoxHIDProximityRFIDEnabled.TabIndex = 4;
			this.checkBoxHIDProximityRFIDEnabled.Text = "HID Proximity RFID enabled";
			this.checkBoxHIDProximityRFIDEnabled.CheckedChanged += new System.EventHandler(this.checkBoxHIDProximityRFIDEnabled_CheckedChanged);
			// 
			// panelHIDConfiguration
			// 
			this.panelHIDConfiguration.Controls.Add(this.hidProxUserConfigurationCheckBox);
			this.panelHIDConfiguration.Controls.Add(this.hidProxFirstDataBitLabel);
			this.panelHIDConfiguration.Controls.Add(this.hidProxFirstDataBitNumericUpDown);
			this.panelHIDConfiguration.Controls.Add(this.hidProxLastDataBitLabel);
			this.panelHIDConfiguration.Controls.Add(this.hidProxLastDataBitNumericUpDown);
			this.panelHIDConfiguration.Location = new System.Drawing.Point(206, 80);
			this.panelHIDConfiguration.Name = "panelHIDConfiguration";
			this.panelHIDConfiguration.Size = new System.Drawing.Size(268, 86);
			this.panelHIDConfiguration.TabIndex = 5;
			// 
			// hidProxUserConfigurationCheckBox
			// 
			this.hidProxUserConfigurationCheckBox.AutoSize = true;
			this.hidProxUserConfigurationCheckBox.Location = new System.Drawing.Point(0, 2);
			this.hidProxUserConfigurationCheckBox.Name = "hidProxUserConfigurationCheckBox";
			this.hidProxUserConfigurationCheckBox.Size = new System.Drawing.Size(240, 21);
			this.hidProxUserConfigurationCheckBox.TabIndex = 0;
			this.hidProxUserConfigurationCheckBox.Text = "HID Proximity user configuration";
			this.hidProxUserConfigurationCheckBox.CheckedChanged += new System.EventHandler(this.hidProxUserConfigurationCheckBox_CheckedChanged);
			// 
			// hidProxFirstDataBitLabel
			// 
			this.hidProxFirstDataBitLabel.AutoSize = true;
			this.hidProxFirstDataBitLabel.Location = new System.Drawing.Point(18, 32);
			this.hidProxFirstDataBitLabel.Name = "hidProxFirstDataBitLabel";
			this.hidProxFirstDataBitLabel.Size = new System.Drawing.Size(89, 20);
			this.hidProxFirstDataBitLabel.TabIndex = 1;
			this.hidProxFirstDataBitLabel.Text = "First data bit:";
			// 
			// hidProxFirstDataBitNumericUpDown
			// 
			this.hidProxFirstDataBitNumericUpDown.Location = new System.Drawing.Point(130, 29);
			this.hidProxFirstDataBitNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.hidProxFirstDataBitNumericUpDown.Name = "hidProxFirstDataBitNumericUpDown";
			this.hidProxFirstDataBitNumericUpDown.Size = new System.Drawing.Size(60, 25);
			this.hidProxFirstDataBitNumericUpDown.TabIndex = 2;
			// 
			// hidProxLastDataBitLabel
			// 
			this.hidProxLastDataBitLabel.AutoSize = true;
			this.hidProxLastDataBitLabel.Location = new System.Drawing.Point(18, 60);
			this.hidProxLastDataBitLabel.Name = "hidProxLastDataBitLabel";
			this.hidProxLastDataBitLabel.Size = new System.Drawing.Size(88, 20);
			this.hidProxLastDataBitLabel.TabIndex = 3;
			this.hidProxLastDataBitLabel.Text = "Last data bit:";
			// 
			// hidProxLastDataBitNumericUpDown
			// 
			this.hidProxLastDataBitNumericUpDown.Location = new System.Drawing.Point(130, 57);
			this.hidProxLastDataBitNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.hidProxLastDataBitNumericUpDown.Name = "hidProxLastDataBitNumericUpDown";
			this.hidProxLastDataBitNumericUpDown.Size = new System.Drawing.Size(60, 25);
			this.hidProxLastDataBitNumericUpDown.TabIndex = 4;
			// 
			// tabPageNfcReader
			// 
			this.tabPageNfcReader.Controls.Add(this.dualReaderNfcRfid32BitLabel);
			this.tabPageNfcReader.Controls.Add(this.dualReaderNfcRfid56BitLabel);
			this.tabPageNfcReader.Controls.Add(this.dualReaderNfcBrasaDexMobileIdLabel);
			this.tabPageNfcReader.Controls.Add(this.dualReaderNfcRfid32BitComboBox);
			this.tabPageNfcReader.Controls.Add(this.dualReaderNfcRfid56BitComboBox);
			this.tabPageNfcReader.Controls.Add(this.dualReaderNfcTfMobileIdComboBox);
			this.tabPageNfcReader.Name = "tabPageNfcReader";
			this.tabPageNfcReader.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageNfcReader.TabIndex = 1;
			this.tabPageNfcReader.Text = "NFC reader";
			this.tabPageNfcReader.UseVisualStyleBackColor = true;
			// 
			// dualReaderNfcRfid32BitLabel
			// 
			this.dualReaderNfcRfid32BitLabel.AutoSize = true;
			this.dualReaderNfcRfid32BitLabel.Location = new System.Drawing.Point(6, 12);
			this.dualReaderNfcRfid32BitLabel.Name = "dualReaderNfcRfid32BitLabel";
			this.dualReaderNfcRfid32BitLabel.Size = new System.Drawing.Size(120, 20);
			this.dualReaderNfcRfid32BitLabel.TabIndex = 0;
			this.dualReaderNfcRfid32BitLabel.Text = "32 bit UID format:";
			// 
			// dualReaderNfcRfid56BitLabel
			// 
			this.dualReaderNfcRfid56BitLabel.AutoSize = true;
			this.dualReaderNfcRfid56BitLabel.Location = new System.Drawing.Point(6, 46);
			this.dualReaderNfcRfid56BitLabel.Name = "dualReaderNfcRfid56BitLabel";
			this.dualReaderNfcRfid56BitLabel.Size = new System.Drawing.Size(120, 20);
			this.dualReaderNfcRfid56BitLabel.TabIndex = 1;
			this.dualReaderNfcRfid56BitLabel.Text = "56 bit UID format:";
			// 
			// dualReaderNfcBrasaDexMobileIdLabel
			// 
			this.dualReaderNfcBrasaDexMobileIdLabel.AutoSize = true;
			this.dualReaderNfcBrasaDexMobileIdLabel.Location = new System.Drawing.Point(6, 80);
			this.dualReaderNfcBrasaDexMobileIdLabel.Name = "dualReaderNfcBrasaDexMobileIdLabel";
			this.dualReaderNfcBrasaDexMobileIdLabel.Size = new System.Drawing.Size(116, 20);
			this.dualReaderNfcBrasaDexMobileIdLabel.TabIndex = 2;
			this.dualReaderNfcBrasaDexMobileIdLabel.Text = "Mobile ID format:";
			// 
			// dualReaderNfcRfid32BitComboBox
			// 
			this.dualReaderNfcRfid32BitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.dualReaderNfcRfid32BitComboBox.Location = new System.Drawing.Point(150, 8);
			this.dualReaderNfcRfid32BitComboBox.Name = "dualReaderNfcRfid32BitComboBox";
			this.dualReaderNfcRfid32BitComboBox.Size = new System.Drawing.Size(320, 25);
			this.dualReaderNfcRfid32BitComboBox.TabIndex = 3;
			// 
			// dualReaderNfcRfid56BitComboBox
			// 
			this.dualReaderNfcRfid56BitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.dualReaderNfcRfid56BitComboBox.Location = new System.Drawing.Point(150, 42);
			this.dualReaderNfcRfid56BitComboBox.Name = "dualReaderNfcRfid56BitComboBox";
			this.dualReaderNfcRfid56BitComboBox.Size = new System.Drawing.Size(320, 25);
			this.dualReaderNfcRfid56BitComboBox.TabIndex = 4;
			// 
			// dualReaderNfcTfMobileIdComboBox
			// 
			this.dualReaderNfcTfMobileIdComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.dualReaderNfcTfMobileIdComboBox.Location = new System.Drawing.Point(150, 76);
			this.dualReaderNfcTfMobileIdComboBox.Name = "dualReaderNfcTfMobileIdComboBox";
			this.dualReaderNfcTfMobileIdComboBox.Size = new System.Drawing.Size(320, 25);
			this.dualReaderNfcTfMobileIdComboBox.TabIndex = 5;
			// 
			// checkBoxDisableDetectionOfMifareSectorData
			// 
			this.checkBoxDisableDetectionOfMifareSectorData.AutoSize = true;
			this.checkBoxDisableDetectionOfMifareSectorData.Location = new System.Drawing.Point(12, 218);
			this.checkBoxDisableDetectionOfMifareSectorData.Name = "checkBoxDisableDetectionOfMifareSectorData";
			this.checkBoxDisableDetectionOfMifareSectorData.Size = new System.Drawing.Size(281, 21);
			this.checkBoxDisableDetectionOfMifareSectorData.TabIndex = 1;
			this.checkBoxDisableDetectionOfMifareSectorData.Text = "Disable detection of Mifare sector data";
			// 
			// wiegandGroupBox
			// 
			this.wiegandGroupBox.Controls.Add(this.label28);
			this.wiegandGroupBox.Controls.Add(this.wiegandOperatingModeComboBox);
			this.wiegandGroupBox.Controls.Add(this.wiegandUserConfigurationCheckBox);
			this.wiegandGroupBox.Controls.Add(this.wiegandReverseDataBytesCheckBox);
			this.wiegandGroupBox.Controls.Add(this.wiegandFirstDataBitLabel);
			this.wiegandGroupBox.Controls.Add(this.wiegandFirstDataBitNumericUpDown);
			this.wiegandGroupBox.Controls.Add(this.wiegandLastDataBitLabel);
			this.wiegandGroupBox.Controls.Add(this.wiegandLastDataBitNumericUpDown);
			this.wiegandGroupBox.Location = new System.Drawing.Point(8, 244);
			this.wiegandGroupBox.Name = "wiegandGroupBox";
			this.wiegandGroupBox.Size = new System.Drawing.Size(488, 116);
			this.wiegandGroupBox.TabIndex = 2;
			this.wiegandGroupBox.Text = "Wiegand input";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(12, 28);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(112, 20);
			this.label28.TabIndex = 0;
			this.label28.Text = "Operating mode:";
			// 
			// wiegandOperatingModeComboBox
			// 
			this.wiegandOperatingModeComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.wiegandOperatingModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.wiegandOperatingModeComboBox.Location = new System.Drawing.Point(150, 24);
			this.wiegandOperatingModeComboBox.Name = "wiegandOperatingModeComboBox";
			this.wiegandOperatingModeComboBox.Size = new System.Drawing.Size(200, 25);
			this.wiegandOperatingModeComboBox.TabIndex = 1;
			this.wiegandOperatingModeComboBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.wiegandOperatingModeComboBox_DrawItem);
			this.wiegandOperatingModeComboBox.SelectedIndexChanged += new System.EventHandler(this.wiegandOperatingModeComboBox_SelectedIndexChanged);
			// 
			// wiegandUserConfigurationCheckBox
			// 
			this.wiegandUserConfigurationCheckBox.AutoSize = true;
			this.wiegandUserConfigurationCheckBox.Location = new System.Drawing.Point(12, 56);
			this.wiegandUserConfigurationCheckBox.Name = "wiegandUserConfigurationCheckBox";
			this.wiegandUserConfigurationCheckBox.Size = new System.Drawing.Size(147, 21);
			this.wiegandUserConfigurationCheckBox.TabIndex = 2;
			this.wiegandUserConfigurationCheckBox.Text = "User configuration";
			this.wiegandUserConfigurationCheckBox.CheckedChanged += new System.EventHandler(this.wiegandUserConfigurationCheckBox_CheckedChanged);
			// 
			// wiegandReverseDataBytesCheckBox
			// 
			this.wiegandReverseDataBytesCheckBox.AutoSize = true;
			this.wiegandReverseDataBytesCheckBox.Location = new System.Drawing.Point(200, 56);
			this.wiegandReverseDataBytesCheckBox.Name = "wiegandReverseDataBytesCheckBox";
			this.wiegandReverseDataBytesCheckBox.Size = new System.Drawing.Size(153, 21);
			this.wiegandReverseDataBytesCheckBox.TabIndex = 3;
			this.wiegandReverseDataBytesCheckBox.Text = "Reverse data bytes";
			// 
			// wiegandFirstDataBitLabel
			// 
			this.wiegandFirstDataBitLabel.AutoSize = true;
			this.wiegandFirstDataBitLabel.Location = new System.Drawing.Point(12, 88);
			this.wiegandFirstDataBitLabel.Name = "wiegandFirstDataBitLabel";
			this.wiegandFirstDataBitLabel.Size = new System.Drawing.Size(89, 20);
			this.wiegandFirstDataBitLabel.TabIndex = 4;
			this.wiegandFirstDataBitLabel.Text = "First data bit:";
			// 
			// wiegandFirstDataBitNumericUpDown
			// 
			this.wiegandFirstDataBitNumericUpDown.Location = new System.Drawing.Point(120, 85);
			this.wiegandFirstDataBitNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.wiegandFirstDataBitNumericUpDown.Name = "wiegandFirstDataBitNumericUpDown";
			this.wiegandFirstDataBitNumericUpDown.Size = new System.Drawing.Size(60, 25);
			this.wiegandFirstDataBitNumericUpDown.TabIndex = 5;
			// 
			// wiegandLastDataBitLabel
			// 
			this.wiegandLastDataBitLabel.AutoSize = true;
			this.wiegandLastDataBitLabel.Location = new System.Drawing.Point(200, 88);
			this.wiegandLastDataBitLabel.Name = "wiegandLastDataBitLabel";
			this.wiegandLastDataBitLabel.Size = new System.Drawing.Size(88, 20);
			this.wiegandLastDataBitLabel.TabIndex = 6;
			this.wiegandLastDataBitLabel.Text = "Last data bit:";
			// 
			// wiegandLastDataBitNumericUpDown
			// 
			this.wiegandLastDataBitNumericUpDown.Location = new System.Drawing.Point(300, 85);
			this.wiegandLastDataBitNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.wiegandLastDataBitNumericUpDown.Name = "wiegandLastDataBitNumericUpDown";
			this.wiegandLastDataBitNumericUpDown.Size = new System.Drawing.Size(60, 25);
			this.wiegandLastDataBitNumericUpDown.TabIndex = 7;
			// 
			// tabPageKeypad
			// 
			this.tabPageKeypad.Controls.Add(this.internalExternalKeypadGroupBox);
			this.tabPageKeypad.Controls.Add(this.groupBoxEntryKeypad);
			this.tabPageKeypad.Name = "tabPageKeypad";
			this.tabPageKeypad.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageKeypad.TabIndex = 2;
			this.tabPageKeypad.Text = "Keypad";
			this.tabPageKeypad.UseVisualStyleBackColor = true;
			// 
			// internalExternalKeypadGroupBox
			// 
			this.internalExternalKeypadGroupBox.Controls.Add(this.keyCodeRadioButton);
			this.internalExternalKeypadGroupBox.Controls.Add(this.pinRadioButton);
			this.internalExternalKeypadGroupBox.Controls.Add(this.idRadioButton);
			this.internalExternalKeypadGroupBox.Controls.Add(this.keyPadLockTimeNumericUpDown);
			this.internalExternalKeypadGroupBox.Location = new System.Drawing.Point(8, 6);
			this.internalExternalKeypadGroupBox.Name = "internalExternalKeypadGroupBox";
			this.internalExternalKeypadGroupBox.Size = new System.Drawing.Size(488, 116);
			this.internalExternalKeypadGroupBox.TabIndex = 0;
			this.internalExternalKeypadGroupBox.Text = "Internal / external keypad";
			// 
			// keyCodeRadioButton
			// 
			this.keyCodeRadioButton.AutoSize = true;
			this.keyCodeRadioButton.Location = new System.Drawing.Point(12, 26);
			this.keyCodeRadioButton.Name = "keyCodeRadioButton";
			this.keyCodeRadioButton.Size = new System.Drawing.Size(87, 21);
			this.keyCodeRadioButton.TabIndex = 0;
			this.keyCodeRadioButton.Text = "Key code";
			// 
			// pinRadioButton
			// 
			this.pinRadioButton.AutoSize = true;
			this.pinRadioButton.Location = new System.Drawing.Point(12, 54);
			this.pinRadioButton.Name = "pinRadioButton";
			this.pinRadioButton.Size = new System.Drawing.Size(50, 21);
			this.pinRadioButton.TabIndex = 1;
			this.pinRadioButton.Text = "PIN";
			// 
			// idRadioButton
			// 
			this.idRadioButton.AutoSize = true;
			this.idRadioButton.Location = new System.Drawing.Point(12, 82);
			this.idRadioButton.Name = "idRadioButton";
			this.idRadioButton.Size = new System.Drawing.Size(115, 21);
			this.idRadioButton.TabIndex = 2;
			this.idRadioButton.Text = "ID, lock time:";
			this.idRadioButton.CheckedChanged += new System.EventHandler(this.idRadioButton_CheckedChanged);
			// 
			// keyPadLockTimeNumericUpDown
			// 
			this.keyPadLockTimeNumericUpDown.Location = new System.Drawing.Point(150, 80);
			this.keyPadLockTimeNumericUpDown.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
			this.keyPadLockTimeNumericUpDown.Name = "keyPadLockTimeNumericUpDown";
			this.keyPadLockTimeNumericUpDown.Size = new System.Drawing.Size(80, 25);
			this.keyPadLockTimeNumericUpDown.TabIndex = 3;
			// 
			// groupBoxEntryKeypad
			// 
			this.groupBoxEntryKeypad.Controls.Add(this.radioButtonEntryReaderKeypadKeyCode);
			this.groupBoxEntryKeypad.Controls.Add(this.radioButtonEntryReaderKeypadPin);
			this.groupBoxEntryKeypad.Controls.Add(this.radioButtonEntryReaderKeypadId);
			this.groupBoxEntryKeypad.Controls.Add(this.numericUpDownEntryReaderIDKeypadLockTime);
			this.groupBoxEntryKeypad.Location = new System.Drawing.Point(8, 130);
			this.groupBoxEntryKeypad.Name = "groupBoxEntryKeypad";
			this.groupBoxEntryKeypad.Size = new System.Drawing.Size(488, 116);
			this.groupBoxEntryKeypad.TabIndex = 1;
			this.groupBoxEntryKeypad.Text = "Entry reader keypad";
			// 
			// radioButtonEntryReaderKeypadKeyCode
			// 
			this.radioButtonEntryReaderKeypadKeyCode.AutoSize = true;
			this.radioButtonEntryReaderKeypadKeyCode.Location = new System.Drawing.Point(12, 26);
			this.radioButtonEntryReaderKeypadKeyCode.Name = "radioButtonEntryReaderKeypadKeyCode";
			this.radioButtonEntryReaderKeypadKeyCode.Size = new System.Drawing.Size(87, 21);
			this.radioButtonEntryReaderKeypadKeyCode.TabIndex = 0;
			this.radioButtonEntryReaderKeypadKeyCode.Text = "Key code";
			this.radioButtonEntryReaderKeypadKeyCode.CheckedChanged += new System.EventHandler(this.radioButtonEntryReaderKeypadKeyCode_CheckedChanged);
			// 
			// radioButtonEntryReaderKeypadPin
			// 
			this.radioButtonEntryReaderKeypadPin.AutoSize = true;
			this.radioButtonEntryReaderKeypadPin.Location = new System.Drawing.Point(12, 54);
			this.radioButtonEntryReaderKeypadPin.Name = "radioButtonEntryReaderKeypadPin";
			this.radioButtonEntryReaderKeypadPin.Size = new System.Drawing.Size(50, 21);
			this.radioButtonEntryReaderKeypadPin.TabIndex = 1;
			this.radioButtonEntryReaderKeypadPin.Text = "PIN";
			this.radioButtonEntryReaderKeypadPin.CheckedChanged += new System.EventHandler(this.radioButtonEntryReaderKeypadPin_CheckedChanged);
			// 
			// radioButtonEntryReaderKeypadId
			// 
			this.radioButtonEntryReaderKeypadId.AutoSize = true;
			this.radioButtonEntryReaderKeypadId.Location = new System.Drawing.Point(12, 82);
			this.radioButtonEntryReaderKeypadId.Name = "radioButtonEntryReaderKeypadId";
			this.radioButtonEntryReaderKeypadId.Size = new System.Drawing.Size(115, 21);
			this.radioButtonEntryReaderKeypadId.TabIndex = 2;
			this.radioButtonEntryReaderKeypadId.Text = "ID, lock time:";
			this.radioButtonEntryReaderKeypadId.CheckedChanged += new System.EventHandler(this.radioButtonEntryReaderKeypadId_CheckedChanged);
			// 
			// numericUpDownEntryReaderIDKeypadLockTime
			// 
			this.numericUpDownEntryReaderIDKeypadLockTime.Increment = new decimal(new int[] { 10, 0, 0, 0 });
			this.numericUpDownEntryReaderIDKeypadLockTime.Location = new System.Drawing.Point(150, 80);
			this.numericUpDownEntryReaderIDKeypadLockTime.Maximum = new decimal(new int[] { 2550, 0, 0, 0 });
			this.numericUpDownEntryReaderIDKeypadLockTime.Name = "numericUpDownEntryReaderIDKeypadLockTime";
			this.numericUpDownEntryReaderIDKeypadLockTime.Size = new System.Drawing.Size(80, 25);
			this.numericUpDownEntryReaderIDKeypadLockTime.TabIndex = 3;
			this.numericUpDownEntryReaderIDKeypadLockTime.ValueChanged += new System.EventHandler(this.numericUpDownEntryReaderIDKeypadLockTime_ValueChanged);
			// 
			// tabPagePowerSaving
			// 
			this.tabPagePowerSaving.Controls.Add(this.tableLayoutPanelPws);
			this.tabPagePowerSaving.Name = "tabPagePowerSaving";
			this.tabPagePowerSaving.Padding = new System.Windows.Forms.Padding(3);
			this.tabPagePowerSaving.TabIndex = 3;
			this.tabPagePowerSaving.Text = "Power saving";
			this.tabPagePowerSaving.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanelPws
			// 
			this.tableLayoutPanelPws.Controls.Add(this.labelComponentsToSleep, 0, 0);
			this.tableLayoutPanelPws.Controls.Add(this.labelWakeupTriggers, 1, 0);
			this.tableLayoutPanelPws.Controls.Add(this.checkBoxPwsKeypadBacklight, 0, 1);
			this.tableLayoutPanelPws.Controls.Add(this.checkBoxPwsKeypadFunction, 0, 2);
			this.tableLayoutPanelPws.Controls.Add(this.checkBoxPwsReader125kHz, 0, 3);
			this.tableLayoutPanelPws.Controls.Add(this.checkBoxPwsReader1356MHz, 0, 4);
			this.tableLayoutPanelPws.Controls.Add(this.checkBoxPwsLogoBacklight, 0, 5);
			this.tableLayoutPanelPws.Controls.Add(this.checkBoxPwsLockKeyBacklight, 0, 6);
			this.tableLayoutPanelPws.Controls.Add(this.checkBoxPwsLedbar, 0, 7);
			this.tableLayoutPanelPws.Controls.Add(this.checkBoxPwsMediaDetected, 1, 1);
			this.tableLayoutPanelPws.Controls.Add(this.checkBoxPwsKeyPressed, 1, 2);
			this.tableLayoutPanelPws.Controls.Add(this.checkBoxPwsWiegandMedia, 1, 3);
			this.tableLayoutPanelPws.Controls.Add(this.checkBoxPwsWiegandKeyPressed, 1, 4);
			this.tableLayoutPanelPws.Controls.Add(this.labelPowerSaveIdleTime, 0, 8);
			this.tableLayoutPanelPws.Controls.Add(this.comboBoxPwsIdleTime, 1, 8);
			this.tableLayoutPanelPws.Controls.Add(this.labelAlsSensitivity, 0, 9);
			this.tableLayoutPanelPws.Controls.Add(this.comboBoxAlsSensitivity, 1, 9);
			this.tableLayoutPanelPws.Controls.Add(this.linkLabelPwsRecommendedSetting, 0, 10);
			this.tableLayoutPanelPws.ColumnCount = 2;
			this.tableLayoutPanelPws.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelPws.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelPws.RowCount = 11;
			this.tableLayoutPanelPws.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tableLayoutPanelPws.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tableLayoutPanelPws.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tableLayoutPanelPws.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tableLayoutPanelPws.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tableLayoutPanelPws.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tableLayoutPanelPws.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tableLayoutPanelPws.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tableLayoutPanelPws.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tableLayoutPanelPws.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tableLayoutPanelPws.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tableLayoutPanelPws.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelPws.Name = "tableLayoutPanelPws";
			this.tableLayoutPanelPws.Padding = new System.Windows.Forms.Padding(8);
			this.tableLayoutPanelPws.TabIndex = 0;
			// 
			// labelComponentsToSleep
			// 
			this.labelComponentsToSleep.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelComponentsToSleep.AutoSize = true;
			this.labelComponentsToSleep.Name = "labelComponentsToSleep";
			this.labelComponentsToSleep.Size = new System.Drawing.Size(145, 20);
			this.labelComponentsToSleep.TabIndex = 0;
			this.labelComponentsToSleep.Text = "Components to sleep:";
			// 
			// labelWakeupTriggers
			// 
			this.labelWakeupTriggers.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelWakeupTriggers.AutoSize = true;
			this.labelWakeupTriggers.Name = "labelWakeupTriggers";
			this.labelWakeupTriggers.Size = new System.Drawing.Size(112, 20);
			this.labelWakeupTriggers.TabIndex = 1;
			this.labelWakeupTriggers.Text = "Wakeup triggers:";
			// 
			// checkBoxPwsKeypadBacklight
			// 
			this.checkBoxPwsKeypadBacklight.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.checkBoxPwsKeypadBacklight.AutoSize = true;
			this.checkBoxPwsKeypadBacklight.Name = "checkBoxPwsKeypadBacklight";
			this.checkBoxPwsKeypadBacklight.Size = new System.Drawing.Size(140, 21);
			this.checkBoxPwsKeypadBacklight.TabIndex = 2;
			this.checkBoxPwsKeypadBacklight.Text = "Keypad backlight";
			this.checkBoxPwsKeypadBacklight.CheckedChanged += new System.EventHandler(this.checkBoxPwsKeypadBacklight_CheckedChanged);
			// 
			// checkBoxPwsKeypadFunction
			// 
			this.checkBoxPwsKeypadFunction.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.checkBoxPwsKeypadFunction.AutoSize = true;
			this.checkBoxPwsKeypadFunction.Name = "checkBoxPwsKeypadFunction";
			this.checkBoxPwsKeypadFunction.Size = new System.Drawing.Size(133, 21);
			this.checkBoxPwsKeypadFunction.TabIndex = 3;
			this.checkBoxPwsKeypadFunction.Text = "Keypad function";
			this.checkBoxPwsKeypadFunction.CheckedChanged += new System.EventHandler(this.checkBoxPwsKeypadFunction_CheckedChanged);
			// 
			// checkBoxPwsReader125kHz
			// 
			this.checkBoxPwsReader125kHz.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.checkBoxPwsReader125kHz.AutoSize = true;
			this.checkBoxPwsReader125kHz.Name = "checkBoxPwsReader125kHz";
			this.checkBoxPwsReader125kHz.Size = new System.Drawing.Size(130, 21);
			this.checkBoxPwsReader125kHz.TabIndex = 4;
			this.checkBoxPwsReader125kHz.Text = "Reader 125 kHz";
			this.checkBoxPwsReader125kHz.CheckedChanged += new System.EventHandler(this.checkBoxPwsReader125kHz_CheckedChanged);
			// 
			// checkBoxPwsReader1356MHz
			// 
			this.checkBoxPwsReader1356MHz.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.checkBoxPwsReader1356MHz.AutoSize = true;
			this.checkBoxPwsReader1356MHz.Name = "checkBoxPwsReader1356MHz";
			this.checkBoxPwsReader1356MHz.Size = new System.Drawing.Size(145, 21);
			this.checkBoxPwsReader1356MHz.TabIndex = 5;
			this.checkBoxPwsReader1356MHz.Text = "Reader 13.56 MHz";
			this.checkBoxPwsReader1356MHz.CheckedChanged += new System.EventHandler(this.checkBoxPwsReader1356MHz_CheckedChanged);
			// 
			// checkBoxPwsLogoBacklight
			// 
			this.checkBoxPwsLogoBacklight.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.checkBoxPwsLogoBacklight.AutoSize = true;
			this.checkBoxPwsLogoBacklight.Name = "checkBoxPwsLogoBacklight";
			this.checkBoxPwsLogoBacklight.Size = new System.Drawing.Size(123, 21);
			this.checkBoxPwsLogoBacklight.TabIndex = 6;
			this.checkBoxPwsLogoBacklight.Text = "Logo backlight";
			this.checkBoxPwsLogoBacklight.CheckedChanged += new System.EventHandler(this.checkBoxPwsLogoBacklight_CheckedChanged);
			// 
			// checkBoxPwsLockKeyBacklight
			// 
			this.checkBoxPwsLockKeyBacklight.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.checkBoxPwsLockKeyBacklight.AutoSize = true;
			this.checkBoxPwsLockKeyBacklight.Name = "checkBoxPwsLockKeyBacklight";
			this.checkBoxPwsLockKeyBacklight.Size = new System.Drawing.Size(149, 21);
			this.checkBoxPwsLockKeyBacklight.TabIndex = 7;
			this.checkBoxPwsLockKeyBacklight.Text = "Lock key backlight";
			this.checkBoxPwsLockKeyBacklight.CheckedChanged += new System.EventHandler(this.checkBoxPwsLockKeyBacklight_CheckedChanged);
			// 
			// checkBoxPwsLedbar
			// 
			this.checkBoxPwsLedbar.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.checkBoxPwsLedbar.AutoSize = true;
			this.checkBoxPwsLedbar.Name = "checkBoxPwsLedbar";
			this.checkBoxPwsLedbar.Size = new System.Drawing.Size(78, 21);
			this.checkBoxPwsLedbar.TabIndex = 8;
			this.checkBoxPwsLedbar.Text = "LED bar";
			this.checkBoxPwsLedbar.CheckedChanged += new System.EventHandler(this.checkBoxPwsLedbar_CheckedChanged);
			// 
			// checkBoxPwsMediaDetected
			// 
			this.checkBoxPwsMediaDetected.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.checkBoxPwsMediaDetected.AutoSize = true;
			this.checkBoxPwsMediaDetected.Name = "checkBoxPwsMediaDetected";
			this.checkBoxPwsMediaDetected.Size = new System.Drawing.Size(128, 21);
			this.checkBoxPwsMediaDetected.TabIndex = 9;
			this.checkBoxPwsMediaDetected.Text = "Media detected";
			this.checkBoxPwsMediaDetected.CheckedChanged += new System.EventHandler(this.checkBoxPwsMediaDetected_CheckedChanged);
			// 
			// checkBoxPwsKeyPressed
			// 
			this.checkBoxPwsKeyPressed.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.checkBoxPwsKeyPressed.AutoSize = true;
			this.checkBoxPwsKeyPressed.Name = "checkBoxPwsKeyPressed";
			this.checkBoxPwsKeyPressed.Size = new System.Drawing.Size(107, 21);
			this.checkBoxPwsKeyPressed.TabIndex = 10;
			this.checkBoxPwsKeyPressed.Text = "Key pressed";
			this.checkBoxPwsKeyPressed.CheckedChanged += new System.EventHandler(this.checkBoxPwsKeyPressed_CheckedChanged);
			// 
			// checkBoxPwsWiegandMedia
			// 
			this.checkBoxPwsWiegandMedia.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.checkBoxPwsWiegandMedia.AutoSize = true;
			this.checkBoxPwsWiegandMedia.Name = "checkBoxPwsWiegandMedia";
			this.checkBoxPwsWiegandMedia.Size = new System.Drawing.Size(130, 21);
			this.checkBoxPwsWiegandMedia.TabIndex = 11;
			this.checkBoxPwsWiegandMedia.Text = "Wiegand media";
			this.checkBoxPwsWiegandMedia.CheckedChanged += new System.EventHandler(this.checkBoxPwsWiegandMedia_CheckedChanged);
			// 
			// checkBoxPwsWiegandKeyPressed
			// 
			this.checkBoxPwsWiegandKeyPressed.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.checkBoxPwsWiegandKeyPressed.AutoSize = true;
			this.checkBoxPwsWiegandKeyPressed.Name = "checkBoxPwsWiegandKeyPressed";
			this.checkBoxPwsWiegandKeyPressed.Size = new System.Drawing.Size(167, 21);
			this.checkBoxPwsWiegandKeyPressed.TabIndex = 12;
			this.checkBoxPwsWiegandKeyPressed.Text = "Wiegand key pressed";
			this.checkBoxPwsWiegandKeyPressed.CheckedChanged += new System.EventHandler(this.checkBoxPwsWiegandKeyPressed_CheckedChanged);
			// 
			// labelPowerSaveIdleTime
			// 
			this.labelPowerSaveIdleTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelPowerSaveIdleTime.AutoSize = true;
			this.labelPowerSaveIdleTime.Name = "labelPowerSaveIdleTime";
			this.labelPowerSaveIdleTime.Size = new System.Drawing.Size(143, 20);
			this.labelPowerSaveIdleTime.TabIndex = 13;
			this.labelPowerSaveIdleTime.Text = "Power save idle time:";
			// 
			// comboBoxPwsIdleTime
			// 
			this.comboBoxPwsIdleTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.comboBoxPwsIdleTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxPwsIdleTime.Name = "comboBoxPwsIdleTime";
			this.comboBoxPwsIdleTime.Size = new System.Drawing.Size(150, 25);
			this.comboBoxPwsIdleTime.TabIndex = 14;
			this.comboBoxPwsIdleTime.SelectedIndexChanged += new System.EventHandler(this.comboBoxPwsIdleTime_SelectedIndexChanged);
			// 
			// labelAlsSensitivity
			// 
			this.labelAlsSensitivity.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelAlsSensitivity.AutoSize = true;
			this.labelAlsSensitivity.Name = "labelAlsSensitivity";
			this.labelAlsSensitivity.Size = new System.Drawing.Size(102, 20);
			this.labelAlsSensitivity.TabIndex = 15;
			this.labelAlsSensitivity.Text = "ALS sensitivity:";
			// 
			// comboBoxAlsSensitivity
			// 
			this.comboBoxAlsSensitivity.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.comboBoxAlsSensitivity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAlsSensitivity.Name = "comboBoxAlsSensitivity";
			this.comboBoxAlsSensitivity.Size = new System.Drawing.Size(150, 25);
			this.comboBoxAlsSensitivity.TabIndex = 16;
			this.comboBoxAlsSensitivity.SelectedIndexChanged += new System.EventHandler(this.comboBoxAlsSensitivity_SelectedIndexChanged);
			// 
			// linkLabelPwsRecommendedSetting
			// 
			this.linkLabelPwsRecommendedSetting.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.linkLabelPwsRecommendedSetting.AutoSize = true;
			this.linkLabelPwsRecommendedSetting.Name = "linkLabelPwsRecommendedSetting";
			this.linkLabelPwsRecommendedSetting.Size = new System.Drawing.Size(149, 20);
			this.linkLabelPwsRecommendedSetting.TabIndex = 17;
			this.linkLabelPwsRecommendedSetting.Text = "Recommended setting";
			this.linkLabelPwsRecommendedSetting.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelPwsRecommendedSetting_LinkClicked);
			// 
			// buttonOk
			// 
			this.buttonOk.Location = new System.Drawing.Point(232, 416);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(91, 34);
			this.buttonOk.TabIndex = 1;
			this.buttonOk.Text = "OK";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			this.buttonOk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonOk_KeyDown);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(329, 416);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(91, 34);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Cancel";
			// 
			// buttonHelp
			// 
			this.buttonHelp.Location = new System.Drawing.Point(426, 416);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(91, 34);
			this.buttonHelp.TabIndex = 3;
			this.buttonHelp.Text = "Help";
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// imageList5
			// 
			this.imageList5.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList5.ImageSize = new System.Drawing.Size(16, 16);
			// 
			// ModuleConfigurationDlg
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(528, 458);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonHelp);
			this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ModuleConfigurationDlg";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Network module configuration";
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAddressesCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hidProxFirstDataBitNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hidProxLastDataBitNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.wiegandFirstDataBitNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.wiegandLastDataBitNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.keyPadLockTimeNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownEntryReaderIDKeypadLockTime)).EndInit();
			this.tableLayoutPanelPws.ResumeLayout(false);
			this.tableLayoutPanelPws.PerformLayout();
			this.groupBoxEntryKeypad.ResumeLayout(false);
			this.groupBoxEntryKeypad.PerformLayout();
			this.internalExternalKeypadGroupBox.ResumeLayout(false);
			this.internalExternalKeypadGroupBox.PerformLayout();
			this.wiegandGroupBox.ResumeLayout(false);
			this.wiegandGroupBox.PerformLayout();
			this.tabPageNfcReader.ResumeLayout(false);
			this.tabPageNfcReader.PerformLayout();
			this.panelHIDConfiguration.ResumeLayout(false);
			this.panelHIDConfiguration.PerformLayout();
			this.panelJablotronRFIDEnabled.ResumeLayout(false);
			this.panelJablotronRFIDEnabled.PerformLayout();
			this.panel14.ResumeLayout(false);
			this.panel14.PerformLayout();
			this.tabPage125kHzReader.ResumeLayout(false);
			this.tabPage125kHzReader.PerformLayout();
			this.dualReaderTabControl.ResumeLayout(false);
			this.panelIOPort3Function.ResumeLayout(false);
			this.panelInput3MDEMConfiguration.ResumeLayout(false);
			this.panelInput3Configuration.ResumeLayout(false);
			this.groupBoxIO.ResumeLayout(false);
			this.groupBoxIO.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.operatingModeGroupBox.ResumeLayout(false);
			this.operatingModeGroupBox.PerformLayout();
			this.tabPagePowerSaving.ResumeLayout(false);
			this.tabPageKeypad.ResumeLayout(false);
			this.tabPageReaderAndWiegand.ResumeLayout(false);
			this.tabPageReaderAndWiegand.PerformLayout();
			this.tabPageDevice.ResumeLayout(false);
			this.tabPageDevice.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
