using System;
using System.Diagnostics;
using System.IO;
using Newtonsoft.Json.Linq;

namespace RalreMex.Tests.Services
{
    /// <summary>
    /// The outside services' replacement (stubs/Services) for a test class that talks to a service:
    /// started on a copy of its data file, with the certificate scripts/certificate makes (and Mono
    /// trusts), and stopped after the class. The tests' config points the clients at it.
    /// </summary>
    public class ServicesFixture : IDisposable
    {
        public readonly string DataFile = Path.Combine(Path.GetTempPath(), "ralremex-services-" + Guid.NewGuid().ToString("N") + ".json");
        readonly Process server;

        public ServicesFixture()
        {
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
            File.Copy(Path.Combine(root, "stubs", "Services", "services.json"), DataFile);
            string certificate;
            using (var script = Process.Start(new ProcessStartInfo("bash", Path.Combine(root, "scripts", "certificate")) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                certificate = script.StandardOutput.ReadToEnd().Trim();
                script.WaitForExit();
            }
            server = Process.Start(new ProcessStartInfo("dotnet", $"\"{Path.Combine(root, "stubs", "Services", "bin", "Debug", "RalreMex.Services.dll")}\" \"{DataFile}\" \"{certificate}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // The replacement says when it listens; a port taken by another program stops it at once.
            var ready = server.StandardOutput.ReadLineAsync();
            if (!ready.Wait(TimeSpan.FromSeconds(60)) || ready.Result == null || !ready.Result.Contains("listening"))
            {
                Dispose();
                throw new InvalidOperationException("The outside services' replacement did not start: " + ready.Result);
            }
            server.StandardOutput.ReadToEndAsync();
        }

        /// <summary>The replacement's data file, as a tester reads it.</summary>
        public JObject Read() => JObject.Parse(File.ReadAllText(DataFile));

        /// <summary>Changes the replacement's data file, as a tester writes it.</summary>
        public void Write(Action<JObject> change)
        {
            var data = Read();
            change(data);
            File.WriteAllText(DataFile, data.ToString());
        }

        public void Dispose()
        {
            if (!server.HasExited) server.Kill();
            server.WaitForExit();
            File.Delete(DataFile);
        }
    }
}
