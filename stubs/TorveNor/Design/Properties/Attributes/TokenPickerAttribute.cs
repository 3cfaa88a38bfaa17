// Stand-in for the platform's type TorveNor.Design.Properties.Attributes.TokenPickerAttribute.
using System;

namespace TorveNor.Design.Properties.Attributes
{
    /// <summary>Marks an input that takes the id of a stored OAuth token, picked from the token store.</summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property)]
    public class TokenPickerAttribute : Attribute
    {
    }
}
