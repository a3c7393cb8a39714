using System;
using System.IO;
using System.Text;
using LorraVex.Logs;
using LorraVex.Platform.Devices.BLE;

namespace LorraVex.Commands
{
    /// <summary>
    /// Base of the logger commands. A command is its name and its argument bytes; the transport
    /// sends both and hands the answer to ProcessCommandResults.
    /// </summary>
    public abstract class DeviceCommand : IDeviceCommand
    {
        protected DeviceCommand(ILogger logger, string commandName)
        {
            Logger = logger;
            CommandName = commandName;
        }

        protected ILogger Logger { get; }

        public string CommandName { get; }

        /// <summary>The argument bytes, little-endian.</summary>
        public byte[] Arguments { get; protected set; } = new byte[0];

        public virtual bool IsReponseExpected => true;

        public IBLECharacteristic BLECharacteristic { get; set; }

        public ICommandResponse Response { get; private set; }

        public virtual int GetExpectedResponseSize() => 0;

        public bool ProcessCommandResults(ICommandResponse commandResponse)
        {
            Response = commandResponse;
            if (commandResponse == null || commandResponse.CommandStatus != Common.STATUS_CODES.STATUS_OK)
            {
                Logger?.Warning($"{CommandName} failed: {commandResponse?.CommandStatus}");
                return false;
            }
            try
            {
                return Parse(commandResponse.Data ?? new byte[0]);
            }
            catch (Exception ex) when (ex is EndOfStreamException || ex is InvalidDataException)
            {
                Logger?.Error($"{CommandName}: unreadable answer ({ex.Message})");
                return false;
            }
        }

        /// <summary>Reads the answer's bytes; false when they are not what the command expects.</summary>
        protected virtual bool Parse(byte[] data) => true;

        protected static byte[] Build(Action<BinaryWriter> write)
        {
            using (var ms = new MemoryStream())
            using (var w = new BinaryWriter(ms, Encoding.UTF8))
            {
                write(w);
                w.Flush();
                return ms.ToArray();
            }
        }
    }
}
