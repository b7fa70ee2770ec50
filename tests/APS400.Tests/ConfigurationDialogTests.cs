/*
 * The module configuration dialog as MainWindow uses it, on readers read from the stand-in:
 * stored settings come back unchanged through OK, a bad Wiegand bit range is refused, changed
 * settings reach the reader and show again, the advanced EM dialog's choices are kept beside their
 * examples, and NFC formats chosen survive a translation edit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using APS400.Net.TCPConnector;
using APS400.NetworkReader;
using Xunit;

namespace APS400.Tests
{
    using NetworkReader = APS400.Net.TCPConnector.NetworkReader;

    /// <summary>
    /// The tests run modal WinForms dialogs, so they share the "UI" collection, which keeps xUnit
    /// from running them in parallel with one another.
    /// </summary>
    [Collection("UI")]
    public class ConfigurationDialogTests
    {
        /// <summary>A door module with overload detection on both outputs and an entry reader.</summary>
        const string Dem31 = "4:DEM31__:7.05:0000DE31";

        /// <summary>A copy of the reader's 128 cached configuration bytes.</summary>
        static byte[] Cache(NetworkReader reader)
        {
            // The private cache is read by reflection and cloned. Later writes to the reader's
            // cache then leave the snapshot as it was, so a before/after comparison sees real
            // changes.
            return (byte[])((byte[])typeof(NetworkReader).GetField("_configBytes", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(reader)).Clone();
        }

        /// <summary>
        /// Opens the dialog on the reader as MainWindow does: on OK the cache is sent. Message boxes
        /// shown meanwhile are closed, their captions added to notices.
        /// </summary>
        static DialogResult Configure(NetworkReader reader, Action<Form> step, List<string> notices = null)
        {
            // The handler runs each time a message loop goes idle while the dialog is open. That
            // includes the loop of a message box shown from the dialog, so a box raised during OK
            // is closed and does not block the test.
            EventHandler close = (s, e) =>
            {
                // ToArray copies the matches first, because closing a form changes
                // Application.OpenForms while it is being enumerated.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToArray())
                {
                    notices?.Add(box.Text);
                    box.Close();
                }
            };
            // The handler is attached before ShowDialog. It is removed in finally, so a failed
            // step cannot leave it closing boxes in later tests.
            Application.Idle += close;
            // The step is handed over before ShowDialog, which blocks until the dialog closes, so
            // the step can only run inside the dialog's modal loop.
            Ui.WhenOpen("ModuleConfigurationDlg", step);
            try
            {
                using (ModuleConfigurationDlg dlg = new ModuleConfigurationDlg())
                {
                    dlg.Reader = reader;
                    DialogResult result = dlg.ShowDialog();
                    // Only OK sends the cache to the reader. Cancel or a plain Close sends
                    // nothing.
                    if (result == DialogResult.OK)
                        reader.WriteConfigBytes();
                    return result;
                }
            }
            finally
            {
                Application.Idle -= close;
            }
        }

        static void PressOk(Form dlg)
        {
            // PerformClick runs the button's click handler as a user's click would, so any checks
            // made on OK run as well.
            Ui.Get<Button>(dlg, "buttonOk").PerformClick();
        }

        /// <summary>Connects anew once the stand-in has taken every write of the old connection.</summary>
        static SystemConnector Reconnect(StandIn standIn, SystemConnector old, params byte[] addresses)
        {
            // One connection is answered in order: a read sent last comes back after the writes.
            NetworkReader last = old.NetworkReaders[addresses[addresses.Length - 1] - 1];
            // The addresses are 1-based hardware addresses, so address n is found at index n - 1
            // of NetworkReaders.
            bool read = false;
            last.ConfigurationRead += (s, e) => read = true;
            last.ReadFirmwareVersion();
            // WaitFor returns false on timeout, so a reply that never arrives fails the test
            // instead of hanging it.
            Assert.True(StandIn.WaitFor(() => read));
            old.Disconnect();
            return standIn.Connect(addresses);
        }

        /// <summary>The bytes a reader of the firmware has: 2.x knows 0-31 and 33-36 only.</summary>
        static string Held(NetworkReader reader, byte[] bytes)
        {
            // BitConverter.ToString writes dash-separated hex, so a 2.x reader at address 1 gives
            // "1: " followed by the 32 bytes 0-31, a dash, then the 4 bytes 33-36. Byte 32 is
            // skipped. A reader on 3.0 or later gives all its bytes.
            return reader.HWAddress + ": " + (reader.FirmwareVersionMajor < 3 ? BitConverter.ToString(bytes, 0, 32) + "-" + BitConverter.ToString(bytes, 33, 4) : BitConverter.ToString(bytes));
        }

        /// <summary>What the dialog saves for the reader and Wiegand settings it shows no group for.</summary>
        static void Unshown(NetworkReader r)
        {
            // Setting these to what the dialog saves for them anyway means that OK changes nothing
            // here, so a reader's bytes can match before and after.
            r.KeypadLockTime = 300;
            r.WiegandInterfaceSetting = NetworkReader.WiegandInterfaceSettings.Standard;
            r.UserIDFormat1.FirstDataBit = 1;
            r.UserIDFormat1.LastDataBit = 25;
            r.UserIDFormat2.LastDataBit = 55;
            r.RFID_32bitUID_Format = NetworkReader.RFID_1356bit_UID_Formats._32_Bits_LSB;
            r.RFID_56bitUID_Format = NetworkReader.RFID_1356bit_UID_Formats._56_Bits_LSB;
            r.NFC_TFMobileID_Format = NetworkReader.RFID_1356bit_UID_Formats._56_Bits_MSB;
        }

        [Fact]
        public void StoredSettingsComeBackUnchangedThroughOk()
        {
            // Each stored value is loaded under one of its two enum names (an alias pair) and saved under the other.
            var wiegand = new[]
            {
                NetworkReader.WiegandInterfaceSettings.PIN_WithCheck, NetworkReader.WiegandInterfaceSettings.SS_26,
                NetworkReader.WiegandInterfaceSettings.SS_26_Sync, NetworkReader.WiegandInterfaceSettings.SS_32,
                NetworkReader.WiegandInterfaceSettings.SS_32_Sync, NetworkReader.WiegandInterfaceSettings.WiegandOutput,
                NetworkReader.WiegandInterfaceSettings.DS_42_Sync, NetworkReader.WiegandInterfaceSettings.DS_44,
                NetworkReader.WiegandInterfaceSettings.DS_44_Sync, NetworkReader.WiegandInterfaceSettings.DS_56,
            };
            // Keypad settings cycle with i % 3 and EM formats with i % 4, so neighbouring readers
            // differ.
            var keypad = new[] { NetworkReader.KeypadSettings.KeyCode, NetworkReader.KeypadSettings.PIN, NetworkReader.KeypadSettings.ID };
            var em = new[]
            {
                NetworkReader.EMIDFormatSettings.EM4002_24Bit, NetworkReader.EMIDFormatSettings.EM4200_32Bit,
                NetworkReader.EMIDFormatSettings.HIDCorporate1000_44Bit, NetworkReader.EMIDFormatSettings.LegicPrime_40Bit,
            };
            // Readers 1-10: 125 kHz Wiegand-input RDR readers on 2.84 and 3.01 (in an output mode they open
            // with a notice, which Configure closes); 11: an RCM77 box; 12, 13: DEM31 door modules.
            List<string> readers = Enumerable.Range(1, 10).Select(a => a + ":RDR7612DT_125kHz_WiegandIn_BLE:" + (a % 2 == 1 ? "2.84" : "3.01") + ":" + a.ToString("X8") + ":8D").ToList();
            // Readers 11-13 are a box and two door modules. Their settings are set separately
            // below.
            readers.AddRange(new[] { "11:RCM77_NOGBKT_xxxxx:7.04:0000000B", "12:DEM31__:7.05:0000000C:88", "13:DEM31__IP:7.05:0000000D" });
            byte[] addresses = Enumerable.Range(1, 13).Select(a => (byte)a).ToArray();
            using (StandIn standIn = new StandIn(readers.ToArray()))
            {
                SystemConnector connector = standIn.Connect(addresses);
                NetworkReader[] r = connector.NetworkReaders;
                for (int i = 0; i < 10; i++)
                {
                    // Odd addresses (even i) carry 2.84 and even addresses carry 3.01. This flag
                    // picks the values each firmware can keep.
                    bool v3 = r[i].FirmwareVersionMajor >= 3;
                    r[i].EmergencyModeEnabled = i % 2 == 0;
                    r[i].KeypadSetting = keypad[i % 3];
                    r[i].KeypadLockTime = 300 + i;
                    // Each of the ten readers gets its own Wiegand setting, taken at index i of
                    // the alias list above.
                    r[i].WiegandInterfaceSetting = wiegand[i];
                    r[i].Output1Setting = i % 2 == 0 ? NetworkReader.OutputSettings.Inverted : NetworkReader.OutputSettings.ActiveHigh;
                    // Inverted output 2 goes only to i = 1, 5 and 9, that is, to addresses 2, 6
                    // and 10.
                    r[i].Output2Setting = v3 && i % 4 == 1 ? NetworkReader.OutputSettings.Inverted : NetworkReader.OutputSettings.ActiveHigh;
                    r[i].EMIDFormatSetting = em[i % 4];
                    // These Wiegand-input readers load the Wiegand range from format 2 and the HID
                    // range from format 1 but save them the other way round: equal formats come back.
                    foreach (NetworkReader.UserIDFormat f in new[] { r[i].UserIDFormat1, r[i].UserIDFormat2 })
                    {
                        // Both formats get the same values: enabled for odd i, data bits from 2 to
                        // 30 + i, so from 30 up to 39.
                        f.Enabled = i % 2 == 1;
                        f.FirstDataBit = 2;
                        f.LastDataBit = (byte)(30 + i);
                    }
                    // Below 3.0 the dialog keeps its default UID formats.
                    r[i].RFID_32bitUID_Format = v3 ? NetworkReader.RFID_1356bit_UID_Formats._24_Bits_MSB : NetworkReader.RFID_1356bit_UID_Formats._32_Bits_LSB;
                    r[i].RFID_56bitUID_Format = v3 ? NetworkReader.RFID_1356bit_UID_Formats._40_Bits_MSB : NetworkReader.RFID_1356bit_UID_Formats._56_Bits_LSB;
                    // The NFC format is the same for every firmware. Only the two UID formats
                    // depend on v3.
                    r[i].NFC_TFMobileID_Format = NetworkReader.RFID_1356bit_UID_Formats._37_Bits_LSB;
                }
                // Readers 11-13 get the values the dialog saves for groups it does not show them.
                foreach (NetworkReader m in r.Skip(10).Take(3))
                    Unshown(m);
                r[10].EntryReaderKeypadFunction = NetworkReader.EntryKeypadFunctionSettings.PINKeypad;
                r[10].EntryReaderKeypadLockTime = 12;
                r[10].AddressesCount = 12;
                r[10].PowersaveSetting = NetworkReader.PowersaveSettings.Powersave_KeyIllu | NetworkReader.PowersaveSettings.Powersave_LEDBar;
                r[10].WakeupTrigger = NetworkReader.WakeupTriggers.Wakeup_KeyPressed;
                r[10].PowersaveTimeout = NetworkReader.PowersaveTimeouts.Timeout_10s;
                // The sensitivity is set by its number, 2, which matches no named member used
                // here.
                r[10].AlsSensitivitySetting = (NetworkReader.AlsSensitivitySettings)2;
                r[11].IOPort3FunctionSetting = NetworkReader.IOPort3FunctionSettings.Input_ReaderSynchronisation;
                r[11].IOPort3ReadingSynchronizationMode = NetworkReader.ReadingSynchronizationModes.Immediately;
                // Blanking times are stored as the byte value of a filter enum member.
                r[11].Output1OverloadDetectionBlankingTime = (byte)NetworkReader.OutputOverloadBlankingFilter.Filter6us;
                r[11].Output2OverloadDetectionBlankingTime = (byte)NetworkReader.OutputOverloadBlankingFilter.Filter10us;
                r[11].EntryReaderKeypadFunction = NetworkReader.EntryKeypadFunctionSettings.CodeKeypad;
                r[12].Output1OverloadDetectionBlankingTime = (byte)NetworkReader.OutputOverloadBlankingFilter.Filter8us;
                r[12].Output2OverloadDetectionBlankingTime = (byte)NetworkReader.OutputOverloadBlankingFilter.Filter80us;
                r[12].EntryReaderKeypadFunction = NetworkReader.EntryKeypadFunctionSettings.AttendanceKeypad;
                string[] stored = r.Take(13).Select(x => Held(x, Cache(x))).ToArray();
                foreach (NetworkReader x in r.Take(13))
                    x.WriteConfigBytes();

                // Reconnect waits on reader 13, the last address, so every reader's writes have
                // been taken before the new connector reads.
                connector = Reconnect(standIn, connector, addresses);
                r = connector.NetworkReaders;
                Assert.Equal(stored, r.Take(13).Select(x => Held(x, Cache(x))));
                // OK writes a blanking time only when its combo moved: the modules' filters are checked where shown.
                List<string> filters = new List<string>();
                foreach (NetworkReader x in r.Take(13))
                {
                    // Each reader is then sent through the dialog and OK with nothing changed. Its
                    // bytes must equal the stored ones afterwards.
                    Assert.Equal(DialogResult.OK, Configure(x, d =>
                    {
                        // The two filter combos are recorded before OK, as indexes joined by a
                        // space.
                        filters.Add(Ui.Get<ComboBox>(d, "comboBoxOutput1BlankingFilter").SelectedIndex + " " + Ui.Get<ComboBox>(d, "comboBoxOutput2BlankingFilter").SelectedIndex);
                        PressOk(d);
                    }));
                    // stored is in address order, so reader x's entry is at HWAddress - 1.
                    Assert.Equal(stored[x.HWAddress - 1], Held(x, Cache(x)));
                }
                // Only the door modules, readers 12 and 13, are checked. Filter6us/Filter10us show
                // as indexes 1 and 3, and Filter8us/Filter80us as 2 and 4.
                Assert.Equal(new[] { "1 3", "2 4" }, filters.Skip(11));
                connector.Disconnect();
            }
        }

        [Fact]
        public void WiegandRangeOf22BitsIsRefusedAndTheDialogStaysOpen()
        {
            using (StandIn standIn = new StandIn(StandIn.Rdr284))
            {
                SystemConnector connector = standIn.Connect(1);
                NetworkReader reader = connector.NetworkReaders[0];
                byte[] before = Cache(reader);
                List<string> notices = new List<string>();
                // Both results start at values the checks below reject, so a step that never ran
                // fails the test.
                DialogResult afterOk = DialogResult.OK;
                bool visible = false;
                DialogResult result = Configure(reader, d =>
                {
                    Ui.Get<CheckBox>(d, "wiegandUserConfigurationCheckBox").Checked = true;
                    Ui.Get<NumericUpDown>(d, "wiegandFirstDataBitNumericUpDown").Value = 8;
                    // First bit 8 and last bit 30 make the 22-bit range named in the test.
                    Ui.Get<NumericUpDown>(d, "wiegandLastDataBitNumericUpDown").Value = 30;
                    PressOk(d);
                    // These are read right after the click, once the warning box has been closed.
                    // A DialogResult of None with the dialog still visible shows that OK was
                    // refused.
                    afterOk = d.DialogResult;
                    visible = d.Visible;
                    // The dialog is then closed without OK, so Configure returns Cancel and writes
                    // nothing.
                    d.Close();
                }, notices);
                // Exactly one message box appeared, and it carried the translated warning caption.
                Assert.Equal(new[] { TF.Winform.Translations.DiaText.WARNING }, notices);
                Assert.Equal(DialogResult.None, afterOk);
                Assert.True(visible);
                Assert.Equal(DialogResult.Cancel, result);
                // The cache is unchanged, so the refused range never reached the reader.
                Assert.Equal(before, Cache(reader));
                connector.Disconnect();
            }
        }

        /// <summary>What the named control shows: Checked, SelectedIndex or Value.</summary>
        static object Shown(Form dlg, string name)
        {
            Control c = Ui.Get<Control>(dlg, name);
            if (c is ComboBox)
                return ((ComboBox)c).SelectedIndex;
            if (c is NumericUpDown)
                return ((NumericUpDown)c).Value;
            // A control that is not a ComboBox, NumericUpDown or CheckBox is cast to RadioButton.
            // Any other type throws InvalidCastException.
            return c is CheckBox ? ((CheckBox)c).Checked : ((RadioButton)c).Checked;
        }

        /// <summary>Sets the named control's Checked, SelectedIndex or Value, as a user would.</summary>
        static void Change(Form dlg, string name, object value)
        {
            Control c = Ui.Get<Control>(dlg, name);
            // The value must be boxed as the exact type: int for a combo, decimal for a
            // NumericUpDown (hence 450m), and bool otherwise. Unboxing an int as decimal throws.
            if (c is ComboBox)
                ((ComboBox)c).SelectedIndex = (int)value;
            else if (c is NumericUpDown)
                ((NumericUpDown)c).Value = (decimal)value;
            else if (c is CheckBox)
                ((CheckBox)c).Checked = (bool)value;
            else
                ((RadioButton)c).Checked = (bool)value;
        }

        [Fact]
        public void ChangedSettingsReachTheReaderAndShowAgain()
        {
            // The keys are hardware addresses: 1 is the 2.84 RDR reader, 3 the 7.04 box, and 4 the
            // DEM31 module.
            var changes = new Dictionary<byte, (string, object)[]>
            {
                [1] = new (string, object)[]
                {
                    ("emergencyModeCheckBox", true), ("comboBoxEmergencyModeSetting", 2), ("wiegandModeRadioButton", true),
                    ("wiegandOutput_26RadioButton", true), ("checkBoxSendWiegandSyncCommands", true),
                    ("pinRadioButton", true), ("keyPadLockTimeNumericUpDown", 450m),
                },
                [3] = new (string, object)[]
                {
                    ("checkBoxPwsKeypadBacklight", true), ("checkBoxPwsLedbar", true), ("checkBoxPwsMediaDetected", true),
                    ("comboBoxPwsIdleTime", 4), ("comboBoxAlsSensitivity", 3), ("numericUpDownEntryReaderIDKeypadLockTime", 120m),
                    ("radioButtonEntryReaderKeypadPin", true), ("numericUpDownAddressesCount", 7m),
                },
                [4] = new (string, object)[] { ("comboBoxOutput1BlankingFilter", 2), ("comboBoxOutput2BlankingFilter", 4) },
            };
            using (StandIn standIn = new StandIn(StandIn.Rdr284, StandIn.Rcm704, Dem31))
            {
                SystemConnector connector = standIn.Connect(1, 3, 4);
                foreach (var reader in changes)
                    Assert.Equal(DialogResult.OK, Configure(connector.NetworkReaders[reader.Key - 1], d =>
                    {
                        foreach (var (name, value) in reader.Value)
                            Change(d, name, value);
                        PressOk(d);
                    }));

                connector = Reconnect(standIn, connector, 1, 3, 4);
                foreach (var reader in changes)
                {
                    // The dialog loads the emergency setting of the 13.56 MHz Wiegand types only.
                    var shownAgain = reader.Value.Where(p => p.Item1 != "comboBoxEmergencyModeSetting").ToArray();
                    string[] shown = null;
                    // The dialog is closed without OK, so only the shown values are read and
                    // nothing is written.
                    Configure(connector.NetworkReaders[reader.Key - 1], d =>
                    {
                        shown = shownAgain.Select(p => p.Item1 + " " + Shown(d, p.Item1)).ToArray();
                        d.Close();
                    });
                    // Name and value are compared as text. For example, 450m prints as
                    // "keyPadLockTimeNumericUpDown 450", and index 4 prints as
                    // "comboBoxPwsIdleTime 4".
                    Assert.Equal(shownAgain.Select(p => p.Item1 + " " + p.Item2), shown);
                }
                // The emergency combo was left out of the read-back, so its choice, index 2, is
                // checked on the reader itself as ResetMode.
                Assert.Equal(NetworkReader.EmergencyModeSettings.ResetMode, connector.NetworkReaders[0].EmergencyModeSetting);
                connector.Disconnect();
            }
        }

        [Fact]
        public void AdvancedEmChoicesAreKeptOnOk()
        {
            using (StandIn standIn = new StandIn(StandIn.Rdr284))
            {
                SystemConnector connector = standIn.Connect(1);
                NetworkReader reader = connector.NetworkReaders[0];
                bool linkEnabled = false;
                string[] examples = null;
                DialogResult result = Configure(reader, d =>
                {
                    LinkLabel link = Ui.Get<LinkLabel>(d, "linkLabelEMAdvancedSetting");
                    // The link's state is captured for the 2.84 RDR reader, which must offer the
                    // advanced EM settings.
                    linkEnabled = link.Enabled;
                    // The advanced dialog opens from within the configuration dialog's modal loop,
                    // so its step is handed over inside the outer step, before the link is
                    // clicked.
                    Ui.WhenOpen("AdvancedEMFormatSettingDlg", em =>
                    {
                        // The example shown right below each mirroring choice.
                        examples = new[] { "checkBoxEMSingleNibbleBitsMirroring", "checkBoxEMBytesMirroring", "checkBoxSingleByteNibblesMirroring" }
                            .Select(name => em.Controls.Cast<Control>().Single(c => c.Top == Ui.Get<CheckBox>(em, name).Bottom).Text).ToArray();
                        Ui.Get<CheckBox>(em, "checkBoxEMBytesMirroring").Checked = true;
                        Ui.Get<CheckBox>(em, "checkBoxCrosspointCodeInterpretationDisabled").Checked = false;
                        Ui.Get<Button>(em, "buttonOK").PerformClick();
                    });
                    // Calling OnClick opens the advanced dialog, which runs its step and is closed
                    // by its OK before the outer step goes on to press OK.
                    Ui.Call(link, "OnClick", EventArgs.Empty);
                    PressOk(d);
                });
                Assert.True(linkEnabled);
                // Each example is matched exactly, in the order of the three checkbox names found
                // just above it.
                Assert.Equal(new[] { "(000000010412D123 > 000000080284B84C)", "(000000010412D123 > 00000023D1120401)", "(000000010412D123 -> 0000001040211D32)" }, examples);
                Assert.Equal(DialogResult.OK, result);
                Assert.True(reader.EMBytesMirroring && reader.EMCrosspointCodeInterpretationEnabled);
                // The two mirroring boxes left unchecked must stay off after both OKs.
                Assert.False(reader.EMSingleByteNibblesMirroring || reader.EMSingleNibbleBitsMirroring);
                connector.Disconnect();
            }
        }

        [Fact]
        public void NfcFormatsChosenSurviveATranslationEdit()
        {
            // The firmware string has three parts, 3.01.2. That is a 3.x reader, which the NFC and
            // UID combos are tied to.
            using (StandIn standIn = new StandIn("1:RDR7612DT_125kHz_WiegandIn_BLE:3.01.2:12345678:8F"))
            {
                SystemConnector connector = standIn.Connect(1);
                NetworkReader reader = connector.NetworkReaders[0];
                var chosen = new[]
                {
                    ("dualReaderNfcRfid32BitComboBox", NetworkReader.RFID_1356bit_UID_Formats._24_Bits_MSB),
                    ("dualReaderNfcRfid56BitComboBox", NetworkReader.RFID_1356bit_UID_Formats._40_Bits_MSB),
                    ("dualReaderNfcTfMobileIdComboBox", NetworkReader.RFID_1356bit_UID_Formats._37_Bits_LSB),
                };
                Assert.Equal(DialogResult.OK, Configure(reader, d =>
                {
                    foreach (var (name, format) in chosen)
                        Ui.Get<ComboBox>(d, name).SelectedValue = format;
                    // Alt+T with the editor's OK reloads the dialog's strings.
                    Ui.WhenOpen("TranslationEditor", editor => ((Button)editor.Controls.Find("buttonOK", true)[0]).PerformClick());
                    // Alt+T is sent straight to the OK button's key handler. The editor that opens
                    // is confirmed by the handler handed over just above, and the dialog then
                    // reloads its strings.
                    Ui.Call(d, "buttonOk_KeyDown", d, new KeyEventArgs(Keys.Alt | Keys.T));
                    PressOk(d);
                }));
                // The reload must not reset the combos: each chosen format reaches the reader in
                // the order of the list above.
                Assert.Equal(chosen.Select(c => c.Item2).ToArray(), new[] { reader.RFID_32bitUID_Format, reader.RFID_56bitUID_Format, reader.NFC_TFMobileID_Format });
                connector.Disconnect();
            }
        }
    }
}
