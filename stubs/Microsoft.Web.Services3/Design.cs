// Stand-in for Microsoft WSE 3.0 (Microsoft.Web.Services3): policies and their assertions, only the
// members that Minerex.Financial.Dsws.Security calls.
using System.Collections.Generic;

namespace Microsoft.Web.Services3.Design
{
    /// <summary>
    /// Makes the filters that a policy runs over a client's or a service's messages.
    /// </summary>
    public abstract class PolicyAssertion
    {
        public abstract SoapFilter CreateClientInputFilter(FilterCreationContext context);

        public abstract SoapFilter CreateClientOutputFilter(FilterCreationContext context);

        public abstract SoapFilter CreateServiceInputFilter(FilterCreationContext context);

        public abstract SoapFilter CreateServiceOutputFilter(FilterCreationContext context);
    }

    public class FilterCreationContext
    {
    }

    public class Policy
    {
        private readonly List<PolicyAssertion> _assertions;

        public Policy(params PolicyAssertion[] assertions)
        {
            _assertions = new List<PolicyAssertion>(assertions);
        }

        public List<PolicyAssertion> Assertions
        {
            get { return _assertions; }
        }
    }

    /// <summary>
    /// The policies that the host registers by name.
    /// </summary>
    public class Policies : Dictionary<string, Policy>
    {
        private static readonly Policies _default = new Policies();

        public static Policies Default
        {
            get { return _default; }
        }
    }
}
