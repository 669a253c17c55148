// Stand-in for the device's view of the app's network traffic (requests in flight), so the device can wait for them; part of stubs/Android.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace AndroidHost
{
    /// <summary>Counts the HTTP requests in flight in this process (HttpClient's diagnostic events),
    /// so <see cref="Device.Settle"/> waits for the answers the screen is waiting for.</summary>
    internal sealed class NetworkWatch : IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>>
    {
        private static readonly object Gate = new object();
        private static NetworkWatch instance;
        private static int inFlight;

        public static int InFlight => Volatile.Read(ref inFlight);

        public static void Ensure()
        {
            lock (Gate)
            {
                if (instance == null)
                {
                    instance = new NetworkWatch();
                    DiagnosticListener.AllListeners.Subscribe(instance);
                }
            }
        }

        public void OnNext(DiagnosticListener listener)
        {
            if (listener.Name == "HttpHandlerDiagnosticListener")
            {
                listener.Subscribe(this, (name, a, b) => name.StartsWith("System.Net.Http.HttpRequestOut", StringComparison.Ordinal));
            }
        }

        public void OnNext(KeyValuePair<string, object> value)
        {
            if (value.Key == "System.Net.Http.HttpRequestOut.Start")
            {
                Interlocked.Increment(ref inFlight);
            }
            else if (value.Key == "System.Net.Http.HttpRequestOut.Stop")
            {
                Interlocked.Decrement(ref inFlight);
            }
        }

        public void OnCompleted()
        {
        }

        public void OnError(Exception error)
        {
        }
    }
}
