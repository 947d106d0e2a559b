/*
 * Turns one parsed ATCRBS command into the ASCII text of an "SDXATCRBS" device command, or into an
 * error reply built by Utility. The entry at command_no is an object array holding the action
 * code, the parameter list and the original command text. The code reads the first parameter in
 * upper case, picks a case by action code, checks the parameter count and value, and leaves the
 * resulting bytes in the static command field. That field is then returned as the only item of a
 * new list. Each handled case sets query to NotQuery, while an unmatched code returns "NODECODE"
 * and leaves query as it was.
 */
using System;
using System.Collections;
using System.Text;
using System.IO.Ports;
using System.Net.Sockets;


namespace SDX2000
{
    class ATCRBSCommands
    {
        /// <summary>
        /// Because it is static, every call shares this field. It is reassigned at the start of
        /// DecodeCommand, so the 1024-byte array it starts with is replaced before anything returns
        /// it.
        /// </summary>
        private static byte[] command = new byte[1024];
        /// <summary>
        /// The entry at command_no must be an object[] holding a uint, an ArrayList and a string in
        /// that order. Otherwise the casts throw InvalidCastException. The returned list always
        /// holds exactly one byte array.
        /// </summary>
        public static ArrayList DecodeCommand(ArrayList lparsed , int command_no , ref DaldaNor.eRGSTypeOfQuery query)
        {
            ArrayList final_list = new ArrayList();
            ArrayList lPredefValues = new ArrayList();
            string parameter = "";
            // With an empty parameter list, parameter stays empty. The set cases reject that
            // anyway, because they require exactly one parameter.
            if (((ArrayList)((object[])lparsed[command_no])[1]).Count != 0)
            {
                // Upper case lets "ac" match "AC" and "sls" match "SLS" in the string comparisons
                // below.
                parameter = ((ArrayList)((object[])lparsed[command_no])[1])[0].ToString().ToUpper();
            }
            string orig_command = (string)((object[])lparsed[command_no])[2];
            // This reply is kept when the action code matches none of the cases.
            command = Encoding.ASCII.GetBytes("NODECODE"); 
//////////////////
          switch ((uint)((object[])lparsed[command_no])[0])
            {
//enum_Enable  (13)
                case (uint)CommandDictionary.eSDXActions.atcrbsmode:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        if ((string.Compare(parameter, "A") == 0) ||
                            (string.Compare(parameter, "B") == 0) ||
                            (string.Compare(parameter, "C") == 0) ||
                            (string.Compare(parameter, "D") == 0) ||
                            (string.Compare(parameter, "AC") == 0))
                        {
                            if (string.Compare(parameter, "A") == 0)
                            {
                                // Byte values are joined as decimal text, so mode A gives
                                // "SDXATCRBS 0,1,SDX". C gives 0,2 and AC gives 0,3.
                                command = Encoding.ASCII.GetBytes("SDXATCRBS " + ((byte)0) + "," + ((byte)1) + ",SDX");
                            }
                            else if (string.Compare(parameter, "C") == 0)
                            {
                                command = Encoding.ASCII.GetBytes("SDXATCRBS " + ((byte)0) + "," + ((byte)2) + ",SDX");
                            }
                            else if (string.Compare(parameter, "AC") == 0)
                            {
                                command = Encoding.ASCII.GetBytes("SDXATCRBS " + ((byte)0) + "," + ((byte)3) + ",SDX");
                            }
                            else
                            {
                                // B and D pass the outer test but reach this branch, so they get
                                // the same bad-parameter reply as an unknown letter.
                                command = Utility.SDXBADPARAMTERMESSAGE(orig_command);
                            }
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE(orig_command);
                        }
                    }
                    else
                    {
                        // Zero parameters, or more than one, end here.
                        command = Utility.SDXBADPARAMTERMESSAGE(orig_command);
                    }
                    query= DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//enum_Enablequ  (14)
                case (uint)CommandDictionary.eSDXActions.atcrbsmodequery:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
                    {
                        // The query command is sent with no suffix, as "SDXATCRBS 1".
                        command = Encoding.ASCII.GetBytes("SDXATCRBS "+((byte)1));
                    }
                    else
                    {
                        // Any parameter on a query form gets the query-too-long reply.
                        command = Utility.SDXQUERYLONGMESSAGE(orig_command);
                    }
                    query= DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//      enum_PF  (15)
                case (uint)CommandDictionary.eSDXActions.atcrbsdouble:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        lPredefValues.Clear();

                        lPredefValues.Add("ON");
                        lPredefValues.Add("OFF");
                        // ON and OFF are the allowed words. Utility.SingleParameterDecoder
                        // receives them with the prefix, sub-code 2, the suffix and the original
                        // text for its error replies, and its result becomes the reply.
                        command = Utility.SingleParameterDecoder(parameter, lPredefValues, "SDXATCRBS ", (byte)2, ",SDX", orig_command);
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE(orig_command);
                    }
                    query= DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//enum_PFO  (16)
                case (uint)CommandDictionary.eSDXActions.atcrbsdoublespacing:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // The limits come from constGlobal.DoubleSpacingMin and DoubleSpacingMax.
                        // Sub-code 3 goes after the "SDXATCRBS " prefix.
                        command = Utility.DoubleSingleParameterDecoder(parameter, constGlobal.DoubleSpacingMin, constGlobal.DoubleSpacingMax, "SDXATCRBS ", (byte)3, ",SDX", orig_command);
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE(orig_command);
                    }
                    query= DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//enum_PFOQ  (17)
                case (uint)CommandDictionary.eSDXActions.atcrbsdoublespacingquery:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
                    {
                        // Sent as "SDXATCRBS 4" with no further fields.
                        command = Encoding.ASCII.GetBytes("SDXATCRBS " + ((byte)4));
                    }
                    else
                    {
                        command = Utility.SDXQUERYLONGMESSAGE(orig_command);
                    }
                    query= DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//enum_IFSelect  (18)
                case (uint)CommandDictionary.eSDXActions.atcrbssubmode:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        if ((string.Compare(parameter, "NONE") == 0) ||
                            (string.Compare(parameter, "SLS") == 0) ||
                            (string.Compare(parameter, "PULSEAMP") == 0) ||
                            (string.Compare(parameter, "INTERFERENCE") == 0))
                        {
                            if (string.Compare(parameter, "NONE") == 0)
                            {
                                // Sub-code 5 is followed by 0 to 3 for NONE, SLS, PULSEAMP and
                                // INTERFERENCE. For example, "sls" is uppercased and gives
                                // "SDXATCRBS 5,1,SDX".
                                command = Encoding.ASCII.GetBytes("SDXATCRBS " + ((byte)5) + "," + ((byte)0) + ",SDX");
                            }
                            else if (string.Compare(parameter, "SLS") == 0)
                            {
                                command = Encoding.ASCII.GetBytes("SDXATCRBS " + ((byte)5) + "," + ((byte)1) + ",SDX");
                            }
                            else if (string.Compare(parameter, "PULSEAMP") == 0)
                            {
                                command = Encoding.ASCII.GetBytes("SDXATCRBS " + ((byte)5) + "," + ((byte)2) + ",SDX");
                            }
                            else
                            {
                                // Only INTERFERENCE reaches this else, because the outer test
                                // already limited parameter to the four words.
                                command = Encoding.ASCII.GetBytes("SDXATCRBS " + ((byte)5) + "," + ((byte)3) + ",SDX");
                            }
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE(orig_command);
                        }
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE(orig_command);
                    }
                    query= DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//enum_IFSelectqu  (19)
                case (uint)CommandDictionary.eSDXActions.atcrbssubmodequery:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
                    {
                        // Sent as "SDXATCRBS 6" with no further fields.
                        command = Encoding.ASCII.GetBytes("SDXATCRBS " + ((byte)6));
                    }
                    else
                    {
                        command = Utility.SDXQUERYLONGMESSAGE(orig_command);
                    }
                    query= DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;

            }
            // The list gets whatever array the switch left in the field, or the "NODECODE" bytes
            // when no case ran.
            final_list.Add(command);
            return final_list;
        }
    }
}
