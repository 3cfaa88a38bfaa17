// Stand-in for the platform's type TorveNor.ServiceLayer.Utilities.ExportableAttribute.
using System;

namespace TorveNor.ServiceLayer.Utilities
{
    /// <summary>Marks an entity that the platform's export of a folder takes with it.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ExportableAttribute : Attribute
    {
    }
}
