namespace OnsetApp.BL.Messages
{
    /// <summary>
    /// Asks the phone to keep the screen on (or to let it go off again).
    /// </summary>
    public class KeepScreenOnMessage : OnsetAppMessage
    {
        public bool IsEnable { get; set; }

        public KeepScreenOnMessage()
        {
        }

        public KeepScreenOnMessage(bool isEnable)
        {
            IsEnable = isEnable;
        }
    }
}
