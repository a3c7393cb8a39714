/*
 * Filters devices on a worker thread and gives back the ones that at least one filter's predicate
 * accepts, so several filters combine as OR. Null filters, filters without data and filters
 * without a predicate are skipped, and when none remain every device passes unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using OnsetApp.BL.Interfaces;
using OnsetApp.BL.Models;
using OnsetApp.UI.Interfaces;

namespace OnsetApp.UI.Services
{
    public class FilterService : IFilterService
    {
        public Task<IEnumerable<IDeviceInfo>> ProcessFilters(IEnumerable<IDeviceInfo> devices,
            IEnumerable<SelectableData<Filter>> filters, CancellationToken token)
        {
            return Task.Run(() =>
            {
                // The filter's selected state is not read here; any filter that has a predicate
                // takes part.
                var predicates = (filters ?? Enumerable.Empty<SelectableData<Filter>>())
                    .Select(f => f?.Data?.Predicate).Where(p => p != null).ToList();
                var list = (devices ?? Enumerable.Empty<IDeviceInfo>()).ToList();
                // The token is checked once, before filtering starts. Passing it to Task.Run also
                // cancels the task if it has not started yet.
                token.ThrowIfCancellationRequested();
                // Example: two predicates that match devices A and B out of A, B and C give [A,
                // B]. With no predicates the copied list is returned as it is.
                IEnumerable<IDeviceInfo> result = predicates.Count == 0
                    ? list
                    : list.Where(device => predicates.Any(p => p(device))).ToList();
                return result;
            }, token);
        }
    }
}
