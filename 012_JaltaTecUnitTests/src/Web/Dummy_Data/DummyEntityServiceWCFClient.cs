using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.Messaging;
using System.ServiceModel.Description;
using System.Diagnostics;
using TorveNor.Utilities;
using System.ServiceModel.Channels;
using TorveNor.Data.ORMapper;
using TorveNor;
namespace JaltaTec.UnitTests.Web.Dummy_Data
{
    /// <summary>
    /// Client class that directly talks to the service channel.
    /// </summary>
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    public class DummyEntityServiceWCFClient: ClientBase<IDummyEntityService>, IDummyEntityService
    {
	    public DummyEntityServiceWCFClient()
        {
        }
    
        public DummyEntityServiceWCFClient(String endpointConfigurationName): 
                base(endpointConfigurationName)
        {
        }
    
        public DummyEntityServiceWCFClient(String endpointConfigurationName, String remoteAddress): 
                base(endpointConfigurationName, remoteAddress)
        {
        }
    
        public DummyEntityServiceWCFClient(String endpointConfigurationName, EndpointAddress remoteAddress): 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        public DummyEntityServiceWCFClient(Binding binding, EndpointAddress remoteAddress):
                base(binding, remoteAddress)
        {
        }
    
        public TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(System.String userId, System.String password)
        {
            return base.Channel.GetSessionUserContext(userId, password);
        }
    
        public TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(System.String userId, System.String password)
        {
            return base.Channel.GetPasswordUserContext(userId, password);
        }
    
        public TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext()
        {
            return base.Channel.GetGuestUserContext();
        }
    
        public System.Boolean Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
        {
            return base.Channel.Exists(userContext, id);
        }
    
        public JaltaTec.UnitTests.Web.Dummy_Data.DummyEntity[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID)
        {
            return base.Channel.GetByFolderID(userContext, folderID);
        }
    
        public JaltaTec.UnitTests.Web.Dummy_Data.DummyEntity GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
        {
            return base.Channel.GetByID(userContext, id);
        }
    
        public JaltaTec.UnitTests.Web.Dummy_Data.DummyEntity[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            return base.Channel.GetAll(userContext);
        }
    
        public void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, JaltaTec.UnitTests.Web.Dummy_Data.DummyEntity entity)
        {
            base.Channel.Save(userContext, entity);
        }
    
        public void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
        {
            base.Channel.Delete(userContext, id);
        }
    
        public JaltaTec.UnitTests.Web.Dummy_Data.DummyEntity[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType)
        {
            return base.Channel.Search(userContext, searchFor, matchType);
        }
    }
}
