/*
 * ALARM sends one byte naming the action, so the enum's numbers are what the logger receives.
 */
using LorraVex.Logs;

namespace LorraVex.Commands.Stop
{
    public enum AlarmCommand : byte
    {
        Stop = 0,
        Clear = 1,
        Snooze = 2
    }

    /// <summary>Stops (silences), clears or snoozes the logger's alarm.</summary>
    public class CommandALARM : DeviceCommand
    {
        public const string Name = "ALARM";
        public CommandALARM(ILogger logger, AlarmCommand command) : base(logger, Name)
        {
            // For example, Snooze is written as the single byte 2.
            Arguments = Build(w => w.Write((byte)command));
        }
    }
}
