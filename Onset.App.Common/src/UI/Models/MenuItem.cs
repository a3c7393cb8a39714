namespace OnsetApp.UI.Models
{
    /// <summary>
    /// A menu entry of a tab view: its title and icon glyph.
    /// </summary>
    public class MenuItem
    {
        public string Title { get; set; }

        public string Icon { get; set; }
    }
}
