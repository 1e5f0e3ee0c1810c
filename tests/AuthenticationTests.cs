/*
 * Tests DswsAuthenticationProvider through its IAuthenticationProvider interface against the
 * services that the DSWS collection fixture provides: login, rejected login, session validation,
 * TTL, logout and creating an identity from a token. Some tests switch ThrowOnFailedAuthentication
 * in the static, cached SecurityConfigManager.Configuration and put it back to false in a finally
 * block. WithoutServices runs a check while the services can't be reached.
 */
using System;
using System.Net;
using System.Web.Services.Protocols;
using Minerex.Financial.Framework.Security;
using Minerex.Financial.Framework.Security.Configuration;
using Xunit;

namespace Minerex.Financial.Dsws.Security.Tests
{
    /// <summary>
    /// xUnit doesn't run tests of one collection in parallel, so the switches of the shared static
    /// configuration can't overlap.
    /// </summary>
    [Collection("DSWS")]
    public class AuthenticationTests
    {
        private readonly DswsFixture _fixture;
        private readonly IAuthenticationProvider _provider = new DswsAuthenticationProvider();

        public AuthenticationTests(DswsFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void LoginGivesTheUsersIdentity()
        {
            ITFIdentity identity = _provider.Login("alice", "alice-pw");
            Assert.IsType<DswsIdentity>(identity);
            // The expected values are in the same order as the properties in the second array. The
            // token isn't fixed, so only its presence is checked below.
            Assert.Equal(new[] { "alice", "Alice Archer", "1001", "FIRM-A", "5001", "Dsws" },
                new[] { identity.Name, identity.DisplayName, identity.SubId, identity.FirmId, identity.SeedUserSubId, identity.ProviderName });
            Assert.NotEmpty(identity.Token);
        }

        [Fact]
        public void RejectedLoginGivesTheEmptyIdentityOrThrowsWhenConfigured()
        {
            ITFIdentity identity = _provider.Login("alice", "wrong");
            // With the default setting, a wrong password gives an identity whose name, SubId and
            // token are empty strings, not null and not an exception.
            Assert.Equal(new[] { "", "", "" }, new[] { identity.Name, identity.SubId, identity.Token });

            // The configuration object is cached and shared by every test, so the finally block
            // must restore false or later tests would see throws.
            SecurityConfigManager.Configuration.ThrowOnFailedAuthentication = true;
            try
            {
                SoapException e = Assert.ThrowsAny<SoapException>(() => _provider.Login("nobody", "alice-pw"));
                Assert.Equal("InvalidTokenFault", e.Code.Name);
            }
            finally
            {
                SecurityConfigManager.Configuration.ThrowOnFailedAuthentication = false;
            }
        }

        [Fact]
        public void ValidateGetTtlAndLogoutFollowTheSession()
        {
            ITFIdentity identity = _provider.Login("bob", "bob-pw");
            Assert.True(_provider.Validate(identity));
            // The range leaves a minute for time that passes between the login and this call.
            Assert.InRange(_provider.GetTtl(identity), TimeSpan.FromMinutes(29), TimeSpan.FromMinutes(30));
            _provider.Logout(identity);
            Assert.False(_provider.Validate(identity));
            // A null identity gives false rather than an exception.
            Assert.False(_provider.Validate((ITFIdentity)null));

            // A fresh login is needed because the first session was logged out above.
            string token = _provider.Login("bob", "bob-pw").Token;
            Assert.True(_provider.Validate(token));
            _provider.Logout(token);
            Assert.False(_provider.Validate(token));
        }

        [Fact]
        public void ValidateThrowsWhenConfiguredOrWhenTheServiceCannotBeReached()
        {
            SecurityConfigManager.Configuration.ThrowOnFailedAuthentication = true;
            try
            {
                Assert.ThrowsAny<SoapException>(() => _provider.Validate("unknown"));
            }
            finally
            {
                SecurityConfigManager.Configuration.ThrowOnFailedAuthentication = false;
            }
            // With the services unreachable, the failure comes out as WebException rather than
            // SoapException, though the setting is back to false.
            _fixture.WithoutServices(() => Assert.Throws<WebException>(() => new DswsAuthenticationProvider().Validate("unknown")));
        }

        [Fact]
        public void CreateIdentityFromATokenOrTheEmptyToken()
        {
            string token = _provider.Login("alice", "alice-pw").Token;
            ITFIdentity identity = _provider.CreateIdentity(token);
            Assert.Equal(new[] { "alice", "Alice Archer", "5001", token }, new[] { identity.Name, identity.DisplayName, identity.SeedUserSubId, identity.Token });
            Assert.Equal("", _provider.CreateIdentity("unknown").Name);
            // Unlike Validate above, the empty token gives an empty name even while the services
            // can't be reached.
            _fixture.WithoutServices(() => Assert.Equal("", _provider.CreateIdentity("").Name));
        }
    }
}
