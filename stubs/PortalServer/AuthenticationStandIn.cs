// Stand-in for the e-billing portal's authentication service (a sign-in service, not rebuilt):
// Login opens a new session id, IsSessionAlive tells whether it is open, Logout closes it.
using System;
using System.Collections.Generic;
using Fenlalio.Communication.Library.ElectronicBillingDispatcherAgent.EBillingAuthenticationService;

namespace PortalServer
{
    public class AuthenticationStandIn : ICNDAuthenticationService
    {
        static readonly HashSet<string> OpenSessions = new HashSet<string>();

        public string Login(string userIdPortal, string passwordPortal, string sessionIdPortal, string userIdClient, string passwordClient, string themePortal)
        {
            string sessionId = string.IsNullOrEmpty(userIdPortal) || string.IsNullOrEmpty(passwordPortal) ? "" : Guid.NewGuid().ToString("N");
            if (sessionId != "")
                lock (OpenSessions)
                    OpenSessions.Add(sessionId);
            Console.WriteLine("Authentication service: Login {0} -> '{1}'", userIdPortal, sessionId);
            return sessionId;
        }

        public void Logout(string userIdPortal, string passwordPortal, string sessionId)
        {
            lock (OpenSessions)
                OpenSessions.Remove(sessionId);
            Console.WriteLine("Authentication service: Logout {0} {1}", userIdPortal, sessionId);
        }

        public bool IsSessionAlive(string userIdPortal, string passwordPortal, string sessionId)
        {
            bool alive;
            lock (OpenSessions)
                alive = OpenSessions.Contains(sessionId);
            Console.WriteLine("Authentication service: IsSessionAlive {0} {1} -> {2}", userIdPortal, sessionId, alive);
            return alive;
        }
    }
}
