/*
 * Holds one logger answer, fixed at construction: its status and its bytes.
 */
using LorraVex.Common;

namespace LorraVex.Commands.DeviceCommands.Responses
{
    public class CommandResponse : ICommandResponse
    {
        public CommandResponse(STATUS_CODES commandStatus, byte[] data = null)
        {
            CommandStatus = commandStatus;
            // Data is never null, so parsers always get an array.
            Data = data ?? new byte[0];
        }

        public STATUS_CODES CommandStatus { get; }

        public byte[] Data { get; }
    }
}
