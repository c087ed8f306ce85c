// The dispatcher host's part, and no more: HostExample OPERATION DATAFIELDS.xml
// (OPERATION: 0 Login, 1 Logout, 2 IsSessionAlive).
using System;
using System.IO;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.Communication.Library.DispatcherAgent;
using Fenlalio.Communication.Library.ElectronicBillingDispatcherAgent;

namespace HostExample
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Needs two arguments, or args[1] throws IndexOutOfRangeException before anything is
            // sent; the whole text of the DataFields file becomes the item's content.
            var item = new OutboxItem { ContentData = File.ReadAllText(args[1]) };
            var recipient = new CommunicationAddress();
            // The operation code from args[0] goes to the agent as the value of the recipient's
            // ELECTRONICBILLING_TOKEN field.
            recipient.Fields.Add(new CommunicationAddressField { Name = AddressFieldNameEnum.ELECTRONICBILLING_TOKEN, Value = args[0] });

            var agent = new ElectronicBillingDispatcherAgent();
            // Passes false for isAsyncCall, then prints each report with its AcknowledgeType on
            // success or its Description on failure.
            foreach (DeliveryReport report in agent.SendItem(item, new[] { recipient }, false))
                Console.WriteLine(report.Success ? "Delivery report: " + report.AcknowledgeType : "Delivery report: error: " + report.Description);
            Console.WriteLine("ExecutableDir: " + agent.ExecutableDir);
        }
    }
}
