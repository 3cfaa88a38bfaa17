/*
 * Starts a SOAP currency-rates service on a free loopback port once for the whole fixture,
 * connects a basic-HTTP client to it, and checks the client's operations against the known
 * per-dollar rate table. Setup picks the port, starts the server on it and only then builds the
 * client. Teardown closes the client before the server. Every test shares that one client and
 * server. Each call also returns subscription info through an out parameter, and that info carries
 * a remaining-hit count that each call lowers.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using NUnit.Framework;

namespace Decisions.ForEx.StrikeIronForEx.Tests
{
    /// <summary>
    /// The currency-rates client against the rates stand-in (stubs/CurrencyRates), whose table
    /// gives the units of each currency per US dollar (latest date 2024-01-05: EUR 0.9150,
    /// GBP 0.7860, JPY 144.60).
    /// </summary>
    [TestFixture]
    public class CurrencyRatesClientTests
    {
        private ServiceHost server;
        private CurrencyRatesSoapClient client;

        [OneTimeSetUp]
        public void Start()
        {
            // Binding to port 0 makes the system assign a free port. The listener is stopped at
            // once so that the server can bind the same port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string address = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/CurrencyRates";
            listener.Stop();
            server = CurrencyRatesServer.Program.Start(address);
            // The client gets the same address string as the server, so both use the port chosen
            // above.
            client = new CurrencyRatesSoapClient(new BasicHttpBinding(), new EndpointAddress(address));
        }

        [OneTimeTearDown]
        public void Stop()
        {
            client.Close();
            server.Close();
        }

        [Test]
        public void The_latest_rate_and_the_rate_for_an_amount_come_from_the_table()
        {
            SISubscriptionInfo info;
            SIWsOutputOfExchangeRate latest = client.GetLatestRate(null, "trader", "pw", "EUR", "GBP", out info);
            Assert.That(latest.ServiceStatus.StatusNbr, Is.EqualTo(200));
            Assert.That(latest.ServiceResult.Date, Is.EqualTo("2024-01-05"));
            // The cross rate comes from the per-dollar values: 0.7860 / 0.9150 = 0.859016 GBP per
            // EUR, given to six decimals.
            Assert.That(latest.ServiceResult.Value, Is.EqualTo(0.859016m));
            // This keeps the count after the first call, because the next call must lower it by
            // exactly one.
            int hits = info.RemainingHits;

            SIWsOutputOfExchangeRate forAmount = client.CurrencyRateForAmount(null, "trader", "pw", "USD", "JPY", "10.50", out info);
            // The amount is parsed from the string and multiplied by the per-dollar rate: 10.50 ×
            // 144.60 = 1518.30 JPY.
            Assert.That(forAmount.ServiceResult.ConvertedAmount, Is.EqualTo(1518.30m));
            Assert.That(info.RemainingHits, Is.EqualTo(hits - 1));
        }

        [Test]
        public void A_historical_rate_is_given_for_each_date_of_the_range()
        {
            SISubscriptionInfo info;
            SIWsOutputOfSIWsResultArrayOfExchangeRateListing history = client.GetHistoricalRate("analyst@example.com", null, null, "EUR", "USD", "2024-01-02", "2024-01-04", out info);
            // Both ends of the range are included, with one listing per day in date order.
            Assert.That(history.ServiceResult.Results.Select(r => r.Value.Date), Is.EqualTo(new[] { "2024-01-02", "2024-01-03", "2024-01-04" }));
            // EUR to USD is the reciprocal of the first day's per-dollar EUR value, given to six
            // decimals.
            Assert.That(history.ServiceResult.Results[0].Value.Value, Is.EqualTo(1.104972m));
        }

        [Test]
        public void The_supported_currencies_are_listed_with_their_names()
        {
            SISubscriptionInfo info;
            SIWsOutputOfSIWsResultArrayOfCurrencyListing currencies = client.GetSupportedCurrencies(null, "trader", "pw", out info);
            Assert.That(currencies.ServiceResult.Results.Single(c => c.Symbol == "NOK").Description, Is.EqualTo("Norwegian Krone"));
        }

        [Test]
        public void An_unknown_currency_or_date_is_a_status_and_missing_credentials_a_fault()
        {
            SISubscriptionInfo info;
            SIWsOutputOfExchangeRate unknown = client.GetLatestRate(null, "trader", "pw", "XXX", "USD", out info);
            // An unknown symbol comes back as a non-success status with a null result, not as a
            // fault.
            Assert.That(unknown.ServiceStatus.StatusNbr, Is.EqualTo(401));
            Assert.That(unknown.ServiceResult, Is.Null);
            // A date outside the table gets its own status number, distinct from the
            // unknown-currency one.
            Assert.That(client.GetHistoricalRates(null, "trader", "pw", "EUR", "USD", "1999-12-31", out info).ServiceStatus.StatusNbr, Is.EqualTo(402));

            // Null credentials raise a SOAP fault instead of a status. The lambda lets NUnit catch
            // it and check its message.
            Assert.That(() => client.GetLatestRate(null, null, null, "EUR", "USD", out info), Throws.InstanceOf<FaultException>().With.Message.Contains("Invalid credentials"));
        }
    }
}
