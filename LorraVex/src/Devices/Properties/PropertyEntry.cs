using System;
using System.Collections.Generic;
using System.Linq;
using LorraVex.Devices.Factories.MARS;
using LorraVex.Sensors;

namespace LorraVex.Devices.Properties
{
    /// <summary>
    /// One named property of a device. Channel entries (named "Channel1", "Channel2", ...) also
    /// carry the channel's sensor properties.
    /// </summary>
    public class PropertyEntry
    {
        PropertyValue _value;
        readonly SensorProperties _sensorProperties;
        readonly Func<SensorProperties, SensorProperties> _update;

        public PropertyEntry(string propertyName, PropertyValue value)
        {
            PropertyName = propertyName;
            _value = value;
        }

        internal PropertyEntry(string propertyName, SensorProperties sensorProperties, Func<SensorProperties, SensorProperties> update = null)
            : this(propertyName, new PropertyValue(TAG_TYPEID.TAGTYPEID_ASCIIZ, sensorProperties.DeviceSensor.Name))
        {
            _sensorProperties = sensorProperties;
            _update = update;
        }

        public string PropertyName { get; }

        public bool IsSensorProperty => _sensorProperties != null;

        public PropertyValue GetPropertyValue() => _value;

        public void SetPropertyValue(PropertyValue value) => _value = value;

        /// <summary>The channel's sensor as the model defines it; null for other properties.</summary>
        public SensorProperties GetSensorProperties() => _sensorProperties;

        /// <summary>The channel's sensor with the device's last reading on it.</summary>
        public SensorProperties GetUpdatedSensorProperties() =>
            _sensorProperties == null ? null : (_update?.Invoke(_sensorProperties) ?? _sensorProperties);

        public override string ToString() => $"{PropertyName}={_value}";
    }

    /// <summary>
    /// Per-model definitions of the channels.
    /// </summary>
    public class DeviceDefProperties
    {
        public static DeviceDefProperties Instance { get; } = new DeviceDefProperties();

        /// <summary>
        /// The channel entries of a model, given its model number as text. An unknown model has
        /// none.
        /// </summary>
        public List<PropertyEntry> DeviceSensorDetails(string modelNumber)
        {
            if (!short.TryParse(modelNumber, out var number))
                return new List<PropertyEntry>();
            return ChannelEntries(DeviceModels.Get(number), null);
        }

        internal static List<PropertyEntry> ChannelEntries(DeviceModel model, Func<SensorProperties, SensorProperties> update)
        {
            if (model == null)
                return new List<PropertyEntry>();
            return model.Channels.Select((sensor, i) =>
            {
                var name = DeviceModel.ChannelName(i + 1);
                return new PropertyEntry(name, new SensorProperties(name, i + 1, sensor), update);
            }).ToList();
        }
    }
}
