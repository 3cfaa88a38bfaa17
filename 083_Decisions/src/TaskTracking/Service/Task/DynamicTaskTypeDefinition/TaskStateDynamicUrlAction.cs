using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.Data;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design;
using TorveNor.Design.Flow.Service.Execution;
using System.ServiceModel;
using System.Runtime.Serialization;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

#region dont use framework
using System.Net.Mail;
#endregion



namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition
{
    [ORMEntity("task_state_dynamic_url_action", OldName = "entity_task_state_dynamic_urlaction")]
    [DataContract]
    [CategoryClassification(0, "Dynamic Action Information")]
    [CategoryClassification(2, "State Selection")]
    [CategoryClassification(1, "Dynamic URL Action Information")]
    [CategoryClassification(3, "URL Parameters")]
    [CategoryClassification(4, "Permission Information")]
    public class TaskStateDynamicURLAction : AbstractTaskStateDynamicAction
    {
        [PropertyClassification(new string[] { "Dynamic URL Action Information" }, "URL", 0)]
        [DataMember]
        [RequiredProperty("URL is required")]
        public string Url
        {
            get
            {
                if (url != null && !relativeToBaseURL && !url.StartsWith("http", StringComparison.InvariantCultureIgnoreCase))
                    return "http://" + url;
                return url;
            }
            set
            {
                // Stores the raw value; the prefix is added only on read, so the persisted field
                // can differ from what Url returns.
                url = value;
                OnPropertyChanged("Url");
            }
        }

        [PropertyClassification(new string[] { "Dynamic URL Action Information" }, "Relative To Base URL", 1)]
        [DataMember]
        public bool RelativeToBaseURL { get { return relativeToBaseURL; } set { relativeToBaseURL = value; } }
            
        [WritableValue]
        [ORMField]
        bool relativeToBaseURL = false;

        [PropertyClassification(new string[] { "Dynamic URL Action Information" }, "Has Chrome", 5)]
        [DataMember]
        public bool HasChrome { get { return hasChrome; } set { hasChrome = value; } }

        [ORMField]
        [WritableValue]
        bool hasChrome = true;

        [PropertyClassification(new string[] { "Dynamic URL Action Information" }, "Width", 3)]
        [DataMember]
        public int Width { get { return width; } set { width = value; } }

        [WritableValue]
        [ORMField]
        int width = 800;

        [PropertyClassification(new string[] { "Dynamic URL Action Information" }, "Height", 4)]
        [DataMember]
        public int Height { get { return height; } set { height = value; } }

        [WritableValue]
        [ORMField]
        int height = 600;

        [WritableValue]
        [ORMField]
        string url = "http://";

        /// <summary>
        /// Persisted name for a URL parameter; GetDynamicActions here passes only the URL and
        /// window settings to the action.
        /// </summary>
        [PropertyClassification(new string[] { "URL Parameters" }, "Task Number Parameter", 0)]
        [DataMember]
        public string TaskNumberParm { get { return taskNumberParm; } set { taskNumberParm = value; } }

        [ORMField]
        [WritableValue]
        string taskNumberParm;

        [PropertyClassification(new string[] { "URL Parameters" }, "Task Name Parameter", 1)]
        [DataMember]
        public string TaskNameParm { get { return taskNameParm; } set { taskNameParm = value; } }

        [ORMField]
        [WritableValue]
        string taskNameParm;

        [PropertyClassification(new string[] { "URL Parameters" }, "Include Session", 2)]
        [DataMember]
        public bool IncludeSession { get { return includeSession; } set { includeSession = value; } }

        [ORMField]
        [WritableValue]
        bool includeSession;

        [PropertyClassification(new string[] { "URL Parameters" }, "Current User", 3)]
        [DataMember]
        public string CurrentUserParm { get { return currentUserParm; } set { currentUserParm = value; } }

        [ORMField]
        [WritableValue]
        string currentUserParm;

        [PropertyClassification(new string[] { "URL Parameters" }, "Task ID Parameter", 4)]
        [DataMember]
        public string TaskIdParm { get { return taskIDParm; } set { taskIDParm = value; } }

        [ORMField]
        [WritableValue]
        string taskIDParm;




        /// <summary>
        /// Returns an empty array when the permission check fails, otherwise one OpenUrlAction
        /// built from the normalized Url. Height is passed before width, and the action copies this
        /// entity's refresh scope, order and display type.
        /// </summary>
        public override BaseActionType[] GetDynamicActions(AbstractUserContext userContext, string taskFolderID)
        {
            List<BaseActionType> ret = new List<BaseActionType>();




            if (AllPermisions(taskFolderID))
            {
                ret.Add(new OpenUrlAction(EntityName, EntityDescription, Category, Url, relativeToBaseURL,false,height,width,HasChrome)
                { RefreshScope = this.RefreshScope, Order = DisplayOrder, DisplayType = DisplayType });
                
            }

            return ret.ToArray();
        }

        public override TorveNor.ValidationIssue[] GetValidationIssues()
        {
            // Only the base issues are returned, with a null base result turned into an empty
            // array.
            var retList = new List<ValidationIssue>((base.GetValidationIssues() ?? new ValidationIssue[0]));

            return retList.ToArray();
        }

        /// <summary>
        /// Appends an Edit action after the base actions and, unlike the flow action, changes no
        /// state on this instance.
        /// </summary>
        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            List<BaseActionType> ret = new List<BaseActionType>(base.GetActions(userContext, types));
            ret.Add(new EditEntityAction(this.GetType(), "Edit", "Edits a dynamic action"));
            return ret.ToArray();
        }
    }



}
