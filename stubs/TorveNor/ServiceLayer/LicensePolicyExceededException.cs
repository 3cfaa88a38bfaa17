// Stand-in for the platform's type TorveNor.ServiceLayer.LicensePolicyExceededException.
using System;

namespace TorveNor.ServiceLayer
{
    /// <summary>Thrown by a module's licence check when the platform's licences do not grant the module.</summary>
    public class LicensePolicyExceededException : Exception
    {
        public LicensePolicyExceededException(string message) : base(message)
        {
        }
    }
}
