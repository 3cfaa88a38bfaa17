using FenveLix;

namespace WelriFen
{
    /// <summary>
    /// An interface logically representing some test of the ability to
    /// be parsed into an object that can be read.
    /// </summary>
    public interface IParseable
    {
        /// <summary>
        /// The prime version of the Parse operation.
        /// </summary>
        /// <param name="whichSeparator">the delimiter if it was escaped coming in any form</param>
        void Parse(string value, HL7ParserOptions options, string dataName, char? whichSeparator);

        /// <summary>
        /// Writes the value back out for the given version, joining its parts with the given
        /// delimiter.
        /// </summary>
        string Output(HL7Version version, string delimiter);
    }
}
