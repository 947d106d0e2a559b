/*
 * Builds one velocity display message from a simulation parameter record and passes it on to be
 * added to the caller's output buffer. createNewVelocityMsg first works out east-west and
 * north-south ground speeds and a byte-reversed barometric altitude difference. It then picks a
 * body layout by three nested keys: do260version (1, 2 or anything else), velocitysubtype (3 and 4
 * against all others), and the group type that GetMSType returns for param.mode (1, 2 or 4), with
 * tisbtype choosing the layout under group type 2. Each body is a run of pairs: a short tag from
 * eVelSub12, eVelSub34, eTISBVelSub12 or eTISBVelSub34, followed by a short, a four-byte float or
 * the altitude bytes. Small integer fields are range-checked, and a value out of range is written
 * as 0. The finished body goes through GetMessageBytes to append2DspCmd; when no layout matches,
 * the body stays empty and nothing is appended.
 */
using System;
using System.Collections.Generic;
using TPGEContainers;
using DaldaNor;

namespace rsimulationMode
{
    public partial class simParser
    {
        #region VELOCITY MSG
        /// <summary>
        /// Reads only fields of param and never reads dspMsg or dspMsgIdx itself; both are passed
        /// by ref so they can be handed on unchanged to append2DspCmd at the end. The method
        /// returns nothing and signals nothing. If the chosen branch writes no bytes (tisbtype 2, a
        /// group type other than 1, 2 or 4, or an unlisted tisbtype in the version 2 airspeed
        /// branch), the caller's buffer and index are not touched at all.
        /// </summary>
        private void createNewVelocityMsg(RMTGPARAM param, ref byte[] dspMsg, ref int dspMsgIdx)
        {
            // Collects the tag and value bytes in the order a branch appends them, so the order of
            // the AddRange calls is the wire order of the body. Exactly one layout branch writes
            // into it per call. Its final Count is the only signal used at the end to decide
            // whether a message goes out.
            List<byte> msgBody = new List<byte>();
            // Each branch sets the message id again: VELOCITY_SUBTYPE34 for subtypes 3 and 4,
            // VELOCITY_SUBTYPE12 for all other subtypes. The starting value only remains when the
            // body stays empty, and then it is never used.
            UInt16 messageId = (UInt16)DspMsgID.VELOCITY_SUBTYPE12;
            //get the message group type
            byte msgType = GetMSType(param.mode);

            // Both speeds start at 0 because C# requires a ref argument to be definitely assigned
            // before the call. They are computed for every call but read only by the ground-speed
            // layouts (subtypes other than 3 and 4); the airspeed layouts ignore them.
            double ewGroundSpeed = 0;
            // Filled by GetEWNS together with ewGroundSpeed. It is later narrowed to float before
            // it is written, so any double precision beyond single precision is lost in the
            // message.
            double nsGroundSpeed = 0;
            //ew and ns speed
            GetEWNS(param.airground,
                param.do260version,
                param.movement, param.movmisc, param.movspeed,
                param.headingdatavalid, param.heading,
                param.velocitydatavalid, param.velocitysubtype,
                param.velocity, ref ewGroundSpeed, ref nsGroundSpeed);

            //baro altitude difference
            byte[] bytDiffAlt = BitConverter.GetBytes(param.difbaroaltitude);
            // BitConverter.GetBytes returns bytes in host order, which on a little-endian host
            // puts the least significant byte first. Reversing them in place therefore puts the
            // most significant byte first on such a host. This array is built once and shared by
            // every branch that writes the DBA field, and each branch appends it as-is with no
            // length prefix.
            Array.Reverse(bytDiffAlt);

            // 0 -> NONE
            // 1 -> DO-260A
            // 2 -> DO-260B
            switch (param.do260version)
            {
                // Version 1 ADS-B layouts carry an IFR tag right after ICF and write the constant
                // 0 under the RSVD tag. The TIS-B layouts under group type 2 are the same in all
                // three version branches.
                case 1:
                    // Subtype values other than 3 and 4, including 0 and any value above 4, all
                    // fall to the default ground-speed branch. The raw subtype is never
                    // range-checked.
                    switch (param.velocitysubtype)
                    {
                        // The two labels share one case body, so subtypes 3 and 4 produce
                        // identical field sets. The only difference between them in the output is
                        // the subtype value written under the ST tag.
                        case 0x03:
                        case 0x04:
                            //Subtype 3
                            switch (msgType)
                            {
                                // Group type 1 gets the plain eVelSub34 airspeed layout. Its field
                                // order is TC, ST, ICF, IFR, NUCr, MHS, MH, AST, AS, VRS, VRSB,
                                // VR, RSVD, DSB, DBA.
                                case 0x01:
                                    messageId = (UInt16)DspMsgID.VELOCITY_SUBTYPE34;
                                    // Every layout in this method opens with the TC tag followed
                                    // by the constant 19, then the ST tag with the subtype. Keep
                                    // this order if a layout is added.
                                    msgBody.AddRange(GetShort((short)eVelSub34.TC));
                                    msgBody.AddRange(GetShort(19));
                                    msgBody.AddRange(GetShort((short)eVelSub34.ST));
                                    // Written without a range check. In this branch the value is 3
                                    // or 4 because of the case labels above.
                                    msgBody.AddRange(GetShort(param.velocitysubtype));
                                    msgBody.AddRange(GetShort((short)eVelSub34.ICF));
                                    // The pattern used for every small field keeps a value only if
                                    // it lies in range and otherwise writes 0; it does not clamp
                                    // to the nearest limit. For example, icf 1 is written as 1,
                                    // but icf 2 or -1 is written as 0.
                                    msgBody.AddRange(GetShort((short)(param.icf >= 0 && param.icf <= 1 ? param.icf : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.IFR));
                                    msgBody.AddRange(GetShort((short)(param.ifrflag >= 0 && param.ifrflag <= 1 ? param.ifrflag : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.NUCr));
                                    // nacv is written under the NUCr tag with a range of 0 to 7.
                                    // For example, nacv 7 stays 7, while 8 becomes 0.
                                    msgBody.AddRange(GetShort((short)(param.nacv >= 0 && param.nacv <= 7 ? param.nacv : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.MHS));
                                    // The range check applies only to this field. GetEWNS above
                                    // and GetVelocityDataValid in the ground-speed layouts receive
                                    // the raw headingdatavalid.
                                    msgBody.AddRange(GetShort((short)(param.headingdatavalid >= 0 && param.headingdatavalid <= 1 ? param.headingdatavalid : 0)));
                                    // The MH tag is followed by the four-byte heading value, not
                                    // by a short. A receiver has to know the tag to know the width
                                    // of the value that follows it.
                                    msgBody.AddRange(GetShort((short)eVelSub34.MH));
                                    // Every float field in the body passes through SwapFourBytes
                                    // the same way.
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.heading)));
                                    // The airspeed type accepts 0 or 1 only, and any other value
                                    // is sent as 0.
                                    msgBody.AddRange(GetShort((short)eVelSub34.AST));
                                    msgBody.AddRange(GetShort((short)(param.airspeedtype >= 0 && param.airspeedtype <= 1 ? param.airspeedtype : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.AS));
                                    // The airspeed value comes from GetAirSpeed with
                                    // velocitydatavalid and velocity, not from velocity directly.
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(GetAirSpeed(param.velocitydatavalid, param.velocity))));
                                    // vrsource goes out under VRS here, range-checked to 0 or 1.
                                    // The TIS-B layouts put the same value under other tags.
                                    msgBody.AddRange(GetShort((short)eVelSub34.VRS));
                                    msgBody.AddRange(GetShort((short)(param.vrsource >= 0 && param.vrsource <= 1 ? param.vrsource : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.VRSB));
                                    // The vertical-rate validity flag goes out as 0 or 1, and a
                                    // value out of range becomes 0.
                                    msgBody.AddRange(GetShort((short)(param.verticalratevalid >= 0 && param.verticalratevalid <= 1 ? param.verticalratevalid : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.VR));
                                    // Sent as-is with no validity gating. A receiver must check
                                    // the VRSB flag written just before to know whether the value
                                    // counts.
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.verticalrate)));
                                    // In versions 1 and 2 the RSVD tag is always followed by 0.
                                    // Only the branches for other version values put turnind here.
                                    msgBody.AddRange(GetShort((short)eVelSub34.RSVD));
                                    msgBody.AddRange(GetShort(0));
                                    msgBody.AddRange(GetShort((short)eVelSub34.DSB));
                                    // gnssavailable is range-checked to 0 or 1 under DSB.
                                    msgBody.AddRange(GetShort((short)(param.gnssavailable >= 0 && param.gnssavailable <= 1 ? param.gnssavailable : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.DBA));
                                    // The altitude difference bytes follow the DBA tag directly,
                                    // with no conversion and no range check.
                                    msgBody.AddRange(bytDiffAlt);
                                    // Leaving the inner switch here means messageId is
                                    // VELOCITY_SUBTYPE34 and the body is non-empty, so a message
                                    // is sent.
                                    break;
                                // Group type 2 lets tisbtype choose between no output, a TIS-B
                                // layout and a fallback ADS-B layout.
                                case 0x02:
                                    switch (param.tisbtype)
                                    {
                                        // tisbtype 2 writes nothing. messageId keeps its starting
                                        // value, msgBody stays empty, and the empty check at the
                                        // end suppresses the send.
                                        case 0x02:
                                            //OPTION NONE
                                            break;
                                        case 0x01:
                                            // The TIS-B layout replaces ICF, IFR and NUCr with IMF
                                            // and NACp, and it has no RSVD field. Its tail depends
                                            // on vrsource.
                                            messageId = (UInt16)DspMsgID.VELOCITY_SUBTYPE34;
                                            msgBody.AddRange(GetShort((short)eTISBVelSub34.TC));
                                            msgBody.AddRange(GetShort(19));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub34.ST));
                                            // Same unchecked subtype as in the other layouts,
                                            // which here is 3 or 4.
                                            msgBody.AddRange(GetShort(param.velocitysubtype));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub34.IMF));
                                            msgBody.AddRange(GetShort((short)(param.imf >= 0 && param.imf <= 1 ? param.imf : 0)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub34.NACp));
                                            // nacp accepts 0 to 15. For example, nacp 15 is sent
                                            // as 15 and 16 is sent as 0.
                                            msgBody.AddRange(GetShort((short)(param.nacp >= 0 && param.nacp <= 15 ? param.nacp : 0)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub34.MHS));
                                            msgBody.AddRange(GetShort((short)(param.headingdatavalid >= 0 && param.headingdatavalid <= 1 ? param.headingdatavalid : 0)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub34.MH));
                                            // Heading is sent the same way as in the ADS-B layout,
                                            // as a four-byte value after the MH tag.
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.heading)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub34.AST));
                                            msgBody.AddRange(GetShort((short)(param.airspeedtype >= 0 && param.airspeedtype <= 1 ? param.airspeedtype : 0)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub34.AS));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(GetAirSpeed(param.velocitydatavalid, param.velocity))));
                                            // In the TIS-B airspeed layout vrsource is written
                                            // under GEO instead of VRS, with the same 0 or 1 range
                                            // check.
                                            msgBody.AddRange(GetShort((short)eTISBVelSub34.GEO));
                                            msgBody.AddRange(GetShort((short)(param.vrsource >= 0 && param.vrsource <= 1 ? param.vrsource : 0)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub34.VRSB));
                                            msgBody.AddRange(GetShort((short)(param.verticalratevalid >= 0 && param.verticalratevalid <= 1 ? param.verticalratevalid : 0)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub34.VR));
                                            // The vertical rate closes the fixed part of the TIS-B
                                            // body. What follows depends on vrsource.
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.verticalrate)));

                                            // The test uses the raw vrsource, not the
                                            // range-checked value written above. For example,
                                            // vrsource 1 gives the tail NIC_SA, DSB, DBA; vrsource
                                            // 0 gives NIC_SA, NACv, SIL, TMHT; and vrsource 5 is
                                            // sent as 0 under GEO yet still takes the second tail.
                                            if (param.vrsource == 1)
                                            {
                                                msgBody.AddRange(GetShort((short)eTISBVelSub34.NIC_SA));
                                                // nica accepts 0 or 1, and both tails write it
                                                // first.
                                                msgBody.AddRange(GetShort((short)(param.nica >= 0 && param.nica <= 1 ? param.nica : 0)));
                                                msgBody.AddRange(GetShort((short)eTISBVelSub34.DSB));
                                                msgBody.AddRange(GetShort((short)(param.gnssavailable >= 0 && param.gnssavailable <= 1 ? param.gnssavailable : 0)));
                                                msgBody.AddRange(GetShort((short)eTISBVelSub34.DBA));
                                                // Only this tail carries the altitude difference in
                                                // the TIS-B airspeed layout.
                                                msgBody.AddRange(bytDiffAlt);
                                            }
                                            else
                                            {
                                                // This tail has no DSB or DBA field, so the GNSS
                                                // flag and the altitude difference are not sent at
                                                // all when vrsource is not 1.
                                                msgBody.AddRange(GetShort((short)eTISBVelSub34.NIC_SA));
                                                msgBody.AddRange(GetShort((short)(param.nica >= 0 && param.nica <= 1 ? param.nica : 0)));
                                                msgBody.AddRange(GetShort((short)eTISBVelSub34.NACv));
                                                msgBody.AddRange(GetShort((short)(param.nacv >= 0 && param.nacv <= 7 ? param.nacv : 0)));
                                                msgBody.AddRange(GetShort((short)eTISBVelSub34.SIL));
                                                // sil accepts 0 to 3; for example, sil 4 is sent as
                                                // 0.
                                                msgBody.AddRange(GetShort((short)(param.sil >= 0 && param.sil <= 3 ? param.sil : 0)));
                                                msgBody.AddRange(GetShort((short)eTISBVelSub34.TMHT));
                                                // hrd goes out under the TMHT tag as 0 or 1. Only
                                                // the airspeed TIS-B layout has this field; the
                                                // ground-speed TIS-B tail stops after SIL.
                                                msgBody.AddRange(GetShort((short)(param.hrd >= 0 && param.hrd <= 1 ? param.hrd : 0)));
                                            }
                                            break;
                                        // Any tisbtype other than 1 or 2, such as 0 or 3, falls
                                        // back to the same eVelSub34 layout that group type 1
                                        // uses.
                                        default:
                                            messageId = (UInt16)DspMsgID.VELOCITY_SUBTYPE34;
                                            msgBody.AddRange(GetShort((short)eVelSub34.TC));
                                            msgBody.AddRange(GetShort(19));
                                            msgBody.AddRange(GetShort((short)eVelSub34.ST));
                                            msgBody.AddRange(GetShort(param.velocitysubtype));
                                            msgBody.AddRange(GetShort((short)eVelSub34.ICF));
                                            msgBody.AddRange(GetShort((short)(param.icf >= 0 && param.icf <= 1 ? param.icf : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub34.IFR));
                                            msgBody.AddRange(GetShort((short)(param.ifrflag >= 0 && param.ifrflag <= 1 ? param.ifrflag : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub34.NUCr));
                                            msgBody.AddRange(GetShort((short)(param.nacv >= 0 && param.nacv <= 7 ? param.nacv : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub34.MHS));
                                            msgBody.AddRange(GetShort((short)(param.headingdatavalid >= 0 && param.headingdatavalid <= 1 ? param.headingdatavalid : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub34.MH));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.heading)));
                                            msgBody.AddRange(GetShort((short)eVelSub34.AST));
                                            msgBody.AddRange(GetShort((short)(param.airspeedtype >= 0 && param.airspeedtype <= 1 ? param.airspeedtype : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub34.AS));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(GetAirSpeed(param.velocitydatavalid, param.velocity))));
                                            msgBody.AddRange(GetShort((short)eVelSub34.VRS));
                                            msgBody.AddRange(GetShort((short)(param.vrsource >= 0 && param.vrsource <= 1 ? param.vrsource : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub34.VRSB));
                                            msgBody.AddRange(GetShort((short)(param.verticalratevalid >= 0 && param.verticalratevalid <= 1 ? param.verticalratevalid : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub34.VR));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.verticalrate)));
                                            msgBody.AddRange(GetShort((short)eVelSub34.RSVD));
                                            msgBody.AddRange(GetShort(0));
                                            msgBody.AddRange(GetShort((short)eVelSub34.DSB));
                                            msgBody.AddRange(GetShort((short)(param.gnssavailable >= 0 && param.gnssavailable <= 1 ? param.gnssavailable : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub34.DBA));
                                            msgBody.AddRange(bytDiffAlt);
                                            break;
                                    }
                                    break;
                                // Group type 4 uses the same field order as group type 1, but the
                                // value under the ICF tag is taken from imf instead of icf.
                                case 0x04:
                                    messageId = (UInt16)DspMsgID.VELOCITY_SUBTYPE34;
                                    msgBody.AddRange(GetShort((short)eVelSub34.TC));
                                    msgBody.AddRange(GetShort(19));
                                    msgBody.AddRange(GetShort((short)eVelSub34.ST));
                                    msgBody.AddRange(GetShort(param.velocitysubtype));
                                    msgBody.AddRange(GetShort((short)eVelSub34.ICF));
                                    // imf, range-checked to 0 or 1, fills the ICF slot for this
                                    // group type. icf is not read in this case.
                                    msgBody.AddRange(GetShort((short)(param.imf >= 0 && param.imf <= 1 ? param.imf : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.IFR));
                                    msgBody.AddRange(GetShort((short)(param.ifrflag >= 0 && param.ifrflag <= 1 ? param.ifrflag : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.NUCr));
                                    msgBody.AddRange(GetShort((short)(param.nacv >= 0 && param.nacv <= 7 ? param.nacv : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.MHS));
                                    msgBody.AddRange(GetShort((short)(param.headingdatavalid >= 0 && param.headingdatavalid <= 1 ? param.headingdatavalid : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.MH));
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.heading)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.AST));
                                    msgBody.AddRange(GetShort((short)(param.airspeedtype >= 0 && param.airspeedtype <= 1 ? param.airspeedtype : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.AS));
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(GetAirSpeed(param.velocitydatavalid, param.velocity))));
                                    msgBody.AddRange(GetShort((short)eVelSub34.VRS));
                                    msgBody.AddRange(GetShort((short)(param.vrsource >= 0 && param.vrsource <= 1 ? param.vrsource : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.VRSB));
                                    msgBody.AddRange(GetShort((short)(param.verticalratevalid >= 0 && param.verticalratevalid <= 1 ? param.verticalratevalid : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.VR));
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.verticalrate)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.RSVD));
                                    msgBody.AddRange(GetShort(0));
                                    msgBody.AddRange(GetShort((short)eVelSub34.DSB));
                                    msgBody.AddRange(GetShort((short)(param.gnssavailable >= 0 && param.gnssavailable <= 1 ? param.gnssavailable : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.DBA));
                                    msgBody.AddRange(bytDiffAlt);
                                    // Group types other than 1, 2 and 4 match no case in this
                                    // switch, so the body stays empty and no message is sent.
                                    break;
                            }
                            // Ends the subtype 3 and 4 work for version 1; control then leaves the
                            // version switch.
                            break;
                        // Ground-speed layouts for every subtype other than 3 and 4, sent as
                        // VELOCITY_SUBTYPE12.
                        default:
                            // The same group-type split as the airspeed branch, with the
                            // ground-speed enums eVelSub12 and eTISBVelSub12.
                            switch (msgType)
                            {
                                // The ground-speed layout replaces MHS, MH, AST and AS with a
                                // validity short and a four-byte speed for each axis: DEW, EWV,
                                // DNS, NSV.
                                case 0x01:
                                    messageId = (UInt16)DspMsgID.VELOCITY_SUBTYPE12;
                                    msgBody.AddRange(GetShort((short)eVelSub12.TC));
                                    msgBody.AddRange(GetShort(19));
                                    msgBody.AddRange(GetShort((short)eVelSub12.ST));
                                    // Here the subtype is any value except 3 or 4, so 0 or 7, for
                                    // example, is written unchanged.
                                    msgBody.AddRange(GetShort(param.velocitysubtype));
                                    msgBody.AddRange(GetShort((short)eVelSub12.ICF));
                                    msgBody.AddRange(GetShort((short)(param.icf >= 0 && param.icf <= 1 ? param.icf : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.IFR));
                                    msgBody.AddRange(GetShort((short)(param.ifrflag >= 0 && param.ifrflag <= 1 ? param.ifrflag : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.NUCr));
                                    msgBody.AddRange(GetShort((short)(param.nacv >= 0 && param.nacv <= 7 ? param.nacv : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.DEW));
                                    // The value comes from GetVelocityDataValid with the raw
                                    // velocitydatavalid and headingdatavalid and is not
                                    // range-checked here. The same call fills DNS, so both axis
                                    // flags always carry the same value.
                                    msgBody.AddRange(GetShort(GetVelocityDataValid(param.velocitydatavalid, param.headingdatavalid)));
                                    //Type Tc east - west velocity
                                    msgBody.AddRange(GetShort((short)eVelSub12.EWV));
                                    // The double is cast to float so that BitConverter.GetBytes
                                    // yields the four bytes that the float fields use.
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((float)ewGroundSpeed)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.DNS));
                                    // Calls GetVelocityDataValid again with the same arguments, so
                                    // DNS matches DEW.
                                    msgBody.AddRange(GetShort(GetVelocityDataValid(param.velocitydatavalid, param.headingdatavalid)));
                                    //Type Tc north - south velocity
                                    msgBody.AddRange(GetShort((short)eVelSub12.NSV));
                                    // The north-south component from GetEWNS, narrowed to float
                                    // the same way as the east-west one.
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((float)nsGroundSpeed)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.VRS));
                                    msgBody.AddRange(GetShort((short)(param.vrsource >= 0 && param.vrsource <= 1 ? param.vrsource : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.VRSB));
                                    msgBody.AddRange(GetShort((short)(param.verticalratevalid >= 0 && param.verticalratevalid <= 1 ? param.verticalratevalid : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.VR));
                                    // As in the airspeed layouts, the vertical rate is written
                                    // without regard to its validity flag.
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.verticalrate)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.RSVD));
                                    // The version 1 ground-speed layout also writes 0 under RSVD.
                                    msgBody.AddRange(GetShort(0));
                                    msgBody.AddRange(GetShort((short)eVelSub12.DSB));
                                    msgBody.AddRange(GetShort((short)(param.gnssavailable >= 0 && param.gnssavailable <= 1 ? param.gnssavailable : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.DBA));
                                    // Ends the version 1 group type 1 ground-speed body with the
                                    // shared altitude difference bytes.
                                    msgBody.AddRange(bytDiffAlt);
                                    break;
                                // tisbtype picks no output, the TIS-B ground-speed layout or the
                                // ADS-B fallback, as in the airspeed branch.
                                case 0x02:
                                    switch (param.tisbtype)
                                    {
                                        // No bytes are written and nothing is sent for tisbtype 2.
                                        case 0x02:
                                            //OPTION NONE
                                            break;
                                        case 0x01:
                                            // The TIS-B ground-speed layout keeps IMF and NACp in
                                            // place of ICF, IFR and NUCr. Unlike the TIS-B
                                            // airspeed layout, it writes vrsource under VRS, not
                                            // GEO.
                                            messageId = (UInt16)DspMsgID.VELOCITY_SUBTYPE12;
                                            msgBody.AddRange(GetShort((short)eTISBVelSub12.TC));
                                            msgBody.AddRange(GetShort(19));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub12.ST));
                                            msgBody.AddRange(GetShort(param.velocitysubtype));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub12.IMF));
                                            msgBody.AddRange(GetShort((short)(param.imf >= 0 && param.imf <= 1 ? param.imf : 0)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub12.NACp));
                                            // nacp is accepted in the range 0 to 15, and other
                                            // values are sent as 0.
                                            msgBody.AddRange(GetShort((short)(param.nacp >= 0 && param.nacp <= 15 ? param.nacp : 0)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub12.DEW));
                                            // The same combined validity value as the ADS-B
                                            // ground-speed layout, used for both axes.
                                            msgBody.AddRange(GetShort(GetVelocityDataValid(param.velocitydatavalid, param.headingdatavalid)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub12.EWV));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((float)ewGroundSpeed)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub12.DNS));
                                            msgBody.AddRange(GetShort(GetVelocityDataValid(param.velocitydatavalid, param.headingdatavalid)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub12.NSV));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((float)nsGroundSpeed)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub12.VRS));
                                            // vrsource sits under VRS here and is range-checked,
                                            // while the branch below tests the raw value.
                                            msgBody.AddRange(GetShort((short)(param.vrsource >= 0 && param.vrsource <= 1 ? param.vrsource : 0)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub12.VRSB));
                                            msgBody.AddRange(GetShort((short)(param.verticalratevalid >= 0 && param.verticalratevalid <= 1 ? param.verticalratevalid : 0)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub12.VR));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.verticalrate)));

                                            // For example, vrsource 1 gives the tail NIC_SA, DSB,
                                            // then tag and altitude bytes; vrsource 0 or any other
                                            // value gives NIC_SA, NACv, SIL.
                                            if (param.vrsource == 1)
                                            {
                                                msgBody.AddRange(GetShort((short)eTISBVelSub12.NIC_SA));
                                                msgBody.AddRange(GetShort((short)(param.nica >= 0 && param.nica <= 1 ? param.nica : 0)));
                                                msgBody.AddRange(GetShort((short)eTISBVelSub12.DSB));
                                                msgBody.AddRange(GetShort((short)(param.gnssavailable >= 0 && param.gnssavailable <= 1 ? param.gnssavailable : 0)));
                                                // The tag ahead of the altitude bytes is the literal
                                                // 14 here, not an enum member, so a change to
                                                // eTISBVelSub12 does not reach this value.
                                                msgBody.AddRange(GetShort(14));
                                                msgBody.AddRange(bytDiffAlt);
                                            }
                                            else
                                            {
                                                // This tail has no TMHT field and no altitude
                                                // difference, so hrd, gnssavailable and
                                                // difbaroaltitude are not sent.
                                                msgBody.AddRange(GetShort((short)eTISBVelSub12.NIC_SA));
                                                msgBody.AddRange(GetShort((short)(param.nica >= 0 && param.nica <= 1 ? param.nica : 0)));
                                                msgBody.AddRange(GetShort((short)eTISBVelSub12.NACv));
                                                msgBody.AddRange(GetShort((short)(param.nacv >= 0 && param.nacv <= 7 ? param.nacv : 0)));
                                                msgBody.AddRange(GetShort((short)eTISBVelSub12.SIL));
                                                // sil accepts 0 to 3, and a value out of range is
                                                // written as 0.
                                                msgBody.AddRange(GetShort((short)(param.sil >= 0 && param.sil <= 3 ? param.sil : 0)));
                                            }
                                            break;
                                        // Any tisbtype other than 1 or 2 gets the same eVelSub12
                                        // layout as group type 1.
                                        default:
                                            messageId = (UInt16)DspMsgID.VELOCITY_SUBTYPE12;
                                            msgBody.AddRange(GetShort((short)eVelSub12.TC));
                                            msgBody.AddRange(GetShort(19));
                                            msgBody.AddRange(GetShort((short)eVelSub12.ST));
                                            msgBody.AddRange(GetShort(param.velocitysubtype));
                                            msgBody.AddRange(GetShort((short)eVelSub12.ICF));
                                            msgBody.AddRange(GetShort((short)(param.icf >= 0 && param.icf <= 1 ? param.icf : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub12.IFR));
                                            msgBody.AddRange(GetShort((short)(param.ifrflag >= 0 && param.ifrflag <= 1 ? param.ifrflag : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub12.NUCr));
                                            msgBody.AddRange(GetShort((short)(param.nacv >= 0 && param.nacv <= 7 ? param.nacv : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub12.DEW));
                                            msgBody.AddRange(GetShort(GetVelocityDataValid(param.velocitydatavalid, param.headingdatavalid)));
                                            msgBody.AddRange(GetShort((short)eVelSub12.EWV));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((float)ewGroundSpeed)));
                                            msgBody.AddRange(GetShort((short)eVelSub12.DNS));
                                            msgBody.AddRange(GetShort(GetVelocityDataValid(param.velocitydatavalid, param.headingdatavalid)));
                                            msgBody.AddRange(GetShort((short)eVelSub12.NSV));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((float)nsGroundSpeed)));
                                            msgBody.AddRange(GetShort((short)eVelSub12.VRS));
                                            msgBody.AddRange(GetShort((short)(param.vrsource >= 0 && param.vrsource <= 1 ? param.vrsource : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub12.VRSB));
                                            msgBody.AddRange(GetShort((short)(param.verticalratevalid >= 0 && param.verticalratevalid <= 1 ? param.verticalratevalid : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub12.VR));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.verticalrate)));
                                            msgBody.AddRange(GetShort((short)eVelSub12.RSVD));
                                            msgBody.AddRange(GetShort(0));
                                            msgBody.AddRange(GetShort((short)eVelSub12.DSB));
                                            msgBody.AddRange(GetShort((short)(param.gnssavailable >= 0 && param.gnssavailable <= 1 ? param.gnssavailable : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub12.DBA));
                                            msgBody.AddRange(bytDiffAlt);
                                            break;
                                    }
                                    break;
                                // Group type 4 again takes imf for the ICF slot and otherwise
                                // matches the group type 1 ground-speed body.
                                case 0x04:
                                    messageId = (UInt16)DspMsgID.VELOCITY_SUBTYPE12;
                                    msgBody.AddRange(GetShort((short)eVelSub12.TC));
                                    msgBody.AddRange(GetShort(19));
                                    msgBody.AddRange(GetShort((short)eVelSub12.ST));
                                    msgBody.AddRange(GetShort(param.velocitysubtype));
                                    msgBody.AddRange(GetShort((short)eVelSub12.ICF));
                                    // imf is range-checked to 0 or 1 and written where the other
                                    // ADS-B layouts put icf.
                                    msgBody.AddRange(GetShort((short)(param.imf >= 0 && param.imf <= 1 ? param.imf : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.IFR));
                                    msgBody.AddRange(GetShort((short)(param.ifrflag >= 0 && param.ifrflag <= 1 ? param.ifrflag : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.NUCr));
                                    msgBody.AddRange(GetShort((short)(param.nacv >= 0 && param.nacv <= 7 ? param.nacv : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.DEW));
                                    msgBody.AddRange(GetShort(GetVelocityDataValid(param.velocitydatavalid, param.headingdatavalid)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.EWV));
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((float)ewGroundSpeed)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.DNS));
                                    msgBody.AddRange(GetShort(GetVelocityDataValid(param.velocitydatavalid, param.headingdatavalid)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.NSV));
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((float)nsGroundSpeed)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.VRS));
                                    msgBody.AddRange(GetShort((short)(param.vrsource >= 0 && param.vrsource <= 1 ? param.vrsource : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.VRSB));
                                    msgBody.AddRange(GetShort((short)(param.verticalratevalid >= 0 && param.verticalratevalid <= 1 ? param.verticalratevalid : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.VR));
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.verticalrate)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.RSVD));
                                    msgBody.AddRange(GetShort(0));
                                    msgBody.AddRange(GetShort((short)eVelSub12.DSB));
                                    msgBody.AddRange(GetShort((short)(param.gnssavailable >= 0 && param.gnssavailable <= 1 ? param.gnssavailable : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.DBA));
                                    msgBody.AddRange(bytDiffAlt);
                                    break;
                            }
                            // Ends the ground-speed work for version 1; any group type not listed
                            // leaves the body empty.
                            break;
                    }
                    break;
                // The version 2 ADS-B layouts drop the IFR tag and ifrflag entirely, so NUCr
                // follows ICF directly. The TIS-B layouts match those of the other versions.
                case 2:
                    // The subtype split is the same as in version 1: 3 and 4 give airspeed
                    // layouts, and all other values give ground-speed layouts.
                    switch (param.velocitysubtype)
                    {
                        // Subtypes 3 and 4 take the airspeed layouts, sent as VELOCITY_SUBTYPE34,
                        // as in version 1.
                        case 0x03:
                        // Both labels share one body, so only the ST value tells subtype 3 from 4
                        // in the output.
                        case 0x04:
                            //Subtype 3
                            switch (msgType)
                            {
                                // Version 2 airspeed layout for group type 1: TC, ST, ICF, NUCr,
                                // MHS, MH, AST, AS, VRS, VRSB, VR, RSVD, DSB, DBA.
                                case 0x01:
                                    messageId = (UInt16)DspMsgID.VELOCITY_SUBTYPE34;
                                    msgBody.AddRange(GetShort((short)eVelSub34.TC));
                                    msgBody.AddRange(GetShort(19));
                                    msgBody.AddRange(GetShort((short)eVelSub34.ST));
                                    msgBody.AddRange(GetShort(param.velocitysubtype));
                                    msgBody.AddRange(GetShort((short)eVelSub34.ICF));
                                    msgBody.AddRange(GetShort((short)(param.icf >= 0 && param.icf <= 1 ? param.icf : 0)));
                                    // NUCr comes straight after ICF because version 2 has no IFR
                                    // pair. A receiver keyed on tags still finds each field, but
                                    // the byte offsets shift by one tag/value pair.
                                    msgBody.AddRange(GetShort((short)eVelSub34.NUCr));
                                    msgBody.AddRange(GetShort((short)(param.nacv >= 0 && param.nacv <= 7 ? param.nacv : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.MHS));
                                    msgBody.AddRange(GetShort((short)(param.headingdatavalid >= 0 && param.headingdatavalid <= 1 ? param.headingdatavalid : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.MH));
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.heading)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.AST));
                                    msgBody.AddRange(GetShort((short)(param.airspeedtype >= 0 && param.airspeedtype <= 1 ? param.airspeedtype : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.AS));
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(GetAirSpeed(param.velocitydatavalid, param.velocity))));
                                    msgBody.AddRange(GetShort((short)eVelSub34.VRS));
                                    msgBody.AddRange(GetShort((short)(param.vrsource >= 0 && param.vrsource <= 1 ? param.vrsource : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.VRSB));
                                    msgBody.AddRange(GetShort((short)(param.verticalratevalid >= 0 && param.verticalratevalid <= 1 ? param.verticalratevalid : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.VR));
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.verticalrate)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.RSVD));
                                    // RSVD is followed by 0 in version 2 as well; turnind is not
                                    // sent.
                                    msgBody.AddRange(GetShort(0));
                                    msgBody.AddRange(GetShort((short)eVelSub34.DSB));
                                    msgBody.AddRange(GetShort((short)(param.gnssavailable >= 0 && param.gnssavailable <= 1 ? param.gnssavailable : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.DBA));
                                    msgBody.AddRange(bytDiffAlt);
                                    break;
                                // Unlike version 1, the ADS-B fallback here is an explicit case
                                // for tisbtype 0 and not a default.
                                case 0x02:
                                    switch (param.tisbtype)
                                    {
                                        // tisbtype 2 produces an empty body and no message.
                                        case 0x02:
                                            //OPTION NONE
                                            break;
                                        case 0x01:
                                            // Same TIS-B airspeed layout as in version 1, with GEO
                                            // carrying vrsource and a tail chosen by the raw
                                            // vrsource.
                                            messageId = (UInt16)DspMsgID.VELOCITY_SUBTYPE34;
                                            msgBody.AddRange(GetShort((short)eTISBVelSub34.TC));
                                            msgBody.AddRange(GetShort(19));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub34.ST));
                                            msgBody.AddRange(GetShort(param.velocitysubtype));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub34.IMF));
                                            msgBody.AddRange(GetShort((short)(param.imf >= 0 && param.imf <= 1 ? param.imf : 0)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub34.NACp));
                                            // nacp accepts 0 to 15; for example, nacp -1 is sent
                                            // as 0.
                                            msgBody.AddRange(GetShort((short)(param.nacp >= 0 && param.nacp <= 15 ? param.nacp : 0)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub34.MHS));
                                            msgBody.AddRange(GetShort((short)(param.headingdatavalid >= 0 && param.headingdatavalid <= 1 ? param.headingdatavalid : 0)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub34.MH));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.heading)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub34.AST));
                                            msgBody.AddRange(GetShort((short)(param.airspeedtype >= 0 && param.airspeedtype <= 1 ? param.airspeedtype : 0)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub34.AS));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(GetAirSpeed(param.velocitydatavalid, param.velocity))));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub34.GEO));
                                            msgBody.AddRange(GetShort((short)(param.vrsource >= 0 && param.vrsource <= 1 ? param.vrsource : 0)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub34.VRSB));
                                            msgBody.AddRange(GetShort((short)(param.verticalratevalid >= 0 && param.verticalratevalid <= 1 ? param.verticalratevalid : 0)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub34.VR));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.verticalrate)));

                                            // The raw vrsource picks the tail: 1 carries DSB and
                                            // the altitude bytes, while any other value carries
                                            // NACv, SIL and TMHT.
                                            if (param.vrsource == 1)
                                            {
                                                msgBody.AddRange(GetShort((short)eTISBVelSub34.NIC_SA));
                                                msgBody.AddRange(GetShort((short)(param.nica >= 0 && param.nica <= 1 ? param.nica : 0)));
                                                msgBody.AddRange(GetShort((short)eTISBVelSub34.DSB));
                                                msgBody.AddRange(GetShort((short)(param.gnssavailable >= 0 && param.gnssavailable <= 1 ? param.gnssavailable : 0)));
                                                msgBody.AddRange(GetShort((short)eTISBVelSub34.DBA));
                                                msgBody.AddRange(bytDiffAlt);
                                            }
                                            else
                                            {
                                                // This tail sends hrd under TMHT and omits the
                                                // altitude difference.
                                                msgBody.AddRange(GetShort((short)eTISBVelSub34.NIC_SA));
                                                msgBody.AddRange(GetShort((short)(param.nica >= 0 && param.nica <= 1 ? param.nica : 0)));
                                                msgBody.AddRange(GetShort((short)eTISBVelSub34.NACv));
                                                msgBody.AddRange(GetShort((short)(param.nacv >= 0 && param.nacv <= 7 ? param.nacv : 0)));
                                                msgBody.AddRange(GetShort((short)eTISBVelSub34.SIL));
                                                msgBody.AddRange(GetShort((short)(param.sil >= 0 && param.sil <= 3 ? param.sil : 0)));
                                                msgBody.AddRange(GetShort((short)eTISBVelSub34.TMHT));
                                                msgBody.AddRange(GetShort((short)(param.hrd >= 0 && param.hrd <= 1 ? param.hrd : 0)));
                                            }
                                            break;
                                        // Only tisbtype 0 reaches the ADS-B layout here. Any
                                        // tisbtype other than 0, 1 or 2 matches no case, leaving
                                        // the body empty so no message is sent, whereas in version
                                        // 1 such values fall back to the ADS-B layout.
                                        case 0x00:
                                            messageId = (UInt16)DspMsgID.VELOCITY_SUBTYPE34;
                                            msgBody.AddRange(GetShort((short)eVelSub34.TC));
                                            msgBody.AddRange(GetShort(19));
                                            msgBody.AddRange(GetShort((short)eVelSub34.ST));
                                            msgBody.AddRange(GetShort(param.velocitysubtype));
                                            msgBody.AddRange(GetShort((short)eVelSub34.ICF));
                                            msgBody.AddRange(GetShort((short)(param.icf >= 0 && param.icf <= 1 ? param.icf : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub34.NUCr));
                                            // As in the other version 2 ADS-B layouts, NUCr
                                            // directly follows ICF with no IFR pair.
                                            msgBody.AddRange(GetShort((short)(param.nacv >= 0 && param.nacv <= 7 ? param.nacv : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub34.MHS));
                                            msgBody.AddRange(GetShort((short)(param.headingdatavalid >= 0 && param.headingdatavalid <= 1 ? param.headingdatavalid : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub34.MH));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.heading)));
                                            msgBody.AddRange(GetShort((short)eVelSub34.AST));
                                            msgBody.AddRange(GetShort((short)(param.airspeedtype >= 0 && param.airspeedtype <= 1 ? param.airspeedtype : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub34.AS));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(GetAirSpeed(param.velocitydatavalid, param.velocity))));
                                            msgBody.AddRange(GetShort((short)eVelSub34.VRS));
                                            msgBody.AddRange(GetShort((short)(param.vrsource >= 0 && param.vrsource <= 1 ? param.vrsource : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub34.VRSB));
                                            msgBody.AddRange(GetShort((short)(param.verticalratevalid >= 0 && param.verticalratevalid <= 1 ? param.verticalratevalid : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub34.VR));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.verticalrate)));
                                            msgBody.AddRange(GetShort((short)eVelSub34.RSVD));
                                            msgBody.AddRange(GetShort(0));
                                            msgBody.AddRange(GetShort((short)eVelSub34.DSB));
                                            msgBody.AddRange(GetShort((short)(param.gnssavailable >= 0 && param.gnssavailable <= 1 ? param.gnssavailable : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub34.DBA));
                                            msgBody.AddRange(bytDiffAlt);
                                            break;
                                    }
                                    break;
                                // Group type 4 in version 2 uses the version 2 order and puts imf
                                // under ICF.
                                case 0x04:
                                    messageId = (UInt16)DspMsgID.VELOCITY_SUBTYPE34;
                                    msgBody.AddRange(GetShort((short)eVelSub34.TC));
                                    msgBody.AddRange(GetShort(19));
                                    msgBody.AddRange(GetShort((short)eVelSub34.ST));
                                    msgBody.AddRange(GetShort(param.velocitysubtype));
                                    msgBody.AddRange(GetShort((short)eVelSub34.ICF));
                                    // imf fills the ICF slot, range-checked to 0 or 1.
                                    msgBody.AddRange(GetShort((short)(param.imf >= 0 && param.imf <= 1 ? param.imf : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.NUCr));
                                    msgBody.AddRange(GetShort((short)(param.nacv >= 0 && param.nacv <= 7 ? param.nacv : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.MHS));
                                    msgBody.AddRange(GetShort((short)(param.headingdatavalid >= 0 && param.headingdatavalid <= 1 ? param.headingdatavalid : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.MH));
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.heading)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.AST));
                                    msgBody.AddRange(GetShort((short)(param.airspeedtype >= 0 && param.airspeedtype <= 1 ? param.airspeedtype : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.AS));
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(GetAirSpeed(param.velocitydatavalid, param.velocity))));
                                    msgBody.AddRange(GetShort((short)eVelSub34.VRS));
                                    msgBody.AddRange(GetShort((short)(param.vrsource >= 0 && param.vrsource <= 1 ? param.vrsource : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.VRSB));
                                    msgBody.AddRange(GetShort((short)(param.verticalratevalid >= 0 && param.verticalratevalid <= 1 ? param.verticalratevalid : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.VR));
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.verticalrate)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.RSVD));
                                    msgBody.AddRange(GetShort(0));
                                    msgBody.AddRange(GetShort((short)eVelSub34.DSB));
                                    msgBody.AddRange(GetShort((short)(param.gnssavailable >= 0 && param.gnssavailable <= 1 ? param.gnssavailable : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.DBA));
                                    msgBody.AddRange(bytDiffAlt);
                                    break;
                            }
                            // Ends version 2 airspeed work; unmatched group types send nothing.
                            break;
                        // Version 2 ground-speed layouts, VELOCITY_SUBTYPE12. There is no
                        // ifrflag and tag 12 is 0.
                        default:
                            switch (msgType)
                            {
                                // Version 2 ground-speed layout for group type 1, with NUCr right
                                // after ICF and 0 under RSVD.
                                case 0x01:
                                    messageId = (UInt16)DspMsgID.VELOCITY_SUBTYPE12;
                                    msgBody.AddRange(GetShort((short)eVelSub12.TC));
                                    msgBody.AddRange(GetShort(19));
                                    msgBody.AddRange(GetShort((short)eVelSub12.ST));
                                    msgBody.AddRange(GetShort(param.velocitysubtype));
                                    msgBody.AddRange(GetShort((short)eVelSub12.ICF));
                                    msgBody.AddRange(GetShort((short)(param.icf >= 0 && param.icf <= 1 ? param.icf : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.NUCr));
                                    msgBody.AddRange(GetShort((short)(param.nacv >= 0 && param.nacv <= 7 ? param.nacv : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.DEW));
                                    // Built from the raw validity inputs through
                                    // GetVelocityDataValid; DNS below gets the same value.
                                    msgBody.AddRange(GetShort(GetVelocityDataValid(param.velocitydatavalid, param.headingdatavalid)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.EWV));
                                    // The east-west speed from GetEWNS, narrowed to float.
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((float)ewGroundSpeed)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.DNS));
                                    msgBody.AddRange(GetShort(GetVelocityDataValid(param.velocitydatavalid, param.headingdatavalid)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.NSV));
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((float)nsGroundSpeed)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.VRS));
                                    msgBody.AddRange(GetShort((short)(param.vrsource >= 0 && param.vrsource <= 1 ? param.vrsource : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.VRSB));
                                    msgBody.AddRange(GetShort((short)(param.verticalratevalid >= 0 && param.verticalratevalid <= 1 ? param.verticalratevalid : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.VR));
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.verticalrate)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.RSVD));
                                    msgBody.AddRange(GetShort(0));
                                    msgBody.AddRange(GetShort((short)eVelSub12.DSB));
                                    msgBody.AddRange(GetShort((short)(param.gnssavailable >= 0 && param.gnssavailable <= 1 ? param.gnssavailable : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.DBA));
                                    msgBody.AddRange(bytDiffAlt);
                                    break;
                                // tisbtype picks the layout for group type 2 in version 2 ground
                                // speed.
                                case 0x02:
                                    switch (param.tisbtype)
                                    {
                                        case 0x02:
                                            //OPTION NONE
                                            break;
                                        // The TIS-B ground-speed layout is the same as in version
                                        // 1, including the vrsource-dependent tail.
                                        case 0x01:
                                            messageId = (UInt16)DspMsgID.VELOCITY_SUBTYPE12;
                                            msgBody.AddRange(GetShort((short)eTISBVelSub12.TC));
                                            msgBody.AddRange(GetShort(19));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub12.ST));
                                            msgBody.AddRange(GetShort(param.velocitysubtype));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub12.IMF));
                                            msgBody.AddRange(GetShort((short)(param.imf >= 0 && param.imf <= 1 ? param.imf : 0)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub12.NACp));
                                            msgBody.AddRange(GetShort((short)(param.nacp >= 0 && param.nacp <= 15 ? param.nacp : 0)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub12.DEW));
                                            msgBody.AddRange(GetShort(GetVelocityDataValid(param.velocitydatavalid, param.headingdatavalid)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub12.EWV));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((float)ewGroundSpeed)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub12.DNS));
                                            msgBody.AddRange(GetShort(GetVelocityDataValid(param.velocitydatavalid, param.headingdatavalid)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub12.NSV));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((float)nsGroundSpeed)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub12.VRS));
                                            msgBody.AddRange(GetShort((short)(param.vrsource >= 0 && param.vrsource <= 1 ? param.vrsource : 0)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub12.VRSB));
                                            msgBody.AddRange(GetShort((short)(param.verticalratevalid >= 0 && param.verticalratevalid <= 1 ? param.verticalratevalid : 0)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub12.VR));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.verticalrate)));

                                            // vrsource 1 adds DSB, the literal tag and the
                                            // altitude bytes, while any other raw value adds NACv
                                            // and SIL.
                                            if (param.vrsource == 1)
                                            {
                                                msgBody.AddRange(GetShort((short)eTISBVelSub12.NIC_SA));
                                                msgBody.AddRange(GetShort((short)(param.nica >= 0 && param.nica <= 1 ? param.nica : 0)));
                                                msgBody.AddRange(GetShort((short)eTISBVelSub12.DSB));
                                                msgBody.AddRange(GetShort((short)(param.gnssavailable >= 0 && param.gnssavailable <= 1 ? param.gnssavailable : 0)));
                                                // The literal 14 precedes the altitude bytes in this
                                                // tail, as in the other TIS-B ground-speed branches.
                                                msgBody.AddRange(GetShort(14));
                                                msgBody.AddRange(bytDiffAlt);
                                            }
                                            else
                                            {
                                                msgBody.AddRange(GetShort((short)eTISBVelSub12.NIC_SA));
                                                msgBody.AddRange(GetShort((short)(param.nica >= 0 && param.nica <= 1 ? param.nica : 0)));
                                                msgBody.AddRange(GetShort((short)eTISBVelSub12.NACv));
                                                msgBody.AddRange(GetShort((short)(param.nacv >= 0 && param.nacv <= 7 ? param.nacv : 0)));
                                                msgBody.AddRange(GetShort((short)eTISBVelSub12.SIL));
                                                msgBody.AddRange(GetShort((short)(param.sil >= 0 && param.sil <= 3 ? param.sil : 0)));
                                            }
                                            break;
                                        // Here the fallback is a default, so any tisbtype other
                                        // than 1 or 2 gets the ADS-B ground-speed layout, unlike
                                        // the airspeed branch of version 2, which lists only
                                        // tisbtype 0.
                                        default:
                                            messageId = (UInt16)DspMsgID.VELOCITY_SUBTYPE12;
                                            msgBody.AddRange(GetShort((short)eVelSub12.TC));
                                            msgBody.AddRange(GetShort(19));
                                            msgBody.AddRange(GetShort((short)eVelSub12.ST));
                                            msgBody.AddRange(GetShort(param.velocitysubtype));
                                            msgBody.AddRange(GetShort((short)eVelSub12.ICF));
                                            msgBody.AddRange(GetShort((short)(param.icf >= 0 && param.icf <= 1 ? param.icf : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub12.NUCr));
                                            msgBody.AddRange(GetShort((short)(param.nacv >= 0 && param.nacv <= 7 ? param.nacv : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub12.DEW));
                                            msgBody.AddRange(GetShort(GetVelocityDataValid(param.velocitydatavalid, param.headingdatavalid)));
                                            msgBody.AddRange(GetShort((short)eVelSub12.EWV));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((float)ewGroundSpeed)));
                                            msgBody.AddRange(GetShort((short)eVelSub12.DNS));
                                            msgBody.AddRange(GetShort(GetVelocityDataValid(param.velocitydatavalid, param.headingdatavalid)));
                                            msgBody.AddRange(GetShort((short)eVelSub12.NSV));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((float)nsGroundSpeed)));
                                            msgBody.AddRange(GetShort((short)eVelSub12.VRS));
                                            msgBody.AddRange(GetShort((short)(param.vrsource >= 0 && param.vrsource <= 1 ? param.vrsource : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub12.VRSB));
                                            msgBody.AddRange(GetShort((short)(param.verticalratevalid >= 0 && param.verticalratevalid <= 1 ? param.verticalratevalid : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub12.VR));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.verticalrate)));
                                            msgBody.AddRange(GetShort((short)eVelSub12.RSVD));
                                            msgBody.AddRange(GetShort(0));
                                            msgBody.AddRange(GetShort((short)eVelSub12.DSB));
                                            msgBody.AddRange(GetShort((short)(param.gnssavailable >= 0 && param.gnssavailable <= 1 ? param.gnssavailable : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub12.DBA));
                                            msgBody.AddRange(bytDiffAlt);
                                            break;
                                    }
                                    break;
                                // Group type 4 takes imf for the ICF slot and otherwise follows
                                // the version 2 group type 1 ground-speed body.
                                case 0x04:
                                    messageId = (UInt16)DspMsgID.VELOCITY_SUBTYPE12;
                                    msgBody.AddRange(GetShort((short)eVelSub12.TC));
                                    msgBody.AddRange(GetShort(19));
                                    msgBody.AddRange(GetShort((short)eVelSub12.ST));
                                    msgBody.AddRange(GetShort(param.velocitysubtype));
                                    msgBody.AddRange(GetShort((short)eVelSub12.ICF));
                                    // imf is range-checked to 0 or 1 and written in place of icf.
                                    msgBody.AddRange(GetShort((short)(param.imf >= 0 && param.imf <= 1 ? param.imf : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.NUCr));
                                    msgBody.AddRange(GetShort((short)(param.nacv >= 0 && param.nacv <= 7 ? param.nacv : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.DEW));
                                    msgBody.AddRange(GetShort(GetVelocityDataValid(param.velocitydatavalid, param.headingdatavalid)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.EWV));
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((float)ewGroundSpeed)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.DNS));
                                    msgBody.AddRange(GetShort(GetVelocityDataValid(param.velocitydatavalid, param.headingdatavalid)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.NSV));
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((float)nsGroundSpeed)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.VRS));
                                    msgBody.AddRange(GetShort((short)(param.vrsource >= 0 && param.vrsource <= 1 ? param.vrsource : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.VRSB));
                                    msgBody.AddRange(GetShort((short)(param.verticalratevalid >= 0 && param.verticalratevalid <= 1 ? param.verticalratevalid : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.VR));
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.verticalrate)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.RSVD));
                                    msgBody.AddRange(GetShort(0));
                                    msgBody.AddRange(GetShort((short)eVelSub12.DSB));
                                    msgBody.AddRange(GetShort((short)(param.gnssavailable >= 0 && param.gnssavailable <= 1 ? param.gnssavailable : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.DBA));
                                    msgBody.AddRange(bytDiffAlt);
                                    break;
                            }
                            break;
                    }
                    // Leaves the version 2 branch; whether a message goes out depends only on
                    // msgBody having bytes.
                    break;
                // Every do260version other than 1 or 2 lands here, including 0 and negative
                // values. These ADS-B layouts keep the IFR pair, as version 1 does, but send
                // turnind under RSVD.
                default:
                    //old position/velocity version NO DO-260
                    switch (param.velocitysubtype)
                    {
                        // The subtype split is the same as in the numbered versions.
                        case 0x03:
                        case 0x04:
                            //Subtype 3
                            switch (msgType)
                            {
                                // The layout for group type 1 with no version has the same order
                                // as version 1 except that the RSVD value.
                                case 0x01:
                                    messageId = (UInt16)DspMsgID.VELOCITY_SUBTYPE34;
                                    msgBody.AddRange(GetShort((short)eVelSub34.TC));
                                    msgBody.AddRange(GetShort(19));
                                    msgBody.AddRange(GetShort((short)eVelSub34.ST));
                                    msgBody.AddRange(GetShort(param.velocitysubtype));
                                    msgBody.AddRange(GetShort((short)eVelSub34.ICF));
                                    msgBody.AddRange(GetShort((short)(param.icf >= 0 && param.icf <= 1 ? param.icf : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.IFR));
                                    msgBody.AddRange(GetShort((short)(param.ifrflag >= 0 && param.ifrflag <= 1 ? param.ifrflag : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.NUCr));
                                    msgBody.AddRange(GetShort((short)(param.nacv >= 0 && param.nacv <= 7 ? param.nacv : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.MHS));
                                    msgBody.AddRange(GetShort((short)(param.headingdatavalid >= 0 && param.headingdatavalid <= 1 ? param.headingdatavalid : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.MH));
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.heading)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.AST));
                                    msgBody.AddRange(GetShort((short)(param.airspeedtype >= 0 && param.airspeedtype <= 1 ? param.airspeedtype : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.AS));
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(GetAirSpeed(param.velocitydatavalid, param.velocity))));
                                    msgBody.AddRange(GetShort((short)eVelSub34.VRS));
                                    msgBody.AddRange(GetShort((short)(param.vrsource >= 0 && param.vrsource <= 1 ? param.vrsource : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.VRSB));
                                    msgBody.AddRange(GetShort((short)(param.verticalratevalid >= 0 && param.verticalratevalid <= 1 ? param.verticalratevalid : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.VR));
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.verticalrate)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.RSVD));
                                    // turnind accepts 0 to 3 and replaces the fixed 0 that the
                                    // numbered versions write. For example, turnind 3 is sent as 3
                                    // and 4 is sent as 0.
                                    msgBody.AddRange(GetShort((short)(param.turnind >= 0 && param.turnind <= 3 ? param.turnind : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.DSB));
                                    msgBody.AddRange(GetShort((short)(param.gnssavailable >= 0 && param.gnssavailable <= 1 ? param.gnssavailable : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.DBA));
                                    msgBody.AddRange(bytDiffAlt);
                                    break;
                                // tisbtype again picks no output, the TIS-B layout, or the ADS-B
                                // fallback by default.
                                case 0x02:
                                    switch (param.tisbtype)
                                    {
                                        case 0x02:
                                            //OPTION NONE
                                            break;
                                        case 0x01:
                                            // Same TIS-B airspeed layout as in the numbered
                                            // versions; it carries no turnind.
                                            messageId = (UInt16)DspMsgID.VELOCITY_SUBTYPE34;
                                            msgBody.AddRange(GetShort((short)eTISBVelSub34.TC));
                                            msgBody.AddRange(GetShort(19));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub34.ST));
                                            msgBody.AddRange(GetShort(param.velocitysubtype));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub34.IMF));
                                            msgBody.AddRange(GetShort((short)(param.imf >= 0 && param.imf <= 1 ? param.imf : 0)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub34.NACp));
                                            msgBody.AddRange(GetShort((short)(param.nacp >= 0 && param.nacp <= 15 ? param.nacp : 0)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub34.MHS));
                                            msgBody.AddRange(GetShort((short)(param.headingdatavalid >= 0 && param.headingdatavalid <= 1 ? param.headingdatavalid : 0)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub34.MH));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.heading)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub34.AST));
                                            msgBody.AddRange(GetShort((short)(param.airspeedtype >= 0 && param.airspeedtype <= 1 ? param.airspeedtype : 0)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub34.AS));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(GetAirSpeed(param.velocitydatavalid, param.velocity))));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub34.GEO));
                                            msgBody.AddRange(GetShort((short)(param.vrsource >= 0 && param.vrsource <= 1 ? param.vrsource : 0)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub34.VRSB));
                                            msgBody.AddRange(GetShort((short)(param.verticalratevalid >= 0 && param.verticalratevalid <= 1 ? param.verticalratevalid : 0)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub34.VR));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.verticalrate)));

                                            // The tail follows the raw vrsource: 1 sends DSB and
                                            // DBA, and any other value sends NACv, SIL and TMHT.
                                            if (param.vrsource == 1)
                                            {
                                                msgBody.AddRange(GetShort((short)eTISBVelSub34.NIC_SA));
                                                msgBody.AddRange(GetShort((short)(param.nica >= 0 && param.nica <= 1 ? param.nica : 0)));
                                                msgBody.AddRange(GetShort((short)eTISBVelSub34.DSB));
                                                msgBody.AddRange(GetShort((short)(param.gnssavailable >= 0 && param.gnssavailable <= 1 ? param.gnssavailable : 0)));
                                                msgBody.AddRange(GetShort((short)eTISBVelSub34.DBA));
                                                msgBody.AddRange(bytDiffAlt);
                                            }
                                            else
                                            {
                                                msgBody.AddRange(GetShort((short)eTISBVelSub34.NIC_SA));
                                                msgBody.AddRange(GetShort((short)(param.nica >= 0 && param.nica <= 1 ? param.nica : 0)));
                                                msgBody.AddRange(GetShort((short)eTISBVelSub34.NACv));
                                                msgBody.AddRange(GetShort((short)(param.nacv >= 0 && param.nacv <= 7 ? param.nacv : 0)));
                                                msgBody.AddRange(GetShort((short)eTISBVelSub34.SIL));
                                                msgBody.AddRange(GetShort((short)(param.sil >= 0 && param.sil <= 3 ? param.sil : 0)));
                                                msgBody.AddRange(GetShort((short)eTISBVelSub34.TMHT));
                                                msgBody.AddRange(GetShort((short)(param.hrd >= 0 && param.hrd <= 1 ? param.hrd : 0)));
                                            }
                                            break;
                                        // Any tisbtype other than 1 or 2 falls back to this
                                        // layout, which includes turnind under RSVD.
                                        default:
                                            messageId = (UInt16)DspMsgID.VELOCITY_SUBTYPE34;
                                            msgBody.AddRange(GetShort((short)eVelSub34.TC));
                                            msgBody.AddRange(GetShort(19));
                                            msgBody.AddRange(GetShort((short)eVelSub34.ST));
                                            msgBody.AddRange(GetShort(param.velocitysubtype));
                                            msgBody.AddRange(GetShort((short)eVelSub34.ICF));
                                            msgBody.AddRange(GetShort((short)(param.icf >= 0 && param.icf <= 1 ? param.icf : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub34.IFR));
                                            msgBody.AddRange(GetShort((short)(param.ifrflag >= 0 && param.ifrflag <= 1 ? param.ifrflag : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub34.NUCr));
                                            msgBody.AddRange(GetShort((short)(param.nacv >= 0 && param.nacv <= 7 ? param.nacv : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub34.MHS));
                                            msgBody.AddRange(GetShort((short)(param.headingdatavalid >= 0 && param.headingdatavalid <= 1 ? param.headingdatavalid : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub34.MH));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.heading)));
                                            msgBody.AddRange(GetShort((short)eVelSub34.AST));
                                            msgBody.AddRange(GetShort((short)(param.airspeedtype >= 0 && param.airspeedtype <= 1 ? param.airspeedtype : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub34.AS));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(GetAirSpeed(param.velocitydatavalid, param.velocity))));
                                            msgBody.AddRange(GetShort((short)eVelSub34.VRS));
                                            msgBody.AddRange(GetShort((short)(param.vrsource >= 0 && param.vrsource <= 1 ? param.vrsource : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub34.VRSB));
                                            msgBody.AddRange(GetShort((short)(param.verticalratevalid >= 0 && param.verticalratevalid <= 1 ? param.verticalratevalid : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub34.VR));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.verticalrate)));
                                            msgBody.AddRange(GetShort((short)eVelSub34.RSVD));
                                            // turnind is range-checked to 0..3 here as in group
                                            // type 1.
                                            msgBody.AddRange(GetShort((short)(param.turnind >= 0 && param.turnind <= 3 ? param.turnind : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub34.DSB));
                                            msgBody.AddRange(GetShort((short)(param.gnssavailable >= 0 && param.gnssavailable <= 1 ? param.gnssavailable : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub34.DBA));
                                            msgBody.AddRange(bytDiffAlt);
                                            break;
                                    }
                                    break;
                                // Group type 4 takes imf for ICF and keeps the IFR pair and the
                                // turnind field.
                                case 0x04:
                                    messageId = (UInt16)DspMsgID.VELOCITY_SUBTYPE34;
                                    msgBody.AddRange(GetShort((short)eVelSub34.TC));
                                    msgBody.AddRange(GetShort(19));
                                    msgBody.AddRange(GetShort((short)eVelSub34.ST));
                                    msgBody.AddRange(GetShort(param.velocitysubtype));
                                    msgBody.AddRange(GetShort((short)eVelSub34.ICF));
                                    // imf, as 0 or 1, fills the ICF slot in place of icf.
                                    msgBody.AddRange(GetShort((short)(param.imf >= 0 && param.imf <= 1 ? param.imf : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.IFR));
                                    msgBody.AddRange(GetShort((short)(param.ifrflag >= 0 && param.ifrflag <= 1 ? param.ifrflag : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.NUCr));
                                    msgBody.AddRange(GetShort((short)(param.nacv >= 0 && param.nacv <= 7 ? param.nacv : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.MHS));
                                    msgBody.AddRange(GetShort((short)(param.headingdatavalid >= 0 && param.headingdatavalid <= 1 ? param.headingdatavalid : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.MH));
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.heading)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.AST));
                                    msgBody.AddRange(GetShort((short)(param.airspeedtype >= 0 && param.airspeedtype <= 1 ? param.airspeedtype : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.AS));
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(GetAirSpeed(param.velocitydatavalid, param.velocity))));
                                    msgBody.AddRange(GetShort((short)eVelSub34.VRS));
                                    msgBody.AddRange(GetShort((short)(param.vrsource >= 0 && param.vrsource <= 1 ? param.vrsource : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.VRSB));
                                    msgBody.AddRange(GetShort((short)(param.verticalratevalid >= 0 && param.verticalratevalid <= 1 ? param.verticalratevalid : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.VR));
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.verticalrate)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.RSVD));
                                    // turnind under RSVD; a value outside 0 to 3 becomes 0.
                                    msgBody.AddRange(GetShort((short)(param.turnind >= 0 && param.turnind <= 3 ? param.turnind : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.DSB));
                                    msgBody.AddRange(GetShort((short)(param.gnssavailable >= 0 && param.gnssavailable <= 1 ? param.gnssavailable : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub34.DBA));
                                    msgBody.AddRange(bytDiffAlt);
                                    break;
                            }
                            break;
                        // Ground-speed layouts without a version, VELOCITY_SUBTYPE12, with
                        // turnind under tag 12.
                        default:
                            switch (msgType)
                            {
                                // The ground-speed layout with no version keeps IFR after ICF,
                                // like version 1.
                                case 0x01:
                                    messageId = (UInt16)DspMsgID.VELOCITY_SUBTYPE12;
                                    msgBody.AddRange(GetShort((short)eVelSub12.TC));
                                    msgBody.AddRange(GetShort(19));
                                    msgBody.AddRange(GetShort((short)eVelSub12.ST));
                                    msgBody.AddRange(GetShort(param.velocitysubtype));
                                    msgBody.AddRange(GetShort((short)eVelSub12.ICF));
                                    msgBody.AddRange(GetShort((short)(param.icf >= 0 && param.icf <= 1 ? param.icf : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.IFR));
                                    msgBody.AddRange(GetShort((short)(param.ifrflag >= 0 && param.ifrflag <= 1 ? param.ifrflag : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.NUCr));
                                    msgBody.AddRange(GetShort((short)(param.nacv >= 0 && param.nacv <= 7 ? param.nacv : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.DEW));
                                    // The same combined validity value goes under both DEW and
                                    // DNS.
                                    msgBody.AddRange(GetShort(GetVelocityDataValid(param.velocitydatavalid, param.headingdatavalid)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.EWV));
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((float)ewGroundSpeed)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.DNS));
                                    msgBody.AddRange(GetShort(GetVelocityDataValid(param.velocitydatavalid, param.headingdatavalid)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.NSV));
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((float)nsGroundSpeed)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.VRS));
                                    msgBody.AddRange(GetShort((short)(param.vrsource >= 0 && param.vrsource <= 1 ? param.vrsource : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.VRSB));
                                    msgBody.AddRange(GetShort((short)(param.verticalratevalid >= 0 && param.verticalratevalid <= 1 ? param.verticalratevalid : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.VR));
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.verticalrate)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.RSVD));
                                    // The numbered-version ground-speed layouts write 0 here; this
                                    // one sends turnind, range-checked to 0 to 3.
                                    msgBody.AddRange(GetShort((short)(param.turnind >= 0 && param.turnind <= 3 ? param.turnind : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.DSB));
                                    msgBody.AddRange(GetShort((short)(param.gnssavailable >= 0 && param.gnssavailable <= 1 ? param.gnssavailable : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.DBA));
                                    msgBody.AddRange(bytDiffAlt);
                                    break;
                                // tisbtype picks the layout for group type 2 in the ground-speed
                                // branch with no version.
                                case 0x02:
                                    switch (param.tisbtype)
                                    {
                                        case 0x02:
                                            //OPTION NONE
                                            break;
                                        case 0x01:
                                            // The TIS-B ground-speed layout, identical to the
                                            // numbered versions, with no turnind and no RSVD.
                                            messageId = (UInt16)DspMsgID.VELOCITY_SUBTYPE12;
                                            msgBody.AddRange(GetShort((short)eTISBVelSub12.TC));
                                            msgBody.AddRange(GetShort(19));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub12.ST));
                                            msgBody.AddRange(GetShort(param.velocitysubtype));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub12.IMF));
                                            msgBody.AddRange(GetShort((short)(param.imf >= 0 && param.imf <= 1 ? param.imf : 0)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub12.NACp));
                                            msgBody.AddRange(GetShort((short)(param.nacp >= 0 && param.nacp <= 15 ? param.nacp : 0)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub12.DEW));
                                            msgBody.AddRange(GetShort(GetVelocityDataValid(param.velocitydatavalid, param.headingdatavalid)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub12.EWV));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((float)ewGroundSpeed)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub12.DNS));
                                            msgBody.AddRange(GetShort(GetVelocityDataValid(param.velocitydatavalid, param.headingdatavalid)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub12.NSV));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((float)nsGroundSpeed)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub12.VRS));
                                            msgBody.AddRange(GetShort((short)(param.vrsource >= 0 && param.vrsource <= 1 ? param.vrsource : 0)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub12.VRSB));
                                            msgBody.AddRange(GetShort((short)(param.verticalratevalid >= 0 && param.verticalratevalid <= 1 ? param.verticalratevalid : 0)));
                                            msgBody.AddRange(GetShort((short)eTISBVelSub12.VR));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.verticalrate)));

                                            // The raw vrsource picks the tail, so a value sent as
                                            // 0 under VRS can still take the second tail.
                                            if (param.vrsource == 1)
                                            {
                                                msgBody.AddRange(GetShort((short)eTISBVelSub12.NIC_SA));
                                                msgBody.AddRange(GetShort((short)(param.nica >= 0 && param.nica <= 1 ? param.nica : 0)));
                                                msgBody.AddRange(GetShort((short)eTISBVelSub12.DSB));
                                                msgBody.AddRange(GetShort((short)(param.gnssavailable >= 0 && param.gnssavailable <= 1 ? param.gnssavailable : 0)));
                                                // The literal tag 14 comes before the altitude
                                                // bytes, matching the other TIS-B ground-speed
                                                // tails.
                                                msgBody.AddRange(GetShort(14));
                                                msgBody.AddRange(bytDiffAlt);
                                            }
                                            else
                                            {
                                                msgBody.AddRange(GetShort((short)eTISBVelSub12.NIC_SA));
                                                msgBody.AddRange(GetShort((short)(param.nica >= 0 && param.nica <= 1 ? param.nica : 0)));
                                                msgBody.AddRange(GetShort((short)eTISBVelSub12.NACv));
                                                msgBody.AddRange(GetShort((short)(param.nacv >= 0 && param.nacv <= 7 ? param.nacv : 0)));
                                                msgBody.AddRange(GetShort((short)eTISBVelSub12.SIL));
                                                msgBody.AddRange(GetShort((short)(param.sil >= 0 && param.sil <= 3 ? param.sil : 0)));
                                            }
                                            break;
                                        // Any tisbtype other than 1 or 2 gets the eVelSub12 layout
                                        // with turnind.
                                        default:
                                            messageId = (UInt16)DspMsgID.VELOCITY_SUBTYPE12;
                                            msgBody.AddRange(GetShort((short)eVelSub12.TC));
                                            msgBody.AddRange(GetShort(19));
                                            msgBody.AddRange(GetShort((short)eVelSub12.ST));
                                            msgBody.AddRange(GetShort(param.velocitysubtype));
                                            msgBody.AddRange(GetShort((short)eVelSub12.ICF));
                                            msgBody.AddRange(GetShort((short)(param.icf >= 0 && param.icf <= 1 ? param.icf : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub12.IFR));
                                            msgBody.AddRange(GetShort((short)(param.ifrflag >= 0 && param.ifrflag <= 1 ? param.ifrflag : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub12.NUCr));
                                            msgBody.AddRange(GetShort((short)(param.nacv >= 0 && param.nacv <= 7 ? param.nacv : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub12.DEW));
                                            msgBody.AddRange(GetShort(GetVelocityDataValid(param.velocitydatavalid, param.headingdatavalid)));
                                            msgBody.AddRange(GetShort((short)eVelSub12.EWV));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((float)ewGroundSpeed)));
                                            msgBody.AddRange(GetShort((short)eVelSub12.DNS));
                                            msgBody.AddRange(GetShort(GetVelocityDataValid(param.velocitydatavalid, param.headingdatavalid)));
                                            msgBody.AddRange(GetShort((short)eVelSub12.NSV));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((float)nsGroundSpeed)));
                                            msgBody.AddRange(GetShort((short)eVelSub12.VRS));
                                            msgBody.AddRange(GetShort((short)(param.vrsource >= 0 && param.vrsource <= 1 ? param.vrsource : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub12.VRSB));
                                            msgBody.AddRange(GetShort((short)(param.verticalratevalid >= 0 && param.verticalratevalid <= 1 ? param.verticalratevalid : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub12.VR));
                                            msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.verticalrate)));
                                            msgBody.AddRange(GetShort((short)eVelSub12.RSVD));
                                            msgBody.AddRange(GetShort((short)(param.turnind >= 0 && param.turnind <= 3 ? param.turnind : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub12.DSB));
                                            msgBody.AddRange(GetShort((short)(param.gnssavailable >= 0 && param.gnssavailable <= 1 ? param.gnssavailable : 0)));
                                            msgBody.AddRange(GetShort((short)eVelSub12.DBA));
                                            msgBody.AddRange(bytDiffAlt);
                                            break;
                                    }
                                    break;
                                // Group type 4 in the ground-speed branch with no version uses imf
                                // for ICF, keeps IFR and sends turnind.
                                case 0x04:
                                    messageId = (UInt16)DspMsgID.VELOCITY_SUBTYPE12;
                                    msgBody.AddRange(GetShort((short)eVelSub12.TC));
                                    msgBody.AddRange(GetShort(19));
                                    msgBody.AddRange(GetShort((short)eVelSub12.ST));
                                    msgBody.AddRange(GetShort(param.velocitysubtype));
                                    msgBody.AddRange(GetShort((short)eVelSub12.ICF));
                                    // imf is written in the ICF slot as 0 or 1.
                                    msgBody.AddRange(GetShort((short)(param.imf >= 0 && param.imf <= 1 ? param.imf : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.IFR));
                                    msgBody.AddRange(GetShort((short)(param.ifrflag >= 0 && param.ifrflag <= 1 ? param.ifrflag : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.NUCr));
                                    msgBody.AddRange(GetShort((short)(param.nacv >= 0 && param.nacv <= 7 ? param.nacv : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.DEW));
                                    msgBody.AddRange(GetShort(GetVelocityDataValid(param.velocitydatavalid, param.headingdatavalid)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.EWV));
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((float)ewGroundSpeed)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.DNS));
                                    msgBody.AddRange(GetShort(GetVelocityDataValid(param.velocitydatavalid, param.headingdatavalid)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.NSV));
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((float)nsGroundSpeed)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.VRS));
                                    msgBody.AddRange(GetShort((short)(param.vrsource >= 0 && param.vrsource <= 1 ? param.vrsource : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.VRSB));
                                    msgBody.AddRange(GetShort((short)(param.verticalratevalid >= 0 && param.verticalratevalid <= 1 ? param.verticalratevalid : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.VR));
                                    msgBody.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(param.verticalrate)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.RSVD));
                                    // turnind accepts 0 to 3, and any other value is sent as 0.
                                    msgBody.AddRange(GetShort((short)(param.turnind >= 0 && param.turnind <= 3 ? param.turnind : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.DSB));
                                    msgBody.AddRange(GetShort((short)(param.gnssavailable >= 0 && param.gnssavailable <= 1 ? param.gnssavailable : 0)));
                                    msgBody.AddRange(GetShort((short)eVelSub12.DBA));
                                    msgBody.AddRange(bytDiffAlt);
                                    break;
                            }
                            break;
                    }
                    break;
            }

            // An empty body means no branch matched: tisbtype 2, a group type other than 1, 2 or
            // 4, or in version 2 airspeed a tisbtype outside 0 and 1. In that case messageId keeps
            // its starting value, no message is built, and dspMsg and dspMsgIdx stay as they were.
            if (msgBody.Count > 0)
            {
                // The chosen message id and the finished body go to GetMessageBytes, and the result is
                // appended at dspMsgIdx through the ref arguments.
                append2DspCmd(GetMessageBytes(messageId, msgBody.ToArray()), ref dspMsg, ref dspMsgIdx);
            }
        }
		#endregion
    }
}
