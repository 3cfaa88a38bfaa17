/*
 * Holds one application's store listing as extension data attached to a folder. It keeps offer
 * flags, prices per licensing model, setup fees, trial settings, release and beta module document
 * ids, version names and a one-to-many list of feature rows. Fields marked ORMField are persisted,
 * and the DataMember properties expose them to the editor, grouped by PropertyClassification.
 * Validation asks ApplicationStoreService whether another item already uses the same version name.
 * EnsureModuleFileIsAvailable passes the item to the service's sync, and deleting the item also
 * deletes the ContractApplication rows that point at it.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Decisions.ApplicationStore.Service.AppStore
{
	[ExtensionForType(typeof(Folder))]
	[ORMEntity]
	[ValidationRules]
    [CategoryClassification(0, "Application Information")]
    [CategoryClassification(1, "Application Features")]
    [CategoryClassification(2, "Cost Information")]
    [CategoryClassification(3, "Offer Information")]
    [CategoryClassification(4, "Setup Fee Information")]
	[DataContract]
	public class ApplicationStoreData : AbstractEntityExtensionData, IValidationSource
	{
        /// <summary>
        /// New listings start with no WAAS licence requirement and with a trial period switched on
        /// at 30 days; these initializers are the only non-default starting values in this class.
        /// </summary>
        [ORMField]
        bool requiresWAASLicense =false;
        [ORMField]
        bool hasTrialPeriod = true;
        [ORMField]
        int trialPeriodLengthInDays=30;
		
		public ApplicationStoreData() { }
		
		/// <summary>
		/// Records the owning folder's id; ApplicationsFolderBehavior uses this overload to seed
		/// its add action with a blank item for the folder the action was opened from.
		/// </summary>
		public ApplicationStoreData(string folderId)
		{
			EntityFolderID = folderId;
		}

        [ORMField]
        string iconId;

        [ORMField]
        bool isFree;

        [ORMField]
        bool offerPerUserInCloud;

        [ORMField]
        bool offerPerUserOnPremise;

        [ORMField]
        bool offerPerServerOnPremise;

        /// <summary>
        /// This flag and the cost fields below are stored under the explicit name passed to
        /// ORMField.
        /// </summary>
        [ORMField("offer_ded_server_in_cloud", OldNameWasDefault = true)]
        bool offerDedicatedServerInCloud;

        [ORMField]
        decimal userSetupFee;

        [ORMField]
        decimal serverSetupFee;

        [ORMField("cost_month_user_in_cloud", OldNameWasDefault = true)]
        decimal costPerMonthPerUserInCloud;

        [ORMField("cost_year_user_in_cloud", OldNameWasDefault = true)]
        decimal costPerYearPerUserInCloud;

        [ORMField("cost_month_user_on_premise", OldNameWasDefault = true)]
        decimal costPerMonthPerUserOnPremise;

        [ORMField("cost_year_user_on_premise", OldNameWasDefault = true)]
        decimal costPerYearPerUserOnPremise;

        [ORMField("cost_month_ded_server_in_cloud", OldNameWasDefault = true)]
        decimal costPerMonthDedicatedServerInCloud;

        [ORMField("cost_year_ded_server_in_cloud", OldNameWasDefault = true)]
        decimal costPerYearDedicatedServerInCloud;

        [ORMField("cost_server_month_on_premise", OldNameWasDefault = true)]
        decimal costPerServerPerMonthOnPremise;

        [ORMField("cost_server_year_on_premise", OldNameWasDefault = true)]
        decimal costPerServerPerYearOnPremise;

        /// <summary>
        /// Document ids of the beta and released module files; both are hidden from the property
        /// editor, and the released one also decides IsPreRelease.
        /// </summary>
        [ORMField]
        string betaModuleFileDocumentID;

        [ORMField]
        string moduleFileDocumentID;

        [ORMField]
        DateTime releaseDate;

        [ORMField]
        DateTime latestBetaDate;

        [ORMField]
        string currentVersionName;

        [ORMField]
        string currentBetaName;

        [ORMField]
        string shortDescription;

        /// <summary>
        /// Unlike the listing fields, this has no ORMField attribute, and its property has no
        /// DataMember; the folder-id constructor fills it.
        /// </summary>
        string enityFolderID;

		[DataMember]
		[PropertyClassification(new string[] { "Application Information" }, "Is Free", 2)]
		public bool IsFree
		{
			get { return isFree; }
			set { isFree = value; }
		}

		[DataMember]
		[PropertyClassification(new string[] { "Offer Information" }, "Offer Per User InCloud", 3)]
		public bool OfferPerUserInCloud
		{
			get { return offerPerUserInCloud; }
			set { offerPerUserInCloud = value; }
		}

		[DataMember]
		[PropertyClassification(new string[] { "Offer Information" }, "Offer Per User OnPremise", 4)]
		public bool OfferPerUserOnPremise
		{
			get { return offerPerUserOnPremise; }
			set { offerPerUserOnPremise = value; }
		}

		[DataMember]
		[PropertyClassification(new string[] { "Offer Information" }, "Offer Per Server OnPremise", 5)]
		public bool OfferPerServerOnPremise
		{
			get { return offerPerServerOnPremise; }
			set { offerPerServerOnPremise = value; }
		}

		[DataMember]
		[PropertyClassification(new string[] { "Offer Information" }, "Offer Dedicated Server InCloud", 6)]
		public bool OfferDedicatedServerInCloud
		{
			get { return offerDedicatedServerInCloud; }
			set { offerDedicatedServerInCloud = value; }
		}

        /// <summary>
        /// Nothing ties the flag to the day count, so switching the trial off leaves the stored
        /// length, for example 30, unchanged.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "Application Information" }, "Has Trial Period", 7)]
        public bool HasTrialPeriod { get { return hasTrialPeriod; } set { hasTrialPeriod = value; } }

        [DataMember]
        [PropertyClassification(new string[] { "Application Information" }, "Trial Period Length in Days", 8)]
        public int TrialPeriodLengthInDays { get { return trialPeriodLengthInDays; } set { trialPeriodLengthInDays = value; } }

		[DataMember]
		[PropertyClassification(new string[] { "Setup Fee Information" }, "User Setup Fee", 9)]
		public decimal UserSetupFee
		{
			get { return userSetupFee; }
			set { userSetupFee = value; }
		}

		[DataMember]
		[PropertyClassification(new string[] { "Setup Fee Information" }, "Server Setup Fee", 10)]
		public decimal ServerSetupFee
		{
			get { return serverSetupFee; }
			set { serverSetupFee = value; }
		}

		[DataMember]
		[PropertyClassification(new string[] { "Cost Information" }, "Cost Per Month Per User in Cloud", 11)]
		public decimal CostPerMonthPerUserInCloud
		{
			get { return costPerMonthPerUserInCloud; }
			set { costPerMonthPerUserInCloud = value; }
		}

		[DataMember]
		[PropertyClassification(new string[] { "Cost Information" }, "Cost Per Year Per User in Cloud", 12)]
		public decimal CostPerYearPerUserInCloud
		{
			get { return costPerYearPerUserInCloud; }
			set { costPerYearPerUserInCloud = value; }
		}

		[DataMember]
		[PropertyClassification(new string[] { "Cost Information" }, "Cost Per Month Per User On Premise", 13)]
		public decimal CostPerMonthPerUserOnPremise
		{
			get { return costPerMonthPerUserOnPremise; }
			set { costPerMonthPerUserOnPremise = value; }
		}

		[DataMember]
		[PropertyClassification(new string[] { "Cost Information" }, "Cost Per Year Per User OnPremise", 14)]
		public decimal CostPerYearPerUserOnPremise
		{
			get { return costPerYearPerUserOnPremise; }
			set { costPerYearPerUserOnPremise = value; }
		}

		[DataMember]
		[PropertyClassification(new string[] { "Cost Information" }, "Cost Per Month Dedicated Server in Cloud", 15)]
		public decimal CostPerMonthDedicatedServerInCloud
		{
			get { return costPerMonthDedicatedServerInCloud; }
			set { costPerMonthDedicatedServerInCloud = value; }
		}

		[DataMember]
		[PropertyClassification(new string[] { "Cost Information" }, "Cost Per Server Per Month On Premise", 16)]
		public decimal CostPerServerPerMonthOnPremise
		{
			get { return costPerServerPerMonthOnPremise; }
			set { costPerServerPerMonthOnPremise = value; }
		}

		[DataMember]
		[PropertyClassification(new string[] { "Cost Information" }, "Cost Per Year Dedicated Server In Cloud", 17)]
		public decimal CostPerYearDedicatedServerInCloud
		{
			get { return costPerYearDedicatedServerInCloud; }
			set { costPerYearDedicatedServerInCloud = value; }
		}

		[DataMember]
		[PropertyClassification(new string[] { "Cost Information" }, "Cost Per Server Per Year On Premise", 18)]
		public decimal CostPerServerPerYearOnPremise
		{
			get { return costPerServerPerYearOnPremise; }
			set { costPerServerPerYearOnPremise = value; }
		}

		[DataMember]
		[PropertyHidden]
		public string BetaModuleFileDocumentID
		{
			get { return betaModuleFileDocumentID; }
			set { betaModuleFileDocumentID = value; }
		}

		[DataMember]
		[PropertyHidden]
		public string ModuleFileDocumentID
		{
			get { return moduleFileDocumentID; }
			set { moduleFileDocumentID = value; }
		}

		[DataMember]
		[PropertyClassification(new string[] { "Application Information" }, "Release Date", 21)]
		public DateTime ReleaseDate
		{
			get { return releaseDate; }
			set { releaseDate = value; }
		}

		[DataMember]
		[PropertyClassification(new string[] { "Application Information" }, "Latest Beta Date", 22)]
		public DateTime LatestBetaDate
		{
			get { return latestBetaDate; }
			set { latestBetaDate = value; }
		}

		/// <summary>
		/// This is the only property in the class marked required, and the rule rejects an empty
		/// name; that is why GetValidationIssues skips its duplicate lookup when the name is empty.
		/// </summary>
		[DataMember]
		[RequiredProperty("Current Version Name is required")]
		[PropertyClassification(new string[] { "Application Information" }, "Current Version Name", 23)]
		public string CurrentVersionName
		{
			get { return currentVersionName; }
			set { currentVersionName = value; }
		}

		[DataMember]
		[PropertyClassification(new string[] { "Application Information" }, "Current Beta Name", 24)]
		public string CurrentBetaName
		{
			get { return currentBetaName; }
			set { currentBetaName = value; }
		}

		[DataMember]
		[PropertyClassification(new string[] { "Application Information" }, "Short Description", 25)]
		public string ShortDescription
		{
			get { return shortDescription; }
			set { shortDescription = value; }
		}

        [DataMember]
        [PropertyClassification(new string[] { "Application Information" }, "Requires WAAS License", 26)]
        public bool RequiresWAASLicense
        {
            get { return requiresWAASLicense; }
            set { requiresWAASLicense = value; }
        }

        [DataMember]
        [PropertyClassification(new string[] { "Icon Information" }, "IconId", 28)]
        [PropertyHidden]
        public string IconId { get { return iconId; } set { iconId = value; } }

        /// <summary>
        /// The value is derived rather than stored in a field of its own. It is true while
        /// moduleFileDocumentID is null and false once a released module id is set (for example
        /// "abc"). The setter discards any incoming value, so deserialization or an ORM load cannot
        /// change the result.
        /// </summary>
        [DataMember]
        [PropertyHidden]
        [ORMField]
        public bool IsPreRelease
        {
            get { return this.moduleFileDocumentID == null; }
            set { }
        }

		/// <summary>
		/// Redeclared with new to add DataMember and PropertyHidden; both accessors forward to the
		/// base member, so this class keeps no separate copy of the id.
		/// </summary>
		[DataMember]
		[PropertyHidden]
		public new string EntityId
		{
			get
			{
				return base.EntityId;
			}
			set
			{
				base.EntityId = value;
			}
		}

		/// <summary>
		/// Uses the same forwarding pattern as EntityId, applied to the extension id.
		/// </summary>
		[DataMember]
		[PropertyHidden]
		public new string ExtensionId
		{
			get
			{
				return base.ExtensionId;
			}
			set
			{
				base.ExtensionId = value;
			}
		}

		[PropertyHidden]
		public string EntityFolderID
		{
			get { return enityFolderID; }
			set { enityFolderID = value; }
		}

		/// <summary>
		/// Feature rows are linked one-to-many through their FolderDataId, and the
		/// ApplicationStoreFeatures property reads and replaces the related items through this
		/// object.
		/// </summary>
		ORMOneToManyRelationship<ApplicationStoreFeature> applicationStoreFeature = new ORMOneToManyRelationship<ApplicationStoreFeature>("FolderDataId", false);

		[DataMember]
		[PropertyClassification(new string[] { "Application Features" })]
		public ApplicationStoreFeature[] ApplicationStoreFeatures
		{
			get { return applicationStoreFeature.Items; }
			set { applicationStoreFeature.Items = value; }
		}

		public override bool IsUserSettable
		{
			get { return false; }
		}

		/// <summary>
		/// Flags a name clash when any other stored item already has this version name. A match on
		/// this item itself is not reported. An empty name is skipped here and left to the
		/// required-property rule.
		/// </summary>
		public TorveNor.ValidationIssue[] GetValidationIssues()
		{
			List<ValidationIssue> issues = new List<ValidationIssue>();

			// The name is looked up with the current user's context; an empty or null name leaves
			// existing null, so no clash is reported.
			var existing = string.IsNullOrEmpty(CurrentVersionName) ? null : ApplicationStoreService.Instance.GetApplicationStoreItemByName(UserContextHolder.GetCurrent(), CurrentVersionName);
			// Comparing EntityId keeps an item from clashing with itself. If item A is saved again
			// with "v2", the lookup returns A and nothing is added. A new item named "v2" gets a
			// Low issue on CurrentVersionName.
			if (null != existing && existing.EntityId != this.EntityId)
				issues.Add(new ValidationIssue(this, string.Format("Application Store Data with name '{0}' already exist",CurrentVersionName), null, BreakLevel.Low, "CurrentVersionName"));

			// Returns an empty array when there is no clash.
			return issues.ToArray();
		}

        /// <summary>
        /// Makes sure the item's released module is in the Modules folder, unpacked, so that the
        /// instances of a contract that gets the application can install it.
        /// </summary>
        public void EnsureModuleFileIsAvailable()
        {
            // All the work happens in the static service call, which receives this instance.
            ApplicationStoreService.SyncApplication(this);
        }

        public override void AfterDelete()
        {
            // Base cleanup runs first. Then the ContractApplication rows whose application_id
            // equals this item's EntityId are deleted, so no contract keeps a link to the removed
            // listing.
            base.AfterDelete();
            ORM<ContractApplication> contractApplicationORM = new ORM<ContractApplication>();
            contractApplicationORM.Delete(new FieldWhereCondition("application_id",QueryMatchType.Equals, this.EntityId));
        }
    }
}
