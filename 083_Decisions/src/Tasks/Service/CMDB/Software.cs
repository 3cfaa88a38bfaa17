/*
 * Extends the asset record held in AssetData with five software fields, each marked for the ORM
 * mapper, for writable configuration storage and for data-contract serialization, and each shown
 * in the property editor under the Software Information category. The strings are kept as entered,
 * with no check that a version or operating system is well formed.
 */
using System.Runtime.Serialization;
using Decisions.TaskTracking.Service.Asset;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;

namespace Decisions.Tasks.Service.CMDB
{
    /// <summary>
    /// A software title held as an asset: the asset's name, tag, serial number, manufacturer and
    /// cost, with the title, version and the operating system it runs on.
    /// </summary>
    [Writable]
    [CategoryClassification(1, new string[] { "Software Information" })]
    [DataContract]
    public class Software : AssetData
    {
        [WritableValue]
        [ORMField]
        private string title;

        // PropertyClassification gives category, label and position; positions 0 to 4 put Title,
        // Version, Operating System, OS Version and Open Source in that order in the editor.
        [PropertyClassification(new string[] { "Software Information" }, "Title", 0)]
        [DataMember]
        public string Title { get => this.title; set => this.title = value; }

        [WritableValue]
        [ORMField]
        private string version;

        [PropertyClassification(new string[] { "Software Information" }, "Version", 1)]
        [DataMember]
        public string Version { get => this.version; set => this.version = value; }

        [WritableValue]
        [ORMField]
        private string operatingSystem;

        [PropertyClassification(new string[] { "Software Information" }, "Operating System", 2)]
        [DataMember]
        public string OperatingSystem { get => this.operatingSystem; set => this.operatingSystem = value; }

        [WritableValue]
        [ORMField]
        private string osVersion;

        [PropertyClassification(new string[] { "Software Information" }, "OS Version", 3)]
        [DataMember]
        public string OSVersion { get => this.osVersion; set => this.osVersion = value; }

        // isOpenSource defaults to false, so a record where it was never set reads as not open
        // source.
        [WritableValue]
        [ORMField]
        private bool isOpenSource;

        [PropertyClassification(new string[] { "Software Information" }, "Open Source", 4)]
        [DataMember]
        public bool IsOpenSource { get => this.isOpenSource; set => this.isOpenSource = value; }
    }
}
