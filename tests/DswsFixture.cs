using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Dsws.StandIn;
using Minerex.Financial.Dsws.Security.Configuration;
using Xunit;

namespace Minerex.Financial.Dsws.Security.Tests
{
    /// <summary>
    /// Starts the DSWS stand-in server on a free loopback port and points the configuration at it.
    /// </summary>
    public class DswsFixture : IDisposable
    {
        private readonly DswsServer _server;

        public DswsFixture()
        {
            // Under Mono in the test host, configuration sections read after the first web-service
            // client is made come back null, so both sections are read here, first.
            PassthroughRoles = ((DswsConfig)ConfigurationManager.GetSection("Passthrough")).Roles;
            Url = FreeUrl();
            _server = new DswsServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "users.xml"));
            _server.Start(Url);
            DswsConfig.DefaultInstance.BaseServiceUrl = Url;
        }

        public string Url { get; }

        /// <summary>
        /// The Roles of the section "Passthrough", with unitPassthrough set.
        /// </summary>
        public RoleCollection PassthroughRoles { get; }

        public static string FreeUrl()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return "http://127.0.0.1:" + port + "/";
        }

        /// <summary>
        /// Runs the action with the services at a URL where nothing answers.
        /// </summary>
        public void WithoutServices(Action action)
        {
            DswsConfig.DefaultInstance.BaseServiceUrl = FreeUrl();
            try
            {
                action();
            }
            finally
            {
                DswsConfig.DefaultInstance.BaseServiceUrl = Url;
            }
        }

        public void Dispose()
        {
            _server.Stop();
        }
    }

    [CollectionDefinition("DSWS")]
    public class DswsCollection : ICollectionFixture<DswsFixture>
    {
    }
}
