using System;

namespace DaldaNor
{
    /// <summary>
    /// Conversions shared by the simulation parser and the SDX2000 command decoders.
    /// </summary>
    public class TPGEUtility
    {
        /// <summary>
        /// Movement inputs by DO-260 movmisc value: the names of eMiscInputD0260, index = value.
        /// </summary>
        public string[] MiscInputDO260 = Enum.GetNames(typeof(eMiscInputD0260));

        /// <summary>
        /// Movement inputs by DO-260B movmisc value: the names of eMiscInputDO260B, index = value.
        /// </summary>
        public string[] MiscInputDO260B = Enum.GetNames(typeof(eMiscInputDO260B));

        /// <summary>
        /// Reverses the first four bytes of a BitConverter result, turning the machine's
        /// little-endian float or uint into the network order the DSP expects.
        /// </summary>
        public byte[] SwapFourBytes(byte[] value)
        {
            return new byte[] { value[3], value[2], value[1], value[0] };
        }

        /// <summary>
        /// Splits a speed along a heading (degrees clockwise from north) into its east-west and
        /// north-south components, east and north positive.
        /// </summary>
        public void GetRectFromPolar(double heading, double speed, ref double ew, ref double ns)
        {
            double radians = heading * Math.PI / 180.0;
            ew = speed * Math.Sin(radians);
            ns = speed * Math.Cos(radians);
        }

        /// <summary>
        /// The value of the eSDXModeSTableType member of that name, -1 when it names none.
        /// </summary>
        public int GetSDXModeSTableType(string name)
        {
            return GetMemberValue(typeof(eSDXModeSTableType), name);
        }

        /// <summary>
        /// The value of the eSDXMeasPulse member of that name, -1 when it names none.
        /// </summary>
        public int GetSDXMeasurePulse(string name)
        {
            return GetMemberValue(typeof(eSDXMeasPulse), name);
        }

        private static int GetMemberValue(Type enumType, string name)
        {
            if (!Enum.IsDefined(enumType, name))
                return -1;

            return (int)Enum.Parse(enumType, name);
        }
    }
}
