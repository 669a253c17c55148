// Stand-in for Android.Gms.Location.LocationRequest, LocationSettingsRequest(+Builder) and LocationSettingsResult: what the app asks of the fused location provider; part of stubs/Android.
using System;
using System.Collections.Generic;

namespace Android.Gms.Location
{
    /// <summary>How often and how precisely the app wants location updates.</summary>
    [Android.Runtime.Register("com/google/android/gms/location/LocationRequest")]
    public sealed class LocationRequest : Java.Lang.Object
    {
        public const int PriorityHighAccuracy = 100;

        public const int PriorityBalancedPowerAccuracy = 102;

        private LocationRequest()
        {
            Priority = PriorityBalancedPowerAccuracy;
            Interval = 3600000;
            FastestInterval = 600000;
        }

        public int Priority { get; private set; }

        public long Interval { get; private set; }

        public long FastestInterval { get; private set; }

        public static LocationRequest Create()
        {
            return new LocationRequest();
        }

        /// <summary>
        /// This stub stores any priority, while Play services rejects a value that is not a known
        /// priority.
        /// </summary>
        public LocationRequest SetPriority(int priority)
        {
            Priority = priority;
            return this;
        }

        /// <summary>
        /// Setting the interval here leaves FastestInterval unchanged. Play services, when no
        /// fastest interval has been set explicitly, derives it as a sixth of the interval (3600000
        /// gives 600000).
        /// </summary>
        public LocationRequest SetInterval(long millis)
        {
            if (millis < 0)
            {
                throw new ArgumentException("invalid interval: " + millis, nameof(millis));
            }
            Interval = millis;
            return this;
        }

        public LocationRequest SetFastestInterval(long millis)
        {
            if (millis < 0)
            {
                throw new ArgumentException("invalid interval: " + millis, nameof(millis));
            }
            FastestInterval = millis;
            return this;
        }
    }

    /// <summary>The location requests whose device settings are to be checked.</summary>
    [Android.Runtime.Register("com/google/android/gms/location/LocationSettingsRequest")]
    public sealed class LocationSettingsRequest : Java.Lang.Object
    {
        private LocationSettingsRequest(List<LocationRequest> requests, bool alwaysShow)
        {
            Requests = requests;
            AlwaysShow = alwaysShow;
        }

        internal IReadOnlyList<LocationRequest> Requests { get; }

        internal bool AlwaysShow { get; }

        /// <summary>Builds a <see cref="LocationSettingsRequest"/>.</summary>
        public sealed class Builder : Java.Lang.Object
        {
            private readonly List<LocationRequest> requests = new List<LocationRequest>();
            private bool alwaysShow;

            public Builder()
            {
            }

            public Builder AddLocationRequest(LocationRequest request)
            {
                requests.Add(request ?? throw new ArgumentNullException(nameof(request)));
                return this;
            }

            public Builder SetAlwaysShow(bool show)
            {
                alwaysShow = show;
                return this;
            }

            public LocationSettingsRequest Build()
            {
                return new LocationSettingsRequest(new List<LocationRequest>(requests), alwaysShow);
            }
        }
    }

    /// <summary>The answer to a location settings check.</summary>
    [Android.Runtime.Register("com/google/android/gms/location/LocationSettingsResult")]
    public sealed class LocationSettingsResult : Java.Lang.Object
    {
        internal LocationSettingsResult(Android.Gms.Common.Apis.Statuses status)
        {
            Status = status;
        }

        public Android.Gms.Common.Apis.Statuses Status { get; }
    }
}
