// Stand-in for the AlneDex Common service's contracts and client (AlneDex.Services.Community.Contracts.Common),
// which no registry serves: the client writes each external integration identifier it is handed to standard output.
using System;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.Community.Contracts.Common
{
    public class ExternalIntegrationIdentifierCreateDataContract
    {
        public string InternalUniqueIdentifier { get; set; }
        public string ExternalUniqueIdentifier { get; set; }
        public string InternalIdentifierType { get; set; }
        public string Details { get; set; }
        public string IntegrationType { get; set; }
        public string OperationType { get; set; }
    }

    public class CUDExternalIntegrationIdentifierRequestMessage
    {
        public CUDExternalIntegrationIdentifierRequestMessage(RequestMessageInfo requestMessageInfo)
        {
        }

        public CustomListDataContract<ExternalIntegrationIdentifierCreateDataContract> EntitiesToCreate { get; set; }
    }

    public class CommonServiceClient : IDisposable
    {
        public void CUDExternalIntegrationIdentifier(CUDExternalIntegrationIdentifierRequestMessage request)
        {
            foreach (ExternalIntegrationIdentifierCreateDataContract identifier in request.EntitiesToCreate)
            {
                Console.WriteLine("Common service: {0} {1} {2} {3} -> {4} Details={5}",
                    identifier.IntegrationType, identifier.OperationType, identifier.InternalIdentifierType,
                    identifier.InternalUniqueIdentifier, identifier.ExternalUniqueIdentifier, identifier.Details);
            }
        }

        public void Dispose()
        {
        }
    }
}
