/*
 * Lists the two kinds of source a received message can come from.
 */
namespace WelriFen.DataStorage
{
	public enum HL7SourceType
	{
		Receiver,
		Flow
	}
}
