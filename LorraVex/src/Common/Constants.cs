/*
 * Defines two shared enumerations. TelnotroResources is a flat numbered list of keys for event
 * names, labels, titles, measurement types, units and report text. STATUS_CODES is a single set of
 * codes that serves both as connection and command outcomes and as message states. Every
 * TelnotroResources member carries an explicit value, and the values run without gaps from 0 to
 * 283 in declaration order, so each key is identified by its number rather than its position.
 * STATUS_CODES mixes explicit and implicit values, so where its unassigned members sit decides
 * their numbers.
 */
using System.Linq;

namespace LorraVex.Common
{
    /// <summary>
    /// Each value is written out, so reordering members leaves their numbers unchanged; the next
    /// free value is 284. Casting an int outside 0 to 283 to this type still succeeds, but the
    /// result has no name and Enum.IsDefined returns false for it.
    /// </summary>
    public enum TelnotroResources
    {
        /// <summary>
        /// Values 0 to 5 are placeholders whose trailing digit equals their value.
        /// </summary>
        EventNameEventReserved0 = 0,
        EventNameEventReserved1 = 1,
        EventNameEventReserved2 = 2,
        EventNameEventReserved3 = 3,
        EventNameEventReserved4 = 4,
        EventNameEventReserved5 = 5,
        /// <summary>
        /// Line events come in pairs, open on even values and close on odd ones: line N opens at 4
        /// + 2N and closes at 5 + 2N, so Line3 gives 10 and 11.
        /// </summary>
        EventNameEventLine1Open = 6,
        EventNameEventLine1Close = 7,
        EventNameEventLine2Open = 8,
        EventNameEventLine2Close = 9,
        EventNameEventLine3Open = 10,
        EventNameEventLine3Close = 11,
        EventNameEventLine4Open = 12,
        EventNameEventLine4Close = 13,
        EventNameEndofFile = 14,
        EventNameHostConnected = 15,
        EventNameStarted = 16,
        EventNameStopped = 17,
        EventNameButtonUp = 18,
        EventNameButtonDown = 19,
        EventNameBadBattery = 20,
        EventNameGoodBattery = 21,
        EventNameSafeShutdownLowBattery = 22,
        EventNameCalButtonUp = 23,
        EventNameCalButtonDown = 24,
        /// <summary>
        /// ReservedA to ReservedE hold 25 to 29, between the calibration button events and
        /// EventNameCustomEvent.
        /// </summary>
        EventNameReservedA = 25,
        EventNameReservedB = 26,
        EventNameReservedC = 27,
        EventNameReservedD = 28,
        EventNameReservedE = 29,
        EventNameCustomEvent = 30,
        EventNameNewInterval = 31,
        EventNameBlockCount = 32,
        EventNameAlarmCount = 33,
        EventNameBEHEnd = 34,
        /// <summary>
        /// The digits in Reserved14 to Reserved17 do not match their values, which are 35 to 38.
        /// </summary>
        EventNameReserved14 = 35,
        EventNameReserved15 = 36,
        EventNameReserved16 = 37,
        EventNameReserved17 = 38,
        /// <summary>
        /// Channel alarm events also pair up: channel N trips at 37 + 2N and clears at 38 + 2N, so
        /// Chan2 gives 41 and 42.
        /// </summary>
        EventNameChan1AlarmTripped = 39,
        EventNameChan1AlarmCleared = 40,
        EventNameChan2AlarmTripped = 41,
        EventNameChan2AlarmCleared = 42,
        EventNameChan3AlarmTripped = 43,
        EventNameChan3AlarmCleared = 44,
        EventNameChan4AlarmTripped = 45,
        EventNameChan4AlarmCleared = 46,
        EventNameInternalCalibration = 47,
        EventNameHostCalibration = 48,
        EventNameCalibrationFailure = 49,
        EventNameDataEvent = 50,
        EventNameStartedOffset = 51,
        EventNameNextSample = 52,
        EventNameLineLoss = 53,
        EventNameLineResume = 54,
        EventNameReferenceLevel = 55,
        EventNameWaterDensity = 56,
        EventNameReferenceTime = 57,
        EventNameProbeRemoved = 58,
        EventNameProbeAttached = 59,
        EventNameCheckMissed = 60,
        EventNameWaterDetect = 61,
        EventNameLowPowerWarning = 62,
        EventNameStartpHCalibration = 63,
        EventNameEndpHCalibration = 64,
        EventNameCancelpHCalibration = 65,
        EventNamepHCalibrationValues = 66,
        EventNameBatteryData = 67,
        /// <summary>
        /// Burst data keys follow channel order, with channel N at 67 + N, and
        /// EventNameEndBurstData at 72 closes the group.
        /// </summary>
        EventNameChan1BurstData = 68,
        EventNameChan2BurstData = 69,
        EventNameChan3BurstData = 70,
        EventNameChan4BurstData = 71,
        EventNameEndBurstData = 72,
        EventNamepHCalibrationTime = 73,
        EventNamepHCalibrationBuffers = 74,
        EventNameSensorPlugged = 75,
        EventNameSensorUnplugged = 76,
        EventNameUserEvent = 77,
        EventNameLogged = 78,
        /// <summary>
        /// EventLowPower, at 79, is the last key of the contiguous event block and lacks the
        /// EventName prefix; EventNameSafeShutdown sits apart at 277.
        /// </summary>
        EventLowPower = 79,
        /// <summary>
        /// From 80 on the keys are display text: labels, then titles from 93, plain text from 159,
        /// measurement types from 166 and units from 187 to 210.
        /// </summary>
        LabelHOBOData = 80,
        LabelEventsData = 81,
        LabelDetails = 82,
        LabelDaily = 83,
        LabelConfguredBy = 84,
        LabelStartedBy = 85,
        LabelCheckedBy = 86,
        LabelDownloadedBy = 87,
        LabelDailyMinimum = 88,
        LabelDailyMaximum = 89,
        LabelDailyAverage = 90,
        MessageToknowMoreAboutTelnotroProducts = 91,
        CopyRightInformation = 92,
        TitleDevices = 93,
        TitleCalibrations = 94,
        TitleSeries = 95,
        TitleDeviceInfo = 96,
        TitleDeploymentInfo = 97,
        TitleAlarmSettings = 98,
        TitleSeriesStatistics = 99,
        TitleProduct = 100,
        TitleSerialNumber = 101,
        TitleFirmwareVersion = 102,
        TitleManufacturer = 103,
        TitleDeviceMemory = 104,
        TitleHeaderCreated = 105,
        TitleName = 106,
        TitleLocation = 107,
        TitleGroupName = 108,
        TitleDeploymentNumber = 109,
        TitleWrapEnabled = 110,
        TitleConfigureDate = 111,
        TitleLoggingInterval = 112,
        TitleAudibleAlarms = 113,
        TitleShowLED = 114,
        TitleBluetoothAlwaysOn = 115,
        TitleUploadDataVia = 116,
        TitleCalibrationPoint = 117,
        TitleReferenceWaterLevel = 118,
        TitleReferenceTime = 119,
        TitleWaterDensity = 120,
        TitleSamples = 121,
        TitleMax = 122,
        TitleMin = 123,
        TitleAvg = 124,
        TitleStdDev = 125,
        TitleFirstSampleTime = 126,
        TitleLastSampleTime = 127,
        TitleAlarmDuration = 128,
        TitleSensorAlarmMode = 129,
        TitleHighAlarmValue = 130,
        TitleLowAlarmValue = 131,
        TitleSensorsInLimits = 132,
        TitleAlarmButtonPressed = 133,
        TitleLoggerReconfigured = 134,
        TitleMaintainVisualAlarmsUntil = 135,
        TitleLoggingMode = 136,
        TitleNeverWrapWhenFull = 137,
        TitleOnButtonPush = 138,
        TitleAllowButtonRestart = 139,
        TitleAfter = 140,
        TitleOnDateTime = 141,
        TitleStopLogging = 142,
        TitleStartLogging = 143,
        TitleNowCurrentTimeAbove = 144,
        TitleOnNextLoggingInterval = 145,
        TitleStartAfterSeconds = 146,
        TitleDate = 147,
        TitleWhenMemoryFills = 148,
        TitleFixedNormal = 149,
        TitleMaximum = 150,
        TitleMinimum = 151,
        TitleAverage = 152,
        TitleStandardDeviation = 153,
        Titlesecond = 154,
        TitleBurstLoggingMode = 155,
        TitleStatsOnly = 156,
        TitleCalibration = 157,
        TitleWaterDensityDerived = 158,
        TextInterval = 159,
        TextSample = 160,
        TextSamples = 161,
        TextSeries = 162,
        TextSlope = 163,
        TextOffset = 164,
        TextNotConfigured = 165,
        /// <summary>
        /// Measurement type names occupy 166 to 186, but MeasurementTypeConductivity sits at 219,
        /// so a range test over 166 to 186 misses it.
        /// </summary>
        MeasurementTypeTemperature = 166,
        MeasurementTypeRH = 167,
        MeasurementTypeCO2 = 168,
        MeasurementTypeDiffPressure = 169,
        /// <summary>
        /// MeasurementTypeDiffPressure (169) and MeasurementTypeDifferentialPressure (170) are
        /// separate keys with distinct values.
        /// </summary>
        MeasurementTypeDifferentialPressure = 170,
        MeasurementTypeAbsolutePressure = 171,
        MeasurementTypeBarometricPressure = 172,
        MeasurementTypeWaterLevel = 173,
        MeasurementTypeLightIntensity = 174,
        MeasurementTypeMillivolts = 175,
        MeasurementTypepH = 176,
        MeasurementTypeACCurrent = 177,
        MeasurementTypeDCCurrent = 178,
        MeasurementTypeVoltage = 179,
        MeasurementTypeCurrent = 180,
        MeasurementTypeAirVelocity = 181,
        MeasurementTypeCompressedAirflow = 182,
        MeasurementTypeGaugePressure = 183,
        MeasurementTypePower = 184,
        MeasurementTypeVolatileOrganicCompound = 185,
        MeasurementTypeDewPoint = 186,
        /// <summary>
        /// Unit names occupy 187 to 210 and end with MeasurementUnitUnknown.
        /// </summary>
        MeasurementUnitTemp = 187,
        MeasurementUnitRH = 188,
        MeasurementUnitPressure = 189,
        MeasurementUnitBattery = 190,
        MeasurementUnitCO = 191,
        MeasurementUnitCO2 = 192,
        MeasurementUnitLight = 193,
        MeasurementUnitSignal = 194,
        MeasurementUnitEvent = 195,
        MeasurementUnitMemory = 196,
        MeasurementUnitACCurrent = 197,
        MeasurementUnitVoltage = 198,
        MeasurementUnitAirVelocity = 199,
        MeasurementUnitCompressedAirflow = 200,
        MeasurementUnitDifferentialPressure = 201,
        MeasurementUnitGaugePressure = 202,
        MeasurementUnitPower = 203,
        MeasurementUnitVolatileOrganiccompound = 204,
        MeasurementUnitDCCurrent = 205,
        MeasurementUnitDewPoint = 206,
        MeasurementUnitMillivolts = 207,
        MeasurementUnitpH = 208,
        MeasurementUnitDepth = 209,
        MeasurementUnitUnknown = 210,
        /// <summary>
        /// From 211 onward the keys no longer follow group order: buttons, on/off labels, messages
        /// and water detection entries are interleaved with later labels and titles.
        /// </summary>
        ButtonNameNo = 211,
        ButtonNameYes = 212,
        LabelOn = 213,
        LabelOff = 214,
        MessageReadingOut = 215,
        MessageForceReadingOut = 216,
        WaterDetectIn = 217,
        WaterDetectOut = 218,
        MeasurementTypeConductivity = 219,
        LabelTemp = 220,
        LabelRH = 221,
        LabelProbe = 222,
        LabelAmbient = 223,
        LabelAlarmOutOfRange = 224,
        LabelAlarmTripped = 225,
        LabelAlarmCleared = 226,
        LabelAlarmInRange = 227,
        TitleUserId = 228,
        TitleIndex = 229,
        TitleTime = 230,
        TitleReadings = 231,
        LabelConnected = 232,
        SensorNameTemp = 233,
        SensorNameRH = 234,
        HighAlarmTypeLabel = 235,
        HighLowAlarmTypeLabel = 236,
        LowAlarmTypeLabel = 237,
        ProbeAlarmTypeLabel = 238,
        /// <summary>
        /// Keys with the PDF prefix run from 239 to 268 and name table headers, statistics labels
        /// and report titles; two more report titles sit at 282 and 283.
        /// </summary>
        PDFTableDateTimeLabel = 239,
        PDFTableEventLabel = 240,
        PDFTableUserLabel = 241,
        PDFTableLatLabel = 242,
        PDFTableLongLabel = 243,
        PDFTableAlarmTypeLabel = 244,
        PDFTableDurationLabel = 245,
        PDFTableMinMaxLabel = 246,
        PDFTableOutRangeLabel = 247,
        PDFTableInRangeLabel = 248,
        PDFTableAmbientLabel = 249,
        PDFFirstSampleLabel = 250,
        PDFCumulativeLabel = 251,
        PDFConsecutiveLabel = 252,
        PDFAlarmLabel = 253,
        PDFNoAlarmLabel = 254,
        PDFAlarmStateYes = 255,
        PDFAlarmStateNo = 256,
        PDFTableMeanAvgLabel = 257,
        PDFStatisticsTitle = 258,
        PDFTableStdDevLabel = 259,
        PDFTableMinimumLabel = 260,
        PDFTableMaximumLabel = 261,
        PDFTableMeanKineticTempLabel = 262,
        PDFTableStatisticsLabel = 263,
        PDFAuditReportTitle = 264,
        PDFDailyStatsTitle = 265,
        PDFAlarmReportTitle = 266,
        PDFStartDateAlarmLabel = 267,
        PDFEndDateAlarmLabel = 268,
        LabelEventConfigured = 269,
        LabelEventDownloaded = 270,
        LabelEventStarted = 271,
        LabelEventChecked = 272,
        LocationDisabledLabel = 273,
        LocationNotAvailableLabel = 274,
        LabelAccount = 275,
        ProbeNote = 276,
        /// <summary>
        /// EventNameSafeShutdown shares the EventName prefix, but at 277 it lies outside the 0 to
        /// 79 event block, so a range test over that block does not include it.
        /// </summary>
        EventNameSafeShutdown = 277,
        AppInfoTitle = 278,
        AppNameTitle = 279,
        AppVersionTitle = 280,
        AppName = 281,
        PDFHumidityAlarmReportTitle = 282,
        /// <summary>
        /// 283 is the highest value in use.
        /// </summary>
        PDFTemperatureAlarmReportTitle = 283
    }

    /// <summary>
    /// Codes 0 to 17 and 26 to 28 describe connection and command outcomes, and 18 to 25 are
    /// message states. default(STATUS_CODES) equals STATUS_OK.
    /// </summary>
    public enum STATUS_CODES
    {
        /*! \brief    Return this status for a successfully completed operation.
        */
        STATUS_OK = 0,

        /*!   \brief Returned when the device is been closed (disconnect)             */
        STATUS_DEVICE_CONNECTION_CLOSED = 1,

        /*! \brief  Returned when the device gets connected                          */
        STATUS_DEVICE_CONNECTION_CONNNECTED = 2,

        /*!\brief Returned when a Command gets Failed                                */
        STATUS_COMMAND_FAILED = 3,

        /*! \brief  Returned when a Command Execution gets timed out */
        STATUS_COMMAND_TIMED_OUT = 4,

        /*! \brief  Returned when a Request is made with non any  change */
        STATUS_NOTHING_TO_DO = 5,

        /**!< Returned when there is no response from the Logger*/
        STATUS_DEVICE_NOT_RESPONDING = 6,

        /*! \brief  Returned when device connection failed */
        STATUS_DEVICE_CONNECTION_FAILED = 7,

        /*! \brief  Returned when device connection lost */
        STATUS_DEVICE_CONNECTION_LOST = 8,

        /*! \brief  Returned when the service for the connected device failed to get retreived */
        STATUS_GET_SERVICES_FAILED = 9,

        /*! \brief  Returned when device authentication failed */
        STATUS_AUTHENTICATION_FAILED = 10,

        /*! \brief  Returned when the device is Disconnected abruptly */
        STATUS_DEVICE_DISCONNECTED = 11,

        /*! \brief  Returned when there is no enough space */
        STATUS_INSUFFICIENT_SPACE = 12,

        STATUS_PROPERTY_TAG_PARSING = 13,

        /*! \brief  Returned when there is inconsistent state in datat logger */
        STATUS_INCONSISTENT_STATE = 14,

        /*! \brief  Returned when User/internal process cancells the current process/request */
        STATUS_CANCELLED,

        /// <summary>
        /// STATUS_CANCELLED takes 15 implicitly, so these two become 16 and 17, just below the
        /// explicit 18 of OperationStarted. An unassigned member added above them would push them
        /// to 17 and 18, and the second would then share its value with OperationStarted; a switch
        /// that lists both would then fail to compile.
        /// </summary>
        STATUS_NETWORK_CONNECTION_DISCONNECTED,
        STATUS_NETWORK_CONNECTION_CONNECTED,

        /// <summary>
        /// Message states (formerly a second STATUS_CODES beside ILorraVexMessage). STATUS_OK (0)
        /// stands for a completed operation, so a new message still defaults to it.
        /// </summary>
        OperationStarted = 18,
        /// <summary>
        /// Message state values are explicit and consecutive from 18 to 25, so they do not depend
        /// on the members above them.
        /// </summary>
        OperationUpdates = 19,
        OperationAborted = 20,
        UnknownError = 21,
        DebugMessege = 22,
        ButtonStates = 23,
        CalibrationRunningState = 24,
        /// <summary>
        /// CalibrationReadings, at 25, is the last message state; the scanning, discovery and
        /// security codes continue at 26 to 28.
        /// </summary>
        CalibrationReadings = 25,

        /*! \brief  Returned while the device manager scans for the device to connect to */
        STATUS_SCANNING = 26,
        /*! \brief  Returned when discovery ended without the device */
        STATUS_DISCOVERY_COMPLETED = 27,
        /*! \brief  Returned when the secured session with the device could not be set up */
        STATUS_SECURITY_ERROR = 28
    }
}
