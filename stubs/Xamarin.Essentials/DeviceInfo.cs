// Stand-in for Xamarin.Essentials (not usable here: the served netstandard build throws): the device is
// this machine, which plays the phone's part for the Android head.
using System;
using System.Runtime.InteropServices;

namespace Xamarin.Essentials
{
    public readonly struct DevicePlatform : IEquatable<DevicePlatform>
    {
        readonly string name;

        DevicePlatform(string name)
        {
            this.name = name;
        }

        public static DevicePlatform Android { get; } = new DevicePlatform("Android");

        public static DevicePlatform iOS { get; } = new DevicePlatform("iOS");

        public static DevicePlatform UWP { get; } = new DevicePlatform("UWP");

        public static DevicePlatform Unknown { get; } = new DevicePlatform("Unknown");

        public bool Equals(DevicePlatform other) => string.Equals(name, other.name);

        public override bool Equals(object obj) => obj is DevicePlatform other && Equals(other);

        public override int GetHashCode() => name?.GetHashCode() ?? 0;

        public override string ToString() => name ?? string.Empty;

        public static bool operator ==(DevicePlatform left, DevicePlatform right) => left.Equals(right);

        public static bool operator !=(DevicePlatform left, DevicePlatform right) => !left.Equals(right);
    }

    public static class DeviceInfo
    {
        public static DevicePlatform Platform => DevicePlatform.Android;

        public static string Name => Environment.MachineName;

        public static string Model => RuntimeInformation.OSArchitecture.ToString();

        public static string Manufacturer => RuntimeInformation.OSDescription;

        public static string VersionString => Environment.OSVersion.Version.ToString();

        public static Version Version => Environment.OSVersion.Version;
    }
}
