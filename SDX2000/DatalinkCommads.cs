/*
 * Checks the parameters of one parsed datalink command and returns a reply, but never a device
 * command. Input that passes a case's checks gets Utility.SDXNOTSUPPORTED, and input that fails
 * gets a bad-parameter, less-than, greater-than or query-too-long reply built from the original
 * text. The entry at command_no is an object array of action code, parameter list and original
 * command. Each case first checks the parameter count, then tests only the first parameter in
 * upper case against a word list, an Int16 or double range, or a hex string split into two halves.
 * The reply lands in the static command field and is returned as the only item of a new list, and
 * unknown action codes yield "NODECODE".
 */
using System;
using System.Collections;
using System.Text;
using System.IO.Ports;
using System.Net.Sockets;


namespace SDX2000
{
    class  DatalinkCommads
    {
        /// <summary>
        /// Because it is static, all callers share this one field. It is reassigned at the start of
        /// every DecodeCommand call, so the 1024-byte array it starts with is replaced before
        /// anything reads it.
        /// </summary>
        private static byte[] command = new byte[1024];
        /// <summary>
        /// The entry at command_no must be an object[] holding a uint action code, an ArrayList of
        /// parameters and the original string. A different shape makes the casts throw
        /// InvalidCastException. The result always has exactly one item. Each case sets query to
        /// NotQuery, query forms included, while an action code not listed here leaves query as the
        /// caller passed it.
        /// </summary>
        public static ArrayList DecodeCommand(ArrayList lparsed , int command_no , ref DaldaNor.eRGSTypeOfQuery query)
        {
            ArrayList final_list = new ArrayList();
            // Receives Int16.TryParse results for the count-like parameters. A failed parse is
            // handled before the value is read.
            short some_number = 0;
            // These are the out targets for the two halves in the hex data and address cases. Only
            // the success of those parses affects the reply.
            long max_hex = 0;
            long min_hex = 0;
            // Receives the double.TryParse result in the delay cases.
            double some_number_double = 0;
            string parameter = "";
            // With an empty parameter list, parameter stays empty. The set cases still reject that
            // through their count test, and the query cases require it.
            if (((ArrayList)((object[])lparsed[command_no])[1]).Count != 0)
            {
                // Upper case makes every word match case-insensitive, so "on" matches "ON" and
                // "uf05" matches "UF05". It also turns hex letters and any "0x" prefix into upper
                // case before the hex parses.
                parameter = ((ArrayList)((object[])lparsed[command_no])[1])[0].ToString().ToUpper();
            }
            string orig_command = (string)((object[])lparsed[command_no])[2];
            // This default reply is kept when no case below matches the action code.
            command = Encoding.ASCII.GetBytes("NODECODE");
//////////////////
            switch ((uint)((object[])lparsed[command_no])[0])
            {
//enum_SDXBsetOffset  (171)
                case (uint)CommandDictionary.eSDXActions.datalinktable:
                    // Every set case first requires exactly one parameter. Zero or several
                    // parameters skip all value checks and get the bad-parameter reply from the
                    // outer else.
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // Text such as "X", or a value beyond the Int16 range, fails the parse
                        // and gets the bad-parameter reply.
                        // The accepted range is 1 to 288 inclusive. 0 and negative values report
                        // less-than, and 289 reports greater-than.
                        if (!Int16.TryParse(parameter, out some_number))
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE(orig_command);
                        }
                        else if ((some_number >= constGlobal.DataTableMin) && (some_number <= constGlobal.DataTableMax))
                        {
                            // The range test runs before the less-than test. The two later
                            // branches therefore only split out-of-range numbers by side, and
                            // neither needs its own upper or lower bound.
                            command = Utility.SDXNOTSUPPORTED();
                        }
                        else if (some_number < constGlobal.DataTableMin)
                        {
                            command = Utility.SDXERRORLESSMESSAGE(orig_command);
                        }
                        else
                        {
                            command = Utility.SDXERRORGREATERMESSAGE(orig_command);
                        }
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE(orig_command);
                    }
                    // This runs after the reply is chosen, on the error paths as well, so a
                    // matched action code always reports NotQuery.
                    query = DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//enum_SDXBsetOffsetMode  (172)
                case (uint)CommandDictionary.eSDXActions.datalinktablestate:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // Only the words ON and OFF are accepted. Text such as "1" or "TRUE" gets
                        // the bad-parameter reply.
                        if ((string.Compare(parameter, "ON") == 0) ||
                            (string.Compare(parameter, "OFF") == 0))
                        {
                            command = Utility.SDXNOTSUPPORTED();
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
                    query = DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//enum_SDXBMode  (173)
                case (uint)CommandDictionary.eSDXActions.datalinktabletype:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // The name goes to Utility.GetSDXModeSTableType. Its result, cast to
                        // short, counts as known when it is zero or greater, and a negative result
                        // is treated as an unknown name.
                        some_number = (short)Utility.GetSDXModeSTableType(parameter);
                        if (some_number >= 0)
                        {
                            command = Utility.SDXNOTSUPPORTED();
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
                    query = DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//enum_SDXBaseAddrFwd  (174)
                case (uint)CommandDictionary.eSDXActions.datalinktabledata:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // Text longer than 28 characters is rejected here before any parse is
                        // tried.
                        if (parameter.Length <= 28)
                        {
                            // The text is split at half its length, rounded down. For "1A2B3",
                            // hex_size is 2, so "1A" and "2B3" are parsed. With at most 28
                            // characters each half has at most 14 hex digits and fits in a long,
                            // which 28 digits as one number would not.
                            byte hex_size = (byte)(parameter.Length / 2);
                            // Both halves must parse as hex; a one-character parameter has no first
                            // half and is checked by its second alone. An empty parameter fails and
                            // gets the bad-parameter reply. The parsed values are not otherwise used.
                            if ((hex_size == 0 || long.TryParse(parameter.Substring(0, hex_size), System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out max_hex)) &&
                                (long.TryParse(parameter.Substring(hex_size), System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out min_hex)))
                            {
                                command = Utility.SDXNOTSUPPORTED();
                            }
                            else
                            {
                                // NumberStyles.HexNumber allows hex digits with leading or
                                // trailing white space but no "0x" prefix or sign. So "0X1F" fails
                                // on its first half "0X", and "1G" fails on its second half "G";
                                // both get the bad-parameter reply.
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
                        command = Utility.SDXBADPARAMTERMESSAGE(orig_command);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//enum_SDXBaseAddrRev  (175)
                case (uint)CommandDictionary.eSDXActions.datalinktableaddress:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // This is the same two-half hex test as the data case, capped at 6
                        // characters, so each half has at most 3 digits. "ABCDEF" is checked as
                        // "ABC" and "DEF", while "1234567" is rejected by length alone.
                        if (parameter.Length <= 6)
                        {
                            byte hex_size = (byte)(parameter.Length / 2);
                            // For a one-character address such as "F", hex_size is 0, so the first
                            // test short-circuits and only Substring(0), the whole text, is
                            // parsed.
                            if ((hex_size == 0 || long.TryParse(parameter.Substring(0, hex_size), System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out max_hex)) &&
                                (long.TryParse(parameter.Substring(hex_size), System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out min_hex)))
                            {
                                command = Utility.SDXNOTSUPPORTED();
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
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE(orig_command);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//enum_SDXBDetectThreshold  (176)
                case (uint)CommandDictionary.eSDXActions.datalinktabledelay:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // This uses the invariant culture, like the hex parses, so the decimal
                        // separator is always '.'. Text that does not parse is rejected as a bad
                        // parameter, as in the Int16 cases.
                        if (double.TryParse(parameter, System.Globalization.CultureInfo.InvariantCulture, out some_number_double))
                        {
                            // Exactly 0 is accepted even if it lies outside the constGlobal range.
                            // So "0" gets the not-supported reply while other values below
                            // DataTableDelayMin get the less-than reply. "-0" and "0.0" also
                            // compare equal to 0 and are accepted.
                            if (((some_number_double >= constGlobal.DataTableDelayMin) && (some_number_double <= constGlobal.DataTableDelayMax)) || (some_number_double == 0))
                            {
                                command = Utility.SDXNOTSUPPORTED();
                            }
                            else if (some_number_double < constGlobal.DataTableDelayMin)
                            {
                                // Only nonzero values below the minimum arrive here, because zero
                                // was caught by the test above.
                                command = Utility.SDXERRORLESSMESSAGE(orig_command);
                            }
                            else
                            {
                                command = Utility.SDXERRORGREATERMESSAGE(orig_command);
                            }
                        }
                        else
                        {
                            // Text that is not a number, such as "FAST", ends here rather than in
                            // the range branches.
                            command = Utility.SDXBADPARAMTERMESSAGE(orig_command);
                        }
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE(orig_command);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//enum_SDXBLinkFormat  (177)
                case (uint)CommandDictionary.eSDXActions.datalinktablestyle:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // SHORT and LONG are the only accepted words. Abbreviations such as "S"
                        // get the bad-parameter reply.
                        if ((string.Compare(parameter, "SHORT") == 0) ||
                            (string.Compare(parameter, "LONG") == 0))
                        {
                            command = Utility.SDXNOTSUPPORTED();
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
                    query = DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//enum_SDXBOffsetquery  (178)
                case (uint)CommandDictionary.eSDXActions.datalinktablequery:
                    // A query form must carry no parameters. With none it still gets only the
                    // not-supported reply, and with any parameter it gets SDXQUERYLONGMESSAGE.
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
                    {
                        command = Utility.SDXNOTSUPPORTED();
                    }
                    else
                    {
                        command = Utility.SDXQUERYLONGMESSAGE(orig_command);
                    }
                    // This query form also reports NotQuery to the caller.
                    query = DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//enum_SDXSetOffset1  (179)
                case (uint)CommandDictionary.eSDXActions.datalinksync:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // Same handling as 171. The range is 1 to 288.
                        if (!Int16.TryParse(parameter, out some_number))
                        {
                            // Text such as "12.0" or "1e2" arrives here. Int16.TryParse uses
                            // integer style with the current culture, which allows surrounding
                            // spaces and a leading sign, so "+12" and " 12 " parse but decimals
                            // and exponents do not.
                            command = Utility.SDXBADPARAMTERMESSAGE(orig_command);
                        }
                        else if ((some_number >= (int)(1)) && (some_number <= (int)(288)))
                        {
                            // The bounds here are written as literals rather than constGlobal
                            // values, so a change to DataTableMin or DataTableMax does not reach
                            // this case.
                            command = Utility.SDXNOTSUPPORTED();
                        }
                        else if (some_number < (int)(1))
                        {
                            command = Utility.SDXERRORLESSMESSAGE(orig_command);
                        }
                        else
                        {
                            command = Utility.SDXERRORGREATERMESSAGE(orig_command);
                        }
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE(orig_command);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//enum_SDXBOffset1query  (180)
                case (uint)CommandDictionary.eSDXActions.datalinksyncquery:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
                    {
                        // A bare query gets only the not-supported reply, and a query with
                        // parameters gets the query-too-long reply.
                        command = Utility.SDXNOTSUPPORTED();
                    }
                    else
                    {
                        command = Utility.SDXQUERYLONGMESSAGE(orig_command);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//enum_SDXState1  (181)
                case (uint)CommandDictionary.eSDXActions.datalinkmessage:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // A failed parse is a bad parameter. The accepted range is 1 to 16.
                        if (!Int16.TryParse(parameter, out some_number))
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE(orig_command);
                        }
                        else if ((some_number >= constGlobal.DataMsgMin) && (some_number <= constGlobal.DataMsgMax))
                        {
                            // The bounds are constGlobal.DataMsgMin and DataMsgMax, both
                            // inclusive. An accepted number is neither stored nor sent on, and
                            // only the not-supported reply is produced.
                            command = Utility.SDXNOTSUPPORTED();
                        }
                        else if (some_number < constGlobal.DataMsgMin)
                        {
                            // Out-of-range numbers are split by side here. Below DataMsgMin gives
                            // the less-than reply, and anything left over is above DataMsgMax.
                            command = Utility.SDXERRORLESSMESSAGE(orig_command);
                        }
                        else
                        {
                            command = Utility.SDXERRORGREATERMESSAGE(orig_command);
                        }
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE(orig_command);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//enum_SDXState1query  (182)
                case (uint)CommandDictionary.eSDXActions.datalinkmessagequery:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
                    {
                        // A bare query gets only the not-supported reply, and any parameter gets
                        // the query-too-long reply.
                        command = Utility.SDXNOTSUPPORTED();
                    }
                    else
                    {
                        command = Utility.SDXQUERYLONGMESSAGE(orig_command);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//enum_SDXMode0101  (183)
                case (uint)CommandDictionary.eSDXActions.datalinkmessagetype:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // Exactly these eight names are accepted. Any other word, including a
                        // shortened one such as "COMM", gets the bad-parameter reply.
                        if ((string.Compare(parameter, "COMMA") == 0) ||
                            (string.Compare(parameter, "COMMC") == 0) ||
                            (string.Compare(parameter, "MCOMMC") == 0) ||
                            (string.Compare(parameter, "MCOMMB") == 0) ||
                            (string.Compare(parameter, "COMMD") == 0) ||
                            (string.Compare(parameter, "MCOMMD") == 0) ||
                            (string.Compare(parameter, "COMMBAIR") == 0) ||
                            (string.Compare(parameter, "COMMBGND") == 0))
                        {
                            command = Utility.SDXNOTSUPPORTED();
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
                    query = DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//enum_SDXModeButton  (184)
                case (uint)CommandDictionary.eSDXActions.datalinkmessagestate:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // ON and OFF are accepted; any other word is a bad parameter.
                        if ((string.Compare(parameter, "ON") == 0) ||
                            (string.Compare(parameter, "OFF") == 0))
                        {
                            command = Utility.SDXNOTSUPPORTED();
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
                    query = DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//enum_SDXStateTime2  (185)
                case (uint)CommandDictionary.eSDXActions.datalinkmessagesegments:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // A failed parse is a bad parameter. The accepted range is 1 to 16.
                        if (!Int16.TryParse(parameter, out some_number))
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE(orig_command);
                        }
                        else if ((some_number >= constGlobal.DataSegMin) && (some_number <= constGlobal.DataSegMax))
                        {
                            // The bounds are constGlobal.DataSegMin and DataSegMax, inclusive. For
                            // example, a value one above DataSegMax takes the final else and gets
                            // the greater-than reply.
                            command = Utility.SDXNOTSUPPORTED();
                        }
                        else if (some_number < constGlobal.DataSegMin)
                        {
                            command = Utility.SDXERRORLESSMESSAGE(orig_command);
                        }
                        else
                        {
                            command = Utility.SDXERRORGREATERMESSAGE(orig_command);
                        }
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE(orig_command);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//enum_SDXStateTime3  (186)
                case (uint)CommandDictionary.eSDXActions.datalinkmessagemeasure:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // A failed parse is a bad parameter. The accepted range is 1 to 18.
                        if (!Int16.TryParse(parameter, out some_number))
                        {
                            // A number outside the Int16 range, such as "40000", fails this parse.
                            // It gets the bad-parameter reply rather than greater-than.
                            command = Utility.SDXBADPARAMTERMESSAGE(orig_command);
                        }
                        else if ((some_number >= constGlobal.DataMsgMeaMin) && (some_number <= constGlobal.DataMsgMeaMax))
                        {
                            // The bounds are constGlobal.DataMsgMeaMin and DataMsgMeaMax,
                            // inclusive on both ends.
                            command = Utility.SDXNOTSUPPORTED();
                        }
                        else if (some_number < constGlobal.DataMsgMeaMin)
                        {
                            command = Utility.SDXERRORLESSMESSAGE(orig_command);
                        }
                        else
                        {
                            command = Utility.SDXERRORGREATERMESSAGE(orig_command);
                        }
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE(orig_command);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//enum_SDXBState2  (187)
                case (uint)CommandDictionary.eSDXActions.datalinkmessagetable:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // A failed parse is a bad parameter. The accepted range is 1 to 18.
                        if (!Int16.TryParse(parameter, out some_number))
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE(orig_command);
                        }
                        else if ((some_number >= (int)(1)) && (some_number <= (int)(18)))
                        {
                            // The bounds are literals 1 and 18 rather than constGlobal values. So
                            // "18" is accepted, "19" gets greater-than and "0" gets less-than.
                            command = Utility.SDXNOTSUPPORTED();
                        }
                        else if (some_number < (int)(1))
                        {
                            command = Utility.SDXERRORLESSMESSAGE(orig_command);
                        }
                        else
                        {
                            command = Utility.SDXERRORGREATERMESSAGE(orig_command);
                        }
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE(orig_command);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//enum_SDXBStatequery  (188)
                case (uint)CommandDictionary.eSDXActions.datalinkmessagetablequery:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
                    {
                        // A bare query gets only the not-supported reply, and any parameter gets
                        // the query-too-long reply.
                        command = Utility.SDXNOTSUPPORTED();
                    }
                    else
                    {
                        command = Utility.SDXQUERYLONGMESSAGE(orig_command);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//enum_SDXBSyncHold  (189)
                case (uint)CommandDictionary.eSDXActions.datalinkmessagetabletype:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // This accepts UF00 to UF31 written with two digits, plus NONE. "UF5",
                        // "UF32" and "UF 05" get the bad-parameter reply, while "uf05" matches
                        // after uppercasing.
                        if ((string.Compare(parameter, "UF00") == 0) ||
                            (string.Compare(parameter, "UF01") == 0) ||
                            (string.Compare(parameter, "UF02") == 0) ||
                            (string.Compare(parameter, "UF03") == 0) ||
                            (string.Compare(parameter, "UF04") == 0) ||
                            (string.Compare(parameter, "UF05") == 0) ||
                            (string.Compare(parameter, "UF06") == 0) ||
                            (string.Compare(parameter, "UF07") == 0) ||
                            (string.Compare(parameter, "UF08") == 0) ||
                            (string.Compare(parameter, "UF09") == 0) ||
                            (string.Compare(parameter, "UF10") == 0) ||
                            (string.Compare(parameter, "UF11") == 0) ||
                            (string.Compare(parameter, "UF12") == 0) ||
                            (string.Compare(parameter, "UF13") == 0) ||
                            (string.Compare(parameter, "UF14") == 0) ||
                            (string.Compare(parameter, "UF15") == 0) ||
                            (string.Compare(parameter, "UF16") == 0) ||
                            (string.Compare(parameter, "UF17") == 0) ||
                            (string.Compare(parameter, "UF18") == 0) ||
                            (string.Compare(parameter, "UF19") == 0) ||
                            (string.Compare(parameter, "UF20") == 0) ||
                            (string.Compare(parameter, "UF21") == 0) ||
                            (string.Compare(parameter, "UF22") == 0) ||
                            (string.Compare(parameter, "UF23") == 0) ||
                            (string.Compare(parameter, "UF24") == 0) ||
                            (string.Compare(parameter, "UF25") == 0) ||
                            (string.Compare(parameter, "UF26") == 0) ||
                            (string.Compare(parameter, "UF27") == 0) ||
                            (string.Compare(parameter, "UF28") == 0) ||
                            (string.Compare(parameter, "UF29") == 0) ||
                            (string.Compare(parameter, "UF30") == 0) ||
                            (string.Compare(parameter, "UF31") == 0) ||
                            (string.Compare(parameter, "NONE") == 0))
                        {
                            command = Utility.SDXNOTSUPPORTED();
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
                    query = DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//enum_SDXBSyncHoldMode  (190)
                case (uint)CommandDictionary.eSDXActions.datalinkmessagetablestate:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // SYNC is accepted here in addition to ON and OFF. The other on/off checks
                        // in this file allow only the two words.
                        if ((string.Compare(parameter, "ON") == 0) ||
                            (string.Compare(parameter, "OFF") == 0) ||
                            (string.Compare(parameter, "SYNC") == 0))
                        {
                            command = Utility.SDXNOTSUPPORTED();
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
                    query = DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//enum_SDXCBaseAddrFwd  (191)
                case (uint)CommandDictionary.eSDXActions.datalinkmessagetabledata:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // This is the same two-half hex test and 28-character limit as the
                        // datalinktabledata case. A 28-character value is checked as two 14-digit
                        // halves.
                        if (parameter.Length <= 28)
                        {
                            byte hex_size = (byte)(parameter.Length / 2);
                            if ((hex_size == 0 || long.TryParse(parameter.Substring(0, hex_size), System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out max_hex)) &&
                                (long.TryParse(parameter.Substring(hex_size), System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out min_hex)))
                            {
                                command = Utility.SDXNOTSUPPORTED();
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
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE(orig_command);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//enum_SDXCBaseAddrRev  (192)
                case (uint)CommandDictionary.eSDXActions.datalinkmessagetableaddress:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // The 6-character limit and two-half hex test match the
                        // datalinktableaddress case. "12345" is checked as "12" and "345".
                        if (parameter.Length <= 6)
                        {
                            byte hex_size = (byte)(parameter.Length / 2);
                            if ((hex_size == 0 || long.TryParse(parameter.Substring(0, hex_size), System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out max_hex)) &&
                                (long.TryParse(parameter.Substring(hex_size), System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out min_hex)))
                            {
                                command = Utility.SDXNOTSUPPORTED();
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
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE(orig_command);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//enum_SDXCLinkFormat  (193)
                case (uint)CommandDictionary.eSDXActions.datalinkmessagetablestyle:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // SHORT and LONG are the only accepted words.
                        if ((string.Compare(parameter, "SHORT") == 0) ||
                            (string.Compare(parameter, "LONG") == 0))
                        {
                            command = Utility.SDXNOTSUPPORTED();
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
                    query = DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//enum_SDXCAttenuation  (194)
                case (uint)CommandDictionary.eSDXActions.datalinkmessagecopy:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        if (!Int16.TryParse(parameter, out some_number))
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE(orig_command);
                        }
                        else if ((some_number >= (int)(1)) && (some_number <= (int)(1)))
                        {
                            command = Utility.SDXNOTSUPPORTED();
                        }
                        else if (some_number < (int)(1))
                        {
                            command = Utility.SDXERRORLESSMESSAGE(orig_command);
                        }
                        else
                        {
                            command = Utility.SDXERRORGREATERMESSAGE(orig_command);
                        }
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE(orig_command);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//enum_SDXCBreceiveTimeout1  (195)
                case (uint)CommandDictionary.eSDXActions.datalinkdelayinitial:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // The accepted range is 0.1 to 63 inclusive. The number is parsed with the
                        // invariant culture.
                        if (double.TryParse(parameter, System.Globalization.CultureInfo.InvariantCulture, out some_number_double))
                        {
                            // The bounds are constGlobal.DataIniDelayMin and DataIniDelayMax.
                            // Unlike datalinktabledelay, 0 has no exception here and is judged by
                            // the range alone.
                            if ((some_number_double >= constGlobal.DataIniDelayMin) && (some_number_double <= constGlobal.DataIniDelayMax))
                            {
                                command = Utility.SDXNOTSUPPORTED();
                            }
                            else if (some_number_double < constGlobal.DataIniDelayMin)
                            {
                                // Any parsed value below DataIniDelayMin, negatives included, gets
                                // the less-than reply.
                                command = Utility.SDXERRORLESSMESSAGE(orig_command);
                            }
                            else
                            {
                                command = Utility.SDXERRORGREATERMESSAGE(orig_command);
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
                    query = DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//enum_SDXCBreceiveTimeout2  (196)
                case (uint)CommandDictionary.eSDXActions.datalinkdelaysegment:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        if (double.TryParse(parameter, System.Globalization.CultureInfo.InvariantCulture, out some_number_double))
                        {
                            // The bounds are constGlobal.DataSegDelayMin and DataSegDelayMax,
                            // inclusive. Below the minimum gives less-than, above the maximum
                            // gives greater-than, and text that is not a number has already gone
                            // to bad-parameter.
                            if ((some_number_double >= constGlobal.DataSegDelayMin) && (some_number_double <= constGlobal.DataSegDelayMax))
                            {
                                command = Utility.SDXNOTSUPPORTED();
                            }
                            else if (some_number_double < constGlobal.DataSegDelayMin)
                            {
                                command = Utility.SDXERRORLESSMESSAGE(orig_command);
                            }
                            else
                            {
                                command = Utility.SDXERRORGREATERMESSAGE(orig_command);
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
                    query = DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//enum_SDXCBrespTimeOut  (197)
                case (uint)CommandDictionary.eSDXActions.datalinkdelaycloseout:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        if (double.TryParse(parameter, System.Globalization.CultureInfo.InvariantCulture, out some_number_double))
                        {
                            // The bounds are constGlobal.DataCloseDelayMin and DataCloseDelayMax,
                            // inclusive. As in the other delay cases, 0 gets no special treatment.
                            if ((some_number_double >= constGlobal.DataCloseDelayMin) && (some_number_double <= constGlobal.DataCloseDelayMax))
                            {
                                command = Utility.SDXNOTSUPPORTED();
                            }
                            else if (some_number_double < constGlobal.DataCloseDelayMin)
                            {
                                command = Utility.SDXERRORLESSMESSAGE(orig_command);
                            }
                            else
                            {
                                command = Utility.SDXERRORGREATERMESSAGE(orig_command);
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
                    query = DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
                // Both bounds are 0.1, so the parsed value must equal the double nearest 0.1.
                // "0.1" and "0.10" pass, "0.11" gets greater-than and "0.05" gets less-than.
                case (uint)CommandDictionary.eSDXActions.datalinkdelaymessage:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        if (double.TryParse(parameter, System.Globalization.CultureInfo.InvariantCulture, out some_number_double))
                        {
                            if ((some_number_double >= (0.1)) && (some_number_double <= (0.1)))
                            {
                                command = Utility.SDXNOTSUPPORTED();
                            }
                            else if (some_number_double < (0.1))
                            {
                                command = Utility.SDXERRORLESSMESSAGE(orig_command);
                            }
                            else
                            {
                                command = Utility.SDXERRORGREATERMESSAGE(orig_command);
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
                    query = DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//enum_SDXCBspQuery  (199)
                case (uint)CommandDictionary.eSDXActions.datalinkdelayquery:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
                    {
                        // A bare query gets only the not-supported reply, and a query with
                        // parameters gets the query-too-long reply.
                        command = Utility.SDXNOTSUPPORTED();
                    }
                    else
                    {
                        command = Utility.SDXQUERYLONGMESSAGE(orig_command);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;
//enum_SDXCVBaseAddrFwd  (200)
                case (uint)CommandDictionary.eSDXActions.datalinkgloaddress:
                    if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                    {
                        // This uses the 6-character two-half hex test of the address cases.
                        // "FFFFFF" splits into "FFF" and "FFF", and a 7-character value is
                        // rejected by length before parsing.
                        if (parameter.Length <= 6)
                        {
                            byte hex_size = (byte)(parameter.Length / 2);
                            if ((hex_size == 0 || long.TryParse(parameter.Substring(0, hex_size), System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out max_hex)) &&
                                (long.TryParse(parameter.Substring(hex_size), System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out min_hex)))
                            {
                                command = Utility.SDXNOTSUPPORTED();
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
                    }
                    else
                    {
                        command = Utility.SDXBADPARAMTERMESSAGE(orig_command);
                    }
                    query = DaldaNor.eRGSTypeOfQuery.NotQuery;
                    break;

            }
            // Whatever the switch left in the field, or "NODECODE" when no case matched, becomes
            // the only item of the returned list.
            final_list.Add(command);
            return final_list;
        }
    }
}
