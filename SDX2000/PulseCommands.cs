/*
 * Turns one parsed pulse command into the command bytes for that action. DecodeCommand reads entry
 * command_no of the parsed list, an object[] with the action id at [0], the argument list at [1]
 * and the segment text at [2]. It picks a case by action id and checks the argument count. It then
 * builds "SDXPULSE <sub-command>,..." text itself or through Utility helpers, and marks the query
 * type as Ionx. An action not handled here leaves "NODECODE" as the result, which tells
 * SDX2000Commands.IdentifyCommand to try its next decoder.
 */
using System;
using System.Collections;
using System.Text;


namespace SDX2000
{
    class PulseCommands
    {
        /// <summary>
        /// Static, so every call shares it. Each call first sets it to "NODECODE" and then
        /// reassigns it; nothing is written into the initial 1024-byte buffer. The array is placed
        /// in the returned list, so a later call replacing the field does not change what an
        /// earlier caller got.
        /// </summary>
        static byte[] command = new byte[1024];

        /// <summary>
        /// Returns a one-element list holding the command bytes. query is set to Ionx only when the
        /// action id matches a case here; otherwise it keeps the value the caller passed in. The
        /// entry must be an object[] whose [1] is an ArrayList, or the casts throw.
        /// </summary>
        public static ArrayList DecodeCommand(ArrayList lparsed, int command_no, ref DaldaNor.eRGSTypeOfQuery query)
        {
            ArrayList output = new ArrayList();

            short enumint = 0;
            String spar = "";

            // Only the first argument is used, upper-cased; with no arguments spar stays empty.
            // Setter cases below require exactly one argument and query cases none, so spar is the
            // whole argument whenever it is read.
            if (((ArrayList)((object[])lparsed[command_no])[1]).Count != 0)
            {
                spar = ((ArrayList)((object[])lparsed[command_no])[1])[0].ToString().ToUpper();
            }

            // Element [2] is the command segment text, which is handed to the Utility message
            // helpers when an argument is rejected.
            string fullstr = (string)((object[])lparsed[command_no])[2];
            ArrayList valid_string = new ArrayList();
            
            // Default result: if no case below matches the action id, this value is returned and
            // the caller moves on to its next decoder.
            command = Encoding.ASCII.GetBytes("NODECODE");
           
            // Each case maps one action to a fixed sub-command number after "SDXPULSE ": 0 selects
            // the variable, 1 to 3, 5 to 8 and 11 to 13 are numeric settings, 9 and 15 are ON/OFF
            // states, and 4, 10 and 14 are queries.
            switch ((uint)((object[])lparsed[command_no])[0])
            {
                case (uint)CommandDictionary.eSDXActions.pulsevariable:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // Enum.Parse is case-sensitive, so the argument is upper-cased first. An
                        // unknown name throws, and the caller's catch turns that into "NODECODE".
                        // A numeric string is also accepted by Enum.Parse, so only a defined
                        // value is sent.
                        enumint = Convert.ToInt16(Enum.Parse(typeof(DaldaNor.eSDXPulseVariable), spar));
                        if (Enum.IsDefined(typeof(DaldaNor.eSDXPulseVariable), (int)enumint))
                        {
                            // The byte 0x00 prints as "0", so an enum value of 2, for example,
                            // gives "SDXPULSE 0,2".
                            command = Encoding.ASCII.GetBytes("SDXPULSE " + ((byte)(0x00)).ToString() + "," + enumint.ToString());
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE(fullstr);
                        }
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE(fullstr);
                    }
                    // Set on both branches, so a rejected argument is still reported as an Ionx
                    // query.
                    query = DaldaNor.eRGSTypeOfQuery.Ionx;
                    break;
                case (uint)CommandDictionary.eSDXActions.pulsevaramplitude:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // The argument, its bounds from constGlobal and sub-command 1 go to
                        // Utility.DoubleSingleParameterDecoder, which returns the bytes. The empty
                        // suffix here contrasts with the ",SDX" passed by the interference
                        // position, spacing and state cases.
                        command = Utility.DoubleSingleParameterDecoder(spar, constGlobal.PulseVarMin, constGlobal.PulseVarMax, "SDXPULSE ", 1, "", fullstr);
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE(fullstr);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.Ionx;
                    break;
                case (uint)CommandDictionary.eSDXActions.pulsevarposition:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        command = Utility.DoubleSingleParameterDecoder(spar, constGlobal.PulsePosMin, constGlobal.PulsePosMax, "SDXPULSE ", 2, "", fullstr);
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE(fullstr);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.Ionx;
                    break;
                case (uint)CommandDictionary.eSDXActions.pulsevarwidth:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        command = Utility.DoubleSingleParameterDecoder(spar, constGlobal.PulseWidthMin, constGlobal.PulseWidthMax, "SDXPULSE ", 3, "", fullstr);
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE(fullstr);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.Ionx;
                    break;
                case (uint)CommandDictionary.eSDXActions.pulsevarquery:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
                    {
                        // A query takes no arguments; byte 0x04 prints as "4", giving "SDXPULSE
                        // 4". With any argument the result is instead the SDXQUERYLONGMESSAGE
                        // reply built from the segment text.
                        command = Encoding.ASCII.GetBytes("SDXPULSE " + ((byte)(0x04)).ToString());
                    }
                    else
                    {
                        command = Utility.SDXQUERYLONGMESSAGE(fullstr);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.Ionx;
                    break;
                case (uint)CommandDictionary.eSDXActions.pulseinterfamplitude:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // The bounds here are literal, -15 to 5, rather than taken from
                        // constGlobal; the SLS amplitude case uses the same pair.
                        command = Utility.DoubleSingleParameterDecoder(spar, -15, 5, "SDXPULSE ", 5, "", fullstr);
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE(fullstr);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.Ionx;
                    break;
                case (uint)CommandDictionary.eSDXActions.pulseinterfwidth:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        command = Utility.DoubleSingleParameterDecoder(spar, constGlobal.PulseIntWidthMin, constGlobal.PulseIntWidthMax, "SDXPULSE ", 6, "", fullstr);
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE(fullstr);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.Ionx;
                    break;
                case (uint)CommandDictionary.eSDXActions.pulseinterfpos:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // Position and spacing pass ",SDX" as the suffix, unlike the amplitude and
                        // width cases.
                        command = Utility.DoubleSingleParameterDecoder(spar, constGlobal.PulseIntPosMin, constGlobal.PulseIntPosMax, "SDXPULSE ", 7, ",SDX", fullstr);
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE(fullstr);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.Ionx;
                    break;
                case (uint)CommandDictionary.eSDXActions.pulseinterfspacing:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        command = Utility.DoubleSingleParameterDecoder(spar, constGlobal.PulseIntSpacingMin, constGlobal.PulseIntSpacingMax, "SDXPULSE ", 8, ",SDX", fullstr);
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE(fullstr);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.Ionx;
                    break;
                case (uint)CommandDictionary.eSDXActions.pulseinterfstate:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // The list is rebuilt for each use. spar is already upper-cased, so the
                        // list holds upper-case words only.
                        valid_string.Clear();
                        valid_string.Add("ON");
                        valid_string.Add("OFF");
                        command = Utility.SingleParameterDecoder(spar, valid_string, "SDXPULSE ", (byte)(0x09), ",SDX", fullstr);
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE(fullstr);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.Ionx;
                    break;
                case (uint)CommandDictionary.eSDXActions.pulseinterfquery:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
                    {
                        // 0x0A prints as "10", so the request text is "SDXPULSE 10".
                        command = Encoding.ASCII.GetBytes("SDXPULSE " + ((byte)(0x0A)).ToString());
                    }
                    else
                    {
                        command = Utility.SDXQUERYLONGMESSAGE(fullstr);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.Ionx;
                    break;
                case (uint)CommandDictionary.eSDXActions.pulseslsamp:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        command = Utility.DoubleSingleParameterDecoder(spar, -15, 5, "SDXPULSE ", 11, "", fullstr);
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE(fullstr);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.Ionx;
                    break;
                case (uint)CommandDictionary.eSDXActions.pulseslsposition:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // Position bounds are literal, -7.9 to 7.9.
                        command = Utility.DoubleSingleParameterDecoder(spar, -7.9, 7.9, "SDXPULSE ", 12, "", fullstr);
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE(fullstr);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.Ionx;
                    break;
                case (uint)CommandDictionary.eSDXActions.pulseslswidth:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        command = Utility.DoubleSingleParameterDecoder(spar, constGlobal.PulseSLSWidthMin, constGlobal.PulseSLSWidthMax, "SDXPULSE ", 13, "", fullstr);
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE(fullstr);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.Ionx;
                    break;
                case (uint)CommandDictionary.eSDXActions.pulseslsquery:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
                    {
                        // 0x0E prints as "14", so the request text is "SDXPULSE 14".
                        command = Encoding.ASCII.GetBytes("SDXPULSE " + ((byte)(0x0E)).ToString());
                    }
                    else
                    {
                        command = Utility.SDXQUERYLONGMESSAGE(fullstr);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.Ionx;
                    break;
                case (uint)CommandDictionary.eSDXActions.pulsevarstate:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        valid_string.Clear();
                        valid_string.Add("ON");
                        valid_string.Add("OFF");
                        // Sub-command 0x0F is 15, with the same ON/OFF list and ",SDX" suffix as
                        // the interference state case.
                        command = Utility.SingleParameterDecoder(spar, valid_string, "SDXPULSE ", (byte)(0x0F), ",SDX", fullstr);
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE(fullstr);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.Ionx;
                    break;

            }
            // Exactly one element is added; the caller inspects element 0 to test for "NODECODE".
            output.Add (command);
            return output;
        }
        
    }
}
