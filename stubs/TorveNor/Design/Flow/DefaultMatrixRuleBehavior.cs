// Stand-in for the platform's type TorveNor.Design.Flow.DefaultMatrixRuleBehavior.
using System;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service.Edit;

namespace TorveNor.Design.Flow
{
    /// <summary>A matrix rule's behaviour (see DefaultRuleBehavior). This default changes nothing.</summary>
    public class DefaultMatrixRuleBehavior
    {
        public virtual string Name
        {
            get { return "Matrix Rule"; }
        }

        public virtual bool IsUserSettable
        {
            get { return true; }
        }

        public virtual bool ShowOrder
        {
            get { return false; }
        }

        public virtual MatrixRuleDesignerFeature[] VisibleDesignerFeatures
        {
            get { return (MatrixRuleDesignerFeature[])Enum.GetValues(typeof(MatrixRuleDesignerFeature)); }
        }

        public virtual string GetUnitTestFolderId(MatrixRule matrix)
        {
            return null;
        }

        public virtual bool AllowUserToEditRuleInputs(MatrixRule matrix)
        {
            return true;
        }

        public virtual bool AllowUserToChangeOutputType(MatrixRule matrix)
        {
            return true;
        }

        public virtual bool AllowUserToChangeMatrixRuleType(MatrixRule matrix)
        {
            return true;
        }

        public virtual void OnBehaviorAssigned(MatrixRule matrix)
        {
        }

        public virtual DataDescription[] ProcessInputDeclaration(MatrixRule matrix, DataDescription[] inputData)
        {
            return inputData;
        }

        public virtual void ProcessInputValues(MatrixRule matrix, FlowStateData data)
        {
        }

        public virtual ValidationIssue[] RunValidation(MatrixRule rule)
        {
            return new ValidationIssue[0];
        }
    }
}
