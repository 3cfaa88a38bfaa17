using System.Runtime.Serialization;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Utilities.validation.Rules;
using TorveNor.ServiceLayer;

using Decisions.TaskTracking.Service.Asset;

namespace Decisions.Tasks.Service.CMDB
{
	/// <summary>
	/// Defines abstract base properties of a hardware item in an asset management system.
	/// </summary>
	[DataContract]
	public abstract class AbstractHardwareItem : AssetData, IWritable
	{
		/// <summary>
		/// The operation status of the hardware item. 
		/// Used to indicated whether or not its up or down (e.g. Operational or Non-Operational).
		/// </summary>
		private readonly ORMRelationship<AssetOperationStatus> opStatus =
			new ORMRelationship<AssetOperationStatus>("opeartion_status_id",TorveNor.Data.ORMapper.ORMRelationshipType.ForeignKey, false);

		/// <summary>
		/// Gets/sets the operation status of the hardware item.
		/// </summary>
		[PropertyHidden(false)]
		[DataMember]
		public AssetOperationStatus OperationStatus
		{
			// Fetches the relationship lazily on first read. A missing status is replaced with the
			// one named "Operational", looked up in the current user context, and kept on the
			// item, so this getter never returns null unless that lookup fails.
			get 
			{
				if (!opStatus.WasFetched())
					opStatus.Fetch();
				return opStatus.Value ?? (opStatus.Value = AssetService.Instance.GetAssetOperationStatusByName(UserContextHolder.GetCurrent(), "Operational"));
			}
			set { opStatus.Value = value; }
		}

		/// <summary>
		/// Gets/sets the operation status name of the hardware item for use in various behaviors.
		/// </summary>
		[PropertyClassification(new[] { "Status" }, "Operation Status", 1)]
		[EmptyStringRule]
		[ExcludeInDescription]
		[TypeEntityEditor(typeof(AssetOperationStatus))]
		public string OperationStatusName
		{
			get
			{
				return OperationStatus != null ? OperationStatus.EntityName : string.Empty;
			}
			// A null name is ignored and keeps the current status. An unknown name is stored as
			// whatever the lookup returns.
			set
			{
				if (value == null)
					return;
				OperationStatus = AssetService.Instance.GetAssetOperationStatusByName(new SystemUserContext(), value);
				OnPropertyChanged("OperationStatusName");
			}
		}

		/// <summary>
		/// Restores the status from the serialized "opStatus" entry. When the entry is missing, the
		/// value stays unset and the getter falls back to "Operational".
		/// </summary>
		public override void Read(ReadStream stream)
		{
			base.Read(stream);
			if (stream.ContainsValue("opStatus") && stream.GetValue<byte[]>("opStatus") != null)
				opStatus.Value = ObjectGraphSerializer.Deserialize(stream.GetValue<byte[]>("opStatus")) as AssetOperationStatus;
		}

		/// <summary>
		/// Reading OperationStatus here can load the status or fill in the default before it is
		/// written, so a default status is always saved.
		/// </summary>
		public override void Save(WriteStream stream)
		{
			base.Save(stream);
			if (OperationStatus != null)
				stream.Add("opStatus", ObjectGraphSerializer.Serialize(opStatus.Value));
		}
	}
}
