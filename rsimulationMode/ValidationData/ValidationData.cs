namespace ValidationData
{
    /// <summary>
    /// Validity flags of a target report (posdatavalid, altvalid, movement).
    /// </summary>
    enum EValidType
    {
        VALUE_INVALID = 0,
        VALUE_VALID = 1
    }

    /// <summary>
    /// Air/ground state of a target report, as DaldaNor.eVCOMVerticalStatus.
    /// </summary>
    enum EAirborneType
    {
        ALLT_ON_GROUND = (int)DaldaNor.eVCOMVerticalStatus.Ground
    }

    /// <summary>
    /// Surveillance status (SS); the field is two bits wide, so this is its highest value.
    /// </summary>
    enum ESurveillanceStatus
    {
        EXTENDED_EMERGENCY_SIT = 3
    }

    /// <summary>
    /// Message group of a target, the value GetMSType returns (DaldaNor.eMSType): ADS-B (Mode S
    /// extended), TIS-B and ADS-R carry their own position layouts; TCAS-only Mode S and Mode C
    /// targets share the short one.
    /// </summary>
    enum RegMarker
    {
        UAT_MS_MT_FLIGHT_ID = (int)DaldaNor.eMSType.FFS,
        UAT_MS_MT_UATMSG = (int)DaldaNor.eMSType.ModeSExtended,
        UAT_MS_MT_TISBMSG = (int)DaldaNor.eMSType.TISB,
        UAT_MS_MT_TC_REPORT = (int)DaldaNor.eMSType.ModeSTCASOnly,
        UAT_MS_MT_ADSRMSG = (int)DaldaNor.eMSType.ADSR
    }

    /// <summary>
    /// TIS-B position type of a report (tisbtype), as DaldaNor.eTISBPosType: fine positions use
    /// the extended layout, coarse ones the flat AirborneTISB layout.
    /// </summary>
    enum ETisB
    {
        TISB_UATEXT = (int)DaldaNor.eTISBPosType.Fine,
        TISB_UAT = (int)DaldaNor.eTISBPosType.Coarse
    }

    /// <summary>
    /// Format type code sent for a valid surface position whose code is not taken from its NIC:
    /// the surface code of every NIC from 1 up (surfacepostc).
    /// </summary>
    enum EFTC
    {
        NIC_DEFAULT = 2
    }

    /// <summary>
    /// Field tags of the surface position record: the ordinals of eSurfacePosfields.
    /// </summary>
    enum SurfaceRegMarkers
    {
        SURFACE_POS_UATEXT = (int)rsimulationMode.eSurfacePosfields.TC,
        SURFACE_POS_UATTEXT = (int)rsimulationMode.eSurfacePosfields.TC,
        SURFACE_MOVE = (int)rsimulationMode.eSurfacePosfields.MOV,
        SURFACE_TRACKVALID = (int)rsimulationMode.eSurfacePosfields.GTS,
        SURFACE_TRACK = (int)rsimulationMode.eSurfacePosfields.GTA,
        SURFACE_POSTIME = (int)rsimulationMode.eSurfacePosfields.T,
        SURFACE_POS_LAT = (int)rsimulationMode.eSurfacePosfields.LAT,
        SURFACE_POS_LON = (int)rsimulationMode.eSurfacePosfields.LNG
    }

    /// <summary>
    /// Field tags of the airborne position record, with and without a valid position: the
    /// ordinals of eAirbornePosFields.
    /// </summary>
    enum AirborneReqMarkers
    {
        AIR_POS_UATEXT = (int)rsimulationMode.eAirbornePosFields.TC,
        AIR_POS_UATTEXT = (int)rsimulationMode.eAirbornePosFields.TC,
        AIR_POS_UATEXT_SS = (int)rsimulationMode.eAirbornePosFields.SS,
        AIR_POS_UATEXT_SAF = (int)rsimulationMode.eAirbornePosFields.SA,
        AIR_POS_UATEXT_ALTITUDE = (int)rsimulationMode.eAirbornePosFields.ALT,
        AIR_POS_UATTEXT_ALTITUDE = (int)rsimulationMode.eAirbornePosFields.ALT,
        AIR_POSTIME = (int)rsimulationMode.eAirbornePosFields.T,
        AIR_POS_LAT = (int)rsimulationMode.eAirbornePosFields.LAT,
        AIR_POS_LON = (int)rsimulationMode.eAirbornePosFields.LNG,
        AIR_POSNOPOS_UATEXT = (int)rsimulationMode.eAirbornePosFields.TC,
        AIR_POSNOPOS_UATTEXT = (int)rsimulationMode.eAirbornePosFields.TC,
        AIR_POSNOPOS_UATEXT_SS = (int)rsimulationMode.eAirbornePosFields.SS,
        AIR_POSNOPOS_UATEXT_SAF = (int)rsimulationMode.eAirbornePosFields.SA,
        AIR_POSNOPOS_ALTITUDE = (int)rsimulationMode.eAirbornePosFields.ALT,
        AIR_POSNOPOS_POSTIME = (int)rsimulationMode.eAirbornePosFields.T,
        AIR_POSNOPOS_LAT = (int)rsimulationMode.eAirbornePosFields.LAT,
        AIR_POSNOPOS_LON = (int)rsimulationMode.eAirbornePosFields.LNG
    }

    /// <summary>
    /// Field tags of the coarse TIS-B position record: the ordinals of eAirborneCoarsePosFields.
    /// </summary>
    enum AirborneTISB
    {
        TISB_ACTIVITY = (int)rsimulationMode.eAirborneCoarsePosFields.IMF,
        TISB_SS = (int)rsimulationMode.eAirborneCoarsePosFields.SS,
        TISB_LOGICVER = (int)rsimulationMode.eAirborneCoarsePosFields.SVID,
        TISB_ALTITUDE = (int)rsimulationMode.eAirborneCoarsePosFields.ALT,
        TISB_GROUNDTRACK = (int)rsimulationMode.eAirborneCoarsePosFields.GTS,
        TISB_TRACK = (int)rsimulationMode.eAirborneCoarsePosFields.GTA,
        TISB_VELOCITY = (int)rsimulationMode.eAirborneCoarsePosFields.GS,
        TISB_POS_LAT = (int)rsimulationMode.eAirborneCoarsePosFields.LAT,
        TISB_POS_LON = (int)rsimulationMode.eAirborneCoarsePosFields.LNG
    }

    /// <summary>
    /// Field tags of the TIS-B and ADS-R position records, which carry IMF: the surface ones are
    /// the ordinals of eSurfacePosfields, the airborne ones those of eAirbornePosFields.
    /// </summary>
    enum AirborneTISBExt
    {
        TISB_IM_SURFACE_POS_UATEXT = (int)rsimulationMode.eSurfacePosfields.TC,
        TISB_IM_SURFACE_MOVE = (int)rsimulationMode.eSurfacePosfields.MOV,
        TISB_IM_SURFACE_TRACKVALID = (int)rsimulationMode.eSurfacePosfields.GTS,
        TISB_IM_SURFACE_TRACK = (int)rsimulationMode.eSurfacePosfields.GTA,
        TISB_IM_SURFACE_POSTIME = (int)rsimulationMode.eSurfacePosfields.T,
        TISB_IM_SURFACE_POS_LAT = (int)rsimulationMode.eSurfacePosfields.LAT,
        TISB_IM_SURFACE_POS_LON = (int)rsimulationMode.eSurfacePosfields.LNG,
        TISB_IM_SURFACE_IMF = (int)rsimulationMode.eSurfacePosfields.IMF,
        TISB_IM_ALTITUDE_POS_UATEXT = (int)rsimulationMode.eAirbornePosFields.TC,
        TISB_IM_ALTITUDE_POS_UATEXT_SS = (int)rsimulationMode.eAirbornePosFields.SS,
        TISB_IM_ALTITUDE_POS_UATEXT_SAF = (int)rsimulationMode.eAirbornePosFields.SA,
        TISB_IM_ALTITUDE_POS_UATEXT_ALTITUDE = (int)rsimulationMode.eAirbornePosFields.ALT,
        TISB_IM_ALTITUDE_POSTIME = (int)rsimulationMode.eAirbornePosFields.T,
        TISB_IM_ALTITUDE_POS_LAT = (int)rsimulationMode.eAirbornePosFields.LAT,
        TISB_IM_ALTITUDE_POS_LON = (int)rsimulationMode.eAirbornePosFields.LNG,
        TISB_IM_ALTITUDE_POS_UATEXT_IMF = (int)rsimulationMode.eAirbornePosFields.IMF,
        TISB_IM_ALTITUDE_POSNOPOS_UATEXT = (int)rsimulationMode.eAirbornePosFields.TC,
        TISB_IM_ALTITUDE_POSNOPOS_UATEXT_SS = (int)rsimulationMode.eAirbornePosFields.SS,
        TISB_IM_ALTITUDE_POSNOPOS_UATEXT_SAF = (int)rsimulationMode.eAirbornePosFields.SA,
        TISB_IM_ALTITUDE_POSNOPOS_UATEXT_ALTITUDE = (int)rsimulationMode.eAirbornePosFields.ALT,
        TISB_IM_ALTITUDE_POSNOPOS_ALTITUDE = (int)rsimulationMode.eAirbornePosFields.ALT,
        TISB_IM_ALTITUDE_POSNOPOS_POSTIME = (int)rsimulationMode.eAirbornePosFields.T,
        TISB_IM_ALTITUDE_POSNOPOS_LAT = (int)rsimulationMode.eAirbornePosFields.LAT,
        TISB_IM_ALTITUDE_POSNOPOS_LON = (int)rsimulationMode.eAirbornePosFields.LNG,
        TISB_IM_ALTITUDE_POSNOPOS_UATEXT_IMF = (int)rsimulationMode.eAirbornePosFields.IMF
    }

    /// <summary>
    /// Intruder mode of a target report (mode), as DaldaNor.eSimIType: TCAS-only Mode S, TIS-B,
    /// Mode S extended (dual), ADS-R and Mode C.
    /// </summary>
    enum TargetModeType
    {
        AIRBORNE_900 = (int)DaldaNor.eSimIType.TCASOnly,
        GROUND_1090 = (int)DaldaNor.eSimIType.TISB,
        AIRBORNE_1090 = (int)DaldaNor.eSimIType.Dual,
        GROUND_900 = (int)DaldaNor.eSimIType.ADSR,
        GROUND_SURFACE = (int)DaldaNor.eSimIType.ModeC
    }

    /// <summary>
    /// Message group of a Mode S intruder (DaldaNor.eMSType).
    /// </summary>
    enum MS_INTRUDER_TYPE
    {
        MS_1090 = (int)DaldaNor.eMSType.ModeSExtended,
        MS_900 = (int)DaldaNor.eMSType.ModeSTCASOnly
    }

    /// <summary>
    /// TIS-B position type of a report (tisbtype), as DaldaNor.eTISBPosType.
    /// </summary>
    enum TISBTYPE
    {
        TISB_TRACK = (int)DaldaNor.eTISBPosType.ADSB,
        TISB_FINE = (int)DaldaNor.eTISBPosType.Fine,
        TISB_COARSE = (int)DaldaNor.eTISBPosType.Coarse
    }

    /// <summary>
    /// Altitude type of a report (alttype), as DaldaNor.eVRSource: barometric or geometric.
    /// </summary>
    enum ALT_TYPE
    {
        BARO_ALT = (int)DaldaNor.eVRSource.Baro
    }
}
