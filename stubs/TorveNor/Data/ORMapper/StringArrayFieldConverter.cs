// Stand-in for the platform's type TorveNor.Data.ORMapper.StringArrayFieldConverter.
using System;

namespace TorveNor.Data.ORMapper
{
    /// <summary>Stores a string array as XML text.</summary>
    public class StringArrayFieldConverter : ORMXmlSerializedFieldConverter
    {
    }
}
