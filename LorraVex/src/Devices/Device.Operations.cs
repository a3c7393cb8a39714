/*
 * Configures a device and reads it out, and publishes each stage as a progress message.
 * ConfigureDevice calls BuildHeader to merge the last header read with the values set through
 * SetProperty and to work out the launch values. It encodes the result, writes it in 512-byte
 * blocks, and then sends either GATEWAY Start or LAUNCH with an optional SETPASS; afterwards it
 * reads the header and status again. ReadOut reads the header region in 2048-byte blocks and
 * decodes it. It then asks OFFLOAD for the data length, reads the logged data and stores a
 * ReadoutData in DeviceMemory. Both operations stop the keep-alive task and mark the device busy
 * until their finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using LorraVex.Cloud.InTemp;
using LorraVex.Commands.DeviceCommands;
using LorraVex.Commands.Read;
using LorraVex.Common;
using LorraVex.Devices.Configuration;
using LorraVex.Devices.Logging;
using LorraVex.Devices.Properties;
using LorraVex.Devices.Readout;
using LorraVex.Devices.States;
using LorraVex.Platform.Binaryor;
using static LorraVex.Devices.Configuration.ConfigurationProgressStatus;

namespace LorraVex.Devices
{
    public partial class Device
    {
        /// <summary>
        /// Size of each CommandWRITE when the header is written; the last block may be shorter. For
        /// example, a 1024-byte region goes out as two writes at offsets 0 and 512.
        /// </summary>
        const int HeaderBlock = 512;
        /// <summary>
        /// Size of each CommandREAD during readout, used for both the header region and the logged
        /// data.
        /// </summary>
        const int DataBlock = 2048;

        /// <summary>StartType 6: start now, keeping the deployment (the start-now override).</summary>
        public const int StartTypeOverrideNow = 6;

        /// <summary>Values the SDK uses while configuring and does not write to the header.</summary>
        static readonly HashSet<string> NotInHeader = new HashSet<string>
        {
            PropertyNames.DefaultPasskey, "IsInTempConnectUser"
        };

        #region Configuration

        /// <summary>
        /// Wraps ConfigurationProgressStatus. A non-null error sets ProgressError to COMMAND_FAILED
        /// and puts that text into CommandName. The status goes into both Status and SubStatus, and
        /// the message is the step's name.
        /// </summary>
        void Progress(PROGRESS_STATE state, CONFIGURE_STATUS step, float percentage, STATUS_CODES status = STATUS_CODES.OperationUpdates, string error = null)
        {
            NorsaFen.Current.Publish(new ConfigurationProgressStatus
            {
                TelnotroDevice = this,
                ProgressState = state,
                ConfigureState = step,
                ProgressPercentage = percentage,
                ProgressError = error == null ? PROGRESS_ERROR.NONE : PROGRESS_ERROR.COMMAND_FAILED,
                CommandName = error,
                Status = status,
                SubStatus = status,
                Messege = step.ToString()
            });
        }

        /// <summary>
        /// Writes the configuration: the header the logger has, changed by the values set with
        /// SetProperty, with the launch values (StartTime, LaunchCount, StartTZString) worked
        /// out here; then launches the logger (a gateway: starts it). Progress and the outcome
        /// are published as ConfigurationProgressStatus (FINISHED or ERROR).
        /// </summary>
        public async Task<bool> ConfigureDevice()
        {
            // Returns false without publishing any progress, so listeners hear nothing for a
            // disconnected device.
            if (!IsConnected)
                return false;
            var logger = NorsaFen.Current.Logger;
            // The keep-alive task stays stopped for the whole operation; the finally block
            // restarts it only if the device is still connected.
            await KeepAliveOperation.StopTask();
            // Makes IsBusy true, which also makes IsLoggerReadyForConfigurationAndReadout false,
            // until EndOperation runs in finally.
            BeginOperation();
            try
            {
                Progress(PROGRESS_STATE.STARTED, CONFIGURE_STATUS.STARTED, 0);
                Progress(PROGRESS_STATE.NONDETERMINISTIC, CONFIGURE_STATUS.PROCESSING_PROPERTIES, 0);
                // One instant is captured so that StartTime and the start delay are both computed
                // from the same time.
                var now = DateTime.UtcNow;
                // BuildHeader only computes; nothing is sent to the device until encoding has
                // succeeded.
                var header = BuildHeader(now, out var startDelay, out var interval);

                Progress(PROGRESS_STATE.NONDETERMINISTIC, CONFIGURE_STATUS.CONSTRUCTING_HEADER, 5);
                byte[] region;
                try
                {
                    // Only ArgumentException and InvalidOperationException are reported as
                    // HEADER_CONSTRUCTION_FAILED; any other exception reaches the outer catch as
                    // UNKNOWN_ERROR.
                    region = HeaderCodec.Encode(header, padToRegion: true);
                }
                catch (Exception ex) when (ex is ArgumentException || ex is InvalidOperationException)
                {
                    Progress(PROGRESS_STATE.ERROR, CONFIGURE_STATUS.HEADER_CONSTRUCTION_FAILED, 0, STATUS_CODES.STATUS_COMMAND_FAILED, ex.Message);
                    return false;
                }

                Progress(PROGRESS_STATE.NONDETERMINISTIC, CONFIGURE_STATUS.SENDING_COMMANDS, 10);
                // A logger is stopped before its header is overwritten; a gateway skips this. When
                // a Step fails, it has already published the ERROR, so the method only returns
                // false.
                if (!IsGateway && !await Step(new CommandSTOPLGR(logger)))
                    return false;

                for (int offset = 0; offset < region.Length; offset += HeaderBlock)
                {
                    var block = region.Skip(offset).Take(HeaderBlock).ToArray();
                    if (!await Step(new CommandWRITE(logger, offset, block)))
                        return false;
                    // The write stage covers 10 to 80 percent. For a 1024-byte region, the first
                    // block reports 10 + 70 × 512 / 1024 = 45 and the second reports 80.
                    Progress(PROGRESS_STATE.DETERMINISTIC, CONFIGURE_STATUS.WRITING_HEADER, 10 + 70f * (offset + block.Length) / region.Length);
                }

                // A gateway announces these four stages one after another with no command between
                // them; its only command after the header write is GATEWAY Start.
                if (IsGateway)
                {
                    Progress(PROGRESS_STATE.NONDETERMINISTIC, CONFIGURE_STATUS.CONFIGURING_NAME, 85);
                    Progress(PROGRESS_STATE.NONDETERMINISTIC, CONFIGURE_STATUS.CONFIGURING_INTEMPCONNECT_ACCOUNT, 88);
                    Progress(PROGRESS_STATE.NONDETERMINISTIC, CONFIGURE_STATUS.CONFIGURING_TIMEZONE, 91);
                    Progress(PROGRESS_STATE.NONDETERMINISTIC, CONFIGURE_STATUS.CONFIGURING_WEBCONFIGID, 94);
                    if (!await Step(new CommandGATEWAY(logger, GatewayCommand.Start)))
                        return false;
                }
                else
                {
                    // LAUNCH takes the data address, the interval in whole seconds and the delay
                    // from BuildHeader, which is -1 when the logger waits for its button.
                    if (!await Step(new CommandLAUNCH(logger, LoggerDataImage.DataAddress, (int)interval.TotalSeconds, startDelay)))
                        return false;
                    // The passkey comes only from the pending DefaultPasskey value, which
                    // BuildHeader keeps out of the header. SETPASS is sent after the launch, and
                    // only when the passkey is non-empty.
                    var passkey = _pending.TryGetValue(PropertyNames.DefaultPasskey, out var p) ? p.AsString : string.Empty;
                    if (!string.IsNullOrEmpty(passkey) && !await Step(new CommandSETPASS(logger, passkey)))
                        return false;
                }

                Progress(PROGRESS_STATE.NONDETERMINISTIC, CONFIGURE_STATUS.FINAlISING_CONFIGURATION, 95);
                // Reads the header and status again so that _header, HeaderState and _status show
                // what was written. Their results are not checked, so the method still returns
                // true if these reads fail.
                await ReadHeader(CancellationToken.None);
                await RefreshStatus(CancellationToken.None);
                Progress(PROGRESS_STATE.FINISHED, CONFIGURE_STATUS.CONFIGURATION_COMPLETED, 100, STATUS_CODES.STATUS_OK);
                return true;
            }
            catch (Exception ex)
            {
                // Handles exceptions thrown anywhere in the try block. The early returns above
                // have already published their own ERROR through Progress or Step.
                logger?.Error($"Configuring {SerialNumber} failed: {ex}");
                NorsaFen.Current.Publish(new ConfigurationProgressStatus
                {
                    TelnotroDevice = this,
                    ProgressState = PROGRESS_STATE.ERROR,
                    ConfigureState = CONFIGURE_STATUS.UNKNOWN_ERROR,
                    ProgressError = PROGRESS_ERROR.EXCEPTIONCAUGHT,
                    ExceptionMessage = ex.Message,
                    Status = STATUS_CODES.UnknownError
                });
                return false;
            }
            finally
            {
                // Runs on every exit, including the early false returns, so the operation count
                // always drops back.
                EndOperation();
                if (IsConnected)
                    KeepAliveOperation.Start();
            }
        }

        /// <summary>
        /// Runs a configuration command without cancellation. On any status other than STATUS_OK it
        /// publishes an ERROR with that status and the command's name.
        /// </summary>
        async Task<bool> Step(Commands.DeviceCommand command)
        {
            var response = await ExecuteCommand(command, CancellationToken.None);
            if (response.CommandStatus == STATUS_CODES.STATUS_OK)
                return true;
            Progress(PROGRESS_STATE.ERROR, CONFIGURE_STATUS.COMMAND_FAILED, 0, response.CommandStatus, command.CommandName);
            return false;
        }

        /// <summary>
        /// The header to write. The start follows StartType (StartLoggingOption's values; 6
        /// starts now and keeps the deployment): startDelay is the seconds from now to the
        /// first sample, or -1 when the logger waits for its button.
        /// </summary>
        Dictionary<string, PropertyValue> BuildHeader(DateTime now, out int startDelay, out TimeSpan interval)
        {
            // A corrupt header is not reused: the new header starts empty. Otherwise it starts as
            // a copy of the last header read.
            var header = HeaderState == HEADER_STATE.HDR_CORRUPT ? new Dictionary<string, PropertyValue>() : new Dictionary<string, PropertyValue>(_header);
            // Pending values override the header, except the keys in NotInHeader.
            foreach (var kv in _pending.Where(kv => !NotInHeader.Contains(kv.Key)))
                header[kv.Key] = kv.Value;

            // Serial and model number always come from the device, whatever the header or the
            // pending values hold.
            header[PropertyNames.SerialNumber] = new PropertyValue(SerialNumber);
            header[PropertyNames.ModelNumber] = new PropertyValue(TAG_TYPEID.TAGTYPEID_INT2, ModelNumber);
            var launches = header.TryGetValue(PropertyNames.LaunchCount, out var lc) ? lc.AsInteger32 : 0;
            // Every launch adds one to the launch count; the start-now override (sent with the
            // count less one) keeps the StartTime the deployment is known by.
            var keepDeployment = header.TryGetValue(PropertyNames.StartType, out var type) && type.AsInteger32 == StartTypeOverrideNow && launches >= 0;
            var deploymentStart = keepDeployment && header.TryGetValue(PropertyNames.StartTime, out var kept) ? kept : null;
            // Negative counts are clamped, so a missing count or -1 gives 1 and 4 gives 5.
            header[PropertyNames.LaunchCount] = new PropertyValue(TAG_TYPEID.TAGTYPEID_UINT4, Math.Max(0, launches) + 1);
            // Only pending values are checked, so a time zone already in the header is replaced by
            // the local zone id unless one was set with SetProperty.
            if (!_pending.ContainsKey(PropertyNames.StartTZString))
                header[PropertyNames.StartTZString] = new PropertyValue(TimeZoneInfo.Local.Id);
            // A configured header has the name field; it stays empty when no name was given.
            if (!header.ContainsKey(PropertyNames.Description))
                header[PropertyNames.Description] = new PropertyValue(TAG_TYPEID.TAGTYPEID_ASCIIZ, string.Empty);

            // Gateways return here with delay 0 and a zero interval; the gateway path does not
            // send LAUNCH.
            startDelay = 0;
            interval = TimeSpan.Zero;
            if (IsGateway)
                return header;

            // A missing, zero or negative interval becomes 60 seconds and is also written into the
            // header.
            if (!header.TryGetValue(PropertyNames.LoggingInterval, out var iv) || iv.AsInteger64 <= 0)
                header[PropertyNames.LoggingInterval] = iv = new PropertyValue(TAG_TYPEID.TAGTYPEID_UINT4, 60);
            interval = TimeSpan.FromSeconds(iv.AsInteger64);
            // Drops the fraction of a second, so 12:00:07.450 becomes 12:00:07.
            now = now.AddTicks(-(now.Ticks % TimeSpan.TicksPerSecond));

            // A missing StartType counts as START_NOW. The default branch handles START_NOW, the
            // override value 6 and any unknown value as "now".
            var startType = header.TryGetValue(PropertyNames.StartType, out var st) ? st.AsInteger32 : (int)StartLoggingOption.START_NOW;
            DateTime? start;
            switch (startType)
            {
                case (int)StartLoggingOption.START_ON_INTERVAL:
                    var seconds = (long)interval.TotalSeconds;
                    var unix = new DateTimeOffset(now).ToUnixTimeSeconds();
                    // Rounds up to the next multiple of the interval in Unix seconds. With an
                    // interval of 300 and now at 1000, (1000 + 299) / 300 × 300 gives 1200, a
                    // delay of 200; now at exactly 1200 gives a delay of 0.
                    start = DateTimeOffset.FromUnixTimeSeconds((unix + seconds - 1) / seconds * seconds).UtcDateTime;
                    break;
                case (int)StartLoggingOption.START_ON_BUTTON:
                case (int)StartLoggingOption.START_ON_BUTTON_AFTER_DELAY:
                    start = null;
                    break;
                case (int)StartLoggingOption.START_AFTER_DELAY:
                    // A missing delay property starts the logger now.
                    start = now + (header.TryGetValue(PropertyNames.StartTypeAfterDelay, out var d) ? d.AsTimeSpan : TimeSpan.Zero);
                    break;
                case (int)StartLoggingOption.START_AT_DATE:
                    start = header.TryGetValue(PropertyNames.StartTypeDateTime, out var at) ? at.AsDateTime : now;
                    // A date in the past is clamped to now, which gives a delay of 0.
                    if (start < now) start = now;
                    break;
                default:
                    start = now;
                    break;
            }
            if (start.HasValue)
            {
                // A kept deployment StartTime replaces the computed start in the header, but
                // startDelay is still taken from the computed start.
                header[PropertyNames.StartTime] = deploymentStart ?? new PropertyValue(TAG_TYPEID.TAGTYPEID_DATETIME, start.Value);
                // Clamped at 0 and truncated to whole seconds.
                startDelay = (int)Math.Max(0, (start.Value - now).TotalSeconds);
            }
            else
            {
                // Waiting for the button: the header keeps the launch time (the app shows it as the
                // configuration time and knows the deployment by it).
                header[PropertyNames.StartTime] = new PropertyValue(TAG_TYPEID.TAGTYPEID_DATETIME, now);
                // The -1 reaches LAUNCH as the signal to wait for the button.
                startDelay = -1;
            }
            return header;
        }

        #endregion

        #region Readout

        /// <summary>
        /// Wraps OffloadResultMessage for every readout stage.
        /// </summary>
        void Offload(READOUT_STATUS state, float percentage, STATUS_CODES status, STATUS_CODES subStatus, string message) =>
            NorsaFen.Current.Publish(new OffloadResultMessage
            {
                Device = this,
                SerialNumber = SerialNumber,
                ReadoutStatus = state,
                Percentage = percentage,
                Status = status,
                SubStatus = subStatus,
                Messege = message
            });

        /// <summary>
        /// Reads the logger out: its header and everything it logged. The result is in
        /// DeviceMemory (Readout, GetHeaderAndDeviceData); progress and outcome are published as
        /// OffloadResultMessage (COMPLETED with STATUS_OK, or CANCELLED / ERROR). A logger whose
        /// header is damaged is refused; ForceOffloadDeviceMemory reads it anyway.
        /// </summary>
        public Task<bool> OffloadDeviceMemory(CancellationToken token) => ReadOut(false, token);

        /// <summary>
        /// The same readout with force set: a header that fails to decode does not stop it, and the
        /// readout is built without decoded properties.
        /// </summary>
        public Task<bool> ForceOffloadDeviceMemory(CancellationToken token) => ReadOut(true, token);

        async Task<bool> ReadOut(bool force, CancellationToken token)
        {
            var logger = NorsaFen.Current.Logger;
            await KeepAliveOperation.StopTask();
            BeginOperation();
            try
            {
                Offload(READOUT_STATUS.PREPARING, 0, STATUS_CODES.OperationStarted, STATUS_CODES.OperationStarted, $"Reading out {SerialNumber}");
                // The connection is checked after PREPARING is published, so a disconnected device
                // reports PREPARING and then ERROR.
                if (!IsConnected)
                {
                    Offload(READOUT_STATUS.ERROR, 0, STATUS_CODES.STATUS_COMMAND_FAILED, STATUS_CODES.STATUS_DEVICE_DISCONNECTED, "Not connected");
                    return false;
                }
                // The buffer covers the whole header region, read in DataBlock chunks; each chunk
                // is copied in at its offset.
                var header = new byte[HeaderCodec.HeaderRegionSize];
                for (int offset = 0; offset < header.Length; offset += DataBlock)
                {
                    var read = new CommandREAD(logger, offset, Math.Min(DataBlock, header.Length - offset));
                    if (!await ReadStep(read, token))
                        return false;
                    Array.Copy(read.Data, 0, header, offset, read.Data.Length);
                }
                var headerOk = HeaderCodec.TryDecode(header, out var properties);
                // Without force, a failed decode sets HDR_CORRUPT and stops before OFFLOAD, so the
                // logged data is not read.
                if (!headerOk && !force)
                {
                    HeaderState = HEADER_STATE.HDR_CORRUPT;
                    Offload(READOUT_STATUS.ERROR, 0, STATUS_CODES.STATUS_INCONSISTENT_STATE, STATUS_CODES.STATUS_PROPERTY_TAG_PARSING, "The logger's header is damaged");
                    return false;
                }

                // OFFLOAD answers with DataLength, which sizes the data buffer. At 0 the loop
                // below does no reads and no image is decoded.
                var freeze = new CommandOFFLOAD(logger);
                if (!await ReadStep(freeze, token))
                    return false;
                var data = new byte[freeze.DataLength];
                for (int offset = 0; offset < data.Length; offset += DataBlock)
                {
                    var read = new CommandREAD(logger, LoggerDataImage.DataAddress + offset, Math.Min(DataBlock, data.Length - offset));
                    if (!await ReadStep(read, token))
                        return false;
                    Array.Copy(read.Data, 0, data, offset, read.Data.Length);
                    // For 5000 bytes, the progress reads 40.96, 81.92 and then 100. The division
                    // is never by zero because the loop does not run for empty data.
                    Offload(READOUT_STATUS.READING, 100f * (offset + read.Data.Length) / data.Length, STATUS_CODES.STATUS_OK, STATUS_CODES.OperationUpdates, "Reading");
                }

                Offload(READOUT_STATUS.FINISHING, 100, STATUS_CODES.STATUS_OK, STATUS_CODES.OperationUpdates, "Finishing");
                LoggerDataImage image = null;
                try
                {
                    // An undecodable data image only logs a warning; the readout is still built
                    // from the raw bytes, with a null image.
                    if (data.Length > 0)
                        image = LoggerDataImage.Decode(data);
                }
                catch (System.IO.InvalidDataException ex)
                {
                    logger?.Warning($"Readout of {SerialNumber}: logged data unreadable ({ex.Message})");
                }
                // Decoded properties are passed only when the header decoded, so a forced readout
                // of a damaged header passes null.
                var readout = ReadoutData.Build(header, data, headerOk ? properties : null, image);
                DeviceMemory.Readout = readout;
                HeaderState = readout.HeaderState;
                await RefreshStatus(token);
                Offload(READOUT_STATUS.COMPLETED, 100, STATUS_CODES.STATUS_OK, STATUS_CODES.STATUS_OK, $"{readout.Readings.Count} readings");
                return true;
            }
            catch (OperationCanceledException)
            {
                Offload(READOUT_STATUS.CANCELLED, 0, STATUS_CODES.STATUS_CANCELLED, STATUS_CODES.STATUS_CANCELLED, "Readout cancelled");
                return false;
            }
            finally
            {
                EndOperation();
                if (IsConnected)
                    KeepAliveOperation.Start();
            }
        }

        async Task<bool> ReadStep(Commands.DeviceCommand command, CancellationToken token)
        {
            // Checks the token before every command, so cancellation takes effect between blocks.
            token.ThrowIfCancellationRequested();
            var response = await ExecuteCommand(command, token);
            // Success needs STATUS_OK and a non-null Response on the command.
            if (response.CommandStatus == STATUS_CODES.STATUS_OK && command.Response != null)
                return true;
            // Both a disconnect and a lost link are reported with the sub-status CONNECTION_LOST;
            // other failures carry their own status.
            var lost = response.CommandStatus == STATUS_CODES.STATUS_DEVICE_DISCONNECTED || response.CommandStatus == STATUS_CODES.STATUS_DEVICE_CONNECTION_LOST;
            Offload(READOUT_STATUS.ERROR, 0, STATUS_CODES.STATUS_COMMAND_FAILED, lost ? STATUS_CODES.STATUS_DEVICE_CONNECTION_LOST : response.CommandStatus, $"{command.CommandName} failed");
            return false;
        }

        #endregion
    }
}
