// Stand-in for Microsoft Web Services Enhancements 3.0 (Microsoft.Web.Services3), which no package
// registry serves. Only the members that Minerex.Financial.Dsws.Security calls, written from those
// calls: a SOAP client that runs the client output filters of its policy over every outgoing message.
using System.IO;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;
using Microsoft.Web.Services3.Design;
using Microsoft.Web.Services3.Security;

namespace Microsoft.Web.Services3
{
    /// <summary>
    /// A SOAP client whose outgoing messages pass through the client output filters of its policy.
    /// </summary>
    public class WebServicesClientProtocol : SoapHttpClientProtocol
    {
        private readonly SoapContext _requestSoapContext = new SoapContext();
        private Policy _policy;

        /// <summary>
        /// The context of the requests; its credentials go to the policy's filters.
        /// </summary>
        public SoapContext RequestSoapContext
        {
            get { return _requestSoapContext; }
        }

        /// <summary>
        /// Uses the policy registered under the name in <see cref="Policies.Default"/>.
        /// </summary>
        public void SetPolicy(string policyName)
        {
            SetPolicy(Policies.Default[policyName]);
        }

        public void SetPolicy(Policy policy)
        {
            _policy = policy;
        }

        /// <summary>
        /// The message is buffered until its end, then the filters run over it and the result goes
        /// to the request stream.
        /// </summary>
        protected override XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize)
        {
            return new OutgoingMessageWriter(this, message.Stream);
        }

        private void Send(Stream message, Stream target)
        {
            SoapEnvelope envelope = new SoapEnvelope(_requestSoapContext);
            envelope.Load(message);
            if (_policy != null)
            {
                foreach (PolicyAssertion assertion in _policy.Assertions)
                {
                    SoapFilter filter = assertion.CreateClientOutputFilter(new FilterCreationContext());
                    if (filter != null)
                    {
                        filter.ProcessMessage(envelope);
                    }
                }
            }
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = new UTF8Encoding(false);
            settings.CloseOutput = false;
            using (XmlWriter writer = XmlWriter.Create(target, settings))
            {
                envelope.Save(writer);
            }
            target.Flush();
        }

        /// <summary>
        /// Writes the message into a buffer; when its root element ends, the message is sent.
        /// </summary>
        private class OutgoingMessageWriter : XmlTextWriter
        {
            private readonly WebServicesClientProtocol _client;
            private readonly Stream _target;
            private int _depth;

            public OutgoingMessageWriter(WebServicesClientProtocol client, Stream target)
                : base(new MemoryStream(), new UTF8Encoding(false))
            {
                _client = client;
                _target = target;
            }

            public override void WriteStartElement(string prefix, string localName, string ns)
            {
                base.WriteStartElement(prefix, localName, ns);
                _depth++;
            }

            public override void WriteEndElement()
            {
                base.WriteEndElement();
                EndElement();
            }

            public override void WriteFullEndElement()
            {
                base.WriteFullEndElement();
                EndElement();
            }

            private void EndElement()
            {
                if (--_depth == 0)
                {
                    Flush();
                    BaseStream.Position = 0;
                    _client.Send(BaseStream, _target);
                }
            }
        }
    }

    /// <summary>
    /// The context of a message: the credentials that the security filters write into it.
    /// </summary>
    public class SoapContext
    {
        private readonly ContextCredentials _credentials = new ContextCredentials();

        public ContextCredentials Credentials
        {
            get { return _credentials; }
        }
    }

    public class ContextCredentials
    {
        private CredentialSet _current;

        /// <summary>
        /// The credentials set last, or null.
        /// </summary>
        public CredentialSet Current
        {
            get { return _current; }
        }

        public void SetCredentials(CredentialSet credentials)
        {
            _current = credentials;
        }
    }

    /// <summary>
    /// A SOAP message as a document, with its context.
    /// </summary>
    public class SoapEnvelope : XmlDocument
    {
        private readonly SoapContext _context;

        public SoapEnvelope(SoapContext context)
        {
            _context = context;
        }

        public SoapContext Context
        {
            get { return _context; }
        }

        /// <summary>
        /// The Header element of the envelope, added before the Body when the message has none.
        /// </summary>
        public XmlElement Header
        {
            get
            {
                XmlElement envelope = DocumentElement;
                XmlElement header = envelope["Header", envelope.NamespaceURI];
                if (header == null)
                {
                    header = CreateElement(envelope.Prefix, "Header", envelope.NamespaceURI);
                    envelope.PrependChild(header);
                }
                return header;
            }
        }
    }

    public abstract class SoapFilter
    {
        public abstract SoapFilterResult ProcessMessage(SoapEnvelope envelope);
    }

    public enum SoapFilterResult
    {
        Continue
    }
}
