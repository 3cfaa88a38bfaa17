/*
 * Holds the result of comparing a module between client and server: one record for the module and
 * one per resource, marking on which side each resource exists along with its client-side details.
 * ModuleDifferencesHandler keeps the latest comparison in a single static field shared by the
 * whole process. DiffResourcesDataSource reads that field whenever a report asks for data.
 * Whatever was set last is what every report sees, until Clear or another set replaces it.
 */
using System;
using System.Runtime.Serialization;
using DataMemberAttribute = System.Runtime.Serialization.DataMemberAttribute;
using Decisions.DesignerRepository;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.Design.Report;
using TorveNor.Design.Report.Service.ORMFilters;
using TorveNor.Design.Report.Service;
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace Decisions.DesignerRepository.Client.Service
{
    [Writable()]
    [DataContract()]
    public class DiffResourceClientInfo : ModuleInfoFile
    {
        public DiffResourceClientInfo() { }
        /// <summary>
        /// Copies the listed shared fields from a plain module entry; the comparison fields stay at
        /// their defaults, false or null.
        /// </summary>
        public DiffResourceClientInfo(ModuleInfoFile moduleInfo)
        {
            this.Name = moduleInfo.Name;
            this.TypeName = moduleInfo.TypeName;
            this.Id = moduleInfo.Id;
            this.ModifiedOnRevisionId = moduleInfo.ModifiedOnRevisionId;            
            this.ModifiedBy = moduleInfo.ModifiedBy;
            this.ModifiedDate = moduleInfo.ModifiedDate;
            this.Path = moduleInfo.Path;
            this.ModifiedByMachine = moduleInfo.ModifiedByMachine;
        }

        /// <summary>
        /// OnlyOnClient, OnlyOnServer and OnBothSides are separate flags and nothing here keeps
        /// them exclusive; Side decides which one wins.
        /// </summary>
        [WritableValue()]
        [DataMember()]
        public bool OnlyOnClient { get; set; }
        [WritableValue()]
        [DataMember()]
        public bool OnlyOnServer {get; set;}
        [WritableValue()]
        [DataMember()]
        public bool OnBothSides { get; set; }
        [WritableValue()]
        [DataMember()]
        public bool DeletedOnClient { get; set; }
        [WritableValue()]
        [DataMember()]
        public string Status { get; set; }
        [WritableValue()]
        [DataMember()]
        public string RevisionIdOnClient { get; set; }
        [WritableValue()]
        [DataMember()]
        public string NameOnClient { get; set; }
        [WritableValue()]
        [DataMember()]
        public string PathOnClient { get; set; }
        [WritableValue()]
        [DataMember()]
        public string ModifiedByOnClient { get; set; }
        [WritableValue()]
        [DataMember()]
        public DateTime? ModifiedDateOnClient { get; set; }
        [WritableValue()]
        [DataMember()]
        public DateTime? UploadDateOnClient { get; set; }        
        [WritableValue()]
        [DataMember()]
        public DateTime? DownloadDateOnClient { get; set; }
        /// <summary>
        /// Derived text: the flags are checked in the order client, server, both. With OnlyOnClient
        /// and OnBothSides both true the result is "Only On Client", and with none set it is "N/A".
        /// </summary>
        [WritableValue()]
        [DataMember()]
        public string Side {
            get {
                if (this.OnlyOnClient)
                    return "Only On Client";
                else if (this.OnlyOnServer)
                    return "Only On Server";
                else if (this.OnBothSides)
                    return "On Client & Server";
                return "N/A";
            }
            // Assigned values are discarded; the setter exists because data contract
            // deserialization needs one on a data member.
            set { }
        }
    }

    [Writable()]
    [DataContract()]
    public class DiffModuleClientInfo
    {
        public DiffModuleClientInfo()
        {
            // A new instance lists no resources instead of null.
            this.ResourcesDifferences = new DiffResourceClientInfo[0];
        }        
        [WritableValue()]
        [DataMember()]
        public string ModuleName { get; set; }
        [WritableValue()]
        [DataMember()]
        public string BranchName { get; set; }
        [WritableValue()]
        [DataMember()]
        public string RevisionIdOnClient { get; set; }
        [WritableValue()]
        [DataMember()]
        public string RevisionIdOnServer { get; set; }
        [WritableValue()]
        [DataMember()]
        public DateTime? LastCheckinDateOnServer { get; set; }
        [WritableValue()]
        [DataMember()]
        public string LastCheckinByOnServer { get; set; }        
        [WritableValue()]
        [DataMember()]
        public DateTime? LastCheckinDate { get; set; }
        [WritableValue()]
        [DataMember()]
        public DateTime? LastCheckoutDate { get; set; }
        [WritableValue()]
        [DataMember()]
        public DateTime? CalculatedDate { get; set; }
        [WritableValue()]
        [DataMember()]
        public DiffResourceClientInfo[] ResourcesDifferences { get; set; }
    }

    public class ModuleDifferencesHandler
    {
        /// <summary>
        /// Replaced by reference with no locking; readers on other threads get either the old
        /// object or the new one.
        /// </summary>
        static DiffModuleClientInfo moduleDifferences = new DiffModuleClientInfo();

        public static void SetModuleDifferences(DiffModuleClientInfo diff)
        {
            // Stores the given object itself, so later changes to it are seen by reports; a null
            // argument makes GetResourceDifferences throw.
            moduleDifferences = diff;
        }

        public static DiffResourceClientInfo[] GetResourceDifferences()
        {
            return moduleDifferences.ResourcesDifferences;
        }

        public static DiffModuleClientInfo GetModuleDifferences()
        {
            return moduleDifferences;
        }

        public static void Clear()
        {
            moduleDifferences = new DiffModuleClientInfo();
            moduleDifferences.ResourcesDifferences = new DiffResourceClientInfo[0];
        }
    }

    [AutoRegisterReportElement("Repository Different Resources", new string[] { "Infrastructure" })]
    public class DiffResourcesDataSource : ObjectCustomDataSource<DiffResourceClientInfo>
    {
        public override bool FlattenRelatedObjects
        {
            get
            {
                return false;
            }
        }

        public override object[] GetObjectsForReport()
        {
            // Returns the held array itself, so a comparison set with a null resource array yields
            // null here.
            return ModuleDifferencesHandler.GetResourceDifferences();
        }
    }
}
