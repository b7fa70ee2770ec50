/*
 * Localizes the module configuration dialog and rebuilds its drop-down lists in the current
 * language. It also keeps the user's selections across each rebuild. TranslationManager supplies
 * most texts, and LoadStrings then sets the fixed button texts, the title with the reader's
 * hardware address, and every combo box list. The three 13.56 MHz UID format lists are built from
 * the format enum, filtered by availability attributes on each enum member, and bound through
 * BindingSource. Two check-box handlers switch the Wiegand and HID Prox bit-range controls on or
 * off.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Forms;
using TF.Winform.Translations;
using TF.Winform.Utils;

namespace APS400.NetworkReader
{
	using NetworkReader = APS400.Net.TCPConnector.NetworkReader;

	public partial class ModuleConfigurationDlg : Form, ITranslatable
	{
		/// <summary>
		/// LoadStrings has to run after InitializeComponent because it reads and refills controls
		/// that InitializeComponent creates.
		/// </summary>
		public ModuleConfigurationDlg()
		{
			InitializeComponent();
			LoadStrings();
		}

		#region Load and get strings
		/// <summary>
		/// Maps each UID format to its localized description; any value not listed, such as an
		/// integer cast to the enum, falls to rsUnknown. LoadStrings calls this for every enum
		/// value to fill the three format combo boxes.
		/// </summary>
		public static string GetReaderFormatDescription(NetworkReader.RFID_1356bit_UID_Formats format)
		{
			switch (format)
			{
				case NetworkReader.RFID_1356bit_UID_Formats.Disabled:
					return rsReaderFormat_Disabled;
				case NetworkReader.RFID_1356bit_UID_Formats._32_Bits_MSB:
					return rsReaderFormat_32BitsMsb;
				case NetworkReader.RFID_1356bit_UID_Formats._32_Bits_LSB:
					return rsReaderFormat_32BitsLsb;
				case NetworkReader.RFID_1356bit_UID_Formats._34_Bits_MSB:
					return rsReaderFormat_34BitsMsb;
				case NetworkReader.RFID_1356bit_UID_Formats._37_Bits_LSB:
					return rsReaderFormat_37BitsLsb;
				case NetworkReader.RFID_1356bit_UID_Formats._24_Bits_MSB:
					return rsReaderFormat_24BitsMsb;
				case NetworkReader.RFID_1356bit_UID_Formats._24_Bits_CSN_with_Default_Facility_Code:
					return rsReaderFormat_24BitsCsnWithDefaultFacilityCode;
				case NetworkReader.RFID_1356bit_UID_Formats._40_Bits_MSB:
					return rsReaderFormat_40BitsMsb;
				case NetworkReader.RFID_1356bit_UID_Formats._56_Bits_MSB:
					return rsReaderFormat_56BitsMsb;
				case NetworkReader.RFID_1356bit_UID_Formats._56_Bits_LSB:
					return rsReaderFormat_56BitsLsb;
				default:
					return rsUnknown;
			}
		}

		/// <summary>
		/// Starts from the names TranslationManager collects for this form and removes the OK,
		/// Cancel and Help buttons, the form itself and two further controls from the returned
		/// collection. The buttons get their texts from DiaText in LoadStrings, and the form title
		/// is composed there too.
		/// </summary>
		public NameValueCollection GetNames()
		{
			NameValueCollection names = TranslationManager.GetNames(this);

			names.Remove(buttonOk.Name);
			names.Remove(buttonCancel.Name);
			names.Remove(buttonHelp.Name);
			names.Remove(Name);
			names.Remove(labelIOPort3Function.Name);
			names.Remove(tabPage125kHzReader.Name);

			int currentIndex;

			// Clearing the items drops the selection, so the index is saved first and reapplied.
			// This works because the three texts are added back in the same order, so index 2
			// still means the external reader entry.
			currentIndex = wiegandOperatingModeComboBox.SelectedIndex;
			wiegandOperatingModeComboBox.Items.Clear();
			wiegandOperatingModeComboBox.Items.Add(rsWiegandInterfaceOff);
			wiegandOperatingModeComboBox.Items.Add(rsWiegandInterfaceEntry);
			wiegandOperatingModeComboBox.Items.Add(rsWiegandInterfaceExternalReader);
			wiegandOperatingModeComboBox.SelectedIndex = currentIndex;

			return names;
		}

		/// <summary>
		/// TranslationManager loads the stored texts first, and the lines after it override or add
		/// texts that depend on code. Each list rebuild saves the selected index, clears the items,
		/// re-adds the rs strings and restores the index.
		/// </summary>
		public void LoadStrings()
		{
			TranslationManager.LoadStrings(this);

			buttonOk.Text = DiaText.OK;
			buttonCancel.Text = DiaText.CANCEL;
			buttonHelp.Text = DiaText.HELP;

			// With a reader, the address is shown as at least two digits, e.g. 7 becomes "[07]";
			// without one, rsNA takes its place.
			if (_reader != null)
			{
				Text = string.Format("{0} [{1}]", rsNetworkModuleConguration, _reader.HWAddress.ToString("00"));
			}
			else
			{
				Text = string.Format("{0} [{1}]", rsNetworkModuleConguration, rsNA);
			}

			int currentIndex;

			currentIndex = wiegandOperatingModeComboBox.SelectedIndex;
			wiegandOperatingModeComboBox.Items.Clear();
			wiegandOperatingModeComboBox.Items.Add(rsWiegandInterfaceOff);
			wiegandOperatingModeComboBox.Items.Add(rsWiegandInterfaceEntry);
			wiegandOperatingModeComboBox.Items.Add(rsWiegandInterfaceExternalReader);
			wiegandOperatingModeComboBox.SelectedIndex = currentIndex;

			currentIndex = comboBoxIOPort3Function.SelectedIndex;
			comboBoxIOPort3Function.Items.Clear();
			comboBoxIOPort3Function.Items.Add(rsIOPort3FncTamper);
			comboBoxIOPort3Function.Items.Add(rsIOPort3FncSynchronizing);
			comboBoxIOPort3Function.SelectedIndex = currentIndex;

			currentIndex = comboBoxIOPort3SyncMode.SelectedIndex;
			comboBoxIOPort3SyncMode.Items.Clear();
			comboBoxIOPort3SyncMode.Items.Add(rsIOPort3SyncMaster);
			comboBoxIOPort3SyncMode.Items.Add(rsIOPort3SyncSlave);
			comboBoxIOPort3SyncMode.SelectedIndex = currentIndex;

			currentIndex = comboBoxOutput3ConfigurationMDEM.SelectedIndex;
			comboBoxOutput3ConfigurationMDEM.Items.Clear();
			comboBoxOutput3ConfigurationMDEM.Items.Add(rsIOPort3MDEMNone);
			comboBoxOutput3ConfigurationMDEM.Items.Add(rsIOPort3MDEMSyncMaster);
			comboBoxOutput3ConfigurationMDEM.SelectedIndex = currentIndex;

			// Widest description found across all three format lists, measured with the 32-bit
			// combo's font, so the three drop-downs can share one width.
			float maxReaderTextWidth = 0;

			//RFID Reader

			object dualReaderNfcStoreRfid32BitComboBoxSelectedValue = dualReaderNfcRfid32BitComboBox.SelectedValue;
			// Selections are read before the DataSource is replaced, because binding a new
			// BindingSource replaces the items and the current selection.
			object dualReaderNfcStoreRfid56BitComboBoxSelectedValue = dualReaderNfcRfid56BitComboBox.SelectedValue;
			object dualReaderNfcStoreTFMobileIdComboBoxSelectedValue = dualReaderNfcTfMobileIdComboBox.SelectedValue;

			Dictionary<NetworkReader.RFID_1356bit_UID_Formats, string> dualReaderNfcRfidDataSource = new Dictionary<NetworkReader.RFID_1356bit_UID_Formats, string>();
			Dictionary<NetworkReader.RFID_1356bit_UID_Formats, string> dualReaderNfcRfidDataSource56Bit = new Dictionary<NetworkReader.RFID_1356bit_UID_Formats, string>();
			Dictionary<NetworkReader.RFID_1356bit_UID_Formats, string> dualReaderNfcRfidDataSourceTFMobile = new Dictionary<NetworkReader.RFID_1356bit_UID_Formats, string>();

			Type formatType = typeof(NetworkReader.RFID_1356bit_UID_Formats);
			// A format goes into a list only if its enum member carries an availability attribute
			// whose Format matches that list and whose Allowed flag is true. A member with several
			// such attributes can land in several lists, and a member with none appears in no
			// list.
			foreach (NetworkReader.RFID_1356bit_UID_Formats format in Enum.GetValues(typeof(NetworkReader.RFID_1356bit_UID_Formats)))
			{
				string description = GetReaderFormatDescription(format);
				object[] attributes = formatType.GetMember(format.ToString())[0].GetCustomAttributes(typeof(NetworkReader.RFID1356MHzUIDFormatAvailability), false);
				foreach (Attribute attribute in attributes)
				{
					if (attribute is NetworkReader.RFID1356MHzUIDFormatAvailability)
					{
						if (((NetworkReader.RFID1356MHzUIDFormatAvailability)attribute).Format == NetworkReader.RFID1356MHzUIDFormat._32_Bit && ((NetworkReader.RFID1356MHzUIDFormatAvailability)attribute).Allowed)
						{
							dualReaderNfcRfidDataSource.Add(format, description);
							float width = Strings.Width(description, dualReaderNfcRfid32BitComboBox.Font);
							if (maxReaderTextWidth < width)
							{
								maxReaderTextWidth = width;
							}
						}

						if (((NetworkReader.RFID1356MHzUIDFormatAvailability)attribute).Format == NetworkReader.RFID1356MHzUIDFormat._56_Bit && ((NetworkReader.RFID1356MHzUIDFormatAvailability)attribute).Allowed)
						{
							dualReaderNfcRfidDataSource56Bit.Add(format, description);
							float width = Strings.Width(description, dualReaderNfcRfid32BitComboBox.Font);
							if (maxReaderTextWidth < width)
							{
								maxReaderTextWidth = width;
							}
						}

						if (((NetworkReader.RFID1356MHzUIDFormatAvailability)attribute).Format == NetworkReader.RFID1356MHzUIDFormat.TFMobile && ((NetworkReader.RFID1356MHzUIDFormatAvailability)attribute).Allowed)
						{
							dualReaderNfcRfidDataSourceTFMobile.Add(format, description);
							float width = Strings.Width(description, dualReaderNfcRfid32BitComboBox.Font);
							if (maxReaderTextWidth < width)
							{
								maxReaderTextWidth = width;
							}
						}
					}
				}
			}

			// Binding a Dictionary through BindingSource exposes KeyValuePair items, so
			// ValueMember "Key" makes SelectedValue the enum value and DisplayMember "Value" shows
			// the localized description.
			dualReaderNfcRfid32BitComboBox.DataSource = new BindingSource(dualReaderNfcRfidDataSource, null);
			dualReaderNfcRfid32BitComboBox.ValueMember = "Key";
			dualReaderNfcRfid32BitComboBox.DisplayMember = "Value";
			// A previously selected format is reselected by matching keys, which survives the
			// language change because keys don't depend on text. On first load SelectedValue is
			// not a format, so 32 bits LSB is chosen; if no item matches, the combo keeps whatever
			// selection the binding gave it.
			if (dualReaderNfcStoreRfid32BitComboBoxSelectedValue is NetworkReader.RFID_1356bit_UID_Formats)
			{
				foreach (object item in dualReaderNfcRfid32BitComboBox.Items)
				{
					if (((KeyValuePair<NetworkReader.RFID_1356bit_UID_Formats, string>)item).Key == ((NetworkReader.RFID_1356bit_UID_Formats)dualReaderNfcStoreRfid32BitComboBoxSelectedValue))
					{
						dualReaderNfcRfid32BitComboBox.SelectedItem = item;
					}
				}
			}
			else
			{
				foreach (object item in dualReaderNfcRfid32BitComboBox.Items)
				{
					if (((KeyValuePair<NetworkReader.RFID_1356bit_UID_Formats, string>)item).Key == NetworkReader.RFID_1356bit_UID_Formats._32_Bits_LSB)
					{
						dualReaderNfcRfid32BitComboBox.SelectedItem = item;
					}
				}
			}

			dualReaderNfcRfid56BitComboBox.DataSource = new BindingSource(dualReaderNfcRfidDataSource56Bit, null);
			dualReaderNfcRfid56BitComboBox.ValueMember = "Key";
			dualReaderNfcRfid56BitComboBox.DisplayMember = "Value";
			// Same restore rule as the 32-bit list, with 56 bits LSB as the fallback.
			if (dualReaderNfcStoreRfid56BitComboBoxSelectedValue is NetworkReader.RFID_1356bit_UID_Formats)
			{
				foreach (object item in dualReaderNfcRfid56BitComboBox.Items)
				{
					if (((KeyValuePair<NetworkReader.RFID_1356bit_UID_Formats, string>)item).Key == ((NetworkReader.RFID_1356bit_UID_Formats)dualReaderNfcStoreRfid56BitComboBoxSelectedValue))
					{
						dualReaderNfcRfid56BitComboBox.SelectedItem = item;
					}
				}
			}
			else
			{
				foreach (object item in dualReaderNfcRfid56BitComboBox.Items)
				{
					if (((KeyValuePair<NetworkReader.RFID_1356bit_UID_Formats, string>)item).Key == NetworkReader.RFID_1356bit_UID_Formats._56_Bits_LSB)
					{
						dualReaderNfcRfid56BitComboBox.SelectedItem = item;
					}
				}
			}

			dualReaderNfcTfMobileIdComboBox.DataSource = new BindingSource(dualReaderNfcRfidDataSourceTFMobile, null);
			dualReaderNfcTfMobileIdComboBox.ValueMember = "Key";
			dualReaderNfcTfMobileIdComboBox.DisplayMember = "Value";
			// Same restore rule again; the fallback for this list is 56 bits MSB.
			if (dualReaderNfcStoreTFMobileIdComboBoxSelectedValue is NetworkReader.RFID_1356bit_UID_Formats)
			{
				foreach (object item in dualReaderNfcTfMobileIdComboBox.Items)
				{
					if (((KeyValuePair<NetworkReader.RFID_1356bit_UID_Formats, string>)item).Key == ((NetworkReader.RFID_1356bit_UID_Formats)dualReaderNfcStoreTFMobileIdComboBoxSelectedValue))
					{
						dualReaderNfcTfMobileIdComboBox.SelectedItem = item;
					}
				}
			}
			else
			{
				foreach (object item in dualReaderNfcTfMobileIdComboBox.Items)
				{
					if (((KeyValuePair<NetworkReader.RFID_1356bit_UID_Formats, string>)item).Key == NetworkReader.RFID_1356bit_UID_Formats._56_Bits_MSB)
					{
						dualReaderNfcTfMobileIdComboBox.SelectedItem = item;
					}
				}
			}

			// The float width is truncated and one pixel is added, e.g. 153.7 becomes 154, and the
			// other two lists copy that value.
			dualReaderNfcRfid32BitComboBox.DropDownWidth = (int)maxReaderTextWidth + 1;
			dualReaderNfcRfid56BitComboBox.DropDownWidth = dualReaderNfcRfid32BitComboBox.DropDownWidth;
			dualReaderNfcTfMobileIdComboBox.DropDownWidth = dualReaderNfcRfid32BitComboBox.DropDownWidth;

			// If any of the three lists ended up with no selection, all three are reset to their
			// defaults. If a default format is missing from a list, that list stays unselected.
			if (dualReaderNfcRfid32BitComboBox.SelectedItem == null || dualReaderNfcRfid56BitComboBox.SelectedItem == null || dualReaderNfcTfMobileIdComboBox.SelectedItem == null)
			{
				Set30Defaults();
			}

			// Unlike the lists below, this saved index is reapplied without a range check.
			int savedIndex = comboBoxEmergencyModeSetting.SelectedIndex;
			comboBoxEmergencyModeSetting.Items.Clear();
			comboBoxEmergencyModeSetting.Items.Add(rsOutput1);
			comboBoxEmergencyModeSetting.Items.Add(rsOutput2);
			comboBoxEmergencyModeSetting.Items.Add(rsOutput1AndOutput2);
			comboBoxEmergencyModeSetting.SelectedIndex = savedIndex;

			savedIndex = comboBoxOutput1BlankingFilter.SelectedIndex;
			comboBoxOutput1BlankingFilter.Items.Clear();
			comboBoxOutput1BlankingFilter.Items.Add(rsBlankingFilterOff);
			comboBoxOutput1BlankingFilter.Items.Add(rsBlankingFilterShort);
			comboBoxOutput1BlankingFilter.Items.Add(rsBlankingFilterMedium);
			comboBoxOutput1BlankingFilter.Items.Add(rsBlankingFilterLong);
			comboBoxOutput1BlankingFilter.Items.Add(rsBlankingFilterExtraLong);
			// Only an index inside the new list is restored; -1 (nothing selected) or anything
			// past the end falls back to the first entry, e.g. a saved index of 7 with five
			// filters gives 0.
			if (savedIndex > -1 && savedIndex < comboBoxOutput1BlankingFilter.Items.Count)
			{
				comboBoxOutput1BlankingFilter.SelectedIndex = savedIndex;
			}
			else
			{
				comboBoxOutput1BlankingFilter.SelectedIndex = 0;
			}

			savedIndex = comboBoxOutput2BlankingFilter.SelectedIndex;
			comboBoxOutput2BlankingFilter.Items.Clear();
			comboBoxOutput2BlankingFilter.Items.Add(rsBlankingFilterOff);
			comboBoxOutput2BlankingFilter.Items.Add(rsBlankingFilterShort);
			comboBoxOutput2BlankingFilter.Items.Add(rsBlankingFilterMedium);
			comboBoxOutput2BlankingFilter.Items.Add(rsBlankingFilterLong);
			comboBoxOutput2BlankingFilter.Items.Add(rsBlankingFilterExtraLong);
			if (savedIndex > -1 && savedIndex < comboBoxOutput2BlankingFilter.Items.Count)
			{
				comboBoxOutput2BlankingFilter.SelectedIndex = savedIndex;
			}
			else
			{
				comboBoxOutput2BlankingFilter.SelectedIndex = 0;
			}

			savedIndex = comboBoxAlsSensitivity.SelectedIndex;
			comboBoxAlsSensitivity.Items.Clear();
			comboBoxAlsSensitivity.Items.Add(rsAlsOff);
			comboBoxAlsSensitivity.Items.Add(rsAlsLow);
			comboBoxAlsSensitivity.Items.Add(rsAlsMiddle);
			comboBoxAlsSensitivity.Items.Add(rsAlsHigh);
			if (savedIndex > -1 && savedIndex < comboBoxAlsSensitivity.Items.Count)
			{
				comboBoxAlsSensitivity.SelectedIndex = savedIndex;
			}
			else
			{
				comboBoxAlsSensitivity.SelectedIndex = 0;
			}

			// The order of these Add calls fixes the index of each idle time, so reordering them
			// changes which entry a restored index points to.
			savedIndex = comboBoxPwsIdleTime.SelectedIndex;
			comboBoxPwsIdleTime.Items.Clear();
			comboBoxPwsIdleTime.Items.Add(rsPowersaveOff);
			comboBoxPwsIdleTime.Items.Add(rsPowersaveAfter05seconds);
			comboBoxPwsIdleTime.Items.Add(rsPowersaveAfter10seconds);
			comboBoxPwsIdleTime.Items.Add(rsPowersaveAfter30seconds);
			comboBoxPwsIdleTime.Items.Add(rsPowersaveAfter01minute);
			comboBoxPwsIdleTime.Items.Add(rsPowersaveAfter05minutes);
			comboBoxPwsIdleTime.Items.Add(rsPowersaveAfter15minutes);
			comboBoxPwsIdleTime.Items.Add(rsPowersaveAfter01hour);
			if (savedIndex > -1 && savedIndex < comboBoxPwsIdleTime.Items.Count)
			{
				comboBoxPwsIdleTime.SelectedIndex = savedIndex;
			}
			else
			{
				comboBoxPwsIdleTime.SelectedIndex = 0;
			}
		}
		#endregion

		/// <summary>
		/// Selects 32 bits LSB, 56 bits LSB and 56 bits MSB in the three format lists, the same
		/// choices used as fallbacks in LoadStrings. Each DataSource must already be a
		/// BindingSource, which LoadStrings sets up before calling this; the break stops at the
		/// first matching item.
		/// </summary>
		private void Set30Defaults()
		{
			foreach (KeyValuePair<NetworkReader.RFID_1356bit_UID_Formats, string> item in ((BindingSource)dualReaderNfcRfid32BitComboBox.DataSource).List)
			{
				if (item.Key == NetworkReader.RFID_1356bit_UID_Formats._32_Bits_LSB)
				{
					dualReaderNfcRfid32BitComboBox.SelectedItem = item;
					break;
				}
			}

			foreach (KeyValuePair<NetworkReader.RFID_1356bit_UID_Formats, string> item in ((BindingSource)dualReaderNfcRfid56BitComboBox.DataSource).List)
			{
				if (item.Key == NetworkReader.RFID_1356bit_UID_Formats._56_Bits_LSB)
				{
					dualReaderNfcRfid56BitComboBox.SelectedItem = item;
					break;
				}
			}

			foreach (KeyValuePair<NetworkReader.RFID_1356bit_UID_Formats, string> item in ((BindingSource)dualReaderNfcTfMobileIdComboBox.DataSource).List)
			{
				if (item.Key == NetworkReader.RFID_1356bit_UID_Formats._56_Bits_MSB)
				{
					dualReaderNfcTfMobileIdComboBox.SelectedItem = item;
					break;
				}
			}
		}

		/// <summary>
		/// Alt+T while the OK button has focus passes this form to
		/// TranslationManager.Manager.Translate. The modifier test is an exact match, so Ctrl+Alt+T
		/// does nothing.
		/// </summary>
		private void buttonOk_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.T && e.Modifiers == Keys.Alt)
			{
				TranslationManager.Manager.Translate(this);
			}
		}

		/// <summary>
		/// The bit-order and data-bit range controls are usable only when the user configuration
		/// box is both checked and enabled. Disabling the box therefore turns them off whenever
		/// this handler runs, even though the box stays checked.
		/// </summary>
		private void wiegandUserConfigurationCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			wiegandReverseDataBytesCheckBox.Enabled = wiegandUserConfigurationCheckBox.Checked && wiegandUserConfigurationCheckBox.Enabled;

			wiegandFirstDataBitNumericUpDown.Enabled = wiegandUserConfigurationCheckBox.Checked && wiegandUserConfigurationCheckBox.Enabled;
			wiegandFirstDataBitLabel.Enabled = wiegandUserConfigurationCheckBox.Checked && wiegandUserConfigurationCheckBox.Enabled;
			wiegandLastDataBitNumericUpDown.Enabled = wiegandUserConfigurationCheckBox.Checked && wiegandUserConfigurationCheckBox.Enabled;
			wiegandLastDataBitLabel.Enabled = wiegandUserConfigurationCheckBox.Checked && wiegandUserConfigurationCheckBox.Enabled;
		}

		/// <summary>
		/// Unlike the Wiegand handler, the HID Prox bit range follows only the Checked state, not
		/// whether the check box is enabled.
		/// </summary>
		private void hidProxUserConfigurationCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			hidProxFirstDataBitNumericUpDown.Enabled = hidProxUserConfigurationCheckBox.Checked;
			hidProxFirstDataBitLabel.Enabled = hidProxUserConfigurationCheckBox.Checked;
			hidProxLastDataBitNumericUpDown.Enabled = hidProxUserConfigurationCheckBox.Checked;
			hidProxLastDataBitLabel.Enabled = hidProxUserConfigurationCheckBox.Checked;
		}

	}
}
