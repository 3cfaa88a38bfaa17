/*
 * Stores one network adapter's address data as a persisted entity and shows its fields in order
 * under a "Network Adapter" group. Its properties read and write the ORM fields directly.
 * GetValidationIssues checks those same values and returns save-level issues for an empty DNS name
 * or IP address and for an IP or subnet that is not a dotted IPv4 address.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;

namespace Decisions.Tasks.Service.CMDB
{
    /// <summary>
    /// Network Adapters are the cards on the hardware that is going to be used for establishing connection with the servers, router or any other devices.
    /// </summary>
    [ORMEntity]
    [TorveNor.ValidationRules]
    public class NetworkAdapter : BaseORMEntity, TorveNor.IValidationSource
    {
        /// <summary>
        /// The adapter ID is the primary key and is hidden from the form; the other five fields are
        /// plain persisted values behind the properties below.
        /// </summary>
        [ORMPrimaryKeyField]
        private string _networkAdapterID;
        [ORMField]
        private string _MACAddress;
        [ORMField]
        private string _IPAddress;
        [ORMField]
        private bool _DHCP;
        [ORMField]
        private string _SubNet;
        [ORMField]
        private string _DNS;
        /// <summary>
        /// Bind the primary key field
        /// </summary>
        [PropertyHidden]
        public string NetworkAdapterID
        {
            get { return _networkAdapterID; }
            set { _networkAdapterID = value; }
        }

        /// <summary>
        /// DNSName is backed by _DNS, so the property and field names differ. The trailing numbers
        /// 0 to 4 set the display order within the group.
        /// </summary>
        [PropertyClassification(new string[] { "Network Adapter" }, "DNS Name", 0)]
        public string DNSName
        {
            get { return _DNS; }
            set { _DNS = value; }
        }
        [PropertyClassification(new string[] { "Network Adapter" }, "IP Address", 1)]
        public string IPAddress
        {
            get { return _IPAddress; }
            set { _IPAddress = value; }
        }
        [PropertyClassification(new string[] { "Network Adapter" }, "DHCP", 2)]
        public bool DHCP
        {
            get { return _DHCP; }
            set { _DHCP = value; }
        }
        [PropertyClassification(new string[] { "Network Adapter" }, "Subnet", 3)]
        public string SubNet
        {
            get { return _SubNet; }
            set { _SubNet = value; }
        }
        [PropertyClassification(new string[] { "Network Adapter" }, "MAC Address", 4)]
        public string MacAddress
        {
            get { return _MACAddress; }
            set { _MACAddress = value; }
        }

        /// <summary>
        /// Return the summary of the NetworkAdapter
        /// </summary>
        /// <returns>
        /// Return DNS:IPAddress
        /// </returns>
        public override string ToString()
        {
            return string.Format("{0}:{1}", this.DNSName, this.IPAddress);
        }
        /// <summary>
        /// Implementation of IValidationSource method, To show the validation error in Decision Studio.
        /// </summary>
        /// <returns></returns>
        public TorveNor.ValidationIssue[] GetValidationIssues()
        {
            // Every check below runs and adds its issue, so several issues can be returned
            // together. Each one uses BreakLevel.Save and names the property it concerns.
            var results = new System.Collections.Generic.List<TorveNor.ValidationIssue>();

            if (string.IsNullOrEmpty(this.DNSName))
            {
                results.Add(new TorveNor.ValidationIssue(this, "DNS Name cannot be empty", "DNS Name cannot be empty", TorveNor.BreakLevel.Save, "DNSName"));
            }

            if (string.IsNullOrEmpty(this.IPAddress))
            {
                results.Add(new TorveNor.ValidationIssue(this, "IP Address cannot be empty", "IP Address cannot be empty", TorveNor.BreakLevel.Save, "IPAddress"));
            }

            var ipv4Regex = @"^([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])(\.([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])){3}$";

            // The empty guard stops an empty IP from getting both the empty issue and the format
            // issue.
            if (!string.IsNullOrEmpty(this.IPAddress) && !System.Text.RegularExpressions.Regex.IsMatch(this.IPAddress, ipv4Regex))
            {
                results.Add(new TorveNor.ValidationIssue(this, "Invalid IP Address", "Invalid IP Address", TorveNor.BreakLevel.Save, "IPAddress"));
            }

            // Subnet is optional: the format check runs only when a value is present.
            if (!string.IsNullOrEmpty(this.SubNet) && !System.Text.RegularExpressions.Regex.IsMatch(this.SubNet, ipv4Regex))
            {
                results.Add(new TorveNor.ValidationIssue(this, "Invalid Subnet Address", "Invalid Subnet Address", TorveNor.BreakLevel.Save, "SubNet"));
            }
            
            // An empty array means no issues were found.
            return results.ToArray();
        }
    }
}
