/*
 * Tests for the configuration layer and the SOAP messages that the clients send. They cover
 * mapping an entitlement's system, type and unit to a role, and the passthrough mapping. They also
 * check that service URLs are built from BaseServiceUrl and that a proxy is set from ProxyUrl. The
 * message tests use Posted, which serves one request on a fresh loopback URL and parses what the
 * client posted. Tests that change DswsConfig.DefaultInstance restore it in finally, because the
 * whole collection shares that instance.
 */
using System;
using System.Net;
using System.Xml;
using Microsoft.Web.Services3.Design;
using Minerex.Financial.Dsws.Security.Configuration;
using Minerex.Financial.Dsws.Security.SharedWebService;
using Minerex.Financial.Dsws.Security.UserAccess;
using Minerex.Financial.Dsws.Security.UserDataItemManagementWebService;
using Minerex.Financial.Dsws.Security.WebReference;
using Xunit;

namespace Minerex.Financial.Dsws.Security.Tests
{
    [Collection("DSWS")]
    public class ConfigurationTests
    {
        /// <summary>
        /// The SOAP 1.1 envelope namespace, used to find the Header and Body elements of a posted
        /// message.
        /// </summary>
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly DswsFixture _fixture;

        public ConfigurationTests(DswsFixture fixture)
        {
            _fixture = fixture;
        }

        private static Entitlement Entitlement(string system, string type, string unit)
        {
            return new Entitlement { System = system, Type = type, Unit = unit };
        }

        [Fact]
        public void RolesMapEntitlementsByTheConfiguredEntries()
        {
            RoleCollection roles = DswsConfig.DefaultInstance.Roles;
            Assert.Equal("Quotes", roles.RoleName(Entitlement("RTDS", "Product", "QUOTES")));
            Assert.Equal("Charts", roles.RoleName(Entitlement("RTDS", "Product", "CHARTS")));
            // The unit matches the QUOTES entry but the type is "Feed", so all three parts must
            // match for a role to be found.
            Assert.Null(roles.RoleName(Entitlement("RTDS", "Feed", "QUOTES")));
            // The configured role is "Level2", so the lookup ignores case; "LEVEL3" is in no
            // entry.
            Assert.True(roles.ContainsRoleName("level2"));
            Assert.False(roles.ContainsRoleName("LEVEL3"));
        }

        [Fact]
        public void UnitPassthroughMakesTheUnitTheRole()
        {
            RoleCollection roles = _fixture.PassthroughRoles;
            Assert.Equal("PRICING", roles.RoleName(Entitlement("BOND", "Service", "PRICING")));
            // A passthrough collection accepts any name as a role.
            Assert.True(roles.ContainsRoleName("anything"));
        }

        [Fact]
        public void BaseServiceUrlPrefixesEachServiceAndProxyUrlSetsTheProxy()
        {
            Assert.Equal(_fixture.Url + "UserAccess.asmx", WebServiceFactory.CreateUserAccess().Url);
            Assert.Equal(_fixture.Url + "UserDataItemManagement.asmx", WebServiceFactory.CreateUserDataItemManagement().Url);
            UserAccessWse client = WebServiceFactory.CreateUserAccess();
            // ProxyUrl is read when SetupWebClient runs, so it is set just before the call and
            // reset to null in finally.
            DswsConfig.DefaultInstance.ProxyUrl = "http://127.0.0.1:3128/";
            try
            {
                DswsAuthenticationProvider.SetupWebClient(client, "token");
            }
            finally
            {
                DswsConfig.DefaultInstance.ProxyUrl = null;
            }
            // This is checked after ProxyUrl has been reset, so the proxy stays on the client once
            // it is set up.
            Assert.Equal(new Uri("http://127.0.0.1:3128/"), ((WebProxy)client.Proxy).Address);
        }

        /// <summary>
        /// The message that the send posts to a loopback listener at the URL that it is given.
        /// </summary>
        private static XmlDocument Posted(Action<string> send)
        {
            // FreeUrl binds port 0 and releases it, so another process could take the port before
            // the listener starts.
            string url = DswsFixture.FreeUrl();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            XmlDocument message = new XmlDocument();
            try
            {
                // Listening begins before send so the client's post is caught; EndGetContext then
                // blocks until the request arrives.
                IAsyncResult request = listener.BeginGetContext(null, null);
                send(url);
                HttpListenerContext context = listener.EndGetContext(request);
                // The body is parsed before the response is closed; closing answers the client's
                // pending call.
                message.Load(context.Request.InputStream);
                context.Response.Close();
            }
            finally
            {
                // Closing in finally frees the port even when send throws.
                listener.Close();
            }
            return message;
        }

        [Fact]
        public void AddHeaderAssertionWritesItsXmlIntoTheHeaderOfTheMessage()
        {
            XmlDocument message = Posted(url =>
            {
                UserAccessWse client = new UserAccessWse();
                client.Url = url + "UserAccess.asmx";
                client.SetPolicy(new Policy(new AddHeaderAssertion("<t:Trace xmlns:t=\"urn:trace\">42</t:Trace>")));
                // The async call lets send return at once, while the listener captures the
                // request.
                client.GetUserAsync(new GetUserRequest());
            });
            XmlElement header = message.DocumentElement["Header", SoapNamespace];
            Assert.Equal("42", header["Trace", "urn:trace"].InnerText);
        }

        [Fact]
        public void ABareRequestGoesOutUnderTheElementOfItsType()
        {
            XmlDocument message = Posted(url =>
            {
                UserDataItemManagementWse client = new UserDataItemManagementWse();
                client.Url = url + "UserDataItemManagement.asmx";
                // A bare request puts no wrapper element around it, so the first child of Body is
                // named after the request type.
                client.CopyUserDataForAppVersionAsync(new CopyUserDataForAppVersionRequest());
            });
            XmlElement body = message.DocumentElement["Body", SoapNamespace];
            Assert.Equal("CopyUserDataForAppVersionRequest", body.FirstChild.LocalName);
        }
    }
}
