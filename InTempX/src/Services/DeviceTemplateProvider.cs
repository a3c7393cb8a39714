/*
 * Supplies Xamarin.Forms data templates for dark and light device cells, creating a new template
 * on every read.
 */
using OnsetApp.UI.Interfaces;
using Xamarin.Forms;

namespace InTempX.Services
{
    public class DeviceTemplateProvider : IDeviceTemplateProvider
    {
        public DataTemplate DarkTemplate => new DataTemplate(typeof(ViewCells.DarkTemplateViewCell));

        public DataTemplate LightTemplate => new DataTemplate(typeof(ViewCells.LightTemplateViewCell));
    }
}
