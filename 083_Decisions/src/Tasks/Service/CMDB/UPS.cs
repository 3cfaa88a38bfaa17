/*
 * Models a UPS peripheral that holds a one-to-many relationship of network adapters keyed by
 * "ups_id". Read and Save pass that list through the streams after the base peripheral data, and
 * the getter fetches it on first access.
 */
using System;
using TorveNor.Data.ORMapper;
using System.Runtime.Serialization;
using TorveNor.ServiceLayer;
using TorveNor;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace Decisions.Tasks.Service.CMDB
{
    [CategoryClassification(7, new string[] { "Network Information" })]
    public class UPS : AbstractPeripheralItem, INetworkItem, IWritable
    {
        private readonly ORMOneToManyRelationship<NetworkAdapter> networkAdapters;
        public override void Read(ReadStream stream)
        {
            base.Read(stream);

            // The key must exist and hold a non-null array; otherwise the relationship keeps its
            // current items.
            if (stream.ContainsValue("networkAdapters") && stream.GetValue<NetworkAdapter[]>("networkAdapters") != null)
                networkAdapters.Items = stream.GetValue<NetworkAdapter[]>("networkAdapters");
        }

        public override void Save(WriteStream stream)
        {
            base.Save(stream);

            // An empty list writes no key, so a later Read leaves the relationship as constructed.
            if (networkAdapters != null && networkAdapters.Items.Length > 0)
                stream.Add("networkAdapters", networkAdapters.Items);
        }

        [PropertyClassification(new string[] { "Network Information" }, "Network Adapters", 0)]
        [DataMember]
        public NetworkAdapter[] NetworkAdapters
        {
            get
            {
                // Fetch runs only until WasFetched reports true, so later reads reuse the loaded
                // Items.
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

        public UPS()
        {
            // Lazy marks the relationship for on-demand loading, which the NetworkAdapters getter
            // triggers.
            networkAdapters = new ORMOneToManyRelationship<NetworkAdapter>("ups_id", false) { Lazy = true };
        }
    }
}
