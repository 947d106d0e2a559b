/*
 * Builds the body of the status report sent when a simulated target is created, taking the fields
 * from one RMTGPARAM record. The outer switch on do260version and the inner switch on the type
 * from GetMSType pick which id/value pairs are written and in what order. Version 2 also splits on
 * the target subtype into two different field sets. The collected pairs are wrapped once by
 * GetMessageBytes and handed to append2DspCmd, which writes into the caller's shared dspMsg buffer
 * at dspMsgIdx.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO.Ports;
using System.Net.Sockets;
using DaldaNor;
using TPGEContainers;

namespace rsimulationMode
{
    public partial class simParser
    {
		/// <summary>
		/// Builds the parameter message (TARGET_STATUS_REPORT) for a newly created target and appends it to
		/// dspMsg at dspMsgIdx. The body is a flat run of pairs: an id written with GetShort, then
		/// its value. Each value is either a GetShort or four bytes from a float passed through
		/// mytools.SwapFourBytes. The ids sent, and their order, depend on do260version, the type
		/// from GetMSType, and in version 2 on the subtype.
		/// </summary>
		private void createNewTargetMsg(RMTGPARAM a,ref byte[] dspMsg,ref int dspMsgIdx)
        {
            // Collects the id/value pairs for the message body. Nothing is written to dspMsg until
            // every pair is in place, so a combination with no matching case leaves this list
            // empty and no message is appended.
            List<Byte> tmp1 = new List<Byte>();
            // The type comes only from a.mode. Both version switches handle type 1 and type 4 and
            // nothing else, so any other type adds no pairs.
            byte type = GetMSType(a.mode);
            // Only do260version 1 and 2 have cases. Any other value falls through with tmp1 empty,
            // and the call at the end then writes nothing.
            switch (a.do260version)
            {
                // In version 1 the subtype does not change the layout. Every target of a given
                // type gets the same list of ids in the same order.
                case 1:
                    switch (type)
                    {
                        // Type 1 writes 16 pairs. Each small field is range-checked, and a value
                        // outside its range is sent as 0 rather than cut down to the limit. For
                        // example, vd = 5 fails the 0..3 check and goes out as 0, while vd = 3 is
                        // sent unchanged.
                        case 1:
                            // Unlike in version 2, the subtype value is range-checked here. Only 0
                            // and 1 pass, so a subtype of 2 is sent as 0.
                            tmp1.AddRange(GetShort((short)eTargetfields.ST)); tmp1.AddRange(GetShort((a.targetsubtype < 0 || a.targetsubtype > 1) ? (short)0 : (short)a.targetsubtype));
                            tmp1.AddRange(GetShort((short)eTargetfields.VD)); tmp1.AddRange(GetShort((a.vd < 0 || a.vd > 3) ? (short)0 : (short)a.vd));
                            tmp1.AddRange(GetShort((short)eTargetfields.TAT)); tmp1.AddRange(GetShort((a.targetalttype < 0 || a.targetalttype > 1) ? (short)0 : (short)a.targetalttype));
                            tmp1.AddRange(GetShort((short)eTargetfields.BCF)); tmp1.AddRange(GetShort((a.bcf < 0 || a.bcf > 1) ? (short)0 : (short)a.bcf));
                            tmp1.AddRange(GetShort((short)eTargetfields.TAC)); tmp1.AddRange(GetShort((a.tac < 0 || a.tac > 3) ? (short)0 : (short)a.tac));
                            tmp1.AddRange(GetShort((short)eTargetfields.VMI)); tmp1.AddRange(GetShort((a.vmi < 0 || a.vmi > 3) ? (short)0 : (short)a.vmi));
                            // Altitude is a float. BitConverter.GetBytes gives its four bytes in
                            // the machine's byte order, and they pass through
                            // mytools.SwapFourBytes before being appended. Floats are not
                            // range-checked.
                            tmp1.AddRange(GetShort((short)eTargetfields.TALT)); tmp1.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.targetalt)));
                            tmp1.AddRange(GetShort((short)eTargetfields.HD)); tmp1.AddRange(GetShort((a.hd < 0 || a.hd > 3) ? (short)0 : (short)a.hd));
                            tmp1.AddRange(GetShort((short)eTargetfields.TH)); tmp1.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.targethd)));
                            tmp1.AddRange(GetShort((short)eTargetfields.THI)); tmp1.AddRange(GetShort((a.tht < 0 || a.tht > 1) ? (short)0 : (short)a.tht));
                            tmp1.AddRange(GetShort((short)eTargetfields.HMI)); tmp1.AddRange(GetShort((a.hmi < 0 || a.hmi > 3) ? (short)0 : (short)a.hmi));
                            // NACp is the widest of these checks and allows 0..15. A value of 15
                            // is kept, and 16 is sent as 0.
                            tmp1.AddRange(GetShort((short)eTargetfields.NACp)); tmp1.AddRange(GetShort((a.nacp < 0 || a.nacp > 15) ? (short)0 : (short)a.nacp));
                            tmp1.AddRange(GetShort((short)eTargetfields.NICb)); tmp1.AddRange(GetShort((a.baltcode < 0 || a.baltcode > 1) ? (short)0 : (short)a.baltcode));
                            tmp1.AddRange(GetShort((short)eTargetfields.SIL)); tmp1.AddRange(GetShort((a.sil < 0 || a.sil > 3) ? (short)0 : (short)a.sil));
                            // The CAM value is not taken from a single field. GetCAM derives it
                            // from nottcas and tcasresolution together.
                            tmp1.AddRange(GetShort((short)eTargetfields.CAM)); tmp1.AddRange(GetShort(GetCAM(a.nottcas, a.tcasresolution)));
                            // EMG allows 0..7 and is the last pair for this type, so a reader of
                            // the body finds it at the end.
                            tmp1.AddRange(GetShort((short)eTargetfields.EMG)); tmp1.AddRange(GetShort((a.emg < 0 || a.emg > 7) ? (short)0 : (short)a.emg));
                            break;
                        // Type 4 sends the same pairs as type 1 in the same order, plus one IMF
                        // pair just before CAM, giving 17 pairs.
                        case 4:
                            tmp1.AddRange(GetShort((short)eTargetfields.ST)); tmp1.AddRange(GetShort((a.targetsubtype < 0 || a.targetsubtype > 1) ? (short)0 : (short)a.targetsubtype));
                            tmp1.AddRange(GetShort((short)eTargetfields.VD)); tmp1.AddRange(GetShort((a.vd < 0 || a.vd > 3) ? (short)0 : (short)a.vd));
                            tmp1.AddRange(GetShort((short)eTargetfields.TAT)); tmp1.AddRange(GetShort((a.targetalttype < 0 || a.targetalttype > 1) ? (short)0 : (short)a.targetalttype));
                            tmp1.AddRange(GetShort((short)eTargetfields.BCF)); tmp1.AddRange(GetShort((a.bcf < 0 || a.bcf > 1) ? (short)0 : (short)a.bcf));
                            tmp1.AddRange(GetShort((short)eTargetfields.TAC)); tmp1.AddRange(GetShort((a.tac < 0 || a.tac > 3) ? (short)0 : (short)a.tac));
                            tmp1.AddRange(GetShort((short)eTargetfields.VMI)); tmp1.AddRange(GetShort((a.vmi < 0 || a.vmi > 3) ? (short)0 : (short)a.vmi));
                            tmp1.AddRange(GetShort((short)eTargetfields.TALT)); tmp1.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.targetalt)));
                            tmp1.AddRange(GetShort((short)eTargetfields.HD)); tmp1.AddRange(GetShort((a.hd < 0 || a.hd > 3) ? (short)0 : (short)a.hd));
                            tmp1.AddRange(GetShort((short)eTargetfields.TH)); tmp1.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.targethd)));
                            tmp1.AddRange(GetShort((short)eTargetfields.THI)); tmp1.AddRange(GetShort((a.tht < 0 || a.tht > 1) ? (short)0 : (short)a.tht));
                            tmp1.AddRange(GetShort((short)eTargetfields.HMI)); tmp1.AddRange(GetShort((a.hmi < 0 || a.hmi > 3) ? (short)0 : (short)a.hmi));
                            tmp1.AddRange(GetShort((short)eTargetfields.NACp)); tmp1.AddRange(GetShort((a.nacp < 0 || a.nacp > 15) ? (short)0 : (short)a.nacp));
                            tmp1.AddRange(GetShort((short)eTargetfields.NICb)); tmp1.AddRange(GetShort((a.baltcode < 0 || a.baltcode > 1) ? (short)0 : (short)a.baltcode));
                            tmp1.AddRange(GetShort((short)eTargetfields.SIL)); tmp1.AddRange(GetShort((a.sil < 0 || a.sil > 3) ? (short)0 : (short)a.sil));
                            // This IMF pair is the only difference between the type 4 and type 1
                            // lists in version 1. Moving it would change the order the receiver
                            // sees.
                            tmp1.AddRange(GetShort((short)eTargetfields.IMF)); tmp1.AddRange(GetShort((a.imf < 0 || a.imf > 1) ? (short)0 : (short)a.imf));
                            tmp1.AddRange(GetShort((short)eTargetfields.CAM)); tmp1.AddRange(GetShort(GetCAM(a.nottcas, a.tcasresolution)));
                            tmp1.AddRange(GetShort((short)eTargetfields.EMG)); tmp1.AddRange(GetShort((a.emg < 0 || a.emg > 7) ? (short)0 : (short)a.emg));
                            break;
                    }
                    // Without this break the version 1 case would run into the version 2 case,
                    // which C# does not allow.
                    break;
                // In version 2 the layout depends on both the type and targetsubtype.
                case 2:
                    switch (type)
                    {
                        case 1:
                            // Any subtype other than 1, including negative values, takes this
                            // branch. Its list is like version 1 but with a RSVD pair. The break
                            // inside the if leaves the switch, so the subtype-1 list below only
                            // runs when targetsubtype is exactly 1.
                            if (a.targetsubtype != 1)
                            {
                                // In version 2 the subtype is passed to GetShort as it is, with no
                                // range check. Any value other than 1 reaches this line and is
                                // sent as given.
                                tmp1.AddRange(GetShort((short)eTargetfields.ST)); tmp1.AddRange(GetShort(a.targetsubtype));
                                tmp1.AddRange(GetShort((short)eTargetfields.VD)); tmp1.AddRange(GetShort((a.vd < 0 || a.vd > 3) ? (short)0 : (short)a.vd));
                                tmp1.AddRange(GetShort((short)eTargetfields.TAT)); tmp1.AddRange(GetShort((a.targetalttype < 0 || a.targetalttype > 1) ? (short)0 : (short)a.targetalttype));
                                tmp1.AddRange(GetShort((short)eTargetfields.BCF)); tmp1.AddRange(GetShort((a.bcf < 0 || a.bcf > 1) ? (short)0 : (short)a.bcf));
                                tmp1.AddRange(GetShort((short)eTargetfields.TAC)); tmp1.AddRange(GetShort((a.tac < 0 || a.tac > 3) ? (short)0 : (short)a.tac));
                                tmp1.AddRange(GetShort((short)eTargetfields.VMI)); tmp1.AddRange(GetShort((a.vmi < 0 || a.vmi > 3) ? (short)0 : (short)a.vmi));
                                tmp1.AddRange(GetShort((short)eTargetfields.TALT)); tmp1.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.targetalt)));
                                tmp1.AddRange(GetShort((short)eTargetfields.HD)); tmp1.AddRange(GetShort((a.hd < 0 || a.hd > 3) ? (short)0 : (short)a.hd));
                                tmp1.AddRange(GetShort((short)eTargetfields.TH)); tmp1.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.targethd)));
                                tmp1.AddRange(GetShort((short)eTargetfields.THI)); tmp1.AddRange(GetShort((a.tht < 0 || a.tht > 1) ? (short)0 : (short)a.tht));
                                tmp1.AddRange(GetShort((short)eTargetfields.HMI)); tmp1.AddRange(GetShort((a.hmi < 0 || a.hmi > 3) ? (short)0 : (short)a.hmi));
                                tmp1.AddRange(GetShort((short)eTargetfields.NACp)); tmp1.AddRange(GetShort((a.nacp < 0 || a.nacp > 15) ? (short)0 : (short)a.nacp));
                                tmp1.AddRange(GetShort((short)eTargetfields.NICb)); tmp1.AddRange(GetShort((a.baltcode < 0 || a.baltcode > 1) ? (short)0 : (short)a.baltcode));
                                tmp1.AddRange(GetShort((short)eTargetfields.SIL)); tmp1.AddRange(GetShort((a.sil < 0 || a.sil > 3) ? (short)0 : (short)a.sil));
                                // RSVD always carries 0 and sits between SIL and CAM. It brings
                                // this list to 17 pairs, one more than the version 1 type 1 list.
                                tmp1.AddRange(GetShort((short)eTargetfields.RSVD)); tmp1.AddRange(GetShort(0));
                                tmp1.AddRange(GetShort((short)eTargetfields.CAM)); tmp1.AddRange(GetShort(GetCAM(a.nottcas, a.tcasresolution)));
                                tmp1.AddRange(GetShort((short)eTargetfields.EMG)); tmp1.AddRange(GetShort((a.emg < 0 || a.emg > 7) ? (short)0 : (short)a.emg));
                                // Ends the switch for this subtype, so the subtype-1 pairs below
                                // are not added after these.
                                break;
                            }

                            // Subtype 1 in version 2 uses a separate list of 17 pairs. VD, TAC,
                            // VMI, HD, THI, HMI, CAM and EMG are not sent, and the ids from SIL_S
                            // onward are used in their place.
                            tmp1.AddRange(GetShort((short)eTargetfields.ST)); tmp1.AddRange(GetShort(a.targetsubtype));
                            // Source SIL uses its own field, sourcesil, and allows only 0 or 1.
                            // This is narrower than SIL, which allows 0..3.
                            tmp1.AddRange(GetShort((short)eTargetfields.SIL_S)); tmp1.AddRange(GetShort((a.sourcesil < 0 || a.sourcesil > 1) ? (short)0 : (short)a.sourcesil));
                            
                            // Under the SAT, SA and SH ids this branch reuses targetalttype,
                            // targetalt and targethd, the same fields sent as TAT, TALT and TH in
                            // the other lists.
                            tmp1.AddRange(GetShort((short)eTargetfields.SAT)); tmp1.AddRange(GetShort((a.targetalttype < 0 || a.targetalttype > 1) ? (short)0 : (short)a.targetalttype));
                            tmp1.AddRange(GetShort((short)eTargetfields.SA)); tmp1.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.targetalt)));
                            // Barometric pressure is a float sent through the same GetBytes and
                            // SwapFourBytes path as the altitude. Only this branch sends it.
                            tmp1.AddRange(GetShort((short)eTargetfields.BS)); tmp1.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.baropress)));
                            tmp1.AddRange(GetShort((short)eTargetfields.SHS)); tmp1.AddRange(GetShort((a.selhead < 0 || a.selhead > 1) ? (short)0 : (short)a.selhead));
                            tmp1.AddRange(GetShort((short)eTargetfields.SH)); tmp1.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.targethd)));
                            tmp1.AddRange(GetShort((short)eTargetfields.NACp)); tmp1.AddRange(GetShort((a.nacp < 0 || a.nacp > 15) ? (short)0 : (short)a.nacp));
                            tmp1.AddRange(GetShort((short)eTargetfields.NICb)); tmp1.AddRange(GetShort((a.baltcode < 0 || a.baltcode > 1) ? (short)0 : (short)a.baltcode));
                            tmp1.AddRange(GetShort((short)eTargetfields.SIL)); tmp1.AddRange(GetShort((a.sil < 0 || a.sil > 3) ? (short)0 : (short)a.sil));
                            // SMD, AEG, VEG, AHM and APP each come from a separate flag and allow
                            // only 0 or 1. Any other value is sent as 0.
                            tmp1.AddRange(GetShort((short)eTargetfields.SMD)); tmp1.AddRange(GetShort((a.mcp < 0 || a.mcp > 1) ? (short)0 : (short)a.mcp));
                            tmp1.AddRange(GetShort((short)eTargetfields.AEG)); tmp1.AddRange(GetShort((a.autopilot < 0 || a.autopilot > 1) ? (short)0 : (short)a.autopilot));
                            tmp1.AddRange(GetShort((short)eTargetfields.VEG)); tmp1.AddRange(GetShort((a.vme < 0 || a.vme > 1) ? (short)0 : (short)a.vme));
                            tmp1.AddRange(GetShort((short)eTargetfields.AHM)); tmp1.AddRange(GetShort((a.ahm < 0 || a.ahm > 1) ? (short)0 : (short)a.ahm));
                            tmp1.AddRange(GetShort((short)eTargetfields.APP)); tmp1.AddRange(GetShort((a.appmode < 0 || a.appmode > 1) ? (short)0 : (short)a.appmode));
                            
                            // TOP is derived from nottcas rather than copied. nottcas == 0 sends
                            // 1, and any other value, such as 1 or 7, sends 0.
                            tmp1.AddRange(GetShort((short)eTargetfields.TOP)); tmp1.AddRange(GetShort(a.nottcas == 0 ? (short)1 : (short)0));
                            // LMG is the last pair for a type 1, subtype 1 target.
                            tmp1.AddRange(GetShort((short)eTargetfields.LMG)); tmp1.AddRange(GetShort((a.lnav < 0 || a.lnav > 1) ? (short)0 : (short)a.lnav));
                            break;
                        // Type 4 in version 2 mirrors type 1: the same subtype split, with an IMF
                        // pair added to each list, giving 18 pairs on both paths.
                        case 4:
                            // As in the type 1 case, only a subtype of exactly 1 skips this block.
                            if (a.targetsubtype != 1)
                            {
                                tmp1.AddRange(GetShort((short)eTargetfields.ST)); tmp1.AddRange(GetShort(a.targetsubtype));
                                tmp1.AddRange(GetShort((short)eTargetfields.VD)); tmp1.AddRange(GetShort((a.vd < 0 || a.vd > 3) ? (short)0 : (short)a.vd));
                                tmp1.AddRange(GetShort((short)eTargetfields.TAT)); tmp1.AddRange(GetShort((a.targetalttype < 0 || a.targetalttype > 1) ? (short)0 : (short)a.targetalttype));
                                tmp1.AddRange(GetShort((short)eTargetfields.BCF)); tmp1.AddRange(GetShort((a.bcf < 0 || a.bcf > 1) ? (short)0 : (short)a.bcf));
                                tmp1.AddRange(GetShort((short)eTargetfields.TAC)); tmp1.AddRange(GetShort((a.tac < 0 || a.tac > 3) ? (short)0 : (short)a.tac));
                                tmp1.AddRange(GetShort((short)eTargetfields.VMI)); tmp1.AddRange(GetShort((a.vmi < 0 || a.vmi > 3) ? (short)0 : (short)a.vmi));
                                tmp1.AddRange(GetShort((short)eTargetfields.TALT)); tmp1.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.targetalt)));
                                tmp1.AddRange(GetShort((short)eTargetfields.HD)); tmp1.AddRange(GetShort((a.hd < 0 || a.hd > 3) ? (short)0 : (short)a.hd));
                                tmp1.AddRange(GetShort((short)eTargetfields.TH)); tmp1.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.targethd)));
                                tmp1.AddRange(GetShort((short)eTargetfields.THI)); tmp1.AddRange(GetShort((a.tht < 0 || a.tht > 1) ? (short)0 : (short)a.tht));
                                tmp1.AddRange(GetShort((short)eTargetfields.HMI)); tmp1.AddRange(GetShort((a.hmi < 0 || a.hmi > 3) ? (short)0 : (short)a.hmi));
                                tmp1.AddRange(GetShort((short)eTargetfields.NACp)); tmp1.AddRange(GetShort((a.nacp < 0 || a.nacp > 15) ? (short)0 : (short)a.nacp));
                                tmp1.AddRange(GetShort((short)eTargetfields.NICb)); tmp1.AddRange(GetShort((a.baltcode < 0 || a.baltcode > 1) ? (short)0 : (short)a.baltcode));
                                tmp1.AddRange(GetShort((short)eTargetfields.SIL)); tmp1.AddRange(GetShort((a.sil < 0 || a.sil > 3) ? (short)0 : (short)a.sil));
                                // Here RSVD comes before IMF, so the order after SIL is RSVD, IMF,
                                // CAM, EMG. The receiver expects the pairs in exactly this order.
                                tmp1.AddRange(GetShort((short)eTargetfields.RSVD)); tmp1.AddRange(GetShort(0));
                                tmp1.AddRange(GetShort((short)eTargetfields.IMF)); tmp1.AddRange(GetShort((a.imf < 0 || a.imf > 1) ? (short)0 : (short)a.imf));
                                tmp1.AddRange(GetShort((short)eTargetfields.CAM)); tmp1.AddRange(GetShort(GetCAM(a.nottcas, a.tcasresolution)));
                                tmp1.AddRange(GetShort((short)eTargetfields.EMG)); tmp1.AddRange(GetShort((a.emg < 0 || a.emg > 7) ? (short)0 : (short)a.emg));
                                break;
                            }

                            // The subtype-1 list for type 4 is the same as the one for type 1 up
                            // to AHM.
                            tmp1.AddRange(GetShort((short)eTargetfields.ST)); tmp1.AddRange(GetShort(a.targetsubtype));
                            tmp1.AddRange(GetShort((short)eTargetfields.SIL_S)); tmp1.AddRange(GetShort((a.sourcesil < 0 || a.sourcesil > 1) ? (short)0 : (short)a.sourcesil));
                            
                            tmp1.AddRange(GetShort((short)eTargetfields.SAT)); tmp1.AddRange(GetShort((a.targetalttype < 0 || a.targetalttype > 1) ? (short)0 : (short)a.targetalttype));
                            tmp1.AddRange(GetShort((short)eTargetfields.SA)); tmp1.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.targetalt)));
                            tmp1.AddRange(GetShort((short)eTargetfields.BS)); tmp1.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.baropress)));
                            tmp1.AddRange(GetShort((short)eTargetfields.SHS)); tmp1.AddRange(GetShort((a.selhead < 0 || a.selhead > 1) ? (short)0 : (short)a.selhead));
                            tmp1.AddRange(GetShort((short)eTargetfields.SH)); tmp1.AddRange(mytools.SwapFourBytes(BitConverter.GetBytes(a.targethd)));
                            tmp1.AddRange(GetShort((short)eTargetfields.NACp)); tmp1.AddRange(GetShort((a.nacp < 0 || a.nacp > 15) ? (short)0 : (short)a.nacp));
                            tmp1.AddRange(GetShort((short)eTargetfields.NICb)); tmp1.AddRange(GetShort((a.baltcode < 0 || a.baltcode > 1) ? (short)0 : (short)a.baltcode));
                            tmp1.AddRange(GetShort((short)eTargetfields.SIL)); tmp1.AddRange(GetShort((a.sil < 0 || a.sil > 3) ? (short)0 : (short)a.sil));
                            tmp1.AddRange(GetShort((short)eTargetfields.SMD)); tmp1.AddRange(GetShort((a.mcp < 0 || a.mcp > 1) ? (short)0 : (short)a.mcp));
                            tmp1.AddRange(GetShort((short)eTargetfields.AEG)); tmp1.AddRange(GetShort((a.autopilot < 0 || a.autopilot > 1) ? (short)0 : (short)a.autopilot));
                            tmp1.AddRange(GetShort((short)eTargetfields.VEG)); tmp1.AddRange(GetShort((a.vme < 0 || a.vme > 1) ? (short)0 : (short)a.vme));
                            tmp1.AddRange(GetShort((short)eTargetfields.AHM)); tmp1.AddRange(GetShort((a.ahm < 0 || a.ahm > 1) ? (short)0 : (short)a.ahm));
                            // IMF is added between AHM and APP. This is the only difference from
                            // the type 1, subtype 1 list.
                            tmp1.AddRange(GetShort((short)eTargetfields.IMF)); tmp1.AddRange(GetShort((a.imf < 0 || a.imf > 1) ? (short)0 : (short)a.imf));
                            tmp1.AddRange(GetShort((short)eTargetfields.APP)); tmp1.AddRange(GetShort((a.appmode < 0 || a.appmode > 1) ? (short)0 : (short)a.appmode));
                            // This uses the same inversion as the type 1 branch, where nottcas ==
                            // 0 gives TOP = 1.
                            tmp1.AddRange(GetShort((short)eTargetfields.TOP)); tmp1.AddRange(GetShort(a.nottcas == 0 ? (short)1 : (short)0));
                            tmp1.AddRange(GetShort((short)eTargetfields.LMG)); tmp1.AddRange(GetShort((a.lnav < 0 || a.lnav > 1) ? (short)0 : (short)a.lnav));
                            break;
                    }
                    // Leaves the version switch. The combinations that were not handled are left
                    // with tmp1 empty.
                    break;
            }
            // The count check keeps an empty report from being framed and appended for versions or
            // types that are not handled. dspMsg and dspMsgIdx are passed on by reference, so
            // append2DspCmd works on the caller's buffer and position rather than on copies.
            if (tmp1.Count > 0) append2DspCmd(GetMessageBytes((UInt16)DspMsgID.TARGET_STATUS_REPORT, tmp1.ToArray()), ref dspMsg, ref dspMsgIdx);
        }
    }
}
