namespace Fenlalio.Communication.Library.ElectronicBillingDispatcherAgent.EBillingAuthenticationService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CNDAuthenticationServiceClient : System.ServiceModel.ClientBase<ICNDAuthenticationService>, ICNDAuthenticationService {
        
        public CNDAuthenticationServiceClient() {
        }
        
        public CNDAuthenticationServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CNDAuthenticationServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CNDAuthenticationServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CNDAuthenticationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string Login(string userIdPortal, string passwordPortal, string sessionIdPortal, string userIdClient, string passwordClient, string themePortal) {
            return base.Channel.Login(userIdPortal, passwordPortal, sessionIdPortal, userIdClient, passwordClient, themePortal);
        }
        
        public void Logout(string userIdPortal, string passwordPortal, string sessionId) {
            base.Channel.Logout(userIdPortal, passwordPortal, sessionId);
        }
        
        public bool IsSessionAlive(string userIdPortal, string passwordPortal, string sessionId) {
            return base.Channel.IsSessionAlive(userIdPortal, passwordPortal, sessionId);
        }
    }
}
