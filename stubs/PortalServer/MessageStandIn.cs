// Stand-in for the e-billing portal's message service, which can't be had here: keeps the queued
// messages in memory, under a new MessageId each, until they are changed to processed.
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.Communication.Library.ElectronicBillingDispatcherAgent.EBillingMessageService;

namespace PortalServer
{
    public class MessageStandIn : IMessageService
    {
        static readonly Dictionary<string, MessageOutputData> Queued = new Dictionary<string, MessageOutputData>();

        public MessageOutputDataContract ProcessMessage(MessageInputData request)
        {
            string messageId = Guid.NewGuid().ToString("N");
            var message = new MessageOutputData { ContentType = request.ContentType, Message = request.Message, Receiver = request.Receiver, Sender = request.Sender };
            lock (Queued)
                Queued.Add(messageId, message);
            Console.WriteLine("Message service: ProcessMessage from {0} for {1} queued as {2}", request.Sender, request.Receiver, messageId);
            return new MessageOutputDataContract(new[] { message });
        }

        public MessageOutputDataContract GetMessageResultData(MessageInputIdentification request)
        {
            MessageOutputData message;
            lock (Queued)
                Queued.TryGetValue(request.MessageId, out message);
            Console.WriteLine("Message service: GetMessageResultData {0} -> {1}", request.MessageId, message == null ? "none" : "found");
            return new MessageOutputDataContract(message == null ? new MessageOutputData[0] : new[] { message });
        }

        public MessageOutputIdContract GetQueuedMessageIds(MessageInputIdentification request)
        {
            MessageOutputIdentification[] ids;
            lock (Queued)
                ids = Queued.Where(queued => queued.Value.Receiver == request.Receiver)
                    .Select(queued => new MessageOutputIdentification { MessageId = queued.Key, Receiver = queued.Value.Receiver, Sender = queued.Value.Sender })
                    .ToArray();
            Console.WriteLine("Message service: GetQueuedMessageIds for {0} -> {1}", request.Receiver, ids.Length);
            return new MessageOutputIdContract(ids);
        }

        public void ChangeQueuedToProcessed(MessageInputIdentification request)
        {
            lock (Queued)
                Queued.Remove(request.MessageId);
            Console.WriteLine("Message service: ChangeQueuedToProcessed {0}", request.MessageId);
        }
    }
}
