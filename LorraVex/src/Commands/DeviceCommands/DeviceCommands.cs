using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using LorraVex.HOBO;
using LorraVex.Devices;
using LorraVex.Devices.Properties;
using LorraVex.Devices.States;
using LorraVex.Logs;
using LorraVex.Platform.Binaryor;

namespace LorraVex.Commands.DeviceCommands
{
    /// <summary>Opens a session with the logger's passkey ("" for an unlocked logger).</summary>
    public class CommandAUTH : DeviceCommand
    {
        public const string Name = "AUTH";
        public CommandAUTH(ILogger logger, string passkey) : base(logger, Name)
        {
            Arguments = Build(w => w.Write(passkey ?? string.Empty));
        }
    }

    /// <summary>Writes bytes into the header region from an address.</summary>
    public class CommandWRITE : DeviceCommand
    {
        public const string Name = "WRITE";
        public CommandWRITE(ILogger logger, int address, byte[] data) : base(logger, Name)
        {
            Arguments = Build(w => { w.Write(address); w.Write(data.Length); w.Write(data); });
        }
    }

    /// <summary>Stops logging.</summary>
    public class CommandSTOPLGR : DeviceCommand
    {
        public const string Name = "STOPLGR";
        public CommandSTOPLGR(ILogger logger) : base(logger, Name) { }
    }

    /// <summary>
    /// Starts a deployment from the header in memory: data from dataAddress, one sample every
    /// loggingInterval seconds, the first after startDelay seconds (button starts wait for the
    /// button as the header's StartType says).
    /// </summary>
    public class CommandLAUNCH : DeviceCommand
    {
        public const string Name = "LAUNCH";
        public CommandLAUNCH(ILogger logger, int dataAddress, int loggingInterval, int startDelay) : base(logger, Name)
        {
            Arguments = Build(w => { w.Write(dataAddress); w.Write(loggingInterval); w.Write(startDelay); });
        }
    }

    public enum CHKBOXSubcommand : byte
    {
        Status = 0,
        InsertCheck = 1,
        DailyCheck = 2
    }

    /// <summary>
    /// The daily check box: InsertCheck arms a check, DailyCheck records it. The answer is the
    /// check box status after the command.
    /// </summary>
    public class CommandCHKBOX : DeviceCommand
    {
        public const string Name = "CHKBOX";
        public CommandCHKBOX(ILogger logger, CHKBOXSubcommand subcommand, bool enable, ChkBoxCheckFunction checkFunction, uint value) : base(logger, Name)
        {
            Arguments = Build(w => { w.Write((byte)subcommand); w.Write(enable); w.Write((byte)checkFunction); w.Write(value); });
        }

        public CheckBoxStatus CheckBoxStatus { get; private set; }

        protected override bool Parse(byte[] data)
        {
            CheckBoxStatus = CheckBoxStatus.FromStatus(HeaderCodec.Decode(data));
            return true;
        }
    }

    /// <summary>Makes the logger blink and beep.</summary>
    public class CommandPAGE : DeviceCommand
    {
        public const string Name = "PAGE";
        public CommandPAGE(ILogger logger) : base(logger, Name) { }
    }

    /// <summary>Sets the logger's passkey; "" clears it.</summary>
    public class CommandSETPASS : DeviceCommand
    {
        public const string Name = "SETPASS";
        public CommandSETPASS(ILogger logger, string passkey) : base(logger, Name)
        {
            Arguments = Build(w => w.Write(passkey ?? string.Empty));
        }
    }

    /// <summary>Records a user event in the logger's data.</summary>
    public class CommandUSEREVENT : DeviceCommand
    {
        public const string Name = "USEREVENT";
        public CommandUSEREVENT(ILogger logger, CXUserEventType eventType) : base(logger, Name)
        {
            Arguments = Build(w => w.Write((int)eventType));
        }
    }

    public enum FirmwareTarget : byte
    {
        Pic = 0,
        Radio = 1
    }

    /// <summary>
    /// Sends one block of a firmware image; the block with last set makes the logger check the
    /// image and switch to it.
    /// </summary>
    public class CommandFWBLOCK : DeviceCommand
    {
        public const string Name = "FWBLOCK";
        public CommandFWBLOCK(ILogger logger, FirmwareTarget target, int offset, byte[] block, bool last) : base(logger, Name)
        {
            Arguments = Build(w => { w.Write((byte)target); w.Write(offset); w.Write(last); w.Write(block.Length); w.Write(block); });
        }
    }

    public enum GatewayCommand : byte
    {
        Start = 0,
        Stop = 1
    }

    /// <summary>Starts or stops a gateway's forwarding of logger data.</summary>
    public class CommandGATEWAY : DeviceCommand
    {
        public const string Name = "GATEWAY";
        public CommandGATEWAY(ILogger logger, GatewayCommand command) : base(logger, Name)
        {
            Arguments = Build(w => w.Write((byte)command));
        }
    }

    /// <summary>
    /// Sends a gateway's network settings (a property list) to apply, or only to test; the
    /// answer is the network status bits.
    /// </summary>
    public class CommandNETCONFIG : DeviceCommand
    {
        public const string Name = "NETCONFIG";
        public CommandNETCONFIG(ILogger logger, IDictionary<string, PropertyValue> settings, bool testOnly) : base(logger, Name)
        {
            var encoded = HeaderCodec.Encode(settings);
            Arguments = Build(w => { w.Write(testOnly); w.Write(encoded.Length); w.Write(encoded); });
        }

        public Devices.Configuration.ConfigurationProgressStatus.GATEWAY_NETWORK_CONFIGURATION_STATUS NetworkStatus { get; private set; }

        protected override bool Parse(byte[] data)
        {
            NetworkStatus = (Devices.Configuration.ConfigurationProgressStatus.GATEWAY_NETWORK_CONFIGURATION_STATUS)BitConverter.ToInt32(data, 0);
            return true;
        }
    }

    /// <summary>Reads a gateway's current network settings.</summary>
    public class CommandNETGET : DeviceCommand
    {
        public const string Name = "NETGET";
        public CommandNETGET(ILogger logger) : base(logger, Name) { }

        public Dictionary<string, PropertyValue> Settings { get; private set; }

        protected override bool Parse(byte[] data)
        {
            Settings = HeaderCodec.Decode(data);
            return true;
        }
    }
}
