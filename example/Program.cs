// Does the host framework's part with the DSWS providers: sign-in, session, identity, roles, SSO
// credentials, preferences and sign-out, against the services that the configuration names.
// Usage: Example.exe <user> <password> [<SSO system> [<key>=<value> ...]]
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Minerex.Financial.Dsws.Security;
using Minerex.Financial.Dsws.Security.Configuration;
using Minerex.Financial.Framework.Security;

namespace Example
{
    /// <summary>
    /// Signs in with the user name and password from the command line, then runs the resulting
    /// identity through session checks, roles, an optional SSO lookup and preferences, printing
    /// each result, and finally signs out. The token returned by Login feeds every later call:
    /// Validate, GetTtl, CreateIdentity, the principal, the preference providers and Logout. If the
    /// token is empty, the run stops with exit code 1 before any of those calls.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            IAuthenticationProvider authentication = new DswsAuthenticationProvider();
            ITFIdentity identity = authentication.Login(args[0], args[1]);
            Print("Identity", identity);
            // A null or empty token means the sign-in failed, and every later step needs the
            // token.
            if (String.IsNullOrEmpty(identity.Token))
            {
                return 1;
            }
            Console.WriteLine("Valid: " + authentication.Validate(identity));
            Console.WriteLine("Time to live: " + authentication.GetTtl(identity));
            Print("Identity from the token", authentication.CreateIdentity(identity.Token));

            ITFPrincipal principal = new DswsAuthorizationProvider().CreatePrincipal(identity);
            // Checks every role in the default configuration, so roles the user lacks print as
            // False.
            foreach (Role role in DswsConfig.DefaultInstance.Roles)
            {
                Console.WriteLine("In role " + role.Name + ": " + principal.IsInRole(role.Name));
            }

            // The third argument is optional; without it the SSO lookup is skipped.
            if (args.Length > 2)
            {
                NetworkCredential sso = identity.GetSsoCredentials(args[2]);
                Console.WriteLine("SSO for " + args[2] + ": " + (sso == null ? "none" : sso.UserName + " / " + sso.Password + " (" + sso.Domain + ")"));
            }

            IPreferenceProvider preferences = CreatePreferenceProvider(identity);
            Print("Preferences", preferences.Load());
            // Arguments from the fourth on are split at the first '=' only, so "Color=a=b" gives
            // key "Color" and value "a=b". An argument with no '=' makes p[1] throw, and a
            // repeated key makes ToDictionary throw.
            Dictionary<string, object> changes = args.Skip(3).Select(a => a.Split(new[] { '=' }, 2)).ToDictionary(p => p[0], p => (object)p[1]);
            if (changes.Count > 0)
            {
                preferences.Save(changes);
                // Reloads through a second provider built from the same identity, so the printout
                // comes from a fresh Load.
                Print("Preferences after the save", CreatePreferenceProvider(identity).Load());
            }

            authentication.Logout(identity);
            Console.WriteLine("Valid after sign-out: " + authentication.Validate(identity));
            return 0;
        }

        private static IPreferenceProvider CreatePreferenceProvider(ITFIdentity identity)
        {
            // The cast throws InvalidCastException if the identity's default provider is not a
            // DswsPreferenceProvider.
            DswsPreferenceProvider preferences = (DswsPreferenceProvider)identity.CreateDefaultPreferenceProvider();
            // Each new provider gets the same two groups, so the first load and the reload ask for
            // the same data.
            preferences.KnownGroups.AddRange(new[] { "Chart", "Display" });
            return preferences;
        }

        private static void Print(string title, ITFIdentity identity)
        {
            Console.WriteLine("{0}: name '{1}', display name '{2}', subId '{3}', firm '{4}', seed user subId '{5}'",
                title, identity.Name, identity.DisplayName, identity.SubId, identity.FirmId, identity.SeedUserSubId);
        }

        private static void Print(string title, IDictionary<string, object> preferences)
        {
            Console.WriteLine(title + ":");
            // Sorting by key keeps the listing in a fixed order.
            foreach (KeyValuePair<string, object> preference in preferences.OrderBy(p => p.Key))
            {
                Console.WriteLine("  " + preference.Key + " = " + preference.Value);
            }
        }
    }
}
