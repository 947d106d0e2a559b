/*
 * Declares the data shapes a simulation parser works with. It has a helper that packs byte fields
 * one after another into a command buffer, a time-of-day struct read against today's local date,
 * and identifiers for command fields. It also holds two intruder-parameter records with the same
 * field order: one keeps certain values as raw four-byte arrays, the other as floats. The rest is
 * a counter header and enums whose implicit values index the fields of several message layouts.
 * Callers share only the buffer and the index they pass by reference to the packing helper.
 */
using System;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using ValidationData;
using DaldaNor;


namespace rsimulationMode
{
    public partial class simParser
    {
        /// <summary>
        /// Copies all of fieldArray into dspMsg at dspMsgIdx, then moves the index just past it, so
        /// repeated calls pack fields back to back with no gaps. For example, index 4 with a 2-byte
        /// field writes bytes 4 and 5 and leaves the index at 6. The caller must size dspMsg in
        /// advance: Buffer.BlockCopy throws if either array is null or if dspMsgIdx plus the field
        /// length runs past the end, and in that case the index is not advanced.
        /// </summary>
        void append2DspCmd(byte[] fieldArray, ref byte[] dspMsg, ref int dspMsgIdx)
        {
            Buffer.BlockCopy(fieldArray, 0, dspMsg, dspMsgIdx, fieldArray.Length);
            dspMsgIdx += fieldArray.Length;
        }

        /// <summary>
        /// Packed sequential layout of four 4-byte fields, 16 bytes in all. That is the width the
        /// hmsf member adds at the start of each intruder record.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Stime
        {
            public uint hour;
            public uint min;
            public uint s;
            public uint f;
            /// <summary>
            /// Places both times on today's local date and returns this time minus t1 in seconds.
            /// The cast drops the fraction toward zero, so 10:00:05.000 minus 10:00:03.500 gives 1,
            /// not 2, and an earlier this gives a negative result. Times are not wrapped across
            /// midnight: 00:00:01 minus 23:59:59 yields -86398. Fields outside the DateTime ranges
            /// (hour 0-23, min and s 0-59, f 0-999) throw ArgumentOutOfRangeException.
            /// </summary>
            public Int32 secondsDiff(Stime t1)
            {
                // f goes in as the millisecond argument, so it only carries sub-second precision
                // up to 999.
                DateTime t0 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, (int)t1.hour, (int)t1.min, (int)t1.s, (int)t1.f, System.DateTimeKind.Local);
                DateTime t1actual = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, (int)this.hour, (int)this.min, (int)this.s, (int)this.f, System.DateTimeKind.Local);
                return (Int32)((t1actual - t0).TotalSeconds);
            }
            /// <summary>
            /// Builds the same today-dated local DateTime that secondsDiff uses for this instance.
            /// It throws on the same out-of-range fields.
            /// </summary>
            public DateTime GetActualTime()
            {
                return new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, (int)this.hour, (int)this.min, (int)this.s, (int)this.f, System.DateTimeKind.Local);
            }
        }
        /// <summary>
        /// Values run consecutively from 0x0 to 0x21, and END_OF_LIST sits apart at 0xffff. The
        /// trailing notes split the ids into single values and multi-part structures.
        /// </summary>
        enum DspMsgID
        {
            INTRUDER_ID = 0x0, // Scalar
            ACTIVE = 0x1, // Scalar
            FLIGHT_ID = 0x2, // Scalar
            VERTICAL_STS = 0x3, // Scalar
            COORDINATES = 0x4, // Structure
            VELOCITY_EW_SN = 0x5, // Structure
            GROUND_SPEED = 0x6, // Scalar
            TRUE_MAGNETIC = 0x7, // Structure
            AIRSPEED_HEADING = 0x8, // Structure
            TRUE_AIRSPEED = 0x9, // Structure
            IND_AIRSPEED = 0xa, // Structure
            TRUE_IND = 0xb, // Scalar
            VERTICAL_RATE = 0xc, // Structure
            BARO_ALTITUDE = 0xd, // Scalar
            MODE_S_ADDRESS = 0xe, // Scalar
            INTRUDER_TYPE = 0xf, // Scalar
            MODE_A_CODE = 0x10, // Scalar
            TCAS_EQUIPPED = 0x11, // Scalar
            TCAS_SL = 0x12, // Scalar
            MAX_AIRSPEED = 0x13, // Scalar
            CDTI_TRF_DISP = 0x14, // Scalar
            GPS_IL = 0x15, // Scalar
            GPS_FOM = 0x16, // Scalar
            MS_STATUS = 0x17, // Scalar
            SQUITTERS_FLAGS = 0x18, // Scalar
            MOPS_VERSION = 0x19, // Scalar
            RI = 0x1a, // Scalar
            AIRBORNE_POSITION = 0x1b, // Structure
            VELOCITY_SUBTYPE12 = 0x1c, // Structure
            VELOCITY_SUBTYPE34 = 0x1d, // Structure
            TARGET_STATUS_REPORT = 0x1e, // Structure
            AOS = 0x1f, // Structure
            AIRCRAFT_STATUS = 0x20, // Structure
            HYBRID = 0x21, // Structure
            END_OF_LIST = 0xffff
        }

        /// <summary>
        /// Same field sequence as RMTGPARAM. Here the values that RMTGPARAM stores as floats
        /// (latitude, longitude, heading, velocity, verticalrate, movspeed, the hybrid fields,
        /// baropress, targetalt and targethd) are held as four-byte arrays, which is the same width
        /// as a float. In a fresh instance these arrays are null until assigned.
        /// </summary>
        public struct LRMTGPARAM  //v8
        {
            public Stime hmsf;
            public byte intruderId;
            public byte reply;
            public byte airground;
            public byte mode;
            public byte squitter;
            public byte do260version;
            public byte posdatavalid;
            public byte altitudemode;
            public Int32 altitude;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] latitude;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] longitude;
            public byte altitudereporting;
            public byte headingdatavalid;
            public byte velocitydatavalid;
            public byte velocitysubtype;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] heading;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] velocity;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] verticalrate;
            public UInt32 modesaa;
            public byte verticalratevalid;
            public byte cc; //intruder capabilities: A1/2/3
            public byte sl;
            public byte riaq0; //reply information : Q0/1/2/3
            public byte riaq1;
            public byte ca;
            public UInt16 modeacode;
            public byte identtype; //airborne positions
            public byte emittercat;
            public byte cprencoding;
            public byte nic;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public char[] flightId;
            public byte nica;
            public byte nicb;
            public byte nicc;
            public byte saf;
            public byte ss;
            public byte postime;
            public byte movement;
            public byte movmisc;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] movspeed;
            public Int16 difbaroaltitude;
            public byte airspeedtype;
            public byte gnssavailable;
            public byte ifrflag; //OM subfield
            public byte icf;
            public byte nacp;
            public byte nacv;
            public byte sil;
            public byte vrsource;
            public byte htrackvalid;
            public byte hrd;
            public byte cc1090in; //CC subfield
            public byte arv;
            public byte avlength;
            public byte b2lowpwr;
            public byte baltcode;
            public byte baq;
            public byte cdti;
            public byte gva;
            public byte identsa;
            public byte latgps;
            public byte longgps;
            public byte aossubtype;
            public byte nottcas;
            public byte posoffset;
            public byte rairctrl;
            public byte adsrflag; // ADSR messages
            public byte slmsb; //airborne position_v8
            public byte sllsb;
            public byte sourcesil;
            public byte sysda;
            public byte targetreport;
            public byte tcasresolution;
            public byte trackorhead;
            public byte tchange;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] hybridalt;  //hybrid message             
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] hybridbearing;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] hybridrange;
            public byte uatin;
            public byte hybridenable;
            public byte imf; //airborne position_v8
            public byte ahm;
            public byte targetalttype;
            public byte appmode;
            public byte autopilot;
            public byte bcf;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] baropress;
            public byte emg;
            public byte hd;
            public byte hmi;
            public byte lnav;
            public byte mcp;
            public byte selhead;
            public byte targetsubtype;
            public byte tac;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] targetalt;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] targethd;
            public byte tht;
            public byte vd;
            public byte vmi;
            public byte vme;
            public byte tisbtype;
            public byte tisbgnd;
            public byte svi;
            public byte turnind;
            public byte alttype;
            public byte altvalid;
            public byte spare1;
            public byte spare2;
            public UInt32 packetcnt;
        }

        /// <summary>
        /// Pack = 1 leaves no padding, so the marshaled record is 4+4+4+2+1 = 15 bytes. The private
        /// headerID and size are never set here, but they stay in the layout. That places
        /// cycleCounter at offset 8, targetCounter at 12 and type at 14.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MTGCOUNTER
        {
            int headerID;
            int size;
            public int cycleCounter;
            public UInt16 targetCounter;
            public byte type;
        }

        /// <summary>
        /// Implicit values from 0, so Manual is 0 and VCOM is 4.
        /// </summary>
        public enum OwnPosSources { Manual, RS429, External, UUT, VCOM };

        /// <summary>
        /// Pack = 1 packs the fields with no gaps, so offsets add up directly. hmsf fills bytes
        /// 0-15 and the eight single-byte fields fill 16-23. That puts altitude at 24-27, latitude
        /// at 28-31 and longitude at 32-35. Inserting or widening any field shifts every offset
        /// after it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct RMTGPARAM
        {
            public Stime hmsf;
            public byte intruderId;
            public byte reply;
            public byte airground;
            public byte mode;
            public byte squitter;
            public byte do260version;
            public byte posdatavalid;
            public byte altitudemode;
            public Int32 altitude;
            public float latitude;
            public float longitude;
            public byte altitudereporting;
            public byte headingdatavalid;
            public byte velocitydatavalid;
            public byte velocitysubtype;
            public float heading;
            public float velocity;
            public float verticalrate;
            public UInt32 modesaa;
            public byte verticalratevalid;
            public byte cc; // intruder capabilities: A1/2/3
            public byte sl;
            public byte riaq0; // reply information : Q0/1/2/3
            public byte riaq1;
            public byte ca;
            public UInt16 modeacode;
            public byte identtype; // airborne positions
            public byte emittercat;
            public byte cprencoding;
            public byte nic;
            /// <summary>
            /// Marshaled as 8 single-byte characters under the default Ansi character set. Index 0
            /// of the array is the first byte.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public char[] flightId;
            public byte nica;
            public byte nicb;
            public byte nicc;
            public byte saf;
            public byte ss;
            public byte postime;
            public byte movement;
            public byte movmisc;
            public float movspeed;   //Processed          
            public Int16 difbaroaltitude;
            public byte airspeedtype;
            public byte gnssavailable;
            public byte ifrflag; // OM subfield
            public byte icf;
            public byte nacp;
            public byte nacv;
            public byte sil;
            public byte vrsource;
            public byte htrackvalid;
            public byte hrd;
            public byte cc1090in; // CC subfield
            public byte arv;
            public byte avlength;
            public byte b2lowpwr;
            public byte baltcode;
            public byte baq;
            public byte cdti;
            public byte gva;
            public byte identsa;
            public byte latgps;
            public byte longgps;
            public byte aossubtype;
            public byte nottcas;
            public byte posoffset;
            public byte rairctrl;
            public byte adsrflag; // ADSR messages
            public byte slmsb; // airborne position_v8
            public byte sllsb;
            public byte sourcesil;
            public byte sysda;
            public byte targetreport;
            public byte tcasresolution;
            public byte trackorhead;
            public byte tchange;
            public float hybridalt; // hybrid message             
            public float hybridbearing;
            public float hybridrange;
            public byte uatin;
            public byte hybridenable;
            public byte imf; // airborne position_v8
            public byte ahm;
            public byte targetalttype;
            public byte appmode;
            public byte autopilot;
            public byte bcf;
            public float baropress;
            public byte emg;
            public byte hd;
            public byte hmi;
            public byte lnav;
            public byte mcp;
            public byte selhead;
            public byte targetsubtype;
            public byte tac;
            public float targetalt;
            public float targethd;
            public byte tht;
            public byte vd;
            public byte vmi;
            public byte vme;
            public byte tisbtype;
            public byte tisbgnd;
            public byte svi;
            public byte turnind;
            public byte alttype;
            public byte altvalid;
            public byte spare1;
            public byte spare2;
            public UInt32 packetcnt;
        }

        /// <summary>
        /// Values are explicit, so reordering the members does not change what 0, 1 or 2 stands
        /// for.
        /// </summary>
        public enum SimulationIntruderContent
        {
            VCOM = 0,
            DO317 = 1,
            SIM = 2
        }

        /// <summary>
        /// Numbering starts at 1, so ModeC is 5. The default value 0 of this enum matches no named
        /// member.
        /// </summary>
        enum eSimulaIMode : int
        {
            ModeSTCASOnly = 1,
            TISB,
            ModeSExtended,
            ADSR,
            ModeC
        };

    }

    /// <summary>
    /// Values are implicit and consecutive from 0. Marker members such as end2, brk0 and end3 take
    /// a slot like any other, so NT is 22 and NICbaro is 24. Adding or removing any member moves
    /// every later index.
    /// </summary>
    enum eAOSfields : int
    {
        FTP = 0,
        ST,
        CC_SLM,
        CC_POA,
        CC_CDTI,
        CC_SLL,
        CC_B2,
        CC_RSVD1,
        CC_L_W,
        OM,
        OM_RA,
        OM_ID,
        OM_ATC,
        RSVD2,
        VER,
        NIC_SA,
        NACp,
        BAQ,
        SIL,
        TH,
        HRD,
        end2,
        NT,
        brk0,
        NICbaro,
        end3,
        CC,
        CC_TO,
        CC_1090,
        RSVD3,
        CC_UAT_SUR,
        CC_NAVv,
        CC_NICsc,
        L_W,
        brk1,
        OM_SA,
        OM_SDA,
        OM_GPSX,
        OM_GPSY,
        brk2,
        SILs,
        IMF,
        end4,
        CC_ARV,
        CC_TS,
        CC_TC,
        CC_UAT_AIR,
        brk3,
        GVA,
        end5,
        CC_NICsb,
        end6
    };
    /// <summary>
    /// Implicit indexes from 0: LAT is 8, LNG is 9, and the closing end member is 10.
    /// </summary>
    enum eAirborneCoarsePosFields : int
    {
        IMF = 0,
        SS,
        SVID,
        ALT,
        GTS,
        GTA,
        GS,
        CPR,
        LAT,
        LNG,
        end
    }
    /// <summary>
    /// The end1 marker takes index 8, so IMF is 9 and NIC_SB is 11, with end3 at 12.
    /// </summary>
    enum eAirbornePosFields : int
    {
        TC = 0,
        SS,
        SA,
        ALT,
        T,
        CPR,
        LAT,
        LNG,
        end1,
        IMF,
        end2,
        NIC_SB,
        end3
    };
    /// <summary>
    /// Five members indexed 0 to 4, with IMF last at 4.
    /// </summary>
    enum eAircraftStatusFields : int
    {
        FTP = 0,
        ST,
        EMG,
        MODA,
        IMF
    };
    /// <summary>
    /// Public, unlike most of these index enums. Members run from SCENARIO_TIME at 0 to PACKETCOUNT
    /// at 18, and inserting a member renumbers every report column after it.
    /// </summary>
    public enum eReportFields : int
    {
        SCENARIO_TIME = 0,
        ACTIVE,
        INTRUDER_ID,
        INTRUDER_TYPE,
        MODE_S_ADDRESS,
        MODE_A_CODE,
        IDENT,
        VERTICAL_STATUS,
        LATITUDE,
        LONGITUDE,
        ALTITUDE,
        WEST2EAST_VEL,
        SOUTH2NORTH_VEL,
        VERTICAL_RATE,
        TCAS_OPER,
        HEADING,
        REPLY,
        SQUITTER,
        PACKETCOUNT
    }
    /// <summary>
    /// The end1 marker sits at 8, so IMF is 9 and end2 is 10.
    /// </summary>
    enum eSurfacePosfields : int
    {
        TC = 0,
        MOV,
        GTS,
        GTA,
        T,
        CPR,
        LAT,
        LNG,
        end1,
        IMF,
        end2
    };

    /// <summary>
    /// RSVD is 14 and VRS is 15, so end1 is 16, DSB is 17 and end2 is 19. These values differ from
    /// the like-named members of eVelSub12, where VRS is 9, so indexes from one enum cannot be used
    /// with the other.
    /// </summary>
    enum eTISBVelSub12 : int  //Page 587/932 Table B-2-89
    {
        TC = 0,
        ST,
        IMF,
        NACp,
        DEW,
        EWV,
        DNS,
        NSV,
        GEO,
        VRSB,
        VR,
        NIC_SA,
        NACv,
        SIL,
        RSVD,
        VRS,
        end1,
        DSB,
        DBA,
        end2
    }
    /// <summary>
    /// Matches eTISBVelSub12 through RSVD at 14; from there TMHT takes 15. The trailing heading and
    /// airspeed group follows end2 at 19, so MHS is 20 and AS is 23, with end3 closing at 24.
    /// </summary>
    enum eTISBVelSub34 : int  //Page 587/932 Table B-2-90
    {
        TC = 0,
        ST,
        IMF,
        NACp,
        DEW,
        EWV,
        DNS,
        NSV,
        GEO,
        VRSB,
        VR,
        NIC_SA,
        NACv,
        SIL,
        RSVD,
        TMHT,
        end1,
        DSB,
        DBA,
        end2,
        MHS,
        MH,
        AST,
        AS,
        end3
    }
    /// <summary>
    /// The three end markers use indexes 17, 25 and 34. That places SIL_S at 18, SMD at 26 and IMF
    /// at 35, with end4 closing at 36.
    /// </summary>
    enum eTargetfields : int
    {
        ST = 0,
        VD,
        TAT,
        BCF,
        TAC,
        VMI,
        TALT,
        HD,
        TH,
        THI,
        HMI,
        NACp,
        NICb,
        SIL,
        RSVD,
        CAM,
        EMG,
        end1,
        SIL_S,
        SAT,
        SA,
        BS,
        SHS,
        SGN,
        SH,
        end2,
        SMD,
        AEG,
        VEG,
        AHM,
        ADR,
        APP,
        TOP,
        LMG,
        end3,
        IMF,
        end4
    }

    /// <summary>
    /// DSB is 13 and DBA is 14, so the end1 marker is 15, IMF is 16 and end2 is 17.
    /// </summary>
    enum eVelSub12 : int  //V.7 Table 3.1-5nue.
    {
        TC = 0,
        ST,
        ICF,
        IFR,
        NUCr,
        DEW,
        EWV,
        DNS,
        NSV,
        VRS,
        VRSB,
        VR,
        RSVD,
        DSB,
        DBA,
        end1,
        IMF,
        end2
    };

    /// <summary>
    /// Same indexes as eVelSub12 up to end2 at 17. The heading and airspeed members then follow:
    /// MHS is 18, MH is 19, AST is 20, AS is 21 and end3 is 22.
    /// </summary>
    enum eVelSub34 : int    //V.7 Table 3.1-6
    {
        TC = 0,
        ST,
        ICF,
        IFR,
        NUCr,
        DEW,
        EWV,
        DNS,
        NSV,
        VRS,
        VRSB,
        VR,
        RSVD,
        DSB,
        DBA,
        end1,
        IMF,
        end2,
        MHS,
        MH, //Magnetic Heading
        AST,
        AS,
        end3
    }
}
