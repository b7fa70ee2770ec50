/*
 * Event handlers and refresh routines for the module configuration dialog that keep its controls
 * and the shared `_reader` object in step. The `Enable*` methods read `_reader` and set each
 * control's enabled state, selection or value, falling back to a neutral state when `_reader` is
 * null or the feature is absent. The change handlers write user edits back into `_reader`, and
 * they too do nothing while `_reader` is null. If these handlers are attached to the controls'
 * events, the assignments inside the `Enable*` methods and the preset link also fire them, so
 * values shown get written back into `_reader`. Power-save and wake-up checkboxes each toggle one
 * bit in a flag field and leave the other bits alone.
 */
using System;
using System.Windows.Forms;
using TF.Winform.Translations;

namespace APS400.NetworkReader
{
    using APS400.Net.TCPConnector;

    public partial class ModuleConfigurationDlg : Form, ITranslatable
    {
        /// <summary>
        /// The emergency-mode combo is usable only when the checkbox is ticked and `_is284` is
        /// true; if either is false, the combo stays disabled but keeps its current selection.
        /// </summary>
        private void emergencyModeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxEmergencyModeSetting.Enabled = (emergencyModeCheckBox.Checked && _is284);
        }

        /// <summary>
        /// Fills both blanking-filter combos from `_reader`. Combo items must be ordered None, 60,
        /// 80, 100, 800 at indexes 0 to 4, the exact inverse of the mapping in the two
        /// `SelectedIndexChanged` handlers below. An output without overload detection gets index 0
        /// and a disabled combo.
        /// </summary>
        private void EnableBlankingFilters()
        {
            if (_reader != null)
            {
                if (_reader.HasOutput1OverloadDetection)
                {
                    labelOutput1BlankingFilter.Enabled = true;
                    // `GetNearest` turns the raw blanking time into one of the filter enum members
                    // before the switch. Any member not listed lands on the `default` branch and
                    // shows as index 0, the same as None.
                    switch (NetworkReader.GetNearest(_reader.Output1OverloadDetectionBlankingTime))
                    {
                        case NetworkReader.OutputOverloadBlankingFilter.Filter_60:
                            comboBoxOutput1BlankingFilter.SelectedIndex = 1;
                            break;
                        case NetworkReader.OutputOverloadBlankingFilter.Filter_80:
                            comboBoxOutput1BlankingFilter.SelectedIndex = 2;
                            break;
                        case NetworkReader.OutputOverloadBlankingFilter.Filter_100:
                            comboBoxOutput1BlankingFilter.SelectedIndex = 3;
                            break;
                        case NetworkReader.OutputOverloadBlankingFilter.Filter_800:
                            comboBoxOutput1BlankingFilter.SelectedIndex = 4;
                            break;
                        case NetworkReader.OutputOverloadBlankingFilter.Filter_None:
                        default:
                            comboBoxOutput1BlankingFilter.SelectedIndex = 0;
                            break;
                    }
                    comboBoxOutput1BlankingFilter.Enabled = true;
                }
                else
                {
                    // Index 0 is set even though the combo is about to be disabled, so the
                    // `_reader` value and the display both fall back to None rather than keeping a
                    // stale choice.
                    labelOutput1BlankingFilter.Enabled = false;
                    comboBoxOutput1BlankingFilter.SelectedIndex = 0;
                    comboBoxOutput1BlankingFilter.Enabled = false;
                }
                if (_reader.HasOutput2OverloadDetection)
                {
                    labelOutput2BlankingFilter.Enabled = true;
                    // Same mapping as output 1, applied to the second output's blanking time and
                    // combo.
                    switch (NetworkReader.GetNearest(_reader.Output2OverloadDetectionBlankingTime))
                    {
                        case NetworkReader.OutputOverloadBlankingFilter.Filter_60:
                            comboBoxOutput2BlankingFilter.SelectedIndex = 1;
                            break;
                        case NetworkReader.OutputOverloadBlankingFilter.Filter_80:
                            comboBoxOutput2BlankingFilter.SelectedIndex = 2;
                            break;
                        case NetworkReader.OutputOverloadBlankingFilter.Filter_100:
                            comboBoxOutput2BlankingFilter.SelectedIndex = 3;
                            break;
                        case NetworkReader.OutputOverloadBlankingFilter.Filter_800:
                            comboBoxOutput2BlankingFilter.SelectedIndex = 4;
                            break;
                        case NetworkReader.OutputOverloadBlankingFilter.Filter_None:
                        default:
                            comboBoxOutput2BlankingFilter.SelectedIndex = 0;
                            break;
                    }
                    comboBoxOutput2BlankingFilter.Enabled = true;
                }
                else
                {
                    labelOutput2BlankingFilter.Enabled = false;
                    comboBoxOutput2BlankingFilter.SelectedIndex = 0;
                    comboBoxOutput2BlankingFilter.Enabled = false;
                }
            }
            else
            {
                // With no reader, both outputs end disabled at index 0; the order of the `Enabled`
                // and `SelectedIndex` lines differs between the two outputs but gives the same
                // final state.
                labelOutput1BlankingFilter.Enabled = false;
                comboBoxOutput1BlankingFilter.Enabled = false;
                comboBoxOutput1BlankingFilter.SelectedIndex = 0;
                labelOutput2BlankingFilter.Enabled = false;
                comboBoxOutput2BlankingFilter.SelectedIndex = 0;
                comboBoxOutput2BlankingFilter.Enabled = false;
            }
        }

        /// <summary>
        /// Inverse of the mapping in `EnableBlankingFilters`: index 1..4 stores the byte of the
        /// matching filter member. Index 0, and -1 when nothing is selected, both store
        /// `Filter_None`.
        /// </summary>
        private void comboBoxOutput1BlankingFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_reader != null)
            {
                switch (comboBoxOutput1BlankingFilter.SelectedIndex)
                {
                    case 1:
                        _reader.Output1OverloadDetectionBlankingTime = (byte)NetworkReader.OutputOverloadBlankingFilter.Filter_60;
                        break;
                    case 2:
                        _reader.Output1OverloadDetectionBlankingTime = (byte)NetworkReader.OutputOverloadBlankingFilter.Filter_80;
                        break;
                    case 3:
                        _reader.Output1OverloadDetectionBlankingTime = (byte)NetworkReader.OutputOverloadBlankingFilter.Filter_100;
                        break;
                    case 4:
                        _reader.Output1OverloadDetectionBlankingTime = (byte)NetworkReader.OutputOverloadBlankingFilter.Filter_800;
                        break;
                    default:
                        _reader.Output1OverloadDetectionBlankingTime = (byte)NetworkReader.OutputOverloadBlankingFilter.Filter_None;
                        break;
                }
            }
        }

        /// <summary>
        /// Same index-to-filter mapping as the output 1 handler, written to the second output's
        /// blanking time.
        /// </summary>
        private void comboBoxOutput2BlankingFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_reader != null)
            {
                switch (comboBoxOutput2BlankingFilter.SelectedIndex)
                {
                    case 1:
                        _reader.Output2OverloadDetectionBlankingTime = (byte)NetworkReader.OutputOverloadBlankingFilter.Filter_60;
                        break;
                    case 2:
                        _reader.Output2OverloadDetectionBlankingTime = (byte)NetworkReader.OutputOverloadBlankingFilter.Filter_80;
                        break;
                    case 3:
                        _reader.Output2OverloadDetectionBlankingTime = (byte)NetworkReader.OutputOverloadBlankingFilter.Filter_100;
                        break;
                    case 4:
                        _reader.Output2OverloadDetectionBlankingTime = (byte)NetworkReader.OutputOverloadBlankingFilter.Filter_800;
                        break;
                    default:
                        _reader.Output2OverloadDetectionBlankingTime = (byte)NetworkReader.OutputOverloadBlankingFilter.Filter_None;
                        break;
                }
            }
        }

        /// <summary>
        /// Shows the address count only for readers where `IsBox()` is true; every other case
        /// disables the control and shows 1.
        /// </summary>
        private void EnableAddressCountSetting()
        {
            if (_reader != null)
            {
                if (_reader.IsBox())
                {
                    labelAddressesCount.Enabled = true;
                    numericUpDownAddressesCount.Enabled = true;
                    // `NumericUpDown` throws `ArgumentOutOfRangeException` when `Value` falls
                    // outside its `Minimum` and `Maximum`, so only counts 1..64 are passed
                    // through. For example, a stored 0 or 70 shows as 1.
                    if ((_reader.AddressesCount > 0) && (_reader.AddressesCount <= 64))
                    {
                        numericUpDownAddressesCount.Value = _reader.AddressesCount;
                    }
                    else
                    {
                        numericUpDownAddressesCount.Value = 1;
                    }
                }
                else
                {
                    labelAddressesCount.Enabled = false;
                    numericUpDownAddressesCount.Enabled = false;
                    numericUpDownAddressesCount.Value = 1;
                }
            }
            else
            {
                labelAddressesCount.Enabled = false;
                numericUpDownAddressesCount.Enabled = false;
                numericUpDownAddressesCount.Value = 1;
            }
        }

        private void numericUpDownAddressesCount_ValueChanged(object sender, EventArgs e)
        {
            if (_reader != null)
            {
                // The explicit decimal-to-byte cast truncates any fraction and throws
                // `OverflowException` outside 0..255. Values from the 1..64 range shown above fit.
                _reader.AddressesCount = (byte)numericUpDownAddressesCount.Value;
            }
        }

        /// <summary>
        /// Selects the keypad function radio button and shows the lock time, but only when
        /// `EntryReaderConfigurationAvailable` is true. Otherwise the whole group box is disabled
        /// and its controls keep whatever they showed before.
        /// </summary>
        private void EnableEntryKeypadSetting()
        {
            if (_reader != null)
            {
                if (_reader.EntryReaderConfigurationAvailable)
                {
                    groupBoxEntryKeypad.Enabled = true;
                    // Only PIN and ID have their own radio buttons; any other function value,
                    // keycode included, checks the keycode button.
                    switch (_reader.EntryReaderKeypadFunction)
                    {
                        case NetworkReader.EntryKeypadFunctionSettings.FUNCTION_PIN:
                            radioButtonEntryReaderKeypadPin.Checked = true;
                            break;
                        case NetworkReader.EntryKeypadFunctionSettings.FUNCTION_ID:
                            radioButtonEntryReaderKeypadId.Checked = true;
                            break;
                        default:
                            radioButtonEntryReaderKeypadKeyCode.Checked = true;
                            break;
                    }
                    // The lock-time field is editable only in ID mode, and it is set after the
                    // radio button so it follows the button just checked.
                    numericUpDownEntryReaderIDKeypadLockTime.Enabled = radioButtonEntryReaderKeypadId.Checked;
                    // The stored lock time is in units of ten: a stored 3 shows as 30. The
                    // `ValueChanged` handler divides by 10 again, so the two must change together.
                    numericUpDownEntryReaderIDKeypadLockTime.Value = _reader.EntryReaderKeypadLockTime * 10;
                }
                else
                {
                    groupBoxEntryKeypad.Enabled = false;
                }
            }
            else
            {
                groupBoxEntryKeypad.Enabled = false;
            }
        }

        /// <summary>
        /// Sets the keypad function to keycode whenever this button's `CheckedChanged` fires. The
        /// event is raised both when the button becomes checked and when it becomes unchecked, and
        /// `Checked` is not tested here.
        /// </summary>
        private void radioButtonEntryReaderKeypadKeyCode_CheckedChanged(object sender, EventArgs e)
        {
            if (_reader != null)
            {
                _reader.EntryReaderKeypadFunction = NetworkReader.EntryKeypadFunctionSettings.FUNCTION_KEYCODE;
            }
        }

        /// <summary>
        /// Sets the keypad function to PIN on every `CheckedChanged` of the PIN button, in the same
        /// way as the keycode handler.
        /// </summary>
        private void radioButtonEntryReaderKeypadPin_CheckedChanged(object sender, EventArgs e)
        {
            if (_reader != null)
            {
                _reader.EntryReaderKeypadFunction = NetworkReader.EntryKeypadFunctionSettings.FUNCTION_PIN;
            }
        }

        /// <summary>
        /// Stores the ID function on every `CheckedChanged` of this button.
        /// </summary>
        private void radioButtonEntryReaderKeypadId_CheckedChanged(object sender, EventArgs e)
        {
            if (_reader != null)
            {
                _reader.EntryReaderKeypadFunction = NetworkReader.EntryKeypadFunctionSettings.FUNCTION_ID;
            }
            // Runs even with no reader, so the lock-time field follows the ID button on both check
            // and uncheck.
            numericUpDownEntryReaderIDKeypadLockTime.Enabled = radioButtonEntryReaderKeypadId.Checked;
        }

        /// <summary>
        /// Divides by 10 to undo the scaling in `EnableEntryKeypadSetting`. Decimal-to-byte casts
        /// truncate, so an entry of 35 becomes 3.5 and is stored as 3, which shows as 30 the next
        /// time the settings are loaded.
        /// </summary>
        private void numericUpDownEntryReaderIDKeypadLockTime_ValueChanged(object sender, EventArgs e)
        {
            if (_reader != null)
            {
                _reader.EntryReaderKeypadLockTime = (byte)(numericUpDownEntryReaderIDKeypadLockTime.Value / 10);
            }
        }

        /// <summary>
        /// Applies the recommended power-save preset purely through the controls. The `Checked` and
        /// `SelectedIndex` setters raise their change events only when the value actually changes,
        /// so each control already in the preset state sends nothing to `_reader`.
        /// </summary>
        private void linkLabelPwsRecommendedSetting_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            checkBoxPwsKeypadBacklight.Checked = true;
            checkBoxPwsKeypadFunction.Checked = false;
            checkBoxPwsReader125kHz.Checked = false;
            checkBoxPwsReader1356MHz.Checked = false;
            checkBoxPwsLogoBacklight.Checked = true;
            checkBoxPwsLockKeyBacklight.Checked = true;
            checkBoxPwsLedbar.Checked = true;
            checkBoxPwsMediaDetected.Checked = true;
            checkBoxPwsKeyPressed.Checked = true;
            checkBoxPwsWiegandMedia.Checked = true;
            checkBoxPwsWiegandKeyPressed.Checked = true;
            // These indexes are cast straight to the timeout and sensitivity enums by their
            // handlers, so their meaning depends on those enums' numeric values.
            comboBoxPwsIdleTime.SelectedIndex = 1;
            comboBoxAlsSensitivity.SelectedIndex = 2;
        }

        /// <summary>
        /// Sets or clears one bit of `PowersaveSetting`: `|=` adds the flag and `&amp;= ~` removes
        /// only that flag. For example, with `KeyIllu` and `LEDBar` set, unticking this box leaves
        /// only `LEDBar`.
        /// </summary>
        private void checkBoxPwsKeypadBacklight_CheckedChanged(object sender, EventArgs e)
        {
            if (_reader != null)
            {
                if (checkBoxPwsKeypadBacklight.Checked)
                {
                    _reader.PowersaveSetting |= NetworkReader.PowersaveSettings.Powersave_KeyIllu;
                }
                else
                {
                    _reader.PowersaveSetting &= ~NetworkReader.PowersaveSettings.Powersave_KeyIllu;
                }
            }
        }

        /// <summary>
        /// Toggles the `HandsetFunction` bit of `PowersaveSetting` with the same set-or-clear
        /// pattern, leaving every other bit untouched.
        /// </summary>
        private void checkBoxPwsKeypadFunction_CheckedChanged(object sender, EventArgs e)
        {
            if (_reader != null)
            {
                if (checkBoxPwsKeypadFunction.Checked)
                {
                    _reader.PowersaveSetting |= NetworkReader.PowersaveSettings.Powersave_HandsetFunction;
                }
                else
                {
                    _reader.PowersaveSetting &= ~NetworkReader.PowersaveSettings.Powersave_HandsetFunction;
                }
            }
        }

        /// <summary>
        /// Toggles the `125kHz` bit of `PowersaveSetting` with the same set-or-clear pattern.
        /// </summary>
        private void checkBoxPwsReader125kHz_CheckedChanged(object sender, EventArgs e)
        {
            if (_reader != null)
            {
                if (checkBoxPwsReader125kHz.Checked)
                {
                    _reader.PowersaveSetting |= NetworkReader.PowersaveSettings.Powersave_125kHz;
                }
                else
                {
                    _reader.PowersaveSetting &= ~NetworkReader.PowersaveSettings.Powersave_125kHz;
                }
            }
        }

        /// <summary>
        /// Toggles the `1356MHz` bit of `PowersaveSetting` with the same set-or-clear pattern.
        /// </summary>
        private void checkBoxPwsReader1356MHz_CheckedChanged(object sender, EventArgs e)
        {
            if (_reader != null)
            {
                if (checkBoxPwsReader1356MHz.Checked)
                {
                    _reader.PowersaveSetting |= NetworkReader.PowersaveSettings.Powersave_1356MHz;
                }
                else
                {
                    _reader.PowersaveSetting &= ~NetworkReader.PowersaveSettings.Powersave_1356MHz;
                }
            }
        }

        /// <summary>
        /// Toggles the `LogoIllu` bit of `PowersaveSetting`, leaving the other power-save bits as
        /// they are.
        /// </summary>
        private void checkBoxPwsLogoBacklight_CheckedChanged(object sender, EventArgs e)
        {
            if (_reader != null)
            {
                if (checkBoxPwsLogoBacklight.Checked)
                {
                    _reader.PowersaveSetting |= NetworkReader.PowersaveSettings.Powersave_LogoIllu;
                }
                else
                {
                    _reader.PowersaveSetting &= ~NetworkReader.PowersaveSettings.Powersave_LogoIllu;
                }
            }
        }

        /// <summary>
        /// Toggles the `LockKey` bit of `PowersaveSetting` with the same set-or-clear pattern.
        /// </summary>
        private void checkBoxPwsLockKeyBacklight_CheckedChanged(object sender, EventArgs e)
        {
            if (_reader != null)
            {
                if (checkBoxPwsLockKeyBacklight.Checked)
                {
                    _reader.PowersaveSetting |= NetworkReader.PowersaveSettings.Powersave_LockKey;
                }
                else
                {
                    _reader.PowersaveSetting &= ~NetworkReader.PowersaveSettings.Powersave_LockKey;
                }
            }
        }

        /// <summary>
        /// Toggles the `LEDBar` bit of `PowersaveSetting` with the same set-or-clear pattern.
        /// </summary>
        private void checkBoxPwsLedbar_CheckedChanged(object sender, EventArgs e)
        {
            if (_reader != null)
            {
                if (checkBoxPwsLedbar.Checked)
                {
                    _reader.PowersaveSetting |= NetworkReader.PowersaveSettings.Powersave_LEDBar;
                }
                else
                {
                    _reader.PowersaveSetting &= ~NetworkReader.PowersaveSettings.Powersave_LEDBar;
                }
            }
        }


        /// <summary>
        /// Wake-up triggers live in a separate flag field, `WakeupTrigger`, and use the same
        /// pattern, so these four boxes never touch `PowersaveSetting`.
        /// </summary>
        private void checkBoxPwsMediaDetected_CheckedChanged(object sender, EventArgs e)
        {
            if (_reader != null)
            {
                if (checkBoxPwsMediaDetected.Checked)
                {
                    _reader.WakeupTrigger |= NetworkReader.WakeupTriggers.Wakeup_MediaDetected;
                }
                else
                {
                    _reader.WakeupTrigger &= ~NetworkReader.WakeupTriggers.Wakeup_MediaDetected;
                }
            }
        }

        /// <summary>
        /// Toggles the `KeyPressed` bit of `WakeupTrigger` with the same set-or-clear pattern.
        /// </summary>
        private void checkBoxPwsKeyPressed_CheckedChanged(object sender, EventArgs e)
        {
            if (_reader != null)
            {
                if (checkBoxPwsKeyPressed.Checked)
                {
                    _reader.WakeupTrigger |= NetworkReader.WakeupTriggers.Wakeup_KeyPressed;
                }
                else
                {
                    _reader.WakeupTrigger &= ~NetworkReader.WakeupTriggers.Wakeup_KeyPressed;
                }
            }
        }

        /// <summary>
        /// Toggles the `WiegandMedia` bit of `WakeupTrigger` with the same set-or-clear pattern.
        /// </summary>
        private void checkBoxPwsWiegandMedia_CheckedChanged(object sender, EventArgs e)
        {
            if (_reader != null)
            {
                if (checkBoxPwsWiegandMedia.Checked)
                {
                    _reader.WakeupTrigger |= NetworkReader.WakeupTriggers.Wakeup_WiegandMedia;
                }
                else
                {
                    _reader.WakeupTrigger &= ~NetworkReader.WakeupTriggers.Wakeup_WiegandMedia;
                }
            }
        }

        /// <summary>
        /// Toggles the `WiegandKeys` bit of `WakeupTrigger` with the same set-or-clear pattern.
        /// </summary>
        private void checkBoxPwsWiegandKeyPressed_CheckedChanged(object sender, EventArgs e)
        {
            if (_reader != null)
            {
                if (checkBoxPwsWiegandKeyPressed.Checked)
                {
                    _reader.WakeupTrigger |= NetworkReader.WakeupTriggers.Wakeup_WiegandKeys;
                }
                else
                {
                    _reader.WakeupTrigger &= ~NetworkReader.WakeupTriggers.Wakeup_WiegandKeys;
                }
            }
        }

        /// <summary>
        /// The combo index is used directly as the timeout's numeric value, so the item order must
        /// match the enum values.
        /// </summary>
        private void comboBoxPwsIdleTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_reader != null)
            {
                // `Enum.IsDefined` throws `ArgumentException` if the value's type differs from the
                // enum's underlying type, hence the byte cast. With no selection, -1 casts to 255
                // in an unchecked context, and unless that is defined it falls back to
                // `Timeout_10s`.
                if (Enum.IsDefined(typeof(NetworkReader.PowersaveTimeouts), (byte)comboBoxPwsIdleTime.SelectedIndex))
                {
                    _reader.PowersaveTimeout = (NetworkReader.PowersaveTimeouts)(byte)comboBoxPwsIdleTime.SelectedIndex;
                }
                else
                {
                    _reader.PowersaveTimeout = NetworkReader.PowersaveTimeouts.Timeout_10s;
                }
            }
        }

        /// <summary>
        /// Same index-as-enum-value scheme as the idle time: an index with no matching sensitivity
        /// member, -1 included, stores `Sensitivity_10Lx`.
        /// </summary>
        private void comboBoxAlsSensitivity_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_reader != null)
            {
                if (Enum.IsDefined(typeof(NetworkReader.AlsSensitivitySettings), (byte)comboBoxAlsSensitivity.SelectedIndex))
                {
                    _reader.AlsSensitivitySetting = (NetworkReader.AlsSensitivitySettings)(byte)comboBoxAlsSensitivity.SelectedIndex;
                }
                else
                {
                    _reader.AlsSensitivitySetting = NetworkReader.AlsSensitivitySettings.Sensitivity_10Lx;
                }
            }
        }

        /// <summary>
        /// The three RFID checkboxes below each copy their `Checked` state straight into one
        /// boolean on `_reader`; there is no enable logic for them in these methods.
        /// </summary>
        private void checkBoxEmMarineRFIDEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (_reader != null)
            {
                _reader.RFID125_TfEmPrastel_Enabled = checkBoxEmMarineRFIDEnabled.Checked;
            }
        }

        /// <summary>
        /// Copies this box's `Checked` state into `RFID125_Jablotron_Enabled`.
        /// </summary>
        private void checkBoxJablotronRFIDEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (_reader != null)
            {
                _reader.RFID125_Jablotron_Enabled = checkBoxJablotronRFIDEnabled.Checked;
            }
        }

        /// <summary>
        /// Copies this box's `Checked` state into `RFID125_HID_Enabled`.
        /// </summary>
        private void checkBoxHIDProximityRFIDEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (_reader != null)
            {
                _reader.RFID125_HID_Enabled = checkBoxHIDProximityRFIDEnabled.Checked;
            }
        }

        #region -- IDisposable Implementation ---
        /// <summary>
        /// `disposing` is true when called through `Dispose()` and false from the finalizer, so
        /// `components` is released only in the first case. `base.Dispose` runs in both cases so
        /// the form's own handle and controls are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
