// Stand-in for the platform's service plumbing: each call to a hosted service runs for the user
// context it was given, and an error in it goes back to the caller as a FrameworkFault (where the
// operation declares none, as a fault with the message alone).
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.Host
{
    public class PlatformServiceBehavior : IServiceBehavior, IErrorHandler
    {
        /// <summary>The action of the fault that the platform's service contracts declare.</summary>
        private const string FaultAction = "http://tempuri.org/FrameworkFaultAction";

        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
        }

        /// <summary>The actions of the hosted operations with each fault detail type they declare.</summary>
        private readonly System.Collections.Generic.HashSet<Tuple<string, Type>> declared = new System.Collections.Generic.HashSet<Tuple<string, Type>>();

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            declared.UnionWith(serviceDescription.Endpoints.SelectMany(e => e.Contract.Operations)
                .SelectMany(o => o.Faults.Select(f => Tuple.Create(o.Messages[0].Action, f.DetailType))));
            foreach (ChannelDispatcher channel in serviceHostBase.ChannelDispatchers.OfType<ChannelDispatcher>())
            {
                channel.ErrorHandlers.Add(this);
                // The dispatcher waits for the next call on the thread that accepted the channel
                // (one of its own, OwnThreadAcceptBindingElement), not on a thread-pool worker.
                channel.ReceiveSynchronously = true;
                foreach (EndpointDispatcher endpoint in channel.Endpoints)
                {
                    ServiceEndpoint described = serviceDescription.Endpoints.FirstOrDefault(e => e.Contract.Name == endpoint.ContractName && e.Contract.Namespace == endpoint.ContractNamespace);
                    if (described != null)
                    {
                        endpoint.DispatchRuntime.OperationSelector = new ByOperationName(described.Contract);
                        endpoint.ContractFilter = new MatchAllMessageFilter();
                    }
                    foreach (DispatchOperation operation in endpoint.DispatchRuntime.Operations)
                    {
                        OperationDescription description = described == null ? null : described.Contract.Operations.FirstOrDefault(o => o.Name == operation.Name);
                        operation.Invoker = new UserContextInvoker(operation.Invoker, description == null ? null : description.SyncMethod);
                    }
                }
            }
        }

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            // The channels wait for calls on threads of their own (OwnThreadAcceptBindingElement);
            // Mono's help page, whose listener would hold a thread-pool worker, is not served.
            serviceDescription.Behaviors.Find<ServiceDebugBehavior>().HttpHelpPageEnabled = false;
            foreach (ServiceEndpoint endpoint in serviceDescription.Endpoints)
            {
                CustomBinding binding = new CustomBinding(endpoint.Binding);
                binding.Elements.Insert(binding.Elements.Count - 1, new OwnThreadAcceptBindingElement());
                endpoint.Binding = binding;
            }
        }

        public bool HandleError(Exception error)
        {
            return false;
        }

        public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {
            // A typed fault that the operation declares goes as it is. Another (a typed fault that a
            // called service sent back, or a plain FaultException with only its message, which Mono
            // does not send again) goes as any error.
            OperationContext context = OperationContext.Current;
            string action = context == null ? null : context.IncomingMessageHeaders.Action;
            Type detail = error.GetType();
            while (detail != null && !(detail.IsGenericType && detail.GetGenericTypeDefinition() == typeof(FaultException<>)))
            {
                detail = detail.BaseType;
            }
            if (detail != null && (context == null || declared.Contains(Tuple.Create(action, detail.GetGenericArguments()[0]))))
            {
                return;
            }
            // An operation that declares no FrameworkFault sends the message alone: a client of its
            // own contract (002's forwarding channel) reads no other detail under Mono.
            MessageFault frameworkFault = context == null || declared.Contains(Tuple.Create(action, typeof(FrameworkFault)))
                ? new FaultException<FrameworkFault>(new FrameworkFault(error.Message), error.Message).CreateMessageFault()
                : MessageFault.CreateFault(new FaultCode("Sender"), error.Message);
            fault = Message.CreateMessage(version, frameworkFault, FaultAction);
        }

        /// <summary>
        /// Picks the operation by the last part of the call's action. The generated clients send an
        /// inherited operation under the contract that declares it, as .NET names it (IFolderService/GetByID,
        /// IExtensibleFolderServiceOf_AssetData/Create), where Mono names it after the hosted one
        /// (and an open generic one as IExtensibleFolderService`1).
        /// </summary>
        private class ByOperationName : IDispatchOperationSelector
        {
            private readonly System.Collections.Generic.Dictionary<string, string> actions;

            public ByOperationName(ContractDescription contract)
            {
                actions = contract.Operations.ToDictionary(o => o.Name, o => o.Messages[0].Action);
            }

            public string SelectOperation(ref Message message)
            {
                string action = message.Headers.Action ?? "";
                string name = action.Substring(action.LastIndexOf('/') + 1);
                string expected;
                if (!actions.TryGetValue(name, out expected))
                {
                    return "";
                }
                // The operation's formatter checks the action too: give it the one it expects.
                message.Headers.Action = expected;
                return name;
            }
        }

        /// <summary>
        /// Registers the call's user context argument for the time of the call, and makes the call
        /// through the aspects of the service (TorveNor.AOP.AspectMethodAttribute).
        /// </summary>
        private class UserContextInvoker : IOperationInvoker
        {
            private readonly IOperationInvoker inner;
            private readonly System.Reflection.MethodInfo method;

            public UserContextInvoker(IOperationInvoker inner, System.Reflection.MethodInfo method)
            {
                this.inner = inner;
                this.method = method;
            }

            public bool IsSynchronous
            {
                get { return inner.IsSynchronous; }
            }

            public object[] AllocateInputs()
            {
                return inner.AllocateInputs();
            }

            public object Invoke(object instance, object[] inputs, out object[] outputs)
            {
                AbstractUserContext userContext = inputs.OfType<AbstractUserContext>().FirstOrDefault();
                if (userContext != null)
                {
                    UserContextHolder.Register(userContext);
                }
                try
                {
                    if (method == null)
                    {
                        return inner.Invoke(instance, inputs, out outputs);
                    }
                    object[] innerOutputs = new object[0];
                    object result = TorveNor.AOP.AspectMethodAttribute.Invoke(instance, method, inputs, () => inner.Invoke(instance, inputs, out innerOutputs));
                    outputs = innerOutputs;
                    return result;
                }
                finally
                {
                    if (userContext != null)
                    {
                        UserContextHolder.UnRegister(userContext);
                    }
                }
            }

            public IAsyncResult InvokeBegin(object instance, object[] inputs, AsyncCallback callback, object state)
            {
                return inner.InvokeBegin(instance, inputs, callback, state);
            }

            public object InvokeEnd(object instance, out object[] outputs, IAsyncResult result)
            {
                return inner.InvokeEnd(instance, out outputs, result);
            }
        }
    }
}
