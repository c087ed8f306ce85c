namespace Fenlalio.Communication.Library.ElectronicBillingDispatcherAgent.EBillingMessageService {
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.softlimits.com/Clarinet.Trade", ConfigurationName="EBillingMessageService.IMessageService")]
    public interface IMessageService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softlimits.com/Clarinet.Trade/IMessageService/ProcessMessage", ReplyAction="http://www.softlimits.com/Clarinet.Trade/IMessageService/ProcessMessageResponse")]
        MessageOutputDataContract ProcessMessage(MessageInputData request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softlimits.com/Clarinet.Trade/IMessageService/GetMessageResultData", ReplyAction="http://www.softlimits.com/Clarinet.Trade/IMessageService/GetMessageResultDataResponse")]
        MessageOutputDataContract GetMessageResultData(MessageInputIdentification request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softlimits.com/Clarinet.Trade/IMessageService/GetQueuedMessageIds", ReplyAction="http://www.softlimits.com/Clarinet.Trade/IMessageService/GetQueuedMessageIdsResponse")]
        MessageOutputIdContract GetQueuedMessageIds(MessageInputIdentification request);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.softlimits.com/Clarinet.Trade/IMessageService/ChangeQueuedToProcessed")]
        void ChangeQueuedToProcessed(MessageInputIdentification request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MessageServiceClient : System.ServiceModel.ClientBase<IMessageService>, IMessageService {
        
        public MessageServiceClient() {
        }
        
        public MessageServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MessageServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MessageServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MessageServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MessageOutputDataContract IMessageService.ProcessMessage(MessageInputData request) {
            return base.Channel.ProcessMessage(request);
        }
        
        public MessageOutputData[] ProcessMessage(string ContentType, string Receiver, string Sender, byte[] Message) {
            MessageInputData inValue = new MessageInputData();
            inValue.ContentType = ContentType;
            inValue.Receiver = Receiver;
            inValue.Sender = Sender;
            inValue.Message = Message;
            MessageOutputDataContract retVal = ((IMessageService)(this)).ProcessMessage(inValue);
            return retVal.MessageDataList;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MessageOutputDataContract IMessageService.GetMessageResultData(MessageInputIdentification request) {
            return base.Channel.GetMessageResultData(request);
        }
        
        public MessageOutputData[] GetMessageResultData(string Receiver, string Sender, string MessageId) {
            MessageInputIdentification inValue = new MessageInputIdentification();
            inValue.Receiver = Receiver;
            inValue.Sender = Sender;
            inValue.MessageId = MessageId;
            MessageOutputDataContract retVal = ((IMessageService)(this)).GetMessageResultData(inValue);
            return retVal.MessageDataList;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MessageOutputIdContract IMessageService.GetQueuedMessageIds(MessageInputIdentification request) {
            return base.Channel.GetQueuedMessageIds(request);
        }
        
        public MessageOutputIdentification[] GetQueuedMessageIds(string Receiver, string Sender, string MessageId) {
            MessageInputIdentification inValue = new MessageInputIdentification();
            inValue.Receiver = Receiver;
            inValue.Sender = Sender;
            inValue.MessageId = MessageId;
            MessageOutputIdContract retVal = ((IMessageService)(this)).GetQueuedMessageIds(inValue);
            return retVal.MessageIdList;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IMessageService.ChangeQueuedToProcessed(MessageInputIdentification request) {
            base.Channel.ChangeQueuedToProcessed(request);
        }
        
        public void ChangeQueuedToProcessed(string Receiver, string Sender, string MessageId) {
            MessageInputIdentification inValue = new MessageInputIdentification();
            inValue.Receiver = Receiver;
            inValue.Sender = Sender;
            inValue.MessageId = MessageId;
            ((IMessageService)(this)).ChangeQueuedToProcessed(inValue);
        }
    }
}
