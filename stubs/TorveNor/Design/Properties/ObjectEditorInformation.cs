// Stand-in for the platform's type TorveNor.Design.Properties.ObjectEditorInformation.
using System.Runtime.Serialization;

namespace TorveNor.Design.Properties
{
    /// <summary>The editors of an object's properties that a designer shows (the rule designer's step editors).</summary>
    [DataContract]
    public class ObjectEditorInformation
    {
    }
}
