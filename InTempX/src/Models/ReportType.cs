/*
 * Report formats; PDF is 0 and therefore the default value.
 */
namespace InTempX.Models
{
    public enum ReportType
    {
        PDF,
        XLSX,
        VFC
    }
}
