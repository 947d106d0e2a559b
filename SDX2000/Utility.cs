/*
 * Builds the ASCII byte strings that the command decoders return. Encoders check one parameter
 * against a list or an inclusive numeric range and format it as prefix, command number, comma,
 * value and suffix. Fixed error replies wrap the original command text in angle brackets. Each
 * decoder returns either an encoded command or an error reply, choosing bad-parameter when the
 * value is not accepted or fails to parse, and less or greater when a parsed number is outside its
 * bounds. Two lookup methods forward to a shared static helper instance.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;

namespace SDX2000
{
    internal class Utility
    {
        /// <summary>
        /// Created once with the class and shared by every caller of the two lookup wrappers below.
        /// </summary>
        static DaldaNor.TPGEUtility mytools = new DaldaNor.TPGEUtility();

        /// <summary>
        /// Example: message "ON", list {"ON","OFF"}, prefix "SDXGEN ", number 7, suffix ",SDX"
        /// gives "SDXGEN 7,ON,SDX". "on" would fail because Contains compares exactly, so callers
        /// pass upper-case text.
        /// </summary>
        public static byte[] SingleParameterDecoder(string message, System.Collections.ArrayList validList, string EncodeParameter, byte command_number, string suffix, string error_message)
        {
            if (validList.Contains(message))
            {
                return (System.Text.Encoding.ASCII.GetBytes(EncodeParameter + command_number.ToString() + "," + message + suffix));
            }
            else
            {
                return (SDXBADPARAMTERMESSAGE (error_message));
            }

        }

        /// <summary>
        /// Unlike the overload above, this one inserts no command number or comma: prefix "SDXGEN
        /// ", message "ON" and suffix ",SDX" give "SDXGEN ON,SDX".
        /// </summary>
        public static byte[] SingleParameterDecoder(string message, System.Collections.ArrayList validList, string EncodeParameter, string suffix, string error_message)
        {
            if (validList.Contains(message))
            {
                return (System.Text.Encoding.ASCII.GetBytes(EncodeParameter + message + suffix));
            }
            else
            {
                return (SDXBADPARAMTERMESSAGE (error_message));
            }
        }

        /// <summary>
        /// Parses and writes back with the invariant culture, so the decimal separator is always
        /// '.' and never collides with the ',' between fields. Both bounds are inclusive.
        /// Example: "1030" with 952..1223 and number 0 gives "SDXGEN 0,1030,SDX".
        /// </summary>
        public static byte[] DoubleSingleParameterDecoder(string valueStr, double minimum, double maximum, string EncodeParameter, byte command_number, string suffix, string error_message)
        {
            double result = 0.0;
            if (double.TryParse(valueStr, System.Globalization.CultureInfo.InvariantCulture, out result))
            {
                if ((result >= minimum) && (result <= maximum))
                {
                    // Writing the value back normalizes it: "1030.50" becomes "1030.5" and "1E3"
                    // becomes "1000".
                    return (System.Text.Encoding.ASCII.GetBytes(EncodeParameter + command_number.ToString() + "," + result.ToString(System.Globalization.CultureInfo.InvariantCulture) + suffix));
                }
                else if (result < minimum)
                {
                    return (SDXERRORLESSMESSAGE (error_message));
                }
                else
                {
                    return (SDXERRORGREATERMESSAGE (error_message));
                }
            }
            else
            {
                return (SDXBADPARAMTERMESSAGE (error_message));
            }
        }

        public static byte[] ByteSingleParameterDecoder(string valueStr, byte minimum, byte maximum, string EncodeParameter, byte command_number, string suffix, string error_message)
        {
            byte result = 0;
            // byte.TryParse uses the current culture. "300" and "-1" do not fit a byte, so they
            // fail to parse and report bad parameter rather than greater or less.
            if (byte.TryParse(valueStr, out result))
            {
                if ((result >= minimum) && (result <= maximum))
                {
                    return (System.Text.Encoding.ASCII.GetBytes(EncodeParameter + command_number.ToString() + "," + result.ToString() + suffix));
                }
                else if (result < minimum)
                {
                    return (SDXERRORLESSMESSAGE (error_message));
                }
                else
                {
                    return (SDXERRORGREATERMESSAGE (error_message));
                }
            }
            else
            {
                return (SDXBADPARAMTERMESSAGE (error_message));
            }
        }

        public static byte[] Int16SingleParameterDecoder(string valueStr, Int16 minimum, Int16 maximum, string EncodeParameter, byte command_number, string suffix, string error_message)
        {
            Int16 result = 0;
            // Same pattern for Int16: "40000" fails to parse and gives bad parameter, not the
            // greater reply.
            if (Int16.TryParse(valueStr, out result))
            {
                if ((result >= minimum) && (result <= maximum))
                {
                    return (System.Text.Encoding.ASCII.GetBytes(EncodeParameter + command_number.ToString() + "," + result.ToString() + suffix));
                }
                else if (result < minimum)
                {
                    return (SDXERRORLESSMESSAGE (error_message));
                }
                else
                {
                    return (SDXERRORGREATERMESSAGE (error_message));
                }
            }
            else
            {
                return (SDXBADPARAMTERMESSAGE (error_message));
            }
        }

        public static int GetSDXModeSTableType(string message)
        {
            return mytools.GetSDXModeSTableType(message);
        }
        public static int GetSDXMeasurePulse(string message)
        {
            return mytools.GetSDXMeasurePulse(message);
        }
        public static byte[] SDXQUERYLONGMESSAGE(string message)
        {
            // Output is "SDXQUERYLONG <text> QUERY COMMAND IS TOO LONG.". ASCII encoding turns any
            // non-ASCII character in the echoed text into '?', as it does in the other replies.
            return (System.Text.Encoding.ASCII.GetBytes("SDXQUERYLONG <" + message + "> QUERY COMMAND IS TOO LONG."));
        }

        public static byte[] SDXBADPARAMTERMESSAGE(string message)
        {
            // Output is "SDXBADPARAMETER <text> BAD PARAMETER STRING.", used for wrong parameter
            // counts, unparsable numbers and values not in a list.
            return (System.Text.Encoding.ASCII.GetBytes("SDXBADPARAMETER <" + message + "> BAD PARAMETER STRING."));
        }

        public static byte[] SDXERRORLESSMESSAGE(string message)
        {
            // Output is "SDXERRORLESS <text> PARAMETER IS LESS THAN VALID RANGE.", used only after
            // a successful parse.
            return (System.Text.Encoding.ASCII.GetBytes("SDXERRORLESS <" + message + "> PARAMETER IS LESS THAN VALID RANGE."));
        }

        public static byte[] SDXERRORGREATERMESSAGE(string message)
        {
            return (System.Text.Encoding.ASCII.GetBytes("SDXERRORGREATER <" + message + "> PARAMETER IS GREATER THAN VALID RANGE."));
        }

        public static byte[] SDXNOTSUPPORTED()
        {
            // Unlike the other replies, this one echoes no command text and ends with a trailing
            // space.
            return (System.Text.Encoding.ASCII.GetBytes("SDXNOTSUPPORTED "));
        }
    }

}
