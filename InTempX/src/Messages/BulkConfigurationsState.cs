/*
 * Bulk configuration phases; None is 0 and therefore the default value.
 */
namespace InTempX.Messages
{
    public enum BulkConfigurationsState
    {
        None,
        Start,
        InProcess,
        Complete,
        Canceled
    }
}
