/*
 * Four stages in declaration order, from pre-processing through to the emitter.
 */
namespace WelriFen.FlowSteps
{
	public enum ProcessingStages
	{
		PreProcessing,
		Processing,
		PostProcessing,
		Emitter
	}
}
