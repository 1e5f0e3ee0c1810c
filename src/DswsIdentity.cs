using System;
using System.Collections.Specialized;
using System.Net;
using Microsoft.Web.Services3;
using Minerex.Financial.Framework.Security;
using Minerex.Financial.Dsws.Security.SSOAccess;
using Minerex.Financial.Dsws.Security.SharedWebService;
namespace Minerex.Financial.Dsws.Security
{
	/// <summary>
	/// The DSWS security identity.
	/// </summary>
	[Serializable]
	public class DswsIdentity : TFIdentity
	{
		/// <summary>
		/// Stays null until a caller assigns it; no constructor fills it.
		/// </summary>
		private StringCollection _entitledThomlets;
		/// <summary>
		/// Initializes a new instance of the <see cref="DswsIdentity"/> class.
		/// </summary>
		protected DswsIdentity() // do not use default constructor
		{
		}

		/// <summary>
		/// Initializes a new instance of the DswsIdentity.
		/// </summary>
		public DswsIdentity(string name, string displayName, string subId, string firmId, string token, string authProvider)
			: base(name, displayName, subId, firmId, token, authProvider)
		{
		}

        public StringCollection EntitledThomlets
        {
            get { return this._entitledThomlets; }
            set { this._entitledThomlets = value; }
        }

		/// <summary>
		/// Initializes a new instance of the DswsIdentity.
		/// </summary>
		public DswsIdentity(TFIdentity source) : base(source)
		{
		}

		/// <summary>
		/// Sets up a Microsoft Web Services client with this identity's SOAP header token.
		/// </summary>
		/// <param name="target">Client to set up.</param>
		/// <param name="mustHandle">
		///		<para>If true, this identity provider must be able to set up the target or an InvalidOperationException is thrown.</para>
		///		<para>If false, the identity may decline to set up the target either by returning false or by throwing an InvalidOperationException.</para>
		///	</param>
		/// <returns>True if the target was successfully set up, otherwise false.</returns>
		/// <exception cref="ArgumentNullException">If target is null.</exception>
		/// <exception cref="InvalidOperationException">If target could not be set up, and mustHandle parameter = true is passed.</exception>
		public override bool SetupClient(object target, bool mustHandle)
		{
			// Only WSE clients take the token here; any other target goes to the base identity,
			// which applies the mustHandle rule.
			WebServicesClientProtocol client = target as WebServicesClientProtocol;
			if (client != null)
			{
				DswsAuthenticationProvider.SetupWebClient(client, Token);
				return true;
			}

			return base.SetupClient(target, mustHandle);
		}

		/// <summary>
		/// Retrieves the named SSO entitlement credentials.
		/// </summary>
		/// <returns>The resulting <c>NetworkCredential</c>; or <c>null</c> if the entitlement was not found.</returns>
		protected override NetworkCredential InternalGetSsoCredentials(string systemName)
		{
			SSOAccessWse sso = WebServiceFactory.CreateSSOAccess();
			// The lookup runs with this identity's token, so it returns this user's credentials
			// for the named system.
			DswsAuthenticationProvider.SetupWebClient(sso, Token);
			GetSSODataByEntitlementSystemRequest request = new GetSSODataByEntitlementSystemRequest();
			request.EntitlementSystem = systemName;
			UserSSO userSSO = sso.GetSSODataByEntitlementSystem(request).UserSSO;
			// With no SSO record from the service, the base class decides the result instead of
			// returning null here.
			if (userSSO != null)
			{
				// The domain part of the credential carries the entitlement system name.
				return new NetworkCredential(userSSO.UserName, userSSO.Password, userSSO.EntitlementSystem);
			}

			return base.InternalGetSsoCredentials(systemName);
		}

		/// <summary>
		/// Creates the default Preference Provider for user.
		/// </summary>
		public override IPreferenceProvider CreateDefaultPreferenceProvider()
		{
			return new DswsPreferenceProvider(this);
		}
	}
}
