// Stand-in for the platform's type TorveNor.Net.WCFCallInfo.
using System;

namespace TorveNor.Net
{
    /// <summary>A service call: the service's address, the operation's name, arguments and result type.</summary>
    public class WCFCallInfo
    {
        public string ServiceUrl { get; set; }

        public string MethodName { get; set; }

        /// <summary>The operation's result type; null for an operation that returns nothing.</summary>
        public Type ReturnType { get; set; }

        public WCFCallParameterInfo[] ParameterInfos { get; set; }
    }
}
