// Stand-in for a kitchen display: a device on the network that the app's socket service (014
// NanoHttpdSocketService) sends requests to, each a JSON SocketRequest posted over HTTP. It answers a "CONNECT"
// and shows every other request it takes: its tag and each line it names (quantity, title, variant, note).
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json;

namespace KitchenDisplay
{
    /// <summary>
    /// Listens on the loopback address only (127.0.0.1), on the port "--port N" (or a plain number), else 5090;
    /// what it shows goes to standard output, one line a ticket line.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = 5090;
            for (int i = 0; i < args.Length; i++)
                if (int.TryParse(args[i] == "--port" && i + 1 < args.Length ? args[++i] : args[i], out int given)) port = given;

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("kitchen display on 127.0.0.1:" + port);

            while (true)
            {
                var context = listener.GetContext();
                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                string answer = "{\"Status\":\"OK\",\"Data\":true}";
                try
                {
                    Show(JsonDocument.Parse(body).RootElement);
                }
                catch (JsonException)
                {
                    answer = "{\"Status\":\"ERROR\",\"Data\":false}";
                }
                var bytes = Encoding.UTF8.GetBytes(answer);
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        // A request: its tag, then its data's lines; a list sent as an object arrives as {"$type", "$values"}.
        static void Show(JsonElement request)
        {
            string tag = request.TryGetProperty("Tag", out var t) && t.ValueKind == JsonValueKind.String ? t.GetString() : "";
            if (tag == "CONNECT")
                return;

            Console.WriteLine("== " + tag);
            if (!request.TryGetProperty("Data", out var data))
                return;
            if (data.ValueKind == JsonValueKind.Object && data.TryGetProperty("$values", out var values))
                data = values;
            if (data.ValueKind != JsonValueKind.Array)
                return;

            foreach (var line in data.EnumerateArray())
            {
                bool modifier = line.TryGetProperty("ParentId", out var parent) && parent.ValueKind == JsonValueKind.String;
                string title = Text(line, modifier ? "ModifierTitle" : "Title") ?? Text(line, "Title");
                string text = (modifier ? "   + " : Number(line, "Quantity") + " x ") + title;
                if (Text(line, "Variant") != null && !modifier) text += " (" + Text(line, "Variant") + ")";
                if (Text(line, "Note") != null) text += " - " + Text(line, "Note");
                Console.WriteLine(text);
            }
            Console.Out.Flush();
        }

        static string Text(JsonElement item, string name)
        {
            return item.TryGetProperty(name, out var value) && value.ValueKind == JsonValueKind.String && value.GetString().Length > 0 ? value.GetString() : null;
        }

        static string Number(JsonElement item, string name)
        {
            return item.TryGetProperty(name, out var value) && value.ValueKind == JsonValueKind.Number ? value.GetDecimal().ToString("0.##", System.Globalization.CultureInfo.InvariantCulture) : "?";
        }
    }
}
