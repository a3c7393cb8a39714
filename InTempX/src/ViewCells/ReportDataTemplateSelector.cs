/*
 * Chooses the row template for a report file from its preview-and-share permission, its delete
 * flag and the app-wide VFC report preference. With permission, the preference and the delete flag
 * together pick one of four templates. Without permission, the VFC preference is not consulted,
 * and only the delete flag decides.
 */
using Xamarin.Forms;
using InTempX.Helpers;
using InTempX.Models;

namespace InTempX.ViewCells
{
    public class ReportDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate WithVfcReportTemplate { get; set; }

        public DataTemplate WithOutVfcReportTemplate { get; set; }

        public DataTemplate WithOutVfcAndDeleteReportTemplate { get; set; }

        public DataTemplate WithVfcAndWithoutDeleteReportTemplate { get; set; }

        public DataTemplate WithDeleteReportTemplate { get; set; }
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var dataFileInfo = ((DataFileInfo)item);

            if (dataFileInfo.HasPreviewAndShareReportPermission)
            {
                // The preference is read on every selection, so rows created after the setting
                // changes use the new choice.
                if (AppPreferences.EnableVfcReport)
                    return dataFileInfo.IsDeleteReportEnabled ? WithVfcReportTemplate : WithVfcAndWithoutDeleteReportTemplate;
                else
                    return dataFileInfo.IsDeleteReportEnabled ? WithOutVfcReportTemplate : WithOutVfcAndDeleteReportTemplate;
            }
            else
            {
                // Without preview permission and with delete disabled, the row falls back to
                // WithVfcReportTemplate.
                if (dataFileInfo.IsDeleteReportEnabled)
                    return WithDeleteReportTemplate;
                else
                    return WithVfcReportTemplate;
            }
        }
    }
}
