namespace Fenlalio.Communication.Library.ElectronicBillingDispatcherAgent.EBillingMessageService {
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ProcessMessage", WrapperNamespace="http://www.softlimits.com/Clarinet.Trade", IsWrapped=true)]
    public partial class MessageInputData {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.softlimits.com/Clarinet.Trade", Order=0)]
        public string ContentType;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.softlimits.com/Clarinet.Trade", Order=1)]
        public string Receiver;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.softlimits.com/Clarinet.Trade", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Message;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.softlimits.com/Clarinet.Trade", Order=3)]
        public string Sender;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MessageOutputData", WrapperNamespace="http://www.softlimits.com/Clarinet.Trade", IsWrapped=true)]
    public partial class MessageOutputDataContract {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.softlimits.com/Clarinet.Trade", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.softlimits.com/Clarinet.TradeMessageInterface", IsNullable=false)]
        public MessageOutputData[] MessageDataList;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MessageInputIdentification", WrapperNamespace="http://www.softlimits.com/Clarinet.Trade", IsWrapped=true)]
    public partial class MessageInputIdentification {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.softlimits.com/Clarinet.Trade", Order=0)]
        public string Receiver;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.softlimits.com/Clarinet.Trade", Order=1)]
        public string Sender;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.softlimits.com/Clarinet.Trade", Order=2)]
        public string MessageId;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MessageOutputIdentification", WrapperNamespace="http://www.softlimits.com/Clarinet.Trade", IsWrapped=true)]
    public partial class MessageOutputIdContract {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.softlimits.com/Clarinet.Trade", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.softlimits.com/Clarinet.TradeMessageInterface", IsNullable=false)]
        public MessageOutputIdentification[] MessageIdList;
    }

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
