/*
 * Holds task-tracking values that the ORM persists as an extension of a Folder: target, warn, late
 * and escalate dates, a classification with nine levels, resolution, priority, SLA and
 * state-change details. Name, description, state and audit values are not stored here.
 * Read-through properties fetch the owning Folder by EntityId each time they are read. After each
 * save, AfterSave passes the id, late, escalate and warn dates, priority and the folder's creation
 * date to a stored procedure. The created-task notification message is also built here from the
 * owning folder.
 */
using System; 
using System.Net;
using System.Text; 
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities; 
using System.Runtime.Serialization;  
using System.ServiceModel;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder; 
namespace Decisions.TaskTracking.Service
{ 
	/// <summary>
	/// Binds this data to Folder entities, so EntityId is the folder ID used by every folder lookup
	/// in this class and its subclasses.
	/// </summary>
	[ExtensionForType(typeof(Folder))]
	[DataContract]
	public abstract class TaskData : AbstractEntityExtensionData
	{ 
		/// <summary>
		/// Stored procedure run by SetAssignmentDates; the SP_PARAM values below are passed as its
		/// parameter names and must match them.
		/// </summary>
		public const string SP_SET_ASSIGNMENT_DATES_FOR_TASK = "SetAssignmentDatesForTask";
		public const string SP_PARAM_LATEDATE = "latedate";
		public const string SP_PARAM_ESCALATEDATE = "escalatedate";
		public const string SP_PARAM_STARTDATE = "startdate";
		public const string SP_PARAM_WARNDATE = "warndate";
		public const string SP_PARAM_PRIORITY = "priority";

		[ORMField] private string taskNumber;
		[ORMField] private DateTime? targetDate;
		[ORMField] private DateTime? warnDate;
		[ORMField] private DateTime? lateDate;
		[ORMField] private DateTime? escalateDate;
		[ORMField] private string classification;
		[ORMField] private string classificationLevel1;
		[ORMField] private string classificationLevel2;
		[ORMField] private string classificationLevel3;
		[ORMField] private string classificationLevel4;
		[ORMField] private string classificationLevel5;
		[ORMField] private string classificationLevel6;
		[ORMField] private string classificationLevel7;
		[ORMField] private string classificationLevel8;
		[ORMField] private string classificationLevel9;
		[ORMField] private string resolutionCode;
		/// <summary>
		/// Mapped to the resolution_description column through TextFieldConverter instead of the
		/// default mapping the other fields use.
		/// </summary>
		[ORMField("resolution_description", typeof(TextFieldConverter))] private string resolutionDescription;
		[ORMField] private string priority;
		[ORMField] private string slaDefination;
		[ORMField] private string stateChangedBy;
		[ORMField] private DateTime? stateChangedDate;
		[ORMField] private string svnRevision;
		[ORMField] private DateTime? dateNeededBy;
		/// <summary>
		/// Stored through KeyFieldConverter instead of as a plain string field.
		/// </summary>
		[ORMField(typeof(KeyFieldConverter))] private string testExecutionId;

		/// <summary>
		/// Classification, priority and the resolution fields stay null with this constructor.
		/// </summary>
		protected TaskData(DateTime? targetDate, DateTime? warnDate, DateTime? lateDate, DateTime? escalateDate)
		{
			this.targetDate = targetDate;
			this.warnDate = warnDate;
			this.lateDate = lateDate;
			this.escalateDate = escalateDate;
		}

		protected TaskData(DateTime? targetDate, DateTime? warnDate, DateTime? lateDate, DateTime? escalateDate, string classification, string priority)
		{
			this.targetDate = targetDate;
			this.warnDate = warnDate;
			this.lateDate = lateDate;
			this.escalateDate = escalateDate;
			this.classification = classification;
			this.priority = priority;
		}

		/// <summary>
		/// Sets only the resolution code; all dates stay null.
		/// </summary>
		protected TaskData(string resolutionCode)
		{
			this.resolutionCode = resolutionCode;
		}

		protected TaskData() : base()
		{
		}

		[DataMember]
		public DateTime? DateNeededBy
		{
			get
			{
				return dateNeededBy;
			}
			set
			{
				this.dateNeededBy = value;
			}

		}

		[DataMember]
		public string SVNRevision
		{
			get
			{
				return svnRevision;
			}
			set
			{
				this.svnRevision = value;
			}

		}

		/// <summary>
		/// Overridden only to attach PropertyHidden(false); get and set pass straight through to
		/// the base.
		/// </summary>
		[PropertyHidden(false)]
		public override string ExtensionId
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

		[PropertyHidden(false)]
		public override string EntityId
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

		[PropertyHidden(false)]
		[DataMember]
		public string TaskNumber
		{
			get
			{
				return taskNumber;
			}
			set
			{
				this.taskNumber = value;
			}

		}

		[DataMember]
		public DateTime? TargetDate
		{
			get
			{
				return targetDate;
			}
			set
			{
				this.targetDate = value;
			}

		}

		[DataMember]
		public DateTime? WarnDate
		{
			get
			{
				return warnDate;
			}
			set
			{
				this.warnDate = value;
			}

		}

		[DataMember]
		public DateTime? LateDate
		{
			get
			{
				return lateDate;
			}
			set
			{
				this.lateDate = value;
			}

		}

		[DataMember]
		public DateTime? EscalateDate
		{
			get
			{
				return escalateDate;
			}
			set
			{
				this.escalateDate = value;
			}

		}

		[DataMember]
		[PropertyHidden(false)]
		public string Classification
		{
			get
			{
				return classification;
			}
			set
			{
				this.classification = value;
			}

		}

		[DataMember]
		public string ResolutionCode
		{
			get
			{
				return resolutionCode;
			}
			set
			{
				this.resolutionCode = value;
			}

		}

		[DataMember]
		public string ResolutionDescription
		{
			get
			{
				return resolutionDescription;
			}
			set
			{
				this.resolutionDescription = value;
			}

		}

		[PropertyHidden(false)]
		[DataMember]
		public string ClassificationLevel1
		{
			get
			{
				return classificationLevel1;
			}
			set
			{
				this.classificationLevel1 = value;
			}

		}

		[PropertyHidden(false)]
		[DataMember]
		public string ClassificationLevel2
		{
			get
			{
				return classificationLevel2;
			}
			set
			{
				this.classificationLevel2 = value;
			}

		}

		[PropertyHidden(false)]
		[DataMember]
		public string ClassificationLevel3
		{
			get
			{
				return classificationLevel3;
			}
			set
			{
				this.classificationLevel3 = value;
			}

		}

		[PropertyHidden(false)]
		[DataMember]
		public string ClassificationLevel4
		{
			get
			{
				return classificationLevel4;
			}
			set
			{
				this.classificationLevel4 = value;
			}

		}

		[PropertyHidden(false)]
		[DataMember]
		public string ClassificationLevel5
		{
			get
			{
				return classificationLevel5;
			}
			set
			{
				this.classificationLevel5 = value;
			}

		}

		[PropertyHidden(false)]
		[DataMember]
		public string ClassificationLevel6
		{
			get
			{
				return classificationLevel6;
			}
			set
			{
				this.classificationLevel6 = value;
			}

		}

		[PropertyHidden(false)]
		[DataMember]
		public string ClassificationLevel7
		{
			get
			{
				return classificationLevel7;
			}
			set
			{
				this.classificationLevel7 = value;
			}

		}

		[PropertyHidden(false)]
		[DataMember]
		public string ClassificationLevel8
		{
			get
			{
				return classificationLevel8;
			}
			set
			{
				this.classificationLevel8 = value;
			}

		}

		[PropertyHidden(false)]
		[DataMember]
		public string ClassificationLevel9
		{
			get
			{
				return classificationLevel9;
			}
			set
			{
				this.classificationLevel9 = value;
			}

		}

		[PropertyHidden(false)]
		[DataMember]
		public string Priority
		{
			get
			{
				return priority;
			}
			set
			{
				this.priority = value;
			}

		}

		[PropertyHidden(false)]
		[DataMember]
		public string SLADefination
		{
			get
			{
				return slaDefination;
			}
			set
			{
				this.slaDefination = value;
			}

		}

		[PropertyHidden(false)]
		[DataMember]
		public string StateChangedBy
		{
			get
			{
				return stateChangedBy;
			}
			set
			{
				this.stateChangedBy = value;
			}

		}

		[PropertyHidden(false)]
		[DataMember]
		public DateTime? StateChangedDate
		{
			get
			{
				return stateChangedDate;
			}
			set
			{
				this.stateChangedDate = value;
			}

		}

		[DataMember]
		public string TestExecutionId
		{
			get
			{
				return testExecutionId;
			}

			set
			{
				testExecutionId = value;
			}
		}

		/// <summary>
		/// Unlike the subclass messages, this one names the passed userContext's account as
		/// creator. It also HTML-encodes the whole description, so any markup stored in it appears
		/// as literal text after a line-break separator.
		/// </summary>
		public TitleAndDescription GetTaskCreatedNotificationMessage(AbstractUserContext userContext)
		{
			Folder folder = FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), this.EntityId);
			TitleAndDescription result = new TitleAndDescription();
			result.Title = "New Task : " + folder.EntityName + " has been created";
			StringBuilder description = new StringBuilder();
			description.Append("Task : " + WebUtility.HtmlEncode(folder.EntityName) + " has been created by " + WebUtility.HtmlEncode(userContext.GetAccount().EntityName));
			description.Append("<br/>");
			description.Append("<br/>");
			description.Append("Task Description : " + WebUtility.HtmlEncode(folder.EntityDescription));
			result.Description = description.ToString();
			return result;
		}

		/// <summary>
		/// Each read runs a new ORM fetch by EntityId, and null or empty EntityId gives null
		/// without a fetch. The properties below read it twice per access, once for the null check
		/// and once for the value.
		/// </summary>
		[PropertyHidden]
		public Folder FolderContainer
		{
			get
			{
				if (!string.IsNullOrEmpty(this.EntityId))
					return new ORM<Folder>().Fetch(this.EntityId, false, false);
				return null;
			}
		}

		/// <summary>
		/// Getter returns null when no folder is found.
		/// </summary>
		public string TaskName
		{
			get
			{
				if (FolderContainer != null)
				{
					return FolderContainer.EntityName;
				}
				return null;
			}
			set
			{
				// The setter does nothing when no folder is found; otherwise it writes to the
				// folder returned by another FolderContainer fetch, and nothing in this class
				// saves it.
				if (FolderContainer != null)
				{
					FolderContainer.EntityName = value;
				}
			}
		}

		public string TaskDescription
		{
			get
			{
				if (FolderContainer != null)
				{
					return FolderContainer.EntityDescription;
				}
				return null;
			}
			set
			{
				if (FolderContainer != null)
				{
					FolderContainer.EntityDescription = value;
				}
			}
		}

		/// <summary>
		/// Read-only; null when no folder is found.
		/// </summary>
		public string State
		{
			get
			{
				if (FolderContainer != null)
				{
					return FolderContainer.State;
				}
				return null;
			}
		}

		/// <summary>
		/// DateTime cannot be null, so DateTime.MinValue stands for no folder found; callers must
		/// test for it, not for null.
		/// </summary>
		public DateTime CreatedOnDate
		{
			get
			{
				if (FolderContainer != null)
				{
					return FolderContainer.CreatedOnDate;
				}
				return DateTime.MinValue;
			}
		}

		public DateTime ModifiedDate
		{
			get
			{
				if (FolderContainer != null)
				{
					return FolderContainer.ModifiedDate;
				}
				return DateTime.MinValue;
			}
		}

		public string CreatedBy
		{
			get
			{
				if (FolderContainer != null)
				{
					return FolderContainer.CreatedBy;
				}
				return null;
			}
		}

		public string ModifiedBy
		{
			get
			{
				if (FolderContainer != null)
				{
					return FolderContainer.ModifiedBy;
				}
				return null;
			}
		}

        /// <summary>
        /// The base save handling runs first, so the stored procedure always sees a record that has
        /// already been written.
        /// </summary>
        public override void AfterSave()
        {
            base.AfterSave();

			this.SetAssignmentDates();
        }

		private void SetAssignmentDates()
		{
			// Nullable date fields are passed with type DateTime, so null dates reach the
			// procedure as null values. startdate comes from CreatedOnDate, which fetches the
			// folder again and sends DateTime.MinValue when it is missing. The procedure returns
			// nothing, and its failure would surface from AfterSave.
			DynamicORM orm = new DynamicORM();
			orm.RunUpdateQuery(
				new ExecuteStoredProcedureNoReturn(
					SP_SET_ASSIGNMENT_DATES_FOR_TASK,
					new ProcedureParam("id", this.EntityId, typeof(string)),
					new ProcedureParam(SP_PARAM_LATEDATE, this.lateDate, typeof(DateTime)),
					new ProcedureParam(SP_PARAM_ESCALATEDATE, this.escalateDate, typeof(DateTime)),
					new ProcedureParam(SP_PARAM_STARTDATE, this.CreatedOnDate, typeof(DateTime)),
					new ProcedureParam(SP_PARAM_WARNDATE, this.WarnDate, typeof(DateTime)),
					new ProcedureParam(SP_PARAM_PRIORITY, this.priority, typeof(string))));
		}

		/// <summary>
		/// Always false, whatever the instance's state.
		/// </summary>
		public override bool IsUserSettable { get	{ return false; }}
	}
}
