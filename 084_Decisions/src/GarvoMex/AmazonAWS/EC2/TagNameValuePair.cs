/*
 * Pairs an EC2 tag name with its value, marked for both Serializable and data contract
 * serialization.
 */
using System.Runtime.Serialization;

namespace GarvoMex.AmazonAWS.EC2
{
	[System.Serializable, DataContract]
	public class TagNameValuePair
	{
		[DataMember]
		public string Name { get; set; }
		[DataMember]
		public string Value { get; set; }

		/// <summary>
		/// Leaves Name and Value null until set.
		/// </summary>
		public TagNameValuePair()
		{
		}

		public TagNameValuePair(string name, string value)
		{
			this.Name = name;
			this.Value = value;
		}
	}
}
