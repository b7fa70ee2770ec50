/*
 * The dialogs and controls as a user meets them: settings kept between openings, translations
 * edited with Alt+T, the input control's colours and sounds, the status tile without a reader and
 * once disposed, and the resources each one loads.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using APS400.Net.TCPConnector;
using APS400.NetworkReader;
using TF.Winform.Controls;
using TF.XmlLoadSave;
using Xunit;

namespace APS400.Tests
{
    using NetworkReader = APS400.Net.TCPConnector.NetworkReader;

    /// <summary>
    /// Sharing the "UI" collection with MainWindowTests makes xUnit run these classes one after
    /// another, never in parallel with each other.
    /// </summary>
    [Collection("UI")]
    public class DialogTests
    {
        [Fact]
        public void SetHWAddressDialogReopensWithWhatWasTyped()
        {
            // Rdr284 puts one reader at address 1 whose card value is ABCDEF01, the same value
            // typed below.
            using (StandIn standIn = new StandIn(StandIn.Rdr284))
            {
                // Connect returns once reader 1's configuration has been read, plus a 300 ms
                // pause.
                SystemConnector connector = standIn.Connect(1);
                // The step is registered before SetAddress is called. It fires from
                // Application.Idle once a visible SetHWAddressDlg exists, and it closes the dialog
                // itself so that the test can continue.
                Ui.WhenOpen("SetHWAddressDlg", d =>
                {
                    Ui.Get<TextBox>(d, "textBoxConfirmationCardId").Text = "ABCDEF01";
                    Ui.Get<RadioButton>(d, "radioButtonConfirmationID").Checked = true;
                    // The dialog is closed without pressing buttonSetAddress, so the next opening
                    // can only show these values if the dialog remembers them.
                    d.Close();
                });
                SetHWAddressDlg.SetAddress(connector, 1);

                // The mode is captured here and asserted after SetAddress returns, outside the
                // step.
                bool cardMode = false;
                Ui.WhenOpen("SetHWAddressDlg", d =>
                {
                    Assert.Equal("ABCDEF01", Ui.Get<TextBox>(d, "textBoxConfirmationCardId").Text);
                    cardMode = Ui.Get<RadioButton>(d, "radioButtonConfirmationID").Checked;
                    // The mode is switched only after reading it, so the third opening tests that
                    // the serial number is kept even though card mode was left.
                    Ui.Get<RadioButton>(d, "radioButtonSerialNumber").Checked = true;
                    // Sets the address by serial number: the reader moves to address 7.
                    Ui.Get<TextBox>(d, "textBoxSerialNumber").Text = "12345678";
                    // Address 7 is NetworkReaders[6], because the list index is the address minus
                    // one, as in StandIn.Connect.
                    Ui.Get<NumericUpDown>(d, "numericUpDownHWAddress").Value = 7;
                    Ui.Get<Button>(d, "buttonSetAddress").PerformClick();
                    d.Close();
                });
                SetHWAddressDlg.SetAddress(connector, 1);
                Assert.True(cardMode);
                // WaitFor polls every 20 ms and gives up after 10 s.
                Assert.True(StandIn.WaitFor(() => connector.NetworkReaders[6].CommunicationStatus == NetworkReader.NetworkCommunicationStatuses.Online));

                string serial = null;
                Ui.WhenOpen("SetHWAddressDlg", d => { serial = Ui.Get<TextBox>(d, "textBoxSerialNumber").Text; d.Close(); });
                SetHWAddressDlg.SetAddress(connector, 7);
                Assert.Equal("12345678", serial);
                connector.Disconnect();
            }
        }

        [Fact]
        public void AltTEditsADialogsTextsAndKeepsThem()
        {
            string shown = null;
            // The editor's step is nested inside the dialog's step, so it is armed only after the
            // dialog is open and fires while the Alt+T handler has the editor up.
            Ui.WhenOpen("AdvancedEMFormatSettingDlg", d =>
            {
                Ui.WhenOpen("TranslationEditor", editor =>
                {
                    // Find with true searches every nested control. In the grid, column 0 holds a
                    // control's name and column 1 its text, and Single fails unless exactly one
                    // row names the checkbox.
                    DataGridView grid = (DataGridView)editor.Controls.Find("gridTexts", true)[0];
                    grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "checkBoxEMBytesMirroring").Cells[1].Value = "Swap the bytes";
                    ((Button)editor.Controls.Find("buttonOK", true)[0]).PerformClick();
                });
                // The private KeyDown handler is called by reflection with KeyData Alt|T. The read
                // on the next line expects the edited text to be applied by the time this call
                // returns.
                Ui.Call(d, "buttonOK_KeyDown", d, new KeyEventArgs(Keys.Alt | Keys.T));
                shown = Ui.Get<CheckBox>(d, "checkBoxEMBytesMirroring").Text;
                d.Close();
            });
            using (AdvancedEMFormatSettingDlg dlg = new AdvancedEMFormatSettingDlg(true))
                dlg.ShowDialog();
            Assert.Equal("Swap the bytes", shown);

            // The whole ApplicationData tree is searched, and Single fails if there are zero or
            // several translations.xml files.
            string stored = Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "translations.xml", SearchOption.AllDirectories).Single();
            Assert.Contains("Swap the bytes", File.ReadAllText(stored));
            // A fresh instance must show the edited text, so it has to come from the stored file.
            using (AdvancedEMFormatSettingDlg dlg = new AdvancedEMFormatSettingDlg(true))
                Assert.Equal("Swap the bytes", Ui.Get<CheckBox>(dlg, "checkBoxEMBytesMirroring").Text);
        }

        [Fact]
        public void InputControlColoursEachStatusAndAsksForASoundOnChange()
        {
            using (InputControl input = new InputControl())
            {
                var sounds = new System.Collections.Generic.List<System.Media.SystemSound>();
                input.OnSoundRequest += (s, sound) => sounds.Add(sound);
                // On is set twice, but the expected list holds one On sound. Four assignments give
                // three sounds, so repeating a status requests none.
                input.Status = IOStatuses.On;
                input.Status = IOStatuses.On;
                Assert.Equal(input.ColorSetting.OnBackgroundColor, input.BackColor);
                input.Status = IOStatuses.Off;
                Assert.Equal(input.ColorSetting.OffBackgroundColor, input.BackColor);
                input.Status = IOStatuses.Offline;
                Assert.Equal(input.ColorSetting.OfflineBackgroundColor, input.BackColor);
                // The sounds must arrive in the order the statuses were set.
                Assert.Equal(new[] { input.SoundSetting.OnSound, input.SoundSetting.OffSound, input.SoundSetting.OfflineSound }, sounds);
                Assert.NotNull(input.BackgroundImage);
            }
        }

        [Fact]
        public void StatusTileAsksNoConfigurationWithoutAReaderAndLetsItsReaderGo()
        {
            // This reader comes from a connector that was never connected.
            NetworkReader reader = new SystemConnector().NetworkReaders[0];
            using (NetworkModuleCommunicationStatusControl tile = new NetworkModuleCommunicationStatusControl())
            {
                bool requested = false;
                tile.ConfigureModuleRequested += (s, e) => requested = true;
                // With no Reader set, a click on the address label must not raise
                // ConfigureModuleRequested.
                Ui.Call(tile, "labelNetworkModuleHWAddress_Click", tile, EventArgs.Empty);
                Assert.False(requested);
                // The Reader is assigned inside the using block, so disposing the tile is what
                // must let it go.
                tile.Reader = reader;
            }
            // Each event is read as a private EventHandler field, and null means that no handler
            // is left attached.
            foreach (string name in new[] { "Online", "Lost", "Disconnected", "StatusChanged", "ConfigurationRead" })
                Assert.Null(Ui.Get<EventHandler>(reader, name));
        }

        [Fact]
        public void DialogsLoadTheirResources()
        {
            using (AdvancedEMFormatSettingDlg em = new AdvancedEMFormatSettingDlg(false))
                Assert.NotNull(em.Icon);
            Icon icon = null;
            Ui.WhenOpen("SetHWAddressDlg", d => { icon = d.Icon; d.Close(); });
            // An unconnected connector is enough to open the dialog for address 1.
            SetHWAddressDlg.SetAddress(new SystemConnector(), 1);
            Assert.NotNull(icon);
            // The user's guide must sit next to the assembly that holds the dialogs.
            Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(typeof(SetHWAddressDlg).Assembly.Location), TF.Winform.Translations.DiaText.UsersGuideFileName)));
        }
    }
}
