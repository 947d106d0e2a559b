/*
 * Builds Mode-S DSP command records for a simulated intruder from one RMTGPARAM report. Each
 * create method encodes a record with GetMessageBytes and appends it through append2DspCmd to the
 * shared dspMsg buffer, advancing dspMsgIdx by reference. createNewIntruderPackage sends the full
 * record set for a new intruder. createIntruderPackage sends a shorter update that also uses the
 * previous report. Both end with createNewSquitterMsgs and then END_OF_LIST. The helpers choose
 * between a full position record and plain coordinates, substitute a fixed altitude when validity
 * is missing, and translate misc codes looked up in myContainer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DaldaNor;
using TPGEContainers;

namespace rsimulationMode
{
    /// <summary>
    /// This class converts the TPGE data object to Mode-S DSP format
    /// </summary>
    public partial class simParser
    {
        /// <summary>
        /// Builds the AIRCRAFT_STATUS emergency record for one intruder. The body layout depends on the
        /// DO-260 version and the Mode-S type: MS Fixed ends after the Mode A code, and MS Roll
        /// Call adds the IMF field after it.
        /// </summary>
        private void createNewEMGMsg(RMTGPARAM a, ref byte[] dspMsg, ref int dspMsgIdx)
        {
            // l collects the record body. It stays empty when mstype is neither 0x01 nor 0x04, and
            // the check at the end then skips appending any record.
            List<byte> l = new List<byte>();
            byte mstype = GetMSType(a.mode);
            // The code is computed once because every branch writes it after the MODA tag. It is
            // added as raw bytes, not through GetShort.
            byte[] code = GetModeACode(a.mode, a.modeacode, a.identsa);

            // The version 1 and version 2 branches build identical bodies. Only the default branch
            // differs, in its MS Fixed case, where EMG is limited to 3 instead of 7.
            switch (a.do260version)
            {
                case 1:
                    switch (mstype)
                    {
                        case 0x01:  // MS Fixed
                            l.AddRange(GetShort((short)eAircraftStatusFields.FTP));

                            // The value after the FTP tag is the constant 28, and ST always
                            // carries 1. Neither depends on a.
                            l.AddRange(GetShort(28));
                            l.AddRange(GetShort((short)eAircraftStatusFields.ST));
                            l.AddRange(GetShort(1));
                            l.AddRange(GetShort((short)eAircraftStatusFields.EMG));
                            // An out-of-range emg is replaced by 0, not clamped to the nearest
                            // limit: emg 9 is sent as 0, and emg 5 is sent as 5.
                            l.AddRange(GetShort((short)(a.emg < 0 || a.emg > 7 ? 0 : a.emg)));
                            l.AddRange(GetShort((short)eAircraftStatusFields.MODA));
                            l.AddRange(code);
                            break;

                        case 0x04:  // MS Roll Call
                            l.AddRange(GetShort((short)eAircraftStatusFields.FTP));

                            l.AddRange(GetShort(28));
                            l.AddRange(GetShort((short)eAircraftStatusFields.ST));
                            l.AddRange(GetShort(1));
                            l.AddRange(GetShort((short)eAircraftStatusFields.EMG));
                            l.AddRange(GetShort((short)(a.emg < 0 || a.emg > 7 ? 0 : a.emg)));
                            l.AddRange(GetShort((short)eAircraftStatusFields.MODA));
                            l.AddRange(code);
                            l.AddRange(GetShort((short)eAircraftStatusFields.IMF));
                            // imf accepts only 0 or 1, so for example an imf of 2 is sent as 0.
                            l.AddRange(GetShort((short)(a.imf < 0 || a.imf > 1 ? 0 : a.imf)));
                            break;
                    }
                    break;

                case 2:
                    switch (mstype)
                    {
                        case 0x01:  // MS Fixed
                            l.AddRange(GetShort((short)eAircraftStatusFields.FTP));

                            l.AddRange(GetShort(28));
                            l.AddRange(GetShort((short)eAircraftStatusFields.ST));
                            l.AddRange(GetShort(1));
                            l.AddRange(GetShort((short)eAircraftStatusFields.EMG));
                            l.AddRange(GetShort((short)(a.emg < 0 || a.emg > 7 ? 0 : a.emg)));
                            l.AddRange(GetShort((short)eAircraftStatusFields.MODA));
                            l.AddRange(code);
                            break;

                        case 0x04:  // MS Roll Call
                            l.AddRange(GetShort((short)eAircraftStatusFields.FTP));

                            l.AddRange(GetShort(28));
                            l.AddRange(GetShort((short)eAircraftStatusFields.ST));
                            l.AddRange(GetShort(1));
                            l.AddRange(GetShort((short)eAircraftStatusFields.EMG));
                            l.AddRange(GetShort((short)(a.emg < 0 || a.emg > 7 ? 0 : a.emg)));
                            l.AddRange(GetShort((short)eAircraftStatusFields.MODA));
                            l.AddRange(code);
                            l.AddRange(GetShort((short)eAircraftStatusFields.IMF));
                            l.AddRange(GetShort((short)(a.imf < 0 || a.imf > 1 ? 0 : a.imf)));
                            break;
                    }
                    break;

                default:
                    switch (mstype)
                    {
                        case 0x01:  // MS Fixed
                            l.AddRange(GetShort((short)eAircraftStatusFields.FTP));

                            l.AddRange(GetShort(28));
                            l.AddRange(GetShort((short)eAircraftStatusFields.ST));
                            l.AddRange(GetShort(1));
                            l.AddRange(GetShort((short)eAircraftStatusFields.EMG));
                            // Here an emg of 5 is sent as 0, while the Roll Call branch below
                            // sends it as 5.
                            l.AddRange(GetShort((short)(a.emg < 0 || a.emg > 3 ? 0 : a.emg)));
                            l.AddRange(GetShort((short)eAircraftStatusFields.MODA));
                            l.AddRange(code);
                            break;

                        case 0x04:  // MS Roll Call
                            l.AddRange(GetShort((short)eAircraftStatusFields.FTP));

                            l.AddRange(GetShort(28));
                            l.AddRange(GetShort((short)eAircraftStatusFields.ST));
                            l.AddRange(GetShort(1));
                            l.AddRange(GetShort((short)eAircraftStatusFields.EMG));
                            l.AddRange(GetShort((short)(a.emg < 0 || a.emg > 7 ? 0 : a.emg)));
                            l.AddRange(GetShort((short)eAircraftStatusFields.MODA));
                            l.AddRange(code);
                            l.AddRange(GetShort((short)eAircraftStatusFields.IMF));
                            l.AddRange(GetShort((short)(a.imf < 0 || a.imf > 1 ? 0 : a.imf)));
                            break;
                    }
                    break;
            }

            // The count is zero only when no mstype case matched.
            if (l.Count > 0)
                append2DspCmd(GetMessageBytes((UInt16)DspMsgID.AIRCRAFT_STATUS, l.ToArray()), ref dspMsg, ref dspMsgIdx);
        }

        /// <summary>
        /// Appends the full record set for an intruder seen for the first time, into the buffer and
        /// index that the caller passes on to later records. The identity, type, status, address,
        /// flag, SL, MOPS, RI and hybrid records come before the position and squitter records.
        /// </summary>
        private void createNewIntruderPackage(RMTGPARAM a, ref byte[] dspMsg, ref int dspMsgIdx)
        {
            createNewId(a, ref dspMsg, ref dspMsgIdx);
            createNewIntruderType(a, ref dspMsg, ref dspMsgIdx);
            createNewMSStatus(a, ref dspMsg, ref dspMsgIdx);
            createNewModeSAddress(a, ref dspMsg, ref dspMsgIdx);
            createNewSquittersFlag(a, ref dspMsg, ref dspMsgIdx);
            createNewSL(a, ref dspMsg, ref dspMsgIdx);
            createNewMOPSversion(a, ref dspMsg, ref dspMsgIdx);
            createNewRI(a, ref dspMsg, ref dspMsgIdx);
            createNewHybrid(a, ref dspMsg, ref dspMsgIdx);
            createNewPositionMsg(a, ref dspMsg, ref dspMsgIdx);
            createNewSquitterMsgs(a, ref dspMsg, ref dspMsgIdx);
            // An END_OF_LIST record with an empty body always closes the intruder package, so it
            // must stay the last record appended here.
            append2DspCmd(GetMessageBytes((UInt16)DspMsgID.END_OF_LIST, new byte[0]), ref dspMsg, ref dspMsgIdx);
        }

        /// <summary>
        /// Builds the update package of an intruder active in both the stored report old and the
        /// new report a: the id, the status and squitter flags, the position (the full record when
        /// DoNewPositionMsg asks for one, else only coordinates and barometric altitude), the
        /// squitter records as the create package sends them, and the closing 0xFFFF record.
        /// </summary>
        private void createIntruderPackage(RMTGPARAM old, RMTGPARAM a, ref byte[] dspMsg, ref int dspMsgIdx)
        {
            // Unlike the create package, the update leaves out the intruder type, Mode-S address,
            // SL, MOPS version, RI and hybrid records.
            createNewId(a, ref dspMsg, ref dspMsgIdx);
            createNewMSStatus(a, ref dspMsg, ref dspMsgIdx);
            createNewSquittersFlag(a, ref dspMsg, ref dspMsgIdx);
            // old supplies only the previous validity and altitude type. Every value actually sent
            // comes from a.
            if (DoNewPositionMsg(old.posdatavalid, a.posdatavalid, old.alttype, a.alttype, a.airground))
            {
                createNewPositionMsg(a, ref dspMsg, ref dspMsgIdx);
            }
            else
            {
                // The body holds the latitude bytes followed by the longitude bytes, each
                // reordered by SwapFourBytes.
                List<byte> coordinates = new List<byte>();
                coordinates.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.latitude)));
                coordinates.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.longitude)));
                append2DspCmd(GetMessageBytes((UInt16)DspMsgID.COORDINATES, coordinates.ToArray()), ref dspMsg, ref dspMsgIdx);
                // GetAltitude returns a float, so the body carries the bytes of that float. An
                // altitude that is not valid is sent as -1300.
                append2DspCmd(GetMessageBytes((UInt16)DspMsgID.BARO_ALTITUDE, mytools.SwapFourBytes(BitConverter.GetBytes(GetAltitude(a.altvalid, a.altitude)))), ref dspMsg, ref dspMsgIdx);
            }
            createNewSquitterMsgs(a, ref dspMsg, ref dspMsgIdx);
            append2DspCmd(GetMessageBytes((UInt16)DspMsgID.END_OF_LIST, new byte[0]), ref dspMsg, ref dspMsgIdx);
        }

        /// <summary>
        /// Both packages share this method, so an update sends the same squitter record set as a
        /// creation. Both callers invoke it just before END_OF_LIST.
        /// </summary>
        private void createNewSquitterMsgs(RMTGPARAM a, ref byte[] dspMsg, ref int dspMsgIdx)
        {
            // Mode values 0x01 and 0x05 get no velocity, ident, AOS, target or emergency records,
            // only the identity, status and position records.
            if (a.mode != 0x01 && a.mode != 0x05 /* not MS-Fixed */)
            {
                createNewVelocityMsg(a, ref dspMsg, ref dspMsgIdx);
                createNewIdentMsg(a, ref dspMsg, ref dspMsgIdx);
                createNewAOSMsg(a, ref dspMsg, ref dspMsgIdx);
                createNewTargetMsg(a, ref dspMsg, ref dspMsgIdx);
                createNewEMGMsg(a, ref dspMsg, ref dspMsgIdx);
            }
        }

        /// <summary>
        /// Turns a value index into a string from the DO260 or DO260B table, looks that string up
        /// in myContainer under attribute 0x18, and converts the returned code to a double.
        /// </summary>
        private double GetMovMisc(int mopsversion, int value)
        {
            double result = 0;
            int datatype = 0;

            // Only MOPS version 2 selects datatype 3 and the DO260B table. Any other version,
            // including 0 or 1, keeps datatype 0 and the DO260 table.
            if (mopsversion == 2)
                datatype = 3;

            string miscinput = "";

            if (datatype == 0)
                miscinput = value < mytools.MiscInputDO260.Length ? mytools.MiscInputDO260[value] : mytools.MiscInputDO260[0];
            else
                miscinput = value < mytools.MiscInputDO260B.Length ? mytools.MiscInputDO260B[value] : mytools.MiscInputDO260B[0];

            int tpge = myContainer.GetAttributeValue(0x18, datatype, miscinput);

            // Codes 0, 1, 2 and 124 to 127 map to fixed results, and any other code passes through
            // unchanged. For example, tpge 50 gives 50, 124 gives 176, and 126 gives -3.
            switch (tpge)
            {
                case 0: result = -1; break;
                case 1: result = 0; break;
                case 2: result = 0.05; break;
                case 124: result = 176; break;
                case 125: result = -2; break;
                case 126: result = -3; break;
                case 127: result = -4; break;
                default: result = tpge; break;
            }

            return result;
        }

        /// <summary>
        /// The flag must be exactly 0x01. Any other flag gives -1300, whatever the value.
        /// </summary>
        private float GetAltitude(byte valid, int value)
        {
            if (valid != 0x01)
                return -1300;

            return value;
        }

        /// <summary>
        /// Returns true only when airgnd is 0x01 and either the validity or the altitude type
        /// changed. For example, airgnd 1 with ovalid 1 and nvalid 0 gives true. airgnd 0 with the
        /// same change gives false, so the caller sends only coordinates and altitude.
        /// </summary>
        private bool DoNewPositionMsg(byte ovalid, byte nvalid, byte oatype, byte natype, byte airgnd)
        {
            if (airgnd != 0x01)
                return false;

            if (ovalid != nvalid || oatype != natype)
                return true;

            return false;
        }
    }
}
