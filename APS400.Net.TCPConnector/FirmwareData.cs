/*
 * Firmware version numbers the capability checks compare a reader's version with. A version is
 * major << 8 | minor, as NetworkReader.FirmwareVersion gives it: 0x0704 is "7.04".
 */
namespace APS400.Net.TCPConnector
{
    /// <summary>
    /// Firmware versions that bring a feature.
    /// </summary>
    public static class FirmwareData
    {
        /// <summary>7.04: power save, ambient light sensor and the entry reader's keypad function.</summary>
        public const uint FW_VERSION_7_04 = 0x0704;

        /// <summary>7.05: the holding magnet on output 1.</summary>
        public const uint FW_VERSION_7_05 = 0x0705;
    }
}
