/*
 * Message listing discovered devices. The list stays null until a caller sets it.
 */
using System.Collections.Generic;
using LorraVex.Common;

namespace LorraVex.Devices.Manager
{
    public class DeviceDataChangeMessage : LorraVexMessege
    {
        public List<IDevice> DiscoveredDevices { get; set; }
        public DeviceDataChangeMessage() { }
    }
}
