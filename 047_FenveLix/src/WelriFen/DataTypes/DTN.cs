/*
 * Data type with no parsed fields; its GetER7 always returns null.
 */
using TorveNor;
using TorveNor.Design.Properties;

namespace WelriFen.DataTypes
{
    public class DTN : AbstractDataType
    {
        public override string GetER7(HL7ParserOptions options)
        {
            return null;
        }
    }
}
