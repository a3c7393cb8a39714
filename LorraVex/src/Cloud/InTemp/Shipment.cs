using System.Collections.Generic;

namespace LorraVex.Cloud.InTemp
{
    public enum ShipmentStatus
    {
        Created,
        Planned,
        Released,
        Relocated
    }

    /// <summary>Where one logger's configuration within a shipment stands.</summary>
    public enum DeviceConfigurationStatus
    {
        Created,
        Pending,
        InProgress,
        Completed,
        Failed
    }

    /// <summary>A place a shipment leaves from or goes to, as the account defines it.</summary>
    public class ShipmentLocation
    {
        public long LocationId { get; set; }
        public string LocationLabel { get; set; }
    }

    /// <summary>
    /// A shipment of an organization (account): its loggers with the configuration each gets,
    /// from Origin to Destination. The cloud gives the shipment and each logger configuration
    /// their Id when the shipment is created.
    /// </summary>
    public class ShipmentInfoModel
    {
        public long Id { get; set; }
        public string ShipmentNumber { get; set; }
        public string DeploymentName { get; set; }
        public ShipmentStatus ShipmentStatus { get; set; }
        public long OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public ShipmentLocation Origin { get; set; }
        public ShipmentLocation Destination { get; set; }
        public List<CloudLoggerConfig> CloudLoggerConfigs { get; set; } = new List<CloudLoggerConfig>();
    }

    /// <summary>
    /// One logger of a shipment. StartDate is UTC text in the form yyyy-MM-ddTHH:mm:ssZ, or null
    /// when the profile starts otherwise; UnitsPreference is "SI" or "US".
    /// </summary>
    public class CloudLoggerConfig
    {
        public long Id { get; set; }
        public long SerialNumber { get; set; }
        public long StandaloneConfigProfileId { get; set; }
        public string Label { get; set; }
        public string ProductCode { get; set; }
        public DeviceConfigurationStatus Status { get; set; }
        public string StartDate { get; set; }
        public string UnitsPreference { get; set; }
        public List<ShipmentTripInfo> TripInfos { get; set; } = new List<ShipmentTripInfo>();
    }

    /// <summary>A trip-information value given for a shipment (FieldValueTime in Unix seconds).</summary>
    public class ShipmentTripInfo
    {
        public long Id { get; set; }
        public long FieldId { get; set; }
        public long FieldNum { get; set; }
        public string FieldName { get; set; }
        public string FieldValueString { get; set; }
        public long? FieldValueTime { get; set; }
    }
}
