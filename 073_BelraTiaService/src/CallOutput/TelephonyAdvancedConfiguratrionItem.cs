using System.Runtime.Serialization;
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace BelraTia.Service
{
	/// <summary>
	/// A provider attribute set on a prompt as it is (name and value), beyond those the steps set.
	/// </summary>
	[DataContract]
	[Writable]
	public class TelephonyAdvancedConfiguratrionItem
	{
		[WritableValue]
		string name;
		[WritableValue]
		string value;

		[DataMember]
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		[DataMember]
		public string Value
		{
			get { return value; }
			set { this.value = value; }
		}
	}
}
