using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using OnsetApp.BL.Interfaces;
using OnsetApp.BL.Models;

namespace OnsetApp.UI.Interfaces
{
    /// <summary>
    /// Applies the device list's filters.
    /// </summary>
    public interface IFilterService
    {
        /// <summary>
        /// The devices that pass any of the filters; all of them when no filter is given.
        /// </summary>
        Task<IEnumerable<IDeviceInfo>> ProcessFilters(IEnumerable<IDeviceInfo> devices,
            IEnumerable<SelectableData<Filter>> filters, CancellationToken token);
    }
}
