using System.Collections.Generic;
using System.Runtime.Serialization;
using FenveLix;
using WelriFen.Parser;

namespace WelriFen.DataTypes
{
    [DataContract]
    public abstract class AbstractGroup : AbstractHL7ParseableEntity
    {
        // override this if we're delegating data to a different parser - see Group for example
        internal abstract void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options);
        /// <summary>
        /// Reports whether this group can accept the given text before any segments are consumed.
        /// </summary>
        internal abstract bool CanConsume(string availableData, HL7ParserOptions options);
    }
}
