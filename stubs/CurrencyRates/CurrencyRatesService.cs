// Stand-in for the currency-rates web service: a WCF service on the contract that 037's client
// declares. It holds a table of rates (rates.csv: units of each currency per US dollar, by date)
// and computes every answer from it; each caller has a number of hits that every call uses up.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using Decisions.ForEx.StrikeIronForEx;

namespace CurrencyRatesServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class CurrencyRatesService : CurrencyRatesSoap
    {
        public const int HitsPerCaller = 100;

        private static readonly string[] Methods =
        {
            "GetLatestRate", "GetLatestRates", "CurrencyRateForAmount", "GetHistoricalRates", "GetHistoricalRate",
            "GetAllLatestRatesToUSD", "GetAllLatestUSDToCurrencies", "GetSupportedCurrencies", "GetStatusCodesForMethod",
            "GetStatusCodes", "GetServiceInfo", "GetRemainingHits"
        };

        private static readonly SIWsStatus Found = Status(200, "Found");
        private static readonly SIWsStatus NotFound = Status(401, "Currency not found");
        private static readonly SIWsStatus NoRate = Status(402, "No rate for that date");
        private static readonly SIWsStatus InvalidInput = Status(403, "Invalid input");

        private readonly Dictionary<string, string> names = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly SortedDictionary<DateTime, Dictionary<string, decimal>> perDollar = new SortedDictionary<DateTime, Dictionary<string, decimal>>();
        private readonly Dictionary<string, int> hits = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Reads the table: a line of dates, then one line per currency.</summary>
        public CurrencyRatesService(string ratesFile)
        {
            DateTime[] dates = null;
            foreach (string line in File.ReadAllLines(ratesFile).Where(l => l.Trim().Length > 0 && !l.StartsWith("#")))
            {
                string[] cells = line.Split(',');
                if (dates == null)
                {
                    dates = cells.Skip(2).Select(d => DateTime.ParseExact(d.Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture)).ToArray();
                    foreach (DateTime date in dates)
                    {
                        perDollar[date] = new Dictionary<string, decimal>(StringComparer.OrdinalIgnoreCase);
                    }
                    continue;
                }
                names[cells[0].Trim()] = cells[1].Trim();
                for (int i = 0; i < dates.Length; i++)
                {
                    perDollar[dates[i]][cells[0].Trim()] = decimal.Parse(cells[i + 2], CultureInfo.InvariantCulture);
                }
            }
        }

        private static SIWsStatus Status(int number, string description)
        {
            return new SIWsStatus { StatusNbr = number, StatusDescription = description };
        }

        private DateTime Latest
        {
            get { return perDollar.Keys.Last(); }
        }

        /// <summary>Takes one hit from the caller, who must give an e-mail or a user and password.</summary>
        private SISubscriptionInfo Charge(string email, string userId, string password)
        {
            string caller = !string.IsNullOrEmpty(userId) ? userId : email;
            if (string.IsNullOrEmpty(caller) || (!string.IsNullOrEmpty(userId) && string.IsNullOrEmpty(password)))
            {
                throw new FaultException("Invalid credentials: an e-mail address, or a user ID and password, are required");
            }
            lock (hits)
            {
                int left;
                if (!hits.TryGetValue(caller, out left))
                {
                    left = HitsPerCaller;
                }
                if (left == 0)
                {
                    throw new FaultException("No hits remaining for " + caller);
                }
                hits[caller] = --left;
                return new SISubscriptionInfo
                {
                    LicenseStatusCode = 0, LicenseStatus = "Valid license key", LicenseActionCode = 0,
                    LicenseAction = "Decremented hit count", RemainingHits = left, Amount = 0
                };
            }
        }

        private bool TryParseDate(string text, out DateTime date)
        {
            return DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }

        /// <summary>One unit of from in to on the date, or a status saying why there is none.</summary>
        private SIWsStatus Rate(string from, string to, DateTime date, out ExchangeRate rate)
        {
            rate = null;
            from = (from ?? "").Trim();
            to = (to ?? "").Trim();
            if (!names.ContainsKey(from) || !names.ContainsKey(to))
            {
                return NotFound;
            }
            Dictionary<string, decimal> table;
            if (!perDollar.TryGetValue(date.Date, out table))
            {
                return NoRate;
            }
            rate = new ExchangeRate
            {
                Date = date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                From = from.ToUpperInvariant(),
                To = to.ToUpperInvariant(),
                Value = Math.Round(table[to] / table[from], 6)
            };
            return Found;
        }

        private SIWsOutputOfSIWsResultArrayOfExchangeRateListing Listing(IEnumerable<Tuple<string, string, DateTime>> pairs)
        {
            List<ExchangeRateListing> results = new List<ExchangeRateListing>();
            foreach (Tuple<string, string, DateTime> pair in pairs)
            {
                ExchangeRate rate;
                SIWsStatus status = Rate(pair.Item1, pair.Item2, pair.Item3, out rate);
                results.Add(new ExchangeRateListing { ItemStatus = status, Value = rate });
            }
            return new SIWsOutputOfSIWsResultArrayOfExchangeRateListing
            {
                ServiceStatus = results.Any(r => r.Value != null) ? Found : results.Select(r => r.ItemStatus).FirstOrDefault() ?? InvalidInput,
                ServiceResult = new SIWsResultArrayOfExchangeRateListing { Results = results.ToArray() }
            };
        }

        private static IEnumerable<string> SplitList(string list)
        {
            return (list ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(c => c.Trim());
        }

        public GetLatestRateResponse GetLatestRate(GetLatestRateRequest request)
        {
            SISubscriptionInfo info = Charge(request.UnregisteredUserEmail, request.UserID, request.Password);
            ExchangeRate rate;
            SIWsStatus status = Rate(request.SingleCurrencyFrom, request.SingleCurrencyTo, Latest, out rate);
            return new GetLatestRateResponse { SISubscriptionInfo = info, GetLatestRateResult = new SIWsOutputOfExchangeRate { ServiceStatus = status, ServiceResult = rate } };
        }

        public GetLatestRatesResponse GetLatestRates(GetLatestRatesRequest request)
        {
            SISubscriptionInfo info = Charge(request.UnregisteredUserEmail, request.UserID, request.Password);
            DateTime latest = Latest;
            return new GetLatestRatesResponse
            {
                SISubscriptionInfo = info,
                GetLatestRatesResult = Listing(SplitList(request.CommaSeparatedListOfCurrenciesFrom).Select(from => Tuple.Create(from, request.SingleCurrencyTo, latest)))
            };
        }

        public CurrencyRateForAmountResponse CurrencyRateForAmount(CurrencyRateForAmountRequest request)
        {
            SISubscriptionInfo info = Charge(request.UnregisteredUserEmail, request.UserID, request.Password);
            ExchangeRate rate = null;
            decimal amount;
            SIWsStatus status = decimal.TryParse(request.Amount, NumberStyles.Number, CultureInfo.InvariantCulture, out amount)
                ? Rate(request.SingleCurrencyFrom, request.SingleCurrencyTo, Latest, out rate)
                : InvalidInput;
            if (rate != null)
            {
                rate.Amount = amount;
                rate.ConvertedAmount = Math.Round(amount * rate.Value, 2);
            }
            return new CurrencyRateForAmountResponse { SISubscriptionInfo = info, CurrencyRateForAmountResult = new SIWsOutputOfExchangeRate { ServiceStatus = status, ServiceResult = rate } };
        }

        public GetHistoricalRatesResponse GetHistoricalRates(GetHistoricalRatesRequest request)
        {
            SISubscriptionInfo info = Charge(request.UnregisteredUserEmail, request.UserID, request.Password);
            DateTime date;
            SIWsOutputOfSIWsResultArrayOfExchangeRateListing result = TryParseDate(request.Date, out date)
                ? Listing(SplitList(request.CommaSeparatedListOfCurrenciesFrom).Select(from => Tuple.Create(from, request.SingleCurrencyTo, date)))
                : new SIWsOutputOfSIWsResultArrayOfExchangeRateListing { ServiceStatus = InvalidInput };
            return new GetHistoricalRatesResponse { SISubscriptionInfo = info, GetHistoricalRatesResult = result };
        }

        public GetHistoricalRateResponse GetHistoricalRate(GetHistoricalRateRequest request)
        {
            SISubscriptionInfo info = Charge(request.UnregisteredUserEmail, request.UserID, request.Password);
            DateTime dateFrom, dateTo;
            SIWsOutputOfSIWsResultArrayOfExchangeRateListing result = TryParseDate(request.DateFrom, out dateFrom) && TryParseDate(request.DateTo, out dateTo) && dateFrom <= dateTo
                ? Listing(perDollar.Keys.Where(d => d >= dateFrom.Date && d <= dateTo.Date).Select(d => Tuple.Create(request.SingleCurrencyFrom, request.SingleCurrencyTo, d)))
                : new SIWsOutputOfSIWsResultArrayOfExchangeRateListing { ServiceStatus = InvalidInput };
            if (result.ServiceResult != null && result.ServiceResult.Results.Length == 0)
            {
                result.ServiceStatus = NoRate;
            }
            return new GetHistoricalRateResponse { SISubscriptionInfo = info, GetHistoricalRateResult = result };
        }

        public GetAllLatestRatesToUSDResponse GetAllLatestRatesToUSD(GetAllLatestRatesToUSDRequest request)
        {
            SISubscriptionInfo info = Charge(request.UnregisteredUserEmail, request.UserID, request.Password);
            DateTime latest = Latest;
            return new GetAllLatestRatesToUSDResponse { SISubscriptionInfo = info, GetAllLatestRatesToUSDResult = Listing(names.Keys.Select(c => Tuple.Create(c, "USD", latest))) };
        }

        public GetAllLatestUSDToCurrenciesResponse GetAllLatestUSDToCurrencies(GetAllLatestUSDToCurrenciesRequest request)
        {
            SISubscriptionInfo info = Charge(request.UnregisteredUserEmail, request.UserID, request.Password);
            DateTime latest = Latest;
            return new GetAllLatestUSDToCurrenciesResponse { SISubscriptionInfo = info, GetAllLatestUSDToCurrenciesResult = Listing(names.Keys.Select(c => Tuple.Create("USD", c, latest))) };
        }

        public GetSupportedCurrenciesResponse GetSupportedCurrencies(GetSupportedCurrenciesRequest request)
        {
            SISubscriptionInfo info = Charge(request.UnregisteredUserEmail, request.UserID, request.Password);
            return new GetSupportedCurrenciesResponse
            {
                SISubscriptionInfo = info,
                GetSupportedCurrenciesResult = new SIWsOutputOfSIWsResultArrayOfCurrencyListing
                {
                    ServiceStatus = Found,
                    ServiceResult = new SIWsResultArrayOfCurrencyListing
                    {
                        Results = names.Select(n => new CurrencyListing { Symbol = n.Key, Description = n.Value }).ToArray()
                    }
                }
            };
        }

        private static MethodStatusRecord StatusesOf(string method)
        {
            SIWsStatus[] statuses = method == "GetSupportedCurrencies" || method == "GetServiceInfo" || method == "GetStatusCodes" || method == "GetStatusCodesForMethod" || method == "GetRemainingHits"
                ? new[] { Found }
                : new[] { Found, NotFound, NoRate, InvalidInput };
            return new MethodStatusRecord { MethodName = method, Statuses = new SIWsResultArrayOfSIWsStatus { Results = statuses } };
        }

        public GetStatusCodesForMethodResponse GetStatusCodesForMethod(GetStatusCodesForMethodRequest request)
        {
            SISubscriptionInfo info = Charge(request.UnregisteredUserEmail, request.UserID, request.Password);
            string method = Methods.FirstOrDefault(m => string.Equals(m, request.MethodName, StringComparison.OrdinalIgnoreCase));
            return new GetStatusCodesForMethodResponse
            {
                SISubscriptionInfo = info,
                GetStatusCodesForMethodResult = new SIWsOutputOfMethodStatusRecord { ServiceStatus = method == null ? InvalidInput : Found, ServiceResult = method == null ? null : StatusesOf(method) }
            };
        }

        public GetStatusCodesResponse GetStatusCodes(GetStatusCodesRequest request)
        {
            SISubscriptionInfo info = Charge(request.UnregisteredUserEmail, request.UserID, request.Password);
            return new GetStatusCodesResponse
            {
                SISubscriptionInfo = info,
                GetStatusCodesResult = new SIWsOutputOfSIWsResultArrayOfMethodStatusRecord
                {
                    ServiceStatus = Found,
                    ServiceResult = new SIWsResultArrayOfMethodStatusRecord { Results = Methods.Select(StatusesOf).ToArray() }
                }
            };
        }

        public GetServiceInfoResponse GetServiceInfo(GetServiceInfoRequest request)
        {
            SISubscriptionInfo info = Charge(request.UnregisteredUserEmail, request.UserID, request.Password);
            ServiceInfoRecord[] records =
            {
                new ServiceInfoRecord { InfoKey = "Currencies", InfoValue = names.Count.ToString(CultureInfo.InvariantCulture) },
                new ServiceInfoRecord { InfoKey = "FirstDate", InfoValue = perDollar.Keys.First().ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) },
                new ServiceInfoRecord { InfoKey = "LatestDate", InfoValue = Latest.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) }
            };
            return new GetServiceInfoResponse
            {
                SISubscriptionInfo = info,
                GetServiceInfoResult = new SIWsOutputOfSIWsResultArrayOfServiceInfoRecord { ServiceStatus = Found, ServiceResult = new SIWsResultArrayOfServiceInfoRecord { Results = records } }
            };
        }

        public GetRemainingHitsResponse GetRemainingHits(GetRemainingHitsRequest request)
        {
            SISubscriptionInfo info = Charge(request.UnregisteredUserEmail, request.UserID, request.Password);
            return new GetRemainingHitsResponse
            {
                LicenseStatusCode = info.LicenseStatusCode, LicenseStatus = info.LicenseStatus, LicenseActionCode = info.LicenseActionCode,
                LicenseAction = info.LicenseAction, RemainingHits = info.RemainingHits, Amount = info.Amount
            };
        }

        public Task<GetLatestRateResponse> GetLatestRateAsync(GetLatestRateRequest request) { return Task.FromResult(GetLatestRate(request)); }

        public Task<GetLatestRatesResponse> GetLatestRatesAsync(GetLatestRatesRequest request) { return Task.FromResult(GetLatestRates(request)); }

        public Task<CurrencyRateForAmountResponse> CurrencyRateForAmountAsync(CurrencyRateForAmountRequest request) { return Task.FromResult(CurrencyRateForAmount(request)); }

        public Task<GetHistoricalRatesResponse> GetHistoricalRatesAsync(GetHistoricalRatesRequest request) { return Task.FromResult(GetHistoricalRates(request)); }

        public Task<GetHistoricalRateResponse> GetHistoricalRateAsync(GetHistoricalRateRequest request) { return Task.FromResult(GetHistoricalRate(request)); }

        public Task<GetAllLatestRatesToUSDResponse> GetAllLatestRatesToUSDAsync(GetAllLatestRatesToUSDRequest request) { return Task.FromResult(GetAllLatestRatesToUSD(request)); }

        public Task<GetAllLatestUSDToCurrenciesResponse> GetAllLatestUSDToCurrenciesAsync(GetAllLatestUSDToCurrenciesRequest request) { return Task.FromResult(GetAllLatestUSDToCurrencies(request)); }

        public Task<GetSupportedCurrenciesResponse> GetSupportedCurrenciesAsync(GetSupportedCurrenciesRequest request) { return Task.FromResult(GetSupportedCurrencies(request)); }

        public Task<GetStatusCodesForMethodResponse> GetStatusCodesForMethodAsync(GetStatusCodesForMethodRequest request) { return Task.FromResult(GetStatusCodesForMethod(request)); }

        public Task<GetStatusCodesResponse> GetStatusCodesAsync(GetStatusCodesRequest request) { return Task.FromResult(GetStatusCodes(request)); }

        public Task<GetServiceInfoResponse> GetServiceInfoAsync(GetServiceInfoRequest request) { return Task.FromResult(GetServiceInfo(request)); }

        public Task<GetRemainingHitsResponse> GetRemainingHitsAsync(GetRemainingHitsRequest request) { return Task.FromResult(GetRemainingHits(request)); }
    }
}
