/*
 * Turns one parsed SDX instrument command into the byte payload sent onward. The payload is either
 * an "SDXINST" string with a numeric sub-code and an optional argument, or a not-supported or
 * error message built by Utility. Each entry of lparsed is an object array: element 0 is the
 * action code, element 1 is the parameter list, and element 2 is the string handed to the error
 * builders. DecodeCommand validates the parameter count and value for the entry at command_no,
 * leaves the result in the static buffer, and returns it as a one-element list.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace SDX2000
{
    public static class InstrumentCommands
    {
        /// <summary>
        /// Shared by every call and reassigned on each one; the returned list holds whichever array
        /// it refers to at the moment of return.
        /// </summary>
        private static byte[] command = new byte[1024];

        /// <summary>
        /// Besides the returned payload, sets query to SpecialCommand for every action handled
        /// below; for any other action, query is left untouched.
        /// </summary>
        public static ArrayList DecodeCommand(ArrayList lparsed, int command_no, ref DaldaNor.eRGSTypeOfQuery query)
        {
            ArrayList fl = new ArrayList();
            ArrayList sl = new ArrayList();
            // Holds the first parameter in upper case, so keyword and file-name checks ignore the
            // case of the input; it stays empty when no parameter was given.
            string ScratchPad = "";
            if(((ArrayList)((Object[])lparsed[command_no])[1]).Count != 0)
                ScratchPad = ((ArrayList)((Object[])lparsed[command_no])[1])[0].ToString().ToUpper();
            string Csel = (string)((Object[])lparsed[command_no])[2];

            // Default result for an action code that no case matches: the bytes of "NODECODE" are
            // returned as is.
            command = Encoding.ASCII.GetBytes("NODECODE");

            // Set and query pairs use consecutive sub-codes: instrument 0 and 1, cable loss 4 and
            // 5, bottom cable loss 6 and 7, format 8 and 9.
            switch((uint)((Object[])lparsed[command_no])[0])
            {
                case (uint)CommandDictionary.eSDXActions.instrument:
                    // Needs exactly one parameter, and the three keywords are accepted in any
                    // case; "dme" becomes "SDXINST 0,DME". The four listed types are recognised
                    // but answered with not-supported, and any other word is a bad parameter.
                    if(((ArrayList)((Object[])lparsed[command_no])[1]).Count == 1)
                    {
                        if((string.Compare(ScratchPad, "ATCRBS") == 0) || (string.Compare(ScratchPad, "MODES") == 0) || (string.Compare(ScratchPad, "DME") == 0))
                        {
                            // The byte is concatenated through its string form, so it appears as
                            // the digit "0" rather than a raw zero byte.
                            command = Encoding.ASCII.GetBytes("SDXINST " + (byte)0 + "," + ScratchPad);
                        }
                        else if((string.Compare(ScratchPad, "DATALINK") == 0) ||
                                (string.Compare(ScratchPad, "IFF") == 0) ||
                                (string.Compare(ScratchPad, "TACAN") == 0) ||
                                (string.Compare(ScratchPad, "DATALINK2") == 0))
                            command = Utility.SDXNOTSUPPORTED();
                        else
                            command = Utility.SDXBADPARAMTERMESSAGE(Csel);
                    }
                    else
                        command = Utility.SDXBADPARAMTERMESSAGE(Csel);
                    query = DaldaNor.eRGSTypeOfQuery.SpecialCommand;
                    break;
                case (uint)CommandDictionary.eSDXActions.instquery:
                    // Query actions must carry no parameters; any parameter at all produces the
                    // query-too-long message instead of the query.
                    if(((ArrayList)((Object[])lparsed[command_no])[1]).Count == 0)
                        command = Encoding.ASCII.GetBytes("SDXINST " + (byte)1);
                    else
                        command = Utility.SDXQUERYLONGMESSAGE(Csel);
                    query = DaldaNor.eRGSTypeOfQuery.SpecialCommand;
                    break;
                case (uint)CommandDictionary.eSDXActions.save:
                    if(((ArrayList)((Object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // Rejects names holding any character the platform forbids in file names,
                        // so "cfg/1" fails. "cfg1" passes and yields "SDXINST 2,CFG1", sent in
                        // upper case.
                        if(ScratchPad.IndexOfAny(Path.GetInvalidFileNameChars()) == -1)
                        {
                            command = Encoding.ASCII.GetBytes("SDXINST " + 2 + "," + ScratchPad);
                        }
                        else
                            command = Utility.SDXBADPARAMTERMESSAGE(Csel);
                    }
                    else
                        command = Utility.SDXBADPARAMTERMESSAGE(Csel);
                    query = DaldaNor.eRGSTypeOfQuery.SpecialCommand;
                    break;
                case (uint)CommandDictionary.eSDXActions.restore:
                    if(((ArrayList)((Object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // Same file-name rule as save, but with sub-code 3.
                        if(ScratchPad.IndexOfAny(Path.GetInvalidFileNameChars()) == -1)
                        {
                            command = Encoding.ASCII.GetBytes("SDXINST " + 3 + "," + ScratchPad);
                        }
                        else
                            command = Utility.SDXBADPARAMTERMESSAGE(Csel);
                    }
                    else
                        command = Utility.SDXBADPARAMTERMESSAGE(Csel);
                    query = DaldaNor.eRGSTypeOfQuery.SpecialCommand;
                    break;
                case (uint)CommandDictionary.eSDXActions.cableloss:
                    // The text value, the CableLossMin and CableLossMax bounds, the prefix and
                    // sub-code 4 all go to the Utility decoder, which builds either the command or
                    // its own message.
                    if(((ArrayList)((Object[])lparsed[command_no])[1]).Count == 1)
                        command = Utility.DoubleSingleParameterDecoder(ScratchPad, constGlobal.CableLossMin, constGlobal.CableLossMax, "SDXINST ", 4, "", Csel);
                    else
                        command = Utility.SDXBADPARAMTERMESSAGE(Csel);
                    query = DaldaNor.eRGSTypeOfQuery.SpecialCommand;
                    break;
                case (uint)CommandDictionary.eSDXActions.cablelossquery:
                    if(((ArrayList)((Object[])lparsed[command_no])[1]).Count == 0)
                        command = Encoding.ASCII.GetBytes("SDXINST " + (byte)5);
                    else
                        command = Utility.SDXQUERYLONGMESSAGE(Csel);
                    query = DaldaNor.eRGSTypeOfQuery.SpecialCommand;
                    break;
                case (uint)CommandDictionary.eSDXActions.cablelossbot:
                    // Same bounds and decoder as the top cable loss, but with sub-code 6.
                    if(((ArrayList)((Object[])lparsed[command_no])[1]).Count == 1)
                        command = Utility.DoubleSingleParameterDecoder(ScratchPad, constGlobal.CableLossMin, constGlobal.CableLossMax, "SDXINST ", 6, "", Csel);
                    else
                        command = Utility.SDXBADPARAMTERMESSAGE(Csel);
                    query = DaldaNor.eRGSTypeOfQuery.SpecialCommand;
                    break;
                case (uint)CommandDictionary.eSDXActions.cablelossbotquery:
                    if(((ArrayList)((Object[])lparsed[command_no])[1]).Count == 0)
                        command = Encoding.ASCII.GetBytes("SDXINST " + (byte)7);
                    else
                        command = Utility.SDXQUERYLONGMESSAGE(Csel);
                    query = DaldaNor.eRGSTypeOfQuery.SpecialCommand;
                    break;
                case (uint)CommandDictionary.eSDXActions.format:
                    if(((ArrayList)((Object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // Reset before filling so that only this action's keywords are offered to
                        // the decoder.
                        sl.Clear();
                        sl.Add("HEX");
                        sl.Add("OCTAL");
                        sl.Add("RAWHEX");
                        sl.Add("RAWOCTAL");
                        // Matching the parameter against the four allowed words and building the
                        // "SDXINST 8" command, or the bad-parameter reply, is left to
                        // SingleParameterDecoder.
                        command = Utility.SingleParameterDecoder(ScratchPad, sl, "SDXINST ", ((byte)8), "", Csel);
                    }
                    else
                        command = Utility.SDXBADPARAMTERMESSAGE(Csel);
                    query = DaldaNor.eRGSTypeOfQuery.SpecialCommand;
                    break;
                case (uint)CommandDictionary.eSDXActions.formatquery:
                    if(((ArrayList)((Object[])lparsed[command_no])[1]).Count == 0)
                        command = Encoding.ASCII.GetBytes("SDXINST " + (byte)9);
                    else
                        command = Utility.SDXQUERYLONGMESSAGE(Csel);
                    query = DaldaNor.eRGSTypeOfQuery.SpecialCommand;
                    break;
                case (uint)CommandDictionary.eSDXActions.comtestquery:
                    // The comtest query is answered with the not-supported message, even when it
                    // is well-formed.
                    if(((ArrayList)((Object[])lparsed[command_no])[1]).Count == 0)
                        command = Utility.SDXNOTSUPPORTED();
                    else
                        command = Utility.SDXQUERYLONGMESSAGE(Csel);
                    query = DaldaNor.eRGSTypeOfQuery.SpecialCommand;
                    break;
                case (uint)CommandDictionary.eSDXActions.state:
                    if(((ArrayList)((Object[])lparsed[command_no])[1]).Count == 1)
                    {
                        sl.Clear();
                        sl.Add("LOCAL");
                        sl.Add("REMOTE");
                        // Allows only LOCAL or REMOTE, using sub-code 11.
                        command = Utility.SingleParameterDecoder(ScratchPad, sl, "SDXINST ", ((byte)11), "", Csel);
                    }
                    else
                        command = Utility.SDXBADPARAMTERMESSAGE(Csel);
                    query = DaldaNor.eRGSTypeOfQuery.SpecialCommand;
                    break;
            }
            // The payload is always returned alone in a new list, including the "NODECODE"
            // default.
            fl.Add(command);
            return fl;
        }
    }
}
