/*
 * Cloud services with explicit numbers. None is 0, which is the enum's default.
 */
namespace LorraVex.Cloud
{
    public enum CloudType
    {
        None = 0,
        HOBOlink = 1,
        InTempVerify = 2,
        InTemp = 3
    }
}
