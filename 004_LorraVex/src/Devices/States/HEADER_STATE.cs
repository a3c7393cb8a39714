namespace LorraVex.Devices.States
{
    /// <summary>
    /// Identifies the state of the device header if the logger is stopped
    /// </summary>
    public enum HEADER_STATE
    {
        /// <summary>
        /// Only HDR_VALID is 0. The rest follow implicitly as 1 to 4.
        /// </summary>
        HDR_VALID = 0,       ///< Header and configuration is valid
        HDR_MFG,             ///< Empty header - device has never been configured
        HDR_PARTIAL,         ///< Header is partially written - logger may be able to start. Typical state for device shipped with mfg card.
        HDR_FWUPDATE,        ///< Firmware has been updated and the housekeeping code can't verify that the header (with new firmware) is valid.
        HDR_CORRUPT          ///< Header is corrupt
    }
}
