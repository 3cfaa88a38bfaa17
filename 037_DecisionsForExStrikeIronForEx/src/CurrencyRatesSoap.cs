using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Threading.Tasks;

namespace Decisions.ForEx.StrikeIronForEx
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace = "http://www.strikeiron.com", ConfigurationName = "StrikeIronForEx.CurrencyRatesSoap")]
    public interface CurrencyRatesSoap
    {
        [OperationContract(Action = "http://www.strikeiron.com/GetLatestRate", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(SIWsResultArrayOfSIWsStatus))]
        [ServiceKnownType(typeof(SIWsResultWithStatus))]
        GetLatestRateResponse GetLatestRate(GetLatestRateRequest request);

        [OperationContract(Action = "http://www.strikeiron.com/GetLatestRate", ReplyAction = "*")]
        Task<GetLatestRateResponse> GetLatestRateAsync(GetLatestRateRequest request);

        [OperationContract(Action = "http://www.strikeiron.com/GetLatestRates", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(SIWsResultArrayOfSIWsStatus))]
        [ServiceKnownType(typeof(SIWsResultWithStatus))]
        GetLatestRatesResponse GetLatestRates(GetLatestRatesRequest request);

        [OperationContract(Action = "http://www.strikeiron.com/GetLatestRates", ReplyAction = "*")]
        Task<GetLatestRatesResponse> GetLatestRatesAsync(GetLatestRatesRequest request);

        [OperationContract(Action = "http://www.strikeiron.com/CurrencyRateForAmount", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(SIWsResultArrayOfSIWsStatus))]
        [ServiceKnownType(typeof(SIWsResultWithStatus))]
        CurrencyRateForAmountResponse CurrencyRateForAmount(CurrencyRateForAmountRequest request);

        [OperationContract(Action = "http://www.strikeiron.com/CurrencyRateForAmount", ReplyAction = "*")]
        Task<CurrencyRateForAmountResponse> CurrencyRateForAmountAsync(CurrencyRateForAmountRequest request);

        [OperationContract(Action = "http://www.strikeiron.com/GetHistoricalRates", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(SIWsResultArrayOfSIWsStatus))]
        [ServiceKnownType(typeof(SIWsResultWithStatus))]
        GetHistoricalRatesResponse GetHistoricalRates(GetHistoricalRatesRequest request);

        [OperationContract(Action = "http://www.strikeiron.com/GetHistoricalRates", ReplyAction = "*")]
        Task<GetHistoricalRatesResponse> GetHistoricalRatesAsync(GetHistoricalRatesRequest request);

        [OperationContract(Action = "http://www.strikeiron.com/GetHistoricalRate", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(SIWsResultArrayOfSIWsStatus))]
        [ServiceKnownType(typeof(SIWsResultWithStatus))]
        GetHistoricalRateResponse GetHistoricalRate(GetHistoricalRateRequest request);

        [OperationContract(Action = "http://www.strikeiron.com/GetHistoricalRate", ReplyAction = "*")]
        Task<GetHistoricalRateResponse> GetHistoricalRateAsync(GetHistoricalRateRequest request);

        [OperationContract(Action = "http://www.strikeiron.com/GetAllLatestRatesToUSD", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(SIWsResultArrayOfSIWsStatus))]
        [ServiceKnownType(typeof(SIWsResultWithStatus))]
        GetAllLatestRatesToUSDResponse GetAllLatestRatesToUSD(GetAllLatestRatesToUSDRequest request);

        [OperationContract(Action = "http://www.strikeiron.com/GetAllLatestRatesToUSD", ReplyAction = "*")]
        Task<GetAllLatestRatesToUSDResponse> GetAllLatestRatesToUSDAsync(GetAllLatestRatesToUSDRequest request);

        [OperationContract(Action = "http://www.strikeiron.com/GetAllLatestUSDToCurrencies", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(SIWsResultArrayOfSIWsStatus))]
        [ServiceKnownType(typeof(SIWsResultWithStatus))]
        GetAllLatestUSDToCurrenciesResponse GetAllLatestUSDToCurrencies(GetAllLatestUSDToCurrenciesRequest request);

        [OperationContract(Action = "http://www.strikeiron.com/GetAllLatestUSDToCurrencies", ReplyAction = "*")]
        Task<GetAllLatestUSDToCurrenciesResponse> GetAllLatestUSDToCurrenciesAsync(GetAllLatestUSDToCurrenciesRequest request);

        [OperationContract(Action = "http://www.strikeiron.com/GetSupportedCurrencies", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(SIWsResultArrayOfSIWsStatus))]
        [ServiceKnownType(typeof(SIWsResultWithStatus))]
        GetSupportedCurrenciesResponse GetSupportedCurrencies(GetSupportedCurrenciesRequest request);

        [OperationContract(Action = "http://www.strikeiron.com/GetSupportedCurrencies", ReplyAction = "*")]
        Task<GetSupportedCurrenciesResponse> GetSupportedCurrenciesAsync(GetSupportedCurrenciesRequest request);

        [OperationContract(Action = "http://www.strikeiron.com/GetStatusCodesForMethod", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(SIWsResultArrayOfSIWsStatus))]
        [ServiceKnownType(typeof(SIWsResultWithStatus))]
        GetStatusCodesForMethodResponse GetStatusCodesForMethod(GetStatusCodesForMethodRequest request);

        [OperationContract(Action = "http://www.strikeiron.com/GetStatusCodesForMethod", ReplyAction = "*")]
        Task<GetStatusCodesForMethodResponse> GetStatusCodesForMethodAsync(GetStatusCodesForMethodRequest request);

        [OperationContract(Action = "http://www.strikeiron.com/GetStatusCodes", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(SIWsResultArrayOfSIWsStatus))]
        [ServiceKnownType(typeof(SIWsResultWithStatus))]
        GetStatusCodesResponse GetStatusCodes(GetStatusCodesRequest request);

        [OperationContract(Action = "http://www.strikeiron.com/GetStatusCodes", ReplyAction = "*")]
        Task<GetStatusCodesResponse> GetStatusCodesAsync(GetStatusCodesRequest request);

        [OperationContract(Action = "http://www.strikeiron.com/GetServiceInfo", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(SIWsResultArrayOfSIWsStatus))]
        [ServiceKnownType(typeof(SIWsResultWithStatus))]
        GetServiceInfoResponse GetServiceInfo(GetServiceInfoRequest request);

        [OperationContract(Action = "http://www.strikeiron.com/GetServiceInfo", ReplyAction = "*")]
        Task<GetServiceInfoResponse> GetServiceInfoAsync(GetServiceInfoRequest request);

        [OperationContract(Action = "http://wsparam.strikeiron.com/StrikeIron/ForeignExchangeRate3/CurrencyRates/GetRemainingHits", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(SIWsResultArrayOfSIWsStatus))]
        [ServiceKnownType(typeof(SIWsResultWithStatus))]
        GetRemainingHitsResponse GetRemainingHits(GetRemainingHitsRequest request);

        [OperationContract(Action = "http://wsparam.strikeiron.com/StrikeIron/ForeignExchangeRate3/CurrencyRates/GetRemainingHits", ReplyAction = "*")]
        Task<GetRemainingHitsResponse> GetRemainingHitsAsync(GetRemainingHitsRequest request);
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    public class CurrencyRatesSoapClient : ClientBase<CurrencyRatesSoap>, CurrencyRatesSoap
    {
        public CurrencyRatesSoapClient()
        {
        }

        public CurrencyRatesSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }

        public CurrencyRatesSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public CurrencyRatesSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public CurrencyRatesSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetLatestRateResponse CurrencyRatesSoap.GetLatestRate(GetLatestRateRequest request)
        {
            return base.Channel.GetLatestRate(request);
        }
        
        public SIWsOutputOfExchangeRate GetLatestRate(string UnregisteredUserEmail, string UserID, string Password, string SingleCurrencyFrom, string SingleCurrencyTo, out SISubscriptionInfo SISubscriptionInfo)
        {
            GetLatestRateRequest inValue = new GetLatestRateRequest();
            inValue.UnregisteredUserEmail = UnregisteredUserEmail;
            inValue.UserID = UserID;
            inValue.Password = Password;
            inValue.SingleCurrencyFrom = SingleCurrencyFrom;
            inValue.SingleCurrencyTo = SingleCurrencyTo;
            GetLatestRateResponse retVal = ((CurrencyRatesSoap)(this)).GetLatestRate(inValue);
            SISubscriptionInfo = retVal.SISubscriptionInfo;
            return retVal.GetLatestRateResult;
        }
        
        public Task<GetLatestRateResponse> GetLatestRateAsync(GetLatestRateRequest request)
        {
            return base.Channel.GetLatestRateAsync(request);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetLatestRatesResponse CurrencyRatesSoap.GetLatestRates(GetLatestRatesRequest request)
        {
            return base.Channel.GetLatestRates(request);
        }
        
        public SIWsOutputOfSIWsResultArrayOfExchangeRateListing GetLatestRates(string UnregisteredUserEmail, string UserID, string Password, string CommaSeparatedListOfCurrenciesFrom, string SingleCurrencyTo, out SISubscriptionInfo SISubscriptionInfo)
        {
            GetLatestRatesRequest inValue = new GetLatestRatesRequest();
            inValue.UnregisteredUserEmail = UnregisteredUserEmail;
            inValue.UserID = UserID;
            inValue.Password = Password;
            inValue.CommaSeparatedListOfCurrenciesFrom = CommaSeparatedListOfCurrenciesFrom;
            inValue.SingleCurrencyTo = SingleCurrencyTo;
            GetLatestRatesResponse retVal = ((CurrencyRatesSoap)(this)).GetLatestRates(inValue);
            SISubscriptionInfo = retVal.SISubscriptionInfo;
            return retVal.GetLatestRatesResult;
        }
        
        public Task<GetLatestRatesResponse> GetLatestRatesAsync(GetLatestRatesRequest request)
        {
            return base.Channel.GetLatestRatesAsync(request);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        CurrencyRateForAmountResponse CurrencyRatesSoap.CurrencyRateForAmount(CurrencyRateForAmountRequest request)
        {
            return base.Channel.CurrencyRateForAmount(request);
        }
        
        public SIWsOutputOfExchangeRate CurrencyRateForAmount(string UnregisteredUserEmail, string UserID, string Password, string SingleCurrencyFrom, string SingleCurrencyTo, string Amount, out SISubscriptionInfo SISubscriptionInfo)
        {
            CurrencyRateForAmountRequest inValue = new CurrencyRateForAmountRequest();
            inValue.UnregisteredUserEmail = UnregisteredUserEmail;
            inValue.UserID = UserID;
            inValue.Password = Password;
            inValue.SingleCurrencyFrom = SingleCurrencyFrom;
            inValue.SingleCurrencyTo = SingleCurrencyTo;
            inValue.Amount = Amount;
            CurrencyRateForAmountResponse retVal = ((CurrencyRatesSoap)(this)).CurrencyRateForAmount(inValue);
            SISubscriptionInfo = retVal.SISubscriptionInfo;
            return retVal.CurrencyRateForAmountResult;
        }
        
        public Task<CurrencyRateForAmountResponse> CurrencyRateForAmountAsync(CurrencyRateForAmountRequest request)
        {
            return base.Channel.CurrencyRateForAmountAsync(request);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetHistoricalRatesResponse CurrencyRatesSoap.GetHistoricalRates(GetHistoricalRatesRequest request)
        {
            return base.Channel.GetHistoricalRates(request);
        }
        
        public SIWsOutputOfSIWsResultArrayOfExchangeRateListing GetHistoricalRates(string UnregisteredUserEmail, string UserID, string Password, string CommaSeparatedListOfCurrenciesFrom, string SingleCurrencyTo, string Date, out SISubscriptionInfo SISubscriptionInfo)
        {
            GetHistoricalRatesRequest inValue = new GetHistoricalRatesRequest();
            inValue.UnregisteredUserEmail = UnregisteredUserEmail;
            inValue.UserID = UserID;
            inValue.Password = Password;
            inValue.CommaSeparatedListOfCurrenciesFrom = CommaSeparatedListOfCurrenciesFrom;
            inValue.SingleCurrencyTo = SingleCurrencyTo;
            inValue.Date = Date;
            GetHistoricalRatesResponse retVal = ((CurrencyRatesSoap)(this)).GetHistoricalRates(inValue);
            SISubscriptionInfo = retVal.SISubscriptionInfo;
            return retVal.GetHistoricalRatesResult;
        }
        
        public Task<GetHistoricalRatesResponse> GetHistoricalRatesAsync(GetHistoricalRatesRequest request)
        {
            return base.Channel.GetHistoricalRatesAsync(request);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetHistoricalRateResponse CurrencyRatesSoap.GetHistoricalRate(GetHistoricalRateRequest request)
        {
            return base.Channel.GetHistoricalRate(request);
        }
        
        public SIWsOutputOfSIWsResultArrayOfExchangeRateListing GetHistoricalRate(string UnregisteredUserEmail, string UserID, string Password, string SingleCurrencyFrom, string SingleCurrencyTo, string DateFrom, string DateTo, out SISubscriptionInfo SISubscriptionInfo)
        {
            GetHistoricalRateRequest inValue = new GetHistoricalRateRequest();
            inValue.UnregisteredUserEmail = UnregisteredUserEmail;
            inValue.UserID = UserID;
            inValue.Password = Password;
            inValue.SingleCurrencyFrom = SingleCurrencyFrom;
            inValue.SingleCurrencyTo = SingleCurrencyTo;
            inValue.DateFrom = DateFrom;
            inValue.DateTo = DateTo;
            GetHistoricalRateResponse retVal = ((CurrencyRatesSoap)(this)).GetHistoricalRate(inValue);
            SISubscriptionInfo = retVal.SISubscriptionInfo;
            return retVal.GetHistoricalRateResult;
        }
        
        public Task<GetHistoricalRateResponse> GetHistoricalRateAsync(GetHistoricalRateRequest request)
        {
            return base.Channel.GetHistoricalRateAsync(request);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetAllLatestRatesToUSDResponse CurrencyRatesSoap.GetAllLatestRatesToUSD(GetAllLatestRatesToUSDRequest request)
        {
            return base.Channel.GetAllLatestRatesToUSD(request);
        }
        
        public SIWsOutputOfSIWsResultArrayOfExchangeRateListing GetAllLatestRatesToUSD(string UnregisteredUserEmail, string UserID, string Password, out SISubscriptionInfo SISubscriptionInfo)
        {
            GetAllLatestRatesToUSDRequest inValue = new GetAllLatestRatesToUSDRequest();
            inValue.UnregisteredUserEmail = UnregisteredUserEmail;
            inValue.UserID = UserID;
            inValue.Password = Password;
            GetAllLatestRatesToUSDResponse retVal = ((CurrencyRatesSoap)(this)).GetAllLatestRatesToUSD(inValue);
            SISubscriptionInfo = retVal.SISubscriptionInfo;
            return retVal.GetAllLatestRatesToUSDResult;
        }
        
        public Task<GetAllLatestRatesToUSDResponse> GetAllLatestRatesToUSDAsync(GetAllLatestRatesToUSDRequest request)
        {
            return base.Channel.GetAllLatestRatesToUSDAsync(request);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetAllLatestUSDToCurrenciesResponse CurrencyRatesSoap.GetAllLatestUSDToCurrencies(GetAllLatestUSDToCurrenciesRequest request)
        {
            return base.Channel.GetAllLatestUSDToCurrencies(request);
        }
        
        public SIWsOutputOfSIWsResultArrayOfExchangeRateListing GetAllLatestUSDToCurrencies(string UnregisteredUserEmail, string UserID, string Password, out SISubscriptionInfo SISubscriptionInfo)
        {
            GetAllLatestUSDToCurrenciesRequest inValue = new GetAllLatestUSDToCurrenciesRequest();
            inValue.UnregisteredUserEmail = UnregisteredUserEmail;
            inValue.UserID = UserID;
            inValue.Password = Password;
            GetAllLatestUSDToCurrenciesResponse retVal = ((CurrencyRatesSoap)(this)).GetAllLatestUSDToCurrencies(inValue);
            SISubscriptionInfo = retVal.SISubscriptionInfo;
            return retVal.GetAllLatestUSDToCurrenciesResult;
        }
        
        public Task<GetAllLatestUSDToCurrenciesResponse> GetAllLatestUSDToCurrenciesAsync(GetAllLatestUSDToCurrenciesRequest request)
        {
            return base.Channel.GetAllLatestUSDToCurrenciesAsync(request);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetSupportedCurrenciesResponse CurrencyRatesSoap.GetSupportedCurrencies(GetSupportedCurrenciesRequest request)
        {
            return base.Channel.GetSupportedCurrencies(request);
        }
        
        public SIWsOutputOfSIWsResultArrayOfCurrencyListing GetSupportedCurrencies(string UnregisteredUserEmail, string UserID, string Password, out SISubscriptionInfo SISubscriptionInfo)
        {
            GetSupportedCurrenciesRequest inValue = new GetSupportedCurrenciesRequest();
            inValue.UnregisteredUserEmail = UnregisteredUserEmail;
            inValue.UserID = UserID;
            inValue.Password = Password;
            GetSupportedCurrenciesResponse retVal = ((CurrencyRatesSoap)(this)).GetSupportedCurrencies(inValue);
            SISubscriptionInfo = retVal.SISubscriptionInfo;
            return retVal.GetSupportedCurrenciesResult;
        }
        
        public Task<GetSupportedCurrenciesResponse> GetSupportedCurrenciesAsync(GetSupportedCurrenciesRequest request)
        {
            return base.Channel.GetSupportedCurrenciesAsync(request);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetStatusCodesForMethodResponse CurrencyRatesSoap.GetStatusCodesForMethod(GetStatusCodesForMethodRequest request)
        {
            return base.Channel.GetStatusCodesForMethod(request);
        }
        
        public SIWsOutputOfMethodStatusRecord GetStatusCodesForMethod(string UnregisteredUserEmail, string UserID, string Password, string MethodName, out SISubscriptionInfo SISubscriptionInfo)
        {
            GetStatusCodesForMethodRequest inValue = new GetStatusCodesForMethodRequest();
            inValue.UnregisteredUserEmail = UnregisteredUserEmail;
            inValue.UserID = UserID;
            inValue.Password = Password;
            inValue.MethodName = MethodName;
            GetStatusCodesForMethodResponse retVal = ((CurrencyRatesSoap)(this)).GetStatusCodesForMethod(inValue);
            SISubscriptionInfo = retVal.SISubscriptionInfo;
            return retVal.GetStatusCodesForMethodResult;
        }
        
        public Task<GetStatusCodesForMethodResponse> GetStatusCodesForMethodAsync(GetStatusCodesForMethodRequest request)
        {
            return base.Channel.GetStatusCodesForMethodAsync(request);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetStatusCodesResponse CurrencyRatesSoap.GetStatusCodes(GetStatusCodesRequest request)
        {
            return base.Channel.GetStatusCodes(request);
        }
        
        public SIWsOutputOfSIWsResultArrayOfMethodStatusRecord GetStatusCodes(string UnregisteredUserEmail, string UserID, string Password, out SISubscriptionInfo SISubscriptionInfo)
        {
            GetStatusCodesRequest inValue = new GetStatusCodesRequest();
            inValue.UnregisteredUserEmail = UnregisteredUserEmail;
            inValue.UserID = UserID;
            inValue.Password = Password;
            GetStatusCodesResponse retVal = ((CurrencyRatesSoap)(this)).GetStatusCodes(inValue);
            SISubscriptionInfo = retVal.SISubscriptionInfo;
            return retVal.GetStatusCodesResult;
        }
        
        public Task<GetStatusCodesResponse> GetStatusCodesAsync(GetStatusCodesRequest request)
        {
            return base.Channel.GetStatusCodesAsync(request);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetServiceInfoResponse CurrencyRatesSoap.GetServiceInfo(GetServiceInfoRequest request)
        {
            return base.Channel.GetServiceInfo(request);
        }
        
        public SIWsOutputOfSIWsResultArrayOfServiceInfoRecord GetServiceInfo(string UnregisteredUserEmail, string UserID, string Password, out SISubscriptionInfo SISubscriptionInfo)
        {
            GetServiceInfoRequest inValue = new GetServiceInfoRequest();
            inValue.UnregisteredUserEmail = UnregisteredUserEmail;
            inValue.UserID = UserID;
            inValue.Password = Password;
            GetServiceInfoResponse retVal = ((CurrencyRatesSoap)(this)).GetServiceInfo(inValue);
            SISubscriptionInfo = retVal.SISubscriptionInfo;
            return retVal.GetServiceInfoResult;
        }
        
        public Task<GetServiceInfoResponse> GetServiceInfoAsync(GetServiceInfoRequest request)
        {
            return base.Channel.GetServiceInfoAsync(request);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetRemainingHitsResponse CurrencyRatesSoap.GetRemainingHits(GetRemainingHitsRequest request)
        {
            return base.Channel.GetRemainingHits(request);
        }
        
        public int GetRemainingHits(string UnregisteredUserEmail, string UserID, string Password, out string LicenseStatus, out int LicenseActionCode, out string LicenseAction, out int RemainingHits, out decimal Amount)
        {
            GetRemainingHitsRequest inValue = new GetRemainingHitsRequest();
            inValue.UnregisteredUserEmail = UnregisteredUserEmail;
            inValue.UserID = UserID;
            inValue.Password = Password;
            GetRemainingHitsResponse retVal = ((CurrencyRatesSoap)(this)).GetRemainingHits(inValue);
            LicenseStatus = retVal.LicenseStatus;
            LicenseActionCode = retVal.LicenseActionCode;
            LicenseAction = retVal.LicenseAction;
            RemainingHits = retVal.RemainingHits;
            Amount = retVal.Amount;
            return retVal.LicenseStatusCode;
        }
        
        public Task<GetRemainingHitsResponse> GetRemainingHitsAsync(GetRemainingHitsRequest request)
        {
            return base.Channel.GetRemainingHitsAsync(request);
        }
    }
}
