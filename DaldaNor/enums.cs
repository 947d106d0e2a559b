/*
 * Holds a custom formatter that pads integer arguments to six characters with leading zeros,
 * together with a large set of enumerations for modes, paths, fields, masks and settings. The
 * formatter works through .NET composite formatting: GetFormat returns the object itself when
 * asked for an ICustomFormatter, and Format then renders each argument. Most enums take implicit
 * values that count up from zero in declaration order, so inserting or reordering a member
 * renumbers every member after it. A few enums pin explicit numbers instead. Several enums reuse
 * member names from other enums with different numbers, so a cast between them does not carry the
 * meaning across.
 */
using System;

namespace DaldaNor
{
    /// <summary>
    /// Implements both interfaces on one object, so passing an instance as the provider to
    /// string.Format sends each placeholder through Format below.
    /// </summary>
    public class OctalAddessFormat : IFormatProvider, ICustomFormatter
    {
        #region Format
        /// <summary>
        /// Width in characters that Int32 output is padded to. Longer text is returned unchanged
        /// because PadLeft never truncates, so 1234567 stays "1234567".
        /// </summary>
        const int ADDR_LEN = 6;
        /// <summary>
        /// Returns this instance only when the ICustomFormatter type is requested; every other type
        /// gets null.
        /// </summary>
        public object GetFormat(Type formatType)
        {
            if (formatType == typeof(ICustomFormatter))
                return this;

            return null;
        }
        /// <summary>
        /// Pads Int32 arguments with zeros and passes every other argument through its own
        /// ToString. arg must be non-null because GetType is called on it first. fmt may be null,
        /// which is what composite formatting supplies for a bare placeholder such as {0}.
        /// </summary>
        public string Format(string fmt, object arg, IFormatProvider formatProvider)
        {
            String messge;
            // Only an exact Int32 takes the padding path. A boxed long, a short or an enum value
            // has a different runtime type, so it goes through ToString unpadded.
            if (!arg.GetType().Equals(typeof(System.Int32)))
            {
                // Any FormatException from the argument's ToString is rethrown with the format
                // string named in the message and the original kept as the inner exception.
                try
                {
                    messge = arg.ToString();

                }
                catch (FormatException ex)
                {
                    throw new FormatException(string.Format("The format of '{0}' is invalid", fmt), ex);
                }
                return messge;
            }
            else
            {
                // The null-conditional operator keeps a missing format string from throwing here,
                // and the upper-casing is culture-invariant.
                fmt = fmt?.ToUpper(System.Globalization.CultureInfo.InvariantCulture);
                // The digits come from the integer's default ToString, with no change of base
                // here. PadLeft then fills the text to ADDR_LEN with '0', so 17 becomes "000017"
                // and 123456 is returned as is.
                messge = arg.ToString();
                messge = messge.PadLeft(ADDR_LEN, '0');
                return messge;
            }
        }

        #endregion
    }
    public enum InterrogationType
    {
        ModeA,
        ModeC,
        ModeAOnlyAllCall,
        ModeCOnlyAllCall,
        ModeAModeSAllCall,
        ModeCModeSAllCall,
        ModeS,
        P1P2,
        PulseInterference,
        DME1,
        DME2,
        AlternateModeAModeC,
        InterferencePulse
    }
    /// <summary>
    /// Shares member names with InterrogationType but not their numbers: ModeAModeSAllCall is 5
    /// here and 4 there, so a value converted between the two must be mapped by name.
    /// </summary>
    public enum e1030TransmissionType
    {
        UF,
        ModeAInterrogation,
        ModeCInterrogation,
        ModeAAllCall,
        ModeCAllCall,
        ModeAModeSAllCall,
        ModeCModeSAllCall
    }
    public enum e429Config
    {
        Altitude,
        Latitude,
        Longitude,
        Heading,
        UTCTime
    }
    /// <summary>
    /// Shares its first five members, at 0 to 4, with eReceiverPath; position 5 differs, ATELines
    /// here and Combiner there.
    /// </summary>
    public enum eARcvrPath
    {
        RxT1B1,
        RxT2B2,
        RxT3B3,
        RxT4B4,
        Chamber,
        ATELines
    }
    public enum eASSubtype
    {
        NoInfo,
        EPS,
        RA
    }
    public enum eATCRBSInfoPulses
    {
        F1,
        C1,
        A1,
        C2,
        A2,
        C4,
        A4,
        B1,
        D1,
        B2,
        D2,
        B4,
        D4,
        F2,
        X,
        SPI
    }
    /// <summary>
    /// eATELinesSource below has the same numbers, 0 and 1, but it is a separate type, so turning a
    /// value of one into the other needs an explicit cast.
    /// </summary>
    public enum eATELineSource
    {
        DirectConnection,
        ATEInterfaceBox
    }
    public enum eATELinesSource
    {
        Direct,
        ATEInterfaceBox
    }
    public enum eActionEvent
    {
        None,
        Programatic,
        ByUser
    }
    /// <summary>
    /// SIMULATION is 9 and LIVEDATA is 10 here, but 18 and 19 in eAddInsBytePos. There a NONE
    /// member sits at 0 and extra members come in between, so shared names never share values.
    /// </summary>
    public enum eAddIns
    {
        HWEXEC,
        RGS2000,
        IFRATC1400A,
        IFRS1403DL,
        TPGTPL,
        TPGFFS,
        SDX2000,
        TGMODE,
        RTCA317,
        SIMULATION,
        LIVEDATA
    }
    /// <summary>
    /// Positions run from NONE at 0 to TPU67 at 32, and HWEXEC starts at 1 rather than 0.
    /// </summary>
    public enum eAddInsBytePos
    {
        NONE,
        HWEXEC,
        RGS2000,
        IFRATC1400A,
        IFRS1403DL,
        TPGTPL,
        TPGFFS,
        ZALLENIXTest,
        SDX2000,
        DEMO,
        MULTILATERATION,
        GNDSTATION,
        TGMODE,
        UAT,
        RTCA317,
        TRUEMLAT,
        AVIDYNE,
        DME,
        SIMULATION,
        LIVEDATA,
        XPDRMODE,
        MULTISCENARIO,
        DO260TEST,
        TCAS,
        MADEINATG,
        OEMOPTIONS,
        HONEYWELL,
        COLLINSPHASE,
        COLLINSMAGNITUDE,
        ACSS,
        GARMIN,
        HONEYWELLTXD,
        TPU67
    }
    /// <summary>
    /// ADSR at 2 and ModeC at 4 hold the same numbers as in eIMode; the other positions carry
    /// different names.
    /// </summary>
    public enum eAllIntruderMode
    {
        Extended,
        TISB,
        ADSR,
        TCASOnly,
        ModeC,
        UAT
    }
    public enum eAlternateTabPages
    {
        ModeA,
        ModeC
    }
    public enum eAltitude429Labels
    {
        L203
    }
    public enum eAltitudeMode
    {
        Binary,
        Gilham
    }
    public enum eAntennaConfig
    {
        Dual,
        TopOnly,
        BottomOnly
    }
    public enum eAntennaPowerSwitch
    {
        Normal,
        TwentydBAmplifier,
        TwentydBAttenuator,
        AllRange
    }
    /// <summary>
    /// Each value equals the number in its member name, and default(eAntennaSimulatorChipSize) is
    /// ChipSizeUnknown. Casting any other int, such as 64, gives an unnamed value without an error.
    /// </summary>
    public enum eAntennaSimulatorChipSize
    {
        ChipSizeUnknown = 0,
        ChipSize4M = 4,
        ChipSize128M = 128
    };
    public enum eAtt25Fields
    { 
        SW, 
        Port, 
        Coarse, 
        Fine 
    };
    public enum eAttCorrectionTables
    {
        ClearTables,
        RestoreTables
    }

    /// <summary>
    /// The 32 members take positions 0 to 31; Spare30 and Spare31 sit at the positions their names
    /// give, so a new member would take 32.
    /// </summary>
    public enum eBitMapCSVFile
    {
        OwnAircraft,
        ScenarioDef,
        StaticIntruders,
        DynamicIntruders,
        GroundStations,
        SIModeSSquitters,
        DIModeSSquitters,
        SIBDS,
        DIBDS,
        SICoordinations,
        DICoordinations,
        SIBroadcast,
        DIBroadcast,
        SIUF0,
        DIUF0,
        SIDF16,
        DIDF16,
        GroundStationsInterrogations,
        SIWaypoints,
        DIWaypoints,
        SIOneShots,
        DIOneShots,
        ATCRBSRiseFall,
        ATCRBSPulseInfo,
        ModeSRiseFall,
        ModeSPulseInfo,
        SIMBSquitters,
        DIMBSquitters,
        VideoBlock,
        UATTestModeFreqPower,
        Spare30,
        Spare31
    }
    /// <summary>
    /// Eight members take 0 to 7, with Reserved last at 7.
    /// </summary>
    public enum eCFType
    {
        TISBICAOADSB,
        TISBNonICAOADSB,
        TISBFinePos,
        TISBCoarcePos,
        TISBADSR,
        TISBFinePosToo,
        ADSR,
        Reserved,
    }
    public enum eCPR
    {
        Even,
        Odd
    }
    /// <summary>
    /// Odd and Even do not line up with eCPR: casting eCPR.Odd (1) gives Odd, but casting eCPR.Even
    /// (0) gives OddEven.
    /// </summary>
    public enum eCPREncoding
    {
        OddEven,
        Odd,
        Even
    }
    /// <summary>
    /// Eight positions in steps of 45 in the names: position times 45 gives the figure, so Loss135
    /// is 3 and 3 × 45 = 135.
    /// </summary>
    public enum eChamberPathLoss
    {
        Loss0,
        Loss45,
        Loss90,
        Loss135,
        Loss180,
        Loss225,
        Loss270,
        Loss315
    }
    /// <summary>
    /// The first three members take 0 to 2, then numbering jumps to 8 and continues, so DFReply is
    /// 9, BDSRegister 10 and UFInterrogation56Bits 11, before CommBRegister is pinned at 24. These
    /// numbers match the corresponding members of emsktype.
    /// </summary>
    public enum eClassTypeMask
    {
        ATCRBSReply,
        DFModeS112Bits,
        DFModeS56Bits,
        UFInterrogation112Bits = 8,
        DFReply,
        BDSRegister,
        UFInterrogation56Bits,
        CommBRegister = 24
    }
    /// <summary>
    /// Implicit members follow the last explicit one: Longitude is 2, Latitude 3, Velocity 4,
    /// AOSGPSLongOff 33, AOSAVSize 34, UATGPSAntenna 104, UATNIC 105 and UATNACv 108.
    /// </summary>
    public enum eCodingID
    {
        Altitude = 1,
        Longitude,
        Latitude,
        Velocity,
        Airspeed = 8,
        GrndMovement = 24,
        TransponderCapability = 28,
        AOSGPSLatOff = 32,
        AOSGPSLongOff,
        AOSAVSize,
        UATAVSize = 101,
        UATEmitterCat = 103,
        UATGPSAntenna,
        UATNIC,
        UATNACp = 107,
        UATNACv,
        UATUpLinkFeedback = 110,
        UATTAHType = 115,
        UATGPSAxis = 117
    }
    /// <summary>
    /// Size is 12, the count of members that come before it.
    /// </summary>
    public enum eDLParsedFrames
    {
        SquitterID,
        TypeID,
        ClassType,
        MaskID,
        MaskName,
        TimeMilliseconds,
        DFUF,
        Address,
        Quadrant,
        Antenna,
        HexDataByBlock,
        BinDataForFields,
        Size
    }
    public enum eDMEChannels
    {
        DMEX,
        DMEY,
        VOR5Pair,
        VOR0Pair,
        MHZX,
        MHZY
    }
    /// <summary>
    /// A setting and its Query member are not always next to each other. Efficiency is 0 and
    /// EfficiencyQuery 1, but Range is 4 and RangeQuery 9, so adding one to a setting does not
    /// reliably give its query.
    /// </summary>
    public enum eDMEControlsName
    {
        Efficiency,
        EfficiencyQuery,
        Squitter,
        SquitterQuery,
        Range,
        Power,
        PowerQuery,
        Offset,
        OffsetQuery,
        RangeQuery,
        Velocity,
        Direction,
        DirectionQuery,
        VelocityQuery,
        Acceleration,
        AccelerationQuery,
        IdentMode,
        IdentCode,
        IdentDot,
        IdentDash,
        IdentSpace,
        IdentChar,
        IdentRate,
        IdentQuery,
        IdentCharQuery,
        IdentCodeQuery,
        IdentDashQuery,
        IdentDotQuery,
        IdentModeQuery,
        IdentRateQuery,
        IdentSpaceQuery,
        Window,
        WindowQuery,
        Echo,
        EchoPower,
        EchoQuery,
        EchoPowerQuery,
        Equalizer,
        EqualizerQuery,
        Trigger,
        TriggerQuery,
        TACAN,
        TACANQuery,
        Control568,
        Control568Query,
        Distance568,
        Distance568Query,
        Status568Query,
        Width,
        WidthQuery,
        ChanX,
        ChanXQuery,
        ChanY,
        ChanYQuery,
        Mode,
        ModeQuery,
        Save,
        Load,
        Reset,
        Start,
        Stop,
        Suppression,
        SuppressionQuery,
        Supp_Percentage,
        Supp_PercentageQuery,
        Cableloss,
        CableLossQuery,
        Pulse,
        PulseQuery,
        P2Position,
        P2PositionQuery,
        Channel_Mode,
        Channel_ModeQuery,
        Channel,
        ChannelQuery,
        PRFQuery,
        ATC_IDD,
        SelfInterrogation,
        SelfInterrogationQuery
    }
    public enum eDMEIdents
    {
        IdentOff,//Ident Off
        Tone,//Tone
        Code//Code 
    }
    public enum eDMESimulaDirection
    {
        Outbound,
        Inbound
    }
    public enum eDMESimulaMode
    {
        Normal,
        DecrementOneNMI
    }
    public enum eDO260
    {
        DO260,
        DO260A,
        DO260B
    }
    public enum eDO260TriggerMode
    {
        DelayPlus,
        DelayMinus,
        Random,
        Walk
    }
    /// <summary>
    /// Shares names with eOwnSource in a different order: Manual is 3 here and 0 there, ARINC429 is
    /// 0 here and 1 there.
    /// </summary>
    public enum eDSPOwnSource
    {
        ARINC429,
        ExternalApi,
        UUT,
        Manual
    }
    public enum eDataFormat
    {
        Binary,
        Hexadecimal,
        Decimal,
        Octal,
        AlfaNumeric,
        IPAddress
    }
    /// <summary>
    /// Values are positions 0 to 4, not the numbers in the names, so (int)S80 is 2.
    /// </summary>
    public enum eDataSetSize
    {
        S48,
        S64,
        S80,
        S83,
        S107,
    }
    /// <summary>
    /// Values are the explicit numbers, not positions. Unspecified is 0xFF, that is 255, and no
    /// member is 0, so default(eDefaultBDSRegisters) is an unnamed value.
    /// </summary>
    public enum eDefaultBDSRegisters
    {
        Position = 5,
        Surface = 6,
        Identification = 8,
        Velocity = 9,
        AIdentification = 32,
        EmergencyPriorityStatus = 97,
        TargetState = 98,
        AircraftOperationalStatus = 101,
        Unspecified = 0xFF
    };
    /// <summary>
    /// None is last, at 7, so default(eEProcessor) is TCAS, not None.
    /// </summary>
    public enum eEProcessor
    {
        TCAS,
        XPDR, 
        PELRIZA, 
        UAT, 
        TRUEMLAT,
        DME,
        MULTIRX,
        None
    }
    public enum eFieldFormats
    {
        D,
        H,
        O,
        C,
        S,
        L,
        T
    }
    public enum eGPSAntennaLateralOffset
    {
        NoData,
        L2mRigh,
        L2mLeft,
        L4mRight,
        L4mLeft,
        L6mRight,
        L6mLeft
    }
    public enum eGroundUplinkRSBlocks
    {
        RSB1,
        RSB2,
        RSB3,
        RSB4,
        RSB5,
        RSB6
    }
    public enum eHWEXECIntruderType
    {
        ModeC,
        ModeS,
        ModeA
    }
    /// <summary>
    /// The first ten members take 0 to 9, and later groups restart at 20, 50 and 80, each counting
    /// on by one. The member after 50 is 51, up to 55 at the end of that group, and the last member
    /// is pinned at 85.
    /// </summary>
    public enum eHardwareRelease
    {
        DPSKChannel1,
        DPSKChannel2,
        Combiner,
        MeasCapability,
        RiseFallTime,
        ReceiverRevD,
        NewAS2Gens0dBm,
        NewASUATCapability,
        NewTxRevC,
        NewAntSimulatorRGS,
        RGS2000NG = 20,
        RGS2000NGTXNEW,
        TTG5000XPDROnly = 50,
        TTG5000XPDRADSB,
        TTG5000XPDRUAT,
        TTG5000XPDRADSBUAT,
        TTG5000XPDRALLGENS,
        TTG5000XPDRTXNEW,
        ATC5000XPDROnly = 80,
        ATC5000XPDRTXNEW = 85,
    }
    /// <summary>
    /// The label numbers in the names are not the values: the three members are 0, 1 and 2.
    /// </summary>
    public enum eHeading429Labels
    {
        L320,
        L314,
        L313
    }
    /// <summary>
    /// Explicit values 0 to 5 equal declaration positions. eMSType orders similar names
    /// differently: FFS is 5 here and 0 there.
    /// </summary>
    public enum eIMode
    {
        ModeSExtended = 0,
        ADSBOnly = 1,
        ADSR = 2,
        ModeSTCASOnly = 3,
        ModeC = 4,
        FFS = 5
    }

    public enum eITCASType
    {
        Coordination,
        Broadcast,
        DF16,
        UF0,
        GND
    }
    /// <summary>
    /// Eight members at 0 to 7. The numbers in the reserved names match their positions, for
    /// example Subtype5Reserved is 5.
    /// </summary>
    public enum eIVelocityType
    {
        Subtype0Reserved,
        GroundSpeedNormal,
        GroundSpeedSupersonic,
        AirspeedHeadingNormal,
        AirspeedHeadingSupersonic,
        Subtype5Reserved,
        Subtype6Reserved,
        Subtype7Reserved
    }
    public enum eInstrumentAccess
    {
        Local,
        Remote
    }
    /// <summary>
    /// The label numbers in the names are not the values; L110120 is 0.
    /// </summary>
    public enum eLatitude429Labels
    {
        L110120,
        L254,
        L310
    }
    public enum eLongitude429Labels
    {
        L111121,
        L255,
        L311
    }
    public enum eM429Fields
    {
        Position,
        Label
    }
    public enum eM429Positions
    {
        A1B1,
        A2B2,
        A3B3
    }
    public enum eMCWaypointField
    {
        Enable,
        Reply,
        AltitudeReport,
        TxChannel,
        WS1,
        WS2,
        ReplyAntenna,
        ReplyPower,
        ReplyQuadrant
    }
    public enum eMLatMessages
    {
        DoubletsAA, 
        DoubletsAC, 
        ModeA, 
        ModeC, 
        ADSB
    }
    public enum eMLatTxBlockFields
    {
        Period,
        Mode,
        Hit,
        Miss,
        Phase,
        Power,
        Time,
        Type,
        Frame,
        Start,
        Stop,
        Load,
        Save,
        Reset,
        AutoMix,
        Triggers,
        MsgSpacing,
        DAASpacing,
        DACSpacing,
        XBit,
        SDI
    }
    public enum eMSAddressFormat
    {
        Hexadecimal,
        Octal
    }
    public enum eMSPreamble
    {
        P1,
        P2,
        P3,
        P4
    }
    /// <summary>
    /// Implicit numbering runs 0 to 17, ending with UATPL6 at 17, then jumps: UATULink is 31,
    /// DF17SurfaceOdd 32, and the members after it continue to DF18AirSpeed at 37.
    /// </summary>
    public enum eMSScheduleType
    {
        DF11,
        DF17PosOdd,//1 
        DF17PosEven,
        DF17Velocity,
        DF17Identification,
        DF17OperationalStatus,//5 
        DF17TargetState,
        DF18PosEven,
        DF18PosOdd,
        DF18Velocity,
        DF18IdentificationOrDF17Emergency,//10 
        DF18CoarsePosOdd,
        DF18CoarsePosEven,
        UATPL2,
        UATPL3,
        UATPL4,//15 
        UATPL5,
        UATPL6,
        UATULink = 31,
        DF17SurfaceOdd = 32,
        DF17SurfaceEven,
        DF17AirSpeed,
        DF18SurfaceOdd,
        DF18SurfaceEven,
        DF18AirSpeed
    }
    public enum eMSType
    {
        FFS,
        ModeSExtended,
        TISB,
        ModeSTCASOnly,
        ADSR
    }
    public enum eMSWaypointField
    {
        Enable,
        Reply,
        Squitter,
        CC,
        TxChannel,
        ReplyProbPattern,
        SquitterProbPattern,
        ReplyAntenna,
        SquitterAntenna,
        ReplyPower,
        SquitterPower,
        CA,
        RIAQ1,
        RIAQ0,
        SL
    }
    public enum eMaskFormats
    {
        Trap,
        Hilite
    }
    /// <summary>
    /// Each value equals the number in its member name, and no member is 0.
    /// </summary>
    public enum eMaskLength
    {
        L56=56,
        L112=112
    }
    /// <summary>
    /// Numbering starts at 1, running RXDF 1 to TXACIntr 8, so default(eMaskTypes) is 0, which
    /// matches no member.
    /// </summary>
    public enum eMaskTypes
    {
        RXDF = 1, 
        RXACReply, 
        RXUF, 
        RXACIntr, 
        TXDF, 
        TXACReply, 
        TXUF, 
        TXACIntr
    }
    /// <summary>
    /// Unidentified is 0 and is therefore the default. The UF and DF numbers in the names are not
    /// values: ExtendedSquitterDF17 is 16 and TISDF18 is 22.
    /// </summary>
    public enum eMasksGroups
    {
        Unidentified,
        ATCRBSReply,
        ATCRBSInterrogation,
        ShortAirAirSurveillanceUF0,
        SurveillanceAltitudeRequestUF4,
        SurveillanceIdentityRequestUF5,
        ModeSOnlyAllCallUF11,
        LongAirAirSurveillanceUF16,
        CommAAltitudeRequestUF20,
        CommAAltitudeRequestUF21,
        CommCELMUF24,
        ShortAirAirSurveillanceDF0,
        SurveillanceAltitudeReplyDF4,
        SurveillanceIdentityReplyDF5,
        AllCallReplyDF11,
        LongAirAirSurveillanceDF16,
        ExtendedSquitterDF17,
        CommBAltitudeReplyDF20,
        CommBIdentityReplyDF21,
        CommCELMDF24,
        DF19Interrogation,
        DF19Reply,
        TISDF18
    }
    public enum eMeasAvgParameters
    { 
        Width, 
        Delay, 
        Jitter, 
        Spacing, 
        Freq, 
        Power, 
        All 
    }
    public enum eMeasOneShotSchedule
    {
        ClearScopeFifos,
        ExternalReTrigger,
        WaitForTrigger,
        BeginWaveFormData,
        SolicitedSweepChannel,
        WaveformUpdate,
        WaitingAck,
        Fail,
        End
    }
    /// <summary>
    /// eMiscInputDO260B gives the shared names other numbers: ReservedforDecelerating is 3 here and
    /// 4 there, so values must be mapped by name between the two.
    /// </summary>
    public enum eMiscInputD0260
    {
        NoMovementInformation = 0,
        AircraftStoppedLT0dot125kts = 1,
        GroundSpeedGE175kts = 2,
        ReservedforDecelerating = 3,
        ReservedforAccelerating = 4,
        ReservedforBackingUp = 5
    }
    public enum eMiscInputDO260B
    {
        NoMovementInformation = 0,
        AircraftStopped = 1,
        GroundSpeedLE0dot125kts = 2,
        GroundSpeedGT175kts = 3,
        ReservedforDecelerating = 4,
        ReservedforAccelerating = 5,
        ReservedforBackingUp = 6
    }
    public enum eModeOSTx
    {
        ModeSMessage, 
        ModeSInterrogation, 
        ModeSReply, 
        BDSRegister, 
        CommBRegister,
        ATCRBSInterrogation
    }
    public enum eModeSInfoPulse
    {
        P1, P2, P3, P4
    }
    public enum eModeTransmission
    {
        ModeSInterrogation, 
        ModeCInterrogation, 
        ModeSMessage, 
        ModeCReply, 
        ModeSReply, 
        BDSRegister, 
        CommBRegister
    }
    public enum eMovementParameterName
    {
        Track,
        MiscInput,
        Speed
    }
    public enum eMultiRxModeTransmission
    {
        ModeSMessage,
        ModeCReply
    }
    public enum eOEM
    {
        HoneywellDirectional,
        HoneywellOmni,
        CollinsPhaseDirectional,
        CollinsPhaseOmni,
        ACSSDirectional,
        ACSSOmni,
        CollinsMagnitudeDirectional,
        CollinsMagnitudeOmni,
        Garmin,
        PELRIZA,   
        AvidyneADSB,
        AvidyneTAS, 
        HoneywellTXDDirectional,
        HoneywellTXDOmni,
        TPU67,
        ZALLENIXTest
    }
    public enum eOwnDataElements
    {
        OwnLatitude,
        OwnLongitude,
        OwnAltitude,
        OwnNSVelocity,
        OwnEWvelocity,
        OwnVerticalrate,
        OwnModeSAA,
        OwnHeading
    }
    public enum eOwnSource
    {
        Manual,
        ARINC429,
        ExternalApi,
        UUT,
        VCOM
    }
    public enum eParsedFrames
    {
        SquitterID,
        TypeID, 
        TimeMilliseconds, 
        FormatTimeSeconds,
        DFUF, 
        MaskID, 
        Address, 
        HexDataByBlock, 
        BinDataForFields,
        Size
    }
    /// <summary>
    /// Positions 0 to 5 step by 0.2 in the names: PPDot6 is 3, and 3 × 0.2 = 0.6.
    /// </summary>
    public enum eProbabilityPattern 
    { 
        PP0, 
        PPDot2, 
        PPDot4, 
        PPDot6, 
        PPDot8, 
        PP1
    }
    /// <summary>
    /// None is last, at 2, so default(eProgrammingMode) is Release.
    /// </summary>
    public enum eProgrammingMode
    {
        Release,
        Forced,
        None
    } 
    public enum ePwrRangeOrder
    {
        Minimum,
        Maximum
    }
    /// <summary>
    /// Ready25 is 0 and is therefore the default.
    /// </summary>
    public enum ePwrRangeReady25
    {
        Ready25,
        NoReady25
    }
    /// <summary>
    /// Values are positions, so their order does not follow the numbers in the names: V11 is 0 and
    /// V6 is 1.
    /// </summary>
    public enum eRGS2000Versions
    {
        V11,
        V6,
        V16,
        V20,
        V21,
        V26
    }
    public enum eRGSDataFormat
    {
        Hexadecimal,
        Decimal,
        Float,
        EmulatorVersion
    }
    public enum eRGSITSType
    {
        T1,
        T2,
        T3,
        T4,
        T5,
        T6,
        S,
        C,
        A
    }
    public enum eRGSMeasurementQueries
    {
        RelativePhase,
        FrequencyError,
        PulseAmplitude,
        PulseSpacing,
        PulseWidth,
        PulseRiseTime,
        PulseFallTime,
        MinimumPower,
        MaximumPower,
        PhaseReversalWidth,
        PhaseReversalPosition,
        FrequencyComposite
    }
    /// <summary>
    /// eReplyQuadrant orders the same directions differently: Left is 1 here but 3 there.
    /// </summary>
    public enum eRGSQuadrant
    {
        Forward,
        Left,
        Right,
        After
    }
    public enum eRGSSystemMode
    {
        MainMenu,
        InterrogationData,
        RelativePhaseAndAmplitude,
        PulseCharacteristics,
        SpectrumAnalysis,
        GeneralSetup,
        Frequency1030
    }
    /// <summary>
    /// Values are character codes, so casting a member to char gives its letter; ModeS is 'S',
    /// which is 83.
    /// </summary>
    public enum eRGSTypeIntruder 
    {
        ModeC = (int)'C',//67 
        ModeCNoAlt = (int)'N',//78 
        ModeS = (int)'S'
    } 
    public enum eRGSTypeOfQuery
    {
        JustInAnswer,
        NoAnswer,
        NoJustInAnswer,
        Standard,
        NORMAL_REMOTE_COMMAND,
        NotQuery,
        RGS_SINGLEQUERY,
        IsASet,
        Ionx,
        SpecialCommand,
        TpgeQuery
    }
    /// <summary>
    /// Size is 8, the count of members that come before it.
    /// </summary>
    public enum eRcvdDataCols
    {
        SquitterID,
        TypeName,
        MaskName,
        Address,
        Antenna,
        RcvrData,
        Timestamp,
        BackForeColor,
        Size
    }
    /// <summary>
    /// Top paths take 0 to 4 with TopAll at 4, then bottom paths take 5 to 9 with BottomAll at 9.
    /// </summary>
    public enum eRcvrPath
    {
        T1,
        T2,
        T3,
        T4,
        TopAll,
        B1,
        B2,
        B3,
        B4,
        BottomAll
    }
    public enum eRcvrPath5000
    {
        Top,
        Bottom
    }
    public enum eRealSimStatus
    {
        None,
        On,
        Off
    }
    public enum eReceiverPath
    {
        RxT1B1,
        RxT2B2,
        RxT3B3,
        RxT4B4,
        Chamber,
        Combiner
    }
    public enum eReplyAntenna
    {
        BottomOnly,
        TopOnly,
        Alternating,
        Both,
        ByAltitude
    }
    public enum eReplyExtendedSquitters
    {
        AirbornePosition,
        SurfacePosition,
        Identification,
        AirborneVelocity,
        TargetState,
        AOS,
        Emergency
    }
    public enum eReplyGroups
    {
        ShortAirToAirSurveillance,
        SurveillanceAltitudeReply,
        SurveillanceIdentifyReply,
        AllCallReply,
        LongAirToAirSurveillance,
        ExtendedSquitter,
        CommBAltitudeRequest,
        CommBIdentifyRequest
    }
    /// <summary>
    /// Sixteen members at 0 to 15, so every value fits in four bits. The numbers in the NotAssigned
    /// names match their positions, and NotAssignedRI15 is 15.
    /// </summary>
    public enum eReplyInformation
    {
        NoonboardTCAS,
        NotAssigned,
        NoResolution,
        VerticalonlyResolution,
        VerticalandHorizontal,
        NotAssignedRI5,
        NotAssignedRI6,
        NotAssignedRI7,
        NoAirspeed,
        AirspeedLE75,
        Airspeed75LTLE50,
        Airspeed150LTLE300,
        Airspeed300LTLE600,
        Airspeed600LTLE1200,
        Airspeed1200LT,
        NotAssignedRI15
    }
    public enum eReplyQuadrant
    {
        Forward,
        Right,
        After,
        Left,
        AnyQuadrant,
        ByLocation
    }
    /// <summary>
    /// Values are the explicit numbers, so RNominal (75) sorts between R50 and R100 by value
    /// although it is declared last.
    /// </summary>
    public enum eRiseFall
    {
        R50=50, 
        R100=100, 
        R230=230, 
        R600=600,
        RNominal=75
    }
    /// <summary>
    /// Values are positions 0 to 6, so casting an eRiseFall value across does not give the matching
    /// name: (eRiseFallIndex)eRiseFall.R50 is 50, not RF50.
    /// </summary>
    public enum eRiseFallIndex
    {
        RF50,
        RF100,
        RF230,
        RF600,
        RFNominal,
        RF1500,
        RFUAT
    }
    public enum eS1403InterrogationModes
    {
        /// <summary>
        /// Member names are lower case, so ToString yields them exactly as written, such as
        /// "atcrbs".
        /// </summary>
        atcrbs,
        acl,
        acs,
        seq
    }

    /// <summary>
    /// Explicit values from 0 to 11 and then 24. The values 0, 1, 2, 8, 9, 10, 11 and 24 line up
    /// with eClassTypeMask members of matching meaning, and 3 to 7 appear only here.
    /// </summary>
    public enum emsktype
    {
        ModeCReply                          = 0,
        DFModeS112Bits                      = 1,
        DFModeS56Bits                       = 2,
        UFModeS112Bits                      = 3,
        UFModeS56Bits                       = 4,
        ATCRBSModeC                         = 5,
        ATCRBSModeCModeSAllCall             = 6,
        ATCRBSModeCOnlyAllCall              = 7,
        UFInterrogation112Bits              = 8,
        DFReply                             = 9,
        BDS                                 = 10,
        UFInterrogation56Bits               = 11,
        CommBBDS                            = 24,
    }

    public enum eXPDRSDXPathTarget
    {
        Bottom,
        Top,
        Both,
    }

    /// <summary>
    /// The member InterrogationType, at 4, is a name only and has no link to the enum of the same
    /// name.
    /// </summary>
    public enum eXPDRSDXEditableFields
    {
        TestMode,
        PRF,
        Power,
        Frequency,
        InterrogationType,
        TopCableLoss,
        BottomCableLoss,
        InterferencePulse,
        PulseSetting,
        PulseDelay,
        ITablePRF,
        ITablePower,
        ITableFrequency,
        ITableNewRow,
        ITableRemoveRow,
        PulseSpacingP1,
        DoubleInterlace,
        DoubleIRatio,
        ClearTable,
        AddElement,
        AddInterference,
        TopBottomPowerDev,
        TopBottomTime,
        SingleInterrogationPower,
        DoubleInterrogationPowerMode,
        InterferenceFrequency,
        PulseSync,
    }

    /// <summary>
    /// OFF is 2, not 0, so default(eXPDRSDXPulseLevel) is CAL.
    /// </summary>
    public enum eXPDRSDXPulseLevel
    {
        CAL,
        VAR,
        OFF,
    }
}
