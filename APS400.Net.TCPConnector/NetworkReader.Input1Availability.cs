/*
 * Decides, for a given device subtype, whether that model offers a first input line, so callers
 * can decide which inputs to read or configure. The answer comes from one fixed list of enum
 * members inside a single switch, with no lookup table, configuration or device call involved.
 * Every listed member returns true and everything else returns false, so this list is the only
 * place where a model gains input 1 support. Adding a new subtype to the enum does not change any
 * result here until a matching case label is added.
 */
namespace APS400.Net.TCPConnector
{
    public partial class NetworkReader
    {
        /// <summary>
        /// Pure static lookup: it reads only its argument, touches no fields of NetworkReader and
        /// keeps no state, so repeated calls with the same subtype always give the same answer and
        /// need no instance or prior setup. The result depends only on whether the argument matches
        /// one of the case labels below.
        /// </summary>
        public static bool Input1Available(HardwareSubTypes hardwareSubType)
        {
            // The switch compares the enum's underlying value against each label. Any value that
            // matches no label goes to default, and that includes an integer cast to
            // HardwareSubTypes that no member carries. No exception is thrown for such a value, so
            // an out-of-range subtype quietly yields false.
            switch (hardwareSubType)
            {
                // Unknown__ is in the true group, so a caller holding this value is told input 1
                // exists and will offer it rather than hide it.
                case HardwareSubTypes.Unknown__:
                // Each variant is a separate enum member, with and without the IP suffix and with
                // XT, Lift and V24 forms, so each must have its own label. Listing one variant
                // never covers its siblings.
                case HardwareSubTypes.WGD46__:
                case HardwareSubTypes.WGD46__IP:
                case HardwareSubTypes.WGD46_XT_:
                case HardwareSubTypes.WGD46_XT_IP:
                case HardwareSubTypes.WGD46_Lift_:
                case HardwareSubTypes.WGD46_Lift_IP:
                case HardwareSubTypes.WGD46V24__:
                case HardwareSubTypes.WGD46V24__IP:
                case HardwareSubTypes.WGD46V24_XT_:
                case HardwareSubTypes.WGD46V24_XT_IP:
                case HardwareSubTypes.WGD46V24_Lift_:
                case HardwareSubTypes.WGD46V24_Lift_IP:
                // RRF12, IO22, DEM31 and RIF32 follow the same rule: only the exact members named
                // here, such as RRF12__ and RRF12_BNC_, return true.
                case HardwareSubTypes.RRF12__:
                case HardwareSubTypes.RRF12_BNC_:
                case HardwareSubTypes.IO22__:
                case HardwareSubTypes.DEM31__:
                case HardwareSubTypes.DEM31__IP:
                case HardwareSubTypes.RIF32__:
                case HardwareSubTypes.RIF32__IP:
                // Labels run roughly by model number, but their order has no effect on the result.
                // A member listed twice would not compile, because C# rejects duplicate case
                // values in one switch.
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
                // The REM77 family spreads every suffix combination over distinct members, such as
                // the P and T endings or the xxxxx and xWxxx endings. For example,
                // REM77MF_NOPBKP_xxxxx and REM77MF_NOPBKP_xWxxx are both listed because matching
                // one does not imply the other.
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
                // The E-O variants are listed for the plain, MF and EM forms alike. Removing one
                // form changes only that form's answer and leaves its siblings returning true.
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
                case HardwareSubTypes.RCP77MF_NOGBKT_xxxxx:
                case HardwareSubTypes.RCP77MF_NOGBKT_xWxxx:
                case HardwareSubTypes.RCP77MF_NOGBKP_xxxxx:
                case HardwareSubTypes.RCP77MF_NOGBKP_xWxxx:
                // The LIG and LOG members and the RCM77 ones that close the REM77 block are single
                // entries, so each has its own label.
                case HardwareSubTypes.REM77_LIGBKT_xxxxx:
                case HardwareSubTypes.REM77EM_LIGBKT_xxxxx:
                case HardwareSubTypes.REM77MF_LIGBKT_xxxxx:
                case HardwareSubTypes.REM77_LOGBKT_xxxxx:
                case HardwareSubTypes.REM77EM_LOGBKT_xxxxx:
                case HardwareSubTypes.REM77MF_LOGBKT_xxxxx:
                case HardwareSubTypes.RCM77_LIGBKT_xxxxx:
                case HardwareSubTypes.RCM77_LOGBKT_xxxxx:
                // REP78 and REM79 through REM81 go back to the short naming style. Each member is
                // still matched exactly.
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
                // WGD82_DISGRT_xxxxx sits among the REM82 members. Where it stands does not
                // matter, since all of these labels share the same return.
                case HardwareSubTypes.WGD82_DISGRT_xxxxx:
                case HardwareSubTypes.REM82_MTM_:
                case HardwareSubTypes.REM82_MTMVR_:
                case HardwareSubTypes.REM82_HIK_:
                case HardwareSubTypes.REM82_PRF_:
                case HardwareSubTypes.REP82_MTM_:
                case HardwareSubTypes.REM82MF__:
                case HardwareSubTypes.REM82_UNIa_:
                case HardwareSubTypes.REM82_TeslaVR_VIS:
                case HardwareSubTypes.REM82_TeslaVR_:
                // MXDoorControlSingle is listed by itself, so only this exact member returns true.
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
                case HardwareSubTypes.REP82_MTMBOX_:
                case HardwareSubTypes.REP82MF_MTMBOX_:
                case HardwareSubTypes.REP82EM_MTMBOX_:
                case HardwareSubTypes.REP82MF_MTM_:
                case HardwareSubTypes.REP82EM_MTM_:
                case HardwareSubTypes.REM82MF_NOGWHP_:
                case HardwareSubTypes.REM82EM_NOGWHP_:
                case HardwareSubTypes.REM82_NOGWHP_:
                case HardwareSubTypes.REM82_NIGWHP_:
                case HardwareSubTypes.REM82EM_NIGWHP_:
                case HardwareSubTypes.REM82MF_NIGWHP_:
                // ABA46 variants repeat the WGD46 pattern of base, IP, XT and Lift members, each
                // needing its own label.
                case HardwareSubTypes.ABA46__:
                case HardwareSubTypes.ABA46__IP:
                case HardwareSubTypes.ABA46_XT_:
                case HardwareSubTypes.ABA46_XT_IP:
                case HardwareSubTypes.ABA46_Lift_:
                case HardwareSubTypes.ABA46_Lift_IP:
                // MF versions of earlier models such as REM58, REM66, REM67 and REM80 are distinct
                // members from their plain counterparts. Both the plain and the MF member must
                // appear for both to return true.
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
                // CON211__USB, XAC22__, KEY222__ and the RIF232 variants are matched exactly like
                // the rest. An unlisted RIF232 variant would fall to default.
                case HardwareSubTypes.CON211__USB:
                case HardwareSubTypes.XAC22__:
                case HardwareSubTypes.KEY222__:
                case HardwareSubTypes.RIF232_GP_:
                case HardwareSubTypes.RIF232_IB_:
                case HardwareSubTypes.RIF232_BCE13_:
                case HardwareSubTypes.RIF232_BCI8_:
                case HardwareSubTypes.ABA46V24__:
                case HardwareSubTypes.ABA46V24__IP:
                case HardwareSubTypes.ABA46V24_XT_:
                case HardwareSubTypes.ABA46V24_XT_IP:
                case HardwareSubTypes.ABA46V24_Lift_IP:
                // TESTER_KER222_ returns true like the hardware models above it.
                case HardwareSubTypes.TESTER_KER222_:
                // NotSet__ shares the true result with Unknown__. A caller that has no concrete
                // subtype yet, because the value is one of these two members, still sees input 1
                // as available.
                case HardwareSubTypes.NotSet__:
                    // One shared return serves every stacked label above. C# lets empty case
                    // labels stack onto a single section but forbids falling through from a
                    // section that has statements, which is why there is exactly one return for
                    // the whole group.
                    return true;
                // Every subtype not named above lands here, including enum members added later
                // that were never added to this list. Callers then treat that model as having no
                // input 1. For example, a value that no listed member holds, such as a raw integer
                // cast to the enum, returns false.
                default:
                    return false;
            }
        }
    }
}
