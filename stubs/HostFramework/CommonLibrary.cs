// Stand-in for the maker's common library (Fenlalio.CommonLibrary), which no registry serves:
// the communication entities, the SOA request types and the common settings, with only the members that are used.
using System;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public enum AddressFieldNameEnum { ELECTRONICBILLING_TOKEN }

    public enum PETEventTypeEnum { ElectronicBilling }

    public enum AcknowledgeTypeEnum { ACCEPT }

    public class CommunicationAddressField
    {
        public AddressFieldNameEnum Name { get; set; }
        public string Value { get; set; }
    }

    public class CommunicationAddressFieldCollection : List<CommunicationAddressField>
    {
    }

    public class CommunicationAddress
    {
        public CommunicationAddressFieldCollection Fields { get; set; } = new CommunicationAddressFieldCollection();
    }

    public class OutboxItem
    {
        public PETEventTypeEnum EventType { get; set; }
        public string ContentData { get; set; }
        public string InternalId { get; set; }
        public string ExternalId { get; set; }

        // Stands for the host's outbox store.
        public void Persist()
        {
            Console.WriteLine("Outbox item persisted: InternalId={0} ExternalId={1}", InternalId, ExternalId);
        }
    }
}

namespace Fenlalio.CommonLibrary.SOA
{
    public class RequestMessageInfo
    {
        public string ApplicationName { get; set; }
        public string CompanyCode { get; set; }
        public string UserCode { get; set; }
        public string SessionId { get; set; }
    }

    public class CustomListDataContract<T> : List<T>
    {
    }
}

namespace Fenlalio.CommonLibrary.Common
{
    public static class CommonSettings
    {
        public static string ApplicationName { get; set; } = "ElectronicBillingDispatcherAgent";
        public static string SystemCompanyCode { get; set; } = "SYSTEM";
        public static string SystemUserCode { get; set; } = "SYSTEM";
    }
}
