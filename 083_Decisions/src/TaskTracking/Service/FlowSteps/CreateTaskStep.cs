/*
 * Flow step that creates a task of a configured TaskData subtype by finding an installed service
 * that handles that type and calling its creation method through reflection. TaskType drives the
 * whole step. It decides whether InputData gets a typed TaskData input, which generic service
 * interface Run looks for, and which concrete parameter type the reflected method must accept.
 * GetValidationIssues and DefaultInputs work from the same TaskType and InputData the designer
 * sees. Run reads each input by name, sends it to one of two service methods depending on whether
 * "Created By" is set, and returns the new TaskIdentifer through the single Done outcome.
 */
using System;
using System.ComponentModel;
using System.Linq;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.Design;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Mapping.InputImpl;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.ServiceManagement;
using TorveNor.Utilities;
using Decisions.ServiceManagement.Task;
using Decisions.TaskTracking.Service.Task;

namespace Decisions.TaskTracking.Service.FlowSteps
{
    [AutoRegisterStep("Create Task", "Integration", "Task Management")]
    [Writable()]
    public sealed class CreateTaskStep : ISyncStep, INotifyPropertyChanged, IValidationSource, IDefaultInputMappingStep
    {
        /// <summary>
        /// Holds the full type name chosen in the designer, for example "X.BugTask"; it is stored
        /// as a string and resolved by name each time it is needed.
        /// </summary>
        [WritableValue()]
        string taskType;

        #region Properties

        [TaskTypePropertyEditor]
        [PropertyClassification(0, "Task Type", "Task")]
        public string TaskType
        {
            get { return this.taskType; }
            set
            {
                // Returning early on an unchanged value stops needless change events.
                if (taskType == value)
                    return;
                taskType = value;
                OnPropertyChanged("TaskType");
                // InputData also changes, because the TaskData input only appears when taskType
                // resolves to a type.
                OnPropertyChanged("InputData");
            }
        }
        #endregion

        #region IStepImplementation
        public DataDescription[] InputData
        {
            get
            {
                // These thirteen inputs are always present; Run reads each of them by the same
                // literal name, so a rename must be made in both places.
                var inputs = new System.Collections.Generic.List<DataDescription>(new DataDescription[]
                          {
                              new DataDescription(new DecisionsNativeType(typeof(string)), "FolderId"),
                              new DataDescription(new DecisionsNativeType(typeof(string)), "Title"),
                              new DataDescription(new DecisionsNativeType(typeof(string)), "TaskDescription", false, true),
                              new DataDescription(new DecisionsNativeType(typeof(bool)), "CurrentUserIsContact", false, true),
                              new DataDescription(new DecisionsNativeType(typeof(string)), "ContactAccountIDs", true, true),
                              new DataDescription(new DecisionsNativeType(typeof(string)), "ContactEmailAddresses", true, true),
                              new DataDescription(new DecisionsNativeType(typeof(string)), "InitialPriority", false, true),
                              new DataDescription(new DecisionsNativeType(typeof(TaskContact)), "OtherContacts", true, true),
                              new DataDescription(new DecisionsNativeType(typeof(string)), "AssetIDs", true, true),
                              new DataDescription(new DecisionsNativeType(typeof(FileData)), "Documents", true, true),
                              new DataDescription(new DecisionsNativeType(typeof(string)), "Comment Title", false, true),
                              new DataDescription(new DecisionsNativeType(typeof(string)), "Comment Description", false, true),
                              new DataDescription(new DecisionsNativeType(typeof(string)), "Created By", false, true)
                          });
                // An unresolvable type name is logged and the TaskData input is left out, so the
                // step still shows its fixed inputs; GetValidationIssues reports the bad name
                // separately.
                if (!string.IsNullOrWhiteSpace(taskType))
                {
                    var t = TypeUtilities.FindTypeByFullName(taskType, true);
                    if (t == null)
                    {
                        new Log("Task System").LogError(this, "could not find type " + taskType);
                    }
                    else
                    {
                        inputs.Add(new DataDescription(new DecisionsNativeType(t), "TaskData"));
                    }
                }
                return inputs.ToArray();
            }
        }

        public OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                // The single Done outcome carries the TaskIdentifier that Run puts into its output
                // dictionary under the same key.
                return new OutcomeScenarioData[]{new OutcomeScenarioData("Done", new DataDescription[] 
                                                                                      {
                                                                                          new DataDescription(new DecisionsNativeType(typeof(TaskIdentifer)), "TaskIdentifier"),
                                                                                      })
                };
            }
        }

        //from IStep
        public ResultData Run(StepStartData data)
        {
            // These checks repeat the validation at run time, so a step saved with a bad TaskType
            // fails here with a clear message.
            if (string.IsNullOrWhiteSpace(taskType))
                throw new System.InvalidOperationException("TaskType wasn't specified.");

            var taskClassType = TypeUtilities.FindTypeByFullName(taskType, true);
            if (taskClassType == null)
                throw new InvalidOperationException("Specified task type not found in installed services.");


            // The default is to match services that implement ITaskService<T> for the task class.
            Type workflowTaskServiceType = typeof(ITaskService<>);
            // A companion type named after the task with "Service" appended switches the search to
            // IWorkflowTaskService<>. For example, TaskType "X.BugTask" looks up
            // "X.BugTaskService". If that type's base is generic and the base's definition full
            // name contains "WorkflowTaskService" after at least one leading character, the
            // workflow interface is used.
            Type potiential = TypeUtilities.FindTypeByFullName(string.Format("{0}Service", taskType), true);
            if (potiential != null && potiential.BaseType != null && potiential.BaseType.IsGenericType &&
                potiential.BaseType.GetGenericTypeDefinition().FullName.IndexOf("WorkflowTaskService", StringComparison.Ordinal) > 0)
            {
                workflowTaskServiceType = typeof(IWorkflowTaskService<>);
            }
            IServiceFetcher serviceFetcher = ServicesHolder.GetService<IServiceFetcher>();
            // A missing fetcher or a null result becomes an empty array; the loop then finds
            // nothing, and the check after it throws.
            InstalledService[] allServices = (serviceFetcher == null ? null : serviceFetcher.GetAllServices()) ?? new InstalledService[0];
            InstalledService taskService = null;
            //look for the first service instance that has ITaskService<T> where T is type specified in TaskType property
            foreach (var s in allServices)
            {
                // Services whose instance type can't be resolved are skipped instead of failing
                // the step.
                Type serviceClassType = TypeUtilities.FindTypeByFullName(s.InstanceTypeName, true);
                if (serviceClassType == null)
                    continue;
                foreach (var interfaceType in serviceClassType.GetInterfaces() ?? new Type[0])
                {
                    // The generic argument must equal the task class exactly, so a service for a
                    // base or derived task type does not match.
                    if (interfaceType.IsGenericType && (workflowTaskServiceType == interfaceType.GetGenericTypeDefinition() && interfaceType.GetGenericArguments()[0] == taskClassType))
                    {
                        taskService = s;
                        break;
                    }
                }
                // Both loops stop at the first match, so the first suitable service in
                // GetAllServices order wins.
                if (taskService != null)
                    break;
            }

            if (taskService == null)
                throw new InvalidOperationException("Couldn't find a service that can handle the specified task type.");

            //check if CreatedBy if provided (for task checkout process)
            Object serviceInstance = ServicesHolder.GetService(TypeUtilities.FindTypeByFullName(taskService.ContractName, true));
            // An empty or absent "Created By" picks the CreateFullTask path; any other value picks
            // the creator-wrapper path.
            var createdBy = data.Data.ContainsKey("Created By") ? data.Data["Created By"] as string : null;

            // Absent string inputs become null. Absent list inputs become empty arrays, but a
            // present value of another type becomes null through the as cast.
            var folderID = data.Data.ContainsKey("FolderId") ? data.Data["FolderId"] as string : null;
            var title = data.Data.ContainsKey("Title") ? data.Data["Title"] as string : null;
            var description = data.Data.ContainsKey("TaskDescription") ? data.Data["TaskDescription"] as string : null;
            // Absent means false; otherwise Convert.ToBoolean turns the value into a bool, so a
            // null value is false and the string "true" is true.
            var currentUserIsContact = data.Data.ContainsKey("CurrentUserIsContact") && Convert.ToBoolean(data.Data["CurrentUserIsContact"]);
            var contactIDs = data.Data.ContainsKey("ContactAccountIDs") ? data.Data["ContactAccountIDs"] as string[] : new string[0];
            var contactEmails = data.Data.ContainsKey("ContactEmailAddresses") ? data.Data["ContactEmailAddresses"] as string[] : new string[0];
            var priority = data.Data.ContainsKey("InitialPriority") ? data.Data["InitialPriority"] as string : null;
            var otherContacts = data.Data.ContainsKey("OtherContacts") ? data.Data["OtherContacts"] as TaskContact[] : new TaskContact[0];
            var assets = data.Data.ContainsKey("AssetIDs") ? data.Data["AssetIDs"] as string[] : new string[0];
            var docs = data.Data.ContainsKey("Documents") ? data.Data["Documents"] as FileData[] : new FileData[0];
            var initialCommentTitle = data.Data.ContainsKey("Comment Title") ? data.Data["Comment Title"] as string : null;
            var initialCommentDescription = data.Data.ContainsKey("Comment Description") ? data.Data["Comment Description"] as string : null;
            // TaskData is kept as a plain object here; each path converts it in its own way.
            var taskData = data.Data.ContainsKey("TaskData") ? data.Data["TaskData"] : null;

            // A comment is built only when a title or description was given. The missing half
            // becomes an empty string, so title "Note" with no description gives ("Note", "").
            TitleAndDescription initialComment = null;
            if (initialCommentTitle != null || initialCommentDescription != null)
                initialComment = new TitleAndDescription(initialCommentTitle ?? string.Empty, initialCommentDescription ?? string.Empty);

            System.Reflection.MethodInfo methodToCall = null;
            TaskIdentifer newTaskId = null;


            if (string.IsNullOrEmpty(createdBy))
            {
                // GetMethod matches exact parameter types, and the last one is the resolved task
                // class. The service must therefore declare an overload taking that concrete type.
                methodToCall = serviceInstance.GetType().GetMethod("CreateFullTask", new[]{
                                                                                    typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext),                                                                                    
                                                                                    typeof(string),
                                                                                    typeof(string),
                                                                                    typeof(string),
                                                                                    typeof(bool),
                                                                                    typeof(string[]),
                                                                                    typeof(string[]),
                                                                                    typeof(string),
                                                                                    typeof(TaskContact[]),
                                                                                    typeof(string[]),
                                                                                    typeof(FileData[]),
                                                                                    typeof(TitleAndDescription),
                                                                                    taskClassType});

                // Requiring an exact TaskIdentifer return type lets the later as cast succeed
                // whenever the method returns a value.
                if (methodToCall == null || typeof(TaskIdentifer) != methodToCall.ReturnType)
                    throw new System.InvalidOperationException("Could not find suitable method to invoke on service instance.");

                // Arguments must stay in the same order as the type array above, or Invoke rejects
                // them.
                newTaskId = methodToCall.Invoke(serviceInstance, new object[] {
                                                                                TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(),
                                                                                folderID,
                                                                                title,
                                                                                description,
                                                                                currentUserIsContact,
                                                                                contactIDs,
                                                                                contactEmails,
                                                                                priority,
                                                                                otherContacts,
                                                                                assets,
                                                                                docs,
                                                                                initialComment,
                                                                                taskData}) as TaskIdentifer;
            }
            else
            {
                // This overload takes one wrapper object, so the task class is not part of the
                // signature here.
                methodToCall = serviceInstance.GetType().GetMethod(
                    "CreateFullTaskWithCreatorForTask",
                     new[]{
                                    typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext),
                                    typeof(TaskCreatorWrapper)
                    });

                if (methodToCall == null || typeof(TaskIdentifer) != methodToCall.ReturnType)
                    throw new System.InvalidOperationException("Could not find suitable method to invoke on service instance.");

                // Same values as the other path plus CreatedByForTask. TaskData is cast with as,
                // so a value not derived from TaskData arrives as null.
                var paramData = new TaskCreatorWrapper
                {
                    FolderId = folderID,
                    Title = title,
                    Description = description,
                    CurrentUserIsContact = currentUserIsContact,
                    ContactAccountIDs = contactIDs,
                    ContactEmailAddresses = contactEmails,
                    InitialPriority = priority,
                    OtherContacts = otherContacts,
                    AssetIDs = assets,
                    Documents = docs,
                    TaskData = taskData as TaskData,
                    CreatedByForTask = createdBy,
                    InitialComment = initialComment,
                };

                // Exceptions thrown inside the service method come out of Invoke wrapped in a
                // TargetInvocationException.
                newTaskId = methodToCall.Invoke(serviceInstance, new object[] {
                                                                                TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(),
                                                                                paramData}) as TaskIdentifer;

            }

            // A null return fails the step instead of passing a null identifier to the next step.
            if (newTaskId == null)
                throw new InvalidOperationException("Service method returned null.");

            // The key must match the output name declared in OutcomeScenarios so the flow can map
            // it.
            var output = new System.Collections.Generic.Dictionary<string,object>();
            output["TaskIdentifier"] = newTaskId;

            return new ResultData("Done", output);
        }

        #endregion IStepImplementation

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Copying the handler is not done, so subscribers read from the event field at the moment
        /// of raising.
        /// </summary>
        void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region IValidationSource Members

        /// <summary>
        /// The TaskType editor offers the same list of public TaskData types that this check uses.
        /// </summary>
        public ValidationIssue[] GetValidationIssues()
        {
            var issues = new System.Collections.Generic.List<ValidationIssue>();
            // An empty or whitespace type is a fatal issue, so the flow can't run with it.
            if (string.IsNullOrWhiteSpace(taskType))
                issues.Add(new ValidationIssue(this, "TaskType must be specified.", string.Empty, BreakLevel.Fatal, "TaskType"));
            else
            {
                var taskClasses = TypeUtilities.FindAllPublicTypes(typeof(TaskData), true);
                // The name must equal a listed type's FullName exactly; case or spacing
                // differences make it invalid.
                if (!taskClasses.Any(t => t != null && t.FullName == taskType))
                {
                    issues.Add(new ValidationIssue(this, "TaskType is invalid.", string.Empty, BreakLevel.Fatal,  "TaskType"));
                }
            }


            return issues.ToArray();

        }
        #endregion

        #region Implementation of IDefaultInputMappingStep

        /// <summary>
        ///  Inputs this step provides defaults for but leaves open
        /// </summary>
        public IInputMapping[] DefaultInputs
        {
            get
            {
                // Built from the live InputData, so any input added there, including TaskData, is
                // covered without further changes.
                var retVal = new System.Collections.Generic.List<IInputMapping>();

                //these inputs get no empty mapping
                var notInputVariableNames = new System.Collections.Generic.List<string>(new string[]{                    
                        "FolderId",
                        "Title",
                        "TaskData"
                    });

                
                
                //create mapping for each input variable
                foreach (var data in this.InputData)
                {
                    // FolderId, Title and TaskData get no default, so the designer must map them
                    // explicitly.
                    if (notInputVariableNames.Contains(data.Name))
                        continue;

                    // Each remaining optional input starts with a NullInputMapping, so it needs no
                    // explicit mapping.
                    retVal.Add(new NullInputMapping { InputDataName = data.Name });
                }


                return retVal.ToArray();
            }
        }
        #endregion
    }
}
