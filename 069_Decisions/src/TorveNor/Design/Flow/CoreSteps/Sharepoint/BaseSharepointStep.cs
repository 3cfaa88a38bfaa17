/*
 * Abstract base for SharePoint flow steps that adds no members to BaseFlowAwareStep.
 */
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;

namespace TorveNor.Design.Flow.CoreSteps.Sharepoint
{
    [Writable]
    public abstract class BaseSharepointStep : BaseFlowAwareStep
    {
    }
}
