/*
 * Defines the data exchanged by the repository service and the module's stored settings.
 * RepositoryItemReturn and RevisionInfo are DataContract types that travel through the service
 * operations. RepositorySettings is an ORM-stored, user-editable entity. It offers an edit action
 * only to administrators, reports validation issues when the remote repository is chosen, and
 * calls RepositoryService.ResetRemoteServer after each save. The enums define the item states,
 * permission levels, folder kinds, checkout comparison outcomes and import timing used across the
 * contract.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Decisions.Repository.Service.Data;
using TorveNor.Data.ORMapper;
using System.Security.Cryptography;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Actions;
using TorveNor;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Services.ImportExport;
using TorveNor.Data.DataTypes;
using TorveNor.Design.Properties;
using TorveNor.Design.ConfigurationStorage.Attributes;


namespace Decisions.Repository.Service
{
    [DataContract]
    public class RepositoryItemReturn{
        [DataMember]
        public string EntityId { get; set; }
        [DataMember]
        public string EntityName { get; set; }
        [DataMember]
        public string ShortTypeName { get; set; }
        [DataMember]
        public string RepositoryFolderId { get; set; }
        [DataMember]
        public string RepositoryFullPath { get; set; }
        [DataMember]
        public string[] Tags { get { return tags ?? new string[] { }; } set { tags = value; } }
        [DataMember]
        public string ModuleId { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public DateTime LastUpdated { get; set; }
        [DataMember]
        public bool HasDevelopment { get; set; }
        [DataMember]
        public bool HasBeta { get; set; }
        [DataMember]
        public bool HasHotFix { get; set; }
        [DataMember]
        public bool HasProductionRelease { get; set; }
        [DataMember]
        public string State { get; set; }
        [DataMember]
        public int Revision { get; set; }

        /// <summary>
        /// Backing store for Tags; it may hold null, which the Tags getter hides.
        /// </summary>
        private string[] tags;

        [DataMember]
        public RepositoryItem[] Versions { get; set; }
        [DataMember]
        public RepositoryItem LocalItem { get; set; }

        [DataMember]
        public bool IsFolder { get; set; }
    }

    [Writable]
    [CategoryClassification(1, new [] { "Repository Server" })]
    [CategoryClassification(0, new [] { "Repository" })]
    [ORMEntity()]
    public class RepositorySettings : AbstractModuleSettings, IValidationSource
    {
        // Defaults to true, so a settings record that never had this set uses the local
        // repository; the ORMField attribute sits on this private field, so the field is what gets
        // stored, not the property.
        [ORMField]
        private bool useLocalRepository = true;

        [WritableValue]
        [PropertyClassification(new [] { "Repository" }, "Use Local Repository", 0)]
        public bool UseLocalRepository { get { return useLocalRepository; } set { useLocalRepository = value; } }

        [ORMField]
        private string serviceLocation;

        // Shown or hidden in the editor according to UseLocalRepository; GetValidationIssues only
        // requires a value here when the local repository is turned off.
        [WritableValue]
        [PropertyHiddenByValue("UseLocalRepository", true, true)]
        [PropertyClassification(new [] { "Repository Server" }, "Repository Server (IP or hostname)", 1)]
        public string ServiceLocation { get { return serviceLocation; } set { serviceLocation = value; } }

        public override BaseActionType[] GetActions(
            TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, EntityActionType[] types)
        {
            // Only administrators receive the edit action; everyone else gets an empty array, and
            // the types argument does not change the outcome.
            if (userContext.GetAccount().IsAdministrator())
            {
                return new BaseActionType[]
                {
                    new EditEntityAction(typeof (RepositorySettings), "Edit", "Edits repository settings")
                };
            }
            return new BaseActionType[]{};
        }

        public ValidationIssue[] GetValidationIssues()
        {
            List<ValidationIssue> issues = new List<ValidationIssue>();
            // With the local repository on, no issues are returned. With it off, a credentials
            // reminder is always added. A null, empty or whitespace ServiceLocation adds a second
            // issue at BreakLevel.Save, bound to that property. For example, remote mode with
            // ServiceLocation " " yields two issues.
            if (!useLocalRepository)
            {
                issues.Add( new ValidationIssue(this,"Provide repository credentials for the users with access on their accounts"));
                if (string.IsNullOrWhiteSpace(ServiceLocation))
                    issues.Add(new ValidationIssue(this, "Provider service URL", null, BreakLevel.Save, "ServiceLocation"));    
            }
            
            return issues.ToArray();
        }

        public override void AfterSave()
        {
            base.AfterSave();
            // Runs after base.AfterSave, so the reset follows the stored change of mode or server
            // location.
            RepositoryService.ResetRemoteServer();
        }
    }

    [DataContract()]
    public class RevisionInfo
    {
        [DataMember()]
        public int Revision { get; set; }

        [DataMember()]
        public string Version { get; set; }

        [DataMember()]
        public DateTime Date { get; set; }

        [DataMember()]
        public string UploadedBy { get; set; }
    }

    /// <summary>
    /// The four combinations of remote and local change; the third value also covers a local copy
    /// that is missing.
    /// </summary>
    public enum CheckedOutObjectState { RemoteNotModifiedLocalNotModified, RemoteNotModifiedLocalModified, RemoteModifiedLocalNotModifiedOrMissing, RemoteModifiedLocalModified }
    /// <summary>
    /// ReadWrite is 3, which contains Read's value 1 as a bit, and None is 0; the Description
    /// attributes supply the display text.
    /// </summary>
    public enum RepositoryPermission { None = 0,
        [System.ComponentModel.Description("Read")]
        Read = 1,
        [System.ComponentModel.Description("Read/Write")]
        ReadWrite = 3
    }
    public enum ItemState { Development, Beta, Release, Hotfix }
    public enum RepositoryFolderKind { Module, Area }

    public enum ImportPolicy { BeforeInitialize, AfterInitialize }
}
