/*
 * Holds the English default texts that the module configuration dialog shows as captions, messages
 * and list choices, kept as static string fields of the same partial form class. Each field
 * carries the Translatable attribute from the translations library, and none is readonly, so its
 * value can be reassigned while the program runs.
 */
using TF.Winform.Translations;

namespace APS400.NetworkReader
{
  public partial class ModuleConfigurationDlg : System.Windows.Forms.Form, ITranslatable
  {
    /// <summary>
    /// Private texts are reachable only from this dialog class. They cover its caption, error
    /// messages and labels for the input/output 3 and reader settings.
    /// </summary>
    [Translatable] static private string rsNetworkModuleConguration  = "Network module configuration";
    [Translatable] static private string rsNA                   = "N/A";
    /// <summary>
    /// The three Wiegand interface choices share the word "Off" with other groups, but each group
    /// keeps its own field, so each can carry its own translation.
    /// </summary>
    [Translatable] static private string rsWiegandInterfaceOff = "Off";
    [Translatable] static private string rsWiegandInterfaceEntry = "Entry reader";
    [Translatable] static private string rsWiegandInterfaceExternalReader = "External reader";
    [Translatable] static private string rsConnectedHardwareDoesNotSupportSelectedSetting= "Connected hardware does not support selected option.";
    [Translatable] static private string rsInvalidUserSettingWGD = "Invalid user setting (WIEGAND input format).";
    [Translatable] static private string rsInvalidUserSettingHID = "Invalid user setting (HID Proximity ID format).";
    [Translatable] static private string rsIOPort3FncTamper            = "Tamper";
    [Translatable] static private string rsIOPort3FncSynchronizing     = "Synchronizing";
    [Translatable] static private string rsIOPort3SyncMaster = "Master";
    [Translatable] static private string rsIOPort3SyncSlave = "Slave";
    /// <summary>
    /// This is a separate text from the plain synchronizing function label above it, and it names
    /// the master role inside the label.
    /// </summary>
    [Translatable] static private string rsIOPort3MDEMSyncMaster       = "Synchronizing (master)";
    [Translatable] static private string rsIOPort3MDEMNone             = "None";
    [Translatable] static private string rsIO3FunctionWiegandMode_Tamper       = "Function: tamper (input)";
    [Translatable] static private string rsIO3FunctionWiegandMode_IsNotInput   = "Function: none";
    [Translatable] static private string rsIO3FunctionEntryExternalMode_BeepControl = "Function: extrernal reader beep control";
    [Translatable] static private string rsIO3FunctionDeviceHasNoIOPort3 = "Device has no input / output 3.";
    [Translatable] static private string rsInternalReader125KHz = "Internal reader 125 kHz";
    [Translatable] static private string rsReceiver433MHz = "Receiver 433 MHz";
    [Translatable] static private string rsUnknown = "Unknown";

    /// <summary>
    /// From here on the texts are public, so code outside this dialog can read them too.
    /// </summary>
    [Translatable] static public string rsReaderFormat_Disabled       = "Disabled";
    [Translatable] static public string rsReaderFormat_32BitsMsb      = "32 data bits (MSB)";
    [Translatable] static public string rsReaderFormat_32BitsLsb      = "32 data bits, data bytes reversed (LSB)";
    /// <summary>
    /// The bit count in the name is the total of data and parity bits: 32 data bits plus the first
    /// and last parity bits gives 34.
    /// </summary>
    [Translatable] static public string rsReaderFormat_34BitsMsb      = "Wiegand output 32 data bits (MSB), first and last parity bits, Wiegand output only";
    /// <summary>
    /// 32 data bits plus 5 parity bits gives the 37 in the name.
    /// </summary>
    [Translatable] static public string rsReaderFormat_37BitsLsb      = "Wiegand output 32 data bits, data bytes reversed (LSB), 5 parity bits, Wiegand output only";
    [Translatable] static public string rsReaderFormat_24BitsMsb      = "24 data bits (MSB)";
    /// <summary>
    /// The 24 bits split into 16 data bits and, by subtraction, 8 bits for the fixed facility code.
    /// </summary>
    [Translatable] static public string rsReaderFormat_24BitsCsnWithDefaultFacilityCode = "Facility code 0x01 + 16 data bits (MSB)";
    /// <summary>
    /// 32 data bits plus 8 parity bits gives 40.
    /// </summary>
    [Translatable] static public string rsReaderFormat_40BitsMsb      = "Wiegand output 32 data bits (MSB), 8 parity bits, Wiegand output only";
    [Translatable] static public string rsReaderFormat_56BitsMsb      = "56 data bits (MSB)";
    [Translatable] static public string rsReaderFormat_56BitsLsb      = "56 data bits, data bits reversed (LSB)";

    [Translatable] static public string rsOutput1                     = "Output 1";
    [Translatable] static public string rsOutput2                     = "Output 2";
    [Translatable] static public string rsOutput1AndOutput2           = "Output 1 and output 2";

    /// <summary>
    /// Blanking filter levels, ordered from off to extra-long.
    /// </summary>
    [Translatable] static public string rsBlankingFilterOff           = "Off";
    [Translatable] static public string rsBlankingFilterShort         = "Short";
    [Translatable] static public string rsBlankingFilterMedium        = "Medium";
    [Translatable] static public string rsBlankingFilterLong          = "Long";
    [Translatable] static public string rsBlankingFilterExtraLong     = "Extra-long";

    /// <summary>
    /// Four levels, ordered from off to high.
    /// </summary>
    [Translatable] static public string rsAlsOff                      = "Off";
    [Translatable] static public string rsAlsLow                      = "Low";
    [Translatable] static public string rsAlsMiddle                   = "Middle";
    [Translatable] static public string rsAlsHigh                     = "High";

    /// <summary>
    /// Power-save delays, ordered from shortest to longest after "Off". Field names pad numbers
    /// with a leading zero, as in 05seconds, while the shown text does not.
    /// </summary>
    [Translatable] static public string rsPowersaveOff                = "Off";
    [Translatable] static public string rsPowersaveAfter05seconds     = "5 seconds";
    [Translatable] static public string rsPowersaveAfter10seconds     = "10 seconds";
    [Translatable] static public string rsPowersaveAfter30seconds     = "30 seconds";
    [Translatable] static public string rsPowersaveAfter01minute      = "1 minute";
    [Translatable] static public string rsPowersaveAfter05minutes     = "5 minutes";
    [Translatable] static public string rsPowersaveAfter15minutes     = "15 minutes";
    [Translatable] static public string rsPowersaveAfter01hour        = "1 hour";
  }
}
