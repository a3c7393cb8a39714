namespace OnsetApp.UI.Models.Options
{
    /// <summary>
    /// An option of an option list: its text, key, description and value, whether it is checked
    /// and whether choosing it unchecks the others.
    /// </summary>
    public interface IOptionItem
    {
        string Option { get; set; }

        string OptionKey { get; set; }

        string OptionDescription { get; set; }

        object Value { get; set; }

        bool IsCheckVisible { get; set; }

        bool IsExclusive { get; set; }
    }
}
