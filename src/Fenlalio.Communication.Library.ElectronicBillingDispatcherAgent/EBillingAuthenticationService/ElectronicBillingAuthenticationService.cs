namespace Fenlalio.Communication.Library.ElectronicBillingDispatcherAgent.EBillingAuthenticationService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.softlimits.com/Netdocs", ConfigurationName="EBillingAuthenticationService.ICNDAuthenticationService")]
    public interface ICNDAuthenticationService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softlimits.com/Netdocs/ICNDAuthenticationService/Login", ReplyAction="http://www.softlimits.com/Netdocs/ICNDAuthenticationService/LoginResponse")]
        string Login(string userIdPortal, string passwordPortal, string sessionIdPortal, string userIdClient, string passwordClient, string themePortal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softlimits.com/Netdocs/ICNDAuthenticationService/Logout", ReplyAction="http://www.softlimits.com/Netdocs/ICNDAuthenticationService/LogoutResponse")]
        void Logout(string userIdPortal, string passwordPortal, string sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softlimits.com/Netdocs/ICNDAuthenticationService/IsSessionAlive", ReplyAction="http://www.softlimits.com/Netdocs/ICNDAuthenticationService/IsSessionAliveResponse")]
        bool IsSessionAlive(string userIdPortal, string passwordPortal, string sessionId);
    }
}
