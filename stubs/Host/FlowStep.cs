// Stand-in for the platform's flow engine, as far as it runs one step: a step registered from
// [AutoRegisterStep] (an ISyncStep class, or an IAsyncStep class, which runs on the platform
// stand-in's FlowEngine) or from a public method of an [AutoRegisterMethodsOnClass] class.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;

namespace TorveNor.Host
{
    public class FlowStep
    {
        /// <summary>The outcome path a method step ends on when it returns.</summary>
        public const string DonePath = "Done";

        /// <summary>The output that holds a method step's return value.</summary>
        public const string ResultOutput = "Result";

        private readonly Type stepType;
        private readonly MethodInfo method;
        private readonly Func<object> create;

        /// <summary>A step that a registered step factory creates (an ISyncStep).</summary>
        public FlowStep(string name, string[] categories, Func<object> create)
        {
            Name = name;
            Categories = categories;
            this.create = create;
            Inputs = InputData(create());
        }

        public FlowStep(string name, string[] categories, Type stepType)
        {
            Name = name;
            Categories = categories;
            this.stepType = stepType;
            Inputs = InputData(CreateInstance(stepType));
        }

        /// <summary>Steps that name their inputs do it with an InputData list.</summary>
        private static DataDescription[] InputData(object step)
        {
            PropertyInfo inputData = step.GetType().GetProperty("InputData", typeof(DataDescription[]));
            return inputData == null ? new DataDescription[0] : (DataDescription[])inputData.GetValue(step);
        }

        public FlowStep(string[] categories, MethodInfo method)
        {
            AutoRegisterMethodAttribute named = method.GetCustomAttribute<AutoRegisterMethodAttribute>();
            Name = named != null ? named.Name : method.Name;
            Categories = categories;
            this.method = method;
            Inputs = method.GetParameters().Select(p => new DataDescription(p.ParameterType, p.Name)).ToArray();
        }

        public string Name { get; private set; }

        public string[] Categories { get; private set; }

        public string Category
        {
            get { return string.Join("/", Categories); }
        }

        public DataDescription[] Inputs { get; private set; }

        /// <summary>
        /// Runs the step with these inputs; a missing input is null (or the type's default). An
        /// error in the step is thrown as it is.
        /// </summary>
        public ResultData Run(IDictionary<string, object> inputs)
        {
            if (method == null)
            {
                object step = create != null ? create() : CreateInstance(stepType);
                Dictionary<string, object> stepInputs = Configure(step, inputs);
                if (!(step is ISyncStep))
                {
                    // An asynchronous step (IAsyncStep) runs in a flow of its own on the flow engine.
                    return TorveNor.Design.Flow.FlowEngine.RunStep(step, stepInputs, Name);
                }
                StepStartData startData = new StepStartData();
                foreach (KeyValuePair<string, object> input in stepInputs)
                {
                    startData.Data[input.Key] = input.Value;
                }
                // The step's own default mappings for the inputs that are not given, as FlowEngine.RunStep applies them.
                IDefaultInputMappingStep defaults = step as IDefaultInputMappingStep;
                foreach (IInputMapping mapping in (defaults == null ? null : defaults.DefaultInputs) ?? new IInputMapping[0])
                {
                    if (mapping != null && mapping.InputDataName != null && !stepInputs.ContainsKey(mapping.InputDataName))
                    {
                        startData.Data[mapping.InputDataName] = mapping.GetValue(new FlowStateData(stepInputs));
                    }
                }
                return ((ISyncStep)step).Run(startData);
            }

            object[] arguments = Inputs.Select(input =>
            {
                object value;
                inputs.TryGetValue(input.Name, out value);
                return value ?? (((Type)input.Type).IsValueType ? Activator.CreateInstance(input.Type) : null);
            }).ToArray();
            object target = method.IsStatic ? null : CreateInstance(method.DeclaringType);
            object result;
            try
            {
                result = method.Invoke(target, arguments);
            }
            catch (TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
            return method.ReturnType == typeof(void)
                ? new ResultData(DonePath)
                : new ResultData(DonePath, new KeyValuePair<string, object>(ResultOutput, result));
        }

        /// <summary>
        /// A value given for a settable public property of the step that is not one of its inputs
        /// sets that property (the step's configuration, e.g. a rule set step's TemplateId); the
        /// other values are the inputs, text converted to the type of the input of that name as
        /// the configured step declares it.
        /// </summary>
        private static Dictionary<string, object> Configure(object step, IDictionary<string, object> inputs)
        {
            DataDescription[] declared = InputData(step);
            foreach (KeyValuePair<string, object> input in inputs)
            {
                PropertyInfo property = step.GetType().GetProperty(input.Key, BindingFlags.Instance | BindingFlags.Public);
                if (property != null && property.CanWrite && property.GetSetMethod() != null && declared.All(d => d.Name != input.Key))
                {
                    property.SetValue(step, Convert(input.Value, property.PropertyType));
                }
            }
            declared = InputData(step);
            Dictionary<string, object> stepInputs = new Dictionary<string, object>();
            foreach (KeyValuePair<string, object> input in inputs)
            {
                PropertyInfo property = step.GetType().GetProperty(input.Key, BindingFlags.Instance | BindingFlags.Public);
                DataDescription description = declared.FirstOrDefault(d => d.Name == input.Key);
                if (description != null)
                {
                    stepInputs[input.Key] = Convert(input.Value, description.Type);
                }
                else if (property == null || !property.CanWrite || property.GetSetMethod() == null)
                {
                    stepInputs[input.Key] = input.Value;
                }
            }
            return stepInputs;
        }

        /// <summary>Text as the type (a number, a yes/no, an enum, a date); other values as they are.</summary>
        private static object Convert(object value, Type type)
        {
            string text = value as string;
            if (text == null || type == null || type == typeof(string) || type == typeof(object))
            {
                return value;
            }
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsEnum)
            {
                return Enum.Parse(target, text, true);
            }
            return typeof(IConvertible).IsAssignableFrom(target) ? System.Convert.ChangeType(text, target, System.Globalization.CultureInfo.InvariantCulture) : value;
        }

        internal static object CreateInstance(Type type)
        {
            return Activator.CreateInstance(type, true);
        }
    }
}
