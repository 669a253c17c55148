// The start of the stand-in device: launches the app and reads one command a line; part of stubs/Device.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using AndroidHost;

namespace AndroidHost.Start
{
    /// <summary>
    /// dotnet run --project stubs/Device -- [--data DIR] [--fresh] [--server URL]
    /// (--server: base address of the app's servers, default the app's own 127.0.0.1 setting)
    /// Commands: dump, tap ID [ROW], type ID TEXT, back, dialog BUTTON-TEXT, wait MS,
    /// (ID is a Resource.Id name; a view without an id is named by its class, e.g. DatePicker;
    /// a date picker takes yyyy-MM-dd, a number picker its number or shown text)
    /// js METHOD ARG, link ID URL (taps a link of a web page or text), set KEY VALUE, state (device state, saved networks and suggestions), quit. Each reply ends with a line holding one ".".
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            string data = null;
            bool fresh = false;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--data" && i + 1 < args.Length)
                {
                    data = args[++i];
                }
                else if (args[i] == "--fresh")
                {
                    fresh = true;
                }
                else if (args[i] == "--server" && i + 1 < args.Length)
                {
                    var server = args[++i];
                    MIRINOR.Common.Service.ServiceSettings.BaseAddress = server.EndsWith("/") ? server : server + "/";
                }
                else
                {
                    Console.Error.WriteLine("usage: Device [--data DIR] [--fresh] [--server URL]");
                    return 2;
                }
            }
            // The screen goes to standard output; everything the app and the device log goes to
            // standard error, so the two do not mix.
            var screen = Console.Out;
            Console.SetOut(Console.Error);
            var app = Assembly.Load("MIRINORDroid");
            Device.Start(app, data ?? Path.Combine(AppContext.BaseDirectory, "device-data"), fresh);
            screen.WriteLine("started; data in " + Device.DataPath);
            screen.WriteLine(".");
            screen.Flush();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0)
                {
                    continue;
                }
                if (line == "quit")
                {
                    break;
                }
                string reply;
                try
                {
                    reply = Run(line);
                }
                catch (Exception e)
                {
                    reply = "error: " + e.Message;
                }
                screen.WriteLine(reply);
                screen.WriteLine(".");
                screen.Flush();
            }
            Device.Stop();
            return 0;
        }

        private static string Run(string line)
        {
            int space = line.IndexOf(' ');
            string command = space < 0 ? line : line.Substring(0, space);
            string rest = space < 0 ? "" : line.Substring(space + 1).Trim();
            switch (command)
            {
                case "dump":
                    return Device.Dump().TrimEnd();
                case "tap":
                {
                    var parts = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length == 0)
                    {
                        return "error: tap ID [ROW]";
                    }
                    int? row = parts.Length > 1 ? int.Parse(parts[1], CultureInfo.InvariantCulture) : (int?)null;
                    return Device.Tap(parts[0], row);
                }
                case "type":
                {
                    int at = rest.IndexOf(' ');
                    return at < 0 ? Device.Type(rest, "") : Device.Type(rest.Substring(0, at), rest.Substring(at + 1));
                }
                case "back":
                    return Device.Back();
                case "dialog":
                    return Device.AnswerDialog(rest);
                case "wait":
                    Device.Wait(int.Parse(rest, CultureInfo.InvariantCulture));
                    return "ok";
                case "js":
                {
                    int at = rest.IndexOf(' ');
                    return at < 0 ? Device.Js(rest, null) : Device.Js(rest.Substring(0, at), rest.Substring(at + 1));
                }
                case "state":
                    return DeviceState.Describe();
                case "link":
                {
                    int at = rest.IndexOf(' ');
                    return at < 0 ? "error: link ID URL" : Device.Link(rest.Substring(0, at), rest.Substring(at + 1).Trim());
                }
                case "set":
                {
                    int at = rest.IndexOf(' ');
                    return at < 0 ? "error: set KEY VALUE" : Device.Set(rest.Substring(0, at), rest.Substring(at + 1));
                }
                default:
                    return "error: unknown command " + command + " (dump, tap, type, back, dialog, wait, js, link, set, state, quit)";
            }
        }
    }
}
