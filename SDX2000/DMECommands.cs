/*
 * Turns one parsed remote SDX command for DME settings into the ASCII bytes of either a device
 * request or a reply. DecodeCommand takes entry command_no from the parsed list and reads three
 * things from it: the action code, the parameter list and the command id. A switch on the action
 * code then builds the bytes. Setting actions need exactly one parameter and are forwarded as a
 * DMEPARAMETERS line, built by a Utility decoder or formatted directly. Query actions need no
 * parameters and become a fixed DMEPARAMETERS line, while several actions only answer with
 * SDXNOTSUPPORTED. The result sits in the static command field, is returned alone inside a new
 * ArrayList, and the ref query argument is written for every recognised action.
 */
using System;
using System.Collections;
using System.Text;

namespace SDX2000
{
    internal class DMECommands
    {
        /// <summary>
        /// Static, so one field is shared by every call. Each call assigns the NODECODE bytes to it
        /// before the switch runs, so the 1024-byte array made by the initializer is never what a
        /// call returns. Every later step replaces the reference instead of writing into an array,
        /// so arrays handed out by earlier calls keep their contents.
        /// </summary>
        private static byte[] command = new byte[1024];

        /// <summary>
        /// Expects lparsed[command_no] to be an object[] with three slots: slot 0 a boxed uint
        /// action code, slot 1 an ArrayList of parameter values, slot 2 the command id string. Any
        /// other shape throws a cast or index exception before anything is built. Returns a new
        /// ArrayList holding exactly one byte array. Every matching case writes
        /// NORMAL_REMOTE_COMMAND to query; an unknown action code leaves query as the caller passed
        /// it.
        /// </summary>
        public static ArrayList DecodeCommand(ArrayList lparsed, int command_no, ref DaldaNor.eRGSTypeOfQuery query)
        {
            // Built fresh on each call. It receives exactly one element at the end, the reply or
            // request bytes.
            ArrayList commandList = new ArrayList();
            // Written only by the 568 distance case, where TryParse stores the parsed number in
            // it.
            double double_value = 0.0;
            // Holds the candidate words handed to SingleParameterDecoder by the cases that take a
            // word instead of a number. Each such case clears and fills it just before that call.
            ArrayList arrayList = new ArrayList();
            // Stays empty when the command has no parameters, which is exactly what the query
            // cases require. A set case only reaches its decoder when the count is one, so there
            // value always comes from a real first parameter.
            string value = "";

            // Only the first parameter is read here. The count check inside each case decides
            // whether having more or fewer parameters than expected is an error.
            if (((ArrayList)((object[])lparsed[command_no])[1]).Count != 0)
            {
                // Uppercasing lets lowercase input match the uppercase words used below; for
                // example "narrow" becomes "NARROW" and passes the window check. A null first
                // element would throw here on ToString.
                value = ((ArrayList)((object[])lparsed[command_no])[1])[0].ToString().ToUpper();
            }

            // The id is passed to every error builder and is also written between angle brackets
            // in the out-of-range reply built inline below.
            string command_id = (string)((Object[])lparsed[command_no])[2];

            // Default result. When the action code reaches the default branch, these eight ASCII
            // bytes are what the caller gets back.
            command = Encoding.ASCII.GetBytes("NODECODE");

            // The unboxing cast needs slot 0 to hold exactly a uint. A boxed int or long with the
            // same numeric value throws InvalidCastException instead of matching a case.
            switch ((UInt32)((Object[])lparsed[command_no])[0])
            {
                // Set cases share one pattern. Exactly one parameter goes to a Utility decoder
                // together with a min/max pair from constGlobal, the "DMEPARAMETERS " prefix, a
                // selector number and the ",SDX" suffix. Zero, two or more parameters give the
                // bad-parameter message instead. The selector here is 0.
                case (uint)CommandDictionary.eSDXActions.dmeefficiency:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                        {
                            command = Utility.ByteSingleParameterDecoder(value, constGlobal.DMEEfficiencyMin, constGlobal.DMEEfficiencyMax, "DMEPARAMETERS ", 0, ",SDX", command_id);
                        }
                        else
                        {
                            // Covers both an empty parameter list and a list of two or more
                            // parameters.
                            command = Utility.SDXBADPARAMTERMESSAGE(command_id);
                        }

                        // Written on both the success path and the error path, so the caller sees
                        // the same query type whether or not the parameter was accepted.
                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // Query cases invert the count check: no parameters builds the request, and any
                // parameter gives SDXQUERYLONGMESSAGE. Concatenating (byte)1 into a string writes
                // its decimal text, so the bytes spell "DMEPARAMETERS 1,SDX".
                case (uint)CommandDictionary.eSDXActions.dmeefficiencyquery:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
                        {
                            command = Encoding.ASCII.GetBytes("DMEPARAMETERS " + (byte)1 + ",SDX");
                        }
                        else
                        {
                            // A query carrying even one parameter gets this reply, and no request
                            // line is built.
                            command = Utility.SDXQUERYLONGMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // Same shape as efficiency, but it uses the Int16 decoder with selector 2 and is
                // bounded by DMESquitterMin and DMESquitterMax.
                case (uint)CommandDictionary.eSDXActions.dmesquitter:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                        {
                            command = Utility.Int16SingleParameterDecoder(value, constGlobal.DMESquitterMin, constGlobal.DMESquitterMax, "DMEPARAMETERS ", (byte)2, ",SDX", command_id);
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // A bare query produces the text "DMEPARAMETERS 3,SDX".
                case (uint)CommandDictionary.eSDXActions.dmesquitterquery:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
                        {
                            command = Encoding.ASCII.GetBytes("DMEPARAMETERS " + (byte)3 + ",SDX");
                        }
                        else
                        {
                            command = Utility.SDXQUERYLONGMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // Uses the Double decoder with DMERangeMin and DMERangeMax and selector 4.
                case (uint)CommandDictionary.eSDXActions.dmerange:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                        {
                            command = Utility.DoubleSingleParameterDecoder(value, constGlobal.DMERangeMin, constGlobal.DMERangeMax, "DMEPARAMETERS ", (byte)4, ",SDX", command_id);
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // Takes a word rather than a number: the candidates NORMAL and -1 go to
                // SingleParameterDecoder with selector 7. Because value was uppercased, the input
                // "normal" arrives as "NORMAL".
                case (uint)CommandDictionary.eSDXActions.dmerangeoffset:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                        {
                            arrayList.Clear();
                            arrayList.Add("NORMAL");
                            arrayList.Add("-1");
                            command = Utility.SingleParameterDecoder(value, arrayList, "DMEPARAMETERS ", (byte)7, ",SDX", command_id);
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // A bare query produces the text "DMEPARAMETERS 9,SDX".
                case (uint)CommandDictionary.eSDXActions.dmerangequery:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
                        {
                            command = Encoding.ASCII.GetBytes("DMEPARAMETERS " + (byte)9 + ",SDX");
                        }
                        else
                        {
                            command = Utility.SDXQUERYLONGMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // Selector 10, using the Double decoder with DMEVelocityMin and DMEVelocityMax.
                case (uint)CommandDictionary.eSDXActions.dmevelocity:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                        {
                            command = Utility.DoubleSingleParameterDecoder(value, constGlobal.DMEVelocityMin, constGlobal.DMEVelocityMax, "DMEPARAMETERS ", (byte)10, ",SDX", command_id);
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // Direction is a word parameter with the candidates IN and OUT and selector 11.
                case (uint)CommandDictionary.eSDXActions.dmedirection:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                        {
                            arrayList.Clear();
                            arrayList.Add("IN");
                            arrayList.Add("OUT");
                            command = Utility.SingleParameterDecoder(value, arrayList, "DMEPARAMETERS ", (byte)11, ",SDX", command_id);
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // A bare query produces the text "DMEPARAMETERS 13,SDX".
                case (uint)CommandDictionary.eSDXActions.dmevelocityquery:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
                        {
                            command = Encoding.ASCII.GetBytes("DMEPARAMETERS " + (byte)13 + ",SDX");
                        }
                        else
                        {
                            command = Utility.SDXQUERYLONGMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // Selector 14, using the Double decoder with DMEAccelerationMin and
                // DMEAccelerationMax.
                case (uint)CommandDictionary.eSDXActions.dmeacceleration:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                        {
                            command = Utility.DoubleSingleParameterDecoder(value, constGlobal.DMEAccelerationMin, constGlobal.DMEAccelerationMax, "DMEPARAMETERS ", (byte)14, ",SDX", command_id);
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // A bare query produces the text "DMEPARAMETERS 15,SDX".
                case (uint)CommandDictionary.eSDXActions.dmeaccelerationquery:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
                        {
                            command = Encoding.ASCII.GetBytes("DMEPARAMETERS " + (byte)15 + ",SDX");
                        }
                        else
                        {
                            command = Utility.SDXQUERYLONGMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // Ident mode has three candidate words, TONE, CODE and OFF, and uses selector 16.
                case (uint)CommandDictionary.eSDXActions.dmeidentmode:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                        {
                            arrayList.Clear();
                            arrayList.Add("TONE");
                            arrayList.Add("CODE");
                            arrayList.Add("OFF");
                            command = Utility.SingleParameterDecoder(value, arrayList, "DMEPARAMETERS ", (byte)16, ",SDX", command_id);
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // Unlike the other set cases, no decoder or bounds are applied here. The
                // uppercased text is placed between commas as it was given, so "abc" becomes
                // "DMEPARAMETERS 17,ABC,SDX". This is the only set line with a comma directly
                // after the selector.
                case (uint)CommandDictionary.eSDXActions.dmeidentcode:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                        {
                            command = Encoding.ASCII.GetBytes("DMEPARAMETERS " + (byte)17 + "," + value + ",SDX");
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // Dot length goes through the Byte decoder with DMEDotMin and DMEDotMax and
                // selector 18.
                case (uint)CommandDictionary.eSDXActions.dmeidentdot:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                        {
                            command = Utility.ByteSingleParameterDecoder(value, constGlobal.DMEDotMin, constGlobal.DMEDotMax, "DMEPARAMETERS ", (byte)18, ",SDX", command_id);
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // Selector 19. The dash, space and char cases all use the Int16 decoder, each with
                // its own pair of constGlobal bounds.
                case (uint)CommandDictionary.eSDXActions.dmeidentdash:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                        {
                            // The value is checked as a 16-bit integer from 150 to 750.
                            command = Utility.Int16SingleParameterDecoder(value, constGlobal.DMEDashMin, constGlobal.DMEDashMax, "DMEPARAMETERS ", (byte)19, ",SDX", command_id);
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // Selector 20, bounded by DMESpaceMin and DMESpaceMax.
                case (uint)CommandDictionary.eSDXActions.dmeidentspace:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                        {
                            command = Utility.Int16SingleParameterDecoder(value, constGlobal.DMESpaceMin, constGlobal.DMESpaceMax, "DMEPARAMETERS ", (byte)20, ",SDX", command_id);
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // Selector 21, bounded by DMECharMin and DMECharMax.
                case (uint)CommandDictionary.eSDXActions.dmeidentchar:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                        {
                            command = Utility.Int16SingleParameterDecoder(value, constGlobal.DMECharMin, constGlobal.DMECharMax, "DMEPARAMETERS ", (byte)21, ",SDX", command_id);
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // Selector 22; the rate goes through the Double decoder with DMEIdentRateMin and
                // DMEIdentRateMax.
                case (uint)CommandDictionary.eSDXActions.dmeidentrate:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                        {
                            command = Utility.DoubleSingleParameterDecoder(value, constGlobal.DMEIdentRateMin, constGlobal.DMEIdentRateMax, "DMEPARAMETERS ", (byte)22, ",SDX", command_id);
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // A bare query produces the text "DMEPARAMETERS 23,SDX".
                case (uint)CommandDictionary.eSDXActions.dmeidentquery:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
                        {
                            command = Encoding.ASCII.GetBytes("DMEPARAMETERS " + (byte)23 + ",SDX");
                        }
                        else
                        {
                            command = Utility.SDXQUERYLONGMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // The window value is checked but never forwarded. NARROW or WIDE gives
                // SDXNOTSUPPORTED; any other word, or a wrong parameter count, gives the
                // bad-parameter message. So "wide" gets not-supported while "medium" gets
                // bad-parameter.
                case (uint)CommandDictionary.eSDXActions.dmewindow:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                        {
                            if (string.Compare(value, "NARROW") == 0 || string.Compare(value, "WIDE") == 0)
                            {
                                // An accepted word ends here without any DMEPARAMETERS line being
                                // built.
                                command = Utility.SDXNOTSUPPORTED();
                            }
                            else
                            {
                                command = Utility.SDXBADPARAMTERMESSAGE(command_id);
                            }
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // The window query builds no DMEPARAMETERS line. A bare query gets
                // SDXNOTSUPPORTED, and one with parameters still gets the too-long message.
                case (uint)CommandDictionary.eSDXActions.dmewindowquery:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
                        {
                            command = Utility.SDXNOTSUPPORTED();
                        }
                        else
                        {
                            command = Utility.SDXQUERYLONGMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // Echo control offers ON or OFF as candidates and uses selector 33.
                case (uint)CommandDictionary.eSDXActions.dmeechocontrol:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                        {
                            arrayList.Clear();
                            arrayList.Add("ON");
                            arrayList.Add("OFF");
                            command = Utility.SingleParameterDecoder(value, arrayList, "DMEPARAMETERS ", (byte)33, ",SDX", command_id);
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // Selector 34, using the Double decoder with DMEEchoPowerMin and DMEEchoPowerMax.
                case (uint)CommandDictionary.eSDXActions.dmeechopower:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                        {
                            command = Utility.DoubleSingleParameterDecoder(value, constGlobal.DMEEchoPowerMin, constGlobal.DMEEchoPowerMax, "DMEPARAMETERS ", (byte)34, ",SDX", command_id);
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // A bare query produces the text "DMEPARAMETERS 35,SDX".
                case (uint)CommandDictionary.eSDXActions.dmeechoquery:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
                        {
                            command = Encoding.ASCII.GetBytes("DMEPARAMETERS " + (byte)35 + ",SDX");
                        }
                        else
                        {
                            command = Utility.SDXQUERYLONGMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // Uses the same ON and OFF candidates as echo control, with selector 37.
                case (uint)CommandDictionary.eSDXActions.dmeequalizer:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                        {
                            arrayList.Clear();
                            arrayList.Add("ON");
                            arrayList.Add("OFF");
                            command = Utility.SingleParameterDecoder(value, arrayList, "DMEPARAMETERS ", (byte)37, ",SDX", command_id);
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // The extra parentheses around the cast change nothing; the text is "DMEPARAMETERS
                // 38,SDX".
                case (uint)CommandDictionary.eSDXActions.dmeequalizerquery:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
                        {
                            command = Encoding.ASCII.GetBytes("DMEPARAMETERS " + ((byte)38) + ",SDX");
                        }
                        else
                        {
                            command = Utility.SDXQUERYLONGMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // Same check as the window case: ON or OFF gives SDXNOTSUPPORTED, and anything
                // else gives bad-parameter.
                case (uint)CommandDictionary.eSDXActions.dmetacan:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                        {
                            if (string.Compare(value, "ON") == 0 || string.Compare(value, "OFF") == 0)
                            {
                                command = Utility.SDXNOTSUPPORTED();
                            }
                            else
                            {
                                command = Utility.SDXBADPARAMTERMESSAGE(command_id);
                            }
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // A bare query gets SDXNOTSUPPORTED; a query with parameters gets the too-long
                // message.
                case (uint)CommandDictionary.eSDXActions.dmetacanquery:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
                        {
                            command = Utility.SDXNOTSUPPORTED();
                        }
                        else
                        {
                            command = Utility.SDXQUERYLONGMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // INTERNAL or EXTERNAL gives SDXNOTSUPPORTED; other words, or a wrong count, give
                // bad-parameter.
                case (uint)CommandDictionary.eSDXActions.dme568control:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                        {
                            if (string.Compare(value, "INTERNAL") == 0 || string.Compare(value, "EXTERNAL") == 0)
                            {
                                command = Utility.SDXNOTSUPPORTED();
                            }
                            else
                            {
                                command = Utility.SDXBADPARAMTERMESSAGE(command_id);
                            }
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // Like the other unsupported queries, this answers SDXNOTSUPPORTED only when it
                // carries no parameters.
                case (uint)CommandDictionary.eSDXActions.dme568controlquery:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
                        {
                            command = Utility.SDXNOTSUPPORTED();
                        }
                        else
                        {
                            command = Utility.SDXQUERYLONGMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // The only case that parses its value itself, using the invariant culture, so the
                // decimal point must be '.' whatever the machine's locale. Three outcomes are
                // possible. "250" parses and lies inside the range, giving SDXNOTSUPPORTED.
                // "400.5" or "-1" parse but fall outside, giving the inline out-of-range reply.
                // "abc" fails to parse and gives bad-parameter.
                case (uint)CommandDictionary.eSDXActions.dme568distance:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                        {
                            // TryParse returns false on bad text instead of throwing. It leaves
                            // double_value at 0, which this branch then never reads.
                            if (double.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out double_value) == true)
                            {
                                // Both ends are inclusive, so exactly 0 and exactly 400 count as
                                // in range.
                                if (double_value >= 0.0 && double_value <= 400.0)
                                {
                                    command = Utility.SDXNOTSUPPORTED();
                                }
                                else
                                {
                                    // Built inline rather than through Utility. With command id
                                    // "42", for example, the bytes spell "ACKCMDERROR <42> Out of
                                    // Range".
                                    command = Encoding.ASCII.GetBytes("ACKCMDERROR <" + command_id + "> Out of Range");
                                }
                            }
                            else
                            {
                                command = Utility.SDXBADPARAMTERMESSAGE(command_id);
                            }
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // A bare distance query gets SDXNOTSUPPORTED; there is no request line for it.
                case (uint)CommandDictionary.eSDXActions.dme568distancequery:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
                        {
                            command = Utility.SDXNOTSUPPORTED();
                        }
                        else
                        {
                            command = Utility.SDXQUERYLONGMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // The status query has no matching setting case. It answers SDXNOTSUPPORTED when
                // bare and the too-long message otherwise.
                case (uint)CommandDictionary.eSDXActions.dme568statusquery:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
                        {
                            command = Utility.SDXNOTSUPPORTED();
                        }
                        else
                        {
                            command = Utility.SDXQUERYLONGMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // Selector 48, using the Double decoder with DMEWidthMin and DMEWidthMax.
                case (uint)CommandDictionary.eSDXActions.dmewidth:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                        {
                            command = Utility.DoubleSingleParameterDecoder(value, constGlobal.DMEWidthMin, constGlobal.DMEWidthMax, "DMEPARAMETERS ", (byte)48, ",SDX", command_id);
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // A bare query produces the text "DMEPARAMETERS 49,SDX".
                case (uint)CommandDictionary.eSDXActions.dmewidthquery:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
                        {
                            command = Encoding.ASCII.GetBytes("DMEPARAMETERS " + (byte)49 + ",SDX");
                        }
                        else
                        {
                            command = Utility.SDXQUERYLONGMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // Both channel cases use the Byte decoder with the same DMEChannelMin and
                // DMEChannelMax bounds. Only the selector differs: 50 here and 52 for dmechany.
                case (uint)CommandDictionary.eSDXActions.dmechanx:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                        {
                            command = Utility.ByteSingleParameterDecoder(value, constGlobal.DMEChannelMin, constGlobal.DMEChannelMax, "DMEPARAMETERS ", (byte)50, ",SDX", command_id);
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // A bare query produces the text "DMEPARAMETERS 51,SDX".
                case (uint)CommandDictionary.eSDXActions.dmechanxquery:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
                        {
                            command = Encoding.ASCII.GetBytes("DMEPARAMETERS " + (byte)51 + ",SDX");
                        }
                        else
                        {
                            command = Utility.SDXQUERYLONGMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // Same bounds as dmechanx; only selector 52 sets it apart.
                case (uint)CommandDictionary.eSDXActions.dmechany:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                        {
                            command = Utility.ByteSingleParameterDecoder(value, constGlobal.DMEChannelMin, constGlobal.DMEChannelMax, "DMEPARAMETERS ", (byte)52, ",SDX", command_id);
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // A bare query produces the text "DMEPARAMETERS 53,SDX".
                case (uint)CommandDictionary.eSDXActions.dmechanyquery:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
                        {
                            command = Encoding.ASCII.GetBytes("DMEPARAMETERS " + (byte)53 + ",SDX");
                        }
                        else
                        {
                            command = Utility.SDXQUERYLONGMESSAGE(command_id);
                        }
                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // Mode takes the single-letter candidates X or Y with selector 54. Uppercasing
                // lets "x" and "y" arrive as the listed letters.
                case (uint)CommandDictionary.eSDXActions.dmemode:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
                        {
                            arrayList.Clear();
                            arrayList.Add("X");
                            arrayList.Add("Y");
                            command = Utility.SingleParameterDecoder(value, arrayList, "DMEPARAMETERS ", (byte)54, ",SDX", command_id);
                        }
                        else
                        {
                            command = Utility.SDXBADPARAMTERMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // A bare query produces the text "DMEPARAMETERS 55,SDX".
                case (uint)CommandDictionary.eSDXActions.dmemodequery:
                    {
                        if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
                        {
                            command = Encoding.ASCII.GetBytes("DMEPARAMETERS " + (byte)55 + ",SDX");
                        }
                        else
                        {
                            command = Utility.SDXQUERYLONGMESSAGE(command_id);
                        }

                        query = DaldaNor.eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND;
                        break;
                    }
                // Unknown action codes fall here. command keeps the NODECODE bytes, and query is
                // left untouched.
                default:
                    {
                        break;
                    }
            }

            // Adds a reference to the array the static field holds at this moment. Later calls
            // assign a new array to the field instead of writing into this one, so the returned
            // list keeps these bytes.
            commandList.Add(command);

            // The list always holds exactly one element, so a caller takes element 0 for the
            // bytes.
            return commandList;
        }
    }
}
