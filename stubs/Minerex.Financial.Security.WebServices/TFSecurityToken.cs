// Stand-in for Minerex.Financial.Security.WebServices, which no package registry serves: the TF
// token that a DSWS request carries, written from the calls of Minerex.Financial.Dsws.Security.
using Microsoft.Web.Services3.Security;

namespace Minerex.Financial.Security.WebServices.Security.Token.TF
{
    public class TFSecurityToken : SecurityToken
    {
        private readonly string _token;

        public TFSecurityToken(string token)
        {
            _token = token;
        }

        public string Token
        {
            get { return _token; }
        }
    }
}
