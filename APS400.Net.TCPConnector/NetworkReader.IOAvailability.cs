/*
 * Answers three yes/no questions about a device from its HardwareSubTypes value alone: whether it
 * has a second input, a third input and a third output. Each static method holds its own
 * hard-coded list of subtypes that answer true, and every value not in that list answers false.
 * The methods share no state, so they can be called in any order. The three lists are independent
 * and nothing keeps them consistent, so a subtype can be true in one and false in another. A new
 * or changed subtype must therefore be added to each method that should report it.
 */
namespace APS400.Net.TCPConnector
{
    public partial class NetworkReader
    {
        /// <summary>
        /// Returns true when the value matches one of the stacked case labels below and false
        /// otherwise. The value is compared, not range-checked, so an integer cast to
        /// HardwareSubTypes that matches no listed member also yields false. This is the widest of
        /// the three lists. Every subtype reported by Input3Available also appears here except
        /// RMC82_DISGRT_xxxxx, RMC82_EISGRT_xxxxx and RMC82_FISGRT_xxxxx.
        /// </summary>
        public static bool Input2Available(HardwareSubTypes hardwareSubType)
        {
            // Every label from here down to NotSet__ shares the single return true body. C# allows
            // stacked empty case labels but not fall-through out of a section that has statements,
            // so a new subtype belongs as another label in this block. A switch rejects duplicate
            // case constants at compile time, so listing a member twice, or two members with the
            // same numeric value, stops the build; the || chains in the other two methods do not.
            switch (hardwareSubType)
            {
                // Unknown__ is listed, so Input2Available(Unknown__) returns true. It appears in
                // neither of the other two lists, so Input3Available and Output3Available return
                // false for it.
                case NetworkReader.HardwareSubTypes.Unknown__:
                // The WGD46V24 group splits the same way as WGD46 further down. WGD46V24__ and
                // WGD46V24__IP are true here and in Input3Available, but not in Output3Available.
                // The _XT_ forms are true only here.
                case NetworkReader.HardwareSubTypes.WGD46V24__:
                case NetworkReader.HardwareSubTypes.WGD46V24__IP:
                case NetworkReader.HardwareSubTypes.WGD46V24_XT_:
                case NetworkReader.HardwareSubTypes.WGD46V24_XT_IP:
                // From RRF12__ through REM63_GR_, except DEM31, RIF32, REM58 and REM59, the
                // subtypes appear only in this switch. For example, RRF12__ returns true here but
                // false from both Input3Available and Output3Available.
                case NetworkReader.HardwareSubTypes.RRF12__:
                case NetworkReader.HardwareSubTypes.RRF12_BNC_:
                case NetworkReader.HardwareSubTypes.IO22__:
                // DEM31__ and DEM31__IP report a second input and a third output but no third
                // input. They show that a true result from Output3Available does not imply a true
                // result from Input3Available.
                case NetworkReader.HardwareSubTypes.DEM31__:
                case NetworkReader.HardwareSubTypes.DEM31__IP:
                // RIF32__ and RIF32__IP return true from all three methods. The RIF232 subtypes
                // near the end of this switch are separate members, and they return true only
                // here.
                case NetworkReader.HardwareSubTypes.RIF32__:
                case NetworkReader.HardwareSubTypes.RIF32__IP:
                // Only WGD46__ and WGD46__IP in this group report a third input. The _XT_ forms on
                // the next two lines return true here but false in Input3Available, and none of
                // the four is in Output3Available.
                case NetworkReader.HardwareSubTypes.WGD46__:
                case NetworkReader.HardwareSubTypes.WGD46__IP:
                case NetworkReader.HardwareSubTypes.WGD46_XT_:
                case NetworkReader.HardwareSubTypes.WGD46_XT_IP:
                case NetworkReader.HardwareSubTypes.REM53__:
                case NetworkReader.HardwareSubTypes.RED53__:
                case NetworkReader.HardwareSubTypes.REP53__:
                case NetworkReader.HardwareSubTypes.REM54__:
                case NetworkReader.HardwareSubTypes.REM55_GR_:
                case NetworkReader.HardwareSubTypes.REM55_GH_:
                case NetworkReader.HardwareSubTypes.REM56__:
                case NetworkReader.HardwareSubTypes.REM56_E_:
                case NetworkReader.HardwareSubTypes.REM56_BTS_:
                case NetworkReader.HardwareSubTypes.REM56_BTW_:
                case NetworkReader.HardwareSubTypes.REM57__:
                case NetworkReader.HardwareSubTypes.REM57_U_:
                case NetworkReader.HardwareSubTypes.REM57_L_:
                case NetworkReader.HardwareSubTypes.REM58__:
                case NetworkReader.HardwareSubTypes.REM58_SferAN_:
                case NetworkReader.HardwareSubTypes.REM58_SferUN_:
                case NetworkReader.HardwareSubTypes.REM58_SferON_:
                case NetworkReader.HardwareSubTypes.REM59__:
                case NetworkReader.HardwareSubTypes.REM63_BK_:
                case NetworkReader.HardwareSubTypes.REM63_GR_:
                case NetworkReader.HardwareSubTypes.REM64_BK_:
                case NetworkReader.HardwareSubTypes.REM64_GR_:
                case NetworkReader.HardwareSubTypes.REM65_BK_:
                case NetworkReader.HardwareSubTypes.REM65_GR_:
                case NetworkReader.HardwareSubTypes.REM66_BK_:
                case NetworkReader.HardwareSubTypes.REM66_GR_:
                case NetworkReader.HardwareSubTypes.REM67__:
                case NetworkReader.HardwareSubTypes.REM73__:
                case NetworkReader.HardwareSubTypes.RED73__:
                case NetworkReader.HardwareSubTypes.REP73__:
                case NetworkReader.HardwareSubTypes.REM76__:
                case NetworkReader.HardwareSubTypes.REM76_E_:
                case NetworkReader.HardwareSubTypes.REM76_BTS_:
                case NetworkReader.HardwareSubTypes.REM76_BTW_:
                case NetworkReader.HardwareSubTypes.REM76_SintSI_:
                case NetworkReader.HardwareSubTypes.REM76_LK_:
                // The REM77-family labels from here to RCM77_LOGBKT_xxxxx differ only by suffix.
                // Each must be listed on its own because the switch matches whole enum values, not
                // name prefixes. Only the EISGR, EOGBK, EOPBK and FISGR variants also appear in
                // the other two lists. For example, REM77MF_NOGBKP_xxxxx returns true here and
                // false from both others, while REM77_EOGBKP_xxxxx returns true from all three.
                case NetworkReader.HardwareSubTypes.REM77MF_EISGRP_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77MF_NOPBKP_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77MF_NIPBKP_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77MF_NOGBKP_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77MF_NIGBKP_xxxxx:
                case NetworkReader.HardwareSubTypes.REB77MF_NOGBKP_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77_NOPBKP_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77_NIPBKP_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77_NOGBKP_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77_NIGBKP_xxxxx:
                case NetworkReader.HardwareSubTypes.REP77MF_NIGBKP_xxxxx:
                case NetworkReader.HardwareSubTypes.RED77MF_NIGBKP_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77MF_NOPBKP_xWxxx:
                case NetworkReader.HardwareSubTypes.REM77MF_NIPBKP_xWxxx:
                case NetworkReader.HardwareSubTypes.REM77MF_NOGBKP_xWxxx:
                case NetworkReader.HardwareSubTypes.REM77MF_NIGBKP_xWxxx:
                case NetworkReader.HardwareSubTypes.REM77MF_NOGBKP_xWBxx:
                case NetworkReader.HardwareSubTypes.REM77_NOPBKP_xWxxx:
                case NetworkReader.HardwareSubTypes.REM77_NIPBKP_xWxxx:
                case NetworkReader.HardwareSubTypes.REM77_NOGBKP_xWxxx:
                case NetworkReader.HardwareSubTypes.REM77_NIGBKP_xWxxx:
                case NetworkReader.HardwareSubTypes.REP77MF_NIGBKP_xWxxx:
                case NetworkReader.HardwareSubTypes.RED77MF_NIGBKP_xWxxx:
                case NetworkReader.HardwareSubTypes.REM77EM_EISGRP_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77_EISGRP_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77MF_EISGRT_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77MF_NOPBKT_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77MF_NIPBKT_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77MF_NOGBKT_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77MF_NIGBKT_xxxxx:
                case NetworkReader.HardwareSubTypes.REB77MF_NOGBKT_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77_NOPBKT_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77_NIPBKT_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77_NOGBKT_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77_NIGBKT_xxxxx:
                case NetworkReader.HardwareSubTypes.REP77MF_NIGBKT_xxxxx:
                case NetworkReader.HardwareSubTypes.RED77MF_NIGBKT_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77MF_NOPBKT_xWxxx:
                case NetworkReader.HardwareSubTypes.REM77MF_NIPBKT_xWxxx:
                case NetworkReader.HardwareSubTypes.REM77MF_NOGBKT_xWxxx:
                case NetworkReader.HardwareSubTypes.REM77MF_NIGBKT_xWxxx:
                case NetworkReader.HardwareSubTypes.REM77MF_NOGBKT_xWBxx:
                case NetworkReader.HardwareSubTypes.REM77_NOPBKT_xWxxx:
                case NetworkReader.HardwareSubTypes.REM77_NIPBKT_xWxxx:
                case NetworkReader.HardwareSubTypes.REM77_NOGBKT_xWxxx:
                case NetworkReader.HardwareSubTypes.REM77_NIGBKT_xWxxx:
                case NetworkReader.HardwareSubTypes.REP77MF_NIGBKT_xWxxx:
                case NetworkReader.HardwareSubTypes.RED77MF_NIGBKT_xWxxx:
                case NetworkReader.HardwareSubTypes.REM77EM_EISGRT_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77_EISGRT_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77MF_EOGBKP_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77MF_EOGBKT_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77MF_EOPBKP_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77MF_EOPBKT_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77_EOGBKP_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77_EOGBKT_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77_EOPBKP_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77_EOPBKT_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77EM_EOGBKP_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77EM_EOGBKT_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77EM_EOPBKP_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77EM_EOPBKT_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77_FISGRT_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77EM_FISGRT_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77MF_FISGRT_xxxxx:
                case NetworkReader.HardwareSubTypes.REP77MF_NOGBKT_xxxxx:
                case NetworkReader.HardwareSubTypes.REP77MF_NOGBKT_xWxxx:
                case NetworkReader.HardwareSubTypes.RED77MF_NOGBKT_xxxxx:
                case NetworkReader.HardwareSubTypes.RED77MF_NOGBKT_xWxxx:
                case NetworkReader.HardwareSubTypes.REM77EM_NIGBKT_xxxxx:
                case NetworkReader.HardwareSubTypes.RCP77MF_NOGBKT_xxxxx:
                case NetworkReader.HardwareSubTypes.RCP77MF_NOGBKT_xWxxx:
                case NetworkReader.HardwareSubTypes.RCP77MF_NOGBKP_xxxxx:
                case NetworkReader.HardwareSubTypes.RCP77MF_NOGBKP_xWxxx:
                case NetworkReader.HardwareSubTypes.REM77_LIGBKT_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77EM_LIGBKT_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77MF_LIGBKT_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77_LOGBKT_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77EM_LOGBKT_xxxxx:
                case NetworkReader.HardwareSubTypes.REM77MF_LOGBKT_xxxxx:
                case NetworkReader.HardwareSubTypes.RCM77_LIGBKT_xxxxx:
                case NetworkReader.HardwareSubTypes.RCM77_LOGBKT_xxxxx:
                // The four REP78 subtypes and REM79__ are listed in all three methods, so each of
                // them reports a second input, a third input and a third output.
                case NetworkReader.HardwareSubTypes.REP78__:
                case NetworkReader.HardwareSubTypes.REP78_X_:
                case NetworkReader.HardwareSubTypes.REP78_E_:
                case NetworkReader.HardwareSubTypes.REP78_R_:
                case NetworkReader.HardwareSubTypes.REM79__:
                // The REM80 subtypes here, and the REM80MF forms further down, appear only in this
                // switch. They get false from Input3Available and Output3Available.
                case NetworkReader.HardwareSubTypes.REM80_ThanGH_:
                case NetworkReader.HardwareSubTypes.REM80_LithGH_:
                case NetworkReader.HardwareSubTypes.REM80_TargGR_:
                case NetworkReader.HardwareSubTypes.REM80_TargGH_:
                case NetworkReader.HardwareSubTypes.REM80_SmylTR_:
                case NetworkReader.HardwareSubTypes.REM80_AgorGR_:
                // None of the REM81, REM82 or REP82 subtypes from here on, including their EM and
                // MF forms, is in the other two lists. For example, REM82EM_MTM_ gives true,
                // false, false across the three methods.
                case NetworkReader.HardwareSubTypes.REM81_MTM_:
                case NetworkReader.HardwareSubTypes.REM81_MTMVR_:
                case NetworkReader.HardwareSubTypes.REM82MF_MTM_:
                case NetworkReader.HardwareSubTypes.REM82MF_MTMVR_:
                case NetworkReader.HardwareSubTypes.REM82MF_HIK_:
                case NetworkReader.HardwareSubTypes.REM82MF_PRF_:
                // WGD82_DISGRT_xxxxx is the only 82-series DISGRT member with a label here.
                // RMC82_DISGRT_xxxxx, RMC82_EISGRT_xxxxx and RMC82_FISGRT_xxxxx have no label in
                // this switch, so Input2Available returns false for them while Input3Available and
                // Output3Available return true.
                case NetworkReader.HardwareSubTypes.WGD82_DISGRT_xxxxx:
                case NetworkReader.HardwareSubTypes.REM82_MTM_:
                case NetworkReader.HardwareSubTypes.REM82_MTMVR_:
                case NetworkReader.HardwareSubTypes.REM82_HIK_:
                case NetworkReader.HardwareSubTypes.REM82_PRF_:
                case NetworkReader.HardwareSubTypes.REP82_MTM_:
                case NetworkReader.HardwareSubTypes.REM82MF__:
                case NetworkReader.HardwareSubTypes.REM82_UNIa_:
                case NetworkReader.HardwareSubTypes.REM82_TeslaVR_VIS:
                case NetworkReader.HardwareSubTypes.REM82_TeslaVR_:
                // A label's position has no effect on the result, since the switch matches by
                // value. MXDoorControlSingle returns true here and false in both other methods.
                case NetworkReader.HardwareSubTypes.MXDoorControlSingle:
                case NetworkReader.HardwareSubTypes.REM82MF_UNIa_:
                case NetworkReader.HardwareSubTypes.REM82_UNIb_:
                case NetworkReader.HardwareSubTypes.REM82MF_UNIb_:
                case NetworkReader.HardwareSubTypes.REM82_UNIb_ABB:
                case NetworkReader.HardwareSubTypes.REM82MF_UNIb_ABB:
                case NetworkReader.HardwareSubTypes.REM82EM_UNIb_ABB:
                case NetworkReader.HardwareSubTypes.REM82EM_HIK_:
                case NetworkReader.HardwareSubTypes.REM82EM_MTM_:
                case NetworkReader.HardwareSubTypes.REM82EM_MTMVR_:
                case NetworkReader.HardwareSubTypes.REM82MF_NOGBKP_:
                case NetworkReader.HardwareSubTypes.REM82EM_NOGBKP_:
                case NetworkReader.HardwareSubTypes.REM82_NOGBKP_:
                case NetworkReader.HardwareSubTypes.REM82EM_UNIa_:
                case NetworkReader.HardwareSubTypes.REM82EM_UNIb_:
                case NetworkReader.HardwareSubTypes.REM82_NIGBKP_:
                case NetworkReader.HardwareSubTypes.REM82EM_NIGBKP_:
                case NetworkReader.HardwareSubTypes.REM82MF_NIGBKP_:
                case NetworkReader.HardwareSubTypes.REM82_UNIb_ComelitUltra:
                case NetworkReader.HardwareSubTypes.REM82EM_UNIb_ComelitUltra:
                case NetworkReader.HardwareSubTypes.REM82MF_UNIb_ComelitUltra:
                case NetworkReader.HardwareSubTypes.REP82_MTMBOX_:
                case NetworkReader.HardwareSubTypes.REP82MF_MTMBOX_:
                case NetworkReader.HardwareSubTypes.REP82EM_MTMBOX_:
                case NetworkReader.HardwareSubTypes.REP82MF_MTM_:
                case NetworkReader.HardwareSubTypes.REP82EM_MTM_:
                case NetworkReader.HardwareSubTypes.REM82MF_NOGWHP_:
                case NetworkReader.HardwareSubTypes.REM82EM_NOGWHP_:
                case NetworkReader.HardwareSubTypes.REM82_NOGWHP_:
                case NetworkReader.HardwareSubTypes.REM82_NIGWHP_:
                case NetworkReader.HardwareSubTypes.REM82EM_NIGWHP_:
                case NetworkReader.HardwareSubTypes.REM82MF_NIGWHP_:
                // ABA46__ and ABA46__IP also report a third input but not a third output. The _XT_
                // forms report only a second input, the same split as WGD46 above.
                case NetworkReader.HardwareSubTypes.ABA46__:
                case NetworkReader.HardwareSubTypes.ABA46__IP:
                case NetworkReader.HardwareSubTypes.ABA46_XT_:
                case NetworkReader.HardwareSubTypes.ABA46_XT_IP:
                // REM58MF__, REM66MF_BK_ and REM66MF_GR_ give the same answers as their
                // counterparts without MF in all three methods. REM67MF__, like REM67__, has a
                // third input but no third output. REF163__ on the next line appears only here.
                case NetworkReader.HardwareSubTypes.REM58MF__:
                case NetworkReader.HardwareSubTypes.REF163__:
                case NetworkReader.HardwareSubTypes.REM66MF_BK_:
                case NetworkReader.HardwareSubTypes.REM66MF_GR_:
                case NetworkReader.HardwareSubTypes.REM67MF__:
                case NetworkReader.HardwareSubTypes.REM80MF_ThanGH_:
                case NetworkReader.HardwareSubTypes.REM80MF_LithGH_:
                case NetworkReader.HardwareSubTypes.REM80MF_TargGR_:
                case NetworkReader.HardwareSubTypes.REM80MF_TargGH_:
                case NetworkReader.HardwareSubTypes.REM80MF_SmylTR_:
                case NetworkReader.HardwareSubTypes.REM80MF_AgorGR_:
                // The subtypes from CON211__USB through RIF232_BCI8_ appear only in this switch.
                // Each of them returns true here and false from Input3Available and
                // Output3Available.
                case NetworkReader.HardwareSubTypes.CON211__USB:
                case NetworkReader.HardwareSubTypes.XAC22__:
                case NetworkReader.HardwareSubTypes.KEY222__:
                case NetworkReader.HardwareSubTypes.RIF232_GP_:
                case NetworkReader.HardwareSubTypes.RIF232_IB_:
                case NetworkReader.HardwareSubTypes.RIF232_BCE13_:
                case NetworkReader.HardwareSubTypes.RIF232_BCI8_:
                // ABA46V24__ and ABA46V24__IP follow the ABA46 pattern: true here and in
                // Input3Available, false in Output3Available. Their _XT_ forms are true only here.
                case NetworkReader.HardwareSubTypes.ABA46V24__:
                case NetworkReader.HardwareSubTypes.ABA46V24__IP:
                case NetworkReader.HardwareSubTypes.ABA46V24_XT_:
                case NetworkReader.HardwareSubTypes.ABA46V24_XT_IP:
                case NetworkReader.HardwareSubTypes.TESTER_KER222_:
                // NotSet__, like Unknown__, returns true here only. A NotSet__ value therefore
                // reports a second input, while Input3Available and Output3Available both return
                // false for it.
                case NetworkReader.HardwareSubTypes.NotSet__:
                    return true;
            }
            // Any value without a label reaches this line, so a second input is reported as
            // absent. This covers every HardwareSubTypes member not listed above and any integer
            // value with no named member.
            return false;
        }

        /// <summary>
        /// Evaluates one boolean expression made of equality tests joined by ||. Evaluation stops
        /// at the first match and returns true, and a value that matches none returns false.
        /// Unknown__ and NotSet__ are absent, so both return false here even though Input2Available
        /// returns true for them. Unlike the switch, a member repeated in this chain still compiles
        /// and changes nothing, so the build does not catch duplicates.
        /// </summary>
        public static bool Input3Available(HardwareSubTypes hardwareSubType)
        {
            // Worked example: REM76_LK_ matches partway down and the remaining terms are not
            // evaluated, giving true. REM77MF_NOGBKP_xxxxx is compared against every term and
            // returns false. The RMC82 terms make this method true for subtypes that
            // Input2Available rejects.
            return (hardwareSubType == NetworkReader.HardwareSubTypes.WGD46V24__ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.WGD46V24__IP ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.RIF32__ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.RIF32__IP ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.WGD46__ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.WGD46__IP ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM58__ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM58_SferAN_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM58_SferUN_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM58_SferON_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM59__ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM64_BK_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM64_GR_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM65_BK_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM65_GR_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM66_BK_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM66_GR_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM67__ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM73__ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.RED73__ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REP73__ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM76__ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM76_E_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM76_BTS_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM76_BTW_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM76_SintSI_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM76_LK_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_EISGRP_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77EM_EISGRP_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77_EISGRP_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_EISGRT_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77EM_EISGRT_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77_EISGRT_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_EOGBKP_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_EOGBKT_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_EOPBKP_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_EOPBKT_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77_EOGBKP_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77_EOGBKT_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77_EOPBKP_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77_EOPBKT_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77EM_EOGBKP_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77EM_EOGBKT_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77EM_EOPBKP_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77EM_EOPBKT_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77_FISGRT_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77EM_FISGRT_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_FISGRT_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REP78__ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REP78_X_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REP78_E_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REP78_R_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM79__ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.RMC82_DISGRT_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.RMC82_EISGRT_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.RMC82_FISGRT_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.ABA46__ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.ABA46__IP ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM58MF__ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM66MF_BK_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM66MF_GR_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM67MF__ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.ABA46V24__ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.ABA46V24__IP);
        }

        /// <summary>
        /// Uses the same || chain form as Input3Available but keeps its own list, which overlaps it
        /// heavily without matching it. DEM31__ and DEM31__IP are here and not there. WGD46__,
        /// WGD46V24__, ABA46__ and ABA46V24__ with their IP forms, plus REM67__ and REM67MF__, are
        /// there and not here. A subtype in neither list, such as REM82_MTM_, gets false from both
        /// methods.
        /// </summary>
        public static bool Output3Available(HardwareSubTypes hardwareSubType)
        {
            // Worked example: Output3Available(RIF32__IP) matches the fourth term and returns
            // true. Output3Available(WGD46__) tests every term, finds no match and returns false,
            // even though Input3Available(WGD46__) returns true. The terms have no side effects,
            // so their order never changes a result.
            return (hardwareSubType == NetworkReader.HardwareSubTypes.DEM31__ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.DEM31__IP ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.RIF32__ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.RIF32__IP ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM58__ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM58_SferAN_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM58_SferUN_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM58_SferON_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM59__ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM64_BK_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM64_GR_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM65_BK_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM65_GR_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM66_BK_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM66_GR_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM73__ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.RED73__ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REP73__ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM76__ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM76_E_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM76_BTS_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM76_BTW_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM76_SintSI_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM76_LK_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_EISGRP_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77EM_EISGRP_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77_EISGRP_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_EISGRT_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77EM_EISGRT_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77_EISGRT_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_EOGBKP_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_EOGBKT_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_EOPBKP_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_EOPBKT_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77_EOGBKP_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77_EOGBKT_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77_EOPBKP_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77_EOPBKT_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77EM_EOGBKP_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77EM_EOGBKT_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77EM_EOPBKP_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77EM_EOPBKT_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77_FISGRT_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77EM_FISGRT_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM77MF_FISGRT_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REP78__ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REP78_X_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REP78_E_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REP78_R_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM79__ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.RMC82_DISGRT_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.RMC82_EISGRT_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.RMC82_FISGRT_xxxxx ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM58MF__ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM66MF_BK_ ||
                    hardwareSubType == NetworkReader.HardwareSubTypes.REM66MF_GR_);
        }
    }
}
