// Stand-in for the loggers and gateways (no Bluetooth devices here): a fleet of mock devices
// that the SDK's "Mock" device service finds and talks to.
using System;
using System.Collections.Generic;
using System.Linq;
using LightInject;
using LorraVex.Common;
using LorraVex.Devices.Manager;
using LorraVex.Firmware;
using LorraVex.Platform.Devices;

namespace LorraVex.Mocks
{
    /// <summary>
    /// The mock devices of this process. There are ITelnotroAppService.NumberOfMockDevices of
    /// them, made on first use; models cycle through ModelCycle, so every sixth is a gateway.
    /// Mock 3 (the fourth) is locked with passkey LockedPasskey; every third from mock 1 runs
    /// older firmware than FirmwareSource publishes.
    /// The fleet's clock is the real clock plus Offset, so a test can let time pass.
    /// </summary>
    public static class MockFleet
    {
        public const string LockedPasskey = "1234";
        public const int LockedIndex = 3;
        public static readonly short[] ModelCycle = { 9233, 9238, 9239, 9235, 9475, 20480 };

        static readonly object Gate = new object();
        static List<MockLogger> _devices;

        public static TimeSpan Offset { get; set; }

        public static DateTime Now => DateTime.UtcNow + Offset;

        public static void AdvanceTime(TimeSpan span) => Offset += span;

        public static IReadOnlyList<MockLogger> Devices
        {
            get
            {
                lock (Gate)
                {
                    if (_devices == null)
                    {
                        var count = NorsaFen.Current.TryGetInstance<ITelnotroAppService>()?.NumberOfMockDevices ?? 0;
                        _devices = Enumerable.Range(0, count).Select(Create).ToList();
                    }
                    return _devices;
                }
            }
        }

        static MockLogger Create(int index)
        {
            var model = ModelCycle[index % ModelCycle.Length];
            var logger = new MockLogger(index, (21400100 + index).ToString(), model);
            if (index == LockedIndex)
                logger.Passkey = LockedPasskey;
            if (index % 3 == 1)
                logger.DowngradeFirmware();
            return logger;
        }

        public static MockLogger Find(string serialNumber) => Devices.FirstOrDefault(d => d.SerialNumber == serialNumber);

        /// <summary>Forgets the fleet (it is made again, afresh, on next use) and the clock offset.</summary>
        public static void Reset()
        {
            lock (Gate)
            {
                _devices = null;
                Offset = TimeSpan.Zero;
            }
        }

        /// <summary>
        /// Registers the mock device service (as the "Mock" scanning mode) and the firmware
        /// source in the SDK's container.
        /// </summary>
        public static void Register()
        {
            NorsaFen.RegisterService(typeof(IDeviceService), typeof(MockDeviceService), new PerContainerLifetime(), ScanningMode.Mock.ToString());
            NorsaFen.RegisterService(typeof(IFirmwareSource), typeof(MockFirmwareSource), new PerContainerLifetime());
        }
    }
}
