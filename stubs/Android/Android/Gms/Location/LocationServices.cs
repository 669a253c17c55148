// Stand-in for Android.Gms.Location.LocationServices, FusedLocationProviderClient, IFusedLocationProviderApi and ISettingsApi(+Extensions): the fused location provider over the stand-in device's location state; part of stubs/Android.
using System;
using System.Threading.Tasks;
using Android.Gms.Common.Apis;
using AndroidHost;

namespace Android.Gms.Location
{
    /// <summary>The entry points of the location APIs.</summary>
    public static class LocationServices
    {
        /// <summary>The API a GoogleApiClient is built with for location.</summary>
        public static Api API { get; } = new Api("LocationServices.API");

        public static ISettingsApi SettingsApi { get; } = new SettingsApi();

        public static IFusedLocationProviderApi FusedLocationApi { get; } = new FusedLocationApi();

        public static FusedLocationProviderClient GetFusedLocationProviderClient(Android.Content.Context context)
        {
            return new FusedLocationProviderClient(context ?? throw new ArgumentNullException(nameof(context)));
        }

        /// <summary>A connected client built with <see cref="API"/> is required, as Play services does.</summary>
        internal static void RequireClient(GoogleApiClient client)
        {
            if (client == null)
            {
                throw new ArgumentNullException(nameof(client));
            }
            if (!client.HasApi(API))
            {
                throw new ArgumentException("GoogleApiClient is not configured to use the LocationServices.API", nameof(client));
            }
            if (!client.IsConnected)
            {
                throw new InvalidOperationException("GoogleApiClient is not connected yet.");
            }
        }
    }

    /// <summary>The fused location provider, reached through a connected GoogleApiClient.</summary>
    public interface IFusedLocationProviderApi
    {
        /// <summary>The newest position, or null when the device has none (or location is off).</summary>
        Android.Locations.Location GetLastLocation(GoogleApiClient client);
    }

    /// <summary>The location settings check, reached through a connected GoogleApiClient.</summary>
    public interface ISettingsApi
    {
    }

    internal sealed class FusedLocationApi : IFusedLocationProviderApi
    {
        public Android.Locations.Location GetLastLocation(GoogleApiClient client)
        {
            LocationServices.RequireClient(client);
            return SystemServices.CurrentLocation();
        }
    }

    internal sealed class SettingsApi : ISettingsApi
    {
        /// <summary>Satisfied when location services are on; otherwise the user can turn them on
        /// from the system's location settings dialog.</summary>
        public LocationSettingsResult Check(GoogleApiClient client, LocationSettingsRequest request)
        {
            LocationServices.RequireClient(client);
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }
            if (DeviceState.LocationServiceEnabled)
            {
                return new LocationSettingsResult(new Statuses(CommonStatusCodes.Success, null));
            }
            var resolution = new Android.Content.Intent(SystemServices.LocationSettingsAction);
            return new LocationSettingsResult(new Statuses(CommonStatusCodes.ResolutionRequired, resolution));
        }
    }

    /// <summary>The task-returning forms of <see cref="ISettingsApi"/>.</summary>
    public static class ISettingsApiExtensions
    {
        public static Task<LocationSettingsResult> CheckLocationSettingsAsync(this ISettingsApi api, GoogleApiClient client, LocationSettingsRequest request)
        {
            try
            {
                return Task.FromResult(((SettingsApi)api).Check(client, request));
            }
            catch (Exception e)
            {
                return Task.FromException<LocationSettingsResult>(e);
            }
        }
    }

    /// <summary>The app's handle on the fused location provider.</summary>
    [Android.Runtime.Register("com/google/android/gms/location/FusedLocationProviderClient")]
    public class FusedLocationProviderClient : Java.Lang.Object
    {
        internal FusedLocationProviderClient(Android.Content.Context context)
        {
            Context = context;
        }

        internal Android.Content.Context Context { get; }

        /// <summary>The newest position, or null when the device has none (or location is off).</summary>
        public Task<Android.Locations.Location> GetLastLocationAsync()
        {
            return Task.FromResult(SystemServices.CurrentLocation());
        }

        /// <summary>Starts sending positions to <paramref name="callback"/> on the main thread: the
        /// current one at once (if the device has a fix), then each new one.</summary>
        public Task RequestLocationUpdatesAsync(LocationRequest locationRequest, LocationCallback callback, Android.OS.Looper looper = null)
        {
            if (locationRequest == null)
            {
                throw new ArgumentNullException(nameof(locationRequest));
            }
            if (callback == null)
            {
                throw new ArgumentNullException(nameof(callback));
            }
            SystemServices.AddLocationCallback(callback);
            SystemServices.DeliverTo(callback, false);
            return Task.CompletedTask;
        }

        /// <summary>Stops the updates to <paramref name="callback"/> (nothing happens for a callback
        /// that was not receiving any).</summary>
        public Android.Gms.Tasks.Task RemoveLocationUpdates(LocationCallbackBase callback)
        {
            if (callback == null)
            {
                throw new ArgumentNullException(nameof(callback));
            }
            SystemServices.RemoveLocationCallback(callback);
            return new Android.Gms.Tasks.CompletedTask();
        }
    }
}
