using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Design;
using System.Xml;

namespace Minerex.Financial.Dsws.Security
{
    /// <summary>
    /// Provides a policy the can be assigned to a web service to insert a raw XML header assertion
    /// </summary>
    public class AddHeaderAssertion : PolicyAssertion
    {
        /// <summary>
        /// Raw XML text, parsed again for every outgoing message.
        /// </summary>
        string _headerXml;

        /// <summary>
        /// Constructs a new policy that writes out the specified header xml.
        /// </summary>
        /// <param name="headerXml">the header xml to write</param>
        public AddHeaderAssertion(string headerXml)
        {
            _headerXml = headerXml;
        }

        /// <summary>
        /// Constructs an input filter for the client.
        /// </summary>
        /// <param name="context">the context</param>
        /// <returns></returns>
        public override SoapFilter CreateClientInputFilter(FilterCreationContext context)
        {
            // Only client output is filtered. Returning null leaves incoming and service-side
            // messages untouched.
            return null;
        }

        /// <summary>
        /// Constructs an output filter for the client
        /// </summary>
        /// <param name="context">the context</param>
        /// <returns></returns>
        public override SoapFilter CreateClientOutputFilter(FilterCreationContext context)
        {
            return new OutputFilter(_headerXml);
        }

        /// <summary>
        /// Constructs an input filter for the service
        /// </summary>
        /// <param name="context">the context</param>
        /// <returns></returns>
        public override SoapFilter CreateServiceInputFilter(FilterCreationContext context)
        {
            return null;
        }

        /// <summary>
        /// Constructs an output filter for the service
        /// </summary>
        /// <param name="context">the context</param>
        /// <returns></returns>
        public override SoapFilter CreateServiceOutputFilter(FilterCreationContext context)
        {
            return null;
        }

        class OutputFilter : SoapFilter
        {
            string _headerXml;

            public OutputFilter(string headerXml)
            {
                _headerXml = headerXml;
            }

            /// <summary>
            /// Appends the header XML to the header of the outgoing message.
            /// </summary>
            /// <param name="envelope">the envelope to process</param>
            /// <returns></returns>
            public override SoapFilterResult ProcessMessage(SoapEnvelope envelope)
            {
                XmlDocumentFragment doc = envelope.CreateDocumentFragment();
                // Malformed XML throws here and the message is not sent. A fragment with several
                // elements appends all of them.
                doc.InnerXml = _headerXml;
                // Added after any header children already present, so its position depends on
                // filter order.
                envelope.Header.AppendChild(doc);
                // Continue lets the remaining pipeline filters run.
                return SoapFilterResult.Continue;
            }
        }
    }
}
