// Stand-in for the app's servers: the diagnostics uploads, kept in memory.
using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;

namespace MIRINOR.Server
{
    /// <summary>The diagnostics results the app submitted, each with when and from where.</summary>
    public class DiagnosticsStore
    {
        readonly object sync = new object();
        readonly List<JsonObject> items = new List<JsonObject>();

        /// <summary>Keeps one submission and returns how many are stored.</summary>
        public int Add(JsonObject item, string remoteIp)
        {
            var stored = new JsonObject
            {
                ["received"] = DateTime.UtcNow.ToString("o"),
                ["from"] = remoteIp,
                ["item"] = item,
            };
            lock (sync)
            {
                items.Add(stored);
                return items.Count;
            }
        }

        /// <summary>Every submission so far as a JSON array, oldest first.</summary>
        public JsonArray GetAll()
        {
            lock (sync)
            {
                var all = new JsonArray();
                foreach (JsonObject item in items)
                {
                    all.Add(item.DeepClone());
                }
                return all;
            }
        }
    }
}
