/*
 * Takes one message through the MessageServiceClient and the MessageStandIn hosted by
 * PortalFixture: the test queues it, finds its id, reads it back, marks it processed and then
 * checks that it is gone.
 */
using System.Text;
using System.Threading;
using Fenlalio.Communication.Library.ElectronicBillingDispatcherAgent.EBillingMessageService;
using Xunit;

namespace Fenlalio.Communication.Library.ElectronicBillingDispatcherAgent.Tests
{
    public class MessageServiceClientTests : IClassFixture<PortalFixture>
    {
        [Fact]
        public void Message_is_queued_read_and_processed()
        {
            byte[] content = Encoding.UTF8.GetBytes("<Invoice>1</Invoice>");
            using (var client = new MessageServiceClient())
            {
                Assert.Equal(content, Assert.Single(client.ProcessMessage("text/xml", "receiver-1", "sender-1", content)).Message);
                string messageId = Assert.Single(client.GetQueuedMessageIds("receiver-1", "sender-1", null)).MessageId;
                MessageOutputData result = Assert.Single(client.GetMessageResultData("receiver-1", "sender-1", messageId));
                Assert.Equal(content, result.Message);
                Assert.Equal("text/xml", result.ContentType);

                client.ChangeQueuedToProcessed("receiver-1", "sender-1", messageId);
                // Polls up to 50 times at 100 ms, about five seconds in all, before the final
                // checks, which still fail if the message never leaves the queue.
                for (int wait = 0; wait < 50 && client.GetQueuedMessageIds("receiver-1", "sender-1", null).Length > 0; wait++)
                    Thread.Sleep(100);

                Assert.Empty(client.GetQueuedMessageIds("receiver-1", "sender-1", null));
                Assert.Empty(client.GetMessageResultData("receiver-1", "sender-1", messageId));
            }
        }
    }
}
