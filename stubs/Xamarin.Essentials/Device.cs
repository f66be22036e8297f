// Stand-in for the Xamarin.Essentials package (its served build throws on this platform): the device the phone
// stand-in is, an Android phone on WiFi with a density-1 screen, no haptics and no location fix.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class DeviceInfo
    {
        public static DevicePlatform Platform => DevicePlatform.Android;

        public static string Model => "Phone stand-in";

        // Set by the phone (its --manufacturer option).
        public static string Manufacturer { get; set; } = "stand-in";

        public static string Name => Environment.MachineName;

        public static Version Version => new Version(13, 0);

        public static DeviceIdiom Idiom => DeviceIdiom.Phone;

        public static DeviceType DeviceType => DeviceType.Virtual;
    }

    public readonly record struct DevicePlatform
    {
        private readonly string name;

        private DevicePlatform(string name) => this.name = name;

        public static DevicePlatform Android { get; } = new DevicePlatform("Android");

        public static DevicePlatform iOS { get; } = new DevicePlatform("iOS");

        public override string ToString() => name ?? "";
    }

    public readonly record struct DeviceIdiom
    {
        private readonly string name;

        private DeviceIdiom(string name) => this.name = name;

        public static DeviceIdiom Phone { get; } = new DeviceIdiom("Phone");

        public override string ToString() => name ?? "";
    }

    public enum DeviceType
    {
        Virtual
    }

    public static class DeviceDisplay
    {
        public static DisplayInfo MainDisplayInfo => new DisplayInfo(1);
    }

    public readonly struct DisplayInfo
    {
        public DisplayInfo(double density) => Density = density;

        public double Density { get; }
    }

    public enum ConnectionProfile
    {
        Cellular,
        WiFi
    }

    public static class Connectivity
    {
        public static IEnumerable<ConnectionProfile> ConnectionProfiles => new[] { ConnectionProfile.WiFi };
    }

    public enum HapticFeedbackType
    {
        Click
    }

    public static class HapticFeedback
    {
        public static void Perform(HapticFeedbackType type)
        {
        }
    }

    public enum GeolocationAccuracy
    {
        Lowest
    }

    public class GeolocationRequest
    {
        public GeolocationRequest(GeolocationAccuracy accuracy, TimeSpan timeout)
        {
        }
    }

    public class Location
    {
    }

    public class FeatureNotEnabledException : InvalidOperationException
    {
    }

    public static class Geolocation
    {
        // Location services are on but give no fix: null, as a device does when none comes in time.
        public static Task<Location> GetLocationAsync(GeolocationRequest request) => Task.FromResult<Location>(null);
    }
}
