// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ConfigurationStorage.ConfigurationStorageService.
using System;
using System.Linq;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.ConfigurationStorage
{
    /// <summary>
    /// Stores designed elements (flows, rules, truth tables, matrix rules) in folders: each as an
    /// ElementRegistration whose configuration data is the element written with WritableHelper.
    /// </summary>
    public class ConfigurationStorageService
    {
        private static readonly ConfigurationStorageService instance = new ConfigurationStorageService();

        public static ConfigurationStorageService Instance
        {
            get { return instance; }
        }

        public ElementRegistration GetByID(AbstractUserContext userContext, string id)
        {
            return string.IsNullOrEmpty(id) ? null : new ORM<ElementRegistration>().Fetch(id);
        }

        /// <summary>
        /// Stores a registration with its element: the element's behaviour type is taken from the
        /// element, and a rule's save-aware behaviour is told first.
        /// </summary>
        public void SaveWithConfigurationData(AbstractUserContext userContext, ElementRegistration registration, byte[] configurationData)
        {
            if (string.IsNullOrEmpty(registration.ComponentRegistrationId))
            {
                registration.ComponentRegistrationId = Guid.NewGuid().ToString();
            }
            object element = WritableHelper.Read(configurationData);
            Flow flow = element as Flow;
            Rule rule = element as Rule;
            MatrixRule matrix = element as MatrixRule;
            if (flow != null)
            {
                flow.Id = registration.ComponentRegistrationId;
                flow.GetFlowBehavior().OnFlowSave(flow);
                registration.BehaviorType = flow.GetFlowBehavior().GetType() == typeof(DefaultFlowBehavior) ? null : flow.GetFlowBehavior().GetType().FullName;
                configurationData = WritableHelper.Write(flow);
            }
            else if (rule != null)
            {
                rule.Id = registration.ComponentRegistrationId;
                ISaveAwareRuleBehavior saveAware = rule.GetRuleBehavior() as ISaveAwareRuleBehavior;
                if (saveAware != null)
                {
                    saveAware.OnSave(registration, rule);
                }
                registration.BehaviorType = rule.RuleBehaviorTypeName;
                configurationData = WritableHelper.Write(rule);
            }
            else if (matrix != null)
            {
                matrix.MatrixRuleId = registration.ComponentRegistrationId;
                ISaveAwareMatrixRuleBehavior saveAware = matrix.GetMatrixRuleBehavior() as ISaveAwareMatrixRuleBehavior;
                if (saveAware != null)
                {
                    saveAware.OnSave(registration, matrix);
                }
                registration.BehaviorType = matrix.BehaviorTypeName;
                configurationData = WritableHelper.Write(matrix);
            }
            registration.SetData(configurationData);
            new ORM<ElementRegistration>().Store(registration);
            // extension data set on the registration (such as a rule's interceptor handler) is
            // stored for it, in place of the data it had
            AbstractEntityExtensionData extension = registration.ExtensionDataSetOnEntity;
            if (extension != null)
            {
                DynamicORM orm = new DynamicORM();
                orm.Delete(typeof(AbstractEntityExtensionData), new FieldWhereCondition("entity_id", QueryMatchType.Equals, registration.ComponentRegistrationId));
                extension.EntityId = registration.ComponentRegistrationId;
                extension.EntityTypeName = typeof(ElementRegistration).FullName;
                orm.Store(extension);
            }
        }

        private static readonly System.Collections.Generic.List<ElementRegistration> toolboxElements = new System.Collections.Generic.List<ElementRegistration>();

        /// <summary>Registers a designer element (such as an editor of a module's UI) under a toolbox category.</summary>
        public static void RegisterToolboxElement(string name, string typeName, string category, ElementType elementType)
        {
            lock (toolboxElements)
            {
                toolboxElements.RemoveAll(e => e.Name == name);
                toolboxElements.Add(new ElementRegistration { ComponentRegistrationId = typeName, Name = name, EntityDescription = category, ElementAttribute = new[] { elementType } });
            }
        }

        /// <summary>The registered toolbox elements (Name, the type name as ComponentRegistrationId, the category as EntityDescription).</summary>
        public static ElementRegistration[] GetToolboxElements()
        {
            lock (toolboxElements)
            {
                return toolboxElements.ToArray();
            }
        }

        /// <summary>The elements of those types (any, when none are given) stored in the folder.</summary>
        public ElementRegistration[] FindConfigurationsInFolder(AbstractUserContext userContext, string folderId, params ElementType[] elementTypes)
        {
            return GetByFolderID(userContext, folderId).Where(e => HasAnyType(e, elementTypes)).ToArray();
        }

        /// <summary>The elements registered in a folder.</summary>
        public ElementRegistration[] GetByFolderID(AbstractUserContext userContext, string folderId)
        {
            return new ORM<ElementRegistration>().Fetch(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, folderId));
        }

        /// <summary>Stores a registration with the configuration data it holds.</summary>
        public void Save(AbstractUserContext userContext, ElementRegistration registration)
        {
            SaveWithConfigurationData(userContext, registration, registration.GetData());
        }

        /// <summary>The element of that name in the folder (of that behaviour type, and one of those kinds, where given), or null.</summary>
        public ElementRegistration FindConfigurationInFolderByNameAndClassName(AbstractUserContext userContext, string folderId, string name, string className, params ElementType[] elementTypes)
        {
            return new ORM<ElementRegistration>().Fetch(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, folderId), new FieldWhereCondition("entity_name", QueryMatchType.Equals, name))
                .FirstOrDefault(r => (className == null || r.BehaviorType == className) && HasAnyType(r, elementTypes));
        }

        /// <summary>Whether the element is of one of those types; any element is, when none are given.</summary>
        private static bool HasAnyType(ElementRegistration registration, ElementType[] elementTypes)
        {
            return elementTypes == null || elementTypes.Length == 0 || (registration.ElementAttribute ?? new ElementType[0]).Any(elementTypes.Contains);
        }

        /// <summary>Makes a flow (a start step leading to an end step) in a folder; gives its id.</summary>
        public string CreateFlow(AbstractUserContext userContext, string folderId, string name)
        {
            return CreateFlowFromTemplateAndBehaviorType(userContext, folderId, name, null, null);
        }

        /// <summary>Makes a flow (a start step leading to an end step) with a behaviour in a folder; gives its id.</summary>
        public string CreateFlowFromTemplateAndBehaviorType(AbstractUserContext userContext, string folderId, string name, string templateId, string behaviorType)
        {
            Flow flow = new Flow(name);
            FlowStep start = new FlowStep(new StartStep()) { X = 100, Y = 100 };
            FlowStep end = new FlowStep(new EndStep()) { X = 300, Y = 100 };
            flow.AddStep(start);
            flow.AddStep(end);
            flow.AddStepConnection(start, StartStep.DONE_OUTCOME, 1, end, 3);
            flow.SetFlowBehaviorType(FindBehavior(behaviorType));
            return Save(userContext, folderId, name, ElementType.Flow, WritableHelper.Write(flow));
        }

        /// <summary>Makes an empty rule in a folder; gives its id.</summary>
        public string CreateRule(AbstractUserContext userContext, string folderId, string name)
        {
            return CreateRuleFromTemplateAndBehavior(userContext, folderId, name, null, null);
        }

        /// <summary>Makes an empty rule with a behaviour in a folder; gives its id.</summary>
        public string CreateRuleFromTemplateAndBehavior(AbstractUserContext userContext, string folderId, string name, string templateId, string behaviorType)
        {
            Rule rule = new Rule { Name = name };
            rule.SetRuleBehaviorType(FindBehavior(behaviorType));
            return Save(userContext, folderId, name, ElementType.Rule, WritableHelper.Write(rule));
        }

        /// <summary>Makes an empty truth table (a rule with rows) with a behaviour in a folder; gives its id.</summary>
        public string CreateTruthTableFromTemplateAndBehavior(AbstractUserContext userContext, string folderId, string name, string templateId, string behaviorType)
        {
            Rule rule = new Rule { Name = name, IsTruthTable = true };
            rule.SetRuleBehaviorType(FindBehavior(behaviorType));
            return Save(userContext, folderId, name, ElementType.TruthTable, WritableHelper.Write(rule), ElementType.Rule);
        }

        /// <summary>Makes an empty matrix rule with a behaviour in a folder; gives its id.</summary>
        public string CreateMatrixRuleWithBehavior(AbstractUserContext userContext, string folderId, string name, string behaviorType)
        {
            MatrixRule rule = new MatrixRule { RuleName = name };
            rule.SetBehaviorType(FindBehavior(behaviorType));
            return Save(userContext, folderId, name, ElementType.MatrixRule, WritableHelper.Write(rule));
        }

        /// <summary>The folder that keeps the history (runs, tests) of an element, made when asked for.</summary>
        public string GetHistoryFolder(AbstractUserContext userContext, string elementId, bool create)
        {
            string folderId = elementId + ".history";
            if (create && !FolderService.Instance.Exists(userContext, folderId))
            {
                ElementRegistration registration = GetByID(userContext, elementId);
                FolderService.Instance.CreateSubFolder(userContext, folderId, "History", null, registration == null ? null : registration.EntityFolderID);
            }
            return folderId;
        }

        private string Save(AbstractUserContext userContext, string folderId, string name, ElementType kind, byte[] data, params ElementType[] alsoKinds)
        {
            ElementRegistration registration = new ElementRegistration
            {
                ComponentRegistrationId = Guid.NewGuid().ToString(),
                EntityFolderID = folderId,
                Name = name,
                ElementAttribute = new[] { kind }.Concat(alsoKinds).ToArray()
            };
            SaveWithConfigurationData(userContext, registration, data);
            return registration.ComponentRegistrationId;
        }

        private static Type FindBehavior(string behaviorType)
        {
            if (string.IsNullOrEmpty(behaviorType))
            {
                return null;
            }
            Type type = TorveNor.Utilities.TypeUtilities.FindTypeByFullName(behaviorType, true);
            if (type == null)
            {
                throw new InvalidOperationException("Could not find behavior type " + behaviorType);
            }
            return type;
        }

        /// <summary>Copies a stored flow, under its name, into a folder; gives the copy's id.</summary>
        public string CopyFlow(AbstractUserContext userContext, string flowId, string folderId)
        {
            ElementRegistration source = GetByID(userContext, flowId);
            if (source == null)
            {
                throw new ArgumentException(string.Format("There is no flow with id '{0}'.", flowId));
            }
            ElementRegistration copy = new ElementRegistration
            {
                Name = source.Name,
                EntityName = source.EntityName,
                ElementAttribute = source.ElementAttribute,
                BehaviorType = source.BehaviorType,
                EntityFolderID = folderId,
                ComponentRegistrationId = Guid.NewGuid().ToString()
            };
            copy.SetData(source.GetData());
            new ORM<ElementRegistration>().Store(copy);
            return copy.ComponentRegistrationId;
        }

        /// <summary>Replaces the stored element of a registration.</summary>
        public void SetConfigurationData(AbstractUserContext userContext, string registrationId, byte[] configurationData)
        {
            ElementRegistration registration = GetByID(userContext, registrationId);
            if (registration == null)
            {
                throw new ArgumentException(string.Format("There is no element with id '{0}'.", registrationId));
            }
            SaveWithConfigurationData(userContext, registration, configurationData);
        }
    }
}
