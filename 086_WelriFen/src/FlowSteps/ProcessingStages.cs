using TorveNor.Data.DataTypes;
using TorveNor.Design.Flow;
using WelriFen.Emitters;
using WelriFen.FlowSteps.Handlers;
using WelriFen.Handlers;

namespace WelriFen.FlowSteps
{
	/// <summary>
	/// Mirrors ProcessingStage by name and order.
	/// </summary>
	public enum ProcessingStages
	{
		PreProcessing,
		Processing,
		PostProcessing,
		Emitter
	}
}
