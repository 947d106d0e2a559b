/*
 * Builds one AOS message for the DSP from the simulation parameters in a RMTGPARAM and appends it
 * to a caller-owned command buffer. The message is a flat byte list of field/value pairs: each
 * eAOSfields id goes through GetShort, and its value follows right after it. Three choices pick
 * which pairs are written and in what order: a.do260version (1, 2, or anything else), the mode
 * code from GetMSType (only 1 and 4 produce output), and a subtype derived from a.airground. Most
 * input values are range-checked inline, and an out-of-range value is sent as 0 rather than
 * clipped to the nearest bound. Once the list is filled, it is wrapped with the AOS message id by
 * GetMessageBytes and passed to append2DspCmd along with the ref buffer and index.
 */
using System.Collections.Generic;
using System.Linq;

namespace rsimulationMode
{
    public partial class simParser
    {
        #region AOSTrgt Create Function

        /// <summary>
        /// Creates the new with data.
        /// </summary>
        /// <param name="a">a.</param>
        /// <param name="dspMsg">The DSP MSG.</param>
        /// <param name="dspMsgIdx">Index of the DSP MSG.</param>
        private void createNewAOSMsg(RMTGPARAM a, ref byte[] dspMsg, ref int dspMsgIdx)
        {
            // Collects the encoded pairs in the order they must appear. If no branch below adds
            // anything, the list stays empty, and the check at the end then skips the append.
            List<byte> msgList = new List<byte>();
            // Only the values 1 and 4 are handled by the inner switches. Any other code from
            // GetMSType adds no pairs, so no AOS message is appended for that call.
            byte modeValue = GetMSType(a.mode);
            // The subtype is derived from airground rather than read from input: airground 0 gives
            // subtype 1, and any other value (1, 2, 255) gives subtype 0. It is stored back into
            // a.aossubtype, so the ST pair and the subtype switches below read the same value.
            // Because the value can only be 0 or 1, every subtype switch in this method always
            // matches one of its two cases.
            a.aossubtype = a.airground == 0 ? (byte)1 : (byte)0;

            // Version 1 and version 2 each have their own field layout. Any other version value,
            // such as 0 or 3, falls to the default branch, which writes a mostly zero-filled
            // layout with VER set to 0.
            switch (a.do260version)
            {
                case 1:
                    // Under version 1, mode 1 and mode 4 write the same pairs in the same order,
                    // except that mode 4 adds an IMF pair at the end of each subtype.
                    switch (modeValue)
                    {
                        case 1:
                            // Every branch in the method starts with the same two header pairs:
                            // FTP with the fixed value 31, then ST with the derived subtype.
                            // Changing either one alters every AOS message this method produces.
                            msgList.AddRange(GetShort((short)eAOSfields.FTP));
                            msgList.AddRange(GetShort(31));
                            msgList.AddRange(GetShort((short)eAOSfields.ST));
                            msgList.AddRange(GetShort(a.aossubtype));

                            // The first block of capability fields depends on the subtype. Subtype
                            // 0 (airground not 0) sends the NT/ARV/TS/TC group, and subtype 1
                            // (airground 0) sends the POA/B2/L_W group.
                            switch (a.aossubtype)
                            {
                                case 0:
                                    // This is the range rule used throughout the method: a value
                                    // outside 0..3 is replaced by 0, not by the nearest limit. For
                                    // example, slmsb 3 is sent as 3, slmsb 4 as 0, and slmsb -1 as
                                    // 0. The cast to short comes only after the check, so the
                                    // compared value is the field's own.
                                    msgList.AddRange(GetShort((short)eAOSfields.CC_SLM));
                                    msgList.AddRange(GetShort((short)((a.slmsb < 0 || a.slmsb > 3) ? 0 : a.slmsb)));

                                    msgList.AddRange(GetShort((short)eAOSfields.NT));
                                    // Here nottcas is treated as a one-bit flag: 0 and 1 pass
                                    // through, and anything else becomes 0. Version 2 uses the
                                    // same input in a different way (see CC_TO there).
                                    msgList.AddRange(GetShort((short)((a.nottcas < 0 || a.nottcas > 1) ? 0 : a.nottcas)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_CDTI));
                                    // The cdti flag accepts 0..1. The same check is repeated for
                                    // both subtypes, so the CDTI pair appears in either case.
                                    msgList.AddRange(GetShort((short)((a.cdti < 0 || a.cdti > 1) ? 0 : a.cdti)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_SLL));
                                    // The sllsb check, like slmsb, accepts 0..3. A value of 5 is
                                    // sent as 0, not 3.
                                    msgList.AddRange(GetShort((short)((a.sllsb < 0 || a.sllsb > 3) ? 0 : a.sllsb)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_ARV));
                                    msgList.AddRange(GetShort((short)((a.arv < 0 || a.arv > 1) ? 0 : a.arv)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_TS));
                                    // targetreport is a one-bit flag. For example, 2 becomes 0,
                                    // and 1 stays 1.
                                    msgList.AddRange(GetShort((short)((a.targetreport < 0 || a.targetreport > 1) ? 0 : a.targetreport)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_TC));
                                    // tchange accepts four values, 0..3. For example, tchange 3 is
                                    // sent unchanged, while tchange 7 is sent as 0.
                                    msgList.AddRange(GetShort((short)((a.tchange < 0 || a.tchange > 3) ? 0 : a.tchange)));

                                    //dun support(46:46) VERIADTAIR
                                    msgList.AddRange(GetShort((short)eAOSfields.CC_UAT_AIR));
                                    // These id/value pairs are sent with a constant 0, whatever is
                                    // in a. The pair is still written, so the field count and
                                    // order stay the same as in the other branches.
                                    msgList.AddRange(GetShort(0));

                                    //dun support(47:47) VERIADTSRC
                                    msgList.AddRange(GetShort((short)eAOSfields.brk3));
                                    msgList.AddRange(GetShort(0));

                                    //dun support(35:45) AIRADDRTYPE
                                    msgList.AddRange(GetShort((short)eAOSfields.brk1));
                                    msgList.AddRange(GetShort(0));

                                    break;
                                // For subtype 1 (airground 0), POA, B2 and L_W replace NT, ARV,
                                // TS, TC and the three zero-filled fields. SLM, CDTI and SLL are
                                // still written, in the same relative order as in subtype 0.
                                case 1:
                                    msgList.AddRange(GetShort((short)eAOSfields.CC_SLM));
                                    msgList.AddRange(GetShort((short)((a.slmsb < 0 || a.slmsb > 3) ? 0 : a.slmsb)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_POA));
                                    // posoffset is a one-bit flag. Values other than 0 or 1 become
                                    // 0.
                                    msgList.AddRange(GetShort((short)((a.posoffset < 0 || a.posoffset > 1) ? 0 : a.posoffset)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_CDTI));
                                    msgList.AddRange(GetShort((short)((a.cdti < 0 || a.cdti > 1) ? 0 : a.cdti)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_SLL));
                                    msgList.AddRange(GetShort((short)((a.sllsb < 0 || a.sllsb > 3) ? 0 : a.sllsb)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_B2));
                                    // b2lowpwr is a one-bit flag, checked the same way here as in
                                    // the other version and mode branches.
                                    msgList.AddRange(GetShort((short)((a.b2lowpwr < 0 || a.b2lowpwr > 1) ? 0 : a.b2lowpwr)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_L_W));
                                    // avlength accepts 0..15. For example, 12 is sent as 12, while
                                    // 16 or -3 is sent as 0.
                                    msgList.AddRange(GetShort((short)((a.avlength < 0 || a.avlength > 15) ? 0 : a.avlength)));

                                    break;
                            }

                            // The operational-mode pairs that follow are shared by both subtypes.
                            // They are written after the first subtype switch has finished, so
                            // they always come after the capability fields.
                            msgList.AddRange(GetShort((short)eAOSfields.OM_RA));
                            // tcasresolution is a one-bit flag, so an out-of-range value becomes
                            // 0.
                            msgList.AddRange(GetShort((short)((a.tcasresolution < 0 || a.tcasresolution > 1) ? 0 : a.tcasresolution)));

                            msgList.AddRange(GetShort((short)eAOSfields.OM_ID));
                            msgList.AddRange(GetShort((short)((a.identsa < 0 || a.identsa > 1) ? 0 : a.identsa)));

                            msgList.AddRange(GetShort((short)eAOSfields.OM_ATC));
                            // rairctrl is a one-bit flag, and the check is the same one used in
                            // every version branch that reads it.
                            msgList.AddRange(GetShort((short)((a.rairctrl < 0 || a.rairctrl > 1) ? 0 : a.rairctrl)));

                            //dun suppout(37:37) VALTIVALIDREQ
                            msgList.AddRange(GetShort((short)eAOSfields.OM_SA));
                            // In version 1 mode 1, OM_SA is written with a constant 0, and a.saf
                            // is not read here.
                            msgList.AddRange(GetShort(0));

                            //dun suppout(38:38) SRCINTPHT
                            msgList.AddRange(GetShort((short)eAOSfields.OM_SDA));
                            msgList.AddRange(GetShort(0));

                            //dun suppout(39:39) SRCALTVCODE
                            msgList.AddRange(GetShort((short)eAOSfields.OM_GPSX));
                            msgList.AddRange(GetShort(0));

                            //dun suppout(40:40) ALTIDESCVALUE
                            msgList.AddRange(GetShort((short)eAOSfields.OM_GPSY));
                            msgList.AddRange(GetShort(0));

                            // Version 1 writes the VER pair with the literal 1, so the value sent
                            // here does not depend on any field of a.
                            msgList.AddRange(GetShort((short)eAOSfields.VER));
                            msgList.AddRange(GetShort(1));

                            // A second switch on the same subtype writes the accuracy and
                            // integrity fields. Since the subtype is still unchanged, it takes the
                            // same arm as the first switch.
                            switch (a.aossubtype)
                            {
                                case 0:
                                    msgList.AddRange(GetShort((short)eAOSfields.NIC_SA));
                                    // The NIC value goes through the airborne helper, and its
                                    // result is sent as returned. Unlike most fields, no range
                                    // check is applied in this method.
                                    msgList.AddRange(GetShort(GetAirNICSupCode(a.nic)));

                                    msgList.AddRange(GetShort((short)eAOSfields.NACp));
                                    // nacp accepts 0..15. For example, nacp 11 is sent as 11, and
                                    // 20 as 0.
                                    msgList.AddRange(GetShort((short)((a.nacp < 0 || a.nacp > 15) ? 0 : a.nacp)));

                                    msgList.AddRange(GetShort((short)eAOSfields.BAQ));
                                    // In subtype 0, BAQ comes from a.baq, limited to 0..1.
                                    msgList.AddRange(GetShort((short)((a.baq < 0 || a.baq > 1) ? 0 : a.baq)));

                                    msgList.AddRange(GetShort((short)eAOSfields.SIL));
                                    // sil accepts 0..3, with the same check in every branch that
                                    // reads it.
                                    msgList.AddRange(GetShort((short)((a.sil < 0 || a.sil > 3) ? 0 : a.sil)));

                                    msgList.AddRange(GetShort((short)eAOSfields.NICbaro));
                                    // The NICbaro pair is filled from a.baltcode, limited to 0..1.
                                    // It is only written for subtype 0.
                                    msgList.AddRange(GetShort((short)((a.baltcode < 0 || a.baltcode > 1) ? 0 : a.baltcode)));

                                    msgList.AddRange(GetShort((short)eAOSfields.HRD));
                                    // hrd is a one-bit flag, written at the end of both subtype
                                    // blocks.
                                    msgList.AddRange(GetShort((short)((a.hrd < 0 || a.hrd > 1) ? 0 : a.hrd)));
                                    break;

                                case 1:
                                    msgList.AddRange(GetShort((short)eAOSfields.NIC_SA));
                                    // Subtype 1 uses the ground helper for NIC instead of the
                                    // airborne one. The same a.nic input can therefore produce
                                    // different values for the two subtypes.
                                    msgList.AddRange(GetShort(GetGndNICSupCode(a.nic)));

                                    msgList.AddRange(GetShort((short)eAOSfields.NACp));
                                    msgList.AddRange(GetShort((short)((a.nacp < 0 || a.nacp > 15) ? 0 : a.nacp)));

                                    msgList.AddRange(GetShort((short)eAOSfields.BAQ));
                                    // For subtype 1, BAQ is always written as 0, and a.baq is
                                    // ignored.
                                    msgList.AddRange(GetShort(0));

                                    msgList.AddRange(GetShort((short)eAOSfields.SIL));
                                    msgList.AddRange(GetShort((short)((a.sil < 0 || a.sil > 3) ? 0 : a.sil)));

                                    msgList.AddRange(GetShort((short)eAOSfields.TH));
                                    // In subtype 1, TH (from trackorhead, 0..1) takes the place
                                    // that NICbaro has in subtype 0.
                                    msgList.AddRange(GetShort((short)((a.trackorhead < 0 || a.trackorhead > 1) ? 0 : a.trackorhead)));

                                    msgList.AddRange(GetShort((short)eAOSfields.HRD));
                                    msgList.AddRange(GetShort((short)((a.hrd < 0 || a.hrd > 1) ? 0 : a.hrd)));

                                    break;
                            }
                            break;//Message Set

                        // Version 1, mode 4. This repeats the mode 1 layout pair for pair and adds
                        // an IMF pair at the end of each subtype block.
                        case 4:
                            msgList.AddRange(GetShort((short)eAOSfields.FTP));
                            msgList.AddRange(GetShort(31));
                            msgList.AddRange(GetShort((short)eAOSfields.ST));
                            // The ST value is the same derived subtype written in the mode 1
                            // branch.
                            msgList.AddRange(GetShort(a.aossubtype));

                            // The subtype choice works as in mode 1: subtype 0 writes NT/ARV/TS/TC
                            // and the zero-filled fields, and subtype 1 writes POA/B2/L_W.
                            switch (a.aossubtype)
                            {
                                case 0:
                                    msgList.AddRange(GetShort((short)eAOSfields.CC_SLM));
                                    msgList.AddRange(GetShort((short)((a.slmsb < 0 || a.slmsb > 3) ? 0 : a.slmsb)));

                                    msgList.AddRange(GetShort((short)eAOSfields.NT));
                                    msgList.AddRange(GetShort((short)((a.nottcas < 0 || a.nottcas > 1) ? 0 : a.nottcas)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_CDTI));
                                    msgList.AddRange(GetShort((short)((a.cdti < 0 || a.cdti > 1) ? 0 : a.cdti)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_SLL));
                                    msgList.AddRange(GetShort((short)((a.sllsb < 0 || a.sllsb > 3) ? 0 : a.sllsb)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_ARV));
                                    msgList.AddRange(GetShort((short)((a.arv < 0 || a.arv > 1) ? 0 : a.arv)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_TS));
                                    msgList.AddRange(GetShort((short)((a.targetreport < 0 || a.targetreport > 1) ? 0 : a.targetreport)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_TC));
                                    // tchange is checked the same way as in mode 1, so 0..3 passes
                                    // and anything else becomes 0.
                                    msgList.AddRange(GetShort((short)((a.tchange < 0 || a.tchange > 3) ? 0 : a.tchange)));

                                    //dun support(46:46) VERIADTAIR
                                    msgList.AddRange(GetShort((short)eAOSfields.CC_UAT_AIR));
                                    msgList.AddRange(GetShort(0));

                                    //dun support(47:47) VERIADTSRC
                                    msgList.AddRange(GetShort((short)eAOSfields.brk3));
                                    msgList.AddRange(GetShort(0));

                                    //dun support(35:45) AIRADDRTYPE
                                    msgList.AddRange(GetShort((short)eAOSfields.brk1));
                                    msgList.AddRange(GetShort(0));

                                    break;
                                // Subtype 1 under mode 4 writes the same six pairs, in the same
                                // order, as subtype 1 under mode 1.
                                case 1:
                                    msgList.AddRange(GetShort((short)eAOSfields.CC_SLM));
                                    msgList.AddRange(GetShort((short)((a.slmsb < 0 || a.slmsb > 3) ? 0 : a.slmsb)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_POA));
                                    msgList.AddRange(GetShort((short)((a.posoffset < 0 || a.posoffset > 1) ? 0 : a.posoffset)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_CDTI));
                                    msgList.AddRange(GetShort((short)((a.cdti < 0 || a.cdti > 1) ? 0 : a.cdti)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_SLL));
                                    msgList.AddRange(GetShort((short)((a.sllsb < 0 || a.sllsb > 3) ? 0 : a.sllsb)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_B2));
                                    msgList.AddRange(GetShort((short)((a.b2lowpwr < 0 || a.b2lowpwr > 1) ? 0 : a.b2lowpwr)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_L_W));
                                    // avlength accepts 0..15, the same as in the other branches.
                                    msgList.AddRange(GetShort((short)((a.avlength < 0 || a.avlength > 15) ? 0 : a.avlength)));

                                    break;
                            }

                            // These operational-mode pairs are shared by both subtypes, written
                            // after the capability fields, as in mode 1.
                            msgList.AddRange(GetShort((short)eAOSfields.OM_RA));
                            msgList.AddRange(GetShort((short)((a.tcasresolution < 0 || a.tcasresolution > 1) ? 0 : a.tcasresolution)));

                            msgList.AddRange(GetShort((short)eAOSfields.OM_ID));
                            msgList.AddRange(GetShort((short)((a.identsa < 0 || a.identsa > 1) ? 0 : a.identsa)));

                            msgList.AddRange(GetShort((short)eAOSfields.OM_ATC));
                            msgList.AddRange(GetShort((short)((a.rairctrl < 0 || a.rairctrl > 1) ? 0 : a.rairctrl)));

                            // OM_SA is written with a constant 0 here, as in mode 1, and a.saf is
                            // not used in version 1.
                            msgList.AddRange(GetShort((short)eAOSfields.OM_SA));
                            msgList.AddRange(GetShort(0));

                            //dun suppout(38:38) SRCINTPHT
                            msgList.AddRange(GetShort((short)eAOSfields.OM_SDA));
                            msgList.AddRange(GetShort(0));

                            //dun suppout(39:39) SRCALTVCODE
                            msgList.AddRange(GetShort((short)eAOSfields.OM_GPSX));
                            msgList.AddRange(GetShort(0));

                            //dun suppout(40:40) ALTIDESCVALUE
                            msgList.AddRange(GetShort((short)eAOSfields.OM_GPSY));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.VER));
                            // The VER value in version 1 is the literal 1 for mode 4 as well.
                            msgList.AddRange(GetShort(1));

                            switch (a.aossubtype)
                            {
                                case 0:
                                    msgList.AddRange(GetShort((short)eAOSfields.NIC_SA));
                                    // NIC uses the airborne helper for subtype 0, and its result
                                    // is not range-checked here.
                                    msgList.AddRange(GetShort(GetAirNICSupCode(a.nic)));

                                    msgList.AddRange(GetShort((short)eAOSfields.NACp));
                                    msgList.AddRange(GetShort((short)((a.nacp < 0 || a.nacp > 15) ? 0 : a.nacp)));

                                    msgList.AddRange(GetShort((short)eAOSfields.BAQ));
                                    msgList.AddRange(GetShort((short)((a.baq < 0 || a.baq > 1) ? 0 : a.baq)));

                                    msgList.AddRange(GetShort((short)eAOSfields.SIL));
                                    msgList.AddRange(GetShort((short)((a.sil < 0 || a.sil > 3) ? 0 : a.sil)));

                                    msgList.AddRange(GetShort((short)eAOSfields.NICbaro));
                                    msgList.AddRange(GetShort((short)((a.baltcode < 0 || a.baltcode > 1) ? 0 : a.baltcode)));

                                    msgList.AddRange(GetShort((short)eAOSfields.HRD));
                                    msgList.AddRange(GetShort((short)((a.hrd < 0 || a.hrd > 1) ? 0 : a.hrd)));

                                    // IMF is the pair that mode 4 adds in version 1. imf is
                                    // limited to 0..1, and the pair comes last in the subtype 0
                                    // block.
                                    msgList.AddRange(GetShort((short)eAOSfields.IMF));
                                    msgList.AddRange(GetShort((short)((a.imf < 0 || a.imf > 1) ? 0 : a.imf)));

                                    break;

                                case 1:
                                    msgList.AddRange(GetShort((short)eAOSfields.NIC_SA));
                                    // For subtype 1, NIC uses the ground helper, as in mode 1.
                                    msgList.AddRange(GetShort(GetGndNICSupCode(a.nic)));

                                    msgList.AddRange(GetShort((short)eAOSfields.NACp));
                                    msgList.AddRange(GetShort((short)((a.nacp < 0 || a.nacp > 15) ? 0 : a.nacp)));

                                    msgList.AddRange(GetShort((short)eAOSfields.BAQ));
                                    // For subtype 1, BAQ is a constant 0 here too.
                                    msgList.AddRange(GetShort(0));

                                    msgList.AddRange(GetShort((short)eAOSfields.SIL));
                                    msgList.AddRange(GetShort((short)((a.sil < 0 || a.sil > 3) ? 0 : a.sil)));

                                    msgList.AddRange(GetShort((short)eAOSfields.TH));
                                    msgList.AddRange(GetShort((short)((a.trackorhead < 0 || a.trackorhead > 1) ? 0 : a.trackorhead)));

                                    msgList.AddRange(GetShort((short)eAOSfields.HRD));
                                    msgList.AddRange(GetShort((short)((a.hrd < 0 || a.hrd > 1) ? 0 : a.hrd)));

                                    // The subtype 1 block also ends with IMF. As a result, every
                                    // mode 4 message in version 1 has one more pair than its mode
                                    // 1 counterpart.
                                    msgList.AddRange(GetShort((short)eAOSfields.IMF));
                                    msgList.AddRange(GetShort((short)((a.imf < 0 || a.imf > 1) ? 0 : a.imf)));

                                    break;
                            }
                            break;//acquisition
                    }
                    // Leaving version 1. Because the inner switch has no default, a mode code
                    // other than 1 or 4 reaches this point with nothing added.
                    break;

                // Version 2 changes the capability group. It adds CC_TO, CC_1090 and RSVD3, and it
                // reads a.saf, a.sysda and the UAT flag from input. It also sends VER 2 and takes
                // NIC_SA from a.nica, with no helper.
                case 2:
                    switch (modeValue)
                    {
                        // Version 2, mode 1. As in version 1, the only difference in mode 4 is
                        // IMF, plus the range accepted for OM_SA.
                        case 1:
                            msgList.AddRange(GetShort((short)eAOSfields.FTP));
                            msgList.AddRange(GetShort(31));
                            msgList.AddRange(GetShort((short)eAOSfields.ST));
                            msgList.AddRange(GetShort(a.aossubtype));

                            switch (a.aossubtype)
                            {
                                case 0:
                                    msgList.AddRange(GetShort((short)eAOSfields.CC_TO));
                                    // CC_TO is the inverse of nottcas rather than a copy. nottcas
                                    // 0 sends 1, nottcas 1 sends 0, and any other value (for
                                    // example 5) also sends 0, because only exact 0 maps to 1.
                                    msgList.AddRange(GetShort((short)(a.nottcas == 0 ? 1 : 0)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_1090));
                                    // cc1090in is a one-bit flag, sent only in version 2.
                                    msgList.AddRange(GetShort((short)((a.cc1090in < 0 || a.cc1090in > 1) ? 0 : a.cc1090in)));

                                    msgList.AddRange(GetShort((short)eAOSfields.RSVD3));
                                    // RSVD3 is always written as 0 in every branch that contains
                                    // it.
                                    msgList.AddRange(GetShort(0));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_ARV));
                                    msgList.AddRange(GetShort((short)((a.arv < 0 || a.arv > 1) ? 0 : a.arv)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_TS));
                                    msgList.AddRange(GetShort((short)((a.targetreport < 0 || a.targetreport > 1) ? 0 : a.targetreport)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_TC));
                                    msgList.AddRange(GetShort((short)((a.tchange < 0 || a.tchange > 3) ? 0 : a.tchange)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_UAT_AIR));
                                    // In version 2, CC_UAT_AIR carries the uatin flag (0..1).
                                    // Version 1 writes a constant 0 for it.
                                    msgList.AddRange(GetShort((short)((a.uatin < 0 || a.uatin > 1) ? 0 : a.uatin)));

                                    //suport(47:47) VERIADTSRC
                                    msgList.AddRange(GetShort((short)eAOSfields.brk3));
                                    msgList.AddRange(GetShort(0));

                                    //dun support(34:34) TC
                                    msgList.AddRange(GetShort((short)eAOSfields.brk1));
                                    // These two trailing capability pairs stay at 0 even in
                                    // version 2, which keeps the pair count the same.
                                    msgList.AddRange(GetShort(0));

                                    msgList.AddRange(GetShort((short)eAOSfields.OM_RA));
                                    // The operational-mode pairs in version 2 are written inside
                                    // each subtype arm, not after the switch, so they come before
                                    // VER.
                                    msgList.AddRange(GetShort((short)((a.tcasresolution < 0 || a.tcasresolution > 1) ? 0 : a.tcasresolution)));

                                    msgList.AddRange(GetShort((short)eAOSfields.OM_ID));
                                    msgList.AddRange(GetShort((short)((a.identsa < 0 || a.identsa > 1) ? 0 : a.identsa)));

                                    msgList.AddRange(GetShort((short)eAOSfields.OM_ATC));
                                    msgList.AddRange(GetShort((short)((a.rairctrl < 0 || a.rairctrl > 1) ? 0 : a.rairctrl)));

                                    msgList.AddRange(GetShort((short)eAOSfields.OM_SA));
                                    // In this branch, saf accepts only 0..1. For example, saf 2 is
                                    // sent as 0.
                                    msgList.AddRange(GetShort((short)((a.saf < 0 || a.saf > 1) ? 0 : a.saf)));

                                    msgList.AddRange(GetShort((short)eAOSfields.OM_SDA));
                                    // sysda accepts 0..3. For example, sysda 3 is sent as 3, and 4
                                    // is sent as 0.
                                    msgList.AddRange(GetShort((short)((a.sysda < 0 || a.sysda > 3) ? 0 : a.sysda)));

                                    //dun support(37:39) COARSELATPOS
                                    msgList.AddRange(GetShort((short)eAOSfields.OM_GPSX));
                                    // For subtype 0, OM_GPSX and OM_GPSY are zero-filled. Only
                                    // subtype 1 reads latgps and longgps.
                                    msgList.AddRange(GetShort(0));

                                    //dun support(38:39) COARSELONGPOS
                                    msgList.AddRange(GetShort((short)eAOSfields.OM_GPSY));
                                    msgList.AddRange(GetShort(0));
                                    break;

                                // Subtype 1 in version 2 writes a different capability set (B2,
                                // UAT_SUR, NAVv, NICsc, L_W) and fills the GPS offset pairs from
                                // input.
                                case 1:
                                    msgList.AddRange(GetShort((short)eAOSfields.CC_TO));
                                    // For subtype 1, CC_TO is a constant 0, and nottcas is not
                                    // consulted.
                                    msgList.AddRange(GetShort(0));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_1090));
                                    msgList.AddRange(GetShort((short)((a.cc1090in < 0 || a.cc1090in > 1) ? 0 : a.cc1090in)));

                                    msgList.AddRange(GetShort((short)eAOSfields.RSVD3));
                                    msgList.AddRange(GetShort(0));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_B2));
                                    msgList.AddRange(GetShort((short)((a.b2lowpwr < 0 || a.b2lowpwr > 1) ? 0 : a.b2lowpwr)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_UAT_SUR));
                                    // CC_UAT_SUR reads the same a.uatin flag that subtype 0 sends
                                    // as CC_UAT_AIR.
                                    msgList.AddRange(GetShort((short)((a.uatin < 0 || a.uatin > 1) ? 0 : a.uatin)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_NAVv));
                                    // nacv is a three-bit range, 0..7. For example, nacv 5 is sent
                                    // as 5, and 8 as 0.
                                    msgList.AddRange(GetShort((short)((a.nacv < 0 || a.nacv > 7) ? 0 : a.nacv)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_NICsc));
                                    // nicc accepts 0..3, with the usual rule that out-of-range
                                    // values become 0.
                                    msgList.AddRange(GetShort((short)((a.nicc < 0 || a.nicc > 3) ? 0 : a.nicc)));

                                    msgList.AddRange(GetShort((short)eAOSfields.L_W));
                                    // This pair uses the id eAOSfields.L_W, while version 1 sends
                                    // the length under CC_L_W. The two layouts label the same
                                    // input with different ids.
                                    msgList.AddRange(GetShort((short)((a.avlength < 0 || a.avlength > 15) ? 0 : a.avlength)));

                                    //dun support(34:34)TC
                                    msgList.AddRange(GetShort((short)eAOSfields.brk1));
                                    msgList.AddRange(GetShort(0));

                                    msgList.AddRange(GetShort((short)eAOSfields.OM_RA));
                                    msgList.AddRange(GetShort((short)((a.tcasresolution < 0 || a.tcasresolution > 1) ? 0 : a.tcasresolution)));

                                    msgList.AddRange(GetShort((short)eAOSfields.OM_ID));
                                    msgList.AddRange(GetShort((short)((a.identsa < 0 || a.identsa > 1) ? 0 : a.identsa)));

                                    msgList.AddRange(GetShort((short)eAOSfields.OM_ATC));
                                    msgList.AddRange(GetShort((short)((a.rairctrl < 0 || a.rairctrl > 1) ? 0 : a.rairctrl)));

                                    msgList.AddRange(GetShort((short)eAOSfields.OM_SA));
                                    msgList.AddRange(GetShort((short)((a.saf < 0 || a.saf > 1) ? 0 : a.saf)));

                                    msgList.AddRange(GetShort((short)eAOSfields.OM_SDA));
                                    msgList.AddRange(GetShort((short)((a.sysda < 0 || a.sysda > 3) ? 0 : a.sysda)));

                                    msgList.AddRange(GetShort((short)eAOSfields.OM_GPSX));
                                    // latgps accepts 0..7. For example, latgps 6 is sent as 6, and
                                    // 9 as 0.
                                    msgList.AddRange(GetShort((short)((a.latgps < 0 || a.latgps > 7) ? 0 : a.latgps)));

                                    msgList.AddRange(GetShort((short)eAOSfields.OM_GPSY));
                                    // longgps accepts 0..31. For example, longgps 31 is sent as
                                    // 31, and 32 as 0.
                                    msgList.AddRange(GetShort((short)((a.longgps < 0 || a.longgps > 31) ? 0 : a.longgps)));

                                    break;
                            }

                            // After the subtype arm, version 2 writes VER with the literal 2,
                            // followed by NIC_SA and NACp, for both subtypes.
                            msgList.AddRange(GetShort((short)eAOSfields.VER));
                            msgList.AddRange(GetShort(2));

                            msgList.AddRange(GetShort((short)eAOSfields.NIC_SA));
                            // In version 2, NIC_SA is taken straight from a.nica, limited to 0..1.
                            // The air and ground helpers that version 1 uses are not called here.
                            msgList.AddRange(GetShort((short)((a.nica < 0 || a.nica > 1) ? 0 : a.nica)));

                            msgList.AddRange(GetShort((short)eAOSfields.NACp));
                            msgList.AddRange(GetShort((short)((a.nacp < 0 || a.nacp > 15) ? 0 : a.nacp)));

                            // A third switch on the same subtype adds the remaining accuracy and
                            // integrity fields.
                            switch (a.aossubtype)
                            {
                                case 0:
                                    msgList.AddRange(GetShort((short)eAOSfields.GVA));
                                    // gva accepts 0..3. It is only read for subtype 0.
                                    msgList.AddRange(GetShort((short)((a.gva < 0 || a.gva > 3) ? 0 : a.gva)));

                                    msgList.AddRange(GetShort((short)eAOSfields.SIL));
                                    msgList.AddRange(GetShort((short)((a.sil < 0 || a.sil > 3) ? 0 : a.sil)));

                                    msgList.AddRange(GetShort((short)eAOSfields.NICbaro));
                                    // NICbaro again comes from baltcode (0..1), and only in
                                    // subtype 0.
                                    msgList.AddRange(GetShort((short)((a.baltcode < 0 || a.baltcode > 1) ? 0 : a.baltcode)));

                                    msgList.AddRange(GetShort((short)eAOSfields.HRD));
                                    msgList.AddRange(GetShort((short)((a.hrd < 0 || a.hrd > 1) ? 0 : a.hrd)));

                                    msgList.AddRange(GetShort((short)eAOSfields.SILs));
                                    // sourcesil is a one-bit flag, written at the end of both
                                    // subtype blocks in version 2.
                                    msgList.AddRange(GetShort((short)((a.sourcesil < 0 || a.sourcesil > 1) ? 0 : a.sourcesil)));

                                    break;

                                case 1:
                                    msgList.AddRange(GetShort((short)eAOSfields.GVA));
                                    // For subtype 1, GVA is always 0, whatever a.gva holds.
                                    msgList.AddRange(GetShort(0));

                                    msgList.AddRange(GetShort((short)eAOSfields.SIL));
                                    msgList.AddRange(GetShort((short)((a.sil < 0 || a.sil > 3) ? 0 : a.sil)));

                                    msgList.AddRange(GetShort((short)eAOSfields.TH));
                                    // TH from trackorhead (0..1) takes NICbaro's place for subtype
                                    // 1, as in version 1.
                                    msgList.AddRange(GetShort((short)((a.trackorhead < 0 || a.trackorhead > 1) ? 0 : a.trackorhead)));

                                    msgList.AddRange(GetShort((short)eAOSfields.HRD));
                                    msgList.AddRange(GetShort((short)((a.hrd < 0 || a.hrd > 1) ? 0 : a.hrd)));

                                    msgList.AddRange(GetShort((short)eAOSfields.SILs));
                                    msgList.AddRange(GetShort((short)((a.sourcesil < 0 || a.sourcesil > 1) ? 0 : a.sourcesil)));

                                    break;
                            }
                            break;//Message Set

                        // Version 2, mode 4. This follows the mode 1 layout, adds IMF at the end
                        // of each subtype block, and lets OM_SA accept 0..3.
                        case 4:
                            msgList.AddRange(GetShort((short)eAOSfields.FTP));
                            msgList.AddRange(GetShort(31));
                            msgList.AddRange(GetShort((short)eAOSfields.ST));
                            msgList.AddRange(GetShort(a.aossubtype));

                            switch (a.aossubtype)
                            {
                                case 0:
                                    msgList.AddRange(GetShort((short)eAOSfields.CC_TO));
                                    // CC_TO is the same inversion of nottcas as in mode 1: only
                                    // nottcas 0 produces 1.
                                    msgList.AddRange(GetShort((short)(a.nottcas == 0 ? 1 : 0)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_1090));
                                    msgList.AddRange(GetShort((short)((a.cc1090in < 0 || a.cc1090in > 1) ? 0 : a.cc1090in)));

                                    msgList.AddRange(GetShort((short)eAOSfields.RSVD3));
                                    msgList.AddRange(GetShort(0));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_ARV));
                                    msgList.AddRange(GetShort((short)((a.arv < 0 || a.arv > 1) ? 0 : a.arv)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_TS));
                                    msgList.AddRange(GetShort((short)((a.targetreport < 0 || a.targetreport > 1) ? 0 : a.targetreport)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_TC));
                                    msgList.AddRange(GetShort((short)((a.tchange < 0 || a.tchange > 3) ? 0 : a.tchange)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_UAT_AIR));
                                    // uatin is a one-bit flag here, as in mode 1.
                                    msgList.AddRange(GetShort((short)((a.uatin < 0 || a.uatin > 1) ? 0 : a.uatin)));

                                    //suport(47:47) VERIADTSRC
                                    msgList.AddRange(GetShort((short)eAOSfields.brk3));
                                    msgList.AddRange(GetShort(0));

                                    //dun support(34:34) TC
                                    msgList.AddRange(GetShort((short)eAOSfields.brk1));
                                    msgList.AddRange(GetShort(0));

                                    msgList.AddRange(GetShort((short)eAOSfields.OM_RA));
                                    msgList.AddRange(GetShort((short)((a.tcasresolution < 0 || a.tcasresolution > 1) ? 0 : a.tcasresolution)));

                                    msgList.AddRange(GetShort((short)eAOSfields.OM_ID));
                                    msgList.AddRange(GetShort((short)((a.identsa < 0 || a.identsa > 1) ? 0 : a.identsa)));

                                    msgList.AddRange(GetShort((short)eAOSfields.OM_ATC));
                                    msgList.AddRange(GetShort((short)((a.rairctrl < 0 || a.rairctrl > 1) ? 0 : a.rairctrl)));

                                    msgList.AddRange(GetShort((short)eAOSfields.OM_SA));
                                    // In this mode, saf is checked against 0..3 rather than 0..1.
                                    // For example, saf 2 is sent as 2 here, but as 0 under version
                                    // 2 mode 1.
                                    msgList.AddRange(GetShort((short)((a.saf < 0 || a.saf > 3) ? 0 : a.saf)));

                                    msgList.AddRange(GetShort((short)eAOSfields.OM_SDA));
                                    // sysda is limited to 0..3, the same as in mode 1.
                                    msgList.AddRange(GetShort((short)((a.sysda < 0 || a.sysda > 3) ? 0 : a.sysda)));

                                    //dun support(37:39) COARSELATPOS
                                    msgList.AddRange(GetShort((short)eAOSfields.OM_GPSX));
                                    msgList.AddRange(GetShort(0));

                                    //dun support(38:39) COARSELONGPOS
                                    msgList.AddRange(GetShort((short)eAOSfields.OM_GPSY));
                                    msgList.AddRange(GetShort(0));
                                    break;

                                // Subtype 1 under mode 4 writes the same capability pairs as
                                // subtype 1 under mode 1, including the GPS offsets from input.
                                case 1:
                                    msgList.AddRange(GetShort((short)eAOSfields.CC_TO));
                                    msgList.AddRange(GetShort(0));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_1090));
                                    msgList.AddRange(GetShort((short)((a.cc1090in < 0 || a.cc1090in > 1) ? 0 : a.cc1090in)));

                                    msgList.AddRange(GetShort((short)eAOSfields.RSVD3));
                                    msgList.AddRange(GetShort(0));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_B2));
                                    msgList.AddRange(GetShort((short)((a.b2lowpwr < 0 || a.b2lowpwr > 1) ? 0 : a.b2lowpwr)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_UAT_SUR));
                                    msgList.AddRange(GetShort((short)((a.uatin < 0 || a.uatin > 1) ? 0 : a.uatin)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_NAVv));
                                    // nacv accepts 0..7.
                                    msgList.AddRange(GetShort((short)((a.nacv < 0 || a.nacv > 7) ? 0 : a.nacv)));

                                    msgList.AddRange(GetShort((short)eAOSfields.CC_NICsc));
                                    msgList.AddRange(GetShort((short)((a.nicc < 0 || a.nicc > 3) ? 0 : a.nicc)));

                                    msgList.AddRange(GetShort((short)eAOSfields.L_W));
                                    msgList.AddRange(GetShort((short)((a.avlength < 0 || a.avlength > 15) ? 0 : a.avlength)));

                                    //dun support(34:34) TC
                                    msgList.AddRange(GetShort((short)eAOSfields.brk1));
                                    msgList.AddRange(GetShort(0));

                                    msgList.AddRange(GetShort((short)eAOSfields.OM_RA));
                                    msgList.AddRange(GetShort((short)((a.tcasresolution < 0 || a.tcasresolution > 1) ? 0 : a.tcasresolution)));

                                    msgList.AddRange(GetShort((short)eAOSfields.OM_ID));
                                    msgList.AddRange(GetShort((short)((a.identsa < 0 || a.identsa > 1) ? 0 : a.identsa)));

                                    msgList.AddRange(GetShort((short)eAOSfields.OM_ATC));
                                    msgList.AddRange(GetShort((short)((a.rairctrl < 0 || a.rairctrl > 1) ? 0 : a.rairctrl)));

                                    msgList.AddRange(GetShort((short)eAOSfields.OM_SA));
                                    // For subtype 1 in mode 4, saf also accepts 0..3.
                                    msgList.AddRange(GetShort((short)((a.saf < 0 || a.saf > 3) ? 0 : a.saf)));

                                    msgList.AddRange(GetShort((short)eAOSfields.OM_SDA));
                                    msgList.AddRange(GetShort((short)((a.sysda < 0 || a.sysda > 3) ? 0 : a.sysda)));

                                    msgList.AddRange(GetShort((short)eAOSfields.OM_GPSX));
                                    msgList.AddRange(GetShort((short)((a.latgps < 0 || a.latgps > 7) ? 0 : a.latgps)));

                                    msgList.AddRange(GetShort((short)eAOSfields.OM_GPSY));
                                    // longgps is limited to 0..31, as in mode 1.
                                    msgList.AddRange(GetShort((short)((a.longgps < 0 || a.longgps > 31) ? 0 : a.longgps)));

                                    break;
                            }

                            msgList.AddRange(GetShort((short)eAOSfields.VER));
                            // VER is the literal 2 for version 2 mode 4, followed by the shared
                            // NIC_SA and NACp pairs.
                            msgList.AddRange(GetShort(2));

                            msgList.AddRange(GetShort((short)eAOSfields.NIC_SA));
                            // nica is sent directly after a one-bit check, with no helper, as in
                            // mode 1.
                            msgList.AddRange(GetShort((short)((a.nica < 0 || a.nica > 1) ? 0 : a.nica)));

                            msgList.AddRange(GetShort((short)eAOSfields.NACp));
                            msgList.AddRange(GetShort((short)((a.nacp < 0 || a.nacp > 15) ? 0 : a.nacp)));

                            switch (a.aossubtype)
                            {
                                case 0:
                                    msgList.AddRange(GetShort((short)eAOSfields.GVA));
                                    msgList.AddRange(GetShort((short)((a.gva < 0 || a.gva > 3) ? 0 : a.gva)));

                                    msgList.AddRange(GetShort((short)eAOSfields.SIL));
                                    msgList.AddRange(GetShort((short)((a.sil < 0 || a.sil > 3) ? 0 : a.sil)));

                                    msgList.AddRange(GetShort((short)eAOSfields.NICbaro));
                                    // baltcode is limited to 0..1 and is sent only for subtype 0.
                                    msgList.AddRange(GetShort((short)((a.baltcode < 0 || a.baltcode > 1) ? 0 : a.baltcode)));

                                    msgList.AddRange(GetShort((short)eAOSfields.HRD));
                                    msgList.AddRange(GetShort((short)((a.hrd < 0 || a.hrd > 1) ? 0 : a.hrd)));

                                    msgList.AddRange(GetShort((short)eAOSfields.SILs));
                                    msgList.AddRange(GetShort((short)((a.sourcesil < 0 || a.sourcesil > 1) ? 0 : a.sourcesil)));

                                    msgList.AddRange(GetShort((short)eAOSfields.IMF));
                                    // IMF (0..1) is the extra last pair for subtype 0 in mode 4.
                                    msgList.AddRange(GetShort((short)((a.imf < 0 || a.imf > 1) ? 0 : a.imf)));

                                    break;

                                case 1:
                                    msgList.AddRange(GetShort((short)eAOSfields.GVA));
                                    // For subtype 1, GVA is a constant 0.
                                    msgList.AddRange(GetShort(0));

                                    msgList.AddRange(GetShort((short)eAOSfields.SIL));
                                    msgList.AddRange(GetShort((short)((a.sil < 0 || a.sil > 3) ? 0 : a.sil)));

                                    msgList.AddRange(GetShort((short)eAOSfields.TH));
                                    msgList.AddRange(GetShort((short)((a.trackorhead < 0 || a.trackorhead > 1) ? 0 : a.trackorhead)));

                                    msgList.AddRange(GetShort((short)eAOSfields.HRD));
                                    msgList.AddRange(GetShort((short)((a.hrd < 0 || a.hrd > 1) ? 0 : a.hrd)));

                                    msgList.AddRange(GetShort((short)eAOSfields.SILs));
                                    msgList.AddRange(GetShort((short)((a.sourcesil < 0 || a.sourcesil > 1) ? 0 : a.sourcesil)));

                                    msgList.AddRange(GetShort((short)eAOSfields.IMF));
                                    // IMF also closes the subtype 1 block, so both subtypes in
                                    // mode 4 end with it.
                                    msgList.AddRange(GetShort((short)((a.imf < 0 || a.imf > 1) ? 0 : a.imf)));

                                    break;
                            }
                            break;//acquisition
                    }
                    // Leaving version 2. A mode code other than 1 or 4 has added nothing by this
                    // point.
                    break;

                // Any do260version other than 1 or 2 lands here. There is no subtype switch in
                // this branch: the same pairs are written whatever the subtype, and almost all
                // values are constant zeros.
                default://error case
                    switch (modeValue)
                    {
                        // For mode 1 in the default branch, only FTP, ST, NT and CC_CDTI carry
                        // values from the header or input. Every other pair is written as 0.
                        case 1:
                            msgList.AddRange(GetShort((short)eAOSfields.FTP));
                            msgList.AddRange(GetShort(31));
                            msgList.AddRange(GetShort((short)eAOSfields.ST));
                            // ST still carries the derived subtype, even though nothing else in
                            // this branch depends on it.
                            msgList.AddRange(GetShort(a.aossubtype));

                            msgList.AddRange(GetShort((short)eAOSfields.NT));
                            // nottcas is sent as a one-bit flag here, not inverted as CC_TO is in
                            // version 2.
                            msgList.AddRange(GetShort((short)((a.nottcas < 0 || a.nottcas > 1) ? 0 : a.nottcas)));

                            msgList.AddRange(GetShort((short)eAOSfields.CC_CDTI));
                            // cdti is limited to 0..1, and it is the last input-driven field in
                            // this branch.
                            msgList.AddRange(GetShort((short)((a.cdti < 0 || a.cdti > 1) ? 0 : a.cdti)));

                            msgList.AddRange(GetShort((short)eAOSfields.RSVD3));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.CC_ARV));
                            // From here on, each pair's value is a literal 0, so no field of a
                            // affects the rest of the message.
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.CC_TS));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.CC_TC));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.CC_UAT_AIR));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.brk3));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.brk1));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.OM_RA));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.OM_ID));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.OM_ATC));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.OM_SA));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.OM_SDA));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.OM_GPSX));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.OM_GPSY));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.VER));
                            // VER is written as 0 here, unlike the 1 and 2 sent by the versioned
                            // branches.
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.NIC_SA));
                            // NIC_SA is 0, and neither NIC helper is called in the default branch.
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.NACp));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.GVA));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.SIL));
                            msgList.AddRange(GetShort(0));

                            // TH and GVA both appear here with 0, although the versioned branches
                            // write only one of them for a given subtype.
                            msgList.AddRange(GetShort((short)eAOSfields.TH));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.HRD));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.SILs));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.IMF));
                            // IMF is written with 0 for mode 1 here, while the versioned mode 1
                            // branches leave IMF out entirely.
                            msgList.AddRange(GetShort(0));

                            break;//Message Set
                        // Mode 4 in the default branch writes exactly the same pair sequence and
                        // values as mode 1 above it.
                        case 4:

                            msgList.AddRange(GetShort((short)eAOSfields.FTP));
                            msgList.AddRange(GetShort(31));
                            msgList.AddRange(GetShort((short)eAOSfields.ST));
                            msgList.AddRange(GetShort(a.aossubtype));

                            msgList.AddRange(GetShort((short)eAOSfields.NT));
                            // As in mode 1, only nottcas (0..1) and cdti (0..1) come from input.
                            msgList.AddRange(GetShort((short)((a.nottcas < 0 || a.nottcas > 1) ? 0 : a.nottcas)));

                            msgList.AddRange(GetShort((short)eAOSfields.CC_CDTI));
                            msgList.AddRange(GetShort((short)((a.cdti < 0 || a.cdti > 1) ? 0 : a.cdti)));

                            msgList.AddRange(GetShort((short)eAOSfields.RSVD3));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.CC_ARV));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.CC_TS));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.CC_TC));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.CC_UAT_AIR));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.brk3));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.brk1));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.OM_RA));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.OM_ID));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.OM_ATC));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.OM_SA));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.OM_SDA));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.OM_GPSX));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.OM_GPSY));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.VER));
                            // VER is 0 here as well, so both modes of the default branch send the
                            // same version value.
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.NIC_SA));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.NACp));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.GVA));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.SIL));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.TH));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.HRD));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.SILs));
                            msgList.AddRange(GetShort(0));

                            msgList.AddRange(GetShort((short)eAOSfields.IMF));
                            // The IMF pair closes the default layout for mode 4, matching the mode
                            // 1 default layout.
                            msgList.AddRange(GetShort(0));

                            break;//acquisition

                    }
                    // Leaving the default branch. As in the other versions, a mode code outside 1
                    // and 4 adds nothing.
                    break;
            }
            // An empty list means the mode code matched neither 1 nor 4, and in that case nothing
            // is appended. Otherwise the pairs are wrapped under the AOS message id and handed to
            // append2DspCmd. dspMsg and dspMsgIdx are passed by ref, so any change append2DspCmd
            // makes to the buffer or index is visible to the caller.
            if (msgList.Count > 0)
                append2DspCmd(GetMessageBytes((ushort)DspMsgID.AOS, msgList.ToArray()), ref dspMsg, ref dspMsgIdx);
        }
        #endregion
    }
}
