namespace DaldaNor
{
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
        /// <summary>
        /// Members carry explicit values, so code stored or exchanged as numbers keeps its meaning
        /// when members are added or reordered; values 12 through 23 are not assigned here.
        /// </summary>
        CommBBDS                            = 24,
    }

    public enum eXPDRSDXPathTarget
    {
        Bottom,
        Top,
        Both,
    }

    /// <summary>
    /// Values follow declaration order from zero, so inserting or reordering members renumbers
    /// every member after that point; add new fields at the end.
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
    /// Implicit values: CAL is 0, VAR is 1, OFF is 2.
    /// </summary>
    public enum eXPDRSDXPulseLevel
    {
        CAL,
        VAR,
        OFF,
    }

}
