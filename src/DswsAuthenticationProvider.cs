using System;
using Minerex.Financial.Framework.Security;
using Minerex.Financial.Framework.Security.Configuration;
using Minerex.Financial.Dsws.Security.Configuration;
using Minerex.Financial.Dsws.Security.SessionManagement;
using Minerex.Financial.Dsws.Security.UserAccess;
using Minerex.Financial.Dsws.Security.SharedWebService;
using System.Net;
using Minerex.Financial.Security.WebServices.Security.Token.TF;
using System.Web.Services.Protocols;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Design;
using Microsoft.Web.Services3.Security;
using SamlOrTFPolicyAssertion = Minerex.Financial.Security.WebServices.Security.Policies.SamlOrTFPolicyAssertion;
using System.Globalization;

namespace Minerex.Financial.Dsws.Security
{
	/// <summary>
	/// Handles DSWS authentication of user names and passwords, SSO tokens, and AUTH tokens.
	/// </summary>
	public class DswsAuthenticationProvider : IAuthenticationProvider
	{
		private const string PolicyName = "SamlOrTF";
		/// <summary>
		/// Builds a new policy on every access, so clients never share one policy object.
		/// </summary>
		private static Policy DefaultPolicy
		{
			get
			{
				return new Policy(new SamlOrTFPolicyAssertion());
			}
		}
	

		protected SessionManagementWse GetSessionManager(string token)
		{
			// One session client is kept per provider and reused, and each call replaces its
			// token, so it holds whichever token was set last.
			if (_sessionManager == null)
			{
				_sessionManager = WebServiceFactory.CreateSessionManagement();
			}
			SetupWebClient(_sessionManager, token);
			return _sessionManager;
		}

		private SessionManagementWse _sessionManager;

		protected SessionManagementWse SessionManager
		{
			get
			{
				// Uses an empty token because CreateSession is called before the user has one.
				return GetSessionManager(String.Empty);
			}
		}

		public virtual string ProviderName
		{
			get
			{
				return "Dsws";
			}
		}

		protected DswsIdentity Empty()
		{
			// Carries only the provider name, with every other field empty.
			return new DswsIdentity(String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, ProviderName);
		}

		/// <summary>
		/// Attempts to authenticate a user by name and password at the identity provider level.
		/// </summary>
		/// <param name="userName">The user name to authenticate.</param>
		/// <param name="password">The password to authenticate.</param>
		/// <returns>
		///		An <see cref="ITFIdentity">identity</see> if the user was authenticated; otherwise,
		///		an empty identity when failed authentication is configured not to throw.
		/// </returns>
		/// <exception cref="Exception">
		///		If an issue occurs communicating with the authentication provider; for example, web
		///		service communications fail with an unexpected error or the authentication provider is down.
		/// </exception>
		public ITFIdentity Login(string userName, string password)
		{
			CreateSessionRequest request = new CreateSessionRequest();
			request.ApplicationName = "minerexone";
			request.UserName = userName;
			request.Password = password;
			Session session;
			try
			{
				session = SessionManager.CreateSession(request).Session;
			}
			catch (Exception e)
			{
				// A rejected sign-in gives an empty identity instead of an exception, unless
				// configuration asks for failed authentication to throw.
				if (IsUnexceptionalException(e) && !SecurityConfigManager.Configuration.ThrowOnFailedAuthentication)
				{
					return Empty();
				}
				throw;
			}
			return CreateIdentity(session.Token);
		}

		public virtual bool Validate(ITFIdentity identity)
		{
			return (identity != null) && Validate(identity.Token);
		}

		public virtual bool Validate(string token)
		{
			try
			{
				// The session is valid exactly when this call returns without a fault.
				GetSessionManager(token).Validate(null);
				return true;
			}
			catch (Exception e)
			{
				if (IsUnexceptionalException(e) && !SecurityConfigManager.Configuration.ThrowOnFailedAuthentication)
				{
					return false;
				}
				throw;
			}
		}

		private static bool IsUnexceptionalException(Exception e)
		{
			// An InvalidTokenFault counts whether it is thrown directly or carried as the inner
			// exception; any other fault is rethrown by the callers.
			SoapException soapException = (e as SoapException) ?? (e.InnerException as SoapException);
			if (soapException != null && soapException.Code.Name == "InvalidTokenFault")
			{
				return true;
			}
			return false;

		}

		public virtual ITFIdentity CreateIdentity(string token)
		{
			// A null or empty token returns an empty identity without calling the service.
			if (String.IsNullOrEmpty(token))
			{
				return Empty();
			}

			try
			{
				UserAccessWse userAccess = WebServiceFactory.CreateUserAccess();
				SetupWebClient(userAccess, token);
				User user = userAccess.GetUser(null).User;

				DswsIdentity dswsResult = new DswsIdentity(
					user.PrincipalName,
					user.DisplayName,
					user.SubId.ToString(CultureInfo.InvariantCulture),
					user.FirmId,
					token,
					ProviderName
					);

				dswsResult.SeedUserSubId = user.SeedUserSubId.ToString(CultureInfo.InvariantCulture);

				return dswsResult;
			}
			catch (Exception em)
			{
				if (IsUnexceptionalException(em) && !SecurityConfigManager.Configuration.ThrowOnFailedAuthentication)
				{
					return Empty();
				}
				throw;
			}
		}

		private static void SetPolicy(WebServicesClientProtocol target, string policyName, Policy defaultPolicy)
		{
			// A policy with this name in the WSE configuration overrides the built-in assertion.
			if (Policies.Default.ContainsKey(policyName))
			{
				target.SetPolicy(policyName);
			}
			else
			{
				target.SetPolicy(defaultPolicy);
			}
		}

		public static void SetupWebClient(WebServicesClientProtocol target, string token)
		{
			SetPolicy(target, PolicyName, DefaultPolicy);
			if (!String.IsNullOrEmpty(DswsConfig.DefaultInstance.ProxyUrl))
			{
				target.Proxy = new WebProxy(DswsConfig.DefaultInstance.ProxyUrl);
			}
			target.RequestSoapContext.Credentials.SetCredentials(new CredentialSet(new TFSecurityToken(token)));
		}

		public TimeSpan GetTtl(ITFIdentity identity)
		{
			DateTime expiration = this.GetSessionManager(identity.Token).ValidateAndRetrieveTtl(null).UTCExpirationTime;
			// For example, an expiry of 12:30 UTC checked at 12:00 UTC gives 30 minutes; an
			// expired session gives a negative span.
			return expiration - DateTime.Now.ToUniversalTime();
		}

		public void Logout(ITFIdentity identity)
		{
			Logout(identity.Token);
		}

		public void Logout(string token)
		{
			this.GetSessionManager(token).Logout(null);
		}
	}
}
