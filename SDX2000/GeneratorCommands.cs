/*
 * Turns one parsed generator command into the byte strings that are sent on, and checks its
 * parameters on the way. DecodeCommand takes the entry at command_no and switches on its action
 * id. Each case either builds an "SDXGEN" text from a command number and the parameter, or builds
 * an error reply through Utility that echoes the original text. Set commands need exactly one
 * parameter and queries need none. Several recognized actions check their value but reply only
 * that they are not supported. Every matched case sets the caller's query kind through the ref
 * argument, and the static command field holds the working result.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;

namespace SDX2000
{
    internal class GeneratorCommands
    {

        /// <summary>
        /// Working buffer for the text being built. Every call to DecodeCommand assigns a new array
        /// to it before use, so the starting 1024-byte array is replaced on the first call and its
        /// size puts no limit on output length.
        /// </summary>
        static byte[] command = new byte[1024];

        /// <summary>
        /// Each lparsed entry is an object[] holding the eSDXActions id at [0], the parameter
        /// ArrayList at [1] and the original text at [2]; the original text is what error replies
        /// echo. The returned list normally has one entry, but genpowertopcontrol with CW returns
        /// three.
        /// </summary>
        public static ArrayList DecodeCommand(System.Collections.ArrayList lparsed, int command_no, ref DaldaNor.eRGSTypeOfQuery query)
        {
            // Result list. Entries are added in send order, and the final command is appended
            // after the switch, so anything added inside a case (only the CW path does this) comes
            // before it.
            ArrayList clist = new ArrayList();
            // Holds the parsed number for the cases that check their range inline instead of
            // calling DoubleSingleParameterDecoder.
            double result = 0.0;
            // Accepted values for the cases that call SingleParameterDecoder. It is filled only
            // inside the case that uses it.
            ArrayList validList = new ArrayList();
            string param1 = "";
            // param1 stays empty when there are no parameters. Otherwise it is the first parameter
            // in upper case, so "on" matches "ON" in every exact comparison below, while orig
            // keeps the user's own spelling for error echoes.
            if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count != 0)
                param1 = ((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1])[0].ToString().ToUpper();
            // Element [2] must be a string (or null), or this cast throws. It is the text every
            // error reply repeats between angle brackets.
            string orig = (string)((System.Object[])lparsed[command_no])[2];

            // Default reply. An action id that matches no case returns a single "NODECODE" entry
            // and leaves query as the caller passed it, because only the matched cases assign
            // query.
            command = System.Text.Encoding.ASCII.GetBytes("NODECODE");
            // The id is unboxed straight to uint, so element [0] must hold a boxed uint. A boxed
            // int or enum value throws InvalidCastException here.
            switch ((uint)((System.Object[])lparsed[command_no])[0])
            {
                case (uint)CommandDictionary.eSDXActions.genfrequency:
                    // Set commands take exactly one parameter. Zero, two or more parameters give
                    // the bad-parameter reply, not a range error.
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // Parses param1 and checks it against the inclusive frequency bounds. In
                        // range, it encodes "SDXGEN 0,<value>,SDX". Below or above the bounds, it
                        // gives the less or greater reply echoing orig.
                        command = Utility.DoubleSingleParameterDecoder(param1, constGlobal.GenFreqMin, constGlobal.GenFreqMax, "SDXGEN ", 0, ",SDX", orig);
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE (orig);
                    }
                    // Assigned even when the reply is an error, so the caller treats every outcome
                    // of this case as one single query.
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.genfreqoffset:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // Same decoding as genfrequency, but with command number 1 and an empty
                        // suffix, so a valid value yields "SDXGEN 1,<value>" with no trailing
                        // ",SDX".
                        command = Utility.DoubleSingleParameterDecoder(param1, constGlobal.GenFreqOffsetMin, constGlobal.GenFreqOffsetMax, "SDXGEN ", 1, "", orig);
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE (orig);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.genfreqquery:
                    // Queries take no parameters. Any parameter makes the command count as too
                    // long and produces the SDXQUERYLONG reply instead.
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 0)
                        command = System.Text.Encoding.ASCII.GetBytes("SDXGEN " + (byte)DaldaNor.eSDXGenCmds.FrequencyQuery + ",SDX");
                    else
                        command = Utility.SDXQUERYLONGMESSAGE (orig);
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.genpowertop:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // Top and bottom power use the same GenPwrMin..GenPwrMax bounds. The top
                        // setting uses command number 3 with the ",SDX" suffix.
                        command = Utility.DoubleSingleParameterDecoder(param1, constGlobal.GenPwrMin, constGlobal.GenPwrMax, "SDXGEN ", 3, ",SDX", orig);
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE (orig);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.genpowertopoffset:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // Offset from the top power level, with its own bounds and command number
                        // 4.
                        command = Utility.DoubleSingleParameterDecoder(param1, constGlobal.GenPwrOffsetMin, constGlobal.GenPwrOffsetMax, "SDXGEN ", 4, ",SDX", orig);
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE (orig);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.genpowertopcontrol:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // param1 is already upper case, so "on", "On" and "ON" all pass this exact
                        // compare. ON and OFF go out as a single SDXGEN entry.
                        if ((string.Compare(param1, "ON") == 0) || (string.Compare(param1, "OFF") == 0))
                        {
                            // Encodes as "SDXGEN n,ON,SDX" or "SDXGEN n,OFF,SDX", where n is the
                            // byte value of GenPowerTopControl.
                            command = System.Text.Encoding.ASCII.GetBytes("SDXGEN " + (byte)DaldaNor.eSDXGenCmds.GenPowerTopControl + "," + param1 + ",SDX");
                        }
                        else if (string.Compare(param1, "CW") == 0)
                        {
                            // tx mode CW
                            command = System.Text.Encoding.ASCII.GetBytes("XPDR OFF");
                            // CW produces three entries in this order: "XPDR OFF", then "SLEEP
                            // 1000", then the SDXGEN control command. Reordering these Add calls
                            // changes what is sent first.
                            clist.Add(command);
                            command = System.Text.Encoding.ASCII.GetBytes("SLEEP 1000");
                            clist.Add(command);
                            // Not added here. This last value stays in command and is picked up by
                            // the shared Add after the switch, which makes it the third entry.
                            command = System.Text.Encoding.ASCII.GetBytes("SDXGEN " + (byte)DaldaNor.eSDXGenCmds.GenPowerTopControl + "," + param1 + ",SDX");
                        }
                        else
                        {
                            // Any other value, for example "AUTO", gets the bad-parameter reply.
                            // Nothing has been added to clist on this path, so the result has one
                            // entry.
                            command = Utility.SDXBADPARAMTERMESSAGE (orig);
                        }
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE (orig);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.genpowerbottom:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // Bottom power: command number 6 and an empty suffix, so a valid value
                        // yields "SDXGEN 6,<value>".
                        command = Utility.DoubleSingleParameterDecoder(param1, constGlobal.GenPwrMin, constGlobal.GenPwrMax, "SDXGEN ", 6, "", orig);
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE (orig);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.genpowerquery:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 0)
                        command = System.Text.Encoding.ASCII.GetBytes("SDXGEN " + (byte)DaldaNor.eSDXGenCmds.GenPowerQuery);
                    else
                        command = Utility.SDXQUERYLONGMESSAGE (orig);
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.genprf:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // PRF setting, checked against PRFMin..PRFMax and encoded with command
                        // number 8.
                        command = Utility.DoubleSingleParameterDecoder(param1, constGlobal.PRFMin, constGlobal.PRFMax, "SDXGEN ", 8, ",SDX", orig);
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE (orig);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.genprfquery:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 0)
                        command = System.Text.Encoding.ASCII.GetBytes("SDXGEN " + (byte)DaldaNor.eSDXGenCmds.GenPRFQuery + ",SDX");
                    else
                        command = Utility.SDXQUERYLONGMESSAGE (orig);
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.gentrigger:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 1)
                    {
                        validList.Clear();
                        // Only "INT" and "REP" are accepted. ArrayList.Contains compares with
                        // Equals, so the match is exact against the upper-case parameter.
                        validList.Add("INT");
                        validList.Add("REP");

                        // Uses the overload that inserts the command number: "INT" becomes "SDXGEN
                        // <GenTrigger byte>,INT,SDX".
                        command = Utility.SingleParameterDecoder(param1, validList, "SDXGEN ", (byte)DaldaNor.eSDXGenCmds.GenTrigger, ",SDX", orig);
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE (orig);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.gentriggerpos:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // Trigger position, checked against TrgPosMin..TrgPosMax and encoded with
                        // command number 11.
                        command = Utility.DoubleSingleParameterDecoder(param1, constGlobal.TrgPosMin, constGlobal.TrgPosMax, "SDXGEN ", 11, ",SDX", orig);
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE (orig);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.gentriggerquery:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 0)
                        command = System.Text.Encoding.ASCII.GetBytes("SDXGEN " + (byte)DaldaNor.eSDXGenCmds.GenTriggerQuery);
                    else
                        command = Utility.SDXQUERYLONGMESSAGE (orig);
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.gentriggerdme:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 1)
                    {
                        validList.Clear();
                        // Five DME trigger sources are accepted. Anything else, including the
                        // TACAN-only names such as "ARB", gets the bad-parameter reply.
                        validList.Add("SQUITTER");
                        validList.Add("REPLY");
                        validList.Add("ECHO");
                        validList.Add("IDENT");
                        validList.Add("UUTINTERR");
                        command = Utility.SingleParameterDecoder(param1, validList, "SDXGEN ", (byte)DaldaNor.eSDXGenCmds.GenTriggerDME, ",SDX", orig);
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE (orig);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.gentriggerdmequery:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 0)
                        command = System.Text.Encoding.ASCII.GetBytes("SDXGEN " + (byte)DaldaNor.eSDXGenCmds.GenTriggerDMEQuery);
                    else
                        command = Utility.SDXQUERYLONGMESSAGE (orig);
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.gentriggertacan:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // The eleven TACAN trigger names are only validated. A known name answers
                        // SDXNOTSUPPORTED without building any SDXGEN text, while an unknown name
                        // still gets the bad-parameter reply.
                        if ((string.Compare(param1, "SQUITTER") == 0) ||
                            (string.Compare(param1, "SDXINTERR") == 0) ||
                            (string.Compare(param1, "REPLY") == 0) ||
                            (string.Compare(param1, "ECHO") == 0) ||
                            (string.Compare(param1, "IDENT") == 0) ||
                            (string.Compare(param1, "ARB") == 0) ||
                            (string.Compare(param1, "MRB") == 0) ||
                            (string.Compare(param1, "NORTHREF") == 0) ||
                            (string.Compare(param1, "UUTINTERR") == 0) ||
                            (string.Compare(param1, "15HZ") == 0) ||
                            (string.Compare(param1, "135HZ") == 0)
                           )
                        {
                            command = Utility.SDXNOTSUPPORTED ();
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE (orig);
                        }
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE (orig);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.gentriggertacanquery:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 0)
                        command = Utility.SDXNOTSUPPORTED ();
                    else
                        command = Utility.SDXQUERYLONGMESSAGE (orig);
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.gensuppressor:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 1)
                    {
                        validList.Clear();
                        // ON and OFF are encoded through SingleParameterDecoder as "SDXGEN
                        // <GenSuppressor byte>,ON,SDX" or the OFF form.
                        validList.Add("ON");
                        validList.Add("OFF");
                        command = Utility.SingleParameterDecoder(param1, validList, "SDXGEN ", (byte)DaldaNor.eSDXGenCmds.GenSuppressor, ",SDX", orig);
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE (orig);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.gensuppressoramp:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // Parsed inline rather than through DoubleSingleParameterDecoder, because
                        // an in-range value is never encoded. The range test only chooses which
                        // reply to give.
                        if (double.TryParse(param1, System.Globalization.CultureInfo.InvariantCulture, out result) == true)
                        {
                            // In SuppAmpMin..SuppAmpMax the reply is SDXNOTSUPPORTED. Below the
                            // minimum it is SDXERRORLESS echoing orig, and above the maximum
                            // SDXERRORGREATER.
                            if ((result >= constGlobal.SuppAmpMin) && (result <= constGlobal.SuppAmpMax))
                            {
                                command = Utility.SDXNOTSUPPORTED ();
                            }
                            else if (result < constGlobal.SuppAmpMin)
                            {
                                command = Utility.SDXERRORLESSMESSAGE (orig);
                            }
                            else
                            {
                                command = Utility.SDXERRORGREATERMESSAGE (orig);
                            }
                        }
                        else
                        {
                            // Text that is not a number in invariant format, such as "ABC", fails
                            // TryParse and gets the bad-parameter reply.
                            command = Utility.SDXBADPARAMTERMESSAGE (orig);
                        }
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE (orig);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.gensuppressorquery:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 0)
                        command = System.Text.Encoding.ASCII.GetBytes("SDXGEN " + (byte)DaldaNor.eSDXGenCmds.GenSuppressorQuery);
                    else
                        command = Utility.SDXQUERYLONGMESSAGE (orig);
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.gensuppressorpos:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 1)
                    {
                        if (double.TryParse(param1, System.Globalization.CultureInfo.InvariantCulture, out result) == true)
                        {
                            // Same three-way outcome as the amplitude case, but against the
                            // SuppPos bounds.
                            if ((result >= constGlobal.SuppPosMin) && (result <= constGlobal.SuppPosMax))
                            {
                                command = Utility.SDXNOTSUPPORTED ();
                            }
                            else if (result < constGlobal.SuppPosMin)
                            {
                                command = Utility.SDXERRORLESSMESSAGE (orig);
                            }
                            else
                            {
                                command = Utility.SDXERRORGREATERMESSAGE (orig);
                            }
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE (orig);
                        }
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE (orig);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.gensuppressorwidth:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 1)
                    {
                        if (double.TryParse(param1, System.Globalization.CultureInfo.InvariantCulture, out result) == true)
                        {
                            // Same three-way outcome against the SuppWid bounds. An in-range width
                            // is still not sent.
                            if ((result >= constGlobal.SuppWidMin) && (result <= constGlobal.SuppWidMax))
                            {
                                command = Utility.SDXNOTSUPPORTED ();
                            }
                            else if (result < constGlobal.SuppWidMin)
                            {
                                command = Utility.SDXERRORLESSMESSAGE (orig);
                            }
                            else
                            {
                                command = Utility.SDXERRORGREATERMESSAGE (orig);
                            }
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE (orig);
                        }
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE (orig);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.genextsync:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 1)
                    {
                        if (double.TryParse(param1, System.Globalization.CultureInfo.InvariantCulture, out result) == true)
                        {
                            // External sync position uses the ExtSyncPos bounds. A valid value
                            // answers not-supported, while out-of-range values still report which
                            // side they fall on.
                            if ((result >= constGlobal.ExtSyncPosMin) && (result <= constGlobal.ExtSyncPosMax))
                            {
                                command = Utility.SDXNOTSUPPORTED ();
                            }
                            else if (result < constGlobal.ExtSyncPosMin)
                            {
                                command = Utility.SDXERRORLESSMESSAGE (orig);
                            }
                            else
                            {
                                command = Utility.SDXERRORGREATERMESSAGE (orig);
                            }
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE (orig);
                        }
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE (orig);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.genextsyncquery:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 0)
                        command = Utility.SDXNOTSUPPORTED ();
                    else
                        command = Utility.SDXQUERYLONGMESSAGE (orig);
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.gensetupreference:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // Setting the reference accepts only INTERNAL or EXTERNAL, and an accepted
                        // value answers not-supported.
                        if ((string.Compare(param1, "INTERNAL") == 0) || (string.Compare(param1, "EXTERNAL") == 0))
                        {
                            command = Utility.SDXNOTSUPPORTED ();
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE (orig);
                        }
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE (orig);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.gensetuprefquery:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 0)
                        command = System.Text.Encoding.ASCII.GetBytes("SDXGEN " + (byte)DaldaNor.eSDXGenCmds.GenSetupReferenceQuery);
                    else
                        command = Utility.SDXQUERYLONGMESSAGE (orig);
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.gensetupprf:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // PRF source accepts INTERNAL or EXTERNAL and only validates them.
                        if ((string.Compare(param1, "INTERNAL") == 0) || (string.Compare(param1, "EXTERNAL") == 0))
                        {
                            command = Utility.SDXNOTSUPPORTED ();
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE (orig);
                        }
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE (orig);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.gensetupprfquery:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 0)
                        command = System.Text.Encoding.ASCII.GetBytes("SDXGEN " + (byte)DaldaNor.eSDXGenCmds.GenSetupPRFQuery);
                    else
                        command = Utility.SDXQUERYLONGMESSAGE (orig);
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.gensetupmodulation:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // Modulation is the one setup case with a third accepted value, MIXED.
                        if ((string.Compare(param1, "INTERNAL") == 0) || (string.Compare(param1, "EXTERNAL") == 0) || (string.Compare(param1, "MIXED") == 0))
                        {
                            command = Utility.SDXNOTSUPPORTED ();
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE (orig);
                        }
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE (orig);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.gensetupmodquery:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 0)
                        command = System.Text.Encoding.ASCII.GetBytes("SDXGEN " + (byte)DaldaNor.eSDXGenCmds.GenSetupModulationQuery);
                    else
                        command = Utility.SDXQUERYLONGMESSAGE (orig);
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.gensetupgate:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // Gate source: INTERNAL or EXTERNAL, validated only.
                        if ((string.Compare(param1, "INTERNAL") == 0) || (string.Compare(param1, "EXTERNAL") == 0))
                        {
                            command = Utility.SDXNOTSUPPORTED ();
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE (orig);
                        }
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE (orig);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.gensetupgatequery:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 0)
                        command = System.Text.Encoding.ASCII.GetBytes("SDXGEN " + (byte)DaldaNor.eSDXGenCmds.GenSetupGateQuery);
                    else
                        command = Utility.SDXQUERYLONGMESSAGE (orig);
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.gensetupvideo:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // Video source: INTERNAL or EXTERNAL, validated only.
                        if ((string.Compare(param1, "INTERNAL") == 0) || (string.Compare(param1, "EXTERNAL") == 0))
                        {
                            command = Utility.SDXNOTSUPPORTED ();
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE (orig);
                        }
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE (orig);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.gensetupvideoquery:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 0)
                        command = System.Text.Encoding.ASCII.GetBytes("SDXGEN " + (byte)DaldaNor.eSDXGenCmds.GenSetupVideoQuery);
                    else
                        command = Utility.SDXQUERYLONGMESSAGE (orig);
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.gensetupbottom:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // The bottom setup accepts COHERENT or NONCOHERENT instead of a source
                        // name. Any other value gets the bad-parameter reply.
                        if ((string.Compare(param1, "COHERENT") == 0) || (string.Compare(param1, "NONCOHERENT") == 0))
                        {
                            command = Utility.SDXNOTSUPPORTED ();
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE (orig);
                        }
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE (orig);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
                case (uint)CommandDictionary.eSDXActions.gensetupbottomquery:
                    if (((System.Collections.ArrayList)((System.Object[])lparsed[command_no])[1]).Count == 0)
                        command = System.Text.Encoding.ASCII.GetBytes("SDXGEN " + (byte)DaldaNor.eSDXGenCmds.GenSetupBottomQuery);
                    else
                        command = Utility.SDXQUERYLONGMESSAGE (orig);
                    query = DaldaNor.eRGSTypeOfQuery.RGS_SINGLEQUERY;
                    break;
            }
            // Every matched case and the default reach this line once, so the list always ends
            // with the decoded command or error reply. For every case except CW, this is the only
            // entry.
            clist.Add(command);
            // Each entry is its own byte array, and the caller receives references to them in
            // order.
            return clist;
        }

    }
}
