// The request and response messages of the CurrencyRatesSoap contract, written from the client
// that sends and reads them: a request carries the caller's credentials and the operation's
// arguments; a response carries the result and the caller's subscription state after the call
// (GetRemainingHits: the subscription state alone).
using System.ServiceModel;

namespace Decisions.ForEx.StrikeIronForEx
{
    /// <summary>
    /// Request message for one latest rate. With IsWrapped the body is a single element named by
    /// WrapperName in WrapperNamespace, so those two values must match what the service expects,
    /// while the class name can change freely.
    /// </summary>
    [MessageContract(WrapperName = "GetLatestRate", WrapperNamespace = "http://www.strikeiron.com", IsWrapped = true)]
    public class GetLatestRateRequest
    {
        /// <summary>
        /// The three credential members have no Order. WCF lays out body members by Order and then
        /// by name, so their place among themselves follows their names and not the order they are
        /// declared in.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string UnregisteredUserEmail;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string UserID;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string Password;

        /// <summary>
        /// No Name is given, so each field's name is used as its element name; renaming
        /// SingleCurrencyFrom or SingleCurrencyTo changes the message that is sent.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 0)]
        public string SingleCurrencyFrom;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 1)]
        public string SingleCurrencyTo;
    }

    /// <summary>
    /// Response to GetLatestRate. Because of their Order values, the result element comes first and
    /// the subscription info second, even though the fields are declared the other way round.
    /// </summary>
    [MessageContract(WrapperName = "GetLatestRateResponse", WrapperNamespace = "http://www.strikeiron.com", IsWrapped = true)]
    public class GetLatestRateResponse
    {
        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 1)]
        public SISubscriptionInfo SISubscriptionInfo;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 0)]
        public SIWsOutputOfExchangeRate GetLatestRateResult;
    }

    /// <summary>
    /// Request for several latest rates at once. The source currencies travel as one
    /// comma-separated string rather than an array, and all of them are converted into the single
    /// target currency.
    /// </summary>
    [MessageContract(WrapperName = "GetLatestRates", WrapperNamespace = "http://www.strikeiron.com", IsWrapped = true)]
    public class GetLatestRatesRequest
    {
        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string UnregisteredUserEmail;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string UserID;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string Password;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 0)]
        public string CommaSeparatedListOfCurrenciesFrom;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 1)]
        public string SingleCurrencyTo;
    }

    [MessageContract(WrapperName = "GetLatestRatesResponse", WrapperNamespace = "http://www.strikeiron.com", IsWrapped = true)]
    public class GetLatestRatesResponse
    {
        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 1)]
        public SISubscriptionInfo SISubscriptionInfo;

        /// <summary>
        /// Same result type as GetHistoricalRates, GetHistoricalRate and the two all-rates calls,
        /// so one piece of code can read the rate listings of all five.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 0)]
        public SIWsOutputOfSIWsResultArrayOfExchangeRateListing GetLatestRatesResult;
    }

    /// <summary>
    /// Request for a rate applied to an amount. It takes the same currency pair as GetLatestRate
    /// plus the Amount, which comes third.
    /// </summary>
    [MessageContract(WrapperName = "CurrencyRateForAmount", WrapperNamespace = "http://www.strikeiron.com", IsWrapped = true)]
    public class CurrencyRateForAmountRequest
    {
        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string UnregisteredUserEmail;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string UserID;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string Password;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 0)]
        public string SingleCurrencyFrom;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 1)]
        public string SingleCurrencyTo;

        /// <summary>
        /// Amount is sent as text, so the caller must turn its number into a string before sending.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 2)]
        public string Amount;
    }

    [MessageContract(WrapperName = "CurrencyRateForAmountResponse", WrapperNamespace = "http://www.strikeiron.com", IsWrapped = true)]
    public class CurrencyRateForAmountResponse
    {
        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 1)]
        public SISubscriptionInfo SISubscriptionInfo;

        /// <summary>
        /// Uses the single-rate output type, the same as GetLatestRate, rather than a list.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 0)]
        public SIWsOutputOfExchangeRate CurrencyRateForAmountResult;
    }

    /// <summary>
    /// Request for historical rates of several source currencies on one date. The currencies are
    /// again one comma-separated string.
    /// </summary>
    [MessageContract(WrapperName = "GetHistoricalRates", WrapperNamespace = "http://www.strikeiron.com", IsWrapped = true)]
    public class GetHistoricalRatesRequest
    {
        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string UnregisteredUserEmail;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string UserID;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string Password;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 0)]
        public string CommaSeparatedListOfCurrenciesFrom;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 1)]
        public string SingleCurrencyTo;

        /// <summary>
        /// The date is sent as text, and the caller formats it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 2)]
        public string Date;
    }

    [MessageContract(WrapperName = "GetHistoricalRatesResponse", WrapperNamespace = "http://www.strikeiron.com", IsWrapped = true)]
    public class GetHistoricalRatesResponse
    {
        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 1)]
        public SISubscriptionInfo SISubscriptionInfo;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 0)]
        public SIWsOutputOfSIWsResultArrayOfExchangeRateListing GetHistoricalRatesResult;
    }

    /// <summary>
    /// Request for one currency pair over a span of dates. DateFrom and DateTo follow the pair, as
    /// Orders 2 and 3.
    /// </summary>
    [MessageContract(WrapperName = "GetHistoricalRate", WrapperNamespace = "http://www.strikeiron.com", IsWrapped = true)]
    public class GetHistoricalRateRequest
    {
        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string UnregisteredUserEmail;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string UserID;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string Password;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 0)]
        public string SingleCurrencyFrom;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 1)]
        public string SingleCurrencyTo;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 2)]
        public string DateFrom;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 3)]
        public string DateTo;
    }

    /// <summary>
    /// The result is a listing even for one pair, since the span can cover several dates.
    /// </summary>
    [MessageContract(WrapperName = "GetHistoricalRateResponse", WrapperNamespace = "http://www.strikeiron.com", IsWrapped = true)]
    public class GetHistoricalRateResponse
    {
        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 1)]
        public SISubscriptionInfo SISubscriptionInfo;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 0)]
        public SIWsOutputOfSIWsResultArrayOfExchangeRateListing GetHistoricalRateResult;
    }

    /// <summary>
    /// Request that takes only the credentials. The target currency is fixed by the operation, so
    /// there are no further arguments.
    /// </summary>
    [MessageContract(WrapperName = "GetAllLatestRatesToUSD", WrapperNamespace = "http://www.strikeiron.com", IsWrapped = true)]
    public class GetAllLatestRatesToUSDRequest
    {
        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string UnregisteredUserEmail;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string UserID;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string Password;
    }

    /// <summary>
    /// Like the other list responses, the result has Order 0 and the subscription info Order 1.
    /// </summary>
    [MessageContract(WrapperName = "GetAllLatestRatesToUSDResponse", WrapperNamespace = "http://www.strikeiron.com", IsWrapped = true)]
    public class GetAllLatestRatesToUSDResponse
    {
        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 1)]
        public SISubscriptionInfo SISubscriptionInfo;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 0)]
        public SIWsOutputOfSIWsResultArrayOfExchangeRateListing GetAllLatestRatesToUSDResult;
    }

    /// <summary>
    /// Credentials only, the reverse direction of GetAllLatestRatesToUSD.
    /// </summary>
    [MessageContract(WrapperName = "GetAllLatestUSDToCurrencies", WrapperNamespace = "http://www.strikeiron.com", IsWrapped = true)]
    public class GetAllLatestUSDToCurrenciesRequest
    {
        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string UnregisteredUserEmail;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string UserID;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string Password;
    }

    [MessageContract(WrapperName = "GetAllLatestUSDToCurrenciesResponse", WrapperNamespace = "http://www.strikeiron.com", IsWrapped = true)]
    public class GetAllLatestUSDToCurrenciesResponse
    {
        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 1)]
        public SISubscriptionInfo SISubscriptionInfo;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 0)]
        public SIWsOutputOfSIWsResultArrayOfExchangeRateListing GetAllLatestUSDToCurrenciesResult;
    }

    /// <summary>
    /// Credentials only. The response lists currencies rather than rates.
    /// </summary>
    [MessageContract(WrapperName = "GetSupportedCurrencies", WrapperNamespace = "http://www.strikeiron.com", IsWrapped = true)]
    public class GetSupportedCurrenciesRequest
    {
        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string UnregisteredUserEmail;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string UserID;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string Password;
    }

    [MessageContract(WrapperName = "GetSupportedCurrenciesResponse", WrapperNamespace = "http://www.strikeiron.com", IsWrapped = true)]
    public class GetSupportedCurrenciesResponse
    {
        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 1)]
        public SISubscriptionInfo SISubscriptionInfo;

        /// <summary>
        /// This is the only result here with the currency-listing output type.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 0)]
        public SIWsOutputOfSIWsResultArrayOfCurrencyListing GetSupportedCurrenciesResult;
    }

    /// <summary>
    /// Request for the status codes of one named operation. MethodName, with Order 0, is its only
    /// argument.
    /// </summary>
    [MessageContract(WrapperName = "GetStatusCodesForMethod", WrapperNamespace = "http://www.strikeiron.com", IsWrapped = true)]
    public class GetStatusCodesForMethodRequest
    {
        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string UnregisteredUserEmail;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string UserID;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string Password;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 0)]
        public string MethodName;
    }

    [MessageContract(WrapperName = "GetStatusCodesForMethodResponse", WrapperNamespace = "http://www.strikeiron.com", IsWrapped = true)]
    public class GetStatusCodesForMethodResponse
    {
        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 1)]
        public SISubscriptionInfo SISubscriptionInfo;

        /// <summary>
        /// A single record for the named operation, unlike GetStatusCodes, which returns a list of
        /// records.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 0)]
        public SIWsOutputOfMethodStatusRecord GetStatusCodesForMethodResult;
    }

    /// <summary>
    /// Credentials only. It asks for the status codes of every operation at once.
    /// </summary>
    [MessageContract(WrapperName = "GetStatusCodes", WrapperNamespace = "http://www.strikeiron.com", IsWrapped = true)]
    public class GetStatusCodesRequest
    {
        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string UnregisteredUserEmail;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string UserID;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string Password;
    }

    [MessageContract(WrapperName = "GetStatusCodesResponse", WrapperNamespace = "http://www.strikeiron.com", IsWrapped = true)]
    public class GetStatusCodesResponse
    {
        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 1)]
        public SISubscriptionInfo SISubscriptionInfo;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 0)]
        public SIWsOutputOfSIWsResultArrayOfMethodStatusRecord GetStatusCodesResult;
    }

    /// <summary>
    /// Credentials only. The answer is a list of service information records.
    /// </summary>
    [MessageContract(WrapperName = "GetServiceInfo", WrapperNamespace = "http://www.strikeiron.com", IsWrapped = true)]
    public class GetServiceInfoRequest
    {
        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string UnregisteredUserEmail;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string UserID;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string Password;
    }

    [MessageContract(WrapperName = "GetServiceInfoResponse", WrapperNamespace = "http://www.strikeiron.com", IsWrapped = true)]
    public class GetServiceInfoResponse
    {
        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 1)]
        public SISubscriptionInfo SISubscriptionInfo;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com", Order = 0)]
        public SIWsOutputOfSIWsResultArrayOfServiceInfoRecord GetServiceInfoResult;
    }

    /// <summary>
    /// Unlike every other message here, both GetRemainingHits wrappers use a different namespace.
    /// The request's members still use the shared namespace, while the response's members use the
    /// wrapper's namespace.
    /// </summary>
    [MessageContract(WrapperName = "GetRemainingHits", WrapperNamespace = "http://wsparam.strikeiron.com/StrikeIron/ForeignExchangeRate3/CurrencyRates", IsWrapped = true)]
    public class GetRemainingHitsRequest
    {
        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string UnregisteredUserEmail;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string UserID;

        [MessageBodyMember(Namespace = "http://www.strikeiron.com")]
        public string Password;
    }

    /// <summary>
    /// Carries the subscription state as six flat members in Orders 0 to 5 instead of one
    /// SISubscriptionInfo member, so it is read field by field.
    /// </summary>
    [MessageContract(WrapperName = "GetRemainingHitsResponse", WrapperNamespace = "http://wsparam.strikeiron.com/StrikeIron/ForeignExchangeRate3/CurrencyRates", IsWrapped = true)]
    public class GetRemainingHitsResponse
    {
        [MessageBodyMember(Namespace = "http://wsparam.strikeiron.com/StrikeIron/ForeignExchangeRate3/CurrencyRates", Order = 0)]
        public int LicenseStatusCode;

        [MessageBodyMember(Namespace = "http://wsparam.strikeiron.com/StrikeIron/ForeignExchangeRate3/CurrencyRates", Order = 1)]
        public string LicenseStatus;

        [MessageBodyMember(Namespace = "http://wsparam.strikeiron.com/StrikeIron/ForeignExchangeRate3/CurrencyRates", Order = 2)]
        public int LicenseActionCode;

        [MessageBodyMember(Namespace = "http://wsparam.strikeiron.com/StrikeIron/ForeignExchangeRate3/CurrencyRates", Order = 3)]
        public string LicenseAction;

        [MessageBodyMember(Namespace = "http://wsparam.strikeiron.com/StrikeIron/ForeignExchangeRate3/CurrencyRates", Order = 4)]
        public int RemainingHits;

        /// <summary>
        /// Typed as decimal here, while the Amount of CurrencyRateForAmountRequest is a string.
        /// </summary>
        [MessageBodyMember(Namespace = "http://wsparam.strikeiron.com/StrikeIron/ForeignExchangeRate3/CurrencyRates", Order = 5)]
        public decimal Amount;
    }
}
