using TorveNor.ServiceLayer;
using System;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage;
namespace Decisions.Tasks.Service.CMDB
{
    [CategoryClassification((int)PropertyCategory.BEHAVIOR, new string[] { "Scanner Information" })]
	[CategoryClassification((int)PropertyCategory.APPEARANCE, new string[] { "Network Information" })]
    /// <summary>
    /// Represents a scanner object as stored in a Folder
    /// </summary>
    public class Scanner : AbstractPeripheralItem, INetworkItem, IWritable
    {
        // Lazy one-to-many link to the scanner's network adapters, keyed on the scaner_id column
        // exactly as it is spelled.
        private readonly ORMOneToManyRelationship<NetworkAdapter> networkAdapters;

		/// <summary>
        /// Gets/Sets the value of NetworkAdapters
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "Network Information" }, "Network Adapters", 0)]
        public NetworkAdapter[] NetworkAdapters
        {
            get
            {
                // Adapters are fetched on the first read only, and later reads reuse the cached
                // items.
                if (!networkAdapters.WasFetched())
                    networkAdapters.Fetch();
                return networkAdapters.Items;
            }
            set
            {
                networkAdapters.Items = value;
                OnPropertyChanged("NetworkAdapters");
            }
        }
        /// <summary>
        /// Creates an empty Scanner
        /// </summary>
        public Scanner()
            : base()
        {
            // The column name must match the stored adapter key, so it is used exactly as spelled
            // here.
            networkAdapters = new ORMOneToManyRelationship<NetworkAdapter>("scaner_id", false) { Lazy = true };
		}

		/// <summary>
		/// Reads data from the passed in <see cref="TorveNor.Design.ConfigurationStorage.ReadStream">ReadStream</see> 
		/// into this Scanner.
		/// </summary>
		/// <param name="stream">The <see cref="TorveNor.Design.ConfigurationStorage.ReadStream">ReadStream</see> to pull data from.</param>
		public override void Read(TorveNor.Design.ConfigurationStorage.ReadStream stream)
		{
			base.Read(stream);
			// Adapters are restored only when the stream holds a non-null value, so a missing
			// entry keeps the current items.
			if (stream.ContainsValue("networkAdapters") && stream.GetValue<NetworkAdapter[]>("networkAdapters") != null)
				this.networkAdapters.Items = stream.GetValue<NetworkAdapter[]>("networkAdapters");
		}

		/// <summary>
		/// Saves this Scanner to the passed in <see cref="TorveNor.Design.ConfigurationStorage.WriteStream">WriteStream</see>.
		/// </summary>
		/// <param name="stream">The <see cref="TorveNor.Design.ConfigurationStorage.WriteStream">WriteStream</see> to save to.</param>
		public override void Save(TorveNor.Design.ConfigurationStorage.WriteStream stream)
		{
			base.Save(stream);
			// An empty adapter list is not written, so reading back yields the relationship's
			// existing items.
			if (this.networkAdapters != null && this.networkAdapters.Items.Length > 0)
				stream.Add("networkAdapters", this.networkAdapters.Items);
		}
	}
}
