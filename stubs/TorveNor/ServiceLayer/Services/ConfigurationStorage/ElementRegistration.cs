// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementRegistration.
using System;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow.Mapping;

namespace TorveNor.ServiceLayer.Services.ConfigurationStorage
{
    /// <summary>
    /// A designed element (flow, rule, truth table, matrix rule, ...) registered in a folder: its
    /// id (ComponentRegistrationId), kinds, behaviour type, and its configuration data, the element
    /// itself written with WritableHelper.
    /// </summary>
    [ORMEntity("element_registration")]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Services.ConfigurationStorage")]
    public class ElementRegistration : AbstractFolderEntity
    {
        [ORMPrimaryKeyField]
        private string componentRegistrationId;

        [ORMField]
        private string elementAttributes;

        [ORMField]
        private string behaviorType;

        [ORMField]
        private byte[] configurationData;

        [ORMField]
        private bool disabled;

        /// <summary>Whether the element may run.</summary>
        public bool Enabled
        {
            get { return !disabled; }
            set { disabled = !value; }
        }

        /// <summary>The stored element (its configuration data read back), as a T, or null.</summary>
        public T CreateObject<T>() where T : class
        {
            return HasConfiguratonData ? TorveNor.Design.ConfigurationStorage.Attributes.WritableHelper.Read(configurationData) as T : null;
        }

        [DataMember]
        public string ComponentRegistrationId
        {
            get { return componentRegistrationId; }
            set { componentRegistrationId = value; }
        }

        /// <summary>The element's name (its EntityName).</summary>
        public string Name
        {
            get { return EntityName; }
            set { EntityName = value; }
        }

        /// <summary>The kinds of element this is.</summary>
        public ElementType[] ElementAttribute
        {
            get
            {
                return string.IsNullOrEmpty(elementAttributes)
                    ? new ElementType[0]
                    : elementAttributes.Split(',').Select(a => (ElementType)Enum.Parse(typeof(ElementType), a)).ToArray();
            }
            set { elementAttributes = value == null ? null : string.Join(",", value.Select(v => v.ToString())); }
        }

        /// <summary>The full name of the element's behaviour type.</summary>
        [DataMember]
        public string BehaviorType
        {
            get { return behaviorType; }
            set { behaviorType = value; }
        }

        /// <summary>The element's behaviour (an instance of the type BehaviorType names), or null.</summary>
        public object GetBehaviorType()
        {
            Type type = string.IsNullOrEmpty(BehaviorType) ? null : TorveNor.Utilities.TypeUtilities.FindTypeByFullName(BehaviorType, true);
            return type == null ? null : Activator.CreateInstance(type, true);
        }

        public bool IsFlow
        {
            get { return ElementAttribute.Contains(ElementType.Flow); }
        }

        public bool IsRule
        {
            get { return ElementAttribute.Contains(ElementType.Rule); }
        }

        public bool HasConfiguratonData
        {
            get { return configurationData != null && configurationData.Length > 0; }
        }

        /// <summary>The element's declared inputs, as last saved with it.</summary>
        public DataDescription[] InputData { get; set; }

        /// <summary>The element's outcomes, as last saved with it.</summary>
        public OutcomeScenarioData[] OutcomeData { get; set; }

        public byte[] GetData()
        {
            return configurationData;
        }

        /// <summary>The configuration data (kept with the registration, so there is nothing to load).</summary>
        public byte[] GetData(bool loadFromStorage)
        {
            return configurationData;
        }

        public void SetData(byte[] data)
        {
            configurationData = data;
        }
    }
}
