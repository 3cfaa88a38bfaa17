// The result types of the CurrencyRatesSoap contract, written from the client that reads them:
// each operation answers an SIWsOutputOf... (a status and a result); lists hold one status per item.
using System.Xml.Serialization;

namespace Decisions.ForEx.StrikeIronForEx
{
    /// <summary>The outcome of a call or of one item of it: a number (2xx found, 4xx and 5xx not) and its text.</summary>
    [XmlType(Namespace = "http://www.strikeiron.com")]
    public class SIWsStatus
    {
        public int StatusNbr { get; set; }

        public string StatusDescription { get; set; }
    }

    /// <summary>The caller's subscription after the call: its status, the action taken and the hits left.</summary>
    [XmlType(Namespace = "http://www.strikeiron.com")]
    public class SISubscriptionInfo
    {
        public int LicenseStatusCode { get; set; }

        public string LicenseStatus { get; set; }

        public int LicenseActionCode { get; set; }

        public string LicenseAction { get; set; }

        public int RemainingHits { get; set; }

        public decimal Amount { get; set; }
    }

    /// <summary>The base of every result.</summary>
    [XmlInclude(typeof(SIWsResultWithStatus))]
    [XmlInclude(typeof(SIWsResultArrayOfSIWsStatus))]
    [XmlType(Namespace = "http://www.strikeiron.com")]
    public class SIWsResult
    {
    }

    /// <summary>One item of a list, with its own status.</summary>
    [XmlInclude(typeof(ExchangeRateListing))]
    [XmlType(Namespace = "http://www.strikeiron.com")]
    public class SIWsResultWithStatus : SIWsResult
    {
        public SIWsStatus ItemStatus { get; set; }
    }

    /// <summary>A list of statuses.</summary>
    [XmlType(Namespace = "http://www.strikeiron.com")]
    public class SIWsResultArrayOfSIWsStatus : SIWsResult
    {
        public SIWsStatus[] Results { get; set; }
    }

    /// <summary>The rate of one currency in another on a date (yyyy-MM-dd): one From is Value To; Amount From is ConvertedAmount To.</summary>
    [XmlType(Namespace = "http://www.strikeiron.com")]
    public class ExchangeRate
    {
        public string Date { get; set; }

        public string From { get; set; }

        public string To { get; set; }

        public decimal Value { get; set; }

        public decimal Amount { get; set; }

        public decimal ConvertedAmount { get; set; }
    }

    [XmlType(Namespace = "http://www.strikeiron.com")]
    public class ExchangeRateListing : SIWsResultWithStatus
    {
        public ExchangeRate Value { get; set; }
    }

    [XmlType(Namespace = "http://www.strikeiron.com")]
    public class CurrencyListing
    {
        public string Symbol { get; set; }

        public string Description { get; set; }
    }

    /// <summary>The statuses one method may answer with.</summary>
    [XmlType(Namespace = "http://www.strikeiron.com")]
    public class MethodStatusRecord
    {
        public string MethodName { get; set; }

        public SIWsResultArrayOfSIWsStatus Statuses { get; set; }
    }

    [XmlType(Namespace = "http://www.strikeiron.com")]
    public class ServiceInfoRecord
    {
        public string InfoKey { get; set; }

        public string InfoValue { get; set; }
    }

    [XmlType(Namespace = "http://www.strikeiron.com")]
    public class SIWsResultArrayOfExchangeRateListing : SIWsResult
    {
        public ExchangeRateListing[] Results { get; set; }
    }

    [XmlType(Namespace = "http://www.strikeiron.com")]
    public class SIWsResultArrayOfCurrencyListing : SIWsResult
    {
        public CurrencyListing[] Results { get; set; }
    }

    [XmlType(Namespace = "http://www.strikeiron.com")]
    public class SIWsResultArrayOfMethodStatusRecord : SIWsResult
    {
        public MethodStatusRecord[] Results { get; set; }
    }

    [XmlType(Namespace = "http://www.strikeiron.com")]
    public class SIWsResultArrayOfServiceInfoRecord : SIWsResult
    {
        public ServiceInfoRecord[] Results { get; set; }
    }

    /// <summary>What an operation answers: its status and, where it succeeded, its result.</summary>
    [XmlType(Namespace = "http://www.strikeiron.com")]
    public class SIWsOutputOfExchangeRate
    {
        public SIWsStatus ServiceStatus { get; set; }

        public ExchangeRate ServiceResult { get; set; }
    }

    [XmlType(Namespace = "http://www.strikeiron.com")]
    public class SIWsOutputOfSIWsResultArrayOfExchangeRateListing
    {
        public SIWsStatus ServiceStatus { get; set; }

        public SIWsResultArrayOfExchangeRateListing ServiceResult { get; set; }
    }

    [XmlType(Namespace = "http://www.strikeiron.com")]
    public class SIWsOutputOfSIWsResultArrayOfCurrencyListing
    {
        public SIWsStatus ServiceStatus { get; set; }

        public SIWsResultArrayOfCurrencyListing ServiceResult { get; set; }
    }

    [XmlType(Namespace = "http://www.strikeiron.com")]
    public class SIWsOutputOfMethodStatusRecord
    {
        public SIWsStatus ServiceStatus { get; set; }

        public MethodStatusRecord ServiceResult { get; set; }
    }

    [XmlType(Namespace = "http://www.strikeiron.com")]
    public class SIWsOutputOfSIWsResultArrayOfMethodStatusRecord
    {
        public SIWsStatus ServiceStatus { get; set; }

        public SIWsResultArrayOfMethodStatusRecord ServiceResult { get; set; }
    }

    [XmlType(Namespace = "http://www.strikeiron.com")]
    public class SIWsOutputOfSIWsResultArrayOfServiceInfoRecord
    {
        public SIWsStatus ServiceStatus { get; set; }

        public SIWsResultArrayOfServiceInfoRecord ServiceResult { get; set; }
    }
}
