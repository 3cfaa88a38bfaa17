/*
 * Change instruction that pairs a data path with an input mapping giving the new value. The
 * Writable attributes cover the stored form and DataMember the data contract form. KnownType lets
 * a constant or select-value mapping pass through the IInputMapping interface.
 */
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.Mapping;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace TorveNor.Design.Flow.InterceptorRules
{
    [Writable]
    [DataContract]
    [KnownType(typeof(Mapping.InputImpl.ConstantInputMapping))]
    [KnownType(typeof(Mapping.InputImpl.SelectValueInputMapping))]
    public class ChangeDataChangeInstruction: AbstractChangeInstruction
    {
        [WritableValueAttribute]
        private string path;

        [WritableValueAttribute]
        private IInputMapping mapping;

        [DataMember]
        public string Path
        {
            get { return path; }
            set { path = value; }
        }

        [DataMember]
        public IInputMapping Mapping
        {
            get { return mapping; }
            set { mapping = value; }
        }
    }
}
