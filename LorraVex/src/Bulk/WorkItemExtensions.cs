using System.Threading.Tasks;

namespace LorraVex.Bulk
{
    public static class WorkItemExtensions
    {
        /// <summary>Runs a work item that needs no argument.</summary>
        public static Task<object> RunAsync(this IWorkItem workItem) => workItem.RunAsync(null);
    }
}
