using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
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
        Process server;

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
            // The replacement says when it listens; a port another program holds (another checkout's
            // tests) stops it at once, and it is tried again while that lasts.
            var watch = Stopwatch.StartNew();
            while (true)
            {
                server = Process.Start(new ProcessStartInfo("dotnet", $"\"{Path.Combine(root, "stubs", "Services", "bin", "Debug", "RalreMex.Services.dll")}\" \"{DataFile}\" \"{certificate}\" --until-input-ends")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardInput = true,
                });
                string said = "", line = "";
                var reading = System.Threading.Tasks.Task.Run(() =>
                {
                    while ((line = server.StandardOutput.ReadLine()) != null && !line.Contains("listening")) said += line + "\n";
                });
                if (reading.Wait(TimeSpan.FromSeconds(60)) && line != null)
                    break;
                Stop();
                if (watch.Elapsed > TimeSpan.FromMinutes(3))
                {
                    File.Delete(DataFile);
                    throw new InvalidOperationException("The outside services' replacement did not start: " + said);
                }
                Thread.Sleep(2000);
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

        void Stop()
        {
            try { server.Kill(); } catch (System.ComponentModel.Win32Exception) { } catch (InvalidOperationException) { }
            server.WaitForExit();
        }

        public void Dispose()
        {
            Stop();
            File.Delete(DataFile);
        }
    }
}
