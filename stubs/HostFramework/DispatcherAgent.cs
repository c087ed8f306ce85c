// Stand-in for the dispatcher host framework (Fenlalio.Communication.Library.DispatcherAgent),
// which no registry serves: the base class of the plug-in agents and their delivery reports.
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.Communication.Library.DispatcherAgent
{
    public class DeliveryReport
    {
        public CommunicationAddress Recipient { get; set; }
        public bool Success { get; set; }
        public AcknowledgeTypeEnum AcknowledgeType { get; set; }
        public string Description { get; set; }
    }

    public abstract class DispatcherAgentBase
    {
        public abstract IEnumerable<DeliveryReport> SendItem(OutboxItem item, IEnumerable<CommunicationAddress> targetRecipients, bool isAsyncCall);

        protected void AddErrorsToDeliveryReportList(List<DeliveryReport> reports, CommunicationAddress recipient, string description)
        {
            reports.Add(new DeliveryReport { Recipient = recipient, Success = false, Description = description });
        }

        protected void AddSuccessToDeliveryReportList(List<DeliveryReport> reports, CommunicationAddress recipient, AcknowledgeTypeEnum acknowledgeType)
        {
            reports.Add(new DeliveryReport { Recipient = recipient, Success = true, AcknowledgeType = acknowledgeType });
        }
    }
}
