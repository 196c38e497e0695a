/*
 * Runs one full pass through the interface, with the same login, password, tax number and keys for
 * every call. Each answer comes back as XML text, is printed, and is then searched for the value
 * that the next step needs. The exchanged token feeds the submission, and the submission's
 * transaction id feeds the status query. The invoice file's own number and issue date drive the
 * data query and the digest query.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using NAV.OSA.api.v2;
using NAV.OSA.Communication.v2;

namespace Example {
    /// <summary>
    /// A caller's view of the library: exchanges a token, submits invoice.xml, then queries the
    /// transaction's status, the invoice's data, the digest for its issue date and a taxpayer.
    /// Usage: Example login password taxNumber signKey exchangeKey [invoiceFile]
    /// </summary>
    public static class Program {
        public static void Main(string[] args) {
            // The first five arguments are required; with fewer, args[n] throws
            // IndexOutOfRangeException before anything is sent.
            string login = args[0], password = args[1], taxNumber = args[2], signKey = args[3], exchangeKey = args[4];
            // A sixth argument overrides the file path; otherwise invoice.xml is read from the
            // program's own directory, not the current directory.
            string invoice = File.ReadAllText(args.Length > 5 ? args[5] : Path.Combine(AppContext.BaseDirectory, "invoice.xml"));
            XNamespace data = "http://schemas.nav.gov.hu/OSA/2.0/data";
            XElement invoiceData = XDocument.Parse(invoice).Root;
            // The number and the date are looked up in the data namespace, so an invoice root in
            // another namespace gives null here and a cast exception on the next line.
            string invoiceNumber = (string)invoiceData.Element(data + "invoiceNumber");
            DateTime issueDate = (DateTime)invoiceData.Element(data + "invoiceIssueDate");

            Communicator communicator = new Communicator();
            // Every request gets a fresh id from RequestId.
            string answer = Print("Token exchange", communicator.TokenExchangeOperation(RequestId(), login, password, taxNumber, signKey, exchangeKey, null));
            // The answer names the decoded token, which can be sent back as the exchange token of
            // the manage request below.
            string exchangeToken = Value(answer, "decodedExchangeToken");

            // The two arrays pair up by position: one operation name for each invoice text.
            answer = Print("Submitted invoice", communicator.ManageInvoiceOperation(RequestId(), login, password, taxNumber, signKey, exchangeKey,
                exchangeToken, new[] { "CREATE" }, new[] { invoice }, null));
            string transactionId = Value(answer, "transactionId");

            Print("Transaction status", communicator.QueryInvoiceStatusOperation(RequestId(), login, password, taxNumber, signKey, exchangeKey,
                transactionId, false, null));
            answer = Print("Invoice data", communicator.QueryInvoiceDataOperation(RequestId(), login, password, taxNumber, signKey, null,
                invoiceNumber, "OUTBOUND", null, -1));
            // The returned invoiceData is base64; decoding it as UTF-8 shows the submitted invoice
            // XML.
            Console.WriteLine(System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(Value(answer, "invoiceData"))));

            // Both ends of the interval are the invoice's own issue date, so the digest covers
            // exactly that one day.
            InvoiceQueryParamsType queryParams = new InvoiceQueryParamsType {
                mandatoryQueryParams = new MandatoryQueryParamsType {
                    invoiceIssueDate = new DateIntervalParamType { dateFrom = issueDate, dateTo = issueDate }
                }
            };
            // The query asks for the first page of outbound invoices.
            Print("Invoice digest", communicator.QueryInvoiceDigestOperation(RequestId(), login, password, taxNumber, signKey, null, "OUTBOUND", 1, queryParams));
            Print("Taxpayer", communicator.QueryTaxpayerOperation(RequestId(), login, password, taxNumber, signKey, exchangeKey, null, false, null, taxNumber));
        }

        /// <summary>
        /// Builds an id of 30 characters: "RID" plus the first 27 of the 32 hex digits of a new
        /// Guid.
        /// </summary>
        private static string RequestId() {
            return "RID" + Guid.NewGuid().ToString("N").Substring(0, 27);
        }

        private static string Print(string title, string answer) {
            Console.WriteLine("== " + title);
            Console.WriteLine(answer);
            return answer;
        }

        /// <summary>
        /// Matches by local name in any namespace and returns the first match in document order;
        /// First throws InvalidOperationException when no element has that name, for example when a
        /// refusal comes back.
        /// </summary>
        private static string Value(string answer, string name) {
            return XDocument.Parse(answer).Descendants().First(e => e.Name.LocalName == name).Value;
        }
    }
}
