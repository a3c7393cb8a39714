// Turns an HTML report into a PDF file (IPdfGenerationService). The app calls none of its members.
using OnsetApp.UI.Interfaces;

namespace OnsetApp.UI.Droid.Services
{
    public class PdfGenerationService : IPdfGenerationService
    {
    }
}
