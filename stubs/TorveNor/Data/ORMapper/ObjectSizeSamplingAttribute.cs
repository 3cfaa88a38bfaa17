// Stand-in for the platform's type TorveNor.Data.ORMapper.ObjectSizeSamplingAttribute.
using System;

namespace TorveNor.Data.ORMapper
{
    /// <summary>Whether the platform may measure the size of stored objects of the type.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ObjectSizeSamplingAttribute : Attribute
    {
        public bool SamplingAllowed { get; set; }
    }
}
