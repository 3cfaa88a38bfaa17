namespace Decisions.Demos.QuestionAnswer
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using TorveNor.Design.ConfigurationStorage.Attributes;
    using TorveNor.Utilities;
    using TorveNor;using TorveNor.Design.Flow.Service.Execution;
    using TorveNor.ServiceLayer.Services.ContextData;
    using TorveNor.ServiceLayer.Utilities;

    public class MyCustomFormServiceClient
    {
        private TorveNor.Log log = new TorveNor.Log("MyCustomFormServiceClient");
        public virtual String Url { get; set; }
        public virtual Binding Binding { get; set; }

        private static void CloseClient(IMyCustomFormService client)
        {
            ICommunicationObject channel = client as ICommunicationObject;
            if (channel == null)
                return;
            try
            {
                if (channel.State == CommunicationState.Faulted)
                    channel.Abort();
                else
                    channel.Close();
            }
            catch (Exception)
            {
                channel.Abort();
            }
        }

        public virtual DataPair[] GetStepData(AbstractUserContext userContext, String flowTrackingId, String stepTrackingId)
        {
            string callName = ClientsProfiler.CreateApiCall("Decisions.Demos.QuestionAnswer.IMyCustomFormService", "GetStepData") ;
            Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? ServiceClientFactory.BaseUrl + "MyCustomFormService" : Url;
            IMyCustomFormService client = new MyCustomFormServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [GetStepData] calling");
                ClientsProfiler.CallingApi(callName);
                return client.GetStepData(userContext, flowTrackingId, stepTrackingId);
                }
                catch (Exception ex)
                {
                    log.LogError((AbstractUserContext)null, ex, "[CLIENT] [GetStepData] error calling");
                    throw;
                }
                finally
                {
                    log.LogDebug((AbstractUserContext)null, "[CLIENT] [GetStepData] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                    ClientsProfiler.Done(callName);
                    CloseClient(client);
                }
        }

        public virtual void CancelFlow(AbstractUserContext userContext, String flowTrackingId)
        {
            string callName = ClientsProfiler.CreateApiCall("Decisions.Demos.QuestionAnswer.IMyCustomFormService", "CancelFlow") ;
            Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? ServiceClientFactory.BaseUrl + "MyCustomFormService" : Url;
            IMyCustomFormService client = new MyCustomFormServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [CancelFlow] calling");
                ClientsProfiler.CallingApi(callName);
                client.CancelFlow(userContext, flowTrackingId);
                }
                catch (Exception ex)
                {
                    log.LogError((AbstractUserContext)null, ex, "[CLIENT] [CancelFlow] error calling");
                    throw;
                }
                finally
                {
                    log.LogDebug((AbstractUserContext)null, "[CLIENT] [CancelFlow] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                    ClientsProfiler.Done(callName);
                    CloseClient(client);
                }
        }

        public virtual FlowExecutionStateInstruction CompleteStep(AbstractUserContext userContext, String flowTrackingId, String stepTrackingId, String outcomePath, DataPair[] resultData)
        {
            string callName = ClientsProfiler.CreateApiCall("Decisions.Demos.QuestionAnswer.IMyCustomFormService", "CompleteStep") ;
            Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? ServiceClientFactory.BaseUrl + "MyCustomFormService" : Url;
            IMyCustomFormService client = new MyCustomFormServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [CompleteStep] calling");
                ClientsProfiler.CallingApi(callName);
                return client.CompleteStep(userContext, flowTrackingId, stepTrackingId, outcomePath, resultData);
                }
                catch (Exception ex)
                {
                    log.LogError((AbstractUserContext)null, ex, "[CLIENT] [CompleteStep] error calling");
                    throw;
                }
                finally
                {
                    log.LogDebug((AbstractUserContext)null, "[CLIENT] [CompleteStep] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                    ClientsProfiler.Done(callName);
                    CloseClient(client);
                }
        }

        public virtual FlowExecutionStateInstruction RespondToMessageDialog(AbstractUserContext context, String flowTrackingId, String stepTrackingId, String outcomeName)
        {
            string callName = ClientsProfiler.CreateApiCall("Decisions.Demos.QuestionAnswer.IMyCustomFormService", "RespondToMessageDialog") ;
            Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? ServiceClientFactory.BaseUrl + "MyCustomFormService" : Url;
            IMyCustomFormService client = new MyCustomFormServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug((AbstractUserContext)null, "[CLIENT] [RespondToMessageDialog] calling");
                ClientsProfiler.CallingApi(callName);
                return client.RespondToMessageDialog(context, flowTrackingId, stepTrackingId, outcomeName);
                }
                catch (Exception ex)
                {
                    log.LogError((AbstractUserContext)null, ex, "[CLIENT] [RespondToMessageDialog] error calling");
                    throw;
                }
                finally
                {
                    log.LogDebug((AbstractUserContext)null, "[CLIENT] [RespondToMessageDialog] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                    ClientsProfiler.Done(callName);
                    CloseClient(client);
                }
        }

    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName = "Decisions.Demos.QuestionAnswer.IMyCustomFormService")]
    public interface IMyCustomFormService
    {
        [OperationContract(Action = "http://tempuri.org/ICustomFormBaseService/GetStepData", ReplyAction = "http://tempuri.org/ICustomFormBaseService/GetStepDataResponse")]
        [FaultContract(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities", Action="http://tempuri.org/FrameworkFaultAction")]
        DataPair[] GetStepData(AbstractUserContext userContext, String flowTrackingId, String stepTrackingId);

        [OperationContract(Action = "http://tempuri.org/ICustomFormBaseService/CancelFlow", ReplyAction = "http://tempuri.org/ICustomFormBaseService/CancelFlowResponse")]
        [FaultContract(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities", Action="http://tempuri.org/FrameworkFaultAction")]
        void CancelFlow(AbstractUserContext userContext, String flowTrackingId);

        [OperationContract(Action = "http://tempuri.org/ICustomFormBaseService/CompleteStep", ReplyAction = "http://tempuri.org/ICustomFormBaseService/CompleteStepResponse")]
        [FaultContract(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities", Action="http://tempuri.org/FrameworkFaultAction")]
        FlowExecutionStateInstruction CompleteStep(AbstractUserContext userContext, String flowTrackingId, String stepTrackingId, String outcomePath, DataPair[] resultData);

        [OperationContract(Action = "http://tempuri.org/IMyCustomFormService/RespondToMessageDialog", ReplyAction = "http://tempuri.org/IMyCustomFormService/RespondToMessageDialogResponse")]
        [FaultContract(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities", Action="http://tempuri.org/FrameworkFaultAction")]
        FlowExecutionStateInstruction RespondToMessageDialog(AbstractUserContext context, String flowTrackingId, String stepTrackingId, String outcomeName);
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    public class MyCustomFormServiceWCFClient : ClientBase<IMyCustomFormService>, IMyCustomFormService
    {
        public MyCustomFormServiceWCFClient()
        {
        }

        public MyCustomFormServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }

        public MyCustomFormServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public MyCustomFormServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public MyCustomFormServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        public DataPair[] GetStepData(AbstractUserContext userContext, String flowTrackingId, String stepTrackingId)
        {
            return base.Channel.GetStepData(userContext, flowTrackingId, stepTrackingId);
        }

        public void CancelFlow(AbstractUserContext userContext, String flowTrackingId)
        {
            base.Channel.CancelFlow(userContext, flowTrackingId);
        }

        public FlowExecutionStateInstruction CompleteStep(AbstractUserContext userContext, String flowTrackingId, String stepTrackingId, String outcomePath, DataPair[] resultData)
        {
            return base.Channel.CompleteStep(userContext, flowTrackingId, stepTrackingId, outcomePath, resultData);
        }

        public FlowExecutionStateInstruction RespondToMessageDialog(AbstractUserContext context, String flowTrackingId, String stepTrackingId, String outcomeName)
        {
            return base.Channel.RespondToMessageDialog(context, flowTrackingId, stepTrackingId, outcomeName);
        }
    }

}
