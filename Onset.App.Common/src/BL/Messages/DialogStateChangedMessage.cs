using System;

namespace OnsetApp.BL.Messages
{
    /// <summary>
    /// Changes the progress dialog with the ID: its text, and its progress (0 to 100) or spinner.
    /// </summary>
    public class DialogStateChangedMessage : OnsetAppMessage
    {
        public Guid ID { get; set; }

        public string Message { get; set; }

        public string Description { get; set; }

        public bool IsInderminate { get; set; }

        public double Percentage { get; set; }
    }
}
