using System;
using System.Configuration;
using System.ServiceModel;
using System.Threading;

namespace DRABEVO
{
    /// <summary>
    /// Hosts RadarEstoque at the address of the setting EnderecoRadarEstoque (variable of the same
    /// name first), until Enter or the end of the process.
    /// </summary>
    public static class Program
    {
        public static ServiceHost Hospeda(string endereco)
        {
            ServiceHost host = new ServiceHost(typeof(RadarEstoque));
            host.AddServiceEndpoint(typeof(IRadarEstoque), new BasicHttpBinding(), new Uri(endereco));
            host.Open();
            return host;
        }

        public static int Main(string[] args)
        {
            string endereco = Environment.GetEnvironmentVariable("EnderecoRadarEstoque")
                ?? ConfigurationManager.AppSettings["EnderecoRadarEstoque"] ?? "http://127.0.0.1:8585/RadarEstoque";
            ServiceHost host = Hospeda(endereco);
            Console.WriteLine("RadarEstoque em " + endereco);
            if (Console.ReadLine() == null)
                Thread.Sleep(Timeout.Infinite);
            host.Close();
            return 0;
        }
    }
}
