/*
 * Exception for telephony provider REST failures, with the standard constructors plus the
 * protected serialization constructor that a [Serializable] exception needs to be rebuilt.
 */
using System;
using System.Runtime.Serialization;

namespace TelephonyRestHelper
{
    [Serializable]
    public class TelephonyProviderRestException : Exception
    {
        public TelephonyProviderRestException()
        {
        }

        public TelephonyProviderRestException(string message) : base(message)
        {
        }

        public TelephonyProviderRestException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected TelephonyProviderRestException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
