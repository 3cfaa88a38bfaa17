/*
 * Subclasses DefaultRuleBehavior and overrides three settings: user-settable, missing values
 * shown, and the missing-value policy set to EvaluateFalse.
 */
using TorveNor.Design.Flow;

namespace JaltaTec.UnitTests.Design.Flow
{
	public class MissingOnlyOnFalseBehavior : DefaultRuleBehavior
	{

		public override bool IsUserSettable => true;
		public override bool ShowMissing => true;
		public override EvaluateMissing EvaluteMissingPolicy => EvaluateMissing.EvaluateFalse;
	}
}
