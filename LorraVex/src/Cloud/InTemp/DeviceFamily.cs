namespace LorraVex.Cloud.InTemp
{
    /// <summary>
    /// The logger families a configuration profile is written for. The app stores the number
    /// (profiles, sort orders), and the names appear in the cloud's trip-field lists and in the
    /// old database's table names (CX500_CONFIGURATIONS ...), so both stay fixed. TidbitV2 and
    /// CX605 have no profiles of their own.
    /// </summary>
    public enum DeviceFamily
    {
        CX400 = 0,
        CX450 = 1,
        CX500 = 2,
        CX600 = 3,
        CX700 = 4,
        TidbitV2 = 5,
        CX605 = 6
    }
}
