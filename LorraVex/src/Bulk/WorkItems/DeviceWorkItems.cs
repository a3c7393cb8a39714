/*
 * Work items that each act on one device through the SDK's device manager, for use in a bulk
 * queue. DeviceWorkItem.RunAsync finds the device, connects when needed, calls the subclass's
 * Work, disconnects, and turns the outcome into a status plus either a result or an exception,
 * with a Work result of false counting as failure. Configure and Download are shared steps that
 * the subclasses combine: configure only, read out only, stop then read out, or read out then
 * configure. Caller blocks run at fixed points: the pre-download block once connected, the
 * post-download block after the readout, and the post-launch block after configuring.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using LorraVex.Common;
using LorraVex.Devices.Manager;
using LorraVex.Devices.Properties;
using LorraVex.ErrorHandling;

namespace LorraVex.Bulk.WorkItems
{
    using Device = LorraVex.Devices.Device;

    /// <summary>
    /// Base of the work items that act on one logger, found by its serial number: find it
    /// (scanning when needed), connect with the password, do the work, and disconnect unless
    /// asked to stay connected (a device that was already connected stays so).
    /// </summary>
    public abstract class DeviceWorkItem : IWorkItem
    {
        /// <summary>
        /// Backing field for CurrentStatus; every assignment through the property raises
        /// WorkItemStatusChanged, even when the value does not change.
        /// </summary>
        WorkItemStatus _status = WorkItemStatus.Created;
        /// <summary>
        /// Shared with the caller when one is passed in, so the caller and Abort cancel the same
        /// source.
        /// </summary>
        protected readonly CancellationTokenSource CancellationTokenSource;

        /// <summary>How long to scan for a logger that has not been heard yet.</summary>
        public static TimeSpan ScanTimeout { get; set; } = TimeSpan.FromSeconds(30);

        /// <summary>
        /// A null password becomes empty; Name starts as the serial number, and each instance gets
        /// a new Guid as Id.
        /// </summary>
        protected DeviceWorkItem(string serialNumber, string password, bool keepConnected, CancellationTokenSource cancellationTokenSource)
        {
            SerialNumber = serialNumber;
            Password = password ?? string.Empty;
            KeepConnected = keepConnected;
            // Without a caller's source a private one is made, so only Abort can cancel this item.
            CancellationTokenSource = cancellationTokenSource ?? new CancellationTokenSource();
            Id = Guid.NewGuid();
            Name = serialNumber;
        }

        public event EventHandler<WorkItemStatus> WorkItemStatusChanged;

        public string SerialNumber { get; }
        public string Password { get; }
        public bool KeepConnected { get; }
        public Guid Id { get; set; }
        public string Name { get; set; }
        public Exception ExceptionInfo { get; set; }
        /// <summary>
        /// Starts empty rather than null, so the queue finds no matching policy until rules are
        /// added.
        /// </summary>
        public List<FailurePolicyRule> FailurePolicies { get; set; } = new List<FailurePolicyRule>();
        public bool RequireResultFromPreviousTask { get; set; }
        public object Result { get; protected set; }

        /// <summary>The device worked on, once found.</summary>
        public Device Device { get; private set; }

        public WorkItemStatus CurrentStatus
        {
            get => _status;
            set
            {
                _status = value;
                WorkItemStatusChanged?.Invoke(this, value);
            }
        }

        public async Task<object> RunAsync(object args)
        {
            var token = CancellationTokenSource.Token;
            // The cast requires the SDK's device manager to be the concrete DeviceManager; any
            // other implementation throws InvalidCastException here.
            var manager = (DeviceManager)NorsaFen.Current.DeviceManager;
            // Connecting covers the search for the device as well as the connection.
            CurrentStatus = WorkItemStatus.Connecting;
            try
            {
                Device = await manager.FindOrScanFor(SerialNumber, ScanTimeout, token);
                if (Device == null)
                {
                    // The status is set before throwing so that the queue's Run keeps
                    // ConnectionFailed instead of Faulted.
                    CurrentStatus = WorkItemStatus.ConnectionFailed;
                    throw new DeviceNotFoundException(SerialNumber);
                }
                // Remembered so that a device already connected before this item stays connected
                // afterwards, whatever KeepConnected says.
                var wasConnected = Device.IsConnected;
                // A null from Connect means failure; the device's last status chooses the item
                // status: STATUS_AUTHENTICATION_FAILED gives AuthenticationFailed,
                // STATUS_CANCELLED gives Canceled, and any other status gives ConnectionFailed.
                if (!wasConnected && await Device.Connect(Password, token) == null)
                {
                    var status = Device.LastConnectionStatus;
                    CurrentStatus = status == STATUS_CODES.STATUS_AUTHENTICATION_FAILED ? WorkItemStatus.AuthenticationFailed
                                  : status == STATUS_CODES.STATUS_CANCELLED ? WorkItemStatus.Canceled : WorkItemStatus.ConnectionFailed;
                    throw new DeviceConnectionException(SerialNumber, status);
                }
                CurrentStatus = WorkItemStatus.Running;
                try
                {
                    Result = await Work(Device, token);
                }
                finally
                {
                    // Disconnects only a device this item connected itself, and only without
                    // KeepConnected; the finally block does this even when Work throws.
                    if (!KeepConnected && !wasConnected && Device.IsConnected)
                        await Device.Disconnect("Work item done");
                }
                // Checked after the work, so a cancel during Work ends as Canceled even when Work
                // returned normally.
                if (token.IsCancellationRequested)
                {
                    CurrentStatus = WorkItemStatus.Canceled;
                    throw new OperationCanceledException(token);
                }
                // Matches only a boxed false: null or any other value counts as success, so a Work
                // that returns null ends RanToCompletion.
                if (Equals(Result, false))
                {
                    CurrentStatus = WorkItemStatus.Faulted;
                    throw new DeviceOperationException($"{GetType().Name} on {SerialNumber} failed.");
                }
                CurrentStatus = WorkItemStatus.RanToCompletion;
                return Result;
            }
            catch (OperationCanceledException)
            {
                // Any OperationCanceledException, from the scan, the connection, Work or the check
                // above, ends as Canceled and is rethrown; the queue keeps that status unless a
                // failure policy matches.
                CurrentStatus = WorkItemStatus.Canceled;
                throw;
            }
        }

        /// <summary>The work on the connected device; false when it failed.</summary>
        protected abstract Task<object> Work(Device device, CancellationToken token);

        /// <summary>
        /// Sets the properties (when given) and configures the device, then runs the post-launch
        /// block with the outcome; the values set are cleared either way.
        /// </summary>
        protected async Task<bool> Configure(Device device, Dictionary<string, PropertyValue> properties, Func<IWorkItem, Device, bool, Task> postLaunch)
        {
            // With null properties nothing is set and ConfigureDevice runs on whatever values the
            // device already has pending.
            if (properties != null)
                foreach (var kv in properties)
                    device.SetProperty(kv.Key, kv.Value);
            // The outcome goes to postLaunch and is also returned, so false makes RunAsync fault
            // the item.
            var configured = await device.ConfigureDevice();
            try
            {
                if (postLaunch != null)
                    await postLaunch(this, device, configured);
            }
            finally
            {
                // Runs even when postLaunch throws, so no set values are left pending on the
                // device.
                device.ClearPending();
            }
            return configured;
        }

        /// <summary>
        /// The status is set before cancelling; RunAsync sets Canceled when it later reaches a
        /// cancellation check.
        /// </summary>
        public void Abort()
        {
            CurrentStatus = WorkItemStatus.WaitingForCancellation;
            CancellationTokenSource.Cancel();
        }

        public void TakeDown()
        {
            // Drops every status handler so the item no longer holds its listeners; later status
            // changes raise nothing.
            WorkItemStatusChanged = null;
        }

        /// <summary>
        /// A rule without a Policy is written as a null entry in the FailurePolicies list.
        /// </summary>
        public virtual Dictionary<string, object> GetSerializedObject() => new Dictionary<string, object>
        {
            ["Type"] = GetType().Name,
            [nameof(Id)] = Id,
            [nameof(Name)] = Name,
            [nameof(SerialNumber)] = SerialNumber,
            [nameof(KeepConnected)] = KeepConnected,
            [nameof(FailurePolicies)] = FailurePolicies?.Select(f => f.Policy?.GetSerializedObject()).ToList()
        };
    }

    /// <summary>Configures (launches) a logger or gateway with the given properties.</summary>
    public class ConfigureWorkItem : DeviceWorkItem
    {
        readonly Dictionary<string, PropertyValue> _properties;
        readonly Func<IWorkItem, Device, bool, Task> _postLaunch;

        public ConfigureWorkItem(string serialNumber, string password, Dictionary<string, PropertyValue> properties, bool stayConnected,
            Func<IWorkItem, Device, bool, Task> postLaunchBlock = null)
            : base(serialNumber, password, stayConnected, null)
        {
            _properties = properties;
            _postLaunch = postLaunchBlock;
        }

        /// <summary>
        /// The configure outcome, a boxed bool, becomes Result, so false makes RunAsync throw
        /// DeviceOperationException.
        /// </summary>
        protected override async Task<object> Work(Device device, CancellationToken token) => await Configure(device, _properties, _postLaunch);
    }

    /// <summary>
    /// Reads a logger out: the pre block runs once connected, the readout follows (the logger
    /// stopped first when StopBeforeReadout), then the post block with the readout's outcome.
    /// </summary>
    public abstract class DownloadWorkItem : DeviceWorkItem
    {
        readonly Func<IWorkItem, Device, Task> _preDownload;
        readonly Func<IWorkItem, Device, bool, bool, Task> _postDownload;

        protected DownloadWorkItem(string serialNumber, string password, CancellationTokenSource cancellationTokenSource, bool keepConnected,
            Func<IWorkItem, Device, Task> preDownloadBlock, Func<IWorkItem, Device, bool, bool, Task> postDownloadBlock)
            : base(serialNumber, password, keepConnected, cancellationTokenSource)
        {
            _preDownload = preDownloadBlock;
            _postDownload = postDownloadBlock;
        }

        /// <summary>
        /// DownloadAndStopWorkItem overrides this to true.
        /// </summary>
        protected virtual bool StopBeforeReadout => false;

        protected async Task<bool> Download(Device device, CancellationToken token)
        {
            if (_preDownload != null)
                await _preDownload(this, device);
            // Stays false when no stop is asked for or the device is not logging; it is passed to
            // the post-download block so the caller can tell whether a stop happened.
            var stopped = false;
            if (StopBeforeReadout && device.IsLogging)
                stopped = await device.StopLogging();
            var header = device.HeaderState;
            // A header in HDR_CORRUPT state takes the forced offload; any other header state takes
            // the normal offload.
            var read = header == LorraVex.Devices.States.HEADER_STATE.HDR_CORRUPT
                ? await device.ForceOffloadDeviceMemory(token)
                : await device.OffloadDeviceMemory(token);
            // Runs whether or not the readout succeeded, with the readout outcome and the stop
            // outcome as its two flags.
            if (_postDownload != null)
                await _postDownload(this, device, read, stopped);
            return read;
        }

        protected override async Task<object> Work(Device device, CancellationToken token) => await Download(device, token);
    }

    /// <summary>
    /// Reads out with only the base steps: the logger is neither stopped nor configured.
    /// </summary>
    public class DownloadAndContinueWorkItem : DownloadWorkItem
    {
        public DownloadAndContinueWorkItem(string serialNumber, string password, CancellationTokenSource cancellationTokenSource, bool keepConnected,
            Func<IWorkItem, Device, Task> preDownloadBlock, Func<IWorkItem, Device, bool, bool, Task> postDownloadBlock)
            : base(serialNumber, password, cancellationTokenSource, keepConnected, preDownloadBlock, postDownloadBlock) { }
    }

    /// <summary>Stops the logger, then reads it out.</summary>
    public class DownloadAndStopWorkItem : DownloadWorkItem
    {
        /// <summary>A stopped logger is not launched again: postLaunchBlock is never run.</summary>
        public DownloadAndStopWorkItem(string serialNumber, string password, CancellationTokenSource cancellationTokenSource, bool keepConnected,
            Func<IWorkItem, Device, Task> preDownloadBlock, Func<IWorkItem, Device, bool, bool, Task> postDownloadBlock,
            Func<IWorkItem, Device, bool, Task> postLaunchBlock)
            : base(serialNumber, password, cancellationTokenSource, keepConnected, preDownloadBlock, postDownloadBlock) { }

        /// <summary>
        /// Makes Download stop a logging device before reading it out.
        /// </summary>
        protected override bool StopBeforeReadout => true;
    }

    /// <summary>
    /// Reads a logger out and starts it again with the configuration it has (or, for
    /// DownloadAndConfigure, with the given properties).
    /// </summary>
    public class DownloadAndRestartWorkItem : DownloadWorkItem
    {
        readonly Func<IWorkItem, Device, bool, Task> _postLaunch;
        readonly Dictionary<string, PropertyValue> _properties;

        /// <summary>
        /// Passes null properties, so Configure sets no values before ConfigureDevice.
        /// </summary>
        public DownloadAndRestartWorkItem(string serialNumber, string password, CancellationTokenSource cancellationTokenSource, bool keepConnected,
            Func<IWorkItem, Device, Task> preDownloadBlock, Func<IWorkItem, Device, bool, bool, Task> postDownloadBlock,
            Func<IWorkItem, Device, bool, Task> postLaunchBlock)
            : this(serialNumber, password, null, cancellationTokenSource, keepConnected, preDownloadBlock, postDownloadBlock, postLaunchBlock) { }

        protected DownloadAndRestartWorkItem(string serialNumber, string password, Dictionary<string, PropertyValue> properties,
            CancellationTokenSource cancellationTokenSource, bool keepConnected,
            Func<IWorkItem, Device, Task> preDownloadBlock, Func<IWorkItem, Device, bool, bool, Task> postDownloadBlock,
            Func<IWorkItem, Device, bool, Task> postLaunchBlock)
            : base(serialNumber, password, cancellationTokenSource, keepConnected, preDownloadBlock, postDownloadBlock)
        {
            _properties = properties;
            _postLaunch = postLaunchBlock;
        }

        protected override async Task<object> Work(Device device, CancellationToken token)
        {
            // A failed readout returns false at once, so nothing is configured and RunAsync marks
            // the item Faulted.
            if (!await Download(device, token))
                return false;
            // A cancel during the readout stops the item before configuring; RunAsync turns this
            // exception into Canceled after disconnecting.
            token.ThrowIfCancellationRequested();
            return await Configure(device, _properties, _postLaunch);
        }
    }

    /// <summary>
    /// The same steps as DownloadAndRestartWorkItem, but the given properties are set on the device
    /// before it is configured.
    /// </summary>
    public class DownloadAndConfigureWorkItem : DownloadAndRestartWorkItem
    {
        public DownloadAndConfigureWorkItem(string serialNumber, string password, Dictionary<string, PropertyValue> properties,
            CancellationTokenSource cancellationTokenSource, bool keepConnected,
            Func<IWorkItem, Device, Task> preDownloadBlock, Func<IWorkItem, Device, bool, bool, Task> postDownloadBlock,
            Func<IWorkItem, Device, bool, Task> postLaunchBlock)
            : base(serialNumber, password, properties, cancellationTokenSource, keepConnected, preDownloadBlock, postDownloadBlock, postLaunchBlock) { }
    }
}
