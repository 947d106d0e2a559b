/*
 * Translates one parsed SCPI measurement command into the bytes of an ASCII "SDXMEAS" instrument
 * command. DecodeCommand reads one entry of the parsed list: an object array holding the action
 * id, the parameter list and the original SCPI text. It switches on the id and builds either a
 * literal "SDXMEAS <n>[,...]" string or a Utility-built error, range-checked or not-supported
 * reply. Query actions accept no parameters and setting actions exactly one. The bytes pass
 * through the shared static command field and are returned as the single element of a new
 * ArrayList.
 */
using System; 
using System.Collections; 
using System.Data; 
using System.Text;
using DaldaNor;

namespace SDX2000
{ 
	/// <summary>
	/// Only static members, so the sole state that carries between calls is the command field.
	/// </summary>
	class MeasureCommands
	{ 
		/// <summary>
		/// Holds the bytes of the most recent decode. DecodeCommand overwrites it before reading it
		/// on every call, so this initial 1024-byte array is never what gets returned. Being
		/// static, it is one field shared by every call.
		/// </summary>
		static byte[] command = new byte[1024];


		/// <summary>
		/// lparsed[command_no] must be an object[] with a boxed uint action id at [0], an ArrayList
		/// of parameters at [1] and the SCPI text as a string at [2]. Other types make the casts
		/// throw InvalidCastException. query is written only when the id matches a case; an
		/// unmatched id leaves the caller's value untouched.
		/// </summary>
		public static ArrayList DecodeCommand(ArrayList lparsed, int command_no, ref DaldaNor.eRGSTypeOfQuery query)
		{ 
			// The list receives only the one command array added just before the return.
			ArrayList al = new ArrayList();

			// Used only by the measpulse case. It holds the Utility.GetSDXMeasurePulse result,
			// where a negative value sends the parameter down the S-prefix path instead.
			Int16 MeasurePulseFlag = 0; 
			// Stays empty when no parameters were parsed. Every case that reads it first checks
			// that the count is exactly one.
			string ParameterName="";

			// Only the first parameter is kept here. Cases that take one check the count
			// themselves, so extra parameters are rejected rather than silently ignored.
			if  (((ArrayList)((object[])lparsed[command_no])[1]).Count>0) 
			{ 
				// Uppercased so that inputs such as "width" and "Width" match the uppercase
				// keyword literals compared below. ToUpper follows the current culture.
				ParameterName = ((ArrayList)((object[])lparsed[command_no])[1])[0].ToString().ToUpper();
			} 
			// The original command text. It is passed to every Utility error builder, and the
			// measiffpulse case quotes it inline in its reply.
			string SCPIString = (string)((object[])lparsed[command_no])[2];

			// Default result. An action id that matches no case returns these bytes, and query is
			// left unchanged.
			command = Encoding.ASCII.GetBytes("NODECODE"); 


			// The id is unboxed straight to uint, so [0] must hold a boxed uint; a boxed int fails
			// this cast.
			switch ((uint) ((System.Object[]) lparsed[command_no])[0])
			{
				// Setting with one parameter, handed to the range-checking byte decoder with
				// sub-command 0, the "SDXMEAS " prefix, no suffix and the table-number limits from
				// constGlobal.
				case (uint)CommandDictionary.eSDXActions.meastable:
					if  (((ArrayList)((object[])lparsed[command_no])[1]).Count==1) 
					{ 										
						command = Utility.ByteSingleParameterDecoder(ParameterName, constGlobal.MeaTableNumberMin, constGlobal.MeaTableNumberMax, "SDXMEAS ", 0, "", SCPIString);
					} 
					else 
					{ 
						// Both zero and several parameters produce the bad-parameter reply.
						command = Utility.SDXBADPARAMTERMESSAGE(SCPIString); 
					} 
					// Every matched case sets Standard; nothing in this method picks another query
					// kind.
					query = eRGSTypeOfQuery.Standard; 
					break; 

				// Accepts either a pulse name that Utility.GetSDXMeasurePulse maps to a
				// non-negative flag, or an "S" followed by up to three characters read as a
				// number.
				case (uint)CommandDictionary.eSDXActions.measpulse: 
					
					if  (((ArrayList)((object[])lparsed[command_no])[1]).Count==1) 
					{ 
						MeasurePulseFlag = (Int16) Utility.GetSDXMeasurePulse(ParameterName);
						// A non-negative flag means the name was recognised, and it becomes the
						// third field of sub-command 1.
						if (MeasurePulseFlag >= 0)
						{ 
							// Concatenating a byte prints its decimal value, so the casts change
							// no characters. For example, a flag of 3 gives the text "SDXMEAS
							// 1,0,3,SDX".
							command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)1 + "," + (byte)0 + "," + MeasurePulseFlag + ",SDX");
						}
						else
						{
							// Taken only when the name was not recognised above. The text must be
							// at most four characters and start with S. For "S12", the "12" after
							// the S goes to the decoder; a longer parameter such as "S1234" gets
							// the bad-parameter reply.
							if ((ParameterName.Length <= 4) && (ParameterName.Substring(0, 1).CompareTo("S") == 0))
							{ 
								// The stripped digits are range checked against the data-bit
								// limits and sent with sub-command 2, the same number the
								// measpulsequery case below sends bare.
								command = Utility.Int16SingleParameterDecoder(
									ParameterName.Substring(1, ParameterName.Length - 1), 
									constGlobal.MeaDataBitMin, constGlobal.MeaDataBitMax, "SDXMEAS ", 2, "", SCPIString);
							} 
							else
							{ 
								// Reached for an unknown name that is too long or does not begin
								// with S.
								command = Utility.SDXBADPARAMTERMESSAGE(SCPIString); 
							} 
						} 
					} 
					else 
					{ 
						// Wrong parameter count for measpulse.
						command = Utility.SDXBADPARAMTERMESSAGE(SCPIString); 
					} 
					query = eRGSTypeOfQuery.Standard; 
					break; 
	

				// Queries from here on share one shape. No parameters yields a fixed SDXMEAS
				// sub-command; any parameter at all yields the query-too-long reply.
				case (uint)CommandDictionary.eSDXActions.measpulsequery: 
					if  (((ArrayList)((object[])lparsed[command_no])[1]).Count==0) 
					{ 
						// (byte)2 concatenates as the digit 2, giving "SDXMEAS 2".
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)2); 														
					} 
					else 
					{ 
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					} 
					query = eRGSTypeOfQuery.Standard; 
					break; 


				case (uint)CommandDictionary.eSDXActions.measfreqquery: 
					if  (((ArrayList)((object[])lparsed[command_no])[1]).Count==0) 
					{ 
						// Some sub-commands end with ",SDX" and others do not. The suffix belongs
						// to each sub-command's fixed text, so a case copied from a neighbour must
						// keep its own ending.
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)3 + ",SDX"); 
					} 
					else 
					{ 
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					} 
					query = eRGSTypeOfQuery.Standard; 
					break; 


				case (uint)CommandDictionary.eSDXActions.measpowerquery: 
					if  (((ArrayList)((object[])lparsed[command_no])[1]).Count==0) 
					{ 
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)4 + ",SDX"); 
					} 
					else 
					{ 
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					} 
					query = eRGSTypeOfQuery.Standard; 
					break; 


				case (uint)CommandDictionary.eSDXActions.measpowerdbmquery: 
					if  (((ArrayList)((object[])lparsed[command_no])[1]).Count==0) 
					{ 
						// Sub-command 5 is sent without the ",SDX" suffix, unlike 3 and 4 just
						// above.
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)5); 														
					} 
					else 
					{ 
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					} 
					query = eRGSTypeOfQuery.Standard; 
					break; 

				// Bare numeric ids here share the uint id space with the named eSDXActions
				// constants. Each one maps to the next SDXMEAS sub-command number in sequence.
				case (uint)CommandDictionary.eSDXActions.measreplydfquery: 
					if  (((ArrayList)((object[])lparsed[command_no])[1]).Count==0) 
					{ 
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)6); 
					} 
					else 
					{ 
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					} 
					query = eRGSTypeOfQuery.Standard; 
					break;

				case (uint)CommandDictionary.eSDXActions.measreplydataquery: 
					if  (((ArrayList)((object[])lparsed[command_no])[1]).Count==0) 
					{ 
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)7); 
					} 
					else 
					{ 
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					} 
					query = eRGSTypeOfQuery.Standard; 
					break; 

				case (uint)CommandDictionary.eSDXActions.measreplyaddressquery:
					if  (((ArrayList)((object[])lparsed[command_no])[1]).Count==0) 
					{ 
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)8); 														
					} 
					else 
					{ 
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					} 
					query = eRGSTypeOfQuery.Standard; 
					break; 

				case (uint)CommandDictionary.eSDXActions.measpreplytopatcrbsquery: 
					if  (((ArrayList)((object[])lparsed[command_no])[1]).Count==0) 
					{ 
						// Sub-commands 9 to 14 follow the order of these reply cases; only 9
						// carries the ",SDX" suffix.
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)9 + ",SDX"); 
					} 
					else 
					{ 
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					} 
					query = eRGSTypeOfQuery.Standard; 
					break; 

				case (uint)CommandDictionary.eSDXActions.measpreplybottomatcrbsquery:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)10);
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString);
					}
					query = eRGSTypeOfQuery.Standard;
					break;

				case (uint)CommandDictionary.eSDXActions.measpreplytopmodesquery:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)11);
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString);
					}
					query = eRGSTypeOfQuery.Standard;
					break;

				case (uint)CommandDictionary.eSDXActions.measpreplytopfirstquery:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)12);
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString);
					}
					query = eRGSTypeOfQuery.Standard;
					break;

				case (uint)CommandDictionary.eSDXActions.measpreplytopsecondquery:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)13);
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString);
					}
					query = eRGSTypeOfQuery.Standard;
					break;

				case (uint)CommandDictionary.eSDXActions.measpreplybottommodesquery:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)14);
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString);
					}
					query = eRGSTypeOfQuery.Standard;
					break;

				// From measdelay to measdmeprf (15 to 22), the names carry no "query" suffix but
				// still accept no parameters.
				case (uint)CommandDictionary.eSDXActions.measdelay:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)15);
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString);
					}
					query = eRGSTypeOfQuery.Standard;
					break;

				case (uint)CommandDictionary.eSDXActions.measjitter:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)16);
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString);
					}
					query = eRGSTypeOfQuery.Standard;
					break;

				case (uint)CommandDictionary.eSDXActions.measwidth:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)17);
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString);
					}
					query = eRGSTypeOfQuery.Standard;
					break;

				case (uint)CommandDictionary.eSDXActions.measspacing:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)18);
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString);
					}
					query = eRGSTypeOfQuery.Standard;
					break;

				case (uint)CommandDictionary.eSDXActions.meascode:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						// Sub-commands 19 to 22 all end with ",SDX".
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)19 + ",SDX");
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString);
					}
					query = eRGSTypeOfQuery.Standard;
					break;

				case (uint)CommandDictionary.eSDXActions.measgrey:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)20 + ",SDX");
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString);
					}
					query = eRGSTypeOfQuery.Standard;
					break;

				case (uint)CommandDictionary.eSDXActions.measaltitude:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)21 + ",SDX");
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString);
					}
					query = eRGSTypeOfQuery.Standard;
					break;

				case (uint)CommandDictionary.eSDXActions.measdmeprf:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)22 + ",SDX");
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString);
					}
					query = eRGSTypeOfQuery.Standard;
					break;

				// measrange uses no sub-command number; with no parameters it answers not
				// supported, so the numbering skips from 22 to 23 at measprf.
				case (uint)CommandDictionary.eSDXActions.measrange:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Utility.SDXNOTSUPPORTED();
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString);
					}
					query = eRGSTypeOfQuery.Standard;
					break;

				// Unlike the other settings, exactly one parameter gets only the not-supported
				// reply. Any other count builds its "ACKCMDERROR" text inline rather than through
				// Utility.
				case (uint)CommandDictionary.eSDXActions.measiffpulse:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1)
					{
						command = Utility.SDXNOTSUPPORTED();
					}
					else
					{
						// The SCPI text is placed between angle brackets, so a command "X" gives
						// "ACKCMDERROR <X> Invalid Argument".
						command = Encoding.ASCII.GetBytes("ACKCMDERROR <" + SCPIString  +"> Invalid Argument");
					}
					query = eRGSTypeOfQuery.Standard;
					break;


				case (uint)CommandDictionary.eSDXActions.measiffpulsequery:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Utility.SDXNOTSUPPORTED();
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString);
					}
					query = eRGSTypeOfQuery.Standard;
					break;
				

				case (uint)CommandDictionary.eSDXActions.measprf:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						// Sub-command 23 follows the three unsupported IFF and range cases above.
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)23); 														
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString);
					}
					query = eRGSTypeOfQuery.Standard;
					break;

				// measstability also uses no sub-command number; with no parameters it gets the
				// not-supported reply.
				case (uint)CommandDictionary.eSDXActions.measstability:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Utility.SDXNOTSUPPORTED();
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString);
					}
					query = eRGSTypeOfQuery.Standard;
					break;

				// Any parameter here gets the bad-parameter reply, not the query-too-long reply
				// used by the queries around it.
				case (uint)CommandDictionary.eSDXActions.measrxconf:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Utility.SDXNOTSUPPORTED();
					}
					else
					{
						command = Utility.SDXBADPARAMTERMESSAGE(SCPIString);
					}
					query = eRGSTypeOfQuery.Standard;
					break;

				// The outer test accepts the seven keywords, so its else branch can reject
				// everything else. The inner chain then picks the index: "JITTER" gives "SDXMEAS
				// 24,2" and "ALL" gives "SDXMEAS 24,6". Adding a keyword means changing both
				// lists.
				case (uint)CommandDictionary.eSDXActions.measavgoff: 
					if  (((ArrayList)((object[])lparsed[command_no])[1]).Count==1) 
					{ 
						if (string.Compare(ParameterName, "WIDTH") == 0 ||
							string.Compare(ParameterName, "DELAY") == 0 ||
							string.Compare(ParameterName, "JITTER") == 0 ||
							string.Compare(ParameterName, "SPACING") == 0 ||
							string.Compare(ParameterName, "FREQ") == 0 ||
							string.Compare(ParameterName, "POWER") == 0 ||
							string.Compare(ParameterName, "ALL") == 0)
						{ 
							if (string.Compare(ParameterName, "WIDTH") == 0)
							{ 
								command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)24 + "," + (byte)0);
							}
							else if (string.Compare(ParameterName, "DELAY") == 0)
							{
								command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)24 + "," + (byte)1);
							}
							else if (string.Compare(ParameterName, "JITTER") == 0)
							{ 
								command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)24 + "," + (byte)2);
							} 
							else if (string.Compare(ParameterName, "SPACING") == 0)
							{
								command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)24 + "," + (byte)3);
							}
							else if (string.Compare(ParameterName, "FREQ") == 0)
							{ 
								command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)24 + "," + (byte)4);
							} 
							else if (string.Compare(ParameterName, "POWER") == 0)
							{ 								
								command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)24 + "," + (byte)5);
							} 
							else if (string.Compare(ParameterName, "ALL") == 0)
							{ 
								command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)24 + "," + (byte)6);
							} 
						} 
						else 
						{ 
							// One parameter that is not one of the seven keywords.
							command = Utility.SDXBADPARAMTERMESSAGE(SCPIString); 
						} 
					} 
					else 
					{ 
						command = Utility.SDXBADPARAMTERMESSAGE(SCPIString); 
					} 
					query = eRGSTypeOfQuery.Standard; 
					break; 

				// Same keyword table and indexes as measavgoff but with sub-command 25, so "FREQ"
				// gives "SDXMEAS 25,4".
				case (uint)CommandDictionary.eSDXActions.measavgon: 
					if  (((ArrayList)((object[])lparsed[command_no])[1]).Count==1) 
					{ 
						if (string.Compare(ParameterName, "WIDTH") == 0 ||
							string.Compare(ParameterName, "DELAY") == 0 ||
							string.Compare(ParameterName, "JITTER") == 0 ||
							string.Compare(ParameterName, "SPACING") == 0 ||
							string.Compare(ParameterName, "FREQ") == 0 ||
							string.Compare(ParameterName, "POWER") == 0 ||
							string.Compare(ParameterName, "ALL") == 0)
						{ 
							if (string.Compare(ParameterName, "WIDTH") == 0)
							{ 
								command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)25 + "," + (byte)0);
							}
							else if (string.Compare(ParameterName, "DELAY") == 0)
							{
								command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)25 + "," + (byte)1);
							}
							else if (string.Compare(ParameterName, "JITTER") == 0)
							{
								command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)25 + "," + (byte)2);
							}
							else if (string.Compare(ParameterName, "SPACING") == 0)
							{
								command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)25 + "," + (byte)3);
							}
							else if (string.Compare(ParameterName, "FREQ") == 0)
							{
								command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)25 + "," + (byte)4);
							}
							else if (string.Compare(ParameterName, "POWER") == 0)
							{
								command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)25 + "," + (byte)5);
							}
							else if (string.Compare(ParameterName, "ALL") == 0)
							{
								command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)25 + "," + (byte)6);
							}
						} 
						else 
						{ 
							command = Utility.SDXBADPARAMTERMESSAGE(SCPIString); 
						} 
					} 
					else 
					{ 
						command = Utility.SDXBADPARAMTERMESSAGE(SCPIString); 
					} 
					query = eRGSTypeOfQuery.Standard; 
					break; 

				case (uint)CommandDictionary.eSDXActions.measavgquery: 
					if  (((ArrayList)((object[])lparsed[command_no])[1]).Count==0)
					{ 
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)26); 														
					}
					else
					{ 
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					} 
					query = eRGSTypeOfQuery.Standard; 
					break;  

				// Same table without ALL, so indexes run from 0 to 5 and "ALL" gets the
				// bad-parameter reply.
				case (uint)CommandDictionary.eSDXActions.measavgparam: 
					if  (((ArrayList)((object[])lparsed[command_no])[1]).Count==1) 
					{ 

						if (string.Compare(ParameterName, "WIDTH") == 0 ||
							string.Compare(ParameterName, "DELAY") == 0 ||
							string.Compare(ParameterName, "JITTER") == 0 ||
							string.Compare(ParameterName, "SPACING") == 0 ||
							string.Compare(ParameterName, "FREQ") == 0 ||
							string.Compare(ParameterName, "POWER") == 0)
						{ 
							if (string.Compare(ParameterName, "WIDTH") == 0)
							{ 
								command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)27 + "," + (byte)0);
							}
							else if (string.Compare(ParameterName, "DELAY") == 0)
							{
								command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)27 + "," + (byte)1);
							}
							else if (string.Compare(ParameterName, "JITTER") == 0)
							{
								command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)27 + "," + (byte)2);
							}
							else if (string.Compare(ParameterName, "SPACING") == 0)
							{
								command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)27 + "," + (byte)3);
							}
							else if (string.Compare(ParameterName, "FREQ") == 0)
							{
								command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)27 + "," + (byte)4);
							}
							else if (string.Compare(ParameterName, "POWER") == 0)
							{
								command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)27 + "," + (byte)5);
							}
						} 
						else 
						{ 
							// Covers ALL and every other unknown keyword.
							command = Utility.SDXBADPARAMTERMESSAGE(SCPIString); 
						} 
					} 
					else 
					{ 
						command = Utility.SDXBADPARAMTERMESSAGE(SCPIString); 
					} 
					query = eRGSTypeOfQuery.Standard; 
					break; 

				case (uint)CommandDictionary.eSDXActions.measavgparamquery:
					// Sub-command 28 returns the parameter setting chosen by measavgparam; like
					// the other queries it takes no parameters.
					if ( ((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)28); 
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					}
					query = eRGSTypeOfQuery.Standard; 
					break; 


				// The sample count is range checked against the constGlobal sample limits and sent
				// with sub-command 29 and no suffix.
				case (uint)CommandDictionary.eSDXActions.measavgparamsamples:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1 )
					{
						command = Utility.Int16SingleParameterDecoder(ParameterName, constGlobal.MeaSamplesMin, constGlobal.MeaSamplesMax, "SDXMEAS ", 29, "", SCPIString);
					}
					else
					{
						command = Utility.SDXBADPARAMTERMESSAGE(SCPIString);
					}
					query = eRGSTypeOfQuery.Standard;
					break;


				// Sub-commands 30 to 43 come in min/max pairs, min first, in this order: delay,
				// jitter, width, spacing, frequency, power and power in dBm.
				case (uint)CommandDictionary.eSDXActions.measmindelayquery:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)30); 								
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					}
					query = eRGSTypeOfQuery.Standard; 
					break; 

				case (uint)CommandDictionary.eSDXActions.measmaxdelayquery:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)31); 
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					}
					query = eRGSTypeOfQuery.Standard; 
					break; 

				case (uint)CommandDictionary.eSDXActions.measminjitterquery:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)32); 								
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					}
					query = eRGSTypeOfQuery.Standard; 
					break; 

				case (uint)CommandDictionary.eSDXActions.measmaxjitterquery:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)33); 								
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					}
					query = eRGSTypeOfQuery.Standard; 
					break; 

				case (uint)CommandDictionary.eSDXActions.measminwidthquery:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)34); 								
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					}
					query = eRGSTypeOfQuery.Standard; 
					break; 

				case (uint)CommandDictionary.eSDXActions.measmaxwidthquery:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)35); 								
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					}
					query = eRGSTypeOfQuery.Standard; 
					break; 

				case (uint)CommandDictionary.eSDXActions.measminspacingquery:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)36); 								
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					}
					query = eRGSTypeOfQuery.Standard; 
					break; 

				case (uint)CommandDictionary.eSDXActions.measmaxspacingquery:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)37); 								
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					}
					query = eRGSTypeOfQuery.Standard; 
					break; 

				case (uint)CommandDictionary.eSDXActions.measminfreqquery:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)38); 								
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					}
					query = eRGSTypeOfQuery.Standard; 
					break; 

				case (uint)CommandDictionary.eSDXActions.measmaxfreqquery:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)39); 								
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					}
					query = eRGSTypeOfQuery.Standard; 
					break; 

				case (uint)CommandDictionary.eSDXActions.measminpowerquery:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)40); 								
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					}
					query = eRGSTypeOfQuery.Standard; 
					break; 

				case (uint)CommandDictionary.eSDXActions.measmaxpowerquery:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)41); 								
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					}
					query = eRGSTypeOfQuery.Standard; 
					break; 

				case (uint)CommandDictionary.eSDXActions.measminpowerdbmquery:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)42); 								
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					}
					query = eRGSTypeOfQuery.Standard; 
					break; 

				case (uint)CommandDictionary.eSDXActions.measmaxpowerdbmquery:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)43); 								
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					}
					query = eRGSTypeOfQuery.Standard; 
					break; 

				// TOP maps to 0 and BOTTOM to 1, so BOTTOM gives "SDXMEAS 44,1". The index is an
				// int rather than a byte here, which prints the same digits.
				case (uint)CommandDictionary.eSDXActions.measpath:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 1 )
					{
						// As in the averaging cases, the outer test exists so that any other word
						// reaches the bad-parameter branch.
						if (string.Compare (ParameterName , "TOP") == 0 || string.Compare (ParameterName , "BOTTOM") == 0) 
						{ 
							if (string.Compare(ParameterName, "TOP") == 0)
							{ 
								command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)44 + "," + 0);
							}
							else if (string.Compare(ParameterName, "BOTTOM") == 0)
							{
								command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)44 + "," + 1);
							}
						} 
						else 
						{ 
							command = Utility.SDXBADPARAMTERMESSAGE(SCPIString); 
						} 
					} 
					else 
					{ 
						command = Utility.SDXBADPARAMTERMESSAGE(SCPIString); 
					} 
					query = eRGSTypeOfQuery.Standard; 
					break; 

				// The decoder accepts only 0 or 1 and sends it with sub-command 45 and a ",SDX"
				// suffix.
				case (uint)CommandDictionary.eSDXActions.measminmaxreset: 
					if  (((ArrayList)((object[])lparsed[command_no])[1]).Count==1) 
					{ 
						command = Utility.Int16SingleParameterDecoder(ParameterName, 0, 1, "SDXMEAS ", 45, ",SDX", SCPIString); 
					} 
					else 
					{ 
						command = Utility.SDXBADPARAMTERMESSAGE(SCPIString); 
					} 
					query = eRGSTypeOfQuery.Standard; 
					break; 

				// The squitter queries number from 46 upward without suffixes.
				case (uint)CommandDictionary.eSDXActions.meassquitterdfquery: 
					if  (((ArrayList)((object[])lparsed[command_no])[1]).Count==0) 
					{ 
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)46); 
					} 
					else 
					{ 
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					} 
					query = eRGSTypeOfQuery.Standard; 
					break; 

				case (uint)CommandDictionary.eSDXActions.meassquitterdataquery: 
					if  (((ArrayList)((object[])lparsed[command_no])[1]).Count==0) 
					{ 
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)47); 
					} 
					else 
					{ 
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					} 
					query = eRGSTypeOfQuery.Standard; 
					break; 

				case (uint)CommandDictionary.eSDXActions.meassquitterintervalquery:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)48); 								
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					}
					query = eRGSTypeOfQuery.Standard; 
					break; 

				case (uint)CommandDictionary.eSDXActions.meassquitterreplyquery:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)49); 								
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					}
					query = eRGSTypeOfQuery.Standard; 
					break; 

				// Has no sub-command. It answers not supported with no parameters, so number 50 is
				// never sent.
				case (uint)CommandDictionary.eSDXActions.meassquitteriiquery:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Utility.SDXNOTSUPPORTED(); 								
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					}
					query = eRGSTypeOfQuery.Standard; 
					break; 

				// From here on, data and interval queries alternate in pairs, data first, covering
				// 51 to 62.
				case (uint)CommandDictionary.eSDXActions.meassquitterairposdata:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)51); 								
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					}
					query = eRGSTypeOfQuery.Standard; 
					break; 

				case (uint)CommandDictionary.eSDXActions.meassquitterairposinterval:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)52); 								
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					}
					query = eRGSTypeOfQuery.Standard; 
					break; 

				case (uint)CommandDictionary.eSDXActions.meassquittersurposdata:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)53); 								
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					}
					query = eRGSTypeOfQuery.Standard; 
					break; 

				case (uint)CommandDictionary.eSDXActions.meassquittersurposinterval: 
					if  (((ArrayList)((object[])lparsed[command_no])[1]).Count==0) 
					{ 
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)54); 
					} 
					else 
					{ 
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					} 
					query = eRGSTypeOfQuery.Standard; 
					break; 

				case (uint)CommandDictionary.eSDXActions.meassquitteridentdata: 
					if  (((ArrayList)((object[])lparsed[command_no])[1]).Count==0) 
					{ 
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)55); 
					} 
					else 
					{ 
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					} 
					query = eRGSTypeOfQuery.Standard; 
					break; 

				case (uint)CommandDictionary.eSDXActions.meassquitteridentinterval: 
					if  (((ArrayList)((object[])lparsed[command_no])[1]).Count==0) 
					{ 
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)56); 
					} 
					else 
					{ 
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					} 
					query = eRGSTypeOfQuery.Standard; 
					break; 

				case (uint)CommandDictionary.eSDXActions.meassquitterveldata: 
					if  (((ArrayList)((object[])lparsed[command_no])[1]).Count==0) 
					{ 
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)57); 
					} 
					else 
					{ 
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					} 
					query = eRGSTypeOfQuery.Standard; 
					break; 

				case (uint)CommandDictionary.eSDXActions.meassquittervelinterval:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)58);
					}
					else
					{
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString);
					}
					query = eRGSTypeOfQuery.Standard;
					break;

				case (uint)CommandDictionary.eSDXActions.meassquittereventdrivendata: 
					if  (((ArrayList)((object[])lparsed[command_no])[1]).Count==0) 
					{ 
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)59); 
					} 
					else 
					{ 
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					} 
					query = eRGSTypeOfQuery.Standard; 
					break;

				case (uint)CommandDictionary.eSDXActions.meassquittereventdriveninterval: 
					if  (((ArrayList)((object[])lparsed[command_no])[1]).Count==0) 
					{ 
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)60); 
					} 
					else 
					{ 
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					} 
					query = eRGSTypeOfQuery.Standard; 
					break; 

				case (uint)CommandDictionary.eSDXActions.meassquitteracqdata: 
					if  (((ArrayList)((object[])lparsed[command_no])[1]).Count==0) 
					{ 
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)61); 
					} 
					else 
					{ 
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					} 
					query = eRGSTypeOfQuery.Standard; 
					break; 

				case (uint)CommandDictionary.eSDXActions.meassquitteracqinterval:
					if (((ArrayList)((object[])lparsed[command_no])[1]).Count == 0)
					{
						command = Encoding.ASCII.GetBytes("SDXMEAS " + (byte)62); 
					}
					else
					{ 
						command = Utility.SDXQUERYLONGMESSAGE(SCPIString); 
					} 
					query = eRGSTypeOfQuery.Standard; 
					break; 

				} 

			//Put data into the arraylist. 
			al.Add(command); 
			// Whichever branch ran, the list holds exactly one element: the bytes now in command.
			return al; 
		} 




	} 

} 
