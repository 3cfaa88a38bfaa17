// Stand-in for the platform's type TorveNor.BusinessRuleException.
using System;

namespace TorveNor
{
    /// <summary>An error meant for the user: a rule of the business was broken, not the program.</summary>
    [Serializable]
    public class BusinessRuleException : Exception
    {
        public BusinessRuleException(string message)
            : base(message)
        {
        }

        public BusinessRuleException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
