/*
 * Adapters that expose flow set settings to the property editor. FlowRunDefinedData and
 * DataPairDefinedData wrap a FlowParmData's RunFlow flag or a DataPair's value as editable defined
 * data and write each edit straight into the wrapped object. OutcomePathData and
 * OutcomePathDataForMatrix give a rule or a matrix rule "Outcome Path On True/False" properties.
 * These store the chosen path names in the rule's extra data under fixed keys and offer choices
 * from the rule's flow set template folder, with ShowOutcomePaths feeding the attribute that
 * controls whether the properties are visible.
 */
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Design.Flow;
using TorveNor.Utilities;
using System;
using System.Linq;
using TorveNor.Design.Properties.Attributes;

namespace Decisions.FlowSets
{
    public class FlowRunDefinedData : AbstractDefinedData
    {
        /// <summary>
        /// Holds a reference, not a copy, so setting Value changes the entry kept in the folder's
        /// parameter list.
        /// </summary>
        private readonly FlowParmData _data;
        
        public FlowRunDefinedData(string category, string name, Type type, bool isList, FlowParmData data) : base(category, name, type, isList)
        {
            _data = data;
        }

        public override object Value
        {
            get { return _data.RunFlow; }
            set
            {
                // A cleared value resets the flag to true, the same default SyncFlowData gives new
                // entries.
                if (value == null)
                {
                    _data.RunFlow = true;
                }
                else
                {
                    _data.RunFlow = (bool)value;
                }
            }
        }
    }

    public class DataPairDefinedData : AbstractDefinedData
    {
        private readonly DataPair _data;

        public DataPairDefinedData(string category, string name, Type type, bool isList, DataPair data) : base(category, name, type, isList)
        {
            _data = data;
        }

        public override object Value
        {
            // Edits change the wrapped pair in place, so the new value lands inside its owning
            // FlowParmData.Data array.
            get { return _data.OutputValue; }
            set { _data.OutputValue = value; }
        }
    }

    public class OutcomePathData
    {
        private Rule r;

        public OutcomePathData(Rule r)
        {
            this.r = r;
        }

        /// <summary>
        /// Keys into the rule's extra data; the matrix variant uses the same strings.
        /// </summary>
        public static string TRUE_PATH_KEY = "true_outcome_path";
        public static string FALSE_PATH_KEY = "false_outcome_path";


        
        /// <summary>
        /// Despite its name, this is true when no outcome paths are defined, and false when the
        /// rule has no template folder data at all.
        /// </summary>
        public bool ShowOutcomePaths
        {
            get
            {
                FlowSetTemplateFolderData data = FlowSetTemplateFolderData.GetDataForRule(r);
                if (data == null)
                    return false;
                return ArrayUtilities.IsEmpty(data.DefinedOutcomePaths);
            }
        }

        [BooleanPropertyHidden(nameof(ShowOutcomePaths), true)]
        [PropertyClassification(0, "Outcome Path On True","[Ruleset Outcome Path]")]
        [SelectStringEditorAttribute(nameof(AllOutcomePaths))]
        public string OutcomePathOnTrue
        {
            get
            {
                // A stored value that is not a string comes back as null through the as-cast.
                if (r.GetExtraData(TRUE_PATH_KEY) != null)
                    return r.GetExtraData(TRUE_PATH_KEY) as string;
                 return null;
            }
            set { r.SetExtraData(TRUE_PATH_KEY, value); }
        }


        [BooleanPropertyHidden(nameof(ShowOutcomePaths), true)]
        [PropertyClassification(0, "Outcome Path On False", "[Ruleset Outcome Path]")]
        [SelectStringEditorAttribute(nameof(AllOutcomePaths))]
        public string OutcomePathOnFalse
        {
            get
            {
                if (r.GetExtraData(FALSE_PATH_KEY) != null)
                    return r.GetExtraData(FALSE_PATH_KEY) as string;
                return null;
            }
            set { r.SetExtraData(FALSE_PATH_KEY, value); }
        }

        [PropertyHiddenAttribute(true)]
        public string[] AllOutcomePaths
        {
            // Choices are the defined paths plus the done path, named "Done" when DonePathName is
            // null: paths [A, B] with no done name give [A, B, Done]. Nothing is offered when no
            // paths are defined.
            get
            {
                FlowSetTemplateFolderData data = FlowSetTemplateFolderData.GetDataForRule(r);
                if (data == null)
                    return new string[0];
                if (!ArrayUtilities.IsEmpty(data.DefinedOutcomePaths))
                {
                    return data.DefinedOutcomePaths.Concat(new string[] { data.DonePathName ?? "Done" }).ToArray();
                }
                return new string[0];
            }
        }
    }


    public class OutcomePathDataForMatrix
    {
        private MatrixRule r;

        public OutcomePathDataForMatrix(MatrixRule r)
        {
            this.r = r;
        }

        public static string TRUE_PATH_KEY = "true_outcome_path";
        public static string FALSE_PATH_KEY = "false_outcome_path";



        /// <summary>
        /// Unlike the plain rule version, this also returns true when the matrix rule's output type
        /// resolves to anything other than bool.
        /// </summary>
        public bool ShowOutcomePaths
        {
            get
            {
                FlowSetTemplateFolderData data = FlowSetTemplateFolderData.GetDataForRule(r);
                if (data == null)
                    return false;
                // An unset output type gives a null name, so t cannot equal bool and true is
                // returned.
                Type t = TypeUtilities.FindTypeByFullName (r.OutputType?.GetTypeName());
                return ArrayUtilities.IsEmpty(data.DefinedOutcomePaths) || t != typeof(bool);
            }
        }

        [BooleanPropertyHidden(nameof(ShowOutcomePaths), true)]
        [PropertyClassification(0, "Outcome Path On True", "[Ruleset Outcome Path]")]
        [SelectStringEditorAttribute(nameof(AllOutcomePaths))]
        public string OutcomePathOnTrue
        {
            get
            {
                if (r.GetExtraData(TRUE_PATH_KEY) != null)
                    return r.GetExtraData(TRUE_PATH_KEY) as string;
                return null;
            }
            set { r.SetExtraData(TRUE_PATH_KEY, value); }
        }


        [BooleanPropertyHidden(nameof(ShowOutcomePaths), true)]
        [PropertyClassification(0, "Outcome Path On False", "[Ruleset Outcome Path]")]
        [SelectStringEditorAttribute(nameof(AllOutcomePaths))]
        public string OutcomePathOnFalse
        {
            get
            {
                if (r.GetExtraData(FALSE_PATH_KEY) != null)
                    return r.GetExtraData(FALSE_PATH_KEY) as string;
                return null;
            }
            set { r.SetExtraData(FALSE_PATH_KEY, value); }
        }

        [PropertyHiddenAttribute(true)]
        public string[] AllOutcomePaths
        {
            get
            {
                // Builds the same choice list as OutcomePathData.AllOutcomePaths, looked up
                // through the matrix rule.
                FlowSetTemplateFolderData data = FlowSetTemplateFolderData.GetDataForRule(r);
                if (data == null)
                    return new string[0];
                if (!ArrayUtilities.IsEmpty(data.DefinedOutcomePaths))
                {
                    return data.DefinedOutcomePaths.Concat(new string[] { data.DonePathName ?? "Done" }).ToArray();
                }
                return new string[0];
            }
        }
    }
}
