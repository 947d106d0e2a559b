/*
 * Declares only enums: named integer values for module commands and modes, measurement queries,
 * FIFO numbers, scenario types, agenda steps and per-record field slots. Most members take their
 * value from position, counting from 0 unless a member sets it, so adding a member anywhere but
 * the end renumbers every member after it. A few enums, such as the two FIFO sets, eSDXTestMode
 * and eScenarioIntruderFields, write every value out instead. Several enums reuse a member name at
 * a different number, so a value moved from one enum to another must go by name, not by integer
 * cast. An unassigned enum field holds 0, which is None in some enums and a real choice in others.
 */
using System;
using System.Collections.Generic;

namespace DaldaNor
{
    //########################################################################
    public enum eSDXATCRBSCmds                            //List of commnads for the ATCRBS module: 1400a supports
    {
        /// <summary>
        /// Values follow declaration order from 0, so ATCRBSSubModeQuery is 6; every setter has a
        /// matching Query member except ATCRBSDouble.
        /// </summary>
        ATCRBSMode = 0,
        ATCRBSModeQuery,
        ATCRBSDouble,
        ATCRBSDoubleSpacing,
        ATCRBSDoubleSpacingQuery,
        ATCRBSSubMode,
        ATCRBSSubModeQuery
    }

    //########################################################################
    public enum eSDXATCRBSModes                    //List of modes ATCRBS Module: 1400a Supports
    {
        /// <summary>
        /// None is 0, so a field of this type that is never set reads as None. There is no Flags
        /// attribute and ModeD (5) equals ModeA|ModeB in bits, so values must be compared whole,
        /// even though ModeAModeC happens to be 3, which is ModeA|ModeC.
        /// </summary>
        None = 0,
        ModeA,
        ModeC,
        ModeAModeC,
        ModeB,
        ModeD
    }

    //########################################################################
    public enum eSDXATCRBSSubModes                     //List of submodes fornATCRBS module
    {
        /// <summary>
        /// The first four names and values match eSDXModeSSubModes, which adds Diversity at 4, so a
        /// cast between the two keeps its meaning only for 0 to 3.
        /// </summary>
        None = 0,
        SLS,
        PulseAmp,
        Interference
    }

    //########################################################################
    public enum eSDXDatalinkCmds                            //List of commands for datalink module: 1400a supports
    {
        /// <summary>
        /// Thirty members numbered 0 to 29 by position, with DatalinkGloaddress last at 29; a
        /// command appended after it takes 30, while one inserted earlier renumbers every later
        /// member.
        /// </summary>
        DatalinkTable = 0,
        DatalinkTableState,
        DatalinkTableType,
        DatalinkTableData,
        DatalinkTableAddress,
        DatalinkTableDelay,
        DatalinkTableStyle,
        DatalinkTableQuery,
        DatalinkSync,
        DatalinkSyncQuery,
        DatalinkMessage,
        DatalinkMessageQuery,
        DatalinkMessageType,
        DatalinkMessageState,
        DatalinkMessageSegments,
        DatalinkMessageMeasure,
        DatalinkMessageTable,
        DatalinkMessageTableQuery,
        DatalinkMessageTableType,
        DatalinkMessageTableState,
        DatalinkMessageTableData,
        DatalinkMessageTableAddress,
        DatalinkMessageTableStyle,
        DatalinkMessageCopy,
        DatalinkDelayInitial,
        DatalinkDelaySegment,
        DatalinkDelayCloseout,
        DatalinkDelayMessage,
        DatalinkDelayQuery,
        DatalinkGloaddress
    }

    //########################################################################
    public enum eSDXGenCmds                         //List of commnads for the generator module: 1400a supports
    {
        /// <summary>
        /// Positional values 0 to 35, with GenTriggerTACANQuery at 35; the trailing comma after it
        /// is legal C# and adds no member.
        /// </summary>
        Frequency = 0,
        FrequencyOffset,
        FrequencyQuery,
        GenPowerTop,
        GenPowerTopOffset,
        GenPowerTopControl,
        GenPowerBottom,
        GenPowerQuery,
        GenPRF,
        GenPRFQuery,
        GenTrigger,
        GenTriggerPosition,
        GenTriggerQuery,
        GenTriggerDME,
        GenTriggerDMEQuery,
        GenSuppressor,
        GenSuppressorAmplitude,
        GenSuppressorPosition,
        GenSuppressorWidth,
        GenSuppressorQuery,
        GenExtSync,
        GenExtSyncQuery,
        GenSetupReference,
        GenSetupReferenceQuery,
        GenSetupPRF,
        GenSetupPRFQuery,
        GenSetupModulation,
        GenSetupModulationQuery,
        GenSetupGate,
        GenSetupGateQuery,
        GenSetupVideo,
        GenSetupVideoQuery,
        GenSetupBottom,
        GenSetupBottomQuery,
        GenTriggerTACAN,
        GenTriggerTACANQuery,
    }

    //########################################################################
    public enum eSDXInstFormat
    {
        /// <summary>
        /// Hex is 0 and so is the default for an unset field; RawHex is 2 and RawOctal is 3.
        /// </summary>
        Hex = 0,
        Octal,
        RawHex,
        RawOctal
    }

    //########################################################################
    public enum eSDXInstrumenCmds                         //List of commands for the instrument module: 1400a supports
    {
        /// <summary>
        /// Numbered 0 to 11 by position; State, the last member, is 11 and has no Query partner.
        /// </summary>
        Instrument = 0,
        InstQuery,
        Save,
        Restore,
        CableLoss,
        CableLossQuery,
        CableLossBottom,
        CableLossBottomQuery,
        Format,
        FormatQuery,
        ComTestQuery,
        State
    }

    //########################################################################
    public enum eSDXInstruments
    {
        /// <summary>
        /// NONE comes last at 7, not 0, so an unset field of this type reads as ATCRBS; DATALINK2
        /// at 6 is a separate member from DATALINK at 2.
        /// </summary>
        ATCRBS = 0,
        MODES,
        DATALINK,
        DME,
        IFF,
        TACAN,
        DATALINK2,
        NONE
    }

    //########################################################################
    public enum eSDXInterrogationType
    {
        /// <summary>
        /// Fifteen members from ModeA at 0 to Block at 14; the four all-call kinds take 2 to 5, and
        /// DME1 and DME2 are 9 and 10.
        /// </summary>
        ModeA = 0,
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
        Double,
        ITable,
        Block
    }

    //########################################################################
    public enum eSDXMSAddressSource
    {
        /// <summary>
        /// Squitter is 0 and is therefore the source an unset field reports.
        /// </summary>
        Squitter = 0,
        User
    }

    //########################################################################
    public enum eSDXMeasCmds                                  //List of commands for the measurement module: 1400a supports
    {
        /// <summary>
        /// Sixty-three members numbered 0 to 62 in order; MeasureFunctionNotSupported sits mid-list
        /// at 23, and MeasureSquitterAcquisitionIntervalQuery ends the list at 62.
        /// </summary>
        MeasureTable = 0,
        MeasurePulse,
        MeasurePulseQuery,
        MeasureFrequencyQuery,
        MeasurePowerQuery,
        MeasurePowerDBMQuery,
        MeasureReplyDFQuery,
        MeasureReplyDataQuery,
        MeasureReplyAddressQuery,
        MeasurePReplyTopATCRBSQuery,
        MeasurePReplyBottomATCRBSQuery,
        MeasurePReplyTopModeSQuery,
        MeasurePReplyTopFirstQuery,
        MeasurePReplyTopSecondQuery,
        MeasurePReplyBottomModeSQuery,
        MeasureDelayQuery,
        MeasureJitterQuery,
        MeasureWidthQuery,
        MeasureSpacingQuery,
        MeasureCodeQuery,
        MeasureGreyQuery,
        MeasureAltitudeQuery,
        MeasureDMEPRFQuery,
        MeasureFunctionNotSupported,
        MeasureAvgOff,
        MeasureAvgOn,
        MeasureAvgQuery,
        MeasureAvgParameter,
        MeasureAvgParameterQuery,
        MeasureAvgParameterSamples,
        /// <summary>
        /// The Min/Max queries run in pairs from MeasureMinDelayQuery at 30 to
        /// MeasureMaxPowerDBMQuery at 43, with each Min member on an even value and its Max partner
        /// one above it.
        /// </summary>
        MeasureMinDelayQuery,
        MeasureMaxDelayQuery,
        MeasureMinJitterQuery,
        MeasureMaxJitterQuery,
        MeasureMinWidthQuery,
        MeasureMaxWidthQuery,
        MeasureMinSpacingQuery,
        MeasureMaxSpacingQuery,
        MeasureMinFrequencyQuery,
        MeasureMaxFrequencyQuery,
        MeasureMinPowerQuery,
        MeasureMaxPowerQuery,
        MeasureMinPowerDBMQuery,
        MeasureMaxPowerDBMQuery,
        MeasurePath,
        MeasureMinMaxReset,
        /// <summary>
        /// Squitter queries begin with MeasureSquitterDFQuery at 46. From
        /// MeasureSquitterAirPosDataQuery at 51 on, each Data query is followed by its Interval
        /// query, ending at 61 and 62.
        /// </summary>
        MeasureSquitterDFQuery,
        MeasureSquitterDataQuery,
        MeasureSquitterIntervalQuery,
        MeasureSquitterReplyQuery,                                      
        MeasureSquitterIIQuery,
        MeasureSquitterAirPosDataQuery,
        MeasureSquitterAirPosIntervalQuery,
        MeasureSquitterSurfacePosDataQuery,
        MeasureSquitterSurfacePosIntervelQuery,
        MeasureSquitterIdentDataQuery,
        MeasureSquitterIdentIntervalQuery,
        MeasureSquitterVelocityDataQuery,
        MeasureSquitterVelocityIntervalQuery,
        MeasureSquitterEventDrivenDataQuery,
        MeasureSquitterEventDrivenIntervalQuery,
        MeasureSquitterAcquisitionDataQuery,                    
        MeasureSquitterAcquisitionIntervalQuery   
    }

    //########################################################################
    public enum eSDXMeasPulse                                       //Valid formats for the measurement pulse command: 1400a supports
    {
        /// <summary>
        /// ATCRBS is 0, MODES 1 and MODESDFDATA 2; the trailing comma adds no fourth member.
        /// </summary>
        ATCRBS = 0,
        MODES,
        MODESDFDATA,
    }

    //########################################################################
    public enum eSDXModeSCmds                             //List of commands for the ModeS module: 1400a supports
    {
        /// <summary>
        /// Thirty-one members, 0 to 30. The ModeSTable group spans 16 to 22, shaped like the
        /// DatalinkTable group but without a Delay member and at different values, so the two
        /// groups cannot be swapped by integer.
        /// </summary>
        ModeSMode = 0,
        ModeSModeQuery,
        ModeSBurstControl,
        ModeSBurstSquitter,
        ModeSBurstNumSquitter,
        ModeSBurstCount,
        ModeSBurstGap,
        ModeSBurstQuery,
        ModeSDoubleSpacing,
        ModeSDoubleSpacingQuery,
        ModeSInterlaceRatio,
        ModeSInterlaceRatioQuery,
        ModeSDiversity,
        ModeSDiversityQuery,
        ModeSSubMode,
        ModeSSubModeQuery,
        ModeSTable,
        ModeSTableState,
        ModeSTableType,
        ModeSTableData,
        ModeSTableAddress,
        ModeSTableStyle,
        ModeSTableQuery,
        ModeSSync,
        ModeSSyncQuery,
        ModeSPrePulsePosition,
        ModeSPrePulsePositionQuery,
        ModeSAddress,
        ModeSAddressQuery,
        ModeSExtSquitter,
        ModeSExtSquitterQuery
    }

    //########################################################################
    public enum eSDXModeSModes                       //List of modes ModeS Module: 1400a supports
    {
        /// <summary>
        /// Normal, not None, is 0 here, and None is last at 4. An unset field therefore means
        /// Normal, unlike eSDXATCRBSModes, where 0 is None.
        /// </summary>
        Normal = 0,
        Double,
        Interlace,
        Burst,
        None
    }

    //########################################################################
    public enum eSDXModeSSubModes                     //List of submodes fornModeS module
    {
        None = 0,
        SLS,
        PulseAmp,
        Interference,
        Diversity
    }

    //########################################################################
    public enum eSDXModeSTableStyle
    {
        /// <summary>
        /// No member sets a value, so Short is 0 and is the default, and Long is 1.
        /// </summary>
        Short,
        Long
    }

    //########################################################################
    public enum eSDXModeSTableType
    {
        /// <summary>
        /// NONE and six other kinds fill 0 to 6, so each UFnn member equals nn plus 7: UF00 is 7,
        /// UF11 is 18 and UF31 is 38. The number in a name is not the enum value.
        /// </summary>
        NONE = 0,
        MODEA,
        MODEC,
        ACSA,
        ACLA,
        ACSC,
        ACLC,
        UF00,
        UF01,
        UF02,
        UF03,
        UF04,
        UF05,
        UF06,
        UF07,
        UF08,
        UF09,
        UF10,
        UF11,
        UF12,
        UF13,
        UF14,
        UF15,
        UF16,
        UF17,
        UF18,
        UF19,
        UF20,
        UF21,
        UF22,
        UF23,
        UF24,
        UF25,
        UF26,
        UF27,
        UF28,
        UF29,
        UF30,
        UF31
    }

    //########################################################################
    public enum eSDXPulseCmds                            //List of commands for the pulse module: 1400a supports
    {
        /// <summary>
        /// Sixteen members, 0 to 15. PulseVarState is placed at 15, after the SLS group, instead of
        /// beside PulseVariable to PulseVarQuery at 0 to 4, so a range check over 0 to 4 does not
        /// cover it.
        /// </summary>
        PulseVariable = 0,
        PulseVarAmplitude,
        PulseVarPosition,
        PulseVarWidth,
        PulseVarQuery,
        PulseInterfAmplitude,
        PulseInterfWidth,
        PulseInterfPos,
        PulseInterfSpacing,
        PulseInterfState,
        PulseInterfQuery,
        PulseSLSAmplitude,
        PulseSLSPosition,
        PulseSLSWidth,
        PulseSLSQuery,
        PulseVarState                            
    }

    //########################################################################
    public enum eSDXPulseVariable
    {
        /// <summary>
        /// Position gives P1 to P6 the values 0 to 5, so Pn is n minus 1. The lettered groups
        /// follow (A1 is 11, R3 is 25, ECHO is 26), and None and All come last at 27 and 28, so 0
        /// means P1, not None.
        /// </summary>
        P1 = 0,
        P2,
        P3,
        P4,
        P5,
        P6,
        SPR,
        I1,
        I2,
        F1,
        F2,
        A1,
        A2,
        A4,
        B1,
        B2,
        B4,
        C1,
        C2,
        C4,
        D1,
        D2,
        D4,
        R1,
        R2,
        R3,
        ECHO,
        None,
        All
    }

    //########################################################################
    public enum eSDXScopeSyncOut
    {
        /// <summary>
        /// NONE is 0 here, while eSDXScopeSyncOutDME has no none member and its 0 is UUTINTERR.
        /// </summary>
        NONE = 0,
        INT,
        REP
    }

    //########################################################################
    public enum eSDXScopeSyncOutDME
    {
        UUTINTERR = 0,
        REPLY,
        ECHO,
        IDENT,
        SQUITTER
    }

    //########################################################################
    public enum eSDXSetupBottom
    {
        /// <summary>
        /// NONE is 0 both here and in eSDXSetupReference, so an unset field of either type reads as
        /// NONE.
        /// </summary>
        NONE = 0,
        COHERENT,
        NONCOHERENT
    }

    //########################################################################
    public enum eSDXSetupReference
    {
        NONE = 0,
        INTERNAL,
        EXTERNAL,
        MIXED
    }

    //########################################################################
    public enum eSDXTestMode         
    {
        /// <summary>
        /// Each value is written out, 0 to 4. eSDXXPDRTxType uses Single at 1 instead of 0, so
        /// convert between the two enums by name, not by integer cast.
        /// </summary>
        Single      = 0,
        DBLInterr   = 1,
        InterrTable = 2,
        BlockTx = 3,
        SingleCW = 4
    }

    /// <summary>
    /// Its 0 and 1 match eSIMessageModes (ModeSInterrogation, ATCRBSInterrogation), but 2 is P1P2
    /// here and ModeSMessage there.
    /// </summary>
    public enum eSDXTxBlock1030Msgs
    {
        ModeSInterrogation = 0,
        ATCRBSInterrogation = 1,
        P1P2 = 2
    }

    //########################################################################
    public enum eSDXTransactions
    {
        /// <summary>
        /// Two explicit values, 0 and 1; the trailing comma adds nothing.
        /// </summary>
        ATCRBSSubModeSLS      = 0,
        ATCRBSSubModeAmplitude= 1, 
    }
    //########################################################################

    //########################################################################
    public enum eSDXXPDRTxType
    {
        /// <summary>
        /// None holds 0, so Single starts at 1 and Interference ends at 4.
        /// </summary>
        None = 0,
        Single = 1,
        Double = 2,
        ITable = 3,
        Interference = 4
    }

    //########################################################################
    public enum eSDynamicFifos
    {
        /// <summary>
        /// Values are the odd numbers 1 to 13, and each equals the same-named eSStaticFifos value
        /// plus one (RX11030 is 8 there and 9 here), so the two sets never share a number.
        /// </summary>
        RX11090 = 1,
        RX21090 = 3,
        RX31090 = 5,
        RX41090 = 7,
        RX11030 = 9,
        UATRX1 = 11,
        UATRX2 = 13
    }

    //########################################################################
    public enum ePELRIZAPathLoss
    {
        /// <summary>
        /// Top losses T1 to T4 are 0 to 3 and bottom losses B1 to B4 are 4 to 7, so Bn is n plus 3;
        /// Clear is 8.
        /// </summary>
        LossT1 = 0,
        LossT2,
        LossT3,
        LossT4,
        LossB1,
        LossB2,
        LossB3,
        LossB4,
        Clear
    }
    //########################################################################

    //########################################################################
    public enum ePELRIZAFruitFields
    {
        /// <summary>
        /// Explicit values 0 to 7 with no gaps; Start, Stop and Reset take 0 to 2, ahead of the
        /// per-mode settings.
        /// </summary>
        Start = 0,
        Stop = 1,
        Reset = 2,
        ATCRBSNGens = 3,
        ModeSNGens = 4,
        ATCRBSPLevel = 5,
        ModeSPLevel = 6,
        ModeSMix = 7
    }
    //########################################################################

    //########################################################################
    public enum eSFrequencyUFDF
    {
        /// <summary>
        /// Freq1030 is 0 and therefore the default; Freq1090 is 1.
        /// </summary>
        Freq1030 = 0,
        Freq1090
    }
    //########################################################################

    //########################################################################
    public enum eSFruitMSMix
    {
        /// <summary>
        /// Values are positions, not format numbers: DF4 is 0, DF17 is 2 and DF21 is 4.
        /// </summary>
        DF4 = 0,
        DF5,
        DF17,
        DF20,
        DF21
    }
    //########################################################################

    //########################################################################
    public enum eSFruitTableAgenda
    {
        /// <summary>
        /// None is 0 and EndFruitTable is 4, with the three other steps between them in declaration
        /// order.
        /// </summary>
        None = 0,
        InitFruitTable,
        SendATCRBSFruitData,
        SendModeSFruitData,
        EndFruitTable
    }
    //########################################################################

    //########################################################################
    public enum eSIMessageModes
    {
        ModeSInterrogation = 0,
        ATCRBSInterrogation,
        ModeSMessage
    }
    //########################################################################

    //########################################################################
    public enum eSStaticFifos
    {
        /// <summary>
        /// Even values 0 to 12; RX11090 is 0, so it is also what an unset field holds.
        /// </summary>
        RX11090 = 0,
        RX21090 = 2,
        RX31090 = 4,
        RX41090 = 6,
        RX11030 = 8,
        UATRX1 = 10,
        UATRX2 = 12
    }
    //########################################################################

    //########################################################################
    public enum eSTransmissionType
    {
        /// <summary>
        /// UF is 0 and DF is 1; the interrogation and all-call kinds run from 2 to 7, with
        /// ModeCModeSAllCall last at 7.
        /// </summary>
        UF = 0,
        DF,
        ModeAInterrogation,
        ModeCInterrogation,
        ModeAAllCall,
        ModeCAllCall,
        ModeAModeSAllCall,
        ModeCModeSAllCall
    }
    //########################################################################

    //########################################################################
    public enum eScenarioATCRBSPulse
    {
        /// <summary>
        /// Same five names and values as eScenarioModeSPulse, from RiseFall at 0 to Enable at 4.
        /// </summary>
        RiseFall = 0,
        DWidth,
        DPos,
        DAmp,
        Enable
    }
    //########################################################################

    //########################################################################
    public enum eScenarioAgenda
    {
        /// <summary>
        /// Seventeen members, from None at 0 to EndScenarioDefinition at 16; InitScenario is 1, and
        /// the Define and Send entries lie between.
        /// </summary>
        None = 0,
        InitScenario,
        DefineDynamicIntruders,
        DefineStaticIntruders,
        DefineGroundStations,
        DefineVideoBlocks,
        DefinePELRIZA1090IMessages,
        DefinePELRIZA1030BlockMessages,
        SendWaypointList,
        SendPELRIZAStaticTargets,
        SendSELEXUAT,
        SendSELEXMLatBlocks,
        SendPositionWaypointList,
        SendOneShotList,
        SendPELRIZAFruitData,
        ScenarioFeatures,
        EndScenarioDefinition
    }

    //########################################################################
    public enum eScenarioBroadcastFields
    {
        /// <summary>
        /// Start, Stop, Enable and RL match eScenarioCoordinationFields at 0 to 3. Coordination
        /// inserts IntruderInit at 4, so AQ is 4 here and 5 there, and MU is 5 here and 6 there.
        /// </summary>
        Start = 0,
        Stop = 1,
        Enable = 2,
        RL = 3,
        AQ = 4,
        MU = 5
    }

    //########################################################################
    public enum eScenarioCoordinationFields
    {
        Start = 0,
        Stop = 1,
        Enable = 2,
        RL = 3,
        IntruderInit = 4,
        AQ = 5,
        MU = 6
    }

    //########################################################################
    public enum eScenarioDF16Fields
    {
        /// <summary>
        /// Start, Stop and Enable take 0 to 2 as in the other field enums; MV alone takes 3.
        /// </summary>
        Start = 0,
        Stop = 1,
        Enable = 2,
        MV = 3
    }

    //########################################################################
    public enum eScenarioDataRandom
    {
        /// <summary>
        /// Twenty members, from Altitude at 0 to AltitudeUAT at 19; Latitude and Longitude come
        /// after AGState, at 17 and 18.
        /// </summary>
        Altitude = 0,
        Bearing,
        Range,
        Velocity,
        Track,
        Mode,
        VerticalSpeed,
        DO260,
        Squitter,
        Ground,
        SquitterPower,
        SquitterAntenna,
        Payload,
        MSO,
        Offset,
        UATPower,
        AGState,
        Latitude,
        Longitude,
        AltitudeUAT
    }

    //########################################################################
    public enum eScenarioIMessageFields
    {
        /// <summary>
        /// Explicit values 0 to 4 with no gaps, from Power to Quantity.
        /// </summary>
        Power = 0,
        Channel = 1,
        Type = 2,
        Frame = 3,
        Quantity = 4
    }

    //########################################################################
    public enum eScenarioInterrrogatorFields               
    {                                                      
        /// <summary>
        /// Shares Start 0, Stop 1 and Enable 2 with eScenarioInterrrogatorIntervalFields; slot 3 is
        /// UF here and Message there.
        /// </summary>
        Start = 0,                                         
        Stop = 1,                                          
        Enable = 2,                                        
        UF = 3
    }

    //########################################################################
    public enum eScenarioInterrrogatorIntervalFields               
    {                                                      
        Start = 0,                                         
        Stop = 1,                                          
        Enable = 2,                                        
        Message = 3
    }

    //########################################################################
    public enum eScenarioIntruderFields
    {
        /// <summary>
        /// Every value is written out, running without a gap from Mode at 0 to UATGndUplinkRSBFEC
        /// at 184, which makes 185 members. A new field belongs at the end as 185, because
        /// inserting one mid-list means editing each later number by hand, and C# accepts duplicate
        /// enum values without error.
        /// </summary>
        Mode = 0,
        ReplyChannel = 1,
        Altitude = 2,
        Bearing = 3,
        Range = 4,
        Latitude = 5,
        Longitude = 6,
        Velocity = 7,
        VelType = 8,
        Ident = 9,
        IdentType = 10,
        DO260 = 11,
        Vertical = 12,
        Track = 13,
        WS1LevelReplyAntenna = 14,
        WS1LevelReplyQuadrant = 15,
        WS2LevelReplyAntenna = 16,
        WS2LevelReplyQuadrant = 17,
        AltitudeReport = 18,
        SquitterPower = 19,
        SquitterAntenna = 20,
        ReplyPower = 21,
        ReplyAntenna = 22,
        /// <summary>
        /// Start, Stop and Enable sit at 23 to 25 here, not at 0 to 2 as in the smaller field
        /// enums.
        /// </summary>
        Start = 23,
        Stop = 24,
        Enable = 25,
        Ground = 26,
        DoSquitter = 27,
        DoReply = 28,
        CC = 29,
        MSAddress = 30,
        ACode = 31,
        AMode = 32,
        ProbPReply = 33,
        ProbPSquitter = 34,
        HybridEnable = 35,
        HybridDRange = 36,
        HybridDBearing = 37,
        HybridDAltitude = 38,
        CA = 39,
        FS = 40,
        DR = 41,
        UM = 42,
        SL = 43,
        RIAQ0 = 44,
        RIAQ1 = 45,
        RIDF16 = 46,
        Movement = 47,
        Speed = 48,
        MMiscellaneous = 49,
        PosType = 50,
        SurfaceType = 51,
        UATMSO = 52,
        UATPLCode = 53,
        UATAltType = 54,
        UATAGState = 55,
        UATAddressQ = 56,
        UATUTCFlag = 57,
        UATVVSource = 58,
        UATNIC = 59,
        UATUplinkFB = 60,
        UATAVSize = 61,
        UATTAH = 62,
        UATADSBMSG = 63,
        UATADSBFEC = 64,
        UATADSBPLMS = 65,
        UATADSBPLASV = 66,
        UATADSBPLTS = 67,
        UATOFFSET = 68,
        UATOFFMANUAL = 69,
        VelIFR = 70,
        VelIntent = 71,
        VelNACV = 72,
        VelDBA = 73,
        VelVRS = 74,
        PosSS = 75,
        PosNICB = 76,
        PosTime = 77,
        PosSAF = 78,
        VelAT = 79,
        VelHS = 80,
        AltitudeNoData = 81,
        EWVAvailable = 82,
        NSVAvailable = 83,
        VRAvailable = 84,
        GNSSAvailable = 85,
        AirSAvailable = 86,
        TargetVDASI = 87,
        TargetAT = 88,
        TargetBCF = 89,
        TargetACAP = 90,
        TargetVMI = 91,
        TargetAltitude = 92,
        TargetHDASI = 93,
        TargetAltitudeNoData = 94,
        TargetHeading = 95,
        TargetHeadingNoData = 96,
        TargetTHTI = 97,
        TargetTHMI = 98,
        TargetNACP = 99,
        TargetNICB = 100,
        TargetSIL = 101,
        TargetCMC = 102,
        TargetEPS = 103,
        TargetSILS = 104,
        TargetBPS = 105,
        TargetSHS = 106,
        TargetMCPMB = 107,
        TargetAEG = 108,
        TargetVEG = 109,
        TargetAHM = 110,
        TargetADR = 111,
        TargetAPP = 112,
        TargetTOP = 113,
        TargetLMG = 114,
        AOSSLM = 115,
        AOSNT = 116,
        AOSPOA = 117,
        AOSCDTI = 118,
        AOSESI = 119,
        AOSSLL = 120,
        AOSARV = 121,
        AOSB2L = 122,
        AOSTS = 123,
        AOSUAT = 124,
        AOSTC = 125,
        AOSNACV = 126,
        AOSADR = 127,
        AOSNISC = 128,
        AOSOM = 129,
        AOSRA = 130,
        AOSIDT = 131,
        AOSATC = 132,
        AOSSAF = 133,
        AOSSDA = 134,
        AOSGPSLAT = 135,
        AOSGPSLONG = 136,
        AOSNISA = 137,
        AOSNACP = 138,
        AOSBAQ = 139,
        AOSGVA = 140,
        AOSSIL = 141,
        AOSNICB = 142,
        AOSTOH = 143,
        AOSHRD = 144,
        AOSSILS = 145,
        /// <summary>
        /// TargetBPSNoData (146) sits after the AOS group, apart from TargetBPS at 105.
        /// </summary>
        TargetBPSNoData = 146,
        AOSAVSIZE = 147,
        UATGPSLAT = 148,
        UATGPSLONG = 149,
        UATGPSAXIS = 150,
        IdentEC = 151,
        IMF = 152,
        SVID = 153,
        GroundTrackStatus = 154,
        GroundSpeedNoData = 155,
        VelNACP = 156,
        VelNICSA = 157,
        VelSIL = 158,
        VelTrueMag = 159,
        TISBPosType = 160,
        AirSpeed = 161,
        EPS = 162,
        CPRFormat = 163,
        TargetSubtype = 164,
        UATGUSLatitude = 165,
        UATGUSLongitude = 166,
        UATGUSPValid = 167,
        UATGUSADValid = 168,
        UATGUSSlotID = 169,
        UATGUSTISBID = 170,
        UATGUSADNIFRAME = 171,
        UATGUSIFType = 172,
        UATGUSIFData = 173,
        AOSNISB = 174,
        ASSubType = 175,
        ASARA = 176,
        ASRAC = 177,
        ASRAT = 178,
        ASMTE = 179,
        ASTTI = 180,
        ASTID = 181,
        /// <summary>
        /// DataSetSize is 182, which is not the member count of 185; the two UATGndUplink fields
        /// after it take 183 and 184.
        /// </summary>
        DataSetSize = 182,
        UATGndUplinkRSBPL = 183,
        UATGndUplinkRSBFEC = 184
    }

    //########################################################################
    public enum eScenarioMode
    {
        /// <summary>
        /// LowPower, not None, is 0, so an unset field reads as LowPower; None is 3.
        /// </summary>
        LowPower = 0,
        HighPower,
        VeryLow,
        None
    }

    //########################################################################
    public enum eScenarioModeSPulse
    {
        RiseFall = 0,
        DWidth,
        DPos,
        DAmp,
        Enable
    }
    //########################################################################

    //########################################################################
    public enum eScenarioOneShotFields
    {
        /// <summary>
        /// Time is 0, Enable 1, UF 2 and DF 3, all by position.
        /// </summary>
        Time = 0,
        Enable,
        UF,
        DF
    }
    //########################################################################

    //########################################################################
    public enum eScenarioPosWayFields
    {
        /// <summary>
        /// Start comes last at 5 here, while most field enums put Start at 0.
        /// </summary>
        Altitude = 0,
        Latitude,
        Longitude,
        Enable,
        Parameter,
        Start
    }
    //########################################################################

    //########################################################################
    public enum eScenarioSquitterSFields
    {
        /// <summary>
        /// Values run from Start at 0 to Rate at 4; Power and Rate follow the Start, Stop, Enable
        /// triple.
        /// </summary>
        Start = 0,
        Stop,
        Enable,
        Power,
        Rate
    }
    //########################################################################

    //########################################################################
    public enum eScenarioType
    {
        /// <summary>
        /// None is 0 and RGSTCAS is 22 by position. The trailing comments do not affect values,
        /// which come only from order, so inserting a type renumbers all the types after it.
        /// </summary>
        None = 0,
        TCAS,                  //TCAS Power Test
        XPDR,                  //Transponder Test
        GroundStation,         //Air Traffic Control Power Test
        Multilateration,       //Ground Station Test
        DO260Test,             //Do-260 Level Test Mode
        BlockTx,               //Block Interrogator Test
        AirBusTGMode,          //Combination of Air and Ground in Separate FIFOs
        SDO260Test,
        SMLat,                 //Squitter Based Multilateration
        FruitTable,            //Simulates Fruit for PELRIZA Transponder
        UAT,                   //Universal Access Transceiver
        RTCA317,               //Simulates RTCA 317 for PELRIZA Transponder
        TrueMLat,
        Raltenor,
        DME,                   //Distance measuring equipment
        Simulation,            //NIST Simulation Scenario
        XPDRBlockTx,
        XPDRDBLInterr,
        XPDRSDX,
        MultiScenario,
        MRTxBlock,
        RGSTCAS
      
    }
    //########################################################################

    //########################################################################
    public enum eScenarioUATADSBFields
    {
        /// <summary>
        /// The four payload fields take 0 to 3, so Start, Stop and Enable sit at 4 to 6, Power at 7
        /// and GPSAxis at 8.
        /// </summary>
        PlCode = 0,
        PLMS,
        PLASV,
        PLTS,
        Start,
        Stop,
        Enable,
        Power,
        GPSAxis
    }
    //########################################################################

    //########################################################################
    public enum eScenarioUATSweep
    {
        /// <summary>
        /// Values run 0 to 3 in order, from SweepEnable to SpacingRandom.
        /// </summary>
        SweepEnable = 0,
        SweepRate,
        SweepInterval,
        SpacingRandom
    }
    //########################################################################

    //########################################################################
    public enum eScenarioUATTestMode
    {
        /// <summary>
        /// The member UATTestMode shares the enum's own name and is 0; UATHSpacing is last at 8.
        /// </summary>
        UATTestMode = 0,
        UATPulsePower,
        UATPulseWidth,
        UATFrequency,
        UATDoppler,
        UATDopplerShift,
        UATModulation,
        UATIQFilterMagnitude,
        UATHSpacing
    }
    //########################################################################

    //########################################################################
    public enum eScenarioUF0Fields
    {
        /// <summary>
        /// The first five values match eScenarioBroadcastFields (Start at 0 through AQ at 4); slot
        /// 5 is BDS here and MU there.
        /// </summary>
        Start = 0,
        Stop,
        Enable,
        RL,
        AQ,
        BDS
    }
    //########################################################################

    //########################################################################
    public enum eS1403SCPICmds
    {
        /// <summary>
        /// No member sets a value, so GenState is 0 and Format, the last of 149 members, is 148;
        /// inserting or reordering any command shifts every later number.
        /// </summary>
        GenState,
        GenStateQuery,
        GenLevelOffsetTop,
        GenLevelOffsetBottom,
        GenLevelOffsetQuery,
        GenTimeOffset,
        GenTimeOffsetQuery,
        GenLevel,
        GenLevelQuery,
        InterrogationFunctionATCRBS,
        InterrogationFunctionATCMonitor,
        InterrogationFunctionACS,
        InterrogationFunctionACL,
        InterrogationFunctionSequence,
        InterrogationFunctionInterlace,
        InterrogationFunctionInterlaceQuery,
        InterrogationFunctionBurst,
        InterrogationFunctionBurstQuery,
        InterrogationFunctionBurstConditionQuery,
        InterrogationFunctionDI,
        InterrogationFunctionDIQuery,
        InterrogationFunctionQuery,
        InterrogationP3,
        InterrogationP3Query,
        InterrogationP2,
        InterrogationP2Query,
        InterrogationP4,
        InterrogationP4Query,
        InterrogationP6,
        InterrogationP6Query,
        InterrogationP6SPR,
        InterrogationP6SPRQuery,
        InterrogationTriggerSource,
        InterrogationTriggerSourceQuery,
        InterrogationTriggerGeneratorHz,
        InterrogationTriggerGeneratorSec,
        InterrogationTriggerGeneratorQuery,
        InterrogationScope,
        InterrogationScopeQuery,
        InterrogationSyncOut,
        InterrogationSyncOutQuery,
        InterrogationSyncOutDeviation,
        InterrogationSyncOutDeviationQuery,
        InterrogationPPMG,
        InterrogationPPMGQuery,
        InterrogationModulation,
        InterrogationModulationQuery,
        InterrogationPPulse,
        InterrogationPPulseQuery,
        InterrogationSmenuFormat,
        InterrogationSmenuFormatQuery,
        InterrogationSmenuSetAll,
        InterrogationSmenuGlobalAddress,
        InterrogationSmenuGlobalAddressQuery,
        InterrogationSmenuGlobalAPXOR,
        InterrogationSmenuGlobalAPXORQuery,
        InterrogationSmenu,
        InterrogationSmenuQuery,
        InterrogationSmenuBits,
        InterrogationSmenuBitsQuery,
        InterrogationSmenuScope,
        InterrogationSmenuScopeQuery,
        InterrogationTriggerBurst,
        ReplySmenuQuery,
        ReplySmenuBitsQuery,
        MemoryStore,
        MemoryCatalogQuery,
        MemoryLoad,
        MemoryName,
        MemoryClear,
        MemoryClearAll,
        ATC1400aATCRBS,
        ATC1400aATCRBSQuery,
        ATC1400aRF,
        ATC1400aRFQuery,
        ATC1400aScope,
        ATC1400aScopeQuery,
        ATC1400aMode,
        ATC1400aModeQuery,
        ATC1400aP123Width,
        ATC1400aP123WidthQuery,
        ATC1400aP2Deviation,
        ATC1400aP2DeviationQuery,
        ATC1400aP3Deviation,
        ATC1400aP3DeviationQuery,
        SystemCommunicationSerialRCI,
        SystemCommunicationSerialRCIQuery,
        SystemCommunicationSerialEcho,
        SystemCommunicationSerialEchoQuery,
        SystemCommunicationSerialDump,
        SystemCommunicationSerialDumpQuery,
        SystemCommunicationSerialBaud,
        SystemCommunicationSerialBaudQuery,
        SystemCommunicationSerialBits,
        SystemCommunicationSerialBitsQuery,
        SystemCommunicationSerialParity,
        SystemCommunicationSerialParityQuery,
        SystemCommunicationSerialPace,
        SystemCommunicationSerialPaceQuery,
        SystemCommunicationSerialRTS,
        SystemCommunicationSerialRTSQuery,
        SystemCommunicationGPIBRCI,
        SystemCommunicationGPIBRCIQuery,
        SystemCommunicationGPIBAddress,
        SystemCommunicationGPIBAddressQuery,
        SystemCommunicationATC1400Control,
        SystemCommunicationATC1400ControlQuery,
        SystemCommunicationATC1400S1403Address,
        SystemCommunicationATC1400S1403AddressQuery,
        SystemKeyRepeat,
        SystemKeyRepeatQuery,
        SystemDate,
        SystemDateQuery,
        SystemTime,
        SystemTimeQuery,
        ReplyATCRBS,
        ReplyDelayFirst,
        ReplyJitter,
        ReplyModeS,
        ReplySpacing,
        ReplyWidth,
        ReplyTimeout,
        ReplyPercent,
        ReplyPercentClear,
        ReplyDelay,
        ReplyDelayClear,
        ReplyDelayBoth,
        SquitterAddress,
        SquitterTail,
        SquitterCountPeriod,
        SquitterCountPeriodQuery,
        SquitterCountQuery,
        SquitterCountClear,
        SquitterTimeQuery,
        SquitterTimeClear,
        SquitterCaptureConditionQuery,
        SquitterCapture,
        SquitterCaptureQuery,
        SquitterCaptureClear,
        SquitterCaptureCountQuery,
        SquitterCaptureFilter,
        SquitterCaptureFilterQuery,
        SquitterCaptureGet,
        SquitterCaptureMode,
        SquitterCaptureModeQuery,
        SquitterTimeTimeout,
        SquitterTimeTimeoutDefault,
        SquitterGrouping,
        Format
    }
    //########################################################################

}
