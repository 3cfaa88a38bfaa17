/*
 * Storage levels for messages, from nothing up to full content stored in batches.
 */
using TorveNor.ServiceLayer;

namespace WelriFen.Interface
{
	public enum HL7DataStorageMode
	{
		None,
		Header,
		Full,
		FullBatched
	}
}
