/*
 * Reports a boolean setting change by name; the name is fixed at construction while Value remains
 * settable.
 */
using OnsetApp.BL.Messages;

namespace InTempX.Messages
{
    public class SettingValueChangedMessage : OnsetAppMessage
    {
        public string Name { get; private set; }
        public bool Value { get; set; }

        public SettingValueChangedMessage(string name, bool value) : base()
        {
            this.Name = name;
            this.Value = value;
        }
    }
}
