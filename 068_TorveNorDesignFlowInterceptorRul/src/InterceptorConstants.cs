/*
 * Holds a shared string constant, named for an interceptor context, that other code uses as a data
 * key.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Handlers;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.ConfigurationStorage;
using System.ServiceModel.Activation;
namespace TorveNor.Design.Flow.InterceptorRules
{
    public static class InterceptorConstants
    {
        /// <summary>
        /// A const value is compiled into each caller, so callers in other assemblies must be
        /// rebuilt if it changes.
        /// </summary>
        public const string INTERCEPTOR_CONTEXT_ID_DATA = "_interceptorContextId";
    }
}
