/*
 * Decides whether an entry reader reports a network connection, from its hardware subtype and its
 * zero-based address position. It involves no I/O. A single static method switches on the subtype.
 * Each listed subtype has its own case, and every case has the same body: return true when the
 * index is 0, otherwise break out of the switch. Every other path ends in one final false, so the
 * result is equivalent to "the subtype is in the listed set and the index is 0". The method reads
 * only its two arguments and keeps no state, so calls need no particular order and do not affect
 * one another.
 */


namespace APS400.Net.TCPConnector
{
    public partial class NetworkReader
    {
        /// <summary>
        /// Gets value indicating when EntryReader has network connection available
        /// </summary>
        public static bool EntryReaderConnectionAvailable(HardwareSubTypes hardwareSubType, byte zeroBasedAddressIndex)
        {
            // The switch compares hardwareSubType by its underlying enum value against each case
            // label. The textual order of the cases therefore has no effect on the result, and the
            // language rejects two labels with the same constant value at compile time. There is
            // no default section. A subtype missing from this list skips every case and reaches
            // the final return false. That includes a numeric value cast to HardwareSubTypes that
            // matches no member, and it is not reported as an error.
            switch (hardwareSubType)
            {
                // The DEM31__ and DEM31__IP members are two separate cases with identical bodies.
                // Trace: (DEM31__IP, 0) enters its own case, the index test holds, and true is
                // returned at once without any later case being considered.
                case HardwareSubTypes.DEM31__:
                {
                    // Only position 0 qualifies. The parameter is a byte, so its range is 0 to 255
                    // and a negative index cannot arrive. For 1, 2 or 255 this test fails and
                    // control drops to the break below. The same test is written out separately in
                    // every case, so a different qualifying position for any subtype is set only
                    // by that subtype's own copy of the test.
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    // The break is required because C# does not let control fall through from one
                    // non-empty case section into the next. It leaves the switch, so a listed
                    // subtype at a nonzero index ends in the same false as an unlisted subtype.
                    // Trace: (DEM31__, 3) matches its label, fails the index test, breaks, and the
                    // method returns false.
                    break;
                }
                // Matching is by enum value, not by name, so DEM31__IP gets true at index 0 only
                // because it has this label. A subtype whose name merely resembles a listed one
                // gets no case unless it is written out.
                case HardwareSubTypes.DEM31__IP:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // The REM58 members (REM58__ and its three Sfer variants) are tested separately.
                // REM58MF__ is not in this block but appears near the end of the switch. Because
                // position in the list does not matter, it behaves exactly like these four: true
                // at index 0, false otherwise.
                case HardwareSubTypes.REM58__:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM58_SferAN_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM58_SferUN_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM58_SferON_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // Trace: (REM59__, 0) returns true and (REM59__, 1) breaks to false. When another
                // subtype must report a connection, it needs its own case like this one. A subtype
                // left out is never flagged; it simply yields false for every index.
                case HardwareSubTypes.REM59__:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // REM64, REM65 and REM66 each come as a _BK_ and a _GR_ member, and each member is
                // a distinct case. Removing one label of a pair changes only that member's result,
                // turning it to false for all 256 index values, while its partner still returns
                // true at 0.
                case HardwareSubTypes.REM64_BK_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM64_GR_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM65_BK_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM65_GR_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM66_BK_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM66_GR_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // REM67__ here and REM67MF__ near the end of the switch are separate members with
                // separate cases. Deleting either label makes only that member return false, even
                // at index 0.
                case HardwareSubTypes.REM67__:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // REM73__, RED73__ and REP73__ share a number but differ in prefix, and each is
                // listed on its own. Membership is decided per enum value, so a label for one of
                // them gives no result to the others.
                case HardwareSubTypes.REM73__:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RED73__:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REP73__:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // The REM76 block lists the base member and five suffixed variants, each with its
                // own label. Trace: (REM76_LK_, 0) matches at its label and returns true;
                // (REM76_LK_, 2) breaks and returns false.
                case HardwareSubTypes.REM76__:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM76_E_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM76_BTS_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM76_BTW_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM76_SintSI_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM76_LK_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // A long run of REM77, REB77, REP77 and RED77 members begins here. The labels
                // differ in prefix, in the middle name segment and in an _xxxxx, _xWxxx or _xWBxx
                // ending, and every one shares the same body. Name patterns play no part in the
                // matching, so a member returns true at index 0 only if its exact name appears as
                // a label.
                case HardwareSubTypes.REM77MF_EISGRP_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77MF_NOPBKP_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77MF_NIPBKP_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77MF_NOGBKP_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77MF_NIGBKP_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // REB77MF_NOGBKP_xxxxx is the only REB member in this part of the run.
                // REB77MF_NOGBKT_xxxxx is listed further down as a separate case, and both return
                // true only at index 0.
                case HardwareSubTypes.REB77MF_NOGBKP_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77_NOPBKP_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77_NIPBKP_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77_NOGBKP_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77_NIGBKP_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REP77MF_NIGBKP_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RED77MF_NIGBKP_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // The _xWxxx members of the P-ending run start here. Each is a separate enum value
                // with its own label, so an _xWxxx member reports a connection only if it appears
                // here by name, whatever its _xxxxx counterpart does.
                case HardwareSubTypes.REM77MF_NOPBKP_xWxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77MF_NIPBKP_xWxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77MF_NOGBKP_xWxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77MF_NIGBKP_xWxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // REM77MF_NOGBKP_xWBxx is matched as its own value, separate from the _xxxxx and
                // _xWxxx members that share its middle segment. Trace: (REM77MF_NOGBKP_xWBxx, 0)
                // returns true; with index 4 it breaks and returns false.
                case HardwareSubTypes.REM77MF_NOGBKP_xWBxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77_NOPBKP_xWxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77_NIPBKP_xWxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77_NOGBKP_xWxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77_NIGBKP_xWxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REP77MF_NIGBKP_xWxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RED77MF_NIGBKP_xWxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // REM77EM_EISGRP_xxxxx and REM77_EISGRP_xxxxx close the P-ending run. Together
                // with REM77MF_EISGRP_xxxxx at its start, all three prefixes of this segment
                // return true at index 0.
                case HardwareSubTypes.REM77EM_EISGRP_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77_EISGRP_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // The T-ending run from here through REM77_EISGRT_xxxxx repeats the P-ending run
                // member for member, in the same order, with T in place of P. A member added to
                // one run is not covered in the other, so each needs its own label.
                case HardwareSubTypes.REM77MF_EISGRT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77MF_NOPBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77MF_NIPBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77MF_NOGBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77MF_NIGBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // REB77MF_NOGBKT_xxxxx is the T-ending counterpart of REB77MF_NOGBKP_xxxxx. Trace:
                // (REB77MF_NOGBKT_xxxxx, 0) gives true, any other index gives false.
                case HardwareSubTypes.REB77MF_NOGBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77_NOPBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77_NIPBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77_NOGBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77_NIGBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REP77MF_NIGBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RED77MF_NIGBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // The _xWxxx members of the T-ending run start here. Trace: (REM77MF_NOPBKT_xWxxx,
                // 0) returns true; the same member with index 1 breaks to the shared false.
                case HardwareSubTypes.REM77MF_NOPBKT_xWxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77MF_NIPBKT_xWxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77MF_NOGBKT_xWxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77MF_NIGBKT_xWxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77MF_NOGBKT_xWBxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77_NOPBKT_xWxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77_NIPBKT_xWxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77_NOGBKT_xWxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77_NIGBKT_xWxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REP77MF_NIGBKT_xWxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RED77MF_NIGBKT_xWxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // REM77EM_EISGRT_xxxxx and REM77_EISGRT_xxxxx close the T-ending run, mirroring
                // the two EISGRP cases that close the P-ending run.
                case HardwareSubTypes.REM77EM_EISGRT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77_EISGRT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // The EOGBKP, EOGBKT, EOPBKP and EOPBKT segments are listed for the REM77MF, REM77
                // and REM77EM prefixes, four cases each, all with the _xxxxx ending. Trace:
                // (REM77EM_EOPBKT_xxxxx, 0) returns true at its label.
                case HardwareSubTypes.REM77MF_EOGBKP_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77MF_EOGBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77MF_EOPBKP_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77MF_EOPBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77_EOGBKP_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77_EOGBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77_EOPBKP_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77_EOPBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77EM_EOGBKP_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77EM_EOGBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77EM_EOPBKP_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77EM_EOPBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // The FISGRT segment is listed for the REM77, REM77EM and REM77MF prefixes, and
                // each member takes the index test on its own.
                case HardwareSubTypes.REM77_FISGRT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77EM_FISGRT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77MF_FISGRT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // REP77MF_NOGBKT and RED77MF_NOGBKT are each listed with both the _xxxxx and the
                // _xWxxx ending, four cases in all. They are separate from the NIGBKT members of
                // the same prefixes listed earlier.
                case HardwareSubTypes.REP77MF_NOGBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REP77MF_NOGBKT_xWxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RED77MF_NOGBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RED77MF_NOGBKT_xWxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // REM77EM_NIGBKT_xxxxx stands alone among the EM members in this stretch. Like
                // every other label, it contributes true only when the index is 0.
                case HardwareSubTypes.REM77EM_NIGBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // The RCM77 members run from here through RCM77_NOPBKT_xWxxx, grouped by middle
                // segment. The E and F segments appear only with _xxxxx, while the NI and NO
                // segments appear with both _xxxxx and _xWxxx. Trace: (RCM77_NOGBKT_xWxxx, 0)
                // returns true; (RCM77_NOGBKT_xWxxx, 9) returns false.
                case HardwareSubTypes.RCM77_EISGRP_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RCM77_EISGRT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RCM77_EOGBKP_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RCM77_EOGBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RCM77_EOPBKP_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RCM77_EOPBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RCM77_FISGRT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RCM77_NIGBKP_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RCM77_NIGBKP_xWxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RCM77_NIGBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RCM77_NIGBKT_xWxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RCM77_NIPBKP_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RCM77_NIPBKP_xWxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RCM77_NIPBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RCM77_NIPBKT_xWxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RCM77_NOGBKP_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RCM77_NOGBKP_xWxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RCM77_NOGBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RCM77_NOGBKT_xWxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RCM77_NOPBKP_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RCM77_NOPBKP_xWxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RCM77_NOPBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RCM77_NOPBKT_xWxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // The RCP77MF members cover the NOGBKT and NOGBKP segments with both endings. Each
                // of the four is a separate value with an identical body.
                case HardwareSubTypes.RCP77MF_NOGBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RCP77MF_NOGBKT_xWxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RCP77MF_NOGBKP_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RCP77MF_NOGBKP_xWxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // RCM77MF_NOPBKT is listed with both endings and is distinct from the RCM77_NOPBKT
                // members above. Removing one of these two labels changes the result only for that
                // exact member.
                case HardwareSubTypes.RCM77MF_NOPBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RCM77MF_NOPBKT_xWxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // The LIGBKT and LOGBKT segments are listed for REM77, REM77EM and REM77MF, and
                // further down for RCM77. That makes eight cases in all, each true only at index
                // 0.
                case HardwareSubTypes.REM77_LIGBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77EM_LIGBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77MF_LIGBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77_LOGBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77EM_LOGBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM77MF_LOGBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // RCM77_LIGBKT_xxxxx and RCM77_LOGBKT_xxxxx complete the L segments, and they
                // close the REM77-related cases in the switch.
                case HardwareSubTypes.RCM77_LIGBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RCM77_LOGBKT_xxxxx:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // The four REP78 members (the base and three single-letter variants) each take the
                // index test. Trace: (REP78_E_, 0) returns true and (REP78_E_, 255), the largest
                // byte, returns false.
                case HardwareSubTypes.REP78__:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REP78_X_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REP78_E_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REP78_R_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // REM79__ has a single case. Trace: (REM79__, 0) returns true.
                case HardwareSubTypes.REM79__:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // The two REM81 members are listed separately and behave identically.
                case HardwareSubTypes.REM81_MTM_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM81_MTMVR_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // The REM82 family, the largest after REM77, starts here. It covers plain, MF and
                // EM prefixes and is interleaved with REP82 and RCM82 members. Every member shares
                // the same index test, so the family gives no result different from the rest of
                // the list.
                case HardwareSubTypes.REM82MF_MTM_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82MF_MTMVR_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82MF_HIK_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82MF_MTMBOX_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82MF_PRF_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82_MTM_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82_MTMVR_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82_HIK_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82_MTMBOX_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82_PRF_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // The first REP82 member is listed among the REM82 cases. Because the switch
                // matches by value, its place between REM82 entries has no bearing on the outcome.
                case HardwareSubTypes.REP82_MTM_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // REM82MF__ is the MF member without a suffix, a separate value from every
                // suffixed REM82MF member. Trace: (REM82MF__, 0) returns true.
                case HardwareSubTypes.REM82MF__:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82_UNIa_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82_TeslaVR_VIS:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82_TeslaVR_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82MF_UNIa_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82_UNIb_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82MF_UNIb_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82_UNIb_ABB:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82MF_UNIb_ABB:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82EM_UNIb_ABB:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82EM_HIK_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82EM_MTM_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82EM_MTMVR_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // The NOGBKP members of the REM82 family are listed for the MF, EM and plain
                // prefixes, three separate cases.
                case HardwareSubTypes.REM82MF_NOGBKP_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82EM_NOGBKP_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82_NOGBKP_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82EM_UNIa_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82EM_UNIb_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // The NIGBKP members of the REM82 family follow, again for the plain, EM and MF
                // prefixes.
                case HardwareSubTypes.REM82_NIGBKP_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82EM_NIGBKP_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82MF_NIGBKP_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // RCM82_NIGBKP_ and RCM82_NOGBKP_ are the only RCM82 members listed. Trace:
                // (RCM82_NOGBKP_, 0) returns true and any nonzero index returns false.
                case HardwareSubTypes.RCM82_NIGBKP_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.RCM82_NOGBKP_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82_UNIb_ComelitUltra:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82EM_UNIb_ComelitUltra:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82MF_UNIb_ComelitUltra:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // The REP82 members listed here span the plain, MF and EM prefixes. Each is its
                // own value with the shared body.
                case HardwareSubTypes.REP82_MTMBOX_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REP82MF_MTMBOX_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REP82EM_MTMBOX_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REP82MF_MTM_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REP82EM_MTM_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // The NOGWHP and NIGWHP segments are listed for the MF, EM and plain prefixes, six
                // cases in total. Trace: (REM82_NIGWHP_, 0) returns true; (REM82_NIGWHP_, 7)
                // breaks and reaches the final false.
                case HardwareSubTypes.REM82MF_NOGWHP_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82EM_NOGWHP_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82_NOGWHP_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82_NIGWHP_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82EM_NIGWHP_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM82MF_NIGWHP_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // REM58MF__ sits here rather than next to the other REM58 members. This has no
                // effect, since case order does not affect which label matches.
                case HardwareSubTypes.REM58MF__:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // REM66MF_BK_ and REM66MF_GR_ are separate from REM66_BK_ and REM66_GR_ listed
                // earlier. All four return true only at index 0.
                case HardwareSubTypes.REM66MF_BK_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                case HardwareSubTypes.REM66MF_GR_:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
                // REM67MF__ is the last case. After its break, like every break above, control
                // leaves the switch and arrives at the shared return false.
                case HardwareSubTypes.REM67MF__:
                {
                    if (zeroBasedAddressIndex == 0)
                        return true;
                    break;
                }
            }
            // Reached by every subtype without a case and by every listed subtype whose index was
            // not 0. Nothing in the method throws for an unknown value. Examples: (REM79__, 1)
            // breaks inside its case and ends here; an unlisted subtype with index 0 matches no
            // label and ends here; both return false.
            return false;

        }
    }


}
