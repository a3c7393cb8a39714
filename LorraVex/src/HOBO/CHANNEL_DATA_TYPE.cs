/*
 * Channel value kinds start at 1, so 0, the default value, has no name.
 */
namespace LorraVex.HOBO
{
    public enum CHANNEL_DATA_TYPE
    {
        Normal = 1,
        Min = 2,
        Max = 3,
        Avg = 4,
        StdDev = 5,
    }
}
