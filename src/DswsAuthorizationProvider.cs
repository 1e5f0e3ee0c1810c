using Minerex.Financial.Framework.Security;

namespace Minerex.Financial.Dsws.Security
{
    /// <summary>
    /// Authorization provider for the DSWS security components.  Creates a DswsPrincipal authorization token.
    /// </summary>
    public class DswsAuthorizationProvider : IAuthorizationProvider
    {
        #region IAuthorizationProvider Members

        /// <summary>
        /// Every identity gets a DswsPrincipal. No check is made here.
        /// </summary>
        public ITFPrincipal CreatePrincipal(ITFIdentity  identity)
        {
            return new DswsPrincipal(identity);
        }

        public string ProviderName
        {
            get { return "DSWS Authorization";  }
        }

        #endregion
    }
}
