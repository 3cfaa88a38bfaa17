// Stand-in for the platform's type TorveNor.ServiceLayer.Constants.
namespace TorveNor.ServiceLayer
{
    /// <summary>Ids of the platform's own folders, and names the platform shares.</summary>
    public static class Constants
    {
        /// <summary>The system folder of performance and diagnostics tools (the unit test folder is in it).</summary>
        public const string PERFORMANCE_FOLDER_ID = "PERFORMANCE_FOLDER_ID";

        /// <summary>The folder of work queue definitions ("Work Queue Types").</summary>
        public const string WORK_QUEUE_CATEGORY_FOLDER_ID = "WORK_QUEUE_CATEGORY_FOLDER_ID";

        /// <summary>The folder of work queue worker definitions ("Work Queue Workers").</summary>
        public const string WORK_QUEUE_WORKER_FOLDER_ID = "WORK_QUEUE_WORKER_FOLDER_ID";

        /// <summary>Where the images of entity kinds are served from.</summary>
        public const string ENTITIES_IMAGES_LOCATION = "images/entities";

        /// <summary>The client-event queue that shows notifications in the portal.</summary>
        public const string UI_NOTIFICATION_QUEUE_NAME = "UI_NOTIFICATION_QUEUE";

        /// <summary>The action category of actions that create a rule.</summary>
        public const string ACTION_CATEGORY_CREATE_RULE = "Create Rule";
    }
}
