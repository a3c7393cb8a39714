namespace OnsetApp.BL.Models
{
    /// <summary>
    /// A device the user connected to before, remembered with the user's marks for it.
    /// </summary>
    public class ConnectedDeviceInfo
    {
        public string SerialNumber { get; set; }

        public bool IsFavourites { get; set; }

        public string GroupName { get; set; }
    }
}
