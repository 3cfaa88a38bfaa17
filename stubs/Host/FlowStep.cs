// Stand-in for the platform's flow engine, as far as it runs one step: a step registered from
// [AutoRegisterStep] (an ISyncStep class) or from a public method of an
// [AutoRegisterMethodsOnClass] class.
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

        public FlowStep(string name, string[] categories, Type stepType)
        {
            Name = name;
            Categories = categories;
            this.stepType = stepType;
            // Steps that name their inputs do it with an InputData list.
            PropertyInfo inputData = stepType.GetProperty("InputData", typeof(DataDescription[]));
            Inputs = inputData == null ? new DataDescription[0] : (DataDescription[])inputData.GetValue(CreateInstance(stepType));
        }

        public FlowStep(string[] categories, MethodInfo method)
        {
            Name = method.Name;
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
                StepStartData startData = new StepStartData();
                foreach (KeyValuePair<string, object> input in inputs)
                {
                    startData.Data[input.Key] = input.Value;
                }
                return ((ISyncStep)CreateInstance(stepType)).Run(startData);
            }

            object[] arguments = Inputs.Select(input =>
            {
                object value;
                inputs.TryGetValue(input.Name, out value);
                return value ?? (input.Type.IsValueType ? Activator.CreateInstance(input.Type) : null);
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

        internal static object CreateInstance(Type type)
        {
            return Activator.CreateInstance(type, true);
        }
    }
}
