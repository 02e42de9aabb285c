/*
 * Runs garleniaRepositoryApi.Login against a local HttpListener that plays the remote service,
 * then checks what the client sent and what it stored in the shared session statics. The server
 * task serves exactly three requests in the order they arrive. It records /Login and answers it
 * with a token and a user. It records the Authorization header of /Systemconfigs and answers with
 * a company config. Any other path gets an empty JSON array. The finally block restores every
 * static the test changes, because other tests read the same session state.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using GarleNia.Common;
using Newtonsoft.Json.Linq;
using RalreMex.Common;
using RalreMex.Common.Shared;
using Xunit;

namespace RalreMex.Tests.Common
{
    [Collection("Database")]
    public class ApiLoginTests
    {
        [Fact]
        public async Task Login_SendsEncryptedCredentials_AndLoadsTheSessionWithTheToken()
        {
            int port;
            // Port 0 lets the operating system choose a free port. The probe is stopped at once so
            // that HttpListener can bind the same number.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://localhost:{port}/");
            listener.Start();
            JObject login = null;
            string configAuth = null;
            var server = Task.Run(async () =>
            {
                // Login must make three requests before the await on server can return; with
                // fewer, that await keeps waiting.
                for (int i = 0; i < 3; i++)
                {
                    var ctx = await listener.GetContextAsync();
                    string body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                    string answer = "[]";
                    if (ctx.Request.Url.AbsolutePath == "/Login")
                    {
                        login = JObject.Parse(body);
                        answer = "{\"Token\":\"tok-1\",\"User\":{\"ID\":7,\"USERNAME\":\"ayse\"}}";
                    }
                    else if (ctx.Request.Url.AbsolutePath == "/Systemconfigs")
                    {
                        // Recorded so the test can check that the token from the login answer is
                        // sent as a Bearer header on the following call.
                        configAuth = ctx.Request.Headers["Authorization"];
                        answer = "{\"ID\":3,\"COMPANYNAME\":\"Örnek\"}";
                    }
                    var bytes = System.Text.Encoding.UTF8.GetBytes(answer);
                    ctx.Response.ContentType = "application/json";
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                }
            });
            // The service's user stands in no local database: the session's user is given back.
            int userID = SingleSharedPrimal.userID;
            // The tests' config sends the central service's client to its replacement; this test's own server answers here.
            TestOption.TestKiviApi = false;
            try
            {
                var api = new garleniaRepositoryApi($"http://localhost:{port}/");
                Assert.True(await api.Login("ayse", "gizli"));
                // Waiting here makes sure all three requests were handled, so login and configAuth
                // are filled before the checks read them.
                await server;

                // The credentials travel encrypted: decrypting each field with the PASSWORD key
                // type must give back the plain input.
                Assert.Equal("ayse", Encryption.Decrypt((string)login["Username"], Encryption.EncType.PASSWORD));
                Assert.Equal("gizli", Encryption.Decrypt((string)login["Password"], Encryption.EncType.PASSWORD));
                Assert.Equal("tok-1", SingleSharedPrimal.token);
                Assert.Equal("Bearer tok-1", configAuth);
                Assert.Equal(7, SingleSharedPrimal.userID);
                Assert.Equal("Örnek", SingleSharedComplex.config.COMPANYNAME);
            }
            finally
            {
                listener.Stop();
                SingleSharedPrimal.token = null;
                SingleSharedPrimal.userID = userID;
                TestOption.TestKiviApi = true;
            }
        }
    }
}
