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
    [CategoryClassification((int)PropertyCategory.BEHAVIOR, new string[] { "Printer Information" })]
	[CategoryClassification((int)PropertyCategory.APPEARANCE, new string[] { "Network Information" })]
    /// <summary>
    /// Represents a printer object as stored in a Folder
    /// </summary>
    public class Printer : AbstractPeripheralItem, INetworkItem
    {
        // Lazy one-to-many link to the printer's network adapters, keyed on the printer_id column.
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
                // Adapters are fetched on the first read only, and later reads return the cached
                // items.
                if (!networkAdapters.WasFetched())
                    networkAdapters.Fetch();
                return networkAdapters.Items;
            }
            set
            {
                networkAdapters.Items = value;
                // Raises the change notification so bound editors see the new adapter list.
                OnPropertyChanged("NetworkAdapters");
            }
        }

		/// <summary>
        /// Creates an empty Printer
        /// </summary>
        public Printer()
            : base()
        {
			
            networkAdapters = new ORMOneToManyRelationship<NetworkAdapter>("printer_id", false) { Lazy = true };
		}

		/// <summary>
		/// Reads data from the passed in <see cref="TorveNor.Design.ConfigurationStorage.ReadStream">ReadStream</see> 
		/// into this Printer.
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
		/// Saves this Printer to the passed in <see cref="TorveNor.Design.ConfigurationStorage.WriteStream">WriteStream</see>.
		/// </summary>
		/// <param name="stream">The <see cref="TorveNor.Design.ConfigurationStorage.WriteStream">WriteStream</see> to save to.</param>
		public override void Save(TorveNor.Design.ConfigurationStorage.WriteStream stream)
		{
			base.Save(stream);
			// An empty adapter list is not written, so on Read it comes back as whatever the
			// relationship already holds.
			if (this.networkAdapters != null && this.networkAdapters.Items.Length > 0)
				stream.Add("networkAdapters", this.networkAdapters.Items);
		}
	}
}
