using System.Runtime.Serialization;

namespace BelraTia.Service
{
	/// <summary>
	/// A cached audio prompt as the handle-call page serves it: file name, bytes and type.
	/// </summary>
	[DataContract]
	public class AudioDocument
	{
		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public byte[] Data { get; set; }

		[DataMember]
		public string Type { get; set; }
	}
}
