/*
 * Sends the app's HTTP requests through one shared HttpClient, at addresses built by MakeUri from
 * ServiceSettings.BaseAddress. Each request makes its own CancellationTokenSource, and the timeout
 * of that token bounds the whole exchange. Exceptions are caught, logged and turned into null, or
 * -1 for Download. GetJson goes through GetString and GetBytes, and the JSON posts go through
 * ParseObject. PostJsonAsync parses whatever body comes back, whatever the status code; the
 * blocking calls return null on a non-success status without reading the body.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MIRINOR.Common.Service
{
    /// <summary>
    /// The HTTP calls to the app's servers, at addresses relative to
    /// <see cref="ServiceSettings.BaseAddress"/>. Every call has its own timeout and reports a
    /// failure (no connection, timeout, an answer that is not JSON) as null instead of throwing.
    /// </summary>
    internal static class ServiceHttp
    {
        /// <summary>Timeout of an ordinary request.</summary>
        public static readonly TimeSpan ShortTimeout = TimeSpan.FromSeconds(10);

        /// <summary>
        /// The client's own timeout is switched off so that only each call's token ends a request;
        /// the one instance is shared by every call.
        /// </summary>
        static readonly HttpClient client = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };

        /// <summary>The absolute address of <paramref name="relativePath"/> on the current server.</summary>
        public static Uri MakeUri(string relativePath)
        {
            string baseAddress = ServiceSettings.BaseAddress ?? "";
            if (!baseAddress.EndsWith("/"))
            {
                baseAddress += "/";
            }
            return new Uri(new Uri(baseAddress), relativePath);
        }

        /// <summary>Posts <paramref name="body"/> as JSON and returns the JSON object answered, or null.</summary>
        public static async Task<JObject> PostJsonAsync(string relativePath, object body)
        {
            try
            {
                // A single token covers sending the request and reading the answer, so the 10
                // seconds bound both together.
                using (var cts = new CancellationTokenSource(ShortTimeout))
                using (var request = new HttpRequestMessage(HttpMethod.Post, MakeUri(relativePath)))
                {
                    request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                    using (var response = await client.SendAsync(request, cts.Token).ConfigureAwait(false))
                    {
                        string text = await response.Content.ReadAsStringAsync(cts.Token).ConfigureAwait(false);
                        // An error status with a JSON body is still returned, so the caller must
                        // look at the fields inside it; ServiceLayer does this by requiring an
                        // integer status member.
                        return ParseObject(relativePath, text);
                    }
                }
            }
            catch (Exception e)
            {
                // Catches the token's OperationCanceledException on timeout as well as connection
                // failures, and maps both to null.
                DebugLog.Log("ServiceHttp: POST " + relativePath + " failed: " + e.Message, DebugLogLevel.Error);
                return null;
            }
        }

        /// <summary>Blocking GET of a JSON object; null when the request fails or is refused.</summary>
        public static JObject GetJson(string relativePath)
        {
            string text = GetString(relativePath, ShortTimeout);
            return text == null ? null : ParseObject(relativePath, text);
        }

        /// <summary>Blocking POST of <paramref name="body"/> as JSON; the JSON object answered on success, else null.</summary>
        public static JObject PostJson(string relativePath, object body)
        {
            try
            {
                using (var cts = new CancellationTokenSource(ShortTimeout))
                using (var request = new HttpRequestMessage(HttpMethod.Post, MakeUri(relativePath)))
                {
                    request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                    // Blocks the calling thread until the whole answer is buffered or the token
                    // cancels.
                    using (var response = client.Send(request, cts.Token))
                    {
                        // Unlike PostJsonAsync, a refused request gives null here even if its body
                        // is JSON.
                        if (!response.IsSuccessStatusCode)
                        {
                            DebugLog.Log("ServiceHttp: POST " + relativePath + " answered " + (int)response.StatusCode, DebugLogLevel.Error);
                            return null;
                        }
                        return ParseObject(relativePath, ReadAll(response, cts.Token));
                    }
                }
            }
            catch (Exception e)
            {
                DebugLog.Log("ServiceHttp: POST " + relativePath + " failed: " + e.Message, DebugLogLevel.Error);
                return null;
            }
        }

        /// <summary>Blocking GET of a text body; null when the request fails or is refused.</summary>
        public static string GetString(string relativePath, TimeSpan timeout)
        {
            byte[] body = GetBytes(relativePath, timeout);
            // Encoding.GetString keeps a UTF-8 byte-order mark as a leading U+FEFF, so it is
            // trimmed to make the text start with its content.
            return body == null ? null : Encoding.UTF8.GetString(body).TrimStart('\uFEFF');
        }

        /// <summary>Blocking GET of a body; null when the request fails or is refused.</summary>
        public static byte[] GetBytes(string relativePath, TimeSpan timeout)
        {
            try
            {
                // Send's default completion option buffers the whole body before returning, so the
                // timeout also bounds the download of the body.
                using (var cts = new CancellationTokenSource(timeout))
                using (var request = new HttpRequestMessage(HttpMethod.Get, MakeUri(relativePath)))
                using (var response = client.Send(request, cts.Token))
                {
                    if (!response.IsSuccessStatusCode)
                    {
                        DebugLog.Log("ServiceHttp: GET " + relativePath + " answered " + (int)response.StatusCode, DebugLogLevel.Error);
                        return null;
                    }
                    using (Stream stream = response.Content.ReadAsStream(cts.Token))
                    using (var body = new MemoryStream())
                    {
                        // Copying into a MemoryStream yields an array exactly as long as the body.
                        stream.CopyTo(body);
                        return body.ToArray();
                    }
                }
            }
            catch (Exception e)
            {
                DebugLog.Log("ServiceHttp: GET " + relativePath + " failed: " + e.Message, DebugLogLevel.Error);
                return null;
            }
        }

        /// <summary>
        /// Blocking GET that reads the whole body and counts its bytes; -1 when the request fails.
        /// </summary>
        public static long Download(string relativePath, TimeSpan timeout)
        {
            try
            {
                using (var cts = new CancellationTokenSource(timeout))
                using (var request = new HttpRequestMessage(HttpMethod.Get, MakeUri(relativePath)))
                using (var response = client.Send(request, HttpCompletionOption.ResponseHeadersRead, cts.Token))
                {
                    if (!response.IsSuccessStatusCode)
                    {
                        // Returns -1 without a log entry, which callers cannot tell apart from a
                        // failed connection.
                        return -1;
                    }
                    using (Stream stream = response.Content.ReadAsStream(cts.Token))
                    {
                        byte[] buffer = new byte[81920];
                        long total = 0;
                        int read;
                        while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            total += read;
                            // Checking the token after each chunk lets the timeout stop a slow but
                            // steady download; for example, a 200,000-byte body is read as 81,920
                            // + 81,920 + 36,160 bytes, and the check runs after each read.
                            cts.Token.ThrowIfCancellationRequested();
                        }
                        return total;
                    }
                }
            }
            catch (Exception e)
            {
                DebugLog.Log("ServiceHttp: download " + relativePath + " failed: " + e.Message, DebugLogLevel.Error);
                return -1;
            }
        }

        static string ReadAll(HttpResponseMessage response, CancellationToken token)
        {
            // StreamReader detects a byte-order mark by default, so a leading BOM never reaches
            // JObject.Parse here.
            using (Stream stream = response.Content.ReadAsStream(token))
            using (var reader = new StreamReader(stream, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        static JObject ParseObject(string relativePath, string text)
        {
            try
            {
                // Text that is valid JSON but not an object, such as an array, also throws
                // JsonReaderException and so yields null.
                return JObject.Parse(text);
            }
            catch (JsonException e)
            {
                DebugLog.Log("ServiceHttp: " + relativePath + " did not answer JSON: " + e.Message, DebugLogLevel.Error);
                return null;
            }
        }
    }
}
