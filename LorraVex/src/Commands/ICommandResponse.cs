using LorraVex.Common;

namespace LorraVex.Commands
{
    /// <summary>
    /// The logger's answer to one command: its status and the bytes it sent back.
    /// </summary>
    public interface ICommandResponse
    {
        STATUS_CODES CommandStatus { get; }
        byte[] Data { get; }
    }
}
