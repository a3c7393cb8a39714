/*
 * Finds, checks and writes firmware images to loggers. FirmwareImage builds and validates the
 * framed image format. FirmwareManager asks the registered IFirmwareSource for the newest versions
 * and images. Flash then stops the keep-alive, marks the device busy and sends each needed image
 * in 512-byte FWBLOCK commands, PIC before radio. Every stage, outcome and block's progress goes
 * out as a FirmwareUpdateStatusMessage, which is how callers learn the result; the update methods
 * themselves return nothing.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using LorraVex.Cloud.Services;
using LorraVex.Commands.DeviceCommands;
using LorraVex.Common;
using LorraVex.Devices;
using LorraVex.Platform.Binaryor;

namespace LorraVex.Firmware
{
    using Device = LorraVex.Devices.Device;

    /// <summary>
    /// Where firmware images come from. The platform (or, with mock BLE, the mock fleet)
    /// registers one in NorsaFen's container; without one no update is offered.
    /// </summary>
    public interface IFirmwareSource
    {
        /// <summary>The newest version for a model's chip, 0 when none is published.</summary>
        ushort GetLatestVersion(short modelNumber, FirmwareTarget target);

        /// <summary>The newest image for a model's chip, null when none is published.</summary>
        Task<byte[]> GetImage(short modelNumber, FirmwareTarget target, CancellationToken cancellationToken);
    }

    /// <summary>
    /// A firmware image: "LVFW", u16 model, u8 target, u16 version, u32 payload length, payload,
    /// CRC-32 of all before it.
    /// </summary>
    public static class FirmwareImage
    {
        static readonly byte[] Magic = Encoding.ASCII.GetBytes("LVFW");

        /// <summary>
        /// Writes a 13-byte header, the payload, then the CRC that TryRead takes from the last 4
        /// bytes. The header holds the magic (4 bytes), model (2), target (1), version (2) and
        /// payload length (4), little-endian as BinaryWriter writes them, so a 100-byte payload
        /// gives a 117-byte image. The flush before ToArray makes the CRC cover every byte written
        /// so far.
        /// </summary>
        public static byte[] Build(short model, FirmwareTarget target, ushort version, byte[] payload)
        {
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            w.Write(Magic);
            w.Write(model);
            w.Write((byte)target);
            w.Write(version);
            w.Write(payload.Length);
            w.Write(payload);
            w.Flush();
            w.Write(Crc32.Compute(ms.ToArray()));
            w.Flush();
            return ms.ToArray();
        }

        /// <summary>Checks an image; false when it is damaged or not an image.</summary>
        public static bool TryRead(byte[] image, out short model, out FirmwareTarget target, out ushort version)
        {
            // The out values get defaults first because every return must assign them; a null
            // image therefore reports version 0, which Flash relies on.
            model = 0; target = FirmwareTarget.Pic; version = 0;
            // 17 bytes is the smallest possible image: the header, an empty payload and the CRC.
            if (image == null || image.Length < 17 || !image.Take(4).SequenceEqual(Magic))
                return false;
            var r = new BinaryReader(new MemoryStream(image));
            r.ReadBytes(4);
            model = r.ReadInt16();
            target = (FirmwareTarget)r.ReadByte();
            version = r.ReadUInt16();
            var length = r.ReadInt32();
            // Every byte must be accounted for: a length of 100 requires exactly 117 bytes, so
            // truncated or padded images fail here before the CRC is checked.
            if (length < 0 || 13 + length + 4 != image.Length)
                return false;
            var crc = BitConverter.ToUInt32(image, image.Length - 4);
            return crc == Crc32.Compute(image.Take(image.Length - 4).ToArray());
        }
    }

    public class FirmwareManager : IFirmwareManager
    {
        const int BlockSize = 512;

        /// <summary>
        /// Resolved from NorsaFen's container on every access; it is null when nothing is
        /// registered, and then both version getters give 0.
        /// </summary>
        IFirmwareSource Source => NorsaFen.Current.TryGetInstance<IFirmwareSource>();

        public Task FetchFirmwareInformation(IAccountService accountService) => Task.CompletedTask;

        public bool IsNewFirmwareAvailable(IDevice device) =>
            GetNewPicFirmwareVersion(device) > device.PICFirmwareVersion ||
            GetNewRadioFirmwareVersion(device) > device.RadioFirmwareVersion;

        public bool IsNewSensorFirmwareAvailable(IDevice device) => false;

        public Task<byte[]> DownloadSensorFirmware(IDevice device, IAccountService accountService) => Task.FromResult<byte[]>(null);

        public ushort GetNewRadioFirmwareVersion(IDevice device) => Source?.GetLatestVersion(device.ModelNumber, FirmwareTarget.Radio) ?? 0;

        public ushort GetNewPicFirmwareVersion(IDevice device) => Source?.GetLatestVersion(device.ModelNumber, FirmwareTarget.Pic) ?? 0;

        public async Task UpdateFirmWare(IDevice device, int modelNumber, IAccountService accountService, CancellationToken cancellationToken)
        {
            var source = Source;
            var model = (short)modelNumber;
            bool recovering = device.IsInRecoveryMode;
            var pic = source == null ? null : await source.GetImage(model, FirmwareTarget.Pic, cancellationToken);
            var radio = source == null ? null : await source.GetImage(model, FirmwareTarget.Radio, cancellationToken);
            // A source that has only one chip's image still flashes that one; with neither, a
            // failure carrying ERROR_NO_FIRMWARE_FOUND is published instead.
            if (pic == null && radio == null)
            {
                Publish(device, STATUS_CODES.STATUS_COMMAND_FAILED, STATUS_CODES.STATUS_NOTHING_TO_DO, FIRMWARE_UPDATE_STATUS.ERROR_NO_FIRMWARE_FOUND, 0);
                return;
            }
            await Flash(device, model, pic, radio, recovering, cancellationToken);
        }

        public async Task UpdateFirmWare(IDevice device, int modelNumber, byte[] fwImage, CancellationToken cancellationToken)
        {
            // The image's own target byte picks its chip, and its model is not compared with
            // modelNumber. A target byte that is neither Pic nor Radio leaves both slots null,
            // which Flash reports as ALREADY_ON_LATEST_VERSION unless the device is recovering.
            if (!FirmwareImage.TryRead(fwImage, out _, out var target, out _))
            {
                Publish(device, STATUS_CODES.STATUS_COMMAND_FAILED, STATUS_CODES.STATUS_NOTHING_TO_DO, FIRMWARE_UPDATE_STATUS.ERROR_NO_FIRMWARE_FOUND, 0);
                return;
            }
            await Flash(device, (short)modelNumber, target == FirmwareTarget.Pic ? fwImage : null, target == FirmwareTarget.Radio ? fwImage : null,
                device.IsInRecoveryMode, cancellationToken);
        }

        async Task Flash(IDevice device, short model, byte[] pic, byte[] radio, bool recovering, CancellationToken token)
        {
            var target = device as Device;
            // The keep-alive is stopped and awaited before the operation begins, so it is not
            // running during the block transfer.
            await target.KeepAliveOperation.StopTask();
            target.BeginOperation();
            try
            {
                await Flash(target, pic, radio, recovering, token);
            }
            finally
            {
                // Runs after success, failure, cancellation or an exception; the keep-alive
                // restarts only while the device is still connected, since a transfer can end in a
                // disconnect.
                target.EndOperation();
                if (target.IsConnected)
                    target.KeepAliveOperation.Start();
            }
        }

        async Task Flash(Device target, byte[] pic, byte[] radio, bool recovering, CancellationToken token)
        {
            IDevice device = target;
            FirmwareImage.TryRead(pic, out _, out _, out var picVersion);
            FirmwareImage.TryRead(radio, out _, out _, out var radioVersion);
            // Outside recovery nothing is sent when each given image is no newer than its chip.
            // For example, a device on PIC 12 given a version-12 PIC image and no radio image gets
            // ALREADY_ON_LATEST_VERSION at 100%. In recovery every given image is sent whatever
            // its version.
            if (!recovering && (pic == null || picVersion <= device.PICFirmwareVersion) && (radio == null || radioVersion <= device.RadioFirmwareVersion))
            {
                Publish(device, STATUS_CODES.STATUS_OK, STATUS_CODES.STATUS_NOTHING_TO_DO, FIRMWARE_UPDATE_STATUS.ALREADY_ON_LATEST_VERSION, 100);
                return;
            }
            try
            {
                // PIC goes first; if its transfer fails, Send has already published the failure
                // and the radio is left alone.
                if (pic != null && (recovering || picVersion > device.PICFirmwareVersion))
                {
                    Publish(device, STATUS_CODES.STATUS_OK, STATUS_CODES.OperationUpdates, recovering ? FIRMWARE_UPDATE_STATUS.RECOVERING : FIRMWARE_UPDATE_STATUS.DOWNLOAD_PIC_FIRMWARE, 0);
                    if (!await Send(target, FirmwareTarget.Pic, pic, FIRMWARE_UPDATE_STATUS.BEGIN_WRITING_PIC_FLASH, token))
                        return;
                }
                if (radio != null && (recovering || radioVersion > device.RadioFirmwareVersion))
                {
                    Publish(device, STATUS_CODES.STATUS_OK, STATUS_CODES.OperationUpdates, recovering ? FIRMWARE_UPDATE_STATUS.RECOVER_RADIO : FIRMWARE_UPDATE_STATUS.DOWNLOAD_RADIO_FIRMWARE, 0);
                    Publish(device, STATUS_CODES.STATUS_OK, STATUS_CODES.OperationUpdates, FIRMWARE_UPDATE_STATUS.START_WRITE_RADIO, 0);
                    if (!await Send(target, FirmwareTarget.Radio, radio, FIRMWARE_UPDATE_STATUS.BEGIN_WRITING_RADIO_FLASH, token))
                        return;
                }
                Publish(device, STATUS_CODES.STATUS_OK, STATUS_CODES.OperationUpdates, FIRMWARE_UPDATE_STATUS.FINALIZING, 100);
                await target.RefreshStatus(token);
                Publish(device, STATUS_CODES.STATUS_OK, STATUS_CODES.STATUS_OK, FIRMWARE_UPDATE_STATUS.DONE, 100);
            }
            catch (OperationCanceledException)
            {
                // Cancellation from Send's per-block check, ExecuteCommand or RefreshStatus ends
                // here; any other exception reaches the caller after the outer finally.
                Publish(device, STATUS_CODES.STATUS_CANCELLED, STATUS_CODES.STATUS_CANCELLED, FIRMWARE_UPDATE_STATUS.ERROR, 0);
            }
        }

        /// <summary>
        /// Sends the whole image, header and CRC included, in 512-byte blocks tagged with their
        /// offset; the block that reaches the end has last set. A 1200-byte image goes as 512 bytes
        /// at 0, 512 at 512 and 176 at 1024, publishing 42.7%, 85.3% and 100%. An empty image sends
        /// nothing and counts as success.
        /// </summary>
        async Task<bool> Send(Device device, FirmwareTarget target, byte[] image, FIRMWARE_UPDATE_STATUS writing, CancellationToken token)
        {
            for (int offset = 0; offset < image.Length; offset += BlockSize)
            {
                token.ThrowIfCancellationRequested();
                var block = image.Skip(offset).Take(BlockSize).ToArray();
                var last = offset + block.Length >= image.Length;
                var response = await device.ExecuteCommand(new CommandFWBLOCK(NorsaFen.Current.Logger, target, offset, block, last), token);
                if (response.CommandStatus != STATUS_CODES.STATUS_OK)
                {
                    // A disconnect and a lost connection both come out as DEVICE_DISCONNECTED with
                    // CONNECTION_LOST; any other status is passed on as SubStatus under ERROR.
                    var lost = response.CommandStatus == STATUS_CODES.STATUS_DEVICE_DISCONNECTED || response.CommandStatus == STATUS_CODES.STATUS_DEVICE_CONNECTION_LOST;
                    Publish(device, STATUS_CODES.STATUS_COMMAND_FAILED, lost ? STATUS_CODES.STATUS_DEVICE_CONNECTION_LOST : response.CommandStatus,
                        lost ? FIRMWARE_UPDATE_STATUS.DEVICE_DISCONNECTED : FIRMWARE_UPDATE_STATUS.ERROR, 0);
                    return false;
                }
                Publish(device, STATUS_CODES.STATUS_OK, STATUS_CODES.OperationUpdates, writing, 100f * (offset + block.Length) / image.Length);
            }
            return true;
        }

        static void Publish(IDevice device, STATUS_CODES status, STATUS_CODES subStatus, FIRMWARE_UPDATE_STATUS state, float percentage) =>
            NorsaFen.Current.Publish(new FirmwareUpdateStatusMessage
            {
                Device = device,
                Status = status,
                SubStatus = subStatus,
                FirmwareUpdateStatus = state,
                Percentage = percentage,
                Messege = state.ToString()
            });
    }
}
