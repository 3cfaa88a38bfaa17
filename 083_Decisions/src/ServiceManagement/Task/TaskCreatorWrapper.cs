/*
 * Carries, as one serializable data contract, the inputs for creating a task. These include the
 * target folder, title and description, several ways of naming contacts, priority, assets,
 * attached documents, an initial comment, task data and a creator value.
 */
using Decisions.TaskTracking.Service.Task;
using TorveNor.Data.ORMapper;
using System.Runtime.Serialization;
using System.Threading.Tasks;

using TorveNor.Design.ConfigurationStorage.Attributes;



namespace Decisions.ServiceManagement.Task
{
    [DataContract]
    [Writable]
    public class TaskCreatorWrapper
    {

        [DataMember]
        public string FolderId { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// A flag kept apart from the three contact lists below; it marks the current user as a
        /// contact without listing their account ID.
        /// </summary>
        [DataMember]
        public bool CurrentUserIsContact { get; set; }

        /// <summary>
        /// Contacts can be given by account ID, by e-mail address or, through OtherContacts, as
        /// TaskContact objects.
        /// </summary>
        [DataMember]
        public string[] ContactAccountIDs { get; set; }

        [DataMember]
        public string[] ContactEmailAddresses { get; set; }

        /// <summary>
        /// Priority travels as a plain string, not as a typed value.
        /// </summary>
        [DataMember]
        public string InitialPriority { get; set; }

        [DataMember]
        public string[] AssetIDs { get; set; }

  
        [DataMember]
        public TaskContact[] OtherContacts { get; set; }
     
        [DataMember]
        public TorveNor.Data.DataTypes.FileData[] Documents { get; set; }

        [DataMember]
        public TorveNor.ServiceLayer.Actions.Common.TitleAndDescription InitialComment { get; set; }


   
        [DataMember]
        public Decisions.TaskTracking.Service.TaskData TaskData { get; set; }
       
        [DataMember]
        public string CreatedByForTask { get; set; }

    }
}
