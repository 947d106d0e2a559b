using System.Collections.Generic;
using DaldaNor;

namespace TPGEContainers
{
    /// <summary>
    /// Encodes target parameters into the values sent in Mode S replies and squitters.
    /// </summary>
    public class TPGEContainer
    {
        /// <summary>
        /// Attribute id of the surface movement field.
        /// </summary>
        private const int SurfaceMovement = 0x18;

        /// <summary>
        /// The identity field bits from the most significant one, C1 A1 C2 A2 C4 A4 X B1 D1 B2 D2 B4
        /// D4, as bit numbers of the 12-bit code (A4 A2 A1 B4 B2 B1 C4 C2 C1 D4 D2 D1 from bit 11
        /// down); X, which is always 0, is -1.
        /// </summary>
        private static readonly int[] IdentityBits = { 3, 9, 4, 10, 5, 11, -1, 6, 0, 7, 1, 8, 2 };

        /// <summary>
        /// Encoded value of each attribute text, by attribute id and data type (0 for a DO-260
        /// input, 3 for a DO-260B input).
        /// </summary>
        private readonly Dictionary<(int, int), Dictionary<string, int>> attributeValues = new Dictionary<(int, int), Dictionary<string, int>>
        {
            [(SurfaceMovement, 0)] = new Dictionary<string, int>
            {
                [nameof(eMiscInputD0260.NoMovementInformation)] = 0,
                [nameof(eMiscInputD0260.AircraftStoppedLT0dot125kts)] = 1,
                [nameof(eMiscInputD0260.GroundSpeedGE175kts)] = 124,
                [nameof(eMiscInputD0260.ReservedforDecelerating)] = 125,
                [nameof(eMiscInputD0260.ReservedforAccelerating)] = 126,
                [nameof(eMiscInputD0260.ReservedforBackingUp)] = 127,
            },
            [(SurfaceMovement, 3)] = new Dictionary<string, int>
            {
                [nameof(eMiscInputDO260B.NoMovementInformation)] = 0,
                [nameof(eMiscInputDO260B.AircraftStopped)] = 1,
                [nameof(eMiscInputDO260B.GroundSpeedLE0dot125kts)] = 2,
                [nameof(eMiscInputDO260B.GroundSpeedGT175kts)] = 124,
                [nameof(eMiscInputDO260B.ReservedforDecelerating)] = 125,
                [nameof(eMiscInputDO260B.ReservedforAccelerating)] = 126,
                [nameof(eMiscInputDO260B.ReservedforBackingUp)] = 127,
            },
        };

        /// <summary>
        /// Takes a 12-bit Mode A code with the octal digits A, B, C and D in bits 9-11, 6-8, 3-5
        /// and 0-2 and returns it in identity field order, as many bits wide as asked: 13 with
        /// the X bit, 12 without it. For example 1200 (0x280) gives 0x808 in 13 bits.
        /// </summary>
        public int SetModeACode(ushort code, int bits)
        {
            int field = 0;
            foreach (int bit in IdentityBits)
            {
                if (bit < 0 && bits < 13)
                    continue;

                field = field << 1 | (bit < 0 ? 0 : (code >> bit) & 1);
            }
            return field;
        }

        /// <summary>
        /// The encoded value of an attribute text; for the surface movement (0x18) the movement
        /// code: 0 no information, 1 stopped, 2 at most 0.125 kt (DO-260B), 124 at or above 175
        /// kt, 125 decelerating, 126 accelerating, 127 backing up.
        /// </summary>
        public int GetAttributeValue(int attribute, int datatype, string text)
        {
            return attributeValues[(attribute, datatype)][text];
        }
    }
}
