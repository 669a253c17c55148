// Stand-in for the app's servers: builds the web app and maps its endpoints.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.StaticFiles;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace MIRINOR.Server
{
    /// <summary>
    /// The servers the app talks to, as one web app. Arguments: <c>--urls http://127.0.0.1:PORT</c>
    /// (default <see cref="DefaultUrl"/>) and <c>--content DIR</c> (the content folder, by default
    /// Content beside the program).
    /// Tests build it in process, start it on a free port (<c>--urls http://127.0.0.1:0</c>) and
    /// read the OTPs from <see cref="AmsStore"/>.
    /// </summary>
    public static class ServerApp
    {
        /// <summary>Where the app looks for its servers unless told otherwise (ServiceSettings.BaseAddress).</summary>
        public const string DefaultUrl = "http://127.0.0.1:5080";

        /// <summary>Largest download of the speed test.</summary>
        const long MaxSpeedTestBytes = 64L * 1024 * 1024;

        public static WebApplication Build(string[] args)
        {
            WebApplicationBuilder builder = WebApplication.CreateBuilder(new WebApplicationOptions
            {
                Args = args,
                ContentRootPath = AppContext.BaseDirectory,
            });
            string content = builder.Configuration["content"];
            if (string.IsNullOrWhiteSpace(content))
            {
                content = Path.Combine(AppContext.BaseDirectory, "Content");
            }
            if (string.IsNullOrWhiteSpace(builder.Configuration["urls"]))
            {
                builder.WebHost.UseUrls(DefaultUrl);
            }
            // The log shows the start, the SMS sent and problems, not every request.
            builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
            builder.Services.AddSingleton(new ContentFiles(content));
            builder.Services.AddSingleton(new AmsStore(Console.Out));
            builder.Services.AddSingleton(new DiagnosticsStore());

            WebApplication app = builder.Build();
            MapAms(app);
            MapContent(app);
            MapDiagnostics(app);
            return app;
        }

        /// <summary>The registration service (AMS).</summary>
        static void MapAms(WebApplication app)
        {
            // Body: {"dob":"yyyy-MM-dd"} or {"nric":"S1234567D"}, plus "mobile" ("65-91234567"),
            // "provider" ("M1", "Singtel", "StarHub") and "autoRegister".
            app.MapPost("api/ams/otp", (JsonObject body, AmsStore ams) =>
                Answer(ams.RequestOtp(Text(body, "dob"), Text(body, "nric"), Text(body, "mobile"), Text(body, "provider"), Flag(body, "autoRegister")), "revStatusCode"));

            // Body: {"mobile", "successcode"}.
            app.MapPost("api/ams/otp/resend", (JsonObject body, AmsStore ams) =>
                Answer(ams.ResendOtp(Text(body, "mobile"), Text(body, "successcode")), "revStatusCode"));

            // Body: {"mobile", "successcode", "otp"}.
            app.MapPost("api/ams/otp/validate", (JsonObject body, AmsStore ams) =>
                Answer(ams.ValidateOtp(Text(body, "mobile"), Text(body, "successcode"), Text(body, "otp")), "status"));

            app.MapGet("api/ams/ping", (AmsStore ams) =>
                Results.Json(new JsonObject { ["service"] = "ams", ["users"] = ams.UserCount, ["time"] = DateTime.UtcNow.ToString("o") }));

            app.MapGet("api/operator/terms/{name}", (string name, ContentFiles files) =>
            {
                string path = files.GetTermsPath(name);
                return path == null ? Results.NotFound() : Results.File(path, "text/html; charset=utf-8");
            });
        }

        /// <summary>Content package, news images and the store's app version.</summary>
        static void MapContent(WebApplication app)
        {
            app.MapGet("api/content/version", (ContentFiles files) =>
            {
                string version = files.GetPackageVersion();
                return version == null ? Results.NotFound() : Results.Json(new JsonObject { ["version"] = version });
            });

            app.MapGet("api/content/package", (ContentFiles files) =>
                File.Exists(files.PackagePath) ? Results.File(files.PackagePath, "text/plain; charset=utf-8") : Results.NotFound());

            var contentTypes = new FileExtensionContentTypeProvider();
            app.MapGet("api/news/image/{name}", (string name, ContentFiles files) =>
            {
                string path = files.GetImagePath(name);
                if (path == null)
                {
                    return Results.NotFound();
                }
                string type;
                if (!contentTypes.TryGetContentType(path, out type))
                {
                    type = "application/octet-stream";
                }
                return Results.File(path, type);
            });

            // ?os=android -> {"version", "force", "url"} from app.json.
            app.MapGet("api/app/version", (string os, ContentFiles files) =>
            {
                JsonObject settings = files.GetAppVersion(os);
                if (settings == null)
                {
                    return Results.NotFound();
                }
                return Results.Json(new JsonObject
                {
                    ["os"] = os.ToLowerInvariant(),
                    ["version"] = settings["version"]?.DeepClone(),
                    ["force"] = settings["force"]?.GetValueKind() == JsonValueKind.True,
                    ["url"] = settings["url"]?.DeepClone(),
                });
            });
        }

        /// <summary>IP echo, reachability, speed test download and diagnostics upload.</summary>
        static void MapDiagnostics(WebApplication app)
        {
            app.MapGet("api/ip", (HttpContext context) => Results.Json(new JsonObject { ["ip"] = RemoteIp(context) }));

            app.MapGet("api/ping", () => Results.Json(new JsonObject { ["time"] = DateTime.UtcNow.ToString("o") }));

            // ?size=N -> N bytes of random data (default 1 MiB).
            app.MapGet("api/speedtest/file", async (HttpContext context, long? size) =>
            {
                long total = size ?? 1024 * 1024;
                if (total < 1 || total > MaxSpeedTestBytes)
                {
                    context.Response.StatusCode = StatusCodes.Status400BadRequest;
                    return;
                }
                context.Response.ContentType = "application/octet-stream";
                context.Response.ContentLength = total;
                byte[] chunk = new byte[64 * 1024];
                for (long sent = 0; sent < total; sent += chunk.Length)
                {
                    Random.Shared.NextBytes(chunk);
                    int count = (int)Math.Min(chunk.Length, total - sent);
                    await context.Response.Body.WriteAsync(chunk, 0, count, context.RequestAborted);
                }
            });

            app.MapPost("api/diagnostics", (JsonObject body, HttpContext context, DiagnosticsStore store) =>
                Results.Json(new JsonObject { ["count"] = store.Add(body, RemoteIp(context)) }));
        }

        /// <summary>
        /// The address the started app listens on, ending with '/' (for ServiceSettings.BaseAddress),
        /// e.g. after starting on port 0.
        /// </summary>
        public static string BaseAddressOf(WebApplication app)
        {
            var addresses = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>();
            string address = addresses?.Addresses.FirstOrDefault() ?? app.Urls.First();
            return address.TrimEnd('/') + "/";
        }

        /// <summary>
        /// An answer of the AMS: 400 when the request itself was bad, else 200 with the status in
        /// the body under <paramref name="statusName"/>.
        /// </summary>
        static IResult Answer(System.Collections.Generic.Dictionary<string, object> answer, string statusName)
        {
            int status = (int)answer[statusName];
            return Results.Json(answer, statusCode: status == AmsStore.BAD_REQUEST ? StatusCodes.Status400BadRequest : StatusCodes.Status200OK);
        }

        static string RemoteIp(HttpContext context)
        {
            IPAddress ip = context.Connection.RemoteIpAddress;
            if (ip == null)
            {
                return "";
            }
            return (ip.IsIPv4MappedToIPv6 ? ip.MapToIPv4() : ip).ToString();
        }

        static string Text(JsonObject body, string name)
        {
            JsonNode node = body?[name];
            if (node == null)
            {
                return null;
            }
            return node.GetValueKind() == JsonValueKind.String ? node.GetValue<string>() : node.ToJsonString();
        }

        static bool Flag(JsonObject body, string name)
        {
            return body?[name]?.GetValueKind() == JsonValueKind.True;
        }
    }
}
