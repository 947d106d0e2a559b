/*
 * Sends ASCII command lines to SDX2000Commands.IdentifyCommand and checks the reply text for each
 * command, along with the query type the decoder leaves in its ref argument. Each test covers one
 * subsystem: instrument, ATCRBS, Mode S, pulse, generator, measure, datalink or DME. It checks the
 * encoded reply, a name followed by a code and its parameters, and the error replies for values
 * out of range, unknown words or missing arguments. The last test covers lines that hold several
 * semicolon-separated commands, a blank line and an unknown command.
 */
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Text;
using DaldaNor;
using SDX2000;
using Xunit;

namespace Tests
{
    // The decoders keep their result in static fields, so these tests stay in one class and
    // never run in parallel with each other.
    public class SDX2000CommandTests
    {
        /// <summary>
        /// Decodes one line with a new decoder and returns the replies as strings, in the order the
        /// decoder put them in the ArrayList.
        /// </summary>
        private static string[] Send(string text, out eRGSTypeOfQuery query)
        {
            // The ref argument needs a value before the call; JustInAnswer is only a starting
            // value, and Reply checks what the decoder leaves there.
            query = eRGSTypeOfQuery.JustInAnswer;
            ArrayList replies = new SDX2000Commands().IdentifyCommand(Encoding.ASCII.GetBytes(text), ref query);
            return replies.Cast<byte[]>().Select(b => Encoding.ASCII.GetString(b)).ToArray();
        }

        /// <summary>
        /// Fails unless the decoder reports the expected query type and gives exactly one reply,
        /// then returns that reply.
        /// </summary>
        private static string Reply(string text, eRGSTypeOfQuery expectedQuery)
        {
            string[] replies = Send(text, out eRGSTypeOfQuery query);
            Assert.Equal(expectedQuery, query);
            return Assert.Single(replies);
        }

        [Fact]
        public void InstrumentCableLossIsEncodedAndCheckedAgainstItsRange()
        {
            // 1.5 is in range and comes back as code 4 with the value. 3 is over the limit and
            // echoes the command in angle brackets. A query given an argument is refused as too
            // long.
            Assert.Equal("SDXINST 4,1.5", Reply(":INST:CABLOS 1.5", eRGSTypeOfQuery.SpecialCommand));
            Assert.StartsWith("SDXERRORGREATER <:INST:CABLOS 3>", Reply(":INST:CABLOS 3", eRGSTypeOfQuery.SpecialCommand));
            Assert.StartsWith("SDXQUERYLONG <:INST? 1>", Reply(":INST? 1", eRGSTypeOfQuery.SpecialCommand));
            // Under de-DE the decimal separator is a comma, so this checks that the value is read
            // and written the same way whatever the current culture is.
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal("SDXINST 4,1.5", Reply(":INST:CABLOS 1.5", eRGSTypeOfQuery.SpecialCommand));
            }
            finally
            {
                // Restored in finally so a failed assertion cannot leave other tests running under
                // de-DE.
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void AtcrbsModeTakesOnlyItsModeWords()
        {
            // The mode word is accepted in lower case ("ac" gives value 3), and an unknown word is
            // refused with the command echoed.
            Assert.Equal("SDXATCRBS 0,3,SDX", Reply(":ATCRBS:MODE ac", eRGSTypeOfQuery.NotQuery));
            Assert.StartsWith("SDXBADPARAMETER <:ATCRBS:MODE X>", Reply(":ATCRBS:MODE X", eRGSTypeOfQuery.NotQuery));
        }

        [Fact]
        public void ModeSCommandsUseTheModeSCodes()
        {
            // The table type word is turned into a number (uf04 becomes 11). A name outside the
            // list is refused, and a burst gap of 21 is over its limit.
            Assert.Equal("SDXMODES 0,1", Reply(":MODES:MODE DOUBLE", eRGSTypeOfQuery.IsASet));
            Assert.Equal("SDXMODES 5,12", Reply(":MODES:BURST:COUNT 12", eRGSTypeOfQuery.IsASet));
            Assert.Equal("SDXMODES 18,11", Reply(":MODES:TABLE:TYPE uf04", eRGSTypeOfQuery.IsASet));
            Assert.StartsWith("SDXBADPARAMETER", Reply(":MODES:TABLE:TYPE UF99", eRGSTypeOfQuery.IsASet));
            Assert.StartsWith("SDXERRORGREATER", Reply(":MODES:BURST:GAP 21", eRGSTypeOfQuery.IsASet));
        }

        [Fact]
        public void PulseAmplitudeIsEncodedAndRangeChecked()
        {
            // An amplitude of 2 is sent as code 1. An amplitude of 6 is over the limit.
            Assert.Equal("SDXPULSE 1,2", Reply(":PULSE:VAR:AMP 2", eRGSTypeOfQuery.Ionx));
            Assert.StartsWith("SDXERRORGREATER", Reply(":PULSE:VAR:AMP 6", eRGSTypeOfQuery.Ionx));
        }

        [Fact]
        public void GeneratorSendsTheCodeOfItsCommand()
        {
            // Setting the frequency is code 0 with the value. The query form is code 2 with no
            // value. A missing value gives SDXBADPARAMETER.
            Assert.Equal("SDXGEN 0,1030,SDX", Reply(":GEN:FREQ 1030", eRGSTypeOfQuery.RGS_SINGLEQUERY));
            Assert.Equal("SDXGEN 2,SDX", Reply(":GEN:FREQ?", eRGSTypeOfQuery.RGS_SINGLEQUERY));
            Assert.StartsWith("SDXBADPARAMETER <:GEN:FREQ>", Reply(":GEN:FREQ", eRGSTypeOfQuery.RGS_SINGLEQUERY));
            // This command gives three replies in a fixed order, so Send is used instead of Reply.
            Assert.Equal(new[] { "XPDR OFF", "SLEEP 1000", "SDXGEN 5,CW,SDX" }, Send(":GEN:POWER:TOP:CONT CW", out _));
        }

        [Fact]
        public void MeasurePulseTakesAPulseNameOrAnSNumber()
        {
            // A pulse name gives code 1. An S followed by a number gives code 2 with that number.
            // A word that is neither is refused, and table 31 is over the limit.
            Assert.Equal("SDXMEAS 1,0,1,SDX", Reply(":MEAS:PULSE MODES", eRGSTypeOfQuery.Standard));
            Assert.Equal("SDXMEAS 2,12", Reply(":MEAS:PULSE S12", eRGSTypeOfQuery.Standard));
            Assert.StartsWith("SDXBADPARAMETER", Reply(":MEAS:PULSE X12345", eRGSTypeOfQuery.Standard));
            Assert.StartsWith("SDXERRORGREATER", Reply(":MEAS:TABLE 31", eRGSTypeOfQuery.Standard));
        }

        [Fact]
        public void DatalinkTableTypeIsValidatedThenNotSupported()
        {
            // The word is checked first (BOGUS is refused), and only a valid word gets the
            // not-supported reply, which keeps its trailing space.
            Assert.Equal("SDXNOTSUPPORTED ", Reply(":DATALINK:TABLE:TYPE MODEA", eRGSTypeOfQuery.NotQuery));
            Assert.StartsWith("SDXBADPARAMETER", Reply(":DATALINK:TABLE:TYPE BOGUS", eRGSTypeOfQuery.NotQuery));
        }

        [Fact]
        public void DmeRangeIsEncodedAndRangeChecked()
        {
            // DME replies begin with DMEPARAMETERS instead of SDX. The range is code 4 with a
            // limit below 500, the dash is code 19, and the EQU query is code 38 with no value.
            Assert.Equal("DMEPARAMETERS 4,100,SDX", Reply(":DME:RANGE 100", eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND));
            Assert.StartsWith("SDXERRORGREATER", Reply(":DME:RANGE 500", eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND));
            Assert.StartsWith("SDXBADPARAMETER", Reply(":DME:RANGE", eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND));
            Assert.Equal("DMEPARAMETERS 19,300,SDX", Reply(":DME:IDENT:DASH 300", eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND));
            Assert.Equal("DMEPARAMETERS 38,SDX", Reply(":DME:EQU?", eRGSTypeOfQuery.NORMAL_REMOTE_COMMAND));
        }

        [Fact]
        public void LinesGiveOneReplyACommandOrNoActionOrNoDecode()
        {
            // Two commands on one line give two replies in line order. The query type reported is
            // the one from :INST?, not the generator's.
            Assert.Equal(new[] { "SDXGEN 0,1030,SDX", "SDXINST 1" }, Send(":GEN:FREQ 1030;:INST?", out eRGSTypeOfQuery query));
            Assert.Equal(eRGSTypeOfQuery.SpecialCommand, query);
            Assert.Equal(new[] { "SDXGEN 0,1030,SDX", "SDXINST 0,DME" }, Send(":GEN:FREQ 1030;:INST DME", out _));
            // A trailing semicolon adds no empty command and no extra reply.
            Assert.Equal("SDXGEN 0,1030,SDX", Reply(":GEN:FREQ 1030;", eRGSTypeOfQuery.RGS_SINGLEQUERY));
            // A line of whitespace gives NOACTION. An unknown header gives NODECODE.
            Assert.Equal("NOACTION", Reply("  \r\n", eRGSTypeOfQuery.TpgeQuery));
            Assert.Equal("NODECODE", Reply(":FOO 1", eRGSTypeOfQuery.TpgeQuery));
        }
    }
}
