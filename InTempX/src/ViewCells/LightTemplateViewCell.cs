/*
 * A ViewCell whose layout comes from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace InTempX.ViewCells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LightTemplateViewCell : ViewCell
    {
        public LightTemplateViewCell()
        {
            // Builds the cell's content tree from that XAML.
            InitializeComponent();
        }
    }
}
