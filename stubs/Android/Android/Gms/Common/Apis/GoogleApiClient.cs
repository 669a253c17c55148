// Stand-in for Android.Gms.Common.Apis (Api, GoogleApiClient and its Builder, CommonStatusCodes, Statuses): the Play services client plumbing; part of stubs/Android.
using System;
using System.Collections.Generic;

namespace Android.Gms.Common.Apis
{
    /// <summary>A Play services API a client can be built with.</summary>
    public sealed class Api : Java.Lang.Object
    {
        internal Api(string name)
        {
            Name = name;
        }

        internal string Name { get; }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>Status codes shared by the Play services APIs.</summary>
    public class CommonStatusCodes : Java.Lang.Object
    {
        public const int Success = 0;

        public const int ResolutionRequired = 6;

        protected CommonStatusCodes()
        {
        }
    }

    /// <summary>A connection to Play services for a set of APIs.</summary>
    [Android.Runtime.Register("com/google/android/gms/common/api/GoogleApiClient")]
    public abstract class GoogleApiClient : Java.Lang.Object
    {
        internal GoogleApiClient()
        {
        }

        public abstract void Connect();

        public abstract void Disconnect();

        public abstract bool IsConnected { get; }

        /// <summary>True when the client was built with the API.</summary>
        internal abstract bool HasApi(Api api);

        /// <summary>Builds a <see cref="GoogleApiClient"/>.</summary>
        public class Builder : Java.Lang.Object
        {
            private readonly List<Api> apis = new List<Api>();

            public Builder(Android.Content.Context context)
            {
            }

            public Builder AddApi(Api api)
            {
                if (api == null)
                {
                    throw new ArgumentNullException(nameof(api));
                }
                apis.Add(api);
                return this;
            }

            public GoogleApiClient Build()
            {
                if (apis.Count == 0)
                {
                    throw new InvalidOperationException("must call addApi() to add at least one API");
                }
                return new PlayServicesClient(apis);
            }
        }
    }

    /// <summary>The client the builder makes: connecting succeeds at once when the device has Play
    /// services.</summary>
    internal sealed class PlayServicesClient : GoogleApiClient
    {
        private readonly List<Api> apis;
        private bool connected;

        public PlayServicesClient(List<Api> apis)
        {
            this.apis = new List<Api>(apis);
        }

        public override bool IsConnected => connected;

        public override void Connect()
        {
            connected = AndroidHost.DeviceState.PlayServicesAvailable;
        }

        public override void Disconnect()
        {
            connected = false;
        }

        internal override bool HasApi(Api api)
        {
            return apis.Contains(api);
        }
    }

    /// <summary>The outcome of a Play services call (Java's Status).</summary>
    [Android.Runtime.Register("com/google/android/gms/common/api/Status")]
    public sealed class Statuses : Java.Lang.Object
    {
        internal Statuses(int statusCode, Android.Content.Intent resolution)
        {
            StatusCode = statusCode;
            Resolution = resolution;
        }

        public int StatusCode { get; }

        internal Android.Content.Intent Resolution { get; }

        /// <summary>Opens the screen that lets the user fix the problem; its answer comes back to
        /// the activity's OnActivityResult with <paramref name="requestCode"/>.</summary>
        public void StartResolutionForResult(Android.App.Activity activity, int requestCode)
        {
            if (Resolution == null)
            {
                throw new InvalidOperationException("Status has no resolution");
            }
            activity.StartActivityForResult(Resolution, requestCode);
        }

        public override string ToString()
        {
            return "Status{statusCode=" + StatusCode + ", resolution=" + (Resolution?.Action ?? "null") + "}";
        }
    }
}
