/*
 * Upload contract: configuration headers are tied to a deployment id, and readouts to a readout
 * time and data file id. Both take credentials and a cancellation token. The queue is initialised
 * and run through separate calls.
 */
using System.Threading;
using System.Threading.Tasks;

namespace InTempX.Services.Interfaces
{
    public interface IITXUploadService
    {
        Task UploadConfigurationAsync(byte[] header, string fileName, string userName, string password, long deploymentId, CancellationToken cancellationToken);

        Task UploadReadoutAsync(byte[] hoboData, string fileName, string userName, string password, long readoutTime, long dataFileId, CancellationToken cancellationToken);

        Task InitUploadQueueAsync();

        Task RunUploadTaskAsync();
    }
}
