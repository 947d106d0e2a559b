/*
 * Helpers that turn speed fields of a parsed record into usable values. Validity flag pairs become
 * 0 or 1, velocities are capped by subtype, and an invalid air speed becomes -1. GetEWNS passes a
 * heading and a chosen speed to mytools.GetRectFromPolar, which fills the east-west and
 * north-south outputs. The airground flag picks the speed source: movement fields on one path, or
 * the velocity capped by GetVelocity on the other.
 */
using TPGEContainers;
using DaldaNor;

namespace rsimulationMode
{
    public partial class simParser
    {
        /// <summary>
        /// Returns 1 only when both flags equal exactly 1; any other value in either one gives 0.
        /// </summary>
        private short GetVelocityDataValid(byte velvalid, byte trackvalid)
        {
            if (velvalid != 1 || trackvalid != 1)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Caps only from above, so negative values pass through unchanged. For example, subtype 3
        /// with 1500 gives 1022, and an unlisted subtype such as 9 uses the default cap of 5782.
        /// </summary>
        private float GetVelocity(byte subtype, float vvalue)
        {
            float result = vvalue;
            switch (subtype)
            {
                case 0:
                case 1:
                case 5:
                case 6:
                case 7:
                    result = vvalue > 1446f ? 1446f : vvalue;
                    break;
                case 2:
                    result = vvalue > 5782f ? 5782f : vvalue;
                    break;
                case 3:
                    result = vvalue > 1022f ? 1022f : vvalue;
                    break;
                case 4:
                    result = vvalue > 4088f ? 4088f : vvalue;
                    break;
                default:
                    result = vvalue > 5782f ? 5782f : vvalue;
                    break;
            }
            return result;
        }

        /// <summary>
        /// -1 marks an invalid reading in place of the value.
        /// </summary>
        private float GetAirSpeed(byte valid, float vvalue)
        {
            if (valid != 1)
            {
                return -1f;
            }
            else
            {
                return vvalue;
            }
        }

        private void GetEWNS(byte airground, byte do260version, byte movement, byte movmisc, double movspeed, byte headingdatavalid, double heading, byte velocitydatavalid, byte velocitysubtype, float velocity, ref double ew, ref double ns)
        {
            // Both outputs are zeroed first, so an early return or any branch that never calls
            // GetRectFromPolar leaves them at 0 and 0.
            ew = 0.0;
            ns = 0.0;
            // An airground of 0 takes the movement-field path; any other value takes the velocity
            // path.
            if (airground == 0)
            {
                // When movement is not 1, movspeed is used directly, but only if the heading is
                // valid.
                if (movement != 1)
                {
                    if (headingdatavalid != 1)
                    {
                        return;
                    }
                    mytools.GetRectFromPolar(heading, movspeed, ref ew, ref ns);
                }
                else
                {
                    // A movmisc of 0 or an invalid heading leaves both outputs at zero.
                    if (headingdatavalid == 1 && movmisc != 0)
                    {
                        // The fixed speed depends on do260version. Otherwise movmisc 2 gives
                        // 0.125, 3 gives 176 and any other value gives 0. With version 2, movmisc
                        // 2 gives 175 and anything else gives 0.
                        if (do260version != 2)
                        {
                            if (movmisc != 2)
                            {
                                if (movmisc != 3)
                                {
                                    mytools.GetRectFromPolar(heading, 0.0, ref ew, ref ns);
                                }
                                else
                                {
                                    mytools.GetRectFromPolar(heading, 176.0, ref ew, ref ns);
                                }
                            }
                            else
                            {
                                mytools.GetRectFromPolar(heading, 0.125, ref ew, ref ns);
                            }
                        }
                        else
                        {
                            if (movmisc == 2)
                            {
                                mytools.GetRectFromPolar(heading, 175.0, ref ew, ref ns);
                            }
                            else
                            {
                                mytools.GetRectFromPolar(heading, 0.0, ref ew, ref ns);
                            }
                        }
                    }
                }
            }
            else
            {
                // Both flags must be 1, and the speed is first capped by GetVelocity using the
                // subtype.
                if (headingdatavalid == 1 && velocitydatavalid == 1)
                {
                    mytools.GetRectFromPolar(heading, GetVelocity(velocitysubtype, velocity), ref ew, ref ns);
                }
            }
        }
    }
}
