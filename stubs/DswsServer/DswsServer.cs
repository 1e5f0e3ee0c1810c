// Stand-in for the DSWS web services (SessionManagement, UserAccess, SSOAccess, EntitlementAccess,
// UserDataItemAccess and UserDataItemManagement), which can't be had here. It serves the operations
// that Minerex.Financial.Dsws.Security calls, over HTTP on a loopback URL, reading and writing the
// messages with XmlSerializer over the library's own proxy types; its users come from a data file.
// Run: mono DswsServer.exe http://127.0.0.1:8731/ users.xml
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using Minerex.Financial.Dsws.Security.SessionManagement;
using Minerex.Financial.Dsws.Security.SharedWebService;
using Minerex.Financial.Dsws.Security.SSOAccess;
using Minerex.Financial.Dsws.Security.UserAccess;
using Minerex.Financial.Dsws.Security.UserDataItemManagementWebService;
using Minerex.Financial.Dsws.Security.UserDataItemWebService;
using Minerex.Financial.Dsws.Security.WebReference;
using Minerex.Financial.Security.WebServices.Security.Policies;

namespace Dsws.StandIn
{
    public class DswsServer
    {
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>
        /// The fault that the providers take for a failed sign-in or a bad token.
        /// </summary>
        private static readonly XmlQualifiedName InvalidTokenFault = new XmlQualifiedName("InvalidTokenFault", "http://security.services.example/Session/2008-01-01/");

        private static readonly Dictionary<string, Type> Services = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase)
        {
            { "SessionManagement.asmx", typeof(SessionManagementWse) },
            { "UserAccess.asmx", typeof(UserAccessWse) },
            { "SSOAccess.asmx", typeof(SSOAccessWse) },
            { "EntitlementAccess.asmx", typeof(EntitlementAccessWse) },
            { "UserDataItemAccess.asmx", typeof(UserDataItemAccessWse) },
            { "UserDataItemManagement.asmx", typeof(UserDataItemManagementWse) },
        };

        private readonly Dictionary<string, Account> _accounts = new Dictionary<string, Account>();
        private readonly Dictionary<string, SessionState> _sessions = new Dictionary<string, SessionState>();
        private readonly TimeSpan _sessionLength = TimeSpan.FromMinutes(double.Parse(ConfigurationManager.AppSettings["sessionMinutes"] ?? "30"));
        private int _nextItemId = 1;
        private HttpListener _listener;
        private Thread _thread;

        public static void Main(string[] args)
        {
            new DswsServer(args[1]).Start(args[0]);
            Console.WriteLine("DSWS stand-in listening on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        public DswsServer(string dataFile)
        {
            XmlDocument data = new XmlDocument();
            data.Load(dataFile);
            foreach (XmlElement user in data.SelectNodes("/users/user"))
            {
                Account account = new Account();
                account.Password = user.GetAttribute("password");
                account.User = new User();
                account.User.PrincipalName = user.GetAttribute("name");
                account.User.DisplayName = user.GetAttribute("displayName");
                account.User.SubId = int.Parse(user.GetAttribute("subId"));
                account.User.FirmId = user.GetAttribute("firmId");
                account.User.SeedUserSubId = int.Parse(user.GetAttribute("seedUserSubId"));
                foreach (XmlElement e in user.SelectNodes("entitlement"))
                {
                    account.Entitlements.Add(new Entitlement { System = e.GetAttribute("system"), Type = e.GetAttribute("type"), Unit = e.GetAttribute("unit") });
                }
                foreach (XmlElement e in user.SelectNodes("sso"))
                {
                    account.SsoRecords.Add(new UserSSO { EntitlementSystem = e.GetAttribute("system"), UserName = e.GetAttribute("userName"), Password = e.GetAttribute("password") });
                }
                foreach (XmlElement e in user.SelectNodes("item"))
                {
                    account.Items.Add(new UserDataItem { Id = _nextItemId++, SubId = account.User.SubId, DateCreated = DateTime.UtcNow, Group = e.GetAttribute("group"), Name = e.GetAttribute("name"), Value = e.GetAttribute("value") });
                }
                _accounts.Add(account.User.PrincipalName, account);
            }
        }

        /// <summary>
        /// Starts serving on the URL, for example http://127.0.0.1:8731/.
        /// </summary>
        public void Start(string url)
        {
            _listener = new HttpListener();
            _listener.Prefixes.Add(url);
            _listener.Start();
            _thread = new Thread(Serve);
            _thread.IsBackground = true;
            _thread.Start();
        }

        public void Stop()
        {
            _listener.Close();
            _thread.Join();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception) when (!_listener.IsListening)
                {
                    return;
                }
                using (context.Response)
                {
                    Answer(context);
                }
            }
        }

        /// <summary>
        /// Finds the operation by the path and the SOAPAction, reads its request, runs it and writes
        /// its result, or a SOAP fault.
        /// </summary>
        private void Answer(HttpListenerContext context)
        {
            XmlDocument message = new XmlDocument();
            message.Load(context.Request.InputStream);
            string action = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
            Type service;
            MethodInfo method = null;
            if (Services.TryGetValue(Path.GetFileName(context.Request.Url.AbsolutePath), out service))
            {
                method = service.GetMethods().FirstOrDefault(m => m.GetCustomAttributes(typeof(SoapDocumentMethodAttribute), false)
                    .Cast<SoapDocumentMethodAttribute>().Any(a => a.Action == action));
            }
            object result = null;
            SoapException fault = null;
            try
            {
                if (method == null)
                {
                    throw new SoapException("No operation answers " + action + " here.", SoapException.ClientFaultCode);
                }
                ParameterInfo parameter = method.GetParameters()[0];
                XmlReader reader = new XmlNodeReader(message.DocumentElement["Body", SoapNamespace]);
                reader.ReadStartElement();
                object request = ((object[])Serializer(method, parameter.Name, parameter.ParameterType, parameter).Deserialize(reader))[0];
                result = Run(method.Name, request, message);
            }
            catch (SoapException e)
            {
                fault = e;
            }

            context.Response.KeepAlive = false;
            context.Response.StatusCode = fault == null ? 200 : 500;
            context.Response.ContentType = "text/xml; charset=utf-8";
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = new UTF8Encoding(false);
            using (XmlWriter writer = XmlWriter.Create(context.Response.OutputStream, settings))
            {
                writer.WriteStartElement("soap", "Envelope", SoapNamespace);
                writer.WriteStartElement("soap", "Body", SoapNamespace);
                if (fault != null)
                {
                    writer.WriteStartElement("soap", "Fault", SoapNamespace);
                    writer.WriteAttributeString("xmlns", "fault", null, fault.Code.Namespace);
                    writer.WriteElementString("faultcode", "fault:" + fault.Code.Name);
                    writer.WriteElementString("faultstring", fault.Message);
                    writer.WriteEndElement();
                }
                else if (method.ReturnType != typeof(void))
                {
                    Serializer(method, method.Name + "Result", method.ReturnType, method.ReturnTypeCustomAttributes).Serialize(writer, new object[] { result });
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// The serializer of one part of a message, mapped as the proxy maps it.
        /// </summary>
        private static XmlSerializer Serializer(MethodInfo method, string name, Type type, ICustomAttributeProvider attributes)
        {
            string ns = ((WebServiceBindingAttribute)method.DeclaringType.GetCustomAttributes(typeof(WebServiceBindingAttribute), false)[0]).Namespace;
            XmlReflectionMember member = new XmlReflectionMember();
            member.MemberName = name;
            member.MemberType = type;
            member.XmlAttributes = new XmlAttributes(attributes);
            XmlMembersMapping mapping = new XmlReflectionImporter(ns).ImportMembersMapping(name, ns, new[] { member }, false);
            return XmlSerializer.FromMappings(new XmlMapping[] { mapping })[0];
        }

        private object Run(string operation, object request, XmlDocument message)
        {
            if (operation == "CreateSession")
            {
                CreateSessionRequest create = (CreateSessionRequest)request;
                Account signedIn;
                if (create == null || create.UserName == null || !_accounts.TryGetValue(create.UserName, out signedIn) || signedIn.Password != create.Password)
                {
                    throw new SoapException("The user name or the password is wrong.", InvalidTokenFault);
                }
                string token = Guid.NewGuid().ToString("N");
                _sessions.Add(token, new SessionState { Account = signedIn, Expiry = DateTime.UtcNow + _sessionLength });
                return new CreateSessionResponse { Session = new Session { Token = token } };
            }

            XmlElement tokenElement = (XmlElement)message.GetElementsByTagName("BinarySecurityToken", SamlOrTFPolicyAssertion.SecurityNamespace).Item(0);
            SessionState session;
            if (tokenElement == null || !_sessions.TryGetValue(tokenElement.InnerText, out session) || session.Expiry < DateTime.UtcNow)
            {
                throw new SoapException("The token is missing, unknown, expired or signed out.", InvalidTokenFault);
            }
            Account account = session.Account;
            switch (operation)
            {
                case "Validate":
                    return null;
                case "ValidateAndRetrieveTtl":
                    return new ValidateAndRetrieveTtlResponse { UTCExpirationTime = session.Expiry };
                case "Logout":
                    _sessions.Remove(tokenElement.InnerText);
                    return null;
                case "GetUser":
                    return new GetUserResponse { User = account.User };
                case "GetSSODataByEntitlementSystem":
                    string system = ((GetSSODataByEntitlementSystemRequest)request).EntitlementSystem;
                    return new GetSSODataByEntitlementSystemResponse { UserSSO = account.SsoRecords.Find(s => s.EntitlementSystem == system) };
                case "GetUserEntitlementCodes":
                    return account.Entitlements.ToArray();
                case "GetUserDataItems":
                    var option = ((GetUserDataItemsRequest)request).Option;
                    bool values = option != null && option.ReturnValues;
                    return account.Items.Select(i => new UserDataItem { Id = i.Id, Name = i.Name, Group = i.Group, Value = values ? i.Value : null, DateCreated = i.DateCreated, SubId = i.SubId, Type = i.Type, TypeSpecific = i.TypeSpecific }).ToArray();
                case "ManageUserDataItems":
                    List<UserDataItem> updated = new List<UserDataItem>();
                    foreach (ActionableUserDataItem change in ((ManageUserDataItemsRequest)request).ActionableUserDataItems ?? new ActionableUserDataItem[0])
                    {
                        UserDataItem item = account.Items.Find(i => i.Id == change.Id);
                        if (item == null)
                        {
                            throw new SoapException("The user has no item " + change.Id + ".", SoapException.ClientFaultCode);
                        }
                        item.Name = change.Name;
                        item.Group = change.Group;
                        item.Value = change.Value;
                        item.Type = change.Type;
                        item.TypeSpecific = change.TypeSpecific;
                        updated.Add(item);
                    }
                    return updated.ToArray();
                case "CreateUserData":
                    ActionableUserDataItem data = ((CreateUserDataRequest)request).ActionableDataItem;
                    UserDataItem created = new UserDataItem { Id = _nextItemId++, SubId = account.User.SubId, DateCreated = DateTime.UtcNow, Group = data.Group, Name = data.Name, Value = data.Value, Type = data.Type, TypeSpecific = data.TypeSpecific };
                    account.Items.Add(created);
                    return new CreateUserDataResponse { UserDataItem = created };
            }
            throw new SoapException("The stand-in does not serve " + operation + ".", SoapException.ClientFaultCode);
        }

        private class Account
        {
            public string Password;
            public User User;
            public readonly List<Entitlement> Entitlements = new List<Entitlement>();
            public readonly List<UserSSO> SsoRecords = new List<UserSSO>();
            public readonly List<UserDataItem> Items = new List<UserDataItem>();
        }

        private class SessionState
        {
            public Account Account;
            public DateTime Expiry;
        }
    }
}
