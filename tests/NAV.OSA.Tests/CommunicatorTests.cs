using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using NAV.OSA.api.v2;
using NAV.OSA.Communication.v2;
using Stubs;
using Xunit;

namespace NAV.OSA.Tests {
    /// <summary>Starts the stand-in server in-process on the library's osaUri setting.</summary>
    public sealed class StandInServer : IDisposable {
        private readonly NavServer server;

        public StandInServer() {
            string osaUri = ConfigurationManager.OpenExeConfiguration(typeof(Communicator).Assembly.Location).AppSettings.Settings["osaUri"].Value;
            server = new NavServer(osaUri, Path.Combine(AppContext.BaseDirectory, "data.xml"));
            server.Start();
        }

        public void Dispose() {
            // Stop closes the listener and waits for the serving thread, so the port is free when
            // the fixture goes away.
            server.Stop();
        }
    }

    /// <summary>
    /// IClassFixture gives every test of this class the same running server. xUnit creates a new
    /// class instance per test, so the communicator field is fresh each time.
    /// </summary>
    public class CommunicatorTests : IClassFixture<StandInServer> {
        // login, password, taxNumber, sign key, exchange key: the users of stubs/NavServer/data.xml.
        private static readonly string[] Supplier = { "supplier01", "Supplier-Pass-1", "12345676", "d7-4c1e-9a0f6b2e3c58A1B2C3D4E5F6", "S1upp2lier3Key45" };
        /// <summary>
        /// This user's tax number appears as the customer of every invoice that NewInvoice builds,
        /// which is what the inbound query relies on.
        /// </summary>
        private static readonly string[] Customer = { "customer01", "Customer-Pass-1", "87654328", "e3-8b2d-1f7a9c4d6e02F6E5D4C3B2A1", "C1ust2omer3Key45" };

        private readonly Communicator communicator = new Communicator();

        [Fact]
        public void TokenExchange_GivesADecodedTokenThatAManageRequestAccepts() {
            string answer = communicator.TokenExchangeOperation(RequestId(), Supplier[0], Supplier[1], Supplier[2], Supplier[3], Supplier[4], null);
            string token = Values(answer, "decodedExchangeToken").Single();

            // A token is accepted by exactly one manage request, and only for the user it was
            // issued to.
            answer = Manage(Supplier, token, NewInvoice(Supplier[2]));
            Assert.Equal("OK", Values(answer, "funcCode").Single());
            Assert.NotEmpty(Values(answer, "transactionId").Single());
        }

        [Fact]
        public void ManageInvoice_ProcessesEachInvoiceOfTheRequest() {
            // The second invoice names the customer's tax number as supplier, so the supplier's
            // submission of it must be aborted.
            string transactionId = Submit(Supplier, NewInvoice(Supplier[2]), NewInvoice(Customer[2]));

            string answer = communicator.QueryInvoiceStatusOperation(RequestId(), Supplier[0], Supplier[1], Supplier[2], Supplier[3], Supplier[4], transactionId, false, null);
            // The statuses come back in operation order: the first invoice is DONE, the second
            // ABORTED.
            Assert.Equal(new[] { "DONE", "ABORTED" }, Values(answer, "invoiceStatus"));
            Assert.Equal("ERROR", Values(answer, "validationResultCode").Single());
        }

        [Fact]
        public void ManageAnnulment_AnnulledInvoiceNoLongerComesBack() {
            string invoice = NewInvoice(Supplier[2]);
            string number = InvoiceNumber(invoice);
            Submit(Supplier, invoice);
            // The annulment refers to the invoice just submitted by its number.
            string annulment = "<InvoiceAnnulment xmlns=\"http://schemas.nav.gov.hu/OSA/2.0/annul\"><annulmentReference>" + number
                + "</annulmentReference><annulmentTimestamp>2026-12-01T10:00:00.000Z</annulmentTimestamp><annulmentCode>ERRATIC_DATA</annulmentCode>"
                + "<annulmentReason>Wrong data</annulmentReason></InvoiceAnnulment>";

            // The annulment needs its own fresh token, since Submit already used the one it
            // exchanged.
            string answer = communicator.ManageAnnulmentOperation(RequestId(), Supplier[0], Supplier[1], Supplier[2], Supplier[3], Supplier[4],
                Token(Supplier), new[] { "ANNUL" }, new[] { annulment }, null);
            answer = communicator.QueryInvoiceStatusOperation(RequestId(), Supplier[0], Supplier[1], Supplier[2], Supplier[3], Supplier[4],
                Values(answer, "transactionId").Single(), false, null);
            Assert.Equal("DONE", Values(answer, "invoiceStatus").Single());
            // Once annulled, the invoice is no longer returned, so the data answer has no
            // invoiceDataResult at all.
            Assert.Empty(Values(QueryInvoiceData(Supplier, number, "OUTBOUND", null), "invoiceDataResult"));
        }

        [Fact]
        public void QueryTaxpayer_TellsKnownFromUnknownTaxpayers() {
            string answer = communicator.QueryTaxpayerOperation(RequestId(), Supplier[0], Supplier[1], Supplier[2], Supplier[3], Supplier[4], null, false, null, Customer[2]);
            Assert.Equal("true", Values(answer, "taxpayerValidity").Single());
            Assert.Equal("Customer Services Bt.", Values(answer, "taxpayerName").Single());

            answer = communicator.QueryTaxpayerOperation(RequestId(), Supplier[0], Supplier[1], Supplier[2], Supplier[3], Supplier[4], null, false, null, "99999999");
            Assert.Equal("false", Values(answer, "taxpayerValidity").Single());
            Assert.Empty(Values(answer, "taxpayerData"));

            // On a machine east of UTC the answer's header timestamp still reads as UTC.
            string zone = Environment.GetEnvironmentVariable("TZ");
            try {
                // On Unix .NET reads the local zone from TZ; clearing the cache makes
                // TimeZoneInfo.Local pick up the new value. The finally block restores the old
                // value, or removes TZ when it was unset, and clears the cache again so later
                // tests see the real zone.
                Environment.SetEnvironmentVariable("TZ", "Europe/Budapest");
                TimeZoneInfo.ClearCachedData();
                answer = communicator.QueryTaxpayerOperation(RequestId(), Supplier[0], Supplier[1], Supplier[2], Supplier[3], Supplier[4], null, false, null, Customer[2]);
            } finally {
                Environment.SetEnvironmentVariable("TZ", zone);
                TimeZoneInfo.ClearCachedData();
            }
            // AdjustToUniversal turns a value with a zone suffix into UTC. A local time
            // mislabelled as UTC on a machine east of UTC would fall outside the one-minute
            // window.
            DateTime sent = DateTime.Parse(Values(answer, "timestamp").Single(), null, System.Globalization.DateTimeStyles.AdjustToUniversal);
            Assert.InRange(sent, DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow);
        }

        [Fact]
        public void QueryInvoiceData_FindsTheInvoiceOutboundAndInbound() {
            string invoice = NewInvoice(Supplier[2]);
            Submit(Supplier, invoice);

            string outbound = QueryInvoiceData(Supplier, InvoiceNumber(invoice), "OUTBOUND", null);
            // The decoded data must equal the submitted text exactly, so the library's base64
            // encoding round-trips through the server.
            Assert.Equal(invoice, Encoding.UTF8.GetString(Convert.FromBase64String(Values(outbound, "invoiceData").Single())));
            // The customer finds the same invoice inbound but must name the supplier's tax number.
            string inbound = QueryInvoiceData(Customer, InvoiceNumber(invoice), "INBOUND", Supplier[2]);
            Assert.Equal(invoice, Encoding.UTF8.GetString(Convert.FromBase64String(Values(inbound, "invoiceData").Single())));
        }

        [Fact]
        public void QueryInvoiceDigest_ListsTheInvoicesIssuedInTheDateRange() {
            string invoice = NewInvoice(Supplier[2]);
            Submit(Supplier, invoice);

            // NewInvoice always issues on 2026-11-15, so a one-day range on that date includes the
            // invoice and the 16th to the 30th excludes it.
            Assert.Contains(InvoiceNumber(invoice), Values(QueryDigest(new DateTime(2026, 11, 15), new DateTime(2026, 11, 15)), "invoiceNumber"));
            Assert.DoesNotContain(InvoiceNumber(invoice), Values(QueryDigest(new DateTime(2026, 11, 16), new DateTime(2026, 11, 30)), "invoiceNumber"));
        }

        [Fact]
        public void Refusals_ComeBackAsGeneralErrorResponse() {
            // A wrong password fails the user check, while a wrong sign key passes it and fails
            // only the signature check.
            string wrongPassword = communicator.QueryTaxpayerOperation(RequestId(), Supplier[0], "wrong", Supplier[2], Supplier[3], Supplier[4], null, false, null, Customer[2]);
            string wrongSignKey = communicator.QueryTaxpayerOperation(RequestId(), Supplier[0], Supplier[1], Supplier[2], "wrong", Supplier[4], null, false, null, Customer[2]);
            string token = Token(Supplier);
            Manage(Supplier, token, NewInvoice(Supplier[2]));
            // The token was already used by the previous call, so this second manage request is
            // refused.
            string usedToken = Manage(Supplier, token, NewInvoice(Supplier[2]));

            // The three error codes are checked in the same order as the answers, and each answer
            // must also have GeneralErrorResponse as its root.
            Assert.Equal(new[] { "INVALID_SECURITY_USER", "INVALID_REQUEST_SIGNATURE", "INVALID_EXCHANGE_TOKEN" },
                new[] { wrongPassword, wrongSignKey, usedToken }.Select(answer => {
                    Assert.Equal("GeneralErrorResponse", XDocument.Parse(answer).Root.Name.LocalName);
                    return Values(answer, "errorCode").Single();
                }));
        }

        private string Token(string[] user) {
            return Values(communicator.TokenExchangeOperation(RequestId(), user[0], user[1], user[2], user[3], user[4], null), "decodedExchangeToken").Single();
        }

        private string Manage(string[] user, string token, params string[] invoices) {
            // One CREATE operation is sent per invoice, paired by position.
            return communicator.ManageInvoiceOperation(RequestId(), user[0], user[1], user[2], user[3], user[4], token,
                invoices.Select(invoice => "CREATE").ToArray(), invoices, null);
        }

        private string Submit(string[] user, params string[] invoices) {
            return Values(Manage(user, Token(user), invoices), "transactionId").Single();
        }

        private string QueryInvoiceData(string[] user, string number, string direction, string supplierTaxNumber) {
            // Only the user's first four credentials are passed, followed by null.
            return communicator.QueryInvoiceDataOperation(RequestId(), user[0], user[1], user[2], user[3], null, number, direction, supplierTaxNumber, -1);
        }

        private string QueryDigest(DateTime from, DateTime to) {
            InvoiceQueryParamsType queryParams = new InvoiceQueryParamsType {
                mandatoryQueryParams = new MandatoryQueryParamsType { invoiceIssueDate = new DateIntervalParamType { dateFrom = from, dateTo = to } }
            };
            // Every digest query is made by the supplier for outbound invoices and reads only page
            // 1.
            return communicator.QueryInvoiceDigestOperation(RequestId(), Supplier[0], Supplier[1], Supplier[2], Supplier[3], null, "OUTBOUND", 1, queryParams);
        }

        /// <summary>An invoice issued on 2026-11-15 with a new number, from the supplier to the customer user's taxpayer.</summary>
        private static string NewInvoice(string supplierTaxNumber) {
            // The number is "T-" plus 12 hex digits of a new Guid, so each call gives a number no
            // earlier test has used.
            return "<InvoiceData xmlns=\"http://schemas.nav.gov.hu/OSA/2.0/data\"><invoiceNumber>T-" + Guid.NewGuid().ToString("N").Substring(0, 12)
                + "</invoiceNumber><invoiceIssueDate>2026-11-15</invoiceIssueDate><invoiceMain><invoice><invoiceHead><supplierInfo><supplierTaxNumber><taxpayerId>"
                + supplierTaxNumber + "</taxpayerId></supplierTaxNumber><supplierName>Supplier</supplierName></supplierInfo><customerInfo><customerTaxNumber><taxpayerId>"
                + Customer[2] + "</taxpayerId></customerTaxNumber><customerName>Customer</customerName></customerInfo><invoiceDetail>"
                + "<invoiceCategory>NORMAL</invoiceCategory></invoiceDetail></invoiceHead></invoice></invoiceMain></InvoiceData>";
        }

        private static string InvoiceNumber(string invoice) {
            return Values(invoice, "invoiceNumber").Single();
        }

        private static string[] Values(string xml, string name) {
            // Returns every match in document order, ignoring namespaces; an empty array when none
            // matches, so callers use Single or Empty to assert the count.
            return XDocument.Parse(xml).Descendants().Where(e => e.Name.LocalName == name).Select(e => e.Value).ToArray();
        }

        private static string RequestId() {
            // Builds an id of 30 characters: "RID" plus the first 27 hex digits of a new Guid.
            return "RID" + Guid.NewGuid().ToString("N").Substring(0, 27);
        }
    }
}
