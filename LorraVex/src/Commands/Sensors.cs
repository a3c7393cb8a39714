/*
 * STATUS sends no arguments; its answer is decoded by HeaderCodec into a map that callers read by
 * property name.
 */
using System;
using System.Collections.Generic;
using LorraVex.Devices.Properties;
using LorraVex.Logs;
using LorraVex.Platform.Binaryor;

namespace LorraVex.Commands.Sensors
{
    /// <summary>Reads the logger's status block (a property list, see HeaderCodec).</summary>
    public class CommandSTATUS : DeviceCommand
    {
        public const string Name = "STATUS";
        public CommandSTATUS(ILogger logger) : base(logger, Name) { }

        public Dictionary<string, PropertyValue> Status { get; private set; }

        protected override bool Parse(byte[] data)
        {
            // Status stays null after a failed command, because ProcessCommandResults returns
            // before calling Parse.
            Status = HeaderCodec.Decode(data);
            return true;
        }
    }
}
