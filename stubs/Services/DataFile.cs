// The replacements' state (Program.cs): one JSON file with a section per service (stubs/Services/
// services.json is the one scripts/start and the tests begin with). A tester may write it while
// the replacements run: it is read again whenever it changed on disk, and written back after each
// change a request makes.
using System;
using System.IO;
using System.Linq;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;

namespace RalreMex.Services
{
    public class DataFile
    {
        public static readonly JsonSerializerOptions Options = new JsonSerializerOptions { WriteIndented = true, Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        readonly string path;
        DateTime stamp;
        JsonObject root;

        public DataFile(string path)
        {
            this.path = path;
        }

        /// <summary>Does one request's work on a service's section, one request at a time; save writes the file back.</summary>
        public T Use<T>(string section, Func<JsonObject, T> work, bool save = false)
        {
            lock (this)
            {
                if (root == null || File.GetLastWriteTimeUtc(path) != stamp)
                {
                    stamp = File.GetLastWriteTimeUtc(path);
                    root = JsonNode.Parse(File.ReadAllText(path)).AsObject();
                }
                var result = work(Object(root, section));
                if (save)
                {
                    File.WriteAllText(path, root.ToJsonString(Options));
                    stamp = File.GetLastWriteTimeUtc(path);
                }
                return result;
            }
        }

        /// <summary>
        /// A call whose body names one entry of the section's list by its credentials: the work on
        /// the section, that entry and the body, or 401 with the refusal when none matches.
        /// </summary>
        public async Task<IResult> SignedIn(HttpRequest request, string section, string list, Func<JsonObject, JsonObject, bool> matches, string refusal, bool save, Func<JsonObject, JsonObject, JsonObject, IResult> work)
        {
            var body = await Body(request);
            return Use(section, node =>
            {
                var entry = List(node, list).OfType<JsonObject>().FirstOrDefault(x => matches(x, body));
                return entry == null ? Error(401, refusal) : work(node, entry, body);
            }, save);
        }

        /// <summary>The named object of a node, made empty when the file has none.</summary>
        public static JsonObject Object(JsonObject node, string name) => node[name] as JsonObject ?? (JsonObject)(node[name] = new JsonObject());

        /// <summary>The named list of a node, made empty when the file has none.</summary>
        public static JsonArray List(JsonObject node, string name) => node[name] as JsonArray ?? (JsonArray)(node[name] = new JsonArray());

        /// <summary>A value of a node as text, its name matched in any case (the clients write C# and camel-case names).</summary>
        public static string Text(JsonNode node, string name)
        {
            var value = (node as JsonObject)?.FirstOrDefault(x => string.Equals(x.Key, name, StringComparison.OrdinalIgnoreCase)).Value;
            return value is JsonValue ? value.ToString() : value?.ToJsonString();
        }

        /// <summary>The request body as JSON (an empty object for none).</summary>
        public static async Task<JsonObject> Body(HttpRequest request)
        {
            string text = await new StreamReader(request.Body).ReadToEndAsync();
            return string.IsNullOrWhiteSpace(text) ? new JsonObject() : JsonNode.Parse(text).AsObject();
        }

        /// <summary>An answer in JSON.</summary>
        public static IResult Json(JsonNode node) => Results.Text(node?.ToJsonString(Compact) ?? "null", "application/json");

        static readonly JsonSerializerOptions Compact = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        /// <summary>An error answer whose text the client shows or reports.</summary>
        public static IResult Error(int status, string message) => Results.Text(message, "text/plain", null, status);
    }
}
