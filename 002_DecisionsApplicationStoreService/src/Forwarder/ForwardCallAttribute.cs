/*
 * Intercepts calls to service methods and, unless this process is the app store's control instance
 * on a hosted server, sends each call over WCF to the same-named service on the app store. It then
 * hands the remote result back in place of the local call. BeforeInvoke validates the contract,
 * takes the service name from the target's AutoRegisterService attribute, and matches the called
 * method on the contract. It then gets a cached channel factory, opens a channel, invokes the call
 * by reflection and closes the channel. GetFactory picks named pipes on hosted servers and HTTP
 * otherwise, asking a remote ServiceFetcher for binding settings before building each factory.
 * Factories live in one static cache keyed only by service name, so the first contract seen for a
 * name fixes that factory.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Net;
using TorveNor;
using TorveNor.AOP;
using TorveNor.Utilities.Data;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ServiceManagement;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services;

namespace Decisions.ApplicationStore.Service.Forwarder
{
	/// <summary>
	/// Contract must name the interface that forwarded calls are made through; with the
	/// parameterless constructor it must be set through the property before the first intercepted
	/// call, or BeforeInvoke throws.
	/// </summary>
	public class ForwardCallAttribute : AspectMethodAttribute
	{
		Log log = new Log(typeof(ForwardCallAttribute));

		public ForwardCallAttribute()
		{ 

		}

		public ForwardCallAttribute(Type contract)
		{
			this.Contract = contract;
		}
		public Type Contract {get;set;}

		/// <summary>
		/// Nothing is done after the call; forwarding happens entirely in BeforeInvoke.
		/// </summary>
		public override void AfterInvoke(AspectMethodAttribute.AfterInvokeData afterInvokeData)
		{

		}

		/// <summary>
		/// Static, so it is shared by every instance of the attribute across all decorated
		/// services.
		/// </summary>
		private static UpdatableCache<IChannelFactory> factories = new UpdatableCache<IChannelFactory>("ForwardCallAttributeCache");

		/// <summary>
		/// A null return means nothing was forwarded; otherwise the remote return value is wrapped
		/// in BeforeMethodInstructions.
		/// </summary>
		public override BeforeMethodInstructions BeforeInvoke(AspectMethodAttribute.BeforeInvokeData beforeInvokeData)
		{
			if (ForwardHelper.CurrentInstanceIsAppStore())//we are in the appstore, nothing to forward
				return null;
			
			if(Contract == null) 
				throw new Exception("Contract has not been specified");
			
			if(!Contract.IsInterface)
				throw new Exception(string.Format("'{0}' is not an interface", Contract));

			// Reads only attributes declared directly on the runtime type of the target (inherit
			// is false); without one there is no service name to address, so the call is not
			// forwarded.
			AutoRegisterServiceAttribute[] autoRegisterAttributes = (AutoRegisterServiceAttribute[])beforeInvokeData.MethodTarget.GetType().GetCustomAttributes(typeof(AutoRegisterServiceAttribute), false);
			if (autoRegisterAttributes.Length == 0)
			{
				log.LogWarn(null, "ForwardCallAttribute can only be used on auto register services");
				return null;
			}

			string serviceName = autoRegisterAttributes[0].Name;
			log.LogDebug(null, string.Format("forwarding call '{0}' in service '{1}", beforeInvokeData.MethodName, serviceName));

			// Matches by name and the exact parameter types of the intercepted call, so
			// Save(string, int) on the service finds only Save(string, int) on the contract; a
			// method not on the contract is not forwarded.
			MethodInfo method = Contract.GetMethod(beforeInvokeData.MethodName, beforeInvokeData.Parms.Select(param => param.ParamType).ToArray());
			if (method == null)
				return null;

			IChannelFactory channelFactory = GetFactory(Contract, serviceName);
			if (channelFactory == null)
				throw new Exception("factory retuned by GetFactory is null");

			log.LogDebug(null, "creating channel for contract '{0}'", Contract);
			// The factory is held as the non-generic IChannelFactory, while CreateChannel belongs
			// to ChannelFactory<T>, so it is reached by reflection.
			object channel = channelFactory.GetType().InvokeMember("CreateChannel", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, channelFactory, new object[0]);
			if (channel == null)
			{
				log.LogError(null, string.Format("error creating channel for '{0}'", Contract));
				throw new Exception(string.Format("error creating channel for '{0}'", Contract));
			}
		
			try
			{
				log.LogDebug(null, "forwarding call. api '{0}'", beforeInvokeData.MethodName);
				// Arguments are passed in call order; an exception from the remote call still
				// passes through the finally block, which closes the channel.
				object ret = Contract.InvokeMember(beforeInvokeData.MethodName, BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, channel, beforeInvokeData.Parms.Select(param => param.Value).ToArray());
				return new BeforeMethodInstructions(ret);
			}
			finally
			{
				// A faulted or already closed channel is left as is; failures on close are logged
				// and swallowed, so they never replace the return value or the original exception.
				ICommunicationObject comObj = (ICommunicationObject)channel;
				if(comObj.State != CommunicationState.Faulted && comObj.State != CommunicationState.Closed)
				{
					try {
						comObj.Close();
					} catch(Exception ex) {
						log.LogError(null, ex, string.Format("error closing forwarding proxy for service '{0}'", serviceName));
					}
				}
			}
		}

		/// <summary>
		/// Builds a ChannelFactory of the contract type the first time a service name is seen and
		/// returns the cached one afterwards.
		/// </summary>
		private IChannelFactory GetFactory(Type contractType, string serviceName)
		{
			Type factoryType = typeof(ChannelFactory<>).MakeGenericType(new Type[] {
				contractType
			});
			if (TorveNor.ServiceLayer.Settings.GetSettings().ServerType == ServerType.Hosted)
			{
				// On a hosted server the control instance is the app store itself (see
				// ForwardHelper), so there is nothing to forward to.
				if (TorveNor.ServiceLayer.Settings.InstanceSettings.TypeOfInstance == InstanceType.Control)
				{
					log.LogError(null, "no forward is needed from Control instance in Hosted server");
					throw new Exception("no forward is needed from Control instance in Hosted server");
				}

				if (!factories.ContainsKey(serviceName))
				{
					string namedPipe = string.Format("net.pipe://localhost/decisions/{0}/", "Decisions.CONTROLINSTANCE");
					log.LogDebug(null, "getting named pipe binding for contract '{0}' in service fetcher at url '{1}/ServiceFetcher'", contractType.FullName, namedPipe);
					NetNamedPipeBinding registerUserBinding = (NetNamedPipeBinding)GetServiceBinding(
						new NetNamedPipeBinding(NetNamedPipeSecurityMode.None),
						new EndpointAddress(namedPipe + "ServiceFetcher"),
						contractType.FullName,
						BindingType.NetNamedPipe);

					// The fetched binding is also set on this instance's named-pipe endpoint
					// definition.
					TorveNor.ServiceLayer.Settings.InstanceSettings.GetEndpointDefinition(typeof(NetNamedEndPointDefinition)).SetBinding(registerUserBinding);

					// The service address is the base address plus the service name with invalid
					// characters stripped; the fetcher sits at the same base plus
					// "ServiceFetcher".
					string registerUserUrl = namedPipe + StringUtils.StripInvalidCharactersFromLanguageName(serviceName);
					log.LogDebug(null, string.Format("creating factory for forwarding calls to service '{0}'. url = '{1}'", serviceName, registerUserUrl));

					factories.Add(serviceName, (IChannelFactory)Activator.CreateInstance(factoryType, new object[] { registerUserBinding, new EndpointAddress(registerUserUrl) }));
				}
			}
			else
			{
				if (!factories.ContainsKey(serviceName))
				{
					// Off hosted servers the app store is reached over HTTP at
					// ApplicationStoreBaseUrl, with the same path layout as the named-pipe branch.
					string apiUrl = string.Format("http://{0}/decisions/{1}/", TorveNor.ServiceLayer.Settings.GetSettings().ApplicationStoreBaseUrl, "Decisions.CONTROLINSTANCE");
					log.LogDebug(null, "getting basic http binding for contract '{0}' in service fetcher at url '{1}/ServiceFetcher'", contractType.FullName, apiUrl);
					BasicHttpBinding registerUserBinding = (BasicHttpBinding)GetServiceBinding(
						new BasicHttpBinding(BasicHttpSecurityMode.None),
						new EndpointAddress(apiUrl + "ServiceFetcher"),
						contractType.FullName,
						BindingType.BasicHttp);

					TorveNor.ServiceLayer.Settings.InstanceSettings.GetEndpointDefinition(typeof(BasicHTTPEndPointDefinition)).SetBinding(registerUserBinding);

					string registerUserUrl = apiUrl + StringUtils.StripInvalidCharactersFromLanguageName(serviceName);
					log.LogDebug(null, string.Format("creating factory for forwarding calls to service '{0}'. url = '{1}'", serviceName, registerUserUrl));

					factories.Add(serviceName, (IChannelFactory)Activator.CreateInstance(factoryType, new object[] { registerUserBinding, new EndpointAddress(registerUserUrl) }));
				}
			}
			return factories[serviceName];
		}

		/// <summary>
		/// Asks the remote ServiceFetcher for the binding definition of the given type and rebuilds
		/// a local binding of the matching kind. It copies the security mode, maximum message size,
		/// array length quota and receive timeout. fetcherBinding is used only to reach the
		/// fetcher.
		/// </summary>
		private Binding GetServiceBinding(
			Binding fetcherBinding, 
			EndpointAddress fetcherEndpointAddress, 
			string contractTypeFullName, 
			BindingType bindingType)
		{
			IChannelFactory<IServiceFetcher> fetcherFactory = new ChannelFactory<IServiceFetcher>(fetcherBinding, fetcherEndpointAddress);
			// Turns off Expect: 100-continue on ServicePointManager, which applies to every HTTP
			// request made by this process.
			ServicePointManager.Expect100Continue = false;
	
			IServiceFetcher fetcher = fetcherFactory.CreateChannel(fetcherEndpointAddress);
			BindingDefinition def;
			try
			{
				def = fetcher.GetBindingDefinition(bindingType);
			}
			finally
			{
				ICommunicationObject fetcherComObj = (ICommunicationObject)fetcher;
				if (fetcherComObj.State != CommunicationState.Faulted && fetcherComObj.State != CommunicationState.Closed)
				{
					try
					{
						fetcherComObj.Close();
					}
					catch (Exception ex)
					{
						log.LogError(null, ex, "error closing Service Fetcher proxy");
					}
				}
			}

			// Runs only after the fetcher proxy has been closed in the finally block above.
			if (def == null)
			{
				log.LogError(null, string.Format("ServiceFetcher at '{0}' returned null binding definition for contract '{1}'", fetcherEndpointAddress, contractTypeFullName));
				throw new Exception(string.Format("ServiceFetcher at '{0}' returned null binding definition for contract '{1}'", fetcherEndpointAddress, contractTypeFullName));
			}

			if (def is BasicHttpBindingDefinition)
			{
				BasicHttpBindingDefinition bhbd = (BasicHttpBindingDefinition)def;
				// The security mode is carried over by enum member name, so every name used in the
				// definition's enum must also exist in BasicHttpSecurityMode, or Enum.Parse
				// throws.
				string securityMode = Enum.GetName(typeof(BasicHttpSecurityType), bhbd.SecurityMode);
				return new BasicHttpBinding((BasicHttpSecurityMode)Enum.Parse(typeof(BasicHttpSecurityMode), securityMode))
				{
					MaxReceivedMessageSize = bhbd.MaxReceivedMessageSize,
					ReaderQuotas = { MaxArrayLength = bhbd.MaxArrayLength },
					ReceiveTimeout = bhbd.ReceiveTimeout
				};
			}
			else if (def is NetNamedBindingDefinition)
			{
				NetNamedBindingDefinition bhbd = (NetNamedBindingDefinition)def;
				// Same name mapping as the HTTP case, into NetNamedPipeSecurityMode.
				string securityMode = Enum.GetName(typeof(NetNamedPipeSecurityType), bhbd.SecurityMode);
				return new NetNamedPipeBinding((NetNamedPipeSecurityMode)Enum.Parse(typeof(NetNamedPipeSecurityMode), securityMode))
				{
					MaxReceivedMessageSize = bhbd.MaxReceivedMessageSize,
					ReaderQuotas = { MaxArrayLength = bhbd.MaxArrayLength },
					ReceiveTimeout = bhbd.ReceiveTimeout
				};
			}
			else
				throw new Exception(string.Format("binding definition not expected '{0}'", def));
		}

	}

	internal static class ForwardHelper
	{
		/// <summary>
		/// True only on the control instance of a hosted server, the instance that receives
		/// forwarded calls.
		/// </summary>
		public static bool CurrentInstanceIsAppStore()
		{
			return TorveNor.ServiceLayer.Settings.GetSettings().ServerType == ServerType.Hosted &&
				TorveNor.ServiceLayer.Settings.InstanceSettings.TypeOfInstance == InstanceType.Control;
		}
	}
}
