namespace Fenlalio.Communication.Library.ElectronicBillingDispatcherAgent.EBillingMessageService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MessageOutputData", Namespace="http://www.tradeservices.example/Clarinet.Trade")]
    [System.SerializableAttribute()]
    public class MessageOutputData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private string ContentTypeField;

        private byte[] MessageField;

        private string ReceiverField;

        private string SenderField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ContentType {
            get {
                return this.ContentTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ContentTypeField, value) != true)) {
                    this.ContentTypeField = value;
                    this.RaisePropertyChanged("ContentType");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public byte[] Message {
            get {
                return this.MessageField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageField, value) != true)) {
                    this.MessageField = value;
                    this.RaisePropertyChanged("Message");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Receiver {
            get {
                return this.ReceiverField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiverField, value) != true)) {
                    this.ReceiverField = value;
                    this.RaisePropertyChanged("Receiver");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Sender {
            get {
                return this.SenderField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderField, value) != true)) {
                    this.SenderField = value;
                    this.RaisePropertyChanged("Sender");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MessageOutputIdentification", Namespace="http://www.tradeservices.example/Clarinet.Trade")]
    [System.SerializableAttribute()]
    public class MessageOutputIdentification : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private string MessageIdField;

        private string ReceiverField;

        private string SenderField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MessageId {
            get {
                return this.MessageIdField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageIdField, value) != true)) {
                    this.MessageIdField = value;
                    this.RaisePropertyChanged("MessageId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Receiver {
            get {
                return this.ReceiverField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiverField, value) != true)) {
                    this.ReceiverField = value;
                    this.RaisePropertyChanged("Receiver");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Sender {
            get {
                return this.SenderField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderField, value) != true)) {
                    this.SenderField = value;
                    this.RaisePropertyChanged("Sender");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class MessageInputData {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tradeservices.example/Clarinet.Trade")]
        public string ContentType;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tradeservices.example/Clarinet.Trade")]
        public string Receiver;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tradeservices.example/Clarinet.Trade")]
        public string Sender;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tradeservices.example/Clarinet.Trade", Order=0)]
        public byte[] Message;
        
        public MessageInputData() {
        }
        
        public MessageInputData(string ContentType, string Receiver, string Sender, byte[] Message) {
            this.ContentType = ContentType;
            this.Receiver = Receiver;
            this.Sender = Sender;
            this.Message = Message;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class MessageOutputDataContract {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tradeservices.example/Clarinet.Trade", Order=0)]
        public Fenlalio.Communication.Library.ElectronicBillingDispatcherAgent.EBillingMessageService.MessageOutputData[] MessageDataList;
        
        public MessageOutputDataContract() {
        }
        
        public MessageOutputDataContract(Fenlalio.Communication.Library.ElectronicBillingDispatcherAgent.EBillingMessageService.MessageOutputData[] MessageDataList) {
            this.MessageDataList = MessageDataList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class MessageInputIdentification {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tradeservices.example/Clarinet.Trade")]
        public string Receiver;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tradeservices.example/Clarinet.Trade")]
        public string Sender;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tradeservices.example/Clarinet.Trade", Order=0)]
        public string MessageId;
        
        public MessageInputIdentification() {
        }
        
        public MessageInputIdentification(string Receiver, string Sender, string MessageId) {
            this.Receiver = Receiver;
            this.Sender = Sender;
            this.MessageId = MessageId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class MessageOutputIdContract {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tradeservices.example/Clarinet.Trade", Order=0)]
        public Fenlalio.Communication.Library.ElectronicBillingDispatcherAgent.EBillingMessageService.MessageOutputIdentification[] MessageIdList;
        
        public MessageOutputIdContract() {
        }
        
        public MessageOutputIdContract(Fenlalio.Communication.Library.ElectronicBillingDispatcherAgent.EBillingMessageService.MessageOutputIdentification[] MessageIdList) {
            this.MessageIdList = MessageIdList;
        }
    }
}
