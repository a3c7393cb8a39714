using LorraVex.Cloud;

namespace OnsetApp.UI.Models
{
    /// <summary>
    /// A cloud environment the user can pick: its name, the text shown, its address and whether it
    /// is the one in use.
    /// </summary>
    public class ServerEnvironment
    {
        public CloudEnvironment Type { get; set; }

        public string Name { get; set; }

        public string DisplayValue { get; set; }

        public string Url { get; set; }

        public bool IsSelected { get; set; }
    }
}
