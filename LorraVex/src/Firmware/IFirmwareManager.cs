/*
 * Fetches firmware information through an account service and checks per device whether newer main
 * or sensor firmware exists and which radio and PIC versions it carries. It updates a device by
 * model number, either through the account service or from a supplied byte image.
 */
using LorraVex.Cloud.Services;
using LorraVex.Devices;
using System.Threading;
using System.Threading.Tasks;

namespace LorraVex.Firmware
{
    public interface IFirmwareManager
    {
        Task FetchFirmwareInformation(IAccountService accountService);

        bool IsNewFirmwareAvailable(IDevice device);

        Task UpdateFirmWare(IDevice device, int modelNumber, IAccountService accountService, CancellationToken cancellationToken);

        Task UpdateFirmWare(IDevice device, int modelNumber, byte[] fwImage, CancellationToken cancellationToken);

        Task<byte[]> DownloadSensorFirmware(IDevice device, IAccountService accountService);

        bool IsNewSensorFirmwareAvailable(IDevice device);

        ushort GetNewRadioFirmwareVersion(IDevice device);

        ushort GetNewPicFirmwareVersion(IDevice device);
    }
}
