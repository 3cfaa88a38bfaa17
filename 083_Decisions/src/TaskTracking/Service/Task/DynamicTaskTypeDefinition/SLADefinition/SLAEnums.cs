/*
 * Defines the two SLA time kinds, straight or business time, and three ways an SLA location is
 * chosen.
 */
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.SLADefinition
{
    public enum SLAType
    {
        StraightTime,
        BusinessTime
    }

    public enum SLALocationType
    {
        SubmittingUsersLocation,
        SpecifyLocation,
        DefaultLocation
    }
}
