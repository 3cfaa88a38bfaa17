using System.Runtime.Serialization;

namespace Decisions.Repository.Data
{
    /// <summary>
    /// The contract namespace is pinned so client and server serialize this enum identically;
    /// changing it or a member name breaks the wire format, since EnumMember values default to the
    /// member names.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Decisions.Repository.Data")]
	public enum CheckedOutObjectState
	{
		/// <summary>
		/// No difference between Remote and Local objects
		/// </summary>
        [EnumMember]
        RemoteNotModifiedLocalNotModified,
		/// <summary>
		/// Local modifications exist since unmodified checkout
		/// </summary>
        [EnumMember]
        RemoteNotModifiedLocalModified,
		/// <summary>
		/// Remote modifications exist since unmodified checkout
		/// </summary>
        [EnumMember]
        RemoteModifiedLocalNotModifiedOrMissing,
		/// <summary>
		/// It has been modified locally and remotely, conflicts all the way down
		/// </summary>
        [EnumMember]
        RemoteModifiedLocalModified
	}
}
