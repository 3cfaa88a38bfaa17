// Stand-in for the platform's type TorveNor.Design.Flow.Service.Contexts.MappingConsumerContextProvider.
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Mapping.InputImpl;
using TorveNor.Design.Properties;

namespace TorveNor.Design.Flow.Service.Contexts
{
    /// <summary>
    /// The mapping editor of a placed step's inputs: for each input "Name", the properties
    /// "Name__mapping" (the mapping itself), "Name__constant" (a constant value) and "Name__path"
    /// (a flow data path). What is set waits until Submit, which puts it into the step's input
    /// mappings and tells NodeChanged.
    /// </summary>
    public class MappingConsumerContextProvider : BaseContextProvider
    {
        public const string MAPPING_SUFFIX = "__mapping";
        public const string CONSTANT_SUFFIX = "__constant";
        public const string PATH_SUFFIX = "__path";

        private readonly FlowStep step;
        private readonly Dictionary<string, IInputMapping> pending = new Dictionary<string, IInputMapping>();

        public MappingConsumerContextProvider(FlowStep step, bool readOnly, object designerContext, object stepContext)
        {
            if (step == null)
                throw new ArgumentNullException("step");
            this.step = step;
            ReadOnly = readOnly;
        }

        public bool ReadOnly { get; private set; }

        public event ContextProviderEventHandler NodeChanged;

        public override string[] GetPropertyNames()
        {
            return step.InputData.SelectMany(d => new[] { d.Name + MAPPING_SUFFIX, d.Name + CONSTANT_SUFFIX, d.Name + PATH_SUFFIX }).ToArray();
        }

        public override Type GetPropertyType(string propertyName)
        {
            string input;
            string suffix = Split(propertyName, out input);
            if (suffix == MAPPING_SUFFIX)
                return typeof(IInputMapping);
            if (suffix == PATH_SUFFIX)
                return typeof(string);
            DataDescription description = step.InputData.First(d => d.Name == input);
            return description.Type == null ? typeof(object) : description.Type.GetNativeType();
        }

        public override object GetValue(string propertyName)
        {
            string input;
            string suffix = Split(propertyName, out input);
            IInputMapping mapping = Current(input);
            if (suffix == MAPPING_SUFFIX)
                return mapping;
            if (suffix == CONSTANT_SUFFIX)
                return mapping is ConstantInputMapping ? ((ConstantInputMapping)mapping).Value : null;
            return mapping is SelectValueInputMapping ? ((SelectValueInputMapping)mapping).DataPath : null;
        }

        public override void SetValue(string propertyName, object value)
        {
            if (ReadOnly)
                throw new InvalidOperationException("The mappings are read only");
            string input;
            string suffix = Split(propertyName, out input);
            DataDescription description = step.InputData.First(d => d.Name == input);
            IInputMapping mapping;
            if (suffix == MAPPING_SUFFIX)
                mapping = (IInputMapping)value;
            else if (suffix == CONSTANT_SUFFIX)
                mapping = new ConstantInputMapping { Value = value, InputDataIsList = description.IsList, InputDataTypeName = description.Type == null ? null : description.Type.Name };
            else
                mapping = new SelectValueInputMapping { DataPath = (string)value };
            if (mapping != null)
                mapping.InputDataName = input;
            pending[input] = mapping;
            OnNodeChanged(ContextProviderEventType.NodeValueChanged, propertyName);
        }

        /// <summary>Puts the mappings set so far into the step's input mappings (a null one removes the input's mapping).</summary>
        public void Submit()
        {
            if (pending.Count == 0)
                return;
            IEnumerable<IInputMapping> kept = (step.InputMapping ?? new IInputMapping[0]).Where(m => m != null && !pending.ContainsKey(m.InputDataName));
            step.InputMapping = kept.Concat(pending.Values.Where(m => m != null)).ToArray();
            pending.Clear();
            OnNodeChanged(ContextProviderEventType.SubmitCompleted);
        }

        private IInputMapping Current(string input)
        {
            IInputMapping mapping;
            if (pending.TryGetValue(input, out mapping))
                return mapping;
            return (step.InputMapping ?? new IInputMapping[0]).FirstOrDefault(m => m != null && m.InputDataName == input);
        }

        private string Split(string propertyName, out string input)
        {
            foreach (string suffix in new[] { MAPPING_SUFFIX, CONSTANT_SUFFIX, PATH_SUFFIX })
            {
                if (propertyName != null && propertyName.EndsWith(suffix, StringComparison.Ordinal))
                {
                    string name = propertyName.Substring(0, propertyName.Length - suffix.Length);
                    if (step.InputData.Any(d => d.Name == name))
                    {
                        input = name;
                        return suffix;
                    }
                }
            }
            throw new ArgumentException("No property " + propertyName, "propertyName");
        }

        private void OnNodeChanged(ContextProviderEventType type, params string[] path)
        {
            ContextProviderEventHandler changed = NodeChanged;
            if (changed != null)
                changed(this, new ContextProviderEventArgs(type, path));
        }
    }
}
