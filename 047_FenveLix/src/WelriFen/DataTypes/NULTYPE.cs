using System;

namespace WelriFen.DataTypes
{
    /// <summary>
    /// This is used for when the Type is 'NULL', which apparently is
    /// "empty/undetermined value".
    /// </summary>
    public class NULTYPE : AbstractDataType
    {
        /// <summary>
        /// Always returns null, so this value contributes no text when the message is written out.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            return null;
        }
    }
}
