// Replacement of the outside services the program talks to, for runs and tests here: one small
// ASP.NET Core program that serves, each on the address of this machine that the program's client
// is pointed at (TestOption's switches, or a setting: README "Settings"), the e-document
// integrator, the central service with its payment routes, the marketplace service, the SMS, the
// notification, the EDI and the bank services, and the central bank's rate feed. Each file says
// what it stands in for. HTTPS uses the certificate scripts/certificate makes for runs here (the
// marketplace's address is plain HTTP, as its client names it). The state is one data file that a
// tester can write (DataFile).
// Usage: dotnet RalreMex.Services.dll DATAFILE CERTIFICATEFOLDER [--until-input-ends]
// (the tests' fixture gives the last, so that the replacement ends with a test run that is killed).
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using RalreMex.Services;

var data = new DataFile(args[0]);
var certificate = X509Certificate2.CreateFromPemFile(Path.Combine(args[1], "cert.pem"), Path.Combine(args[1], "key.pem"));
var builder = WebApplication.CreateSlimBuilder();
builder.Logging.SetMinimumLevel(LogLevel.Warning);
builder.Services.AddSignalR();
builder.WebHost.ConfigureKestrel(kestrel =>
{
    foreach (var port in new[] { Integrator.Port, Bank.Port, Sms.Port, Notify.Port, Edi.Port, CentralBank.Port })
        kestrel.ListenLocalhost(port, listen => listen.UseHttps(certificate));
    kestrel.ListenLocalhost(Marketplace.Port);
});
var app = builder.Build();
Integrator.Map(app, data);
Central.Map(app, data);
Marketplace.Map(app, data);
Sms.Map(app, data);
Notify.Map(app, data);
Edi.Map(app, data);
Bank.Map(app, data);
CentralBank.Map(app, data);
app.Start();
if (args.Length > 2 && args[2] == "--until-input-ends")
    System.Threading.Tasks.Task.Run(() => { System.Console.In.ReadToEnd(); app.Lifetime.StopApplication(); });
// The tests' fixture and scripts/start wait for this line.
System.Console.WriteLine("RalreMex.Services listening");
app.WaitForShutdown();
