/*
 * Answers three capability questions about a connected device, each a pure static check with no
 * shared state, so the methods can be called in any order and from any thread.
 * WIO22ConnectionAvailable and AdvancedFunctionAvailable each test a HardwareSubTypes value
 * against a fixed list of model variants and return true only for listed values.
 * IDSControlAvailable also takes a firmware number: it derives a HardwareTypes value from the
 * subtype through FromSubType, then applies a different rule for each of two firmware ranges.
 * Supporting a new model variant means adding its enum value to the right list, because anything
 * unlisted answers false.
 */
using System;


namespace APS400.Net.TCPConnector
{
    public partial class NetworkReader
    {
        #region Public static methods

        /// <summary>
        /// Returns true when the subtype appears among the stacked case labels below, otherwise
        /// false. The lists here and in AdvancedFunctionAvailable overlap only in RRF12 and DEM31
        /// variants, so those subtypes report both capabilities, while WGD46 and ABA46 variants
        /// report the advanced function but not this connection.
        /// </summary>
        public static bool WIO22ConnectionAvailable(HardwareSubTypes hardwareSubType)
        {
            // The case labels carry no code of their own, so they all share the single return true
            // at the end; C# allows this stacking only because the labels are empty, and putting
            // any statement between them would need its own return or break.
            switch (hardwareSubType)
            {
                case HardwareSubTypes.RRF12__:
                case HardwareSubTypes.RRF12_BNC_:
                case HardwareSubTypes.DEM31__:
                case HardwareSubTypes.DEM31__IP:

                // The blank lines only group related models for reading; the order and grouping of
                // case labels have no effect on the result.
                case HardwareSubTypes.REM53__:
                case HardwareSubTypes.RED53__:  //RED53
                case HardwareSubTypes.REP53__:  //REP53

                case HardwareSubTypes.REM54__:  //REM54
                case HardwareSubTypes.REM55_GR_:  //REM55_GR
                case HardwareSubTypes.REM55_GH_:  //REM55_GH

                case HardwareSubTypes.REM56__:  //REM56
                case HardwareSubTypes.REM56_E_:  //REM56_E
                case HardwareSubTypes.REM56_BTS_:  //REM56_BTS
                case HardwareSubTypes.REM56_BTW_:  //REM56_BTW
                case HardwareSubTypes.REM58__:  //REM58
                case HardwareSubTypes.REM58_SferAN_:  //REM58_SferAN
                case HardwareSubTypes.REM58_SferUN_:  //REM58_SferUN
                case HardwareSubTypes.REM58_SferON_:  //REM58_SferON
                case HardwareSubTypes.REM59__:  //REM59

                case HardwareSubTypes.REM66_BK_:
                case HardwareSubTypes.REM66_GR_:

                case HardwareSubTypes.REM65_BK_:
                case HardwareSubTypes.REM65_GR_:
                case HardwareSubTypes.REM64_BK_:
                case HardwareSubTypes.REM64_GR_:
                case HardwareSubTypes.REM63_BK_:
                case HardwareSubTypes.REM63_GR_:
                case HardwareSubTypes.REM67__:
                case HardwareSubTypes.REM73__:
                case HardwareSubTypes.RED73__:
                case HardwareSubTypes.REP73__:
                case HardwareSubTypes.REM76__:
                case HardwareSubTypes.REM76_E_:
                case HardwareSubTypes.REM76_BTS_:
                case HardwareSubTypes.REM76_BTW_:
                case HardwareSubTypes.REM76_SintSI_:
                case HardwareSubTypes.REM76_LK_:
                // Each REM77 variant is listed separately, including the xxxxx, xWxxx and xWBxx
                // suffix forms, so a suffix form that is missing here returns false even when a
                // sibling with the same prefix is listed.
                case HardwareSubTypes.REM77MF_EISGRP_xxxxx:
                case HardwareSubTypes.REM77MF_NOPBKP_xxxxx:
                case HardwareSubTypes.REM77MF_NIPBKP_xxxxx:
                case HardwareSubTypes.REM77MF_NOGBKP_xxxxx:
                case HardwareSubTypes.REM77MF_NIGBKP_xxxxx:
                case HardwareSubTypes.REB77MF_NOGBKP_xxxxx:
                case HardwareSubTypes.REM77_NOPBKP_xxxxx:
                case HardwareSubTypes.REM77_NIPBKP_xxxxx:
                case HardwareSubTypes.REM77_NOGBKP_xxxxx:
                case HardwareSubTypes.REM77_NIGBKP_xxxxx:
                case HardwareSubTypes.REP77MF_NIGBKP_xxxxx:
                case HardwareSubTypes.RED77MF_NIGBKP_xxxxx:
                case HardwareSubTypes.REM77MF_NOPBKP_xWxxx:
                case HardwareSubTypes.REM77MF_NIPBKP_xWxxx:
                case HardwareSubTypes.REM77MF_NOGBKP_xWxxx:
                case HardwareSubTypes.REM77MF_NIGBKP_xWxxx:
                case HardwareSubTypes.REM77MF_NOGBKP_xWBxx:
                case HardwareSubTypes.REM77_NOPBKP_xWxxx:
                case HardwareSubTypes.REM77_NIPBKP_xWxxx:
                case HardwareSubTypes.REM77_NOGBKP_xWxxx:
                case HardwareSubTypes.REM77_NIGBKP_xWxxx:
                case HardwareSubTypes.REP77MF_NIGBKP_xWxxx:
                case HardwareSubTypes.RED77MF_NIGBKP_xWxxx:
                case HardwareSubTypes.REM77EM_EISGRP_xxxxx:
                case HardwareSubTypes.REM77_EISGRP_xxxxx:
                case HardwareSubTypes.REM77MF_EISGRT_xxxxx:
                case HardwareSubTypes.REM77MF_NOPBKT_xxxxx:
                case HardwareSubTypes.REM77MF_NIPBKT_xxxxx:
                case HardwareSubTypes.REM77MF_NOGBKT_xxxxx:
                case HardwareSubTypes.REM77MF_NIGBKT_xxxxx:
                case HardwareSubTypes.REB77MF_NOGBKT_xxxxx:
                case HardwareSubTypes.REM77_NOPBKT_xxxxx:
                case HardwareSubTypes.REM77_NIPBKT_xxxxx:
                case HardwareSubTypes.REM77_NOGBKT_xxxxx:
                case HardwareSubTypes.REM77_NIGBKT_xxxxx:
                case HardwareSubTypes.REP77MF_NIGBKT_xxxxx:
                case HardwareSubTypes.RED77MF_NIGBKT_xxxxx:
                case HardwareSubTypes.REM77MF_NOPBKT_xWxxx:
                case HardwareSubTypes.REM77MF_NIPBKT_xWxxx:
                case HardwareSubTypes.REM77MF_NOGBKT_xWxxx:
                case HardwareSubTypes.REM77MF_NIGBKT_xWxxx:
                case HardwareSubTypes.REM77MF_NOGBKT_xWBxx:
                case HardwareSubTypes.REM77_NOPBKT_xWxxx:
                case HardwareSubTypes.REM77_NIPBKT_xWxxx:
                case HardwareSubTypes.REM77_NOGBKT_xWxxx:
                case HardwareSubTypes.REM77_NIGBKT_xWxxx:
                case HardwareSubTypes.REP77MF_NIGBKT_xWxxx:
                case HardwareSubTypes.RED77MF_NIGBKT_xWxxx:
                case HardwareSubTypes.REM77EM_EISGRT_xxxxx:
                case HardwareSubTypes.REM77_EISGRT_xxxxx:

                // The EO variants come in P and T forms for the plain, MF and EM prefixes, and all
                // twelve combinations must be listed because there is no pattern matching on the
                // names.
                case HardwareSubTypes.REM77MF_EOGBKP_xxxxx:
                case HardwareSubTypes.REM77MF_EOGBKT_xxxxx:
                case HardwareSubTypes.REM77MF_EOPBKP_xxxxx:
                case HardwareSubTypes.REM77MF_EOPBKT_xxxxx:
                case HardwareSubTypes.REM77_EOGBKP_xxxxx:
                case HardwareSubTypes.REM77_EOGBKT_xxxxx:
                case HardwareSubTypes.REM77_EOPBKP_xxxxx:
                case HardwareSubTypes.REM77_EOPBKT_xxxxx:
                case HardwareSubTypes.REM77EM_EOGBKP_xxxxx:
                case HardwareSubTypes.REM77EM_EOGBKT_xxxxx:
                case HardwareSubTypes.REM77EM_EOPBKP_xxxxx:
                case HardwareSubTypes.REM77EM_EOPBKT_xxxxx:

                case HardwareSubTypes.REM77_FISGRT_xxxxx:
                case HardwareSubTypes.REM77EM_FISGRT_xxxxx:
                case HardwareSubTypes.REM77MF_FISGRT_xxxxx:

                case HardwareSubTypes.REP77MF_NOGBKT_xxxxx:
                case HardwareSubTypes.REP77MF_NOGBKT_xWxxx:
                case HardwareSubTypes.RED77MF_NOGBKT_xxxxx:
                case HardwareSubTypes.RED77MF_NOGBKT_xWxxx:
                case HardwareSubTypes.REM77EM_NIGBKT_xxxxx:

                // The RCM77 family mirrors the REM77 suffix codes, but only the combinations
                // listed here are accepted; for example RCM77MF appears only with NOPBKT.
                case HardwareSubTypes.RCM77_EISGRP_xxxxx:
                case HardwareSubTypes.RCM77_EISGRT_xxxxx:
                case HardwareSubTypes.RCM77_EOGBKP_xxxxx:
                case HardwareSubTypes.RCM77_EOGBKT_xxxxx:
                case HardwareSubTypes.RCM77_EOPBKP_xxxxx:
                case HardwareSubTypes.RCM77_EOPBKT_xxxxx:
                case HardwareSubTypes.RCM77_FISGRT_xxxxx:
                case HardwareSubTypes.RCM77_NIGBKP_xxxxx:
                case HardwareSubTypes.RCM77_NIGBKP_xWxxx:
                case HardwareSubTypes.RCM77_NIGBKT_xxxxx:
                case HardwareSubTypes.RCM77_NIGBKT_xWxxx:
                case HardwareSubTypes.RCM77_NIPBKP_xxxxx:
                case HardwareSubTypes.RCM77_NIPBKP_xWxxx:
                case HardwareSubTypes.RCM77_NIPBKT_xxxxx:
                case HardwareSubTypes.RCM77_NIPBKT_xWxxx:
                case HardwareSubTypes.RCM77_NOGBKP_xxxxx:
                case HardwareSubTypes.RCM77_NOGBKP_xWxxx:
                case HardwareSubTypes.RCM77_NOGBKT_xxxxx:
                case HardwareSubTypes.RCM77_NOGBKT_xWxxx:
                case HardwareSubTypes.RCM77_NOPBKP_xxxxx:
                case HardwareSubTypes.RCM77_NOPBKP_xWxxx:
                case HardwareSubTypes.RCM77_NOPBKT_xxxxx:
                case HardwareSubTypes.RCM77_NOPBKT_xWxxx:
                case HardwareSubTypes.RCP77MF_NOGBKT_xxxxx:
                case HardwareSubTypes.RCP77MF_NOGBKT_xWxxx:
                case HardwareSubTypes.RCP77MF_NOGBKP_xxxxx:
                case HardwareSubTypes.RCP77MF_NOGBKP_xWxxx:
                case HardwareSubTypes.RCM77MF_NOPBKT_xxxxx:
                case HardwareSubTypes.RCM77MF_NOPBKT_xWxxx:

                case HardwareSubTypes.REM77_LIGBKT_xxxxx:
                case HardwareSubTypes.REM77EM_LIGBKT_xxxxx:
                case HardwareSubTypes.REM77MF_LIGBKT_xxxxx:
                case HardwareSubTypes.REM77_LOGBKT_xxxxx:
                case HardwareSubTypes.REM77EM_LOGBKT_xxxxx:
                case HardwareSubTypes.REM77MF_LOGBKT_xxxxx:
                case HardwareSubTypes.RCM77_LIGBKT_xxxxx:
                case HardwareSubTypes.RCM77_LOGBKT_xxxxx:

                // The REP78 variants are accepted here, but the REM78 type used in
                // IDSControlAvailable is tested there by hardware type, not by subtype, so the two
                // lists are maintained independently.
                case HardwareSubTypes.REP78__:
                case HardwareSubTypes.REP78_X_:
                case HardwareSubTypes.REP78_E_:
                case HardwareSubTypes.REP78_R_:
                case HardwareSubTypes.REM79__:
                case HardwareSubTypes.REM81_MTM_:
                case HardwareSubTypes.REM81_MTMVR_:
                case HardwareSubTypes.REM82MF_MTM_:
                case HardwareSubTypes.REM82MF_MTMVR_:
                case HardwareSubTypes.REM82MF_HIK_:
                case HardwareSubTypes.REM82MF_PRF_:
                case HardwareSubTypes.REM82_MTM_:
                case HardwareSubTypes.REM82_MTMVR_:
                case HardwareSubTypes.REM82_HIK_:
                case HardwareSubTypes.REM82_MTMBOX_:
                case HardwareSubTypes.REM82_PRF_:
                case HardwareSubTypes.REP82_MTM_:
                case HardwareSubTypes.REM82MF__:
                case HardwareSubTypes.REM82_UNIa_:
                case HardwareSubTypes.REM82_TeslaVR_VIS:
                case HardwareSubTypes.REM82_TeslaVR_:
                case HardwareSubTypes.REM82MF_UNIa_:
                case HardwareSubTypes.REM82_UNIb_:
                case HardwareSubTypes.REM82MF_UNIb_:
                case HardwareSubTypes.REM82_UNIb_ABB:
                case HardwareSubTypes.REM82MF_UNIb_ABB:
                case HardwareSubTypes.REM82EM_UNIb_ABB:
                case HardwareSubTypes.REM82EM_HIK_:
                case HardwareSubTypes.REM82EM_MTM_:
                case HardwareSubTypes.REM82EM_MTMVR_:
                case HardwareSubTypes.REM82MF_NOGBKP_:
                case HardwareSubTypes.REM82EM_NOGBKP_:
                case HardwareSubTypes.REM82_NOGBKP_:
                case HardwareSubTypes.REM82EM_UNIa_:
                case HardwareSubTypes.REM82EM_UNIb_:
                case HardwareSubTypes.REM82_NIGBKP_:
                case HardwareSubTypes.REM82EM_NIGBKP_:
                case HardwareSubTypes.REM82MF_NIGBKP_:
                case HardwareSubTypes.REP82_MTMBOX_:
                case HardwareSubTypes.REP82MF_MTM_:
                case HardwareSubTypes.REP82EM_MTM_:
                // The MF forms of REM58, REM66 and REM67 sit at the end of the list, apart from
                // their non-MF siblings listed earlier; both forms must be present for both to
                // return true.
                case HardwareSubTypes.REM58MF__:
                case HardwareSubTypes.REM66MF_BK_:
                case HardwareSubTypes.REM66MF_GR_:
                case HardwareSubTypes.REM67MF__:
                    return true;

                // Every value not named above returns false, including enum members added later
                // and integer values cast to HardwareSubTypes that have no named member.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Uses the same empty-label switch pattern with a short list, the WGD46, ABA46, RRF12 and
        /// DEM31 families, each in its plain form and with the IP suffix, plus V24 forms for WGD46
        /// and ABA46.
        /// </summary>
        public static bool AdvancedFunctionAvailable(HardwareSubTypes hardwareSubType)
        {
            switch (hardwareSubType)
            {
                case HardwareSubTypes.WGD46V24__:
                case HardwareSubTypes.WGD46V24__IP:
                case HardwareSubTypes.RRF12__:
                case HardwareSubTypes.RRF12_BNC_:
                case HardwareSubTypes.DEM31__:
                case HardwareSubTypes.DEM31__IP:
                case HardwareSubTypes.WGD46__:
                case HardwareSubTypes.WGD46__IP:
                case HardwareSubTypes.ABA46__:
                case HardwareSubTypes.ABA46__IP:
                case HardwareSubTypes.ABA46V24__:
                case HardwareSubTypes.ABA46V24__IP:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Checks firmware against two adjacent half-open ranges, 1037 up to but not including
        /// 1288, and 1288 up to but not including 1291; any firmware below 1037 or at 1291 and
        /// above returns false for every device. The parameter is unsigned, so no negative value
        /// can reach the comparisons.
        /// </summary>
        public static bool IDSControlAvailable(HardwareSubTypes hardwareSubType, UInt32 firmwareVersion)
        {
            HardwareTypes hardwareType;

            // The conversion runs before the firmware checks, so FromSubType is called for every
            // input, even when the firmware lies outside both ranges and the result is false
            // anyway.
            hardwareType = FromSubType(hardwareSubType);

            // In the first range the rule depends only on the derived hardware type, so any
            // subtype that FromSubType maps to REM78 or REM73 qualifies. For example, firmware
            // 1100 with such a subtype returns true, while 1288 falls through to the next range.
            if((firmwareVersion >= 1037u) && (firmwareVersion < 1288u))
            {
                return ((hardwareType == HardwareTypes.REM78) || (hardwareType == HardwareTypes.REM73));
            }

            // This range follows on directly from the previous one, so exactly one of the two
            // branches can apply to a given firmware number, and the order of the two checks does
            // not change the result.
            if ((firmwareVersion >= 1288u) && (firmwareVersion < 1291u))
            {
                // This branch mixes a type test with an exact subtype test: every REM78-type
                // subtype still qualifies, but among the rest only REP73__ does. A subtype that
                // maps to REM73 but is not REP73__ returns true at firmware 1287 and false at
                // 1288.
                return ((hardwareType == HardwareTypes.REM78) || (hardwareSubType == HardwareSubTypes.REP73__));
            }

            // Reached only when the firmware is below 1037 or at least 1291. For example, 1036 and
            // 1291 both return false here regardless of the subtype.
            return false;
        }

        #endregion
    }
}
