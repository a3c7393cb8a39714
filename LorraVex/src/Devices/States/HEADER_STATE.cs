namespace LorraVex.Devices.States
{
    /// <summary>
    /// Identifies the state of the device header if the logger is stopped
    /// </summary>
    public enum HEADER_STATE
    {
        /// <summary>
        /// Only HDR_VALID is 0. The rest follow implicitly from 1.
        /// </summary>
        HDR_VALID = 0,       ///< Header and configuration is valid
        /// <summary>
        /// Values after HDR_VALID are numbered by position from 1. Inserting or reordering members
        /// changes the number of every later member.
        /// </summary>
        HDR_MFG,             ///< Empty header - device has never been configured
        HDR_PARTIAL,         ///< Header is partially written - logger may be able to start. Typical state for device shipped with mfg card.
        HDR_FWUPDATE,        ///< Firmware has been updated and the housekeeping code can't verify that the header (with new firmware) is valid.
        /// <summary>
        /// ReadoutData.Build gives this when the header does not decode at all.
        /// </summary>
        HDR_CORRUPT,         ///< Header is corrupt
        HEADER_READ_ERROR,   ///< The header could not be read from the logger
        DATA_READ_ERROR,     ///< The logged data could not be read from the logger
        DATA_ERROR,          ///< The logged data is damaged
        LAUNCHED_NO_DATA,    ///< Launched, but no logged data was read
        BAD_LAUNCH_NO_NO_DATA, ///< The launch did not complete and there is no data
        INVALID_LOGGER,      ///< The header belongs to another logger
        INVALID_TIME,        ///< The header's start time is impossible
        INVALID_SENSOR       ///< The header names a sensor the logger does not carry
    }
}
