/*
 * Answers feature-availability questions for reader hardware by matching a HardwareSubTypes value
 * against fixed lists, in some cases combined with a zero-based bus address index and a numeric
 * firmware version. Every method is static and keeps no state, so results depend only on the
 * arguments and the calls can be made in any order. The keypad checks form a chain: the two
 * specific keypad queries delegate to EntryReaderKeypadFunctionAvailable, which first requires
 * EntryReaderConnectionAvailable and then a minimum firmware, so changing that one method changes
 * all three answers. Sub types that are not named in a list always yield false.
 */
namespace APS400.Net.TCPConnector
{
	public partial class NetworkReader
	{
		//Methods and functions to check is device function is available

		public static bool ExternalReaderConnectionAvailable(HardwareSubTypes hardwareSubType, byte zeroBasedAddressIndex)
		{
			// Each check below is an independent early return, so their order does not change the
			// result. The WGD46V24 group here and the WGD46 group further down pass at every
			// address index, while the DEM31, RMC82, WGD82 and MX door types pass only at index 0.
			// For example, WGD46_XT_ at index 3 returns true, but DEM31__IP at index 1 returns
			// false.
			if(hardwareSubType == HardwareSubTypes.WGD46V24__
				|| hardwareSubType == HardwareSubTypes.WGD46V24__IP
				|| hardwareSubType == HardwareSubTypes.WGD46V24_XT_
				|| hardwareSubType == HardwareSubTypes.WGD46V24_XT_IP
				|| hardwareSubType == HardwareSubTypes.WGD46V24_Lift_
				|| hardwareSubType == HardwareSubTypes.WGD46V24_Lift_IP)
				return true;

			// The inner if has no else, so a DEM31 type at a non-zero index falls through the
			// remaining checks, matches none of them and ends at the final false. Adding a DEM31
			// type to one of the later unconditional lists would let it pass at every index.
			if(hardwareSubType == HardwareSubTypes.DEM31__
				|| hardwareSubType == HardwareSubTypes.DEM31__IP)
				if(zeroBasedAddressIndex == 0)
					return true;

			// Like the V24 group above, these types pass without looking at the address index.
			if(hardwareSubType == HardwareSubTypes.WGD46__
				|| hardwareSubType == HardwareSubTypes.WGD46__IP
				|| hardwareSubType == HardwareSubTypes.WGD46_XT_
				|| hardwareSubType == HardwareSubTypes.WGD46_XT_IP
				|| hardwareSubType == HardwareSubTypes.WGD46_Lift_
				|| hardwareSubType == HardwareSubTypes.WGD46_Lift_IP)
				return true;

			// The index condition is part of the same expression, so an RMC82 type at index 1 or
			// higher fails this check and continues to the next one, which it cannot match.
			if((hardwareSubType == HardwareSubTypes.RMC82_DISGRT_xxxxx ||
				hardwareSubType == HardwareSubTypes.RMC82_EISGRT_xxxxx ||
				hardwareSubType == HardwareSubTypes.RMC82_FISGRT_xxxxx) &&
				zeroBasedAddressIndex == 0)
				return true;

			// Only the DISGRT variant of WGD82 is accepted, and only at index 0; other WGD82 sub
			// types end at false.
			if (hardwareSubType == HardwareSubTypes.WGD82_DISGRT_xxxxx &&
				zeroBasedAddressIndex == 0)
				return true;

			// MXDoorControlSingle and MXDoorRelayControl have separate checks but follow the same
			// index-0 rule.
			if (hardwareSubType == HardwareSubTypes.MXDoorControlSingle &&
				zeroBasedAddressIndex == 0)
				return true;

			if (hardwareSubType == HardwareSubTypes.MXDoorRelayControl &&
				zeroBasedAddressIndex == 0)
				return true;

			// Reached for every unlisted type, and for index-restricted types at a non-zero index.
			return false;
		}

		/// <summary>
		/// Decides whether the device at the given address accepts an address-count setting. Only a
		/// device at index 0 can qualify, and the type list is checked after that.
		/// </summary>
		public static bool AddressesCountSettingAvailable(HardwareSubTypes hardwareSubType, byte zeroBasedAddressIndex)
		{
			// This guard runs before the type list, so any non-zero index returns false even for
			// listed types. For example, RCM77_NIGBKP_xxxxx gives false at index 2 and true at
			// index 0.
			if (zeroBasedAddressIndex != 0)
				return false;

			// Membership is decided by a flat list of equality tests. The three RMC82 types and
			// MXDoorRelayControl also pass ExternalReaderConnectionAvailable at index 0.
			// MXDoorControlSingle is not listed here, so it returns false even though it passes
			// that method.
			if (hardwareSubType == HardwareSubTypes.RCM77_EISGRP_xxxxx ||
				hardwareSubType == HardwareSubTypes.RCM77_EISGRT_xxxxx ||
				hardwareSubType == HardwareSubTypes.RCM77_EOGBKP_xxxxx ||
				hardwareSubType == HardwareSubTypes.RCM77_EOGBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.RCM77_EOPBKP_xxxxx ||
				hardwareSubType == HardwareSubTypes.RCM77_EOPBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.RCM77_FISGRT_xxxxx ||
				hardwareSubType == HardwareSubTypes.RCM77_NIGBKP_xxxxx ||
				hardwareSubType == HardwareSubTypes.RCM77_NIGBKP_xWxxx ||
				hardwareSubType == HardwareSubTypes.RCM77_NIGBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.RCM77_NIGBKT_xWxxx ||
				hardwareSubType == HardwareSubTypes.RCM77_NIPBKP_xxxxx ||
				hardwareSubType == HardwareSubTypes.RCM77_NIPBKP_xWxxx ||
				hardwareSubType == HardwareSubTypes.RCM77_NIPBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.RCM77_NIPBKT_xWxxx ||
				hardwareSubType == HardwareSubTypes.RCM77_NOGBKP_xxxxx ||
				hardwareSubType == HardwareSubTypes.RCM77_NOGBKP_xWxxx ||
				hardwareSubType == HardwareSubTypes.RCM77_NOGBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.RCM77_NOGBKT_xWxxx ||
				hardwareSubType == HardwareSubTypes.RCM77_NOPBKP_xxxxx ||
				hardwareSubType == HardwareSubTypes.RCM77_NOPBKP_xWxxx ||
				hardwareSubType == HardwareSubTypes.RCM77_NOPBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.RCM77_NOPBKT_xWxxx ||
				hardwareSubType == HardwareSubTypes.RCP77MF_NOGBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.RCP77MF_NOGBKT_xWxxx ||
				hardwareSubType == HardwareSubTypes.RCP77MF_NOGBKP_xxxxx ||
				hardwareSubType == HardwareSubTypes.RCP77MF_NOGBKP_xWxxx ||
				hardwareSubType == HardwareSubTypes.RCM77MF_NOPBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.RCM77MF_NOPBKT_xWxxx ||
				hardwareSubType == HardwareSubTypes.RCM77_LIGBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.RCM77_LOGBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM82MF_MTMBOX_ ||
				hardwareSubType == HardwareSubTypes.RMC82_DISGRT_xxxxx ||
				hardwareSubType == HardwareSubTypes.RMC82_EISGRT_xxxxx ||
				hardwareSubType == HardwareSubTypes.RMC82_FISGRT_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM82_MTMBOX_ ||
				hardwareSubType == HardwareSubTypes.MXDoorRelayControl ||
				hardwareSubType == HardwareSubTypes.RCM82_NIGBKP_ ||
				hardwareSubType == HardwareSubTypes.RCM82_NOGBKP_ ||
				hardwareSubType == HardwareSubTypes.REP82_MTMBOX_ ||
				hardwareSubType == HardwareSubTypes.REP82MF_MTMBOX_ ||
				hardwareSubType == HardwareSubTypes.REP82EM_MTMBOX_)
				return true;

			// Any type missing from the list returns false, even at index 0.
			return false;
		}

		/// <summary>
		/// Combines a hardware and address condition with a firmware floor. Both must hold for the
		/// result to be true.
		/// </summary>
		public static bool EntryReaderKeypadFunctionAvailable(HardwareSubTypes hardwareSubType, uint firmwareVersion, byte zeroBasedAddressIndex)
		{
			// Checked first, so a type with no entry reader connection at this address returns
			// false regardless of firmware.
			if (!EntryReaderConnectionAvailable(hardwareSubType, zeroBasedAddressIndex))
				return false;

			// firmwareVersion is compared as a plain unsigned number against
			// FirmwareData.FW_VERSION_7_04. A value equal to the constant passes, and any lower
			// value fails.
			if(firmwareVersion < FirmwareData.FW_VERSION_7_04)
				return false;

			return true;
		}

		/// <summary>
		/// Delegates with the same arguments, so this sub-feature is available exactly when the
		/// general keypad function is. A separate firmware or type condition for it would have to
		/// be added here, because changing the shared method also moves the other keypad answers.
		/// </summary>
		public static bool EntryReaderKeypadSupressPINScheduleIndexAvailable(HardwareSubTypes hardwareSubType, uint firmwareVersion, byte zeroBasedAddressIndex)
		{
			return EntryReaderKeypadFunctionAvailable(hardwareSubType, firmwareVersion, zeroBasedAddressIndex);
		}

		
		/// <summary>
		/// Uses the same shared rule as the other keypad queries. Any change to
		/// EntryReaderKeypadFunctionAvailable changes this answer as well.
		/// </summary>
		public static bool EntryReaderKeypadIdFunctionLockTimeAvailable(HardwareSubTypes hardwareSubType, uint firmwareVersion, byte zeroBasedAddressIndex)
		{
			return EntryReaderKeypadFunctionAvailable(hardwareSubType, firmwareVersion, zeroBasedAddressIndex);
		}

		/// <summary>
		/// Decides whether output 1 can be pulsed. Unlike the other checks it takes no address
		/// index, so a given type and firmware always give the same answer for every address.
		/// </summary>
		public static bool Output1PulseAvailable(HardwareSubTypes hardwareSubType, uint firmwareVersion)
		{
			// The firmware test comes before the type list, so firmware below 0x0500 returns false
			// for every type. For example, REM53__ with 0x04FF gives false, and with 0x0500 gives
			// true.
			if (firmwareVersion < 0x0500)
				return false;

			// Flat list of sub types that support the pulse once the firmware floor is met. There
			// is no family or prefix matching, so each new sub type must be added here by its
			// exact enum value.
			if(hardwareSubType == HardwareSubTypes.REM53__ ||
				hardwareSubType == HardwareSubTypes.RED53__ ||
				hardwareSubType == HardwareSubTypes.REP53__ ||
				hardwareSubType == HardwareSubTypes.REM54__ ||
				hardwareSubType == HardwareSubTypes.REM55_GR_ ||
				hardwareSubType == HardwareSubTypes.REM55_GH_ ||
				hardwareSubType == HardwareSubTypes.REM56__ ||
				hardwareSubType == HardwareSubTypes.REM56_E_ ||
				hardwareSubType == HardwareSubTypes.REM56_BTS_ ||
				hardwareSubType == HardwareSubTypes.REM56_BTW_ ||
				hardwareSubType == HardwareSubTypes.REM57__ ||
				hardwareSubType == HardwareSubTypes.REM57_U_ ||
				hardwareSubType == HardwareSubTypes.REM57_L_ ||
				hardwareSubType == HardwareSubTypes.REM58__ ||
				hardwareSubType == HardwareSubTypes.REM58_SferAN_ ||
				hardwareSubType == HardwareSubTypes.REM58_SferUN_ ||
				hardwareSubType == HardwareSubTypes.REM58_SferON_ ||
				hardwareSubType == HardwareSubTypes.REM59__ ||
				hardwareSubType == HardwareSubTypes.REM63_BK_ ||
				hardwareSubType == HardwareSubTypes.REM63_GR_ ||
				hardwareSubType == HardwareSubTypes.REM64_BK_ ||
				hardwareSubType == HardwareSubTypes.REM64_GR_ ||
				hardwareSubType == HardwareSubTypes.REM65_BK_ ||
				hardwareSubType == HardwareSubTypes.REM65_GR_ ||
				hardwareSubType == HardwareSubTypes.REM66_BK_ ||
				hardwareSubType == HardwareSubTypes.REM66_GR_ ||
				hardwareSubType == HardwareSubTypes.REM67__ ||
				hardwareSubType == HardwareSubTypes.REM73__ ||
				hardwareSubType == HardwareSubTypes.RED73__ ||
				hardwareSubType == HardwareSubTypes.REP73__ ||
				hardwareSubType == HardwareSubTypes.REM76__ ||
				hardwareSubType == HardwareSubTypes.REM76_E_ ||
				hardwareSubType == HardwareSubTypes.REM76_BTS_ ||
				hardwareSubType == HardwareSubTypes.REM76_BTW_ ||
				hardwareSubType == HardwareSubTypes.REM76_SintSI_ ||
				hardwareSubType == HardwareSubTypes.REM76_LK_ ||
				hardwareSubType == HardwareSubTypes.REM77MF_EISGRP_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77MF_NOPBKP_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77MF_NIPBKP_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77MF_NOGBKP_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77MF_NIGBKP_xxxxx ||
				hardwareSubType == HardwareSubTypes.REB77MF_NOGBKP_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77_NOPBKP_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77_NIPBKP_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77_NOGBKP_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77_NIGBKP_xxxxx ||
				hardwareSubType == HardwareSubTypes.REP77MF_NIGBKP_xxxxx ||
				hardwareSubType == HardwareSubTypes.RED77MF_NIGBKP_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77MF_NOPBKP_xWxxx ||
				hardwareSubType == HardwareSubTypes.REM77MF_NIPBKP_xWxxx ||
				hardwareSubType == HardwareSubTypes.REM77MF_NOGBKP_xWxxx ||
				hardwareSubType == HardwareSubTypes.REM77MF_NIGBKP_xWxxx ||
				hardwareSubType == HardwareSubTypes.REM77MF_NOGBKP_xWBxx ||
				hardwareSubType == HardwareSubTypes.REM77_NOPBKP_xWxxx ||
				hardwareSubType == HardwareSubTypes.REM77_NIPBKP_xWxxx ||
				hardwareSubType == HardwareSubTypes.REM77_NOGBKP_xWxxx ||
				hardwareSubType == HardwareSubTypes.REM77_NIGBKP_xWxxx ||
				hardwareSubType == HardwareSubTypes.REP77MF_NIGBKP_xWxxx ||
				hardwareSubType == HardwareSubTypes.RED77MF_NIGBKP_xWxxx ||
				hardwareSubType == HardwareSubTypes.REM77EM_EISGRP_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77_EISGRP_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77MF_EISGRT_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77MF_NOPBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77MF_NIPBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77MF_NOGBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77MF_NIGBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.REB77MF_NOGBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77_NOPBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77_NIPBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77_NOGBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77_NIGBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.REP77MF_NIGBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.RED77MF_NIGBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77MF_NOPBKT_xWxxx ||
				hardwareSubType == HardwareSubTypes.REM77MF_NIPBKT_xWxxx ||
				hardwareSubType == HardwareSubTypes.REM77MF_NOGBKT_xWxxx ||
				hardwareSubType == HardwareSubTypes.REM77MF_NIGBKT_xWxxx ||
				hardwareSubType == HardwareSubTypes.REM77MF_NOGBKT_xWBxx ||
				hardwareSubType == HardwareSubTypes.REM77_NOPBKT_xWxxx ||
				hardwareSubType == HardwareSubTypes.REM77_NIPBKT_xWxxx ||
				hardwareSubType == HardwareSubTypes.REM77_NOGBKT_xWxxx ||
				hardwareSubType == HardwareSubTypes.REM77_NIGBKT_xWxxx ||
				hardwareSubType == HardwareSubTypes.REP77MF_NIGBKT_xWxxx ||
				hardwareSubType == HardwareSubTypes.RED77MF_NIGBKT_xWxxx ||
				hardwareSubType == HardwareSubTypes.REM77EM_EISGRT_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77_EISGRT_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77MF_EOGBKP_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77MF_EOGBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77MF_EOPBKP_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77MF_EOPBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77_EOGBKP_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77_EOGBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77_EOPBKP_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77_EOPBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77EM_EOGBKP_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77EM_EOGBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77EM_EOPBKP_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77EM_EOPBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77_FISGRT_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77EM_FISGRT_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77MF_FISGRT_xxxxx ||
				hardwareSubType == HardwareSubTypes.REP77MF_NOGBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.REP77MF_NOGBKT_xWxxx ||
				hardwareSubType == HardwareSubTypes.RED77MF_NOGBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.RED77MF_NOGBKT_xWxxx ||
				hardwareSubType == HardwareSubTypes.REM77EM_NIGBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77_LIGBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77EM_LIGBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77MF_LIGBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77_LOGBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77EM_LOGBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.REM77MF_LOGBKT_xxxxx ||
				hardwareSubType == HardwareSubTypes.REP78__ ||
				hardwareSubType == HardwareSubTypes.REP78_X_ ||
				hardwareSubType == HardwareSubTypes.REP78_E_ ||
				hardwareSubType == HardwareSubTypes.REP78_R_ ||
				hardwareSubType == HardwareSubTypes.REM79__ ||
				hardwareSubType == HardwareSubTypes.REM80_ThanGH_ ||
				hardwareSubType == HardwareSubTypes.REM80_LithGH_ ||
				hardwareSubType == HardwareSubTypes.REM80_TargGR_ ||
				hardwareSubType == HardwareSubTypes.REM80_TargGH_ ||
				hardwareSubType == HardwareSubTypes.REM80_SmylTR_ ||
				hardwareSubType == HardwareSubTypes.REM80_AgorGR_ ||
				hardwareSubType == HardwareSubTypes.REM81_MTM_ ||
				hardwareSubType == HardwareSubTypes.REM81_MTMVR_ ||
				hardwareSubType == HardwareSubTypes.REM82MF_MTM_ ||
				hardwareSubType == HardwareSubTypes.REM82MF_MTMVR_ ||
				hardwareSubType == HardwareSubTypes.REM82MF_HIK_ ||
				hardwareSubType == HardwareSubTypes.REM82MF_PRF_ ||
				hardwareSubType == HardwareSubTypes.REM82_MTM_ ||
				hardwareSubType == HardwareSubTypes.REM82_MTMVR_ ||
				hardwareSubType == HardwareSubTypes.REM82_HIK_ ||
				hardwareSubType == HardwareSubTypes.REM82_PRF_ ||
				hardwareSubType == HardwareSubTypes.REP82_MTM_ ||
				hardwareSubType == HardwareSubTypes.REM82MF__ ||
				hardwareSubType == HardwareSubTypes.REM82_UNIa_ ||
				hardwareSubType == HardwareSubTypes.REM82_TeslaVR_VIS ||
				hardwareSubType == HardwareSubTypes.REM82_TeslaVR_ ||
				hardwareSubType == HardwareSubTypes.REM82MF_UNIa_ ||
				hardwareSubType == HardwareSubTypes.REM82_UNIb_ ||
				hardwareSubType == HardwareSubTypes.REM82MF_UNIb_ ||
				hardwareSubType == HardwareSubTypes.REM82_UNIb_ABB ||
				hardwareSubType == HardwareSubTypes.REM82MF_UNIb_ABB ||
				hardwareSubType == HardwareSubTypes.REM82EM_UNIb_ABB ||
				hardwareSubType == HardwareSubTypes.REM82EM_HIK_ ||
				hardwareSubType == HardwareSubTypes.REM82EM_MTM_ ||
				hardwareSubType == HardwareSubTypes.REM82EM_MTMVR_ ||
				hardwareSubType == HardwareSubTypes.REM82MF_NOGBKP_ ||
				hardwareSubType == HardwareSubTypes.REM82EM_NOGBKP_ ||
				hardwareSubType == HardwareSubTypes.REM82_NOGBKP_ ||
				hardwareSubType == HardwareSubTypes.REM82EM_UNIa_ ||
				hardwareSubType == HardwareSubTypes.REM82EM_UNIb_ ||
				hardwareSubType == HardwareSubTypes.REM82_NIGBKP_ ||
				hardwareSubType == HardwareSubTypes.REM82EM_NIGBKP_ ||
				hardwareSubType == HardwareSubTypes.REM82MF_NIGBKP_ ||
				hardwareSubType == HardwareSubTypes.REM82_UNIb_ComelitUltra ||
				hardwareSubType == HardwareSubTypes.REM82EM_UNIb_ComelitUltra ||
				hardwareSubType == HardwareSubTypes.REM82MF_UNIb_ComelitUltra ||
				hardwareSubType == HardwareSubTypes.REP82MF_MTM_ ||
				hardwareSubType == HardwareSubTypes.REP82EM_MTM_ ||
				hardwareSubType == HardwareSubTypes.REM82MF_NOGWHP_ ||
				hardwareSubType == HardwareSubTypes.REM82EM_NOGWHP_ ||
				hardwareSubType == HardwareSubTypes.REM82_NOGWHP_ ||
				hardwareSubType == HardwareSubTypes.REM82_NIGWHP_ ||
				hardwareSubType == HardwareSubTypes.REM82EM_NIGWHP_ ||
				hardwareSubType == HardwareSubTypes.REM82MF_NIGWHP_ ||
				hardwareSubType == HardwareSubTypes.REM66MF_BK_ ||
				hardwareSubType == HardwareSubTypes.REM66MF_GR_ ||
				hardwareSubType == HardwareSubTypes.REM67MF__
			)
				return true;

			// Unlisted types return false here even with new enough firmware. This includes the
			// WGD46, DEM31, RMC82 and RCM77 types used by the other checks.
			return false;
		}
	}

}
