/*
 * IP-phone record holding a phone number and a list of network adapters loaded lazily through an
 * ipphone_id column. The adapters travel in and out through Read and Save on the stream. Otherwise
 * they are fetched from the relationship the first time the NetworkAdapters property is read.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;

namespace Decisions.Tasks.Service.CMDB
{
	[CategoryClassification(1, new string[] { "Phone Information" })]
	[CategoryClassification(7, new string[] { "Network Information" })]
	public class IPPhone : AbstractOfficeEquipmentItem, INetworkItem
	{
		private readonly ORMOneToManyRelationship<NetworkAdapter> networkAdapters;

		public IPPhone()
		{
			// The relationship is keyed by the adapter's ipphone_id column, and Lazy defers
			// loading until the getter calls Fetch.
			ORMOneToManyRelationship<NetworkAdapter> networkAdapters = new ORMOneToManyRelationship<NetworkAdapter>("ipphone_id", false);
			networkAdapters.Lazy = true;
			this.networkAdapters = networkAdapters;
		}

		private string number;

		[PropertyClassification(new string[] { "Phone Information" }, "Number", 0)]
		[DataMember]
		public string Number { get => this.number; set => this.number = value; }

		public override void Read(ReadStream stream)
		{
			base.Read(stream);
			// Adapters are restored only when the stream holds a non-null array under
			// "networkAdapters"; otherwise the relationship keeps its current items.
			if (stream.ContainsValue("networkAdapters") && stream.GetValue<NetworkAdapter[]>("networkAdapters") != null)
				this.networkAdapters.Items = stream.GetValue<NetworkAdapter[]>("networkAdapters");
		}

		public override void Save(WriteStream stream)
		{
			base.Save(stream);
			// An empty adapter list writes no key, which Read then treats the same as a missing
			// value.
			if (this.networkAdapters != null && this.networkAdapters.Items.Length > 0)
				stream.Add("networkAdapters", this.networkAdapters.Items);
		}

		[DataMember]
		[PropertyClassification(new string[] { "Network Information" }, "Network Adapters", 0)]
		public NetworkAdapter[] NetworkAdapters { get 
			{ 
				// Loads from the store only on the first read; later reads return the items
				// already held.
				if (!networkAdapters.WasFetched())
					networkAdapters.Fetch();
				return this.networkAdapters.Items; 
			} 
			set 
			{ 
				this.networkAdapters.Items = value;
				OnPropertyChanged(nameof(NetworkAdapters));
			} 
		}
	}
}
