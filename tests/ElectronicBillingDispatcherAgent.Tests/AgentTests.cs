using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.Communication.Library.DispatcherAgent;
using Fenlalio.Communication.Library.ElectronicBillingDispatcherAgent;
using Xunit;

namespace ElectronicBillingDispatcherAgent.Tests
{
    public class AgentTests
    {
        static CommunicationAddress Recipient(string operation)
        {
            var recipient = new CommunicationAddress();
            recipient.Fields.Add(new CommunicationAddressField { Name = AddressFieldNameEnum.ELECTRONICBILLING_TOKEN, Value = operation });
            return recipient;
        }

        static DeliveryReport Send(OutboxItem item, params CommunicationAddress[] recipients)
        {
            return Assert.Single(new Fenlalio.Communication.Library.ElectronicBillingDispatcherAgent.ElectronicBillingDispatcherAgent().SendItem(item, recipients, false));
        }

        [Fact]
        public void Refuses_missing_recipient_missing_operation_and_unknown_operation()
        {
            Assert.Equal("No recipient specified.", Send(new OutboxItem()).Description);
            Assert.Equal("ElectronicBilling operation was not specified.", Send(new OutboxItem(), new CommunicationAddress()).Description);
            DeliveryReport unknown = Send(new OutboxItem(), Recipient("3"));
            Assert.False(unknown.Success);
            Assert.Equal("ElectronicBilling operation '3' is not valid.", unknown.Description);
        }
    }
}
