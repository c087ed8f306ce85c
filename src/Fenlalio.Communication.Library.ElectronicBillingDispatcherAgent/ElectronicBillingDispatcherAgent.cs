/*
 * Routes an outbox item to one of three calls on an electronic-billing authentication service and
 * turns each outcome into delivery reports. SendItem reads a numeric operation code from the first
 * recipient's address fields, and dispatches to Login, LogOut or IsSessionAlive. Each handler
 * parses credentials and session ids from the item's XML content and calls the authentication
 * service. It then records the outcome through the common integration service as an external
 * identifier, keyed by the portal session id. Finally it stamps and persists the outbox item.
 * Service failures become error reports rather than exceptions, but XML parsing failures escape.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Fenlalio.Communication.Library.DispatcherAgent;
using System.Xml;
using AlneDex.Services.Community.Contracts.Common;


namespace Fenlalio.Communication.Library.ElectronicBillingDispatcherAgent
{
    /// <summary>
    /// Every operation adds at most one report, for a single recipient, to the list it is given.
    /// </summary>
    public class ElectronicBillingDispatcherAgent : DispatcherAgentBase
    {
        /// <summary>
        /// Lazily filled cache for ExecutableDir; empty or null means not yet computed.
        /// </summary>
        string _executableDir;

        /// <summary>
        /// Returns a list that normally holds one report: an error for a missing recipient, a
        /// missing or unknown operation code, or a service failure, otherwise an ACCEPT success.
        /// </summary>
        public override IEnumerable<DeliveryReport> SendItem(Fenlalio.CommonLibrary.Entities.Communications.OutboxItem item, IEnumerable<Fenlalio.CommonLibrary.Entities.Communications.CommunicationAddress> targetRecipients, bool isAsyncCall)
        {
            // Set before any validation, so the caller's item carries this event type even when an
            // error report is returned.
            item.EventType = Fenlalio.CommonLibrary.Entities.Communications.PETEventTypeEnum.ElectronicBilling;

            List<DeliveryReport> reports = new List<DeliveryReport>();

            // Only the first recipient is used; any further recipients are ignored and get no
            // report.
            Fenlalio.CommonLibrary.Entities.Communications.CommunicationAddress targetRecipient = targetRecipients.FirstOrDefault();

            if (targetRecipient == null)
            {
                string description = "No recipient specified.";
                // targetRecipient is null here, so the error report is built without a recipient.
                this.AddErrorsToDeliveryReportList(reports, targetRecipient, description);
                return reports;
            }

            Fenlalio.CommonLibrary.Entities.Communications.CommunicationAddressFieldCollection fieldCollection = targetRecipient.Fields;

            // The ELECTRONICBILLING_TOKEN field holds the operation code, not a token value.
            Fenlalio.CommonLibrary.Entities.Communications.CommunicationAddressField operationField = fieldCollection.FirstOrDefault(field => field.Name == Fenlalio.CommonLibrary.Entities.Communications.AddressFieldNameEnum.ELECTRONICBILLING_TOKEN);

            if (operationField == null)
            {
                string description = "ElectronicBilling operation was not specified.";
                this.AddErrorsToDeliveryReportList(reports, targetRecipient, description);
                return reports;
            }

            // A non-numeric value throws FormatException out of SendItem instead of yielding an
            // error report; "1" selects LogOut.
            int operation = Int32.Parse(operationField.Value);

            // Codes 0, 1 and 2 map to Login, LogOut and IsSessionAlive; any other integer, such as
            // 3 or -1, produces an error report.
            switch (operation)
            {
                case 0: //Login
                            Login(reports,targetRecipient, item.ContentData, item);
                    break;
                case 1: //Logout
                    LogOut(reports, targetRecipient, item.ContentData, item);
                    break;
                case 2: //IsSessionAlive
                    IsSessionAlive(reports, targetRecipient, item.ContentData, item);
                    break;
                default:
                    string description = "ElectronicBilling operation '" + operation + "' is not valid.";
                    this.AddErrorsToDeliveryReportList(reports, targetRecipient, description);
                    break;
            }

            return reports;
        }

        /// <summary>
        /// Resolves to the directory two levels above the one holding the executable, computed once
        /// and then cached.
        /// </summary>
        public string ExecutableDir
        {
            get
            {
                if (string.IsNullOrEmpty(_executableDir))
                {
                    FileInfo executableInfo = new FileInfo(Application.ExecutablePath);
                    // For an executable at root\bin\Debug\agent.exe, Directory is Debug, and two
                    // Parent steps give root.
                    this._executableDir = executableInfo.Directory.Parent.Parent.FullName;
                }
                return _executableDir;
            }
        }

        /// <summary>
        /// Passes all six DataFields values to the service's Login. When the service returns a
        /// non-empty session id, it stores the pairing of the portal session id with that id. The
        /// item is persisted only when no exception occurs.
        /// </summary>
        private void Login(List<DeliveryReport> reports, Fenlalio.CommonLibrary.Entities.Communications.CommunicationAddress targetRecipient, string xmlData, Fenlalio.CommonLibrary.Entities.Communications.OutboxItem item)
        {
            string sessionId;
            XmlDocument xmlMessageData = new XmlDocument();
            // Clearing the resolver stops LoadXml from fetching external DTDs or entities named in
            // the content.
            xmlMessageData.XmlResolver = null;
            xmlMessageData.LoadXml(xmlData);
            // The indexers return null for a missing element, so a missing DataFields child throws
            // NullReferenceException here, outside the try, and it propagates out of SendItem.
            // InnerXml keeps markup, so content a&amp;b is read as "a&amp;b", not "a&b".
            string userIdPortal = xmlMessageData["DataFields"]["userIdPortal"].InnerXml;
            string passwordPortal = xmlMessageData["DataFields"]["passwordPortal"].InnerXml;
            string sessionIdPortal = xmlMessageData["DataFields"]["sessionIdPortal"].InnerXml;
            string userIdClient = xmlMessageData["DataFields"]["userIdClient"].InnerXml;
            string passwordClient = xmlMessageData["DataFields"]["passwordClient"].InnerXml;
            string themePortal = xmlMessageData["DataFields"]["themePortal"].InnerXml;
            try
            {


                // Uses the named endpoint configuration, unlike LogOut and IsSessionAlive, which
                // use the parameterless constructor and so rely on the default endpoint for the
                // contract.
                using (EBillingAuthenticationService.CNDAuthenticationServiceClient client = new EBillingAuthenticationService.CNDAuthenticationServiceClient("ElectronicBillingAuthenticationService"))
                {
                    sessionId = client.Login(userIdPortal, passwordPortal, sessionIdPortal, userIdClient, passwordClient, themePortal);


                    // An empty or null session id skips the mapping record, yet the success report
                    // below is still added.
                    if (!string.IsNullOrEmpty(sessionId))
                    {
                        using (var integrationServiceClient = new CommonServiceClient())
                        {
                            CUDExternalIntegrationIdentifierRequestMessage cudExternalIntegrationIdentifierRequestMessage =
                                new CUDExternalIntegrationIdentifierRequestMessage(new Fenlalio.CommonLibrary.SOA.RequestMessageInfo()
                                {
                                    ApplicationName = Fenlalio.CommonLibrary.Common.CommonSettings.ApplicationName,
                                    CompanyCode = Fenlalio.CommonLibrary.Common.CommonSettings.SystemCompanyCode,
                                    UserCode = Fenlalio.CommonLibrary.Common.CommonSettings.SystemUserCode,
                                    SessionId = sessionIdPortal
                                });
                            // Links the internal portal session id to the external session id
                            // returned by the service, tagged as a LOGIN of the ELECTRONICBILLING
                            // integration.
                            cudExternalIntegrationIdentifierRequestMessage.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ExternalIntegrationIdentifierCreateDataContract>()
                                {
                                    new ExternalIntegrationIdentifierCreateDataContract
                                    { 
                                        InternalUniqueIdentifier = sessionIdPortal, 
                                        ExternalUniqueIdentifier = sessionId,
                                        InternalIdentifierType = "sessionIdPortal",
                                        IntegrationType = "ELECTRONICBILLING",
                                        OperationType = "LOGIN"
                                    }
                                };

                            integrationServiceClient.CUDExternalIntegrationIdentifier(cudExternalIntegrationIdentifierRequestMessage);
                        }
                    }
                    
                    // ACCEPT only says the calls completed without throwing; it does not reflect
                    // whether a session id was obtained.
                    this.AddSuccessToDeliveryReportList(reports, targetRecipient, Fenlalio.CommonLibrary.Entities.Communications.AcknowledgeTypeEnum.ACCEPT);
                }
                // For userIdPortal "u1" and userIdClient "c1", InternalId becomes "u1 c1". These
                // lines sit inside the try, so a failed login leaves the item unpersisted.
                item.InternalId = userIdPortal + " " + userIdClient;
                item.ExternalId = "ELECTRONICBILLING LOGIN";
                item.Persist();
            }
            catch (Exception e)
            {
                this.AddErrorsToDeliveryReportList(reports, targetRecipient, e.ToString());
            }

        }

        /// <summary>
        /// Reads the session fields from the content and calls the service's Logout. It then stores
        /// a LOGOUT record pairing sessionIdPortal with sessionId. The item is persisted whether or
        /// not the calls succeeded.
        /// </summary>
        private void LogOut(List<DeliveryReport> reports, Fenlalio.CommonLibrary.Entities.Communications.CommunicationAddress targetRecipient, string xmlData, Fenlalio.CommonLibrary.Entities.Communications.OutboxItem item)
        {

            XmlDocument xmlMessageData = new XmlDocument();
            xmlMessageData.XmlResolver = null;
            xmlMessageData.LoadXml(xmlData);            
            string userIdPortal = xmlMessageData["DataFields"]["userIdPortal"].InnerXml;
            string fenlalioSessionGuid = xmlMessageData["DataFields"]["fenlalioSessionGuid"].InnerXml;
            string sessionId = xmlMessageData["DataFields"]["sessionId"].InnerXml;
            string sessionIdPortal = xmlMessageData["DataFields"]["sessionIdPortal"].InnerXml;


            try
            {
                // The parameterless constructor picks the endpoint configured for
                // ICNDAuthenticationService; WCF throws if there is none, or if more than one
                // matches.
                using (EBillingAuthenticationService.CNDAuthenticationServiceClient client = new EBillingAuthenticationService.CNDAuthenticationServiceClient())
                {

                    // fenlalioSessionGuid is sent in the second position, the one the client names
                    // passwordPortal.
                    client.Logout(userIdPortal, fenlalioSessionGuid, sessionId);

                    using (var integrationServiceClient = new CommonServiceClient())
                    {
                        CUDExternalIntegrationIdentifierRequestMessage cudExternalIntegrationIdentifierRequestMessage =
                        new CUDExternalIntegrationIdentifierRequestMessage(new Fenlalio.CommonLibrary.SOA.RequestMessageInfo()
                        {
                            ApplicationName = Fenlalio.CommonLibrary.Common.CommonSettings.ApplicationName,
                            CompanyCode = Fenlalio.CommonLibrary.Common.CommonSettings.SystemCompanyCode,
                            UserCode = Fenlalio.CommonLibrary.Common.CommonSettings.SystemUserCode,
                            SessionId = sessionIdPortal
                        });

                        cudExternalIntegrationIdentifierRequestMessage.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ExternalIntegrationIdentifierCreateDataContract>()
                        {
                            new ExternalIntegrationIdentifierCreateDataContract
                            { 
                                InternalUniqueIdentifier = sessionIdPortal, 
                                ExternalUniqueIdentifier = sessionId,
                                InternalIdentifierType = "sessionIdPortal",
                                IntegrationType = "ELECTRONICBILLING",
                                OperationType = "LOGOUT"
                            }
                        };

                        integrationServiceClient.CUDExternalIntegrationIdentifier(cudExternalIntegrationIdentifierRequestMessage);
                    }

                    this.AddSuccessToDeliveryReportList(reports, targetRecipient, Fenlalio.CommonLibrary.Entities.Communications.AcknowledgeTypeEnum.ACCEPT);
                }                
            }
            catch (Exception e)
            {
                this.AddErrorsToDeliveryReportList(reports, targetRecipient, e.ToString());
            }

            // After the try/catch, so this runs even when an error report was added. An exception
            // from Persist is not caught. For "u1" and session "s9", InternalId is "u1 s9".
            item.InternalId = userIdPortal + " " + sessionId;
            item.ExternalId = "ELECTRONICBILLING LOGOUT";
            item.Persist();
        }

        /// <summary>
        /// Asks the service whether the session is alive and stores the boolean answer in the
        /// record's Details. The report itself is ACCEPT either way, so liveness is visible only
        /// through the stored record.
        /// </summary>
        private void IsSessionAlive(List<DeliveryReport> reports, Fenlalio.CommonLibrary.Entities.Communications.CommunicationAddress targetRecipient, string xmlData, Fenlalio.CommonLibrary.Entities.Communications.OutboxItem item)
        {
            XmlDocument xmlMessageData = new XmlDocument();
            xmlMessageData.XmlResolver = null;
            xmlMessageData.LoadXml(xmlData);
            string userIdPortal = xmlMessageData["DataFields"]["userIdPortal"].InnerXml;
            string fenlalioSessionGuid = xmlMessageData["DataFields"]["fenlalioSessionGuid"].InnerXml;
            string sessionId = xmlMessageData["DataFields"]["sessionId"].InnerXml;
            string sessionIdPortal = xmlMessageData["DataFields"]["sessionIdPortal"].InnerXml;


            try
            {
                using (EBillingAuthenticationService.CNDAuthenticationServiceClient client = new EBillingAuthenticationService.CNDAuthenticationServiceClient())
                {
                    // The result is not checked here; a dead session is still recorded and
                    // reported as success.
                    var result = client.IsSessionAlive(userIdPortal, fenlalioSessionGuid, sessionId);

                    using (var integrationServiceClient = new CommonServiceClient())
                    {
                        CUDExternalIntegrationIdentifierRequestMessage cudExternalIntegrationIdentifierRequestMessage =
                            new CUDExternalIntegrationIdentifierRequestMessage(new Fenlalio.CommonLibrary.SOA.RequestMessageInfo()
                            {
                                ApplicationName = Fenlalio.CommonLibrary.Common.CommonSettings.ApplicationName,
                                CompanyCode = Fenlalio.CommonLibrary.Common.CommonSettings.SystemCompanyCode,
                                UserCode = Fenlalio.CommonLibrary.Common.CommonSettings.SystemUserCode,
                                SessionId = sessionIdPortal
                            });
                        cudExternalIntegrationIdentifierRequestMessage.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ExternalIntegrationIdentifierCreateDataContract>()
                            {
                                new ExternalIntegrationIdentifierCreateDataContract
                                { 
                                    // Details holds result.ToString(), which is "True" or "False".
                                    InternalUniqueIdentifier = sessionIdPortal, 
                                    ExternalUniqueIdentifier = sessionId,
                                    InternalIdentifierType = "sessionIdPortal",
                                    Details = result.ToString(),
                                    IntegrationType = "ELECTRONICBILLING",
                                    OperationType = "ISSESSIONALIVE"
                                }
                            };


                        integrationServiceClient.CUDExternalIntegrationIdentifier(cudExternalIntegrationIdentifierRequestMessage);
                    }
                    this.AddSuccessToDeliveryReportList(reports, targetRecipient, Fenlalio.CommonLibrary.Entities.Communications.AcknowledgeTypeEnum.ACCEPT);
                }
            }
            catch (Exception e)
            {
                this.AddErrorsToDeliveryReportList(reports, targetRecipient, e.ToString());
            }
            // Like LogOut, the item is stamped and persisted even after a failed call.
            item.InternalId = userIdPortal + " " + sessionId;
            item.ExternalId = "ELECTRONICBILLING ISSESSIONALIVE";
            item.Persist();
        }
    }
}
