namespace OnsetApp.BL.Models
{
    /// <summary>
    /// A sort order of the device list: its name and the property path it sorts by.
    /// </summary>
    public class OrderByMenuItem
    {
        public string DisplayString { get; set; }

        public string PropertyName { get; set; }
    }
}
