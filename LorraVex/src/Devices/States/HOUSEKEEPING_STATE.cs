namespace LorraVex.Devices.States
{
    /// <summary>
    /// Identifies the state of the housekeeping thread.
    /// </summary>
    public enum HOUSEKEEPING_STATE
    {
		/// <summary>
		/// Housekeeping is the thread that runs the logger's own upkeep.
		/// </summary>
		HKSTATE_RUNNING,       ///< Housekeeping thread is running normally.
		HKSTATE_SUSPENDED,     ///< Housekeeping is temporarily suspended due to USB power applied.
		HKSTATE_STOPPED        ///< Housekeeping is completely stopped. Logger is not functioning.
	}
}
