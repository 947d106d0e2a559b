/*
 * Packs a target's ident type, emitter category and eight-character flight ID into a FLIGHT_ID
 * display message appended to the shared buffer, and maps NIC values to supplement codes through
 * two lookup tables.
 */
using rsimulationMode;

namespace rsimulationMode {
    public partial class simParser {
        byte[] airnicsupcode =
            { 0, 0, 0, 0, 1, 1, 2, 2, 3, 2, 3, 3 };
        byte[] surfnicsupcode =
            { 0, 0, 1, 1, 1, 1, 2, 2, 3, 3, 3, 3 };

        byte GetIdentType(byte identtype) {
            // Values outside 1..4 become 4.
            return identtype < 1 || identtype > 4 ? (byte)4 : identtype;
        }
        byte GetEmitterCat(byte emittercat) {
            return emittercat < 0 || emittercat > 7 ? (byte)0 : emittercat;
        }

        void createNewIdentMsg(RMTGPARAM a, ref byte[] dspMsg, ref int dspMsgIdx) {
            // No message is added for mode 1, mode 5 or tisbtype 2.
            if (a.mode != 1 && a.mode != 5 && a.tisbtype != 2) {
                byte[] identMsg = { GetIdentType(a.identtype), GetEmitterCat(a.emittercat), 32, 32, 32, 32, 32, 32, 32, 32 };
                for (int j = 2; j < 10; j++) {
                    // Zero bytes become spaces (32), so a short ID is space-padded to eight
                    // characters.
                    identMsg[j] = a.flightId[j - 2] == 0 ? (byte)32 : (byte)a.flightId[j - 2];
                }
                append2DspCmd(GetMessageBytes((ushort)DspMsgID.FLIGHT_ID, identMsg), ref dspMsg, ref dspMsgIdx);
            }
        }
        byte GetAirNICSupCode(byte nic) {
            // Values above 11 use index 11, e.g. nic 15 gives airnicsupcode[11] = 3.
            byte index = (byte)(nic >= 0 && nic <= 11 ? nic : 11);
            return airnicsupcode[index];
        }

        byte GetGndNICSupCode(byte nic) {
            byte index = (byte)(nic >= 0 && nic <= 11 ? nic : 11);
            return surfnicsupcode[index];
        }
    }
}
