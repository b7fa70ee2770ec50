/*
 * Answers two capability questions about an attached unit from three plain values: its hardware
 * subtype, its raw firmware number and its zero-based address index. Both checks are static and
 * read no instance state, so they can be called before any connection or reader exists. Each is a
 * single short-circuit expression that tests the cheap numeric gates first and scans the subtype
 * whitelist only when those pass. The two whitelists name the same subtypes in the same order, so
 * both methods currently return the same answer for every input. A change meant for only one
 * feature has to break that symmetry on purpose.
 */
namespace APS400.Net.TCPConnector
{
    public partial class NetworkReader
    {
        /// <summary>
        /// Returns true only when all three conditions hold; any subtype not named in the list
        /// returns false, including a new enum member added later or an integer cast to the enum
        /// that matches no member. It does no I/O and reads no shared state, so repeated calls with
        /// the same arguments always give the same result. Example: REM82_MTM_ at index 0 with
        /// firmware at or above the threshold gives true; the same subtype at index 1 gives false
        /// whatever the firmware, and firmware one below the threshold gives false whatever the
        /// subtype and index.
        /// </summary>
        public static bool AlsSensorAvailable(NetworkReader.HardwareSubTypes hardwareSubType, uint firmwareVersion, byte zeroBasedAddressIndex)
        {
            // The firmware number is unsigned, so zero or any small value simply fails the
            // threshold test rather than wrapping, and the comparison is inclusive, so a unit
            // reporting exactly the threshold passes. The address index is a byte, so only index 0
            // passes and 1 through 255 all fail. Because && short-circuits left to right, the long
            // subtype scan runs only after both numeric gates pass. These are side-effect-free
            // enum comparisons, so reordering the terms changes speed but never the result. Keep
            // this list in step with the one in PowerSaveFunctionAvailable, or state clearly which
            // subtypes should differ.
            return firmwareVersion >= FirmwareData.FW_VERSION_7_04 && zeroBasedAddressIndex == 0 &&
                   (hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NOPBKP_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NIPBKP_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NOGBKP_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NIGBKP_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REB77MF_NOGBKP_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77_NOPBKP_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77_NIPBKP_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77_NOGBKP_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77_NIGBKP_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REP77MF_NIGBKP_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.RED77MF_NIGBKP_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NOPBKP_xWxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NIPBKP_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NOGBKP_xWxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NIGBKP_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NOGBKP_xWBxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77_NOPBKP_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77_NIPBKP_xWxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77_NOGBKP_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77_NIGBKP_xWxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REP77MF_NIGBKP_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.RED77MF_NIGBKP_xWxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NOPBKT_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NIPBKT_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NOGBKT_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NIGBKT_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REB77MF_NOGBKT_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77_NOPBKT_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77_NIPBKT_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77_NOGBKT_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77_NIGBKT_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REP77MF_NIGBKT_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.RED77MF_NIGBKT_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NOPBKT_xWxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NIPBKT_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NOGBKT_xWxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NIGBKT_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NOGBKT_xWBxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77_NOPBKT_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77_NIPBKT_xWxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77_NOGBKT_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77_NIGBKT_xWxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REP77MF_NIGBKT_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.RED77MF_NIGBKT_xWxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REP77MF_NOGBKT_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REP77MF_NOGBKT_xWxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.RED77MF_NOGBKT_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.RED77MF_NOGBKT_xWxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77EM_NIGBKT_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_NIGBKP_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_NIGBKP_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_NIGBKT_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_NIGBKT_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_NIPBKP_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_NIPBKP_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_NIPBKT_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_NIPBKT_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_NOGBKP_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_NOGBKP_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_NOGBKT_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_NOGBKT_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_NOPBKP_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_NOPBKP_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_NOPBKT_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_NOPBKT_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.RCP77MF_NOGBKT_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.RCP77MF_NOGBKT_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.RCP77MF_NOGBKP_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.RCP77MF_NOGBKP_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.RCM77MF_NOPBKT_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.RCM77MF_NOPBKT_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77_LIGBKT_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77EM_LIGBKT_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_LIGBKT_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77_LOGBKT_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77EM_LOGBKT_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_LOGBKT_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_LIGBKT_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_LOGBKT_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM82MF_MTM_ || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM82MF_MTMBOX_ || hardwareSubType == NetworkReader.HardwareSubTypes.REM82_MTM_ || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM82_MTMBOX_ || hardwareSubType == NetworkReader.HardwareSubTypes.REP82_MTM_ || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM82EM_MTM_ || hardwareSubType == NetworkReader.HardwareSubTypes.REP82_MTMBOX_ || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REP82MF_MTMBOX_ || hardwareSubType == NetworkReader.HardwareSubTypes.REP82EM_MTMBOX_ || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REP82MF_MTM_ || hardwareSubType == NetworkReader.HardwareSubTypes.REP82EM_MTM_);
        }

        /// <summary>
        /// Same contract and the same three gates as AlsSensorAvailable: the firmware must reach
        /// the threshold constant inclusively, the address index must be exactly zero, and the
        /// subtype must appear in the whitelist below. It is static and pure, so its answer depends
        /// only on the arguments. Example: RCM77_NOGBKT_xWxxx at index 0 with firmware equal to the
        /// threshold gives true. That subtype at index 2 gives false, as does any subtype outside
        /// the list even with sufficient firmware and index 0. Callers that test both features get
        /// identical results today, because the two lists match entry for entry.
        /// </summary>
        public static bool PowerSaveFunctionAvailable(NetworkReader.HardwareSubTypes hardwareSubType, uint firmwareVersion, byte zeroBasedAddressIndex)
        {
            // The numeric gates come before the subtype scan, so an old firmware or a nonzero
            // index returns false without evaluating any of the enum comparisons. The whitelist is
            // an open-coded chain of equality tests with no default, so adding a variant means
            // adding a term here, and removing a term silently turns the feature off for that
            // variant. The list currently mirrors the one in AlsSensorAvailable exactly, apart
            // from spacing. Editing one without the other makes the two features diverge for that
            // subtype, so check whether the change is meant to apply to both.
            return firmwareVersion >= FirmwareData.FW_VERSION_7_04 && zeroBasedAddressIndex == 0 &&
                   (hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NOPBKP_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NIPBKP_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NOGBKP_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NIGBKP_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REB77MF_NOGBKP_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77_NOPBKP_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77_NIPBKP_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77_NOGBKP_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77_NIGBKP_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REP77MF_NIGBKP_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.RED77MF_NIGBKP_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NOPBKP_xWxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NIPBKP_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NOGBKP_xWxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NIGBKP_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NOGBKP_xWBxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77_NOPBKP_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77_NIPBKP_xWxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77_NOGBKP_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77_NIGBKP_xWxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REP77MF_NIGBKP_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.RED77MF_NIGBKP_xWxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NOPBKT_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NIPBKT_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NOGBKT_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NIGBKT_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REB77MF_NOGBKT_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77_NOPBKT_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77_NIPBKT_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77_NOGBKT_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77_NIGBKT_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REP77MF_NIGBKT_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.RED77MF_NIGBKT_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NOPBKT_xWxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NIPBKT_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NOGBKT_xWxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NIGBKT_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_NOGBKT_xWBxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77_NOPBKT_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77_NIPBKT_xWxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77_NOGBKT_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77_NIGBKT_xWxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REP77MF_NIGBKT_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.RED77MF_NIGBKT_xWxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REP77MF_NOGBKT_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REP77MF_NOGBKT_xWxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.RED77MF_NOGBKT_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.RED77MF_NOGBKT_xWxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77EM_NIGBKT_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_NIGBKP_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_NIGBKP_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_NIGBKT_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_NIGBKT_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_NIPBKP_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_NIPBKP_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_NIPBKT_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_NIPBKT_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_NOGBKP_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_NOGBKP_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_NOGBKT_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_NOGBKT_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_NOPBKP_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_NOPBKP_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_NOPBKT_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_NOPBKT_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.RCP77MF_NOGBKT_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.RCP77MF_NOGBKT_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.RCP77MF_NOGBKP_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.RCP77MF_NOGBKP_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.RCM77MF_NOPBKT_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.RCM77MF_NOPBKT_xWxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77_LIGBKT_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77EM_LIGBKT_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_LIGBKT_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77_LOGBKT_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.REM77EM_LOGBKT_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_LOGBKT_xxxxx || hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_LIGBKT_xxxxx || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.RCM77_LOGBKT_xxxxx ||  hardwareSubType == NetworkReader.HardwareSubTypes.REM82MF_MTM_ || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM82MF_MTMBOX_ || hardwareSubType == NetworkReader.HardwareSubTypes.REM82_MTM_ || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM82_MTMBOX_ || hardwareSubType == NetworkReader.HardwareSubTypes.REP82_MTM_ || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM82EM_MTM_ || hardwareSubType == NetworkReader.HardwareSubTypes.REP82_MTMBOX_ || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REP82MF_MTMBOX_ || hardwareSubType == NetworkReader.HardwareSubTypes.REP82EM_MTMBOX_ || 
                    hardwareSubType == NetworkReader.HardwareSubTypes.REP82MF_MTM_ || hardwareSubType == NetworkReader.HardwareSubTypes.REP82EM_MTM_);
        }
    }
}
