using System.Windows.Input;

namespace OnsetApp.UI.Models
{
    public enum CustomDeveloperToolType
    {
        Button
    }

    /// <summary>
    /// A tool of the developer settings: shown by its type and name, running its action.
    /// </summary>
    public class CustomDeveloperTool
    {
        public CustomDeveloperToolType ToolType { get; set; }

        public string ToolName { get; set; }

        public ICommand Action { get; set; }
    }
}
