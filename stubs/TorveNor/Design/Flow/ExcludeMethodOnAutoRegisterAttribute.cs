// Stand-in for the platform's type TorveNor.Design.Flow.ExcludeMethodOnAutoRegisterAttribute.
using System;

namespace TorveNor.Design.Flow
{
    /// <summary>Keeps a public method of an [AutoRegisterMethodsOnClass] class from becoming a step.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class ExcludeMethodOnAutoRegisterAttribute : Attribute
    {
    }
}
