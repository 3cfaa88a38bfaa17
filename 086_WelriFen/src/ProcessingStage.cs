/*
 * Stages at which the service can start processing a message.
 */
namespace WelriFen
{
	public enum ProcessingStage
	{
		PreProcessing,
		Processing,
		PostProcessing,
		Emitter
	}
}
