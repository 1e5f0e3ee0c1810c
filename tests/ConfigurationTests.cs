using System;
using System.Net;
using System.Xml;
using Microsoft.Web.Services3.Design;
using Minerex.Financial.Dsws.Security.Configuration;
using Minerex.Financial.Dsws.Security.SharedWebService;
using Minerex.Financial.Dsws.Security.UserAccess;
using Minerex.Financial.Dsws.Security.WebReference;
using Xunit;

namespace Minerex.Financial.Dsws.Security.Tests
{
    [Collection("DSWS")]
    public class ConfigurationTests
    {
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
            Assert.Null(roles.RoleName(Entitlement("RTDS", "Feed", "QUOTES")));
            Assert.True(roles.ContainsRoleName("level2"));
            Assert.False(roles.ContainsRoleName("LEVEL3"));
        }

        [Fact]
        public void UnitPassthroughMakesTheUnitTheRole()
        {
            RoleCollection roles = _fixture.PassthroughRoles;
            Assert.Equal("PRICING", roles.RoleName(Entitlement("BOND", "Service", "PRICING")));
            Assert.True(roles.ContainsRoleName("anything"));
        }

        [Fact]
        public void BaseServiceUrlPrefixesEachServiceAndProxyUrlSetsTheProxy()
        {
            Assert.Equal(_fixture.Url + "UserAccess.asmx", WebServiceFactory.CreateUserAccess().Url);
            Assert.Equal(_fixture.Url + "UserDataItemManagement.asmx", WebServiceFactory.CreateUserDataItemManagement().Url);
            UserAccessWse client = WebServiceFactory.CreateUserAccess();
            DswsConfig.DefaultInstance.ProxyUrl = "http://127.0.0.1:3128/";
            try
            {
                DswsAuthenticationProvider.SetupWebClient(client, "token");
            }
            finally
            {
                DswsConfig.DefaultInstance.ProxyUrl = null;
            }
            Assert.Equal(new Uri("http://127.0.0.1:3128/"), ((WebProxy)client.Proxy).Address);
        }

        [Fact]
        public void AddHeaderAssertionWritesItsXmlIntoTheHeaderOfTheMessage()
        {
            string url = DswsFixture.FreeUrl();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            XmlDocument message = new XmlDocument();
            try
            {
                UserAccessWse client = new UserAccessWse();
                client.Url = url + "UserAccess.asmx";
                client.SetPolicy(new Policy(new AddHeaderAssertion("<t:Trace xmlns:t=\"urn:trace\">42</t:Trace>")));
                IAsyncResult request = listener.BeginGetContext(null, null);
                client.GetUserAsync(new GetUserRequest());
                HttpListenerContext context = listener.EndGetContext(request);
                message.Load(context.Request.InputStream);
                context.Response.Close();
            }
            finally
            {
                listener.Close();
            }
            XmlElement header = message.DocumentElement["Header", "http://schemas.xmlsoap.org/soap/envelope/"];
            Assert.Equal("42", header["Trace", "urn:trace"].InnerText);
        }
    }
}
