/*
 * Defines classification, priority and date-mode enums for basic tasks, each numbered explicitly
 * from 0, so reordering members leaves their underlying numbers unchanged.
 */
namespace Decisions.TaskTracking.Service.Task.BasicTaskService
{
    public enum BasicClassification
    {
        Defect = 0,
        Feature = 1,
        Question = 2,
        ToDo = 3,
        Other = 4
    };

    public enum BasicPriority
    {
        Low = 0,
        Medium = 1,
        High = 2,
        Urgent = 3
    };

    public enum BasicTaskDates
    {
        Manual = 0, 
        Automatic = 1,
        NoDates = 2
    };
}
