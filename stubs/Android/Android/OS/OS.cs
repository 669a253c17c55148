// Stand-in for Mono.Android's Android.OS (Build, Bundle, Handler, Looper, CountDownTimer, Environment, binders); part of stubs/Android.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
    /// <summary>
    /// Imitates parts of Android.OS for the host device: build facts read the API level from the
    /// device state, and handlers and countdown timers queue their work on the host device's UI
    /// queue.
    /// </summary>
    public enum BuildVersionCodes
    {
        EclairMr1 = 7,
        JellyBeanMr2 = 18,
        M = 23,
        N = 24,
        O = 26,
        P = 28,
        Q = 29,
    }

    /// <summary>Facts about the device build; the API level comes from the device state.</summary>
    public static class Build
    {
        public static string Model => "Stand-in Device";

        public static string Manufacturer => "AndroidHost";

        [Obsolete("deprecated")]
        public static string Serial => "unknown";

        public static class VERSION
        {
            public static BuildVersionCodes SdkInt => (BuildVersionCodes)AndroidHost.DeviceState.Sdk;

            [Obsolete("deprecated")]
            public static string Sdk => AndroidHost.DeviceState.Sdk.ToString(System.Globalization.CultureInfo.InvariantCulture);

            /// <summary>The Android release of the API level (e.g. "11" for 30).</summary>
            public static string Release
            {
                get
                {
                    int sdk = AndroidHost.DeviceState.Sdk;
                    switch (sdk)
                    {
                        case 21:
                            return "5.0";
                        case 22:
                            return "5.1";
                        case 23:
                            return "6.0";
                        case 24:
                            return "7.0";
                        case 25:
                            return "7.1";
                        case 26:
                            return "8.0";
                        case 27:
                            return "8.1";
                        default:
                            return sdk >= 28 ? (sdk - 19).ToString(System.Globalization.CultureInfo.InvariantCulture) : "4.4";
                    }
                }
            }

            /// <summary>The security patch date (yyyy-MM-dd); the device command "set securitypatch" changes it.</summary>
            public static string SecurityPatch => AndroidHost.Device.SecurityPatch;
        }
    }

    /// <summary>A key-value bundle (saved state, intent extras).</summary>
    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed class Bundle : Java.Lang.Object
    {
        private readonly Dictionary<string, object> map = new Dictionary<string, object>();

        public Bundle()
        {
        }

        internal void Put(string key, object value)
        {
            map[key] = value;
        }

        internal object Get(string key)
        {
            return map.TryGetValue(key, out var v) ? v : null;
        }

        internal void PutAll(Bundle other)
        {
            if (other == null)
            {
                return;
            }
            foreach (var kv in other.map)
            {
                map[kv.Key] = kv.Value;
            }
        }

        public bool ContainsKey(string key)
        {
            return map.ContainsKey(key);
        }

        public ICollection<string> KeySet()
        {
            return new List<string>(map.Keys);
        }

        public int Size()
        {
            return map.Count;
        }

        public void PutBoolean(string key, bool value)
        {
            Put(key, value);
        }

        public bool GetBoolean(string key, bool defaultValue)
        {
            return Get(key) is bool value ? value : defaultValue;
        }

        public void PutParcelableArrayList(string key, IList<IParcelable> value)
        {
            Put(key, value);
        }

        public IList<IParcelable> GetParcelableArrayList(string key)
        {
            return Get(key) as IList<IParcelable>;
        }
    }

    [Register("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
    public interface IBinder : IJavaObject
    {
    }

    /// <summary>A binder token (stands for a window).</summary>
    public class Binder : Java.Lang.Object, IBinder
    {
    }

    [Register("android/os/Parcelable", "", "Android.OS.IParcelableInvoker")]
    public interface IParcelable : IJavaObject
    {
    }

    [Register("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
    public interface IParcelableCreator : IJavaObject
    {
    }

    /// <summary>The main looper: the device's UI thread.</summary>
    public sealed class Looper : Java.Lang.Object
    {
        private static readonly Looper main = new Looper();

        private Looper()
        {
        }

        public static Looper MainLooper => main;
    }

    /// <summary>Posts actions to the UI thread, now or later; RemoveCallbacks drops them by the same delegate.</summary>
    [Register("android/os/Handler", DoNotGenerateAcw = true)]
    public class Handler : Java.Lang.Object
    {
        public Handler()
        {
        }

        /// <summary>
        /// The looper argument is ignored here, unlike Android, where the handler posts to that
        /// looper's queue; every post goes to the host device's queue.
        /// </summary>
        public Handler(Looper looper)
        {
        }

        public bool Post(Action action)
        {
            AndroidHost.Device.PostDelayed(action, 0, action);
            return true;
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            AndroidHost.Device.PostDelayed(action, delayMillis, action);
            return true;
        }

        public void RemoveCallbacks(Action action)
        {
            AndroidHost.Device.RemoveCallbacks(action);
        }
    }

    /// <summary>Counts down on the UI thread: OnTick every interval, OnFinish at the end.</summary>
    [Register("android/os/CountDownTimer", DoNotGenerateAcw = true)]
    public abstract class CountDownTimer : Java.Lang.Object
    {
        private readonly long millisInFuture;
        private readonly long countDownInterval;
        private int generation;

        protected CountDownTimer(long millisInFuture, long countDownInterval)
        {
            this.millisInFuture = millisInFuture;
            this.countDownInterval = countDownInterval;
        }

        public abstract void OnFinish();

        public abstract void OnTick(long millisUntilFinished);

        public CountDownTimer Start()
        {
            int run = System.Threading.Interlocked.Increment(ref generation);
            var watch = System.Diagnostics.Stopwatch.StartNew();
            if (millisInFuture <= 0)
            {
                // Android's CountDownTimer calls OnFinish directly inside Start when no time is
                // given; this stub posts it instead, so a Cancel or a new Start made first skips
                // it.
                AndroidHost.Device.Post(() =>
                {
                    if (run == generation)
                    {
                        OnFinish();
                    }
                });
                return this;
            }
            void Step()
            {
                if (run != generation)
                {
                    return;
                }
                long left = millisInFuture - watch.ElapsedMilliseconds;
                if (left <= 0)
                {
                    OnFinish();
                    return;
                }
                OnTick(left);
                AndroidHost.Device.PostDelayed(Step, Math.Min(countDownInterval, left), this);
            }
            AndroidHost.Device.Post(Step);
            return this;
        }

        public void Cancel()
        {
            System.Threading.Interlocked.Increment(ref generation);
            AndroidHost.Device.RemoveCallbacks(this);
        }
    }

    /// <summary>Shared-storage facts: the primary storage is emulated.</summary>
    public static class Environment
    {
        /// <summary>
        /// A fixed true here, whereas on Android it depends on the device's primary storage.
        /// </summary>
        public static bool IsExternalStorageEmulated => true;

        public static string DirectoryDocuments => "Documents";
    }
}
