/*
 * An aspect attribute that intercepts calls on an auto-registered service and, on any instance
 * other than the control instance, runs the call remotely over WCF instead of locally.
 * BeforeInvoke checks the contract, takes the service name from the target's
 * AutoRegisterServiceAttribute, and matches the called method on the contract interface. It then
 * gets a channel factory from a static cache, creates a proxy, invokes the method on it and closes
 * the proxy. On a multi-tenant server, GetFactory fills the cache once per service name:
 * GetServiceBinding asks a ServiceFetcher endpoint over a named pipe for a binding definition and
 * turns it into a WCF binding. Returning null from BeforeInvoke at any step lets the method run
 * locally.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.AOP;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ServerManagement;
using TorveNor.ServiceLayer.Services.ServiceManagement;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.Data;

namespace Decisions.ApplicationStore.Service.Forwarder
{
    public class ForwardCallAttribute : AspectMethodAttribute
    {
        /// <summary>
        /// Static, so every attribute instance shares it; keyed only by service name, so the first
        /// factory built for a name is reused for all later calls to that service.
        /// </summary>
        private static UpdatableCache<IChannelFactory> factories = new UpdatableCache<IChannelFactory>("ForwardCallAttributeCache");
        /// <summary>
        /// The WCF service contract interface that calls are forwarded through; it is validated on
        /// each call rather than here.
        /// </summary>
        private Type contract;
        public Type Contract
        {
            get { return contract; }
            set { contract = value; }
        }

        private Log log = new Log(typeof(ForwardCallAttribute));

        public ForwardCallAttribute()
        {

        }

        public ForwardCallAttribute(Type contract)
        {
            Contract = contract;
        }

        /// <summary>
        /// Nothing to do after the call, because a forwarded result is handed back from
        /// BeforeInvoke.
        /// </summary>
        public override void AfterInvoke(AfterInvokeData afterInvokeData)
        {
            
        }

        public override BeforeMethodInstructions BeforeInvoke(BeforeInvokeData beforeInvokeData)
        {
            if (InstanceService.CurrentInstanceIsControl())
            {
                // Nothing to do. Do default behaviour
                return null;
            }

            // Checked here rather than in a constructor because the parameterless constructor
            // leaves Contract to be set later through the property.
            if (this.Contract == null) 
                throw new Exception("Contract has not been specified");

            if (!this.Contract.IsInterface)
                throw new Exception(string.Format("'{0}' is not an interface", this.Contract));

            // Looks only at the runtime type of the target and ignores inherited attributes,
            // because the inherit argument is false.
            var autoRegisterAttributes = (AutoRegisterServiceAttribute[])beforeInvokeData.MethodTarget.GetType().GetCustomAttributes(typeof(AutoRegisterServiceAttribute), false);

            // Targets without the attribute are not forwarded; the call runs locally after a
            // warning.
            if (autoRegisterAttributes.Length == 0)
            {
                // Forwarding only supported for before methods on auto register servies
                log.LogWarn(null,"ForwardCallAttribute can only be used on auto register services");
                return null;
            }
            
            // services have their name set to the fully qualified type name
            var serviceName = autoRegisterAttributes[0].Name;
            
            log.LogDebug(null,"forwarding call '{0}' in service '{1}", beforeInvokeData.MethodName, serviceName);

            // Needs an exact match on both name and parameter types. For example, a local
            // Save(string, int) only matches a contract method Save(string, int); an overload with
            // other parameter types gives null.
            var method = this.Contract.GetMethod(beforeInvokeData.MethodName, beforeInvokeData.Parms.Select(param => param.ParamType).ToArray());

            if (method == null)
                return null; // give chance for method to be executed locally

            var factory = GetFactory(this.Contract, serviceName);

            // GetFactory reads its result straight from the cache, so this guards against a
            // service name that was never added.
            if(factory == null)
                throw new Exception("factory retuned by GetFactory is null");

            log.LogDebug(null, "creating channel for contract '{0}'", this.Contract);
            // Reflection is needed because the cached factory is typed as the non-generic
            // IChannelFactory; the public parameterless ChannelFactory<T>.CreateChannel returns a
            // proxy that implements the contract.
            var channel = factory.GetType().InvokeMember("CreateChannel", System.Reflection.BindingFlags.InvokeMethod
                                    | System.Reflection.BindingFlags.Public
                                    | System.Reflection.BindingFlags.Instance, null, factory, new object[] { });
            if (channel == null)
            {
                log.LogError(null, string.Format("error creating channel for '{0}'", this.Contract));
                throw new Exception(string.Format("error creating channel for '{0}'", this.Contract));
            }

            try
            {
                log.LogDebug(null, "forwarding call. api '{0}'", beforeInvokeData.MethodName);
                // Invokes the method by name on the contract type with the proxy as target.
                // Exceptions from the remote call propagate, and the finally block still closes
                // the proxy.
                object result = Contract.InvokeMember(beforeInvokeData.MethodName, System.Reflection.BindingFlags.InvokeMethod
                                            | System.Reflection.BindingFlags.Public
                                            | System.Reflection.BindingFlags.Instance
                                            , null, channel, beforeInvokeData.Parms.Select(param => param.Value).ToArray());
                                            
                return new BeforeMethodInstructions(result);
            }
            finally {
                // A faulted or closed proxy is left alone. Errors from Close are only logged, so
                // they cannot replace the result or the exception already in flight.
                ICommunicationObject comObject = (ICommunicationObject)channel;
                if (comObject.State != CommunicationState.Faulted && comObject.State != CommunicationState.Closed)
                {
                    try
                    {
                        comObject.Close();
                    }
                    catch (Exception ex)
                    {
                        log.LogError(null, ex, string.Format("error closing forwarding proxy for service '{0}'", serviceName));
                    }
                }
            }
        }

        /// <summary>
        /// Asks the fetcher at the given address for the definition of the requested binding type
        /// and builds a matching WCF binding. It supports the basic HTTP and named-pipe definitions
        /// and throws for anything else or for a null definition.
        /// </summary>
        private Binding GetServiceBinding(Binding fetcherBinding, EndpointAddress fetcherEndpointAddress, string contractTypeFullName, BindingType bindingType)
        {
            // A new fetcher factory is built on every call; only the forwarding factories are
            // cached.
            var factory = new ChannelFactory<IServiceFetcher>(fetcherBinding, fetcherEndpointAddress);

            // prevent request timeouts due to long requests
            System.Net.ServicePointManager.Expect100Continue = false;

            // Affects the whole process through ServicePointManager, not just this fetcher.
            var fetcher = factory.CreateChannel(fetcherEndpointAddress);
            BindingDefinition bindingDef;
            try
            {
                bindingDef = fetcher.GetBindingDefinition(bindingType);
            }
            finally
            {
                ICommunicationObject comObject = (ICommunicationObject)fetcher;
                if (comObject.State != CommunicationState.Faulted && comObject.State != CommunicationState.Closed)
                {
                    try
                    {
                        comObject.Close();
                    }
                    catch (Exception ex)
                    {
                        log.LogError(null, ex, "error closing Service Fetcher proxy");
                    }
                }
            }

            if (bindingDef == null)
            {
                log.LogError(null, string.Format("ServiceFetcher at '{0}' returned null binding definition for contract '{1}'", fetcherEndpointAddress, contractTypeFullName));
                throw new Exception(string.Format("ServiceFetcher at '{0}' returned null binding definition for contract '{1}'", fetcherEndpointAddress, contractTypeFullName));
            }

            if (bindingDef is BasicHttpBindingDefinition)
            {
                var definition = (BasicHttpBindingDefinition)bindingDef;

                // The definition's security value is mapped by name. For example, a definition
                // value named None becomes BasicHttpSecurityMode.None. Enum.Parse throws if the
                // name has no counterpart in the WCF enum.
                string securityModeString = Enum.GetName(typeof(BasicHttpSecurityType), definition.SecurityMode);
                var binding = new BasicHttpBinding((BasicHttpSecurityMode)Enum.Parse(typeof(BasicHttpSecurityMode), securityModeString))
                {
                    // Only the message size limit, the array length quota and the receive timeout
                    // come from the definition; every other binding setting keeps its WCF default.
                    MaxReceivedMessageSize = definition.MaxReceivedMessageSize,
                    ReaderQuotas = { MaxArrayLength = definition.MaxArrayLength },
                    ReceiveTimeout = definition.ReceiveTimeout,
                };

                return binding;
            }
            else if (bindingDef is NetNamedBindingDefinition)
            {
                // This is the named pipe binding
                NetNamedBindingDefinition definition = (NetNamedBindingDefinition)bindingDef;

                // Same name-based enum mapping as the HTTP branch, into NetNamedPipeSecurityMode.
                string securityModeString = Enum.GetName(typeof(NetNamedPipeSecurityType), definition.SecurityMode);
                var binding = new NetNamedPipeBinding((NetNamedPipeSecurityMode)Enum.Parse(typeof(NetNamedPipeSecurityMode), securityModeString))
                {
                    MaxReceivedMessageSize = definition.MaxReceivedMessageSize,
                    ReaderQuotas = { MaxArrayLength = definition.MaxArrayLength },
                    ReceiveTimeout = definition.ReceiveTimeout,
                };

                return binding;
            }
            else
                throw new Exception(string.Format("binding definition not expected '{0}'", bindingDef));
        }

        /// <summary>
        /// Returns the cached factory for the service name. Only on a multi-tenant server does it
        /// build and add one when the name is missing.
        /// </summary>
        private IChannelFactory GetFactory(Type contractType, string serviceName)
        {
            // service name is contractName
            Type factoryType = typeof(ChannelFactory<>).MakeGenericType(new[] { contractType });

            var settings = Settings.GetSettings();
            if (settings.IsMultiTenantServer)
            {
                var instanceSettings = Settings.InstanceSettings.TypeOfInstance;
                // The control instance never forwards. BeforeInvoke already returns early for it,
                // so reaching this point there is treated as an error.
                if (instanceSettings == InstanceType.Control)
                {
                    log.LogError(null, "no forward is needed from Control instance in Hosted server");
                    throw new Exception("no forward is needed from Control instance in Hosted server");
                }

                if (!factories.ContainsKey(serviceName))
                {
                    // Get bindings from FetchServiceFetcher
                    string baseUrl = String.Format("net.pipe://localhost/decisions/{0}/", Settings.GetSettings().DefaultInstanceName); // always use default instance name. If user changes isDefault then controlAddress might not be correct
                    log.LogDebug(null, "getting named pipe binding for contract '{0}' in service fetcher at url '{1}/ServiceFetcher'", contractType.FullName, baseUrl);
                    // The fetcher itself is reached over an unsecured named pipe. The cast relies
                    // on the NamedPipes request producing the named-pipe branch of
                    // GetServiceBinding.
                    var binding = (NetNamedPipeBinding)GetServiceBinding(new NetNamedPipeBinding(NetNamedPipeSecurityMode.None), new EndpointAddress(baseUrl + "ServiceFetcher"), contractType.FullName, BindingType.NamedPipes);

                    // set binding on the concrete endpoint definition object
                    Settings.InstanceSettings.GetEndpointDefinition(typeof(NetNamedEndPointDefinition)).SetBinding(binding);

                    // The service endpoint lives under the same base address as the fetcher, named
                    // after the service name with invalid characters stripped.
                    string controlAddress =  baseUrl + StringUtils.StripInvalidCharactersFromLanguageName(serviceName, null, null);

                    log.LogDebug(null, string.Format("creating factory for forwarding calls to service '{0}'. url = '{1}'", serviceName, controlAddress));

                    // Resolves to the ChannelFactory<T>(Binding, EndpointAddress) constructor.
                    IChannelFactory factory = (IChannelFactory)Activator.CreateInstance(factoryType, new object[] { binding, new EndpointAddress(controlAddress) });

                    factories.Add(serviceName, factory);
                }
            }

            return factories[serviceName];
        }
    }
}
