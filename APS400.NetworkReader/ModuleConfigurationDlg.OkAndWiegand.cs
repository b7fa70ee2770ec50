/*
 * Handles the module configuration dialog's OK button, the Wiegand and reader mode controls, and
 * the IO port 3 area for the network reader held in _reader. The mode and operating mode handlers
 * enable, disable or revert controls based on the reader's hardware type, firmware version and the
 * _is… flags. Both of them finish by calling EnableIOPort3, so the port 3 panels follow the
 * current choices. buttonOk_Click checks the user-ID bit ranges and then copies the state of the
 * controls into _reader before accepting the dialog. The IO port 3 combos and the advanced EM
 * dialog write to _reader as soon as the user acts, not at OK.
 */
namespace APS400.NetworkReader
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using APS400.Net.TCPConnector;
    using TF.Winform.Translations;

    public partial class ModuleConfigurationDlg : Form, ITranslatable
    {
        /// <summary>
        /// Validates the two user-ID bit windows and, if they pass, writes the dialog state into
        /// _reader and closes with OK. Every check runs before the first assignment to _reader. A
        /// failed check therefore returns with nothing stored and the dialog still open.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // With _reader null no validation or storing happens, and the method falls straight
            // through to DialogResult OK.
            if (_reader != null)
            {
                // One flag serves both checks. The Wiegand block returns before the HID Prox block
                // runs, so the second test only ever sees HID Prox failures.
                bool userIDFormats1And2Valid = true;

                // The Wiegand window is only tested while its user configuration box is checked.
                // Unchecked, the bit values are still stored below without any range test.
                if (wiegandUserConfigurationCheckBox.Checked == true)
                {
#pragma warning disable SA1131, SA1133, SA1135, SA1137
                    // Math.Abs makes the order of the two bits irrelevant: they must be 23 to 63
                    // apart, and neither may exceed 63. Example: first 10 and last 40 give 30 and
                    // pass, and first 40 and last 10 also pass. First 10 and last 30 give 20 and
                    // fail.
                    if (Math.Abs(wiegandLastDataBitNumericUpDown.Value - wiegandFirstDataBitNumericUpDown.Value) < 23) userIDFormats1And2Valid = false;
                    if (Math.Abs(wiegandLastDataBitNumericUpDown.Value - wiegandFirstDataBitNumericUpDown.Value) > 63) userIDFormats1And2Valid = false;
                    if (wiegandFirstDataBitNumericUpDown.Value > 63) userIDFormats1And2Valid = false;
                    if (wiegandLastDataBitNumericUpDown.Value > 63) userIDFormats1And2Valid = false;
#pragma warning restore SA1131, SA1133, SA1135, SA1137
                }

                // Reached with the flag false only when the Wiegand window failed.
                if (userIDFormats1And2Valid == false)
                {
                    DialogResult = DialogResult.None; // keeps dialog open
                    MessageBox.Show(rsInvalidUserSettingWGD, DiaText.WARNING, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Unlike the Wiegand check, this difference is signed, so the last HID Prox bit
                // must lie above the first.
                if (hidProxUserConfigurationCheckBox.Checked == true)
                {
                    // Firmware below 589 needs a gap of at least 23 bits, and later firmware needs
                    // at least 15. Example: first 0 and last 20 pass on firmware 589 and fail on
                    // 588.
                    if (_reader.FirmwareVersion < 589)
                    {
#pragma warning disable SA1131, SA1133, SA1135, SA1137
                        if ((hidProxLastDataBitNumericUpDown.Value - hidProxFirstDataBitNumericUpDown.Value) < 23) userIDFormats1And2Valid = false;
#pragma warning restore SA1131, SA1133, SA1135, SA1137
                    }
                    else
                    {
#pragma warning disable SA1131, SA1133, SA1135, SA1137
                        if ((hidProxLastDataBitNumericUpDown.Value - hidProxFirstDataBitNumericUpDown.Value) < 15) userIDFormats1And2Valid = false;
#pragma warning restore SA1131, SA1133, SA1135, SA1137
                    }

#pragma warning disable SA1131, SA1133, SA1135, SA1137
                    // Upper limits apply to both firmware ranges: the gap may be at most 45 and
                    // the last bit at most 44. Example: first 0 and last 44 pass, while first 0
                    // and last 45 fail on the last-bit rule.
                    if ((hidProxLastDataBitNumericUpDown.Value - hidProxFirstDataBitNumericUpDown.Value) > 45) userIDFormats1And2Valid = false;
                    if (hidProxLastDataBitNumericUpDown.Value > 44) userIDFormats1And2Valid = false;
#pragma warning restore SA1131, SA1133, SA1135, SA1137
                }

                // Uses its own warning text, so the user can tell the HID Prox window failed
                // rather than the Wiegand one.
                if (userIDFormats1And2Valid == false)
                {
                    DialogResult = DialogResult.None; // keeps dialog open
                    MessageBox.Show(rsInvalidUserSettingHID, DiaText.WARNING, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // From here on the controls are copied into _reader with no further checks.
                // Disabled controls are copied too.
                _reader.EmergencyModeEnabled = emergencyModeCheckBox.Checked;

                // A checked invert box maps to InActiveHigh and an unchecked one to ActiveHigh.
                // This is written even while the box is disabled for the current hardware.
                if (checkBoxInvertOutput1.Checked == true)
                {
                    _reader.Output1Setting = NetworkReader.OutputSettings.InActiveHigh;
                }
                else
                {
                    _reader.Output1Setting = NetworkReader.OutputSettings.ActiveHigh;
                }

                if (checkBoxInvertOutput2.Checked == true)
                {
                    _reader.Output2Setting = NetworkReader.OutputSettings.InActiveHigh;
                }
                else
                {
                    _reader.Output2Setting = NetworkReader.OutputSettings.ActiveHigh;
                }

                // If neither the key code nor the PIN button is checked, the last case selects
                // WiegandEightBit_41.
                if (keyCodeRadioButton.Checked == true)
                {
                    _reader.KeypadSetting = NetworkReader.KeypadSettings.WiegandEightBit_1F;
                }
                else if (pinRadioButton.Checked == true)
                {
                    _reader.KeypadSetting = NetworkReader.KeypadSettings.WiegandFourBit;
                }
                else
                {
                    _reader.KeypadSetting = NetworkReader.KeypadSettings.WiegandEightBit_41;
                }

                // Truncates the NumericUpDown decimal to an int. It is stored even while the
                // control is disabled because idRadioButton is unchecked.
                _reader.KeypadLockTime = (int)keyPadLockTimeNumericUpDown.Value;

                // In Wiegand output mode the bit-width buttons choose the setting, and the sync
                // checkbox picks the SyncWithDF variant for 26, 32 and 44 bits. The 56-bit setting
                // has no sync variant, so the checkbox is ignored there.
                if (wiegandModeRadioButton.Checked == true)
                {
                    if (wiegandOutput_26RadioButton.Checked == true)
                    {
                        if (checkBoxSendWiegandSyncCommands.Checked == true)
                        {
                            _reader.WiegandInterfaceSetting = NetworkReader.WiegandInterfaceSettings.WiegandOutput_26BitSyncWithDF;
                        }
                        else
                        {
                            _reader.WiegandInterfaceSetting = NetworkReader.WiegandInterfaceSettings.WiegandOutput_26Bit;
                        }
                    }
                    else if (wiegandOutput_32RadioButton.Checked == true)
                    {
                        if (checkBoxSendWiegandSyncCommands.Checked == true)
                        {
                            _reader.WiegandInterfaceSetting = NetworkReader.WiegandInterfaceSettings.WiegandOutput_32BitSyncWithDF;
                        }
                        else
                        {
                            _reader.WiegandInterfaceSetting = NetworkReader.WiegandInterfaceSettings.WiegandOutput_32Bit;
                        }
                    }
                    else if (wiegandOutput_44RadioButton.Checked == true)
                    {
                        if (checkBoxSendWiegandSyncCommands.Checked == true)
                        {
                            _reader.WiegandInterfaceSetting = NetworkReader.WiegandInterfaceSettings.WiegandOutput_44BitSyncWithDF;
                        }
                        else
                        {
                            _reader.WiegandInterfaceSetting = NetworkReader.WiegandInterfaceSettings.WiegandOutput_44Bit;
                        }
                    }
                    else if (wiegandOutput_56RadioButton.Checked == true)
                    {
                        _reader.WiegandInterfaceSetting = NetworkReader.WiegandInterfaceSettings.WiegandOutput_56Bit;
                    }
                    else if (checkBoxSendWiegandSyncCommands.Checked == true)
                    {
                        _reader.WiegandInterfaceSetting = NetworkReader.WiegandInterfaceSettings.WiegandOutputSyncWithDF;
                    }
                    else
                    {
                        _reader.WiegandInterfaceSetting = NetworkReader.WiegandInterfaceSettings.WiegandOutput;
                    }
                }
                else
                {
                    // Indexes 0, 1 and 2 map to Standard, EntryOnly and KeypadOnly. Any other
                    // index, including -1 for no selection, also gives KeypadOnly.
                    if (wiegandOperatingModeComboBox.SelectedIndex == 0)
                    {
                        _reader.WiegandInterfaceSetting = NetworkReader.WiegandInterfaceSettings.Standard;
                    }
                    else if (wiegandOperatingModeComboBox.SelectedIndex == 1)
                    {
                        _reader.WiegandInterfaceSetting = NetworkReader.WiegandInterfaceSettings.EntryOnly;
                    }
                    else
                    {
                        _reader.WiegandInterfaceSetting = NetworkReader.WiegandInterfaceSettings.KeypadOnly;
                    }
                }

                // The two user-ID slots are filled in opposite order depending on the interface.
                // On a Wiegand interface slot 1 takes the Wiegand controls and slot 2 the HID Prox
                // controls; otherwise it is the other way round. The HID Prox slot always gets
                // ReverseBytes false.
                if (_isWiegandInterface == true)
                {
                    _reader.UserIDFormat1.Enabled = wiegandUserConfigurationCheckBox.Checked;
                    _reader.UserIDFormat1.ReverseBytes = wiegandReverseDataBytesCheckBox.Checked;
                    // The decimal values are cast to byte. The checks above bound them only while
                    // the matching configuration box is checked.
                    _reader.UserIDFormat1.FirstDataBit = (byte)wiegandFirstDataBitNumericUpDown.Value;
                    _reader.UserIDFormat1.LastDataBit = (byte)wiegandLastDataBitNumericUpDown.Value;

                    _reader.UserIDFormat2.Enabled = hidProxUserConfigurationCheckBox.Checked;
                    _reader.UserIDFormat2.ReverseBytes = false;
                    _reader.UserIDFormat2.FirstDataBit = (byte)hidProxFirstDataBitNumericUpDown.Value;
                    _reader.UserIDFormat2.LastDataBit = (byte)hidProxLastDataBitNumericUpDown.Value;
                }
                else
                {
                    _reader.UserIDFormat1.Enabled = hidProxUserConfigurationCheckBox.Checked;
                    _reader.UserIDFormat1.ReverseBytes = false;
                    _reader.UserIDFormat1.FirstDataBit = (byte)hidProxFirstDataBitNumericUpDown.Value;
                    _reader.UserIDFormat1.LastDataBit = (byte)hidProxLastDataBitNumericUpDown.Value;

                    _reader.UserIDFormat2.Enabled = wiegandUserConfigurationCheckBox.Checked;
                    _reader.UserIDFormat2.ReverseBytes = wiegandReverseDataBytesCheckBox.Checked;
                    _reader.UserIDFormat2.FirstDataBit = (byte)wiegandFirstDataBitNumericUpDown.Value;
                    _reader.UserIDFormat2.LastDataBit = (byte)wiegandLastDataBitNumericUpDown.Value;
                }

                // The first checked button in this chain wins. When none of them is checked, the
                // full card number format is used.
                if (id24RadioButton.Checked == true)
                {
                    _reader.EMIDFormatSetting = NetworkReader.EMIDFormatSettings.EM24BitValue;
                }
                else if (id32RadioButton.Checked == true)
                {
                    _reader.EMIDFormatSetting = NetworkReader.EMIDFormatSettings.EM32BitValue;
                }
                else if (id44RadioButton.Checked == true)
                {
                    _reader.EMIDFormatSetting = NetworkReader.EMIDFormatSettings.EM44BitValue;
                }
                else if (id56RadioButton.Checked == true)
                {
                    _reader.EMIDFormatSetting = NetworkReader.EMIDFormatSettings.EM56BitValue;
                }
                else if (id64RadioButton.Checked == true)
                {
                    _reader.EMIDFormatSetting = NetworkReader.EMIDFormatSettings.EM56BitValue;
                }
                else
                {
                    _reader.EMIDFormatSetting = NetworkReader.EMIDFormatSettings.EMFullCardNumber;
                }

                // IO port 3 is only written here when the Wiegand setting just chosen is Standard.
                // In other settings it keeps what the port 3 combo handlers or the reader already
                // held.
                if (_reader.WiegandInterfaceSetting == NetworkReader.WiegandInterfaceSettings.Standard)
                {
                    // There are three hardware cases. Readers with a configurable port 3 use both
                    // port 3 combos, an apex_MDEM uses only its own combo, and every other reader
                    // gets Wiegand input with the unrestricted sync mode.
                    if (_is279 == true && _reader.HasIO3Configurable)
                    {
                        if (comboBoxIOPort3Function.SelectedIndex == 1)
                        {
                            _reader.IOPort3FunctionSetting = NetworkReader.IOPort3FunctionSettings.EntryExternalLocked_REX;
                        }
                        else
                        {
                            _reader.IOPort3FunctionSetting = NetworkReader.IOPort3FunctionSettings.WiegandInput;
                        }

                        // Only indexes 0 and 1 are handled here. Any other index leaves the sync
                        // mode unchanged.
                        switch (comboBoxIOPort3SyncMode.SelectedIndex)
                        {
                            case 0:
                                _reader.IOPort3ReadingSynchronizationMode = NetworkReader.ReadingSynchronizationModes.NoRestriction_REXCauses26BitCompatibilityMode;
                                break;
                            case 1:
                                _reader.IOPort3ReadingSynchronizationMode = NetworkReader.ReadingSynchronizationModes.MobileOnly;
                                break;
                        }
                    }
                    else if (_is279 == true && _reader.HardwareType == NetworkReader.HardwareTypes.apex_MDEM)
                    {
                        if (comboBoxOutput3ConfigurationMDEM.SelectedIndex == 1)
                        {
                            _reader.IOPort3FunctionSetting = NetworkReader.IOPort3FunctionSettings.EntryExternalLocked_REX;
                            _reader.IOPort3ReadingSynchronizationMode = NetworkReader.ReadingSynchronizationModes.NoRestriction_REXCauses26BitCompatibilityMode;
                        }
                        else
                        {
                            _reader.IOPort3FunctionSetting = NetworkReader.IOPort3FunctionSettings.WiegandInput;
                            _reader.IOPort3ReadingSynchronizationMode = NetworkReader.ReadingSynchronizationModes.NoRestriction_REXCauses26BitCompatibilityMode;
                        }
                    }
                    else
                    {
                        _reader.IOPort3FunctionSetting = NetworkReader.IOPort3FunctionSettings.WiegandInput;
                        _reader.IOPort3ReadingSynchronizationMode = NetworkReader.ReadingSynchronizationModes.NoRestriction_REXCauses26BitCompatibilityMode;
                    }
                }

                // The Mifare sector data flag is only written when _is278 is set and the hardware
                // is one of the listed Aperio or ACH types. For other readers the stored value is
                // left as it was.
                if (_is278 == true)
                {
                    if (_reader.HardwareType == NetworkReader.HardwareTypes.aperio_AH30 ||
                        _reader.HardwareType == NetworkReader.HardwareTypes.aperio_AH30_SE ||
                        _reader.HardwareType == NetworkReader.HardwareTypes.aperio_AH40 ||
                        _reader.HardwareType == NetworkReader.HardwareTypes.aperio_AH40_SE ||
                        _reader.HardwareType == NetworkReader.HardwareTypes.aperio_AH45 ||
                        _reader.HardwareType == NetworkReader.HardwareTypes.aperio_AH45_SE ||
                        _reader.HardwareType == NetworkReader.HardwareTypes.apex_ACH10 ||
                        _reader.HardwareType == NetworkReader.HardwareTypes.apex_ACH10_SE ||
                        _reader.HardwareType == NetworkReader.HardwareTypes.apex_ACH12 ||
                        _reader.HardwareType == NetworkReader.HardwareTypes.apex_ACH12_SE ||
                        _reader.HardwareType == NetworkReader.HardwareTypes.apex_ACH10_2 ||
                        _reader.HardwareType == NetworkReader.HardwareTypes.apex_ACH10_2_SE)
                    {
                        _reader.AperioDisableDetectionOfMifareSectorData = checkBoxDisableDetectionOfMifareSectorData.Checked;
                    }
                }

                if (_is284 == true)
                {
                    // Index 0, and any index outside 0 to 2 including -1, selects Locked.
                    switch (comboBoxEmergencyModeSetting.SelectedIndex)
                    {
                        case 0:
                            _reader.EmergencyModeSetting = NetworkReader.EmergencyModeSettings.Locked;
                            break;
                        case 1:
                            _reader.EmergencyModeSetting = NetworkReader.EmergencyModeSettings.BEEPHandling;
                            break;
                        case 2:
                            _reader.EmergencyModeSetting = NetworkReader.EmergencyModeSettings.Individual;
                            break;
                        default:
                            _reader.EmergencyModeSetting = NetworkReader.EmergencyModeSettings.Locked;
                            break;
                    }
                }

                // Each combo's SelectedItem is unboxed to a KeyValuePair of format and display
                // text, and its Key is stored. A combo with no selection yields null here, and the
                // unboxing then throws, so each combo must hold a selection when OK is pressed.
                _reader.RFID_32bitUID_Format = ((KeyValuePair<NetworkReader.RFID_1356bit_UID_Formats, string>)dualReaderNfcRfid32BitComboBox.SelectedItem).Key;
                _reader.RFID_56bitUID_Format = ((KeyValuePair<NetworkReader.RFID_1356bit_UID_Formats, string>)dualReaderNfcRfid56BitComboBox.SelectedItem).Key;
                _reader.NFC_TFMobileID_Format = ((KeyValuePair<NetworkReader.RFID_1356bit_UID_Formats, string>)dualReaderNfcTfMobileIdComboBox.SelectedItem).Key;
            }
            // Reached both after a successful save and when _reader is null.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Owner-draws the operating mode combo so that items the connected hardware cannot use
        /// appear grey. Index 0 is drawn normally when the reader can take Wiegand input and is not
        /// a Wiegand interface, and index 1 under the same condition. Index 2 is drawn normally
        /// when the reader is a Wiegand interface or an apex_MDEM. Grey items can still be
        /// selected; wiegandOperatingModeComboBox_SelectedIndexChanged rejects them afterwards.
        /// </summary>
        private void wiegandOperatingModeComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Index -1 arrives when there is no item to draw, and then nothing is drawn. Nothing
            // is drawn while _reader is null either.
            if (e.Index > -1 && _reader != null)
            {
                if (wiegandGroupBox.Enabled == true)
                {
                    // Output 1 and output 2 use the same condition, so items 0 and 1 are always
                    // drawn alike. Example: on an apex_MDEM that can take Wiegand input and is not
                    // a Wiegand interface, all three items are drawn normally.
                    bool output1IsWiegandInput = _isWiegandInputAble == true && _isWiegandInterface == false;
                    bool output2IsWiegandInput = _isWiegandInputAble == true && _isWiegandInterface == false;
                    bool outputsAreWiegandInput = (_isWiegandInterface == true) || (_reader.HardwareType == NetworkReader.HardwareTypes.apex_MDEM);
                    bool supported = false;
                    if ((e.Index == 0) && (output1IsWiegandInput == true))
                    {
                        supported = true;
                    }

                    if ((e.Index == 1) && (output2IsWiegandInput == true))
                    {
                        supported = true;
                    }

                    if ((e.Index == 2) && (outputsAreWiegandInput == true))
                    {
                        supported = true;
                    }

                    if (supported == false)
                    {
                        // The text is drawn with the brush taken from a pen in the grey text
                        // colour. The background and focus rectangle are drawn first so that
                        // highlighting still shows.
                        Pen pen = new Pen(SystemColors.GrayText);
                        Brush brush = pen.Brush;
                        e.DrawBackground();
                        e.DrawFocusRectangle();
                        e.Graphics.DrawString(wiegandOperatingModeComboBox.Items[e.Index].ToString(), e.Font, brush, e.Bounds.X, e.Bounds.Y);
                        brush.Dispose();
                        pen.Dispose();
                    }
                    else
                    {
                        Pen pen = new Pen(e.ForeColor);
                        Brush brush = pen.Brush;
                        e.DrawBackground();
                        e.DrawFocusRectangle();
                        e.Graphics.DrawString(wiegandOperatingModeComboBox.Items[e.Index].ToString(), e.Font, brush, e.Bounds.X, e.Bounds.Y);
                        brush.Dispose();
                        pen.Dispose();
                    }
                }
                else
                {
                    // With the whole group box disabled, every item is drawn grey, without
                    // background or focus rectangle.
                    Brush brush = new SolidBrush(SystemColors.GrayText);
                    e.Graphics.DrawString(wiegandOperatingModeComboBox.Items[e.Index].ToString(), e.Font, brush, e.Bounds.X, e.Bounds.Y);
                    brush.Dispose();
                }
            }
        }

        /// <summary>
        /// Rejects an operating mode the hardware cannot support, using the same three conditions
        /// as the DrawItem handler. It then sets whether the Wiegand user configuration box is
        /// enabled and refreshes the port 3 area. The checks only run while the combo reports
        /// Enabled, which is false inside a disabled group box, so indexes set then are accepted as
        /// they are.
        /// </summary>
        private void wiegandOperatingModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_reader != null)
            {
                bool output1IsWiegandInput = _isWiegandInputAble == true && _isWiegandInterface == false;
                bool output2IsWiegandInput = _isWiegandInputAble == true && _isWiegandInterface == false;
                bool outputsAreWiegandInput = (_isWiegandInterface == true) || (_reader.HardwareType == NetworkReader.HardwareTypes.apex_MDEM);

                if (wiegandOperatingModeComboBox.Enabled == true)
                {
                    if (wiegandOperatingModeComboBox.SelectedIndex == 0)
                    {
                        // Setting SelectedIndex to a different value raises this handler again.
                        // The corrected index then runs through the checks and the enabling code
                        // at the end before this call shows its message and returns. Example: on a
                        // Wiegand interface, choosing index 0 switches to 2, the nested call
                        // enables the user configuration box and updates port 3, and then the
                        // message appears.
                        if (output1IsWiegandInput == false)
                        {
                            // output 1 is not wiegand input
                            if (outputsAreWiegandInput == true)
                            {
                                // outputs are wiegand input (i.e. hardware is MDEM)
                                wiegandOperatingModeComboBox.SelectedIndex = 2;
                            }

                            // If the hardware offers no supported alternative, the rejected index
                            // stays selected. The message is shown and the enabling code below is
                            // skipped.
                            MessageBox.Show(rsConnectedHardwareDoesNotSupportSelectedSetting, DiaText.INFORMATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                    else if (wiegandOperatingModeComboBox.SelectedIndex == 1)
                    {
                        if (output2IsWiegandInput == false)
                        {
                            // output 2 is not wiegand input
                            if (outputsAreWiegandInput == true)
                            {
                                // outputs are wiegand input (i.e. hardware is MDEM)
                                wiegandOperatingModeComboBox.SelectedIndex = 2;
                            }

                            MessageBox.Show(rsConnectedHardwareDoesNotSupportSelectedSetting, DiaText.INFORMATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                    else if (wiegandOperatingModeComboBox.SelectedIndex == 2)
                    {
                        // Index 2 falls back to 0 when output 1 can take Wiegand input, and to 1
                        // otherwise.
                        if (outputsAreWiegandInput == false)
                        {
                            if (output1IsWiegandInput == true)
                            {
                                wiegandOperatingModeComboBox.SelectedIndex = 0;
                            }
                            else
                            {
                                wiegandOperatingModeComboBox.SelectedIndex = 1;
                            }

                            MessageBox.Show(rsConnectedHardwareDoesNotSupportSelectedSetting, DiaText.INFORMATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                }

                // Index 0 disables the Wiegand user configuration box and any other index enables
                // it.
                if (wiegandOperatingModeComboBox.SelectedIndex == 0)
                {
                    wiegandUserConfigurationCheckBox.Enabled = false;
                }
                else
                {
                    wiegandUserConfigurationCheckBox.Enabled = true;
                }

                // Calls the box's handler directly so that the controls depending on it follow its
                // new enabled state.
                wiegandUserConfigurationCheckBox_CheckedChanged(this, EventArgs.Empty);

                EnableIOPort3();
            }
        }

        /// <summary>
        /// Reacts to the reader mode buttons. Standard mode enables emergency mode and enables
        /// output 1 inversion only for the listed hardware types. It enables the Wiegand group only
        /// when the reader can take Wiegand input. Any other mode disables those controls, resets
        /// the operating mode to index 0 and enables only the output bit widths the reader family
        /// supports.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (_reader != null)
            {
                if (standardModeRadioButton.Checked == true)
                {
                    emergencyModeCheckBox.Enabled = true;

                    if (_reader.HardwareType == NetworkReader.HardwareTypes.MR52 ||
                        _reader.HardwareType == NetworkReader.HardwareTypes.mx80_26Output ||
                        _reader.HardwareType == NetworkReader.HardwareTypes.mx80_32Output ||
                        _reader.HardwareType == NetworkReader.HardwareTypes.apex_26 ||
                        _reader.HardwareType == NetworkReader.HardwareTypes.apex_26_MobileEnabled ||
                        _reader.HardwareType == NetworkReader.HardwareTypes.apex_26_MobileEnabled_SE ||
                        _reader.HardwareType == NetworkReader.HardwareTypes.apex_26_MobileEnabled_EM ||
                        _reader.HardwareType == NetworkReader.HardwareTypes.apex_12HD_42 ||
                        _reader.HardwareType == NetworkReader.HardwareTypes.mx8xHD_42 ||
                        _reader.HardwareType == NetworkReader.HardwareTypes.apex_12HD_42_SE ||
                        _reader.HardwareType == NetworkReader.HardwareTypes.desko_3)
                    {
                        checkBoxInvertOutput1.Enabled = true;
                    }
                    else
                    {
                        checkBoxInvertOutput1.Enabled = false;
                    }

                    wiegandGroupBox.Enabled = _isWiegandInputAble;
                }
                else
                {
                    emergencyModeCheckBox.Enabled = false;
                    checkBoxInvertOutput1.Enabled = false;
                    wiegandGroupBox.Enabled = false;
                    // The group box was disabled just before this line, so the combo reports
                    // Enabled false. If the change raises SelectedIndexChanged, that handler skips
                    // its hardware checks and keeps index 0.
                    wiegandOperatingModeComboBox.SelectedIndex = 0;

                    // The frequency flags are tested before the specific hardware types, so a
                    // reader flagged as 125 kHz or 13.56 MHz never reaches the desko_3_NFC or
                    // apex_32 branches. Example: a 125 kHz reader gets 26, 32 and 42 bits, and 44
                    // bits only on an apex_MDEM.
                    if (_is125kHzReader == true)
                    {
                        wiegandOutput_26RadioButton.Enabled = true;
                        wiegandOutput_32RadioButton.Enabled = true;
                        wiegandOutput_42RadioButton.Enabled = true;
                        wiegandOutput_44RadioButton.Enabled = (_reader.HardwareType == NetworkReader.HardwareTypes.apex_MDEM) ? true : false;
                        wiegandOutput_56RadioButton.Enabled = false;
                    }
                    else if (_is13_56MHzReader == true)
                    {
                        wiegandOutput_26RadioButton.Enabled = true;
                        wiegandOutput_32RadioButton.Enabled = true;
                        wiegandOutput_42RadioButton.Enabled = false;
                        wiegandOutput_44RadioButton.Enabled = false;
                        wiegandOutput_56RadioButton.Enabled = true;
                    }
                    else if (_reader.HardwareType == NetworkReader.HardwareTypes.desko_3_NFC)
                    {
                        wiegandOutput_26RadioButton.Enabled = true;
                        wiegandOutput_32RadioButton.Enabled = true;
                        wiegandOutput_42RadioButton.Enabled = false;
                        wiegandOutput_44RadioButton.Enabled = false;
                        wiegandOutput_56RadioButton.Enabled = false;
                    }
                    else if (_reader.HardwareType == NetworkReader.HardwareTypes.apex_32 || _reader.HardwareType == NetworkReader.HardwareTypes.apex_DualReader)
                    {
                        wiegandOutput_26RadioButton.Enabled = true;
                        wiegandOutput_32RadioButton.Enabled = true;
                        wiegandOutput_42RadioButton.Enabled = true;
                        wiegandOutput_44RadioButton.Enabled = true;
                        wiegandOutput_56RadioButton.Enabled = false;
                    }
                    else
                    {
                        // Hardware outside the listed families gets no bit-width button.
                        // buttonOk_Click then falls through to the generic Wiegand output setting.
                        wiegandOutput_26RadioButton.Enabled = false;
                        wiegandOutput_32RadioButton.Enabled = false;
                        wiegandOutput_42RadioButton.Enabled = false;
                        wiegandOutput_44RadioButton.Enabled = false;
                        wiegandOutput_56RadioButton.Enabled = false;
                    }
                }

                // Runs in both modes. The bit-width panel is only usable in Wiegand output mode,
                // and the sync box needs a 125 kHz reader with firmware 591 or later.
                panel1.Enabled = wiegandModeRadioButton.Checked;
                checkBoxSendWiegandSyncCommands.Enabled = ((_is125kHzReader == true) && (_reader.FirmwareVersion >= 591));

                EnableIOPort3();
            }
        }

        private void idRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The lock time is only editable with idRadioButton checked, but buttonOk_Click stores
            // its value in every case.
            keyPadLockTimeNumericUpDown.Enabled = idRadioButton.Checked;
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // The user's guide is expected in the same folder as the executing assembly.
            string file = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), DiaText.UsersGuideFileName);

            try
            {
                _ = Process.Start(@"file://" + file);
            }
            catch
            {
                _ = MessageBox.Show(DiaText.CannotOpenHelpFile, DiaText.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Edits the EM mirroring and Crosspoint settings in a child dialog. The reader's current
        /// values are copied in, and only on OK are they copied back into _reader. That write
        /// happens at once, whatever is later done with this dialog.
        /// </summary>
        private void linkLabelEMAdvancedSettings_Click(object sender, EventArgs e)
        {
            if (_reader != null)
            {
                AdvancedEMFormatSettingDlg advancedEMFormatSettingDlg = new AdvancedEMFormatSettingDlg(_reader.Is125kHzReader);
                advancedEMFormatSettingDlg.EMBytesMirroring = _reader.EMBytesMirroring;
                advancedEMFormatSettingDlg.EMSingleByteNibblesMirroring = _reader.EMSingleByteNibblesMirroring;
                advancedEMFormatSettingDlg.EMSingleNibbleBitsMirroring = _reader.EMSingleNibbleBitsMirroring;
                advancedEMFormatSettingDlg.CrosspointCodeInterpretationEnabled = _reader.EMCrosspointCodeInterpretationEnabled;

                // The Crosspoint option is shown only on 125 kHz readers that have License104, or
                // where the 104/105 licences are not available at all. Example: a 125 kHz reader
                // with License104 false and License104And105Available true hides it.
                advancedEMFormatSettingDlg.CrosspointCodeInterpretationEnabledVisible = _reader.Is125kHzReader && (_reader.License104 || !_reader.License104And105Available);

                if (advancedEMFormatSettingDlg.ShowDialog() == DialogResult.OK)
                {
                    _reader.EMBytesMirroring = advancedEMFormatSettingDlg.EMBytesMirroring;
                    _reader.EMSingleByteNibblesMirroring = advancedEMFormatSettingDlg.EMSingleByteNibblesMirroring;
                    _reader.EMSingleNibbleBitsMirroring = advancedEMFormatSettingDlg.EMSingleNibbleBitsMirroring;
                    _reader.EMCrosspointCodeInterpretationEnabled = advancedEMFormatSettingDlg.CrosspointCodeInterpretationEnabled;
                }
            }
        }

        /// <summary>
        /// Writes the port 3 function into _reader on every selection change. Index 1 selects the
        /// REX entry function and enables the sync combo. Any other index, including -1, selects
        /// Wiegand input and disables the sync combo.
        /// </summary>
        private void comboBoxIOPort3Function_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_reader != null)
            {
                switch (comboBoxIOPort3Function.SelectedIndex)
                {
                    case 1:
                        _reader.IOPort3FunctionSetting = NetworkReader.IOPort3FunctionSettings.EntryExternalLocked_REX;
                        comboBoxIOPort3SyncMode.Enabled = true;
                        break;
                    default:
                        _reader.IOPort3FunctionSetting = NetworkReader.IOPort3FunctionSettings.WiegandInput;
                        comboBoxIOPort3SyncMode.Enabled = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Writes the sync mode into _reader immediately in the same way. Only index 1 selects
        /// MobileOnly, and every other index selects the unrestricted mode.
        /// </summary>
        private void comboBoxIOPort3SyncMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_reader != null)
            {
                switch (comboBoxIOPort3SyncMode.SelectedIndex)
                {
                    case 1:
                        _reader.IOPort3ReadingSynchronizationMode = NetworkReader.ReadingSynchronizationModes.MobileOnly;
                        break;
                    default:
                        _reader.IOPort3ReadingSynchronizationMode = NetworkReader.ReadingSynchronizationModes.NoRestriction_REXCauses26BitCompatibilityMode;
                        break;
                }
            }
        }

        /// <summary>
        /// Decides which of three IO port 3 panels is visible and, for the text-only panel, which
        /// explanation its label shows. Every path leaves exactly one panel visible. The
        /// configurable panels appear only in standard mode with operating mode index 0; every
        /// other combination shows the label panel.
        /// </summary>
        public void EnableIOPort3()
        {
            if (_reader != null)
            {
                if (wiegandOperatingModeComboBox.SelectedIndex == 0 && standardModeRadioButton.Checked == true)
                {
                    // Readers with a configurable port 3 get the two-combo panel, and an apex_MDEM
                    // gets its own panel. Both require _is279.
                    if (_is279 == true && _reader.HasIO3Configurable)
                    {
                        panelInput3Configuration.Visible = true;
                        panelInput3MDEMConfiguration.Visible = false;
                        panelIOPort3Function.Visible = false;

                        // Keeps the sync combo usable only while the REX entry function is
                        // selected, matching comboBoxIOPort3Function_SelectedIndexChanged.
                        if (comboBoxIOPort3Function.SelectedIndex == 1)
                        {
                            comboBoxIOPort3SyncMode.Enabled = true;
                        }
                        else
                        {
                            comboBoxIOPort3SyncMode.Enabled = false;
                        }
                    }
                    else if (_is279 == true && _reader.HardwareType == NetworkReader.HardwareTypes.apex_MDEM)
                    {
                        panelInput3Configuration.Visible = false;
                        panelInput3MDEMConfiguration.Visible = true;
                        panelIOPort3Function.Visible = false;
                    }
                    else
                    {
                        panelInput3Configuration.Visible = false;
                        panelInput3MDEMConfiguration.Visible = false;
                        panelIOPort3Function.Visible = true;

                        // Label choice for standard mode when the reader has no configurable port
                        // 3. desko_3_NFC reports tamper, the listed Aperio and ACH types report no
                        // port, apex_MDEM reports that port 3 is not an input, and other readers
                        // depend on HasInput3.
                        if (_reader.HardwareType == NetworkReader.HardwareTypes.desko_3_NFC)
                        {
                            labelIOPort3Function.Text = rsIO3FunctionWiegandMode_Tamper;
                        }
                        else if (_reader.HardwareType == NetworkReader.HardwareTypes.aperio_AH30 ||
                            _reader.HardwareType == NetworkReader.HardwareTypes.aperio_AH30_SE ||
                            _reader.HardwareType == NetworkReader.HardwareTypes.aperio_AH40 ||
                            _reader.HardwareType == NetworkReader.HardwareTypes.aperio_AH40_SE ||
                            _reader.HardwareType == NetworkReader.HardwareTypes.aperio_AH45 ||
                            _reader.HardwareType == NetworkReader.HardwareTypes.aperio_AH45_SE ||
                            _reader.HardwareType == NetworkReader.HardwareTypes.apex_ACH10 ||
                            _reader.HardwareType == NetworkReader.HardwareTypes.apex_ACH10_SE ||
                            _reader.HardwareType == NetworkReader.HardwareTypes.apex_ACH12 ||
                            _reader.HardwareType == NetworkReader.HardwareTypes.apex_ACH12_SE ||
                            _reader.HardwareType == NetworkReader.HardwareTypes.apex_ACH10_2 ||
                            _reader.HardwareType == NetworkReader.HardwareTypes.apex_ACH10_2_SE)
                        {
                            labelIOPort3Function.Text = rsIO3FunctionDeviceHasNoIOPort3;
                        }
                        else if (_reader.HardwareType == NetworkReader.HardwareTypes.apex_MDEM)
                        {
                            if (wiegandOperatingModeComboBox.SelectedIndex == 0)
                            {
                                labelIOPort3Function.Text = rsIO3FunctionWiegandMode_IsNotInput;
                            }
                            else
                            {
                                labelIOPort3Function.Text = rsIO3FunctionEntryExternalMode_BeepControl;
                            }
                        }
                        else
                        {
                            if (_reader.HasInput3)
                            {
                                labelIOPort3Function.Text = rsIO3FunctionWiegandMode_Tamper;
                            }
                            else
                            {
                                labelIOPort3Function.Text = rsIO3FunctionDeviceHasNoIOPort3;
                            }
                        }
                    }
                }
                else
                {
                    panelInput3Configuration.Visible = false;
                    panelInput3MDEMConfiguration.Visible = false;
                    panelIOPort3Function.Visible = true;

                    // In Wiegand output mode an apex_MDEM's port 3 is never an input. Other
                    // readers report tamper or no port according to HasInput3.
                    if (wiegandModeRadioButton.Checked == true)
                    {
                        if (_reader.HardwareType == NetworkReader.HardwareTypes.apex_MDEM)
                        {
                            labelIOPort3Function.Text = rsIO3FunctionWiegandMode_IsNotInput;
                        }
                        else
                        {
                            if (_reader.HasInput3)
                            {
                                labelIOPort3Function.Text = rsIO3FunctionWiegandMode_Tamper;
                            }
                            else
                            {
                                labelIOPort3Function.Text = rsIO3FunctionDeviceHasNoIOPort3;
                            }
                        }
                    }
                    else
                    {
                        // Covers every remaining mode combination, for example standard mode with
                        // a non-zero operating mode.
                        if (_reader.HardwareType == NetworkReader.HardwareTypes.desko_3_NFC)
                        {
                            if (wiegandModeRadioButton.Checked == true || standardModeRadioButton.Checked && wiegandOperatingModeComboBox.SelectedIndex == 0)
                            {
                                labelIOPort3Function.Text = rsIO3FunctionWiegandMode_Tamper;
                            }
                            else
                            {
                                labelIOPort3Function.Text = rsIO3FunctionEntryExternalMode_BeepControl;
                            }
                        }
                        // For desko_3_NFC the label is set in the block above and is not touched
                        // here.
                        else if (_reader.HardwareType == NetworkReader.HardwareTypes.aperio_AH30 ||
                            _reader.HardwareType == NetworkReader.HardwareTypes.aperio_AH30_SE ||
                            _reader.HardwareType == NetworkReader.HardwareTypes.aperio_AH40 ||
                            _reader.HardwareType == NetworkReader.HardwareTypes.aperio_AH40_SE ||
                            _reader.HardwareType == NetworkReader.HardwareTypes.aperio_AH45 ||
                            _reader.HardwareType == NetworkReader.HardwareTypes.aperio_AH45_SE ||
                            _reader.HardwareType == NetworkReader.HardwareTypes.apex_ACH10 ||
                            _reader.HardwareType == NetworkReader.HardwareTypes.apex_ACH10_SE ||
                            _reader.HardwareType == NetworkReader.HardwareTypes.apex_ACH12 ||
                            _reader.HardwareType == NetworkReader.HardwareTypes.apex_ACH12_SE ||
                            _reader.HardwareType == NetworkReader.HardwareTypes.apex_ACH10_2 ||
                            _reader.HardwareType == NetworkReader.HardwareTypes.apex_ACH10_2_SE)
                        {
                            labelIOPort3Function.Text = rsIO3FunctionDeviceHasNoIOPort3;
                        }
                        else if (_reader.HardwareType == NetworkReader.HardwareTypes.apex_MDEM)
                        {
                            if (wiegandOperatingModeComboBox.SelectedIndex == 0)
                            {
                                labelIOPort3Function.Text = rsIO3FunctionWiegandMode_IsNotInput;
                            }
                            else
                            {
                                labelIOPort3Function.Text = rsIO3FunctionEntryExternalMode_BeepControl;
                            }
                        }
                        else
                        {
                            // Other hardware with input 3 shows tamper at operating mode 0 and
                            // beep control otherwise. Without input 3 it shows the no-port text.
                            if (_reader.HasInput3)
                            {
                                if (wiegandOperatingModeComboBox.SelectedIndex == 0)
                                {
                                    labelIOPort3Function.Text = rsIO3FunctionWiegandMode_Tamper;
                                }
                                else
                                {
                                    labelIOPort3Function.Text = rsIO3FunctionEntryExternalMode_BeepControl;
                                }
                            }
                            else
                            {
                                labelIOPort3Function.Text = rsIO3FunctionDeviceHasNoIOPort3;
                            }
                        }
                    }
                }
            }
            else
            {
                // Without a reader, the label panel is shown with empty text so that no earlier
                // port 3 text remains.
                panelInput3Configuration.Visible = false;
                panelInput3MDEMConfiguration.Visible = false;
                panelIOPort3Function.Visible = true;
                labelIOPort3Function.Text = string.Empty;
            }
        }
    }
}
