/*
 * Turns one parsed client command into an ASCII device command of the form "SDXMODES
 * <code>[,<value>]", or into an error or not-supported reply built by Utility. DecodeCommand takes
 * the entry at command_no from the parsed list and reads its action code, its qualifier list and
 * its printable text, then switches on the action code. Set commands check their single qualifier
 * against keywords, numeric ranges or hex lengths, and query commands must have no qualifiers at
 * all. The chosen bytes pass through the static command field and come back as the only element of
 * a new ArrayList, and every matched case sets the ref query argument to IsASet.
 */
using System;
using System.Text;

using System.Collections;

using DaldaNor;



namespace SDX2000
{
	/// <summary>
	/// Holds no instance state: its one method is static, and its one field is static too.
	/// </summary>
	class ModeSCommands
	{
		/// <summary>
		/// Holds the reply bytes from the most recent DecodeCommand call. It is static, so all
		/// calls share it, and each call replaces it at its start and again in whichever case
		/// matches.
		/// </summary>
		private static byte[] command = new byte[1024];
		
		#region Decode Commands

		#region Commands concerning Mode S replies

		/// <summary>
		/// Each lparsed entry must be an object[] with the action code (uint) at [0], an ArrayList
		/// of qualifier strings at [1] and the printable command text at [2]. A different shape
		/// makes the casts throw InvalidCastException, and a command_no outside the list makes
		/// ArrayList throw ArgumentOutOfRangeException. The returned list always holds exactly one
		/// byte array.
		/// </summary>
		public static ArrayList DecodeCommand(ArrayList lparsed, //command sent by client
											  int command_no, 
											  ref eRGSTypeOfQuery query)
		{
			ArrayList l_results = new ArrayList();

			// Only the burst-squitter-count case uses this, as the output of Byte.TryParse.
			byte mode = 0;
			// Holds the table-type code. The pre-pulse-position case also reuses it as the Int16
			// parse output.
			short table_type = 0;

			// uf_hi and uf_lo are only out targets for the hex checks in the table-data and
			// table-address cases. Their parsed values are never sent.
			long uf_hi = 0;
			long uf_lo = 0;

			// Filled only by the table-state case, with the keywords that SingleParameterDecoder
			// may accept.
			ArrayList choices = new ArrayList();

			// This is the reply when no case matches the action code. In that case query also
			// keeps whatever value the caller passed in.
			command = Encoding.ASCII.GetBytes("NODECODE");
			//gets the first modifier

			string firstReadQualifier = "";
			// The qualifier is upper-cased, so keyword checks ignore case: "normal" matches
			// "NORMAL". With no qualifiers it stays empty, and no keyword can match it.
			if (((ArrayList)((object[])lparsed[command_no])[1]).Count != 0)
			{
				firstReadQualifier = ((ArrayList)((object[])lparsed[command_no])[1])[0].ToString().ToUpper();
			}
			string printableCommand = (string)((object[])lparsed[command_no])[2];

			// The cast to uint needs element [0] to be a boxed uint. A boxed int of the same value
			// would throw InvalidCastException.
			switch (((uint)((object[])lparsed[command_no])[0]))
			{
				#region ANTENNA SELECTION
			case (uint)CommandDictionary.eSDXActions.modesmode:    //ANTENNA:SELECTION<sp><qm>   
				// A set command needs exactly one qualifier. Zero qualifiers and two or more both
				// get the bad-parameter reply.
				if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
				{
					// The outer test only admits the four keywords. That is why the final else
					// below can stand for BURST alone.
					if ((String.Compare(firstReadQualifier, "NORMAL") == 0) ||//ANTENNA:SELECTION<sp>NORMAL
						(String.Compare(firstReadQualifier, "DOUBLE") == 0) ||//ANTENNA:SELECTION<sp>DOUBLE
						(String.Compare(firstReadQualifier, "INTERLACE") == 0) ||//ANTENNA:SELECTION<sp>INTERLACE
						(String.Compare(firstReadQualifier, "BURST") == 0))//ANTENNA:SELECTION<sp>BURST
					{
						if (String.Compare(firstReadQualifier, "NORMAL") == 0)
						{
							// Concatenating a byte gives its decimal digits, so this sends
							// "SDXMODES 0,0". DOUBLE, INTERLACE and BURST send 0,1, 0,2 and 0,3.
							command = Encoding.ASCII.GetBytes("SDXMODES " + (byte)0 + "," + (byte)0);
						}
						else if (String.Compare(firstReadQualifier, "DOUBLE") == 0)
						{
							command = Encoding.ASCII.GetBytes("SDXMODES " + (byte)0 + "," + (byte)1);
						}
						else if (String.Compare(firstReadQualifier, "INTERLACE") == 0)
						{
							command = Encoding.ASCII.GetBytes("SDXMODES " + (byte)0 + "," + (byte)2);
						}
						else
						{
							command = Encoding.ASCII.GetBytes("SDXMODES " + (byte)0 + "," + (byte)3);
						}
					}
					else
					{
						command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
					}
				}
				else
				{
					command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
				}
				// Query cases also set IsASet, so the caller cannot tell a query from a set
				// through this value.
				query = eRGSTypeOfQuery.IsASet;
				break;
				#endregion
			case (uint)CommandDictionary.eSDXActions.modesmodequery:    //ANTENNA:SELECTION?
				
				// A query takes no qualifiers. If any are present, the SDXQUERYLONGMESSAGE reply
				// is sent and the device gets nothing.
				if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
				{
					// Sends "SDXMODES 1" with no value part.
					command = Encoding.ASCII.GetBytes("SDXMODES " + (byte)1);
				}
				else
				{
					command = Utility.SDXQUERYLONGMESSAGE(printableCommand);
				}
				query = eRGSTypeOfQuery.IsASet;
				break;
				#region ANTENNA UP
			case (uint)CommandDictionary.eSDXActions.modesburstcontrol:    //ANTENNA:UPLINK<sp><qm>   
				if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
				{
					if ((String.Compare(firstReadQualifier, "START") == 0) ||//ANTENNA:UPLINK<sp>START
						(String.Compare(firstReadQualifier, "STOP") == 0))//ANTENNA:UPLINK<sp>STOP
					{
						if (String.Compare(firstReadQualifier, "START") == 0)
						{
							// bool.TrueString is "True", so START sends "SDXMODES 2,True" and STOP
							// sends "SDXMODES 2,False".
							command = Encoding.ASCII.GetBytes("SDXMODES " + (byte)2 + "," + bool.TrueString);
						}
						else
						{
							command = Encoding.ASCII.GetBytes("SDXMODES " + (byte)2 + "," + bool.FalseString);
						}
					}
					else
					{
						command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
					}
				}
				else
				{
					command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
				}
				query = eRGSTypeOfQuery.IsASet;
				break;
				#endregion
				#region POINTING
			case (uint)CommandDictionary.eSDXActions.modesburstsquitter:    //ANTENNA:POINTING<sp><qm>   
				if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
				{
					if ((String.Compare(firstReadQualifier, "ON") == 0) ||//ANTENNA:POINTING<sp>ON
						(String.Compare(firstReadQualifier, "OFF") == 0))//ANTENNA:POINTING<sp>OFF
					{
						// Both ON and OFF pass the keyword check and then get the not-supported
						// reply. Anything else gets bad-parameter, so the client can still tell a
						// wrong keyword from an unavailable feature.
						command = Utility.SDXNOTSUPPORTED();
					}
					else
					{
						command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
					}
				}
				else
				{
					command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
				}
				query = eRGSTypeOfQuery.IsASet;
				break;
				#endregion
			case (uint)CommandDictionary.eSDXActions.modesburstsquittercount:    //ANTENNA:SEQUENCE<sp><qm>   
				if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
				{
					// Byte.TryParse only accepts 0 to 255, so the range test below sorts the
					// accepted values. "0" gives the less-than error, "25" the greater-than error,
					// and "300" or "-1" fail the parse and get bad-parameter. Values 1 to 20 pass,
					// but still only get not-supported.
					if (Byte.TryParse(((ArrayList)((object[])lparsed[command_no])[1])[0].ToString(), out mode))
					{
						if (mode >= 1 && mode <= 20)
						{
							command = Utility.SDXNOTSUPPORTED();
						}
						else if (mode < 1)
						{
							command = Utility.SDXERRORLESSMESSAGE(printableCommand);
						}
						else
						{
							command = Utility.SDXERRORGREATERMESSAGE(printableCommand);
						}
					}
					else
					{
						command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
					}
				}
				else
				{
					command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
				}
				query = eRGSTypeOfQuery.IsASet;
				break;
			case (uint)CommandDictionary.eSDXActions.modesburstcount:    //ANTENNA:SLS<sp><qm>   
				if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
				{
					// Range checking and message building are left to the Int16 decoder. It
					// receives the bounds from constGlobal, the "SDXMODES " prefix, the
					// sub-command code, an empty suffix and the printable text for error replies.
					command = Utility.Int16SingleParameterDecoder(firstReadQualifier,
						constGlobal.BurstCountMin,
						constGlobal.BurstCountMax,
						"SDXMODES ",
						(byte)eSDXModeSCmds.ModeSBurstCount,
						"",
						printableCommand);
				}
				else
				{
					command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
				}
				query = eRGSTypeOfQuery.IsASet;
				break;
			case (uint)CommandDictionary.eSDXActions.modesburstgap:    //ANTENNA:LONG:AMP:RESPONSE<sp><qm>   
				if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
				{
					// Same pattern as the burst-count case, but the qualifier is handled by the
					// double-valued decoder using the burst-gap bounds.
					command = Utility.DoubleSingleParameterDecoder(firstReadQualifier, constGlobal.BurstGapMin, constGlobal.BurstGapMax, "SDXMODES ", (byte)eSDXModeSCmds.ModeSBurstGap, "", printableCommand);
				}
				else
				{
					command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
				}
				query = eRGSTypeOfQuery.IsASet;
				break;
			case (uint)CommandDictionary.eSDXActions.modesburstquery:    //ANTENNA:LONG:AMP:RESPONSE?
				if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
				{
					// Takes the sub-command code from eSDXModeSCmds rather than a literal, like
					// the other queries below it.
					command = Encoding.ASCII.GetBytes("SDXMODES " + (byte)eSDXModeSCmds.ModeSBurstQuery);
				}
				else
				{
					command = Utility.SDXQUERYLONGMESSAGE(printableCommand);
				}
				query = eRGSTypeOfQuery.IsASet;
				break;
			case (uint)CommandDictionary.eSDXActions.modesdoublespacing:    //ANTENNA:SHORT:AMP<sp><qm>   
				if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
				{
					// Validated as a double between the double-spacing bounds from constGlobal.
					command = Utility.DoubleSingleParameterDecoder(firstReadQualifier, constGlobal.DoubleSpacingMin, constGlobal.DoubleSpacingMax, "SDXMODES ", (byte)eSDXModeSCmds.ModeSDoubleSpacing, "", printableCommand);
				}
				else
				{
					command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
				}
				query = eRGSTypeOfQuery.IsASet;
				break;
			case (uint)CommandDictionary.eSDXActions.modesdoublespacingquery:    //ANTENNA:SHORT:AMP?
				if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
				{
					command = Encoding.ASCII.GetBytes("SDXMODES " + (byte)eSDXModeSCmds.ModeSDoubleSpacingQuery);
				}
				else
				{
					command = Utility.SDXQUERYLONGMESSAGE(printableCommand);
				}
				query = eRGSTypeOfQuery.IsASet;
				break;
			case (uint)CommandDictionary.eSDXActions.modesinterlaceratio:    //ANTENNA:PULSE:AMP<sp><qm>   
				if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
				{
					// Validated as an Int16 between the interlace-ratio bounds from constGlobal.
					command = Utility.Int16SingleParameterDecoder(firstReadQualifier,
						constGlobal.InterlaceRatioMin,
						constGlobal.InterlaceRatioMax,
						"SDXMODES ",
						(byte)eSDXModeSCmds.ModeSInterlaceRatio,
						"",
						printableCommand);
				}
				else
				{
					command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
				}
				query = eRGSTypeOfQuery.IsASet;
				break;
			case (uint)CommandDictionary.eSDXActions.modesinterlaceratioquery:    //ANTENNA:PULSE:AMP?
				if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
				{
					command = Encoding.ASCII.GetBytes("SDXMODES " + (byte)eSDXModeSCmds.ModeSInterlaceRatioQuery);
				}
				else
				{
					command = Utility.SDXQUERYLONGMESSAGE(printableCommand);
				}
				query = eRGSTypeOfQuery.IsASet;
				break;
			case (uint)CommandDictionary.eSDXActions.modesdiversity:    //ANTENNA:ASSEMBLY<sp><qm>   
				if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
				{
					// This is the only decoder call with a non-empty suffix: it passes ",SDX"
					// where the others pass "".
					command = Utility.DoubleSingleParameterDecoder(firstReadQualifier,
						constGlobal.DiversityTimeMin,
						constGlobal.DiversityTimeMax,
						"SDXMODES ",
						(byte)eSDXModeSCmds.ModeSDiversity,
						",SDX",
						printableCommand);
				}
				else
				{
					command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
				}
				query = eRGSTypeOfQuery.IsASet;
				break;
			case (uint)CommandDictionary.eSDXActions.modesdiversityquery:    //ANTENNA:ASSEMBLY?
				if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
				{
					command = Encoding.ASCII.GetBytes("SDXMODES " + (byte)eSDXModeSCmds.ModeSDiversityQuery);
				}
				else
				{
					command = Utility.SDXQUERYLONGMESSAGE(printableCommand);
				}
				query = eRGSTypeOfQuery.IsASet;
				break;
			case (uint)CommandDictionary.eSDXActions.modessubmode:    //ANTENNA:BEAM:BALANCE<sp><qm>  
				if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
				{
					// This check upper-cases the raw qualifier again, so it tests the same text as
					// firstReadQualifier.
					if ((String.Compare(((ArrayList)((object[])lparsed[command_no])[1])[0].ToString().ToUpper(), "NONE") == 0) ||//ANTENNA:BEAM:BALANCE<sp>NONE
						(String.Compare(((ArrayList)((object[])lparsed[command_no])[1])[0].ToString().ToUpper(), "SLS") == 0) ||//ANTENNA:BEAM:BALANCE<sp>SLS
						(String.Compare(((ArrayList)((object[])lparsed[command_no])[1])[0].ToString().ToUpper(), "PULSEAMP") == 0) ||//ANTENNA:BEAM:BALANCE<sp>PULSEAMP
						(String.Compare(((ArrayList)((object[])lparsed[command_no])[1])[0].ToString().ToUpper(), "DIVERSITY") == 0) ||//ANTENNA:BEAM:BALANCE<sp>DIVERSITY
						(String.Compare(((ArrayList)((object[])lparsed[command_no])[1])[0].ToString().ToUpper(), "INTERFERENCE") == 0))//ANTENNA:BEAM:BALANCE<sp>INTERFERENCE
					{
						if (String.Compare(firstReadQualifier, "NONE") == 0)
						{
							// The codes are not in keyword order. NONE, SLS and PULSEAMP give 0, 1
							// and 2, DIVERSITY gives 4, and the final else, reached only by
							// INTERFERENCE, gives 3.
							command = Encoding.ASCII.GetBytes("SDXMODES " + (byte)eSDXModeSCmds.ModeSSubMode + "," + (byte)0);
						}
						else if (String.Compare(firstReadQualifier, "SLS") == 0)
						{
							command = Encoding.ASCII.GetBytes("SDXMODES " + (byte)eSDXModeSCmds.ModeSSubMode + "," + (byte)1);
						}
						else if (String.Compare(firstReadQualifier, "PULSEAMP") == 0)
						{
							command = Encoding.ASCII.GetBytes("SDXMODES " + (byte)eSDXModeSCmds.ModeSSubMode + "," + (byte)2);
						}
						else if (String.Compare(firstReadQualifier, "DIVERSITY") == 0)
						{
							command = Encoding.ASCII.GetBytes("SDXMODES " + (byte)eSDXModeSCmds.ModeSSubMode + "," + (byte)4);
						}
						else
						{
							command = Encoding.ASCII.GetBytes("SDXMODES " + (byte)eSDXModeSCmds.ModeSSubMode + "," + (byte)3);
						}
					}
					else
					{
						command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
					}
				}
				else
				{
					command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
				}
				query = eRGSTypeOfQuery.IsASet;
				break;
			case (uint)CommandDictionary.eSDXActions.modessubmodequery:    //ANTENNA:BEAM:BALANCE?
				if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
				{
					command = Encoding.ASCII.GetBytes("SDXMODES " + (byte)eSDXModeSCmds.ModeSSubModeQuery);
				}
				else
				{
					command = Utility.SDXQUERYLONGMESSAGE(printableCommand);
				}
				query = eRGSTypeOfQuery.IsASet;
				break;
			case (uint)CommandDictionary.eSDXActions.modestable:    //ANTENNA:BEAM:DUMMY<sp><qm>   
				if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
				{
					// Validated as a byte between the table-number bounds from constGlobal.
					command = Utility.ByteSingleParameterDecoder(firstReadQualifier,
						constGlobal.TableNumberMin,
						constGlobal.TableNumberMax,
						"SDXMODES ",
						(byte)eSDXModeSCmds.ModeSTable,
						"",
						printableCommand);
				}
				else
				{
					command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
				}
				query = eRGSTypeOfQuery.IsASet;
				break;
				#region MUTING
			case (uint)CommandDictionary.eSDXActions.modestablestate:    //ANTENNA:BEAM:MUTING<sp><qm>   
				if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
				{
					// Clearing first keeps the list holding exactly these two choices, whatever it
					// held before.
					choices.Clear();
					choices.Add("ON");
					choices.Add("OFF");
					command = Utility.SingleParameterDecoder(firstReadQualifier, choices, "SDXMODES ", (byte)eSDXModeSCmds.ModeSTableState, "", printableCommand);
				}
				else
				{
					command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
				}
				query = eRGSTypeOfQuery.IsASet;
				break;
				#endregion
			case (uint)CommandDictionary.eSDXActions.modestabletype:    //ANTENNA:TABLE<sp><qm>   
				if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
				{
					// Any negative result from GetSDXModeSTableType is treated as an unknown table
					// name and answered with bad-parameter. A result of zero or more is sent as
					// its decimal text.
					table_type = (short)Utility.GetSDXModeSTableType(((ArrayList)((object[])lparsed[command_no])[1])[0].ToString().ToUpper());
					if (table_type >= 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMODES " + (byte)eSDXModeSCmds.ModeSTableType + "," + table_type.ToString());
					}
					else
					{
						command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
					}
				}
				else
				{
					command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
				}
				query = eRGSTypeOfQuery.IsASet;
				break;
			case (uint)CommandDictionary.eSDXActions.modestabledata:    //ANTENNA:GICB:ADDRESS<sp><qm>   
				if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
				{
					// The limit is 28 hex digits. Splitting at length/2 keeps each half at 14
					// digits at most (56 bits), so each half fits in a long. Five characters
					// "1A2B3" split into "1A" and "2B3".
					if (((ArrayList)((object[])lparsed[command_no])[1])[0].ToString().Length <= 28)
					{
						// Integer division puts the extra digit of an odd length into the low
						// half.
						byte isplit = (byte)(((ArrayList)((object[])lparsed[command_no])[1])[0].ToString().Length / 2);

						// Both halves are parsed only to check them; the original text, with its
						// case and any leading zeros, is what gets sent. A single digit has no high
						// half. An empty string fails the parse and gets bad-parameter.
						if ((isplit == 0 || long.TryParse(((ArrayList)((object[])lparsed[command_no])[1])[0].ToString().Substring(0, isplit), System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out uf_hi)) &&
							(long.TryParse(((ArrayList)((object[])lparsed[command_no])[1])[0].ToString().Substring(isplit), System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out uf_lo)))
						{
							// The client text is forwarded exactly as typed, not the parsed
							// numbers.
							command = Encoding.ASCII.GetBytes("SDXMODES " + (byte)eSDXModeSCmds.ModeSTableData + "," + ((ArrayList)((object[])lparsed[command_no])[1])[0].ToString());
						}
						else
						{
							command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
						}
					}
					else
					{
						command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
					}
				}
				else
				{
					command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
				}
				query = eRGSTypeOfQuery.IsASet;
				break;
			case (uint)CommandDictionary.eSDXActions.modestableaddress:    //ANTENNA:UF:ADD:FILL<sp><qm>   
				if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
				{
					// Eight hex digits, at most 0xFFFFFFFF, fit in a long, so one parse is enough
					// here.
					if (((ArrayList)((object[])lparsed[command_no])[1])[0].ToString().Length <= 8)
					{
						if (long.TryParse(((ArrayList)((object[])lparsed[command_no])[1])[0].ToString(), System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out uf_hi))
						{
							// As with table data, the text as typed is sent, not the parsed value.
							command = Encoding.ASCII.GetBytes("SDXMODES " + (byte)eSDXModeSCmds.ModeSTableAddress + "," + ((ArrayList)((object[])lparsed[command_no])[1])[0].ToString());
						}
						else
						{
							command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
						}
					}
					else
					{
						command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
					}
				}
				else
				{
					command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
				}
				query = eRGSTypeOfQuery.IsASet;
				break;
			case (uint)CommandDictionary.eSDXActions.modestablestyle:    //ANTENNA:UF:FORMAT<sp><qm>   
				if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
				{
					if ((String.Compare(((ArrayList)((object[])lparsed[command_no])[1])[0].ToString().ToUpper(), "SHORT") == 0) ||//ANTENNA:UF:FORMAT<sp>SHORT
						(String.Compare(((ArrayList)((object[])lparsed[command_no])[1])[0].ToString().ToUpper(), "LONG") == 0))//ANTENNA:UF:FORMAT<sp>LONG
					{
						// SHORT and LONG are accepted as keywords, but the command itself is
						// answered as not supported.
						command = Utility.SDXNOTSUPPORTED();
					}
					else
					{
						command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
					}
				}
				else
				{
					command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
				}
				query = eRGSTypeOfQuery.IsASet;
				break;
			case (uint)CommandDictionary.eSDXActions.modestablequery:    //ANTENNA:UF:FORMAT?
				if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
				{
					command = Encoding.ASCII.GetBytes("SDXMODES " + (byte)eSDXModeSCmds.ModeSTableQuery);
				}
				else
				{
					command = Utility.SDXQUERYLONGMESSAGE(printableCommand);
				}
				query = eRGSTypeOfQuery.IsASet;
				break;
			case (uint)CommandDictionary.eSDXActions.modessync:    //ANTENNA:UF:ID<sp><qm>   
				if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
				{
					// The 1 to 32 bounds are written inline here, unlike the other ranges, which
					// come from constGlobal.
					command = Utility.ByteSingleParameterDecoder(firstReadQualifier,
						1,
						32,
						"SDXMODES ",
						(byte)eSDXModeSCmds.ModeSSync,
						"",
						printableCommand);
				}
				else
				{
					command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
				}
				query = eRGSTypeOfQuery.IsASet;
				break;
			case (uint)CommandDictionary.eSDXActions.modessyncquery:    //ANTENNA:UF:ID?
				if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
				{
					command = Encoding.ASCII.GetBytes("SDXMODES " + (byte)eSDXModeSCmds.ModeSSyncQuery);
				}
				else
				{
					command = Utility.SDXQUERYLONGMESSAGE(printableCommand);
				}
				query = eRGSTypeOfQuery.IsASet;
				break;
			case (uint)CommandDictionary.eSDXActions.modesprepulsepos:    //ANTENNA:UF:LEVEL<sp><qm>   
				if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
				{
					// A value outside the Int16 range fails the parse and gets bad-parameter
					// rather than a range error.
					if (Int16.TryParse(firstReadQualifier, out table_type))
					{
						// A value inside the range only gets not-supported. Values outside it
						// still get the matching less-than or greater-than reply.
						if (table_type >= constGlobal.PrePulsePosMin && table_type <= constGlobal.PrePulsePosMax)
						{
							command = Utility.SDXNOTSUPPORTED();
						}
						else if (table_type < constGlobal.PrePulsePosMin)
						{
							command = Utility.SDXERRORLESSMESSAGE(printableCommand);
						}
						else
						{
							command = Utility.SDXERRORGREATERMESSAGE(printableCommand);
						}
					}
					else
					{
						command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
					}
				}
				else
				{
					command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
				}
				query = eRGSTypeOfQuery.IsASet;
				break;
			case (uint)CommandDictionary.eSDXActions.modesprepulseposquery:    //ANTENNA:UF:LEVEL?
				if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
				{
					// With no qualifiers the query is answered as not supported, and nothing is
					// sent to the device.
					command = Utility.SDXNOTSUPPORTED();
				}
				else
				{
					command = Utility.SDXQUERYLONGMESSAGE(printableCommand);
				}
				query = eRGSTypeOfQuery.IsASet;
				break;
			case (uint)CommandDictionary.eSDXActions.modesaddress:    //ANTENNA:UF:SOURCE<sp><qm>   
				if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
				{
					if ((String.Compare(((ArrayList)((object[])lparsed[command_no])[1])[0].ToString().ToUpper(), "SQUITTER") == 0) ||//ANTENNA:UF:SOURCE<sp>SQUITTER
						(String.Compare(((ArrayList)((object[])lparsed[command_no])[1])[0].ToString().ToUpper(), "USER") == 0))//ANTENNA:UF:SOURCE<sp>USER
					{
						// Both source keywords give not-supported. Anything else gives
						// bad-parameter.
						command = Utility.SDXNOTSUPPORTED();
					}
					else
					{
						command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
					}
				}
				else
				{
					command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
				}
				query = eRGSTypeOfQuery.IsASet;
				break;
			case (uint)CommandDictionary.eSDXActions.modesaddressquery:    //ANTENNA:UF:SOURCE?
				if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
				{
					// The matching set command above never reaches the device, but this query is
					// still forwarded to it.
					command = Encoding.ASCII.GetBytes("SDXMODES " + (byte)eSDXModeSCmds.ModeSAddressQuery);
				}
				else
				{
					command = Utility.SDXQUERYLONGMESSAGE(printableCommand);
				}
				query = eRGSTypeOfQuery.IsASet;
				break;
			case (uint)CommandDictionary.eSDXActions.modesextsquitter:    //ANTENNA:UF:VHF<sp><qm>   
				if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
				{
					if ((String.Compare(((ArrayList)((object[])lparsed[command_no])[1])[0].ToString().ToUpper(), "ON") == 0) ||//ANTENNA:UF:VHF<sp>ON
						(String.Compare(((ArrayList)((object[])lparsed[command_no])[1])[0].ToString().ToUpper(), "OFF") == 0))//ANTENNA:UF:VHF<sp>OFF
					{
						// ON and OFF are only accepted as keywords here, and the reply is always
						// not-supported.
						command = Utility.SDXNOTSUPPORTED();
					}
					else
					{
						command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
					}
				}
				else
				{
					command = Utility.SDXBADPARAMTERMESSAGE(printableCommand);
				}
				query = eRGSTypeOfQuery.IsASet;
				break;
			case (uint)CommandDictionary.eSDXActions.modesextsquitterquery:    //ANTENNA:UF:VHF?
				if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
				{
					// As with the pre-pulse query, a well-formed query is still not supported.
					command = Utility.SDXNOTSUPPORTED();
				}
				else
				{
					command = Utility.SDXQUERYLONGMESSAGE(printableCommand);
				}
				query = eRGSTypeOfQuery.IsASet;
				break;
			}

			// Adds the current static array, so the list holds whatever array the field holds at
			// this point.
			l_results.Add(command);
			return l_results;
		}

		#endregion
		#endregion
	}
}
