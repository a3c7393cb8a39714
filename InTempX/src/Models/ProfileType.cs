/*
 * Profile kinds; Unknown is 0, the default before Logger or Gateway is set.
 */
namespace InTempX.Models
{
    public enum ProfileType
    {
        Unknown,
        Logger,
        Gateway
    }
}
