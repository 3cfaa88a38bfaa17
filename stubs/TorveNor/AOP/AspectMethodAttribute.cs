// Stand-in for the platform's type TorveNor.AOP.AspectMethodAttribute.
using System;
using System.Linq;
using System.Reflection;

namespace TorveNor.AOP
{
    /// <summary>
    /// An aspect on a service class or method: the platform calls BeforeInvoke before each call of
    /// the service's methods (an answer with instructions takes the place of the call) and
    /// AfterInvoke after it. <see cref="Invoke"/> runs a call through the aspects.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = true)]
    public abstract class AspectMethodAttribute : Attribute
    {
        public abstract BeforeMethodInstructions BeforeInvoke(BeforeInvokeData beforeInvokeData);

        public abstract void AfterInvoke(AfterInvokeData afterInvokeData);

        /// <summary>
        /// Calls <paramref name="method"/> of <paramref name="target"/> with these arguments
        /// through the aspects of the target's class and of the method: the first aspect whose
        /// BeforeInvoke gives instructions answers for the call; else <paramref name="proceed"/>
        /// makes the call.
        /// </summary>
        public static object Invoke(object target, MethodInfo method, object[] arguments, Func<object> proceed)
        {
            MethodInfo implementation = FindImplementation(target.GetType(), method);
            AspectMethodAttribute[] aspects = target.GetType().GetCustomAttributes(typeof(AspectMethodAttribute), true)
                .Concat(implementation.GetCustomAttributes(typeof(AspectMethodAttribute), true))
                .Cast<AspectMethodAttribute>().ToArray();
            if (aspects.Length == 0)
            {
                return proceed();
            }

            ParameterInfo[] parameters = method.GetParameters();
            BeforeInvokeData before = new BeforeInvokeData
            {
                MethodTarget = target,
                MethodName = method.Name,
                Parms = parameters.Select((p, i) => new ParameterData { ParamName = p.Name, ParamType = p.ParameterType, Value = arguments[i] }).ToArray()
            };
            foreach (AspectMethodAttribute aspect in aspects)
            {
                BeforeMethodInstructions instructions = aspect.BeforeInvoke(before);
                if (instructions != null)
                {
                    return instructions.ReturnValue;
                }
            }
            object result = proceed();
            AfterInvokeData after = new AfterInvokeData { MethodTarget = target, MethodName = method.Name, Parms = before.Parms, ReturnValue = result };
            foreach (AspectMethodAttribute aspect in aspects)
            {
                aspect.AfterInvoke(after);
            }
            return result;
        }

        private static MethodInfo FindImplementation(Type type, MethodInfo method)
        {
            if (method.DeclaringType.IsInterface && method.DeclaringType.IsAssignableFrom(type))
            {
                InterfaceMapping map = type.GetInterfaceMap(method.DeclaringType);
                int index = Array.IndexOf(map.InterfaceMethods, method);
                if (index >= 0)
                {
                    return map.TargetMethods[index];
                }
            }
            return method;
        }

        /// <summary>One argument of the call: its parameter's name and type, and its value.</summary>
        public class ParameterData
        {
            public string ParamName { get; set; }

            public Type ParamType { get; set; }

            public object Value { get; set; }
        }

        public class BeforeInvokeData
        {
            public object MethodTarget { get; set; }

            public string MethodName { get; set; }

            public ParameterData[] Parms { get; set; }
        }

        public class AfterInvokeData : BeforeInvokeData
        {
            public object ReturnValue { get; set; }
        }
    }
}
