/*
 * Folder extension data holding an interceptor rule folder's defaults: target flow and step ids,
 * hidden data paths, exception behavior, error assignment group, statistics and save flags, and
 * default rule type. Hidden data paths live in a private wrapper that AfterRead deserializes from
 * an ORM byte field and BeforeSave serializes back. Both hooks must therefore run around storage
 * for path edits to persist. GetForFolder climbs out of sub-folders to the folder that owns these
 * settings.
 */
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.Design.Flow.Mapping;

namespace TorveNor.Design.Flow.InterceptorRules
{
    [ExtensionForType(typeof(Folder))]
    public class InterceptorRuleBehaviorData : AbstractEntityExtensionData
    {
        [ORMField]
        private string flowId;

        [ORMField]
        private string stepId;

        [PropertyHidden]
        public string FlowId
        {
            get { return flowId; }
            set { flowId = value; }
        }

        [PropertyHidden]
        public string StepId
        {
            get { return stepId; }
            set { stepId = value; }
        }

        /// <summary>
        /// Wrapper class passed to ObjectGraphSerializer so the path array is stored as one object
        /// graph.
        /// </summary>
        [WritableAttribute()]
        private sealed class HiddenDataPathsStorage
        {
            [WritableValueAttribute]
            public string[] HiddenDataPaths { get; set; }
        }
        /// <summary>
        /// Starts with a null path array. The HiddenDataPaths property reads and writes through
        /// this instance, which AfterRead replaces.
        /// </summary>
        private HiddenDataPathsStorage hiddenDataPathsStorage = new HiddenDataPathsStorage();

        [PropertyHidden]
        public string[] HiddenDataPaths
        {
            get { return hiddenDataPathsStorage.HiddenDataPaths; }
            set { hiddenDataPathsStorage.HiddenDataPaths = value; }
        }

        /// <summary>
        /// Serialized form of the wrapper, kept in step with it only by the read and save hooks.
        /// </summary>
        [ORMField]
        private byte[] hiddenDataPaths;

        [ORMField]
        private RuleExceptionBehavior exceptionBehavior;

        [PropertyClassification(new[] { "Rule Defaults" }, 10)]
        public RuleExceptionBehavior ExceptionBehavior
        {
            get { return exceptionBehavior; }
            set { exceptionBehavior = value; }
        }

        /// <summary>
        /// Default group. The getter also restores it when the stored value is null or empty,
        /// writing it back into the field.
        /// </summary>
        [ORMField]
        private string errorAssignmentGroup = "ADMINISTRATORS GROUP";

        [PropertyClassification(new[] { "Rule Defaults" }, 11)]
        [SelectGroupEditor]
        public string ErrorAssignmentGroup
        {
            get
            {
                if (string.IsNullOrEmpty(errorAssignmentGroup))
                    errorAssignmentGroup = "ADMINISTRATORS GROUP";

                return errorAssignmentGroup;
            }
            set { errorAssignmentGroup = value; }
        }

        [ORMField]
        private bool recordRunStatistics = true;

        [PropertyClassification("Rule Defaults")]
        public bool RecordRunStatistics
        {
            get { return recordRunStatistics; }
            set { recordRunStatistics = value; }
        }

        [ORMField]
        private bool saveAllInterceptedData = true;

        [PropertyClassification("Rule Defaults")]
        public bool SaveAllInterceptedData
        {
            get { return saveAllInterceptedData; }
            set { saveAllInterceptedData = value; }
        }

        [ORMField]
        private RuleType defaultRuleType = RuleType.Intercept;

        [PropertyClassification("Rule Defaults")]
        public RuleType DefaultRuleType
        {
            get { return defaultRuleType; }
            set { defaultRuleType = value; }
        }

        public override bool IsUserSettable
        {
            get { return false; }
        }

        public override void AfterRead()
        {
            // Missing or empty bytes reset to an empty wrapper instead of deserializing.
            if (hiddenDataPaths == null || hiddenDataPaths.Length == 0)
                hiddenDataPathsStorage = new HiddenDataPathsStorage();
            else
                hiddenDataPathsStorage = (HiddenDataPathsStorage)ObjectGraphSerializer.Deserialize(hiddenDataPaths);
        }

        public override void BeforeSave()
        {
            // A null or empty list is stored as null, so reading it back gives a null array, not
            // an empty one.
            if (hiddenDataPathsStorage.HiddenDataPaths == null || hiddenDataPathsStorage.HiddenDataPaths.Length == 0)
                hiddenDataPaths = null;
            else
                hiddenDataPaths = ObjectGraphSerializer.Serialize(hiddenDataPathsStorage);
        }

        /// <summary>
        /// Walks up while the current folder's behavior is SubInterceptorFolderBehavior and returns
        /// the extension data of the first ancestor with another behavior. A folder of any other
        /// behavior is used as it is.
        /// </summary>
        public static InterceptorRuleBehaviorData GetForFolder(Folder f)
        {
            while (f.GetFolderBehavior() is SubInterceptorFolderBehavior)
            {
                f = f.GetFolder();
            }
            return f.GetExtensionData<InterceptorRuleBehaviorData>();
        }
    }
}
