/*
 * Holds compile-time constants in one static class with no state or methods, so nothing depends on
 * call order. The constants fall into four kinds: upper-case string tokens naming modes, formats
 * and states; command prefixes that each end in a space; numeric Min/Max pairs placed next to the
 * prefix of their group; and start/end fragments for error replies. Because these are const
 * fields, C# copies each value into every assembly that reads it at compile time. A changed value
 * therefore reaches other assemblies only after they are rebuilt.
 */
using System.IO.Ports;

namespace SDX2000
{
    public static class constGlobal
    {

        /// <summary>
        /// String equality in .NET is ordinal and case-sensitive by default, so a plain equality
        /// test matches these tokens only in their exact upper-case spelling.
        /// </summary>
        public const string ATCRBS = "ATCRBS";
        public const string MODES = "MODES";
        public const string DATALINK = "DATALINK";
        public const string DME = "DME";
        public const string IFF = "IFF";
        public const string TACAN = "TACAN";
        public const string DATALINK2 = "DATALINK2";
        public const string HEXFORMAT = "HEX";
        public const string OCTALFORMAT = "OCTAL";
        public const string RAWHEXFORMAT = "RAWHEX";
        public const string RAWOCTALFORMAT = "RAWOCTAL";
        public const string LOCALSTATE = "LOCAL";
        public const string REMOTESTATE = "REMOTE";

        public const string ATCRBSMODEA = "A";
        public const string ATCRBSMODEB = "B";
        public const string ATCRBSMODEC = "C";
        public const string ATCRBSMODED = "D";
        public const string ATCRBSMODEAC = "AC";
        /// <summary>
        /// ATCRBSNONE, ATCRBSSLS, ATCRBSPULSEAMP and ATCRBSINTERFERENCE hold the same text as
        /// MODESNONE, MODESSLS, MODESPULSEAMP and MODESINTERFERENCE. An equality test against
        /// either constant of a pair gives the same answer, and editing one without the other makes
        /// the pair diverge.
        /// </summary>
        public const string ATCRBSNONE = "NONE";
        public const string ATCRBSSLS = "SLS";
        public const string ATCRBSPULSEAMP = "PULSEAMP";
        public const string ATCRBSINTERFERENCE = "INTERFERENCE";
        public const string MODESNORMAL = "NORMAL";
        public const string MODESDOUBLE = "DOUBLE";
        public const string MODESINTERLACE = "INTERLACE";
        public const string MODESBURST = "BURST";
        /// <summary>
        /// START and STOP are short words kept apart from BURST, so they are separate tokens and
        /// not parts of the burst string.
        /// </summary>
        public const string MODESBURSTSTART = "START";
        public const string MODESBURSTSTOP = "STOP";
        public const string MODESNONE = "NONE";
        public const string MODESSLS = "SLS";
        public const string MODESPULSEAMP = "PULSEAMP";
        public const string MODESINTERFERENCE = "INTERFERENCE";
        public const string MODESDIVERSITY = "DIVERSITY";
        public const string MODESTABLESTYLESHORT = "SHORT";
        public const string MODESTABLESTYLELONG = "LONG";

        public const string MODESADDRESSSQUITTER = "SQUITTER";
        public const string MODESADDRESSUSER = "USER";

        /// <summary>
        /// SDXSuffix begins with a comma, so appending it to "X" yields "X,SDX".
        /// </summary>
        public const string SDXSuffix = ",SDX";
        public const string NoSuffix = "";

        /// <summary>
        /// Each limit's C# type caps how far its range can grow: a byte constant cannot exceed 255,
        /// and a short cannot exceed 32767, or the file will not compile.
        /// </summary>
        public const double CableLossMin = 0.000;
        public const double CableLossMax = 2.000;

        /// <summary>
        /// The prefixes end in a space, so appending an argument gives, for example, "SDXINST 1.5"
        /// without any extra separator.
        /// </summary>
        public const string SDXINST = "SDXINST ";

        public const double DoubleSpacingMin = 0.0;
        public const double DoubleSpacingMax = 400.0;

        public const string SDXATCRBS = "SDXATCRBS ";

        public const byte BurstSquitterCountMin = 1;
        public const byte BurstSquitterCountMax = 20;
        public const short BurstCountMin = 1;
        public const short BurstCountMax = 1000;
        public const double BurstGapMin = 0;
        public const double BurstGapMax = 20;
        public const short InterlaceRatioMin = 1;
        public const short InterlaceRatioMax = 1000;
        /// <summary>
        /// This range is symmetric about zero, from -0.95 to 0.95.
        /// </summary>
        public const double DiversityTimeMin = -0.95;
        public const double DiversityTimeMax = 0.95;
        /// <summary>
        /// TableNumberMax is 32 while MeaTableNumberMax is 30; they are separate limits, and
        /// changing one leaves the other as it is.
        /// </summary>
        public const byte TableNumberMin = 1;
        public const byte TableNumberMax = 32;
        /// <summary>
        /// Both bounds are zero or below, so this range holds no positive values.
        /// </summary>
        public const short PrePulsePosMin = -260;
        public const short PrePulsePosMax = 0;

        public const string SDXMODES = "SDXMODES ";

        public const double PulseVarMin = -15;
        public const double PulseVarMax = 5;
        public const double PulsePosMin = -7.9;
        public const double PulsePosMax = 7.9;
        public const double PulseWidthMin = -0.6;
        public const double PulseWidthMax = 1.5;
        public const double PulseIntWidthMin = -0.6;
        public const double PulseIntWidthMax = 4.2;
        /// <summary>
        /// PulseIntPos may start below zero, at -14.975, while PulseIntSpacing starts at 6.0. Both
        /// share the same maximum of 393.0.
        /// </summary>
        public const double PulseIntPosMin = -14.975;
        public const double PulseIntPosMax = 393.0;
        public const double PulseIntSpacingMin = 6.0;
        public const double PulseIntSpacingMax = 393.0;
        public const double PulseSLSWidthMin = -0.6;
        public const double PulseSLSWidthMax = 1.15;

        public const string SDXPULSE = "SDXPULSE ";

        /// <summary>
        /// Each Offset pair is a narrow band around zero that sits beside its main range.
        /// GenPwrOffset only reaches down to -3.0 and up to 0.0.
        /// </summary>
        public const double GenFreqMin = 952.0;
        public const double GenFreqMax = 1223.0;
        public const double GenFreqOffsetMin = -10.0;
        public const double GenFreqOffsetMax = 10.0;
        public const double GenPwrMin = -110.0;
        public const double GenPwrMax = 1.0;
        public const double GenPwrOffsetMin = -3.0;
        public const double GenPwrOffsetMax = 0.0;
        public const double PRFMin = 0.0;
        public const double PRFMax = 10000.0;
        public const double TrgPosMin = -1.0;
        public const double TrgPosMax = 600.0;
        public const double SuppAmpMin = 3.0;
        public const double SuppAmpMax = 27.0;
        public const double SuppPosMin = -10.0;
        public const double SuppPosMax = 10.0;
        public const double SuppWidMin = 2.0;
        public const double SuppWidMax = 50.0;
        public const double ExtSyncPosMin = -10.0;
        public const double ExtSyncPosMax = 10.0;

        public const string SDXGEN = "SDXGEN ";

        public const byte MeaTableNumberMin = 1;
        public const byte MeaTableNumberMax = 30;
        /// <summary>
        /// MeaDataBit spans 1 to 112. That fits in a short, as do the sample counts up to 20000.
        /// </summary>
        public const short MeaDataBitMin = 1;
        public const short MeaDataBitMax = 112;
        public const short MeaSamplesMin = 1;
        public const short MeaSamplesMax = 20000;
        public const string SDXMEAS = "SDXMEAS ";

        public const short DataTableMin = 1;
        /// <summary>
        /// DataTableMax is 288, above the 255 a byte can hold, so these counts are declared as
        /// short.
        /// </summary>
        public const short DataTableMax = 288;
        public const short DataMsgMin = 1;
        public const short DataMsgMax = 16;
        public const short DataSegMin = 1;
        public const short DataSegMax = 16;
        public const short DataMsgMeaMin = 1;
        public const short DataMsgMeaMax = 18;
        /// <summary>
        /// DataMsgDelayMax is 100000, far above the other delay maxima of 63.0 or 2500, so a shared
        /// check across delays would not fit this one.
        /// </summary>
        public const double DataTableDelayMin = 45;
        public const double DataTableDelayMax = 2500;
        public const double DataIniDelayMin = 0.1;
        public const double DataIniDelayMax = 63.0;
        public const double DataSegDelayMin = 0.05;
        public const double DataSegDelayMax = 63.0;
        public const double DataCloseDelayMin = 0.1;
        public const double DataCloseDelayMax = 63.0;
        public const double DataMsgDelayMin = 0.1;
        public const double DataMsgDelayMax = 100000;

        //DME11111111111111111111111111111111111111111111111111111111111111111111111
        public const byte DMEEfficiencyMax = 100;
        /// <summary>
        /// Unlike the other blocks, this one lists Max before Min. The byte pairs stay within 0 to
        /// 255 (DMEDotMax is 250), while DMEDashMax and DMECharMax are 750 and need short.
        /// </summary>
        public const byte DMEEfficiencyMin = 0;
        public const short DMESquitterMax = 8000;
        public const short DMESquitterMin = 0;
        public const double DMERangeMax = 400;
        public const double DMERangeMin = 0;
        public const double DMEVelocityMax = 10000;
        public const double DMEVelocityMin = 0;
        public const double DMEAccelerationMax = 400;
        public const double DMEAccelerationMin = 0;
        public const byte DMEDotMax = 250;
        public const byte DMEDotMin = 50;
        public const short DMEDashMax = 750;
        public const short DMEDashMin = 150;
        public const byte DMESpaceMax = 250;
        public const byte DMESpaceMin = 50;
        public const short DMECharMax = 750;
        public const short DMECharMin = 150;
        public const double DMEIdentRateMax = 65;
        public const double DMEIdentRateMin = 10;
        /// <summary>
        /// DMEEchoPower runs from -19 to 9, so it is the one DME range that includes negative
        /// values.
        /// </summary>
        public const double DMEEchoPowerMax = 9;
        public const double DMEEchoPowerMin = -19;
        public const double DMEWidthMax = 9;
        public const double DMEWidthMin = 3.5;
        public const byte DMEChannelMax = 126;
        public const byte DMEChannelMin = 1;
        //DME11111111111111111111111111111111111111111111111111111111111111111111111
        public const string DMEPARAMETERS = "DMEPARAMETERS ";

        /// <summary>
        /// Each error reply is a start/end pair: the start ends in " &lt;" and the end begins with
        /// "&gt; ". Placing "3" between SDXERRORLESS and SDXERRORLESSEND reads "SDXERRORLESS
        /// &lt;3&gt; PARAMETER IS LESS THAN VALID RANGE.".
        /// </summary>
        public const string SDXBADPARAMETER = "SDXBADPARAMETER <";
        public const string SDXBADPARAMETEREND = "> BAD PARAMETER STRING.";
        public const string SDXQUERYLONG = "SDXQUERYLONG <";
        public const string SDXQUERYLONGEND = "> QUERY COMMAND IS TOO LONG.";
        public const string SDXERRORLESS = "SDXERRORLESS <";
        public const string SDXERRORLESSEND = "> PARAMETER IS LESS THAN VALID RANGE.";
        /// <summary>
        /// If either fragment of a pair is edited, its angle bracket must be kept, or the wrapped
        /// text loses its delimiter.
        /// </summary>
        public const string SDXERRORGREATER = "SDXERRORGREATER <";
        public const string SDXERRORGREATEREND = "> PARAMETER IS GREATER THAN VALID RANGE.";
    }
}
