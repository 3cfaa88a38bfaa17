/*
 * Holds a state name and an assignment name as a data contract. Both properties are serialized,
 * and they read and write private fields without checks or defaults, so an unset value stays null.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Security.Permissions;
using TorveNor.ServiceLayer.Services.Folder;

namespace Decisions.TaskTracking.Service
{
    [DataContract]
    public class StateAssignments
    {
        private string _name;
        private string _assignment;

        [DataMember]
        public string StateName
        {
            get { return this._name; }
            set { this._name = value; }
        }

        [DataMember]
        public string AssignmentName
        {
            get { return this._assignment; }
            set { this._assignment = value; }
        }
    }
}
