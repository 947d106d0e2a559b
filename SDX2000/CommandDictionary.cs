/*
 * Maps instrument command strings to numeric action codes through a shared, case-sensitive lookup
 * table. InitializeDictionary fills ParserDictionary with every accepted spelling of each command:
 * long forms, short forms and mixes of both. Each spelling is keyed to the uint of one eSDXActions
 * member, so several strings share a code. Callers must run it once before any lookup; until then
 * the table is empty and every lookup misses. The enum fixes the codes: its explicit values split
 * it into four numeric blocks that together cover 0 to 242 without overlap, and no key stores
 * nodecode (0).
 */
using System.Collections.Generic;
using System.Linq;

namespace SDX2000
{
	/// <summary>
	/// A static holder for one table and its flag. Both fields are public and static, so every
	/// caller in the process shares the same dictionary, and any code can read it or add to it.
	/// </summary>
	public static class CommandDictionary
	{
		#region Dictionary Initialization

		/// <summary>
		/// Fills ParserDictionary with one Add call per spelling. Dictionary.Add throws
		/// ArgumentException when a key is already present. A second call therefore fails on the
		/// very first key, and a new spelling that repeats an existing key stops the method at that
		/// entry. Keys use the default ordinal, case-sensitive comparer, and nothing here trims or
		/// folds case. So ':INST?' matches while ':inst?' and ' :INST?' do not. The flag is set
		/// before any entry is added.
		/// </summary>
		public static void InitializeDictionary()
		{
			// the uint is the value of the action the string will be transformed into, the string will make up the dictionary key
			// Lookup ID List
			// :INSTRUMENT
			dictionary_initialized = true;
			// Most commands get a full key and an abbreviated key that store the same code. For
			// example, ':INSTRUMENT' and ':INST' both store 1, the value of instrument.
			ParserDictionary.Add(":INSTRUMENT", (uint)eSDXActions.instrument);
			ParserDictionary.Add(":INST", (uint)eSDXActions.instrument);
			// The trailing question mark is part of the key, so a query is a separate entry with
			// its own code. ':INST?' yields 2 (instquery), not the 1 of ':INST'.
			ParserDictionary.Add(":INSTRUMENT?", (uint)eSDXActions.instquery);
			ParserDictionary.Add(":INST?", (uint)eSDXActions.instquery);
			// Sub-commands are stored as complete paths, and the colon-separated parts are never
			// resolved level by level. The caller must look up the whole header, for example
			// ':INST:SAVE' for save (3).
			ParserDictionary.Add(":INSTRUMENT:SAVE", (uint)eSDXActions.save);
			ParserDictionary.Add(":INST:SAVE", (uint)eSDXActions.save);
			// RESTORE has four entries because both levels have a long and a short spelling. That
			// gives 2 x 2 = 4 keys, all storing restore (4).
			ParserDictionary.Add(":INSTRUMENT:RESTORE", (uint)eSDXActions.restore);
			ParserDictionary.Add(":INSTRUMENT:REST", (uint)eSDXActions.restore);
			ParserDictionary.Add(":INST:RESTORE", (uint)eSDXActions.restore);
			ParserDictionary.Add(":INST:REST", (uint)eSDXActions.restore);
			// The set and query forms of cable loss differ only by the question mark.
			// ':INST:CABLOS' stores 5 and ':INST:CABLOS?' stores 6.
			ParserDictionary.Add(":INSTRUMENT:CABLOS", (uint)eSDXActions.cableloss);
			ParserDictionary.Add(":INST:CABLOS", (uint)eSDXActions.cableloss);
			ParserDictionary.Add(":INSTRUMENT:CABLOS?", (uint)eSDXActions.cablelossquery);
			ParserDictionary.Add(":INST:CABLOS?", (uint)eSDXActions.cablelossquery);
			// CABLOSBOT starts with the same letters as CABLOS but is a separate key, because
			// matching uses the whole string. ':INST:CABLOSBOT' gives cablelossbot (7), never the
			// 5 of ':INST:CABLOS'.
			ParserDictionary.Add(":INSTRUMENT:CABLOSBOT", (uint)eSDXActions.cablelossbot);
			ParserDictionary.Add(":INST:CABLOSBOT", (uint)eSDXActions.cablelossbot);
			ParserDictionary.Add(":INSTRUMENT:CABLOSBOT?", (uint)eSDXActions.cablelossbotquery);
			ParserDictionary.Add(":INST:CABLOSBOT?", (uint)eSDXActions.cablelossbotquery);
			// FORMAT has no shorter last part. Only the INSTRUMENT level is abbreviated, so FORMAT
			// has two set keys (9) and two query keys (10).
			ParserDictionary.Add(":INSTRUMENT:FORMAT", (uint)eSDXActions.format);
			ParserDictionary.Add(":INST:FORMAT", (uint)eSDXActions.format);
			ParserDictionary.Add(":INSTRUMENT:FORMAT?", (uint)eSDXActions.formatquery);
			ParserDictionary.Add(":INST:FORMAT?", (uint)eSDXActions.formatquery);
			// COMTEST exists only as a query storing 11. ':INST:COMTEST' without the question mark
			// is not a key.
			ParserDictionary.Add(":INSTRUMENT:COMTEST?", (uint)eSDXActions.comtestquery);
			ParserDictionary.Add(":INST:COMTEST?", (uint)eSDXActions.comtestquery);
			// STATE has two set keys storing 12 and no query key in this group.
			ParserDictionary.Add(":INSTRUMENT:STATE", (uint)eSDXActions.state);
			ParserDictionary.Add(":INST:STATE", (uint)eSDXActions.state);

			// :ATCRBS

			ParserDictionary.Add(":ATCRBS:MODE", (uint)eSDXActions.atcrbsmode);
			// Every ATCRBS key begins with the full ':ATCRBS', because that level has no short
			// form. MODE and its query store 13 and 14.
			ParserDictionary.Add(":ATCRBS:MODE?", (uint)eSDXActions.atcrbsmodequery);
			// ':ATCRBS:DOUBLE' and ':ATCRBS:DOUB' both give 15. The spacing keys below use DOUBL
			// instead of DOUB as their short middle part.
			ParserDictionary.Add(":ATCRBS:DOUBLE", (uint)eSDXActions.atcrbsdouble);
			ParserDictionary.Add(":ATCRBS:DOUB", (uint)eSDXActions.atcrbsdouble);
			// The spacing command is keyed under DOUBLE and DOUBL, each with SPACING or SPAC. That
			// gives four keys for atcrbsdoublespacing (16). ':ATCRBS:DOUB:SPAC' is not among them.
			ParserDictionary.Add(":ATCRBS:DOUBLE:SPACING", (uint)eSDXActions.atcrbsdoublespacing);
			ParserDictionary.Add(":ATCRBS:DOUBLE:SPAC", (uint)eSDXActions.atcrbsdoublespacing);
			ParserDictionary.Add(":ATCRBS:DOUBL:SPACING", (uint)eSDXActions.atcrbsdoublespacing);
			ParserDictionary.Add(":ATCRBS:DOUBL:SPAC",(uint)eSDXActions.atcrbsdoublespacing);
			// The query of DOUBLE stores atcrbsdoublespacingquery (17), since there is no member
			// for a plain DOUBLE query. ':ATCRBS:DOUBLE?' and ':ATCRBS:DOUB?' therefore report
			// through the spacing query code.
			ParserDictionary.Add(":ATCRBS:DOUBLE?", (uint)eSDXActions.atcrbsdoublespacingquery);
			ParserDictionary.Add(":ATCRBS:DOUB?", (uint)eSDXActions.atcrbsdoublespacingquery);
			// SUB abbreviates SUBMODE in both the set form (18) and the query form (19).
			ParserDictionary.Add(":ATCRBS:SUBMODE", (uint)eSDXActions.atcrbssubmode);
			ParserDictionary.Add(":ATCRBS:SUB", (uint)eSDXActions.atcrbssubmode);
			ParserDictionary.Add(":ATCRBS:SUBMODE?", (uint)eSDXActions.atcrbssubmodequery);
			ParserDictionary.Add(":ATCRBS:SUB?", (uint)eSDXActions.atcrbssubmodequery);

			// :MODES

			ParserDictionary.Add(":MODES:MODE", (uint)eSDXActions.modesmode);
			// MODE under MODES has no short form, so the set key (20) and the query key (21)
			// differ only by the question mark.
			ParserDictionary.Add(":MODES:MODE?", (uint)eSDXActions.modesmodequery);
			// ':MODES:BURST' and its sub-paths are distinct keys with distinct codes. BURST gives
			// 22, BURST:SQUITTER 23, BURST:SQUITTER:COUNT 24, BURST:COUNT 25 and BURST:GAP 26.
			ParserDictionary.Add(":MODES:BURST", (uint)eSDXActions.modesburstcontrol);
			ParserDictionary.Add(":MODES:BURST:SQUITTER", (uint)eSDXActions.modesburstsquitter);
			ParserDictionary.Add(":MODES:BURST:SQUIT", (uint)eSDXActions.modesburstsquitter);
			// COUNT under SQUITTER is a different action from COUNT directly under BURST.
			// ':MODES:BURST:SQUIT:COUNT' gives 24, while ':MODES:BURST:COUNT' gives 25.
			ParserDictionary.Add(":MODES:BURST:SQUITTER:COUNT", (uint)eSDXActions.modesburstsquittercount);
			ParserDictionary.Add(":MODES:BURST:SQUIT:COUNT", (uint)eSDXActions.modesburstsquittercount);
			ParserDictionary.Add(":MODES:BURST:COUNT", (uint)eSDXActions.modesburstcount);
			ParserDictionary.Add(":MODES:BURST:GAP", (uint)eSDXActions.modesburstgap);
            // One query, 27, covers the whole BURST group. None of its sub-commands has a query
            // key.
            ParserDictionary.Add(":MODES:BURST?", (uint)eSDXActions.modesburstquery);
			// MODES spacing uses DOUB as its short middle part, unlike the ATCRBS spacing keys,
			// which use DOUBL. So ':MODES:DOUBL:SPAC' is not a key, and all four keys here store
			// 28.
			ParserDictionary.Add(":MODES:DOUBLE:SPACING", (uint)eSDXActions.modesdoublespacing);
			ParserDictionary.Add(":MODES:DOUBLE:SPAC", (uint)eSDXActions.modesdoublespacing);
			ParserDictionary.Add(":MODES:DOUB:SPACING", (uint)eSDXActions.modesdoublespacing);
			ParserDictionary.Add(":MODES:DOUB:SPAC", (uint)eSDXActions.modesdoublespacing);
			// The four query spellings mirror the four set spellings, each with a question mark
			// added, and all store 29.
			ParserDictionary.Add(":MODES:DOUBLE:SPACING?", (uint)eSDXActions.modesdoublespacingquery);
			ParserDictionary.Add(":MODES:DOUBLE:SPAC?", (uint)eSDXActions.modesdoublespacingquery);
			ParserDictionary.Add(":MODES:DOUB:SPACING?", (uint)eSDXActions.modesdoublespacingquery);
			ParserDictionary.Add(":MODES:DOUB:SPAC?", (uint)eSDXActions.modesdoublespacingquery);
			// INTERL abbreviates INTERLACE, while RATIO has only its long form. The set keys store
			// 30 and the query keys store 31.
			ParserDictionary.Add(":MODES:INTERLACE:RATIO", (uint)eSDXActions.modesinterlaceratio);
			ParserDictionary.Add(":MODES:INTERL:RATIO", (uint)eSDXActions.modesinterlaceratio);
			ParserDictionary.Add(":MODES:INTERLACE:RATIO?", (uint)eSDXActions.modesinterlaceratioquery);
			ParserDictionary.Add(":MODES:INTERL:RATIO?", (uint)eSDXActions.modesinterlaceratioquery);
			// DIV shortens DIVERSITY for the set form (32) and the query form (33).
			ParserDictionary.Add(":MODES:DIVERSITY", (uint)eSDXActions.modesdiversity);
			ParserDictionary.Add(":MODES:DIV", (uint)eSDXActions.modesdiversity);
			ParserDictionary.Add(":MODES:DIVERSITY?", (uint)eSDXActions.modesdiversityquery);
			ParserDictionary.Add(":MODES:DIV?", (uint)eSDXActions.modesdiversityquery);
			ParserDictionary.Add(":MODES:SUBMODE", (uint)eSDXActions.modessubmode);
			ParserDictionary.Add(":MODES:SUB", (uint)eSDXActions.modessubmode);
			ParserDictionary.Add(":MODES:SUBMODE?", (uint)eSDXActions.modessubmodequery);
			ParserDictionary.Add(":MODES:SUB?", (uint)eSDXActions.modessubmodequery);
			
			// :MODES:TABLE
			ParserDictionary.Add(":MODES:TABLE", (uint)eSDXActions.modestable);
			// The table group has a bare ':MODES:TABLE' key (36) and a single query for the whole
			// table (42). Its STATE, TYPE, DATA and STYLE sub-commands have one spelling each.
			// ADDRESS also accepts ADDR, and both store 40.
			ParserDictionary.Add(":MODES:TABLE:STATE", (uint)eSDXActions.modestablestate);
			ParserDictionary.Add(":MODES:TABLE:TYPE", (uint)eSDXActions.modestabletype);
			ParserDictionary.Add(":MODES:TABLE:DATA", (uint)eSDXActions.modestabledata);
			ParserDictionary.Add(":MODES:TABLE:ADDRESS", (uint)eSDXActions.modestableaddress);
			ParserDictionary.Add(":MODES:TABLE:ADDR", (uint)eSDXActions.modestableaddress);
			ParserDictionary.Add(":MODES:TABLE:STYLE", (uint)eSDXActions.modestablestyle);
			ParserDictionary.Add(":MODES:TABLE?", (uint)eSDXActions.modestablequery);
			
			// end :MODES:TABLE

			ParserDictionary.Add(":MODES:SYNC", (uint)eSDXActions.modessync);
			// SYNC has no short form; it stores 43, and its query stores 44.
			ParserDictionary.Add(":MODES:SYNC?", (uint)eSDXActions.modessyncquery);
			// POS abbreviates POSITION, but PREPULSE itself is never shortened. Two keys store 45
			// and two query keys store 46.
			ParserDictionary.Add(":MODES:PREPULSE:POSITION", (uint)eSDXActions.modesprepulsepos);
			ParserDictionary.Add(":MODES:PREPULSE:POS", (uint)eSDXActions.modesprepulsepos);
			ParserDictionary.Add(":MODES:PREPULSE:POSITION?", (uint)eSDXActions.modesprepulseposquery);
			ParserDictionary.Add(":MODES:PREPULSE:POS?", (uint)eSDXActions.modesprepulseposquery);
			// ADDR shortens ADDRESS under MODES for the set form (47) and the query form (48).
			// These codes are separate from the table address code, 40.
			ParserDictionary.Add(":MODES:ADDRESS", (uint)eSDXActions.modesaddress);
			ParserDictionary.Add(":MODES:ADDR", (uint)eSDXActions.modesaddress);
			ParserDictionary.Add(":MODES:ADDRESS?", (uint)eSDXActions.modesaddressquery);
			ParserDictionary.Add(":MODES:ADDR?", (uint)eSDXActions.modesaddressquery);
			// EXTSQUIT shortens EXTSQUITTER. The set keys store 49 and the query keys store 50.
			ParserDictionary.Add(":MODES:EXTSQUITTER", (uint)eSDXActions.modesextsquitter);
			ParserDictionary.Add(":MODES:EXTSQUIT", (uint)eSDXActions.modesextsquitter);
			ParserDictionary.Add(":MODES:EXTSQUITTER?", (uint)eSDXActions.modesextsquitterquery);
			ParserDictionary.Add(":MODES:EXTSQUIT?", (uint)eSDXActions.modesextsquitterquery);

			// :PULSE:VARIABLE
			ParserDictionary.Add(":PULSE:VARIABLE", (uint)eSDXActions.pulsevariable);
			// Only the bare command accepts both VARIABLE and VAR, storing 51. Its AMPLITUDE,
			// POSITION and WIDTH sub-commands are keyed under VAR only. So ':PULSE:VARIABLE:AMP'
			// is not a key, while ':PULSE:VAR:AMP' gives 52.
			ParserDictionary.Add(":PULSE:VAR", (uint)eSDXActions.pulsevariable);
			ParserDictionary.Add(":PULSE:VAR:AMPLITUDE", (uint)eSDXActions.pulsevaramplitude);
			ParserDictionary.Add(":PULSE:VAR:AMP", (uint)eSDXActions.pulsevaramplitude);
			ParserDictionary.Add(":PULSE:VAR:POSITION", (uint)eSDXActions.pulsevarposition);
			ParserDictionary.Add(":PULSE:VAR:POS", (uint)eSDXActions.pulsevarposition);
			ParserDictionary.Add(":PULSE:VAR:WIDTH", (uint)eSDXActions.pulsevarwidth);
			ParserDictionary.Add(":PULSE:VAR:WID", (uint)eSDXActions.pulsevarwidth);
			// The query has the single key ':PULSE:VAR?' (55). The STATE key for this group,
			// ':PULSE:VAR:STATE', is added after the SLS group and stores 66.
			ParserDictionary.Add(":PULSE:VAR?", (uint)eSDXActions.pulsevarquery);
			// end :PULSE:VARIABLE

			// :PULSE:INTERFERENCE
			ParserDictionary.Add(":PULSE:INTERFERENCE:AMPLITUDE", (uint)eSDXActions.pulseinterfamplitude);
			// Each INTERFERENCE sub-command has four keys, long or short at both the middle and
			// the last level. For example, ':PULSE:INTERF:AMP' and ':PULSE:INTERFERENCE:AMPLITUDE'
			// both give 56.
			ParserDictionary.Add(":PULSE:INTERFERENCE:AMP", (uint)eSDXActions.pulseinterfamplitude);
			ParserDictionary.Add(":PULSE:INTERF:AMPLITUDE", (uint)eSDXActions.pulseinterfamplitude);
			ParserDictionary.Add(":PULSE:INTERF:AMP", (uint)eSDXActions.pulseinterfamplitude);
			ParserDictionary.Add(":PULSE:INTERFERENCE:WIDTH", (uint)eSDXActions.pulseinterfwidth);
			ParserDictionary.Add(":PULSE:INTERFERENCE:WID", (uint)eSDXActions.pulseinterfwidth);
			ParserDictionary.Add(":PULSE:INTERF:WIDTH", (uint)eSDXActions.pulseinterfwidth);
			ParserDictionary.Add(":PULSE:INTERF:WID", (uint)eSDXActions.pulseinterfwidth);
			ParserDictionary.Add(":PULSE:INTERFERENCE:POSITION", (uint)eSDXActions.pulseinterfpos);
			ParserDictionary.Add(":PULSE:INTERFERENCE:POS", (uint)eSDXActions.pulseinterfpos);
			ParserDictionary.Add(":PULSE:INTERF:POSITION", (uint)eSDXActions.pulseinterfpos);
			ParserDictionary.Add(":PULSE:INTERF:POS", (uint)eSDXActions.pulseinterfpos);
			ParserDictionary.Add(":PULSE:INTERFERENCE:SPACING", (uint)eSDXActions.pulseinterfspacing);
			ParserDictionary.Add(":PULSE:INTERFERENCE:SPAC", (uint)eSDXActions.pulseinterfspacing);
			ParserDictionary.Add(":PULSE:INTERF:SPACING", (uint)eSDXActions.pulseinterfspacing);
			ParserDictionary.Add(":PULSE:INTERF:SPAC", (uint)eSDXActions.pulseinterfspacing);
			// STATE has no short last part, so it has two keys (60), one for each spelling of
			// INTERFERENCE.
			ParserDictionary.Add(":PULSE:INTERFERENCE:STATE", (uint)eSDXActions.pulseinterfstate);
			ParserDictionary.Add(":PULSE:INTERF:STATE", (uint)eSDXActions.pulseinterfstate);
			// There is no bare ':PULSE:INTERFERENCE' set key. The group has only its sub-command
			// keys and this query, which stores 61.
			ParserDictionary.Add(":PULSE:INTERFERENCE?", (uint)eSDXActions.pulseinterfquery);
			ParserDictionary.Add(":PULSE:INTERF?", (uint)eSDXActions.pulseinterfquery);
			// end :PULSE:INTERFERENCE

			// :PULSE:SLS
			ParserDictionary.Add(":PULSE:SLS:AMPLITUDE", (uint)eSDXActions.pulseslsamp);
			// SLS is never lengthened; only the last part has long and short forms. AMP gives 62,
			// POS 63 and WID 64.
			ParserDictionary.Add(":PULSE:SLS:AMP", (uint)eSDXActions.pulseslsamp);
			ParserDictionary.Add(":PULSE:SLS:POSITION", (uint)eSDXActions.pulseslsposition);
			ParserDictionary.Add(":PULSE:SLS:POS", (uint)eSDXActions.pulseslsposition);
			ParserDictionary.Add(":PULSE:SLS:WIDTH", (uint)eSDXActions.pulseslswidth);
			ParserDictionary.Add(":PULSE:SLS:WID", (uint)eSDXActions.pulseslswidth);
			// The whole SLS group shares one query key, storing 65.
			ParserDictionary.Add(":PULSE:SLS?", (uint)eSDXActions.pulseslsquery);
			// end :PULSE:SLS

			// variable state
            ParserDictionary.Add(":PULSE:VAR:STATE", (uint)eSDXActions.pulsevarstate);


			// :DATALINK:TABLE
			ParserDictionary.Add(":DATALINK:TABLE", (uint)eSDXActions.datalinktable);
			// The bare table key and its sub-commands store the codes 171 to 178. DATALINK has no
			// short form anywhere in the group, so every key starts with ':DATALINK'.
			ParserDictionary.Add(":DATALINK:TABLE:STATE", (uint)eSDXActions.datalinktablestate);
			ParserDictionary.Add(":DATALINK:TABLE:TYPE", (uint)eSDXActions.datalinktabletype);
			ParserDictionary.Add(":DATALINK:TABLE:DATA", (uint)eSDXActions.datalinktabledata);
			ParserDictionary.Add(":DATALINK:TABLE:ADDRESS", (uint)eSDXActions.datalinktableaddress);
			ParserDictionary.Add(":DATALINK:TABLE:ADDR", (uint)eSDXActions.datalinktableaddress);
			// ':DATALINK:TABLE:DELAY' (176) is a different action from the ':DATALINK:DELAY' keys
			// further down, which store 195 to 199.
			ParserDictionary.Add(":DATALINK:TABLE:DELAY", (uint)eSDXActions.datalinktabledelay);
			ParserDictionary.Add(":DATALINK:TABLE:STYLE", (uint)eSDXActions.datalinktablestyle);
			ParserDictionary.Add(":DATALINK:TABLE?", (uint)eSDXActions.datalinktablequery);
			// SYNC and its query store 179 and 180 and have no short form.
			ParserDictionary.Add(":DATALINK:SYNC", (uint)eSDXActions.datalinksync);
			ParserDictionary.Add(":DATALINK:SYNC?", (uint)eSDXActions.datalinksyncquery);
			// MESS shortens MESSAGE, and each message sub-command is keyed under both spellings.
			// Where the last part also has a short form, such as SEG or MEAS, all four
			// combinations are present.
			ParserDictionary.Add(":DATALINK:MESSAGE", (uint)eSDXActions.datalinkmessage);
			ParserDictionary.Add(":DATALINK:MESS", (uint)eSDXActions.datalinkmessage);
			ParserDictionary.Add(":DATALINK:MESSAGE?", (uint)eSDXActions.datalinkmessagequery);
			ParserDictionary.Add(":DATALINK:MESS?", (uint)eSDXActions.datalinkmessagequery);
			ParserDictionary.Add(":DATALINK:MESSAGE:TYPE", (uint)eSDXActions.datalinkmessagetype);
			ParserDictionary.Add(":DATALINK:MESS:TYPE", (uint)eSDXActions.datalinkmessagetype);
			ParserDictionary.Add(":DATALINK:MESSAGE:STATE", (uint)eSDXActions.datalinkmessagestate);
			ParserDictionary.Add(":DATALINK:MESS:STATE", (uint)eSDXActions.datalinkmessagestate);
			// SEGMENTS takes four keys, SEGMENTS or SEG under MESSAGE or MESS, and all store 185.
			ParserDictionary.Add(":DATALINK:MESSAGE:SEGMENTS", (uint)eSDXActions.datalinkmessagesegments);
			ParserDictionary.Add(":DATALINK:MESS:SEGMENTS", (uint)eSDXActions.datalinkmessagesegments);
			ParserDictionary.Add(":DATALINK:MESSAGE:SEG", (uint)eSDXActions.datalinkmessagesegments);
			ParserDictionary.Add(":DATALINK:MESS:SEG", (uint)eSDXActions.datalinkmessagesegments);
			// MEASURE under MESSAGE stores 186. Its codes are unrelated to the ':MEASURE' group at
			// the top level, which starts at 103.
			ParserDictionary.Add(":DATALINK:MESSAGE:MEASURE", (uint)eSDXActions.datalinkmessagemeasure);
			ParserDictionary.Add(":DATALINK:MESS:MEASURE", (uint)eSDXActions.datalinkmessagemeasure);
			ParserDictionary.Add(":DATALINK:MESSAGE:MEAS", (uint)eSDXActions.datalinkmessagemeasure);
			ParserDictionary.Add(":DATALINK:MESS:MEAS", (uint)eSDXActions.datalinkmessagemeasure);
			// The message table repeats the table sub-commands one level deeper with its own
			// codes, 187 to 193. So ':DATALINK:MESS:TABLE:TYPE' (189) is not the same action as
			// ':DATALINK:TABLE:TYPE' (173).
			ParserDictionary.Add(":DATALINK:MESSAGE:TABLE", (uint)eSDXActions.datalinkmessagetable);
			ParserDictionary.Add(":DATALINK:MESS:TABLE", (uint)eSDXActions.datalinkmessagetable);
			ParserDictionary.Add(":DATALINK:MESSAGE:TABLE?", (uint)eSDXActions.datalinkmessagetablequery);
			ParserDictionary.Add(":DATALINK:MESS:TABLE?", (uint)eSDXActions.datalinkmessagetablequery);
			ParserDictionary.Add(":DATALINK:MESSAGE:TABLE:TYPE", (uint)eSDXActions.datalinkmessagetabletype);
			ParserDictionary.Add(":DATALINK:MESS:TABLE:TYPE", (uint)eSDXActions.datalinkmessagetabletype);
			ParserDictionary.Add(":DATALINK:MESSAGE:TABLE:STATE", (uint)eSDXActions.datalinkmessagetablestate);
			ParserDictionary.Add(":DATALINK:MESS:TABLE:STATE", (uint)eSDXActions.datalinkmessagetablestate);
			ParserDictionary.Add(":DATALINK:MESSAGE:TABLE:DATA", (uint)eSDXActions.datalinkmessagetabledata);
			ParserDictionary.Add(":DATALINK:MESS:TABLE:DATA", (uint)eSDXActions.datalinkmessagetabledata);
			// ADDRESS under the message table accepts ADDR, giving four keys with the two MESSAGE
			// spellings, all storing 192.
			ParserDictionary.Add(":DATALINK:MESSAGE:TABLE:ADDRESS", (uint)eSDXActions.datalinkmessagetableaddress);
			ParserDictionary.Add(":DATALINK:MESS:TABLE:ADDRESS", (uint)eSDXActions.datalinkmessagetableaddress);
			ParserDictionary.Add(":DATALINK:MESSAGE:TABLE:ADDR", (uint)eSDXActions.datalinkmessagetableaddress);
			ParserDictionary.Add(":DATALINK:MESS:TABLE:ADDR", (uint)eSDXActions.datalinkmessagetableaddress);
			ParserDictionary.Add(":DATALINK:MESSAGE:TABLE:STYLE", (uint)eSDXActions.datalinkmessagetablestyle);
			ParserDictionary.Add(":DATALINK:MESS:TABLE:STYLE", (uint)eSDXActions.datalinkmessagetablestyle);
			// COPY stores 194 and has no query key.
			ParserDictionary.Add(":DATALINK:MESSAGE:COPY", (uint)eSDXActions.datalinkmessagecopy);
			ParserDictionary.Add(":DATALINK:MESS:COPY", (uint)eSDXActions.datalinkmessagecopy);
			// INIT, CLOSE and MESS shorten their parts, storing 195, 197 and 198. SEGMENT has only
			// its long key, storing 196.
			ParserDictionary.Add(":DATALINK:DELAY:INITIAL", (uint)eSDXActions.datalinkdelayinitial);
			ParserDictionary.Add(":DATALINK:DELAY:INIT", (uint)eSDXActions.datalinkdelayinitial);
            ParserDictionary.Add(":DATALINK:DELAY:SEGMENT",(uint)eSDXActions.datalinkdelaysegment);
			ParserDictionary.Add(":DATALINK:DELAY:CLOSEOUT", (uint)eSDXActions.datalinkdelaycloseout);
			ParserDictionary.Add(":DATALINK:DELAY:CLOSE", (uint)eSDXActions.datalinkdelaycloseout);
			ParserDictionary.Add(":DATALINK:DELAY:MESSAGE", (uint)eSDXActions.datalinkdelaymessage);
			ParserDictionary.Add(":DATALINK:DELAY:MESS", (uint)eSDXActions.datalinkdelaymessage);
			// One query, 199, covers every DELAY sub-command.
			ParserDictionary.Add(":DATALINK:DELAY?", (uint)eSDXActions.datalinkdelayquery);
            // GLOADDR shortens GLOADDRESS. Both store 200, the last code of the data link block.
            ParserDictionary.Add(":DATALINK:GLOADDRESS", (uint)eSDXActions.datalinkgloaddress);
            ParserDictionary.Add(":DATALINK:GLOADDR", (uint)eSDXActions.datalinkgloaddress);
			// end :DATALINK:TABLE


			// :GEN:FREQUENCY
			ParserDictionary.Add(":GEN:FREQUENCY", (uint)eSDXActions.genfrequency);
			// GEN is never expanded in these keys; long forms exist only for the parts after it.
			// FREQUENCY and FREQ both store 67.
			ParserDictionary.Add(":GEN:FREQ", (uint)eSDXActions.genfrequency);
			// OFFSET takes four keys from two spellings each of FREQUENCY and OFFSET, and all give
			// 68.
			ParserDictionary.Add(":GEN:FREQUENCY:OFFSET", (uint)eSDXActions.genfreqoffset);
			ParserDictionary.Add(":GEN:FREQUENCY:OFF", (uint)eSDXActions.genfreqoffset);
			ParserDictionary.Add(":GEN:FREQ:OFFSET", (uint)eSDXActions.genfreqoffset);
			ParserDictionary.Add(":GEN:FREQ:OFF", (uint)eSDXActions.genfreqoffset);
			// The frequency query accepts both spellings and stores 69.
			ParserDictionary.Add(":GEN:FREQUENCY?", (uint)eSDXActions.genfreqquery);
			ParserDictionary.Add(":GEN:FREQ?", (uint)eSDXActions.genfreqquery);
			// end :GEN:FREQUENCY

			// :GEN:POWER
			ParserDictionary.Add(":GEN:POWER:TOP", (uint)eSDXActions.genpowertop);
			// TOP has OFFSET and CONTROL sub-commands, storing 71 and 72, while BOTTOM has none.
			// One ':GEN:POWER?' query (74) covers the whole POWER group.
			ParserDictionary.Add(":GEN:POWER:TOP:OFFSET", (uint)eSDXActions.genpowertopoffset);
			ParserDictionary.Add(":GEN:POWER:TOP:OFF", (uint)eSDXActions.genpowertopoffset);
			ParserDictionary.Add(":GEN:POWER:TOP:CONTROL", (uint)eSDXActions.genpowertopcontrol);
			ParserDictionary.Add(":GEN:POWER:TOP:CONT", (uint)eSDXActions.genpowertopcontrol);
			// BOT shortens BOTTOM here, storing 73. This code is separate from the
			// ':GEN:SETUP:BOTTOM' keys, which store 99.
			ParserDictionary.Add(":GEN:POWER:BOTTOM", (uint)eSDXActions.genpowerbottom);
			ParserDictionary.Add(":GEN:POWER:BOT", (uint)eSDXActions.genpowerbottom);
			ParserDictionary.Add(":GEN:POWER?", (uint)eSDXActions.genpowerquery);
			// end :GEN:POWER

			// :GEN:PRF
			ParserDictionary.Add(":GEN:PRF", (uint)eSDXActions.genprf);
			// PRF has one spelling: 75 for the set form and 76 for the query.
			ParserDictionary.Add(":GEN:PRF?", (uint)eSDXActions.genprfquery);
			// end :GEN:PRF

			// :GEN:TRIGGER
			ParserDictionary.Add(":GEN:TRIGGER", (uint)eSDXActions.gentrigger);
			// TRIG shortens TRIGGER in every trigger key. The bare command stores 77.
			ParserDictionary.Add(":GEN:TRIG", (uint)eSDXActions.gentrigger);
			// POSITION has four keys, covering both spellings of TRIGGER and of POSITION, and all
			// store 78.
			ParserDictionary.Add(":GEN:TRIGGER:POSITION", (uint)eSDXActions.gentriggerpos);
			ParserDictionary.Add(":GEN:TRIGGER:POS", (uint)eSDXActions.gentriggerpos);
			ParserDictionary.Add(":GEN:TRIG:POSITION", (uint)eSDXActions.gentriggerpos);
			ParserDictionary.Add(":GEN:TRIG:POS", (uint)eSDXActions.gentriggerpos);
			ParserDictionary.Add(":GEN:TRIGGER?", (uint)eSDXActions.gentriggerquery);
			ParserDictionary.Add(":GEN:TRIG?", (uint)eSDXActions.gentriggerquery);
			// ':GEN:TRIG:DME' (80) is a trigger setting. Its code is separate from the ':DME'
			// group, whose codes start at 201.
			ParserDictionary.Add(":GEN:TRIGGER:DME", (uint)eSDXActions.gentriggerdme);
			ParserDictionary.Add(":GEN:TRIG:DME", (uint)eSDXActions.gentriggerdme);
			ParserDictionary.Add(":GEN:TRIGGER:DME?", (uint)eSDXActions.gentriggerdmequery);
			ParserDictionary.Add(":GEN:TRIG:DME?", (uint)eSDXActions.gentriggerdmequery);
            // The TACAN trigger keys store 101 and 102. Their members sit at the end of the
            // GEN:SETUP block in the enum, not next to gentriggerdme. This does not affect lookup,
            // because only the numbers are stored.
            ParserDictionary.Add(":GEN:TRIGGER:TACAN", (uint)eSDXActions.gentriggertacan);
            ParserDictionary.Add(":GEN:TRIG:TACAN", (uint)eSDXActions.gentriggertacan);
            ParserDictionary.Add(":GEN:TRIGGER:TACAN?", (uint)eSDXActions.gentriggertacanquery);
            ParserDictionary.Add(":GEN:TRIG:TACAN?", (uint)eSDXActions.gentriggertacanquery);
			// end :GEN:TRIGGER

			// :GEN:SUPPRESSOR
			ParserDictionary.Add(":GEN:SUPPRESSOR", (uint)eSDXActions.gensuppressor);
			// Each SUPPRESSOR sub-command takes four keys from SUPPRESSOR or SUPP combined with a
			// long or short last part. For example, ':GEN:SUPP:AMP' stores 83.
			ParserDictionary.Add(":GEN:SUPP", (uint)eSDXActions.gensuppressor);
			ParserDictionary.Add(":GEN:SUPPRESSOR:AMPLITUDE", (uint)eSDXActions.gensuppressoramp);
			ParserDictionary.Add(":GEN:SUPPRESSOR:AMP", (uint)eSDXActions.gensuppressoramp);
			ParserDictionary.Add(":GEN:SUPP:AMPLITUDE", (uint)eSDXActions.gensuppressoramp);
			ParserDictionary.Add(":GEN:SUPP:AMP", (uint)eSDXActions.gensuppressoramp);
			ParserDictionary.Add(":GEN:SUPPRESSOR:POSITION", (uint)eSDXActions.gensuppressorpos);
			ParserDictionary.Add(":GEN:SUPPRESSOR:POS", (uint)eSDXActions.gensuppressorpos);
			ParserDictionary.Add(":GEN:SUPP:POSITION", (uint)eSDXActions.gensuppressorpos);
			ParserDictionary.Add(":GEN:SUPP:POS", (uint)eSDXActions.gensuppressorpos);
			ParserDictionary.Add(":GEN:SUPPRESSOR:WIDTH", (uint)eSDXActions.gensuppressorwidth);
			ParserDictionary.Add(":GEN:SUPPRESSOR:WID", (uint)eSDXActions.gensuppressorwidth);
			ParserDictionary.Add(":GEN:SUPP:WIDTH", (uint)eSDXActions.gensuppressorwidth);
			ParserDictionary.Add(":GEN:SUPP:WID", (uint)eSDXActions.gensuppressorwidth);
			// The suppressor query stores 86 under either spelling.
			ParserDictionary.Add(":GEN:SUPPRESSOR?", (uint)eSDXActions.gensuppressorquery);
			ParserDictionary.Add(":GEN:SUPP?", (uint)eSDXActions.gensuppressorquery);
			// end :GEN:SUPPRESSOR

			ParserDictionary.Add(":GEN:EXTSYNC", (uint)eSDXActions.genextsync);
			// EXTSYNC has one spelling, storing 87 for the set form and 88 for the query.
			ParserDictionary.Add(":GEN:EXTSYNC?", (uint)eSDXActions.genextsyncquery);

			// :GEN:SETUP
			ParserDictionary.Add(":GEN:SETUP:REFERENCE", (uint)eSDXActions.gensetupreference);
			// REF shortens REFERENCE for the set form (89) and the query form (90).
			ParserDictionary.Add(":GEN:SETUP:REF", (uint)eSDXActions.gensetupreference);
			ParserDictionary.Add(":GEN:SETUP:REFERENCE?", (uint)eSDXActions.gensetuprefquery);
			ParserDictionary.Add(":GEN:SETUP:REF?", (uint)eSDXActions.gensetuprefquery);
			// ':GEN:SETUP:PRF' (91) is a different key and code from ':GEN:PRF' (75). A lookup
			// never falls back from one to the other.
			ParserDictionary.Add(":GEN:SETUP:PRF", (uint)eSDXActions.gensetupprf);
			ParserDictionary.Add(":GEN:SETUP:PRF?", (uint)eSDXActions.gensetupprfquery);
			// MOD shortens MODULATION, storing 93, and its query stores 94.
			ParserDictionary.Add(":GEN:SETUP:MODULATION", (uint)eSDXActions.gensetupmodulation);
			ParserDictionary.Add(":GEN:SETUP:MOD", (uint)eSDXActions.gensetupmodulation);
			ParserDictionary.Add(":GEN:SETUP:MODULATION?", (uint)eSDXActions.gensetupmodquery);
			ParserDictionary.Add(":GEN:SETUP:MOD?", (uint)eSDXActions.gensetupmodquery);
			// GATE has no short form: the set key stores 95 and the query stores 96.
			ParserDictionary.Add(":GEN:SETUP:GATE", (uint)eSDXActions.gensetupgate);
			ParserDictionary.Add(":GEN:SETUP:GATE?", (uint)eSDXActions.gensetupgatequery);
			// VID shortens VIDEO for the set form (97) and the query form (98).
			ParserDictionary.Add(":GEN:SETUP:VIDEO", (uint)eSDXActions.gensetupvideo);
			ParserDictionary.Add(":GEN:SETUP:VID", (uint)eSDXActions.gensetupvideo);
			ParserDictionary.Add(":GEN:SETUP:VIDEO?", (uint)eSDXActions.gensetupvideoquery);
			ParserDictionary.Add(":GEN:SETUP:VID?", (uint)eSDXActions.gensetupvideoquery);
			// BOTTOM under SETUP (99) is separate from ':GEN:POWER:BOTTOM' (73), even though both
			// accept BOT.
			ParserDictionary.Add(":GEN:SETUP:BOTTOM", (uint)eSDXActions.gensetupbottom);
			ParserDictionary.Add(":GEN:SETUP:BOT", (uint)eSDXActions.gensetupbottom);
			ParserDictionary.Add(":GEN:SETUP:BOTTOM?", (uint)eSDXActions.gensetupbottomquery);
			ParserDictionary.Add(":GEN:SETUP:BOT?", (uint)eSDXActions.gensetupbottomquery);
			// end :GEN:SETUP


			// :MEASURE
			ParserDictionary.Add(":MEASURE:TABLE", (uint)eSDXActions.meastable);
			// MEASURE and MEAS both work as the first level, so each measure command appears at
			// least twice. It appears four times when its last part also has a short form. TABLE
			// stores 103.
			ParserDictionary.Add(":MEAS:TABLE", (uint)eSDXActions.meastable);
			// PULSE has a set form (104) and a query form (105).
			ParserDictionary.Add(":MEASURE:PULSE", (uint)eSDXActions.measpulse);
			ParserDictionary.Add(":MEAS:PULSE", (uint)eSDXActions.measpulse);
			ParserDictionary.Add(":MEASURE:PULSE?", (uint)eSDXActions.measpulsequery);
			ParserDictionary.Add(":MEAS:PULSE?", (uint)eSDXActions.measpulsequery);
			// FREQUENCY and FREQ combine with MEASURE and MEAS, giving four keys that all store
			// 106.
			ParserDictionary.Add(":MEASURE:FREQUENCY?", (uint)eSDXActions.measfreqquery);
			ParserDictionary.Add(":MEASURE:FREQ?", (uint)eSDXActions.measfreqquery);
			ParserDictionary.Add(":MEAS:FREQUENCY?", (uint)eSDXActions.measfreqquery);
			ParserDictionary.Add(":MEAS:FREQ?", (uint)eSDXActions.measfreqquery);
			ParserDictionary.Add(":MEASURE:POWER?", (uint)eSDXActions.measpowerquery);
			ParserDictionary.Add(":MEAS:POWER?", (uint)eSDXActions.measpowerquery);
			// POWERDBM? (108) is its own key, not a suffix of POWER? (107), because matching uses
			// whole strings.
			ParserDictionary.Add(":MEASURE:POWERDBM?", (uint)eSDXActions.measpowerdbmquery);
			ParserDictionary.Add(":MEAS:POWERDBM?", (uint)eSDXActions.measpowerdbmquery);
			// REPLY:DF? stores 109 and REPLY:DATA? stores 110, with only the first level
			// abbreviated.
			ParserDictionary.Add(":MEASURE:REPLY:DF?", (uint)eSDXActions.measreplydfquery);
			ParserDictionary.Add(":MEAS:REPLY:DF?", (uint)eSDXActions.measreplydfquery);
			ParserDictionary.Add(":MEASURE:REPLY:DATA?", (uint)eSDXActions.measreplydataquery);
			ParserDictionary.Add(":MEAS:REPLY:DATA?", (uint)eSDXActions.measreplydataquery);
			// ADDRESS under REPLY also accepts ADDR, giving four keys for 111.
			ParserDictionary.Add(":MEASURE:REPLY:ADDRESS?", (uint)eSDXActions.measreplyaddressquery);
			ParserDictionary.Add(":MEASURE:REPLY:ADDR?", (uint)eSDXActions.measreplyaddressquery);
			ParserDictionary.Add(":MEAS:REPLY:ADDRESS?", (uint)eSDXActions.measreplyaddressquery);
			ParserDictionary.Add(":MEAS:REPLY:ADDR?", (uint)eSDXActions.measreplyaddressquery);
			// PREPLY queries choose TOP or BOTTOM, then ATCRBS or MODES. Only BOTTOM is shortened,
			// to BOT. So TOP keys come in two spellings and BOTTOM keys in four: ATCRBS gives 112
			// for the top and 113 for the bottom.
			ParserDictionary.Add(":MEASURE:PREPLY:TOP:ATCRBS?", (uint)eSDXActions.measpreplytopatcrbsquery);
			ParserDictionary.Add(":MEAS:PREPLY:TOP:ATCRBS?", (uint)eSDXActions.measpreplytopatcrbsquery);
			ParserDictionary.Add(":MEASURE:PREPLY:BOTTOM:ATCRBS?", (uint)eSDXActions.measpreplybottomatcrbsquery);
			ParserDictionary.Add(":MEASURE:PREPLY:BOT:ATCRBS?", (uint)eSDXActions.measpreplybottomatcrbsquery);
			ParserDictionary.Add(":MEAS:PREPLY:BOTTOM:ATCRBS?", (uint)eSDXActions.measpreplybottomatcrbsquery);
			ParserDictionary.Add(":MEAS:PREPLY:BOT:ATCRBS?", (uint)eSDXActions.measpreplybottomatcrbsquery);
			ParserDictionary.Add(":MEASURE:PREPLY:TOP:MODES?", (uint)eSDXActions.measpreplytopmodesquery);
			ParserDictionary.Add(":MEAS:PREPLY:TOP:MODES?", (uint)eSDXActions.measpreplytopmodesquery);
			// FIRST? (115) and SECOND? (116) exist only under TOP. No BOTTOM keys exist for them.
			ParserDictionary.Add(":MEASURE:PREPLY:TOP:FIRST?", (uint)eSDXActions.measpreplytopfirstquery);
			ParserDictionary.Add(":MEAS:PREPLY:TOP:FIRST?", (uint)eSDXActions.measpreplytopfirstquery);
			ParserDictionary.Add(":MEASURE:PREPLY:TOP:SECOND?", (uint)eSDXActions.measpreplytopsecondquery);
			ParserDictionary.Add(":MEAS:PREPLY:TOP:SECOND?", (uint)eSDXActions.measpreplytopsecondquery);
			ParserDictionary.Add(":MEASURE:PREPLY:BOTTOM:MODES?", (uint)eSDXActions.measpreplybottommodesquery);
			ParserDictionary.Add(":MEASURE:PREPLY:BOT:MODES?", (uint)eSDXActions.measpreplybottommodesquery);
			ParserDictionary.Add(":MEAS:PREPLY:BOTTOM:MODES?", (uint)eSDXActions.measpreplybottommodesquery);
			ParserDictionary.Add(":MEAS:PREPLY:BOT:MODES?", (uint)eSDXActions.measpreplybottommodesquery);
			// Several query keys from here store members whose names have no query suffix, such as
			// measdelay (118). What a key yields is the code, whatever the member is called.
			ParserDictionary.Add(":MEASURE:DELAY?", (uint)eSDXActions.measdelay);
			ParserDictionary.Add(":MEAS:DELAY?", (uint)eSDXActions.measdelay);
			ParserDictionary.Add(":MEASURE:JITTER?", (uint)eSDXActions.measjitter);
			ParserDictionary.Add(":MEAS:JITTER?", (uint)eSDXActions.measjitter);
			ParserDictionary.Add(":MEASURE:WIDTH?", (uint)eSDXActions.measwidth);
			ParserDictionary.Add(":MEAS:WIDTH?", (uint)eSDXActions.measwidth);
			// SPACING and SPAC give four keys for 121, as do the other measure paths with two
			// spellings of their last part.
			ParserDictionary.Add(":MEASURE:SPACING?", (uint)eSDXActions.measspacing);
			ParserDictionary.Add(":MEASURE:SPAC?", (uint)eSDXActions.measspacing);
			ParserDictionary.Add(":MEAS:SPACING?", (uint)eSDXActions.measspacing);
			ParserDictionary.Add(":MEAS:SPAC?", (uint)eSDXActions.measspacing);
			ParserDictionary.Add(":MEASURE:CODE?", (uint)eSDXActions.meascode);
			ParserDictionary.Add(":MEAS:CODE?", (uint)eSDXActions.meascode);
			ParserDictionary.Add(":MEASURE:GREY?", (uint)eSDXActions.measgrey);
			ParserDictionary.Add(":MEAS:GREY?", (uint)eSDXActions.measgrey);
			// ALTITUDE and ALT give four keys, all storing 124.
			ParserDictionary.Add(":MEASURE:ALTITUDE?", (uint)eSDXActions.measaltitude);
			ParserDictionary.Add(":MEAS:ALTITUDE?", (uint)eSDXActions.measaltitude);
			ParserDictionary.Add(":MEASURE:ALT?", (uint)eSDXActions.measaltitude);
			ParserDictionary.Add(":MEAS:ALT?", (uint)eSDXActions.measaltitude);
			ParserDictionary.Add(":MEASURE:DMEPRF?", (uint)eSDXActions.measdmeprf);
			ParserDictionary.Add(":MEAS:DMEPRF?", (uint)eSDXActions.measdmeprf);
			ParserDictionary.Add(":MEASURE:RANGE?", (uint)eSDXActions.measrange);
			ParserDictionary.Add(":MEAS:RANGE?", (uint)eSDXActions.measrange);
			// IFFPULSE has a set form (127) and a query form (128), like PULSE above.
			ParserDictionary.Add(":MEASURE:IFFPULSE", (uint)eSDXActions.measiffpulse);
			ParserDictionary.Add(":MEAS:IFFPULSE", (uint)eSDXActions.measiffpulse);
			ParserDictionary.Add(":MEASURE:IFFPULSE?", (uint)eSDXActions.measiffpulsequery);
			ParserDictionary.Add(":MEAS:IFFPULSE?", (uint)eSDXActions.measiffpulsequery);
			ParserDictionary.Add(":MEASURE:PRF?", (uint)eSDXActions.measprf);
			ParserDictionary.Add(":MEAS:PRF?", (uint)eSDXActions.measprf);
			// STAB shortens STABILITY, giving four keys for 130.
			ParserDictionary.Add(":MEASURE:STABILITY?", (uint)eSDXActions.measstability);
			ParserDictionary.Add(":MEASURE:STAB?", (uint)eSDXActions.measstability);
			ParserDictionary.Add(":MEAS:STABILITY?", (uint)eSDXActions.measstability);
			ParserDictionary.Add(":MEAS:STAB?", (uint)eSDXActions.measstability);
			// RXCONF (131) is set-only.
			ParserDictionary.Add(":MEASURE:RXCONF", (uint)eSDXActions.measrxconf);
			ParserDictionary.Add(":MEAS:RXCONF", (uint)eSDXActions.measrxconf);
			// AVGOFF (132) and AVGON (133) are two separate commands, not one command with an
			// argument. AVG? (134) is their query.
			ParserDictionary.Add(":MEASURE:AVGOFF", (uint)eSDXActions.measavgoff);
			ParserDictionary.Add(":MEAS:AVGOFF", (uint)eSDXActions.measavgoff);
			ParserDictionary.Add(":MEASURE:AVGON", (uint)eSDXActions.measavgon);
			ParserDictionary.Add(":MEAS:AVGON", (uint)eSDXActions.measavgon);
			ParserDictionary.Add(":MEASURE:AVG?", (uint)eSDXActions.measavgquery);
			ParserDictionary.Add(":MEAS:AVG?", (uint)eSDXActions.measavgquery);
			// AVGPARAMETER and AVGPARAM combine with MEASURE and MEAS, giving four set keys (135)
			// and four query keys (136).
			ParserDictionary.Add(":MEASURE:AVGPARAMETER", (uint)eSDXActions.measavgparam);
			ParserDictionary.Add(":MEAS:AVGPARAMETER", (uint)eSDXActions.measavgparam);
			ParserDictionary.Add(":MEASURE:AVGPARAM", (uint)eSDXActions.measavgparam);
			ParserDictionary.Add(":MEAS:AVGPARAM", (uint)eSDXActions.measavgparam);
			ParserDictionary.Add(":MEASURE:AVGPARAMETER?", (uint)eSDXActions.measavgparamquery);
			ParserDictionary.Add(":MEAS:AVGPARAMETER?", (uint)eSDXActions.measavgparamquery);
			ParserDictionary.Add(":MEASURE:AVGPARAM?", (uint)eSDXActions.measavgparamquery);
			ParserDictionary.Add(":MEAS:AVGPARAM?", (uint)eSDXActions.measavgparamquery);
			// SAMPLES sits under either AVG spelling, giving four keys that all store 137.
			ParserDictionary.Add(":MEASURE:AVGPARAMETER:SAMPLES", (uint)eSDXActions.measavgparamsamples);
			ParserDictionary.Add(":MEAS:AVGPARAMETER:SAMPLES", (uint)eSDXActions.measavgparamsamples);
			ParserDictionary.Add(":MEASURE:AVGPARAM:SAMPLES", (uint)eSDXActions.measavgparamsamples);
			ParserDictionary.Add(":MEAS:AVGPARAM:SAMPLES", (uint)eSDXActions.measavgparamsamples);
			// The min and max queries each store their own code, from 138 to 151. DELAY, JITTER,
			// WIDTH, POWER and POWERDBM have two keys each. SPACING and FREQUENCY have four.
			ParserDictionary.Add(":MEASURE:MINDELAY?", (uint)eSDXActions.measmindelayquery);
			ParserDictionary.Add(":MEAS:MINDELAY?", (uint)eSDXActions.measmindelayquery);
			ParserDictionary.Add(":MEASURE:MAXDELAY?", (uint)eSDXActions.measmaxdelayquery);
			ParserDictionary.Add(":MEAS:MAXDELAY?", (uint)eSDXActions.measmaxdelayquery);
			ParserDictionary.Add(":MEASURE:MINJITTER?", (uint)eSDXActions.measminjitterquery);
			ParserDictionary.Add(":MEAS:MINJITTER?", (uint)eSDXActions.measminjitterquery);
			ParserDictionary.Add(":MEASURE:MAXJITTER?", (uint)eSDXActions.measmaxjitterquery);
			ParserDictionary.Add(":MEAS:MAXJITTER?", (uint)eSDXActions.measmaxjitterquery);
			ParserDictionary.Add(":MEASURE:MINWIDTH?", (uint)eSDXActions.measminwidthquery);
			ParserDictionary.Add(":MEAS:MINWIDTH?", (uint)eSDXActions.measminwidthquery);
			ParserDictionary.Add(":MEASURE:MAXWIDTH?", (uint)eSDXActions.measmaxwidthquery);
			ParserDictionary.Add(":MEAS:MAXWIDTH?", (uint)eSDXActions.measmaxwidthquery);
			// MINSPAC and MAXSPAC shorten the spacing names: min stores 144 and max stores 145.
			ParserDictionary.Add(":MEASURE:MINSPACING?", (uint)eSDXActions.measminspacingquery);
			ParserDictionary.Add(":MEASURE:MINSPAC?", (uint)eSDXActions.measminspacingquery);
			ParserDictionary.Add(":MEAS:MINSPACING?", (uint)eSDXActions.measminspacingquery);
			ParserDictionary.Add(":MEAS:MINSPAC?", (uint)eSDXActions.measminspacingquery);
			ParserDictionary.Add(":MEASURE:MAXSPACING?", (uint)eSDXActions.measmaxspacingquery);
			ParserDictionary.Add(":MEASURE:MAXSPAC?", (uint)eSDXActions.measmaxspacingquery);
			ParserDictionary.Add(":MEAS:MAXSPACING?", (uint)eSDXActions.measmaxspacingquery);
			ParserDictionary.Add(":MEAS:MAXSPAC?", (uint)eSDXActions.measmaxspacingquery);
			ParserDictionary.Add(":MEASURE:MINFREQUENCY?", (uint)eSDXActions.measminfreqquery);
			ParserDictionary.Add(":MEASURE:MINFREQ?", (uint)eSDXActions.measminfreqquery);
			ParserDictionary.Add(":MEAS:MINFREQUENCY?", (uint)eSDXActions.measminfreqquery);
			ParserDictionary.Add(":MEAS:MINFREQ?", (uint)eSDXActions.measminfreqquery);
			ParserDictionary.Add(":MEASURE:MAXFREQUENCY?", (uint)eSDXActions.measmaxfreqquery);
			ParserDictionary.Add(":MEASURE:MAXFREQ?", (uint)eSDXActions.measmaxfreqquery);
			ParserDictionary.Add(":MEAS:MAXFREQUENCY?", (uint)eSDXActions.measmaxfreqquery);
			ParserDictionary.Add(":MEAS:MAXFREQ?", (uint)eSDXActions.measmaxfreqquery);
			ParserDictionary.Add(":MEASURE:MINPOWER?", (uint)eSDXActions.measminpowerquery);
			ParserDictionary.Add(":MEAS:MINPOWER?", (uint)eSDXActions.measminpowerquery);
			ParserDictionary.Add(":MEASURE:MAXPOWER?", (uint)eSDXActions.measmaxpowerquery);
			ParserDictionary.Add(":MEAS:MAXPOWER?", (uint)eSDXActions.measmaxpowerquery);
			ParserDictionary.Add(":MEASURE:MINPOWERDBM?", (uint)eSDXActions.measminpowerdbmquery);
			ParserDictionary.Add(":MEAS:MINPOWERDBM?", (uint)eSDXActions.measminpowerdbmquery);
			ParserDictionary.Add(":MEASURE:MAXPOWERDBM?", (uint)eSDXActions.measmaxpowerdbmquery);
			ParserDictionary.Add(":MEAS:MAXPOWERDBM?", (uint)eSDXActions.measmaxpowerdbmquery);
			// PATH (152) is a set-only command.
			ParserDictionary.Add(":MEASURE:PATH", (uint)eSDXActions.measpath);
			ParserDictionary.Add(":MEAS:PATH", (uint)eSDXActions.measpath);
			// MINMAXRESET and MINMAXRES give four keys for 153.
			ParserDictionary.Add(":MEASURE:MINMAXRESET", (uint)eSDXActions.measminmaxreset);
			ParserDictionary.Add(":MEAS:MINMAXRESET", (uint)eSDXActions.measminmaxreset);
			ParserDictionary.Add(":MEASURE:MINMAXRES", (uint)eSDXActions.measminmaxreset);
			ParserDictionary.Add(":MEAS:MINMAXRES", (uint)eSDXActions.measminmaxreset);
            // The squitter queries accept SQUITTER or SQUIT, each under MEASURE or MEAS, so each
            // spelling of the rest has four keys. REPLY? stores 157.
            ParserDictionary.Add(":MEASURE:SQUITTER:REPLY?", (uint)eSDXActions.meassquitterreplyquery);
            ParserDictionary.Add(":MEAS:SQUITTER:REPLY?", (uint)eSDXActions.meassquitterreplyquery);
            ParserDictionary.Add(":MEASURE:SQUIT:REPLY?", (uint)eSDXActions.meassquitterreplyquery);
            ParserDictionary.Add(":MEAS:SQUIT:REPLY?", (uint)eSDXActions.meassquitterreplyquery);
            // The INTERVAL query has only four spellings: the long SQUITTER pairs with INTERVAL
            // and the short SQUIT with INT. So ':MEAS:SQUITTER:INT?' and ':MEAS:SQUIT:INTERVAL?'
            // are not keys; the four that exist store 156.
            ParserDictionary.Add(":MEASURE:SQUITTER:INTERVAL?", (uint)eSDXActions.meassquitterintervalquery);
            ParserDictionary.Add(":MEAS:SQUITTER:INTERVAL?", (uint)eSDXActions.meassquitterintervalquery);
            ParserDictionary.Add(":MEASURE:SQUIT:INT?", (uint)eSDXActions.meassquitterintervalquery);
            ParserDictionary.Add(":MEAS:SQUIT:INT?", (uint)eSDXActions.meassquitterintervalquery);
            ParserDictionary.Add(":MEASURE:SQUITTER:DATA?", (uint)eSDXActions.meassquitterdataquery);
            ParserDictionary.Add(":MEAS:SQUITTER:DATA?", (uint)eSDXActions.meassquitterdataquery);
            ParserDictionary.Add(":MEASURE:SQUIT:DATA?", (uint)eSDXActions.meassquitterdataquery);
            ParserDictionary.Add(":MEAS:SQUIT:DATA?", (uint)eSDXActions.meassquitterdataquery);
            // DF? stores 154 and II? stores 158. Each has the four MEASURE/MEAS and SQUITTER/SQUIT
            // combinations.
            ParserDictionary.Add(":MEASURE:SQUITTER:DF?", (uint)eSDXActions.meassquitterdfquery);
            ParserDictionary.Add(":MEAS:SQUITTER:DF?", (uint)eSDXActions.meassquitterdfquery);
            ParserDictionary.Add(":MEASURE:SQUIT:DF?", (uint)eSDXActions.meassquitterdfquery);
            ParserDictionary.Add(":MEAS:SQUIT:DF?", (uint)eSDXActions.meassquitterdfquery);
            ParserDictionary.Add(":MEASURE:SQUITTER:II?", (uint)eSDXActions.meassquitteriiquery);
            ParserDictionary.Add(":MEAS:SQUITTER:II?", (uint)eSDXActions.meassquitteriiquery);
            ParserDictionary.Add(":MEASURE:SQUIT:II?", (uint)eSDXActions.meassquitteriiquery);
            ParserDictionary.Add(":MEAS:SQUIT:II?", (uint)eSDXActions.meassquitteriiquery);
            // Each typed squitter (AIRPOS, SURPOS, ACIDENT, AIRVEL, EVNTDRIV) has a DATA? query
            // and an INTERVAL? query. INTERVAL also accepts INT with every pairing, so it has
            // eight keys against the four of DATA. AIRPOS data stores 159.
            ParserDictionary.Add(":MEASURE:SQUITTER:AIRPOS:DATA?",(uint)eSDXActions.meassquitterairposdata);
            ParserDictionary.Add(":MEAS:SQUITTER:AIRPOS:DATA?",(uint)eSDXActions.meassquitterairposdata);
            ParserDictionary.Add(":MEASURE:SQUIT:AIRPOS:DATA?",(uint)eSDXActions.meassquitterairposdata);
            ParserDictionary.Add(":MEAS:SQUIT:AIRPOS:DATA?",(uint)eSDXActions.meassquitterairposdata);
            // All eight AIRPOS interval keys store 160.
            ParserDictionary.Add(":MEASURE:SQUITTER:AIRPOS:INTERVAL?", (uint)eSDXActions.meassquitterairposinterval);
            ParserDictionary.Add(":MEAS:SQUITTER:AIRPOS:INTERVAL?", (uint)eSDXActions.meassquitterairposinterval);
            ParserDictionary.Add(":MEASURE:SQUIT:AIRPOS:INTERVAL?", (uint)eSDXActions.meassquitterairposinterval);
            ParserDictionary.Add(":MEAS:SQUIT:AIRPOS:INTERVAL?", (uint)eSDXActions.meassquitterairposinterval);
            ParserDictionary.Add(":MEASURE:SQUITTER:AIRPOS:INT?", (uint)eSDXActions.meassquitterairposinterval);
            ParserDictionary.Add(":MEAS:SQUITTER:AIRPOS:INT?", (uint)eSDXActions.meassquitterairposinterval);
            ParserDictionary.Add(":MEASURE:SQUIT:AIRPOS:INT?", (uint)eSDXActions.meassquitterairposinterval);
            ParserDictionary.Add(":MEAS:SQUIT:AIRPOS:INT?", (uint)eSDXActions.meassquitterairposinterval);
            // SURPOS stores 161 for data and 162 for interval.
            ParserDictionary.Add(":MEASURE:SQUITTER:SURPOS:DATA?", (uint)eSDXActions.meassquittersurposdata);
            ParserDictionary.Add(":MEAS:SQUITTER:SURPOS:DATA?", (uint)eSDXActions.meassquittersurposdata);
            ParserDictionary.Add(":MEASURE:SQUIT:SURPOS:DATA?", (uint)eSDXActions.meassquittersurposdata);
            ParserDictionary.Add(":MEAS:SQUIT:SURPOS:DATA?", (uint)eSDXActions.meassquittersurposdata);
            ParserDictionary.Add(":MEASURE:SQUITTER:SURPOS:INTERVAL?", (uint)eSDXActions.meassquittersurposinterval);
            ParserDictionary.Add(":MEAS:SQUITTER:SURPOS:INTERVAL?", (uint)eSDXActions.meassquittersurposinterval);
            ParserDictionary.Add(":MEASURE:SQUIT:SURPOS:INTERVAL?", (uint)eSDXActions.meassquittersurposinterval);
            ParserDictionary.Add(":MEAS:SQUIT:SURPOS:INTERVAL?", (uint)eSDXActions.meassquittersurposinterval);
            ParserDictionary.Add(":MEASURE:SQUITTER:SURPOS:INT?", (uint)eSDXActions.meassquittersurposinterval);
            ParserDictionary.Add(":MEAS:SQUITTER:SURPOS:INT?", (uint)eSDXActions.meassquittersurposinterval);
            ParserDictionary.Add(":MEASURE:SQUIT:SURPOS:INT?", (uint)eSDXActions.meassquittersurposinterval);
            ParserDictionary.Add(":MEAS:SQUIT:SURPOS:INT?", (uint)eSDXActions.meassquittersurposinterval);
            // ACIDENT keys store the members meassquitteridentdata (163) and
            // meassquitteridentinterval (164).
            ParserDictionary.Add(":MEASURE:SQUITTER:ACIDENT:DATA?", (uint)eSDXActions.meassquitteridentdata);
            ParserDictionary.Add(":MEAS:SQUITTER:ACIDENT:DATA?", (uint)eSDXActions.meassquitteridentdata);
            ParserDictionary.Add(":MEASURE:SQUIT:ACIDENT:DATA?", (uint)eSDXActions.meassquitteridentdata);
            ParserDictionary.Add(":MEAS:SQUIT:ACIDENT:DATA?", (uint)eSDXActions.meassquitteridentdata);
            ParserDictionary.Add(":MEASURE:SQUITTER:ACIDENT:INTERVAL?", (uint)eSDXActions.meassquitteridentinterval);
            ParserDictionary.Add(":MEAS:SQUITTER:ACIDENT:INTERVAL?", (uint)eSDXActions.meassquitteridentinterval);
            ParserDictionary.Add(":MEASURE:SQUIT:ACIDENT:INTERVAL?", (uint)eSDXActions.meassquitteridentinterval);
            ParserDictionary.Add(":MEAS:SQUIT:ACIDENT:INTERVAL?", (uint)eSDXActions.meassquitteridentinterval);
            ParserDictionary.Add(":MEASURE:SQUITTER:ACIDENT:INT?", (uint)eSDXActions.meassquitteridentinterval);
            ParserDictionary.Add(":MEAS:SQUITTER:ACIDENT:INT?", (uint)eSDXActions.meassquitteridentinterval);
            ParserDictionary.Add(":MEASURE:SQUIT:ACIDENT:INT?", (uint)eSDXActions.meassquitteridentinterval);
            ParserDictionary.Add(":MEAS:SQUIT:ACIDENT:INT?", (uint)eSDXActions.meassquitteridentinterval);
            // AIRVEL keys store meassquitterveldata (165) and meassquittervelinterval (166).
            ParserDictionary.Add(":MEASURE:SQUITTER:AIRVEL:DATA?", (uint)eSDXActions.meassquitterveldata);
            ParserDictionary.Add(":MEAS:SQUITTER:AIRVEL:DATA?", (uint)eSDXActions.meassquitterveldata);
            ParserDictionary.Add(":MEASURE:SQUIT:AIRVEL:DATA?", (uint)eSDXActions.meassquitterveldata);
            ParserDictionary.Add(":MEAS:SQUIT:AIRVEL:DATA?", (uint)eSDXActions.meassquitterveldata);
            ParserDictionary.Add(":MEASURE:SQUITTER:AIRVEL:INTERVAL?", (uint)eSDXActions.meassquittervelinterval);
            ParserDictionary.Add(":MEAS:SQUITTER:AIRVEL:INTERVAL?", (uint)eSDXActions.meassquittervelinterval);
            ParserDictionary.Add(":MEASURE:SQUIT:AIRVEL:INTERVAL?", (uint)eSDXActions.meassquittervelinterval);
            ParserDictionary.Add(":MEAS:SQUIT:AIRVEL:INTERVAL?", (uint)eSDXActions.meassquittervelinterval);
            ParserDictionary.Add(":MEASURE:SQUITTER:AIRVEL:INT?", (uint)eSDXActions.meassquittervelinterval);
            ParserDictionary.Add(":MEAS:SQUITTER:AIRVEL:INT?", (uint)eSDXActions.meassquittervelinterval);
            ParserDictionary.Add(":MEASURE:SQUIT:AIRVEL:INT?", (uint)eSDXActions.meassquittervelinterval);
            ParserDictionary.Add(":MEAS:SQUIT:AIRVEL:INT?", (uint)eSDXActions.meassquittervelinterval);
            // EVNTDRIV keys store meassquittereventdrivendata (167) and
            // meassquittereventdriveninterval (168).
            ParserDictionary.Add(":MEASURE:SQUITTER:EVNTDRIV:DATA?", (uint)eSDXActions.meassquittereventdrivendata);
            ParserDictionary.Add(":MEAS:SQUITTER:EVNTDRIV:DATA?", (uint)eSDXActions.meassquittereventdrivendata);
            ParserDictionary.Add(":MEASURE:SQUIT:EVNTDRIV:DATA?", (uint)eSDXActions.meassquittereventdrivendata);
            ParserDictionary.Add(":MEAS:SQUIT:EVNTDRIV:DATA?", (uint)eSDXActions.meassquittereventdrivendata);
            ParserDictionary.Add(":MEASURE:SQUITTER:EVNTDRIV:INTERVAL?", (uint)eSDXActions.meassquittereventdriveninterval);
            ParserDictionary.Add(":MEAS:SQUITTER:EVNTDRIV:INTERVAL?", (uint)eSDXActions.meassquittereventdriveninterval);
            ParserDictionary.Add(":MEASURE:SQUIT:EVNTDRIV:INTERVAL?", (uint)eSDXActions.meassquittereventdriveninterval);
            ParserDictionary.Add(":MEAS:SQUIT:EVNTDRIV:INTERVAL?", (uint)eSDXActions.meassquittereventdriveninterval);
            ParserDictionary.Add(":MEASURE:SQUITTER:EVNTDRIV:INT?", (uint)eSDXActions.meassquittereventdriveninterval);
            ParserDictionary.Add(":MEAS:SQUITTER:EVNTDRIV:INT?", (uint)eSDXActions.meassquittereventdriveninterval);
            ParserDictionary.Add(":MEASURE:SQUIT:EVNTDRIV:INT?", (uint)eSDXActions.meassquittereventdriveninterval);
            ParserDictionary.Add(":MEAS:SQUIT:EVNTDRIV:INT?", (uint)eSDXActions.meassquittereventdriveninterval);
            // ACQUISITION also shortens to ACQ. So DATA has 2 x 2 x 2 = 8 keys and INTERVAL has 2
            // x 2 x 2 x 2 = 16, storing 169 and 170.
            ParserDictionary.Add(":MEASURE:SQUITTER:ACQUISITION:DATA?", (uint)eSDXActions.meassquitteracqdata);
            ParserDictionary.Add(":MEAS:SQUITTER:ACQUISITION:DATA?", (uint)eSDXActions.meassquitteracqdata);
            ParserDictionary.Add(":MEASURE:SQUIT:ACQUISITION:DATA?", (uint)eSDXActions.meassquitteracqdata);
            ParserDictionary.Add(":MEAS:SQUIT:ACQUISITION:DATA?", (uint)eSDXActions.meassquitteracqdata);
            ParserDictionary.Add(":MEASURE:SQUITTER:ACQ:DATA?", (uint)eSDXActions.meassquitteracqdata);
            ParserDictionary.Add(":MEAS:SQUITTER:ACQ:DATA?", (uint)eSDXActions.meassquitteracqdata);
            ParserDictionary.Add(":MEASURE:SQUIT:ACQ:DATA?", (uint)eSDXActions.meassquitteracqdata);
            ParserDictionary.Add(":MEAS:SQUIT:ACQ:DATA?", (uint)eSDXActions.meassquitteracqdata);
            ParserDictionary.Add(":MEASURE:SQUITTER:ACQUISITION:INTERVAL?", (uint)eSDXActions.meassquitteracqinterval);
            ParserDictionary.Add(":MEAS:SQUITTER:ACQUISITION:INTERVAL?", (uint)eSDXActions.meassquitteracqinterval);
            ParserDictionary.Add(":MEASURE:SQUIT:ACQUISITION:INTERVAL?", (uint)eSDXActions.meassquitteracqinterval);
            ParserDictionary.Add(":MEAS:SQUIT:ACQUISITION:INTERVAL?", (uint)eSDXActions.meassquitteracqinterval);
            ParserDictionary.Add(":MEASURE:SQUITTER:ACQUISITION:INT?", (uint)eSDXActions.meassquitteracqinterval);
            ParserDictionary.Add(":MEAS:SQUITTER:ACQUISITION:INT?", (uint)eSDXActions.meassquitteracqinterval);
            ParserDictionary.Add(":MEASURE:SQUIT:ACQUISITION:INT?", (uint)eSDXActions.meassquitteracqinterval);
            ParserDictionary.Add(":MEAS:SQUIT:ACQUISITION:INT?", (uint)eSDXActions.meassquitteracqinterval);
            ParserDictionary.Add(":MEASURE:SQUITTER:ACQ:INTERVAL?", (uint)eSDXActions.meassquitteracqinterval);
            ParserDictionary.Add(":MEAS:SQUITTER:ACQ:INTERVAL?", (uint)eSDXActions.meassquitteracqinterval);
            ParserDictionary.Add(":MEASURE:SQUIT:ACQ:INTERVAL?", (uint)eSDXActions.meassquitteracqinterval);
            ParserDictionary.Add(":MEAS:SQUIT:ACQ:INTERVAL?", (uint)eSDXActions.meassquitteracqinterval);
            ParserDictionary.Add(":MEASURE:SQUITTER:ACQ:INT?", (uint)eSDXActions.meassquitteracqinterval);
            ParserDictionary.Add(":MEAS:SQUITTER:ACQ:INT?", (uint)eSDXActions.meassquitteracqinterval);
            ParserDictionary.Add(":MEASURE:SQUIT:ACQ:INT?", (uint)eSDXActions.meassquitteracqinterval);
            ParserDictionary.Add(":MEAS:SQUIT:ACQ:INT?", (uint)eSDXActions.meassquitteracqinterval);
			// end :MEASURE
			
			// :DME
			// Efficiency
			ParserDictionary.Add(":DME:EFFICIENCY", (uint)eSDXActions.dmeefficiency);
			// DME is never expanded. EFFICIENCY and EFF store 201, and their queries store 202.
			ParserDictionary.Add(":DME:EFF", (uint)eSDXActions.dmeefficiency);
			ParserDictionary.Add(":DME:EFFICIENCY?", (uint)eSDXActions.dmeefficiencyquery);
			ParserDictionary.Add(":DME:EFF?", (uint)eSDXActions.dmeefficiencyquery);
			// ':DME:SQUITTER' (203) is unrelated to the measure squitter queries, which store 154
			// to 170.
			ParserDictionary.Add(":DME:SQUITTER", (uint)eSDXActions.dmesquitter);
			ParserDictionary.Add(":DME:SQUIT", (uint)eSDXActions.dmesquitter);
			ParserDictionary.Add(":DME:SQUITTER?", (uint)eSDXActions.dmesquitterquery);
			ParserDictionary.Add(":DME:SQUIT?", (uint)eSDXActions.dmesquitterquery);
			// ':DME:RANGE' (205) has no short form, while its OFFSET sub-command accepts OFF
			// (206).
			ParserDictionary.Add(":DME:RANGE", (uint)eSDXActions.dmerange);
			ParserDictionary.Add(":DME:RANGE:OFFSET", (uint)eSDXActions.dmerangeoffset);
			ParserDictionary.Add(":DME:RANGE:OFF", (uint)eSDXActions.dmerangeoffset);
			ParserDictionary.Add(":DME:RANGE?", (uint)eSDXActions.dmerangequery);
			ParserDictionary.Add(":DME:VELOCITY", (uint)eSDXActions.dmevelocity);
			ParserDictionary.Add(":DME:VEL", (uint)eSDXActions.dmevelocity);
			// DIRECTION sits under VELOCITY, giving four keys for 209 from the two spellings of
			// each part.
			ParserDictionary.Add(":DME:VELOCITY:DIRECTION", (uint)eSDXActions.dmedirection);
			ParserDictionary.Add(":DME:VEL:DIRECTION", (uint)eSDXActions.dmedirection);
			ParserDictionary.Add(":DME:VELOCITY:DIR", (uint)eSDXActions.dmedirection);
			ParserDictionary.Add(":DME:VEL:DIR", (uint)eSDXActions.dmedirection);
			ParserDictionary.Add(":DME:VELOCITY?", (uint)eSDXActions.dmevelocityquery);
			ParserDictionary.Add(":DME:VEL?", (uint)eSDXActions.dmevelocityquery);
			// ACC shortens ACCELERATION for the set form (211) and the query form (212).
			ParserDictionary.Add(":DME:ACCELERATION", (uint)eSDXActions.dmeacceleration);
			ParserDictionary.Add(":DME:ACC", (uint)eSDXActions.dmeacceleration);
			ParserDictionary.Add(":DME:ACCELERATION?", (uint)eSDXActions.dmeaccelerationquery);
			ParserDictionary.Add(":DME:ACC?", (uint)eSDXActions.dmeaccelerationquery);
			// end :DME

			// :DME:IDENT
			ParserDictionary.Add(":DME:IDENT:MODE", (uint)eSDXActions.dmeidentmode);
			// Most IDENT sub-commands have one spelling; only CHARACTER shortens, to CHAR (218).
			// One ':DME:IDENT?' query (220) covers the group.
			ParserDictionary.Add(":DME:IDENT:CODE", (uint)eSDXActions.dmeidentcode);
			ParserDictionary.Add(":DME:IDENT:DOT", (uint)eSDXActions.dmeidentdot);
			ParserDictionary.Add(":DME:IDENT:DASH", (uint)eSDXActions.dmeidentdash);
			ParserDictionary.Add(":DME:IDENT:SPACE", (uint)eSDXActions.dmeidentspace);
			ParserDictionary.Add(":DME:IDENT:CHARACTER", (uint)eSDXActions.dmeidentchar);
			ParserDictionary.Add(":DME:IDENT:CHAR", (uint)eSDXActions.dmeidentchar);
			ParserDictionary.Add(":DME:IDENT:RATE", (uint)eSDXActions.dmeidentrate);
			ParserDictionary.Add(":DME:IDENT?", (uint)eSDXActions.dmeidentquery);
			// end :DME:IDENT
			
			ParserDictionary.Add(":DME:MODE", (uint)eSDXActions.dmemode);
			// MODE is keyed here next to the window commands, but its members are last in the
			// enum, at 241 and 242. The position does not matter for lookup.
			ParserDictionary.Add(":DME:MODE?", (uint)eSDXActions.dmemodequery);
			// WIND shortens WINDOW, storing 221, and its query stores 222.
			ParserDictionary.Add(":DME:WINDOW", (uint)eSDXActions.dmewindow);
			ParserDictionary.Add(":DME:WIND", (uint)eSDXActions.dmewindow);
			ParserDictionary.Add(":DME:WINDOW?", (uint)eSDXActions.dmewindowquery);
			ParserDictionary.Add(":DME:WIND?", (uint)eSDXActions.dmewindowquery);
			
			// :DME:ECHO
			ParserDictionary.Add(":DME:ECHO:CONTROL", (uint)eSDXActions.dmeechocontrol);
			// AMPLITUDE under ECHO stores dmeechopower (224). CONTROL accepts CONT and stores 223.
			// One query, 225, covers both.
			ParserDictionary.Add(":DME:ECHO:CONT", (uint)eSDXActions.dmeechocontrol);
			ParserDictionary.Add(":DME:ECHO:AMPLITUDE", (uint)eSDXActions.dmeechopower);
			ParserDictionary.Add(":DME:ECHO:AMP", (uint)eSDXActions.dmeechopower);
			ParserDictionary.Add(":DME:ECHO?", (uint)eSDXActions.dmeechoquery);
			// end :DME:ECHO

			// :DME:EQUALIZER
			ParserDictionary.Add(":DME:EQUALIZER", (uint)eSDXActions.dmeequalizer);
			// The short set form is EQUAL, but the short query form is EQU. Since keys are exact
			// strings, ':DME:EQUAL?' and ':DME:EQU' are not entered. The entered forms store 226
			// and 227.
			ParserDictionary.Add(":DME:EQUAL", (uint)eSDXActions.dmeequalizer);
			ParserDictionary.Add(":DME:EQUALIZER?", (uint)eSDXActions.dmeequalizerquery);
			ParserDictionary.Add(":DME:EQU?", (uint)eSDXActions.dmeequalizerquery);
			// end :DME:EQUALIZER
			
            ParserDictionary.Add(":DME:TACAN", (uint)eSDXActions.dmetacan);
            // TACAN has one spelling, storing 228 for the set form and 229 for the query.
            ParserDictionary.Add(":DME:TACAN?", (uint)eSDXActions.dmetacanquery);
			
			// :DME:568
			ParserDictionary.Add(":DME:568:CONTROL", (uint)eSDXActions.dme568control);
			// Here 568 is a literal part of the key text and is not parsed as a number. CONTROL
			// and DISTANCE have set and query keys in long and short forms (230 to 233). STATUS is
			// query-only (234).
			ParserDictionary.Add(":DME:568:CONT", (uint)eSDXActions.dme568control);
			ParserDictionary.Add(":DME:568:CONTROL?", (uint)eSDXActions.dme568controlquery);
			ParserDictionary.Add(":DME:568:CONT?", (uint)eSDXActions.dme568controlquery);
			ParserDictionary.Add(":DME:568:DISTANCE", (uint)eSDXActions.dme568distance);
			ParserDictionary.Add(":DME:568:DIST", (uint)eSDXActions.dme568distance);
			ParserDictionary.Add(":DME:568:DISTANCE?", (uint)eSDXActions.dme568distancequery);
			ParserDictionary.Add(":DME:568:DIST?", (uint)eSDXActions.dme568distancequery);
			ParserDictionary.Add(":DME:568:STATUS?", (uint)eSDXActions.dme568statusquery);
			ParserDictionary.Add(":DME:568:STAT?", (uint)eSDXActions.dme568statusquery);
			// end :DME:568
			
			ParserDictionary.Add(":DME:WIDTH", (uint)eSDXActions.dmewidth);
			// WID shortens WIDTH, storing 235, and its query stores 236.
			ParserDictionary.Add(":DME:WID", (uint)eSDXActions.dmewidth);
			ParserDictionary.Add(":DME:WIDTH?", (uint)eSDXActions.dmewidthquery);
			ParserDictionary.Add(":DME:WID?", (uint)eSDXActions.dmewidthquery);
			// CHANX and CHANY have no short forms. They store 237 and 239, with their queries on
			// the next codes.
			ParserDictionary.Add(":DME:CHANX", (uint)eSDXActions.dmechanx);
			ParserDictionary.Add(":DME:CHANX?", (uint)eSDXActions.dmechanxquery);
			ParserDictionary.Add(":DME:CHANY", (uint)eSDXActions.dmechany);
			ParserDictionary.Add(":DME:CHANY?", (uint)eSDXActions.dmechanyquery);
			// end :DME
		}

		/// <summary>
		/// The shared table maps each exact command string to its action code. It is created empty
		/// when the class is first used, and it is filled only by InitializeDictionary. Values are
		/// stored as uint, so a result is compared with a member cast to uint. A failed TryGetValue
		/// leaves its out value at 0, the same number as nodecode.
		/// </summary>
		public static Dictionary<string, uint> ParserDictionary = new Dictionary<string, uint>();
		/// <summary>
		/// Starts false. InitializeDictionary sets it to true at its start, before the first key is
		/// added. A caller can test it to avoid a second call, which would throw on the first
		/// repeated key.
		/// </summary>
		public static bool dictionary_initialized = false;

		#endregion
		// Enumerated List of possible commands
		public enum eSDXActions
		{
			/// <summary>
			/// Declaration order differs from numeric order: the members run 0 to 66, then 171 to
			/// 200, then 67 to 170, then 201 to 242. A member added at the end of a block takes the
			/// next number, which can equal the first value of the next numeric block. C# accepts
			/// duplicate enum values without error, so two actions could then share one code.
			/// nodecode, 0, is what an unmatched lookup would compare equal to.
			/// </summary>
			nodecode = 0,
			/// <summary>
			/// Codes count up by one per member from here: instrument is 1 and state is 12.
			/// </summary>
			instrument,
			instquery,
			save,
			restore,
			cableloss,
			cablelossquery,
			cablelossbot,
			cablelossbotquery,
			format,
			formatquery,
			comtestquery,
			state,
			// :ATCRBS
			atcrbsmode,
			/// <summary>
			/// The ATCRBS members take 13 to 19, in the same order as their keys.
			/// </summary>
			atcrbsmodequery,
			atcrbsdouble,
			atcrbsdoublespacing,
			atcrbsdoublespacingquery,
			atcrbssubmode,
			atcrbssubmodequery,
			// :MODES
			modesmode,
			/// <summary>
			/// The MODES members take 20 to 35, from modesmode to modessubmodequery.
			/// </summary>
			modesmodequery,
			modesburstcontrol,
			modesburstsquitter,
			modesburstsquittercount,
			modesburstcount,
			modesburstgap,
			modesburstquery,
			modesdoublespacing,
			modesdoublespacingquery,
			modesinterlaceratio,
			modesinterlaceratioquery,
			modesdiversity,
			modesdiversityquery,
			modessubmode,
			modessubmodequery,
			// :MODES:TABLE
			modestable,
			/// <summary>
			/// The table members run from modestable at 36 to modestablequery at 42.
			/// </summary>
			modestablestate,
			modestabletype,
			modestabledata,
			modestableaddress,
			modestablestyle,
			modestablequery,
			// end :MODES:TABLE
			modessync,
			/// <summary>
			/// MODES sync, prepulse, address and extended squitter take 43 to 50.
			/// </summary>
			modessyncquery,
			modesprepulsepos,
			modesprepulseposquery,
			modesaddress,
			modesaddressquery,
			modesextsquitter,
			modesextsquitterquery,
			// :PULSE:VARIABLE.
			pulsevariable,
			/// <summary>
			/// The PULSE:VARIABLE members take 51 to 55. Their STATE member comes later, at 66,
			/// after the SLS members.
			/// </summary>
			pulsevaramplitude,
			pulsevarposition,
			pulsevarwidth,
			pulsevarquery,
			// end :PULSE:VARIABLE
			// :PULSE:INTERFERENCE
			pulseinterfamplitude,
			/// <summary>
			/// The interference members take 56 to 61.
			/// </summary>
			pulseinterfwidth,
			pulseinterfpos,
			pulseinterfspacing,
			pulseinterfstate,
			pulseinterfquery,
			// end :PULSE:INTERFERENCE
			// :PULSE:SLS
			pulseslsamp,
			/// <summary>
			/// The SLS members take 62 to 65. pulsevarstate follows at 66, the last value before
			/// genfrequency, which is set to 67.
			/// </summary>
			pulseslsposition,
			pulseslswidth,
			pulseslsquery,
			// end :PULSE:SLS
			pulsevarstate,

			
			// :DATALINK:TABLE
			datalinktable = 171,
			/// <summary>
			/// datalinktable is fixed at 171, so this block counts on from 172. With 30 members it
			/// ends at datalinkgloaddress = 200, one below dmeefficiency's fixed 201.
			/// </summary>
			datalinktablestate,
			datalinktabletype,
			datalinktabledata,
			datalinktableaddress,
			datalinktabledelay,
			datalinktablestyle,
			datalinktablequery,
			datalinksync,
			datalinksyncquery,
			datalinkmessage,
			datalinkmessagequery,
			datalinkmessagetype,
			datalinkmessagestate,
			datalinkmessagesegments,
			datalinkmessagemeasure,
			/// <summary>
			/// The message table members take 187 to 193, separate from the plain table's 171 to
			/// 178.
			/// </summary>
			datalinkmessagetable,
			datalinkmessagetablequery,
			datalinkmessagetabletype,
			datalinkmessagetablestate,
			datalinkmessagetabledata,
			datalinkmessagetableaddress,
			datalinkmessagetablestyle,
			datalinkmessagecopy,
			datalinkdelayinitial,
			datalinkdelaysegment,
			datalinkdelaycloseout,
			datalinkdelaymessage,
			datalinkdelayquery,
			/// <summary>
			/// A member added after this one would take 201, the same value as dmeefficiency.
			/// </summary>
			datalinkgloaddress,
			// end :DATALINK:TABLE
			

			// :GEN:FREQUENCY
			genfrequency = 67,
			/// <summary>
			/// genfrequency is fixed at 67, which restarts the count right after pulsevarstate
			/// (66). This block and the measure block after it count on to 170, ending one below
			/// datalinktable.
			/// </summary>
			genfreqoffset,
			genfreqquery,
			// end :GEN:FREQUENCY
			// :GENERATOR:POWER
			genpowertop,
			/// <summary>
			/// The power members take 70 to 74, and genprf follows at 75.
			/// </summary>
			genpowertopoffset,
			genpowertopcontrol,
			genpowerbottom,
			genpowerquery,
			// end :GEN:POWER
			// :GEN:PRF
			genprf,
			genprfquery,
			// end :GEN:PRF
			// :GEN:TRIGGER
			gentrigger,
			/// <summary>
			/// The trigger members take 77 to 81, and the suppressor members 82 to 86.
			/// </summary>
			gentriggerpos,
			gentriggerquery,
			gentriggerdme,
			gentriggerdmequery,
			// end :GEN:TRIGGER
			// :GEN:SUPPRESSOR
			gensuppressor,
			gensuppressoramp,
			gensuppressorpos,
			gensuppressorwidth,
			gensuppressorquery,
			// end :GEN:SUPPRESSOR
			genextsync,
			/// <summary>
			/// genextsyncquery is 88, and the setup members that follow start at 89.
			/// </summary>
			genextsyncquery,

			// :GEN:SETUP
			gensetupreference,
			/// <summary>
			/// The setup members take 89 to 100. The two TACAN trigger members follow at 101 and
			/// 102.
			/// </summary>
			gensetuprefquery,
			gensetupprf,
			gensetupprfquery,
			gensetupmodulation,
            gensetupmodquery,
			gensetupgate,
			gensetupgatequery,
			gensetupvideo,
			gensetupvideoquery,
			gensetupbottom,
			gensetupbottomquery,
			/// <summary>
			/// gentriggertacan sits in this block by position alone. Its value, 101, is what the
			/// ':GEN:TRIG:TACAN' keys store.
			/// </summary>
			gentriggertacan,
			gentriggertacanquery,
			// end :GEN:SETUP

			
			// :MEASURE
			meastable,
			/// <summary>
			/// The measure members start at 103 with meastable and end at 153 with measminmaxreset.
			/// </summary>
			measpulse,
			measpulsequery,
			measfreqquery,
			measpowerquery,
			measpowerdbmquery,
			measreplydfquery,
			measreplydataquery,
			measreplyaddressquery,
			measpreplytopatcrbsquery,
			measpreplybottomatcrbsquery,
			measpreplytopmodesquery,
			measpreplytopfirstquery,
			measpreplytopsecondquery,
			measpreplybottommodesquery,
			/// <summary>
			/// measdelay (118) through measstability (130) are stored by query keys even though
			/// their names have no query suffix.
			/// </summary>
			measdelay,
			measjitter,
			measwidth,
			measspacing,
			meascode,
			measgrey,
			measaltitude,
			measdmeprf,
			measrange,
			measiffpulse,
			measiffpulsequery,
			measprf,
			measstability,
			measrxconf,
			/// <summary>
			/// measavgoff is 132, measavgon 133 and measavgquery 134.
			/// </summary>
			measavgoff,
			measavgon,
			measavgquery,
			measavgparam,
			measavgparamquery,
			measavgparamsamples,
			measmindelayquery,
			measmaxdelayquery,
			measminjitterquery,
			measmaxjitterquery,
			measminwidthquery,
			measmaxwidthquery,
			measminspacingquery,
			measmaxspacingquery,
			measminfreqquery,
			measmaxfreqquery,
			measminpowerquery,
			measmaxpowerquery,
			measminpowerdbmquery,
			measmaxpowerdbmquery,
			measpath,
			measminmaxreset,
			// end MEASURE
			meassquitterdfquery,
			/// <summary>
			/// The squitter members take 154 to 170. Their order differs from the order of the Add
			/// calls; for example, reply is 157 although its keys are added first.
			/// </summary>
			meassquitterdataquery,
			meassquitterintervalquery,
			meassquitterreplyquery,
			meassquitteriiquery,
			meassquitterairposdata,
			meassquitterairposinterval,
			meassquittersurposdata,
			meassquittersurposinterval,
			meassquitteridentdata,
			meassquitteridentinterval,
			meassquitterveldata,
			meassquittervelinterval,
			meassquittereventdrivendata,
			meassquittereventdriveninterval,
			meassquitteracqdata,
			/// <summary>
			/// This is 170, the top of the block that starts at 67. A member added after it would
			/// take 171, the same value as datalinktable.
			/// </summary>
			meassquitteracqinterval,
			
			
			
			//:DME:
            dmeefficiency = 201,
            /// <summary>
            /// dmeefficiency is fixed at 201, the value right after datalinkgloaddress. This block
            /// runs to dmemodequery at 242, the largest code in the enum.
            /// </summary>
            dmeefficiencyquery,
			dmesquitter,
			dmesquitterquery,
			dmerange,
			dmerangeoffset,
			dmerangequery,
			dmevelocity,
			dmedirection,
			dmevelocityquery,
			dmeacceleration,
			dmeaccelerationquery,
			/// <summary>
			/// The IDENT members take 213 to 220, and the window members follow at 221 and 222.
			/// </summary>
			dmeidentmode,
			dmeidentcode,
			dmeidentdot,
			dmeidentdash,
			dmeidentspace,
			dmeidentchar,
			dmeidentrate,
			dmeidentquery,
			dmewindow,
			dmewindowquery,
			dmeechocontrol,
			dmeechopower,
			dmeechoquery,
			dmeequalizer,
			dmeequalizerquery,
			/// <summary>
			/// dmetacan is 228 and dmetacanquery 229. The 568 members follow at 230 to 234.
			/// </summary>
			dmetacan,
			dmetacanquery,
			dme568control,
			dme568controlquery,
			dme568distance,
			dme568distancequery,
			dme568statusquery,
			dmewidth,
			dmewidthquery,
			dmechanx,
			dmechanxquery,
			dmechany,
			dmechanyquery,
			/// <summary>
			/// dmemode is 241 and dmemodequery 242, placed last even though their keys are added
			/// among the window commands.
			/// </summary>
			dmemode,
			dmemodequery,
		}


	}
}
