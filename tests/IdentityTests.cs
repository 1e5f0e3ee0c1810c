/*
 * Tests that an identity from a DSWS login gives single sign-on credentials per entitlement
 * system, sets up web-service clients with its token, and loads and saves preferences. The
 * Preferences helper registers the groups Chart and Display before use. Load then returns keys in
 * those groups as "Group.Name" and other keys by their plain name. The save test changes bob's
 * stored preferences on the shared server.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Minerex.Financial.Dsws.Security.SharedWebService;
using Minerex.Financial.Dsws.Security.UserAccess;
using Minerex.Financial.Framework.Security;
using Xunit;

namespace Minerex.Financial.Dsws.Security.Tests
{
    [Collection("DSWS")]
    public class IdentityTests
    {
        private static ITFIdentity SignIn(string user)
        {
            return new DswsAuthenticationProvider().Login(user, user + "-pw");
        }

        private static IPreferenceProvider Preferences(ITFIdentity identity)
        {
            DswsPreferenceProvider preferences = (DswsPreferenceProvider)identity.CreateDefaultPreferenceProvider();
            // KnownGroups decides which groups become key prefixes, so it is filled before Load is
            // called.
            preferences.KnownGroups.AddRange(new[] { "Chart", "Display" });
            return preferences;
        }

        [Fact]
        public void SsoCredentialsForAnEntitlementSystem()
        {
            ITFIdentity identity = SignIn("alice");
            NetworkCredential credential = identity.GetSsoCredentials("Bloomberg");
            // The credential's domain is the name of the entitlement system that was asked for.
            Assert.Equal(new[] { "aarcher", "bb-alice", "Bloomberg" }, new[] { credential.UserName, credential.Password, credential.Domain });
            Assert.Null(identity.GetSsoCredentials("Reuters"));
        }

        [Fact]
        public void SetupClientGivesAWseClientTheTokenAndFollowsMustHandleForOthers()
        {
            ITFIdentity identity = SignIn("bob");
            UserAccessWse client = WebServiceFactory.CreateUserAccess();
            Assert.True(identity.SetupClient(client, true));
            // The server answers with bob's display name, so the token set on the client
            // identifies the signed-in user.
            Assert.Equal("Bob Brown", client.GetUser(new GetUserRequest()).User.DisplayName);
            // An object that is not a WSE client returns false when mustHandle is false and throws
            // when it is true.
            Assert.False(identity.SetupClient(new object(), false));
            Assert.Throws<InvalidOperationException>(() => identity.SetupClient(new object(), true));
        }

        [Fact]
        public void LoadKeysItemsByGroupSkipsWorkspaceAndJoinsSharedKeys()
        {
            IDictionary<string, object> preferences = Preferences(SignIn("alice")).Load();
            Assert.Equal(new[] { "Chart.Color", "Display.Theme", "Language" }, preferences.Keys);
            // Values come back as strings, with list items joined by commas as in "red,blue".
            Assert.Equal(new object[] { "red,blue", "dark", "en" }, preferences.Values);
        }

        [Fact]
        public void SaveUpdatesExistingKeysAndCreatesNewOnesInTheirGroup()
        {
            ITFIdentity identity = SignIn("bob");
            IPreferenceProvider preferences = Preferences(identity);
            preferences.Load();
            // The integer 3 creates "Chart.Width" in the Chart group, and the second save updates
            // that key; it reads back as the string "4".
            preferences.Save(new Dictionary<string, object> { { "Display.Theme", "contrast" }, { "Chart.Width", 3 } });
            preferences.Save(new Dictionary<string, object> { { "Chart.Width", 4 } });
            Assert.Equal("4", preferences.Load()["Chart.Width"]);

            // A fresh provider loads from the server again, which shows that the saves were stored
            // there.
            IDictionary<string, object> saved = Preferences(identity).Load();
            Assert.Equal("contrast", saved["Display.Theme"]);
            Assert.Equal("4", saved["Chart.Width"]);
            // "Chart.Style" was not in either save and keeps its stored value.
            Assert.Equal("candles,volume", saved["Chart.Style"]);

            // Saving a loaded dictionary unchanged and loading it again gives the same keys and
            // values.
            Preferences(identity).Save(saved);
            Assert.Equal(saved, Preferences(identity).Load());
        }
    }
}
