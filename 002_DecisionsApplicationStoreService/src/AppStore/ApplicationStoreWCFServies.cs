/*
 * Defines two serializable transfer shapes. ApplicationStoreDocumentData carries one document with
 * its content, thumbnail and containing folder id. ApplicationStoreDataResult presents a store
 * listing with its folder ids, icon bytes, name, short description, eight cost figures and feature
 * rows. It holds none of the offer flags, setup fees or trial settings that ApplicationStoreData
 * keeps.
 */
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Document;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System.Runtime.Serialization;

namespace Decisions.ApplicationStore.Service.AppStore
{
	[DataContract]
	public class ApplicationStoreDocumentData
	{
		[DataMember]
		public string DocumentId { get; set; }
		[DataMember]
		public string DocumentType { get; set; }
		[DataMember]
		public string DocumentName { get; set; }
		[DataMember]
		public string DocumentDescription { get; set; }
		/// <summary>
		/// Both the content and the thumbnail travel as FileData values, so one instance can carry
		/// the whole document.
		/// </summary>
		[DataMember]
		public FileData DocumentData { get; set; }
		[DataMember]
		public FileData DocumentThumbnailData { get; set; }
		[DataMember]
		public string FolderId { get; set; }
	}


	[DataContract]
	public class ApplicationStoreDataResult
	{
		[DataMember]
		public string FolderId { get; set; }
		/// <summary>
		/// FolderDataId is the name of the key that ApplicationStoreData's feature relationship
		/// uses to link feature rows.
		/// </summary>
		[DataMember]
		public string FolderDataId { get; set; }
		/// <summary>
		/// The icon is sent as raw bytes rather than the IconId that ApplicationStoreData stores.
		/// </summary>
		[DataMember]
		public byte[] ApplicationIcon { get; set; }
		[DataMember]
		public string ApplicationName { get; set; }
		[DataMember]
		public string ShortDescription { get; set; }
		[DataMember]
		public decimal CostPerMonthPerUserInCloud { get; set; }
		[DataMember]
		public decimal CostPerYearPerUserInCloud { get; set; }
		[DataMember]
		public decimal CostPerMonthPerUserOnPremise { get; set; }
		[DataMember]
		public decimal CostPerYearPerUserOnPremise { get; set; }
		[DataMember]
		public decimal CostPerMonthDedicatedServerInCloud { get; set; }
		[DataMember]
		public decimal CostPerServerPerMonthOnPremise { get; set; }
		[DataMember]
		public decimal CostPerYearDedicatedServerInCloud { get; set; }
		[DataMember]
		public decimal CostPerServerPerYearOnPremise { get; set; }
		[DataMember]
		public ApplicationStoreFeature[] Features { get; set; }
	}
}
