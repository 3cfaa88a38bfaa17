// Stand-in for the currency-rates web service: starts the service on this machine.
//   CurrencyRatesServer.exe [address]    default http://127.0.0.1:8093/CurrencyRates
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;
using Decisions.ForEx.StrikeIronForEx;

namespace CurrencyRatesServer
{
    public static class Program
    {
        public const string DefaultAddress = "http://127.0.0.1:8093/CurrencyRates";

        /// <summary>Hosts the service with the table beside this program at the address.</summary>
        public static ServiceHost Start(string address)
        {
            CurrencyRatesService service = new CurrencyRatesService(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "rates.csv"));
            ServiceHost host = new ServiceHost(service, new Uri(address));
            host.AddServiceEndpoint(typeof(CurrencyRatesSoap), new BasicHttpBinding(), "");
            host.Description.Behaviors.Find<ServiceDebugBehavior>().IncludeExceptionDetailInFaults = true;
            host.Open();
            return host;
        }

        public static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : DefaultAddress;
            ServiceHost host = Start(address);
            Console.WriteLine("Currency rates at {0}", address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
