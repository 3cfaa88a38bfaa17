// Stand-in for the platform's type TorveNor.Net.WCFCallHelper.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.ServiceModel;

namespace TorveNor.Net
{
    /// <summary>
    /// Makes the service call that a <see cref="WCFCallInfo"/> describes, over
    /// <see cref="ServiceClientFactory.Binding"/>. The call carries the operation's name and its
    /// arguments' names and types; the contract it is sent on takes its name, namespace, actions,
    /// known types and faults from a loaded service contract that has that operation (the one named
    /// "I" + the service's name first), else the default names of a contract "I" + service name.
    /// </summary>
    public static class WCFCallHelper
    {
        private const string DefaultNamespace = "http://tempuri.org/";

        private static readonly Dictionary<string, MethodInfo> operations = new Dictionary<string, MethodInfo>();

        private static ModuleBuilder module;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static object MakeWCFCall(WCFCallInfo callInfo)
        {
            return MakeWCFCall(callInfo, Assembly.GetCallingAssembly());
        }

        /// <summary>The call, for a client (a generated proxy) whose own copy of the contract is preferred.</summary>
        internal static object MakeWCFCall(WCFCallInfo callInfo, Assembly caller)
        {
            WCFCallParameterInfo[] parameters = callInfo.ParameterInfos ?? new WCFCallParameterInfo[0];
            MethodInfo operation = GetOperation(callInfo, parameters, caller);
            Type factoryType = typeof(ChannelFactory<>).MakeGenericType(operation.DeclaringType);
            ChannelFactory factory = (ChannelFactory)Activator.CreateInstance(factoryType, ServiceClientFactory.Binding, new EndpointAddress(callInfo.ServiceUrl));
            try
            {
                object channel = factoryType.GetMethod("CreateChannel", Type.EmptyTypes).Invoke(factory, null);
                try
                {
                    object result = operation.Invoke(channel, parameters.Select(p => p.Value).ToArray());
                    ((ICommunicationObject)channel).Close();
                    return result;
                }
                catch (TargetInvocationException e)
                {
                    ((ICommunicationObject)channel).Abort();
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                    throw;
                }
            }
            finally
            {
                factory.Abort();
            }
        }

        private static MethodInfo GetOperation(WCFCallInfo callInfo, WCFCallParameterInfo[] parameters, Assembly caller)
        {
            string service = callInfo.ServiceUrl.TrimEnd('/');
            service = service.Substring(service.LastIndexOf('/') + 1);
            string key = service + "|" + callInfo.MethodName + "|" + string.Join(",", parameters.Select(p => p.Type.FullName + " " + p.Name)) + "|" + callInfo.ReturnType + "|" + caller.FullName;
            lock (operations)
            {
                MethodInfo operation;
                if (!operations.TryGetValue(key, out operation))
                {
                    operation = EmitOperation(service, callInfo, parameters, caller);
                    operations[key] = operation;
                }
                return operation;
            }
        }

        private static MethodInfo EmitOperation(string service, WCFCallInfo callInfo, WCFCallParameterInfo[] parameters, Assembly caller)
        {
            MethodInfo declared = FindDeclaredOperation(service, callInfo.MethodName, parameters, caller);
            Type contract = declared == null ? null : declared.DeclaringType;
            ServiceContractAttribute contractAttribute = contract == null ? null : contract.GetCustomAttribute<ServiceContractAttribute>();
            OperationContractAttribute operationAttribute = declared == null ? null : declared.GetCustomAttribute<OperationContractAttribute>();

            if (module == null)
            {
                module = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("TorveNor.WCFCalls"), AssemblyBuilderAccess.Run).DefineDynamicModule("TorveNor.WCFCalls");
            }
            TypeBuilder type = module.DefineType("TorveNor.WCFCalls.I" + service + "_" + callInfo.MethodName + "_" + operations.Count,
                TypeAttributes.Public | TypeAttributes.Interface | TypeAttributes.Abstract);
            type.SetCustomAttribute(new CustomAttributeBuilder(typeof(ServiceContractAttribute).GetConstructor(Type.EmptyTypes), new object[0],
                new[] { typeof(ServiceContractAttribute).GetProperty("Name"), typeof(ServiceContractAttribute).GetProperty("Namespace") },
                new object[]
                {
                    contractAttribute != null && contractAttribute.Name != null ? contractAttribute.Name : (contract != null ? contract.Name : "I" + service),
                    contractAttribute != null && contractAttribute.Namespace != null ? contractAttribute.Namespace : DefaultNamespace
                }));
            if (contract != null)
            {
                CopyAttributes(contract, typeof(ServiceKnownTypeAttribute), type.SetCustomAttribute);
            }

            MethodBuilder method = type.DefineMethod(callInfo.MethodName,
                MethodAttributes.Public | MethodAttributes.Abstract | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.NewSlot,
                callInfo.ReturnType ?? typeof(void), parameters.Select(p => p.Type).ToArray());
            for (int i = 0; i < parameters.Length; i++)
            {
                method.DefineParameter(i + 1, ParameterAttributes.None, parameters[i].Name);
            }
            List<PropertyInfo> properties = new List<PropertyInfo> { typeof(OperationContractAttribute).GetProperty("Name") };
            List<object> values = new List<object> { callInfo.MethodName };
            if (operationAttribute != null && operationAttribute.Action != null)
            {
                properties.Add(typeof(OperationContractAttribute).GetProperty("Action"));
                values.Add(operationAttribute.Action);
            }
            if (operationAttribute != null && operationAttribute.ReplyAction != null)
            {
                properties.Add(typeof(OperationContractAttribute).GetProperty("ReplyAction"));
                values.Add(operationAttribute.ReplyAction);
            }
            method.SetCustomAttribute(new CustomAttributeBuilder(typeof(OperationContractAttribute).GetConstructor(Type.EmptyTypes), new object[0], properties.ToArray(), values.ToArray()));
            if (declared != null)
            {
                CopyAttributes(declared, typeof(FaultContractAttribute), method.SetCustomAttribute);
                CopyAttributes(declared, typeof(ServiceKnownTypeAttribute), method.SetCustomAttribute);
            }
            return type.CreateType().GetMethod(callInfo.MethodName);
        }

        /// <summary>
        /// The operation in a loaded service contract with this name (or its Begin... form) and
        /// these parameters, from the contract named "I" + the service's name where there is one.
        /// </summary>
        private static MethodInfo FindDeclaredOperation(string service, string methodName, WCFCallParameterInfo[] parameters, Assembly caller)
        {
            string[] names = parameters.Select(p => p.Name).ToArray();
            MethodInfo[] candidates = AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic)
                .SelectMany(a =>
                {
                    try { return a.GetTypes(); }
                    catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); }
                })
                .Where(t => t.IsInterface && t.IsDefined(typeof(ServiceContractAttribute), false))
                .SelectMany(t => t.GetMethods())
                .Where(m => (m.Name == methodName || m.Name == "Begin" + methodName)
                    && m.IsDefined(typeof(OperationContractAttribute), false)
                    && m.GetParameters().Select(p => p.Name).Take(names.Length).SequenceEqual(names))
                .ToArray();
            return candidates.OrderBy(m => m.DeclaringType.Name == "I" + service ? 0 : 1).ThenBy(m => m.DeclaringType.Assembly == caller ? 0 : 1).ThenBy(m => m.Name == methodName ? 0 : 1).FirstOrDefault();
        }

        private static void CopyAttributes(MemberInfo source, Type attributeType, Action<CustomAttributeBuilder> add)
        {
            foreach (CustomAttributeData data in source.GetCustomAttributesData().Where(d => d.AttributeType == attributeType))
            {
                PropertyInfo[] properties = data.NamedArguments.Where(n => !n.IsField).Select(n => (PropertyInfo)n.MemberInfo).ToArray();
                object[] values = data.NamedArguments.Where(n => !n.IsField).Select(n => n.TypedValue.Value).ToArray();
                add(new CustomAttributeBuilder(data.Constructor, data.ConstructorArguments.Select(a => a.Value).ToArray(), properties, values));
            }
        }
    }
}
