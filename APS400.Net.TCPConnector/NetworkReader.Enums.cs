/*
 * The enums nested in NetworkReader that its parts, the configuration dialogs and the status tile
 * use, and the attribute that marks which 13.56 MHz UID lists offer a card-number format.
 * A hardware subtype carries its type: HardwareSubTypes = HardwareTypes number << 8 | index within
 * the type, which FromSubType and GetHardwareSubTypes rely on. Where callers name one value two
 * ways (one name to load a control, the other to save it), the second name is an alias member of
 * the same value, so a setting loaded under one name is saved back unchanged.
 */
using System;

namespace APS400.Net.TCPConnector
{
    public partial class NetworkReader
    {
        /// <summary>
        /// State of the link to the reader. OK and NetworkFunctional are other names of Online.
        /// </summary>
        public enum NetworkCommunicationStatuses
        {
            Unknown = 0,
            Online = 1,
            Lost = 2,
            Disconnected = 3,
            OK = Online,
            NetworkFunctional = Online
        }

        /// <summary>
        /// Model family of a reader: bits 8-15 of its HardwareSubTypes value (see FromSubType).
        /// Values 1-43 are the reader types the configuration dialog tells apart, 0x40 and up the
        /// module families of the named subtypes. The last members are second names the dialog uses
        /// for the same types, so a name read from a value by ToString may be either.
        /// </summary>
        public enum HardwareTypes
        {
            Unknown = 0,
            RDR7812 = 0x01,
            RDR7812iClass = 0x02,
            RDR7812Wiegand = 0x03,
            RDR7812_Remote = 0x04,
            RDR7812iClass_Remote = 0x05,
            RDR7812Wiegand_Remote = 0x06,
            RDR13_56MHzWiegand = 0x07,
            OEM7612_WiegandIn = 0x08,
            OEM13_56MHzWiegand = 0x09,
            RDR13_56MHzWiegand_Remote = 0x0A,
            OEM7612_WiegandIn_Remote = 0x0B,
            OEM13_56MHzWiegand_Remote = 0x0C,
            RDR7612 = 0x0D,
            RDR7612Wiegand = 0x0E,
            RDR7612DT_iClass = 0x0F,
            OEM7612 = 0x10,
            OEM7612DT = 0x11,
            RDR7612Wiegand125kHz = 0x12,
            RDRDualActiveReader = 0x13,
            MDEM = 0x14,
            RS485Concentrator = 0x15,
            RDR7712iClass = 0x16,
            RDR7612DT_Backreader = 0x17,
            RDR7612DT = 0x18,
            RDR7612DT_Pad = 0x19,
            RDR7612DT_Backreader_WiegandOut = 0x1A,
            RDRBackreader = 0x1B,
            RDR7612DT_WallReader = 0x1C,
            RDTPad = 0x1D,
            Slim9579 = 0x1E,
            RDR7612DT_iClassWiegandOut = 0x1F,
            Slim9579DT = 0x20,
            Slim9579DT_WallReader = 0x21,
            RDR7712 = 0x22,
            RDR7612DTWiegand125kHz = 0x23,
            RDR7612DT_HID_iClass = 0x24,
            RDRBackreader_Remote = 0x25,
            RDR7612DT_WallReader_Remote = 0x26,
            RDR7712_Remote = 0x27,
            RDRDualActiveLargeReader = 0x28,
            RDRDualActiveReaderCable_Remote = 0x29,
            RDRDualActiveReaderCable = 0x2A,
            RDR7612DT_Backreader_Remote = 0x2B,
            ABA46 = 0x40,
            CON211 = 0x41,
            DEM31 = 0x42,
            IO22 = 0x43,
            KEY222 = 0x44,
            MXDoor = 0x45,
            RCM77 = 0x46,
            RCM82 = 0x47,
            REF163 = 0x48,
            REM53 = 0x49,
            REM54 = 0x4A,
            REM55 = 0x4B,
            REM56 = 0x4C,
            REM57 = 0x4D,
            REM58 = 0x4E,
            REM59 = 0x4F,
            REM63 = 0x50,
            REM64 = 0x51,
            REM65 = 0x52,
            REM66 = 0x53,
            REM67 = 0x54,
            REM73 = 0x55,
            REM76 = 0x56,
            REM77 = 0x57,
            REM78 = 0x58,
            REM79 = 0x59,
            REM80 = 0x5A,
            REM81 = 0x5B,
            REM82 = 0x5C,
            RIF232 = 0x5D,
            RIF32 = 0x5E,
            RMC82 = 0x5F,
            RRF12 = 0x60,
            TESTER = 0x61,
            WGD46 = 0x62,
            WGD82 = 0x63,
            XAC22 = 0x64,
            // Second names (ModuleConfigurationDlg.OkAndWiegand.cs) of the types above.
            apex_MDEM = MDEM,
            desko_3_NFC = RS485Concentrator,
            apex_32 = RDR7612Wiegand125kHz,
            apex_DualReader = RDRDualActiveReader,
            aperio_AH30 = RDR7812,
            aperio_AH30_SE = RDR7812_Remote,
            aperio_AH40 = RDR7812Wiegand,
            aperio_AH40_SE = RDR7812Wiegand_Remote,
            aperio_AH45 = RDR7812iClass,
            aperio_AH45_SE = RDR7812iClass_Remote,
            apex_ACH10 = RDR13_56MHzWiegand,
            apex_ACH10_SE = RDR13_56MHzWiegand_Remote,
            apex_ACH12 = OEM13_56MHzWiegand,
            apex_ACH12_SE = OEM13_56MHzWiegand_Remote,
            apex_ACH10_2 = OEM7612_WiegandIn,
            apex_ACH10_2_SE = OEM7612_WiegandIn_Remote,
            MR52 = RDR7612DT_iClass,
            mx80_26Output = RDR7712iClass,
            mx80_32Output = RDR7612DT,
            apex_26 = RDR7612DT_Backreader_WiegandOut,
            apex_26_MobileEnabled = RDRBackreader,
            apex_26_MobileEnabled_SE = RDRBackreader_Remote,
            apex_26_MobileEnabled_EM = RDR7712,
            apex_12HD_42 = RDR7612DT_iClassWiegandOut,
            mx8xHD_42 = RDR7712_Remote,
            apex_12HD_42_SE = RDR7612DTWiegand125kHz,
            desko_3 = RDR7612DT_HID_iClass
        }

        /// <summary>
        /// Exact model variant a reader reports in configuration bytes 0-1: its HardwareTypes number
        /// in bits 8-15 and its index within that type in bits 0-7.
        /// </summary>
        public enum HardwareSubTypes
        {
            // Unknown
            Unknown__ = 0x0000,
            NotSet__ = 0x0001,
            // RDR7612DT
            RDR7612DT_125kHz_WiegandIn_iColanyController = 0x1800,
            RDR7612DT_13_56MHz_WiegandIn_iColanyController = 0x1801,
            RDR7612DT_125kHz_WiegandIn_BLE = 0x1802,
            RDR7612DT_13_56MHz_WiegandIn_BLE = 0x1803,
            RDR7612DT_125kHz_WiegandIn_iClass_iColanyController = 0x1804,
            RDR7612DT_125kHz_WiegandIn_iClass_BLE = 0x1805,
            // ABA46
            ABA46__ = 0x4000,
            ABA46__IP = 0x4001,
            ABA46V24__ = 0x4002,
            ABA46V24__IP = 0x4003,
            ABA46_XT_ = 0x4004,
            ABA46_XT_IP = 0x4005,
            ABA46_Lift_ = 0x4006,
            ABA46_Lift_IP = 0x4007,
            ABA46V24_XT_ = 0x4008,
            ABA46V24_XT_IP = 0x4009,
            ABA46V24_Lift_IP = 0x400A,
            // CON211
            CON211__USB = 0x4100,
            // DEM31
            DEM31__ = 0x4200,
            DEM31__IP = 0x4201,
            // IO22
            IO22__ = 0x4300,
            // KEY222
            KEY222__ = 0x4400,
            // MXDoor
            MXDoorControlSingle = 0x4500,
            MXDoorRelayControl = 0x4501,
            // RCM77
            RCM77_EISGRP_xxxxx = 0x4600,
            RCM77_EISGRT_xxxxx = 0x4601,
            RCM77_EOGBKP_xxxxx = 0x4602,
            RCM77_EOGBKT_xxxxx = 0x4603,
            RCM77_EOPBKP_xxxxx = 0x4604,
            RCM77_EOPBKT_xxxxx = 0x4605,
            RCM77_FISGRT_xxxxx = 0x4606,
            RCM77_NIGBKP_xxxxx = 0x4607,
            RCM77_NIGBKP_xWxxx = 0x4608,
            RCM77_NIGBKT_xxxxx = 0x4609,
            RCM77_NIGBKT_xWxxx = 0x460A,
            RCM77_NIPBKP_xxxxx = 0x460B,
            RCM77_NIPBKP_xWxxx = 0x460C,
            RCM77_NIPBKT_xxxxx = 0x460D,
            RCM77_NIPBKT_xWxxx = 0x460E,
            RCM77_NOGBKP_xxxxx = 0x460F,
            RCM77_NOGBKP_xWxxx = 0x4610,
            RCM77_NOGBKT_xxxxx = 0x4611,
            RCM77_NOGBKT_xWxxx = 0x4612,
            RCM77_NOPBKP_xxxxx = 0x4613,
            RCM77_NOPBKP_xWxxx = 0x4614,
            RCM77_NOPBKT_xxxxx = 0x4615,
            RCM77_NOPBKT_xWxxx = 0x4616,
            RCP77MF_NOGBKT_xxxxx = 0x4617,
            RCP77MF_NOGBKT_xWxxx = 0x4618,
            RCP77MF_NOGBKP_xxxxx = 0x4619,
            RCP77MF_NOGBKP_xWxxx = 0x461A,
            RCM77MF_NOPBKT_xxxxx = 0x461B,
            RCM77MF_NOPBKT_xWxxx = 0x461C,
            RCM77_LIGBKT_xxxxx = 0x461D,
            RCM77_LOGBKT_xxxxx = 0x461E,
            // RCM82
            RCM82_NIGBKP_ = 0x4700,
            RCM82_NOGBKP_ = 0x4701,
            // REF163
            REF163__ = 0x4800,
            // REM53
            REM53__ = 0x4900,
            RED53__ = 0x4901,
            REP53__ = 0x4902,
            // REM54
            REM54__ = 0x4A00,
            // REM55
            REM55_GR_ = 0x4B00,
            REM55_GH_ = 0x4B01,
            // REM56
            REM56__ = 0x4C00,
            REM56_E_ = 0x4C01,
            REM56_BTS_ = 0x4C02,
            REM56_BTW_ = 0x4C03,
            // REM57
            REM57__ = 0x4D00,
            REM57_U_ = 0x4D01,
            REM57_L_ = 0x4D02,
            // REM58
            REM58__ = 0x4E00,
            REM58_SferAN_ = 0x4E01,
            REM58_SferUN_ = 0x4E02,
            REM58_SferON_ = 0x4E03,
            REM58MF__ = 0x4E04,
            // REM59
            REM59__ = 0x4F00,
            // REM63
            REM63_BK_ = 0x5000,
            REM63_GR_ = 0x5001,
            // REM64
            REM64_BK_ = 0x5100,
            REM64_GR_ = 0x5101,
            // REM65
            REM65_BK_ = 0x5200,
            REM65_GR_ = 0x5201,
            // REM66
            REM66_BK_ = 0x5300,
            REM66_GR_ = 0x5301,
            REM66MF_BK_ = 0x5302,
            REM66MF_GR_ = 0x5303,
            // REM67
            REM67__ = 0x5400,
            REM67MF__ = 0x5401,
            // REM73
            REM73__ = 0x5500,
            RED73__ = 0x5501,
            REP73__ = 0x5502,
            // REM76
            REM76__ = 0x5600,
            REM76_E_ = 0x5601,
            REM76_BTS_ = 0x5602,
            REM76_BTW_ = 0x5603,
            REM76_SintSI_ = 0x5604,
            REM76_LK_ = 0x5605,
            // REM77
            REM77MF_EISGRP_xxxxx = 0x5700,
            REM77MF_NOPBKP_xxxxx = 0x5701,
            REM77MF_NIPBKP_xxxxx = 0x5702,
            REM77MF_NOGBKP_xxxxx = 0x5703,
            REM77MF_NIGBKP_xxxxx = 0x5704,
            REB77MF_NOGBKP_xxxxx = 0x5705,
            REM77_NOPBKP_xxxxx = 0x5706,
            REM77_NIPBKP_xxxxx = 0x5707,
            REM77_NOGBKP_xxxxx = 0x5708,
            REM77_NIGBKP_xxxxx = 0x5709,
            REP77MF_NIGBKP_xxxxx = 0x570A,
            RED77MF_NIGBKP_xxxxx = 0x570B,
            REM77MF_NOPBKP_xWxxx = 0x570C,
            REM77MF_NIPBKP_xWxxx = 0x570D,
            REM77MF_NOGBKP_xWxxx = 0x570E,
            REM77MF_NIGBKP_xWxxx = 0x570F,
            REM77MF_NOGBKP_xWBxx = 0x5710,
            REM77_NOPBKP_xWxxx = 0x5711,
            REM77_NIPBKP_xWxxx = 0x5712,
            REM77_NOGBKP_xWxxx = 0x5713,
            REM77_NIGBKP_xWxxx = 0x5714,
            REP77MF_NIGBKP_xWxxx = 0x5715,
            RED77MF_NIGBKP_xWxxx = 0x5716,
            REM77EM_EISGRP_xxxxx = 0x5717,
            REM77_EISGRP_xxxxx = 0x5718,
            REM77MF_EISGRT_xxxxx = 0x5719,
            REM77MF_NOPBKT_xxxxx = 0x571A,
            REM77MF_NIPBKT_xxxxx = 0x571B,
            REM77MF_NOGBKT_xxxxx = 0x571C,
            REM77MF_NIGBKT_xxxxx = 0x571D,
            REB77MF_NOGBKT_xxxxx = 0x571E,
            REM77_NOPBKT_xxxxx = 0x571F,
            REM77_NIPBKT_xxxxx = 0x5720,
            REM77_NOGBKT_xxxxx = 0x5721,
            REM77_NIGBKT_xxxxx = 0x5722,
            REP77MF_NIGBKT_xxxxx = 0x5723,
            RED77MF_NIGBKT_xxxxx = 0x5724,
            REM77MF_NOPBKT_xWxxx = 0x5725,
            REM77MF_NIPBKT_xWxxx = 0x5726,
            REM77MF_NOGBKT_xWxxx = 0x5727,
            REM77MF_NIGBKT_xWxxx = 0x5728,
            REM77MF_NOGBKT_xWBxx = 0x5729,
            REM77_NOPBKT_xWxxx = 0x572A,
            REM77_NIPBKT_xWxxx = 0x572B,
            REM77_NOGBKT_xWxxx = 0x572C,
            REM77_NIGBKT_xWxxx = 0x572D,
            REP77MF_NIGBKT_xWxxx = 0x572E,
            RED77MF_NIGBKT_xWxxx = 0x572F,
            REM77EM_EISGRT_xxxxx = 0x5730,
            REM77_EISGRT_xxxxx = 0x5731,
            REM77MF_EOGBKP_xxxxx = 0x5732,
            REM77MF_EOGBKT_xxxxx = 0x5733,
            REM77MF_EOPBKP_xxxxx = 0x5734,
            REM77MF_EOPBKT_xxxxx = 0x5735,
            REM77_EOGBKP_xxxxx = 0x5736,
            REM77_EOGBKT_xxxxx = 0x5737,
            REM77_EOPBKP_xxxxx = 0x5738,
            REM77_EOPBKT_xxxxx = 0x5739,
            REM77EM_EOGBKP_xxxxx = 0x573A,
            REM77EM_EOGBKT_xxxxx = 0x573B,
            REM77EM_EOPBKP_xxxxx = 0x573C,
            REM77EM_EOPBKT_xxxxx = 0x573D,
            REM77_FISGRT_xxxxx = 0x573E,
            REM77EM_FISGRT_xxxxx = 0x573F,
            REM77MF_FISGRT_xxxxx = 0x5740,
            REP77MF_NOGBKT_xxxxx = 0x5741,
            REP77MF_NOGBKT_xWxxx = 0x5742,
            RED77MF_NOGBKT_xxxxx = 0x5743,
            RED77MF_NOGBKT_xWxxx = 0x5744,
            REM77EM_NIGBKT_xxxxx = 0x5745,
            REM77_LIGBKT_xxxxx = 0x5746,
            REM77EM_LIGBKT_xxxxx = 0x5747,
            REM77MF_LIGBKT_xxxxx = 0x5748,
            REM77_LOGBKT_xxxxx = 0x5749,
            REM77EM_LOGBKT_xxxxx = 0x574A,
            REM77MF_LOGBKT_xxxxx = 0x574B,
            // REM78
            REP78__ = 0x5800,
            REP78_X_ = 0x5801,
            REP78_E_ = 0x5802,
            REP78_R_ = 0x5803,
            // REM79
            REM79__ = 0x5900,
            // REM80
            REM80_ThanGH_ = 0x5A00,
            REM80_LithGH_ = 0x5A01,
            REM80_TargGR_ = 0x5A02,
            REM80_TargGH_ = 0x5A03,
            REM80_SmylTR_ = 0x5A04,
            REM80_AgorGR_ = 0x5A05,
            REM80MF_ThanGH_ = 0x5A06,
            REM80MF_LithGH_ = 0x5A07,
            REM80MF_TargGR_ = 0x5A08,
            REM80MF_TargGH_ = 0x5A09,
            REM80MF_SmylTR_ = 0x5A0A,
            REM80MF_AgorGR_ = 0x5A0B,
            // REM81
            REM81_MTM_ = 0x5B00,
            REM81_MTMVR_ = 0x5B01,
            // REM82
            REM82MF_MTM_ = 0x5C00,
            REM82MF_MTMVR_ = 0x5C01,
            REM82MF_HIK_ = 0x5C02,
            REM82MF_PRF_ = 0x5C03,
            REM82_MTM_ = 0x5C04,
            REM82_MTMVR_ = 0x5C05,
            REM82_HIK_ = 0x5C06,
            REM82_MTMBOX_ = 0x5C07,
            REM82_PRF_ = 0x5C08,
            REP82_MTM_ = 0x5C09,
            REM82MF__ = 0x5C0A,
            REM82_UNIa_ = 0x5C0B,
            REM82_TeslaVR_VIS = 0x5C0C,
            REM82_TeslaVR_ = 0x5C0D,
            REM82MF_UNIa_ = 0x5C0E,
            REM82_UNIb_ = 0x5C0F,
            REM82MF_UNIb_ = 0x5C10,
            REM82_UNIb_ABB = 0x5C11,
            REM82MF_UNIb_ABB = 0x5C12,
            REM82EM_UNIb_ABB = 0x5C13,
            REM82EM_HIK_ = 0x5C14,
            REM82EM_MTM_ = 0x5C15,
            REM82EM_MTMVR_ = 0x5C16,
            REM82MF_NOGBKP_ = 0x5C17,
            REM82EM_NOGBKP_ = 0x5C18,
            REM82_NOGBKP_ = 0x5C19,
            REM82EM_UNIa_ = 0x5C1A,
            REM82EM_UNIb_ = 0x5C1B,
            REM82_NIGBKP_ = 0x5C1C,
            REM82EM_NIGBKP_ = 0x5C1D,
            REM82MF_NIGBKP_ = 0x5C1E,
            REP82_MTMBOX_ = 0x5C1F,
            REP82MF_MTM_ = 0x5C20,
            REP82EM_MTM_ = 0x5C21,
            REM82_UNIb_ComelitUltra = 0x5C22,
            REM82EM_UNIb_ComelitUltra = 0x5C23,
            REM82MF_UNIb_ComelitUltra = 0x5C24,
            REP82MF_MTMBOX_ = 0x5C25,
            REP82EM_MTMBOX_ = 0x5C26,
            REM82MF_NOGWHP_ = 0x5C27,
            REM82EM_NOGWHP_ = 0x5C28,
            REM82_NOGWHP_ = 0x5C29,
            REM82_NIGWHP_ = 0x5C2A,
            REM82EM_NIGWHP_ = 0x5C2B,
            REM82MF_NIGWHP_ = 0x5C2C,
            REM82MF_MTMBOX_ = 0x5C2D,
            // RIF232
            RIF232_GP_ = 0x5D00,
            RIF232_IB_ = 0x5D01,
            RIF232_BCE13_ = 0x5D02,
            RIF232_BCI8_ = 0x5D03,
            // RIF32
            RIF32__ = 0x5E00,
            RIF32__IP = 0x5E01,
            // RMC82
            RMC82_DISGRT_xxxxx = 0x5F00,
            RMC82_EISGRT_xxxxx = 0x5F01,
            RMC82_FISGRT_xxxxx = 0x5F02,
            // RRF12
            RRF12__ = 0x6000,
            RRF12_BNC_ = 0x6001,
            // TESTER
            TESTER_KER222_ = 0x6100,
            // WGD46
            WGD46V24__ = 0x6200,
            WGD46V24__IP = 0x6201,
            WGD46__ = 0x6202,
            WGD46__IP = 0x6203,
            WGD46_XT_ = 0x6204,
            WGD46_XT_IP = 0x6205,
            WGD46_Lift_ = 0x6206,
            WGD46_Lift_IP = 0x6207,
            WGD46V24_XT_ = 0x6208,
            WGD46V24_XT_IP = 0x6209,
            WGD46V24_Lift_ = 0x620A,
            WGD46V24_Lift_IP = 0x620B,
            // WGD82
            WGD82_DISGRT_xxxxx = 0x6300,
            // XAC22
            XAC22__ = 0x6400
        }

        /// <summary>
        /// Output driven in emergency mode (byte 36 holds 1, 2 or 3; the dialog's combo shows them
        /// at 0, 1 and 2). The dialog's load and save code name them differently.
        /// </summary>
        public enum EmergencyModeSettings
        {
            Output1 = 1,
            Output2 = 2,
            Output1AndOutput2 = 3,
            Locked = Output1,
            BEEPHandling = Output2,
            FullOpenMode = Output2,
            Individual = Output1AndOutput2,
            ResetMode = Output1AndOutput2
        }

        /// <summary>
        /// Function of the internal keypad (byte 9): key code, PIN or ID, each sent in its Wiegand
        /// format.
        /// </summary>
        public enum KeypadSettings
        {
            WiegandEightBit_1F = 0,
            WiegandFourBit = 1,
            WiegandEightBit_41 = 2,
            KeyCode = WiegandEightBit_1F,
            PIN = WiegandFourBit,
            ID = WiegandEightBit_41
        }

        /// <summary>
        /// Wiegand interface (byte 12): the three input modes (the dialog's combo indexes 0-2),
        /// then the Wiegand output widths with and without sync commands.
        /// </summary>
        public enum WiegandInterfaceSettings
        {
            Standard = 0,
            EntryOnly = 1,
            KeypadOnly = 2,
            WiegandOutput_26Bit = 3,
            WiegandOutput_26BitSyncWithDF = 4,
            WiegandOutput_32Bit = 5,
            WiegandOutput_32BitSyncWithDF = 6,
            /// <summary>42 bits, no sync.</summary>
            WiegandOutput = 7,
            WiegandOutputSyncWithDF = 8,
            WiegandOutput_44Bit = 9,
            WiegandOutput_44BitSyncWithDF = 10,
            WiegandOutput_56Bit = 11,
            Off = Standard,
            ISOPassThrough = EntryOnly,
            PIN_WithCheck = KeypadOnly,
            SS_26 = WiegandOutput_26Bit,
            SS_26_Sync = WiegandOutput_26BitSyncWithDF,
            SS_32 = WiegandOutput_32Bit,
            SS_32_Sync = WiegandOutput_32BitSyncWithDF,
            DS_42_Sync = WiegandOutputSyncWithDF,
            DS_44 = WiegandOutput_44Bit,
            DS_44_Sync = WiegandOutput_44BitSyncWithDF,
            DS_56 = WiegandOutput_56Bit
        }

        /// <summary>
        /// Polarity of output 1 or 2 (bytes 13, 14).
        /// </summary>
        public enum OutputSettings
        {
            ActiveHigh = 0,
            Inverted = 1,
            InActiveHigh = Inverted
        }

        /// <summary>
        /// Card-number format of EM cards (byte 15); the dialog's 56- and 64-bit buttons both save
        /// EM56BitValue.
        /// </summary>
        public enum EMIDFormatSettings
        {
            LegicPrime_40Bit = 0,
            EM4002_24Bit = 1,
            EM4200_32Bit = 2,
            HIDCorporate1000_44Bit = 3,
            EM56BitValue = 4,
            EMFullCardNumber = LegicPrime_40Bit,
            EM24BitValue = EM4002_24Bit,
            EM32BitValue = EM4200_32Bit,
            EM44BitValue = HIDCorporate1000_44Bit
        }

        /// <summary>
        /// Function of I/O port 3 (byte 16): Wiegand input or reader synchronisation (REX).
        /// </summary>
        public enum IOPort3FunctionSettings
        {
            WiegandInput = 0,
            Input_ReaderSynchronisation = 1,
            EntryExternalLocked_REX = Input_ReaderSynchronisation
        }

        /// <summary>
        /// Reading synchronisation over I/O port 3 (byte 17).
        /// </summary>
        public enum ReadingSynchronizationModes
        {
            NoRestriction_REXCauses26BitCompatibilityMode = 0,
            Immediately = 1,
            MobileOnly = Immediately
        }

        /// <summary>
        /// Output overload detection blanking time in units of 10 us (bytes 100, 101); GetNearest
        /// picks the member closest to a stored time.
        /// </summary>
        public enum OutputOverloadBlankingFilter
        {
            Off = 0,
            Filter6us = 6,
            Filter8us = 8,
            Filter10us = 10,
            Filter80us = 80,
            Filter_None = Off,
            Filter_60 = Filter6us,
            Filter_80 = Filter8us,
            Filter_100 = Filter10us,
            Filter_800 = Filter80us
        }

        /// <summary>
        /// Function of the entry reader's keypad (byte 106); the getter reads any value but 1 and 2
        /// as AttendanceKeypad.
        /// </summary>
        public enum EntryKeypadFunctionSettings
        {
            PINKeypad = 1,
            CodeKeypad = 2,
            AttendanceKeypad = 3,
            FUNCTION_PIN = PINKeypad,
            FUNCTION_KEYCODE = CodeKeypad,
            FUNCTION_ID = AttendanceKeypad
        }

        /// <summary>
        /// Parts switched off in power-save mode (byte 109).
        /// </summary>
        [Flags]
        public enum PowersaveSettings : byte
        {
            Powersave_KeyIllu = 0x01,
            Powersave_HandsetFunction = 0x02,
            Powersave_125kHz = 0x04,
            Powersave_1356MHz = 0x08,
            Powersave_LogoIllu = 0x10,
            Powersave_LockKey = 0x20,
            Powersave_LEDBar = 0x40
        }

        /// <summary>
        /// Events that end power-save mode (byte 110 holds their complement).
        /// </summary>
        [Flags]
        public enum WakeupTriggers : byte
        {
            Wakeup_MediaDetected = 0x01,
            Wakeup_KeyPressed = 0x02,
            Wakeup_WiegandMedia = 0x04,
            Wakeup_WiegandKeys = 0x08
        }

        /// <summary>
        /// Idle time before power-save mode (byte 111), in the order of the dialog's combo.
        /// </summary>
        public enum PowersaveTimeouts : byte
        {
            Timeout_Off = 0,
            Timeout_5s = 1,
            Timeout_10s = 2,
            Timeout_30s = 3,
            Timeout_1min = 4,
            Timeout_5min = 5,
            Timeout_15min = 6,
            Timeout_1h = 7
        }

        /// <summary>
        /// Ambient light sensor sensitivity (byte 112): off, low, middle, high, as the dialog's
        /// combo lists them.
        /// </summary>
        public enum AlsSensitivitySettings : byte
        {
            AlsOff = 0,
            Sensitivity_100Lx = 1,
            Sensitivity_10Lx = 2,
            Sensitivity_1Lx = 3
        }

        /// <summary>
        /// The three lists of card-number formats the dialog offers for 13.56 MHz media.
        /// </summary>
        public enum RFID1356MHzUIDFormat
        {
            /// <summary>Cards with a 32-bit UID.</summary>
            _32_Bit,
            /// <summary>Cards with a 56-bit UID.</summary>
            _56_Bit,
            /// <summary>TF mobile IDs.</summary>
            TFMobile
        }

        /// <summary>
        /// Marks a RFID_1356bit_UID_Formats member as offered (or not) in one of the lists.
        /// </summary>
        [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
        public class RFID1356MHzUIDFormatAvailability : Attribute
        {
            /// <summary>Marks the format as offered or not in the given list.</summary>
            public RFID1356MHzUIDFormatAvailability(RFID1356MHzUIDFormat format, bool allowed)
            {
                Format = format;
                Allowed = allowed;
            }

            /// <summary>The list this mark is for.</summary>
            public RFID1356MHzUIDFormat Format { get; private set; }

            /// <summary>True when the list offers the format.</summary>
            public bool Allowed { get; private set; }
        }

        /// <summary>
        /// Card number sent for a 13.56 MHz UID (bytes 30-32). No aliases: the dialog keys a
        /// Dictionary by Enum.GetValues. A format is offered where the UID has at least its data
        /// bits; each list holds its default (32-bit list _32_Bits_LSB, 56-bit list _56_Bits_LSB,
        /// mobile list _56_Bits_MSB).
        /// </summary>
        public enum RFID_1356bit_UID_Formats
        {
            [RFID1356MHzUIDFormatAvailability(RFID1356MHzUIDFormat._32_Bit, true)]
            [RFID1356MHzUIDFormatAvailability(RFID1356MHzUIDFormat._56_Bit, true)]
            [RFID1356MHzUIDFormatAvailability(RFID1356MHzUIDFormat.TFMobile, true)]
            Disabled = 0,
            [RFID1356MHzUIDFormatAvailability(RFID1356MHzUIDFormat._32_Bit, true)]
            [RFID1356MHzUIDFormatAvailability(RFID1356MHzUIDFormat._56_Bit, true)]
            [RFID1356MHzUIDFormatAvailability(RFID1356MHzUIDFormat.TFMobile, true)]
            _32_Bits_MSB = 1,
            [RFID1356MHzUIDFormatAvailability(RFID1356MHzUIDFormat._32_Bit, true)]
            [RFID1356MHzUIDFormatAvailability(RFID1356MHzUIDFormat._56_Bit, true)]
            [RFID1356MHzUIDFormatAvailability(RFID1356MHzUIDFormat.TFMobile, true)]
            _32_Bits_LSB = 2,
            [RFID1356MHzUIDFormatAvailability(RFID1356MHzUIDFormat._32_Bit, true)]
            [RFID1356MHzUIDFormatAvailability(RFID1356MHzUIDFormat._56_Bit, true)]
            [RFID1356MHzUIDFormatAvailability(RFID1356MHzUIDFormat.TFMobile, true)]
            _34_Bits_MSB = 3,
            [RFID1356MHzUIDFormatAvailability(RFID1356MHzUIDFormat._56_Bit, true)]
            [RFID1356MHzUIDFormatAvailability(RFID1356MHzUIDFormat.TFMobile, true)]
            _37_Bits_LSB = 4,
            [RFID1356MHzUIDFormatAvailability(RFID1356MHzUIDFormat._32_Bit, true)]
            [RFID1356MHzUIDFormatAvailability(RFID1356MHzUIDFormat._56_Bit, true)]
            [RFID1356MHzUIDFormatAvailability(RFID1356MHzUIDFormat.TFMobile, true)]
            _24_Bits_MSB = 5,
            [RFID1356MHzUIDFormatAvailability(RFID1356MHzUIDFormat._32_Bit, true)]
            [RFID1356MHzUIDFormatAvailability(RFID1356MHzUIDFormat._56_Bit, true)]
            [RFID1356MHzUIDFormatAvailability(RFID1356MHzUIDFormat.TFMobile, true)]
            _24_Bits_CSN_with_Default_Facility_Code = 6,
            [RFID1356MHzUIDFormatAvailability(RFID1356MHzUIDFormat._56_Bit, true)]
            [RFID1356MHzUIDFormatAvailability(RFID1356MHzUIDFormat.TFMobile, true)]
            _40_Bits_MSB = 7,
            [RFID1356MHzUIDFormatAvailability(RFID1356MHzUIDFormat._56_Bit, true)]
            [RFID1356MHzUIDFormatAvailability(RFID1356MHzUIDFormat.TFMobile, true)]
            _56_Bits_MSB = 8,
            [RFID1356MHzUIDFormatAvailability(RFID1356MHzUIDFormat._56_Bit, true)]
            [RFID1356MHzUIDFormatAvailability(RFID1356MHzUIDFormat.TFMobile, true)]
            _56_Bits_LSB = 9
        }

        /// <summary>
        /// Kind of beep DoBeep asks the reader for; sent as one byte.
        /// </summary>
        public enum BeepTypes : byte
        {
            Short = 1,
            Long = 2,
            Double = 3
        }
    }
}
