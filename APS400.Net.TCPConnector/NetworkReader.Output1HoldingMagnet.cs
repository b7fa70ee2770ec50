/*
 * Answers a yes-or-no capability question from two inputs: a hardware subtype value and a firmware
 * version number. The firmware version is checked first against one threshold constant, and only
 * when it reaches that threshold is the subtype looked up in a long list of case labels that all
 * share the same true result. Every other path ends at the single false return at the bottom,
 * whether the firmware is below the threshold or the subtype is not named in the list. The method
 * is static and reads no fields, so callers need no instance, connection or call order, and the
 * same arguments always give the same answer.
 */
namespace APS400.Net.TCPConnector
{
    public partial class NetworkReader
    {
        /// <summary>
        /// The answer depends only on the two arguments. Because HardwareSubTypes is an enum, an
        /// integer cast to it that matches no named member is still a legal argument. Such a value
        /// falls to the default branch and yields false rather than throwing, and the same holds
        /// for any named member left out of the list.
        /// </summary>
        public static bool Output1HoldingMagnetAvailable(HardwareSubTypes hardwareSubType, uint firmwareVersion)
        {
            // The firmware gate runs before the subtype lookup, so a listed subtype never
            // qualifies on older firmware: REP78__ with any version below FW_VERSION_7_05 skips
            // the switch entirely and returns false. The comparison is an unsigned >=, so a
            // version exactly equal to the constant already qualifies. Raising or lowering the
            // threshold moves the cut-off for every subtype at once.
            if (firmwareVersion >= FirmwareData.FW_VERSION_7_05)
            {
                // The switch only decides membership. Every listed label falls through to the same
                // return true, so the order of the labels has no effect on the result. A subtype
                // is enabled by adding one more case label anywhere in this group. A label
                // repeated in the list would not compile, so each subtype can appear only once.
                switch (hardwareSubType)
                {
                    // Unknown__ belongs to the accepted set, so a device reported with this
                    // subtype is treated as capable whenever its firmware passes the gate above.
                    case HardwareSubTypes.Unknown__:
                    case HardwareSubTypes.WGD46V24__:
                    case HardwareSubTypes.WGD46V24__IP:
                    case HardwareSubTypes.WGD46V24_XT_:
                    case HardwareSubTypes.WGD46V24_XT_IP:
                    case HardwareSubTypes.WGD46V24_Lift_:
                    case HardwareSubTypes.WGD46V24_Lift_IP:
                    case HardwareSubTypes.RRF12__:
                    case HardwareSubTypes.RRF12_BNC_:
                    case HardwareSubTypes.IO22__:
                    case HardwareSubTypes.DEM31__:
                    case HardwareSubTypes.DEM31__IP:
                    case HardwareSubTypes.RIF32__:
                    case HardwareSubTypes.RIF32__IP:
                    case HardwareSubTypes.WGD46__:
                    case HardwareSubTypes.WGD46__IP:
                    case HardwareSubTypes.WGD46_XT_:
                    case HardwareSubTypes.WGD46_XT_IP:
                    case HardwareSubTypes.WGD46_Lift_:
                    case HardwareSubTypes.WGD46_Lift_IP:
                    case HardwareSubTypes.REM53__:
                    case HardwareSubTypes.RED53__:
                    case HardwareSubTypes.REP53__:
                    case HardwareSubTypes.REM54__:
                    case HardwareSubTypes.REM55_GR_:
                    case HardwareSubTypes.REM55_GH_:
                    case HardwareSubTypes.REM56__:
                    case HardwareSubTypes.REM56_E_:
                    case HardwareSubTypes.REM56_BTS_:
                    case HardwareSubTypes.REM56_BTW_:
                    case HardwareSubTypes.REM57__:
                    case HardwareSubTypes.REM57_U_:
                    case HardwareSubTypes.REM57_L_:
                    case HardwareSubTypes.REM58__:
                    case HardwareSubTypes.REM58_SferAN_:
                    case HardwareSubTypes.REM58_SferUN_:
                    case HardwareSubTypes.REM58_SferON_:
                    case HardwareSubTypes.REM59__:
                    case HardwareSubTypes.REM63_BK_:
                    case HardwareSubTypes.REM63_GR_:
                    case HardwareSubTypes.REM64_BK_:
                    case HardwareSubTypes.REM64_GR_:
                    case HardwareSubTypes.REM65_BK_:
                    case HardwareSubTypes.REM65_GR_:
                    case HardwareSubTypes.REM66_BK_:
                    case HardwareSubTypes.REM66_GR_:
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
                    // The variants below are listed one by one. Each needs its own label, and a
                    // variant of this family that is not listed returns false even on firmware
                    // that passes the gate.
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
                    case HardwareSubTypes.REM77_LIGBKT_xxxxx:
                    case HardwareSubTypes.REM77EM_LIGBKT_xxxxx:
                    case HardwareSubTypes.REM77MF_LIGBKT_xxxxx:
                    case HardwareSubTypes.REM77_LOGBKT_xxxxx:
                    case HardwareSubTypes.REM77EM_LOGBKT_xxxxx:
                    case HardwareSubTypes.REM77MF_LOGBKT_xxxxx:
                    // REP78 variants follow the same rule as the rest. Because the list mixes
                    // families, check whether a subtype is enabled by searching for its exact
                    // member name rather than by scanning for a family.
                    case HardwareSubTypes.REP78__:
                    case HardwareSubTypes.REP78_X_:
                    case HardwareSubTypes.REP78_E_:
                    case HardwareSubTypes.REP78_R_:
                    case HardwareSubTypes.REM79__:
                    case HardwareSubTypes.REM80_ThanGH_:
                    case HardwareSubTypes.REM80_LithGH_:
                    case HardwareSubTypes.REM80_TargGR_:
                    case HardwareSubTypes.REM80_TargGH_:
                    case HardwareSubTypes.REM80_SmylTR_:
                    case HardwareSubTypes.REM80_AgorGR_:
                    case HardwareSubTypes.REM81_MTM_:
                    case HardwareSubTypes.REM81_MTMVR_:
                    case HardwareSubTypes.REM82MF_MTM_:
                    case HardwareSubTypes.REM82MF_MTMVR_:
                    case HardwareSubTypes.REM82MF_HIK_:
                    case HardwareSubTypes.REM82MF_PRF_:
                    case HardwareSubTypes.WGD82_DISGRT_xxxxx:
                    case HardwareSubTypes.REM82_MTM_:
                    case HardwareSubTypes.REM82_MTMVR_:
                    case HardwareSubTypes.REM82_HIK_:
                    case HardwareSubTypes.REM82_PRF_:
                    case HardwareSubTypes.REP82_MTM_:
                    case HardwareSubTypes.REM82MF__:
                    case HardwareSubTypes.REM82_UNIa_:
                    // Suffixes such as VIS, ABB and ComelitUltra mark separate enum members.
                    // Enabling a base variant does not cover its suffixed forms, and the reverse
                    // is also true.
                    case HardwareSubTypes.REM82_TeslaVR_VIS:
                    case HardwareSubTypes.REM82_TeslaVR_:
                    case HardwareSubTypes.MXDoorControlSingle:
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
                    case HardwareSubTypes.REM82_UNIb_ComelitUltra:
                    case HardwareSubTypes.REM82EM_UNIb_ComelitUltra:
                    case HardwareSubTypes.REM82MF_UNIb_ComelitUltra:
                    case HardwareSubTypes.REP82MF_MTM_:
                    case HardwareSubTypes.REP82EM_MTM_:
                    case HardwareSubTypes.REM82MF_NOGWHP_:
                    case HardwareSubTypes.REM82EM_NOGWHP_:
                    case HardwareSubTypes.REM82_NOGWHP_:
                    case HardwareSubTypes.REM82_NIGWHP_:
                    case HardwareSubTypes.REM82EM_NIGWHP_:
                    case HardwareSubTypes.REM82MF_NIGWHP_:
                    case HardwareSubTypes.ABA46__:
                    case HardwareSubTypes.ABA46__IP:
                    case HardwareSubTypes.ABA46_XT_:
                    case HardwareSubTypes.ABA46_XT_IP:
                    case HardwareSubTypes.ABA46_Lift_:
                    case HardwareSubTypes.ABA46_Lift_IP:
                    case HardwareSubTypes.REM58MF__:
                    case HardwareSubTypes.REF163__:
                    case HardwareSubTypes.REM66MF_BK_:
                    case HardwareSubTypes.REM66MF_GR_:
                    case HardwareSubTypes.REM67MF__:
                    case HardwareSubTypes.REM80MF_ThanGH_:
                    case HardwareSubTypes.REM80MF_LithGH_:
                    case HardwareSubTypes.REM80MF_TargGR_:
                    case HardwareSubTypes.REM80MF_TargGH_:
                    case HardwareSubTypes.REM80MF_SmylTR_:
                    case HardwareSubTypes.REM80MF_AgorGR_:
                    case HardwareSubTypes.CON211__USB:
                    case HardwareSubTypes.XAC22__:
                    case HardwareSubTypes.KEY222__:
                    case HardwareSubTypes.RIF232_GP_:
                    case HardwareSubTypes.RIF232_IB_:
                    case HardwareSubTypes.RIF232_BCE13_:
                    case HardwareSubTypes.RIF232_BCI8_:
                    // Matching is on exact enum values, not on any shared prefix in the names.
                    // Each ABA46V24 variant therefore qualifies only if its own label appears in
                    // this group.
                    case HardwareSubTypes.ABA46V24__:
                    case HardwareSubTypes.ABA46V24__IP:
                    case HardwareSubTypes.ABA46V24_XT_:
                    case HardwareSubTypes.ABA46V24_XT_IP:
                    case HardwareSubTypes.ABA46V24_Lift_IP:
                    // TESTER_KER222_ gets the same answer as the device subtypes, so code that
                    // branches on this result treats it as able to drive the holding magnet.
                    case HardwareSubTypes.TESTER_KER222_:
                    // NotSet__ is accepted as well, so a caller passing it gets true whenever the
                    // firmware gate is met, exactly as for a named device model.
                    case HardwareSubTypes.NotSet__:
                        // This is the single shared exit for every label above. It reports the
                        // capability only and does not look at the device connection or the
                        // current output configuration.
                        return true;

                    // Any HardwareSubTypes value not named above, including unnamed integer
                    // values, leaves the switch here. Control then reaches the false return below.
                    default:
                        break;
                }
            }

            // Reached in two ways: the firmware gate failed, or the subtype matched no label. The
            // bool alone cannot tell these apart, so a caller that needs the reason must compare
            // firmwareVersion with FirmwareData.FW_VERSION_7_05 itself.
            return false;
        }
    }
}
