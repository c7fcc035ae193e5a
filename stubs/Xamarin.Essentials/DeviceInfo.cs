// Stand-in for Xamarin.Essentials.DeviceInfo, DevicePlatform, DeviceIdiom and DeviceType: the values come from
// StandIn.DeviceState, which the device program sets (an Android phone unless told otherwise).
using System;
using Xamarin.Essentials.StandIn;

namespace Xamarin.Essentials
{
    public static class DeviceInfo
    {
        public static string Model => DeviceState.Model;

        public static string Manufacturer => DeviceState.Manufacturer;

        public static string Name => DeviceState.Name;

        public static Version Version => DeviceState.Version;

        public static DevicePlatform Platform => DeviceState.Platform;

        public static DeviceIdiom Idiom => DeviceState.Idiom;

        public static DeviceType DeviceType => DeviceState.DeviceType;
    }

    public enum DeviceType
    {
        Unknown = 0,
        Physical = 1,
        Virtual = 2
    }

    /// <summary>
    /// Only Android and iOS are defined in this stub; Xamarin.Essentials also has Unknown, UWP,
    /// macOS, tvOS, watchOS and Tizen, plus a public Create(string).
    /// </summary>
    public readonly struct DevicePlatform : IEquatable<DevicePlatform>
    {
        readonly string devicePlatform;

        public static DevicePlatform Android { get; } = new DevicePlatform(nameof(Android));

        public static DevicePlatform iOS { get; } = new DevicePlatform(nameof(iOS));

        DevicePlatform(string devicePlatform) => this.devicePlatform = devicePlatform;

        public bool Equals(DevicePlatform other) => string.Equals(devicePlatform, other.devicePlatform);

        public override bool Equals(object obj) => obj is DevicePlatform other && Equals(other);

        public override int GetHashCode() => devicePlatform == null ? 0 : devicePlatform.GetHashCode();

        public override string ToString() => devicePlatform ?? string.Empty;

        public static bool operator ==(DevicePlatform left, DevicePlatform right) => left.Equals(right);

        public static bool operator !=(DevicePlatform left, DevicePlatform right) => !left.Equals(right);
    }

    /// <summary>
    /// Only Phone and Tablet exist here; Xamarin.Essentials also has Desktop, TV, Watch and
    /// Unknown, plus Create(string).
    /// </summary>
    public readonly struct DeviceIdiom : IEquatable<DeviceIdiom>
    {
        readonly string deviceIdiom;

        public static DeviceIdiom Phone { get; } = new DeviceIdiom(nameof(Phone));

        public static DeviceIdiom Tablet { get; } = new DeviceIdiom(nameof(Tablet));

        DeviceIdiom(string deviceIdiom) => this.deviceIdiom = deviceIdiom;

        public bool Equals(DeviceIdiom other) => string.Equals(deviceIdiom, other.deviceIdiom);

        public override bool Equals(object obj) => obj is DeviceIdiom other && Equals(other);

        public override int GetHashCode() => deviceIdiom == null ? 0 : deviceIdiom.GetHashCode();

        public override string ToString() => deviceIdiom ?? string.Empty;

        public static bool operator ==(DeviceIdiom left, DeviceIdiom right) => left.Equals(right);

        public static bool operator !=(DeviceIdiom left, DeviceIdiom right) => !left.Equals(right);
    }
}
