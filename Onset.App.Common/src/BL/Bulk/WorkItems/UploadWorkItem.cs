/*
 * Runs one cloud upload as a bulk-queue work item. RunAsync awaits the optional pre-upload block,
 * sends the bytes with their event and trip lists through the upload service, and turns the cloud
 * status into a work-item status or an exception. Each status set raises WorkItemStatusChanged.
 * Successes and rejected credentials both reach the post-upload block, while network, server,
 * bad-request and missing results throw before it. Abort cancels the token the upload was given,
 * and TakeDown swaps in a fresh token.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using LorraVex.Bulk;
using LorraVex.Cloud;
using LorraVex.ErrorHandling;
using OnsetApp.BL.Interfaces;

namespace OnsetApp.BL.Bulk.WorkItems
{
    /// <summary>
    /// Uploads a readout (its .hobo bytes with their events and trip information) to the cloud as
    /// one work item of a bulk queue. A network or server failure throws, so the item's failure
    /// policy can try again; the block after the upload gets the cloud's result.
    /// </summary>
    public class UploadWorkItem : IWorkItem
    {
        private readonly byte[] _hoboData;
        private readonly string _fileName;
        private readonly string _username;
        private readonly string _password;
        private readonly IAppSettings _appSettings;
        private readonly IUploadService _uploadService;
        private readonly long _uploadWorkItemId;
        private readonly UploadType _uploadType;
        private readonly List<EventInfo> _eventInfoList;
        private readonly List<TripInfo> _tripInfoList;
        private readonly Func<IWorkItem, Task> _preUploadBlock;
        private readonly Func<IWorkItem, byte[], CloudResult, long, UploadType, Task> _postUploadBlock;
        /// <summary>
        /// Not readonly: TakeDown replaces it after disposing it, since a cancelled source cannot
        /// be reset.
        /// </summary>
        private CancellationTokenSource _cancellation = new CancellationTokenSource();
        private WorkItemStatus _currentStatus = WorkItemStatus.Created;

        public UploadWorkItem(byte[] hoboData, string fileName, string username, string password, IAppSettings appSettings,
            IUploadService uploadService, long uploadWorkItemId, UploadType uploadType, List<EventInfo> eventInfoList,
            List<TripInfo> tripInfoList, Func<IWorkItem, Task> preUploadBlock,
            Func<IWorkItem, byte[], CloudResult, long, UploadType, Task> postUploadBlock)
        {
            _hoboData = hoboData;
            _fileName = fileName;
            _username = username;
            _password = password;
            _appSettings = appSettings;
            _uploadService = uploadService;
            _uploadWorkItemId = uploadWorkItemId;
            _uploadType = uploadType;
            _eventInfoList = eventInfoList;
            _tripInfoList = tripInfoList;
            _preUploadBlock = preUploadBlock;
            _postUploadBlock = postUploadBlock;
            Id = Guid.NewGuid();
            Name = fileName;
        }

        public event EventHandler<WorkItemStatus> WorkItemStatusChanged;

        public Guid Id { get; set; }

        public string Name { get; set; }

        public Exception ExceptionInfo { get; set; }

        /// <summary>
        /// The setter raises the event on every set, even when the value is unchanged.
        /// </summary>
        public WorkItemStatus CurrentStatus
        {
            get => _currentStatus;
            set
            {
                _currentStatus = value;
                WorkItemStatusChanged?.Invoke(this, value);
            }
        }

        public List<FailurePolicyRule> FailurePolicies { get; set; } = new List<FailurePolicyRule>();

        public bool RequireResultFromPreviousTask { get; set; }

        public object Result { get; private set; }

        public async Task<object> RunAsync(object args)
        {
            CurrentStatus = WorkItemStatus.Running;
            if (_preUploadBlock != null)
                await _preUploadBlock(this);
            var result = await _uploadService.UploadHOBOData(_fileName, _hoboData, _username, _password,
                _cancellation.Token, _eventInfoList, _tripInfoList);
            // Result is stored before the status is judged, so it holds the cloud's answer even
            // when an exception follows.
            Result = result;
            switch (result?.Result)
            {
                // Only connection failures set ConnectionFailed before throwing; a server error
                // throws with the status still Running.
                case CloudConnectionStatus.NetworkError:
                case CloudConnectionStatus.WebServiceUnavailable:
                    CurrentStatus = WorkItemStatus.ConnectionFailed;
                    throw new NetworkFailedException(result.Message);
                case CloudConnectionStatus.ServerError:
                    throw new ServerErrorException(result.Message);
                // Rejected credentials end without an exception and still go on to the post-upload
                // block with the result.
                case CloudConnectionStatus.Invalid_Credentials:
                case CloudConnectionStatus.Forbidden:
                    CurrentStatus = WorkItemStatus.AuthenticationFailed;
                    break;
                // A null result and a bad request both throw UploadFailedException; with no result
                // the message names the file instead.
                case null:
                case CloudConnectionStatus.BadRequest:
                    throw new UploadFailedException(result?.Message ?? $"Upload of {_fileName} gave no result");
                default:
                    CurrentStatus = WorkItemStatus.RanToCompletion;
                    break;
            }
            // Gets the uploaded bytes, the cloud's result, the stored item id and the upload type.
            if (_postUploadBlock != null)
                await _postUploadBlock(this, _hoboData, result, _uploadWorkItemId, _uploadType);
            return result;
        }

        public void Abort()
        {
            _cancellation.Cancel();
            // The status becomes Canceled even when no upload is running.
            CurrentStatus = WorkItemStatus.Canceled;
        }

        public void TakeDown()
        {
            // Disposes the old source and creates a new one, so a later Abort cancels only the new
            // token.
            _cancellation.Dispose();
            _cancellation = new CancellationTokenSource();
        }

        public Dictionary<string, object> GetSerializedObject()
        {
            // Keys are name, upload type, item id and the compression setting; with no settings
            // object the setting reads false.
            return new Dictionary<string, object>
            {
                { nameof(Name), Name },
                { nameof(UploadType), _uploadType.ToString() },
                { "UploadWorkItemId", _uploadWorkItemId },
                { "CompressUploadData", _appSettings?.GetValueOrDefault(nameof(UI.Utilities.Preferences.CompressUploadData), false) ?? false }
            };
        }
    }
}
