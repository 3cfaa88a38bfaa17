/*
 * Monitor record with a refresh rate and a resolution. Each value is stored as an ORM field,
 * marked writable and exposed as a data member under "Monitor Information". Height and Width sit
 * in a "Resolution" sub-group, ordered 0 and 1.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;

namespace Decisions.Tasks.Service.CMDB
{
	[Writable]
	[CategoryClassification(1, new string[] { "Monitor Information" })]
	[DataContract]
	public class Monitor : AbstractPeripheralItem
	{
		// An unset value stays at the int default of 0, which MonitorBehavior leaves out of the
		// description.
		[WritableValue]
		[ORMField]
		private int refreshRate;

		[PropertyClassification(new string[] { "Monitor Information" }, "Refresh Rate", 0)]
		[DataMember]
		public int RefreshRate { get => this.refreshRate; set => this.refreshRate = value; }

		[ORMField]
		[WritableValue]
		private int height;

		[PropertyClassification(new string[] { "Monitor Information", "Resolution" }, "Height", 0)]
		[DataMember]
		public int Height { get => this.height; set => this.height = value; }

		[ORMField]
		[WritableValue]
		private int width;

		[PropertyClassification(new string[] { "Monitor Information", "Resolution" }, "Width", 1)]
		[DataMember]
		public int Width { get => this.width; set => this.width = value; }
	}
}
