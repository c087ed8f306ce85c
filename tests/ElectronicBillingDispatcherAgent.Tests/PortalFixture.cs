using System;
using System.ServiceModel;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Fenlalio.Communication.Library.ElectronicBillingDispatcherAgent.Tests
{
    // Hosts the portal's stand-in services at the addresses of the library's settings while a test class runs.
    public sealed class PortalFixture : IDisposable
    {
        /// <summary>
        /// Opened when xUnit builds the fixture, once per test class.
        /// </summary>
        readonly ServiceHost[] hosts = PortalServer.Program.Open();

        /// <summary>
        /// Closing frees the addresses for the next class's fixture.
        /// </summary>
        public void Dispose()
        {
            foreach (ServiceHost host in hosts)
                host.Close();
        }
    }
}
