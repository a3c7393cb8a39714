/*
 * Two memory commands: READ asks for a range of bytes and keeps the answer as it comes, while
 * OFFLOAD takes no arguments and answers one length.
 */
using System;
using System.Collections.Generic;
using LorraVex.Devices.Properties;
using LorraVex.Logs;
using LorraVex.Platform.Binaryor;

namespace LorraVex.Commands.Read
{
    /// <summary>Reads memory from an address.</summary>
    public class CommandREAD : DeviceCommand
    {
        public const string Name = "READ";
        public CommandREAD(ILogger logger, int address, int length) : base(logger, Name)
        {
            Address = address;
            Length = length;
            // Eight bytes are sent: address, then length, each a little-endian 32-bit int.
            Arguments = Build(w => { w.Write(address); w.Write(length); });
        }

        public int Address { get; }
        public int Length { get; }
        public byte[] Data { get; private set; }

        protected override bool Parse(byte[] data)
        {
            // The bytes are kept whatever their count; they are not checked against Length.
            Data = data;
            return true;
        }
    }

    /// <summary>Freezes the logged data for reading; answers its length in bytes.</summary>
    public class CommandOFFLOAD : DeviceCommand
    {
        public const string Name = "OFFLOAD";
        public CommandOFFLOAD(ILogger logger) : base(logger, Name) { }

        public int DataLength { get; private set; }

        protected override bool Parse(byte[] data)
        {
            // The length is read from the answer's first four bytes.
            DataLength = BitConverter.ToInt32(data, 0);
            // A negative length makes the command report failure.
            return DataLength >= 0;
        }
    }
}
