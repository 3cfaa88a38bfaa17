// Stand-in for the platform's type extensions of TorveNor.Utilities (IsNullable).
using System;

namespace TorveNor.Utilities
{
    public static class TypeExtensions
    {
        /// <summary>Whether the type is a Nullable&lt;T&gt;.</summary>
        public static bool IsNullable(this Type type)
        {
            return type != null && type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>);
        }
    }
}
