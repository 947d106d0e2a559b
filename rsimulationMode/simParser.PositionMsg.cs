/*
 * Turns one simulated target's state into a tagged byte payload and adds it to the caller's
 * command buffer. createNewPositionMsg reads one RMTGPARAM and walks nested switches to pick a tag
 * set and the source of each value. It then fills a local List<byte> with tag/value pairs in a
 * fixed order. Helpers elsewhere in simParser do the conversions: GetShort turns tags and small
 * values into bytes, GetSurfaceFTC and GetPosFTC compute first-pair codes, GetMovMisc computes
 * surface movement, and mytools.SwapFourBytes handles each real value. Only after the whole
 * payload is built does GetMessageBytes wrap it and append2DspCmd add it to dspMsg, so a layout
 * that adds nothing leaves the buffer untouched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValidationData;

namespace rsimulationMode
{
    public partial class simParser
    {
        /// <summary>
        /// Builds one position-update command for the simulated target in a and appends it to
        /// dspMsg. The layout is picked by three keys in turn: do260version (1, 2, or anything
        /// else), then the message type from GetMSType(a.mode), then ground/air state and the
        /// validity flags. Each field is a tag from a marker enum followed by its value. Short
        /// values go through GetShort, and real values are sent as the four bytes of a Single.
        /// </summary>
        private void createNewPositionMsg(RMTGPARAM a, ref byte[] dspMsg, ref int dspMsgIdx)
        {
            // GetMSType converts a.mode into the message-type byte once, and all three version
            // blocks below switch on this same value. If it matches none of the five RegMarker
            // members named in those switches (UATMSG, TISBMSG, ADSRMSG, TC_REPORT, FLIGHT_ID), no
            // case runs. msgData then stays empty, and the Count test at the end skips the append,
            // so the target gets no position command from this call.
            byte msType = GetMSType(a.mode);
            // msgData is the payload under construction. The order of the AddRange calls below is
            // the byte order of the payload, with each tag directly before its value. A layout
            // change must therefore move a tag and its value together, because moving only one of
            // them shifts every later field. Nothing reaches dspMsg until the whole selection tree
            // has finished.
            var msgData = new List<byte>();

            // Only the values 1 and 2 have their own blocks. Any other do260version, such as 0, 3
            // or a negative number, runs the default block. That block repeats the version 1
            // layouts except in the airborne no-position ADSRMSG branch, where it tests altvalid
            // with if/else instead of a switch.
            switch (a.do260version)
            {
                // In version 1, every SAF tag takes its value from a.saf clamped to 0..1. Version
                // 2 keeps the same SAF tags in two of its layouts but fills them from a.nicb.
                case 1:

                    // Five message types are handled in this version. TC_REPORT and FLIGHT_ID
                    // share one case body, so for the same target those two types produce
                    // byte-identical payloads.
                    switch (msType)
                    {
                        // The UATMSG layout uses SurfaceRegMarkers tags for a ground target and
                        // AirborneReqMarkers tags for every other airground value. Both of its
                        // forms carry a POSTIME pair and neither carries an IMF pair, so a.imf is
                        // not read anywhere in this case.
                        case (byte)RegMarker.UAT_MS_MT_UATMSG:
                            {

                                // Only the exact ALLT_ON_GROUND value selects the surface layout;
                                // any other airground value, known or not, is sent in airborne
                                // form. The surface branch never reads altitude, ss or saf. The
                                // airborne branch never reads movement, movspeed, movmisc,
                                // htrackvalid or heading.
                                if (a.airground == (byte)EAirborneType.ALLT_ON_GROUND)
                                {
                                    // For a ground target, posdatavalid changes only the value of
                                    // the first pair: GetSurfaceFTC(a.nic) when it equals
                                    // VALUE_VALID, and a literal 0 for any other value. The six
                                    // pairs after it are built the same way in both branches, so
                                    // the surface payload is always seven pairs long.
                                    if (a.posdatavalid == (int)EValidType.VALUE_VALID)
                                    {
                                        // The surface field order is UATEXT, MOVE, TRACKVALID,
                                        // TRACK, POSTIME, LAT, LON. Each tag is the enum member's
                                        // int value passed through GetShort, and its value follows
                                        // immediately.
                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_UATEXT));
                                        // The code from GetSurfaceFTC depends on a.nic alone. Like
                                        // the tags, it goes through GetShort; it is not sent as a
                                        // four-byte real.
                                        msgData.AddRange(GetShort(GetSurfaceFTC(a.nic)));

                                        // The movement flag chooses where the MOVE value comes
                                        // from, not whether the pair is sent. VALUE_VALID sends
                                        // GetMovMisc(do260version, movmisc), and any other flag
                                        // sends a.movspeed. The tag is the same in both cases, so
                                        // only the value differs between them.
                                        if (a.movement == (int)EValidType.VALUE_VALID)
                                        {
                                            msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_MOVE));
                                            // GetMovMisc receives do260version as well as movmisc,
                                            // so one movmisc setting can give a different number
                                            // in each version block. The result is cast to Single
                                            // so that BitConverter.GetBytes returns exactly four
                                            // bytes for SwapFourBytes.
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)GetMovMisc(a.do260version, a.movmisc))));

                                        }
                                        else
                                        {
                                            msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_MOVE));
                                            // a.movspeed goes to BitConverter.GetBytes without a
                                            // cast. The field's own declared type therefore
                                            // chooses the GetBytes overload, and with it the
                                            // number of bytes handed to SwapFourBytes.
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.movspeed)));
                                        }

                                        // TRACKVALID is added before TRACK, so the 0/1 flag pair
                                        // always comes directly before the heading pair in the
                                        // surface payload.
                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_TRACKVALID));
                                        // The ternary keeps htrackvalid only when it is 0 or 1 and
                                        // sends 0 otherwise: 1 goes out as 1, while 2 or -1 both
                                        // go out as 0. The range test runs on the full value
                                        // before the cast to short. So 65537 is sent as 0, not as
                                        // the 1 that a bare short cast would give.
                                        msgData.AddRange(GetShort((short)(a.htrackvalid < 0 || a.htrackvalid > 1 ? 0 : a.htrackvalid)));

                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_TRACK));
                                        // a.heading is sent exactly as stored, with no range check
                                        // or wrap, so a heading of 370 or -10 goes out as that
                                        // number.
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.heading)));

                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POSTIME));
                                        // postime uses the same 0..1 clamp as htrackvalid: 0 and 1
                                        // pass unchanged, and anything else, such as 5, is sent as
                                        // 0.
                                        msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                        // Latitude comes before longitude here and in every other
                                        // layout in this method. Each value is the GetBytes result
                                        // passed through SwapFourBytes.
                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_LAT));
                                        // No range check is applied to latitude or longitude.
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                        // Longitude is the last pair of this surface branch;
                                        // nothing else is added before control leaves the case.
                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_LON));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                    }
                                    else
                                    {
                                        // Without valid position data, the first value is a
                                        // literal 0 instead of a GetSurfaceFTC result, and a.nic
                                        // is not read at all on this path. Every pair after this
                                        // one repeats the valid-position branch above.
                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_UATEXT));
                                        msgData.AddRange(GetShort(0));

                                        // The movement choice here does not depend on
                                        // posdatavalid. The same VALUE_VALID test picks GetMovMisc
                                        // or movspeed as in the valid-position branch, so an
                                        // invalid position can still carry a computed movement
                                        // value.
                                        if (a.movement == (int)EValidType.VALUE_VALID)
                                        {
                                            msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_MOVE));
                                            // As in the branch above, the GetMovMisc result is
                                            // cast to Single so the MOVE value is always four
                                            // bytes on this side of the test.
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)GetMovMisc(a.do260version, a.movmisc))));

                                        }
                                        else
                                        {
                                            msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_MOVE));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.movspeed)));
                                        }

                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_TRACKVALID));
                                        // The track flag keeps its 0..1 clamp here, so an invalid
                                        // position does not force it to 0. Only the airborne
                                        // branches whose altvalid is not VALUE_VALID replace their
                                        // flag fields with literal zeros.
                                        msgData.AddRange(GetShort((short)(a.htrackvalid < 0 || a.htrackvalid > 1 ? 0 : a.htrackvalid)));

                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_TRACK));
                                        // heading is still sent from a, with no link to the
                                        // position flag.
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.heading)));

                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POSTIME));
                                        // postime is still taken from a and clamped; the invalid
                                        // position flag does not zero it.
                                        msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_LAT));
                                        // Even though posdatavalid is not VALUE_VALID, the stored
                                        // latitude and longitude are sent unchanged. Only the
                                        // TISB_UAT layouts replace coordinates with 0.0f when the
                                        // position is not valid.
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_LON));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                    }

                                }
                                else
                                {
                                    // An airborne target gets one of three seven-pair layouts.
                                    // AIR_POS_* tags are used when posdatavalid is VALUE_VALID.
                                    // Otherwise AIR_POSNOPOS_* tags are used, with clamped or
                                    // zeroed flag values depending on altvalid.
                                    if (a.posdatavalid == (int)EValidType.VALUE_VALID)
                                    {
                                        // The airborne first value comes from GetPosFTC, which
                                        // takes alttype as well as nic. The same nic can therefore
                                        // give a different code for a different altitude type,
                                        // while the surface layouts call GetSurfaceFTC with nic
                                        // alone.
                                        msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POS_UATEXT));
                                        msgData.AddRange(GetShort(GetPosFTC(a.alttype, a.nic)));

                                        msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POS_UATEXT_SS));
                                        // ss passes unchanged only when it lies between 0 and the
                                        // numeric value of
                                        // ESurveillanceStatus.EXTENDED_EMERGENCY_SIT, both ends
                                        // included. A negative ss, or one above that member, is
                                        // sent as 0. The upper bound is read from the enum member,
                                        // so the accepted range follows that member's value and
                                        // not the count of enum members.
                                        msgData.AddRange(GetShort((short)(a.ss < 0 || a.ss > (int)ESurveillanceStatus.EXTENDED_EMERGENCY_SIT ? 0 : a.ss)));

                                        msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POS_UATEXT_SAF));
                                        // In version 1 this SAF value is a.saf, clamped to 0..1,
                                        // so a stored 2 is sent as 0. Version 2 fills the same tag
                                        // from a.nicb.
                                        msgData.AddRange(GetShort((short)(a.saf < 0 || a.saf > 1 ? 0 : a.saf)));

                                        msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POS_UATEXT_ALTITUDE));
                                        // altitude is cast to Single before GetBytes, which fixes
                                        // the value at four bytes whatever type the field has. A
                                        // value with more precision than a Single holds is rounded
                                        // by this cast.
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));

                                        // The time tag in this layout is AIR_POSTIME, which is not
                                        // one of the AIR_POS_UATEXT_* members. The no-position
                                        // layouts use AIR_POSNOPOS_POSTIME instead, so each layout
                                        // must keep its own time tag.
                                        msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSTIME));
                                        msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                        // AIR_POS_LAT and AIR_POS_LON are also used by the
                                        // airborne TC_REPORT/FLIGHT_ID layout further down, so a
                                        // change to these two members affects both message types.
                                        msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POS_LAT));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                        msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POS_LON));
                                        // Longitude closes the seven-pair airborne position
                                        // payload: UATEXT, SS, SAF, ALTITUDE, POSTIME, LAT, LON.
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                    }
                                    else
                                    {
                                        // Without a valid position, altvalid decides how SS, SAF
                                        // and POSTIME are filled. VALUE_VALID sends clamped values
                                        // from a, and any other value sends literal zeros. The
                                        // first value is 0 in both cases, because no FTC is
                                        // computed when the position is not valid.
                                        if (a.altvalid == (int)EValidType.VALUE_VALID)
                                        {
                                            // The NOPOS first pair always carries 0, so neither
                                            // GetPosFTC, alttype nor nic is used on this path.
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_UATEXT));
                                            msgData.AddRange(GetShort(0));

                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_UATEXT_SS));
                                            // The same SS clamp as the position layout applies
                                            // under the NOPOS tag: the accepted range is 0 to
                                            // EXTENDED_EMERGENCY_SIT.
                                            msgData.AddRange(GetShort((short)(a.ss < 0 || a.ss > (int)ESurveillanceStatus.EXTENDED_EMERGENCY_SIT ? 0 : a.ss)));

                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_UATEXT_SAF));
                                            // The SAF clamp is unchanged from the position layout:
                                            // a.saf is sent if it is 0 or 1, and otherwise 0 is
                                            // sent.
                                            msgData.AddRange(GetShort((short)(a.saf < 0 || a.saf > 1 ? 0 : a.saf)));

                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_ALTITUDE));
                                            // Altitude is sent from a, cast to Single, under the
                                            // NOPOS altitude tag.
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));

                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_POSTIME));
                                            msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_LAT));
                                            // Latitude and longitude are still sent from a even
                                            // though the position is flagged as not valid. This
                                            // layout differs from the position layout in its tag
                                            // family and its zero first value, not in the
                                            // coordinate values.
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_LON));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                        }
                                        else
                                        {
                                            // When altvalid is not VALUE_VALID, the first value,
                                            // SS, SAF and POSTIME are sent as literal 0 instead of
                                            // clamped values. Every tag is still present, so the
                                            // payload keeps the same seven pairs as the branch
                                            // above.
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_UATEXT));
                                            msgData.AddRange(GetShort(0));
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_UATEXT_SS));
                                            msgData.AddRange(GetShort(0));
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_UATEXT_SAF));
                                            msgData.AddRange(GetShort(0));
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_ALTITUDE));
                                            // Altitude is still taken from a here, cast to Single,
                                            // even though altvalid is not VALUE_VALID. Only the
                                            // first value and the three small fields are zeroed.
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_POSTIME));
                                            msgData.AddRange(GetShort(0));
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_LAT));
                                            // Coordinates from a are sent unchanged in this fully
                                            // zeroed-flag form as well.
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_LON));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                        }
                                    }
                                }
                                // Leaves the UATMSG case. C# does not allow a non-empty case to
                                // fall through, so each case body must end in a break.
                                break;
                            }
                        // TISBMSG layouts also depend on a.tisbtype. TISB_UATEXT and every
                        // unlisted tisbtype use AirborneTISBExt tags split by ground or air.
                        // TISB_UAT uses one flat AirborneTISB layout whatever airground holds.
                        case (byte)RegMarker.UAT_MS_MT_TISBMSG:
                            {
                                // Any tisbtype other than TISB_UATEXT and TISB_UAT goes to the
                                // default case. In this version every tisbtype path uses if/else
                                // tests only, so a TISBMSG target always gets a non-empty payload
                                // here.
                                switch (a.tisbtype)
                                {
                                    // TISB_UATEXT puts IMF in the slot other layouts give to
                                    // POSTIME (surface) or SAF (airborne). The surface order is
                                    // UATEXT, MOVE, TRACKVALID, TRACK, IMF, LAT, LON. The airborne
                                    // order is UATEXT, SS, IMF, ALTITUDE, POSTIME, LAT, LON.
                                    case (int)ETisB.TISB_UATEXT:
                                        {
                                            // As in UATMSG, only the exact ALLT_ON_GROUND value
                                            // selects the surface tags; every other airground
                                            // value gets the airborne tags below.
                                            if (a.airground == (int)EAirborneType.ALLT_ON_GROUND)
                                            {
                                                if (a.posdatavalid == (int)EValidType.VALUE_VALID)
                                                {
                                                    // The TISB surface first pair follows the same value
                                                    // rule as UATMSG: GetSurfaceFTC(a.nic) with a valid
                                                    // position, 0 without. Only the tag family differs.
                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_UATEXT));
                                                    msgData.AddRange(GetShort(GetSurfaceFTC(a.nic)));

                                                    // The MOVE source rule is the same as in the UATMSG
                                                    // surface layout, under the TISB_IM_SURFACE_MOVE
                                                    // tag.
                                                    if (a.movement == (int)EValidType.VALUE_VALID)
                                                    {
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)GetMovMisc(a.do260version, a.movmisc))));

                                                    }
                                                    else
                                                    {
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.movspeed)));
                                                    }

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACKVALID));
                                                    // htrackvalid is clamped to 0..1, so a stored 3 is
                                                    // sent as 0.
                                                    msgData.AddRange(GetShort((short)(a.htrackvalid < 0 || a.htrackvalid > 1 ? 0 : a.htrackvalid)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACK));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.heading)));

                                                    // imf uses the same 0..1 clamp as the other flags,
                                                    // so a stored 3 is sent as 0. This surface layout
                                                    // has no POSTIME pair, so a.postime is not read on
                                                    // this path.
                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_IMF));
                                                    msgData.AddRange(GetShort((short)(a.imf < 0 || a.imf > 1 ? 0 : a.imf)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LAT));
                                                    // Coordinates follow the IMF pair and close the
                                                    // surface payload, latitude first.
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LON));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                                }
                                                else
                                                {
                                                    // Without a valid position, the first value is 0 and
                                                    // nic is not used. The six remaining pairs are built
                                                    // exactly as in the branch above.
                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_UATEXT));
                                                    msgData.AddRange(GetShort(0));

                                                    // The movement source again depends only on the
                                                    // movement flag, not on the position flag.
                                                    if (a.movement == (int)EValidType.VALUE_VALID)
                                                    {
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)GetMovMisc(a.do260version, a.movmisc))));

                                                    }
                                                    else
                                                    {
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.movspeed)));
                                                    }

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACKVALID));
                                                    msgData.AddRange(GetShort((short)(a.htrackvalid < 0 || a.htrackvalid > 1 ? 0 : a.htrackvalid)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACK));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.heading)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_IMF));
                                                    // imf is still sent clamped; the position flag does
                                                    // not zero it in the surface form.
                                                    msgData.AddRange(GetShort((short)(a.imf < 0 || a.imf > 1 ? 0 : a.imf)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LAT));
                                                    // The stored latitude is sent unchanged even though
                                                    // the position is not valid.
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LON));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                                }

                                            }
                                            else
                                            {
                                                // Airborne TISB_UATEXT selects among three layouts,
                                                // first by posdatavalid and then by altvalid, as in
                                                // UATMSG. It uses TISB_IM_ALTITUDE_* tags and places
                                                // IMF where UATMSG places SAF.
                                                if (a.posdatavalid == (int)EValidType.VALUE_VALID)
                                                {
                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT));
                                                    // GetPosFTC(alttype, nic) fills the first value
                                                    // exactly as in the UATMSG airborne position layout.
                                                    msgData.AddRange(GetShort(GetPosFTC(a.alttype, a.nic)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT_SS));
                                                    msgData.AddRange(GetShort((short)(a.ss < 0 || a.ss > (int)ESurveillanceStatus.EXTENDED_EMERGENCY_SIT ? 0 : a.ss)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT_IMF));
                                                    // imf takes the place of saf here, and a.saf is not
                                                    // read anywhere in the TISB_UATEXT layouts. The
                                                    // range check is 0..1.
                                                    msgData.AddRange(GetShort((short)(a.imf < 0 || a.imf > 1 ? 0 : a.imf)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT_ALTITUDE));
                                                    // Altitude is cast to Single and sent as four bytes,
                                                    // in the fourth pair of this layout.
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));

                                                    // The position layout's time tag is
                                                    // TISB_IM_ALTITUDE_POSTIME. The no-position layouts
                                                    // below use TISB_IM_ALTITUDE_POSNOPOS_POSTIME
                                                    // instead.
                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSTIME));
                                                    msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_LAT));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_LON));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                                }
                                                else
                                                {
                                                    // Version 1 tests altvalid with if/else at this
                                                    // point, so every altvalid other than VALUE_VALID
                                                    // takes the zeroed branch. Version 2 uses a switch
                                                    // at the same point, where unlisted values add
                                                    // nothing.
                                                    if (a.altvalid == (int)EValidType.VALUE_VALID)
                                                    {
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT));
                                                        msgData.AddRange(GetShort(0));

                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_SS));
                                                        // SS is clamped to the 0..EXTENDED_EMERGENCY_SIT
                                                        // range under the NOPOS tag.
                                                        msgData.AddRange(GetShort((short)(a.ss < 0 || a.ss > (int)ESurveillanceStatus.EXTENDED_EMERGENCY_SIT ? 0 : a.ss)));

                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_IMF));
                                                        // The IMF value is clamped to 0..1 under the NOPOS
                                                        // IMF tag.
                                                        msgData.AddRange(GetShort((short)(a.imf < 0 || a.imf > 1 ? 0 : a.imf)));

                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_ALTITUDE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));

                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_POSTIME));
                                                        // postime is clamped to 0..1 here because altvalid
                                                        // is VALUE_VALID; the zeroed branch below sends 0
                                                        // instead.
                                                        msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LAT));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LON));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                                    }
                                                    else
                                                    {
                                                        // In the zeroed form, the first value, SS, IMF and
                                                        // POSTIME are 0, while altitude, latitude and
                                                        // longitude still come from a. The payload is still
                                                        // seven pairs.
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT));
                                                        msgData.AddRange(GetShort(0));
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_SS));
                                                        msgData.AddRange(GetShort(0));
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_IMF));
                                                        msgData.AddRange(GetShort(0));
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_ALTITUDE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_POSTIME));
                                                        msgData.AddRange(GetShort(0));
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LAT));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LON));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                                    }
                                                }
                                            }
                                            // Ends TISB_UATEXT. The outer break after the tisbtype
                                            // switch then leaves the TISBMSG case.
                                            break;
                                        }
                                    // TISB_UAT ignores airground, movement, altvalid, nic and
                                    // alttype, and it has no first-value pair. It always adds nine
                                    // pairs in this order: ACTIVITY, SS, LOGICVER, ALTITUDE,
                                    // GROUNDTRACK, TRACK, VELOCITY, LAT, LON. Only the LAT and LON
                                    // values depend on posdatavalid.
                                    case (int)ETisB.TISB_UAT:
                                        {
                                            msgData.AddRange(GetShort((int)AirborneTISB.TISB_ACTIVITY));
                                            // The ACTIVITY value is a.imf with the 0..1 clamp, so
                                            // a stored 2 is sent as 0.
                                            msgData.AddRange(GetShort((short)(a.imf < 0 || a.imf > 1 ? 0 : a.imf)));

                                            msgData.AddRange(GetShort((int)AirborneTISB.TISB_SS));
                                            // SS uses the same enum-bounded clamp as every other
                                            // layout: values above EXTENDED_EMERGENCY_SIT or below
                                            // 0 become 0.
                                            msgData.AddRange(GetShort((short)(a.ss < 0 || a.ss > (int)ESurveillanceStatus.EXTENDED_EMERGENCY_SIT ? 0 : a.ss)));

                                            msgData.AddRange(GetShort((int)AirborneTISB.TISB_LOGICVER));
                                            // svi has a wider window than the other small fields.
                                            // Values 0 through 15 pass unchanged, so 15 is sent as
                                            // 15, while 16 or -1 is sent as 0. svi is read only by
                                            // the TISB_UAT layouts.
                                            msgData.AddRange(GetShort((short)(a.svi < 0 || a.svi > 15 ? 0 : a.svi)));

                                            msgData.AddRange(GetShort((int)AirborneTISB.TISB_ALTITUDE));
                                            // Altitude is sent here with no altvalid test at all,
                                            // cast to Single so it takes four bytes.
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));

                                            msgData.AddRange(GetShort((int)AirborneTISB.TISB_GROUNDTRACK));
                                            // tisbgnd is a 0..1 flag with the usual clamp. It is
                                            // read only by the TISB_UAT layouts.
                                            msgData.AddRange(GetShort((short)(a.tisbgnd < 0 || a.tisbgnd > 1 ? 0 : a.tisbgnd)));

                                            msgData.AddRange(GetShort((int)AirborneTISB.TISB_TRACK));
                                            // heading is sent unclamped, as in the surface
                                            // layouts.
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.heading)));

                                            msgData.AddRange(GetShort((int)AirborneTISB.TISB_VELOCITY));
                                            // velocity goes to GetBytes without a cast, so its
                                            // declared type chooses the overload and the byte
                                            // count. The TISB_UAT layouts are the only place
                                            // velocity is read.
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.velocity)));

                                            // Unlike every other layout, an invalid position here
                                            // replaces latitude and longitude with 0.0f. Both tags
                                            // are still sent, so this version's TISB_UAT payload
                                            // is always nine pairs.
                                            if (a.posdatavalid == (int)EValidType.VALUE_VALID)
                                            {
                                                msgData.AddRange(GetShort((int)AirborneTISB.TISB_POS_LAT));
                                                msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                                msgData.AddRange(GetShort((int)AirborneTISB.TISB_POS_LON));
                                                msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                            }
                                            else
                                            {
                                                msgData.AddRange(GetShort((int)AirborneTISB.TISB_POS_LAT));
                                                // 0.0f is a Single literal, so GetBytes returns four
                                                // bytes that are all zero.
                                                msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(0.0f)));

                                                msgData.AddRange(GetShort((int)AirborneTISB.TISB_POS_LON));
                                                msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(0.0f)));
                                            }

                                            // Ends TISB_UAT. No ground or air split happened on
                                            // this path.
                                            break;
                                        }
                                    // Every tisbtype not listed above lands here. This layout
                                    // keeps the AirborneTISBExt tags but sends SURFACE_POSTIME
                                    // with postime where TISB_UATEXT sends surface IMF, and SAF
                                    // with saf where it sends airborne IMF. a.imf is therefore not
                                    // read on this path.
                                    default:
                                        {
                                            // The ground test and the posdatavalid split follow
                                            // the same rules as the TISB_UATEXT case above.
                                            if (a.airground == (int)EAirborneType.ALLT_ON_GROUND)
                                            {
                                                if (a.posdatavalid == (int)EValidType.VALUE_VALID)
                                                {
                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_UATEXT));
                                                    // With a valid position, the first value is
                                                    // GetSurfaceFTC(a.nic), as in every surface layout
                                                    // that has a first-value pair computed from nic.
                                                    msgData.AddRange(GetShort(GetSurfaceFTC(a.nic)));

                                                    if (a.movement == (int)EValidType.VALUE_VALID)
                                                    {
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)GetMovMisc(a.do260version, a.movmisc))));

                                                    }
                                                    else
                                                    {
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.movspeed)));
                                                    }

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACKVALID));
                                                    msgData.AddRange(GetShort((short)(a.htrackvalid < 0 || a.htrackvalid > 1 ? 0 : a.htrackvalid)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACK));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.heading)));

                                                    // TISB_IM_SURFACE_POSTIME takes the slot that
                                                    // TISB_UATEXT gives to TISB_IM_SURFACE_IMF, and
                                                    // postime gets the usual 0..1 clamp.
                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POSTIME));
                                                    msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LAT));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LON));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                                }
                                                else
                                                {
                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_UATEXT));
                                                    // With the position not valid, the first value is 0,
                                                    // and the other six pairs are built as in the branch
                                                    // above.
                                                    msgData.AddRange(GetShort(0));

                                                    if (a.movement == (int)EValidType.VALUE_VALID)
                                                    {
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)GetMovMisc(a.do260version, a.movmisc))));

                                                    }
                                                    else
                                                    {
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.movspeed)));
                                                    }

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACKVALID));
                                                    msgData.AddRange(GetShort((short)(a.htrackvalid < 0 || a.htrackvalid > 1 ? 0 : a.htrackvalid)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACK));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.heading)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POSTIME));
                                                    // postime keeps its clamped value from a here; only
                                                    // the first value depends on the position flag.
                                                    msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LAT));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LON));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                                }

                                            }
                                            else
                                            {
                                                // Airborne default-tisbtype layouts use the same
                                                // three-way split by posdatavalid and altvalid as
                                                // TISB_UATEXT.
                                                if (a.posdatavalid == (int)EValidType.VALUE_VALID)
                                                {
                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT));
                                                    msgData.AddRange(GetShort(GetPosFTC(a.alttype, a.nic)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT_SS));
                                                    msgData.AddRange(GetShort((short)(a.ss < 0 || a.ss > (int)ESurveillanceStatus.EXTENDED_EMERGENCY_SIT ? 0 : a.ss)));

                                                    // In version 1 this SAF tag carries a.saf, clamped
                                                    // to 0..1. The matching version 2 branch fills it
                                                    // from a.nicb.
                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT_SAF));
                                                    msgData.AddRange(GetShort((short)(a.saf < 0 || a.saf > 1 ? 0 : a.saf)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT_ALTITUDE));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSTIME));
                                                    msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_LAT));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_LON));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                                }
                                                else
                                                {
                                                    // if/else on altvalid: VALUE_VALID sends clamped SS,
                                                    // SAF and POSTIME, and any other value sends zeros
                                                    // for them. Both paths add seven pairs.
                                                    if (a.altvalid == (int)EValidType.VALUE_VALID)
                                                    {
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT));
                                                        msgData.AddRange(GetShort(0));

                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_SS));
                                                        msgData.AddRange(GetShort((short)(a.ss < 0 || a.ss > (int)ESurveillanceStatus.EXTENDED_EMERGENCY_SIT ? 0 : a.ss)));

                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_SAF));
                                                        // SAF takes a.saf clamped to 0..1 under the NOPOS
                                                        // SAF tag.
                                                        msgData.AddRange(GetShort((short)(a.saf < 0 || a.saf > 1 ? 0 : a.saf)));

                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_ALTITUDE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));

                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_POSTIME));
                                                        msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LAT));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LON));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                                    }
                                                    else
                                                    {
                                                        // In the zeroed form, the first value, SS, SAF and
                                                        // POSTIME are literal 0, while altitude and
                                                        // coordinates still come from a.
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT));
                                                        msgData.AddRange(GetShort(0));
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_SS));
                                                        msgData.AddRange(GetShort(0));
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_SAF));
                                                        msgData.AddRange(GetShort(0));
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_ALTITUDE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_POSTIME));
                                                        msgData.AddRange(GetShort(0));
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LAT));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LON));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                                    }
                                                }
                                            }
                                            // Ends the default tisbtype path.
                                            break;
                                        }
                                }
                                // Leaves TISBMSG after whichever tisbtype path ran.
                                break;
                            }
                        // ADSRMSG reuses the AirborneTISBExt tags and the field order of
                        // TISB_UATEXT, IMF included, but it is chosen by msType alone, so tisbtype
                        // is not read. In version 1 its only difference from TISB_UATEXT is the
                        // switch on altvalid in the airborne no-position branch.
                        case (byte)RegMarker.UAT_MS_MT_ADSRMSG:
                            {
                                // Only the exact ALLT_ON_GROUND value selects the surface form.
                                if (a.airground == (int)EAirborneType.ALLT_ON_GROUND)
                                {
                                    if (a.posdatavalid == (int)EValidType.VALUE_VALID)
                                    {
                                        // The first-pair rule is the same as elsewhere:
                                        // GetSurfaceFTC(nic) only with a valid position.
                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_UATEXT));
                                        msgData.AddRange(GetShort(GetSurfaceFTC(a.nic)));

                                        // VALUE_VALID movement sends the GetMovMisc result, and
                                        // any other flag sends movspeed, under the same MOVE tag.
                                        if (a.movement == (int)EValidType.VALUE_VALID)
                                        {
                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)GetMovMisc(a.do260version, a.movmisc))));

                                        }
                                        else
                                        {
                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.movspeed)));
                                        }

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACKVALID));
                                        msgData.AddRange(GetShort((short)(a.htrackvalid < 0 || a.htrackvalid > 1 ? 0 : a.htrackvalid)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACK));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.heading)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_IMF));
                                        // The IMF value is clamped to 0..1, as in the TISB_UATEXT
                                        // surface layout.
                                        msgData.AddRange(GetShort((short)(a.imf < 0 || a.imf > 1 ? 0 : a.imf)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LAT));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LON));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                    }
                                    else
                                    {
                                        // With the position not valid, the first value is 0.
                                        // Movement, track, IMF and coordinates are still built
                                        // from a.
                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_UATEXT));
                                        msgData.AddRange(GetShort(0));

                                        if (a.movement == (int)EValidType.VALUE_VALID)
                                        {
                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)GetMovMisc(a.do260version, a.movmisc))));

                                        }
                                        else
                                        {
                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.movspeed)));
                                        }

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACKVALID));
                                        msgData.AddRange(GetShort((short)(a.htrackvalid < 0 || a.htrackvalid > 1 ? 0 : a.htrackvalid)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACK));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.heading)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_IMF));
                                        msgData.AddRange(GetShort((short)(a.imf < 0 || a.imf > 1 ? 0 : a.imf)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LAT));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LON));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                    }

                                }
                                else
                                {
                                    // The airborne ADSR position layout matches the airborne
                                    // TISB_UATEXT one tag for tag.
                                    if (a.posdatavalid == (int)EValidType.VALUE_VALID)
                                    {
                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT));
                                        // GetPosFTC supplies the first value only on this
                                        // valid-position path.
                                        msgData.AddRange(GetShort(GetPosFTC(a.alttype, a.nic)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT_SS));
                                        msgData.AddRange(GetShort((short)(a.ss < 0 || a.ss > (int)ESurveillanceStatus.EXTENDED_EMERGENCY_SIT ? 0 : a.ss)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT_IMF));
                                        // IMF, not SAF, fills the third pair, so a.saf is not read
                                        // in the ADSRMSG layouts.
                                        msgData.AddRange(GetShort((short)(a.imf < 0 || a.imf > 1 ? 0 : a.imf)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT_ALTITUDE));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSTIME));
                                        msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_LAT));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_LON));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                    }
                                    else
                                    {
                                        // This switch has cases only for VALUE_VALID and
                                        // VALUE_INVALID. Any other altvalid value matches neither
                                        // case. Since nothing was added earlier on this path,
                                        // msgData stays empty and no command is appended for the
                                        // target.
                                        switch (a.altvalid)
                                        {
                                            case (int)EValidType.VALUE_VALID:
                                                // The VALUE_VALID case adds the same seven pairs as
                                                // the TISB_UATEXT no-position layout, with clamped
                                                // SS, IMF and postime.
                                                msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT));
                                                msgData.AddRange(GetShort(0));

                                                msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_SS));
                                                msgData.AddRange(GetShort((short)(a.ss < 0 || a.ss > (int)ESurveillanceStatus.EXTENDED_EMERGENCY_SIT ? 0 : a.ss)));

                                                msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_IMF));
                                                msgData.AddRange(GetShort((short)(a.imf < 0 || a.imf > 1 ? 0 : a.imf)));

                                                msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_ALTITUDE));
                                                msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));

                                                msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_POSTIME));
                                                msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                                msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LAT));
                                                msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                                msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LON));
                                                msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                                break;
                                            // The VALUE_INVALID case zeroes the first value, SS,
                                            // IMF and POSTIME, and still sends altitude, latitude
                                            // and longitude from a.
                                            case (int)EValidType.VALUE_INVALID:
                                                msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT));
                                                msgData.AddRange(GetShort(0));
                                                msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_SS));
                                                msgData.AddRange(GetShort(0));
                                                msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_IMF));
                                                msgData.AddRange(GetShort(0));
                                                msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_ALTITUDE));
                                                msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));
                                                msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_POSTIME));
                                                msgData.AddRange(GetShort(0));
                                                msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LAT));
                                                msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));
                                                msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LON));
                                                msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                                break;
                                        }
                                    }
                                }
                                // Ends ADSRMSG.
                                break;
                            }
                        // TC_REPORT and FLIGHT_ID share a short layout with no movement, track,
                        // time, SS, SAF or IMF pairs: three pairs on the ground and four in the
                        // air.
                        case (byte)RegMarker.UAT_MS_MT_TC_REPORT:
                        case (byte)RegMarker.UAT_MS_MT_FLIGHT_ID:
                            {
                                // The same ground test selects SurfaceRegMarkers tags for the
                                // short surface layout.
                                if (a.airground == (int)EAirborneType.ALLT_ON_GROUND)
                                {
                                    if (a.posdatavalid == (int)EValidType.VALUE_VALID)
                                    {
                                        // This layout uses the SURFACE_POS_UATTEXT member, a
                                        // separate name for the same TC tag as the
                                        // SURFACE_POS_UATEXT of the UAT message type.
                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_UATTEXT));
                                        // The first value is the fixed EFTC.NIC_DEFAULT code
                                        // instead of a GetSurfaceFTC result, so a.nic has no
                                        // effect on this layout.
                                        msgData.AddRange(GetShort((int)EFTC.NIC_DEFAULT));
                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_LAT));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));
                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_LON));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                    }
                                    else
                                    {
                                        // Without a valid position, the first value is 0. Latitude
                                        // and longitude are still sent from a, under the same
                                        // surface tags.
                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_UATTEXT));
                                        msgData.AddRange(GetShort(0));
                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_LAT));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));
                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_LON));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                    }
                                }
                                else
                                {
                                    // The airborne TC/FLIGHT_ID layout uses AIR_POS_UATTEXT tags
                                    // with a valid position and AIR_POSNOPOS_UATTEXT tags without
                                    // one. Both forms have four pairs.
                                    if (a.posdatavalid == (int)EValidType.VALUE_VALID)
                                    {
                                        msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POS_UATTEXT));
                                        // The first value is the constant 9, passed straight to
                                        // GetShort. GetPosFTC is not called, so alttype and nic do
                                        // not affect this pair.
                                        msgData.AddRange(GetShort(9));
                                        // Altitude uses AIR_POS_UATTEXT_ALTITUDE, while latitude
                                        // and longitude reuse AIR_POS_LAT and AIR_POS_LON from the
                                        // UATMSG position layout.
                                        msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POS_UATTEXT_ALTITUDE));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));
                                        msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POS_LAT));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));
                                        msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POS_LON));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                    }
                                    else
                                    {

                                        // Both branches of this altvalid test add the same four
                                        // pairs from the same fields. In this layout altvalid
                                        // therefore does not change the bytes; only posdatavalid
                                        // does.
                                        if (a.altvalid == (int)EValidType.VALUE_VALID)
                                        {

                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_UATTEXT));
                                            msgData.AddRange(GetShort(0));

                                            // Altitude is taken from a under
                                            // AIR_POSNOPOS_ALTITUDE. This layout has no SS, SAF or
                                            // POSTIME pair to zero.
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_ALTITUDE));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));

                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_LAT));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_LON));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                        }
                                        else
                                        {

                                            // Same sequence as the branch above: 0, then altitude,
                                            // latitude and longitude from a.
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_UATTEXT));
                                            msgData.AddRange(GetShort(0));
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_ALTITUDE));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_LAT));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_LON));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                        }
                                    }
                                }
                                break;
                            }
                    }
                    // Ends the version 1 block. The Count test below runs after every version
                    // block.
                    break;

                // Version 2 differs from version 1 in four places. The UATMSG airborne SAF value
                // comes from nicb. The airborne TISB_UATEXT no-position branch switches on
                // altvalid. TISB_UAT switches on posdatavalid for its coordinates. The
                // default-tisbtype airborne SAF value comes from nicb. All other layouts match
                // version 1.
                case 2:

                    // The same five message types are handled, and TC_REPORT and FLIGHT_ID again
                    // share one case.
                    switch (msType)
                    {

                        case (byte)RegMarker.UAT_MS_MT_UATMSG:
                            {

                                // The ground branch is identical to version 1's UATMSG surface
                                // layout. GetMovMisc, however, now receives do260version 2.
                                if (a.airground == (int)EAirborneType.ALLT_ON_GROUND)
                                {
                                    if (a.posdatavalid == (int)EValidType.VALUE_VALID)
                                    {
                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_UATEXT));
                                        // The first value follows the usual surface rule:
                                        // GetSurfaceFTC(nic) only when the position is valid.
                                        msgData.AddRange(GetShort(GetSurfaceFTC(a.nic)));

                                        if (a.movement == (int)EValidType.VALUE_VALID)
                                        {
                                            msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_MOVE));
                                            // do260version is 2 here, so for the same movmisc the
                                            // MOVE value can differ from the one the version 1
                                            // block computes.
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)GetMovMisc(a.do260version, a.movmisc))));

                                        }
                                        else
                                        {
                                            msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_MOVE));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.movspeed)));
                                        }

                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_TRACKVALID));
                                        // htrackvalid is clamped to 0..1 before the cast, as in
                                        // version 1.
                                        msgData.AddRange(GetShort((short)(a.htrackvalid < 0 || a.htrackvalid > 1 ? 0 : a.htrackvalid)));

                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_TRACK));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.heading)));

                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POSTIME));
                                        msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_LAT));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_LON));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                    }
                                    else
                                    {
                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_UATEXT));
                                        // With the position not valid, only the first value
                                        // changes, to 0. The remaining six surface pairs match the
                                        // branch above.
                                        msgData.AddRange(GetShort(0));

                                        if (a.movement == (int)EValidType.VALUE_VALID)
                                        {
                                            msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_MOVE));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)GetMovMisc(a.do260version, a.movmisc))));

                                        }
                                        else
                                        {
                                            msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_MOVE));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.movspeed)));
                                        }

                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_TRACKVALID));
                                        msgData.AddRange(GetShort((short)(a.htrackvalid < 0 || a.htrackvalid > 1 ? 0 : a.htrackvalid)));

                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_TRACK));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.heading)));

                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POSTIME));
                                        msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_LAT));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_LON));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                    }

                                }
                                else
                                {
                                    // Airborne UATMSG in version 2 keeps version 1's tags and
                                    // order; only the source of the SAF value changes.
                                    if (a.posdatavalid == (int)EValidType.VALUE_VALID)
                                    {
                                        msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POS_UATEXT));
                                        // GetPosFTC(alttype, nic) supplies the first value, as in
                                        // version 1.
                                        msgData.AddRange(GetShort(GetPosFTC(a.alttype, a.nic)));

                                        msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POS_UATEXT_SS));
                                        msgData.AddRange(GetShort((short)(a.ss < 0 || a.ss > (int)ESurveillanceStatus.EXTENDED_EMERGENCY_SIT ? 0 : a.ss)));

                                        msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POS_UATEXT_SAF));
                                        // The SAF tag here carries a.nicb clamped to 0..1, and
                                        // a.saf is not read by this layout. For example, nicb = 1
                                        // sends 1 and nicb = 4 sends 0, whatever saf holds.
                                        msgData.AddRange(GetShort((short)(a.nicb < 0 || a.nicb > 1 ? 0 : a.nicb)));

                                        msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POS_UATEXT_ALTITUDE));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));

                                        msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSTIME));
                                        msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                        msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POS_LAT));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                        msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POS_LON));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                    }
                                    else
                                    {
                                        // altvalid is tested with if/else, so every value other
                                        // than VALUE_VALID reaches the zeroed branch, and this
                                        // layout always has seven pairs.
                                        if (a.altvalid == (int)EValidType.VALUE_VALID)
                                        {
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_UATEXT));
                                            msgData.AddRange(GetShort(0));

                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_UATEXT_SS));
                                            msgData.AddRange(GetShort((short)(a.ss < 0 || a.ss > (int)ESurveillanceStatus.EXTENDED_EMERGENCY_SIT ? 0 : a.ss)));

                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_UATEXT_SAF));
                                            // nicb again fills the SAF tag, with the 0..1 clamp,
                                            // in the no-position form.
                                            msgData.AddRange(GetShort((short)(a.nicb < 0 || a.nicb > 1 ? 0 : a.nicb)));

                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_ALTITUDE));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));

                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_POSTIME));
                                            msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_LAT));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_LON));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                        }
                                        else
                                        {
                                            // In the zeroed form, the SAF pair is a literal 0, so
                                            // neither saf nor nicb is read on this path.
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_UATEXT));
                                            msgData.AddRange(GetShort(0));
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_UATEXT_SS));
                                            msgData.AddRange(GetShort(0));
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_UATEXT_SAF));
                                            msgData.AddRange(GetShort(0));
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_ALTITUDE));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_POSTIME));
                                            msgData.AddRange(GetShort(0));
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_LAT));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_LON));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                        }
                                    }
                                }
                                // Ends UATMSG for version 2.
                                break;
                            }
                        case (byte)RegMarker.UAT_MS_MT_TISBMSG:
                            {
                                // The tisbtype split works as in version 1: TISB_UATEXT, TISB_UAT,
                                // and a default for all other values.
                                switch (a.tisbtype)
                                {
                                    case (int)ETisB.TISB_UATEXT:
                                        {
                                            // The ground form of TISB_UATEXT is unchanged from
                                            // version 1, including IMF in place of POSTIME.
                                            if (a.airground == (int)EAirborneType.ALLT_ON_GROUND)
                                            {
                                                if (a.posdatavalid == (int)EValidType.VALUE_VALID)
                                                {
                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_UATEXT));
                                                    // The first value is GetSurfaceFTC(nic) with a valid
                                                    // position, and 0 in the branch below.
                                                    msgData.AddRange(GetShort(GetSurfaceFTC(a.nic)));

                                                    if (a.movement == (int)EValidType.VALUE_VALID)
                                                    {
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)GetMovMisc(a.do260version, a.movmisc))));

                                                    }
                                                    else
                                                    {
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.movspeed)));
                                                    }

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACKVALID));
                                                    msgData.AddRange(GetShort((short)(a.htrackvalid < 0 || a.htrackvalid > 1 ? 0 : a.htrackvalid)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACK));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.heading)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_IMF));
                                                    // imf is clamped to 0..1, so a stored 2 is sent as
                                                    // 0.
                                                    msgData.AddRange(GetShort((short)(a.imf < 0 || a.imf > 1 ? 0 : a.imf)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LAT));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LON));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                                }
                                                else
                                                {
                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_UATEXT));
                                                    // With the position not valid, the first value is 0,
                                                    // and the other six pairs repeat the branch above.
                                                    msgData.AddRange(GetShort(0));

                                                    if (a.movement == (int)EValidType.VALUE_VALID)
                                                    {
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)GetMovMisc(a.do260version, a.movmisc))));

                                                    }
                                                    else
                                                    {
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.movspeed)));
                                                    }

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACKVALID));
                                                    msgData.AddRange(GetShort((short)(a.htrackvalid < 0 || a.htrackvalid > 1 ? 0 : a.htrackvalid)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACK));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.heading)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_IMF));
                                                    msgData.AddRange(GetShort((short)(a.imf < 0 || a.imf > 1 ? 0 : a.imf)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LAT));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LON));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                                }

                                            }
                                            else
                                            {
                                                // Airborne TISB_UATEXT with a valid position matches
                                                // version 1 tag for tag, with IMF in the third pair.
                                                if (a.posdatavalid == (int)EValidType.VALUE_VALID)
                                                {
                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT));
                                                    msgData.AddRange(GetShort(GetPosFTC(a.alttype, a.nic)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT_SS));
                                                    msgData.AddRange(GetShort((short)(a.ss < 0 || a.ss > (int)ESurveillanceStatus.EXTENDED_EMERGENCY_SIT ? 0 : a.ss)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT_IMF));
                                                    // The IMF value is a.imf clamped to 0..1; SAF does
                                                    // not appear in this layout.
                                                    msgData.AddRange(GetShort((short)(a.imf < 0 || a.imf > 1 ? 0 : a.imf)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT_ALTITUDE));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSTIME));
                                                    msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_LAT));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_LON));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                                }
                                                else
                                                {
                                                    // Version 2 switches on altvalid here, where version
                                                    // 1 uses if/else. VALUE_VALID and VALUE_INVALID
                                                    // produce the same pairs as version 1, but any other
                                                    // value adds nothing. msgData is still empty at that
                                                    // point, so such a target gets no command.
                                                    switch (a.altvalid)
                                                    {
                                                        case (int)EValidType.VALUE_VALID:
                                                            // The VALUE_VALID case sends the first value as 0
                                                            // and SS, IMF and postime clamped from a.
                                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT));
                                                            msgData.AddRange(GetShort(0));

                                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_SS));
                                                            msgData.AddRange(GetShort((short)(a.ss < 0 || a.ss > (int)ESurveillanceStatus.EXTENDED_EMERGENCY_SIT ? 0 : a.ss)));

                                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_IMF));
                                                            msgData.AddRange(GetShort((short)(a.imf < 0 || a.imf > 1 ? 0 : a.imf)));

                                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_ALTITUDE));
                                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));

                                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_POSTIME));
                                                            msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LAT));
                                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LON));
                                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                                            break;
                                                        case (int)EValidType.VALUE_INVALID:
                                                            // The VALUE_INVALID case zeroes the first value, SS,
                                                            // IMF and POSTIME, and still sends altitude and
                                                            // coordinates from a.
                                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT));
                                                            msgData.AddRange(GetShort(0));
                                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_SS));
                                                            msgData.AddRange(GetShort(0));
                                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_IMF));
                                                            msgData.AddRange(GetShort(0));
                                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_ALTITUDE));
                                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));
                                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_POSTIME));
                                                            msgData.AddRange(GetShort(0));
                                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LAT));
                                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));
                                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LON));
                                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                                            break;
                                                    }
                                                }
                                            }
                                            // Ends TISB_UATEXT for version 2.
                                            break;
                                        }
                                    // The first seven pairs of version 2's TISB_UAT match version
                                    // 1 exactly; only the coordinate handling below differs.
                                    case (int)ETisB.TISB_UAT:
                                        {
                                            msgData.AddRange(GetShort((int)AirborneTISB.TISB_ACTIVITY));
                                            // The ACTIVITY value is a.imf clamped to 0..1.
                                            msgData.AddRange(GetShort((short)(a.imf < 0 || a.imf > 1 ? 0 : a.imf)));

                                            msgData.AddRange(GetShort((int)AirborneTISB.TISB_SS));
                                            msgData.AddRange(GetShort((short)(a.ss < 0 || a.ss > (int)ESurveillanceStatus.EXTENDED_EMERGENCY_SIT ? 0 : a.ss)));

                                            msgData.AddRange(GetShort((int)AirborneTISB.TISB_LOGICVER));
                                            // svi passes if it is between 0 and 15; for example,
                                            // 12 is sent as 12 and 20 as 0.
                                            msgData.AddRange(GetShort((short)(a.svi < 0 || a.svi > 15 ? 0 : a.svi)));

                                            msgData.AddRange(GetShort((int)AirborneTISB.TISB_ALTITUDE));
                                            // Altitude is sent without an altvalid test, cast to
                                            // Single.
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));

                                            msgData.AddRange(GetShort((int)AirborneTISB.TISB_GROUNDTRACK));
                                            // tisbgnd passes only if it is 0 or 1.
                                            msgData.AddRange(GetShort((short)(a.tisbgnd < 0 || a.tisbgnd > 1 ? 0 : a.tisbgnd)));

                                            msgData.AddRange(GetShort((int)AirborneTISB.TISB_TRACK));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.heading)));

                                            msgData.AddRange(GetShort((int)AirborneTISB.TISB_VELOCITY));
                                            // velocity is sent uncast, so its declared type sets
                                            // the byte count from GetBytes.
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.velocity)));

                                            // In version 2 the coordinates are chosen by a switch
                                            // rather than if/else. VALUE_VALID sends a's latitude
                                            // and longitude, and VALUE_INVALID sends 0.0f for
                                            // both. Any other posdatavalid adds no LAT or LON
                                            // pair, leaving seven pairs instead of nine.
                                            switch (a.posdatavalid)
                                            {
                                                case (int)EValidType.VALUE_VALID:
                                                    msgData.AddRange(GetShort((int)AirborneTISB.TISB_POS_LAT));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                                    msgData.AddRange(GetShort((int)AirborneTISB.TISB_POS_LON));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                                    break;
                                                case (int)EValidType.VALUE_INVALID:
                                                    msgData.AddRange(GetShort((int)AirborneTISB.TISB_POS_LAT));
                                                    // (Single)0.0f is the same value as 0.0f, so the
                                                    // cast does not change the four zero bytes.
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)0.0f)));

                                                    msgData.AddRange(GetShort((int)AirborneTISB.TISB_POS_LON));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)0.0f)));
                                                    break;
                                            }

                                            // Ends TISB_UAT for version 2.
                                            break;
                                        }
                                    // Default tisbtype in version 2 keeps the POSTIME surface pair
                                    // of version 1. Its airborne SAF value, however, comes from
                                    // nicb.
                                    default:
                                        {
                                            // The ground form below is identical to the version 1
                                            // default-tisbtype surface layout.
                                            if (a.airground == (int)EAirborneType.ALLT_ON_GROUND)
                                            {
                                                if (a.posdatavalid == (int)EValidType.VALUE_VALID)
                                                {
                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_UATEXT));
                                                    // The first value comes from GetSurfaceFTC(nic) only
                                                    // when the position is valid.
                                                    msgData.AddRange(GetShort(GetSurfaceFTC(a.nic)));

                                                    if (a.movement == (int)EValidType.VALUE_VALID)
                                                    {
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)GetMovMisc(a.do260version, a.movmisc))));

                                                    }
                                                    else
                                                    {
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.movspeed)));
                                                    }

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACKVALID));
                                                    msgData.AddRange(GetShort((short)(a.htrackvalid < 0 || a.htrackvalid > 1 ? 0 : a.htrackvalid)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACK));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.heading)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POSTIME));
                                                    // postime fills the SURFACE_POSTIME slot, clamped to
                                                    // 0..1.
                                                    msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LAT));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LON));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                                }
                                                else
                                                {
                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_UATEXT));
                                                    // With the position not valid, the first value is 0;
                                                    // everything else repeats the branch above.
                                                    msgData.AddRange(GetShort(0));

                                                    if (a.movement == (int)EValidType.VALUE_VALID)
                                                    {
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)GetMovMisc(a.do260version, a.movmisc))));

                                                    }
                                                    else
                                                    {
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.movspeed)));
                                                    }

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACKVALID));
                                                    msgData.AddRange(GetShort((short)(a.htrackvalid < 0 || a.htrackvalid > 1 ? 0 : a.htrackvalid)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACK));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.heading)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POSTIME));
                                                    msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LAT));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LON));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                                }

                                            }
                                            else
                                            {
                                                if (a.posdatavalid == (int)EValidType.VALUE_VALID)
                                                {
                                                    // Airborne default-tisbtype position layout: UATEXT,
                                                    // SS, SAF, ALTITUDE, POSTIME, LAT, LON.
                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT));
                                                    msgData.AddRange(GetShort(GetPosFTC(a.alttype, a.nic)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT_SS));
                                                    msgData.AddRange(GetShort((short)(a.ss < 0 || a.ss > (int)ESurveillanceStatus.EXTENDED_EMERGENCY_SIT ? 0 : a.ss)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT_SAF));
                                                    // Version 2 fills this layout's SAF tag from a.nicb,
                                                    // clamped to 0..1. The version 1 and default blocks
                                                    // send a.saf here.
                                                    msgData.AddRange(GetShort((short)(a.nicb < 0 || a.nicb > 1 ? 0 : a.nicb)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT_ALTITUDE));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSTIME));
                                                    msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_LAT));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_LON));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                                }
                                                else
                                                {
                                                    // This branch keeps if/else on altvalid in version
                                                    // 2, unlike the TISB_UATEXT branch above, so every
                                                    // altvalid value produces a seven-pair payload.
                                                    if (a.altvalid == (int)EValidType.VALUE_VALID)
                                                    {
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT));
                                                        msgData.AddRange(GetShort(0));

                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_SS));
                                                        msgData.AddRange(GetShort((short)(a.ss < 0 || a.ss > (int)ESurveillanceStatus.EXTENDED_EMERGENCY_SIT ? 0 : a.ss)));

                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_SAF));
                                                        // nicb is again the SAF source, so a.saf is not read
                                                        // anywhere on this version 2 path.
                                                        msgData.AddRange(GetShort((short)(a.nicb < 0 || a.nicb > 1 ? 0 : a.nicb)));

                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_ALTITUDE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));

                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_POSTIME));
                                                        msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LAT));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LON));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                                    }
                                                    else
                                                    {
                                                        // In the zeroed form, the first value, SS, SAF and
                                                        // POSTIME are literal 0, and altitude and
                                                        // coordinates come from a.
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT));
                                                        msgData.AddRange(GetShort(0));
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_SS));
                                                        msgData.AddRange(GetShort(0));
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_SAF));
                                                        msgData.AddRange(GetShort(0));
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_ALTITUDE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_POSTIME));
                                                        msgData.AddRange(GetShort(0));
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LAT));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LON));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                                    }
                                                }
                                            }
                                            break;
                                        }
                                }
                                // Leaves TISBMSG for version 2.
                                break;
                            }
                        // Version 2's ADSRMSG is identical to version 1's, including the switch on
                        // altvalid in the airborne no-position branch.
                        case (byte)RegMarker.UAT_MS_MT_ADSRMSG:
                            {
                                // The ground test picks the TISB_IM_SURFACE_* layout for
                                // ALLT_ON_GROUND only.
                                if (a.airground == (int)EAirborneType.ALLT_ON_GROUND)
                                {
                                    if (a.posdatavalid == (int)EValidType.VALUE_VALID)
                                    {
                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_UATEXT));
                                        // The first value is GetSurfaceFTC(nic) with a valid
                                        // position and 0 otherwise.
                                        msgData.AddRange(GetShort(GetSurfaceFTC(a.nic)));

                                        if (a.movement == (int)EValidType.VALUE_VALID)
                                        {
                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)GetMovMisc(a.do260version, a.movmisc))));

                                        }
                                        else
                                        {
                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.movspeed)));
                                        }

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACKVALID));
                                        msgData.AddRange(GetShort((short)(a.htrackvalid < 0 || a.htrackvalid > 1 ? 0 : a.htrackvalid)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACK));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.heading)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_IMF));
                                        // imf is clamped to 0..1 in the IMF slot.
                                        msgData.AddRange(GetShort((short)(a.imf < 0 || a.imf > 1 ? 0 : a.imf)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LAT));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LON));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                    }
                                    else
                                    {
                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_UATEXT));
                                        // With the position not valid, the first value is 0; the
                                        // six following pairs are unchanged.
                                        msgData.AddRange(GetShort(0));

                                        if (a.movement == (int)EValidType.VALUE_VALID)
                                        {
                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)GetMovMisc(a.do260version, a.movmisc))));

                                        }
                                        else
                                        {
                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.movspeed)));
                                        }

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACKVALID));
                                        msgData.AddRange(GetShort((short)(a.htrackvalid < 0 || a.htrackvalid > 1 ? 0 : a.htrackvalid)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACK));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.heading)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_IMF));
                                        msgData.AddRange(GetShort((short)(a.imf < 0 || a.imf > 1 ? 0 : a.imf)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LAT));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LON));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                    }

                                }
                                else
                                {
                                    if (a.posdatavalid == (int)EValidType.VALUE_VALID)
                                    {
                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT));
                                        // GetPosFTC(alttype, nic) fills the first value for the
                                        // airborne position layout.
                                        msgData.AddRange(GetShort(GetPosFTC(a.alttype, a.nic)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT_SS));
                                        msgData.AddRange(GetShort((short)(a.ss < 0 || a.ss > (int)ESurveillanceStatus.EXTENDED_EMERGENCY_SIT ? 0 : a.ss)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT_IMF));
                                        // The IMF value sits in the third pair, as in TISB_UATEXT.
                                        msgData.AddRange(GetShort((short)(a.imf < 0 || a.imf > 1 ? 0 : a.imf)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT_ALTITUDE));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSTIME));
                                        msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_LAT));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_LON));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                    }
                                    else
                                    {
                                        // Unlisted altvalid values add nothing here, as in version
                                        // 1. Since no pairs precede this switch on this path, such
                                        // a target gets no command.
                                        switch (a.altvalid)
                                        {
                                            case (int)EValidType.VALUE_VALID:
                                                // The VALUE_VALID case sends seven pairs with
                                                // clamped SS, IMF and postime.
                                                msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT));
                                                msgData.AddRange(GetShort(0));

                                                msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_SS));
                                                msgData.AddRange(GetShort((short)(a.ss < 0 || a.ss > (int)ESurveillanceStatus.EXTENDED_EMERGENCY_SIT ? 0 : a.ss)));

                                                msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_IMF));
                                                msgData.AddRange(GetShort((short)(a.imf < 0 || a.imf > 1 ? 0 : a.imf)));

                                                msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_ALTITUDE));
                                                msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));

                                                msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_POSTIME));
                                                msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                                msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LAT));
                                                msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                                msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LON));
                                                msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                                break;
                                            // The VALUE_INVALID case zeroes the first value, SS,
                                            // IMF and POSTIME; altitude and coordinates are still
                                            // from a.
                                            case (int)EValidType.VALUE_INVALID:
                                                msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT));
                                                msgData.AddRange(GetShort(0));
                                                msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_SS));
                                                msgData.AddRange(GetShort(0));
                                                msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_IMF));
                                                msgData.AddRange(GetShort(0));
                                                msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_ALTITUDE));
                                                msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));
                                                msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_POSTIME));
                                                msgData.AddRange(GetShort(0));
                                                msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LAT));
                                                msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));
                                                msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LON));
                                                msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                                break;
                                        }
                                    }
                                }
                                break;
                            }
                        // Version 2's TC_REPORT/FLIGHT_ID layout matches version 1 byte for byte.
                        case (byte)RegMarker.UAT_MS_MT_TC_REPORT:
                        case (byte)RegMarker.UAT_MS_MT_FLIGHT_ID:
                            {
                                if (a.airground == (int)EAirborneType.ALLT_ON_GROUND)
                                {
                                    if (a.posdatavalid == (int)EValidType.VALUE_VALID)
                                    {
                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_UATTEXT));
                                        // EFTC.NIC_DEFAULT is sent in place of any nic-derived
                                        // code.
                                        msgData.AddRange(GetShort((int)EFTC.NIC_DEFAULT));
                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_LAT));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));
                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_LON));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                    }
                                    else
                                    {
                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_UATTEXT));
                                        // With the position not valid, the first value is 0,
                                        // followed by the stored coordinates.
                                        msgData.AddRange(GetShort(0));
                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_LAT));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));
                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_LON));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                    }
                                }
                                else
                                {
                                    if (a.posdatavalid == (int)EValidType.VALUE_VALID)
                                    {
                                        msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POS_UATTEXT));
                                        // The constant 9 is again the first value, without a
                                        // GetPosFTC call.
                                        msgData.AddRange(GetShort(9));
                                        msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POS_UATTEXT_ALTITUDE));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));
                                        msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POS_LAT));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));
                                        msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POS_LON));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                    }
                                    else
                                    {
                                        // As in version 1, both altvalid branches here produce
                                        // identical pairs.
                                        if (a.altvalid == (int)EValidType.VALUE_VALID)
                                        {
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_UATTEXT));
                                            msgData.AddRange(GetShort(0));

                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_ALTITUDE));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));

                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_LAT));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_LON));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                        }
                                        else
                                        {

                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_UATTEXT));
                                            msgData.AddRange(GetShort(0));
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_ALTITUDE));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_LAT));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_LON));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                        }
                                    }
                                }
                                break;
                            }
                    }
                    // Ends the version 2 block.
                    break;

                // Any do260version other than 1 or 2 runs here. The layouts match version 1,
                // including SAF from a.saf and the if/else tests in TISB_UAT and the TISB
                // branches. Only the airborne no-position ADSRMSG branch differs.
                default:
                    // The same five message types are handled; an unmatched msType adds nothing
                    // here either.
                    switch (msType)
                    {
                        case (byte)RegMarker.UAT_MS_MT_UATMSG:
                            {

                                // Only ALLT_ON_GROUND selects the UATMSG surface layout.
                                if (a.airground == (int)EAirborneType.ALLT_ON_GROUND)
                                {
                                    if (a.posdatavalid == (int)EValidType.VALUE_VALID)
                                    {
                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_UATEXT));
                                        // GetSurfaceFTC(nic) supplies the first value only with a
                                        // valid position.
                                        msgData.AddRange(GetShort(GetSurfaceFTC(a.nic)));

                                        if (a.movement == (int)EValidType.VALUE_VALID)
                                        {
                                            msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_MOVE));
                                            // GetMovMisc receives the actual do260version, for
                                            // example 0 or 7, not 1. The MOVE value is whatever
                                            // GetMovMisc returns for that number.
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)GetMovMisc(a.do260version, a.movmisc))));

                                        }
                                        else
                                        {
                                            msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_MOVE));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.movspeed)));
                                        }

                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_TRACKVALID));
                                        // htrackvalid outside 0..1 is sent as 0.
                                        msgData.AddRange(GetShort((short)(a.htrackvalid < 0 || a.htrackvalid > 1 ? 0 : a.htrackvalid)));

                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_TRACK));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.heading)));

                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POSTIME));
                                        msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_LAT));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_LON));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                    }
                                    else
                                    {
                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_UATEXT));
                                        // With the position not valid, the first value is 0, and
                                        // the six other surface pairs are built as above.
                                        msgData.AddRange(GetShort(0));

                                        if (a.movement == (int)EValidType.VALUE_VALID)
                                        {
                                            msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_MOVE));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)GetMovMisc(a.do260version, a.movmisc))));

                                        }
                                        else
                                        {
                                            msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_MOVE));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.movspeed)));
                                        }

                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_TRACKVALID));
                                        msgData.AddRange(GetShort((short)(a.htrackvalid < 0 || a.htrackvalid > 1 ? 0 : a.htrackvalid)));

                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_TRACK));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.heading)));

                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POSTIME));
                                        msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_LAT));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_LON));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                    }

                                }
                                else
                                {
                                    if (a.posdatavalid == (int)EValidType.VALUE_VALID)
                                    {
                                        msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POS_UATEXT));
                                        // GetPosFTC(alttype, nic) supplies the airborne first
                                        // value.
                                        msgData.AddRange(GetShort(GetPosFTC(a.alttype, a.nic)));

                                        msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POS_UATEXT_SS));
                                        msgData.AddRange(GetShort((short)(a.ss < 0 || a.ss > (int)ESurveillanceStatus.EXTENDED_EMERGENCY_SIT ? 0 : a.ss)));

                                        msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POS_UATEXT_SAF));
                                        // In this block the SAF tag carries a.saf, as in version
                                        // 1, not a.nicb.
                                        msgData.AddRange(GetShort((short)(a.saf < 0 || a.saf > 1 ? 0 : a.saf)));

                                        msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POS_UATEXT_ALTITUDE));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));

                                        msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSTIME));
                                        msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                        msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POS_LAT));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                        msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POS_LON));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                    }
                                    else
                                    {
                                        // if/else on altvalid: VALUE_VALID sends clamped SS, SAF
                                        // and POSTIME, and any other value sends zeros. Both forms
                                        // are seven pairs.
                                        if (a.altvalid == (int)EValidType.VALUE_VALID)
                                        {
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_UATEXT));
                                            msgData.AddRange(GetShort(0));

                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_UATEXT_SS));
                                            msgData.AddRange(GetShort((short)(a.ss < 0 || a.ss > (int)ESurveillanceStatus.EXTENDED_EMERGENCY_SIT ? 0 : a.ss)));

                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_UATEXT_SAF));
                                            // a.saf is clamped to 0..1 under the NOPOS SAF tag.
                                            msgData.AddRange(GetShort((short)(a.saf < 0 || a.saf > 1 ? 0 : a.saf)));

                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_ALTITUDE));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));

                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_POSTIME));
                                            msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_LAT));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_LON));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                        }
                                        else
                                        {
                                            // In the zeroed form, the first value, SS, SAF and
                                            // POSTIME are 0, while altitude and coordinates come
                                            // from a.
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_UATEXT));
                                            msgData.AddRange(GetShort(0));
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_UATEXT_SS));
                                            msgData.AddRange(GetShort(0));
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_UATEXT_SAF));
                                            msgData.AddRange(GetShort(0));
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_ALTITUDE));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_POSTIME));
                                            msgData.AddRange(GetShort(0));
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_LAT));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_LON));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                        }
                                    }
                                }
                                break;
                            }
                        case (byte)RegMarker.UAT_MS_MT_TISBMSG:
                            {
                                // The tisbtype split is the same as in version 1.
                                switch (a.tisbtype)
                                {
                                    case (int)ETisB.TISB_UATEXT:
                                        {
                                            // TISB_UATEXT surface: IMF replaces POSTIME, as in the
                                            // other version blocks.
                                            if (a.airground == (int)EAirborneType.ALLT_ON_GROUND)
                                            {
                                                if (a.posdatavalid == (int)EValidType.VALUE_VALID)
                                                {
                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_UATEXT));
                                                    // The first value is GetSurfaceFTC(nic) with a valid
                                                    // position.
                                                    msgData.AddRange(GetShort(GetSurfaceFTC(a.nic)));

                                                    if (a.movement == (int)EValidType.VALUE_VALID)
                                                    {
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)GetMovMisc(a.do260version, a.movmisc))));

                                                    }
                                                    else
                                                    {
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.movspeed)));
                                                    }

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACKVALID));
                                                    msgData.AddRange(GetShort((short)(a.htrackvalid < 0 || a.htrackvalid > 1 ? 0 : a.htrackvalid)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACK));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.heading)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_IMF));
                                                    // imf is clamped to 0..1.
                                                    msgData.AddRange(GetShort((short)(a.imf < 0 || a.imf > 1 ? 0 : a.imf)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LAT));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LON));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                                }
                                                else
                                                {
                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_UATEXT));
                                                    // With the position not valid, the first value is 0;
                                                    // the other pairs repeat the branch above.
                                                    msgData.AddRange(GetShort(0));

                                                    if (a.movement == (int)EValidType.VALUE_VALID)
                                                    {
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)GetMovMisc(a.do260version, a.movmisc))));

                                                    }
                                                    else
                                                    {
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.movspeed)));
                                                    }

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACKVALID));
                                                    msgData.AddRange(GetShort((short)(a.htrackvalid < 0 || a.htrackvalid > 1 ? 0 : a.htrackvalid)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACK));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.heading)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_IMF));
                                                    msgData.AddRange(GetShort((short)(a.imf < 0 || a.imf > 1 ? 0 : a.imf)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LAT));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LON));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                                }

                                            }
                                            else
                                            {
                                                if (a.posdatavalid == (int)EValidType.VALUE_VALID)
                                                {
                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT));
                                                    // GetPosFTC supplies the first value for the
                                                    // airborne TISB_UATEXT position layout.
                                                    msgData.AddRange(GetShort(GetPosFTC(a.alttype, a.nic)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT_SS));
                                                    msgData.AddRange(GetShort((short)(a.ss < 0 || a.ss > (int)ESurveillanceStatus.EXTENDED_EMERGENCY_SIT ? 0 : a.ss)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT_IMF));
                                                    // IMF fills the third pair, so saf is not read here.
                                                    msgData.AddRange(GetShort((short)(a.imf < 0 || a.imf > 1 ? 0 : a.imf)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT_ALTITUDE));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSTIME));
                                                    msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_LAT));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_LON));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                                }
                                                else
                                                {
                                                    // This block uses if/else on altvalid here, as
                                                    // version 1 does, so unlisted values get the zeroed
                                                    // layout rather than none.
                                                    if (a.altvalid == (int)EValidType.VALUE_VALID)
                                                    {
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT));
                                                        msgData.AddRange(GetShort(0));

                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_SS));
                                                        msgData.AddRange(GetShort((short)(a.ss < 0 || a.ss > (int)ESurveillanceStatus.EXTENDED_EMERGENCY_SIT ? 0 : a.ss)));

                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_IMF));
                                                        msgData.AddRange(GetShort((short)(a.imf < 0 || a.imf > 1 ? 0 : a.imf)));

                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_ALTITUDE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));

                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_POSTIME));
                                                        msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LAT));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LON));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                                    }
                                                    else
                                                    {
                                                        // In the zeroed form, the first value, SS, IMF and
                                                        // POSTIME are 0.
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT));
                                                        msgData.AddRange(GetShort(0));
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_SS));
                                                        msgData.AddRange(GetShort(0));
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_IMF));
                                                        msgData.AddRange(GetShort(0));
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_ALTITUDE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_POSTIME));
                                                        msgData.AddRange(GetShort(0));
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LAT));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LON));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                                    }
                                                }
                                            }
                                            break;
                                        }
                                    case (int)ETisB.TISB_UAT:
                                        {
                                            // TISB_UAT in this block matches version 1: nine
                                            // pairs, with no ground or air split.
                                            msgData.AddRange(GetShort((int)AirborneTISB.TISB_ACTIVITY));
                                            msgData.AddRange(GetShort((short)(a.imf < 0 || a.imf > 1 ? 0 : a.imf)));

                                            msgData.AddRange(GetShort((int)AirborneTISB.TISB_SS));
                                            msgData.AddRange(GetShort((short)(a.ss < 0 || a.ss > (int)ESurveillanceStatus.EXTENDED_EMERGENCY_SIT ? 0 : a.ss)));

                                            msgData.AddRange(GetShort((int)AirborneTISB.TISB_LOGICVER));
                                            // svi passes only within 0..15.
                                            msgData.AddRange(GetShort((short)(a.svi < 0 || a.svi > 15 ? 0 : a.svi)));

                                            msgData.AddRange(GetShort((int)AirborneTISB.TISB_ALTITUDE));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));

                                            msgData.AddRange(GetShort((int)AirborneTISB.TISB_GROUNDTRACK));
                                            // tisbgnd passes only if it is 0 or 1.
                                            msgData.AddRange(GetShort((short)(a.tisbgnd < 0 || a.tisbgnd > 1 ? 0 : a.tisbgnd)));

                                            msgData.AddRange(GetShort((int)AirborneTISB.TISB_TRACK));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.heading)));

                                            msgData.AddRange(GetShort((int)AirborneTISB.TISB_VELOCITY));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.velocity)));

                                            // Same if/else as version 1: any posdatavalid other
                                            // than VALUE_VALID sends 0.0f coordinates, so this
                                            // layout always has nine pairs.
                                            if (a.posdatavalid == (int)EValidType.VALUE_VALID)
                                            {
                                                msgData.AddRange(GetShort((int)AirborneTISB.TISB_POS_LAT));
                                                msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                                msgData.AddRange(GetShort((int)AirborneTISB.TISB_POS_LON));
                                                msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                            }
                                            else
                                            {
                                                msgData.AddRange(GetShort((int)AirborneTISB.TISB_POS_LAT));
                                                msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)0.0f)));

                                                msgData.AddRange(GetShort((int)AirborneTISB.TISB_POS_LON));
                                                msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)0.0f)));
                                            }

                                            break;
                                        }
                                    // Default tisbtype here matches version 1: POSTIME on the
                                    // surface and SAF from a.saf in the air.
                                    default:
                                        {
                                            if (a.airground == (int)EAirborneType.ALLT_ON_GROUND)
                                            {
                                                if (a.posdatavalid == (int)EValidType.VALUE_VALID)
                                                {
                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_UATEXT));
                                                    // The first value is GetSurfaceFTC(nic) with a valid
                                                    // position and 0 in the branch below.
                                                    msgData.AddRange(GetShort(GetSurfaceFTC(a.nic)));

                                                    if (a.movement == (int)EValidType.VALUE_VALID)
                                                    {
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)GetMovMisc(a.do260version, a.movmisc))));

                                                    }
                                                    else
                                                    {
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.movspeed)));
                                                    }

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACKVALID));
                                                    msgData.AddRange(GetShort((short)(a.htrackvalid < 0 || a.htrackvalid > 1 ? 0 : a.htrackvalid)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACK));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.heading)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POSTIME));
                                                    // postime is clamped to 0..1 in the SURFACE_POSTIME
                                                    // slot.
                                                    msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LAT));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LON));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                                }
                                                else
                                                {
                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_UATEXT));
                                                    // With the position not valid, only the first value
                                                    // changes, to 0.
                                                    msgData.AddRange(GetShort(0));

                                                    if (a.movement == (int)EValidType.VALUE_VALID)
                                                    {
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)GetMovMisc(a.do260version, a.movmisc))));

                                                    }
                                                    else
                                                    {
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.movspeed)));
                                                    }

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACKVALID));
                                                    msgData.AddRange(GetShort((short)(a.htrackvalid < 0 || a.htrackvalid > 1 ? 0 : a.htrackvalid)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACK));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.heading)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POSTIME));
                                                    msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LAT));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LON));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                                }

                                            }
                                            else
                                            {
                                                if (a.posdatavalid == (int)EValidType.VALUE_VALID)
                                                {
                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT));
                                                    // GetPosFTC(alttype, nic) supplies the airborne
                                                    // first value.
                                                    msgData.AddRange(GetShort(GetPosFTC(a.alttype, a.nic)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT_SS));
                                                    msgData.AddRange(GetShort((short)(a.ss < 0 || a.ss > (int)ESurveillanceStatus.EXTENDED_EMERGENCY_SIT ? 0 : a.ss)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT_SAF));
                                                    // a.saf is clamped to 0..1, matching version 1 and
                                                    // not version 2.
                                                    msgData.AddRange(GetShort((short)(a.saf < 0 || a.saf > 1 ? 0 : a.saf)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT_ALTITUDE));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSTIME));
                                                    msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_LAT));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                                    msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_LON));
                                                    msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                                }
                                                else
                                                {
                                                    // if/else on altvalid gives every value a seven-pair
                                                    // payload.
                                                    if (a.altvalid == (int)EValidType.VALUE_VALID)
                                                    {
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT));
                                                        msgData.AddRange(GetShort(0));

                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_SS));
                                                        msgData.AddRange(GetShort((short)(a.ss < 0 || a.ss > (int)ESurveillanceStatus.EXTENDED_EMERGENCY_SIT ? 0 : a.ss)));

                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_SAF));
                                                        msgData.AddRange(GetShort((short)(a.saf < 0 || a.saf > 1 ? 0 : a.saf)));

                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_ALTITUDE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));

                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_POSTIME));
                                                        msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LAT));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LON));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                                    }
                                                    else
                                                    {
                                                        // In the zeroed form, the first value, SS, SAF and
                                                        // POSTIME are 0, and altitude and coordinates come
                                                        // from a.
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT));
                                                        msgData.AddRange(GetShort(0));
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_SS));
                                                        msgData.AddRange(GetShort(0));
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_SAF));
                                                        msgData.AddRange(GetShort(0));
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_ALTITUDE));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_POSTIME));
                                                        msgData.AddRange(GetShort(0));
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LAT));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));
                                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LON));
                                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                                    }
                                                }
                                            }
                                            break;
                                        }
                                }
                                break;
                            }
                        // ADSRMSG in the default block uses if/else on altvalid, unlike versions 1
                        // and 2. An altvalid that is neither VALUE_VALID nor VALUE_INVALID
                        // therefore gets the zeroed seven-pair layout here instead of no payload.
                        case (byte)RegMarker.UAT_MS_MT_ADSRMSG:
                            {
                                if (a.airground == (int)EAirborneType.ALLT_ON_GROUND)
                                {
                                    if (a.posdatavalid == (int)EValidType.VALUE_VALID)
                                    {
                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_UATEXT));
                                        // The first value is GetSurfaceFTC(nic) only with a valid
                                        // position.
                                        msgData.AddRange(GetShort(GetSurfaceFTC(a.nic)));

                                        if (a.movement == (int)EValidType.VALUE_VALID)
                                        {
                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)GetMovMisc(a.do260version, a.movmisc))));

                                        }
                                        else
                                        {
                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.movspeed)));
                                        }

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACKVALID));
                                        msgData.AddRange(GetShort((short)(a.htrackvalid < 0 || a.htrackvalid > 1 ? 0 : a.htrackvalid)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACK));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.heading)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_IMF));
                                        // imf is clamped to 0..1 in the IMF slot.
                                        msgData.AddRange(GetShort((short)(a.imf < 0 || a.imf > 1 ? 0 : a.imf)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LAT));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LON));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                    }
                                    else
                                    {
                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_UATEXT));
                                        // With the position not valid, the first value is 0; the
                                        // other six pairs are unchanged.
                                        msgData.AddRange(GetShort(0));

                                        if (a.movement == (int)EValidType.VALUE_VALID)
                                        {
                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)GetMovMisc(a.do260version, a.movmisc))));

                                        }
                                        else
                                        {
                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_MOVE));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.movspeed)));
                                        }

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACKVALID));
                                        msgData.AddRange(GetShort((short)(a.htrackvalid < 0 || a.htrackvalid > 1 ? 0 : a.htrackvalid)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_TRACK));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.heading)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_IMF));
                                        msgData.AddRange(GetShort((short)(a.imf < 0 || a.imf > 1 ? 0 : a.imf)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LAT));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_SURFACE_POS_LON));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                    }

                                }
                                else
                                {
                                    if (a.posdatavalid == (int)EValidType.VALUE_VALID)
                                    {
                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT));
                                        // GetPosFTC supplies the airborne first value.
                                        msgData.AddRange(GetShort(GetPosFTC(a.alttype, a.nic)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT_SS));
                                        msgData.AddRange(GetShort((short)(a.ss < 0 || a.ss > (int)ESurveillanceStatus.EXTENDED_EMERGENCY_SIT ? 0 : a.ss)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT_IMF));
                                        // IMF fills the third pair; saf is not read in ADSRMSG.
                                        msgData.AddRange(GetShort((short)(a.imf < 0 || a.imf > 1 ? 0 : a.imf)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_UATEXT_ALTITUDE));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSTIME));
                                        msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_LAT));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                        msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POS_LON));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                    }
                                    else
                                    {
                                        // VALUE_VALID sends clamped SS, IMF and postime. Every
                                        // other altvalid value falls to the else branch.
                                        if (a.altvalid == (int)EValidType.VALUE_VALID)
                                        {
                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT));
                                            msgData.AddRange(GetShort(0));

                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_SS));
                                            msgData.AddRange(GetShort((short)(a.ss < 0 || a.ss > (int)ESurveillanceStatus.EXTENDED_EMERGENCY_SIT ? 0 : a.ss)));

                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_IMF));
                                            msgData.AddRange(GetShort((short)(a.imf < 0 || a.imf > 1 ? 0 : a.imf)));

                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_ALTITUDE));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));

                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_POSTIME));
                                            msgData.AddRange(GetShort((short)(a.postime < 0 || a.postime > 1 ? 0 : a.postime)));

                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LAT));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LON));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                        }
                                        else
                                        {
                                            // In the zeroed form, the first value, SS, IMF and
                                            // POSTIME are 0, while altitude and coordinates come
                                            // from a.
                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT));
                                            msgData.AddRange(GetShort(0));
                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_SS));
                                            msgData.AddRange(GetShort(0));
                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_UATEXT_IMF));
                                            msgData.AddRange(GetShort(0));
                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_ALTITUDE));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));
                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_POSTIME));
                                            msgData.AddRange(GetShort(0));
                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LAT));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));
                                            msgData.AddRange(GetShort((int)AirborneTISBExt.TISB_IM_ALTITUDE_POSNOPOS_LON));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                        }
                                    }
                                }
                                break;
                            }
                        // TC_REPORT/FLIGHT_ID in this block matches versions 1 and 2.
                        case (byte)RegMarker.UAT_MS_MT_TC_REPORT:
                        case (byte)RegMarker.UAT_MS_MT_FLIGHT_ID:
                            {
                                if (a.airground == (int)EAirborneType.ALLT_ON_GROUND)
                                {
                                    if (a.posdatavalid == (int)EValidType.VALUE_VALID)
                                    {
                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_UATTEXT));
                                        // NIC_DEFAULT is sent regardless of a.nic.
                                        msgData.AddRange(GetShort((int)EFTC.NIC_DEFAULT));
                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_LAT));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));
                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_LON));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                    }
                                    else
                                    {
                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_UATTEXT));
                                        // With the position not valid, the first value is 0, and
                                        // the stored coordinates follow.
                                        msgData.AddRange(GetShort(0));
                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_LAT));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));
                                        msgData.AddRange(GetShort((int)SurfaceRegMarkers.SURFACE_POS_LON));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                                    }
                                }
                                else
                                {
                                    if (a.posdatavalid == (int)EValidType.VALUE_VALID)
                                    {
                                        msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POS_UATTEXT));
                                        // The constant 9 is the airborne first value; alttype and
                                        // nic are not read.
                                        msgData.AddRange(GetShort(9));
                                        msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POS_UATTEXT_ALTITUDE));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));
                                        msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POS_LAT));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));
                                        msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POS_LON));
                                        msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                    }
                                    else
                                    {
                                        // Both altvalid branches add the same four pairs, so only
                                        // posdatavalid changes this payload.
                                        if (a.altvalid == (int)EValidType.VALUE_VALID)
                                        {
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_UATTEXT));
                                            msgData.AddRange(GetShort(0));

                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_ALTITUDE));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));

                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_LAT));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));

                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_LON));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                        }
                                        else
                                        {

                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_UATTEXT));
                                            msgData.AddRange(GetShort(0));
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_ALTITUDE));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes((Single)a.altitude)));
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_LAT));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));
                                            msgData.AddRange(GetShort((int)AirborneReqMarkers.AIR_POSNOPOS_LON));
                                            msgData.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));

                                        }
                                    }
                                }
                                break;
                            }
                    }
                    // Ends the default block. Every path through the three blocks reaches the
                    // Count test next.
                    break;
            }
            // msgData is empty only when no pairs were added. That happens when msType matched
            // none of the listed types, or when an altvalid switch met a value it has no case for:
            // the airborne no-position ADSRMSG branch in versions 1 and 2, or version 2's
            // TISB_UATEXT. In those cases nothing is appended, and dspMsg and dspMsgIdx keep their
            // values.
            if (msgData.Count > 0)
            {
                // Every position update is passed to GetMessageBytes with the same identifier
                // AIRBORNE_POSITION, and the result goes to append2DspCmd. dspMsg and dspMsgIdx are passed by
                // ref, so the callee may replace the array or advance the index for the next
                // command.
                append2DspCmd(GetMessageBytes((UInt16)DspMsgID.AIRBORNE_POSITION, msgData.ToArray()), ref dspMsg, ref dspMsgIdx);
            }

        }
    }

}
