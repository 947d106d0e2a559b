/*
 * Packs a four-digit code into a 16-bit word, one 3-bit field per digit, and returns it as two
 * bytes. Mode 5 sets an ident flag in bit 15, while other modes pass the word through the shared
 * container first. A helper merges two flags into one byte.
 */
using System;
using TPGEContainers;

namespace rsimulationMode
{
    public partial class simParser
    {
        /// <summary>
        /// Used only by the branch of GetModeACode for modes other than 5.
        /// </summary>
        TPGEContainer myContainer = new TPGEContainer();

        /// <summary>
        /// nt lands one bit above tacas, so nt 1 and tacas 1 give 3.
        /// </summary>
        byte GetCAM(byte nt, byte tacas)
        {
            return (byte)(tacas | (nt << 1));
        }
        
        byte[] GetModeACode(byte mode, ushort value, byte identbit)
        {
            ushort modeResult = 0;
            string strDec = Convert.ToString(value);
            // Short values gain leading zeros, so 7 becomes 0007, and only the first four
            // characters are read.
            string strOctal = strDec.PadLeft(4, '0');
            ushort modeOctal = 0;
            
            switch (mode)
            {
                case 5:
                    modeOctal &= 0xF1FF;          //pad with 0's        
                    // Digits pack as 1234 → 1<<9 | 2<<6 | 3<<3 | 4 = 0x029C, and a character that
                    // fails to parse counts as 0.
                    modeOctal |=  (ushort)(((ushort.TryParse(strOctal[0].ToString(), out modeResult)) ? modeResult : 0) << 9);     //c1
                    modeOctal &= 0xFE3F;      
                    modeOctal |=  (ushort)(((ushort.TryParse(strOctal[1].ToString(), out modeResult)) ? modeResult : 0) << 6);     //b1
                    modeOctal &= 0xFFC7;     
                    modeOctal |=  (ushort)(((ushort.TryParse(strOctal[2].ToString(), out modeResult)) ? modeResult : 0) << 3);     //a1
                    modeOctal &= 0xFFF8;
                    modeOctal |=  (ushort)((ushort.TryParse(strOctal[3].ToString(), out modeResult)) ? modeResult : 0);            //d1
                    // Keeps the twelve code bits and sets bit 15 from identbit, so identbit 1
                    // turns 0x029C into 0x829C.
                    modeOctal = (ushort)((modeOctal & 0x0FFF)| identbit << 15);
                    break;

                case 12:
                case 13:
                default:    //mode A
                    modeOctal &= 0xF1FF;          //pad with 0's        
                    modeOctal |=  (ushort)(((ushort.TryParse(strOctal[0].ToString(), out modeResult)) ? modeResult : 0) << 9);     //c1
                    modeOctal &= 0xFE3F;      
                    modeOctal |=  (ushort)(((ushort.TryParse(strOctal[1].ToString(), out modeResult)) ? modeResult : 0) << 6);     //b1
                    modeOctal &= 0xFFC7;     
                    modeOctal |=  (ushort)(((ushort.TryParse(strOctal[2].ToString(), out modeResult)) ? modeResult : 0) << 3);     //a1
                    modeOctal &= 0xFFF8;
                    modeOctal |=  (ushort)((ushort.TryParse(strOctal[3].ToString(), out modeResult)) ? modeResult : 0);            //d1
                    modeOctal = (ushort)myContainer.SetModeACode(modeOctal, 13);
                    break;
            }
            byte[] modeAResult = BitConverter.GetBytes(modeOctal);
            // On a little-endian host this puts the high byte first, so 0x829C gives {0x82, 0x9C}.
            Array.Reverse(modeAResult);
            return modeAResult;
        }
    }
}
