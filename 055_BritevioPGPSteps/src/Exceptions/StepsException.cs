/*
 * Defines the exceptions for the PGP steps: a base StepsException that can carry an optional
 * message, and subclasses for encrypted input, failed verification and a wrong password or key.
 * Most subclasses fix their text by overriding Message instead of passing a message to the base
 * constructor.
 */
using System;

namespace Britevio.PGP.Steps.Exceptions
{
    public class StepsException : Exception
    {
        public StepsException() { }
        public StepsException(string message) : base(message) { }
    }

    /// <summary>
    /// called where the recieved message is not only signed by also encrypted
    /// </summary>
    public class FileIsEncryptedStepsException : StepsException
    {
        /// <summary>
        /// Overriding the getter means this fixed text is always returned, and PGPSteps.VerifyFile
        /// rethrows this type rather than reporting false.
        /// </summary>
        public override string Message
        {
            get
            {
                return "The supplied data is not only signed but also encrypted. Can't decrypt";
            }
        }
        public FileIsEncryptedStepsException() { }
    }
    /// <summary>
    /// This one is internal and has no Message override, so it reports the default Exception text.
    /// </summary>
    internal class VerifyStepsException : StepsException
    {
        public VerifyStepsException() { }
    }
    public class WrongPasswordStepsException : StepsException
    {
        public override string Message
        {
            get
            {
                return "Wrong Password";
            }
        }
        public WrongPasswordStepsException() { }
    }
    public class WrongPrivateKeyStepsException : StepsException
    {
        public override string Message
        {
            get
            {
                return "Wrong private key";
            }
        }
        public WrongPrivateKeyStepsException() { }
    }
    public class WrongPublicKeyStepsException : StepsException
    {
        public override string Message
        {
            get
            {
                return "Wrong public key";
            }
        }
        public WrongPublicKeyStepsException() { }
    }
}
