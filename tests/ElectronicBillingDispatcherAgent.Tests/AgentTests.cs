using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.Communication.Library.DispatcherAgent;
using PortalServer;
using Xunit;

namespace Fenlalio.Communication.Library.ElectronicBillingDispatcherAgent.Tests
{
    static class Host
    {
        /// <summary>
        /// A test blanks passwordPortal by replacing "secret" with an empty string, so that text
        /// must occur nowhere else in these fields.
        /// </summary>
        public const string LoginFields = "<DataFields><userIdPortal>alice</userIdPortal><passwordPortal>secret</passwordPortal>"
            + "<sessionIdPortal>portal-42</sessionIdPortal><userIdClient>client-7</userIdClient><passwordClient>pw</passwordClient><themePortal>blue</themePortal></DataFields>";

        /// <summary>
        /// The sessionId is concatenated into the XML as it is, so it must hold no markup
        /// characters.
        /// </summary>
        public static string SessionFields(string sessionId)
        {
            return "<DataFields><userIdPortal>alice</userIdPortal><fenlalioSessionGuid>guid-1</fenlalioSessionGuid><sessionId>" + sessionId
                + "</sessionId><sessionIdPortal>portal-42</sessionIdPortal></DataFields>";
        }

        public static CommunicationAddress Recipient(string operation)
        {
            var recipient = new CommunicationAddress();
            recipient.Fields.Add(new CommunicationAddressField { Name = AddressFieldNameEnum.ELECTRONICBILLING_TOKEN, Value = operation });
            return recipient;
        }

        /// <summary>
        /// Assert.Single fails the test unless SendItem returns exactly one report, and that
        /// includes the refusal given when there is no recipient.
        /// </summary>
        public static DeliveryReport Send(OutboxItem item, params CommunicationAddress[] recipients)
        {
            return Assert.Single(new ElectronicBillingDispatcherAgent().SendItem(item, recipients, false));
        }

        // Sends one operation as the host does; returns what the agent and the stand-ins wrote to standard output.
        public static string Send(string operation, string dataFields, out DeliveryReport report, out OutboxItem item)
        {
            // The previous writer is restored in finally even if SendItem or Assert.Single throws,
            // so that later tests don't write into this StringWriter.
            TextWriter console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                item = new OutboxItem { ContentData = dataFields };
                report = Send(item, Recipient(operation));
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }
    }

    public class AgentTests : IClassFixture<PortalFixture>
    {
        /// <summary>
        /// If no matching line was printed, Groups[1].Value is an empty string, so a failed login
        /// returns "" and does not throw.
        /// </summary>
        static string Login(out DeliveryReport report, out OutboxItem item)
        {
            string output = Host.Send("0", Host.LoginFields, out report, out item);
            // Matches the line CommonServiceClient prints as "{IntegrationType} {OperationType}
            // {InternalIdentifierType} {InternalUniqueIdentifier} -> {ExternalUniqueIdentifier}
            // Details=…", with the new session id as the external identifier; \S+ stops at the
            // space before Details.
            return Regex.Match(output, @"ELECTRONICBILLING LOGIN sessionIdPortal portal-42 -> (\S+)").Groups[1].Value;
        }

        [Fact]
        public void Login_opens_a_session_and_records_it()
        {
            string sessionId = Login(out DeliveryReport report, out OutboxItem item);

            Assert.True(report.Success);
            Assert.Equal(AcknowledgeTypeEnum.ACCEPT, report.AcknowledgeType);
            Assert.Equal("alice client-7", item.InternalId);
            Assert.Equal("ELECTRONICBILLING LOGIN", item.ExternalId);
            Assert.True(new AuthenticationStandIn().IsSessionAlive("alice", "", sessionId));
        }

        [Fact]
        public void Login_without_a_session_records_no_identifier()
        {
            string output = Host.Send("0", Host.LoginFields.Replace("secret", ""), out DeliveryReport report, out _);

            Assert.True(report.Success);
            Assert.DoesNotContain("Common service", output);
        }

        [Fact]
        public void IsSessionAlive_follows_Logout()
        {
            string sessionId = Login(out _, out _);

            // Details carries the IsSessionAlive result, which is expected to be True before
            // Logout and False after it.
            Assert.Contains("ISSESSIONALIVE sessionIdPortal portal-42 -> " + sessionId + " Details=True", Host.Send("2", Host.SessionFields(sessionId), out _, out _));
            string logout = Host.Send("1", Host.SessionFields(sessionId), out DeliveryReport report, out _);
            Assert.Equal(AcknowledgeTypeEnum.ACCEPT, report.AcknowledgeType);
            Assert.Contains("LOGOUT sessionIdPortal portal-42 -> " + sessionId, logout);
            Assert.Contains("ISSESSIONALIVE sessionIdPortal portal-42 -> " + sessionId + " Details=False", Host.Send("2", Host.SessionFields(sessionId), out _, out _));
        }
    }

    public class AgentWithoutServiceTests
    {
        [Fact]
        public void Refuses_missing_recipient_missing_operation_and_unknown_operation()
        {
            // Calling with no recipients passes an empty array, and a recipient with no fields
            // stands for a missing operation; "3" lies outside the codes 0 to 2.
            Assert.Equal("No recipient specified.", Host.Send(new OutboxItem()).Description);
            Assert.Equal("ElectronicBilling operation was not specified.", Host.Send(new OutboxItem(), new CommunicationAddress()).Description);
            DeliveryReport unknown = Host.Send(new OutboxItem(), Host.Recipient("3"));
            Assert.False(unknown.Success);
            Assert.Equal("ElectronicBilling operation '3' is not valid.", unknown.Description);
        }

        [Fact]
        public void Unreachable_service_gives_an_error_report()
        {
            Host.Send("2", Host.SessionFields("any"), out DeliveryReport report, out _);

            Assert.False(report.Success);
            Assert.Contains("EndpointNotFoundException", report.Description);
        }

        [Fact]
        public void ExecutableDir_is_two_levels_above_the_executable_folder()
        {
            // Path.GetFullPath resolves the two ".." parts, so for an executable folder such as
            // C:\a\b\c the expected value is C:\a.
            string executableFolder = Path.GetDirectoryName(Application.ExecutablePath);

            Assert.Equal(Path.GetFullPath(Path.Combine(executableFolder, "..", "..")), new ElectronicBillingDispatcherAgent().ExecutableDir);
        }
    }
}
