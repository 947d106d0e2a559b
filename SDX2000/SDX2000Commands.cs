/*
 * Parses a text command line into dictionary keys and argument strings, then hands each parsed
 * segment to a chain of per-group decoders until one returns something other than "NODECODE".
 * IdentifyCommand decodes the input as ASCII, normalises colons, upper-cases it and splits it on
 * ';'. StringParser and GetPrefixes turn each segment into a key such as ":A:B" plus its
 * arguments, looked up in CommandDictionary.ParserDictionary. Each segment becomes an object[] of
 * action id, arguments, segment text and key, the shape every DecodeCommand reads. The public
 * command field is shared state written by IdentifyCommand and the private parameter decoders.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Text;
using System.Runtime.InteropServices;

namespace SDX2000
{

    public class SDX2000Commands
    {
        #region IDENTIFY_COMMAND

        ///<summary>
        /// return the next parameter length
        ///</summary>
        ///<param name="message">input message</param>
        private int StringParser(string message)
        {
            // A colon anywhere wins over an earlier space: "AB CD:E" gives 5, not 2. With neither,
            // the whole length is returned, so "ABC" gives 3.
            int retVal = message.IndexOf(':');
            if (retVal == -1)
            {
                retVal = message.IndexOf(' ');
            }
            if (retVal == -1)
            {
                retVal = message.Length;
            }
            return retVal;
        }

        ///<summary>
        /// Extract the prefixes, parameters, and command
        ///</summary>
        ///<param name="svalue">the input message</param>
        ///<param name="command">the command</param>
        ///<param name="parguments">the parent parameters</param>
        ///<param name="carguments">the child parameters</param>
        ///<param name="prefixes">the prefixes of the command</param>
        ///<param name="pparameters">the parent parameterlist of the command</param>
        ///<retval> if command has prefixes</retval>  
        private bool GetPrefixes(string svalue, ref string command, ref ArrayList parguments, ref ArrayList carguments, ref ArrayList prefixes, ref ArrayList pparameters)
        {
            string finalCommandString = svalue;

            // Putting '!' before each ':' and splitting on '!' keeps every colon at the start of
            // its piece: ":A:B C" becomes "", ":A" and ":B C". A '!' already in the text also
            // splits there.
            string[] temp = finalCommandString.Trim(new Char[] { ' ' }).Replace(":", "!:").Split(new Char[] { '!' });

            string pfx = "";//prefix

            // True only if the trimmed text split into more than one piece. Otherwise command
            // comes back empty and no arguments are collected.
            bool Flag = temp.Length > 1;//if command contains prefix, then flag = true

            ArrayList parentParameterList = new ArrayList();

            // Every ref list is replaced by a new instance, so lists a caller stored from an
            // earlier call are not changed by this one. parguments is always left empty.
            parguments = new ArrayList();

            carguments = new ArrayList();

            prefixes = new ArrayList();

            pparameters = new ArrayList();

            if (Flag)
            {
                // Each non-empty piece before the last is appended to the running prefix, and the
                // prefix so far is recorded. So the pieces ":A" and ":B" give the prefixes ":A"
                // and ":A:B". Every entry added to pparameters is the same empty list.
                for (int i = 0; i < temp.Length - 1; i++)

                {
                    if (temp[i].Length > 0)
                    {
                        pfx = pfx + temp[i].Trim(new Char[] { ' ' });
                        prefixes.Add(pfx);
                        pparameters.Add(parentParameterList);
                    }
                }

                //After the last prefix, get the command string and arguments/parameters
                String t = temp[temp.Length - 1].Trim(new Char[] { ' ' });
                String[] wrds = t.Split(new Char[] { ' ' });
                // The first word of the last piece completes the command: ":B C" adds ":B" to the
                // prefix and leaves "C" as argument text.
                pfx += wrds[0];

                StringBuilder cmdargs = new StringBuilder();

                // Words after the first are joined with no separator, so "1, 2" becomes the single
                // argument "1,2" and "1 2" becomes "12". Runs of spaces give empty words, which
                // add nothing.
                for (int i = 1; i < wrds.Length; i++)
                {
                    cmdargs.Append(wrds[i].Trim(new Char[] { ' ' }));
                }

                // An empty argument string is not added, so a bare command leaves carguments
                // empty.
                if (cmdargs.ToString().Length > 0)
                {
                    carguments.Add(cmdargs.ToString());
                }
            }

            command = pfx;
           
            return Flag;
        }

        /// <summary>
        /// Recursive search for a dictionary key made from parent entries, level entries and strT.
        /// listP holds one list per level and listPP the matching parameters. At level 0,
        /// indexsubGP and indexsubP advance together; deeper levels keep the level-0 entry
        /// indexsubGP fixed and step indexsubP. The loop ends at the first non-empty result, or
        /// once indexsubP passes the entries of level indexParent. A null or empty level ends it
        /// after at most one deeper recursive try.
        /// </summary>
        private ArrayList GetDeclaration(String strT, String strParent, int posT, int indexParent, int indexsubP, int indexsubGP, ArrayList listP, ArrayList listPP)
        {
            string msg = "";
            string myParent = "";
            ArrayList retVal = new ArrayList();
            // i is the next level and does not change inside the loop, so every pass takes the
            // same branch.
            int i = indexParent + 1;
            do
            {
                if (listP[indexParent] != null && ((ArrayList)listP[indexParent]).Count > 0)
                {
                    if (i < posT)
                    {
                        // Level 0 uses its own entry as the parent; deeper levels put the level-0
                        // entry in front, so "X" and "Y" give "XY".
                        myParent = (indexParent == 0) ? (string)((ArrayList)listP[indexParent])[indexsubGP] : (string)((ArrayList)listP[0])[indexsubGP] + (string)((ArrayList)listP[indexParent])[indexsubP];
                        retVal = DoParse(strT, myParent, posT, indexParent, i, indexsubP, listP, listPP);
                        
                        // If DoParse finds nothing, the search goes one level deeper, starting at
                        // that level's first entry, while a level remains below posT.
                        if (retVal.Count <= 0 && i + 1 < posT)
                        {
                            retVal = GetDeclaration(strT, myParent, posT, i, 0, indexsubGP, listP, listPP);
                        }
                    }
                    else
                    {
                        // Reached only when the next level is posT. myParent is still empty here,
                        // so the key is this level's entry followed by strT: entry ":A" and strT
                        // ":B" try ":A:B".
                        msg = myParent + (string)((ArrayList)listP[indexParent])[indexsubP] + strT;

                        if (CommandDictionary.ParserDictionary.ContainsKey(msg))
                        {
                            retVal.Add(msg);
                            // A hit returns the key, the parameters of the matched entry and the
                            // parameters stored at level posT.
                            retVal.Add(((ArrayList)listPP[indexParent])[indexsubP]);
                            retVal.Add(listPP[posT]);
                        }
                    }
                    if (indexParent == 0)
                    {
                        indexsubGP++;
                        indexsubP = indexsubGP;
                    }
                    else
                    {
                        indexsubP++;
                    }
                }
                else if (i + 1 < posT)
                {
                    retVal = GetDeclaration(strT, strParent, posT, i, 0, indexsubGP, listP, listPP);
                }
            } while (retVal.Count <= 0 && ( listP[indexParent] != null && indexsubP < ((ArrayList)listP[indexParent]).Count ));

            return retVal;
        }

        /// <summary>
        /// Tries strP + strT first. Otherwise it scans levels from posT-1 down to indexChild,
        /// trying strP + entry + strT for every entry of each level. A direct hit returns the key,
        /// the parent parameters and the level-posT parameters. A scanned hit puts the parent and
        /// matched-entry parameters together as a two-element list in the middle slot. With no
        /// match the list is empty.
        /// </summary>
        private ArrayList DoParse(String strT, String strP, int posT, int indexParent, int indexChild, int indexsubP, ArrayList listP, ArrayList listPP)
        {
            string msg = "";
            ArrayList retVal = new ArrayList();
            int len = 0;
            msg = strP + strT;
            if (CommandDictionary.ParserDictionary.ContainsKey(msg))
            {
                retVal.Add(msg);
                retVal.Add(((ArrayList)listPP[indexParent])[indexsubP]);
                retVal.Add(listPP[posT]);
            }
            else
            {
                for (int i = posT - 1; i >= indexChild; i--)
                {
                    if (listP[i] != null && ((ArrayList)listP[i]).Count > 0)
                    {
                        len = ((ArrayList)listP[i]).Count;
                        for (int j = 0; j < len; j++)
                        {
                            msg = strP + (string)((ArrayList)listP[i])[j] + strT;
                            if (CommandDictionary.ParserDictionary.ContainsKey(msg))
                            {
                                retVal.Add(msg);
                                ArrayList list = new ArrayList();
                                list.Add(((ArrayList)listPP[indexParent])[indexsubP]);
                                list.Add(((ArrayList)listPP[i])[j]);
                                retVal.Add(list);
                                retVal.Add(listPP[posT]);
                                //exit
                                j =((ArrayList)listP[i]).Count+1;
                                i = indexChild - 1;

                            }

                        }//for (int j = 0; j < len; j++)

                    }//if (listP[i] != null && ((ArrayList)listP[i]).Count > 0)

                }//for (int i = posT - 1; i >= indexChild; i--)

            }//else

            return retVal;

        }

        /// <summary>
        /// Returns the bytes from every segment that some decoder accepted, in segment order. query
        /// starts as TpgeQuery and ends as whatever the last decoder that set it left. Any
        /// exception appends "NODECODE" after the results gathered so far, so a failure in a later
        /// segment keeps the earlier ones.
        /// </summary>
        public ArrayList IdentifyCommand(byte[] input, ref DaldaNor.eRGSTypeOfQuery query)
        {
            int index;//index
            string strIn = "";
            string fullstr = "";//the information which hasn't been modified
            uint actionId = 0;

            ArrayList Prefixes = new ArrayList();
            ArrayList listDecoder = new ArrayList();//after identify
            ArrayList retValue = new ArrayList();//using in return value

            ArrayList lparents = new ArrayList();//parent string of a command
            ArrayList lchild = new ArrayList();//child string +parent string of a command
            ArrayList lparguments = new ArrayList();//parent parameters
            ArrayList lcarguments = new ArrayList();//child parameters

            ArrayList lpparents = new ArrayList();
            ArrayList lpchild = new ArrayList();
            ArrayList tempParents = new ArrayList();

            ArrayList output = new ArrayList();//output the decoder
            query = DaldaNor.eRGSTypeOfQuery.TpgeQuery;

            try {
                //avoid exeception if command dictionary was not initialized
                if (!CommandDictionary.dictionary_initialized)
                {
                    CommandDictionary.InitializeDictionary();
                }
                
                // Encoding.ASCII turns any byte above 0x7F into '?'. Only space, CR, LF and tab
                // are trimmed from the ends.
                strIn = Encoding.ASCII.GetString(input);
                strIn = strIn.TrimStart(new Char[] { ' ', '\r', '\n', '\t' }).TrimEnd(new Char[] { ' ', '\r', '\n', '\t' });
                // Blank input returns "NOACTION" at once, in a fresh list rather than retValue.
                if( strIn.Length <= 0 )
                {
                    command = Encoding.ASCII.GetBytes("NOACTION");
                    output.Add(command);
                    return output;
                }

                command = Encoding.ASCII.GetBytes("NODECODE");

                // Each colon-separated piece is trimmed, empty pieces are dropped, and every kept
                // piece gets a leading ':'. So "SDX : PULSE::VAR 3" becomes ":SDX:PULSE:VAR 3",
                // and "A:B" becomes ":A:B". This spans ';' boundaries, since the split on ';'
                // comes later.
                if (strIn.Contains(":"))
                {
                    string[] Param_Arr = strIn.Split(':');
                    strIn = "";
                    for (int i = 0; i < Param_Arr.Length; i++)
                    {
                        if (Param_Arr[i].Trim().Length > 0)
                        {
                            strIn = strIn + ":" + Param_Arr[i].Trim();
                        }
                    }
                }
                // Upper-casing happens before keys and arguments are split out, so both dictionary
                // keys and argument values are upper case.
                string UpperString = strIn.ToUpper();
                string[] CommandArray = UpperString.Split(new Char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                
                for (int i = 0; i < CommandArray.Length; i++)
                {
                    
                    if (i > 0)
                    {
                        // A later segment starts with a bare token and no prefix. The text up to
                        // the first ':' or space after its first character is kept as str. For
                        // example, "C 5" gives str "C". Only the rest is passed to GetPrefixes,
                        // and its result is appended to str. A rest with no ':' is the argument
                        // text itself, so "C 5" keeps "5". Empty segments, such as one from a
                        // trailing ';', are dropped by the split.
                        index = StringParser(CommandArray[i].Substring(1));
                        string str = CommandArray[i].Substring(0, index + 1);

                        CommandArray[i] = CommandArray[i].Substring(index + 1);
                        // With no ':' in the rest, GetPrefixes collects nothing, so the rest with
                        // its spaces removed becomes the one argument: " 1 2" gives "12".
                        if (!GetPrefixes(CommandArray[i], ref fullstr, ref lparents, ref lcarguments, ref lpparents, ref lpchild) && CommandArray[i].Trim().Length > 0)
                        {
                            lcarguments.Add(CommandArray[i].Replace(" ", ""));
                        }
                        // For the segment "C:D 5", str is "C" and GetPrefixes returns ":D" with
                        // argument "5", so the key is "C:D".
                        fullstr = str + fullstr;

                    }
                    else
                    {
                        // The first segment's return value is ignored: with no ':' it leaves
                        // fullstr empty and no arguments.
                        GetPrefixes(CommandArray[i], ref fullstr, ref lparents, ref lcarguments, ref lpparents, ref lpchild);    
                    }

                    Prefixes.Add(lpparents);
                    lchild.Add(lpchild);
                    

                    // tempParents gathers the non-null entries of lparents and then of
                    // lcarguments. GetPrefixes always leaves lparents empty, so it ends up holding
                    // only the argument strings.
                    tempParents = new ArrayList();
                    
                    if (lparents != null)
                    {
                        if (lparents.Count > 0)
                        {
                            for (int j = 0; j < lparents.Count ; j++)
                            {
                                if (lparents[j] != null)
                                {
                                    tempParents.Add(lparents[j]);
                                }
                            }
                        }
                    }
                    if (lcarguments != null)
                    {
                        if (lcarguments.Count > 0)
                        {
                            for (int j = 0; j < lcarguments.Count; j++)
                            {
                                if (lcarguments[j] != null)
                                {
                                    tempParents.Add(lcarguments[j]);
                                }
                            }
                        }
                    }
                    // The key is the full prefix text, such as ":SDX:PULSE:VAR". A hit stores
                    // action id, arguments, segment text and key in the object[] shape the
                    // decoders read.
                    if (CommandDictionary.ParserDictionary.TryGetValue(fullstr, out actionId))
                    {
                        listDecoder.Add(new object[] { actionId, tempParents, CommandArray[i],fullstr });
                    }
                    else
                    {
                        // An unknown key still gets an entry, with action 0 and null arguments, so
                        // entry indexes stay aligned with segment indexes.
                        listDecoder.Add(new object[] { (uint)0, null, CommandArray[i],fullstr });
                        continue;
                    }

                }

                // Decoders are tried in a fixed order, each getting the whole list and the entry
                // index. Returning "NODECODE" as element 0 means a decoder does not own the
                // action, and the next one is tried. Reordering the chain changes which decoder
                // wins if two handle the same action id.
                for (int i = 0; i < listDecoder.Count; i++)
                {
                    output = InstrumentCommands.DecodeCommand(listDecoder, i ,ref query);
                    if (String.Compare(Encoding.ASCII.GetString(((byte[][])output.ToArray(typeof(byte[])))[0]), "NODECODE") == 0)
                    {
                        output = ATCRBSCommands.DecodeCommand(listDecoder, i, ref query);
                    }
                    if (String.Compare(Encoding.ASCII.GetString(((byte[][])output.ToArray(typeof(byte[])))[0]), "NODECODE") == 0)
                    {
                        output = ModeSCommands.DecodeCommand(listDecoder, i, ref query);
                    }
                    if (String.Compare(Encoding.ASCII.GetString(((byte[][])output.ToArray(typeof(byte[])))[0]), "NODECODE") == 0)
                    {
                        output = GeneratorCommands.DecodeCommand(listDecoder, i, ref query);
                    }
                    if (String.Compare(Encoding.ASCII.GetString(((byte[][])output.ToArray(typeof(byte[])))[0]), "NODECODE") == 0)
                    {
                        output = PulseCommands.DecodeCommand(listDecoder, i, ref query);
                    }
                    if (String.Compare(Encoding.ASCII.GetString(((byte[][])output.ToArray(typeof(byte[])))[0]), "NODECODE") == 0)
                    {
                        output = MeasureCommands.DecodeCommand(listDecoder, i, ref query);
                    }
                    if (String.Compare(Encoding.ASCII.GetString(((byte[][])output.ToArray(typeof(byte[])))[0]), "NODECODE") == 0)
                    {
                        output = DatalinkCommads.DecodeCommand(listDecoder, i, ref query);
                    }
                    if (String.Compare(Encoding.ASCII.GetString(((byte[][])output.ToArray(typeof(byte[])))[0]), "NODECODE") == 0)
                    {
                        output = DMECommands.DecodeCommand(listDecoder, i, ref query);
                    }
                    // If every decoder declined, the segment adds nothing to the result; otherwise
                    // all elements of the accepted output are kept.
                    if (String.Compare(Encoding.ASCII.GetString(((byte[][])output.ToArray(typeof(byte[])))[0]), "NODECODE") != 0)
                    {
                        for (int j = 0; j < output.Count; j++)
                        {
                            retValue.Add(output[j]);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // The field is overwritten here as well, and "NODECODE" ends the returned list.
                command = Encoding.ASCII.GetBytes("NODECODE");
                retValue.Add(command);
            }
            return retValue;
        }

        //////////////////////////////////////////////////////////////////////////
        private void DoubleSingleParameterDecoder(object[] lparsed, double minimum, double maximum, string EncodeParameter, byte command_number, string suffix)
        {
            // lparsed is one decoder entry: [1] is the argument list and [2] the segment text
            // quoted in error replies. The result goes to the command field rather than being
            // returned. Exactly one argument is accepted: one number, or a comma pair, since
            // GetPrefixes joins "1, 2" into "1,2".
            double dtemp = 0;
            double dtemp2 = 0;

            if (((ArrayList)lparsed[1]).Count == 1)
            {
                if (!((ArrayList)lparsed[1])[0].ToString().Contains(","))
                {
                    // Numbers are read and written with the invariant culture, so the decimal
                    // separator is always '.', whatever the machine's locale.
                    if (double.TryParse(((ArrayList)lparsed[1])[0].ToString(), CultureInfo.InvariantCulture, out dtemp))
                    {
                        if (dtemp >= minimum && dtemp <= maximum)
                        {
                            // Bounds are inclusive. EncodeParameter "SDXPULSE ", number 5,
                            // argument "2.5" and an empty suffix give "SDXPULSE 5,2.5". "-16"
                            // against -15 to 5 gives the ACKCMDERROR reply with the segment text
                            // and "Out of Range".
                            command = Encoding.ASCII.GetBytes(EncodeParameter + (command_number).ToString() + "," + dtemp.ToString(CultureInfo.InvariantCulture) + suffix);

                        }
                        else
                        {
                            command = Encoding.ASCII.GetBytes("ACKCMDERROR <" + (string)lparsed[2] + "> Out of Range");
                        }
                    }
                    else
                    {
                        command = Encoding.ASCII.GetBytes("ACKCMDERROR <" + (string)lparsed[2] + "> Invalid Argument");
                    }
                }
                else
                {
                    string[] enumarray = ((ArrayList)lparsed[1])[0].ToString().Split(new Char[] { ',' });

                    // The first two values must both parse and lie in range; any further
                    // comma-separated values are ignored, so "1,2,3" sends "1,2".
                    if (enumarray.Length >= 2)
                    {
                        if (double.TryParse(enumarray[0], CultureInfo.InvariantCulture, out dtemp) && double.TryParse(enumarray[1], CultureInfo.InvariantCulture, out dtemp2))
                        {
                            if (dtemp >= minimum && dtemp <= maximum && dtemp2 >= minimum && dtemp2 <= maximum)
                            {
                                command = Encoding.ASCII.GetBytes(EncodeParameter + (command_number).ToString() + "," + dtemp.ToString(CultureInfo.InvariantCulture) + "," + dtemp2.ToString(CultureInfo.InvariantCulture) + suffix);
                            }
                            else
                            {
                                command = Encoding.ASCII.GetBytes("ACKCMDERROR <" + (string)lparsed[2] + "> Out of Range");
                            }
                        }
                        else
                        {
                            command = Encoding.ASCII.GetBytes("ACKCMDERROR <" + (string)lparsed[2] + "> Invalid Argument");
                        }
                    }
                    else
                    {
                        command = Encoding.ASCII.GetBytes("ACKCMDERROR <" + (string)lparsed[2] + "> Invalid Argument");
                    }
                }
            
            }
            else
            {
                command = Encoding.ASCII.GetBytes("ACKCMDERROR <" + (string)lparsed[2] + "> Invalid Argument");
            }
        }

        private void DoubleSingleParameterDecoder(object[] lparsed, double minimum, double maximum, double minimum2, double maximum2, string EncodeParameter, byte command_number, string suffix)
        {
            // Works like the overload above, except that a comma pair is checked against minimum2
            // and maximum2 while a single value uses minimum and maximum. With 0 to 10 and 0 to 5,
            // "8" passes but "8,1" is out of range.
            double dtemp = 0;
            double dtemp2 = 0;

            if (((ArrayList)lparsed[1]).Count == 1)
            {
                if (!((ArrayList)lparsed[1])[0].ToString().Contains(","))
                {
                    if (double.TryParse(((ArrayList)lparsed[1])[0].ToString(), CultureInfo.InvariantCulture, out dtemp))
                    {
                        if (dtemp >= minimum && dtemp <= maximum)
                        {
                            command = Encoding.ASCII.GetBytes(EncodeParameter + (command_number).ToString() + "," + dtemp.ToString(CultureInfo.InvariantCulture) + suffix);

                        }
                        else
                        {
                            command = Encoding.ASCII.GetBytes("ACKCMDERROR <" + (string)lparsed[2] + "> Out of Range");
                        }
                    }
                    else
                    {
                        command = Encoding.ASCII.GetBytes("ACKCMDERROR <" + (string)lparsed[2] + "> Invalid Argument");
                    }
                }
                else
                {
                    string[] enumarray = ((ArrayList)lparsed[1])[0].ToString().Split(new Char[] { ',' });

                    if (enumarray.Length >= 2)
                    {
                        if (double.TryParse(enumarray[0], CultureInfo.InvariantCulture, out dtemp) && double.TryParse(enumarray[1], CultureInfo.InvariantCulture, out dtemp2))
                        {
                            if (dtemp >= minimum2 && dtemp <= maximum2 && dtemp2 >= minimum2 && dtemp2 <= maximum2)
                            {
                                command = Encoding.ASCII.GetBytes(EncodeParameter + (command_number).ToString() + "," + dtemp.ToString(CultureInfo.InvariantCulture) + "," + dtemp2.ToString(CultureInfo.InvariantCulture) + suffix);
                            }
                            else
                            {
                                command = Encoding.ASCII.GetBytes("ACKCMDERROR <" + (string)lparsed[2] + "> Out of Range");
                            }
                        }
                        else
                        {
                            command = Encoding.ASCII.GetBytes("ACKCMDERROR <" + (string)lparsed[2] + "> Invalid Argument");
                        }
                    }
                    else
                    {
                        command = Encoding.ASCII.GetBytes("ACKCMDERROR <" + (string)lparsed[2] + "> Invalid Argument");
                    }
                }

            }
            else
            {
                command = Encoding.ASCII.GetBytes("ACKCMDERROR <" + (string)lparsed[2] + "> Invalid Argument");
            }
        }


        private void IntegerSingleParameterDecoder(object[] lparsed, double minimum, double maximum, string EncodeParameter, byte command_number, string suffix)
        {
            // Parsed as a short with the current culture and no decimal part, so "2.5" or "40000"
            // gives Invalid Argument, not Out of Range.
            short dtemp = 0;

            if (((ArrayList)lparsed[1]).Count == 1)
            {
                if (short.TryParse(((ArrayList)lparsed[1])[0].ToString(), out dtemp))
                {
                    if (dtemp >= minimum && dtemp <= maximum)
                    {
                        command = Encoding.ASCII.GetBytes(EncodeParameter + (command_number).ToString() + "," + dtemp.ToString() + suffix);
                    }
                    else
                    {
                        command = Encoding.ASCII.GetBytes("ACKCMDERROR <" + (string)lparsed[2] + "> Out of Range");
                    }
                }
                else
                {
                    command = Encoding.ASCII.GetBytes("ACKCMDERROR <" + (string)lparsed[2] + "> Invalid Argument");
                }
            }
            else
            {
                command = Encoding.ASCII.GetBytes("ACKCMDERROR <" + (string)lparsed[2] + "> Invalid Argument");
            }
        }

        private void ByteSingleParameterDecoder(object[] lparsed, double minimum, double maximum, string EncodeParameter, byte command_number, string suffix)
        {
            // byte.TryParse accepts only integers from 0 to 255, so "-1" or "256" is rejected as
            // Invalid Argument before the range check.
            byte dtemp = 0;

            if (((ArrayList)lparsed[1]).Count == 1)
            {
                if (byte.TryParse(((ArrayList)lparsed[1])[0].ToString(), out dtemp))
                {
                    if (dtemp >= minimum && dtemp <= maximum)
                    {
                        command = Encoding.ASCII.GetBytes(EncodeParameter + (command_number).ToString() + "," + dtemp.ToString() + suffix);
                    }
                    else
                    {
                        command = Encoding.ASCII.GetBytes("ACKCMDERROR <" + (string)lparsed[2] + "> Out of Range");
                    }
                }
                else
                {
                    command = Encoding.ASCII.GetBytes("ACKCMDERROR <" + (string)lparsed[2] + "> Invalid Argument");
                }
            }
            else
            {
                command = Encoding.ASCII.GetBytes("ACKCMDERROR <" + (string)lparsed[2] + "> Invalid Argument");
            }
        }

        private void ByteSingleParameterDecoder(object[] lparsed, double minimum, double maximum, string EncodeParameter, string suffix)
        {
            // Writes the value straight after EncodeParameter, with no sub-command number or
            // comma: "X" and "7" give "X7" followed by the suffix.
            byte dtemp = 0;

            if (((ArrayList)lparsed[1]).Count == 1)
            {
                if (byte.TryParse(((ArrayList)lparsed[1])[0].ToString(), out dtemp))
                {
                    if (dtemp >= minimum && dtemp <= maximum)
                    {
                        command = Encoding.ASCII.GetBytes(EncodeParameter + dtemp.ToString() + suffix);
                    }
                    else
                    {
                        command = Encoding.ASCII.GetBytes("ACKCMDERROR <" + (string)lparsed[2] + "> Out of Range");
                    }
                }
                else
                {
                    command = Encoding.ASCII.GetBytes("ACKCMDERROR <" + (string)lparsed[2] + "> Invalid Argument");
                }
            }
            else
            {
                command = Encoding.ASCII.GetBytes("ACKCMDERROR <" + (string)lparsed[2] + "> Invalid Argument");
            }
        }

        private void SingleParameterDecoder(object[] lparsed, ArrayList validList, string EncodeParameter, byte command_number, string suffix)
        {

            // The upper-cased argument must equal an entry of validList; ArrayList.Contains uses
            // Equals, an exact ordinal match for strings. "on" with ["ON","OFF"], "SDXPULSE ", 9
            // and ",SDX" gives "SDXPULSE 9,ON,SDX".
            if (((ArrayList)lparsed[1]).Count == 1)
            {
                if (validList.Contains(((ArrayList)lparsed[1])[0].ToString().ToUpper()))
                {
                    command = Encoding.ASCII.GetBytes(EncodeParameter + (command_number).ToString() + "," +
                        ((ArrayList)lparsed[1])[0].ToString().ToUpper() + suffix);

                }
                else
                {
                    command = Encoding.ASCII.GetBytes("ACKCMDERROR <" + (string)lparsed[2] + "> Invalid Argument");
                }
            }
            else
            {
                command = Encoding.ASCII.GetBytes("ACKCMDERROR <" + (string)lparsed[2] + "> Invalid Argument");
            }
        }
       

        #endregion

        /// <summary>
        /// Instance state shared by IdentifyCommand and every private decoder. Each of them assigns
        /// a new array here, so the field holds the last result and the initial 1024-byte buffer is
        /// never filled.
        /// </summary>
        public byte[] command = new byte[1024];


    }
}
