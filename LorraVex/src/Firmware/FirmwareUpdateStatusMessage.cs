using LorraVex.Common;
using LorraVex.Devices;

namespace LorraVex.Firmware
{
    public enum FIRMWARE_UPDATE_STATUS
    {
        NONE,
        DOWNLOAD_PIC_FIRMWARE,
        DOWNLOAD_RADIO_FIRMWARE,
        RECOVERING,
        RECOVER_RADIO,
        BEGIN_WRITING_PIC_FLASH,
        START_WRITE_RADIO,
        BEGIN_WRITING_RADIO_FLASH,
        FINALIZING,
        FIRMWARE_TRANSFER_COMPLETED,
        DONE,
        ALREADY_ON_LATEST_VERSION,
        DEVICE_DISCONNECTED,
        NO_INTERNET,
        ERROR_NO_FIRMWARE_FOUND,
        ERROR_WEBSERVICES_DOWN,
        ERROR
    }

    /// <summary>
    /// Progress of a firmware update. Status is STATUS_OK while it runs well and at its end;
    /// any other Status is a failure that FirmwareUpdateStatus and SubStatus explain.
    /// </summary>
    public class FirmwareUpdateStatusMessage : LorraVexMessege
    {
        public IDevice Device { get; set; }
        public FIRMWARE_UPDATE_STATUS FirmwareUpdateStatus { get; set; }
        public float Percentage { get; set; }
    }
}
