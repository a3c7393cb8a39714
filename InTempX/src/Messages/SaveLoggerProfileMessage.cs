/*
 * Carries a DeviceConfigurationProfile entity to be saved; the constructor stores the reference it
 * receives, and Profile remains settable.
 */
using InTempX.Models.DatabaseEntities;
using OnsetApp.BL.Messages;

namespace InTempX.Messages
{
    public class SaveLoggerProfileMessage : OnsetAppMessage
    {
        public DeviceConfigurationProfile Profile { get; set; }

        public SaveLoggerProfileMessage(DeviceConfigurationProfile profile) : base()
        {
            this.Profile = profile;
        }
    }
}
