// Stand-in server for the e-billing portal, which can't be had here: hosts the portal's service
// stand-ins with WCF (basicHttpBinding) at the addresses of the library's settings, until stopped.
using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Threading;
using Fenlalio.Communication.Library.ElectronicBillingDispatcherAgent.EBillingAuthenticationService;
using Fenlalio.Communication.Library.ElectronicBillingDispatcherAgent.EBillingMessageService;

namespace PortalServer
{
    public static class Program
    {
        public static void Main()
        {
            Open();
            Thread.Sleep(Timeout.Infinite);
        }

        public static ServiceHost[] Open()
        {
            return new[]
            {
                Open(typeof(AuthenticationStandIn), typeof(ICNDAuthenticationService)),
                Open(typeof(MessageStandIn), typeof(IMessageService))
            };
        }

        static ServiceHost Open(Type service, Type contract)
        {
            string configurationName = contract.GetCustomAttribute<ServiceContractAttribute>().ConfigurationName;
            var client = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            Uri address = client.Endpoints.Cast<ChannelEndpointElement>().First(endpoint => endpoint.Contract == configurationName).Address;
            var host = new ServiceHost(service);
            host.AddServiceEndpoint(contract, new BasicHttpBinding(), address);
            host.Open();
            Console.WriteLine("{0} stand-in listening at {1}", contract.Name, address);
            return host;
        }
    }
}
