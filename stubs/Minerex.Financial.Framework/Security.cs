// Stand-in for the Minerex Financial Framework, the host that loads the DSWS providers and that no
// package registry serves: the provider interfaces and the bases of the identity and the principal,
// doing only the host's part that Minerex.Financial.Dsws.Security's overrides imply.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;

namespace Minerex.Financial.Framework.Security
{
    public interface IAuthenticationProvider
    {
        string ProviderName { get; }

        ITFIdentity Login(string userName, string password);

        bool Validate(ITFIdentity identity);

        bool Validate(string token);

        ITFIdentity CreateIdentity(string token);

        TimeSpan GetTtl(ITFIdentity identity);

        void Logout(ITFIdentity identity);

        void Logout(string token);
    }

    public interface IAuthorizationProvider
    {
        string ProviderName { get; }

        ITFPrincipal CreatePrincipal(ITFIdentity identity);
    }

    public interface ITFIdentity
    {
        string Name { get; }

        string DisplayName { get; }

        string SubId { get; }

        string FirmId { get; }

        string Token { get; }

        string ProviderName { get; }

        string SeedUserSubId { get; }

        NetworkCredential GetSsoCredentials(string systemName);

        bool SetupClient(object target, bool mustHandle);

        IPreferenceProvider CreateDefaultPreferenceProvider();
    }

    public interface ITFPrincipal
    {
        ITFIdentity Identity { get; }

        bool IsInRole(string role);

        bool IsEntitledToThomlet(string thomletId);
    }

    public interface IPreferenceProvider
    {
        IDictionary<string, object> Load();

        void Save(IDictionary<string, object> preferences);
    }

    /// <summary>
    /// The base of the identities that the authentication providers give.
    /// </summary>
    [Serializable]
    public abstract class TFIdentity : ITFIdentity
    {
        private string _name;
        private string _displayName;
        private string _subId;
        private string _firmId;
        private string _token;
        private string _providerName;
        private string _seedUserSubId;

        protected TFIdentity()
        {
        }

        protected TFIdentity(string name, string displayName, string subId, string firmId, string token, string providerName)
        {
            _name = name;
            _displayName = displayName;
            _subId = subId;
            _firmId = firmId;
            _token = token;
            _providerName = providerName;
        }

        protected TFIdentity(TFIdentity source)
            : this(source.Name, source.DisplayName, source.SubId, source.FirmId, source.Token, source.ProviderName)
        {
            _seedUserSubId = source.SeedUserSubId;
        }

        public string Name
        {
            get { return _name; }
        }

        public string DisplayName
        {
            get { return _displayName; }
        }

        public string SubId
        {
            get { return _subId; }
        }

        public string FirmId
        {
            get { return _firmId; }
        }

        public string Token
        {
            get { return _token; }
        }

        public string ProviderName
        {
            get { return _providerName; }
        }

        public string SeedUserSubId
        {
            get { return _seedUserSubId; }
            set { _seedUserSubId = value; }
        }

        /// <summary>
        /// The credentials of the user for the named entitlement system, or null.
        /// </summary>
        public NetworkCredential GetSsoCredentials(string systemName)
        {
            return InternalGetSsoCredentials(systemName);
        }

        protected virtual NetworkCredential InternalGetSsoCredentials(string systemName)
        {
            return null;
        }

        /// <summary>
        /// An identity that can't set up the target declines: false, or a throw when it must handle it.
        /// </summary>
        public virtual bool SetupClient(object target, bool mustHandle)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            if (mustHandle)
            {
                throw new InvalidOperationException("The identity can't set up a client of type " + target.GetType().FullName + ".");
            }
            return false;
        }

        public abstract IPreferenceProvider CreateDefaultPreferenceProvider();
    }

    /// <summary>
    /// The base of the principals: the roles are loaded once and answer IsInRole.
    /// </summary>
    [Serializable]
    public abstract class TFPrincipal : ITFPrincipal
    {
        private readonly ITFIdentity _identity;
        private StringCollection _roles;

        protected TFPrincipal(ITFIdentity identity)
        {
            _identity = identity;
        }

        public ITFIdentity Identity
        {
            get { return _identity; }
        }

        public virtual bool IsInRole(string role)
        {
            if (_roles == null)
            {
                _roles = LoadRoles();
            }
            return _roles.Contains(role);
        }

        public abstract bool IsEntitledToThomlet(string thomletId);

        protected abstract StringCollection LoadRoles();
    }
}
