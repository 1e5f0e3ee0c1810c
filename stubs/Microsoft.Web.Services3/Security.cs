// Stand-in for Microsoft WSE 3.0 (Microsoft.Web.Services3): security tokens and the set that a
// request carries, only the members that Minerex.Financial.Dsws.Security calls.
using System.Collections.ObjectModel;

namespace Microsoft.Web.Services3.Security
{
    public abstract class SecurityToken
    {
    }

    public class CredentialSet : Collection<SecurityToken>
    {
        public CredentialSet(params SecurityToken[] tokens)
            : base(tokens)
        {
        }
    }
}
