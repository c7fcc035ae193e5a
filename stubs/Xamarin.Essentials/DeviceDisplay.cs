// Stand-in for Xamarin.Essentials.DeviceDisplay and DisplayInfo: the screen size comes from StandIn.DeviceState.
using Xamarin.Essentials.StandIn;

namespace Xamarin.Essentials
{
    public static class DeviceDisplay
    {
        public static DisplayInfo MainDisplayInfo => new DisplayInfo(DeviceState.DisplayWidth, DeviceState.DisplayHeight);
    }

    public readonly struct DisplayInfo
    {
        public DisplayInfo(double width, double height)
        {
            Width = width;
            Height = height;
        }

        /// <summary>
        /// Width in pixels.
        /// </summary>
        public double Width { get; }

        /// <summary>
        /// Height in pixels.
        /// </summary>
        public double Height { get; }
    }
}
