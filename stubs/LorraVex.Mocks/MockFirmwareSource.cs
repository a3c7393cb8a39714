// Stand-in for the firmware download server (not reachable here): publishes, for each mock
// model, an image of the newest firmware the SDK's model table names.
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using LorraVex.Commands.DeviceCommands;
using LorraVex.Devices.Factories.MARS;
using LorraVex.Firmware;

namespace LorraVex.Mocks
{
    public class MockFirmwareSource : IFirmwareSource
    {
        public ushort GetLatestVersion(short modelNumber, FirmwareTarget target)
        {
            var model = DeviceModels.Get(modelNumber);
            if (model == null)
                return 0;
            return target == FirmwareTarget.Pic ? model.LatestPicFirmware : model.LatestRadioFirmware;
        }

        public Task<byte[]> GetImage(short modelNumber, FirmwareTarget target, CancellationToken cancellationToken)
        {
            var version = GetLatestVersion(modelNumber, target);
            if (version == 0)
                return Task.FromResult<byte[]>(null);
            var payload = new byte[2048];
            var seed = Encoding.ASCII.GetBytes($"{modelNumber}/{target}/{version}");
            for (int i = 0; i < payload.Length; i++)
                payload[i] = (byte)(seed[i % seed.Length] ^ i);
            return Task.FromResult(FirmwareImage.Build(modelNumber, target, version, payload));
        }
    }
}
