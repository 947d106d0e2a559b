/*
 * Declares the numeric codes used for scenario fields, scope channels and controls, transmitter,
 * UAT and special-test settings, and transponder controls, queries and frame counts. Every member
 * of every enum has an explicit value, so reordering lines keeps the numbers, but any code that
 * stores or casts these values depends on them staying fixed. Members with the same name in
 * different enums often carry different numbers, so values must be converted by name rather than
 * by casting one enum's integer to another. A new member needs an unused number chosen by hand.
 */
namespace DaldaNor
{
    /// <summary>
    /// Values run 0 to 18 without gaps, one per member in declared order. Enable is 1 and Start is
    /// 2 here, while eScenarioVDBOSFields below has Start 0 and Enable 1, so an integer from one
    /// cannot be cast to the other.
    /// </summary>
    public enum eScenarioVDBFields
    {
        Mode = 0,
        Enable = 1,
        Start = 2,
        Stop = 3,
        MSAddress = 4,
        ReplyChannel = 5,
        Altitude = 6,
        Bearing = 7,
        Range = 8,
        ReplyAntenna = 9,
        ReplyPower = 10,
        AMode = 11,
        Velocity = 12,
        Vertical = 13,
        Track = 14,
        Data = 15,
        Amplitude = 16,
        WSLevelReplyAntenna = 17,
        WSLevelReplyQuadrant = 18,
    }
    public enum eScenarioVDBOSFields
    {
        Start = 0,
        Enable = 1,
    }
    /// <summary>
    /// Lower-case members numbered 0 to 44 in declared order. Several settings come in adjacent
    /// pairs with the reply member on an even value and the squitter member on the next odd one:
    /// reply 0 and squitter 1, pprply 4 and ppsq 5, rplyant 6 and sqant 7, rplypwr 8 and sqpwr 9.
    /// </summary>
    public enum eScenarioWPB
    {
        reply = 0,
        squitter = 1,
        cc = 2,
        rplych = 3,
        pprply = 4,
        ppsq = 5,
        rplyant = 6,
        sqant = 7,
        rplypwr = 8,
        sqpwr = 9,
        ca = 10,
        /// <summary>
        /// riaq1 is declared and numbered before riaq0, so the digit in the name does not follow
        /// the value order.
        /// </summary>
        riaq1 = 11,
        riaq0 = 12,
        sl = 13,
        track = 14,
        velocity = 15,
        vertical = 16,
        altrpt = 17,
        /// <summary>
        /// The ws1 and ws2 groups share the same three-member layout, and each ws2 member is its
        /// ws1 counterpart plus 3: ws1rplyquad is 20 and ws2rplyquad is 23.
        /// </summary>
        ws1 = 18,
        ws1rplyant = 19,
        ws1rplyquad = 20,
        ws2 = 21,
        ws2rplyant = 22,
        ws2rplyquad = 23,
        nacp = 24,
        nacv = 25,
        nic = 26,
        nucp = 27,
        nucr = 28,
        sda = 29,
        sil = 30,
        gva = 31,
        nics = 32,
        nicsa = 33,
        nicsb = 34,
        nicsc = 35,
        avsize = 36,
        nicbaro = 37,
        in1090 = 38,
        saf = 39,
        hrd = 40,
        bearingrate = 41,
        radialrate = 42,
        /// <summary>
        /// speed and miscinput are 43 and 44 here, but Speed and MiscInput are 0 and 1 in
        /// eSurfaceMovement, so the two enums are not interchangeable by value.
        /// </summary>
        speed = 43,
        miscinput = 44,
    }
    public enum eScenarioWayFields
    {
        Start = 0,
        Enable = 1,
        Parameter = 2,
    }
    public enum eScenarioWaypointsBy
    {
        Time = 0,
        LatitudeLongitude = 1,
        ForcedTrajectory = 2,
    }
    public enum eScopeChannels
    {
        S1090LogVideoTop = 0,
        S1030LogVideoTop = 1,
        S1090LogVideoBottom = 2,
        S1030LogVideoBottom = 3,
        DPSK1030TopDelay = 4,
        DPSK1030BottomDelay = 5,
        TX1PulseMod = 6,
        TX2PulseMod = 7,
        TX3PulseMod = 8,
        TX4PulseMod = 9,
        TX5PulseMod = 10,
        TX6PulseMod = 11,
        TXDPSKModule1 = 12,
        TXDPSKModule2 = 13,
        TXDPSKModule3 = 14,
        I1030Top = 15,
        I1030Bottom = 16,
        Q1030Top = 17,
        Q1030Bottom = 18,
        I1090Top = 19,
        I1090Bottom = 20,
        Q1090Top = 21,
        Q1090Bottom = 22,
        SuppressionIn = 23,
        ReceiverFPGATest = 24,
        TransmitterFPGATest = 25,
        LogVideo1030AGC = 26,
        LogVideo1090AGC = 27,
        DPSKDemod = 28,
        Plus3dot3V = 29,
        Plus1dot8V = 30,
        Plus1dot2V = 31,
    }
    /// <summary>
    /// A 29-member channel list, 0 to 28, sharing many names with eScopeChannels but not their
    /// numbers. The four log-video channels collapse into LogVideoTop and LogVideoBottom, moving
    /// later shared names down by 2: DPSK1030TopDelay is 4 in eScopeChannels and 2 here, I1030Top
    /// 15 and 13. With the two FPGA test channels replaced by the single Sync at 22, the offset
    /// grows to 3, so LogVideo1030AGC is 26 there and 23 here. Map between the two by name, not by
    /// integer.
    /// </summary>
    public enum eScopeChannelsModified
    {
        LogVideoTop = 0,
        LogVideoBottom = 1,
        DPSK1030TopDelay = 2,
        DPSK1030BottomDelay = 3,
        /// <summary>
        /// GenAPulseMod to GenFPulseMod occupy 4 to 9, which is each eTxChannels value plus 4: GenC
        /// is 2 there and GenCPulseMod is 6 here. In eScopeChannels the matching TX1PulseMod to
        /// TX6PulseMod sit at 6 to 11.
        /// </summary>
        GenAPulseMod = 4,
        GenBPulseMod = 5,
        GenCPulseMod = 6,
        GenDPulseMod = 7,
        GenEPulseMod = 8,
        GenFPulseMod = 9,
        TXDPSKModule1 = 10,
        TXDPSKModule2 = 11,
        TXDPSKModule3 = 12,
        I1030Top = 13,
        I1030Bottom = 14,
        Q1030Top = 15,
        Q1030Bottom = 16,
        I1090Top = 17,
        I1090Bottom = 18,
        Q1090Top = 19,
        Q1090Bottom = 20,
        SuppressionIn = 21,
        Sync = 22,
        LogVideo1030AGC = 23,
        LogVideo1090AGC = 24,
        DPSKDemod = 25,
        Plus3dot3V = 26,
        Plus1dot8V = 27,
        Plus1dot2V = 28,
    }
    /// <summary>
    /// Values 0 to 14 in declared order; TriggerLevel (2) and TriggerLevelDBM (12) are separate
    /// codes far apart in the numbering.
    /// </summary>
    public enum eScopeControlsName
    {
        Mode = 0,
        TriggerSource = 1,
        TriggerLevel = 2,
        TriggerEdge = 3,
        TriggerMode = 4,
        TriggerAntenna = 5,
        TriggerWS = 6,
        Port = 7,
        SPR = 8,
        Pulse = 9,
        TriggerMSAddress = 10,
        TriggerQuadrant = 11,
        TriggerLevelDBM = 12,
        DataFormat = 13,
        DFFrameBit = 14,
    }
    public enum eScopeModes
    {
        Pulse = 0,
        Frequency1030 = 1,
        Phase1030 = 2,
    }
    /// <summary>
    /// 36 members, 0 to 35. The first fourteen follow the declared order F1, C1, A1, C2 through F2
    /// rather than an alphabetical or grouped one; renumbering them into a tidier order would
    /// change what each stored value means.
    /// </summary>
    public enum eScopePulseChar
    {
        F1 = 0,
        C1 = 1,
        A1 = 2,
        C2 = 3,
        A2 = 4,
        C4 = 5,
        A4 = 6,
        B1 = 7,
        D1 = 8,
        B2 = 9,
        D2 = 10,
        B4 = 11,
        D4 = 12,
        F2 = 13,
        /// <summary>
        /// From here members are grouped by suffix: P1MSR to P4MSR at 14 to 17, S1MCI and P1MCI to
        /// P4MCI at 18 to 22, then the MSI group at 23 to 27 with P6MSIRise and P6MSIFall placed
        /// before P6MSI.
        /// </summary>
        P1MSR = 14,
        P2MSR = 15,
        P3MSR = 16,
        P4MSR = 17,
        S1MCI = 18,
        P1MCI = 19,
        P2MCI = 20,
        P3MCI = 21,
        P4MCI = 22,
        P1MSI = 23,
        P2MSI = 24,
        P6MSIRise = 25,
        P6MSIFall = 26,
        P6MSI = 27,
        P6SPR = 28,
        MCSPI = 29,
        DFDATA = 30,
        DMEXP1 = 31,
        DMEXP2 = 32,
        DMEYP1 = 33,
        DMEYP2 = 34,
        MCXBIT = 35,
    }
    /// <summary>
    /// Value 4 is skipped, so the seven members are 0 to 3 and 5 to 7; casting 4 to this type gives
    /// an unnamed value for which Enum.IsDefined returns false and ToString returns "4". Each
    /// member from 5 up is one from 1 to 3 plus 4: ATCRBSReply 1 and ATCRBSInterrogation 5,
    /// ModeSReply 2 and ModeSInterrogation 6, DMEY 3 and DMEX 7.
    /// </summary>
    public enum eScopeSignalFilter
    {
        NoFilter = 0,
        ATCRBSReply = 1,
        ModeSReply = 2,
        DMEY = 3,
        ATCRBSInterrogation = 5,
        ModeSInterrogation = 6,
        DMEX = 7,
    }
    /// <summary>
    /// ATEModeS, ATEModeA and ATEModeC are contiguous at 1 to 3, while ATEModeSNoFilter sits apart
    /// at 5, after TXModulation.
    /// </summary>
    public enum eScopeTriggerSources
    {
        LogVideo = 0,
        ATEModeS = 1,
        ATEModeA = 2,
        ATEModeC = 3,
        TXModulation = 4,
        ATEModeSNoFilter = 5,
        XPDRSlot = 6,
    }
    /// <summary>
    /// NONE is the last value, 7, not 0, so a zero-initialized field of this type reads as RX11090.
    /// UATRX1 and UATRX2 are 4 and 5 here but 0 and 1 in eUATChannels.
    /// </summary>
    public enum ePelrizaTxChannels
    {
        RX11090 = 0,
        RX21090 = 1,
        RX31090 = 2,
        RX41090 = 3,
        UATRX1 = 4,
        UATRX2 = 5,
        RX11030 = 6,
        NONE = 7,
    }
    /// <summary>
    /// Each SensitivityLevelN has the value N, so casting a level number from 1 to 7 gives the
    /// matching member and 0 gives NoTCASSensitivityLevel; 8 or more gives an unnamed value.
    /// </summary>
    public enum eSensitivityLevel
    {
        NoTCASSensitivityLevel = 0,
        SensitivityLevel1 = 1,
        SensitivityLevel2 = 2,
        SensitivityLevel3 = 3,
        SensitivityLevel4 = 4,
        SensitivityLevel5 = 5,
        SensitivityLevel6 = 6,
        SensitivityLevel7 = 7,
    }
    public enum eShowError
    {
        InvalidConfiguration = 0,
        InvalidPhaseTable = 1,
        FactorySetting = 2,
        InterfaceMessage = 3,
        InvalidHighPower = 4,
        InvalidRestoreClearTable = 5,
    }
    /// <summary>
    /// Numbering starts at 1, so default(eSimIType) and any zero-initialized field hold 0, which
    /// names no member. Names shared with eVCOMIType carry different values: TCASOnly is 1 here and
    /// 2 there, TISB 2 and 4, ADSR 4 and 5; only Dual is 3 in both.
    /// </summary>
    public enum eSimIType
    {
        TCASOnly = 1,
        TISB = 2,
        Dual = 3,
        ADSR = 4,
        ModeC = 5,
    }
    public enum eSimulationIntruderContent
    {
        VCOM = 0,
        V317 = 1,
        VSIM = 2,
    }
    /// <summary>
    /// None is 0 and ST1 to ST25 equal their own numbers, so ST17 is 17. ST4B, ST4C and ST4MA are
    /// appended at 26, 27 and 28 instead of sitting next to ST4 at 4.
    /// </summary>
    public enum eSpecialTests
    {
        None = 0,
        ST1 = 1,
        ST2 = 2,
        ST3 = 3,
        ST4 = 4,
        ST5 = 5,
        ST6 = 6,
        ST7 = 7,
        ST8 = 8,
        ST9 = 9,
        ST10 = 10,
        ST11 = 11,
        ST12 = 12,
        ST13 = 13,
        ST14 = 14,
        ST15 = 15,
        ST16 = 16,
        ST17 = 17,
        ST18 = 18,
        ST19 = 19,
        ST20 = 20,
        ST21 = 21,
        ST22 = 22,
        ST23 = 23,
        ST24 = 24,
        ST25 = 25,
        ST4B = 26,
        ST4C = 27,
        ST4MA = 28,
    }
    /// <summary>
    /// Eight members, 0 to 7. The same kinds appear in eSquitters in another order: DF11 is 5 here
    /// and 0 there, AOS 6 and 1, Velocity 3 and 5, so values must be converted by name.
    /// </summary>
    public enum eSqtsMap
    {
        EvenPos = 0,
        OddPos = 1,
        Ident = 2,
        Velocity = 3,
        AS = 4,
        DF11 = 5,
        AOS = 6,
        Target = 7,
    }
    /// <summary>
    /// The values also read as two bits, TopOnly 1 and BottomOnly 2, with Both equal to 1 | 2 = 3
    /// and None to 0.
    /// </summary>
    public enum eSquitterAntenna
    {
        None = 0,
        TopOnly = 1,
        BottomOnly = 2,
        Both = 3,
    }
    public enum eSquitters
    {
        DF11 = 0,
        AOS = 1,
        PositionEven = 2,
        PositionOdd = 3,
        Emergency = 4,
        Velocity = 5,
        Identification = 6,
        TargetState = 7,
        Navigation = 8,
        Network = 9,
    }
    public enum eSurfaceMovement
    {
        Speed = 0,
        MiscInput = 1,
    }
    /// <summary>
    /// Values rise 0, 1, 2 in declared order, and NotConnected is 0, so a zero-initialized status
    /// reads as NotConnected.
    /// </summary>
    public enum eTGConnectionStatus
    {
        NotConnected = 0,
        Connected = 1,
        ConnectedAndReceving = 2,
    }
    public enum eTISBIMF
    {
        ICAOAA = 0,
        NonICAOAA = 1,
    }
    public enum eTISBPosType
    {
        ADSB = 0,
        Fine = 1,
        Coarse = 2,
    }
    public enum eTTG7000Mode
    {
        Normal = 0,
        Chamber = 1,
    }
    public enum eTTGDLparsedFrames
    {
        SquitterID = 0,
        RawID = 1,
        TypeMessage = 2,
        Data = 3,
        LocationStatus = 4,
        Address = 5,
        TimeStamp = 6,
    }
    /// <summary>
    /// None is 3, the last value, so default(eTTGScenarioMode) and any zero-initialized field read
    /// as HWEXEC, not None.
    /// </summary>
    public enum eTTGScenarioMode
    {
        HWEXEC = 0,
        RGS2000 = 1,
        NORMAL = 2,
        None = 3,
    }
    /// <summary>
    /// 24 members, 0 to 23, in declared order. GenFrequency (2) and AllGensFrequency (14), and
    /// FactorySetup (10), XPDRFactorySetup (15), SceTypeFactorySetup (17) and
    /// TPU67FactoryCalibration (23), are separate codes despite similar names.
    /// </summary>
    public enum eTcasSysSettingsFields
    {
        ReceiverPath = 0,
        AntennaDecode = 1,
        GenFrequency = 2,
        GenMode = 3,
        GenRiseFall = 4,
        GenPower = 5,
        GenPath = 6,
        GenPhase = 7,
        GenOnOff = 8,
        OEMSelect = 9,
        FactorySetup = 10,
        PowerMode = 11,
        PulseWidth = 12,
        PhaseNoise = 13,
        AllGensFrequency = 14,
        XPDRFactorySetup = 15,
        OEMRestore = 16,
        SceTypeFactorySetup = 17,
        AntennaPowerSwitch = 18,
        SetAttenuationdot25dB = 19,
        SetTranmistterEnable = 20,
        SetTransmissionMode = 21,
        RGSOEMSelect = 22,
        TPU67FactoryCalibration = 23,
    }
    /// <summary>
    /// Incremental is 0 and so the default; the three UTC sources follow at 1 to 3.
    /// </summary>
    public enum eTimeStampMode
    {
        Incremental = 0,
        UTCPC = 1,
        UTCGPS = 2,
        UTC429 = 3,
    }
    /// <summary>
    /// 16 modes, 0 to 15. Modes with related names are not contiguous: the PELRIZA modes are 5, 6,
    /// 10 and 15, TXBLOCK is 7 and XPDRTXBLOCK 14, TCAS 0 and TCASTX 12, so no single numeric range
    /// selects one family.
    /// </summary>
    public enum eTransmitterModeOperation
    {
        TCAS = 0,
        GroundStationScenario = 1,
        MultilaterationScenario = 2,
        HighPwrScenario = 3,
        T260A = 4,
        PELRIZALowPower = 5,
        PELRIZAHighPower = 6,
        TXBLOCK = 7,
        XPDRATCRBS = 8,
        XPDRModeS = 9,
        PELRIZAFruitTable = 10,
        DME = 11,
        TCASTX = 12,
        UAT = 13,
        XPDRTXBLOCK = 14,
        PELRIZAVeryLow = 15,
    }
    public enum eTrueMLatInfo
    {
        Altitude = 0,
        Latitude = 1,
        Longitude = 2,
        Power = 3,
        OnOff = 4,
    }
    public enum eTxBlockFields
    {
        Period = 0,
        Mode = 1,
        Hit = 2,
        Miss = 3,
        Phase = 4,
        Power = 5,
        Time = 6,
        Type = 7,
        Frame = 8,
        Start = 9,
        Stop = 10,
        Load = 11,
        Save = 12,
        Reset = 13,
        Triggers = 14,
    }
    /// <summary>
    /// Names shared with eScopeSignalFilter carry other numbers: ModeSInterrogation is 0 here and 6
    /// there, ATCRBSInterrogation 1 and 5, ATCRBSReply 3 and 1.
    /// </summary>
    public enum eTxBlockMessageModes
    {
        ModeSInterrogation = 0,
        ATCRBSInterrogation = 1,
        ModeSMessage = 2,
        ATCRBSReply = 3,
    }
    /// <summary>
    /// UF and DF are 0 and 1, the same values as in eUFDF, followed by eight interrogation and
    /// reply kinds at 2 to 9.
    /// </summary>
    public enum eTxBlocksTransmissionType
    {
        UF = 0,
        DF = 1,
        ModeAInterrogation = 2,
        ModeCInterrogation = 3,
        ModeAAllCall = 4,
        ModeCAllCall = 5,
        ModeAModeSAllCall = 6,
        ModeCModeSAllCall = 7,
        ModeCReplies = 8,
        P1P2 = 9,
    }
    /// <summary>
    /// Six generators, GenA 0 to GenF 5, so a generator's value is its letter's distance from A.
    /// </summary>
    public enum eTxChannels
    {
        GenA = 0,
        GenB = 1,
        GenC = 2,
        GenD = 3,
        GenE = 4,
        GenF = 5,
    }
    /// <summary>
    /// 23 fields, 0 to 22. ModeAA to ModeAD and ModeAIdent occupy 10 to 14, while RandomModeA (9)
    /// and RandomModeS (18) sit apart from them.
    /// </summary>
    public enum eTxDO260GensFields
    {
        GenName = 0,
        Enable = 1,
        Power = 2,
        TestType = 3,
        ModeSAddress = 4,
        ModeSMaskID = 5,
        ModeSType = 6,
        ModeSLength = 7,
        ModeSFrame = 8,
        RandomModeA = 9,
        ModeAA = 10,
        ModeAB = 11,
        ModeAC = 12,
        ModeAD = 13,
        ModeAIdent = 14,
        Phase = 15,
        Path = 16,
        Delay = 17,
        RandomModeS = 18,
        RandomStartingPos = 19,
        Walk = 20,
        Coherence = 21,
        Frequency = 22,
    }
    /// <summary>
    /// 72 fields, 0 to 71. After SpecialTest at 0, each of P1 to P4 has a block of four in the
    /// order Width, Pos, GenPwr, OnOff, so PnWidth is 4n - 3: P3Width is 4 * 3 - 3 = 9 and P3OnOff
    /// is 12.
    /// </summary>
    public enum eTxDO260SpecialTestFields
    {
        SpecialTest = 0,
        P1Width = 1,
        P1Pos = 2,
        P1GenPwr = 3,
        P1OnOff = 4,
        P2Width = 5,
        P2Pos = 6,
        P2GenPwr = 7,
        P2OnOff = 8,
        P3Width = 9,
        P3Pos = 10,
        P3GenPwr = 11,
        P3OnOff = 12,
        P4Width = 13,
        P4Pos = 14,
        P4GenPwr = 15,
        P4OnOff = 16,
        PWidth = 17,
        PDelay = 18,
        BadChipsReference = 19,
        EnergyChipsFirstBit = 20,
        EnergyChipsLastBit = 21,
        GenTarget = 22,
        BadChipsFirstBit = 23,
        BadChipsLastBit = 24,
        PreambleValReference = 25,
        PVEnergyFirstBit = 26,
        PVEnergyLastBit = 27,
        PVDeltaAmplitude = 28,
        PVNoEnergyFirstBit = 29,
        PVNoEnergyLastBit = 30,
        /// <summary>
        /// Chip settings 1 to 5 come in four blocks of five, CEnergyChip at 31 to 35, CBadChip 36
        /// to 40, CEnergyEnableChip 41 to 45 and CBadEnableChip 46 to 50, so CEnergyChipN is 30 + N
        /// here.
        /// </summary>
        CEnergyChip1 = 31,
        CEnergyChip2 = 32,
        CEnergyChip3 = 33,
        CEnergyChip4 = 34,
        CEnergyChip5 = 35,
        CBadChip1 = 36,
        CBadChip2 = 37,
        CBadChip3 = 38,
        CBadChip4 = 39,
        CBadChip5 = 40,
        CEnergyEnableChip1 = 41,
        CEnergyEnableChip2 = 42,
        CEnergyEnableChip3 = 43,
        CEnergyEnableChip4 = 44,
        CEnergyEnableChip5 = 45,
        CBadEnableChip1 = 46,
        CBadEnableChip2 = 47,
        CBadEnableChip3 = 48,
        CBadEnableChip4 = 49,
        CBadEnableChip5 = 50,
        /// <summary>
        /// This single field at 51 separates the two chip ranges, so chips 6 to 10 do not continue
        /// the numbering of chips 1 to 5.
        /// </summary>
        IncludePVDeltaAmplitude = 51,
        /// <summary>
        /// Chips 6 to 10 repeat the four-block layout at 52 to 71, so CEnergyChipN is 46 + N and
        /// CBadChipN is 51 + N for these: CBadChip7 is 58, while CBadChip5 is 40. No single formula
        /// gives a chip field for every N from 1 to 10.
        /// </summary>
        CEnergyChip6 = 52,
        CEnergyChip7 = 53,
        CEnergyChip8 = 54,
        CEnergyChip9 = 55,
        CEnergyChip10 = 56,
        CBadChip6 = 57,
        CBadChip7 = 58,
        CBadChip8 = 59,
        CBadChip9 = 60,
        CBadChip10 = 61,
        CEnergyEnableChip6 = 62,
        CEnergyEnableChip7 = 63,
        CEnergyEnableChip8 = 64,
        CEnergyEnableChip9 = 65,
        CEnergyEnableChip10 = 66,
        CBadEnableChip6 = 67,
        CBadEnableChip7 = 68,
        CBadEnableChip8 = 69,
        CBadEnableChip9 = 70,
        CBadEnableChip10 = 71,
    }
    public enum eTxDO260SpecialTestType
    {
        Normal = 0,
        AlteredPreamble = 1,
        BitFailures = 2,
        OverlappingPulse = 3,
        PreambleValidation = 4,
        Confidence = 5,
    }
    /// <summary>
    /// NA1 to NA4 hold 3 to 6 and NA5 holds 8, between Trigger (7) and RandomStart (9), so the
    /// other named fields are not contiguous.
    /// </summary>
    public enum eTxDO260TestFields
    {
        Period = 0,
        NTransmissions = 1,
        Mode = 2,
        NA1 = 3,
        NA2 = 4,
        NA3 = 5,
        NA4 = 6,
        Trigger = 7,
        NA5 = 8,
        RandomStart = 9,
        RandomWidth = 10,
    }
    public enum eTxType
    {
        None = 0,
        S1090Individual = 1,
        S1030Block = 2,
        TxBlock = 3,
        XPDRBlock = 4,
        MultiTx = 5,
    }
    /// <summary>
    /// Four states, 0 to 3, the full range of a two-bit value.
    /// </summary>
    public enum eUATAGState
    {
        Subsonic = 0,
        Supersonic = 1,
        Grounded = 2,
        Reserved = 3,
    }
    /// <summary>
    /// Sixteen codes, 0 to 15, the full range of a four-bit value, with NoData at 0.
    /// </summary>
    public enum eUATAVSize
    {
        NoData = 0,
        L152W3 = 1,
        L25W28dot5 = 2,
        L25W34 = 3,
        L35W33 = 4,
        L35W38 = 5,
        L45W39dot5 = 6,
        L45W45 = 7,
        L55W45 = 8,
        L55W52 = 9,
        L65W59dot5 = 10,
        L65W67 = 11,
        L75W72dot5 = 12,
        L75W80 = 13,
        L85W80 = 14,
        L85W90 = 15,
    }
    public enum eUATChannels
    {
        UATRX1 = 0,
        UATRX2 = 1,
    }
    public enum eUATGUSDataSource
    {
        Text = 0,
        Hex = 1,
        File = 2,
    }
    /// <summary>
    /// Sixteen codes, 0 to 15; each ReservedN equals N, with FISBAPDU at 0 and
    /// TISBADSRServiceStatus at 15.
    /// </summary>
    public enum eUATGUplinkIFTypes
    {
        FISBAPDU = 0,
        Reserved1 = 1,
        Reserved2 = 2,
        Reserved3 = 3,
        Reserved4 = 4,
        Reserved5 = 5,
        Reserved6 = 6,
        Reserved7 = 7,
        Reserved8 = 8,
        Reserved9 = 9,
        Reserved10 = 10,
        Reserved11 = 11,
        Reserved12 = 12,
        Reserved13 = 13,
        Reserved14 = 14,
        TISBADSRServiceStatus = 15,
    }
    /// <summary>
    /// Sixteen codes, 0 to 15, with Unknown at 0; ReservedNIC12 to ReservedNIC15 equal the number
    /// in their names, while the other names have no such link to their value.
    /// </summary>
    public enum eUATNIC
    {
        Unknown = 0,
        RcLT20NM = 1,
        RcLT8NM = 2,
        RcLT4NM = 3,
        RcLT2NM = 4,
        RcLT1NM = 5,
        RcLT0dot6NM = 6,
        RcLT0dot2NM = 7,
        RcLT0dot1NM = 8,
        RcLT75m = 9,
        RcLT25m = 10,
        RcLT7dot5m = 11,
        ReservedNIC12 = 12,
        ReservedNIC13 = 13,
        ReservedNIC14 = 14,
        ReservedNIC15 = 15,
    }
    public enum eUATPLElements
    {
        Header = 0,
        StateVector = 1,
        ModeStatus = 2,
        AuxStateVector = 3,
        TargetState = 4,
        TrayectoryChange = 5,
    }
    public enum eUATPath
    {
        Reserved = 0,
        AmplifierPlus20dB = 1,
        AttenuatorMinus0dB = 2,
        Normal = 3,
    }
    /// <summary>
    /// PL0 to PL10 equal the number in their names; the named payload kinds follow at 11 to 14, so
    /// a value above 10 is not a PL member.
    /// </summary>
    public enum eUATPayloadType
    {
        PL0 = 0,
        PL1 = 1,
        PL2 = 2,
        PL3 = 3,
        PL4 = 4,
        PL5 = 5,
        PL6 = 6,
        PL7 = 7,
        PL8 = 8,
        PL9 = 9,
        PL10 = 10,
        BasicADSB = 11,
        LongADSB = 12,
        GroundUplink = 13,
        GroundUplinkMatrix = 14,
    }
    public enum eUATTAHType
    {
        NoData = 0,
        TrueTrack = 1,
        MagneticHeading = 2,
        TrueHeading = 3,
    }
    /// <summary>
    /// Thirteen modes, 0 to 12, with Normal at 0; DMEFruit12Spacing (2) and DMEFruit30Spacing (10),
    /// and DopplerTest (8) and DopplerTestModulationFreq (11), are not adjacent.
    /// </summary>
    public enum eUATTestMode
    {
        Normal = 0,
        Overlapping = 1,
        DMEFruit12Spacing = 2,
        LongADSBMsg = 3,
        LongGroundLinkMsg = 4,
        P1090PulseInterference = 5,
        GroundLinkMsgInvalidMSO = 6,
        AirborneMsgInvalidMSO = 7,
        DopplerTest = 8,
        ModulationFrequency = 9,
        DMEFruit30Spacing = 10,
        DopplerTestModulationFreq = 11,
        ReceiverSelectivity = 12,
    }
    /// <summary>
    /// Eight groups numbered 0 to 7 by position, not by a number from the name: FB0 is 0, FB1to13
    /// is 1 and FB14to21 is 2, and casting a number such as 14 gives no member.
    /// </summary>
    public enum eUATUplinkFB
    {
        FB0 = 0,
        FB1to13 = 1,
        FB14to21 = 2,
        FB22to25 = 3,
        FB26to28 = 4,
        FB29to30 = 5,
        FB31 = 6,
        FB32 = 7,
    }
    public enum eUFDF
    {
        UF = 0,
        DF = 1,
    }
    /// <summary>
    /// Values are positions 0 to 8, not the number in the name: UF4 is 1 and UF20 is 7, and casting
    /// 4 gives UF16COORD. The three UF16 variants take 4, 5 and 6.
    /// </summary>
    public enum eUFMessages
    {
        UF0 = 0,
        UF4 = 1,
        UF5 = 2,
        UF11 = 3,
        UF16COORD = 4,
        UF16RA = 5,
        UF16BROAD = 6,
        UF20 = 7,
        UF21 = 8,
    }
    /// <summary>
    /// LikeDual at 0 is the default; ADSBOnly exists only here, and the names shared with eSimIType
    /// differ in value as listed there.
    /// </summary>
    public enum eVCOMIType
    {
        LikeDual = 0,
        ADSBOnly = 1,
        TCASOnly = 2,
        Dual = 3,
        TISB = 4,
        ADSR = 5,
    }
    public enum eVCOMVerticalStatus
    {
        Ground = 0,
        Airborne = 1,
    }
    public enum eVRSource
    {
        Geo = 0,
        Baro = 1,
    }
    public enum eVTTriggerSource
    {
        ModeC = 0,
        ModeSTCASOnly = 1,
    }
    /// <summary>
    /// OneShot is 256, well apart from ModeS 0 and ATCRBS 1; values 2 to 255 name no member, and
    /// since 256 is bit 8 alone, OR-ing it with 0 or 1 yields 256 or 257 without touching the low
    /// values.
    /// </summary>
    public enum eVTType
    {
        ModeS = 0,
        ATCRBS = 1,
        OneShot = 256,
    }
    /// <summary>
    /// Track, Velocity and VerticalSpeed at 0 to 2 are followed by BearingRate and RadialRate at 3
    /// and 4; eScenarioWPB holds similar names at other numbers, such as track 14, velocity 15 and
    /// bearingrate 41.
    /// </summary>
    public enum eVelocityParametersName
    {
        Track = 0,
        Velocity = 1,
        VerticalSpeed = 2,
        BearingRate = 3,
        RadialRate = 4,
    }
    /// <summary>
    /// Nine values, 0 to 8; each member named SubtypeN has the value N, and the four named velocity
    /// kinds fill 1 to 4.
    /// </summary>
    public enum eVelocityType
    {
        Subtype0Reserved = 0,
        GroundSpeedNormal = 1,
        GroundSpeedSupersonic = 2,
        AirspeedHeadingNormal = 3,
        AirspeedHeadingSupersonic = 4,
        Subtype5Reserved = 5,
        Subtype6Reserved = 6,
        Subtype7Reserved = 7,
        Subtype8ATGReserved = 8,
    }
    public enum eVideoResolution
    {
        R25ns = 0,
        R50ns = 1,
    }
    /// <summary>
    /// None is 0 and the default; the other eight entries run 1 to 8 in declared order.
    /// </summary>
    public enum eWakeUpAgenda
    {
        None = 0,
        FirmwareWakeUp = 1,
        DBAccessible = 2,
        WebRequest = 3,
        Doing = 4,
        DisconnectTouch = 5,
        RestartUI = 6,
        RestartWindows = 7,
        ReportIPToDSP = 8,
    }
    public enum eWaypointFormat
    {
        Discrete = 0,
        Decimal = 1,
        Hexadecimal = 2,
        Boolean = 3,
    }
    public enum eXPDRBitMapTarget
    {
        Top = 0,
        Bottom = 1,
    }
    /// <summary>
    /// 37 controls, 0 to 36. P5Width, P5Power and P15Spacing are appended at 27 to 29 rather than
    /// beside the P1 to P4 members, and the same names have other numbers in the two enums that
    /// follow: P1Width is 2 here, 10 in eXPDRDBLControlsName and 5 in eXPDRITableControlsName.
    /// </summary>
    public enum eXPDRControlsName
    {
        Mode = 0,
        PulseAllWidth = 1,
        P1Width = 2,
        P2Width = 3,
        P3Width = 4,
        P4Width = 5,
        P6EndWidth = 6,
        P1Power = 7,
        P2Power = 8,
        P3Power = 9,
        P4Power = 10,
        P6Power = 11,
        P12Spacing = 12,
        P13Spacing = 13,
        P34Spacing = 14,
        P16Spacing = 15,
        P1SPRSpacing = 16,
        AntenaPowerDeviation = 17,
        AntennaTime = 18,
        Power = 19,
        SuppressionOnOff = 20,
        SLS = 21,
        PRF = 22,
        UF = 23,
        RFOnOff = 24,
        Sync = 25,
        PWidth = 26,
        P5Width = 27,
        P5Power = 28,
        P15Spacing = 29,
        CabLos = 30,
        CabLosBot = 31,
        Frequency = 32,
        SuppressionPerc = 33,
        Scope = 34,
        ScopeOffset = 35,
        ESLevel = 36,
    }
    /// <summary>
    /// 32 controls, 0 to 31; Mode, Power, PRF and UF take 0 to 3, the same values as in
    /// eXPDRITableControlsName, after which the two numberings diverge.
    /// </summary>
    public enum eXPDRDBLControlsName
    {
        Mode = 0,
        Power = 1,
        PRF = 2,
        UF = 3,
        PRFSync = 4,
        PWidth = 5,
        Interlaced = 6,
        InterlacedRatio = 7,
        DoubleSpacing = 8,
        PulseAllWidth = 9,
        P1Width = 10,
        P2Width = 11,
        P3Width = 12,
        P4Width = 13,
        P6EndWidth = 14,
        P1Power = 15,
        P2Power = 16,
        P3Power = 17,
        P4Power = 18,
        P6Power = 19,
        P12Spacing = 20,
        P13Spacing = 21,
        P34Spacing = 22,
        P16Spacing = 23,
        P1SPRSpacing = 24,
        P5Width = 25,
        P5Power = 26,
        P15Spacing = 27,
        SLS = 28,
        Synchronized = 29,
        PowerMode = 30,
        Frequency = 31,
    }
    /// <summary>
    /// Counters come in pairs, the T member on an even value 2k and the B member on 2k + 1, so
    /// TRepliesDF11 is 10 and BRepliesDF11 is 11; flipping the lowest bit switches between the two
    /// of a pair. BGIntrModeS takes the odd slot of the first pair. None is 40, the last value, so
    /// the default is TIntrModeS.
    /// </summary>
    public enum eXPDRFrameCounts
    {
        TIntrModeS = 0,
        BGIntrModeS = 1,
        TIntrATCRBS = 2,
        BIntrATCRBS = 3,
        TRepliesDF0 = 4,
        BRepliesDF0 = 5,
        TRepliesDF4 = 6,
        BRepliesDF4 = 7,
        TRepliesDF5 = 8,
        BRepliesDF5 = 9,
        TRepliesDF11 = 10,
        BRepliesDF11 = 11,
        TRepliesDF16 = 12,
        BRepliesDF16 = 13,
        TRepliesDF17 = 14,
        BRepliesDF17 = 15,
        TRepliesDF18 = 16,
        BRepliesDF18 = 17,
        TRepliesDF19 = 18,
        BRepliesDF19 = 19,
        TRepliesDF20 = 20,
        BRepliesDF20 = 21,
        TRepliesDF21 = 22,
        BRepliesDF21 = 23,
        TRepliesDFOther = 24,
        BRepliesDFOther = 25,
        /// <summary>
        /// The DF17 sub-counters with suffixes A, I, S, T, P and Other follow at 26 to 37, after
        /// the DFOther pair, not beside TRepliesDF17 at 14.
        /// </summary>
        TRepliesDF17A = 26,
        BRepliesDF17A = 27,
        TRepliesDF17I = 28,
        BRepliesDF17I = 29,
        TRepliesDF17S = 30,
        BRepliesDF17S = 31,
        TRepliesDF17T = 32,
        BRepliesDF17T = 33,
        TRepliesDF17P = 34,
        BRepliesDF17P = 35,
        TRepliesDF17Other = 36,
        BRepliesDF17Other = 37,
        TRepliesATCRBS = 38,
        BRepliesATCRBS = 39,
        None = 40,
    }
    /// <summary>
    /// 34 controls, 0 to 33; Burst, BurstCount, BurstSpacing and BurstStart take 26 to 29, and
    /// Enable and NInterrogations follow at 31 and 32.
    /// </summary>
    public enum eXPDRITableControlsName
    {
        Mode = 0,
        Power = 1,
        PRF = 2,
        UF = 3,
        PulseAllWidth = 4,
        P1Width = 5,
        P2Width = 6,
        P3Width = 7,
        P4Width = 8,
        P6EndWidth = 9,
        P1Power = 10,
        P2Power = 11,
        P3Power = 12,
        P4Power = 13,
        P6Power = 14,
        P12Spacing = 15,
        P13Spacing = 16,
        P34Spacing = 17,
        P16Spacing = 18,
        P1SPRSpacing = 19,
        P5Width = 20,
        P5Power = 21,
        P15Spacing = 22,
        AntenaPowerDeviation = 23,
        AntennaTime = 24,
        SLS = 25,
        Burst = 26,
        BurstCount = 27,
        BurstSpacing = 28,
        BurstStart = 29,
        Synchronized = 30,
        Enable = 31,
        NInterrogations = 32,
        PowerMode = 33,
    }
    public enum eXPDRInterfControlsName
    {
        InterferenceOnOff = 0,
        PRF = 1,
        Position = 2,
        P2State = 3,
        P2Spacing = 4,
        P1Width = 5,
        P2Width = 6,
        Amplitude = 7,
    }
    /// <summary>
    /// 127 queries, 0 to 126, grouped by name prefix: Interference_Pulse_ at 17 to 23, TX_Block_ at
    /// 50 to 60, DI_ at 61 to 92, TX_IT_ at 93 to 125 and Reply_Clear last at 126.
    /// </summary>
    public enum eXPDRQueries
    {
        PReply = 0,
        DReply = 1,
        Mode = 2,
        AReply = 3,
        CReply = 4,
        JReply = 5,
        NInterrogations = 6,
        CableLoss = 7,
        CableLossBottom = 8,
        Frequency = 9,
        RFStatus = 10,
        Type = 11,
        Power = 12,
        Scope_Trigger = 13,
        Scope_Trigger_Offset = 14,
        Suppression = 15,
        Suppression_Percentage = 16,
        Interference_Pulse_First_Width = 17,
        Interference_Pulse_Position = 18,
        Interference_Pulse_Amplitude = 19,
        Interference_Pulse_Enable = 20,
        Interference_Pulse_Second_Position = 21,
        Interference_Pulse_Second_State = 22,
        Interference_Pulse_Second_Width = 23,
        Antenna_Power_Deviation = 24,
        Antenna_Time_Deviation = 25,
        UF = 26,
        /// <summary>
        /// Pulse queries use fixed offsets: PulsePnWidth is 27 + n and PulsePnPower is 33 + n for n
        /// from 1 to 6, so PulseP4Power is 37.
        /// </summary>
        PulsePAllWidth = 27,
        PulseP1Width = 28,
        PulseP2Width = 29,
        PulseP3Width = 30,
        PulseP4Width = 31,
        PulseP5Width = 32,
        PulseP6Width = 33,
        PulseP1Power = 34,
        PulseP2Power = 35,
        PulseP3Power = 36,
        PulseP4Power = 37,
        PulseP5Power = 38,
        PulseP6Power = 39,
        PulseP12Spacing = 40,
        PulseP13Spacing = 41,
        PulseP34Spacing = 42,
        PulseP16Spacing = 43,
        PulseP15Spacing = 44,
        PulseP1SPRSpacing = 45,
        PRF = 46,
        PulseWidth = 47,
        PRFSync = 48,
        SLS = 49,
        TX_Block_Period = 50,
        TX_Block_Miss = 51,
        TX_Block_Hit = 52,
        TX_Block_Mode = 53,
        TX_Block_Transmissions = 54,
        TX_Block_Number_of_Messages = 55,
        TX_Block_Message_Phase = 56,
        TX_Block_Message_Power = 57,
        TX_Block_Message_Time = 58,
        TX_Block_Message_Type = 59,
        TX_Block_Message_Data = 60,
        DI_Frequency = 61,
        DI_Interlaced_Mode_On_Off = 62,
        DI_Interlaced_Ratio = 63,
        DI_Mode = 64,
        DI_Mode_S_Message_Data = 65,
        DI_Spacing = 66,
        DI_Power_Level_Range = 67,
        DI_Pulse_Power = 68,
        DI_PRF = 69,
        DI_Pulse_Width = 70,
        DI_PRF_Sync = 71,
        DI_SLS = 72,
        DI_Sync = 73,
        /// <summary>
        /// DI_PnW is 73 + n and DI_PnP is 79 + n for n from 1 to 6, with DI_P6EndW at 79 in the n =
        /// 6 width slot; DI_P3P is 82.
        /// </summary>
        DI_P1W = 74,
        DI_P2W = 75,
        DI_P3W = 76,
        DI_P4W = 77,
        DI_P5W = 78,
        DI_P6EndW = 79,
        DI_P1P = 80,
        DI_P2P = 81,
        DI_P3P = 82,
        DI_P4P = 83,
        DI_P5P = 84,
        DI_P6P = 85,
        DI_P12S = 86,
        DI_P13S = 87,
        DI_P34S = 88,
        DI_P16S = 89,
        DI_P15S = 90,
        DI_P1SPRS = 91,
        DI_UF = 92,
        TX_IT_Burst = 93,
        TX_IT_Burst_Count = 94,
        TX_IT_Burst_Gap = 95,
        TX_IT_NInterrogations = 96,
        TX_IT_PMode = 97,
        TX_IT_PRF = 98,
        TX_IT_AntennaPowerDeviation = 99,
        TX_IT_AntennaTimeDeviation = 100,
        TX_IT_TableEntryEnable = 101,
        TX_IT_Mode = 102,
        TX_IT_UF = 103,
        TX_IT_ElementPower = 104,
        /// <summary>
        /// TX_IT_PulsePnWidth is 105 + n and TX_IT_PulsePnPower is 111 + n, so each TX_IT_ pulse
        /// query from PAllWidth to P1SPRSpacing is its plain Pulse counterpart plus 78:
        /// PulseP2Width 29 and TX_IT_PulseP2Width 107.
        /// </summary>
        TX_IT_PulsePAllWidth = 105,
        TX_IT_PulseP1Width = 106,
        TX_IT_PulseP2Width = 107,
        TX_IT_PulseP3Width = 108,
        TX_IT_PulseP4Width = 109,
        TX_IT_PulseP5Width = 110,
        TX_IT_PulseP6Width = 111,
        TX_IT_PulseP1Power = 112,
        TX_IT_PulseP2Power = 113,
        TX_IT_PulseP3Power = 114,
        TX_IT_PulseP4Power = 115,
        TX_IT_PulseP5Power = 116,
        TX_IT_PulseP6Power = 117,
        TX_IT_PulseP12Spacing = 118,
        TX_IT_PulseP13Spacing = 119,
        TX_IT_PulseP34Spacing = 120,
        TX_IT_PulseP16Spacing = 121,
        TX_IT_PulseP15Spacing = 122,
        TX_IT_PulseP1SPRSpacing = 123,
        TX_IT_TableEntrySLS = 124,
        TX_IT_SYNC = 125,
        Reply_Clear = 126,
    }
    /// <summary>
    /// None is 2, the last value, so a zero-initialized reply source reads as ATCRBS.
    /// </summary>
    public enum eXPDRReplySource
    {
        ATCRBS = 0,
        ModeS = 1,
        None = 2,
    }
}
