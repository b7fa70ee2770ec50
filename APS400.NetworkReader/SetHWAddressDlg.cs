/*
 * Lets the user have the system controller assign a hardware address (1 to 64, from the numeric
 * box) to a network reader, identified either by a hex confirmation card code or by its hex serial
 * number. The static SetAddress overloads build the dialog, attach it to the connector's reader
 * online, lost and disconnected events, show it modally, then detach and dispose it. Those events,
 * the Shown event and key releases all rerun numericUpDownHWAddress_ValueChanged, which colours
 * the address box by the status of the reader at that address and enables Set only when that slot
 * is not functional. In card-code mode, Set shows a marquee bar and a timer resends the request
 * until a reader appears at the target address or the user presses Stop. The card code, serial
 * number and last chosen mode are saved on closing and restored on load.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using APS400.Net.TCPConnector;

namespace APS400.NetworkReader
{
    using NetworkReader = APS400.Net.TCPConnector.NetworkReader;
    public partial class SetHWAddressDlg : Form, TF.Winform.Translations.ITranslatable
    {
        /// <summary>
        /// Card code last parsed from the confirmation box; timer1_Tick resends this value while
        /// the request is pending.
        /// </summary>
        private ulong _code;
        /// <summary>
        /// Assigned by every SetAddress overload before ShowDialog; the event handlers and
        /// numericUpDownHWAddress_ValueChanged dereference it, so the dialog cannot be shown
        /// without it.
        /// </summary>
        private SystemConnector _connector;
        /// <summary>
        /// Serial number as a reader reports it. Zero means none is known, so Load falls back to
        /// the saved value. FormClosing persists it, not the textbox text.
        /// </summary>
        private uint _sn;
        /// <summary>
        /// Address the target reader had before the change; zero means unknown. After a successful
        /// Set to a different address, the reader at this old address is disconnected and the field
        /// takes the new address.
        /// </summary>
        private byte _initialAddress;
        /// <summary>
        /// Persisted mode: 0 means serial-number mode, 1 means confirmation-code mode.
        /// </summary>
        private int _lastCheckBox;

        public SetHWAddressDlg()
        {
            InitializeComponent();

            // Hidden before LoadStrings runs, so the Set button starts with the Set label rather
            // than Stop.
            progressBar1.Visible = false;

            LoadStrings();
        }

        #region NamesAndTranslations

        /// <summary>
        /// Colours for the address box: the OK pair marks a functional reader at that address, and
        /// the Lost pair marks any other status except Unknown.
        /// </summary>
        private static Color ColorOKBackground = ColorTranslator.FromHtml("#71D24B");
        private static Color ColorOKForeground = Color.Black;
        private static Color ColorLostBackground = ColorTranslator.FromHtml("#F69965");
        private static Color ColorLostForeground = Color.Gray;
        private static Color ColorDefaultBackground = Color.LightGray;
        private static Color ColorDefaultForeground = Color.Gray;

        /// <summary>
        /// Format strings take the rejected textbox text as {0}.
        /// </summary>
        [TF.Winform.Translations.Translatable]
        static string rsValueIsNotValidCardId = "Value \"{0}\" is not valid card code.";
        [TF.Winform.Translations.Translatable]
        static string rsValueIsNotValidSerialNumber = "Value \"{0}\" is not valid serial number.";
        [TF.Winform.Translations.Translatable]
        static string rsControllerFirmwareDoesNotSupportSettingHWAddressUsingKnownSerialNumber = "Controller firmware does not support setting HW address using knowing serial number (minimal required version is 5.229).";
        [TF.Winform.Translations.Translatable]
        static string rsSet = "Set";
        [TF.Winform.Translations.Translatable]
        static string rsStop = "Stop";

        /// <summary>
        /// Help and Set are removed because their text is assigned in code by LoadStrings: Help
        /// from the shared help caption, and Set switching between Set and Stop.
        /// </summary>
        public System.Collections.Specialized.NameValueCollection GetNames()
        {
            NameValueCollection namesCollection = TF.Winform.Translations.TranslationManager.GetNames(this);
                        namesCollection.Remove(buttonHelp.Name);
                        namesCollection.Remove(buttonSetAddress.Name);
            return namesCollection;
        }

        public void LoadStrings()
        {
            TF.Winform.Translations.TranslationManager.LoadStrings(this);

            buttonHelp.Text = TF.Winform.Translations.DiaText.HELP;
            // While the progress bar is visible a request is pending, so reloading strings keeps
            // the Stop label.
            buttonSetAddress.Text = progressBar1.Visible ? rsStop : rsSet;
        }

        #endregion

        /// <summary>
        /// Runs inside ShowDialog, so _sn and the chosen radio button from SetAddress are already
        /// in place.
        /// </summary>
        private void SetHWAddressDlg_Load(object sender, EventArgs e)
        {
            NameValueCollection sectionItems = TF.Winform.Configuration.ConfigurationXml.GetSection(this, Name);
            if (sectionItems[textBoxConfirmationCardId.Name] != null)
            {
                textBoxConfirmationCardId.Text = sectionItems[textBoxConfirmationCardId.Name];
            }
            // A stored serial is read only when the caller passed none; the saved text is hex,
            // matching the X8 format written on closing.
            if(_sn == 0)
            if (sectionItems["SerialNumber"] != null)
            {
                uint.TryParse(sectionItems["SerialNumber"], NumberStyles.HexNumber, null, out _sn);
            }
            if (sectionItems["LastCheckBox"] != null)
            {
                int.TryParse(sectionItems["LastCheckBox"], out _lastCheckBox);
            }
            // With no serial known, the serial box is cleared and the last used mode is restored.
            // Otherwise the mode chosen by SetAddress is kept.
            if(_sn == 0)
            {
                textBoxSerialNumber.Text = String.Empty;
                if (_lastCheckBox == 0)
                {
                    radioButtonSerialNumber.Checked = true;
                }
                else
                {
                    radioButtonConfirmationID.Checked = true;
                }
            }
            else
            {
                // The box shows the serial's bytes in memory order. On a little-endian machine,
                // 0x12345678 displays as "78563412", which buttonSetAddress_Click reverses back to
                // 0x12345678.
                byte[] bytes = BitConverter.GetBytes(_sn);
                textBoxSerialNumber.Text = bytes[0].ToString("X2")
                    + bytes[1].ToString("X2")
                    + bytes[2].ToString("X2")
                    + bytes[3].ToString("X2");
            }
        }

        /// <summary>
        /// Saves the values that Load reads back under the same keys and section name.
        /// </summary>
        private void SetHWAddressDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            NameValueCollection sectionItems = new NameValueCollection();
            sectionItems.Add(textBoxConfirmationCardId.Name, textBoxConfirmationCardId.Text);
            // Eight-digit hex keeps leading zeros; for example, 0x3412 is stored as "00003412".
            sectionItems.Add("SerialNumber", _sn.ToString("X8"));
            if ( radioButtonSerialNumber.Checked )
            {
                _lastCheckBox = 0;
            }
            else
            {
                _lastCheckBox = 1;
            }
            sectionItems.Add("LastCheckBox", _lastCheckBox.ToString());
            TF.Winform.Configuration.ConfigurationXml.SetSection(this, Name, sectionItems);
        }

        /// <summary>
        /// Serial-only entry: the serial option stays enabled without a firmware check, and the
        /// address box keeps its default of 1.
        /// </summary>
        public static void SetAddress(SystemConnector connector, uint serialNumber)
        {
            SetHWAddressDlg dlg = new SetHWAddressDlg();

            dlg._connector = connector;
            dlg._connector.NetworkReaderDisconnected += dlg._connector_NetworkReaderDisconnected;
            dlg._connector.NetworkReaderLost += dlg._connector_NetworkReaderLost;
            dlg._connector.NetworkReaderOnline += dlg._connector_NetworkReaderOnline;
            dlg._sn = serialNumber;
            dlg.radioButtonSerialNumber.Checked = true;
            // ShowDialog blocks until the form closes, and then the handlers are detached so
            // connector events no longer reach the closed form, which is then disposed.
            dlg.ShowDialog();
            dlg._connector.NetworkReaderDisconnected -= dlg._connector_NetworkReaderDisconnected;
            dlg._connector.NetworkReaderLost -= dlg._connector_NetworkReaderLost;
            dlg._connector.NetworkReaderOnline -= dlg._connector_NetworkReaderOnline;
            dlg.Dispose();
        }

        /// <summary>
        /// Starts in confirmation-code mode with the given address preselected. The serial option
        /// is enabled only when the controller firmware reports 228 or higher.
        /// </summary>
        public static void SetAddress(SystemConnector connector, byte hwAddress)
        {
            SetHWAddressDlg dlg = new SetHWAddressDlg();

            dlg.radioButtonSerialNumber.Enabled = connector.SystemController.FirmwareVersion >= 228;
            dlg.textBoxSerialNumber.Enabled = dlg.radioButtonSerialNumber.Enabled;

            dlg._connector = connector;
            dlg._connector.NetworkReaderDisconnected += dlg._connector_NetworkReaderDisconnected;
            dlg._connector.NetworkReaderLost += dlg._connector_NetworkReaderLost;
            dlg._connector.NetworkReaderOnline += dlg._connector_NetworkReaderOnline;
            dlg.numericUpDownHWAddress.Value = hwAddress;
            dlg.radioButtonConfirmationID.Checked = true;
            dlg.ShowDialog();
            dlg._connector.NetworkReaderDisconnected -= dlg._connector_NetworkReaderDisconnected;
            dlg._connector.NetworkReaderLost -= dlg._connector_NetworkReaderLost;
            dlg._connector.NetworkReaderOnline -= dlg._connector_NetworkReaderOnline;
            dlg.Dispose();
        }
        
        /// <summary>
        /// Records the current address in _initialAddress, so a successful Set can disconnect the
        /// reader at its old address. Serial mode is preselected when the firmware allows it.
        /// </summary>
        public static void SetAddress(SystemConnector connector, uint serialNumber, byte hwAddress)
        {
            SetHWAddressDlg dlg = new SetHWAddressDlg();

            dlg.radioButtonSerialNumber.Enabled = connector.SystemController.FirmwareVersion >= 228;
            dlg.textBoxSerialNumber.Enabled = dlg.radioButtonSerialNumber.Enabled;

            dlg._connector = connector;
            dlg._connector.NetworkReaderDisconnected += dlg._connector_NetworkReaderDisconnected;
            dlg._connector.NetworkReaderLost += dlg._connector_NetworkReaderLost;
            dlg._connector.NetworkReaderOnline += dlg._connector_NetworkReaderOnline;
            dlg._sn = serialNumber;
            dlg.numericUpDownHWAddress.Value = hwAddress;
            dlg._initialAddress = hwAddress;
            if ( dlg.radioButtonSerialNumber.Enabled )
            {
                dlg.radioButtonSerialNumber.Checked = true;
            }
            else
            {
                dlg.radioButtonConfirmationID.Checked = true;
            }
            dlg.ShowDialog();
            dlg._connector.NetworkReaderDisconnected -= dlg._connector_NetworkReaderDisconnected;
            dlg._connector.NetworkReaderLost -= dlg._connector_NetworkReaderLost;
            dlg._connector.NetworkReaderOnline -= dlg._connector_NetworkReaderOnline;
            dlg.Dispose();
        }
        
        /// <summary>
        /// Connector events can arrive on another thread, so the call is re-posted through Invoke
        /// to the UI thread before any control is touched.
        /// </summary>
        private void _connector_NetworkReaderOnline(object sender, NetworkReader reader)
        {
            if (InvokeRequired)
            {
                this.Invoke((SystemConnector.NetworkReaderEventHandler)_connector_NetworkReaderOnline, sender, reader);
                return;
            }
            numericUpDownHWAddress_ValueChanged(this, EventArgs.Empty);
            // A pending request ends when a reader comes online at the chosen address. Hiding the
            // bar fires progressBar1_VisibleChanged, which unlocks the inputs and restores the Set
            // label.
            if( progressBar1.Visible)
            {
                if (reader.HWAddress == (byte)numericUpDownHWAddress.Value)
                {
                    progressBar1.Visible = false;
                    timer1.Stop();
                }
            }
        }

        private void _connector_NetworkReaderLost(object sender, NetworkReader reader)
        {
            if (InvokeRequired)
            {
                this.Invoke((SystemConnector.NetworkReaderEventHandler)_connector_NetworkReaderLost, sender, reader);
                return;
            }
            numericUpDownHWAddress_ValueChanged(this, EventArgs.Empty);
            // While a request is pending, a reader lost at any address other than the target is
            // dropped from the connector.
            if (progressBar1.Visible)
            {
                if (reader.HWAddress != (byte)numericUpDownHWAddress.Value)
                {
                    _connector.DisconnectNetworkReader(reader.HWAddress);
                }
            }
        }

        /// <summary>
        /// Only refreshes the address colouring and the Set button state.
        /// </summary>
        private void _connector_NetworkReaderDisconnected(object sender, NetworkReader reader)
        {
            if (InvokeRequired)
            {
                this.Invoke((SystemConnector.NetworkReaderEventHandler)_connector_NetworkReaderDisconnected, sender, reader);
                return;
            }
            numericUpDownHWAddress_ValueChanged(this, EventArgs.Empty);
        }

        private void buttonSetAddress_Click(object sender, EventArgs e)
        {
            // The same button acts as Stop while the bar is visible: it cancels waiting and the
            // timer, then recomputes whether Set should be enabled.
            if (progressBar1.Visible)
            {
                timer1.Stop();
                progressBar1.Visible = false;
                numericUpDownHWAddress_ValueChanged(this, EventArgs.Empty);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            if (radioButtonConfirmationID.Checked)
            {
                // The card code is parsed as hex into _code; it must fit in 64 bits, or the
                // warning below is shown.
                if (ulong.TryParse(textBoxConfirmationCardId.Text, NumberStyles.HexNumber, null, out _code))
                {
                    _connector.SystemController.SetHWAddress((byte)numericUpDownHWAddress.Value, _code);
                    // Showing the bar locks the mode and address inputs through
                    // progressBar1_VisibleChanged. The timer then resends the request until it is
                    // stopped.
                    progressBar1.Visible = true;
                    timer1.Start();
                    // Applies only when the old address is known and differs from the new one;
                    // otherwise no other reader is disconnected.
                    if (_initialAddress > 0 && _initialAddress != (byte)numericUpDownHWAddress.Value)
                    {
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            // The form is disabled during the blocking pause on the UI thread, so
                            // no second click can be queued.
                            this.Enabled = false;
                            DateTime finis = DateTime.Now.AddMilliseconds(500);
                            while (DateTime.Now < finis)
                            {
                                Thread.Sleep(1000);
                            }
                            _connector.DisconnectNetworkReader(_initialAddress);
                            // The reader now answers at the new address, so a repeated Set to the
                            // same address skips the disconnect.
                            _initialAddress = (byte)numericUpDownHWAddress.Value;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message,
                                TF.Winform.Translations.DiaText.ERROR,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                        finally
                        {
                            this.Enabled = true;
                            Cursor.Current = Cursors.Default;
                        }
                    }
                }
                else
                {
                    MessageBox.Show(string.Format(rsValueIsNotValidCardId, textBoxConfirmationCardId.Text),
                        TF.Winform.Translations.DiaText.WARNING,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                // Setting by serial number is refused for controller firmware below 229.
                if (_connector.SystemController.FirmwareVersion < 229 )
                {
                    MessageBox.Show(rsControllerFirmwareDoesNotSupportSettingHWAddressUsingKnownSerialNumber,
                        TF.Winform.Translations.DiaText.WARNING,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }
                uint sn = 0;
                // Short input is padded with zeros on the right before the hex parse, then its
                // bytes are reversed. For example, "1234" becomes "12340000", then 0x12340000,
                // then bytes 12 34 00 00, giving _sn = 0x00003412.
                if (uint.TryParse(textBoxSerialNumber.Text.PadRight(8, '0'), NumberStyles.HexNumber, null, out sn))
                {
                    byte[] bytes = BitConverter.GetBytes(sn);
                    _sn = BitConverter.ToUInt32(new byte[] { bytes[3], bytes[2], bytes[1], bytes[0] }, 0);
                    // Finds the functional reader with this serial to learn its current address.
                    // The _sn > 0 test keeps a zero serial from matching. If no reader matches,
                    // _initialAddress keeps its previous value.
                    foreach (NetworkReader reader in _connector.NetworkReaders)
                    {
                        if (reader.SerialNumber == _sn && _sn > 0 && reader.CommunicationStatus == NetworkReader.NetworkCommunicationStatuses.NetworkFunctional)
                        {
                            _initialAddress = reader.HWAddress;
                            break;
                        }
                    }
                    // In this mode the request is sent once: no progress bar is shown and no
                    // resend timer is started.
                    _connector.SystemController.SetHWAddress((byte)numericUpDownHWAddress.Value, _sn);
                    if (_initialAddress > 0 && _initialAddress != (byte)numericUpDownHWAddress.Value)
                    {
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            this.Enabled = false;
                            // Pauses on the UI thread before disconnecting the old address, so the
                            // reader has time to take the new address.
                            DateTime finis = DateTime.Now.AddMilliseconds(1000);
                            while (DateTime.Now < finis)
                            {
                                Thread.Sleep(100);
                            }
                            _connector.DisconnectNetworkReader(_initialAddress);
                            _initialAddress = (byte)numericUpDownHWAddress.Value;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message,
                                TF.Winform.Translations.DiaText.ERROR,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                        finally
                        {
                            this.Enabled = true;
                            Cursor.Current = Cursors.Default;
                        }
                    }
                }
                else
                {
                    MessageBox.Show(string.Format(rsValueIsNotValidSerialNumber, textBoxSerialNumber.Text),
                        TF.Winform.Translations.DiaText.WARNING,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Addresses 1 to 64 map to zero-based reader slots, so address 1 reads NetworkReaders[0].
        /// The value is a decimal from 1 to 64 here, so the subtraction stays in byte range.
        /// </summary>
        private void numericUpDownHWAddress_ValueChanged(object sender, EventArgs e)
        {
            switch (_connector.NetworkReaders[(byte)(numericUpDownHWAddress.Value - 1)].CommunicationStatus)
            {
                // A functional reader already holds this address, so Set is disabled.
                case NetworkReader.NetworkCommunicationStatuses.NetworkFunctional:
                    {
                        numericUpDownHWAddress.BackColor = ColorOKBackground;
                        numericUpDownHWAddress.ForeColor = ColorOKForeground;
                        buttonSetAddress.Enabled = false;
                        break;
                    }
                // Unknown status keeps the normal window colours and allows Set.
                case NetworkReader.NetworkCommunicationStatuses.Unknown:
                    {
                        numericUpDownHWAddress.BackColor = SystemColors.Window;
                        numericUpDownHWAddress.ForeColor = SystemColors.WindowText;
                        buttonSetAddress.Enabled = true;
                        break;
                    }
                // Any other status, such as a lost reader, is marked with the Lost background, and
                // the address can still be set.
                default:
                    {
                        numericUpDownHWAddress.BackColor = ColorLostBackground;
                        numericUpDownHWAddress.ForeColor = ColorOKForeground;
                        buttonSetAddress.Enabled = true;
                        break;
                    }
            }
        }

        /// <summary>
        /// Enables only the card-code box.
        /// </summary>
        private void radioButtonConfirmationID_CheckedChanged(object sender, EventArgs e)
        {
            textBoxSerialNumber.Enabled = false;
            textBoxConfirmationCardId.Enabled = true;
        }

        /// <summary>
        /// Enables only the serial box.
        /// </summary>
        private void radioButtonSerialNumber_CheckedChanged(object sender, EventArgs e)
        {
            textBoxSerialNumber.Enabled = true;
            textBoxConfirmationCardId.Enabled = false;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Stopping the timer first prevents another resend from firing while the form closes.
            timer1.Stop();
            Close();
        }

        /// <summary>
        /// First refresh of the colouring; by this point SetAddress has set _connector and the
        /// address value.
        /// </summary>
        private void SetHWAddressDlg_Shown(object sender, EventArgs e)
        {
            numericUpDownHWAddress_ValueChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Refreshes the colouring on key release, so the state also updates while a value is
        /// typed.
        /// </summary>
        private void numericUpDownHWAddress_KeyUp(object sender, KeyEventArgs e)
        {
            numericUpDownHWAddress_ValueChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Fires every 20 seconds while a card-code request is pending and resends it with the last
        /// parsed _code.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            _connector.SystemController.SetHWAddress((byte)numericUpDownHWAddress.Value, _code);
        }

        /// <summary>
        /// While a request is pending the mode, card-code and address inputs are locked. When the
        /// bar hides, the card box is re-enabled only if card-code mode is checked.
        /// </summary>
        private void progressBar1_VisibleChanged(object sender, EventArgs e)
        {
            radioButtonConfirmationID.Enabled = !progressBar1.Visible;
            radioButtonSerialNumber.Enabled = radioButtonConfirmationID.Enabled;
            textBoxConfirmationCardId.Enabled = radioButtonConfirmationID.Enabled && radioButtonConfirmationID.Checked;
            numericUpDownHWAddress.Enabled = radioButtonConfirmationID.Enabled;
            buttonSetAddress.Text = progressBar1.Visible ? rsStop : rsSet;
        }

        private void buttonClose_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+T on the Close button opens the translation editor for this form.
            if (e.KeyCode == Keys.T && e.Modifiers == Keys.Alt)
            {
                TF.Winform.Translations.TranslationManager.Manager.Translate(this);
            }
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // The users' guide is looked up in the folder of the executing assembly and opened
            // through a file URL by the default handler. Any failure shows the cannot-open message
            // instead.
            string helpFileName = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            helpFileName = Path.Combine(helpFileName, TF.Winform.Translations.DiaText.UsersGuideFileName);
            try
            {
                System.Diagnostics.Process.Start("file://" + helpFileName);
            }
            catch
            {
                MessageBox.Show(TF.Winform.Translations.DiaText.CannotOpenHelpFile, TF.Winform.Translations.DiaText.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
