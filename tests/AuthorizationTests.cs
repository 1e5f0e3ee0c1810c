/*
 * Tests that principals built from signed-in identities answer role and thomlet checks. Roles come
 * from the configured mapping of entitlements to role names. A passthrough role collection,
 * swapped into the shared default configuration, turns each unit into a role. Thomlet entitlement
 * is read from the identity's own list. Each test signs in against the server that the shared DSWS
 * fixture starts.
 */
using System.Collections.Specialized;
using System.Configuration;
using Minerex.Financial.Dsws.Security.Configuration;
using Minerex.Financial.Framework.Security;
using Xunit;

namespace Minerex.Financial.Dsws.Security.Tests
{
    [Collection("DSWS")]
    public class AuthorizationTests
    {
        private readonly DswsFixture _fixture;

        public AuthorizationTests(DswsFixture fixture)
        {
            _fixture = fixture;
        }

        private static ITFPrincipal SignIn(string user)
        {
            // The password is the user name plus "-pw", so "alice" signs in with "alice-pw".
            ITFIdentity identity = new DswsAuthenticationProvider().Login(user, user + "-pw");
            return new DswsAuthorizationProvider().CreatePrincipal(identity);
        }

        [Fact]
        public void RolesComeFromTheConfiguredMapping()
        {
            ITFPrincipal principal = SignIn("alice");
            Assert.True(principal.IsInRole("Quotes"));
            // "Charts" is a role that the mapping defines, so a role alice lacks answers false;
            // "Pricing" is asserted to throw instead.
            Assert.False(principal.IsInRole("Charts"));
            Assert.Throws<ConfigurationErrorsException>(() => principal.IsInRole("Pricing"));
            Assert.True(SignIn("bob").IsInRole("Level2"));
        }

        [Fact]
        public void UnitPassthroughMakesEachUnitARole()
        {
            RoleCollection configured = DswsConfig.DefaultInstance.Roles;
            // DefaultInstance is shared by every test in the collection, so the configured roles
            // are saved first and restored in finally.
            DswsConfig.DefaultInstance.Roles = _fixture.PassthroughRoles;
            try
            {
                ITFPrincipal principal = SignIn("bob");
                // With passthrough the role name is the unit exactly as it arrives, in upper case:
                // bob has LEVEL2 but not QUOTES.
                Assert.True(principal.IsInRole("LEVEL2"));
                Assert.False(principal.IsInRole("QUOTES"));
            }
            finally
            {
                DswsConfig.DefaultInstance.Roles = configured;
            }
        }

        [Fact]
        public void ThomletEntitlementComesFromTheIdentity()
        {
            DswsIdentity identity = new DswsIdentity("alice", "Alice Archer", "1001", "FIRM-A", "token", "Dsws");
            ITFPrincipal principal = new DswsAuthorizationProvider().CreatePrincipal(identity);
            Assert.False(principal.IsEntitledToThomlet("chart"));
            // The answer changes after the principal is made, so the principal reads the
            // identity's list when asked.
            identity.EntitledThomlets = new StringCollection { "chart" };
            Assert.True(principal.IsEntitledToThomlet("chart"));
            Assert.False(principal.IsEntitledToThomlet("news"));
        }
    }
}
