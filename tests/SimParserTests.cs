/*
 * Feeds simParser.updateParmsList byte images of RMTGPARAM reports and checks the DSP record
 * stream it returns and the report rows it adds. Datagram marshals the struct and reverses the
 * fields that travel in network order. Records splits the returned stream into (id, data) pairs so
 * tests can compare record ids and contents. The parser keeps the intruders it has seen between
 * calls, so the first report of an id yields the create package and a later one the update
 * package. killNonActive, endParmsList and removeAllIntruders take intruders out of that list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using rsimulationMode;
using Xunit;

namespace Tests
{
    public class SimParserTests
    {
        /// <summary>
        /// xUnit builds a new test class for each test, so every test starts with a parser that
        /// knows no intruders.
        /// </summary>
        private readonly simParser parser = new simParser();

        /// <summary>
        /// A report from the simulator: the multi-byte fields that the parser swaps are sent in
        /// network order, the rest (time) as the machine lays them out.
        /// </summary>
        private static byte[] Datagram(simParser.RMTGPARAM report)
        {
            // The struct is marshalled through unmanaged memory to get the exact byte layout the
            // parser reads, and the buffer is freed once it has been copied out.
            int size = Marshal.SizeOf(typeof(simParser.RMTGPARAM));
            byte[] bytes = new byte[size];
            IntPtr buffer = Marshal.AllocHGlobal(size);
            Marshal.StructureToPtr(report, buffer, false);
            Marshal.Copy(buffer, bytes, 0, size);
            Marshal.FreeHGlobal(buffer);
            // Only these multi-byte fields are reversed. Byte-sized fields and the time fields
            // keep the machine's order.
            string[] swapped = { "altitude", "latitude", "longitude", "heading", "velocity", "verticalrate", "modesaa", "modeacode", "movspeed", "difbaroaltitude", "hybridalt", "hybridbearing", "hybridrange", "baropress", "targetalt", "targethd", "packetcnt" };
            foreach (string field in swapped)
            {
                // Each field is reversed in place at its own offset and size: a 4-byte float has
                // its 4 bytes reversed, and nothing else moves.
                int length = Marshal.SizeOf(typeof(simParser.RMTGPARAM).GetField(field).FieldType);
                Array.Reverse(bytes, (int)Marshal.OffsetOf(typeof(simParser.RMTGPARAM), field), length);
            }
            return bytes;
        }

        /// <summary>
        /// An active airborne Mode S extended target seen at 12:30:05.
        /// </summary>
        private static simParser.RMTGPARAM Airborne(byte id = 7)
        {
            simParser.RMTGPARAM report = new simParser.RMTGPARAM();
            report.hmsf.hour = 12;
            report.hmsf.min = 30;
            report.hmsf.s = 5;
            report.intruderId = id;
            report.squitter = 1;
            report.reply = 1;
            report.airground = 1;
            report.mode = 3;
            report.do260version = 2;
            report.posdatavalid = 1;
            report.altvalid = 1;
            report.altitudereporting = 1;
            report.alttype = 1;
            report.altitude = 10000;
            report.latitude = 45.5f;
            report.longitude = -73.25f;
            report.heading = 90;
            report.velocity = 250;
            report.headingdatavalid = 1;
            report.velocitydatavalid = 1;
            report.velocitysubtype = 1;
            report.modesaa = 0xABCDEF;
            // Written as the four squawk digits. With A=1 and B=2, A1 lands on bit 11 and B2 on
            // bit 3 of the 13-bit identity field, giving 0x0808 in record 0x20.
            report.modeacode = 1200;
            report.nic = 6;
            // The trailing NUL ends the ident; the row shows "TEST123" without it.
            report.flightId = "TEST123\0".ToCharArray();
            return report;
        }

        /// <summary>
        /// The time is passed by ref starting at MinValue. ShortDatagramGivesNothing relies on it
        /// staying MinValue when nothing is parsed.
        /// </summary>
        private byte[] Update(simParser.RMTGPARAM report, ArrayList rows)
        {
            DateTime time = DateTime.MinValue;
            return parser.updateParmsList(Datagram(report), rows, ref time);
        }

        /// <summary>
        /// Splits a DSP stream into its records: id, length in 16-bit words, data.
        /// </summary>
        private static List<(int Id, byte[] Data)> Records(byte[] stream)
        {
            List<(int, byte[])> records = new List<(int, byte[])>();
            for (int i = 0; i < stream.Length;)
            {
                // Each record starts with a big-endian 16-bit id and a big-endian length counted
                // in 16-bit words. For example, 00 00 00 01 00 07 is id 0 with one word of data
                // {0, 7}.
                int length = 2 * (stream[i + 2] << 8 | stream[i + 3]);
                records.Add((stream[i] << 8 | stream[i + 1], stream.Skip(i + 4).Take(length).ToArray()));
                i += 4 + length;
            }
            return records;
        }

        private static int[] Ids(byte[] stream)
        {
            return Records(stream).Select(r => r.Id).ToArray();
        }

        private static byte[] Data(byte[] stream, int id)
        {
            // First throws when the id is missing, which fails the test.
            return Records(stream).First(r => r.Id == id).Data;
        }

        [Fact]
        public void NewAirborneIntruderGivesTheCreatePackageAndARow()
        {
            ArrayList rows = new ArrayList();

            byte[] stream = Update(Airborne(), rows);

            // The create package starts with record 0 and ends with the 0xFFFF terminator.
            Assert.Equal(new[] { 0x0, 0xF, 0x17, 0xE, 0x18, 0x12, 0x19, 0x1A, 0x21, 0x1B, 0x1C, 0x2, 0x1F, 0x1E, 0x20, 0xFFFF }, Ids(stream));
            // Record 0 carries the intruder id as a big-endian 16-bit value. Record 0xE carries
            // the Mode S address in 32 bits.
            Assert.Equal(new byte[] { 0, 7 }, Data(stream, 0x0));
            Assert.Equal(new byte[] { 0x00, 0xAB, 0xCD, 0xEF }, Data(stream, 0xE));
            // Squawk 1200 in identity field order: A1 and B2 set.
            Assert.Equal(new byte[] { 0x08, 0x08 }, Data(stream, 0x20).Skip(14).ToArray());
            ArrayList row = (ArrayList)Assert.Single(rows);
            // The row is indexed by eReportFields. The address appears there as hex text.
            Assert.Equal("ABCDEF", row[(int)eReportFields.MODE_S_ADDRESS]);
            Assert.Equal("TEST123", row[(int)eReportFields.IDENT]);
            // 250 kt along heading 90 is all east.
            Assert.Equal(250f, (float)row[(int)eReportFields.WEST2EAST_VEL], 3);
            // Cos 90° is about 6e-17 rather than 0, so the comparison uses 3 decimal places.
            Assert.Equal(0f, (float)row[(int)eReportFields.SOUTH2NORTH_VEL], 3);
        }

        [Fact]
        public void NewSurfaceIntruderSendsItsMovementCode()
        {
            simParser.RMTGPARAM report = Airborne();
            report.airground = 0;
            report.movement = 1;
            report.movmisc = 3;

            byte[] stream = Update(report, new ArrayList());

            // TC tag, FTC 2, then the MOV tag with DO-260B "above 175 kt" sent as 176.
            Assert.Equal(new byte[] { 0, 0, 0, 2, 0, 1, 0x43, 0x30, 0, 0 }, Data(stream, 0x1B).Take(10).ToArray());
            // Even a surface target's stream ends with the terminator record.
            Assert.Equal(0xFFFF, Ids(stream).Last());
        }

        [Fact]
        public void NewModeSFixedIntruderSendsNoVelocityOrIdent()
        {
            simParser.RMTGPARAM report = Airborne();
            report.mode = 1;
            report.cprencoding = 1;

            byte[] stream = Update(report, new ArrayList());

            // With mode 1 the stream stops after record 0x1B. The velocity, ident and Mode A
            // records are absent.
            Assert.Equal(new[] { 0x0, 0xF, 0x17, 0xE, 0x18, 0x12, 0x19, 0x1A, 0x21, 0x1B, 0xFFFF }, Ids(stream));
            // Mode 1 takes no squitter flag but bit 5, whatever the CPR encoding.
            Assert.Equal(new byte[] { 0x00, 0x20 }, Data(stream, 0x18));
        }

        [Fact]
        public void MovedIntruderGivesTheUpdatePackage()
        {
            Update(Airborne(), new ArrayList());
            simParser.RMTGPARAM moved = Airborne();
            moved.latitude = 46f;
            ArrayList rows = new ArrayList();

            byte[] stream = Update(moved, rows);

            // A known id gets no 0xF create record. Its position goes in record 0x4 and its
            // altitude in record 0xD instead of the full 0x1B record.
            Assert.Equal(new[] { 0x0, 0x17, 0x18, 0x4, 0xD, 0x1C, 0x2, 0x1F, 0x1E, 0x20, 0xFFFF }, Ids(stream));
            // These are big-endian floats: 46.0 latitude then -73.25 longitude. The altitude
            // record holds 10000.0.
            Assert.Equal(new byte[] { 0x42, 0x38, 0, 0, 0xC2, 0x92, 0x80, 0 }, Data(stream, 0x4));
            Assert.Equal(new byte[] { 0x46, 0x1C, 0x40, 0 }, Data(stream, 0xD));
            // Each report adds one row, for updates as well as creates.
            Assert.Single(rows);
        }

        [Fact]
        public void UpdateSendsTheFullPositionWhenItsValidityChanges()
        {
            simParser.RMTGPARAM first = Airborne();
            first.altvalid = 0;
            first.posdatavalid = 0;
            Update(first, new ArrayList());

            byte[] stream = Update(Airborne(), new ArrayList());

            // When position and altitude change from invalid to valid, the full position record
            // 0x1B is sent in place of the short 0x4 update.
            Assert.Contains(0x1B, Ids(stream));
            Assert.DoesNotContain(0x4, Ids(stream));
        }

        [Fact]
        public void IntruderWithSquitterAndReplyOffIsKilled()
        {
            Update(Airborne(), new ArrayList());
            simParser.RMTGPARAM off = Airborne();
            off.squitter = 0;
            off.reply = 0;

            byte[] stream = Update(off, new ArrayList());

            // With squitter and reply both off, the stream is only the id record and a 0x1 record
            // with data 0.
            Assert.Equal(new[] { 0x0, 0x1, 0xFFFF }, Ids(stream));
            Assert.Equal(new byte[] { 0, 0 }, Data(stream, 0x1));
        }

        [Fact]
        public void OwnAircraftIsReportedOnlyFromSourceFour()
        {
            ArrayList rows = new ArrayList();

            // A report with id 101 gives an empty stream every time. It adds a row and sets
            // ownInfoValid only once OwnPosSource is 4.
            Assert.Empty(Update(Airborne(101), rows));
            Assert.Empty(rows);
            Assert.False(parser.ownInfoValid);

            parser.OwnPosSource = 4;
            Assert.Empty(Update(Airborne(101), rows));
            Assert.Single(rows);
            Assert.True(parser.ownInfoValid);
        }

        [Fact]
        public void KillNonActiveDeactivatesOnlyIntrudersNotSeenForLongTimeNoSee()
        {
            // At the 12:31:00 check, intruder 7 was last seen 55 s earlier (12:30:05) and intruder
            // 8 10 s earlier (12:30:50). Only 7 is past the limit of 30.
            parser.LongTimeNoSee = 30;
            Update(Airborne(7), new ArrayList());
            simParser.RMTGPARAM recent = Airborne(8);
            recent.hmsf.s = 50;
            Update(recent, new ArrayList());
            ArrayList rows = new ArrayList();

            byte[] stream = parser.killNonActive(rows, DateTime.Today.AddHours(12).AddMinutes(31));

            // Only intruder 7 gets the id and 0x1 pair and a row.
            Assert.Equal(new[] { 0x0, 0x1, 0xFFFF }, Ids(stream));
            Assert.Equal(new byte[] { 0, 7 }, Data(stream, 0x0));
            Assert.Single(rows);
            // Intruder 7 was dropped, so its next report creates it again.
            Assert.Contains(0xF, Ids(Update(Airborne(7), new ArrayList())));
            // Intruder 8 is still in the list, so its next report is an update.
            Assert.DoesNotContain(0xF, Ids(Update(recent, new ArrayList())));
        }

        [Fact]
        public void EndParmsListDeactivatesAllAndEmptiesTheList()
        {
            Update(Airborne(7), new ArrayList());
            Update(Airborne(8), new ArrayList());
            ArrayList rows = new ArrayList();

            byte[] stream = parser.endParmsList(rows);

            // Each intruder gets an id and 0x1 pair, followed by one terminator and one row per
            // intruder. A second call finds the list empty and returns nothing.
            Assert.Equal(new[] { 0x0, 0x1, 0x0, 0x1, 0xFFFF }, Ids(stream));
            Assert.Equal(2, rows.Count);
            Assert.Empty(parser.endParmsList(new ArrayList()));
        }

        [Fact]
        public void RemoveAllIntrudersEmptiesTheList()
        {
            Update(Airborne(), new ArrayList());

            parser.removeAllIntruders();

            // removeAllIntruders returns nothing to check directly, so the test shows the list is
            // empty by the next report creating the intruder again.
            Assert.Contains(0xF, Ids(Update(Airborne(), new ArrayList())));
        }

        [Fact]
        public void ShortDatagramGivesNothing()
        {
            ArrayList rows = new ArrayList();
            DateTime time = DateTime.MinValue;

            // A 179-byte datagram is refused as a whole: no records, no rows, and the time is left
            // untouched.
            Assert.Empty(parser.updateParmsList(new byte[179], rows, ref time));
            Assert.Empty(rows);
            Assert.Equal(DateTime.MinValue, time);
        }
    }
}
