using System;
using LorraVex.Devices;

namespace LorraVex.Sensors
{
    /// <summary>
    /// Interface for providing status for a sensor.
    /// </summary>
    public interface ISensorStatus : IComparable
    {
        /// <summary>
        /// Sensor serial number.
        /// </summary>
        uint SerialNumber { get; }

        /// <summary>
        /// Sensor model number.
        /// </summary>
        short ModelNumber { get; }

        /// <summary>
        /// Sensor hardware revision.
        /// </summary>
        short HardwareRevision { get; }

        /// <summary>
        /// Sensor firmware revision.
        /// </summary>
        short FirmwareRevision { get; }

        /// <summary>
        /// Sensor job identifier.
        /// </summary>
        uint JobId { get; }

        /// <summary>
        /// Sensor job information.
        /// </summary>
        IJobInfo JobInfo { get; }
    }
}
