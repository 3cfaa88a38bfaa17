/*
 * Names the stages in declared order, from pre-processing through to the emitter.
 */
using TorveNor.Data.DataTypes;
using TorveNor.Design.Flow;
using WelriFen.Emitters;
using WelriFen.FlowSteps;
using WelriFen;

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
