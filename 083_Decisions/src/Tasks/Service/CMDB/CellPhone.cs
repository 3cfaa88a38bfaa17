/*
 * Cell-phone record that adds a phone number to office-equipment data, shown as the first property
 * under the "Phone Information" category.
 */
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;

namespace Decisions.Tasks.Service.CMDB
{
	[CategoryClassification(1, new string[] { "Phone Information" })]
	public class CellPhone : AbstractOfficeEquipmentItem
	{
		private string number;

		[PropertyClassification(new string[] { "Phone Information" }, "Number", 0)]
		[DataMember]
		public string Number { get => this.number; set => this.number = value; }
	}
}
