// Stand-in for the Minerex Financial Framework, the host that no package registry serves: the base of
// the preference providers, whose public load and save run the provider's own.
using System;
using System.Collections.Generic;
using Minerex.Financial.Framework.Security;

namespace Minerex.Financial.Framework.Common
{
    [Serializable]
    public abstract class TFPreferenceProvider : IPreferenceProvider
    {
        private readonly ITFIdentity _identity;

        protected TFPreferenceProvider(ITFIdentity identity)
        {
            _identity = identity;
        }

        protected ITFIdentity Identity
        {
            get { return _identity; }
        }

        public IDictionary<string, object> Load()
        {
            return LoadPreferences();
        }

        public void Save(IDictionary<string, object> preferences)
        {
            SavePreferences(preferences);
        }

        protected abstract IDictionary<string, object> LoadPreferences();

        protected abstract void SavePreferences(IDictionary<string, object> preferences);
    }
}
