/*
 * Keeps a SignalR connection to the EDI receiver hub and raises its pushed orders and
 * notifications as .NET events. The constructor builds the connection and starts it without
 * waiting. Handlers are registered first, then the client subscribes with its GLN, and it
 * subscribes again after each automatic reconnect.
 */
using RalreMex.Common.NotificationService;
using RalreMex.Common.Shared;
using Microsoft.AspNetCore.SignalR.Client;
using System;
using System.Threading.Tasks;

namespace RalreMex.Common.Data.EDI
{
    /// <summary>
    /// SignalR HUB connection for real time incoming orders
    /// </summary>
    public class EdiHub
    {
        readonly HubConnection connection;
        string userGLN { get; set; }
        public bool? IsSet { get; set; } = false;
        public EdiHub(string GLN)
        {
            try
            {
                userGLN = GLN;
                connection = new HubConnectionBuilder()
        .WithUrl(EDIReceiver.Link + "EdiReceiveHub")
        .WithAutomaticReconnect(new[] { TimeSpan.Zero, TimeSpan.Zero, TimeSpan.FromSeconds(5) })
        .Build();
                connection.Reconnected += ConnectionOnReconnected;
                // StartConnection is async void, so the constructor returns before the connection
                // is up, and its errors are logged there rather than caught here.
                StartConnection();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
            }
        }

        private async void StartConnection()
        {
            try
            {
                // Handlers are attached before StartAsync so no message arriving right after the
                // connection starts is missed.
                connection.On<string>("ReceivedOrder", (s) => { NotifyReceived?.Invoke(this, new EdiHubMessageEventArgs() { Message = s }); });

                connection.On<string, string, string, string,string>("ReceivedNotification", (header, data, color, image, perm) =>
                {
                    // Hub arguments map by position to the header, data, color, image and
                    // permission fields; each notification is shown for 15 seconds.
                    TempNotifyService?.Invoke(this, new NotifyCommand() { ShowTimeInSec = 15, header = header, data = data, backColor = color, image = image, Permission = perm });
                });

                await connection.StartAsync();
                await Subs();
            }
            catch (Exception e)
            {
                Logger.AddLog(e);
            }
        }

        public event EventHandler<EdiHubMessageEventArgs> NotifyReceived;
        public event EventHandler<NotifyCommand> TempNotifyService;
        /// <summary>
        /// A reconnected client has a new connection, so the GLN subscription is sent again.
        /// </summary>
        private async Task ConnectionOnReconnected(string arg)
        {
            await Subs();
        }

        private async Task Subs()
        {
            try
            {
                // A failed subscription is only logged and not retried until the next reconnect.
                await connection.InvokeAsync("Subscribe", userGLN);
            }
            catch (Exception e)
            {
                Logger.AddLog(e);
            }
        }
    }
}
