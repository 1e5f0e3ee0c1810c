// Stand-in for Minerex.Financial.Security.WebServices, which no package registry serves: the policy
// assertion that puts the request's TF token into a security header of each outgoing message.
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Design;
using Microsoft.Web.Services3.Security;
using Minerex.Financial.Security.WebServices.Security.Token.TF;
using System.Xml;

namespace Minerex.Financial.Security.WebServices.Security.Policies
{
    public class SamlOrTFPolicyAssertion : PolicyAssertion
    {
        /// <summary>
        /// The namespace of the security header.
        /// </summary>
        public const string SecurityNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";

        public override SoapFilter CreateClientInputFilter(FilterCreationContext context)
        {
            return null;
        }

        public override SoapFilter CreateClientOutputFilter(FilterCreationContext context)
        {
            return new OutputFilter();
        }

        public override SoapFilter CreateServiceInputFilter(FilterCreationContext context)
        {
            return null;
        }

        public override SoapFilter CreateServiceOutputFilter(FilterCreationContext context)
        {
            return null;
        }

        class OutputFilter : SoapFilter
        {
            /// <summary>
            /// Writes &lt;wsse:Security&gt;&lt;wsse:BinarySecurityToken ValueType="TF"&gt;token... for
            /// each TF token of the context's credentials.
            /// </summary>
            public override SoapFilterResult ProcessMessage(SoapEnvelope envelope)
            {
                CredentialSet credentials = envelope.Context.Credentials.Current;
                if (credentials == null)
                {
                    return SoapFilterResult.Continue;
                }
                foreach (SecurityToken token in credentials)
                {
                    TFSecurityToken tfToken = token as TFSecurityToken;
                    if (tfToken != null)
                    {
                        XmlElement security = envelope.CreateElement("wsse", "Security", SecurityNamespace);
                        XmlElement value = envelope.CreateElement("wsse", "BinarySecurityToken", SecurityNamespace);
                        value.SetAttribute("ValueType", "TF");
                        value.InnerText = tfToken.Token;
                        security.AppendChild(value);
                        envelope.Header.AppendChild(security);
                    }
                }
                return SoapFilterResult.Continue;
            }
        }
    }
}
