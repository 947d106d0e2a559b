/*
 * Turns received intruder UDP packets into a byte stream of DSP command messages, and keeps a
 * per-intruder list so that each later packet can be compared with the last state seen for that
 * intruder. updateParmsList maps each packet onto the RMTGPARAM layout and converts its fields to
 * host byte order. It then takes either the own-aircraft path or the intruder path, where
 * updateIntruder decides whether to emit a new-intruder package, an update, or a kill sequence.
 * endParmsList and killNonActive deactivate tracked intruders and drop them from the list. Every
 * message goes through GetMessageBytes, which gives it a big-endian header and word count. Each
 * public method also adds a 19-entry report list per intruder to the caller's ArrayList.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Collections;
using DaldaNor;
using ValidationData;

namespace rsimulationMode
{
    public partial class simParser
    {
        /// <summary>
        /// Lookup tables of 12 entries each, indexed by the nic value after GetPosFTC or
        /// GetSurfaceFTC clamps it to 0..11; baro or geometric altitude type selects between the
        /// first two.
        /// </summary>
        byte[] baroairpostc = new byte[] { 0, 19, 15, 15, 13, 13, 9, 0, 0, 0, 0, 0 };
        byte[] geoairpostc = new byte[] { 0, 13, 11, 11, 9, 9, 2, 0, 0, 0, 0, 0 };
        byte[] surfacepostc = new byte[] { 0, 2, 2, 2, 2, 2, 2, 0, 0, 0, 0, 0 };

        /// <summary>
        /// Used only for SwapFourBytes when the Mode S address is written.
        /// </summary>
        private TPGEUtility mytools = new TPGEUtility();

        /// <summary>
        /// Holds the timestamp of the last packet parsed by updateParmsList, but killNonActive
        /// overwrites it with the wall-clock time it is given before testing for stale intruders.
        /// </summary>
        private Stime ownTime;

        /// <summary>
        /// Sets the own position directly; a packet with intruder id 101 also overwrites these same
        /// fields when OwnPosSource is 4.
        /// </summary>
        public void updateOwnPos(double ownLatPrm, double ownLngParm)
        {
            ownLat = ownLatPrm;
            ownLng = ownLngParm;
        }


        /// <summary>
        /// Returns the DSP bytes produced by one packet and sets attime from the packet timestamp.
        /// A buffer that is null or shorter than the larger of the two struct layouts returns an
        /// empty array, and attime is left untouched.
        /// </summary>
        public byte[] updateParmsList(byte[] rcvdBuffer, ArrayList reportAL, ref System.DateTime attime)
        {
            // Scratch stream that append2DspCmd fills from index 0; only the first
            // dspDataStreamLength bytes are copied out at the end.
            int dspDataStreamLength = 0;
            byte[] dspDataStream = new byte[10000];
            byte[] dataGramOut;
            if (rcvdBuffer == null ||
                rcvdBuffer.Length < Math.Max(Marshal.SizeOf(typeof(RMTGPARAM)), Marshal.SizeOf(typeof(LRMTGPARAM))))
            {
                return new byte[0];
            }
            // dataIn has the received UDP bytes in reverse order so here we flip back before mapping to our structs
            System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc(rcvdBuffer, System.Runtime.InteropServices.GCHandleType.Pinned);
            // The buffer stays pinned while both structs are read from this same address, and the
            // handle is freed only after all marshalling is done.
            IntPtr bbuf = handle.AddrOfPinnedObject();

            // la0 takes the bytes as they are, which is enough for single-byte fields, while la1
            // supplies the multi-byte fields that still need their byte order fixed.
            RMTGPARAM la0 = (RMTGPARAM)Marshal.PtrToStructure(bbuf, typeof(RMTGPARAM));
            LRMTGPARAM la1 = (LRMTGPARAM)Marshal.PtrToStructure(bbuf, typeof(LRMTGPARAM));

            // Overwrites only the multi-byte fields of la0; every other field keeps the value read
            // directly from the buffer.
            GetLittleEndianStruct(la1, ref la0);
            ownTime = la0.hmsf;
            // Cleared for every packet, so it stays true only while the latest packet was an
            // accepted own-aircraft report.
            ownInfoValid = false;
            // Id 101 is the own aircraft and never enters the intruder list. When OwnPosSource is
            // not 4, the packet adds no report and produces no DSP bytes.
            if (la0.intruderId == 101)
            {
                if (OwnPosSource == 4)
                {
                    ownInfoValid = true;
                    OwnAircraftID = la0.intruderId;
                    ownLat = la0.latitude;
                    ownLng = la0.longitude;
                    reportAL.Add(intruderReport(la0));
                }
            }
            else
            {
                // Build the DSP Data stream
                updateIntruder(la0, ref dspDataStream, ref dspDataStreamLength);
                // The report is added whether or not updateIntruder wrote any DSP bytes, so an
                // inactive packet for an unknown id still appears in reportAL.
                reportAL.Add(intruderReport(la0));
            }
            handle.Free();
            // Copies exactly the bytes written; an empty stream gives a zero-length array.
            dataGramOut = new byte[dspDataStreamLength] ;
            System.Buffer.BlockCopy(dspDataStream, 0, dataGramOut, 0, dspDataStreamLength);

            attime = la0.hmsf.GetActualTime();
            return dataGramOut;
        }

        /// <summary>
        /// Deactivates every tracked intruder and reports it with both flags cleared. It closes the
        /// stream with one END_OF_LIST only if something was written. Because every entry is
        /// zeroed, the RemoveAll at the end leaves the list empty.
        /// </summary>
        public byte[] endParmsList(ArrayList reportAL)
        {
            int dspDataStreamLength = 0;
            byte[] dspDataStream = new byte[10000];
            
            // Iterates over a snapshot, so the entries written back by index below do not disturb
            // the enumeration.
            foreach (RMTGPARAM hm in intrParmsList.ToArray())
            {
                int tempId = hm.intruderId;
                // Each ACTIVE 0 message is written directly after the ID message of the intruder
                // it clears.
                createNewId(hm, ref dspDataStream, ref dspDataStreamLength);

                createNewActive(0, ref dspDataStream, ref dspDataStreamLength);

                // Looks up the index again by id so the zeroed copy can replace the stored struct
                // value; if ids repeat, the first match is the one replaced.
                int findex = intrParmsList.FindIndex(m0 => m0.intruderId == tempId);
                RMTGPARAM temp = hm;
                temp.squitter = 0;
                temp.reply = 0;
                intrParmsList[findex] = temp;
                reportAL.Add(intruderReport(temp));
            }
            // append DSP Command
            if (dspDataStreamLength > 0)
            {
                append2DspCmd(GetMessageBytes((UInt16)DspMsgID.END_OF_LIST, new byte[0]), ref dspDataStream, ref dspDataStreamLength);
            }
            // Also removes entries that updateIntruder zeroed earlier through its kill path.
            intrParmsList.RemoveAll(m => m.squitter == 0 && m.reply == 0);
            byte[] dataGramOut;
            dataGramOut = new byte[dspDataStreamLength];
            System.Buffer.BlockCopy(dspDataStream, 0, dataGramOut, 0, dspDataStreamLength);

            return dataGramOut;
        }

        /// <summary>
        /// Kills intruders whose last packet time differs from the given clock time by more than
        /// LongTimeNoSee seconds. It emits ID plus ACTIVE 0 for each one, then a single
        /// END_OF_LIST, and then removes every entry whose flags are both zero.
        /// </summary>
        public byte[] killNonActive(ArrayList reportAL, DateTime d)
        {
            int dspDataStreamLength = 0;
            byte[] dspDataStream = new byte[10000];

            // The date part of d is discarded; only the hour, minute, second and millisecond are
            // copied into ownTime for the secondsDiff comparison.
            ownTime.hour = (uint)d.Hour;
            ownTime.min = (uint)d.Minute;
            ownTime.s = (uint)d.Second;
            ownTime.f = (uint)d.Millisecond;

            for (int i = 0; i < intrParmsList.Count; i++)
            {
                if (ownTime.secondsDiff(intrParmsList[i].hmsf) > LongTimeNoSee)
                {
                    RMTGPARAM temp = intrParmsList[i];
                    createNewId(temp, ref dspDataStream, ref dspDataStreamLength);
                    createNewActive(0, ref dspDataStream, ref dspDataStreamLength);
                    temp.squitter = 0;
                    temp.reply = 0;
                    // The zeroed copy is written back so that the RemoveAll below picks it up.
                    intrParmsList[i] = temp;
                    reportAL.Add(intruderReport(intrParmsList[i]));
                }
            }
            // append DSP Command
            if (dspDataStreamLength > 0)
            {
                append2DspCmd(GetMessageBytes((UInt16)DspMsgID.END_OF_LIST, new byte[0]), ref dspDataStream, ref dspDataStreamLength);
            }
            intrParmsList.RemoveAll(m => m.squitter == 0 && m.reply == 0);

            byte[] dataGramOut;
            dataGramOut = new byte[dspDataStreamLength];
            System.Buffer.BlockCopy(dspDataStream, 0, dataGramOut, 0, dspDataStreamLength);

            return dataGramOut;
        }

        public void removeAllIntruders()
        {
            intrParmsList.Clear();
        }
        /// <summary>
        /// Reverses the caller's array in place before reading it, so the float is read from bytes
        /// that arrived in network order; a second call on the same array would undo the swap.
        /// </summary>
        private float GetLittleEndianSingle(byte[] lint)
        {
            Array.Reverse(lint);
            return System.BitConverter.ToSingle(lint, 0);
        }
        /// <summary>
        /// Converts each multi-byte field from network to host order: integers through
        /// NetworkToHostOrder, floats through byte reversal. Fields not listed here keep whatever
        /// la0 already held.
        /// </summary>
        private void GetLittleEndianStruct(LRMTGPARAM la, ref RMTGPARAM a)
        {
            a.altitude = System.Net.IPAddress.NetworkToHostOrder(la.altitude);
            a.latitude = GetLittleEndianSingle(la.latitude);
            a.longitude = GetLittleEndianSingle(la.longitude);
            a.heading = GetLittleEndianSingle(la.heading);
            a.velocity = GetLittleEndianSingle(la.velocity);
            a.verticalrate = GetLittleEndianSingle(la.verticalrate);
            a.modesaa = (uint)System.Net.IPAddress.NetworkToHostOrder((Int32)la.modesaa);
            a.modeacode = (UInt16)System.Net.IPAddress.NetworkToHostOrder((Int16)la.modeacode);
            a.movspeed = GetLittleEndianSingle(la.movspeed);
            a.difbaroaltitude = System.Net.IPAddress.NetworkToHostOrder(la.difbaroaltitude);
            a.hybridalt = GetLittleEndianSingle(la.hybridalt);
            a.hybridbearing = GetLittleEndianSingle(la.hybridbearing);
            a.hybridrange = GetLittleEndianSingle(la.hybridrange);
            a.baropress = GetLittleEndianSingle(la.baropress);
            a.targetalt = GetLittleEndianSingle(la.targetalt);
            a.targethd = GetLittleEndianSingle(la.targethd);
            a.packetcnt = (uint)System.Net.IPAddress.NetworkToHostOrder((int)la.packetcnt);
        }
        /// <summary>
        /// Builds the 19-entry row consumers read by position: time, active flag, id, mode, hex
        /// Mode S address, Mode A code, flight id, air/ground, latitude, longitude, altitude, east
        /// and north velocity, vertical rate, nottcas, heading, reply, squitter and packet count.
        /// </summary>
        private ArrayList intruderReport(RMTGPARAM aIntruderParam)
        {
            double dE = 0;
            double dN = 0;
            ArrayList reportAl = new ArrayList();
            // Parts are joined without padding and with a literal "0" between seconds and
            // fraction; for example 12, 5, 7 and 250 give "12:5:70250".
            string dt = aIntruderParam.hmsf.hour + ":" + aIntruderParam.hmsf.min + ":" + aIntruderParam.hmsf.s + "0" + aIntruderParam.hmsf.f;
            reportAl.Add(dt);
            // Gives 1 when either flag equals 1 and 0 otherwise.
            reportAl.Add(Convert.ToByte((aIntruderParam.squitter == 1) || (aIntruderParam.reply == 1)));
            reportAl.Add(aIntruderParam.intruderId);
            reportAl.Add(aIntruderParam.mode);
            // Upper-case hex padded to at least six digits; for example 0xABC gives "000ABC".
            reportAl.Add(aIntruderParam.modesaa.ToString("X06"));
            reportAl.Add(aIntruderParam.modeacode);
            int i = 0;
            // Stops at the first NUL byte, so the flight id is at most 8 characters and is empty
            // when the first byte is 0.
            for (; i < 8; i++)
            {
                if (aIntruderParam.flightId[i] == 0) break;
            }
            reportAl.Add(new string(aIntruderParam.flightId, 0, i));
            reportAl.Add(aIntruderParam.airground);
            reportAl.Add(aIntruderParam.latitude);
            reportAl.Add(aIntruderParam.longitude);
            // Reports -1300 whenever altitude is not both valid and reporting.
            if (aIntruderParam.altvalid == 1 && aIntruderParam.altitudereporting == 1)
                reportAl.Add((float)aIntruderParam.altitude);
            else
                reportAl.Add((float)-1300);
            // GetEWNS fills dE and dN from the movement or velocity fields, chosen by air/ground
            // state and DO-260 version.
            GetEWNS(aIntruderParam.airground, aIntruderParam.do260version, aIntruderParam.movement, aIntruderParam.movmisc,
                aIntruderParam.movspeed, aIntruderParam.headingdatavalid, aIntruderParam.heading, aIntruderParam.velocitydatavalid,
                aIntruderParam.velocitysubtype, aIntruderParam.velocity, ref dE, ref dN);
            reportAl.Add((float)dE);
            reportAl.Add((float)dN);
            reportAl.Add(aIntruderParam.verticalrate);
            reportAl.Add(aIntruderParam.nottcas);
            reportAl.Add(aIntruderParam.heading);
            reportAl.Add(aIntruderParam.reply);
            reportAl.Add(aIntruderParam.squitter);
            reportAl.Add(aIntruderParam.packetcnt);
            return reportAl;
        }

        /// <summary>
        /// Compares the new packet with the stored entry for the same id. An unknown id is added
        /// and sent as a new intruder only if squitter or reply is set. A known id going inactive
        /// gets a kill sequence, but only if it was active before. A known id coming back from
        /// inactive is sent as new, and an id active in both gets an update built from old and new
        /// values. Every known id is then overwritten with the new packet.
        /// </summary>
        private void updateIntruder(RMTGPARAM a, ref byte[] dspMsg, ref int dspMsgIdx)
        {
            int aId = a.intruderId;
            int findIndex = intrParmsList.FindIndex(m => m.intruderId == aId);
            if (findIndex < 0)
            {
                // Inactive packets for ids not yet tracked are dropped without output.
                if ((a.squitter != 0) || (a.reply != 0))
                {
                    intrParmsList.Add(a);
                    createNewIntruderPackage(a, ref dspMsg, ref dspMsgIdx);
                }
            }
            else
            {
                RMTGPARAM temp = intrParmsList[findIndex];
                if ((a.squitter == 0) && (a.reply == 0))
                {
                    if ((temp.squitter != 0) || (temp.reply != 0))
                    {
                        // Kill intruder A.4.3.3 Kill intruder id = 0
                        createNewId(temp, ref dspMsg, ref dspMsgIdx);
                        createNewActive (0, ref dspMsg, ref dspMsgIdx);
                        // This path closes its own list immediately, unlike endParmsList and
                        // killNonActive, which add one END_OF_LIST after all their intruders.
                        append2DspCmd(GetMessageBytes((UInt16)DspMsgID.END_OF_LIST, new byte[0]), ref dspMsg, ref dspMsgIdx);
                    }
                }
                else if ((temp.squitter == 0) && (temp.reply == 0))
                {
                    createNewIntruderPackage(a, ref dspMsg, ref dspMsgIdx);
                }
                else
                {
                    createIntruderPackage(temp, a, ref dspMsg, ref dspMsgIdx);
                }
                // The entry stays in the list even after a kill, with both flags zero, until
                // endParmsList or killNonActive removes it.
                intrParmsList[findIndex] = a;
            }
        }

        /// <summary>
        /// Frames a message as a big-endian 16-bit header, a big-endian 16-bit count of 16-bit
        /// words in args, then args itself. For example, a 2-byte argument gives 6 bytes with count
        /// 1, and an empty argument gives 4 bytes with count 0. An odd-length args would have its
        /// count rounded down.
        /// </summary>
        private byte[] GetMessageBytes(UInt16 header, byte[] args)
        {
            List<byte> aData = new List<byte>();
            // BitConverter uses host order, so reversing gives big-endian on the little-endian
            // hosts this code assumes.
            byte[] tempBytes = System.BitConverter.GetBytes(header);
            Array.Reverse(tempBytes);
            aData.AddRange(tempBytes);
            tempBytes = System.BitConverter.GetBytes((Int16)(args.Length / 2));
            Array.Reverse(tempBytes);
            aData.AddRange(tempBytes);
            if (args.Length > 0)
                aData.AddRange(args);
            return aData.ToArray();
        }

        private void createNewId(RMTGPARAM a, ref byte[] dspMsg, ref int dspMsgIdx)
        {
            // The id is cut down to 16 bits before it is written.
            byte[] tempBytes = System.BitConverter.GetBytes((Int16)(a.intruderId));
            Array.Reverse(tempBytes);
            append2DspCmd(GetMessageBytes((UInt16)DspMsgID.INTRUDER_ID, tempBytes), ref dspMsg, ref dspMsgIdx);
        }

        /// <summary>
        /// Subtracts mode from GROUND_SURFACE in byte arithmetic, so a mode above GROUND_SURFACE
        /// wraps modulo 256.
        /// </summary>
        private byte GetIntruderType(byte mode)
        {
            byte type = (byte)TargetModeType.GROUND_SURFACE;
            type = (byte)(type - mode);
            return type;
        }
        private void createNewIntruderType(RMTGPARAM a, ref byte[] dspMsg, ref int dspMsgIdx)
        {
            byte[] tempBytes = System.BitConverter.GetBytes((Int16)(GetIntruderType(a.mode)));
            Array.Reverse(tempBytes);
            append2DspCmd(GetMessageBytes((UInt16)DspMsgID.INTRUDER_TYPE, tempBytes), ref dspMsg, ref dspMsgIdx);
        }
        private void createNewActive(Int16 value, ref byte[] dspMsg, ref int dspMsgIdx)
        {
            byte[] tempBytes = System.BitConverter.GetBytes(value);
            Array.Reverse(tempBytes);
            append2DspCmd(GetMessageBytes((UInt16)DspMsgID.ACTIVE, tempBytes), ref dspMsg, ref dspMsgIdx);
        }
        /// <summary>
        /// Maps the target mode to the 2-bit target type used in MS_STATUS. The two ground modes
        /// pass through unchanged, surface gives 0, and any unlisted mode falls back to MS_900.
        /// </summary>
        private byte GetMSType(byte mode)
        {
            byte msType = (byte)MS_INTRUDER_TYPE.MS_900;
            switch (mode)
            {
                case (byte)TargetModeType.AIRBORNE_900:
                    msType = (byte)MS_INTRUDER_TYPE.MS_900;
                    break;
                case (byte)TargetModeType.AIRBORNE_1090:
                    msType = (byte)MS_INTRUDER_TYPE.MS_1090;
                    break;
                case (byte)TargetModeType.GROUND_1090:
                    msType = mode;
                    break;
                case (byte)TargetModeType.GROUND_900:
                    msType = mode;
                    break;
                case (byte)TargetModeType.GROUND_SURFACE:
                    msType = 0;
                    break;
            }
            return msType;
        }
        /// <summary>
        /// Builds the 16-bit status word starting from 0x7ff, and no step ever clears bit 0. As a
        /// trace, squitter 1, reply 0, target type 1 and DO-260 version 1 give 0x013 after the
        /// clears, then 0x1013 once the airline-code bit is set and 0x3013 once the surveillance
        /// bit is set.
        /// </summary>
        private void createNewMSStatus(RMTGPARAM a, ref byte[] dspMsg, ref int dspMsgIdx)
        {
            UInt16 dByte = (UInt16)(0x7ff);
            UInt16 tempData = 0x0002; // for sq
            dByte &= (UInt16)(~tempData);
            // Writes squitter into bit 1 and reply into bit 2 after clearing each of them.
            dByte |= (UInt16)(a.squitter << 1);

            tempData = 0x0004; // for reply
            dByte &= (UInt16)(~tempData);
            dByte |= (UInt16)(a.reply << 2);

            tempData = 0x0008; //for measured range
            dByte &= (UInt16)(~tempData);

            tempData = 0x0200; // for no tcas
            dByte &= (UInt16)(~tempData);

            tempData = 0x0400; // for no squitter
            dByte &= (UInt16)(~tempData);

            tempData = 0x0030; //for target type
            byte target_dm = GetMSType(a.mode);

            // Types 0..3 fit the 2-bit field at bits 4-5; a larger type from a ground mode leaves
            // that field cleared and sets bit 14 instead.
            if (target_dm <= 3)
            {
                dByte &= (UInt16)(~tempData);
                dByte |= (UInt16)(target_dm << 4);
                if (target_dm == 2) // TIS-B
                {
                    // For TIS-B targets, bits 14 and 15 carry the subtype: track and unknown set
                    // bit 14, fine sets bit 15, and coarse sets neither.
                    switch (a.tisbtype)
                    {
                        case (byte)TISBTYPE.TISB_TRACK:
                            tempData = 0x4000;
                            dByte &= (UInt16)(~tempData);
                            dByte |= tempData;
                            tempData = 0x8000;
                            dByte &= (UInt16)(~tempData);
                            break;
                        case (byte)TISBTYPE.TISB_FINE:
                            tempData = 0x4000;
                            dByte &= (UInt16)(~tempData);
                            tempData = 0x8000;
                            dByte &= (UInt16)(~tempData);
                            dByte |= tempData;
                            break;
                        case (byte)TISBTYPE.TISB_COARSE:
                            tempData = 0x4000;
                            dByte &= (UInt16)(~tempData);
                            tempData = 0x8000;
                            dByte &= (UInt16)(~tempData);
                            break;
                        default:
                            tempData = 0x4000;
                            dByte &= (UInt16)(~tempData);
                            dByte |= tempData;
                            tempData = 0x8000;
                            dByte &= (UInt16)(~tempData);
                            break;
                    }

                }
            }
            else
            {
                dByte &= (UInt16)(~tempData);
                tempData = 0x4000;
                dByte &= (UInt16)(~tempData);
                dByte |= tempData;
                tempData = 0x8000;
                dByte &= (UInt16)(~tempData);
            }

            // clear the following bits each time message is sent out
            tempData = 0x0040; //for Coast
            dByte &= (UInt16)(~tempData);

            tempData = 0x0800; //for Ambiguous
            dByte &= (UInt16)(~tempData);

            tempData = 0x0080; //for CPR
            dByte &= (UInt16)(~tempData);

            tempData = 0x0100; //for Wrap
            dByte &= (UInt16)(~tempData);

            // Historical Airborne Airline Code 14844.1999RevE pg. f1-30/31
            // clear this bit for compatibility with the SwS
            tempData = 0x1000; //for Airline Code
            dByte &= (UInt16)(~tempData);
            // The airline-code bit is set only for type 1 or 4 squittering targets reporting
            // DO-260 version 1 or 2.
            if ((target_dm == 1 || target_dm == 4) && (a.do260version == 1 || a.do260version == 2) && a.squitter == 1)
            {
                tempData = 0x1000; //for Airline Code
                dByte &= (UInt16)(~tempData);
                dByte |= (UInt16)(a.squitter << 12);
            }

            // clear this bit for compatibility with the SwS
            switch (target_dm)
            {
                case 1:
                case 4:
                case 2:
                    // TIS-B targets set the surveillance bit only for the track subtype, while
                    // types 1 and 4 need only an active squitter.
                    if (a.squitter == 1 && (target_dm != 2 || a.tisbtype == (byte)TISBTYPE.TISB_TRACK))
                    {
                        tempData = 0x2000; //for Surveillance TIS
                        dByte &= (UInt16)(~tempData);
                        dByte |= (UInt16)(a.squitter << 13);
                    }

                    break;
                default:
                    tempData = 0x2000; // For Surveillance TIS
                    dByte &= (UInt16)(~tempData);
                    break;
            }

            byte[] tempBytes = System.BitConverter.GetBytes(dByte);
            Array.Reverse(tempBytes);
            append2DspCmd(GetMessageBytes((UInt16)DspMsgID.MS_STATUS, tempBytes), ref dspMsg, ref dspMsgIdx);
        }

        /// <summary>
        /// A surface target sends the Mode A code built by GetModeACode in place of an address;
        /// every other mode sends the 4-byte Mode S address after byte swapping, which counts as 2
        /// words in the header.
        /// </summary>
        private void createNewModeSAddress(RMTGPARAM a, ref byte[] dspMsg, ref int dspMsgIdx)
        {
            byte mode = a.mode;
            if (mode == (byte)TargetModeType.GROUND_SURFACE)
                append2DspCmd(GetMessageBytes((UInt16)DspMsgID.MODE_S_ADDRESS, GetModeACode(a.mode, a.modeacode, a.identsa)), ref dspMsg, ref dspMsgIdx);
            else
                append2DspCmd(GetMessageBytes((UInt16)DspMsgID.MODE_S_ADDRESS, mytools.SwapFourBytes(BitConverter.GetBytes(a.modesaa))), ref dspMsg, ref dspMsgIdx);
        }
        /// <summary>
        /// The flag word starts at zero, so the masking steps clear nothing and each bit is set
        /// only by its condition. All bits need squitter equal to 1. Bits 0 to 4 also need a mode
        /// other than AIRBORNE_900 or GROUND_SURFACE: bit 0 needs cprencoding 0 or 2, bit 1 needs
        /// cprencoding 0 or 1, and bits 2 to 4 need a TIS-B subtype other than fine. Bit 5 needs an
        /// airborne mode instead.
        /// </summary>
        private void createNewSquittersFlag(RMTGPARAM a, ref byte[] dspMsg, ref int dspMsgIdx)
        {
            UInt16 squittersFlag = 0x0;
            UInt16 tempData = 0x01;
            squittersFlag &= (UInt16)(~tempData);
            if (a.squitter == 1)
            {
                squittersFlag |= (UInt16)(((a.mode != (byte)TargetModeType.AIRBORNE_900 && a.mode != (byte)TargetModeType.GROUND_SURFACE) && ((a.cprencoding == 0) || (a.cprencoding == 2))) ? 1 : 0);
            }

            tempData = 0x02;
            squittersFlag &= (UInt16)(~tempData);
            if (a.squitter == 1)
            {
                squittersFlag |= (UInt16)((((a.mode != (byte)TargetModeType.AIRBORNE_900 && a.mode != (byte)TargetModeType.GROUND_SURFACE) && ((a.cprencoding == 0) || (a.cprencoding == 1))) ? 1 : 0) << 1);
            }
            tempData = 0x4;
            squittersFlag &= (UInt16)(~tempData);
            if ((a.squitter == 1) && ((a.mode != (byte)TargetModeType.AIRBORNE_900 && a.mode != (byte)TargetModeType.GROUND_SURFACE) && (a.tisbtype != (byte)TISBTYPE.TISB_FINE)))
            {
                squittersFlag |= (UInt16)(1 << 2);
            }
            tempData = 0x8;
            if ((a.squitter == 1) && (a.mode != (byte)TargetModeType.AIRBORNE_900 && a.mode != (byte)TargetModeType.GROUND_SURFACE) && (a.tisbtype != (byte)TISBTYPE.TISB_FINE))
            {
                squittersFlag |= (UInt16)(1 << 3);
            }

            tempData = 0x10;
            if ((a.squitter == 1) && (a.mode != (byte)TargetModeType.AIRBORNE_900 && a.mode != (byte)TargetModeType.GROUND_SURFACE) && (a.tisbtype != (byte)TISBTYPE.TISB_FINE))
                squittersFlag |= (UInt16)(1 << 4);

            tempData = 0x20;
            if ((a.squitter == 1) && ((a.mode == (byte)TargetModeType.AIRBORNE_900) || (a.mode == (byte)TargetModeType.AIRBORNE_1090)))
                squittersFlag |= (UInt16)(1 << 5);

            byte[] tempBytes = System.BitConverter.GetBytes(squittersFlag);
            Array.Reverse(tempBytes);
            append2DspCmd(GetMessageBytes((UInt16)DspMsgID.SQUITTERS_FLAGS, tempBytes), ref dspMsg, ref dspMsgIdx);

        }
        private void createNewSL(RMTGPARAM a, ref byte[] dspMsg, ref int dspMsgIdx)
        {
            // Any level outside 0..7 is sent as 0.
            int sl = (a.sl < 0 || a.sl > 7) ? 0 : a.sl;
            byte[] tempBytes = System.BitConverter.GetBytes((UInt16)(sl));
            Array.Reverse(tempBytes);
            append2DspCmd(GetMessageBytes((UInt16)DspMsgID.TCAS_SL, tempBytes), ref dspMsg, ref dspMsgIdx);
        }

        /// <summary>
        /// Packs the MOPS word: bits 0-1 DO-260 version (0..2), bit 2 position valid, bit 3
        /// altitude mode, bit 4 altitude reporting, bit 5 cc, bits 6-8 ca, bit 9 on the ground, bit
        /// 10 altitude valid. Each out-of-range value becomes 0. For example, version 2, position
        /// valid 1, ca 5 and airground 0 give 0x2 + 0x4 + 0x140 + 0x200 = 0x346.
        /// </summary>
        private void createNewMOPSversion(RMTGPARAM a, ref byte[] dspMsg, ref int dspMsgIdx)
        {
            UInt16 dByte = 0x0;
            UInt16 tempData = 0x0003; // for DO-260 version
            dByte &= (UInt16)(~tempData);
            int temp = (a.do260version < 0 || a.do260version > 2) ? 0 : a.do260version;
            dByte |= (UInt16)(temp);
            tempData = 0x0004; // for Pos Data
            dByte &= (UInt16)(~tempData);
            temp = (a.posdatavalid < 0 || a.posdatavalid > 1) ? 0 : a.posdatavalid;
            dByte |= (UInt16)(temp << 2);
            tempData = 0x0008; // for Alt Mode
            dByte &= (UInt16)(~tempData);
            // Mode 5 always sets the altitude-mode bit, whatever altitudemode holds.
            temp = a.mode != 5 ? ((a.altitudemode < 0 || a.altitudemode > 1) ? 0 : a.altitudemode) : 1;
            dByte |= (UInt16)(temp << 3);
            tempData = 0x0010; // for Altitude Reporting
            dByte &= (UInt16)(~tempData);
            temp = (a.altitudereporting < 0 || a.altitudereporting > 1) ? 0 : a.altitudereporting;
            dByte |= (UInt16)(temp << 4);
            tempData = 0x0020; // for CC (DO 260)
            dByte &= (UInt16)(~tempData);
            temp = (a.cc < 0 || a.cc > 1) ? 0 : a.cc;
            dByte |= (UInt16)(temp << 5);
            tempData = 0x0040; // for CA (DO 260)
            dByte &= (UInt16)(~tempData); // make sure bits are reset writing new class, class should be one byte
            // ca may be up to 7, so it fills bits 6-8 even though only bit 6 is masked; the word
            // starts at zero, so nothing is left over to clear.
            temp = (a.ca < 0 || a.ca > 7) ? 0 : a.ca;
            dByte |= (UInt16)(temp << 6);

            tempData = 0x0200; // for AIRGROUND (DO 260)
            dByte &= (UInt16)(~tempData);
            // The bit is set when airground is zero and cleared for any other value.
            temp = (a.airground != 0x00) ? 0 : 1;
            dByte |= (UInt16)(temp << 9);
            tempData = 0x0400; // for Alt Valid
            dByte &= (UInt16)(~tempData);
            temp = (a.altvalid < 0 || a.altvalid > 1) ? 0 : a.altvalid;
            dByte |= (UInt16)(temp << 10);
            byte[] tempBytes = System.BitConverter.GetBytes(dByte);
            Array.Reverse(tempBytes);
            
            append2DspCmd(GetMessageBytes((UInt16)DspMsgID.MOPS_VERSION, tempBytes), ref dspMsg, ref dspMsgIdx);
        }

        /// <summary>
        /// Puts riaq1 + 8 in the high nibble of the low byte and riaq0 in the low nibble. For
        /// example, riaq1 3 and riaq0 5 give (11 &lt;&lt; 4) | 5 = 0xB5. An out-of-range riaq1
        /// still sets the high bit, giving 0x80, and an out-of-range riaq0 gives 0.
        /// </summary>
        private void createNewRI(RMTGPARAM a, ref byte[] dspMsg, ref int dspMsgIdx)
        {
            int tempData = ((a.riaq1 >= 0 && a.riaq1 <= 7) ? a.riaq1 + 8 : 8)<<4;
            tempData |= (a.riaq0 < 0 || a.riaq0 > 7) ? 0 : a.riaq0;
            UInt16 hybridData = (UInt16)tempData;
            byte[] tempBytes = System.BitConverter.GetBytes(hybridData);
            Array.Reverse(tempBytes);
            append2DspCmd(GetMessageBytes((UInt16)DspMsgID.RI, tempBytes), ref dspMsg, ref dspMsgIdx);
        }
        /// <summary>
        /// Sends bearing, range and altitude as three big-endian Int16 values. Each is 0 unless
        /// hybrid is enabled and the value lies within ±60, ±12000 or ±20000. Casting a float to
        /// Int16 truncates toward zero, so a bearing of 45.7 is sent as 45.
        /// </summary>
        private void createNewHybrid(RMTGPARAM a, ref byte[] dspMsg, ref int dspMsgIdx)
        {
            List<byte> tempBytes = new List<byte>();
            byte[] hbytes = System.BitConverter.GetBytes((a.hybridenable == 1) ? (Int16)((a.hybridbearing >= -60 && a.hybridbearing <= 60) ? a.hybridbearing : 0) : (Int16)0);
            Array.Reverse(hbytes);
            tempBytes.AddRange(hbytes);

            hbytes = System.BitConverter.GetBytes((a.hybridenable == 1) ? (Int16)((a.hybridrange >= -12000 && a.hybridrange <= 12000) ? a.hybridrange : 0) : (Int16)0);
            Array.Reverse(hbytes);
            tempBytes.AddRange(hbytes);

            hbytes = System.BitConverter.GetBytes((a.hybridenable == 1) ? (Int16)((a.hybridalt >= -20000 && a.hybridalt <= 20000) ? a.hybridalt : 0) : (Int16)0);
            Array.Reverse(hbytes);
            tempBytes.AddRange(hbytes);
            append2DspCmd(GetMessageBytes((UInt16)DspMsgID.HYBRID, tempBytes.ToArray()), ref dspMsg, ref dspMsgIdx);

        }
        /// <summary>
        /// Returns the value as two big-endian bytes.
        /// </summary>
        private byte[] GetShort(Int16 value)
        {
            byte[] tempBytes = System.BitConverter.GetBytes(value);
            Array.Reverse(tempBytes);
            return tempBytes;
        }
        private byte GetPosFTC(byte alttype, byte nic)
        {
            byte ftc = 0;
            // nic is a byte and so never negative; any value above 11 maps to index 11.
            byte temp = (byte)((nic >= 0 && nic <= 11) ? nic : 11);
            if (alttype == (byte)ALT_TYPE.BARO_ALT)
            {
                ftc = baroairpostc[temp];
            }
            else
            {
                ftc = geoairpostc[temp];
            }
            return ftc;
        }
        private byte GetSurfaceFTC(byte nic)
        {
            // Applies the same clamp as GetPosFTC, but there is one surface table and no
            // altitude-type choice.
            byte temp = (byte)((nic >= 0 && nic <= 11) ? nic : 11);
            return surfacepostc[temp];
        }
    }
}
