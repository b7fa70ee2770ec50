/*
 * Loads one networked reader module into the configuration dialog, or clears the dialog for none.
 * The Reader setter first derives capability flags from the reader's firmware version, hardware
 * type and subtype, and its card frequency. It then uses those flags and a switch on the hardware
 * type to enable, fill and reset the operating-mode, keypad, Wiegand, dual-reader, I/O port 3 and
 * output controls. After that it fills the power-saving controls. Only then does it store the
 * reader, rerun three change handlers, set the window title and call four Enable* helpers, so all
 * of these see the new reader.
 */
using System;
using System.Collections.Generic;
using TF.Winform.Translations;
using System.Windows.Forms;

namespace APS400.NetworkReader
{
	using NetworkReader = APS400.Net.TCPConnector.NetworkReader;

	public partial class ModuleConfigurationDlg : Form, ITranslatable
	{
	    /// <summary>
	    /// Setting this property loads every reader-dependent control in the dialog. Assigning null
	    /// disables the main groups and clears the capability flags. The getter returns the reader
	    /// from the last completed assignment.
	    /// </summary>
	    public NetworkReader Reader
	    {
	        // While the setter is still filling controls, this returns null rather than the old or
	        // the new reader, because the field is cleared at the start and assigned only near the
	        // end.
	        get
	        {
	            return _reader;
	        }
	        // The setter runs in this order: clear the field, derive flags and fill controls, fill
	        // power saving, store the reader, then run the dependent handlers and helpers. Moving
	        // the store earlier would let code triggered by control events see a half-loaded
	        // reader.
	        set
	        {
	            // Clearing the field first means any CheckedChanged or SelectedIndexChanged
	            // handler fired by the assignments below reads a null reader. It never sees the
	            // previous one.
	            _reader = null;
	            // In the null case only the main groups, the flags and two combo-related controls
	            // are reset. Values in the other controls keep whatever the previous reader left,
	            // but their groups are disabled.
	            if (value == null)
	            {
	                operatingModeGroupBox.Enabled = false;
	                internalExternalKeypadGroupBox.Enabled = false;
	                wiegandGroupBox.Enabled = false;
	                dualReaderTabControl.Enabled = false;
	                buttonOk.Enabled = false;

                    // The sector-data option is both unticked and locked, so no stale tick from a
                    // previous reader stays visible.
                    checkBoxDisableDetectionOfMifareSectorData.Checked = false;
                    checkBoxDisableDetectionOfMifareSectorData.Enabled = false;
	                // Every capability flag goes back to false, so code that tests them later
	                // treats the dialog as having no capable reader.
	                _is125kHzReader = false;
	                _is13_56MHzReader = false;
	                _isWiegandOutputAble = false;
	                _isWiegandInterface = false;
	                _isWiegandInputAble = false;
	                _isKeypadInternalConfigurable = false;
	                _isAdvancedEMSettingAble = false;

	                // All firmware-level flags are cleared together. The non-null branch
	                // recomputes each one from FirmwareVersion.
	                _is265 = false;
	                _is278 = false;
	                _is279 = false;
	                _is280 = false;
	                _is281 = false;
	                _is282 = false;
	                _is284 = false;
	                _is300 = false;
	                _is301 = false;
                    // The emergency-mode combo is locked and reset to its first entry, the same
                    // first entry the non-null path uses for readers without an emergency-mode
                    // mapping.
                    comboBoxEmergencyModeSetting.Enabled = false;
	                comboBoxEmergencyModeSetting.SelectedIndex = 0;
	            }
	            else
	            {
	                // This is enabled unconditionally here and then narrowed further down by
	                // isOperatingModeSelectable, after the hardware checks.
	                operatingModeGroupBox.Enabled = true;
                    // The emergency-mode combo is never enabled in this setter. Only its selected
                    // index changes below.
                    comboBoxEmergencyModeSetting.Enabled = false;
	                // Each flag is a "firmware at least" test, and the thresholds rise. A later
	                // flag being true therefore implies every earlier one is true. For example,
	                // FirmwareVersion 0x251 sets _is265 through _is281 but leaves _is282, _is284,
	                // _is300 and _is301 false.
	                _is265 = (value.FirmwareVersion >= 0x241); // = v577
	                _is278 = (value.FirmwareVersion >= 0x24E); // = v590
	                _is279 = (value.FirmwareVersion >= 0x24F); // = v591
	                _is280 = (value.FirmwareVersion >= 0x250); // = v592
	                _is281 = (value.FirmwareVersion >= 0x251); // = v593
	                _is282 = (value.FirmwareVersion >= 0x252); // = v594
	                _is284 = (value.FirmwareVersion >= 0x254); // = v596
	                // This default is set before the hardware switch, so only the 13.56 MHz
	                // Wiegand case with _is284 replaces it with the reader's stored emergency
	                // mode.
	                comboBoxEmergencyModeSetting.SelectedIndex = 0;
	                // 0x300 and 0x301 lie well above the 0x2xx thresholds above. For example,
	                // 0x254 sets _is284 but not _is300, so the pre-0x300 tab handling further down
	                // applies.
	                _is300 = (value.FirmwareVersion >= 0x300); // = v768
	                _is301 = (value.FirmwareVersion >= 0x301); // = v769


	                // The dual-active reader types listed here have a fixed operating mode, so the
	                // group is disabled for them further down.
	                var isOperatingModeSelectable = !(
	                    (value.HardwareType == NetworkReader.HardwareTypes.RDRDualActiveLargeReader)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.RDRDualActiveReaderCable_Remote)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.RDRDualActiveReaderCable)
	                    );

	                // isStandardMode is true only for the three non-output interface settings. Any
	                // other WiegandInterfaceSetting, for example SS_26, makes it false, which
	                // selects the Wiegand-output radio and enables its format panel in the main
	                // reader case.
	                var isStandardMode = (
	                    value.WiegandInterfaceSetting == NetworkReader.WiegandInterfaceSettings.ISOPassThrough
	                    || value.WiegandInterfaceSetting == NetworkReader.WiegandInterfaceSettings.PIN_WithCheck
	                    || value.WiegandInterfaceSetting == NetworkReader.WiegandInterfaceSettings.Off
	                    );
	            
	                // The two frequency flags are copied from the reader and read separately
	                // below. When both are true, the 125 kHz branches are tested first and win
	                // wherever the code chains them with else-if.
	                _is125kHzReader = value.Is125kHzReader;
	                _is13_56MHzReader = value.Is13_56MHzReader;
	                // This flag needs a 125 kHz reader at firmware 0x24B or later. It only matters
	                // for the EM advanced-settings link in the 125 kHz paths further down.
	                _isAdvancedEMSettingAble = (_is125kHzReader && (value.FirmwareVersion >= 0x24B) /* = v587 */);
	                // A reader can send Wiegand output in any of these cases: a 125 kHz reader
	                // other than the two RDR7712 types listed, one of three fixed types, or a
	                // 13.56 MHz reader other than RDR7712iClass and RDR7712_Remote. For example,
	                // RS485Concentrator qualifies whatever its frequency flags say.
	                _isWiegandOutputAble =
	                    (_is125kHzReader && (value.HardwareType != NetworkReader.HardwareTypes.RDR7712iClass) && (value.HardwareType != NetworkReader.HardwareTypes.RDR7712))
	                    || (value.HardwareType == NetworkReader.HardwareTypes.RDRDualActiveReader)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.RS485Concentrator)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.RDR7612Wiegand125kHz)
	                    || (_is13_56MHzReader && (value.HardwareType != NetworkReader.HardwareTypes.RDR7712iClass) && value.HardwareType != NetworkReader.HardwareTypes.RDR7712_Remote);
	                // A reader counts as a Wiegand interface through either its HardwareType or
	                // its HardwareSubType. The subtype tests catch RDR7612DT variants whose base
	                // type is not in the list. The flag is used only as the first term of the
	                // input capability below.
	                _isWiegandInterface =
	                    (value.HardwareType == NetworkReader.HardwareTypes.RDR13_56MHzWiegand)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.RDR13_56MHzWiegand_Remote)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.OEM13_56MHzWiegand)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.OEM13_56MHzWiegand_Remote)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.OEM7612_WiegandIn)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.OEM7612_WiegandIn_Remote)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.OEM7612_WiegandIn)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.OEM7612_WiegandIn_Remote)
	                    || (value.HardwareSubType == NetworkReader.HardwareSubTypes.RDR7612DT_125kHz_WiegandIn_iColanyController)
	                    || (value.HardwareSubType == NetworkReader.HardwareSubTypes.RDR7612DT_13_56MHz_WiegandIn_iColanyController)
	                    || (value.HardwareSubType == NetworkReader.HardwareSubTypes.RDR7612DT_125kHz_WiegandIn_BLE)
	                    || (value.HardwareSubType == NetworkReader.HardwareSubTypes.RDR7612DT_13_56MHz_WiegandIn_BLE)
	                    || (value.HardwareSubType == NetworkReader.HardwareSubTypes.RDR7612DT_125kHz_WiegandIn_iClass_iColanyController)
	                    || (value.HardwareSubType == NetworkReader.HardwareSubTypes.RDR7612DT_125kHz_WiegandIn_iClass_BLE);
	                // Wiegand input is a superset of the interface flag. Every Wiegand-interface
	                // reader plus the listed reader types qualify. It decides whether the Wiegand
	                // group is enabled and filled from UserIDFormat2 in the main reader case.
	                _isWiegandInputAble =
	                    _isWiegandInterface
	                    || (value.HardwareType == NetworkReader.HardwareTypes.RS485Concentrator)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.MDEM)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.RDR7612DT_Backreader)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.RDR7612DT_Backreader_Remote)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.RDR7612DT)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.RDR7612DT_Pad)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.RDR7612DT_Backreader_WiegandOut)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.RDRBackreader)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.RDR7612DT_WallReader)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.RDTPad)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.Slim9579)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.Slim9579DT)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.Slim9579DT_WallReader)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.RDRBackreader_Remote)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.RDR7612DT_WallReader_Remote)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.RDR7612DTWiegand125kHz)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.RDR7612DT_HID_iClass);
	                // From firmware 0x24E on, the reader reports its own internal-keypad
	                // capability. Older firmware falls back to a fixed list of three hardware
	                // types.
	                if (_is278)
	                {
	                    // This flag is read only in the main reader case, where it enables the
	                    // keypad group.
	                    _isKeypadInternalConfigurable = value.HasKeypadInternal;
	                }
	                else
	                {
	                    _isKeypadInternalConfigurable =
	                        (value.HardwareType == NetworkReader.HardwareTypes.RDR7612)
	                        || (value.HardwareType == NetworkReader.HardwareTypes.RDTPad)
	                        || (value.HardwareType == NetworkReader.HardwareTypes.Slim9579DT);
	                }

	                // These ID-length radios are enabled here for every non-null reader. The
	                // hardware switch below only decides which one is checked.
	                id40RadioButton.Enabled = _is125kHzReader;
	                // The 44-bit option is available only on a 125 kHz MDEM or on an
	                // RS485Concentrator, whatever the concentrator's frequency flags say.
	                id44RadioButton.Enabled = (
	                        (
	                            _is125kHzReader
	                            && (value.HardwareType == NetworkReader.HardwareTypes.MDEM)
	                        ) || (
	                            value.HardwareType == NetworkReader.HardwareTypes.RS485Concentrator
	                        )
	                    );
	                id56RadioButton.Enabled = _is13_56MHzReader;
	                // The 64-bit option belongs only to the concentrator, which is also the only
	                // case that can select it as its default.
	                id64RadioButton.Enabled = value.HardwareType == NetworkReader.HardwareTypes.RS485Concentrator;
	                // This overrides the unconditional enable above, so the three fixed-mode
	                // dual-active types end up with the group disabled.
	                operatingModeGroupBox.Enabled = isOperatingModeSelectable;
	                // The link starts disabled and is re-enabled only in the 125 kHz paths when
	                // _isAdvancedEMSettingAble is set, and in the pre-0x300 13.56 MHz path.
	                linkLabelEMAdvancedSetting.Enabled = false;

	                // I/O port 3 is filled only from firmware 0x24F. Readers that report a
	                // configurable port use the generic combos, and MDEM uses its own panel. Any
	                // other reader leaves these controls untouched.
	                if (_is279 && value.HasIO3Configurable)
	                {

	                    // Function combo index 1 stands for reader synchronisation and index 0 for
	                    // every other function. The sync-mode combo is editable only when
	                    // synchronisation is selected.
	                    if (value.IOPort3FunctionSetting == NetworkReader.IOPort3FunctionSettings.Input_ReaderSynchronisation)
	                    {
	                        comboBoxIOPort3Function.SelectedIndex = 1;
	                        comboBoxIOPort3SyncMode.Enabled = true;
	                    }
	                    else
	                    {
	                        comboBoxIOPort3Function.SelectedIndex = 0;
	                        comboBoxIOPort3SyncMode.Enabled = false;
	                    }

	                    // Sync mode index 1 stands for Immediately, and every other mode maps to
	                    // index 0. The mode is loaded even when the combo is disabled, so it is
	                    // kept if the user switches the function to synchronisation.
	                    if (value.IOPort3ReadingSynchronizationMode == NetworkReader.ReadingSynchronizationModes.Immediately)
	                    {
	                        comboBoxIOPort3SyncMode.SelectedIndex = 1;
	                    }
	                    else
	                    {
	                        comboBoxIOPort3SyncMode.SelectedIndex = 0;
	                    }
	                }
	                else if (_is279 && value.HardwareType == NetworkReader.HardwareTypes.MDEM)
	                {
	                    // MDEM shows its own output-3 panel in place of the generic input and
	                    // function panels. Its combo uses the same index meaning: 1 for
	                    // synchronisation, 0 otherwise.
	                    panelInput3Configuration.Visible = false;
	                    panelInput3MDEMConfiguration.Visible = true;
	                    panelIOPort3Function.Visible = false;

	                    if (value.IOPort3FunctionSetting == NetworkReader.IOPort3FunctionSettings.Input_ReaderSynchronisation)
	                    {
	                        comboBoxOutput3ConfigurationMDEM.SelectedIndex = 1;
	                        comboBoxIOPort3SyncMode.Enabled = true;
	                    }
	                    else
	                    {
	                        comboBoxOutput3ConfigurationMDEM.SelectedIndex = 0;
	                        comboBoxIOPort3SyncMode.Enabled = false;
	                    }
	                }

	                // The sector-data option needs firmware 0x24E and one of the listed RDR7812,
	                // 13.56 MHz Wiegand or OEM7612 Wiegand-in types. Every other combination is
	                // unticked and locked, so the reader's stored value is shown only where it can
	                // be edited.
	                if (_is278)
	                {
	                    if (value.HardwareType == NetworkReader.HardwareTypes.RDR7812
                         || value.HardwareType == NetworkReader.HardwareTypes.RDR7812_Remote
	                     || value.HardwareType == NetworkReader.HardwareTypes.RDR7812Wiegand
                         || value.HardwareType == NetworkReader.HardwareTypes.RDR7812Wiegand_Remote
	                     || value.HardwareType == NetworkReader.HardwareTypes.RDR7812iClass
                         || value.HardwareType == NetworkReader.HardwareTypes.RDR7812iClass_Remote
	                     || value.HardwareType == NetworkReader.HardwareTypes.RDR13_56MHzWiegand
	                     || value.HardwareType == NetworkReader.HardwareTypes.RDR13_56MHzWiegand_Remote
	                     || value.HardwareType == NetworkReader.HardwareTypes.OEM13_56MHzWiegand
	                     || value.HardwareType == NetworkReader.HardwareTypes.OEM13_56MHzWiegand_Remote
	                     || value.HardwareType == NetworkReader.HardwareTypes.OEM7612_WiegandIn
	                     || value.HardwareType == NetworkReader.HardwareTypes.OEM7612_WiegandIn_Remote)
	                    {
	                        checkBoxDisableDetectionOfMifareSectorData.Enabled = true;
	                        checkBoxDisableDetectionOfMifareSectorData.Checked = value.AperioDisableDetectionOfMifareSectorData;
	                    }
	                    else
	                    {
	                        checkBoxDisableDetectionOfMifareSectorData.Enabled = false;
	                        checkBoxDisableDetectionOfMifareSectorData.Checked = false;
	                    }
	                }
	                else
	                {
	                    checkBoxDisableDetectionOfMifareSectorData.Enabled = false;
	                    checkBoxDisableDetectionOfMifareSectorData.Checked = false;
	                }

	                // The sync-commands option needs a 125 kHz reader at firmware 0x24F, the same
	                // level as _is279. Its tick is set in the main reader case and cleared there
	                // when the box is disabled.
	                checkBoxSendWiegandSyncCommands.Enabled = _is125kHzReader && value.FirmwareVersion >= 0x24F;

	                // This list holds for every hardware type except the main reader case, which
	                // replaces it with a shorter list before reading the output settings.
	                checkBoxInvertOutput1.Enabled =
	                    (value.HardwareType == NetworkReader.HardwareTypes.RDR7612DT_iClass)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.RDR7712iClass)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.RDR7612DT)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.RDR7612DT_Backreader_WiegandOut)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.RDRBackreader)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.RDR7612DT_WallReader)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.RDRBackreader_Remote)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.RDR7612DT_WallReader_Remote)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.RDR7612DT_iClassWiegandOut)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.RDR7712)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.RDR7612DTWiegand125kHz)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.RDR7712_Remote)
	                    || (value.HardwareType == NetworkReader.HardwareTypes.RDR7612DT_HID_iClass);
	                // Output 2 also needs FirmwareVersionMajor 3 or higher. Its enabled state is
	                // taken here from the list above and is not recomputed in the main reader
	                // case.
	                checkBoxInvertOutput2.Enabled = (checkBoxInvertOutput1.Enabled && value.FirmwareVersionMajor >= 3);

	                // The switch has three hardware groups, the RDR7812 family, the 13.56 MHz
	                // Wiegand family and the main reader list, plus a default. The default covers
	                // every other type, including the three fixed-mode dual-active types.
	                switch (value.HardwareType)
	                {
	                    // The RDR7812 family is shown in standard mode with only the
	                    // emergency-mode option editable. Keypad, Wiegand and dual-reader controls
	                    // are locked and set to the fixed defaults used elsewhere: lock time 300,
	                    // data bits 0 to 55, and hidProx bits 1 to 25.
	                    case NetworkReader.HardwareTypes.RDR7812:
	                    case NetworkReader.HardwareTypes.RDR7812iClass:
	                    case NetworkReader.HardwareTypes.RDR7812Wiegand:
	                    case NetworkReader.HardwareTypes.RDR7812_Remote:
	                    case NetworkReader.HardwareTypes.RDR7812iClass_Remote:
	                    case NetworkReader.HardwareTypes.RDR7812Wiegand_Remote:
	                        tabPage125kHzReader.Text = rsInternalReader125KHz;

	                        standardModeRadioButton.Enabled = true;
	                        standardModeRadioButton.Checked = true;
	                        emergencyModeCheckBox.Enabled = true;
	                        emergencyModeCheckBox.Checked = value.EmergencyModeEnabled;

	                        wiegandModeRadioButton.Enabled = false;
	                        panel1.Enabled = false;
	                        internalExternalKeypadGroupBox.Enabled = false;
	                        keyCodeRadioButton.Checked = true;
	                        keyPadLockTimeNumericUpDown.Value = 300;

	                        wiegandGroupBox.Enabled = false;
	                        wiegandOperatingModeComboBox.SelectedIndex = 0;
	                        wiegandUserConfigurationCheckBox.Checked = false;
	                        wiegandReverseDataBytesCheckBox.Checked = false;
	                        wiegandFirstDataBitNumericUpDown.Value = 0;
	                        wiegandLastDataBitNumericUpDown.Value = 55;

	                        dualReaderTabControl.Enabled = false;
	                        id40RadioButton.Checked = true;

	                        panelHIDConfiguration.Visible = false;
	                        hidProxUserConfigurationCheckBox.Enabled = false;
	                        hidProxFirstDataBitNumericUpDown.Value = 1;
	                        hidProxLastDataBitNumericUpDown.Value = 25;
                            
                            panelJablotronRFIDEnabled.Enabled = false;
	                        break;

	                    // The 13.56 MHz Wiegand family keeps standard mode but loads the keypad
	                    // and the Wiegand group from the reader. Unlike the main reader case, it
	                    // reads UserIDFormat1 and always selects Wiegand operating-mode index 2.
	                    case NetworkReader.HardwareTypes.RDR13_56MHzWiegand:
	                    case NetworkReader.HardwareTypes.OEM7612_WiegandIn:
	                    case NetworkReader.HardwareTypes.OEM13_56MHzWiegand:
	                    case NetworkReader.HardwareTypes.RDR13_56MHzWiegand_Remote:
	                    case NetworkReader.HardwareTypes.OEM7612_WiegandIn_Remote:
	                    case NetworkReader.HardwareTypes.OEM13_56MHzWiegand_Remote:
	                        tabPage125kHzReader.Text = rsInternalReader125KHz;
	                        
	                        standardModeRadioButton.Enabled = true;
	                        standardModeRadioButton.Checked = true;
	                        emergencyModeCheckBox.Enabled = true;
	                        emergencyModeCheckBox.Checked = value.EmergencyModeEnabled;

	                        wiegandModeRadioButton.Enabled = false;
	                        panel1.Enabled = false;
	                        internalExternalKeypadGroupBox.Enabled = true;
	                        // KeyCode and any unlisted keypad setting both fall to the key-code
	                        // radio, so exactly one keypad radio ends up checked.
	                        switch (value.KeypadSetting)
	                        {
	                            case NetworkReader.KeypadSettings.PIN:
	                                pinRadioButton.Checked = true;
	                                break;
	                            case NetworkReader.KeypadSettings.ID:
	                                idRadioButton.Checked = true;
	                                break;
	                            case NetworkReader.KeypadSettings.KeyCode:
	                            default:
	                                keyCodeRadioButton.Checked = true;
	                                break;
	                        }
	                        // NumericUpDown.Value throws when given a value outside the control's
	                        // Minimum and Maximum, so KeypadLockTime must lie within that range.
	                        // The same holds for the data-bit values below.
	                        keyPadLockTimeNumericUpDown.Value = value.KeypadLockTime;
	                        
	                        wiegandOperatingModeComboBox.SelectedIndex = 2;
	                        wiegandUserConfigurationCheckBox.Checked = value.UserIDFormat1.Enabled;
	                        wiegandReverseDataBytesCheckBox.Checked = value.UserIDFormat1.ReverseBytes;
	                        wiegandFirstDataBitNumericUpDown.Value = value.UserIDFormat1.FirstDataBit;
	                        wiegandLastDataBitNumericUpDown.Value = value.UserIDFormat1.LastDataBit;
	                        wiegandGroupBox.Enabled = true;

	                        dualReaderTabControl.Enabled = false;
	                        id40RadioButton.Checked = true;

	                        hidProxUserConfigurationCheckBox.Enabled = false;
	                        panelHIDConfiguration.Visible = false;
	                        hidProxFirstDataBitNumericUpDown.Value = 1;
	                        hidProxLastDataBitNumericUpDown.Value = 25;

                            panelJablotronRFIDEnabled.Enabled = false;
                            // The stored emergency mode is shown only from firmware 0x254.
                            // FullOpenMode maps to index 1, ResetMode to index 2 and any other
                            // mode to index 0, which matches the default set before the switch.
                            if (this._is284)
	                        {
	                            switch (value.EmergencyModeSetting)
	                            {
	                                case NetworkReader.EmergencyModeSettings.FullOpenMode:
	                                    this.comboBoxEmergencyModeSetting.SelectedIndex = 1;
	                                    break;
	                                case NetworkReader.EmergencyModeSettings.ResetMode:
	                                    this.comboBoxEmergencyModeSetting.SelectedIndex = 2;
	                                    break;
	                                default:
	                                    this.comboBoxEmergencyModeSetting.SelectedIndex = 0;
	                                    break;
	                            }
	                        }
	                        break;

	                    // The main reader case sets the tab title, mode radios, output inversion,
	                    // Wiegand output format, keypad and Wiegand input. It then loads the
	                    // dual-reader tabs, with one path for firmware 0x300 and later and one for
	                    // earlier firmware.
	                    case NetworkReader.HardwareTypes.RDR7612: // intern + extern Leser
	                    case NetworkReader.HardwareTypes.RDR7612Wiegand:
	                    case NetworkReader.HardwareTypes.RDR7612DT_iClass:
	                    case NetworkReader.HardwareTypes.OEM7612:
	                    case NetworkReader.HardwareTypes.OEM7612DT:
	                    case NetworkReader.HardwareTypes.RDR7612Wiegand125kHz:
	                    case NetworkReader.HardwareTypes.RDRDualActiveReader:
	                    case NetworkReader.HardwareTypes.MDEM:
	                    case NetworkReader.HardwareTypes.RS485Concentrator:
	                    case NetworkReader.HardwareTypes.RDR7712iClass:
	                    case NetworkReader.HardwareTypes.RDR7612DT_Backreader:
	                    case NetworkReader.HardwareTypes.RDR7612DT:
	                    case NetworkReader.HardwareTypes.RDR7612DT_Pad:
	                    case NetworkReader.HardwareTypes.RDR7612DT_Backreader_WiegandOut:
	                    case NetworkReader.HardwareTypes.RDRBackreader:
	                    case NetworkReader.HardwareTypes.RDR7612DT_WallReader:
	                    case NetworkReader.HardwareTypes.RDTPad:
	                    case NetworkReader.HardwareTypes.Slim9579:
	                    case NetworkReader.HardwareTypes.RDR7612DT_iClassWiegandOut:
	                    case NetworkReader.HardwareTypes.Slim9579DT:
	                    case NetworkReader.HardwareTypes.Slim9579DT_WallReader:
	                    case NetworkReader.HardwareTypes.RDR7712:
	                    case NetworkReader.HardwareTypes.RDR7612DTWiegand125kHz:
	                    case NetworkReader.HardwareTypes.RDR7612DT_HID_iClass:
	                    case NetworkReader.HardwareTypes.RDRBackreader_Remote:
	                    case NetworkReader.HardwareTypes.RDR7612DT_WallReader_Remote:
	                    case NetworkReader.HardwareTypes.RDR7712_Remote:
	                        // Only the dual-active reader relabels this tab with the 433 MHz
	                        // receiver text. Every other type in this case keeps the internal 125
	                        // kHz text.
	                        tabPage125kHzReader.Text = ((value.HardwareType == NetworkReader.HardwareTypes.RDRDualActiveReader) ? rsReceiver433MHz : rsInternalReader125KHz);
	  
	                        dualReaderTabControl.Enabled = true;

	                        standardModeRadioButton.Enabled = true;
	                        // The two mode radios are loaded as opposites from isStandardMode, so
	                        // exactly one is checked even when the Wiegand radio is disabled.
	                        standardModeRadioButton.Checked = isStandardMode;
 	                        emergencyModeCheckBox.Enabled = true;
	                        emergencyModeCheckBox.Checked = value.EmergencyModeEnabled;

	                        // This overrides the value set above for this group. The types
	                        // dropped from that list end up with Output1 disabled here.
	                        checkBoxInvertOutput1.Enabled =
	                            (value.HardwareType == NetworkReader.HardwareTypes.RDR7612DT_iClass)
	                            || (value.HardwareType == NetworkReader.HardwareTypes.RDR7712iClass)
	                            || (value.HardwareType == NetworkReader.HardwareTypes.RDR7612DT)
	                            || (value.HardwareType == NetworkReader.HardwareTypes.RDR7612DT_Backreader_WiegandOut)
	                            || (value.HardwareType == NetworkReader.HardwareTypes.RDRBackreader)
	                            || (value.HardwareType == NetworkReader.HardwareTypes.RDRBackreader_Remote)
	                            || (value.HardwareType == NetworkReader.HardwareTypes.RDR7712)
	                            || (value.HardwareType == NetworkReader.HardwareTypes.RDR7612DT_iClassWiegandOut)
	                            || (value.HardwareType == NetworkReader.HardwareTypes.RDR7712_Remote)
	                            || (value.HardwareType == NetworkReader.HardwareTypes.RDR7612DTWiegand125kHz)
	                            || (value.HardwareType == NetworkReader.HardwareTypes.RDR7612DT_HID_iClass);
	                        // A tick needs the box to be enabled and the output setting to be
	                        // Inverted. A disabled box therefore always shows unticked, whatever
	                        // the reader stores.
	                        checkBoxInvertOutput1.Checked = checkBoxInvertOutput1.Enabled && (value.Output1Setting == NetworkReader.OutputSettings.Inverted);
	                        checkBoxInvertOutput2.Checked = checkBoxInvertOutput2.Enabled && (value.Output2Setting == NetworkReader.OutputSettings.Inverted);

	                        // The Wiegand radio's enabled state follows output capability, but its
	                        // checked state follows the stored setting. A reader that stores a
	                        // Wiegand output but cannot send one shows the radio checked and
	                        // locked.
	                        wiegandModeRadioButton.Enabled = _isWiegandOutputAble;
	                        wiegandModeRadioButton.Checked = !isStandardMode;
	                        panel1.Enabled = !isStandardMode;
	                        // The output-format radios are enabled by reader class, tested in this
	                        // order: 125 kHz, 13.56 MHz, concentrator, then RDR7612Wiegand125kHz
	                        // and the dual-active reader. A reader that is both 125 kHz and 13.56
	                        // MHz gets the 125 kHz set, in which 44 bits are available only on
	                        // MDEM.
	                        if (!isStandardMode)
	                        {
	                            if (_is125kHzReader)
	                            {
	                                wiegandOutput_26RadioButton.Enabled = true;
	                                wiegandOutput_32RadioButton.Enabled = true;
	                                wiegandOutput_42RadioButton.Enabled = true;
	                                wiegandOutput_44RadioButton.Enabled = (value.HardwareType == NetworkReader.HardwareTypes.MDEM);
	                                wiegandOutput_56RadioButton.Enabled = false;
	                            }
	                            else if (_is13_56MHzReader)
	                            {
	                                wiegandOutput_26RadioButton.Enabled = true;
	                                wiegandOutput_32RadioButton.Enabled = true;
	                                wiegandOutput_42RadioButton.Enabled = false;
	                                wiegandOutput_44RadioButton.Enabled = false;
	                                wiegandOutput_56RadioButton.Enabled = true;
	                            }
	                            else if (value.HardwareType == NetworkReader.HardwareTypes.RS485Concentrator)
	                            {
	                                wiegandOutput_26RadioButton.Enabled = true;
	                                wiegandOutput_32RadioButton.Enabled = true;
	                                wiegandOutput_42RadioButton.Enabled = false;
	                                wiegandOutput_44RadioButton.Enabled = false;
	                                wiegandOutput_56RadioButton.Enabled = false;
	                            }
	                            else if (
	                                (value.HardwareType == NetworkReader.HardwareTypes.RDR7612Wiegand125kHz)
	                                || (value.HardwareType == NetworkReader.HardwareTypes.RDRDualActiveReader))
	                            {
	                                wiegandOutput_26RadioButton.Enabled = true;
	                                wiegandOutput_32RadioButton.Enabled = true;
	                                wiegandOutput_42RadioButton.Enabled = true;
	                                wiegandOutput_44RadioButton.Enabled = true;
	                                wiegandOutput_56RadioButton.Enabled = false;
	                            }
	                            else
	                            {
	                                wiegandOutput_26RadioButton.Enabled = false;
	                                wiegandOutput_32RadioButton.Enabled = false;
	                                wiegandOutput_42RadioButton.Enabled = false;
	                                wiegandOutput_44RadioButton.Enabled = false;
	                                wiegandOutput_56RadioButton.Enabled = false;
	                            }

	                            // Each stored interface setting selects one format radio. The
	                            // _Sync variants also tick the sync-commands box. For example,
	                            // SS_32_Sync gives the 32-bit radio with the box ticked, while
	                            // DS_42 without sync and any other value fall to 42 bits unsynced.
	                            switch (value.WiegandInterfaceSetting)
	                            {
	                                case NetworkReader.WiegandInterfaceSettings.SS_26:
	                                    wiegandOutput_26RadioButton.Checked = true;
	                                    this.checkBoxSendWiegandSyncCommands.Checked = false;
	                                    break;
	                                case NetworkReader.WiegandInterfaceSettings.SS_26_Sync:
	                                    wiegandOutput_26RadioButton.Checked = true;
	                                    this.checkBoxSendWiegandSyncCommands.Checked = true;
	                                    break;
	                                case NetworkReader.WiegandInterfaceSettings.SS_32:
	                                    wiegandOutput_32RadioButton.Checked = true;
	                                    this.checkBoxSendWiegandSyncCommands.Checked = false;
	                                    break;
	                                case NetworkReader.WiegandInterfaceSettings.SS_32_Sync:
	                                    wiegandOutput_32RadioButton.Checked = true;
	                                    this.checkBoxSendWiegandSyncCommands.Checked = true;
	                                    break;
	                                case NetworkReader.WiegandInterfaceSettings.DS_44:
	                                    wiegandOutput_44RadioButton.Checked = true;
	                                    this.checkBoxSendWiegandSyncCommands.Checked = false;
	                                    break;
	                                case NetworkReader.WiegandInterfaceSettings.DS_44_Sync:
	                                    wiegandOutput_44RadioButton.Checked = true;
	                                    this.checkBoxSendWiegandSyncCommands.Checked = true;
	                                    break;
	                                case NetworkReader.WiegandInterfaceSettings.DS_42_Sync:
	                                    wiegandOutput_42RadioButton.Checked = true;
	                                    this.checkBoxSendWiegandSyncCommands.Checked = true;
	                                    break;
	                                case NetworkReader.WiegandInterfaceSettings.DS_56:
	                                    wiegandOutput_56RadioButton.Checked = true;
	                                    this.checkBoxSendWiegandSyncCommands.Checked = false;
	                                    break;

	                                default:
	                                    wiegandOutput_42RadioButton.Checked = true;
	                                    this.checkBoxSendWiegandSyncCommands.Checked = false;
	                                    break;
	                            }
	                        }
	                        else
	                        {
	                            // In standard mode the format panel is disabled but still gets a
	                            // default of 42 bits for 125 kHz readers and 26 bits otherwise. A
	                            // format is then already selected if the user switches to Wiegand
	                            // mode.
	                            if (_is125kHzReader)
	                            {
	                                wiegandOutput_42RadioButton.Checked = true;
	                            }
	                            else
	                            {
	                                wiegandOutput_26RadioButton.Checked = true;
	                            }
	                        }

	                        // The box's enabled state was decided before the switch, by frequency
	                        // and firmware. A _Sync setting loaded above is therefore dropped on
	                        // readers that cannot send sync commands.
	                        if (!checkBoxSendWiegandSyncCommands.Enabled)
	                        {
	                            checkBoxSendWiegandSyncCommands.Checked = false;
	                        }

	                        // The keypad group follows the capability flag computed before the
	                        // switch: the reader's own report from 0x24E, the fixed list before
	                        // that.
	                        internalExternalKeypadGroupBox.Enabled = _isKeypadInternalConfigurable;

                            if (internalExternalKeypadGroupBox.Enabled)
	                        {
	                            switch (value.KeypadSetting)
	                            {
	                                case NetworkReader.KeypadSettings.PIN:
	                                    pinRadioButton.Checked = true;
	                                    break;
	                                case NetworkReader.KeypadSettings.ID:
	                                    idRadioButton.Checked = true;
	                                    break;
	                                case NetworkReader.KeypadSettings.KeyCode:
	                                default:
	                                    keyCodeRadioButton.Checked = true;
	                                    break;
	                            }
	                            // The lock time is editable only while the ID keypad mode is
	                            // checked. It is still loaded from the reader in every keypad
	                            // mode.
	                            keyPadLockTimeNumericUpDown.Enabled = idRadioButton.Checked;
	                            keyPadLockTimeNumericUpDown.Value = value.KeypadLockTime;
	                        }
	                        else
	                        {
	                            // Without a configurable keypad, the group shows key-code mode
	                            // with a locked lock time of 300, the same default as the RDR7812
	                            // and default cases.
	                            keyCodeRadioButton.Checked = true;
	                            keyPadLockTimeNumericUpDown.Enabled = false;
	                            keyPadLockTimeNumericUpDown.Value = 300;
	                        }

	                        // Wiegand input settings come from UserIDFormat2 in this case.
	                        // ISOPassThrough selects operating mode 1 and is the only mode that
	                        // unlocks user configuration. PIN_WithCheck selects 2, and any other
	                        // setting selects 0.
	                        if (_isWiegandInputAble)
	                        {
	                            wiegandGroupBox.Enabled = true;
	                            switch (value.WiegandInterfaceSetting)
	                            {
	                                case NetworkReader.WiegandInterfaceSettings.ISOPassThrough:
	                                    wiegandOperatingModeComboBox.SelectedIndex = 1;
	                                    wiegandUserConfigurationCheckBox.Enabled = true;
	                                    break;

	                                case NetworkReader.WiegandInterfaceSettings.PIN_WithCheck:
	                                    wiegandOperatingModeComboBox.SelectedIndex = 2;
	                                    wiegandUserConfigurationCheckBox.Enabled = false;
	                                    break;
	                                default:
	                                    wiegandOperatingModeComboBox.SelectedIndex = 0;
	                                    wiegandUserConfigurationCheckBox.Enabled = false;
	                                    break;
	                            }
	                            wiegandUserConfigurationCheckBox.Checked = value.UserIDFormat2.Enabled;
	                            wiegandReverseDataBytesCheckBox.Checked = value.UserIDFormat2.ReverseBytes;
	                            wiegandFirstDataBitNumericUpDown.Value = value.UserIDFormat2.FirstDataBit;
	                            wiegandLastDataBitNumericUpDown.Value = value.UserIDFormat2.LastDataBit;
	                            // The field controls are enabled in a chain. Reverse-bytes is
	                            // enabled only when user configuration is both enabled and ticked,
	                            // and the bit fields and their labels follow reverse-bytes. For
	                            // example, PIN_WithCheck locks all of them even when UserIDFormat2
	                            // is enabled.
	                            wiegandReverseDataBytesCheckBox.Enabled = wiegandUserConfigurationCheckBox.Enabled && wiegandUserConfigurationCheckBox.Checked;
	                            wiegandFirstDataBitNumericUpDown.Enabled = wiegandReverseDataBytesCheckBox.Enabled;
	                            wiegandFirstDataBitLabel.Enabled = wiegandFirstDataBitNumericUpDown.Enabled;
	                            wiegandLastDataBitNumericUpDown.Enabled = wiegandReverseDataBytesCheckBox.Enabled;
	                            wiegandLastDataBitLabel.Enabled = wiegandLastDataBitNumericUpDown.Enabled;
	                        }
	                        else
	                        {
	                            // Without Wiegand input, the group is locked and reset to mode 0
	                            // with data bits 0 to 55, the same defaults as the RDR7812 case.
	                            wiegandGroupBox.Enabled = false;
	                            wiegandOperatingModeComboBox.SelectedIndex = 0;
	                            wiegandUserConfigurationCheckBox.Checked = false;
	                            wiegandReverseDataBytesCheckBox.Checked = false;
	                            wiegandFirstDataBitNumericUpDown.Value = 0;
	                            wiegandLastDataBitNumericUpDown.Value = 55;
	                        }

	                        // From firmware 0x300, each dual-reader tab is enabled by its own
	                        // frequency flag, so a reader with both frequencies gets both tabs
	                        // enabled.
	                        if (this._is300)
	                        {
	                            foreach (Control control in tabPageNfcReader.Controls)
	                            {
	                                control.Enabled = _is13_56MHzReader;
	                            }

	                            foreach (Control control in tabPage125kHzReader.Controls)
	                            {
	                                control.Enabled = _is125kHzReader;
	                            }

	                            // The tab is switched only when exactly one frequency is present.
	                            // With both or neither, the tab that was already selected stays
	                            // selected.
	                            if (_is13_56MHzReader && !_is125kHzReader)
	                            {
	                                this.dualReaderTabControl.SelectedTab = this.tabPageNfcReader;
	                            }

	                            if (!_is13_56MHzReader && _is125kHzReader)
	                            {
	                                this.dualReaderTabControl.SelectedTab = this.tabPage125kHzReader;
	                            }



	                            // Each NFC combo is bound to a BindingSource of format/text pairs.
	                            // The loop selects the first pair whose key equals the reader's
	                            // stored format. If no key matches, the combo keeps its current
	                            // selection.
	                            foreach (KeyValuePair<NetworkReader.RFID_1356bit_UID_Formats, string> pair in (this.dualReaderNfcRfid32BitComboBox.DataSource as BindingSource).List)
	                            {
	                                if (pair.Key == value.RFID_32bitUID_Format)
	                                {
	                                    this.dualReaderNfcRfid32BitComboBox.SelectedItem = pair;
	                                    break;
	                                }
	                            }

	                            foreach (KeyValuePair<NetworkReader.RFID_1356bit_UID_Formats, string> pair in (this.dualReaderNfcRfid56BitComboBox.DataSource as BindingSource).List)
	                            {
	                                if (pair.Key == value.RFID_56bitUID_Format)
	                                {
	                                    this.dualReaderNfcRfid56BitComboBox.SelectedItem = pair;
	                                    break;
	                                }
	                            }

	                            foreach (KeyValuePair<NetworkReader.RFID_1356bit_UID_Formats, string> pair in (this.dualReaderNfcTfMobileIdComboBox.DataSource as BindingSource).List)
	                            {
	                                if (pair.Key == value.NFC_TFMobileID_Format)
	                                {
	                                    this.dualReaderNfcTfMobileIdComboBox.SelectedItem = pair;
	                                    break;
	                                }
	                            }

	                            // The EM ID format maps 24-bit and 32-bit to their radios and the
	                            // 44-bit corporate format to the 44-bit radio. Any other value
	                            // falls to 40 bits, even when that radio is disabled for a non-125
	                            // kHz reader.
	                            switch (value.EMIDFormatSetting)
	                            {
	                                case NetworkReader.EMIDFormatSettings.EM4002_24Bit:
	                                    id24RadioButton.Checked = true;
	                                    break;
	                                case NetworkReader.EMIDFormatSettings.EM4200_32Bit:
	                                    id32RadioButton.Checked = true;
	                                    break;
	                                case NetworkReader.EMIDFormatSettings.HIDCorporate1000_44Bit:
	                                    id44RadioButton.Checked = true;
	                                    break;
	                                default:
	                                    id40RadioButton.Checked = true;
	                                    break;
	                            }

	                            // The hidProx fields share UserIDFormat1 with the 13.56 MHz
	                            // Wiegand case. In this case Wiegand input uses UserIDFormat2.
	                            hidProxUserConfigurationCheckBox.Checked = value.UserIDFormat1.Enabled;
	                            hidProxFirstDataBitNumericUpDown.Value = value.UserIDFormat1.FirstDataBit;
	                            hidProxLastDataBitNumericUpDown.Value = value.UserIDFormat1.LastDataBit;
	                            
	                            if (this._isAdvancedEMSettingAble)
	                            {
	                                linkLabelEMAdvancedSetting.Enabled = true;
	                            }

	                            // The three protocol options are editable only on 125 kHz readers.
	                            // Their ticks are loaded from the reader either way.
	                            checkBoxEmMarineRFIDEnabled.Enabled = value.Is125kHzReader;
	                            checkBoxEmMarineRFIDEnabled.Checked = value.RFID125_TfEmPrastel_Enabled;

                                panelJablotronRFIDEnabled.Enabled = value.Is125kHzReader;
                                checkBoxJablotronRFIDEnabled.Checked = value.RFID125_Jablotron_Enabled;

	                            checkBoxHIDProximityRFIDEnabled.Enabled = value.Is125kHzReader;
	                            checkBoxHIDProximityRFIDEnabled.Checked = value.RFID125_HID_Enabled;

	                            // The hidProx panel is shown for firmware below 0x252 or when
	                            // License102 is set, so from 0x252 on it needs that license. The
	                            // pre-0x300 125 kHz path uses the same rule.
	                            this.panelHIDConfiguration.Visible = (value.FirmwareVersion < 0x252) // < v594
	                                || value.License102;
	                        }
	                        else
	                        {
	                            // Before firmware 0x300, the NFC tab is always locked and the 125
	                            // kHz tab always unlocked. The branches below then choose the
	                            // reader-specific contents.
	                            foreach (Control control in tabPageNfcReader.Controls)
	                            {
	                                control.Enabled = false;
	                            }
	                            foreach (Control control in tabPage125kHzReader.Controls)
	                            {
	                                control.Enabled = true;
	                            }
	                            // On 125 kHz readers with pre-0x300 firmware, the protocol options
	                            // are read-only. EM is always shown ticked, and the other two are
	                            // ticked according to firmware level: _is281 for the Jablotron
	                            // option and _is265 for the hidProx option.
	                            if (this._is125kHzReader)
	                            {
	                                switch (value.EMIDFormatSetting)
	                                {
	                                    case NetworkReader.EMIDFormatSettings.EM4002_24Bit:
	                                        id24RadioButton.Checked = true;
	                                        break;
	                                    case NetworkReader.EMIDFormatSettings.EM4200_32Bit:
	                                        id32RadioButton.Checked = true;
	                                        break;
	                                    case NetworkReader.EMIDFormatSettings.HIDCorporate1000_44Bit:
	                                        id44RadioButton.Checked = true;
	                                        break;
	                                    default:
	                                        id40RadioButton.Checked = true;
	                                        break;
	                                }

	                                hidProxUserConfigurationCheckBox.Checked = value.UserIDFormat1.Enabled;
	                                hidProxFirstDataBitNumericUpDown.Value = value.UserIDFormat1.FirstDataBit;
	                                hidProxLastDataBitNumericUpDown.Value = value.UserIDFormat1.LastDataBit;

	                                if (_isAdvancedEMSettingAble)
	                                {
	                                    linkLabelEMAdvancedSetting.Enabled = true;
	                                }

	                                checkBoxEmMarineRFIDEnabled.Enabled = false;
	                                checkBoxEmMarineRFIDEnabled.Checked = true;

	                                this.panelJablotronRFIDEnabled.Enabled = false;
                                    this.checkBoxJablotronRFIDEnabled.Checked = this._is281;

	                                this.checkBoxHIDProximityRFIDEnabled.Enabled = false;
	                                this.checkBoxHIDProximityRFIDEnabled.Checked = this._is265;

	                                this.panelHIDConfiguration.Visible = (value.FirmwareVersion < 0x252) // < v594
	                                    || value.License102;
	                            }
	                            else if (this._is13_56MHzReader)
	                            {
	                                switch (value.EMIDFormatSetting)
	                                {
	                                    case NetworkReader.EMIDFormatSettings.EM4002_24Bit:
	                                        id24RadioButton.Checked = true;
	                                        break;
	                                    case NetworkReader.EMIDFormatSettings.EM4200_32Bit:
	                                        id32RadioButton.Checked = true;
	                                        break;
	                                    default:
	                                        id56RadioButton.Checked = true;
	                                        break;
	                                }

	                                linkLabelEMAdvancedSetting.Enabled = true;

	                                panelHIDConfiguration.Visible = false;
	                                this.panelHIDConfiguration.Enabled = false;

	                                hidProxUserConfigurationCheckBox.Enabled = false;
	                                hidProxFirstDataBitLabel.Enabled = false;
	                                hidProxLastDataBitLabel.Enabled = false;
	                                hidProxFirstDataBitNumericUpDown.Enabled = false;
	                                hidProxLastDataBitNumericUpDown.Enabled = false;

	                                hidProxUserConfigurationCheckBox.Enabled = false;
	                                hidProxFirstDataBitNumericUpDown.Value = 1;
	                                hidProxLastDataBitNumericUpDown.Value = 25;

	                                panelJablotronRFIDEnabled.Enabled = false;
	                                checkBoxJablotronRFIDEnabled.Checked = false;
	                            }
	                            else if (value.HardwareType == NetworkReader.HardwareTypes.RDR7612Wiegand125kHz)
	                            {
	                                dualReaderTabControl.Enabled = true;

	                                if (value.EMIDFormatSetting == NetworkReader.EMIDFormatSettings.EM4002_24Bit)
	                                {
	                                    this.id24RadioButton.Checked = true;
	                                }
	                                else
	                                {
	                                    this.id32RadioButton.Checked = true;
	                                }

	                                panelHIDConfiguration.Enabled = false;
	                                panelHIDConfiguration.Visible = false;
	                                hidProxUserConfigurationCheckBox.Enabled = false;
	                                hidProxFirstDataBitLabel.Enabled = false;
	                                hidProxLastDataBitLabel.Enabled = false;
	                                hidProxFirstDataBitNumericUpDown.Enabled = false;
	                                hidProxLastDataBitNumericUpDown.Enabled = false;
	                                hidProxUserConfigurationCheckBox.Enabled = false;
	                                hidProxFirstDataBitNumericUpDown.Value = 1;
	                                hidProxLastDataBitNumericUpDown.Value = 25;
	                            }
	                            else if (value.HardwareType == NetworkReader.HardwareTypes.RS485Concentrator)
	                            {
                                    dualReaderTabControl.Enabled = true;

	                                switch (value.EMIDFormatSetting)
	                                {
	                                    case NetworkReader.EMIDFormatSettings.EM4002_24Bit:
	                                        this.id24RadioButton.Checked = true;
	                                        break;
	                                    case NetworkReader.EMIDFormatSettings.EM4200_32Bit:
	                                        this.id32RadioButton.Checked = true;
	                                        break;
	                                    case NetworkReader.EMIDFormatSettings.LegicPrime_40Bit:
	                                        this.id40RadioButton.Checked = true;
	                                        break;
	                                    case NetworkReader.EMIDFormatSettings.HIDCorporate1000_44Bit:
	                                        this.id44RadioButton.Checked = true;
	                                        break;
	                                    default:
	                                        this.id64RadioButton.Checked = true;
	                                        break;
	                                }

	                                panelHIDConfiguration.Enabled = false;
	                                panelHIDConfiguration.Visible = false;
	                                hidProxUserConfigurationCheckBox.Enabled = false;
	                                hidProxFirstDataBitLabel.Enabled = false;
	                                hidProxLastDataBitLabel.Enabled = false;
	                                hidProxFirstDataBitNumericUpDown.Enabled = false;
	                                hidProxLastDataBitNumericUpDown.Enabled = false;
	                                hidProxUserConfigurationCheckBox.Enabled = false;
	                                hidProxFirstDataBitNumericUpDown.Value = 1;
	                                hidProxLastDataBitNumericUpDown.Value = 25;
	                            }
	                            else
	                            {
	                                dualReaderTabControl.Enabled = false;

	                                id40RadioButton.Checked = true;

	                                panelHIDConfiguration.Visible = false;
	                                hidProxUserConfigurationCheckBox.Enabled = false;
	                                hidProxFirstDataBitNumericUpDown.Value = 1;
	                                hidProxLastDataBitNumericUpDown.Value = 25;
	                            }
	                        }
	                        break;

	                    // Hardware types outside the three lists, including the fixed-mode
	                    // dual-active types, get every reader-specific option locked and reset to
	                    // the fixed defaults: lock time 300, Wiegand bits 0 to 55, and hidProx
	                    // bits 1 to 25.
	                    default:
	                        tabPage125kHzReader.Text = rsInternalReader125KHz;
	                        emergencyModeCheckBox.Checked = false;
	                        emergencyModeCheckBox.Enabled = false;
	                        checkBoxInvertOutput1.Checked = false;
	                        checkBoxInvertOutput1.Enabled = false;
	                        keyCodeRadioButton.Checked = true;
	                        keyPadLockTimeNumericUpDown.Value = 300; //ms
	                        internalExternalKeypadGroupBox.Enabled = false;
	                        wiegandOperatingModeComboBox.SelectedIndex = 0;
	                        wiegandUserConfigurationCheckBox.Checked = false;
	                        wiegandReverseDataBytesCheckBox.Checked = false;
	                        wiegandFirstDataBitNumericUpDown.Value = 0;
	                        wiegandLastDataBitNumericUpDown.Value = 55;
	                        wiegandGroupBox.Enabled = false;
	                        id40RadioButton.Checked = true;
	                        hidProxUserConfigurationCheckBox.Enabled = false;
	                        hidProxFirstDataBitNumericUpDown.Value = 1;
	                        hidProxLastDataBitNumericUpDown.Value = 25;

	                        dualReaderTabControl.Enabled = false;
	                        panelHIDConfiguration.Visible = false;
	                        break;
	                }
	            }

	            // Power-saving controls are filled only for a real reader. After a null assignment
	            // they keep the previous reader's values.
	            if (value != null)
	            {
	                // Every control in the power-saving table follows SuportsPowersaving except
	                // the ALS pair. The pair is skipped in both loops so that HasAlsSensor alone
	                // decides its enabled state below.
	                if (value.SuportsPowersaving)
	                {
	                    foreach (Control control in tableLayoutPanelPws.Controls)
	                    {
	                        if ((control != labelAlsSensitivity) && (control != comboBoxAlsSensitivity))
	                        {
	                            control.Enabled = true;
	                        }
	                    }
	                }
	                else
	                {
	                    foreach (Control control in tableLayoutPanelPws.Controls)
	                    {
	                        if ((control != labelAlsSensitivity)
	                            && (control != comboBoxAlsSensitivity))
	                        {
	                            control.Enabled = false;
	                        }
	                    }
	                }

	                if (value.HasAlsSensor)
	                {
	                    labelAlsSensitivity.Enabled = true;
	                    comboBoxAlsSensitivity.Enabled = true;
	                }
	                else
	                {
	                    labelAlsSensitivity.Enabled = false;
	                    comboBoxAlsSensitivity.Enabled = false;
	                }

	                // Each box is ticked when its flag bit is set in PowersaveSetting. For
	                // example, a setting holding only Powersave_KeyIllu and Powersave_LEDBar ticks
	                // the keypad-backlight and LED-bar boxes and leaves the other five unticked.
	                checkBoxPwsKeypadBacklight.Checked = ((value.PowersaveSetting & NetworkReader.PowersaveSettings.Powersave_KeyIllu) == NetworkReader.PowersaveSettings.Powersave_KeyIllu);
	                checkBoxPwsKeypadFunction.Checked = ((value.PowersaveSetting & NetworkReader.PowersaveSettings.Powersave_HandsetFunction) == NetworkReader.PowersaveSettings.Powersave_HandsetFunction);
	                checkBoxPwsReader125kHz.Checked = ((value.PowersaveSetting & NetworkReader.PowersaveSettings.Powersave_125kHz) == NetworkReader.PowersaveSettings.Powersave_125kHz);
	                checkBoxPwsReader1356MHz.Checked = ((value.PowersaveSetting & NetworkReader.PowersaveSettings.Powersave_1356MHz) == NetworkReader.PowersaveSettings.Powersave_1356MHz);
	                checkBoxPwsLogoBacklight.Checked = ((value.PowersaveSetting & NetworkReader.PowersaveSettings.Powersave_LogoIllu) == NetworkReader.PowersaveSettings.Powersave_LogoIllu);
	                checkBoxPwsLockKeyBacklight.Checked = ((value.PowersaveSetting & NetworkReader.PowersaveSettings.Powersave_LockKey) == NetworkReader.PowersaveSettings.Powersave_LockKey);
	                checkBoxPwsLedbar.Checked = ((value.PowersaveSetting & NetworkReader.PowersaveSettings.Powersave_LEDBar) == NetworkReader.PowersaveSettings.Powersave_LEDBar);

	                // PowersaveTimeout is used directly as the list index. A value at or beyond
	                // the item count shows the first entry instead.
	                if ((int)value.PowersaveTimeout < comboBoxPwsIdleTime.Items.Count)
	                {
	                    comboBoxPwsIdleTime.SelectedIndex = (int) value.PowersaveTimeout;
	                }
	                else
	                {
	                    comboBoxPwsIdleTime.SelectedIndex = 0;
	                }

	                // Wake-up triggers use the same bit test, one box per WakeupTriggers flag.
	                checkBoxPwsMediaDetected.Checked =          ((value.WakeupTrigger & NetworkReader.WakeupTriggers.Wakeup_MediaDetected) == NetworkReader.WakeupTriggers.Wakeup_MediaDetected);
	                checkBoxPwsKeyPressed.Checked =             ((value.WakeupTrigger & NetworkReader.WakeupTriggers.Wakeup_KeyPressed) == NetworkReader.WakeupTriggers.Wakeup_KeyPressed);
	                checkBoxPwsWiegandMedia.Checked =           ((value.WakeupTrigger & NetworkReader.WakeupTriggers.Wakeup_WiegandMedia) == NetworkReader.WakeupTriggers.Wakeup_WiegandMedia);
	                checkBoxPwsWiegandKeyPressed.Checked =      ((value.WakeupTrigger & NetworkReader.WakeupTriggers.Wakeup_WiegandKeys) == NetworkReader.WakeupTriggers.Wakeup_WiegandKeys);
	            
	                // The sensitivity value is used directly as the index without the range check
	                // applied to the idle time, so it must be a valid item index.
	                comboBoxAlsSensitivity.SelectedIndex = (int)value.AlsSensitivitySetting;
	            }

	            // Only now does Reader return the new reader, after every control has been filled.
	            _reader = value;

	            // The three handlers are called directly with EventArgs.Empty, as if the user had
	            // changed these controls. They run after the store, so they see the new reader, or
	            // null, and work from the control values loaded above.
	            hidProxUserConfigurationCheckBox_CheckedChanged(this, EventArgs.Empty);
	            wiegandOperatingModeComboBox_SelectedIndexChanged(this, EventArgs.Empty);
	            radioButton1_CheckedChanged(this, EventArgs.Empty);

                // The title shows the dialog caption followed by the address, type name and serial
                // number. ToString("00") pads the address to at least two digits, so 5 becomes 05
                // while 123 stays 123. With no reader, all three parts show the rsNA text.
                if (_reader != null)
	            {
	                this.Text = String.Format("{0} [{1} - {2}, SN: {3}]", rsNetworkModuleConguration, _reader.HWAddress.ToString("00"), _reader.HardwareTypeName, _reader.SerialNumberHex);
	            }
	            else
	            {
	                this.Text = String.Format("{0} [{1} - {2}, SN: {3}]", rsNetworkModuleConguration, rsNA, rsNA, rsNA);
	            }
                // These helpers run last, after the reader is stored and the handlers have run, so
                // they see the final reader and control state.
                EnableIOPort3();
                EnableBlankingFilters();
                EnableAddressCountSetting();
	            EnableEntryKeypadSetting();
	        }
	    }
	}
}
