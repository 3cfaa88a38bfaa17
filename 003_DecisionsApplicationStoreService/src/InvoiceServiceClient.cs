namespace Decisions.ApplicationStore.Service.AppStore
{
  public class InvoiceServiceClient
  {
    public virtual string Url { get; set; }

    public virtual System.ServiceModel.Channels.Binding Binding { get; set; }

    private TorveNor.Log log = new TorveNor.Log("InvoiceServiceClient");

    private static void CloseClient(InvoiceServiceWCFClient client)
    {
      try
      {
        if(client.State == System.ServiceModel.CommunicationState.Faulted)
          client.Abort();
        else
          client.Close();
      }
      catch(System.Exception)
      {
        client.Abort();
      }
    }

    public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password)
    {
      string apiCallLabel = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IInvoiceService", "GetSessionUserContext");
      System.ServiceModel.Channels.Binding binding;
      if(Binding == null)
        binding = TorveNor.ServiceClientFactory.Binding;
      else
        binding = Binding;
      string url;
      if(Url == null)
        url = TorveNor.ServiceClientFactory.BaseUrl + "InvoiceService";
      else
        url = Url;
      InvoiceServiceWCFClient client = new InvoiceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
      System.DateTime requestStartTime = System.DateTime.Now;
      try
      {
        log.LogDebug("[CLIENT] [GetSessionUserContext] calling");
        TorveNor.ClientsProfiler.CallingApi(apiCallLabel);
        return client.GetSessionUserContext(userId, password);
      }
      catch(System.Exception e)
      {
        log.LogError(e, "[CLIENT] [GetSessionUserContext] error calling");
        throw;
      }
      finally
      {
        log.LogDebug("[CLIENT] [GetSessionUserContext] [END] : " + System.Math.Round((System.DateTime.Now - requestStartTime).TotalSeconds, 2) + "s");
        TorveNor.ClientsProfiler.Done(apiCallLabel);
        CloseClient(client);
      }
    }

    public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password)
    {
      string apiCallLabel = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IInvoiceService", "GetPasswordUserContext");
      System.ServiceModel.Channels.Binding binding;
      if(Binding == null)
        binding = TorveNor.ServiceClientFactory.Binding;
      else
        binding = Binding;
      string url;
      if(Url == null)
        url = TorveNor.ServiceClientFactory.BaseUrl + "InvoiceService";
      else
        url = Url;
      InvoiceServiceWCFClient client = new InvoiceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
      System.DateTime requestStartTime = System.DateTime.Now;
      try
      {
        log.LogDebug("[CLIENT] [GetPasswordUserContext] calling");
        TorveNor.ClientsProfiler.CallingApi(apiCallLabel);
        return client.GetPasswordUserContext(userId, password);
      }
      catch(System.Exception e)
      {
        log.LogError(e, "[CLIENT] [GetPasswordUserContext] error calling");
        throw;
      }
      finally
      {
        log.LogDebug("[CLIENT] [GetPasswordUserContext] [END] : " + System.Math.Round((System.DateTime.Now - requestStartTime).TotalSeconds, 2) + "s");
        TorveNor.ClientsProfiler.Done(apiCallLabel);
        CloseClient(client);
      }
    }

    public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext()
    {
      string apiCallLabel = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IInvoiceService", "GetGuestUserContext");
      System.ServiceModel.Channels.Binding binding;
      if(Binding == null)
        binding = TorveNor.ServiceClientFactory.Binding;
      else
        binding = Binding;
      string url;
      if(Url == null)
        url = TorveNor.ServiceClientFactory.BaseUrl + "InvoiceService";
      else
        url = Url;
      InvoiceServiceWCFClient client = new InvoiceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
      System.DateTime requestStartTime = System.DateTime.Now;
      try
      {
        log.LogDebug("[CLIENT] [GetGuestUserContext] calling");
        TorveNor.ClientsProfiler.CallingApi(apiCallLabel);
        return client.GetGuestUserContext();
      }
      catch(System.Exception e)
      {
        log.LogError(e, "[CLIENT] [GetGuestUserContext] error calling");
        throw;
      }
      finally
      {
        log.LogDebug("[CLIENT] [GetGuestUserContext] [END] : " + System.Math.Round((System.DateTime.Now - requestStartTime).TotalSeconds, 2) + "s");
        TorveNor.ClientsProfiler.Done(apiCallLabel);
        CloseClient(client);
      }
    }

    public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
    {
      string apiCallLabel = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IInvoiceService", "Exists");
      System.ServiceModel.Channels.Binding binding;
      if(Binding == null)
        binding = TorveNor.ServiceClientFactory.Binding;
      else
        binding = Binding;
      string url;
      if(Url == null)
        url = TorveNor.ServiceClientFactory.BaseUrl + "InvoiceService";
      else
        url = Url;
      InvoiceServiceWCFClient client = new InvoiceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
      System.DateTime requestStartTime = System.DateTime.Now;
      try
      {
        log.LogDebug("[CLIENT] [Exists] calling");
        TorveNor.ClientsProfiler.CallingApi(apiCallLabel);
        return client.Exists(userContext, id);
      }
      catch(System.Exception e)
      {
        log.LogError(e, "[CLIENT] [Exists] error calling");
        throw;
      }
      finally
      {
        log.LogDebug("[CLIENT] [Exists] [END] : " + System.Math.Round((System.DateTime.Now - requestStartTime).TotalSeconds, 2) + "s");
        TorveNor.ClientsProfiler.Done(apiCallLabel);
        CloseClient(client);
      }
    }

    public virtual Invoice[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
    {
      string apiCallLabel = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IInvoiceService", "GetByFolderID");
      System.ServiceModel.Channels.Binding binding;
      if(Binding == null)
        binding = TorveNor.ServiceClientFactory.Binding;
      else
        binding = Binding;
      string url;
      if(Url == null)
        url = TorveNor.ServiceClientFactory.BaseUrl + "InvoiceService";
      else
        url = Url;
      InvoiceServiceWCFClient client = new InvoiceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
      System.DateTime requestStartTime = System.DateTime.Now;
      try
      {
        log.LogDebug("[CLIENT] [GetByFolderID] calling");
        TorveNor.ClientsProfiler.CallingApi(apiCallLabel);
        return client.GetByFolderID(userContext, folderID);
      }
      catch(System.Exception e)
      {
        log.LogError(e, "[CLIENT] [GetByFolderID] error calling");
        throw;
      }
      finally
      {
        log.LogDebug("[CLIENT] [GetByFolderID] [END] : " + System.Math.Round((System.DateTime.Now - requestStartTime).TotalSeconds, 2) + "s");
        TorveNor.ClientsProfiler.Done(apiCallLabel);
        CloseClient(client);
      }
    }

    public virtual Invoice GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
    {
      string apiCallLabel = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IInvoiceService", "GetByID");
      System.ServiceModel.Channels.Binding binding;
      if(Binding == null)
        binding = TorveNor.ServiceClientFactory.Binding;
      else
        binding = Binding;
      string url;
      if(Url == null)
        url = TorveNor.ServiceClientFactory.BaseUrl + "InvoiceService";
      else
        url = Url;
      InvoiceServiceWCFClient client = new InvoiceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
      System.DateTime requestStartTime = System.DateTime.Now;
      try
      {
        log.LogDebug("[CLIENT] [GetByID] calling");
        TorveNor.ClientsProfiler.CallingApi(apiCallLabel);
        return client.GetByID(userContext, id);
      }
      catch(System.Exception e)
      {
        log.LogError(e, "[CLIENT] [GetByID] error calling");
        throw;
      }
      finally
      {
        log.LogDebug("[CLIENT] [GetByID] [END] : " + System.Math.Round((System.DateTime.Now - requestStartTime).TotalSeconds, 2) + "s");
        TorveNor.ClientsProfiler.Done(apiCallLabel);
        CloseClient(client);
      }
    }

    public virtual Invoice[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
    {
      string apiCallLabel = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IInvoiceService", "GetAll");
      System.ServiceModel.Channels.Binding binding;
      if(Binding == null)
        binding = TorveNor.ServiceClientFactory.Binding;
      else
        binding = Binding;
      string url;
      if(Url == null)
        url = TorveNor.ServiceClientFactory.BaseUrl + "InvoiceService";
      else
        url = Url;
      InvoiceServiceWCFClient client = new InvoiceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
      System.DateTime requestStartTime = System.DateTime.Now;
      try
      {
        log.LogDebug("[CLIENT] [GetAll] calling");
        TorveNor.ClientsProfiler.CallingApi(apiCallLabel);
        return client.GetAll(userContext);
      }
      catch(System.Exception e)
      {
        log.LogError(e, "[CLIENT] [GetAll] error calling");
        throw;
      }
      finally
      {
        log.LogDebug("[CLIENT] [GetAll] [END] : " + System.Math.Round((System.DateTime.Now - requestStartTime).TotalSeconds, 2) + "s");
        TorveNor.ClientsProfiler.Done(apiCallLabel);
        CloseClient(client);
      }
    }

    public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Invoice entity)
    {
      string apiCallLabel = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IInvoiceService", "Save");
      System.ServiceModel.Channels.Binding binding;
      if(Binding == null)
        binding = TorveNor.ServiceClientFactory.Binding;
      else
        binding = Binding;
      string url;
      if(Url == null)
        url = TorveNor.ServiceClientFactory.BaseUrl + "InvoiceService";
      else
        url = Url;
      InvoiceServiceWCFClient client = new InvoiceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
      System.DateTime requestStartTime = System.DateTime.Now;
      try
      {
        try
        {
          log.LogDebug("[CLIENT] [Save] calling");
          TorveNor.ClientsProfiler.CallingApi(apiCallLabel);
          client.Save(userContext, entity);
        }
        catch(System.Exception e)
        {
          log.LogError(e, "[CLIENT] [Save] error calling");
          throw;
        }
      }
      finally
      {
        log.LogDebug("[CLIENT] [Save] [END] : " + System.Math.Round((System.DateTime.Now - requestStartTime).TotalSeconds, 2) + "s");
        TorveNor.ClientsProfiler.Done(apiCallLabel);
        CloseClient(client);
      }
    }

    public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
    {
      string apiCallLabel = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IInvoiceService", "Delete");
      System.ServiceModel.Channels.Binding binding;
      if(Binding == null)
        binding = TorveNor.ServiceClientFactory.Binding;
      else
        binding = Binding;
      string url;
      if(Url == null)
        url = TorveNor.ServiceClientFactory.BaseUrl + "InvoiceService";
      else
        url = Url;
      InvoiceServiceWCFClient client = new InvoiceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
      System.DateTime requestStartTime = System.DateTime.Now;
      try
      {
        try
        {
          log.LogDebug("[CLIENT] [Delete] calling");
          TorveNor.ClientsProfiler.CallingApi(apiCallLabel);
          client.Delete(userContext, id);
        }
        catch(System.Exception e)
        {
          log.LogError(e, "[CLIENT] [Delete] error calling");
          throw;
        }
      }
      finally
      {
        log.LogDebug("[CLIENT] [Delete] [END] : " + System.Math.Round((System.DateTime.Now - requestStartTime).TotalSeconds, 2) + "s");
        TorveNor.ClientsProfiler.Done(apiCallLabel);
        CloseClient(client);
      }
    }

    public virtual Invoice[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType)
    {
      string apiCallLabel = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IInvoiceService", "Search");
      System.ServiceModel.Channels.Binding binding;
      if(Binding == null)
        binding = TorveNor.ServiceClientFactory.Binding;
      else
        binding = Binding;
      string url;
      if(Url == null)
        url = TorveNor.ServiceClientFactory.BaseUrl + "InvoiceService";
      else
        url = Url;
      InvoiceServiceWCFClient client = new InvoiceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
      System.DateTime requestStartTime = System.DateTime.Now;
      try
      {
        log.LogDebug("[CLIENT] [Search] calling");
        TorveNor.ClientsProfiler.CallingApi(apiCallLabel);
        return client.Search(userContext, searchFor, matchType);
      }
      catch(System.Exception e)
      {
        log.LogError(e, "[CLIENT] [Search] error calling");
        throw;
      }
      finally
      {
        log.LogDebug("[CLIENT] [Search] [END] : " + System.Math.Round((System.DateTime.Now - requestStartTime).TotalSeconds, 2) + "s");
        TorveNor.ClientsProfiler.Done(apiCallLabel);
        CloseClient(client);
      }
    }

    public virtual void AddInvoice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Invoice invoice)
    {
      string apiCallLabel = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IInvoiceService", "AddInvoice");
      System.ServiceModel.Channels.Binding binding;
      if(Binding == null)
        binding = TorveNor.ServiceClientFactory.Binding;
      else
        binding = Binding;
      string url;
      if(Url == null)
        url = TorveNor.ServiceClientFactory.BaseUrl + "InvoiceService";
      else
        url = Url;
      InvoiceServiceWCFClient client = new InvoiceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
      System.DateTime requestStartTime = System.DateTime.Now;
      try
      {
        try
        {
          log.LogDebug("[CLIENT] [AddInvoice] calling");
          TorveNor.ClientsProfiler.CallingApi(apiCallLabel);
          client.AddInvoice(userContext, invoice);
        }
        catch(System.Exception e)
        {
          log.LogError(e, "[CLIENT] [AddInvoice] error calling");
          throw;
        }
      }
      finally
      {
        log.LogDebug("[CLIENT] [AddInvoice] [END] : " + System.Math.Round((System.DateTime.Now - requestStartTime).TotalSeconds, 2) + "s");
        TorveNor.ClientsProfiler.Done(apiCallLabel);
        CloseClient(client);
      }
    }

    public virtual Invoice GetInvoice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string invoiceId)
    {
      string apiCallLabel = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IInvoiceService", "GetInvoice");
      System.ServiceModel.Channels.Binding binding;
      if(Binding == null)
        binding = TorveNor.ServiceClientFactory.Binding;
      else
        binding = Binding;
      string url;
      if(Url == null)
        url = TorveNor.ServiceClientFactory.BaseUrl + "InvoiceService";
      else
        url = Url;
      InvoiceServiceWCFClient client = new InvoiceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
      System.DateTime requestStartTime = System.DateTime.Now;
      try
      {
        log.LogDebug("[CLIENT] [GetInvoice] calling");
        TorveNor.ClientsProfiler.CallingApi(apiCallLabel);
        return client.GetInvoice(userContext, invoiceId);
      }
      catch(System.Exception e)
      {
        log.LogError(e, "[CLIENT] [GetInvoice] error calling");
        throw;
      }
      finally
      {
        log.LogDebug("[CLIENT] [GetInvoice] [END] : " + System.Math.Round((System.DateTime.Now - requestStartTime).TotalSeconds, 2) + "s");
        TorveNor.ClientsProfiler.Done(apiCallLabel);
        CloseClient(client);
      }
    }

    public virtual Invoice[] GetInvoicesByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
    {
      string apiCallLabel = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IInvoiceService", "GetInvoicesByFolderId");
      System.ServiceModel.Channels.Binding binding;
      if(Binding == null)
        binding = TorveNor.ServiceClientFactory.Binding;
      else
        binding = Binding;
      string url;
      if(Url == null)
        url = TorveNor.ServiceClientFactory.BaseUrl + "InvoiceService";
      else
        url = Url;
      InvoiceServiceWCFClient client = new InvoiceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
      System.DateTime requestStartTime = System.DateTime.Now;
      try
      {
        log.LogDebug("[CLIENT] [GetInvoicesByFolderId] calling");
        TorveNor.ClientsProfiler.CallingApi(apiCallLabel);
        return client.GetInvoicesByFolderId(userContext, folderId);
      }
      catch(System.Exception e)
      {
        log.LogError(e, "[CLIENT] [GetInvoicesByFolderId] error calling");
        throw;
      }
      finally
      {
        log.LogDebug("[CLIENT] [GetInvoicesByFolderId] [END] : " + System.Math.Round((System.DateTime.Now - requestStartTime).TotalSeconds, 2) + "s");
        TorveNor.ClientsProfiler.Done(apiCallLabel);
        CloseClient(client);
      }
    }

    public virtual void DeleteDocument(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, string invoiceId)
    {
      string apiCallLabel = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IInvoiceService", "DeleteDocument");
      System.ServiceModel.Channels.Binding binding;
      if(Binding == null)
        binding = TorveNor.ServiceClientFactory.Binding;
      else
        binding = Binding;
      string url;
      if(Url == null)
        url = TorveNor.ServiceClientFactory.BaseUrl + "InvoiceService";
      else
        url = Url;
      InvoiceServiceWCFClient client = new InvoiceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
      System.DateTime requestStartTime = System.DateTime.Now;
      try
      {
        try
        {
          log.LogDebug("[CLIENT] [DeleteDocument] calling");
          TorveNor.ClientsProfiler.CallingApi(apiCallLabel);
          client.DeleteDocument(user, invoiceId);
        }
        catch(System.Exception e)
        {
          log.LogError(e, "[CLIENT] [DeleteDocument] error calling");
          throw;
        }
      }
      finally
      {
        log.LogDebug("[CLIENT] [DeleteDocument] [END] : " + System.Math.Round((System.DateTime.Now - requestStartTime).TotalSeconds, 2) + "s");
        TorveNor.ClientsProfiler.Done(apiCallLabel);
        CloseClient(client);
      }
    }
  }


  [System.Diagnostics.DebuggerStepThrough()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  public class InvoiceServiceWCFClient : System.ServiceModel.ClientBase<IInvoiceService>, IInvoiceService
  {
    public InvoiceServiceWCFClient()
    {
    }

    public InvoiceServiceWCFClient(string endpointConfigurationName) : 
        base(endpointConfigurationName)
    {
    }

    public InvoiceServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
        base(endpointConfigurationName, remoteAddress)
    {
    }

    public InvoiceServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
        base(endpointConfigurationName, remoteAddress)
    {
    }

    public InvoiceServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
        base(binding, remoteAddress)
    {
    }

    public TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password)
    {
      return base.Channel.GetSessionUserContext(userId, password);
    }

    public TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password)
    {
      return base.Channel.GetPasswordUserContext(userId, password);
    }

    public TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext()
    {
      return base.Channel.GetGuestUserContext();
    }

    public bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
    {
      return base.Channel.Exists(userContext, id);
    }

    public Invoice[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
    {
      return base.Channel.GetByFolderID(userContext, folderID);
    }

    public Invoice GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
    {
      return base.Channel.GetByID(userContext, id);
    }

    public Invoice[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
    {
      return base.Channel.GetAll(userContext);
    }

    public void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Invoice entity)
    {
      base.Channel.Save(userContext, entity);
    }

    public void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
    {
      base.Channel.Delete(userContext, id);
    }

    public Invoice[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType)
    {
      return base.Channel.Search(userContext, searchFor, matchType);
    }

    public void AddInvoice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Invoice invoice)
    {
      base.Channel.AddInvoice(userContext, invoice);
    }

    public Invoice GetInvoice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string invoiceId)
    {
      return base.Channel.GetInvoice(userContext, invoiceId);
    }

    public Invoice[] GetInvoicesByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
    {
      return base.Channel.GetInvoicesByFolderId(userContext, folderId);
    }

    public void DeleteDocument(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, string invoiceId)
    {
      base.Channel.DeleteDocument(user, invoiceId);
    }
  }
}
