// Stand-in for the platform's type TorveNor.SL.WCFCallParameterInfo.
using System;

namespace TorveNor.SL
{
    /// <summary>One argument of a service call made by a Silverlight client.</summary>
    public class WCFCallParameterInfo : TorveNor.Net.WCFCallParameterInfo
    {
        public WCFCallParameterInfo()
        {
        }

        public WCFCallParameterInfo(string name, Type type, object value)
            : base(name, type, value)
        {
        }
    }
}
