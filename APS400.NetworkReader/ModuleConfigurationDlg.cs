/*
 * Declares the fields of a Windows Forms dialog that implements ITranslatable. It holds a
 * NetworkReader reference, flags for what the connected hardware supports, one flag per firmware
 * level, and the controls for its device, reader and Wiegand, keypad and power-saving tab pages.
 * The class is partial, and this part declares only fields.
 */
using System.ComponentModel;
using System.Windows.Forms;
using TF.Winform.Translations;

namespace APS400.NetworkReader
{
	public partial class ModuleConfigurationDlg : Form, ITranslatable
	{
		/// <summary>
		/// One NetworkReader reference per dialog instance, kept from the Net.TCPConnector
		/// namespace.
		/// </summary>
		private Net.TCPConnector.NetworkReader _reader;

		/// <summary>
		/// Hardware capability flags. As bool fields, each stays false until code assigns it, so a
		/// flag that is never set reads as "not supported".
		/// </summary>
		private bool _is125kHzReader;
		private bool _is13_56MHzReader;
		private bool _isWiegandOutputAble;
		private bool _isWiegandInterface;
		private bool _isWiegandInputAble;
		private bool _isKeypadInternalConfigurable;
		private bool _isAdvancedEMSettingAble;

		// Configuration setting can be changed by firmware version
		private bool _is265;
		/// <summary>
		/// Each of these is a separate bool for one firmware level and also defaults to false. More
		/// than one can be true at once, because nothing here makes them exclusive.
		/// </summary>
		private bool _is278;
		private bool _is279;
		private bool _is280;
		private bool _is281;
		private bool _is282;
		private bool _is284;
		private bool _is300;
		private bool _is301;

		/// <summary>
		/// The IContainer that Windows Forms designer code uses to hold non-control components,
		/// such as the ImageList, so they can be disposed with the form.
		/// </summary>
		private IContainer components;
		private Button buttonHelp;
		private Button buttonCancel;
		private Button buttonOk;
		private Label idLengthLabel;
		/// <summary>
		/// These RadioButtons are exclusive only among siblings in the same parent container, which
		/// is how WinForms groups radio buttons.
		/// </summary>
		private RadioButton id44RadioButton;
		private Label hidProxLastDataBitLabel;
		private RadioButton id40RadioButton;
		private Label hidProxFirstDataBitLabel;
		private RadioButton id32RadioButton;
		/// <summary>
		/// NumericUpDown.Value is a decimal, so bit positions read from these controls need
		/// converting before they are used as integers.
		/// </summary>
		private NumericUpDown hidProxLastDataBitNumericUpDown;
		private RadioButton id24RadioButton;
		private NumericUpDown hidProxFirstDataBitNumericUpDown;
		private CheckBox hidProxUserConfigurationCheckBox;
		private GroupBox internalExternalKeypadGroupBox;
		/// <summary>
		/// A lock-time value, also exposed as a decimal through NumericUpDown.Value.
		/// </summary>
		private NumericUpDown keyPadLockTimeNumericUpDown;
		private RadioButton idRadioButton;
		private RadioButton pinRadioButton;
		private RadioButton keyCodeRadioButton;
		private GroupBox wiegandGroupBox;
		private Label wiegandLastDataBitLabel;
		private Label wiegandFirstDataBitLabel;
		private NumericUpDown wiegandLastDataBitNumericUpDown;
		private Label label28;
		private NumericUpDown wiegandFirstDataBitNumericUpDown;
		/// <summary>
		/// A ComboBox for the Wiegand operating mode; its selected index or item depends on the
		/// order in which items are added.
		/// </summary>
		private ComboBox wiegandOperatingModeComboBox;
		private CheckBox wiegandUserConfigurationCheckBox;
		private CheckBox wiegandReverseDataBytesCheckBox;
		private CheckBox emergencyModeCheckBox;
		private CheckBox checkBoxInvertOutput1;
		private GroupBox operatingModeGroupBox;
		private RadioButton wiegandModeRadioButton;
		private RadioButton standardModeRadioButton;
		private LinkLabel linkLabelEMAdvancedSetting;
		private ImageList imageList5;
		private ComboBox comboBoxIOPort3SyncMode;
		private ComboBox comboBoxIOPort3Function;
		private Panel panelInput3Configuration;
		private Panel panelInput3MDEMConfiguration;
		private ComboBox comboBoxOutput3ConfigurationMDEM;
		private Panel panelIOPort3Function;
		private Label labelIOPort3Function;
		private RadioButton id64RadioButton;
		private RadioButton id56RadioButton;
		private CheckBox checkBoxDisableDetectionOfMifareSectorData;
		/// <summary>
		/// A nested TabControl whose two pages split the 125 kHz and NFC reader options.
		/// </summary>
		private TabControl dualReaderTabControl;
		private TabPage tabPage125kHzReader;
		private Panel panel14;
		private CheckBox checkBoxEmMarineRFIDEnabled;
		private Panel panelJablotronRFIDEnabled;
		private CheckBox checkBoxJablotronRFIDEnabled;
		private Panel panelHIDConfiguration;
		private CheckBox checkBoxHIDProximityRFIDEnabled;
		private TabPage tabPageNfcReader;
		private ComboBox dualReaderNfcTfMobileIdComboBox;
		private ComboBox dualReaderNfcRfid56BitComboBox;
		private ComboBox dualReaderNfcRfid32BitComboBox;
		private Label dualReaderNfcBrasaDexMobileIdLabel;
		private Label dualReaderNfcRfid56BitLabel;
		private Label dualReaderNfcRfid32BitLabel;
		private ComboBox comboBoxEmergencyModeSetting;
		private Label labelIO3Function;
		private GroupBox groupBoxEntryKeypad;
		private NumericUpDown numericUpDownEntryReaderIDKeypadLockTime;
		private RadioButton radioButtonEntryReaderKeypadId;
		private RadioButton radioButtonEntryReaderKeypadPin;
		private RadioButton radioButtonEntryReaderKeypadKeyCode;
		/// <summary>
		/// The top-level TabControl holding the device, reader and Wiegand, keypad and power-saving
		/// pages declared below.
		/// </summary>
		private TabControl tabControl1;
		private TabPage tabPageDevice;
		private GroupBox groupBoxIO;
		private TabPage tabPageReaderAndWiegand;
		private TabPage tabPageKeypad;
		private Label labelOutput1BlankingFilter;
		private ComboBox comboBoxOutput1BlankingFilter;
		private ComboBox comboBoxOutput2BlankingFilter;
		private Label labelOutput2BlankingFilter;
		private NumericUpDown numericUpDownAddressesCount;
		private Label labelAddressesCount;
		private CheckBox checkBoxInvertOutput2;
		private TabPage tabPagePowerSaving;
		/// <summary>
		/// A TableLayoutPanel that lays out the power-saving sleep-component and wake-up-trigger
		/// check boxes.
		/// </summary>
		private TableLayoutPanel tableLayoutPanelPws;
		private Label labelComponentsToSleep;
		private CheckBox checkBoxPwsKeypadBacklight;
		private CheckBox checkBoxPwsReader125kHz;
		private CheckBox checkBoxPwsLogoBacklight;
		private CheckBox checkBoxPwsLedbar;
		private CheckBox checkBoxPwsKeypadFunction;
		private CheckBox checkBoxPwsReader1356MHz;
		private CheckBox checkBoxPwsLockKeyBacklight;
		private Label labelWakeupTriggers;
		private CheckBox checkBoxPwsMediaDetected;
		private CheckBox checkBoxPwsWiegandMedia;
		private CheckBox checkBoxPwsKeyPressed;
		private CheckBox checkBoxPwsWiegandKeyPressed;
		private ComboBox comboBoxAlsSensitivity;
		private Label labelAlsSensitivity;
		private Label labelPowerSaveIdleTime;
		private ComboBox comboBoxPwsIdleTime;
		private LinkLabel linkLabelPwsRecommendedSetting;
		private Panel panel1;
		private Label label1;
		/// <summary>
		/// The Wiegand output width choices 26, 32, 42, 44 and 56 are exclusive only when these
		/// buttons share a parent container.
		/// </summary>
		private RadioButton wiegandOutput_56RadioButton;
		private CheckBox checkBoxSendWiegandSyncCommands;
		private RadioButton wiegandOutput_26RadioButton;
		private RadioButton wiegandOutput_32RadioButton;
		private RadioButton wiegandOutput_42RadioButton;
		private RadioButton wiegandOutput_44RadioButton;
	}
}
