// Stand-in for the platform's type TorveNor.Design.DesignerSettings.
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;

namespace TorveNor.Design
{
    /// <summary>The designer's settings: the flow a new task type's "Create Task" flow is copied from.</summary>
    [DataContract]
    public class DesignerSettings : AbstractModuleSettings
    {
        [ORMField]
        private string defaultTaskCreateFlow;

        [DataMember]
        public string DefaultTaskCreateFlow { get { return defaultTaskCreateFlow; } set { defaultTaskCreateFlow = value; } }
    }
}
