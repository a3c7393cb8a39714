namespace InTempX.Models
{
    /// <summary>
    /// Model/ViewModel for a Key Value pair of user details.
    /// </summary>
    public class UserInfoModel
    {
        /// <summary>
        /// Gets or sets the Key.
        /// </summary>
        public string InfoKey { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        public string InfoValue { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this is the last item.
        /// </summary>
        public bool IsLastItem { get; set; }

        /// <summary>
        /// Gets or sets the Automation Id.
        /// </summary>
        public string AutomationId { get; set; }

        /// <summary>
        /// Gets or sets the icon.
        /// </summary>
        public string Icon { get; set; }
    }
}
