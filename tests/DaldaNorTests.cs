/*
 * Checks that OctalAddessFormat pads Int32 values with leading zeros to six characters, with or
 * without the o format, and passes longs and strings through unchanged.
 */
using DaldaNor;
using Xunit;

namespace Tests
{
    public class DaldaNorTests
    {
        [Fact]
        public void OctalAddessFormatPadsInt32AndPassesOtherTypesThrough()
        {
            var format = new OctalAddessFormat();

            Assert.Equal("001234 1234567 12 ABC", string.Format(format, "{0:o} {1:o} {2:o} {3:o}", 1234, 1234567, (long)12, "ABC"));
            Assert.Equal("000012", string.Format(format, "{0}", 12));
        }
    }
}
