namespace OnsetApp.UI.Interfaces
{
    /// <summary>
    /// Turns an HTML report into a PDF file; gives the file's path.
    /// No member of it is called by the app; the Android head registers its service.
    /// </summary>
    public interface IPdfGenerationService
    {
    }
}
